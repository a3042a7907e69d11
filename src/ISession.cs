/// <summary>
/// A connection that takes a handler, connects to a host and port, sends messages and closes.
/// </summary>
public interface ISession
{
	bool isConnected();

	void setHandler(IMessageHandler messageHandler);

	void connect(string host, int port);

	void sendMessage(Message message);

	void close();
}
