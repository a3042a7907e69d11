// The parts nothing in the game creates or calls, one at a time: the first argument names the
// part, the numbers (or a resource's path or name, then numbers) after it are its input, and it
// prints what the part computed.
using System;
using System.IO;
using System.Reflection;

public static partial class Example
{
    static void Main(string[] args)
    {
        MethodInfo m = typeof(Example).GetMethod(args[0]);
        m.Invoke(null, new object[] { m.GetParameters()[0].ParameterType == typeof(string[]) ? args[1..] : Array.ConvertAll(args[1..], int.Parse) });
    }

    // Preset width height: the source pixel i is i; prints the source pixel each destination pixel shows.
    public static void Preset(int[] a)
    {
        int[] sp = new int[a[0] * a[1]], dp = new int[sp.Length];
        for (int i = 0; i < sp.Length; i++)
        {
            sp[i] = i;
        }
        q.brabeza280.Render(sp, dp, a[0], a[1]);
        for (int y = 0; y < a[1]; y++)
        {
            Console.WriteLine(string.Join(" ", dp[(y * a[0])..((y + 1) * a[0])]));
        }
    }

    // Quest type id required current: item 5 is named "Sword".
    public static void Quest(int[] a)
    {
        brabeza122.bha.put((short)5, new brabeza122 { bed = "Sword" });
        QuestTarget t = new QuestTarget((sbyte)a[0]);
        t.Set((short)a[1], (short)a[2], (short)a[3]);
        Console.WriteLine("\"" + t.targetName + "\" " + t.currentCount + "/" + t.requiredCount);
    }

    // Line x0 y0 x1 y1 vx vy updates
    public static void Line(int[] a)
    {
        MovingLine l = new MovingLine();
        l.setInfo(a[0], a[1], a[2], a[3], a[4], a[5], false);
        for (int i = 0; i < a[6]; i++)
        {
            l.update();
        }
        Console.WriteLine(l.x0 + "," + l.y0 + " " + l.x1 + "," + l.y1 + " frame " + l.frame);
    }

    // Random a b: nextInt(a) and nextInt(a, b).
    public static void Random(int[] a)
    {
        MyRandom r = new MyRandom();
        Console.WriteLine(r.nextInt(a[0]) + " " + r.nextInt(a[0], a[1]));
    }

    // Option id value colorM, then Data bytes...: the records as made.
    public static void Option(int[] a)
    {
        ItemOptionInfo o = new ItemOptionInfo((sbyte)a[0], a[1], (sbyte)a[2]);
        Console.WriteLine(o.id + " " + o.value + " " + o.colorM + " " + o.color + " " + o.percent);
    }

    public static void Data(int[] a)
    {
        SbyteDataHolder d = new SbyteDataHolder { data = Array.ConvertAll(a, v => (sbyte)v) };
        Console.WriteLine(string.Join(" ", d.GetData()));
    }

    // Frames path frameHeight: an image of the resource folder; its size, then its frame count by
    // the frame height and as square frames.
    public static void Frames(string[] a)
    {
        ImageFrameInfo f = new ImageFrameInfo(brabeza145.diq(a[0]));
        f.UpdateFrames(int.Parse(a[1]));
        Console.Write(f.width + "x" + f.height + " frames " + f.frameCount);
        f.UpdateSquareFrames();
        Console.WriteLine(", square frames " + f.frameCount);
    }

    // Pair path bytes...: 37 over the data bytes and the bytes of that file of the resource
    // folder, made by the constructor, then by kdt.
    public static void Pair(string[] a)
    {
        sbyte[] data = Array.ConvertAll(a[1..], sbyte.Parse), img = SystemUtils.convertToSbyte(File.ReadAllBytes(Path.Combine(UnityEngine.Resources.root, a[0])));
        brabeza37 p = new brabeza37(data, img), b = new brabeza37();
        b.kdt(data, img);
        foreach (brabeza37 d in new[] { p, b })
        {
            Console.WriteLine("data " + string.Join(" ", d.kdq) + ", image " + brabeza145.dix(d.kds.dik) + "x" + brabeza145.diy(d.kds.dik));
        }
    }

    // Resource name: a reader over the TextAsset name of the resource folder.
    public static void Resource(string[] a)
    {
        DataReader r = new DataReader(a[0]);
        Console.WriteLine(r.readShort() + " " + r.readInt() + ", available " + r.available());
    }
}
