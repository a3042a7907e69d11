/*
 * Class 143, a font: a colour and a fixed cell size, drawing a text left (0), right (1) or centred
 * (2) on x, measuring it (dea) and wrapping it to a width (ddy). The static fonts are the game's
 * text styles; dei splits a string at a separator.
 */
using System.Collections.Generic;

public class brabeza143
{
    public static brabeza143 dbg = new brabeza143(16777215);
    public static brabeza143 dbi = new brabeza143(16777215);
    public static brabeza143 dbj = new brabeza143(16711680);
    public static brabeza143 dbk = new brabeza143(0);
    public static brabeza143 dbl = new brabeza143(65280);
    public static brabeza143 dbr = new brabeza143(16776960);
    public static brabeza143 dbt = new brabeza143(16777215);
    public int dbu;
    public int dbv = 6;
    public int dbw = 12;

    public brabeza143(int color)
    {
        dbu = color;
    }

    public void ddr(brabeza144 g, string text, int x, int y, int align)
    {
        int w = dea(text);
        if (align == 1)
        {
            x -= w;
        }
        else if (align == 2)
        {
            x -= w / 2;
        }
        g.dgl(text, x, y, w, dbw, dbu);
    }

    public string[] ddy(string text, int width)
    {
        List<string> lines = new List<string>();
        string line = "";
        foreach (string word in text.Split(' '))
        {
            string next = line.Length == 0 ? word : line + " " + word;
            if (line.Length > 0 && dea(next) > width)
            {
                lines.Add(line);
                next = word;
            }
            line = next;
        }
        lines.Add(line);
        return lines.ToArray();
    }

    public int dea(string text)
    {
        return text.Length * dbv;
    }

    public static string[] dei(string text, string separator)
    {
        return text.Split(separator);
    }
}
