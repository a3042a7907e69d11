/*
 * Stores a point with an anchor, status and id, and tests closeness on one axis at a time.
 */
using UnityEngine;

public class Position : 
	object
{
	public int x = 0;

	public int y = 0;

	public int anchor = 0;

	public sbyte status;

	public short id = -1;

	public Position(int x, int y)
	{
		this.x = x;
		this.y = y;
	}

	public Position(int x, int y, int anchor)
	{
		this.x = x;
		this.y = y;
		this.anchor = anchor;
	}

	public Position()
	{
		this.x = 0;
		this.y = 0;
	}

	public bool IsNearX(int xx, int num)
	{
		// The test is inclusive: a result equal to num counts as near.
		return brabeza27.jum(xx - this.x) <= num;
	}

	public bool IsNearY(int yy, int num)
	{
		return brabeza27.jum(yy - this.y) <= num;
	}
}
