// Stand-in for the game's server. It listens at the host and port of the client's setting
// (src/Resources/server.txt), accepts the client and speaks its framing: a command byte, a
// four-byte big-endian payload length, the payload. It answers request 1 (nfv: short id) with
// message 1 holding the file data/effect_<id> it ships, and request 2 (neb: short x, short y) with
// message 2 (short x, short y, short item id: item 1 lies everywhere), and request 3 (nfw: short
// id, short sub index of a pressed button) with message 9, a notice "Action <id>" of kind 0. After
// the client connects it sends the messages of a script file, one a line: "delay code fields",
// delay in ms after the previous line, fields separated by ';', each b:, s:, i: or u: (sbyte,
// short, int, UTF text).
// Usage: GameServer <setting file> [script file]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class GameServer
{
    private TcpListener listener;
    private string scriptFile;

    public GameServer(string host, int port, string scriptFile)
    {
        listener = new TcpListener(IPAddress.Parse(host), port);
        this.scriptFile = scriptFile;
    }

    public static int Main(string[] args)
    {
        Dictionary<string, string> setting = new Dictionary<string, string>();
        foreach (string line in File.ReadAllLines(args[0]))
        {
            string[] kv = line.Split('=', 2);
            if (kv.Length == 2)
            {
                setting[kv[0].Trim()] = kv[1].Trim();
            }
        }
        GameServer server = new GameServer(setting["host"], int.Parse(setting["port"]), args.Length > 1 ? args[1] : null);
        Console.WriteLine("server listening on port " + server.Start());
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }

    // Returns the port listened on (a free one when the setting's port is 0).
    public int Start()
    {
        listener.Start();
        new Thread(Accept) { IsBackground = true }.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    public void Stop()
    {
        listener.Stop();
    }

    private void Accept()
    {
        try
        {
            while (true)
            {
                NetworkStream stream = listener.AcceptTcpClient().GetStream();
                new Thread(() => Play(stream)) { IsBackground = true }.Start();
                new Thread(() => Answer(stream)) { IsBackground = true }.Start();
            }
        }
        catch (SocketException)
        {
        }
    }

    private void Answer(NetworkStream stream)
    {
        try
        {
            byte[] head = new byte[5];
            while (true)
            {
                stream.ReadExactly(head);
                byte[] data = new byte[head[1] << 24 | head[2] << 16 | head[3] << 8 | head[4]];
                stream.ReadExactly(data);
                if (head[0] == 1)
                {
                    string file = Path.Combine(AppContext.BaseDirectory, "data", "effect_" + (short)(data[0] << 8 | data[1]));
                    if (File.Exists(file))
                    {
                        Send(stream, 1, File.ReadAllBytes(file));
                    }
                }
                else if (head[0] == 2)
                {
                    Send(stream, 2, new byte[] { data[0], data[1], data[2], data[3], 0, 1 });
                }
                else if (head[0] == 3)
                {
                    List<byte> payload = new List<byte>();
                    PutText(payload, "Action " + (short)(data[0] << 8 | data[1]));
                    payload.Add(0);
                    Send(stream, 9, payload.ToArray());
                }
            }
        }
        catch (Exception)
        {
        }
    }

    private void Play(NetworkStream stream)
    {
        if (scriptFile == null)
        {
            return;
        }
        try
        {
            foreach (string line in File.ReadAllLines(scriptFile))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] parts = line.Split(' ', 3);
                Thread.Sleep(int.Parse(parts[0]));
                List<byte> payload = new List<byte>();
                foreach (string field in parts.Length > 2 ? parts[2].Split(';') : new string[0])
                {
                    string value = field.Substring(2);
                    switch (field[0])
                    {
                        case 'b': Put(payload, int.Parse(value), 1); break;
                        case 's': Put(payload, int.Parse(value), 2); break;
                        case 'i': Put(payload, int.Parse(value), 4); break;
                        case 'u': PutText(payload, value); break;
                    }
                }
                Send(stream, sbyte.Parse(parts[1]), payload.ToArray());
            }
        }
        catch (IOException)
        {
        }
    }

    private static void Put(List<byte> bytes, int value, int count)
    {
        for (int i = count - 1; i >= 0; i--)
        {
            bytes.Add((byte)(value >> 8 * i));
        }
    }

    // A text as the client's reader takes it: a two-byte byte count, then UTF-8.
    private static void PutText(List<byte> bytes, string value)
    {
        byte[] text = Encoding.UTF8.GetBytes(value);
        Put(bytes, text.Length, 2);
        bytes.AddRange(text);
    }

    private static void Send(NetworkStream stream, sbyte command, byte[] payload)
    {
        List<byte> frame = new List<byte> { (byte)command };
        Put(frame, payload.Length, 4);
        frame.AddRange(payload);
        // The script and the answers write from two threads; one frame is written at a time.
        lock (stream)
        {
            stream.Write(frame.ToArray());
        }
    }
}
