/// <summary>
/// Receives an action id together with an untyped argument.
/// </summary>
public interface IActionListener
{
	void perform(int idAction, object p);
}
