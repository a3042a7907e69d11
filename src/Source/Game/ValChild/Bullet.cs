/*
 * Configures one fired shot from its owner, bulletId and targets, and draws it in layers each
 * frame. setBullet picks one of four right-angle headings at random and turns it into per-step
 * increments. Each private build method sets the images, start height, duration and any launch
 * effects or sound for one kind of shot, and reads owner, target, direction, destX/destY and
 * isEffect, so those must be set before the method runs. buildBullet and the bulletId 301 case of
 * buildRedWatermelon also create child Projectile objects and store them in listBullet or
 * listImgRender. draw then paints up to four layers at offsets taken from startXBullet and
 * startYBullet.
 */
using Source.AI;
using Source.GameFrame;
using Source.Map;
using Vector = MyVector;

namespace Source.Game.ValChild
{
    public class Bullet : MoveableObject
    {
        /// <summary>
        /// Six x,y offset pairs are filled in by buildRedWatermelon and left null by the other
        /// builders.
        /// </summary>
        public int[][] bulletPoss;//tu khai bao cac vo khi nem ra xung quanh ( mang dang {5,5}
        public bool isEffect;
        public Creature target;
        public int[] startXBullet;
        public int[] startYBullet;
        private int flyingX;
        private int incX;
        private int incY;
        private int angle;
        private int flyStartX;
        private int flyEndX;
        public Vector listBullet;
        public Vector listImgRender;

