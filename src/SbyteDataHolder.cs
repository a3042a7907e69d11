/// <summary>
/// Holds a public sbyte array, which GetData returns as the same reference without copying.
/// </summary>
public class SbyteDataHolder
{
	public sbyte[] data;

	public SbyteDataHolder()
	{
	}
	
	/// <summary>
	/// Returns null until a caller assigns data, since the constructor never sets it.
	/// </summary>
	public sbyte[] GetData()
	{
		return data;
	}
}
