/*
 * Class 202, a path: position fir/fis, end fiz/fja, speed fix/fiy per step, step fiv of fiu, a
 * delay fit past the end, the transform fiq, kind fiw, extras fjb/fje/fjf, a done flag fip and the
 * target fjg; rT and nonAttack (41's missiles: hit at the end, ticks kept past it). fjj takes one
 * step; fji takes one and stops at the end.
 */
public class brabeza202
{
    public bool fip;
    public int fiq;
    public int fir;
    public int fis;
    public int fit;
    public int fiu;
    public int fiv;
    public int fiw;
    public int fix;
    public int fiy;
    public int fiz;
    public int fja;
    public int fjb;
    public int fje;
    public int fjf;
    public brabeza123 fjg;
    public int rT;
    public int nonAttack;

    public brabeza202()
    {
    }

    public brabeza202(int x, int y)
    {
        fir = x;
        fis = y;
    }

    public void fji()
    {
        if (fiv < fiu)
        {
            fjj();
        }
        if (fiv >= fiu)
        {
            fir = fiz;
            fis = fja;
        }
    }

    public void fjj()
    {
        fir += fix;
        fis += fiy;
        fiv++;
    }
}
