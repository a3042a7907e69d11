/*
 * The game's IMessageHandler: the session hands it each server message and the outcome of the
 * connection on the game's thread. Each is logged; README "Network" lists the message codes and
 * their fields, and the call of the game's part that each turns into.
 */
using UnityEngine;

public class MessageHandler : IMessageHandler
{
	public void onMessage(Message message)
	{
		Debug.Log("msg " + message.command);
	}

	public void onConnectionFail()
	{
		Debug.Log("connection fail");
	}

	public void onDisconnected()
	{
		Debug.Log("disconnected");
	}

	public void onConnectOK()
	{
		Debug.Log("connect ok");
	}
}
