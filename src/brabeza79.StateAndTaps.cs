/*
 * The rest of class 79, the in-game HUD: the state brabeza79.cs and brabeza79.LayoutAndTargets.cs
 * use, its taps ogv-ogy, the painter oit and the small helpers after it. Layout (obt 0: skills on
 * an arc at the lower right, 1: in a row; nzx, nzy, nzz, oae are filled by ohd from oas, oat, oax):
 * the six buttons oab (top left) of sizes oac, two more at oej/oek and oen/oeo, the focus panel at
 * oau, the notice bars from oaz, oba (obb high, obc wide; the centred one oef wide). Images: bar
 * frames nzi, bar background nzm, badges nzt, nzu and the sheet nzv. Bar colours odi (fill, back,
 * low fill per row), strips ocy/ocz. The pressed control oap stays lit oar updates. The tap list
 * odu (within odv of the tap) shows for ofg updates; odl holds back pickups. The notice bars oed,
 * oeb, oec, oee (76s, stepped by ogr) and the banner oea (a 74 from the queue oca, sliding by ody
 * up to odz steps); och is the countdown shown above the bars.
 */
public partial class brabeza79
{
    public static brabeza145[] nzi = { ImageLoader.loadImage("/interface/bar0.png"), ImageLoader.loadImage("/interface/bar1.png"), ImageLoader.loadImage("/interface/bar2.png") };
    public static brabeza145 nzm = ImageLoader.loadImage("/interface/notice_bar.png");
    public static brabeza145 nzt = ImageLoader.loadImage("/interface/badge1.png");
    public static brabeza145 nzu = ImageLoader.loadImage("/interface/badge2.png");
    public static brabeza45 nzv = new brabeza45(ImageLoader.loadImage("/interface/badges.png"), 7);
    public static int[][] nzx = ois(5, 0);
    public static int[][] nzy = ois(5, 0);
    public static int[][] nzz = ois(5, 0);
    public static int[][] oab = { new[] { 4, 4 }, new[] { 30, 4 }, new[] { brabeza149.dkz - 30, 0 }, new[] { brabeza149.dkz - 30, 0 }, new[] { 4, 40 }, new[] { brabeza149.dkz - 130, brabeza149.dla - 30 } };
    public static int[][] oac = ois(6, 22);
    public static int[][] oae = ois(11, 0);
    public static int[] oah = { 0, 1, 2, 3, 4 };
    public static int oap;
    public static int oar;
    public static int oas = 290;
    public static int oat = 60;
    public static int oau = brabeza149.dkz - 90;
    public static int oav;
    public static int oaw;
    public static int oax = 40;
    public static int oaz = 20;
    public static int oba = brabeza149.dkz / 4;
    public static int obb = 20;
    public static int obc = brabeza149.dkz / 2;
    public static int obd;
    public static int obe;
    public static int obk;
    public static int obm;
    public static bool obs;
    public static int obt;
    public static bool oby;
    public static MyVector obz = new MyVector();
    public static MyVector oca = new MyVector();
    public static brabeza24 och = new brabeza24();
    public static bool ocj;
    public static bool ock;
    public static int ocp;
    public static int[] ocy = { 16777215, 16772045, 16764108, 16755370, 16746632 };
    public static int[] ocz = { 16777215, 13434879, 10092543, 6750207, 3407871 };
    public static int ode;
    public static int[][] odi = { new[] { 13631520, 5451296, 16711680 }, new[] { 16750848, 6697728, 16711680 }, new[] { 16776960, 6710784, 16711680 }, new[] { 65280, 26112, 16711680 }, new[] { 43775, 17510, 16711680 } };
    public static int odj;
    public static int odk;
    public static int odl;
    public static MyVector odu = new MyVector();
    public static int odv = 40;
    public static int odw;
    public static int odx;
    public static int ody = 5;
    public static int odz = 100;
    public static brabeza74 oea;
    public static brabeza76 oeb;
    public static brabeza76 oec;
    public static brabeza76 oed;
    public static brabeza76 oee;
    public static int oef = 200;
    public static int oeg;
    public static int oeh;
    public static int oei;
    public static int oej = brabeza149.dkz - 60;
    public static int oek = 4;
    public static int oen = brabeza149.dkz - 30;
    public static int oeo;
    public static int ofg;

