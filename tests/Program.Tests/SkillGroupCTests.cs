using UnityEngine;
using Xunit;

public class SkillGroupCTests
{
    // The skills whose set-ups are in brabeza41.17.cs; 105 has no paint case of its own. 106
    // (step lrp) and 117 (paint ltd) join once those are written.
    static readonly int[] Skills =
    {
        108, 65, 70, 107, 105, 104, 120, 119, 118, 10015, 10012, 122, 121, 10025, 127, 193, 225,
        302, 159, 126, 192, 162, 125, 187, 158, 177, 124, 186, 218,
    };

    [Fact]
    public void EachSkillStartsPaintsHitsAndEnds()
    {
        GameObject host = new GameObject("Main");
        host.AddComponent<AudioSource>();
        Main.main = host.AddComponent<Main>();
        brabeza48 canvas = new brabeza48();
        brabeza144 g = new brabeza144();
        foreach (int skill in Skills)
        {
            brabeza51.mqi.edn();
            brabeza51.mqc.edn();
            brabeza123 caster = new brabeza123 { bib = 1, bix = 100, biy = 200, bjk = 40 };
            brabeza123 first = new brabeza123 { bib = 2, bnj = 1, bix = 190, biy = 200, bjk = 40 };
            brabeza123 second = new brabeza123 { bib = 3, bnj = 1, bix = 220, biy = 210, bjk = 40 };
            brabeza51.mpy = caster;
            brabeza51.mqc.ede(first);
            brabeza51.mqc.ede(second);
            MyVector hits = new MyVector();
            hits.ede(new brabeza187 { ely = 1, elz = 2 });
            hits.ede(new brabeza187 { ely = 1, elz = 3 });
            brabeza41 effect = new brabeza41(skill, 0, caster, hits);
            Assert.True(effect.CreateEffectSkill(), "skill " + skill);
            brabeza51.mqi.ede(effect);
            FrameRecord.Take();
            bool drew = false;
            bool hit = false;
            int frames = 0;
            while (brabeza51.mqi.contains(effect) && frames++ < 300)
            {
                canvas.mbf();
                hit |= first.bkh != 0 || NearFirst();
                canvas.mbs(g);
                FrameRecord.Take();
                effect.paint(g);
                drew |= FrameRecord.Take().Count > 0;
            }
            Assert.False(brabeza51.mqi.contains(effect), "skill " + skill + " still runs");
            Assert.True(effect.auc);
            Assert.True(drew || skill == 105, "skill " + skill + " drew nothing");
            // Each hits ley: avp knocks it back, or an effect 39 lands on it.
            Assert.True(hit, "skill " + skill + " did not hit");
        }
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }

    static bool NearFirst()
    {
        for (int i = 0; i < brabeza51.mqi.edg(); i++)
        {
            if (brabeza51.mqi.edh(i) is brabeza39 spawned && System.Math.Abs(spawned.ass - 190) < 30)
            {
                return true;
            }
        }
        return false;
    }
}
