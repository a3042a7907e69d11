/*
 * Renders this fixed preset by forwarding both buffers and dimensions to inherited RenderFractal.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

namespace q
{
    public class FractalPreset280 : FractalPreset278
    {
        public static void Render(int[] sp, int[] dp, int Xres, int Yres)
        {
            // Arguments after Yres are this preset's fixed settings.
            RenderFractal(sp, dp, Xres, Yres, 48, 7, 6, 0, false, false);
        }
    }
}
