/*
 * Loads an Image from the given path prefixed with Main.res, returning null when Image.createImage
 * throws.
 */
using UnityEngine;
using System;
using Image = brabeza145;

public class ImageLoader
{
    public ImageLoader()
    {
    }
    public static Image loadImage(string path)
    {
		path=Main.res+path;
        try
        {
			return Image.diq(path);
        }
        catch (Exception)
        {
			return null;
        }
    }
}
