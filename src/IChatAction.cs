/// <summary>
/// Implementers act on chat text passed to perform.
/// </summary>
public interface IChatAction
{
	void perform(string text);
}
