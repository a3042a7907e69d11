using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShotSkillTests
{
    private static (brabeza123, MyVector) Stage()
    {
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
        brabeza123 caster = new brabeza123 { bib = 1, bix = 100, biy = 200, bjk = 40 };
        brabeza51.mpy = caster;
        MyVector hits = new MyVector();
        for (int id = 2; id <= 3; id++)
        {
            brabeza51.mqc.ede(new brabeza123 { bib = id, bnj = 1, bix = 130 + 60 * id, biy = 190 + 10 * id, bjk = 40 });
            hits.ede(new brabeza187 { ely = 1, elz = id });
        }
        return (caster, hits);
    }

    [Fact]
    public void Step106SendsItsOrbsAtEachTargetThenAtTheAimPoint()
    {
        (brabeza123 caster, MyVector hits) = Stage();
        brabeza41 effect = new brabeza41(106, 0, caster, hits);
        effect.CreateEffectSkill();
        // Three orbs drifting 2 px a step: the first two fly at the targets, the third at asu/asv.
        effect.lez.edn();
        for (int i = 0; i < 3; i++)
        {
            effect.lez.ede(new brabeza201(100, 180) { fhq = 2, fhz = i });
        }
        effect.asr = 14;
        effect.asz = 20;
        List<int> spawned = new List<int>();
        brabeza51.mqi.ede(effect);
        for (int frame = 0; frame < 60 && !effect.auc; frame++)
        {
            effect.update();
            if (effect.asw == 10)
            {
                Assert.Equal(120, ((brabeza201)effect.lez.edh(0)).fhi);
            }
        }
        Assert.True(effect.auc);
        Assert.Equal(2, effect.len);
        IEnumerable<(int, int, int)> hitsOn = Enumerable.Range(1, brabeza51.mqi.edg() - 1)
            .Select(i => (brabeza39)brabeza51.mqi.edh(i)).Where(e => e.asp == 0).Select(e => (e.asp, e.ass, e.ast));
        Assert.Equal(new[] { (0, 250, 190), (0, 310, 200) }, hitsOn);
        Assert.Equal(3, Enumerable.Range(1, brabeza51.mqi.edg() - 1).Count(i => ((brabeza39)brabeza51.mqi.edh(i)).asp == 1));
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }

    [Fact]
    public void Steps109And110MakeTheirShotsUpToEight()
    {
        // asp 110 (lqv) fires one shot at asw 10; where it lands, one shot flies at each target
        // and untargeted ones make the number up to eight.
        (brabeza123 caster, MyVector hits) = Stage();
        brabeza41 effect = new brabeza41(110, 0, caster, hits);
        effect.CreateEffectSkill();
        for (int frame = 0; frame < 60 && (effect.asw <= 10 || effect.lez.edg() > 0); frame++)
        {
            effect.update();
        }
        Assert.Equal(0, effect.lez.edg());
        Assert.Equal(8, effect.lfa.edg());
        Assert.Equal(2, Enumerable.Range(0, 8).Count(i => ((brabeza202)effect.lfa.edh(i)).fjg != null));
        // asp 109 (lqw) fires two shots at each target at asw 10, the first of each pair aimed,
        // and makes the number up to eight the same way.
        effect = new brabeza41(109, 0, caster, hits);
        effect.CreateEffectSkill();
        while (effect.asw <= 10)
        {
            effect.update();
        }
        Assert.Equal(8, effect.lez.edg());
        Assert.Equal(2, Enumerable.Range(0, 8).Count(i => ((brabeza202)effect.lez.edh(i)).fjg != null));
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }

    [Fact]
    public void Step159FiresOnAllFiveFramesAndStep267MovesEachMissile()
    {
        // asp 159 (lpl) fires at asw 3, 10, 13, 20 and 23, as its firing sound plays.
        (brabeza123 caster, MyVector hits) = Stage();
        brabeza41 effect = new brabeza41(159, 0, caster, hits);
        effect.CreateEffectSkill();
        HashSet<brabeza202> shots = new HashSet<brabeza202>();
        for (int frame = 0; frame < 60 && !effect.auc; frame++)
        {
            effect.update();
            shots.UnionWith(Enumerable.Range(0, effect.lez.edg()).Select(i => (brabeza202)effect.lez.edh(i)));
        }
        Assert.Equal(5, shots.Count);
        // asp 267 (lov) moves every missile in its list one step a frame from asw 3.
        effect = new brabeza41(267, 0, caster, hits);
        effect.CreateEffectSkill();
        brabeza202 first = (brabeza202)effect.lez.edh(0);
        brabeza202 second = new brabeza202(0, 0) { fix = 3, fiu = 100 };
        effect.lez.ede(second);
        while (effect.asw < 6)
        {
            effect.update();
        }
        Assert.True(second.fiv > 0);
        Assert.Equal(first.fiv, second.fiv);
        Assert.Equal(3 * second.fiv, second.fir);
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }
}
