/*
 * Class 48, the canvas and global game state: the frame tick lyh (and lyi), the clock lyb in
 * milliseconds, the key and pointer state that input sets, and the frame loop and paint that Main
 * runs.
 */
using UnityEngine;

public class brabeza48
{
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
    }

    public void mbs(brabeza144 g)
    {
        g.dgu(0);
        g.dgj(0, 0, brabeza149.dkz, brabeza149.dla);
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
