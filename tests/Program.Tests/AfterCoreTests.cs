/*
 * Tests three pieces of game code. Bullet is set up, builds its child projectile and its images,
 * and is then drawn, with the result checked against the frame's record. Position's per-axis
 * nearness is checked at the edge of its range, and RandomHop is run for many updates.
 */
using System.Collections.Generic;
using System.Reflection;
using Source.AI;
using Source.Game.ValChild;
using Source.GameFrame;
using Source.Map;
using UnityEngine;
using Xunit;

// The shot (Source.Game.ValChild.Bullet), Position and RandomHop, which example/AfterCore.cs runs.
public class AfterCoreTests
{
    /// <summary>
    /// With call false, reads the non-public instance field name of b; with call true, invokes the
    /// parameterless non-public method name. A wrong name makes GetField or GetMethod return null,
    /// so the test fails with a NullReferenceException.
    /// </summary>
    static object Private(Bullet b, string name, bool call = false)
    {
        BindingFlags f = BindingFlags.NonPublic | BindingFlags.Instance;
        return call ? typeof(Bullet).GetMethod(name, f).Invoke(b, null) : typeof(Bullet).GetField(name, f).GetValue(b);
    }

    [Fact]
    public void ShotTurnsItsHeadingIntoIncrementsAimsAtTargetsAndDrawsItsLayers()
    {
        Creature owner = new Creature { id = 7, x = 100, y = 200, height = 50 };
        new Creature { x = 160, y = 190, height = 40 };
        Bullet b = new Bullet { owner = owner, bulletId = 301, x = 100, y = 200, targets = new MyVector(), listBullet = new MyVector(), listImgRender = new MyVector(), startXBullet = new[] { 0, 3, 0, 5 }, startYBullet = new[] { 0, -4, 0, 6 } };
        b.targets.addElement(new ValsBase { x = 160, y = 190 });
        b.setBullet();
        int incX = (int)Private(b, "incX"), incY = (int)Private(b, "incY");
        // setBullet leaves a heading of 4096 on a single axis; the test accepts any of the four
        // directions rather than one.
        Assert.Contains((incX, incY), new[] { (4096, 0), (0, 4096), (-4096, 0), (0, -4096) });
        Private(b, "buildBullet", true);
        Projectile p = (Projectile)b.listBullet.elementAt(0);
        // The first child projectile starts at 100,145, heads for 160,170 and is mirrored (flip
        // 2).
        Assert.Equal((100, 145, 160, 170, 2), (p.x, p.y, p.destX, p.destY, p.flip));
        Private(b, "buildRedWatermelon", true);
        Assert.Equal(2, b.listImgRender.size());
        FrameRecord.Take();
        b.draw(new GameCanvas());
        List<string> lines = FrameRecord.Take();
        // The draw records three textures: sheet 416 once, from its top-left 256x64 part, then
        // sheet 330 twice at 46x49, two pixels apart in x and ten in y.
        Assert.Equal(3, lines.Count);
        Assert.StartsWith("texture img/416 -28,168 256x64 from 0,0 256x64", lines[0]);
        Assert.StartsWith("texture img/330 80,172 46x49", lines[1]);
        Assert.StartsWith("texture img/330 82,182 46x49", lines[2]);
    }

    [Fact]
    public void PositionIsNearPerAxisInclusive()
    {
        Position p = new Position(10, 20);
        // The bounds are inclusive: 13 and 17 lie exactly 3 from 10 and 20, while 6 and 24 lie 4
        // away.
        Assert.True(p.IsNearX(13, 3));
        Assert.False(p.IsNearX(6, 3));
        Assert.True(p.IsNearY(17, 3));
        Assert.False(p.IsNearY(24, 3));
    }

    [Fact]
    public void RandomHopHopsAndLands()
    {
        RandomHop hop = new RandomHop();
        int lowest = 0, landings = 0;
        // Over 2000 updates, the most negative offset is kept, and a landing is counted each time
        // isHopping goes from true to false.
        for (int i = 0; i < 2000; i++)
        {
            bool was = hop.isHopping;
            hop.update();
            lowest = System.Math.Min(lowest, hop.offset);
            landings += was && !hop.isHopping ? 1 : 0;
        }
        // The hop must rise at least 3 but no more than 10 (offsets are negative upward), and it
        // must land at least once.
        Assert.InRange(lowest, -10, -3);
        Assert.True(landings > 0);
    }
}
