/*
 * Class 149, the screen size: width dkz, height dla and their halves dlb and dlc.
 */
public class brabeza149
{
    public static int dkz = 480;
    public static int dla = 320;
    public static int dlb = dkz / 2;
    public static int dlc = dla / 2;
}
