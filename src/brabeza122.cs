/*
 * Class 122, an item template: bed is its name. The templates are kept by id in bha, and bhb(id)
 * gives the template of an id (null when none is known).
 */
public class brabeza122
{
    public string bed;
    public static MyHashTable bha = new MyHashTable();

    public static brabeza122 bhb(short id)
    {
        return (brabeza122)bha.get(id);
    }
}
