using Xunit;

public class NetworkTests
{
    [Fact]
    public void MessageBuiltWithTheBuilderReadsBackThroughItsReader()
    {
        brabeza10 owner = new brabeza10();
        MessageBuilder b = new MessageBuilder(owner);
        b.WriteByte(-128);
        b.WriteByte(-127);
        b.WriteByte(-128);
        b.WriteShort(-2);
        b.WriteString("ăb");
        Message m = new Message(200);
        m.Writer().writeInt(258);
        Message read = new Message(m.command, owner.abi);
        Assert.Equal(256, read.ReadInt3Byte());
        Assert.Equal(-2, read.Reader().readShort());
        Assert.Equal("ăb", read.Reader().readUTF());
        Assert.Equal(-56, m.command);
        Assert.Equal(258, new Message(m.command, m.GetData()).Reader().readInt());
    }
}
