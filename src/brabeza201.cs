/*
 * Class 201, a particle: position fhi/fhj, speed fhq/fhr, age fhx and life fhy, frame or state fhz,
 * delay or offset fib, direction or size fhw, lift fhp, a flag fid, a point kind fif, a sheet fij
 * and a target fik. fil steps it: it moves by its speed and ages by one.
 */
public class brabeza201
{
    public int fhi;
    public int fhj;
    public int fhp;
    public int fhq;
    public int fhr;
    public int fhs;
    public int fht;
    public int fhw;
    public int fhx;
    public int fhy;
    public int fhz;
    public int fib;
    public int fid;
    public int fif;
    public brabeza45 fij;
    public brabeza123 fik;

    public brabeza201()
    {
    }

    public brabeza201(int x, int y)
    {
        fhi = x;
        fhj = y;
        fhs = x;
        fht = y;
    }

    public void fil()
    {
        fhi += fhq;
        fhj += fhr;
        fhx++;
    }
}
