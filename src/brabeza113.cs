/*
 * Class 113, an animation template as the server sends it, kept once per id in the cache avu: the
 * image avy with its pieces avv (124 by id), the frames avw and the sequence avx of frames played.
 * The data holds, as shorts: the piece count and each piece (id, x, y, width, height); the frame
 * count and each frame (part count, then each part: piece id, dx, dy); the sequence length and
 * each frame index of it.
 */
public class brabeza113
{
    public static MyHashTable avu = new MyHashTable();
    public MyHashTable avv = new MyHashTable();
    public brabeza115[] avw;
    public int[] avx;
    public brabeza145 avy;

    public brabeza113()
    {
    }

    public brabeza113(brabeza29 data, sbyte[] image)
    {
        int pieces = data.jwk();
        for (int i = 0; i < pieces; i++)
        {
            int id = data.jwk();
            brabeza124 piece = new brabeza124();
            piece.caj = data.jwk();
            piece.cak = data.jwk();
            piece.cal = data.jwk();
            piece.can = data.jwk();
            avv.put(id.ToString(), piece);
        }
        avw = new brabeza115[data.jwk()];
        for (int i = 0; i < avw.Length; i++)
        {
            avw[i] = new brabeza115();
            avw[i].awu = new brabeza189[data.jwk()];
            for (int j = 0; j < avw[i].awu.Length; j++)
            {
                avw[i].awu[j] = new brabeza189();
                avw[i].awu[j].epe = data.jwk();
                avw[i].awu[j].epc = data.jwk();
                avw[i].awu[j].epd = data.jwk();
            }
        }
        avx = new int[data.jwk()];
        for (int i = 0; i < avx.Length; i++)
        {
            avx[i] = data.jwk();
        }
        avy = brabeza145.div(image, 0, image.Length);
    }
}
