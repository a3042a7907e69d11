/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: the
 * canvas its objects draw on, with the anchor flags (those of J2ME's Graphics). Its draws go
 * through the Unity stand-in.
 */
namespace Source.GameFrame
{
    public class GameCanvas
    {
        public const int HCENTER = 1;
        public const int VCENTER = 2;
    }
}
