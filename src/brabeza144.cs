/*
 * Class 144, the graphics the game paints with: a colour, a translation and a clip, drawing
 * rectangles, lines, arcs, images and regions of images through Unity's GUI and GL. Anchors are
 * J2ME's (1 centre x, 2 centre y, 4 left del, 8 right dem, 16 top den, 32 bottom deo); transforms
 * 2, 1 mirror and 5, 6 turn by 90 degrees.
 */
using System;
using UnityEngine;

/// <summary>
/// Paints through Unity's immediate GUI for fills, text and image regions and through GL for lines
/// and arcs, all shifted by the running translation dgo, dgp. Each GUI draw passes through dgx,
/// which cuts its rectangle to the clip dgr, dgs, dgt, dgv and skips it when nothing is left; the
/// GL lines and arcs never consult the clip. dgh sets the clip, dif narrows it, and die saves one
/// copy that dih restores. The colour from dgu is shared by fills and GL calls, and dgl overwrites
/// it with the text colour.
/// </summary>
public class brabeza144
{
    public const int del = 4;
    public const int dem = 8;
    public const int den = 16;
    public const int deo = 32;
    public int dgo;
    public int dgp;
    private Color dgq = new Color(0, 0, 0);
    /// <summary>
    /// The clip starts at -100000 with size 200000, so nothing is cut until dgh or dif changes it.
    /// </summary>
    private int dgr = -100000;
    private int dgs = -100000;
    private int dgt = 200000;
    private int dgv = 200000;
    private int[] dgw;

    public void dgh(int x, int y, int w, int h)
    {
        // The clip is stored already translated, so a later dgk does not move it.
        dgr = x + dgo;
        dgs = y + dgp;
        dgt = w;
        dgv = h;
    }

    public void dgj(int x, int y, int w, int h)
    {
        Rect r;
        if (dgx(x + dgo, y + dgp, w, h, out r))
        {
            GUI.color = dgq;
            GUI.DrawTexture(r, dgy);
        }
    }

    public void dgm(int x1, int y1, int x2, int y2)
    {
        GL.Begin(GL.LINES);
        GL.Color(dgq);
        GL.Vertex3(x1 + dgo, y1 + dgp, 0);
        GL.Vertex3(x2 + dgo, y2 + dgp, 0);
        GL.End();
    }

    public void dgu(int rgb)
    {
        // Splits 0xRRGGBB into channels; 16711680 gives red 1, green 0, blue 0.
        dgq = new Color((rgb >> 16 & 0xFF) / 255f, (rgb >> 8 & 0xFF) / 255f, (rgb & 0xFF) / 255f);
    }

    public void dhe(brabeza145 img, int sx, int sy, int w, int h, int transform, int x, int y, int anchor)
    {
        if (img == null || img.dik == null)
        {
            return;
        }
        // Transforms 4 to 7 swap the drawn size: a 30 by 20 region with transform 5 covers 20 by
        // 30.
        int dw = transform == 5 || transform == 6 || transform == 4 || transform == 7 ? h : w;
        int dh = dw == w ? h : w;
        if ((anchor & 1) != 0)
        {
            x -= dw / 2;
        }
        else if ((anchor & 8) != 0)
        {
            x -= dw;
        }
        if ((anchor & 2) != 0)
        {
            y -= dh / 2;
        }
        else if ((anchor & 32) != 0)
        {
            y -= dh;
        }
        Rect r;
        if (dgx(x + dgo, y + dgp, dw, dh, out r))
        {
            float tw = Math.Max(1, img.dik.width);
            float th = Math.Max(1, img.dik.height);
            bool mirror = transform == 1 || transform == 2 || transform == 4 || transform == 7;
            GUI.color = new Color(1, 1, 1);
            // Unity's texture v runs from the bottom, so the region's top row sy maps to 1 - (sy +
            // h) / th; with th 100, sy 10 and h 20 the source starts at v 0.7 and is 0.2 tall.
            // Mirrored draws start at the right edge with a negative width.
            GUI.DrawTextureWithTexCoords(r, img.dik, new Rect((mirror ? sx + w : sx) / tw, 1 - (sy + h) / th, (mirror ? -w : w) / tw, h / th));
        }
    }

