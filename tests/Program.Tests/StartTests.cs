using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    // Sounds play through the AudioSource beside Main, as under the host, whichever test runs first.
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Host()
    {
        GameObject host = new GameObject("Main");
        host.AddComponent<AudioSource>();
        Main.main = host.AddComponent<Main>();
    }

    internal static List<string> Run(int frames, params string[] script)
    {
        StringWriter output = new StringWriter();
        List<string[]> events = new List<string[]>();
        foreach (string line in script)
        {
            events.Add(line.Split(' '));
        }
        UnityHost.Run(frames, events, output);
        return new List<string>(output.ToString().Split('\n'));
    }

    [Fact]
    public void KeyPressFromTheHostReachesTheGameAsItsMappedCode()
    {
        List<string> lines = Run(3, "2 keydown C", "3 keydown F4", "3 keydown UpArrow");
        Assert.DoesNotContain("key", lines[1]);
        Assert.Contains("log key 99", lines[2]);
        Assert.Contains("log key 0; log key -1", lines[3]);
        Assert.Equal(-1, brabeza48.lzb);
    }

    [Fact]
    public void TheStartRunsItsScriptsAgainstTheServerStandIn()
    {
        string root = System.IO.Path.Combine(System.AppContext.BaseDirectory, "../../../../../");
        GameServer server = new GameServer(Session.setting("host"), int.Parse(Session.setting("port")), root + "stubs/GameServer/script.txt");
        server.Start();
        brabeza113.avu.clear();
        List<string[]> events = new List<string[]>();
        foreach (string line in File.ReadAllLines(root + "stubs/UnityHost/input.txt"))
        {
            if (line.Length > 0 && !line.StartsWith("#"))
            {
                events.Add(line.Split(' '));
            }
        }
        StringWriter output = new StringWriter();
        UnityHost.Run(90, events, output, 33);
        Session.gI().close();
        server.Stop();
        Session.gI().update();
        FrameRecord.Take();
        brabeza48.lzr.edn();
        brabeza48.lzs.edn();
        brabeza48.lzt.edn();
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
        brabeza51.mqd.edn();
        brabeza51.mpz = null;
        brabeza104.afl.edn();
        brabeza79.oed = brabeza79.oeb = brabeza79.oee = null;
        brabeza51.mpy.bnm = -1;
        brabeza199.ezt[0][1].nkl = null;
        brabeza199.ezv.clear();
        brabeza79.oea = null;
        brabeza51.mug = false;
        brabeza51.mtu.edn();
        brabeza79.odu.edn();
        string all = output.ToString();
        // Connected; a key; a dash, its sounds and 39s; the numbers of the monster's hit; a buff,
        // a bubble, a notice, a beam; the map effect drawn with the data it asked for; the tapped
        // monster's info; the pickup answered; the button's sound and the server's answer to it.
        foreach (string seen in new[] { "start: log connect ok", "log key 99", "texture res/img/8 ", "sound sound/9",
            "texture res/img/235 ", "texture res/img/173 ", "texture res/img/249 ", "label \"Grr\"", "label \"Welcome", "lines 120,130",
            "texture bytes", "label \"Bear\"", "log msg 2", "sound sound/0", "label \"Action 3\"", "label \"Server news\"" })
        {
            Assert.Contains(seen, all);
        }
    }
}
