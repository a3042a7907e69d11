/*
 * Class 117, an animated icon: the image ayq holds square frames of side ayr stacked downwards, ayt
 * of them (-1 until counted). ayx counts them for a given side, ayy for the image's own width.
 */
public class brabeza117
{
    public brabeza145 ayq;
    public int ayr;
    public int ayt = -1;

    public brabeza117(brabeza145 img)
    {
        ayq = img;
    }

    public void ayx(int size)
    {
        ayr = size;
        ayt = brabeza145.diy(ayq.dik) / size;
    }

    public void ayy()
    {
        ayx(brabeza145.dix(ayq.dik));
    }
}
