/*
 * Builds an outgoing message in a growable signed byte array, writing shorts, ints and longs
 * big-endian and strings with a two-byte length prefix, the layout DataReader reads back. pos is
 * the next free slot and capacity tracks buffer.Length. The multi-byte writers call ensureCapacity
 * for the whole run first, because writeRaw does no bounds check. toByteArray returns the bytes
 * written so far.
 */
using System;
using System.Text;
using System.IO;

public class DataWriter
{
    public sbyte[] buffer = new sbyte[2048];
    private int pos = 0;
    /// <summary>
    /// Must match the initial buffer length, since ensureCapacity copies exactly capacity elements.
    /// </summary>
    private int capacity = 2048;
    public DataWriter()
    {
    }
    public void write(sbyte value)
    {
        this.ensureCapacity(1);
        this.buffer[this.pos++] = value;
    }
    public void writeRaw(sbyte value)
    {
        this.buffer[this.pos++] = value;
    }
    public void writeSByte(sbyte value)
    {
        this.write(value);
    }
    public void writeByte(int value)
    {
        this.write((sbyte)value);
    }
    public void writeChar(char value)
    {
        // Writes the high byte, then the low byte.
        this.write((sbyte)(value >> 8));
        this.write((sbyte)value);
    }
    public void writeUnsignedByte(byte value)
    {
        this.write((sbyte)value);
    }
    public void write(byte[] value)
    {
        this.ensureCapacity(value.Length);
        for (int i = 0; i < value.Length; i++)
        {
            this.writeRaw((sbyte)value[i]);
        }
    }
    public void write(sbyte[] value)
    {
        this.ensureCapacity(value.Length);
        for (int i = 0; i < value.Length; i++)
        {
            this.writeRaw(value[i]);
        }
    }
    public void writeShort(short value)
    {
        this.ensureCapacity(2);
        for (int i = 1; i >= 0; i--)
        {
            // Shifting by 8 and then by 0 emits the high byte first; the sbyte cast keeps only the
            // low 8 bits of each shift.
            this.writeRaw((sbyte)(value >> i * 8));
        }
    }
    public void writeShortFromInt(int value)
    {
        this.ensureCapacity(2);
        // Keeps the low 16 bits: 70000 becomes 4464 and is written as the bytes 0x11 and 0x70.
        short value2 = (short)value;
        for (int i = 1; i >= 0; i--)
        {
            this.writeRaw((sbyte)(value2 >> i * 8));
        }
    }
    public void writeUnsignedShort(ushort value)
    {
        this.ensureCapacity(2);
        for (int i = 1; i >= 0; i--)
        {
            this.writeRaw((sbyte)(value >> i * 8));
        }
    }
    public void writeInt(int value)
    {
        this.ensureCapacity(4);
        for (int i = 3; i >= 0; i--)
        {
            // 258 is written as the bytes 00 00 01 02.
            this.writeRaw((sbyte)(value >> i * 8));
        }
    }
    public void writeLong(long value)
    {
        this.ensureCapacity(8);
        for (int i = 7; i >= 0; i--)
        {
            this.writeRaw((sbyte)(value >> i * 8));
        }
    }
    public void writeBoolean(bool value)
    {
        // True is stored as 1 and false as 0; DataReader treats any positive byte as true.
        this.write((sbyte)((!value)? 0 : 1));
    }
    public void writeBool(bool value)
    {
        this.write((sbyte)((!value)? 0 : 1));
    }
    public void writeAsciiString(string value)
    {
        char[] carr = value.ToCharArray();
        this.writeShort((short)carr.Length);
        this.ensureCapacity(carr.Length);
        for (int j = 0; j < carr.Length; j++)
        {
            // Each char contributes only its low 8 bits, one byte per char, and the length prefix
            // counts chars.
            this.writeRaw((sbyte)carr[j]);
        }
    }
    public void writeUTF(string value)
    {
        Encoding unicode = Encoding.Unicode;
        Encoding utf = Encoding.GetEncoding(65001);
        byte[] unicodeBytes = unicode.GetBytes(value);
        // Converts the UTF-16 bytes to code page 65001, UTF-8, so the prefix counts encoded bytes,
        // not characters; a string longer than 32767 encoded bytes gets a wrapped, negative
        // prefix.
        byte[] utfBytes = Encoding.Convert(unicode, utf, unicodeBytes);
        this.writeShort((short)utfBytes.Length);
        this.ensureCapacity(utfBytes.Length);
        for (int j = 0; j < utfBytes.Length; j++)
        {
            sbyte item = (sbyte)utfBytes[j];
            this.writeRaw(item);
        }
    }
    public void writeByteValue(sbyte value)
    {
        this.write(value);
    }
    public void write(ref sbyte[] data, int arg1, int arg2)
    {
        if (data == null)
        {
            return;
        }
        for (int i = 0; i < arg2; i++)
        {
            // Copies data[arg1] through data[arg1 + arg2 - 1] one byte at a time.
            this.write(data[i + arg1]);
            if (this.pos > this.buffer.Length)
            {
                return;
            }
        }
    }
    public void writeBytes(sbyte[] value)
    {
        this.write(value);
    }
    public sbyte[] toByteArray()
    {
        // Returns null, not an empty array, when nothing has been written.
        if (this.pos <= 0)
        {
            return null;
        }
        // The copy is trimmed to pos, so unused capacity at the tail is never returned.
        sbyte[] temp = new sbyte[this.pos];
        for (int i = 0; i < this.pos; i++)
        {
            temp[i] = this.buffer[i];
        }
        return temp;
    }
    public void ensureCapacity(int ltemp)
    {
        if (this.pos + ltemp > this.capacity)
        {
            // Grows by 1024 plus the request, so a run longer than 1024 still fits; e.g. capacity
            // 2048, pos 2047 and a request of 4 give a new array of 3076.
            sbyte[] mret = new sbyte[this.capacity + 0x400 + ltemp];
            for (int i = 0; i < this.capacity; i++)
            {
                mret[i] = this.buffer[i];
            }
            this.buffer = null;
            this.buffer = mret;
            this.capacity += 0x400 + ltemp;
        }
    }
    private static void convertFile(string[] args)
    {
        string input = args[0];
        string output = args[1];
        using (StreamReader streamReader = new StreamReader(input, Encoding.Unicode))
        {
            using (StreamWriter streamWriter = new StreamWriter(output, false, Encoding.UTF8))
            {
                 DataWriter.copyText(streamReader, streamWriter);
            }
        }
    }
    private static void copyText(TextReader input, TextWriter output)
    {
        char[] buffer = new char[8192];
        int count;
        while ((count = input.Read(buffer, 0, buffer.Length)) != 0)
        {
            output.Write(buffer, 0, count);
        }
        output.Flush();
        UnityEngine.Debug.Log(output.ToString());
    }
    public byte convertSbyteToByte(sbyte @var)
    {
        // Maps -1 to 255 and -128 to 128, leaving non-negative values unchanged.
        if (@var > 0)
        {
            return (byte)@var;
        }
        return (byte)(@var + 256);
    }
    public byte[] convertSbyteToByte(sbyte[] @var)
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
        // After close or clear, pos is kept but any write throws, because buffer is null.
        this.buffer = null;
    }
    public void clear()
    {
        this.buffer = null;
    }
}
