/*
 * Base of the fractal presets (class 278; its presets also call it FractalPreset278). No line of
 * 278 is in the first commit: ut's rule is worked out from the name RenderFractal, under which
 * the first commit's FractalPreset280.Render calls it, and from its one caller, class 280 (Render,
 * also written as Blit), which passes both buffers, the resolution, then 48, 7, 6, 0, false,
 * false. ut draws the source pixels into the destination nested in themselves: each level down is
 * the picture shrunk by zoom / 2^shift about the centre, depth levels deep. A level is darker by
 * fade per colour channel for each level down, and odd levels are mirrored across x or y when flipX
 * or flipY is set.
 */
using System;

namespace q
{
    public class brabeza278
    {
        public static void ut(int[] sp, int[] dp, int Xres, int Yres, int zoom, int depth, int shift, int fade, bool flipX, bool flipY)
        {
            int cx = Xres / 2, cy = Yres / 2;
            for (int y = 0; y < Yres; y++)
            {
                for (int x = 0; x < Xres; x++)
                {
                    // While the point lies inside the next smaller copy, it is scaled back up to
                    // that copy's source point, one level down.
                    int rx = x - cx, ry = y - cy, level = 0;
                    while (level < depth && Math.Abs(rx) << shift < zoom * cx && Math.Abs(ry) << shift < zoom * cy)
                    {
                        rx = (rx << shift) / zoom;
                        ry = (ry << shift) / zoom;
                        level++;
                    }
                    int sx = flipX && level % 2 == 1 ? cx - 1 - rx : cx + rx;
                    int sy = flipY && level % 2 == 1 ? cy - 1 - ry : cy + ry;
                    int c = sp[sy * Xres + sx], f = fade * level;
                    dp[y * Xres + x] = c & unchecked((int)0xFF000000) | Math.Max((c >> 16 & 255) - f, 0) << 16 | Math.Max((c >> 8 & 255) - f, 0) << 8 | Math.Max((c & 255) - f, 0);
                }
            }
        }
    }
}
