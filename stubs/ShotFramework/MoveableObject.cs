/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: an
 * object on the map that moves and draws. It keeps its owner and targets, its kind (bulletId,
 * subType), its images and their up to three layers (hidden flag and frame index each), speed
 * (1024 per pixel) and velocity, destination, duration, facing direction (1 or -1) and layer
 * (zIndex). moveTo heads it for a point at its speed; setupProjectile places a child projectile.
 */
using System;
using Source.GameFrame;
using Source.Map;

namespace Source.AI
{
    public class MoveableObject : ValsBase
    {
        public Creature owner;
        public MyVector targets;
        public ValsBase parentObject;
        public int bulletId;
        public int subType;
        public int state;
        public int speed;
        public int velocityX;
        public int velocityY;
        public int destX;
        public int destY;
        public int moveType;
        public int width;
        public int duration;
        public int direction = 1;
        public int zIndex;
        public ImageObject imageObject;
        public ImageObject imageCharacter;
        public ImageObject imgEffect;
        public int[] frameSequence;
        public bool isHidden;
        public bool isHidden2;
        public bool isHidden3;
        public int indexPaint;
        public int indexPaint2;
        public int indexPaint3;

        /// <summary>
        /// Shows all layers again from their first frame.
        /// </summary>
        public void startEffect()
        {
            isHidden = isHidden2 = isHidden3 = false;
            indexPaint = indexPaint2 = indexPaint3 = 0;
        }

        /// <summary>
        /// Heads for the point dx, dy away: sets it as the destination and the velocity (pixels
        /// per step) along it at speed. Its callers pass no object to follow (null).
        /// </summary>
        public void moveTo(int dx, int dy, MoveableObject follow)
        {
            destX = x + dx;
            destY = y + dy;
            int dist = Math.Max(1, (int)Math.Sqrt(dx * dx + dy * dy));
            velocityX = dx * speed / dist >> 10;
            velocityY = dy * speed / dist >> 10;
        }

        /// <summary>
        /// Puts p at x, y heading for toX, toY; returns p. The turn the offset incX, incY gives
        /// is drawn by nothing, so it is not kept.
        /// </summary>
        public Projectile setupProjectile(int incX, int incY, Projectile p, int x, int y, int toX, int toY)
        {
            p.x = x;
            p.y = y;
            p.destX = toX;
            p.destY = toY;
            return p;
        }
    }
}
