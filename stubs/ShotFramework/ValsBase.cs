/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: the
 * base of its objects on the map, a point x, y (a shot's targets are kept as these).
 */
namespace Source.Map
{
    public class ValsBase
    {
        public int x;
        public int y;
    }
}
