/*
 * Class 74, a notice of the server shown as a banner (79 queues them with ohh, 114.aws draws one):
 * its text nui and the id nvh of the full notice behind it (0: none). nwo gives the full notice of
 * a banner (null when there is none) and nwn brings the notice screen (48.lzo) on top.
 */
public class brabeza74
{
    public string nui;
    public int nvh;

    public brabeza74(string text, int id)
    {
        nui = text;
        nvh = id;
    }

    public static brabeza74 nwo(string text, int id)
    {
        return id == 0 ? null : new brabeza74(text, id);
    }

    public void nwn()
    {
        brabeza48.lys = brabeza48.lzo;
    }
}
