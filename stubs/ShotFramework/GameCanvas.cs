/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: the
 * canvas its objects are handed when they draw, here only the anchor flags (those of J2ME's
 * Graphics) that the shot passes to ImageObject.drawFrame; ImageObject draws, through the Unity
 * stand-in.
 */
namespace Source.GameFrame
{
    public class GameCanvas
    {
        public const int HCENTER = 1;
        public const int VCENTER = 2;
    }
}
