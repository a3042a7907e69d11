/// <summary>
/// Receives incoming messages and the connection outcomes: connected, failed or disconnected.
/// </summary>
public interface IMessageHandler
{
	void onMessage(Message message);

	void onConnectionFail();

	void onDisconnected();

	void onConnectOK();
}
