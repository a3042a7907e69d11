/// <summary>
/// Parameterless callback used for a plain action.
/// </summary>
public delegate void ActionHandler();
