/*
 * Class 45, a frame sheet: an image lvv (loaded by id through ImageLoader, or given) cut into
 * frames lvq wide and lvr high. lvs frames stand in a column and lvt in a row. lwa draws a frame
 * of the column, lwd one of the row, lwe a cell of the grid, counted row by row; a negative frame
 * (the frame tables' "none") draws nothing.
 */
public class brabeza45
{
    public short lvq;
    public short lvr;
    public int lvs;
    public int lvt;
    public int lvu;
    public brabeza145 lvv;
    public int lvw;
    public int lvx;
    public int lvy;

    public brabeza45(int id, int count) : this(lwf(id), count)
    {
        lvu = id;
    }

    public brabeza45(brabeza145 img, int count)
    {
        lvv = img;
        lvq = (short)brabeza145.dix(img.dik);
        lvr = (short)(brabeza145.diy(img.dik) / count);
        lvs = count;
        lvt = 1;
    }

    public brabeza45(int id, int fw, int fh) : this(lwf(id), fw, fh)
    {
        lvu = id;
    }

    public brabeza45(brabeza145 img, int fw, int fh)
    {
        lvv = img;
        lvq = (short)fw;
        lvr = (short)fh;
        lvs = brabeza145.diy(img.dik) / fh;
        lvt = brabeza145.dix(img.dik) / fw;
    }

    public brabeza45(int id, int fw, int fh, int perRow) : this(id, fw, fh)
    {
        lvt = perRow;
    }

    public brabeza45(brabeza145 img, int fw, int fh, int perRow) : this(img, fw, fh)
    {
        lvt = perRow;
    }

    public brabeza45(int id, int fw, int fh, int a, int b) : this(id, fw, fh)
    {
        lvw = a;
        lvx = b;
    }

    public brabeza45(brabeza145 img, int fw, int fh, int a, int b) : this(img, fw, fh)
    {
        lvw = a;
        lvx = b;
    }

    public brabeza45(int id, int fw, int fh, int a, int b, int c) : this(id, fw, fh, a, b)
    {
        lvy = c;
    }

    public void lwa(int frame, int x, int y, int transform, int anchor, brabeza144 g)
    {
        if (frame < 0)
        {
            return;
        }
        g.dhe(lvv, 0, frame * lvr, lvq, lvr, transform, x, y, anchor);
    }

    public brabeza145 lwb()
    {
        return lvv;
    }

    public void lwd(int frame, int x, int y, int transform, int anchor, brabeza144 g)
    {
        if (frame < 0)
        {
            return;
        }
        g.dhe(lvv, frame * lvq, 0, lvq, lvr, transform, x, y, anchor);
    }

    public void lwe(int frame, int x, int y, int transform, int anchor, brabeza144 g)
    {
        if (frame < 0)
        {
            return;
        }
        g.dhe(lvv, frame % lvt * lvq, frame / lvt * lvr, lvq, lvr, transform, x, y, anchor);
    }

    private static brabeza145 lwf(int id)
    {
        return ImageLoader.loadImage("/img/" + id + ".png");
    }
}
