using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class BuffTests
{
    [Fact]
    public void EachBuffTypeRunsAroundItsOwnerUntilItsTimeHasPassed()
    {
        // Types with no paint case only count down their time; four types also draw in front.
        int[] unpainted = { 1004, 2037, 2040, 2057, 2061, 2064 };
        int[] front = { 2028, 2032, 2053, 2060 };
        foreach (FieldInfo f in typeof(MainBuff).GetFields().Where(f => f.IsLiteral))
        {
            short type = (short)f.GetValue(null);
            brabeza123 owner = new brabeza123 { bix = 100, biy = 200 };
            // Created with its type and put on its owner (type 2060's back pass draws at owner, which
            // MainBuff never sets: the owner's update sets it, SLIPS MainBuff.cs:618).
            MainBuff buff = new MainBuff(type);
            brabeza48.lyb = 5000;
            buff.setTime(1000);
            owner.bpl.ede(buff);
            HashSet<string> drawn = new HashSet<string>();
            List<string> lines = null;
            bool inFront = false, behind = false, onTop = false, back = false;
            for (brabeza48.lyh = 0; brabeza48.lyh < 24; brabeza48.lyh++)
            {
                owner.update();
                FrameRecord.Take();
                owner.paint(new brabeza144());
                lines = FrameRecord.Take();
                // The owner's body is the box at 85,150 30x50; the back pass of a buff of layer -1
                // comes before it, that of the others after it.
                int body = lines.FindIndex(l => l.Contains(" 85,150 30x50 "));
                Assert.True(body >= 0, type + "");
                Assert.True(buff.layer == -1 || body == 0, type + "");
                behind |= body > 0;
                onTop |= buff.layer != -1;
                back |= buff.layer == -1;
                inFront |= body < lines.Count - 1;
                drawn.UnionWith(lines.Where((l, i) => i != body));
            }
            Assert.True(unpainted.Contains(type) ? drawn.Count == 0 : drawn.Count > 1, type + " " + drawn.Count);
            Assert.Equal(front.Contains(type) || onTop && !unpainted.Contains(type), inFront);
            // 2017 flips its layer once a loop: it is drawn behind and over its owner in turn.
            Assert.Equal(back && !unpainted.Contains(type), behind);
            Assert.Equal(type == 2017, back && onTop);
            // What the last frame drew lies around the owner (100, 200).
            foreach (string l in lines)
            {
                string[] r = l.Split(' ');
                float[] at = r[2].Split(',').Concat(r[3].Split('x')).Select(float.Parse).ToArray();
                Assert.InRange(at[0] + at[2] / 2, 0, 200);
                Assert.InRange(at[1] + at[3] / 2, 50, 300);
            }
            brabeza48.lyb = 6000;
            owner.update();
            Assert.Equal(1, owner.bpl.edg());
            brabeza48.lyb = 6001;
            owner.update();
            Assert.True(buff.isEnd);
            Assert.Equal(0, owner.bpl.edg());
        }
    }

    [Fact]
    public void ABuffFromTheServerActsOnItsCharacterForItsTimeAndSitsAtItsHeight()
    {
        // Message 7: buffs 2057 and 2053 on the monster 7 (40 px high).
        brabeza51.mqc.edn();
        brabeza123 wolf = new brabeza123 { bib = 7, bnj = 1, bix = 100, biy = 200, bjk = 40 };
        brabeza51.mqc.ede(wolf);
        NetworkTests.Handle(7, (sbyte)1, 7, (short)2057, 4000);
        Assert.Equal(3, wolf.blp);
        NetworkTests.Handle(7, (sbyte)1, 7, (short)2053, 4000);
        wolf.update();
        FrameRecord.Take();
        wolf.paint(new brabeza144());
        // 2053's two passes sit half its height up, plus 5: their 32 x 40 frames centred at 185.
        Assert.Equal(2, FrameRecord.Take().Count(l => l.StartsWith("texture res/img/36") && l.Contains(" 84,165 32x40 ")));
        // 2057's state holds for its time, then the wolf is back in state 0.
        Assert.Equal(3, wolf.blp);
        brabeza48.lyb += 4000;
        wolf.update();
        brabeza48.lyb -= 4000;
        brabeza51.mqc.edn();
        Assert.Equal(0, wolf.blp);
    }
}
