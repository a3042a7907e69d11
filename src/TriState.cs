/// <summary>
/// Three ordered states, Off, Partial and On, valued 0 to 2.
/// </summary>
public enum TriState : int
{
	Off = 0,
	Partial = 1,
	On = 2
}
