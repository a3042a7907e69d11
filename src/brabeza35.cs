/// <summary>
/// Adds nothing to its base class beyond a public parameterless constructor.
/// </summary>
public class brabeza35 : brabeza111
{
	public brabeza35()
	{
		
	}
}
