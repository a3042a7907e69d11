/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from:
 * random numbers (nextInt(n) gives 0 to n-1) and the cosine and sine of an angle in degrees, times
 * 1024.
 */
using System;

namespace Source.GameFrame
{
    public class GameLib
    {
        private static MyRandom random = new MyRandom();

        public static int nextInt(int n)
        {
            return random.nextInt(n);
        }

        public static int COS(int angle)
        {
            return (int)Math.Round(Math.Cos(angle * Math.PI / 180) * 1024);
        }

        public static int SIN(int angle)
        {
            return (int)Math.Round(Math.Sin(angle * Math.PI / 180) * 1024);
        }
    }
}
