// Part of the stand-in for Unity: what the engine would have drawn, played or logged during the
// current frame, one line each, for the host to print and the tests to read.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class FrameRecord
    {
        public static readonly List<string> Lines = new List<string>();

        public static void Add(string line)
        {
            Lines.Add(line);
        }

        public static List<string> Take()
        {
            List<string> taken = new List<string>(Lines);
            Lines.Clear();
            return taken;
        }
    }
}
