/*
 * Class 49, storage settings: mef turns saving downloaded data on (0 off).
 */
public class brabeza49
{
    public static int mef;
}
