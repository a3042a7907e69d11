/// <summary>
/// Implementers receive a string through onGetText.
/// </summary>
internal interface ITextReceiver
{
	void onGetText(string s);
}
