/*
 * Holds one item option, built from an id and value (optionally with colorM), or from a name with
 * a colour and percentage or with a value; fields a constructor skips keep their defaults.
 */
using System.Runtime.CompilerServices;


public class ItemOptionInfo
{
	public sbyte id;

	public sbyte color;

	public sbyte percent;

	public int value;

	public string name;

	/// <summary>
	/// -1 unless the three-argument id constructor sets it.
	/// </summary>
	public sbyte colorM = -1;

	public ItemOptionInfo(sbyte id, int value)
	{
		this.id = id;
		this.value = value;
	}

	public ItemOptionInfo(sbyte id, int value, sbyte colorM)
	{
		this.id = id;
		this.value = value;
		this.colorM = colorM;
	}

	public ItemOptionInfo(string name, sbyte color, sbyte percent)
	{
		this.name = name;
		this.color = color;
		this.percent = percent;
		colorM = -1;
	}

	public ItemOptionInfo(string name, int value)
	{
		this.name = name;
		this.value = value;
	}
}
