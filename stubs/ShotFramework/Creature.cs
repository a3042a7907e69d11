/*
 * Stands in for the framework of the other game that Source.Game.ValChild.Bullet comes from: a
 * creature on the map, with its id, height, items and special-weapon flag. Every creature made is
 * kept in creatures, and findAt(x, y) gives the one standing at x, y (null when none).
 */

namespace Source.AI
{
    public class Creature : MoveableObject
    {
        private static MyVector creatures = new MyVector();
        public int id;
        public int height;
        public bool isSpecialWeapon;
        public MyVector items;

        public Creature()
        {
            creatures.addElement(this);
        }

        public static Creature findAt(int x, int y)
        {
            for (int i = 0; i < creatures.size(); i++)
            {
                Creature c = (Creature)creatures.elementAt(i);
                if (c.x == x && c.y == y)
                {
                    return c;
                }
            }
            return null;
        }
    }
}
