/*
 * Class 5, the base of the screen's parts, with the painters they share: moe and mof give the font
 * of a colour, moa draws a text with a dark edge, mob one of a colour with a dark edge and mol one
 * of a colour edged in another, moc one of a colour edged in black below, mon one with a shadow;
 * mjx and mjy are the 32 and 24 pixel frames of a cooldown slot, mks the tiles of a bar (loaded by
 * its first user); mnl paints a plain button background and mnm one in a state (0 normal, 1 and 2
 * the blink of a focused or pressed button, colours mjz). A screen part paints itself (paint) and
 * takes the id and sub index of the buttons it owns (commandPointer) or of its tabs (commandTab).
 */
public class brabeza5
{
    public static int[] mjw = { 16777215, 16776960, 65280, 16711680, 43775, 16750848, 8421504, 0 };
    public static brabeza45 mjx = new brabeza45(brabeza145.diq("/interface/delay32.png"), 32, 32);
    public static brabeza45 mjy = new brabeza45(brabeza145.diq("/interface/delay24.png"), 24, 24);
    public static int[] mjz = { 4864544, 7033136, 9203519 };
    public static brabeza45 mks;

    public virtual void paint(brabeza144 g)
    {
    }

    public virtual void commandPointer(int index, int subIndex)
    {
    }

    public virtual void commandTab(int index, int subIndex)
    {
    }

    public static void mnl(brabeza144 g, int x, int y, int w, int h)
    {
        g.dgu(mjz[0]);
        g.dgj(x, y, w, h);
    }

    public static void mnm(brabeza144 g, int x, int y, int w, int h, int state)
    {
        g.dgu(0);
        g.dgj(x - 1, y - 1, w + 2, h + 2);
        g.dgu(mjz[state]);
        g.dgj(x, y, w, h);
    }

    public static void moa(brabeza144 g, string text, int x, int y, int align)
    {
        mol(g, text, x, y, align, 0, 7);
    }

    public static void mob(brabeza144 g, string text, int x, int y, int align, int color)
    {
        mol(g, text, x, y, align, color, 7);
    }

    public static void moc(brabeza144 g, string text, int x, int y, int align, int color)
    {
        moe(7).ddr(g, text, x, y + 1, align);
        moe(color).ddr(g, text, x, y, align);
    }

    public static brabeza143 moe(int color)
    {
        return new brabeza143(mjw[color % mjw.Length]);
    }

    public static brabeza143 mof(int color)
    {
        return moe(color);
    }

    public static void mol(brabeza144 g, string text, int x, int y, int align, int color, int edge)
    {
        brabeza143 border = moe(edge);
        border.ddr(g, text, x - 1, y, align);
        border.ddr(g, text, x + 1, y, align);
        border.ddr(g, text, x, y - 1, align);
        border.ddr(g, text, x, y + 1, align);
        moe(color).ddr(g, text, x, y, align);
    }

    public static void mon(brabeza144 g, string text, int x, int y, int align, int color)
    {
        moe(7).ddr(g, text, x + 1, y + 1, align);
        moe(color).ddr(g, text, x, y, align);
    }
}