        public void setBullet() //tu khai bao dan
        {
            // Only results 0 to 3 set an angle; any other value would leave the previous angle in
            // place.
            switch (GameLib.nextInt(4))
            {
                case 0:
                    this.angle = 90;
                    break;
                case 1:
                    this.angle = 270;
                    break;
                case 2:
                    this.angle = 180;
                    break;
                case 3:
                    this.angle = 0;
                    break;
            }
            speed = 4096; //toc do bay
            this.velocityX = 0;
            this.velocityY = 0;
            // The velocity fields are cleared because this shot moves by incX and incY rather than
            // by velocityX and velocityY.
            this.state = 0;
            // Since 4096 is 4 × 1024, the shift right by 10 leaves exactly four times the COS
            // value, so the step size follows the table's scale.
            this.incX = speed * GameLib.COS(this.angle) >> 10;
            this.incY = speed * GameLib.SIN(this.angle) >> 10;
        }
        private void buildBullet()
        {
            imageObject = new ImageObject(100, 15, 20);
            // The shot starts 55 px above the owner's y, or 80 px when owner.id is 58.
            y = owner.y - 55;
            if (owner.id == 58)
            {
                imageObject = new ImageObject(366, 15, 20);
                y = owner.y - 80;
            }
            width = 20;
            // Makes one Projectile for each target that still has a creature at its x,y; null
            // entries and empty spots add nothing.
            for (int i = 0; i < targets.size(); i++)
            {
                ValsBase val = (ValsBase)targets.elementAt(i);
                if (val != null)
                {
                    Creature b = Creature.findAt(val.x, val.y);

                    if (b != null)
                    {
                        Projectile newBullet = new Projectile(x, y);
                        int incX = (b.x - x);
                        // The aim point is half the creature's height above its y, so shots travel
                        // toward the middle of its body and not its feet.
                        int incY = (b.y - b.height / 2 - y);

                        setupProjectile(incX, incY, newBullet, x, y, b.x, b.y - b.height / 2); //tinh goc quay
                        newBullet.flip = 0;
                        // Flip 2 is used only when the creature is strictly to the right; an equal
                        // x keeps flip 0.
                        if (b.x > x)
                        {
                            newBullet.flip = 2;
                        }
                        listBullet.addElement(newBullet);
                    }
                }
            }
        }
        private void buildCarrot()
        {
            imageObject = new ImageObject(356, 40, 80);
            imageCharacter = new ImageObject(183, 20, 54);
            // target must be non-null here, because only its y is read to set the landing height.
            destY = target.y;
            duration = 22;
        }
        private void buildSpawEngge()
        {
            duration = 20;
            y = owner.y;

            imageObject = new ImageObject(200, 54, 70, 40, 52);
            // This flag is set on the owner every time, while the sound plays only when isEffect
            // is true.
            owner.isSpecialWeapon = true;
            if (isEffect)
            {
                brabeza169.dzy(42, brabeza169.dzo);
            }
            if (bulletId == 235)
            {
                width = 120;
                imageCharacter = new ImageObject(118, 62, 64);
            }
        }
        private void buildRedWatermelon()
        {
            imageObject = new ImageObject(183, 20, 54);
            imageCharacter = new ImageObject(330, 46, 49);
            bulletPoss = new int[][] { new int[]{ -5, -15 }, new int[]{ 5, 15 }, new int[]{ 15, -5 }, new int[]{ -15, 5 }, new int[]{ -10, -10 }, new int[]{ 10, 10 } };
            y = owner.y;
            duration = 18;

            width = 24;
            if (bulletId == 301)
            {
                // The launch point is 30 px ahead in the facing direction, and it is also stored
                // as both the start and end of the flight range.
                flyingX = x + 30 * direction;
                flyStartX = flyingX;
                flyEndX = flyingX;
                imgEffect = new ImageObject(416, 4);

                int i = flyingX - x;
                int j = 0;
                // Both child projectiles get a purely horizontal offset (j is 0). The first starts
                // at three quarters of the owner's height. The division happens before the
                // multiplication, so a height of 50 gives 12 × 3 = 36 and not 37.
                this.listImgRender.addElement(setupProjectile(i, j, new Projectile(), x, y - owner.height / 4 * 3, destX, destY));
                this.listImgRender.addElement(setupProjectile(i, j, new Projectile(), x, y - owner.height / 2, destX, destY));
            }
        }
        private void buildDoubleShot()
        {
            imageObject = new ImageObject(118, 62, 64);
            if (bulletId == 244)
            {
                imageCharacter = new ImageObject(138, 62, 64);
            }
            duration = 30;
            // Two launch effects are placed 10 px to either side of x at the owner's mid-height.
            GameScreen.addEffect(30, 0, x + 10, owner.y - owner.height / 2, 600, zIndex, parentObject);
            GameScreen.addEffect(30, 0, x - 10, owner.y - owner.height / 2, 600, zIndex, parentObject);
            y = owner.y;
            if (isEffect)
            {
                startEffect();
            }
        }
        private void buildBigShot()
        {
            imageObject = new ImageObject(310, 73, 59);
            imageCharacter = new ImageObject(311, 149, 179);
            GameScreen.addEffect(30, 0, x + 10, owner.y - owner.height / 2, 400, zIndex, parentObject);
            GameScreen.addEffect(30, 0, x - 10, owner.y - owner.height / 2, 400, zIndex, parentObject);
            duration = 50;
            // A shot fired by the player lasts 70 instead of 50.
            if (owner == GameScreen.player)
            {
                duration = 70;
            }
            if (isEffect)
            {
                startEffect();
            }
        }
        private void buildArrow()
        {
            imageObject = new ImageObject(274, 23, 74, 3);
            subType = 0;
            velocityX = direction * 12;
            // flyingX keeps the launch x. Then x is moved 24 px back against the facing direction,
            // while the launch effect sits 20 px ahead.
            flyingX = x;
            GameScreen.addEffect(30, 0, x + direction * 20, owner.y - owner.height / 2, 400, zIndex, parentObject);
            x = flyingX - direction * 24;
            duration = 20;
            if (isEffect)
            {
                brabeza169.dzy(42, brabeza169.dzo);
                startEffect();
            }
            if (owner.items != null)
            {
                // The first matching item decides subType because of the break: 2040 or 2064 gives
                // 1, 2061 gives 3, and with none the value stays 0.
                for (int i = 0; i < owner.items.size(); i++)
                {
                    Item item = (Item)owner.items.elementAt(i);
                    if (item.id == 2040 || item.id == 2064)
                    {
                        imageCharacter = new ImageObject(273, 24, 24, 4);
                        subType = 1;
                        break;
                    }
                    if (item.id == 2061)
                    {
                        imageCharacter = new ImageObject(273, 24, 24, 4);
                        subType = 3;
                        break;
                    }
                }
            }
            if (subType == 0)
            {
                // The plain arrow's 23-step sequence settles on frame 2. The item variants'
                // 20-step sequence ends on frame 4.
                frameSequence = new int[] { 1, 0, 1, 0, 1, 0, 0, 1, 1, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2 };
            }
            else
            {
                frameSequence = new int[] { 1, 0, 1, 0, 1, 0, 0, 1, 2, 2, 3, 3, 4, 4, 4, 4, 4, 4, 4, 4 };
            }
            if (bulletId == 242)
            {
                // The extra effect 120 px ahead receives subType, so its look follows the item
                // found above.
                GameScreen.addEffect(147, (sbyte)subType, x + direction * 120, owner.y - owner.height / 2, 400, zIndex, parentObject);
            }
        }
        private void buildStone()
        {
            imageObject = new ImageObject(100, 15, 20);
            width = 20;
            // y is raised before the offset to destY is taken, so the move uses the raised start
            // point.
            y = owner.y - 55;
            int i = destX - x;
            int j = destY - y;
            moveTo(i, j, null);
        }
        private void buildBlueWatermelon()
        {
            imageObject = new ImageObject(118, 62, 64, 47, 48);
            // The landing point is 5 px below the target's y, and moveType 2 is set instead of
            // calling moveTo.
            destY = target.y + 5;
            moveType = 2;
            duration = 8;
        }
        private void buildPinkWatermelon()
        {
            width = 16;
            imageObject = new ImageObject(213, 15, 15);
            // The offset runs from the current x,y to destX,destY, so those fields must be set
            // before this call.
            int i = destX - x;
            int j = destY - y;
            moveTo(i, j, null);
        }

        public void draw(GameCanvas g)
        {
            if (!isHidden)
            {
                // startXBullet and startYBullet need at least four entries. Indexes 0 and 2 are
                // only read when bulletId is 1999.
                if (bulletId == 1999)
                {
                    imageObject.drawFrame(indexPaint, x + startXBullet[0], y + startYBullet[0], 0, GameCanvas.VCENTER | GameCanvas.HCENTER, g);
                }
                imgEffect.drawFrame(indexPaint, x, y, 0, GameCanvas.VCENTER | GameCanvas.HCENTER, g);
                imageCharacter.drawFrame(indexPaint, x + startXBullet[1], y + startYBullet[1], 0, GameCanvas.VCENTER | GameCanvas.HCENTER, g);
            }
            if (!isHidden2 && bulletId == 1999)
            {
                imageObject.drawFrame(indexPaint2, x + startXBullet[2], y + startYBullet[2], 0, GameCanvas.VCENTER | GameCanvas.HCENTER, g);
            }
            // Each layer has its own hidden flag and frame index, so the layers can be shown and
            // animated separately.
            if (!isHidden3)
            {
                imageCharacter.drawFrame(indexPaint3, x + startXBullet[3], y + startYBullet[3], 0, GameCanvas.VCENTER | GameCanvas.HCENTER, g);
            }
        }
    }
}
