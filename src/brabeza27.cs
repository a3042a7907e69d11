/*
 * Class 27, random numbers and integer math: juo draws 0..n-1, jup a signed value between -(n-1)
 * and n-1, jur a value from a up to b-1 and juq the same with a random sign; jum is the absolute
 * value, juf and jug the sine and cosine of an angle in degrees times 1000, juj the angle of a
 * vector (0..359, y down), juk an angle brought into 0..359. juu and juv save and load a record.
 */
using System;
using System.IO;

public class brabeza27
{
    private static Random jus = new Random();

    public static int juf(int angle)
    {
        return (int)Math.Round(Math.Sin(angle * Math.PI / 180) * 1000);
    }

    public static int jug(int angle)
    {
        return (int)Math.Round(Math.Cos(angle * Math.PI / 180) * 1000);
    }

    public static int juj(int dx, int dy)
    {
        return juk((int)Math.Round(Math.Atan2(dy, dx) * 180 / Math.PI));
    }

    public static int juk(int angle)
    {
        angle %= 360;
        return angle < 0 ? angle + 360 : angle;
    }

    public static int jum(int value)
    {
        return value < 0 ? -value : value;
    }

    public static int juo(int n)
    {
        return n <= 0 ? 0 : jus.Next(n);
    }

    public static int jup(int n)
    {
        return n <= 0 ? 0 : jus.Next() % n * (jus.Next(2) == 0 ? 1 : -1);
    }

    public static int juq(int a, int b)
    {
        return jur(a, b) * (jus.Next(2) == 0 ? 1 : -1);
    }

    public static int jur(int a, int b)
    {
        return b <= a ? a : a + jus.Next(b - a);
    }

    public static void juu(string name, sbyte[] data)
    {
        Directory.CreateDirectory(jut);
        File.WriteAllBytes(Path.Combine(jut, name), (byte[])(Array)data);
    }

    public static sbyte[] juv(string name)
    {
        string file = Path.Combine(jut, name);
        return File.Exists(file) ? (sbyte[])(Array)File.ReadAllBytes(file) : null;
    }

    private static readonly string jut = Path.Combine(AppContext.BaseDirectory, "save");
}
