/*
 * Checks that each value DataWriter writes is read back unchanged by DataReader, including a UTF
 * string. It also checks the end of the input, the writer's buffer growing past 2048 bytes, short
 * input, and reading a resource file through a temporary Resources.root.
 */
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
        // Once every value has been read, available is 0 and readNext gives -1, but read throws.
        Assert.Equal(0, r.available());
        Assert.Equal(-1, r.readNext());
        Assert.ThrowsAny<Exception>(() => r.read());
        // Past the first 2048 bytes the buffer grows; a char is written high byte first.
        DataWriter big = new DataWriter();
        for (int i = 0; i < 2049; i++)
        {
            big.writeByte(i);
        }
        big.writeChar('ă');
        sbyte[] bytes = big.toByteArray();
        // writeByte(i) keeps only the low byte: 2048 gives 0 and 2047 gives 255, seen as -1. 'ă'
        // is U+0103, so its bytes are 1 then 3.
        Assert.Equal(new sbyte[] { 0, -1, 1, 3 }, new[] { bytes[2048], bytes[2047], bytes[2049], bytes[2050] });
        // Short input: readFully throws, read(ref) reports -1.
        DataReader shortInput = new DataReader(new sbyte[] { 1 });
        sbyte[] two = new sbyte[2];
        // Only one byte is available for two. readFully throws, read reports -1, and two[0] holds
        // the single input byte afterwards.
        Assert.ThrowsAny<Exception>(() => shortInput.readFully(ref two));
        Assert.Equal(-1, shortInput.read(ref two));
        Assert.Equal(1, two[0]);
    }

    [Fact]
    public void ReaderReadsAResourceFile()
    {
        string dir = Path.Combine(Path.GetTempPath(), "res" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "data"));
        // readShort takes 0 and 7 high byte first, giving 7; the last byte, 255, is then read
        // unsigned.
        File.WriteAllBytes(Path.Combine(dir, "data", "points.bytes"), new byte[] { 0, 7, 255 });
        string old = UnityEngine.Resources.root;
        UnityEngine.Resources.root = dir;
        try
        {
            DataReader r = new DataReader("data/points");
            Assert.Equal(7, r.readShort());
            Assert.Equal(255, r.readUnsignedByte());
            // Resources gives null for a missing file, so the constructor fails with a
            // NullReferenceException.
            Assert.Throws<NullReferenceException>(() => new DataReader("data/missing"));
        }
        finally
        {
            // Restored so that other tests load from the real resource folder.
            UnityEngine.Resources.root = old;
        }
    }
}
