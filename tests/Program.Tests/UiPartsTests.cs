using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class UiPartsTests
{
    /// <summary>
    /// Counts perform calls, so the test can show that the press-and-release ran the OK action
    /// exactly once.
    /// </summary>
    class Counter : IAction
    {
        public int n;
        public void perform() { n++; }
    }

    /// <summary>
    /// Records what commandPointer receives as "index,subIndex", so the test can check that the
    /// four-argument Command hands over both 200 and 3.
    /// </summary>
    class Screen : brabeza5
    {
        public string got;
        public override void commandPointer(int index, int subIndex) { got = index + "," + subIndex; }
    }

    [Fact]
    public void TapsFromTheHostReachTheLiveButtonsAndTheCanvasPaintsButtonsBubblesAndNotices()
    {
        Counter run = new Counter();
        Command ok = new Command("OK", run);
        // The 70x30 button centred on 100,100 is drawn at 65,85, which is 100-35 and 100-15.
        ok.setButton(100, 100, new brabeza45(ImageLoader.loadImage("/img/7.png"), 70, 30), "OK");
        Screen screen = new Screen();
        Command menu = new Command("Menu", 200, 3, screen);
        menu.setMultiLine();
        menu.setButton(300, 100, null, "Menu");
        ChatBubble bubble = new ChatBubble();
        bubble.SetText("hi", true);
        brabeza76 notice = new brabeza76("Server restarts soon", 3);
        notice.Prepare(null);
        // Only buttons, bubbles and notices in these lists are painted and tapped during the run,
        // so they are cleared straight after it.
        brabeza48.lzr.ede(ok);
        brabeza48.lzr.ede(menu);
        brabeza48.lzs.ede(bubble);
        brabeza48.lzt.ede(notice);
        // The OK button is pressed on frame 2 and released on frame 3. The tap at 200,200 on
        // frames 4 and 5 misses both buttons. The tap at 330,120 on frames 6 and 7 lands on Menu,
        // set at 300,100.
        List<string> lines = StartTests.Run(8, "2 down 100 100", "3 up 100 100", "4 down 200 200", "5 up 200 200", "6 down 330 120", "7 up 330 120");
        brabeza48.lzr.edn();
        brabeza48.lzs.edn();
        brabeza48.lzt.edn();
        // Held on frame 2, the button shows its second frame on frame 3; the release runs the action
        // on frame 4 (with the click sound); a tap outside runs nothing; the 4-argument button hands
        // its whole id and sub index to its screen.
        Assert.Contains("texture res/img/7 65,85 70x30 from 0,0 70x30", lines[1]);
        // The pressed frame starts 30 px down the sheet, one button height below the normal frame.
        Assert.Contains("texture res/img/7 65,85 70x30 from 0,30 70x30", lines[3]);
        Assert.Equal(1, run.n);
        Assert.Contains("sound sound/0", lines[4]);
        Assert.Contains("label \"OK\"", lines[1]);
        Assert.Contains("label \"Menu\"", lines[1]);
        Assert.Contains("label \"hi\"", lines[1]);
        Assert.Contains("label \"Server restarts soon\"", lines[1]);
        Assert.Equal("200,3", screen.got);
    }

    [Fact]
    public void BubbleSizesItsBoxSlidesUpOnEachPaintAndCountsDownItsLife()
    {
        ChatBubble b = new ChatBubble();
        b.SetText("  hi  ", true);
        Assert.Equal((20, 12, 100), (b.width, b.height, b.timeLeft));
        b.SetText("one two three four five six seven eight nine ten eleven twelve thirteen", false);
        Assert.Equal((100, 60, 160), (b.width, b.height, b.timeLeft));
        b.SetIcon(5);
        Assert.Equal((22, 22, 200), (b.width, b.height, b.timeLeft));
        b.SetItem(9, 1, 4);
        Assert.Equal((22, 22, 100), (b.width, b.height, b.timeLeft));
        // The 28-wide box drawn at x 86 is centred on x 100. The two paints draw it at y 84 and
        // then y 82, so each paint lifts it 2 px.
        b.SetPosition(100, 100);
        FrameRecord.Take();
        b.paint(new brabeza144());
        b.paint(new brabeza144());
        List<string> drawn = FrameRecord.Take();
        Assert.StartsWith("texture white 86,84 28x22", drawn[0]);
        Assert.Contains(drawn, l => l.StartsWith("texture white 86,82 28x22"));
        Assert.Contains(drawn, l => l.StartsWith("label \"4\""));
        // SetItem left timeLeft at 100, so 99 calls return false and the 100th returns true.
        for (int i = 1; i < 100; i++)
        {
            Assert.False(b.CountDown());
        }
        Assert.True(b.CountDown());
        b.SetText("stay", false);
        // After SetText with false, 200 countdowns pass and none of them reports the bubble as
        // done.
        for (int i = 0; i < 200; i++)
        {
            Assert.False(b.CountDown());
        }
    }

    [Fact]
    public void NoticeStandsOrScrollsUntilItsTimeIsOverAndPaintsTheSpecialKinds()
    {
        brabeza76 still = new brabeza76("Server restarts soon", 3);
        still.Prepare(null);
        // Kind 3 does not move (speed 0) and stays for 151 updates. The 50-character kind 0 text
        // below scrolls at speed 2 for 271 updates.
        Assert.Equal((120, 0, 180), (still.width, still.speed, still.x));
        int updates = 0;
        while (!still.remove)
        {
            still.Update();
            updates++;
        }
        Assert.Equal((151, 0), (updates, still.offsetY));
        brabeza76 scroll = new brabeza76(new string('w', 50), 0);
        scroll.Prepare(null);
        for (updates = 0; !scroll.remove; updates++)
        {
            scroll.Update();
        }
        Assert.Equal((2, 271), (scroll.speed, updates));
        // An empty notice goes through Prepare without failing. Only the two real notices add a
        // drawn line each.
        new brabeza76("", 0).Prepare(null);
        FrameRecord.Take();
        still.Paint(new brabeza144(), 200, 30);
        scroll.Paint(new brabeza144(), 200, 30);
        Assert.Equal(2, FrameRecord.Take().Count);
    }

    [Fact]
    public void PanelSizesItselfFromTheScreen()
    {
        ScreenPanel large = new ScreenPanel();
        Assert.Equal((true, 340, 160, 320), (large.isLargeScreen, large.width, large.y, large.height));
        // medium reads dkz 320 when it is built and keeps that size after dkz is set back to 480.
        brabeza149.dkz = 320;
        ScreenPanel medium = new ScreenPanel();
        brabeza149.dkz = 480;
        Assert.Equal((true, 320, 160, 240), (medium.isMediumScreen, medium.width, medium.y, medium.height));
    }

    [Fact]
    public void AButtonFromTheServerTakesATapOnItsDrawnBoxAndHandsItsWholeIdToTheServerOrClosesTheNoticeScreen()
    {
        GameServer server = NetworkTests.Connect();
        brabeza48 canvas = new brabeza48();
        brabeza79.oed = null;
        NetworkTests.Handle(12, "Quit", (short)200, (short)330, (short)250);
        // 25 px right of its centre: inside the 68 x 24 box it draws. An open notice screen takes
        // the first press and closes; then the game screen (48.lyr) sends the id (54.nfw) and the
        // server's answer is a notice naming it.
        new brabeza74("Read me", 9).nwn();
        canvas.mbk(355, 250);
        canvas.mbm(355, 250);
        canvas.mbf();
        Assert.Null(brabeza48.lys);
        canvas.mbk(355, 250);
        canvas.mbm(355, 250);
        // Pumps the canvas until the server's answer fills oed. The answer is checked after the
        // session and server are shut down.
        NetworkTests.Pump(canvas, () => brabeza79.oed != null);
        Session.gI().close();
        server.Stop();
        brabeza48.lzr.edn();
        Assert.Equal("Action 200", brabeza79.oed?.s);
        brabeza79.oed = null;
    }

    [Fact]
    public void ASpeakerKeepsOneBubbleThatFollowsIt()
    {
        // Both lines come from the same speaker, 7. Only "Second" is drawn, so the new text
        // replaces the first bubble instead of adding one.
        NetworkTests.Handle(8, (sbyte)1, 7, "Grr");
        NetworkTests.Handle(8, (sbyte)1, 7, "Second");
        brabeza123 wolf = brabeza123.bxe(1, 7);
        // Moving the wolf after the bubble is set shows that the label is placed from the wolf's
        // current position when painted.
        wolf.bix += 50;
        FrameRecord.Take();
        new brabeza48().mbs(new brabeza144());
        List<string> drawn = FrameRecord.Take();
        brabeza48.lzs.edn();
        brabeza51.mqc.edn();
        Assert.DoesNotContain(drawn, l => l.StartsWith("label \"Grr\""));
        Assert.Contains(drawn, l => l.StartsWith("label \"Second\" 32,-55 "));
    }

    [Fact]
    public void NoticesGoToTheCanvasOrTheHudBarOfTheirKind()
    {
        // Kinds 2, 5 and 10 fill oed, oeb and oee, and kind 3 goes onto the canvas list lzt.
        foreach ((string text, sbyte kind) in new[] { ("Plain", (sbyte)0), ("Alert", (sbyte)2), ("Server", (sbyte)5), ("Centred", (sbyte)10), ("", (sbyte)10), ("Special", (sbyte)3) })
        {
            NetworkTests.Handle(9, text, kind);
        }
        // An empty notice, which Prepare drops, takes no bar's place.
        Assert.Equal(("Alert", "Server", "Centred"), (brabeza79.oed.s, brabeza79.oeb.s, brabeza79.oee.s));
        Assert.Equal("Special", ((brabeza76)brabeza48.lzt.edh(0)).s);
        FrameRecord.Take();
        // ohm paints the three HUD bars, and each bar's text appears as a label.
        brabeza79.ohm(new brabeza144());
        List<string> drawn = FrameRecord.Take();
        brabeza79.oed = brabeza79.oeb = brabeza79.oee = null;
        brabeza48.lzt.edn();
        foreach (string text in new[] { "Alert", "Server", "Centred" })
        {
            Assert.Contains(drawn, l => l.StartsWith("label \"" + text + "\""));
        }
    }
}
