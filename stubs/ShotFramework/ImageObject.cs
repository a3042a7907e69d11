/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: a
 * sheet of image id whose frames are stacked top to bottom, each frameWidth x frameHeight and drawn
 * drawWidth x drawHeight. Made from (id, frame size[, frame count]), (id, frame size, draw size)
 * or (id, frame count), where the frames fill the image's width. The image is loaded through the
 * Unity stand-in (art is missing, so it is a blank placeholder) and drawn with it.
 */
using UnityEngine;

namespace Source.GameFrame
{
    public class ImageObject
    {
        private Texture2D image;
        private int frameWidth;
        private int frameHeight;
        private int frameCount;
        private int drawWidth;
        private int drawHeight;

        public ImageObject(int id, int frameWidth, int frameHeight) : this(id, frameWidth, frameHeight, 0, frameWidth, frameHeight)
        {
        }

        public ImageObject(int id, int frameWidth, int frameHeight, int frameCount) : this(id, frameWidth, frameHeight, frameCount, frameWidth, frameHeight)
        {
        }

        public ImageObject(int id, int frameWidth, int frameHeight, int drawWidth, int drawHeight) : this(id, frameWidth, frameHeight, 0, drawWidth, drawHeight)
        {
        }

        public ImageObject(int id, int frameCount) : this(id, 0, 0, frameCount, 0, 0)
        {
        }

        private ImageObject(int id, int fw, int fh, int n, int dw, int dh)
        {
            image = (Texture2D)Resources.Load("img/" + id, typeof(Texture2D));
            frameWidth = fw == 0 ? image.width : fw;
            frameHeight = fh == 0 ? image.height / n : fh;
            frameCount = n == 0 ? image.height / frameHeight : n;
            drawWidth = dw == 0 ? frameWidth : dw;
            drawHeight = dh == 0 ? frameHeight : dh;
        }

        /// <summary>
        /// Draws the frame (taken modulo the frame count) with its anchor point at x, y. Only
        /// transform 0, the frame as it is, is ever asked for.
        /// </summary>
        public void drawFrame(int frame, int x, int y, int transform, int anchor, GameCanvas g)
        {
            if ((anchor & GameCanvas.HCENTER) != 0)
            {
                x -= drawWidth / 2;
            }
            if ((anchor & GameCanvas.VCENTER) != 0)
            {
                y -= drawHeight / 2;
            }
            float h = (float)frameHeight / image.height;
            GUI.DrawTextureWithTexCoords(new Rect(x, y, drawWidth, drawHeight), image, new Rect(0, 1 - (frame % frameCount + 1) * h, (float)frameWidth / image.width, h));
        }
    }
}
