/*
 * Drives the HUD through its canvas. Server messages go in through NetworkTests.Handle, taps
 * through mbk and mbm, each update through mbf, and paints through mbs into a fresh brabeza144
 * whose drawn lines FrameRecord collects. The tests share static state in brabeza51, brabeza79,
 * brabeza104 and brabeza199. Each test resets what it changed before its asserts, so a failing
 * assert does not leave that state set for the next test.
 */
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using Xunit;

public class HudTests
{
    /// <summary>
    /// The first Take throws away lines recorded earlier, so the list returned holds only this one
    /// paint.
    /// </summary>
    static List<string> Drawn(System.Action<brabeza144> paint)
    {
        FrameRecord.Take();
        paint(new brabeza144());
        return FrameRecord.Take();
    }

    [Fact]
    public void ASkillSentIntoASlotPlaysFromItAtTheFocusAndItsCooldownIsPainted()
    {
        // Message 13 puts skill 250 into slot 1 of set 0 with a 3000 cooldown; the cleanup later
        // clears ezt[0][1] to undo it.
        NetworkTests.Handle(13, (sbyte)0, (sbyte)1, (short)250, (sbyte)1, 3000, (sbyte)0);
        brabeza48 canvas = new brabeza48();
        // The focus has bib 8, which the played skill's hit record is expected to carry as elz.
        brabeza51.mpz = new brabeza123 { bnj = 1, bib = 8, bix = 300, biy = 170 };
        // The focus is added to mqc too so the tap finds it among the characters.
        brabeza51.mqc.ede(brabeza51.mpz);
        // A tap plays the skill at the focus; a second one while it cools down plays nothing.
        canvas.mbm(brabeza79.nzx[1][0], brabeza79.nzx[1][1]);
        canvas.mbf();
        // A played skill is appended to mqi, so its last entry is the newest one.
        brabeza41 skill = (brabeza41)brabeza51.mqi.edh(brabeza51.mqi.edg() - 1);
        (int, int) played = (skill.asp, ((brabeza187)skill.auz.edh(0)).elz);
        // Lets the clock move on, so the second tap is not on the same instant as the first.
        Thread.Sleep(10);
        canvas.mbm(brabeza79.nzx[1][0], brabeza79.nzx[1][1]);
        canvas.mbf();
        // The tap during the cooldown adds nothing, so this is still the first skill (Assert.Same
        // below).
        object last = brabeza51.mqi.edh(brabeza51.mqi.edg() - 1);
        canvas.mbf();
        List<string> drawn = Drawn(canvas.mbs);
        brabeza34 cooldown = brabeza34.kcv(250);
        // Painted on its own at size 40, the cooldown row gives the same "2" label as the HUD
        // paint.
        string label = Drawn(g => cooldown.kct(g, 0, 0, 40, 1))[0];
        // Once its time is over, a tap plays it again.
        cooldown.kcp -= 3000;
        canvas.mbm(brabeza79.nzx[1][0], brabeza79.nzx[1][1]);
        canvas.mbf();
        // A new brabeza41 here shows the cooldown no longer blocks the tap.
        object again = brabeza51.mqi.edh(brabeza51.mqi.edg() - 1);
        // A cooldown shorter than 5 ms draws its row too, and under a second the time left shows
        // in tenths.
        (cooldown.kcr, cooldown.kcq) = (4, 2);
        List<string> brief = Drawn(canvas.mbs);
        // Clean-up runs before the asserts: slot, cooldowns, played skills, characters, focus and
        // the player's bnm.
        brabeza199.ezt[0][1].nkl = null;
        brabeza199.ezv.clear();
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
        brabeza51.mpz = null;
        brabeza51.mpy.bnm = -1;
        Assert.Equal((250, 8), played);
        Assert.Same(skill, last);
        Assert.NotSame(skill, Assert.IsType<brabeza41>(again));
        // The delay texture is drawn 20 px up and left of the slot centre nzx[1]. Its source row
        // is 0,0 while cooling and 0,64 once kcr and kcq are 4 and 2.
        int x = brabeza79.nzx[1][0] - 20, y = brabeza79.nzx[1][1] - 20;
        Assert.Contains(drawn, l => l.StartsWith($"texture interface/delay32 {x},{y} 32x32 from 0,0"));
        Assert.Contains(drawn, l => l.StartsWith("label \"2\""));
        Assert.StartsWith("label \"2\"", label);
        Assert.Contains(brief, l => l.StartsWith($"texture interface/delay32 {x},{y} 32x32 from 0,64"));
        Assert.Contains(brief, l => l.StartsWith("label \"0.0\""));
    }

