using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class EffectCoreTests
{
    // Runs the canvas's frame loop until the live effects are gone; returns each frame's record.
    internal static List<List<string>> Frames(int max)
    {
        brabeza48 canvas = new brabeza48();
        List<List<string>> frames = new List<List<string>>();
        FrameRecord.Take();
        for (int i = 0; i < max && brabeza51.mqi.edg() > 0; i++)
        {
            canvas.mbf();
            canvas.mbs(new brabeza144());
            frames.Add(FrameRecord.Take());
        }
        return frames;
    }

    [Fact]
    public void FloatingTextRisesAndEndsAtItsAge()
    {
        brabeza51.mqi.edn();
        brabeza38 text = new brabeza38("Hi", 100, 200, 1);
        brabeza51.mqi.ede(text);
        List<List<string>> frames = Frames(100);
        Assert.Equal(16, frames.Count);
        Assert.Contains("label \"Hi\" 94,198 12x12 #ff0000", frames[0]);
        Assert.Contains("label \"Hi\" 95,199 12x12 #000000", frames[0]);
        Assert.Contains("label \"Hi\" 94,170 12x12 #ff0000", frames[14]);
        Assert.DoesNotContain(frames[15], l => l.StartsWith("label \"Hi\""));
        // A number of colour type 13 draws its digits (after the sheet's first, loading call).
        brabeza51.mqi.ede(new brabeza38(42, 0, 100, 200, 13));
        frames = Frames(100);
        Assert.InRange(frames.Count, 26, 30);
        Assert.Equal(2, frames[1].FindAll(l => l.StartsWith("texture res/img/237")).Count);
        // A large total of type 16 counts up, then blinks in style 23 (sheet 390): shown two
        // frames, hidden two, shown two, hidden two, then for good.
        brabeza51.mqi.ede(new brabeza38(2000000, 0, 100, 200, 16));
        string shown = string.Concat(Frames(100).ConvertAll(f => f.Exists(l => l.Contains("img/390")) ? "x" : "."));
        Assert.Contains("xx..xx..xxxx", shown);
    }

    [Fact]
    public void MapEffectLoadsItsDataAndLoops()
    {
        byte[] file = File.ReadAllBytes(Path.Combine(System.AppContext.BaseDirectory, "data", "effect_1"));
        brabeza113.avu.clear();
        brabeza36.kdn(SystemUtils.convertToSbyte(file), false);
        brabeza36 loop = new brabeza36("eff1", "0;1;200;150;0;0;1;0");
        brabeza144 g = new brabeza144();
        List<string> drawn = new List<string>();
        for (int i = 0; i < 6; i++)
        {
            FrameRecord.Take();
            loop.paint(g);
            drawn.AddRange(FrameRecord.Take());
            loop.update();
        }
        Assert.Equal(new[] { "0,0", "0,0", "32,0", "32,0", "0,0", "0,0" }, drawn.ConvertAll(l => l.Split(' ')[5]).ToArray());
        Assert.StartsWith("texture bytes 184,118 32x32", drawn[0]);
        // Loop type 0 hides it for loopValue frames at the end, then starts again.
        brabeza36 once = new brabeza36("eff1", "0;1;200;150;0;0;0;2");
        for (int i = 0; i < 4; i++)
        {
            once.update();
        }
        FrameRecord.Take();
        once.paint(g);
        Assert.Empty(FrameRecord.Take());
        once.update();
        once.paint(g);
        Assert.Single(FrameRecord.Take());
    }

    [Fact]
    public void BeamShrinksAndRemovesItself()
    {
        brabeza51.mqi.edn();
        brabeza51.mqi.ede(new EffectBeam(0, 10, 20, 110, 20));
        List<List<string>> frames = Frames(100);
        Assert.Equal(19, frames.Count);
        Assert.Equal(30, frames[0].FindAll(l => l.StartsWith("lines")).Count);
        Assert.Equal(2, frames[17].FindAll(l => l.StartsWith("lines")).Count);
        // Kind 1 pulses: it ends when its time is up, and its width restarts.
        brabeza51.mqi.ede(new EffectBeam(1, 10, 20, 110, 20));
        Assert.Equal(10, Frames(100).Count);
    }
}
