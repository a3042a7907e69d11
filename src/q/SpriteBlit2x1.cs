/*
 * Blit forwards both buffers and the resolution to ut with fixed constant arguments.
 */
namespace q
{
    public partial class brabeza280 : brabeza278
    {
        public static void Blit(int[] sp, int[] dp, int Xres, int Yres)
        {
            ut(sp, dp, Xres, Yres, 48, 7, 6, 0, false, false);
        }
    }
}
