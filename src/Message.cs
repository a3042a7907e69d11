/// <summary>
/// Holds a signed command code with a writer for building outgoing data or a reader over received
/// bytes, depending on the constructor; GetData needs a writer and ReadInt3Byte needs a reader.
/// </summary>
public class Message
{
    public sbyte command;

    private MessageReader reader;

    private MessageWriter writer;

    public byte type;

    public Message(int command)
    {
        // Narrows to sbyte, so 200 becomes -56.
        this.command = (sbyte)command;
        writer = new MessageWriter();
    }

    public Message()
    {
        writer = new MessageWriter();
    }

    public Message(sbyte command)
    {
        this.command = command;
        writer = new MessageWriter();
    }

    public Message(sbyte command, sbyte[] data)
    {
        this.command = command;
        reader = new MessageReader(data);
    }

    public sbyte[] GetData()
    {
        return writer.toByteArray();
    }

    public MessageReader Reader()
    {
        return reader;
    }

    public MessageWriter Writer()
    {
        return writer;
    }

    public int ReadInt3Byte()
    {
        // Each value read is offset by 128, lowest byte first: reads of -128, -127, -128 give 256.
        int n1 = reader.readByte() + 128;
        int n2 = reader.readByte() + 128;
        return ((reader.readByte() + 128) * 256 + n2) * 256 + n1;
    }

    public void Cleanup()
    {
    }
}
