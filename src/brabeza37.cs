/*
 * Pairs the raw data bytes kdq with an image built by 145.div over the whole image array; kdt
 * refills an existing instance the same way, and dataImg must not be null because its Length is
 * read.
 */
using System.Runtime.CompilerServices;

public class brabeza37
{
	public sbyte[] kdq;

	public long kdr = -1L;

	public brabeza145 kds;

	public brabeza37(sbyte[] data, sbyte[] dataImg)
	{
		kdq = data;
		kds = brabeza145.div(dataImg, 0, dataImg.Length);
	}

	public brabeza37()
	{
	}

	public void kdt(sbyte[] data, sbyte[] dataImg)
	{
		kdq = data;
		kds = brabeza145.div(dataImg, 0, dataImg.Length);
	}
}
