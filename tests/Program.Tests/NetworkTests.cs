using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

public class NetworkTests
{
    // Hands the handler a message of that code whose fields are written as the server writes
    // them: sbyte, short, int or text.
    // A server stand-in on a free port, and the session connected to it through the game's handler.
    internal static GameServer Connect()
    {
        GameServer server = new GameServer(Session.setting("host"), 0, null);
        int port = server.Start();
        FrameRecord.Take();
        Session.gI().setHandler(new MessageHandler());
        Session.gI().connect(Session.setting("host"), port);
        return server;
    }

    // Steps the canvas every 10 ms, for 3 s at most, until done holds: the server's answers are
    // handled between the steps.
    internal static void Pump(brabeza48 canvas, System.Func<bool> done)
    {
        for (int i = 0; i < 300 && !done(); i++)
        {
            Thread.Sleep(10);
            canvas.mbf();
        }
    }

    internal static void Handle(int code, params object[] fields)
    {
        Message m = new Message(code);
        foreach (object f in fields)
        {
            if (f is sbyte b) m.Writer().writeSByte(b);
            else if (f is short s) m.Writer().writeShort(s);
            else if (f is int i) m.Writer().writeInt(i);
            else m.Writer().writeUTF((string)f);
        }
        new MessageHandler().onMessage(new Message(m.command, m.GetData()));
    }

    [Fact]
    public void MessageBuiltWithTheBuilderReadsBackThroughItsReader()
    {
        brabeza10 owner = new brabeza10();
        MessageBuilder b = new MessageBuilder(owner);
        b.WriteByte(-128);
        b.WriteByte(-127);
        b.WriteByte(-128);
        b.WriteShort(-2);
        b.WriteString("ăb");
        Message m = new Message(200);
        m.Writer().writeInt(258);
        Message read = new Message(m.command, owner.abi);
        Assert.Equal(256, read.ReadInt3Byte());
        Assert.Equal(-2, read.Reader().readShort());
        Assert.Equal("ăb", read.Reader().readUTF());
        Assert.Equal(-56, m.command);
        Assert.Equal(258, new Message(m.command, m.GetData()).Reader().readInt());
    }

    [Fact]
    public void RequestThrough54IsAnsweredByTheServerThroughTheHandler()
    {
        // A map effect whose data is not there, or whose saved copy does not parse, asks for it
        // through 54.nfv; the answer reaches 36.kdn through the handler, and the effect's next
        // retry finds it.
        foreach (sbyte[] saved in new[] { null, new sbyte[] { 1 } })
        {
            brabeza49.mef = saved == null ? 0 : 1;
            if (saved != null)
            {
                brabeza27.juu("SUB_dataeffauto1", saved);
            }
            GameServer server = Connect();
            brabeza113.avu.clear();
            brabeza36 mapEffect = new brabeza36("eff1", "0;1;200;150;0;0;1;0");
            brabeza48 canvas = new brabeza48();
            Pump(canvas, () => FrameRecord.Lines.Contains("log msg 1"));
            Session.gI().close();
            server.Stop();
            brabeza49.mef = 0;
            Assert.Equal(new List<string> { "log connect ok", "log msg 1" }, FrameRecord.Take());
            for (int i = 0; i < 51; i++)
            {
                mapEffect.update();
            }
            mapEffect.paint(new brabeza144());
            Assert.StartsWith("texture bytes 184,118 32x32", FrameRecord.Take()[0]);
        }
    }

    [Fact]
    public void RefusedConnectionReachesOnConnectionFail()
    {
        TcpListener closed = new TcpListener(IPAddress.Parse(Session.setting("host")), 0);
        closed.Start();
        int port = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        FrameRecord.Take();
        Session.gI().setHandler(new MessageHandler());
        Session.gI().connect(Session.setting("host"), port);
        Assert.Equal(new List<string> { "log connection fail" }, FrameRecord.Take());
        Assert.False(Session.gI().isConnected());
    }
}
