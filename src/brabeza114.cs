/*
 * Class 114, the notice banner: awo is the mark drawn beside a button with a notice; aws draws a
 * notice (74) as a banner awp wide and awq high, centred on x, from y down.
 */
public class brabeza114
{
    public static brabeza145 awo = ImageLoader.loadImage("/interface/notice.png");
    public static int awp = 220;
    public static int awq = 24;

    public static void aws(brabeza144 g, int x, int y, brabeza74 notice)
    {
        g.dgu(0);
        g.dgj(x - awp / 2, y, awp, awq);
        brabeza5.moa(g, notice.nui, x, y + (awq - brabeza48.lye) / 2, 2);
    }
}
