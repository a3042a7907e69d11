/// <summary>
/// Implementers act on entered text passed to perform.
/// </summary>
public interface IInputAction
{
	void perform(string text);
}
