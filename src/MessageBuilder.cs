/// <summary>
/// Wraps a _178 writer: each Write method appends one value, then copies writer.toByteArray() into
/// owner.abi, so the owner keeps the bytes written so far. The parameterless constructor leaves
/// owner null, so only GetData and Close work without one.
/// </summary>
public class MessageBuilder
{
	private _10 owner;

	private _178 writer = new _178();

	public MessageBuilder(_10 bos)
	{
		owner = bos;
	}

	public MessageBuilder()
	{
	}

	public virtual void WriteShort(short i)
	{
		writer.writeShort(i);
		owner.abi = writer.toByteArray();
	}

	public virtual void WriteInt(int i)
	{
		writer.writeInt(i);
		owner.abi = writer.toByteArray();
	}

	public virtual void WriteBytes(sbyte[] data)
	{
		writer.write(data);
		owner.abi = writer.toByteArray();
	}

	public virtual sbyte[] GetData()
	{
		return writer.toByteArray();
	}

	public virtual void Close()
	{
		writer.close();
	}

	public virtual void WriteByte(sbyte b)
	{
		writer.writeSByte(b);
		owner.abi = writer.toByteArray();
	}

	public virtual void WriteString(string name)
	{
		writer.writeUTF(name);
		owner.abi = writer.toByteArray();
	}

	public virtual void WriteBool(bool b)
	{
		writer.writeBoolean(b);
		owner.abi = writer.toByteArray();
	}
}
