/*
 * Class 105, display settings: aid turns effects on.
 */
public class brabeza105
{
    public static bool aid = true;
}
