/*
 * Class 199, the game's shared tables and flags: the cooldown entries ezv (34 by index) and the
 * flags eyv and eyx that skills raise while they run.
 */
public class brabeza199
{
    public static bool eyv;
    public static bool eyx;
    public static MyHashTable ezv = new MyHashTable();
}
