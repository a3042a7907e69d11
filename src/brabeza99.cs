/*
 * Class 99, a moving line segment in thousandths of a pixel: from oql, oqm to oqn, oqo, moving by
 * oqr, oqs each step (oqx); oqu picks a point variant and oqv draws it doubled.
 */
public class brabeza99
{
    public int oql;
    public int oqm;
    public int oqn;
    public int oqo;
    public int oqr;
    public int oqs;
    public int oqu;
    public bool oqv;

    public void oqw(int x1, int y1, int x2, int y2, int vx, int vy, bool doubled)
    {
        oql = x1;
        oqm = y1;
        oqn = x2;
        oqo = y2;
        oqr = vx;
        oqs = vy;
        oqv = doubled;
    }

    public void oqx()
    {
        oql += oqr;
        oqm += oqs;
        oqn += oqr;
        oqo += oqs;
    }
}