    public void dhj(brabeza145 img, int x, int y, int anchor)
    {
        if (img != null && img.dik != null)
        {
            dhe(img, 0, 0, img.dik.width, img.dik.height, 0, x, y, anchor);
        }
    }

    public void dhl(int x, int y, int w, int h, int arcW, int arcH)
    {
        // A middle band, two side strips and four quarter arcs; with w 40 and arcW 10 the band
        // spans x + 5 to x + 35 and each strip is 5 wide.
        dgj(x + arcW / 2, y, w - arcW, h);
        dgj(x, y + arcH / 2, arcW / 2, h - arcH);
        dgj(x + w - arcW / 2, y + arcH / 2, arcW / 2, h - arcH);
        fillArc(x, y, arcW, arcH, 90, 90);
        fillArc(x + w - arcW, y, arcW, arcH, 0, 90);
        fillArc(x, y + h - arcH, arcW, arcH, 180, 90);
        fillArc(x + w - arcW, y + h - arcH, arcW, arcH, 270, 90);
    }

    public void die()
    {
        // One slot only: a second die before dih overwrites the first saved clip.
        dgw = new int[] { dgr, dgs, dgt, dgv };
    }

    public void dif(int x, int y, int w, int h)
    {
        int left = Math.Max(dgr, x + dgo);
        int top = Math.Max(dgs, y + dgp);
        // Without overlap the width or height becomes zero or negative, and dgx then draws
        // nothing.
        dgt = Math.Min(dgr + dgt, x + dgo + w) - left;
        dgv = Math.Min(dgs + dgv, y + dgp + h) - top;
        dgr = left;
        dgs = top;
    }

    public void dih()
    {
        if (dgw != null)
        {
            dgr = dgw[0];
            dgs = dgw[1];
            dgt = dgw[2];
            dgv = dgw[3];
            // Cleared so a repeated dih without a new die leaves the clip alone.
            dgw = null;
        }
    }

    public void dgk(int dx, int dy)
    {
        dgo += dx;
        dgp += dy;
    }

    public void dgl(string text, int x, int y, int w, int h, int rgb)
    {
        Rect r;
        if (dgx(x + dgo, y + dgp, w, h, out r))
        {
            dgu(rgb);
            GUI.color = dgq;
            GUI.Label(r, text);
        }
    }

    public void fillArc(int x, int y, int w, int h, int startAngle, int arcAngle)
    {
        float cx = dgo + x + w / 2f;
        float cy = dgp + y + h / 2f;
        // One triangle per 10 degrees, at least one: a 90 degree arc gives 9.
        int steps = Math.Max(1, Math.Abs(arcAngle) / 10);
        GL.Begin(GL.TRIANGLES);
        GL.Color(dgq);
        for (int i = 0; i < steps; i++)
        {
            double a1 = (startAngle + arcAngle * i / (double)steps) * Math.PI / 180;
            double a2 = (startAngle + arcAngle * (i + 1) / (double)steps) * Math.PI / 180;
            GL.Vertex3(cx, cy, 0);
            // Angles turn counterclockwise on a y-down screen, so the sine is subtracted.
            GL.Vertex3(cx + (float)(Math.Cos(a1) * w / 2), cy - (float)(Math.Sin(a1) * h / 2), 0);
            GL.Vertex3(cx + (float)(Math.Cos(a2) * w / 2), cy - (float)(Math.Sin(a2) * h / 2), 0);
        }
        GL.End();
    }

    private static readonly Texture2D dgy = new Texture2D(1, 1) { name = "white" };

    private bool dgx(int x, int y, int w, int h, out Rect r)
    {
        int left = Math.Max(x, dgr);
        int top = Math.Max(y, dgs);
        int right = Math.Min(x + w, dgr + dgt);
        int bottom = Math.Min(y + h, dgs + dgv);
        r = new Rect(left, top, right - left, bottom - top);
        return right > left && bottom > top;
    }
}
