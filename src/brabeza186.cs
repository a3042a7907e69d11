/*
 * Class 186, the cache of icons: elp gives the icon of an id from a table (eli, the icons of the
 * chat and the items), loading "/icon/<id>.png" the first time; an icon not asked for within the
 * given milliseconds is loaded again.
 */
public class brabeza186
{
    public static MyHashTable eli = new MyHashTable();

    public static brabeza117 elp(int id, MyHashTable table, int time)
    {
        object[] entry = (object[])table.get(id);
        if (entry == null || (long)entry[1] < brabeza48.lyb)
        {
            entry = new object[] { new brabeza117(ImageLoader.loadImage("/icon/" + id + ".png")), 0L };
            table.put(id, entry);
        }
        entry[1] = brabeza48.lyb + time;
        return (brabeza117)entry[0];
    }
}
