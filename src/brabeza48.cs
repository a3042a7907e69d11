/*
 * Class 48, the canvas and global game state: the frame tick lyh (and lyi), the clock lyb in
 * milliseconds, the key and pointer state that input sets, and the frame loop and paint that Main
 * runs: each frame it updates the characters, the live effects of 51 (dropping the ended ones) and
 * the cooldowns, and paints them.
 */
using UnityEngine;

public class brabeza48
{
    public static bool lxd;
    public static bool lxl;
    public static bool lxn;
    public static bool lxo;
    public static bool lxv = true;
    public static int lxx;
    public static int lxy;
    public static long lyb;
    public static int lyh;
    public static int lyi;
    public static int lzb;
    public static bool[] lzc = new bool[256];
    public static bool[] lzd = new bool[256];
    // Read by Effect.cs (types 75/78 and 156) as GameState; nothing in the present code sets them.
    public static int speedBonus;
    public static int extraSpeedBonus;
    public static int effectFrame;
    public static brabeza104 lyz = new brabeza104(new sbyte[20 * 13], 20);

    public brabeza48()
    {
        lyb = SystemUtils.currentTimeMillis();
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
    }

    /// <summary>
    /// Paints the frame: the map seen from the camera (shaken by 104.agp), the marks on the ground,
    /// the characters and map objects, then the effects.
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
        g.dgk(brabeza104.afm - shake, brabeza104.afn - shake);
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
}