    /// <summary>
    /// Layout 1: a tap that picks no character walks to the tapped point (54.neb).
    /// </summary>
    private void ogv()
    {
        ogx();
        if (brabeza48.lxn)
        {
            brabeza48.lxn = false;
            brabeza54.ndz().neb((short)(brabeza48.lxx + brabeza127.ccu.x), (short)(brabeza48.lxy + brabeza127.ccu.y));
        }
    }

    /// <summary>
    /// Steps the notice bars, dropping the first three once their time is over (ohm skips a
    /// removed oee itself).
    /// </summary>
    private void ogw()
    {
        foreach (brabeza76 bar in new[] { oed, oeb, oec, oee })
        {
            if (bar != null)
            {
                bar.Update();
            }
        }
        oed = oed != null && oed.remove ? null : oed;
        oeb = oeb != null && oeb.remove ? null : oeb;
        oec = oec != null && oec.remove ? null : oec;
    }

    /// <summary>
    /// A tap on the map (moved by the touch's camera) focuses the character ohf picks there.
    /// </summary>
    private void ogx()
    {
        if (brabeza48.lxn)
        {
            brabeza123 target = ohf(brabeza48.lxx + brabeza127.ccu.x, brabeza48.lxy + brabeza127.ccu.y);
            if (target != null)
            {
                brabeza51.mpz = target;
                brabeza48.lxn = false;
            }
        }
    }

    /// <summary>
    /// The tap of button i: it stays lit for 3 updates, as a press does.
    /// </summary>
    private void ogy(int i)
    {
        oap = 100 + i;
        oar = 3;
    }

    /// <summary>
    /// Paints the controls where ohd and ohe lay them out and ogs and ogt take their taps: the six
    /// buttons (those ogt takes) and the two at oej and oen; while obm is 0, the skill slots of the
    /// set in use and, while ogt takes them, those of the other set (nzy) with their skills'
    /// cooldowns, the pressed one lit; while it shows (ofg), the tap list's rows with the
    /// characters' info lines.
    /// </summary>
    public void oit(brabeza144 g)
    {
        for (int i = 0; i < oab.Length; i++)
        {
            if ((i != 2 || !brabeza48.lyz.ahw() || ocp > 0) && (i != 5 || brabeza51.mpy.bpz != null))
            {
                brabeza5.mnm(g, oab[i][0], oab[i][1], oac[i][0], oac[i][1], oar > 0 && oap == 100 + i ? 2 : 0);
            }
        }
        brabeza5.mnm(g, oej, oek - 3, 22, 22, oar > 0 && oap == 107 ? 2 : 0);
        brabeza5.mnm(g, oen, oeo - 3, 22, 22, oar > 0 && oap == 106 ? 2 : 0);
        for (int j = 0; obm == 0 && j < nzx.Length; j++)
        {
            oiu(g, nzx[j], brabeza199.eyz, j, oah[j]);
        }
        for (int k = 0; obm == 0 && !brabeza48.lyz.ahw() && brabeza48.lxv && brabeza51.mtq && k < nzy.Length; k++)
        {
            oiu(g, nzy[k], (brabeza199.eyz + 1) % 2, k, 200 + k);
        }
        int rowHeight = brabeza48.lye + 8;
        for (int i = 0; ofg > 0 && i < odu.edg(); i++)
        {
            brabeza5.mnl(g, brabeza149.dkz - 70, 60 + rowHeight * i, 70, rowHeight - 1);
            brabeza5.moa(g, string.Join(" ", ((brabeza123)odu.edh(i)).bht), brabeza149.dkz - 35, 64 + rowHeight * i, 2);
        }
    }

    /// <summary>
    /// A skill slot centred at the point: lit while it is the pressed control, with the cooldown of
    /// the skill in slot j of the set.
    /// </summary>
    private static void oiu(brabeza144 g, int[] at, int set, int j, int pressed)
    {
        int x = at[0] - oax / 2;
        int y = at[1] - oax / 2;
        brabeza5.mnm(g, x, y, oax, oax, oar > 0 && oap == pressed ? 2 : 0);
        brabeza128 skill = brabeza199.ezt[set][j].nkl;
        if (skill != null)
        {
            brabeza34.kcv(skill.cde).kcs(g, x, y, oax);
        }
    }

    public static bool oia()
    {
        return och.hte > 0;
    }

    private void oin()
    {
        ofg = 100;
    }

    private void oir()
    {
        if (ofg > 0)
        {
            ofg--;
        }
    }

    private static int[][] ois(int n, int size)
    {
        int[][] pairs = new int[n][];
        for (int i = 0; i < n; i++)
        {
            pairs[i] = new[] { size, size };
        }
        return pairs;
    }
}
