/*
 * Renders this fixed preset by forwarding both buffers and dimensions to inherited ut.
 */
using UnityEngine;
using System;

namespace q
{
    public partial class brabeza280 : brabeza278
    {
        public static void Render(int[] sp, int[] dp, int Xres, int Yres)
        {
            // Arguments after Yres are this preset's fixed settings.
            ut(sp, dp, Xres, Yres, 48, 7, 6, 0, false, false);
        }
    }
}
