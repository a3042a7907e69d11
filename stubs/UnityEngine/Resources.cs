// Stand-in for Unity's Resources and TextAsset: Load reads a file of the resource folder
// (Resources/ beside the program) by its path without extension. A TextAsset holds the file's
// bytes, and one with no file is null, as in Unity. A Texture2D takes its size from a PNG file;
// where the art is missing it is a blank placeholder of 256 x 256. A clip asked for with no type
// comes back as an AudioClip by name even when no file holds it.
using System;
using System.IO;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public byte[] bytes;
    }

    public static class Resources
    {
        public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path)
        {
            return Load(path, null);
        }

        public static Object Load(string path, Type type)
        {
            string file = Find(path);
            if (type == typeof(TextAsset))
            {
                return file == null ? null : new TextAsset { name = path, bytes = File.ReadAllBytes(file) };
            }
            if (type == typeof(Texture2D))
            {
                Texture2D texture = new Texture2D(256, 256) { name = path };
                if (file != null)
                {
                    texture.LoadImage(File.ReadAllBytes(file));
                }
                return texture;
            }
            return new AudioClip { name = path };
        }

        public static void UnloadUnusedAssets()
        {
        }

        private static string Find(string path)
        {
            string full = Path.Combine(root, path.TrimStart('/'));
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir))
            {
                return null;
            }
            foreach (string f in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
            {
                return f;
            }
            return File.Exists(full) ? full : null;
        }
    }
}