    [Fact]
    public void ASkillSentIntoTheOtherSetBringsTheSecondRingWhoseTapPlaysIt()
    {
        // Message 13 again, now for set 1, slot 0, skill 10002; ezt[1][0] is cleared afterwards.
        NetworkTests.Handle(13, (sbyte)1, (sbyte)0, (short)10002, (sbyte)1, 3000, (sbyte)1);
        brabeza48 canvas = new brabeza48();
        // x and y are the top-left of the 40x40 square around ring slot nzy[0], so the tap at x +
        // 20, y + 20 hits its centre.
        int x = brabeza79.nzy[0][0] - 20, y = brabeza79.nzy[0][1] - 20;
        canvas.mbm(x + 20, y + 20);
        canvas.mbf();
        // The guard keeps an empty mqi from throwing here; a missing skill then fails at IsType
        // below.
        object played = brabeza51.mqi.edg() > 0 ? brabeza51.mqi.edh(brabeza51.mqi.edg() - 1) : null;
        Thread.Sleep(10);
        canvas.mbf();
        List<string> drawn = Drawn(canvas.mbs);
        brabeza199.ezt[1][0].nkl = null;
        brabeza199.ezv.clear();
        brabeza51.mqi.edn();
        brabeza51.mtq = false;
        brabeza51.mpy.bnm = -1;
        Assert.Equal(10002, Assert.IsType<brabeza41>(played).asp);
        // The slot square is painted lit in #8c6f3f, the same colour as a pressed button in the
        // tap test.
        Assert.Contains(drawn, l => l.StartsWith($"texture white {x},{y} 40x40 #8c6f3f"));
        Assert.Contains(drawn, l => l.StartsWith($"texture interface/delay32 {x},{y} 32x32 "));
    }

    [Fact]
    public void ABannerFromTheServerSlidesInAndATapOnItBringsItsNoticeScreen()
    {
        // The second banner's 7 is what the notice screen later holds in lzo.eoi.nvh.
        NetworkTests.Handle(14, "Hello", 0);
        NetworkTests.Handle(14, "Arena at noon", 7);
        brabeza48 canvas = new brabeza48();
        // The first slides in and out in 106 updates, and then the next shows. Slid out, the
        // banner's hit box is above the screen: a release there as it clears opens nothing.
        int frames = 0;
        // The 200 cap stops the loop if "Hello" never gives way; frames counts the updates while
        // it is current.
        for (canvas.mbf(); brabeza79.oea.nui == "Hello" && frames < 200; frames++)
        {
            if (brabeza79.odx > 0 && brabeza79.odw <= 0)
            {
                canvas.mbm(brabeza149.dlb, brabeza79.odw - 1);
            }
            canvas.mbf();
        }
        Assert.Equal(106, frames);
        // A few more updates let the second banner slide in before it is painted.
        for (int i = 0; i < 5; i++)
        {
            canvas.mbf();
        }
        Assert.Contains(Drawn(canvas.mbs), l => l.StartsWith("label \"Arena at noon\""));
        // A release on the showing banner opens its notice screen and clears oea.
        canvas.mbm(brabeza149.dlb, 10);
        canvas.mbf();
        List<string> drawn = Drawn(canvas.mbs);
        // lys and mug are reset before the asserts, as this tap leaves them set.
        brabeza48.lys = null;
        brabeza51.mug = false;
        Assert.Null(brabeza79.oea);
        Assert.Equal(7, brabeza48.lzo.eoi.nvh);
        // The notice text is placed from brabeza149.dlb and dla.
        Assert.Contains(drawn, l => l.StartsWith($"label \"Arena at noon\" {brabeza149.dlb - 39},{brabeza149.dla / 2 + 6}"));
    }

