/*
 * Class 48, the canvas and global game state: the frame tick lyh (and lyi), the clock lyb in
 * milliseconds, the key and pointer state that input sets, and the frame loop and paint that Main
 * runs: each frame it updates the characters, the map's effects (51.mqd), the live effects of 51
 * (dropping the ended ones) and the cooldowns, and paints them; then the screen's parts: the live
 * buttons lzr (a tap reaches them through mci, a press inside a box, and mcj, the pointer inside a
 * box; a tap not taken ends with the frame), the speech bubbles lzs over the characters and the
 * notices lzt, dropping those whose time is over. lye is the height of a line of text, lyr/lys/lyt
 * the screens that take a pressed button's id (lyr is the game screen, 51), mbu undoes the
 * translation and the clip. The HUD (79) lzu is laid out for the screen at the start, with the
 * player's own character (51.mpy); each frame it takes the pointer (ogq, with the touch's camera
 * 127.ccu kept on 104's), steps its notice bars (ogr) and banner (ohl), and is painted over the
 * map (the focus info ogk, the controls oit); lzo is the notice screen, and the screen lys (a
 * banner's notice brought by its tap, 74.nwn) is painted on top of all.
 */
using UnityEngine;

public class brabeza48
{
    public static int lxa;
    public static bool lxd;
    public static bool lxl;
    public static bool lxn;
    public static bool lxo;
    public static bool lxr;
    public static bool lxu;
    public static bool lxv = true;
    public static int lxx;
    public static int lxy;
    public static long lyb;
    public static int lyd;
    public static int lye = 12;
    public static int lyh;
    public static int lyi;
    public static brabeza5 lyr;
    public static brabeza5 lys;
    public static brabeza5 lyt;
    public static int lzb;
    public static bool[] lzc = new bool[256];
    public static bool[] lzd = new bool[256];
    // Read by brabeza39.Paint.cs (types 75/78 and 156) as GameState; nothing in the present code sets them.
    public static int speedBonus;
    public static int extraSpeedBonus;
    public static int effectFrame;
    public static brabeza104 lyz = new brabeza104(new sbyte[20 * 13], 20);
    public static brabeza188 lzo = new brabeza188();
    public static MyVector lzr = new MyVector();
    public static MyVector lzs = new MyVector();
    public static MyVector lzt = new MyVector();
    public static brabeza79 lzu = new brabeza79();
    public static int maa;
    public static int mac;

    public brabeza48()
    {
        lyb = SystemUtils.currentTimeMillis();
        if (brabeza51.mpy == null)
        {
            brabeza51.mpy = new brabeza123();
        }
        if (lyr == null)
        {
            lyr = new brabeza51();
        }
        lzu.ohd();
        brabeza79.ohe();
    }

    public void mbf()
    {
        lyh++;
        lyi++;
        lyb = SystemUtils.currentTimeMillis();
        Session.gI().update();
        if (brabeza51.mpy != null)
        {
            brabeza51.mpy.update();
        }
        for (int i = 0; i < brabeza51.mqc.edg(); i++)
        {
            ((brabeza123)brabeza51.mqc.edh(i)).update();
        }
        for (int i = 0; i < brabeza51.mqd.edg(); i++)
        {
            ((brabeza123)brabeza51.mqd.edh(i)).update();
        }
        for (int i = 0; i < brabeza51.mqi.edg(); i++)
        {
            brabeza112 effect = (brabeza112)brabeza51.mqi.edh(i);
            effect.update();
            if (effect.auc)
            {
                brabeza51.mqi.edm(effect);
                i--;
            }
        }
        System.Collections.IDictionaryEnumerator e = brabeza199.ezv.getEnumerator();
        while (e.MoveNext())
        {
            brabeza34 entry = (brabeza34)e.Value;
            entry.kcq = (int)System.Math.Max(-150, entry.kcr - (lyb - entry.kcp));
        }
        for (int i = 0; i < lzr.edg(); i++)
        {
            ((Command)lzr.edh(i)).updatePointer();
        }
        for (int i = 0; i < lzs.edg(); i++)
        {
            if (((ChatBubble)lzs.edh(i)).CountDown())
            {
                lzs.edl(i--);
            }
        }
        for (int i = 0; i < lzt.edg(); i++)
        {
            brabeza76 notice = (brabeza76)lzt.edh(i);
            notice.Update();
            if (notice.remove)
            {
                lzt.edl(i--);
            }
        }
        brabeza127.ccu.x = brabeza104.afm;
        brabeza127.ccu.y = brabeza104.afn;
        lzu.ogq();
        lzu.ogr();
        brabeza79.ohl();
        lxn = false;
    }

