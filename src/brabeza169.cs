/*
 * Class 169, sound by id: dzy plays sound id through a SoundPlayer of "sound/<id>", one player a
 * sound, at a volume (0 is silent); dzo is the default volume.
 */
public class brabeza169
{
    public static int dzo = 100;
    private static MyHashTable dzp = new MyHashTable();

    public static void dzy(int id, int volume)
    {
        if (volume <= 0)
        {
            return;
        }
        SoundPlayer player = (SoundPlayer)dzp.get(id);
        if (player == null)
        {
            player = new SoundPlayer("sound/" + id);
            dzp.put(id, player);
        }
        player.play();
    }
}
