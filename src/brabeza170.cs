/*
 * Class 170, the clock: ecn gives the time in milliseconds.
 */
public class brabeza170
{
    public static long ecn()
    {
        return SystemUtils.currentTimeMillis();
    }
}
