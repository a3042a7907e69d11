/*
 * Class 199, the game's shared tables and flags: the cooldown entries ezv (34 by index) and the
 * flags eyv and eyx that skills raise while they run; the skill slots ezt (two sets of five 58s),
 * the set in use eyz and the slot last tapped fdc.
 */
public class brabeza199
{
    public static bool eyv;
    public static bool eyx;
    public static sbyte eyz;
    public static brabeza58[][] ezt = new brabeza58[2][];
    public static MyHashTable ezv = new MyHashTable();
    public static int fdc;

    static brabeza199()
    {
        for (int i = 0; i < ezt.Length; i++)
        {
            ezt[i] = new brabeza58[5];
            for (int j = 0; j < 5; j++)
            {
                ezt[i][j] = new brabeza58();
            }
        }
    }
}
