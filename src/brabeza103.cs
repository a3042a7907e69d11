/*
 * Class 103, the loader of frame sheets: aeg gives the sheet (45) of the image at a path, cut into
 * frames w by h.
 */
public class brabeza103
{
    public static brabeza45 aeg(string path, int w, int h)
    {
        return new brabeza45(ImageLoader.loadImage(path), w, h);
    }
}
