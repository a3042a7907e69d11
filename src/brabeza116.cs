/*
 * Class 116, an effect of the HUD (kept in 51.mtu): the frames of a sheet (45) played once at x, y,
 * one per update. axi paints it with the map (else over the screen), axg holds back the effects
 * after it while it runs, and axh is set once its last frame has been shown.
 */
public class brabeza116
{
    public bool axg;
    public bool axh;
    public bool axi;
    public brabeza45 axj;
    public int axk;
    public int axl;
    public int axm;

    public brabeza116(brabeza45 sheet, int x, int y, bool inMap, bool hold)
    {
        axj = sheet;
        axk = x;
        axl = y;
        axi = inMap;
        axg = hold;
    }

    public void update()
    {
        axm++;
        axh = axm >= axj.lvs;
    }

    public void paint(brabeza144 g)
    {
        axj.lwa(axm, axk, axl, 0, 3, g);
    }
}
