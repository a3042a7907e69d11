/// <summary>
/// Callback that receives a single string of text.
/// </summary>
public delegate void TextHandler(string str);
