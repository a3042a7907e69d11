/*
 * Static helpers for the game client: platform code constants, a UTC millisecond clock and a local
 * hour, conversions between byte, sbyte and char arrays, a jagged int array builder, and three
 * identical calls that unload unused Unity assets and force a garbage collection. The methods keep
 * no state between calls; the public static info fields are only stored here for other code to
 * read and set.
 */
using System;
using System.Text;
using mGraphics = brabeza144;

public class SystemUtils
{
    public static string infoText;
    public static bool infoFlag = false;
    public static string infoText2;
    public static string infoText3;
    /// <summary>
    /// clientType has the same value as PLATFORM_PC among the platform codes below.
    /// </summary>
    public const int clientType = 4;
    public const int PLATFORM_JAVA = 1;
    public const int PLATFORM_ANDROID = 2;
    public const int PLATFORM_IOS_JB = 3;
    public const int PLATFORM_PC = 4;
    public const int PLATFORM_IOS_14 = 5;
    public const int PLATFORM_APPSTORE = 6;
    public const int PLATFORM_WINDOWS_PHONE = 7;
    public static void onAction1()
    {
    }
    public static void onAction2()
    {
    }
    public static void onAction3()
    {
    }
    public static void onAction4()
    {
    }
    public static void fillQuarterArc(mGraphics g, int x, int y, int w, int h)
    {
    g.fillArc(x, y, w, h, 0, 90);
    }
    public static void arraycopy(sbyte[] scr, int scrPos, sbyte[] dest, int destPos, int lenght)
    {
	// A direct call to Array.Copy, so argument checks and overlapping ranges behave exactly as
	// Array.Copy defines them.
	Array.Copy(scr, scrPos, dest, destPos, lenght);
    }
    public static void arrayInsert(sbyte[] scr, int scrPos, ref sbyte[] dest, int destPos, int lenght)
    {
    // Builds a longer array from dest's first destPos bytes, then lenght bytes of scr starting at
    // scrPos, then the rest of dest, and replaces dest with it; e.g. dest [1,2,3], scr [9,8],
    // scrPos 0, destPos 1, lenght 2 gives [1,9,8,2,3]. If either array is null or scr lacks the
    // bytes, dest is left as it was.
    if (scr != null && dest != null && scrPos + lenght <= scr.Length)
    {
        sbyte[] mmg = new sbyte[dest.Length + lenght];
        for (int i = 0; i < destPos; i++)
        {
        mmg[i] = dest[i];
        }
        for (int i = destPos; i < destPos + lenght; i++)
        {
        mmg[i] = scr[scrPos + i - destPos];
        }
        for (int i = destPos + lenght; i < mmg.Length; i++)
        {
        mmg[i] = dest[i - lenght];
        }
        dest = mmg;
    }
    }
    public static long currentTimeMillis()
    {
    DateTime a1 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    // Ticks count 100-nanosecond units, so dividing the span since the Unix epoch by 10000 gives
    // milliseconds in UTC.
    return (DateTime.UtcNow.Ticks - a1.Ticks) / 10000;
    }
    public static void unloadResources()
    {
    UnityEngine.Resources.UnloadUnusedAssets();
    GC.Collect();
    }
    public static sbyte[] convertToSbyte(byte[] scr)
    {
    sbyte[] a = new sbyte[scr.Length];
    for (int i = 0; i < scr.Length; i++)
    {
        a[i] = (sbyte)scr[i];
    }
    return a;
    }
    public static sbyte[] stringToSbyte(string scr)
    {
    // ASCIIEncoding turns every character outside ASCII into '?' before the cast to sbyte.
    return convertToSbyte(new ASCIIEncoding().GetBytes(scr));
    }
    public static byte[] convertToByte(sbyte[] scr)
    {
    byte[] a = new byte[scr.Length];
    for (int i = 0; i < scr.Length; i++)
    {
        // Negative values wrap into 128 to 255, so -1 becomes 255 and -128 becomes 128.
        if (scr[i] > 0)
        {
        a[i] = (byte)scr[i];
        }
        else
        {
        a[i] = (byte)(scr[i] + 256);
        }
    }
    return a;
    }
    public static char[] toCharArray(sbyte[] scr)
    {
    char[] a = new char[scr.Length];
    for (int i = 0; i < scr.Length; i++)
    {
        a[i] = (char)scr[i];
    }
    return a;
    }
    public static int getCurrentHour()
    {
    // Uses local time, 0 to 23, unlike the UTC clock in currentTimeMillis.
    return DateTime.Now.Hour;
    }
    public static void println(object str)
    {
    }
    public static void debugLog(object str)
    {
    UnityEngine.Debug.Log(str);
    }
    public static void collectGarbage()
    {
    UnityEngine.Resources.UnloadUnusedAssets();
    GC.Collect();
    }
    public static int[][] newIntArray2D(int value1, int value2)
    {
    // Each row is a separate zero-filled array of value2 ints.
    int[][] a = new int[value1][];
    for (int i = 0; i < a.Length; i++)
    {
        a[i] = new int[value2];
    }
    return a;
    }
    public static void trace(object str)
    {
    }
    public static void freeMemory()
    {
    UnityEngine.Resources.UnloadUnusedAssets();
    GC.Collect();
    }
    public static void onAction5()
    {
    }
    public static void onAction6()
    {
    }
    public static void onAction7()
    {
    }
}
