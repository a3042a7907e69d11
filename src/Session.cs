/*
 * The game's ISession, over TCP. gI gives the one session. connect opens a connection to host and
 * port (the setting Resources/server.txt gives both, read by setting) and tells the handler the
 * outcome; a receive loop on a background thread then reads frames (a command byte, a four-byte
 * big-endian payload length, the payload) and queues each as a Message. update, called by the
 * frame loop (48.mbf), hands the queued messages, and the end of a connection the server closed,
 * to the handler on the game's thread. sendMessage writes a Message in the same framing.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;

public class Session : ISession
{
	private static Session instance = new Session();

	private IMessageHandler handler;

	private TcpClient client;

	private NetworkStream stream;

	private volatile bool connected;

	/// <summary>
	/// A null entry marks the end of the connection.
	/// </summary>
	private ConcurrentQueue<Message> received = new ConcurrentQueue<Message>();

	public static Session gI()
	{
		return instance;
	}

	/// <summary>
	/// The value of a key in a setting file of the resources (server.txt unless another is named),
	/// or null.
	/// </summary>
	public static string setting(string key, string file = "server")
	{
		TextAsset ta = (TextAsset)Resources.Load(file, typeof(TextAsset));
		foreach (string line in Encoding.UTF8.GetString(ta.bytes).Split('\n'))
		{
			if (line.StartsWith(key + "="))
			{
				return line.Substring(key.Length + 1).Trim();
			}
		}
		return null;
	}

	public bool isConnected()
	{
		return connected;
	}

	public void setHandler(IMessageHandler messageHandler)
	{
		handler = messageHandler;
	}

	public void connect(string host, int port)
	{
		client = new TcpClient();
		try
		{
			client.Connect(host, port);
			stream = client.GetStream();
		}
		catch (Exception)
		{
			client.Close();
			handler.onConnectionFail();
			return;
		}
		connected = true;
		new Thread(receive) { IsBackground = true }.Start();
		handler.onConnectOK();
	}

	private void receive()
	{
		try
		{
			byte[] head = new byte[5];
			while (true)
			{
				stream.ReadExactly(head);
				DataReader r = new DataReader(SystemUtils.convertToSbyte(head));
				sbyte command = r.readSByte();
				byte[] data = new byte[r.readInt()];
				stream.ReadExactly(data);
				received.Enqueue(new Message(command, SystemUtils.convertToSbyte(data)));
			}
		}
		catch (Exception)
		{
		}
		// A connection closed by close() ends without telling the handler.
		if (connected)
		{
			connected = false;
			received.Enqueue(null);
		}
	}

	public void update()
	{
		Message m;
		while (received.TryDequeue(out m))
		{
			if (m == null)
			{
				handler.onDisconnected();
			}
			else
			{
				handler.onMessage(m);
			}
		}
	}

	public void sendMessage(Message message)
	{
		// With no connection (no server, or it went away) the request is dropped and the game goes
		// on.
		if (!connected)
		{
			return;
		}
		sbyte[] data = message.GetData();
		DataWriter w = new DataWriter();
		w.writeSByte(message.command);
		w.writeInt(data == null ? 0 : data.Length);
		if (data != null)
		{
			w.write(data);
		}
		byte[] frame = DataReader.convertSbyteToByte(w.toByteArray());
		stream.Write(frame, 0, frame.Length);
	}

	public void close()
	{
		connected = false;
		client.Close();
	}
}
