/*
 * Class 16, the tab screen: dtb is set while it is open, and dtc gives its one instance, which then
 * takes the id and sub index of a pressed button (commandTab).
 */
public class brabeza16 : brabeza5
{
    public static bool dtb;
    private static brabeza16 dtd = new brabeza16();

    public static brabeza16 dtc()
    {
        return dtd;
    }
}
