using Xunit;

public class ContainerTests
{
    [Fact]
    public void VectorAnswersUnderBothNamesAndIgnoresBadIndexes()
    {
        MyVector v = new MyVector();
        v.ede("a");
        v.addElement("b");
        v.ede("c");
        Assert.Equal(3, v.edg());
        Assert.Equal("b", v.edh(1));
        Assert.Null(v.edh(3));
        v.edl(7);
        v.edl(0);
        v.edm("c");
        Assert.Equal(1, v.size());
        Assert.Equal("b", v.firstElement());
        v.edn();
        Assert.Equal(0, v.edg());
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
        SystemUtils.arrayInsert(new sbyte[] { 9, 8 }, 0, ref dest, 1, 2);
        Assert.Equal(new sbyte[] { 1, 9, 8, 2, 3 }, dest);
        Assert.Equal(new byte[] { 255, 128, 5 }, SystemUtils.convertToByte(new sbyte[] { -1, -128, 5 }));
        Assert.Equal(new sbyte[] { 63 }, SystemUtils.stringToSbyte("ă"));
        Assert.Equal(2, SystemUtils.newIntArray2D(2, 3).Length);
    }
}
