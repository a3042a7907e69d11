/*
 * Reads a signed byte buffer from front to back with a cursor, decoding big-endian shorts, ints
 * and longs, booleans and length-prefixed UTF-8 strings. The buffer comes from a caller's array or
 * from a TextAsset resource; the default constructor leaves it null, so it must be set before any
 * read. mark and reset save and restore the cursor, and close or clear drop the buffer.
 */
using System;

public class DataReader
{
    public sbyte[] buffer;
    private int pos;
    private int markPos;
    private static string staticText;
    private static int staticValue;
    public DataReader()
    {
    }
    public DataReader(sbyte[] data)
    {
        this.buffer = data;
    }
    public DataReader(string filename)
    {
        UnityEngine.TextAsset ta = (UnityEngine.TextAsset)(UnityEngine.Resources.Load(filename, typeof(UnityEngine.TextAsset)));
        // Throws if no TextAsset exists at that path, since ta is then null.
        this.buffer = SystemUtils.convertToSbyte(ta.bytes);
    }
    public sbyte read()
    {
        if (this.pos < this.buffer.Length)
        {
            return this.buffer[this.pos++];
        }
        // At the end the cursor stays at buffer.Length and an exception is thrown, so callers get
        // no sentinel value from read().
        this.pos = this.buffer.Length;
        throw new Exception(" loi doc sbyte eof ");
    }
    public sbyte readByte()
    {
        return this.read();
    }
    public sbyte readSByte()
    {
        return this.read();
    }
    /// <summary>
    /// readlimit is ignored; only the cursor is saved, and reset before any mark returns to
    /// position 0.
    /// </summary>
    public void mark(int readlimit)
    {
        this.markPos = this.pos;
    }
    public void reset()
    {
        this.pos = this.markPos;
    }
    public byte readUnsignedByte()
    {
        return DataReader.convertSbyteToByte(this.read());
    }
    public short readShort()
    {
        short value = 0;
        for (int i = 0; i < 2; i++)
        {
            value <<= 8;
            // Masking with 0xFF stops sign extension, so each byte adds 0 to 255: bytes FF FE give
            // -2 and 01 02 give 258. These multi-byte reads index buffer directly, so past the end
            // they throw IndexOutOfRangeException, not the exception from read().
            value |= (short)(0xFF & this.buffer[this.pos++]);
        }
        return value;
    }
    public ushort readUnsignedShort()
    {
        ushort value = 0;
        for (int i = 0; i < 2; i++)
        {
            value <<= 8;
            value |= (ushort)(0xFF & this.buffer[this.pos++]);
        }
        return value;
    }
    public int readInt()
    {
        int value = 0;
        for (int i = 0; i < 4; i++)
        {
            value <<= 8;
            value |= (0xFF & this.buffer[this.pos++]);
        }
        return value;
    }
    public long readLong()
    {
        long value = 0;
        for (int i = 0; i < 8; i++)
        {
            value <<= 8;
            value |= (0xFF & this.buffer[this.pos++]);
        }
        return value;
    }
    public bool readBoolean()
    {
        // Any positive byte counts as true; zero and negative bytes are false.
        if (this.read() > 0)
        {
            return true;
        }
        return false;
    }
    public bool readBool()
    {
        if (this.read() > 0)
        {
            return true;
        }
        return false;
    }
    public string readUTF()
    {
        // The prefix is a signed 16-bit byte count, as DataWriter.writeUTF writes it; a negative
        // prefix makes the array allocation throw.
        short length = this.readShort();
        byte[] w = new byte[length];
        for (int i = 0; i < length; i++)
        {
            w[i] = DataReader.convertSbyteToByte(this.read());
        }
        return new System.Text.UTF8Encoding().GetString(w);
    }
    public string readStringUTF()
    {
        short length = this.readShort();
        byte[] w = new byte[length];
        for (int i = 0; i < length; i++)
        {
            w[i] = DataReader.convertSbyteToByte(this.read());
        }
        return new System.Text.UTF8Encoding().GetString(w);
    }
    public string readString()
    {
        return this.readStringUTF();
    }
    public int readNext()
    {
        if (this.pos < this.buffer.Length)
        {
            // Returns -1 at the end instead of throwing; data bytes come back as 0 to 255.
            return DataReader.convertSbyteToByte(this.read());
        }
        return -1;
    }
    public int read(ref sbyte[] data)
    {
        if (data == null)
        {
            return 0;
        }
        int lenght = 0;
        for (int i = 0; i < data.Length; i++)
        {
            if (this.pos >= this.buffer.Length)
            {
                return -1;
            }
            data[i] = this.read();
            lenght++;
        }
        return lenght;
    }
    public void readFully(ref sbyte[] data)
    {
        if (data != null)
        {
            // If too few bytes remain, nothing is read and it throws, leaving the cursor untouched.
            if (data.Length + this.pos > this.buffer.Length)
            {
                throw new Exception(" loi doc eof ");
            }
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = this.read();
            }
        }
    }
    public int available()
    {
        return this.buffer.Length - this.pos;
    }
    public static byte convertSbyteToByte(sbyte @var)
    {
        if (@var > 0)
        {
            return (byte)@var;
        }
        // Negative values wrap to 128 to 255: -1 gives 255 and -128 gives 128.
        return (byte)(@var + 256);
    }
    public static byte[] convertSbyteToByte(sbyte[] @var)
    {
        byte[] mmg = new byte[@var.Length];
        for (int i = 0; i < @var.Length; i++)
        {
            if (@var[i] > 0)
            {
                mmg[i] = (byte)@var[i];
            }
            else
            {
                mmg[i] = (byte)(@var[i] + 256);
            }
        }
        return mmg;
    }
    public void close()
    {
        // After close or clear, any read throws, because buffer is null.
        this.buffer = null;
    }
    public void clear()
    {
        this.buffer = null;
    }
    public void read(ref sbyte[] data, int arg1, int arg2)
    {
        if (data == null)
        {
            return;
        }
        for (int i = 0; i < arg2; i++)
        {
            // Fills data[arg1] through data[arg1 + arg2 - 1] in order.
            data[i + arg1] = this.read();
            if (this.pos > this.buffer.Length)
            {
                return;
            }
        }
    }
}
