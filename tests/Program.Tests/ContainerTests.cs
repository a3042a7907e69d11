/*
 * Checks edge cases of MyVector, where out-of-range indexes are ignored, and of MyHashTable, where
 * a repeated key replaces its value. It also checks several SystemUtils byte and array helpers.
 */
using Xunit;

public class ContainerTests
{
    [Fact]
    public void VectorIgnoresBadIndexes()
    {
        MyVector v = new MyVector();
        v.addElement("a");
        Assert.Null(v.elementAt(1));
        v.removeElementAt(1);
        Assert.Equal(1, v.size());
    }

    [Fact]
    public void HashTablePutReplacesInsteadOfThrowing()
    {
        MyHashTable t = new MyHashTable();
        t.put("k", 1);
        t.put("k", 2);
        Assert.Equal(2, t.get("k"));
    }

    [Fact]
    public void SystemUtilsConvertsAndInsertsBytes()
    {
        sbyte[] dest = { 1, 2, 3 };
        // Two bytes from index 0 of the source go into dest at index 1, and dest grows from 3 to 5
        // bytes.
        SystemUtils.arrayInsert(new sbyte[] { 9, 8 }, 0, ref dest, 1, 2);
        Assert.Equal(new sbyte[] { 1, 9, 8, 2, 3 }, dest);
        Assert.Equal(new byte[] { 255, 128, 5 }, SystemUtils.convertToByte(new sbyte[] { -1, -128, 5 }));
        // 'ă' has no single-byte form and comes out as 63.
        Assert.Equal(new sbyte[] { 63 }, SystemUtils.stringToSbyte("ă"));
        Assert.Equal(2, SystemUtils.newIntArray2D(2, 3).Length);
    }
}
