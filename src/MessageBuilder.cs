/// <summary>
/// Wraps a _178 writer: each Write method appends one value, then copies writer.ego() into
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
		writer.egc(i);
		owner.abi = writer.ego();
	}

	public virtual void WriteInt(int i)
	{
		writer.egf(i);
		owner.abi = writer.ego();
	}

	public virtual void WriteBytes(sbyte[] data)
	{
		writer.egb(data);
		owner.abi = writer.ego();
	}

	public virtual sbyte[] GetData()
	{
		return writer.ego();
	}

	public virtual void Close()
	{
		writer.egu();
	}

	public virtual void WriteByte(sbyte b)
	{
		writer.efw(b);
		owner.abi = writer.ego();
	}

	public virtual void WriteString(string name)
	{
		writer.egk(name);
		owner.abi = writer.ego();
	}

	public virtual void WriteBool(bool b)
	{
		writer.egh(b);
		owner.abi = writer.ego();
	}
}
