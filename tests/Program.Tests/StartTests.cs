using System.Collections.Generic;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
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
}
