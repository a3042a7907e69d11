/*
 * Class 29, a data input stream over 9: jwk reads a big-endian short, jwx a big-endian int, jwn
 * fills an array. Reading past the end throws.
 */
public class brabeza29
{
    private brabeza9 jwi;

    public brabeza29(brabeza9 input)
    {
        jwi = input;
    }

    private int jwj()
    {
        return jwi.jvz[jwi.jwa++] & 0xFF;
    }

    public short jwk()
    {
        return (short)(jwj() << 8 | jwj());
    }

    public void jwn(ref sbyte[] data)
    {
        for (int i = 0; i < data.Length; i++)
        {
            data[i] = (sbyte)jwj();
        }
    }

    public int jwx()
    {
        return jwj() << 24 | jwj() << 16 | jwj() << 8 | jwj();
    }
}
