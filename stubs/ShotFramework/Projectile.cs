/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: a
 * child projectile of a shot, with its flip (0, or 2 when mirrored).
 */
namespace Source.AI
{
    public class Projectile : MoveableObject
    {
        public int flip;

        public Projectile()
        {
        }

        public Projectile(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