    /// <summary>
    /// Paints the frame: the map seen from the camera (shaken by 104.agp), the marks on the ground,
    /// the characters and map objects, then the effects and the speech bubbles; then, untranslated,
    /// the HUD, the buttons and the notices (each slides in from offsetY and its right end is at the
    /// obc bound less x plus its width). The HUD's effects (79.ohj, in the map and over the screen)
    /// step once painted (ohk), so each shows its first frame.
    /// </summary>
    public void mbs(brabeza144 g)
    {
        g.dgu(0);
        g.dgj(0, 0, brabeza149.dkz, brabeza149.dla);
        int shake = brabeza104.agq();
        g.dgk(shake - brabeza104.afm, shake - brabeza104.afn);
        for (int i = 0; i < brabeza51.mqi.edg(); i++)
        {
            brabeza112 effect = (brabeza112)brabeza51.mqi.edh(i);
            if (effect.atx < 0)
            {
                effect.paint(g);
            }
        }
        for (int i = 0; i < brabeza51.mqd.edg(); i++)
        {
            ((brabeza123)brabeza51.mqd.edh(i)).paint(g);
        }
        for (int i = 0; i < brabeza51.mqc.edg(); i++)
        {
            ((brabeza123)brabeza51.mqc.edh(i)).paint(g);
        }
        if (brabeza51.mpy != null)
        {
            brabeza51.mpy.paint(g);
        }
        for (int i = 0; i < brabeza51.mqi.edg(); i++)
        {
            brabeza112 effect = (brabeza112)brabeza51.mqi.edh(i);
            if (effect.atx >= 0)
            {
                effect.paint(g);
            }
        }
        for (int i = 0; i < lzs.edg(); i++)
        {
            ((ChatBubble)lzs.edh(i)).paint(g);
        }
        brabeza79.ohj(g, true);
        g.dgk(brabeza104.afm - shake, brabeza104.afn - shake);
        lzu.ogk(g);
        lzu.oit(g);
        brabeza79.ohm(g);
        brabeza79.ohi(g);
        brabeza79.ohj(g, false);
        brabeza79.ohk(g);
        for (int i = 0; i < lzr.edg(); i++)
        {
            ((Command)lzr.edh(i)).paint(g, 0, 0);
        }
        for (int i = 0; i < lzt.edg(); i++)
        {
            brabeza76 notice = (brabeza76)lzt.edh(i);
            notice.Paint(g, brabeza79.obc - notice.x + notice.width, lye + notice.offsetY);
        }
        if (lys != null)
        {
            lys.paint(g);
        }
    }

    public static void mbu(brabeza144 g)
    {
        g.dgk(-g.dgo, -g.dgp);
        g.dgh(0, 0, brabeza149.dkz, brabeza149.dla);
    }

    public void mbh(int key)
    {
        lzb = key;
        lzc[key & 0xFF] = true;
        lzd[key & 0xFF] = true;
        Debug.Log("key " + key);
    }

    public void mbi(int key)
    {
        lzd[key & 0xFF] = false;
    }

    public void mbk(int x, int y)
    {
        lxx = x;
        lxy = y;
        lxl = true;
    }

    public void mbl(int x, int y)
    {
        lxx = x;
        lxy = y;
        lxo = true;
    }

    public void mbm(int x, int y)
    {
        lxx = x;
        lxy = y;
        lxl = false;
        lxo = false;
        lxn = true;
    }

    /// <summary>
    /// Low quality: fewer particles (set with lxd).
    /// </summary>
    public static bool mdy()
    {
        return lxd;
    }

    public static void mcb()
    {
        for (int i = 0; i < lzd.Length; i++)
        {
            lzd[i] = false;
        }
    }

    public static void mcd()
    {
        for (int i = 0; i < lzc.Length; i++)
        {
            lzc[i] = false;
        }
    }

    public static bool mci(int x, int y, int w, int h)
    {
        return lxn && mcj(x, y, w, h);
    }

    public static bool mcj(int x, int y, int w, int h)
    {
        return lxx >= x && lxx < x + w && lxy >= y && lxy < y + h;
    }

    /// <summary>
    /// The map is in a mode of its own (104.agu), where the HUD's badge shows no maa.
    /// </summary>
    public static bool mds()
    {
        return brabeza104.agu != 0;
    }

    /// <summary>
    /// A mouse (no touch) keeps the focus where the pointer rests.
    /// </summary>
    public static bool mdo()
    {
        return !lxv;
    }
}
