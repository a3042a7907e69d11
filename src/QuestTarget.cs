/// <summary>
/// Tracks a quest objective. Set stores id and counts, capping current at required (Set(5, 3, 7)
/// keeps 3). Type 1 takes targetName from _122.bhb(id).bed; type 2 uses names[id], needing id 0–8;
/// other types keep the old name. RefreshName repeats only the type 1 lookup.
/// </summary>
public class QuestTarget
{
	public const sbyte TYPE_NAMED = 2;

	public const sbyte TYPE_ITEM = 1;

	public const sbyte TYPE_OTHER = 3;

	public const sbyte TYPE_NONE = 0;

	public sbyte type;

	public short targetId;

	public short requiredCount;

	public short currentCount;

	public string targetName = "";

	public QuestTarget(sbyte typeQ)
	{
		type = typeQ;
	}

	public static string[] names = new string[9] { "aa", "bb", "cc", "dd", "ee", "ff", "gg", "hh", "jj" };

	public virtual void Set(short ID, short numM, short numC)
	{
		targetId = ID;
		requiredCount = numM;
		currentCount = numC;
		if (currentCount > requiredCount)
		{
			currentCount = requiredCount;
		}
		if (type == 1)
		{
			targetName = _122.bhb(ID).bed;
		}
		else if (type == 2)
		{
			targetName = names[ID];
		}
	}

	public virtual void RefreshName()
	{
		if (type == 1)
		{
			targetName = _122.bhb(targetId).bed;
		}
	}
}