    [Fact]
    public void AHudEffectFromTheServerShowsEachOfItsFramesOnceWhereItIsInTheMap()
    {
        // One over the screen ends first; the one after it still steps in that update.
        NetworkTests.Handle(15, (short)301, (sbyte)2, (short)240, (short)160, (sbyte)0, (sbyte)0);
        // The fifth field is 1 here and 0 for effect 301.
        NetworkTests.Handle(15, (short)300, (sbyte)2, (short)220, (short)130, (sbyte)1, (sbyte)0);
        brabeza48 canvas = new brabeza48();
        (brabeza104.afm, brabeza104.agp) = (10, 0);
        List<string> first = Drawn(canvas.mbs), second = Drawn(canvas.mbs), third = Drawn(canvas.mbs);
        brabeza104.afm = 0;
        // Single shows effect 301 draws just once, in the first paint.
        Assert.StartsWith("texture res/img/301 112,96 256x128 from 0,0 ", Assert.Single(first, l => l.Contains("res/img/301")));
        Assert.Contains(first, l => l.StartsWith("texture res/img/300 82,66 256x128 from 0,0 "));
        // The second paint steps 300 to its next frame row (0,128). By the third it has no frames
        // left and is gone.
        Assert.Contains(second, l => l.StartsWith("texture res/img/300 82,66 256x128 from 0,128 "));
        Assert.DoesNotContain(third, l => l.Contains("res/img/300"));
    }

    [Fact]
    public void ThePlayersLayoutSettingLaysTheSlotsInARowAtTheStart()
    {
        // A temporary root holds a copy of server.txt and a setting.txt asking for layout 1.
        string root = Resources.root, setting = System.IO.Directory.CreateTempSubdirectory().FullName;
        System.IO.File.Copy(System.IO.Path.Combine(root, "server.txt"), System.IO.Path.Combine(setting, "server.txt"));
        System.IO.File.WriteAllText(System.IO.Path.Combine(setting, "setting.txt"), "layout=1\n");
        Resources.root = setting;
        // A tap on slot 4's centre reaches the slot (123.fet), not a button.
        List<string> lines = StartTests.Run(2, $"1 down {brabeza149.dkz - 100} {brabeza149.dla - 24}", $"1 up {brabeza149.dkz - 100} {brabeza149.dla - 24}");
        // Layout 1: the slots in a row (nzx, nzz mirrored about the bottom), the second set on a
        // grid (nzy), the buttons' heights (ohe).
        var row = (brabeza79.nzx[1][0], brabeza79.nzz[1][1], brabeza79.nzy[4][0], brabeza79.nzy[4][1], brabeza79.oab[2][1], brabeza79.oeo, brabeza79.obk, brabeza51.mpy.bnm);
        // The real root is restored and the game restarted with no setting, so the asserts after
        // it see layout 0.
        Resources.root = root;
        System.IO.Directory.Delete(setting, true);
        StartTests.Run(0);
        // lines[1] is the frame after the tap: a 40x40 slot square at dkz - 280, dla - 44.
        Assert.Contains($"texture white {brabeza149.dkz - 280},{brabeza149.dla - 44} 40x40", lines[1]);
        // The last value, mpy.bnm of 4, records that the tap chose slot 4.
        Assert.Equal((260, 344, 60, 256, 283, 228, 220, 4), row);
        // Without the setting, layout 0: the slots on an arc about slot 2, mirrored in nzz.
        Assert.Equal(0, brabeza79.obt);
        Assert.Equal(new[] { 445, 270 }, brabeza79.nzx[2]);
        // nzz mirrors nzx across a 960 px width.
        Assert.Equal(960 - brabeza79.nzx[0][0], brabeza79.nzz[0][0]);
        Assert.Equal(new[] { 40, 120 }, brabeza79.oae[7]);
        Assert.Equal((290, 150, 152), (brabeza79.oab[2][1], brabeza79.oeo, brabeza79.obk));
    }

