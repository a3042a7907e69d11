using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class SkillGroupDTests
{
    // Issue 6, group D: each asp with its step or paint helper, and the sheet its paint case
    // draws (0: no paint case of its own; what it spawns draws).
    private static readonly int[,] Walk =
    {
        { 15, 0 }, { 38, 0 }, { 16, 298 }, { 51, 298 }, { 19, 88 }, { 31, 298 }, { 55, 299 },
        { 56, 299 }, { 191, 299 }, { 223, 299 }, { 313, 299 }, { 34, 4 }, { 35, 4 }, { 42, 0 },
        { 43, 0 }, { 123, 167 }, { 185, 280 }, { 217, 280 }, { 10001, 173 }, { 10002, 76 },
        { 10004, 174 }, { 10005, 0 }, { 10006, 172 }, { 10007, 118 }, { 10008, 175 }, { 10009, 0 },
        { 10010, 178 }, { 10011, 172 }, { 10013, 178 }, { 10024, 181 }, { 85, 1 }, { 182, 276 },
        { 214, 317 }, { 273, 317 }, { 160, 11 }, { 84, 11 }, { 181, 11 }, { 213, 316 }, { 272, 316 },
        { 12, 31 }, { 49, 31 }, { 50, 31 }, { 188, 284 }, { 220, 284 }, { 293, 284 }, { 10003, 77 },
    };

    private static brabeza41 Start(int asp, brabeza123 caster)
    {
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
        brabeza51.mpy = caster;
        brabeza51.mqc.ede(new brabeza123 { bib = 2, bnj = 1, bix = 190, biy = 200, bjk = 40 });
        brabeza51.mqc.ede(new brabeza123 { bib = 3, bnj = 1, bix = 240, biy = 215, bjk = 40 });
        MyVector hits = new MyVector();
        hits.ede(new brabeza187 { ely = 1, elz = 2 });
        hits.ede(new brabeza187 { ely = 1, elz = 3 });
        brabeza41 effect = new brabeza41(asp, 0, caster, hits);
        Assert.True(effect.CreateEffectSkill(), "asp " + asp);
        // The clock-ended ones (no asr of their own) run 40 ms.
        effect.atv = 40;
        brabeza51.mqi.ede(effect);
        return effect;
    }

    [Fact]
    public void EveryGroupDSkillStartsStepsPaintsAndEndsItself()
    {
        GameObject host = new GameObject("Main");
        host.AddComponent<AudioSource>();
        Main.main = host.AddComponent<Main>();
        brabeza48 canvas = new brabeza48();
        for (int row = 0; row < Walk.GetLength(0); row++)
        {
            int asp = Walk[row, 0];
            brabeza41 effect = Start(asp, new brabeza123 { bib = 1, bix = 100, biy = 200, bjk = 40 });
            string[] drawn = FrameRecord.Take().ToArray();
            int frames = 0;
            while (brabeza51.mqi.contains(effect) && frames++ < 300)
            {
                canvas.mbf();
                canvas.mbs(new brabeza144());
                drawn = drawn.Concat(FrameRecord.Take()).ToArray();
                Thread.Sleep(1);
            }
            Assert.True(effect.auc && frames < 300, "asp " + asp + " did not end");
            string sheet = Walk[row, 1] == 0 ? "texture " : "texture res/img/" + Walk[row, 1] + " ";
            Assert.True(drawn.Any(l => l.StartsWith(sheet)), "asp " + asp + " drew no " + sheet);
        }
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }

    [Fact]
    public void HitsLandOnTheTargetsTheStepsName()
    {
        // 42's wave hits ley once, on the step it reaches it; 43's longer wave hits both targets
        // as it passes them; 123 strikes both in turn from beside them and brings the caster back.
        foreach (int asp in new[] { 42, 43, 123 })
        {
            brabeza123 caster = new brabeza123 { bib = 1, bix = 100, biy = 200, bjk = 40 };
            brabeza41 effect = Start(asp, caster);
            brabeza123[] targets = { brabeza123.bxe(1, 2), brabeza123.bxe(1, 3) };
            int[] hits = new int[2];
            for (int step = 0; step < 40 && !effect.auc; step++)
            {
                effect.update();
                for (int t = 0; t < 2; t++)
                {
                    hits[t] += targets[t].bkh != 0 ? 1 : 0;
                    targets[t].bkh = 0;
                }
                if (asp == 123 && step == 13)
                {
                    Assert.Equal(190 - 20, caster.bix);
                }
            }
            Assert.True(effect.auc);
            Assert.Equal(new[] { 1, asp == 42 ? 0 : 1 }, hits);
            Assert.Equal(100, caster.bix);
        }
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }

    [Fact]
    public void CastSoundsPlayFromTheSetUps()
    {
        GameObject host = new GameObject("Main");
        host.AddComponent<AudioSource>();
        Main.main = host.AddComponent<Main>();
        // 17 calls ltb and 249 calls ltc whatever lew is.
        foreach (int asp in new[] { 17, 249 })
        {
            Start(asp, new brabeza123 { bib = 1, bix = 100, biy = 200, bjk = 40, bnj = 2 });
            Assert.Contains(asp == 17 ? "sound sound/1" : "sound sound/12", FrameRecord.Lines);
        }
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }
}
