/*
 * Wraps a Hashtable with get, put and remove calls; get returns null for a missing key, and put
 * replaces any existing value.
 */
using System.Collections;

public class MyHashTable
{
    public Hashtable table = new Hashtable();
    public string link = "";
    public MyHashTable()
    {
        this.table = new Hashtable();
    }
    public MyHashTable(string strlink)
    {
        this.table = new Hashtable();
        this.link = strlink;
    }
    public object get(object k)
    {
        return this.table[k];
    }
    public void clear()
    {
        this.table.Clear();
    }
    public IDictionaryEnumerator getEnumerator()
    {
        return this.table.GetEnumerator();
    }
    public int size()
    {
        return this.table.Count;
    }
    public void put(object k, object v)
    {
        // Hashtable.Add throws on a duplicate key, so the old entry is removed first, which turns
        // put into an overwrite.
        if (this.table.ContainsKey(k))
        {
            this.table.Remove(k);
        }
        this.table.Add(k, v);
    }
    public void remove(object k)
    {
        this.table.Remove(k);
    }
    /// <summary>
    /// Overload for string keys; it removes the same entry as remove(object).
    /// </summary>
    public void remove(string key)
    {
        this.table.Remove(key);
    }
    public bool containsKey(object key)
    {
        return this.table.ContainsKey(key);
    }
}
