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
        // Bytes that are no image leave the blank placeholder.
        sbyte[] bytes = new sbyte[length];
        System.Array.Copy(data, offset, bytes, 0, length);
        brabeza145 image = new brabeza145();
        image.dik = new Texture2D(256, 256);
        image.dik.name = "bytes";
        image.dik.LoadImage(SystemUtils.convertToByte(bytes));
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
