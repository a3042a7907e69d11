/*
 * Class 24, a countdown: htk starts it at a number of seconds, htm brings the seconds left hte up
 * to the clock (48.lyb), and htp writes a number of seconds as minutes:seconds. hth is its kind (4:
 * the one the HUD shows above its bars).
 */
public class brabeza24
{
    public int hte;
    public int hth;
    private long htf;

    public void htk(int time)
    {
        hte = time;
        htf = brabeza48.lyb / 1000 + time;
    }

    public void htm()
    {
        hte = (int)(htf - brabeza48.lyb / 1000);
    }

    public static string htp(int time)
    {
        return time / 60 + ":" + (time % 60 < 10 ? "0" : "") + time % 60;
    }
}
