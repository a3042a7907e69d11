/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: an
 * item a creature carries, known by its id.
 */
namespace Source.Map
{
    public class Item
    {
        public int id;
    }
}
