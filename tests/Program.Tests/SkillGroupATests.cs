using System.Threading;
using UnityEngine;
using Xunit;

public class SkillGroupATests
{
    // The asp values of issue 6's group A: set-ups lgt-lhd, paint lhe, steps ljh-ljl and loh-loo.
    static readonly int[] Asps = { -1, 250, 248, 255, 25, 235, 224, 301, 211, 244, 210, 243, 209, 242, 208, 62, 61, 1998, 1999, 171, 239, 32, 39, 45, 54, 141, 142, 57, 64, 66, 9, 53, 163, 63, 190, 222, 312, 11, 139 };

    [Fact]
    public void EachSkillStartsDrawsAndEndsOnTheCanvas()
    {
        GameObject host = new GameObject("Main");
        host.AddComponent<AudioSource>();
        Main.main = host.AddComponent<Main>();
        brabeza48 canvas = new brabeza48();
        foreach (int asp in Asps)
        {
            brabeza51.mqi.edn();
            brabeza51.mqc.edn();
            brabeza123 caster = new brabeza123 { bib = 1, bix = 100, biy = 200, bjk = 40 };
            brabeza51.mpy = caster;
            brabeza51.mqc.ede(new brabeza123 { bib = 2, bnj = 1, bix = 190, biy = 200, bjk = 40, blc = 100 });
            brabeza51.mqc.ede(new brabeza123 { bib = 3, bnj = 1, bix = 230, biy = 170, bjk = 40, blc = 100 });
            MyVector hits = new MyVector();
            hits.ede(new brabeza187 { ely = 1, elz = 2, ema = 5 });
            hits.ede(new brabeza187 { ely = 1, elz = 3, ema = 5 });
            brabeza41 effect = new brabeza41(asp, 0, caster, hits);
            Assert.True(effect.CreateEffectSkill(), "asp " + asp);
            brabeza51.mqi.ede(effect);
            bool drew = false;
            int frame = 0;
            // 1998/1999 pause 300 ms of the clock between their steps, so their frames are spaced.
            for (; frame < 300 && brabeza51.mqi.contains(effect); frame++)
            {
                canvas.mbf();
                FrameRecord.Take();
                if (!effect.auc)
                {
                    effect.paint(new brabeza144());
                    drew |= FrameRecord.Take().Count > 0;
                }
                canvas.mbs(new brabeza144());
                FrameRecord.Take();
                if (asp >= 1998)
                {
                    Thread.Sleep(20);
                }
            }
            Assert.True(frame < 300, "asp " + asp + " did not end");
            Assert.True(drew, "asp " + asp + " drew nothing");
        }
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }
}
