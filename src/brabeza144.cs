/*
 * Class 144, the graphics the game paints with: a current colour and a translation, drawing
 * through Unity's GUI and GL (the stand-in records each call).
 */
using System;
using UnityEngine;

public class brabeza144
{
    public int dgo;
    public int dgp;
    private Color dgq = new Color(0, 0, 0);

    public void fillArc(int x, int y, int w, int h, int startAngle, int arcAngle)
    {
        float cx = dgo + x + w / 2f;
        float cy = dgp + y + h / 2f;
        int steps = Math.Max(1, Math.Abs(arcAngle) / 10);
        GL.Begin(GL.TRIANGLES);
        GL.Color(dgq);
        for (int i = 0; i < steps; i++)
        {
            double a1 = (startAngle + arcAngle * i / (double)steps) * Math.PI / 180;
            double a2 = (startAngle + arcAngle * (i + 1) / (double)steps) * Math.PI / 180;
            GL.Vertex3(cx, cy, 0);
            GL.Vertex3(cx + (float)(Math.Cos(a1) * w / 2), cy - (float)(Math.Sin(a1) * h / 2), 0);
            GL.Vertex3(cx + (float)(Math.Cos(a2) * w / 2), cy - (float)(Math.Sin(a2) * h / 2), 0);
        }
        GL.End();
    }
}
