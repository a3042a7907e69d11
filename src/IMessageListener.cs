/// <summary>
/// Receives incoming Message objects through onMessage.
/// </summary>
public interface IMessageListener
{
	void onMessage(Message msg);
}
