/*
 * Class 9, an input stream over a byte array: the bytes and the read position.
 */
public class brabeza9
{
    public sbyte[] jvz;
    public int jwa;

    public brabeza9(sbyte[] data)
    {
        jvz = data;
    }
}
