using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SkillEffectTests
{
    [Fact]
    public void DashSkillCarriesItsCasterToTheTargetHitsItAndEnds()
    {
        brabeza48 canvas = new brabeza48();
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
        brabeza123 caster = new brabeza123 { bib = 1, bix = 100, biy = 200 };
        brabeza123 target = new brabeza123 { bib = 2, bnj = 1, bix = 190, biy = 200 };
        brabeza51.mpy = caster;
        brabeza51.mqc.ede(target);
        // 51.mxt builds the 41 from a hit record of the target and keeps it when CreateEffectSkill
        // accepts it: skill 29 (lku) makes the caster busy and plans a 90 px dash in 20 px steps.
        brabeza51.mxt(29, caster, new brabeza187 { ely = 1, elz = 2 }, caster.bix, caster.biy);
        brabeza41 dash = (brabeza41)brabeza51.mqi.edh(0);
        Assert.Equal((1, 4, 22), (brabeza51.mqi.edg(), dash.asr, dash.ata));
        Assert.True(caster.bor);
        // The canvas updates and paints it with the characters: it draws its sheet (img/8) at the
        // caster, who moves 22 px a frame.
        for (int frame = 1; frame <= 4; frame++)
        {
            canvas.mbf();
            FrameRecord.Take();
            canvas.mbs(new brabeza144());
            Assert.Single(FrameRecord.Take(), l => l.StartsWith("texture res/img/8 "));
            Assert.Equal(100 + 22 * (frame - 1), caster.bix);
        }
        // Its last step (asw 4, run directly to see what it spawns before the 39s run): it stops
        // the caster, plays sound 9, hits the target (a 39 of kind 2 on it and a knock back),
        // spawns 39s 26 and 93 and removes itself; the next frame drops it.
        caster.update();
        dash.update();
        Assert.True(dash.auc);
        Assert.False(caster.bor);
        Assert.Equal((188, 0), (caster.bix, caster.bjh));
        Assert.Contains("sound sound/9", FrameRecord.Take());
        Assert.NotEqual(0, target.bkh);
        IEnumerable<int> spawned = Enumerable.Range(1, brabeza51.mqi.edg() - 1).Select(i => ((brabeza39)brabeza51.mqi.edh(i)).asp);
        Assert.Equal(new[] { 2, 26, 93 }, spawned);
        canvas.mbf();
        Assert.False(brabeza51.mqi.contains(dash));
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }

    [Fact]
    public void HomingShotMovesByItsStepWhereverItsTargetIs()
    {
        // asp -1 (lhp) turns toward ley and moves by its step ata, atb >> 10 a tick: a target
        // 600 px off does not add to it.
        brabeza51.mqc.edn();
        brabeza51.mqc.ede(new brabeza123 { bib = 2, bnj = 1, bix = 700, biy = 200 });
        MyVector hits = new MyVector();
        hits.ede(new brabeza187 { ely = 1, elz = 2 });
        brabeza51.mpy = new brabeza123 { bib = 1, bix = 100, biy = 200 };
        brabeza41 shot = new brabeza41(-1, 0, brabeza51.mpy, hits);
        Assert.True(shot.CreateEffectSkill());
        for (int step = 0; step < 20; step++)
        {
            (int x, int y) = (shot.ass, shot.ast);
            shot.update();
            Assert.Equal((x + (shot.ata >> 10), y + (shot.atb >> 10)), (shot.ass, shot.ast));
        }
        brabeza51.mpy = null;
        brabeza51.mqc.edn();
    }

    [Fact]
    public void ASkillFromTheServerLastsTheTimeItsMessageGives()
    {
        // Message 5: skill 10001 of the monster 7 on the player, damage 20, for 1000 ms.
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
        brabeza51.mpy = new brabeza123 { bib = 1, bix = 100, biy = 200 };
        brabeza51.mqc.ede(new brabeza123 { bib = 7, bnj = 1, bix = 220, biy = 200 });
        brabeza48.lyb = 10000;
        NetworkTests.Handle(5, (short)10001, (short)0, (sbyte)1, 7, (sbyte)0, 1, 20, 1000);
        brabeza41 skill = (brabeza41)brabeza51.mqi.edh(0);
        brabeza48.lyb = 10999;
        skill.update();
        FrameRecord.Take();
        skill.paint(new brabeza144());
        Assert.False(skill.auc);
        Assert.NotEmpty(FrameRecord.Take());
        brabeza48.lyb = 11000;
        skill.update();
        Assert.True(skill.auc);
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }

    [Fact]
    public void JumpSkillWalksThePlayerToItsPointBesideTheTargetInSteps()
    {
        // Skill 155 (lof) moves the player at asw 4 to 30 px short of the target and tells the
        // server each 20 px step through 54.neb; the stand-in echoes each one, and an echo on a
        // map point takes it off. No step lies past the end point.
        GameServer server = NetworkTests.Connect();
        brabeza48 canvas = new brabeza48();
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
        brabeza123 caster = new brabeza123 { bib = 1, bix = 100, biy = 200 };
        brabeza51.mpy = caster;
        brabeza51.mqc.ede(new brabeza123 { bib = 2, bnj = 1, bix = 190, biy = 200 });
        brabeza201 onTheWay = new brabeza201 { fhi = 140, fhj = 200 };
        brabeza201 past = new brabeza201 { fhi = 200, fhj = 198 };
        brabeza104.afl = new MyVector();
        brabeza104.afl.ede(onTheWay);
        brabeza104.afl.ede(past);
        brabeza51.mxt(155, caster, new brabeza187 { ely = 1, elz = 2 }, caster.bix, caster.biy);
        brabeza41 jump = (brabeza41)brabeza51.mqi.edh(0);
        for (int i = 0; i < 5; i++)
        {
            jump.update();
        }
        Assert.Equal((160, 198), (caster.bix, caster.biy));
        NetworkTests.Pump(canvas, () => FrameRecord.Lines.FindAll(l => l == "log msg 2").Count >= 4);
        Session.gI().close();
        server.Stop();
        Assert.Equal(4, FrameRecord.Take().FindAll(l => l == "log msg 2").Count);
        Assert.False(brabeza104.afl.contains(onTheWay));
        Assert.True(brabeza104.afl.contains(past));
        brabeza79.obz.edn();
        brabeza51.mpy = null;
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }
}
