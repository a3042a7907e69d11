/*
 * Wraps an ArrayList behind vector-style methods. Reads, overwrites and removals by index ignore
 * out-of-range indexes instead of throwing, while insertElementAt, firstElement and lastElement
 * pass straight to the list and can throw.
 */
using System;
using System.Collections;

public class MyVector
{
    private ArrayList list;
    /// <summary>
    /// hàm khởi tạo mảng
    /// </summary>
    public MyVector()
    {
        this.list = new ArrayList();
    }
    /// <summary>
    /// The string argument is ignored; the vector starts empty.
    /// </summary>
    public MyVector(string s)
    {
        this.list = new ArrayList();
    }
    public MyVector(ArrayList a)
    {
        // Keeps the given list itself, not a copy, so changes made through either reference show
        // in both.
        this.list = a;
    }
    /// <summary>
    /// Thêm đối tượng vào mảng
    /// </summary>
    public void addElement(object o)
    {
        this.list.Add(o);
    }
    /// <summary>
    /// Kiểm tra đối tượng này có trong mảng hay không
    /// </summary>
    public bool contains(object o)
    {
        // Matching uses each element's Equals, so value types compare by value.
        if (this.list.Contains(o))
            return true;
        else
            return false;
    }
    /// <summary>
    /// Kiểm tra số phần tử hiện tại của mảng
    /// </summary>
    public int size()
    {
        // Returns 0 when built with a null list, though every other method would throw in that
        // case.
        if (this.list == null)
            return 0;
        else
            return this.list.Count;
    }
    /// <summary>
    /// Lấy phần tử tại vị trí index
    /// </summary>
    public object elementAt(int index)
    {
        if ((index > -1) && (index < this.list.Count))
            return this.list[index];
        // An out-of-range index returns null, which looks the same as a stored null.
        return null;
    }
    /// <summary>
    /// thay đổi giá trị phần tử tại vị trí này
    /// </summary>
    public void set(int index, object obj)
    {
        if ((index > -1) && (index < this.list.Count))
            this.list[index] = obj;
    }
    /// <summary>
    /// thay đổi giá trị phần tử tại vị trí này
    /// </summary>
    public void setElementAt(object obj, int index)
    {
        // Same as set, with the arguments in the other order.
        if ((index > -1) && (index < this.list.Count))
            this.list[index] = obj;
    }
    /// <summary>
    /// tìm vị trí của phần tử này trong mảng
    /// </summary>
    public int indexOf(object o)
    {
        return this.list.IndexOf(o);
    }
    /// <summary>
    /// xóa phần tử tại vị trí index
    /// </summary>
    public void removeElementAt(int index)
    {
        if ((index > -1) && (index < this.list.Count))
            this.list.RemoveAt(index);
    }
    /// <summary>
    /// xóa đối tượng này nếu có trong mảng
    /// </summary>
    public void removeElement(object o)
    {
        // Removes only the first equal element, and does nothing when none matches.
        this.list.Remove(o);
    }
    /// <summary>
    /// xóa toàn bộ ptử trong mảng
    /// </summary>
    public void removeAllElements()
    {
        this.list.Clear();
    }
    /// <summary>
    /// thêm phần tử vào mảng tại vị trí này
    /// </summary>
    public void insertElementAt(object o, int i)
    {
        // No range check here: i must be from 0 to size(), or ArrayList throws
        // ArgumentOutOfRangeException.
        this.list.Insert(i, o);
    }
    /// <summary>
    /// Lấy ptử ở đầu mảng
    /// </summary>
    public object firstElement()
    {
        // Throws on an empty vector instead of returning null.
        return this.list[0];
    }
    /// <summary>
    /// lấy ptử ở cuối mảng
    /// </summary>
    public object lastElement()
    {
        // Also throws when empty, since the index becomes -1.
        return this.list[this.list.Count - 1];
    }

    /// <summary>
    /// The names the game's obfuscated classes call: addElement, size, elementAt,
    /// removeElementAt, removeElement and removeAllElements.
    /// </summary>
    public void ede(object o) { this.addElement(o); }
    public int edg() { return this.size(); }
    public object edh(int index) { return this.elementAt(index); }
    public void edl(int index) { this.removeElementAt(index); }
    public void edm(object o) { this.removeElement(o); }
    public void edn() { this.removeAllElements(); }
}
