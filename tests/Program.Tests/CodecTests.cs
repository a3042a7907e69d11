using System;
using System.IO;
using Xunit;

public class CodecTests
{
    [Fact]
    public void WriterOutputReadsBackThroughTheReader()
    {
        DataWriter w = new DataWriter();
        w.writeByte(-5);
        w.writeShort(-2);
        w.writeInt(258);
        w.writeLong(1L << 40);
        w.writeBoolean(true);
        w.writeUTF("ăb");
        DataReader r = new DataReader(w.toByteArray());
        Assert.Equal(-5, r.readByte());
        Assert.Equal(-2, r.readShort());
        Assert.Equal(258, r.readInt());
        Assert.Equal(1L << 40, r.readLong());
        Assert.True(r.readBoolean());
        Assert.Equal("ăb", r.readUTF());
        Assert.Equal(0, r.available());
        Assert.Equal(-1, r.readNext());
        Assert.ThrowsAny<Exception>(() => r.read());
    }

    [Fact]
    public void ReaderReadsAResourceFile()
    {
        string dir = Path.Combine(Path.GetTempPath(), "res" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "data"));
        File.WriteAllBytes(Path.Combine(dir, "data", "points.bytes"), new byte[] { 0, 7, 255 });
        string old = UnityEngine.Resources.root;
        UnityEngine.Resources.root = dir;
        try
        {
            DataReader r = new DataReader("data/points");
            Assert.Equal(7, r.readShort());
            Assert.Equal(255, r.readUnsignedByte());
            Assert.ThrowsAny<Exception>(() => new DataReader("data/missing"));
        }
        finally
        {
            UnityEngine.Resources.root = old;
        }
    }
}
