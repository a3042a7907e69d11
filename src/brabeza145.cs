/*
 * Class 145, an image: the Unity texture dik, made from a resource path (diq) or from image bytes
 * (div); dix and diy give a texture's width and height. Art that is missing comes back from Unity
 * as a blank placeholder.
 */
using UnityEngine;

public class brabeza145
{
    public Texture2D dik;

    public static brabeza145 diq(string path)
    {
        string name = path.TrimStart('/');
        int dot = name.LastIndexOf('.');
        if (dot > 0)
        {
            name = name.Substring(0, dot);
        }
        brabeza145 image = new brabeza145();
        image.dik = (Texture2D)Resources.Load(name, typeof(Texture2D));
        return image;
    }

    public static brabeza145 div(sbyte[] data, int offset, int length)
    {
        // PNG bytes: the size stands in the IHDR chunk, at bytes 16 to 23. Other bytes give the blank
        // placeholder's size.
        int w = 256;
        int h = 256;
        if (length >= 24 && data[offset + 1] == 'P' && data[offset + 2] == 'N' && data[offset + 3] == 'G')
        {
            w = (data[offset + 16] & 0xFF) << 24 | (data[offset + 17] & 0xFF) << 16 | (data[offset + 18] & 0xFF) << 8 | (data[offset + 19] & 0xFF);
            h = (data[offset + 20] & 0xFF) << 24 | (data[offset + 21] & 0xFF) << 16 | (data[offset + 22] & 0xFF) << 8 | (data[offset + 23] & 0xFF);
        }
        brabeza145 image = new brabeza145();
        image.dik = new Texture2D(w, h);
        image.dik.name = "bytes";
        return image;
    }

    public static int dix(Texture2D texture)
    {
        return texture.width;
    }

    public static int diy(Texture2D texture)
    {
        return texture.height;
    }
}
