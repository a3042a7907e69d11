/*
 * Class 188 (its number follows from the order of the names), the notice screen: eoi is the notice
 * (74) it shows, painted as a banner in the middle of the screen. As the screen on top (48.lys) it
 * takes the next pressed button and closes.
 */
public class brabeza188 : brabeza5
{
    public brabeza74 eoi;

    public override void paint(brabeza144 g)
    {
        brabeza114.aws(g, brabeza149.dlb, brabeza149.dla / 2, eoi);
    }

    public override void commandTab(int index, int subIndex)
    {
        brabeza48.lys = null;
    }
}