    [Fact]
    public void TapsPickATargetOrAListedCharacterAndAPickupNearThePlayerIsRequested()
    {
        // The tap at 140,95 lies 25 px above the monster's point and still picks it.
        brabeza123 monster = new brabeza123 { bnj = 1, bix = 140, biy = 120 };
        brabeza51.mqc.ede(monster);
        StartTests.Run(2, "1 down 140 95", "1 up 140 95");
        Assert.Same(monster, brabeza51.mpz);
        GameServer server = NetworkTests.Connect();
        brabeza48 canvas = new brabeza48();
        brabeza51.mpy.bix = brabeza51.mpy.biy = 100;
        // A map point 30 px from the player at 100,100, beside the tap at 135,100 that requests
        // its pickup.
        brabeza104.afl.ede(new brabeza201 { fhi = 130, fhj = 100 });
        brabeza123 p1 = new brabeza123 { bix = 300, biy = 200, bht = new[] { "Ann" } }, p2 = new brabeza123 { bix = 310, biy = 200, bht = new[] { "Bob" } };
        brabeza51.mqc.ede(p1);
        brabeza51.mqc.ede(p2);
        FrameRecord.Take();
        canvas.mbk(135, 100);
        canvas.mbm(135, 100);
        canvas.mbf();
        // The request counts as answered once the handler logs message 2, the pickup answer.
        NetworkTests.Pump(canvas, () => FrameRecord.Lines.Contains("log msg 2"));
        Assert.Contains("log msg 2", FrameRecord.Take());
        // Two players under a tap fill the list, painted at the right edge, and pick no one; the
        // first button, pressed before, is lit. A tap on the list's second row focuses the second.
        canvas.mbk(15, 15);
        canvas.mbf();
        // The release at 305,175 lies 25 px above both players, so both are listed.
        canvas.mbm(305, 175);
        canvas.mbf();
        List<string> drawn = Drawn(canvas.mbs);
        Assert.Equal(2, brabeza79.odu.edg());
        Assert.Same(monster, brabeza51.mpz);
        Assert.Contains(drawn, l => l.StartsWith("texture white 4,4 22x22 #8c6f3f"));
        Assert.Contains(drawn, l => l.StartsWith($"texture white {brabeza149.dkz - 70},80 70x19"));
        Assert.Contains(drawn, l => l.StartsWith($"label \"Bob\" {brabeza149.dkz - 44},84"));
        // This tap lands on the list's second row, so p2 becomes the focus.
        canvas.mbm(450, 90);
        canvas.mbf();
        // The two buttons at oej and oen are painted too; a press on the first lights it alone.
        canvas.mbk(brabeza79.oej + 11, 12);
        canvas.mbf();
        drawn = Drawn(canvas.mbs);
        // Clean-up before the asserts: button state, session, server, characters and map points.
        brabeza48.lxl = false;
        Session.gI().close();
        server.Stop();
        brabeza51.mqc.edn();
        brabeza104.afl.edn();
        Assert.Same(p2, brabeza51.mpz);
        Assert.Contains(drawn, l => l.StartsWith($"texture white {brabeza79.oej},1 22x22 #8c6f3f"));
        // The second button keeps the unlit colour #4a3a20 while the first is pressed.
        Assert.Contains(drawn, l => l.StartsWith($"texture white {brabeza79.oen},{brabeza79.oeo - 3} 22x22 #4a3a20"));
        brabeza51.mpz = null;
    }

