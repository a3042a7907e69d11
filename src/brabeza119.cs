/*
 * Class 119, an item: its kind bbb, id azq, icon id bac and count azp. bcu gives its icon (186),
 * bcw paints the icon centred on x, y and, in a box of side size, the count at its lower right in
 * a colour of 5; bcp writes a number with its thousands grouped ("." for type 1, else ",").
 */
public class brabeza119
{
    public short azp = 1;
    public short azq;
    public short bac;
    public sbyte bbb;

    public brabeza119(sbyte type, short id, short icon)
    {
        bbb = type;
        azq = id;
        bac = icon;
    }

    public brabeza117 bcu()
    {
        return brabeza186.elp(bac, brabeza186.eli, 9000);
    }

    public void bcw(brabeza144 g, int x, int y, int size, int transform, int color)
    {
        brabeza145 icon = bcu().ayq;
        g.dhe(icon, 0, 0, brabeza145.dix(icon.dik), brabeza145.diy(icon.dik), transform, x, y, 3);
        if (size > 0 && azp > 1)
        {
            brabeza5.mob(g, azp.ToString(), x + size / 2, y + size / 2 - 12, 1, color);
        }
    }

    public static string bcp(int num, int type)
    {
        return num.ToString("#,0", System.Globalization.CultureInfo.InvariantCulture).Replace(",", type == 1 ? "." : ",");
    }
}
