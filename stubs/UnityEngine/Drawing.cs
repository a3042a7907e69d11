// Stand-in for Unity's immediate drawing: Color, Rect, Texture/Texture2D, GUI (colour, textures,
// labels) and GL (coloured lines and triangles). Nothing is rendered: each call is recorded in the
// frame's record as its kind, rectangle and colour.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return "#" + ((int)(r * 255)).ToString("x2") + ((int)(g * 255)).ToString("x2") + ((int)(b * 255)).ToString("x2");
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1} {2}x{3}", x, y, width, height);
        }
    }

    public class Texture : Object
    {
        public int width;
        public int height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        // Takes the size of PNG bytes (from the IHDR chunk, bytes 16 to 23); other bytes leave the
        // texture as it is and give false.
        public bool LoadImage(byte[] data)
        {
            if (data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G')
            {
                return false;
            }
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }
    }

    public static class GUI
    {
        public static Color color = new Color(1, 1, 1);

        public static void DrawTexture(Rect position, Texture image)
        {
            FrameRecord.Add("texture " + image.name + " " + position + " " + color);
        }

        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
        {
            // The part of the texture is recorded in pixels from its top left corner.
            Rect px = new Rect(texCoords.x * image.width, (1 - texCoords.y - texCoords.height) * image.height, texCoords.width * image.width, texCoords.height * image.height);
            FrameRecord.Add("texture " + image.name + " " + position + " from " + px + " " + color);
        }

        public static void Label(Rect position, string text)
        {
            FrameRecord.Add("label \"" + text + "\" " + position + " " + color);
        }
    }

    public static class GL
    {
        public const int LINES = 1;
        public const int TRIANGLES = 4;
        private static int mode;
        private static int count;
        private static float minX, minY, maxX, maxY;
        private static Color current;

        public static void Begin(int m)
        {
            mode = m;
            count = 0;
        }

        public static void Color(Color c)
        {
            current = c;
        }

        public static void Vertex3(float x, float y, float z)
        {
            minX = count == 0 ? x : Math.Min(minX, x);
            minY = count == 0 ? y : Math.Min(minY, y);
            maxX = count == 0 ? x : Math.Max(maxX, x);
            maxY = count == 0 ? y : Math.Max(maxY, y);
            count++;
        }

        public static void End()
        {
            FrameRecord.Add((mode == LINES ? "lines " : "triangles ") + new Rect(minX, minY, maxX - minX, maxY - minY) + " " + current);
        }
    }
}