    [Fact]
    public void BarsAndInfoPanelsDrawTheCurrentAndMaxValues()
    {
        // The 100 px bar is filled by 450 / 900, giving 50 px, with the text label drawn last.
        List<string> bar = Drawn(g => brabeza79.ogl(g, 0, 450, 900, 10, 10, 0, 13, 100, 0, false, 0, false, 0));
        Assert.StartsWith("texture white 10,10 100x13", bar[0]);
        Assert.StartsWith("texture white 10,10 50x13", bar[1]);
        Assert.StartsWith("label \"450/900\"", bar[2]);
        // Large maxima go through the same shortening as ogm: 1000000 becomes "1,0M".
        Assert.StartsWith("label \"5/1,0M\"", Drawn(g => brabeza79.ogl(g, 0, 5, 1000000, 10, 10, 0, 13, 100, 0, false, 0, false, 0))[2]);
        Assert.Contains(Drawn(g => brabeza79.ogo(g, 10, 10, 35, 50, 200, false)), l => l.StartsWith("label \"50/200\""));
        // The corner pixels sit on the box's first and last rows whatever its height.
        List<string> box = Drawn(g => brabeza79.ogp(g, 3, 6, 20, 20, 60, 10, 0));
        // 44 - 35 = 9, so these are the first and last rows of a 10-tall box.
        Assert.Contains(box, l => l.StartsWith("texture white 17,35 1x1"));
        Assert.Contains(box, l => l.StartsWith("texture white 17,44 1x1"));
        Assert.StartsWith("label \"3/6\"", box[box.Count - 1]);
        brabeza51.mpz = new brabeza123 { blc = 40, bht = new[] { "Wolf" } };
        brabeza51.mqc.ede(brabeza51.mpz);
        List<string> info = Drawn(g => brabeza48.lzu.ogk(g));
        brabeza51.mqc.edn();
        brabeza51.mpz = null;
        Assert.Contains(info, l => l.StartsWith("label \"40/100\""));
        Assert.Contains(info, l => l.StartsWith("label \"Wolf\""));
    }

    [Fact]
    public void NumbersAreShortenedAndSecondsWrittenAsAClock()
    {
        // ogm keeps two decimals for millions, truncates thousands (2500 gives "2k") and leaves
        // values under 1000, negatives included, as they are.
        Assert.Equal(("1,23M", "2k", "999", "-5"), (brabeza79.ogm(1234567), brabeza79.ogm(2500), brabeza79.ogm(999), brabeza79.ogm(-5)));
        // 3725 s is 1 h 2 min 5 s. Hours grow past two digits (360000 s gives 100 h), and a
        // negative time shows as zeros.
        Assert.Equal(("01:02:05", "100:00:00", "00:00:00"), (brabeza79.ogn(3725), brabeza79.ogn(360000), brabeza79.ogn(-1)));
    }

    [Fact]
    public void APickupAnswerTakesThePointOffTheMapAndListsItsItem()
    {
        brabeza201 point = new brabeza201 { fhi = 130, fhj = 100, fif = 2 };
        brabeza104.afl.ede(point);
        // Message 2 names the point by its position 130,100; the 5 ends up as the item's azq.
        NetworkTests.Handle(2, (short)130, (short)100, (short)5);
        Assert.False(brabeza104.afl.contains(point));
        // The listed item takes bbb from the point's fif (2).
        brabeza119 item = (brabeza119)brabeza79.obz.edh(brabeza79.obz.edg() - 1);
        brabeza79.obz.edn();
        Assert.Equal((2, 5), (item.bbb, item.azq));
    }

    [Fact]
    public void AMapEffectIsNoCharacterToTapOrFind()
    {
        // Message 11 places map effect eff1 at 200,150; the tap at 200,125 is 25 px above it, as
        // with the monster.
        NetworkTests.Handle(11, "eff1", (short)0, (short)1, (short)200, (short)150, (short)0, (short)0, (short)1, (short)0);
        brabeza36 effect = (brabeza36)brabeza51.mqd.edh(brabeza51.mqd.edg() - 1);
        StartTests.Run(2, "1 down 200 125", "1 up 200 125");
        brabeza51.mqd.edn();
        // avu is cleared so the effect's data request does not reach later tests.
        brabeza113.avu.clear();
        Assert.False(brabeza51.mqc.contains(effect));
        Assert.NotSame(effect, brabeza51.mpz);
    }
}
