/*
 * Class 205, the clan emblems: flr gives the emblem (an icon, 117) of a clan id, kept for the game.
 */
public class brabeza205
{
    private static MyHashTable fls = new MyHashTable();

    public static brabeza117 flr(int id)
    {
        return brabeza186.elp(id, fls, int.MaxValue);
    }
}
