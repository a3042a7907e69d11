/// <summary>
/// An action that implementers carry out through perform with no arguments.
/// </summary>
public interface IAction
{
	void perform();
}
