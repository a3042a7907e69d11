using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class SkillHitAndSoundTests
{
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
