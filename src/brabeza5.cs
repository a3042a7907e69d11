/*
 * Class 5, the base of the screen's parts, with the painters they share: moe and mof give the font
 * of a colour, moa draws a text with a dark edge, mob one of a colour with a dark edge and mol one
 * of a colour edged in another; mjx and mjy are the 32 and 24 pixel frames of a cooldown slot.
 */
public class brabeza5
{
    public static int[] mjw = { 16777215, 16776960, 65280, 16711680, 43775, 16750848, 8421504, 0 };
    public static brabeza45 mjx = new brabeza45(brabeza145.diq("/interface/delay32.png"), 32, 32);
    public static brabeza45 mjy = new brabeza45(brabeza145.diq("/interface/delay24.png"), 24, 24);

    public static void moa(brabeza144 g, string text, int x, int y, int align)
    {
        mol(g, text, x, y, align, 0, 7);
    }

    public static void mob(brabeza144 g, string text, int x, int y, int align, int color)
    {
        mol(g, text, x, y, align, color, 7);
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
}
