/*
 * Checks that every effect type the spawners mxl, mxk, mxm and mxo create runs to its end. Each
 * starts alone against a single target, and the canvas's frame loop (mbf, then mbs) runs until mqi
 * is empty; each must draw and must log no "loi End" line. A second test runs spawn type 49 until
 * it reaches its target, then checks the effects it leaves in mqi.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EffectTests
{
    // (spawner, type, subtype) of the 39 effects that 41's code spawns, and last two that
    // paint(g, xOBJ, yOBJ) draws: l = mxl, k = mxk (timed), m = mxm (to a point), o = mxo (on a
    // target).
    static readonly (char, int, int)[] Spawned =
    {
        ('l', 0, 0), ('l', 1, 0), ('l', 2, 0), ('l', 3, 0), ('l', 4, 2), ('l', 5, 0), ('l', 8, 0), ('l', 9, 0),
        ('l', 10, 0), ('l', 11, 0), ('l', 12, 1), ('l', 14, 0), ('l', 16, -1), ('l', 16, 2), ('l', 17, 20),
        ('l', 18, 0), ('l', 19, 0), ('l', 21, 0), ('l', 25, 2), ('l', 25, 4), ('l', 26, 3), ('l', 34, 0),
        ('l', 35, 0), ('l', 36, 0), ('l', 38, 1), ('l', 41, 0), ('l', 42, 0), ('l', 45, 0), ('l', 48, 1),
        ('l', 52, 0), ('l', 54, 0), ('l', 54, 5), ('l', 54, 9), ('l', 54, 12), ('l', 57, 0), ('l', 58, 0),
        ('l', 59, 0), ('l', 60, 2), ('l', 61, 0), ('l', 63, 0), ('l', 64, 2), ('l', 66, 0), ('l', 71, 0),
        ('l', 72, 2), ('l', 80, 0), ('l', 86, 0), ('l', 87, 1), ('l', 88, 0), ('l', 89, 0), ('l', 90, 1),
        ('l', 93, 2), ('l', 98, 0), ('l', 99, 0), ('l', 107, 0), ('l', 108, 6), ('l', 109, 0), ('l', 110, 2),
        ('l', 112, 0), ('l', 113, 2), ('l', 114, 0), ('l', 118, 0), ('l', 119, 3), ('l', 120, 0), ('l', 121, 0),
        ('l', 122, 0), ('l', 123, 2), ('l', 124, 0), ('l', 125, 0), ('l', 133, 1), ('l', 134, 1), ('l', 135, 0),
        ('l', 136, 0), ('l', 137, 1), ('l', 140, 0), ('l', 141, 0), ('l', 142, 1), ('l', 146, 0), ('l', 148, 0),
        ('l', 164, 0), ('l', 166, 0), ('l', 167, 0), ('l', 168, 2), ('l', 170, 0), ('l', 172, 0), ('l', 173, 0),
        ('l', 174, 0), ('l', 178, 0), ('k', 30, 0), ('k', 53, 0), ('k', 85, 0), ('k', 132, 1), ('k', 171, 0),
        ('m', 13, 2), ('m', 62, 0), ('o', 13, 1), ('o', 22, 0), ('o', 24, 0), ('o', 37, 2), ('o', 49, 0),
        ('o', 102, 0), ('l', 100, 0), ('k', 144, 1),
    };

    /// <summary>
    /// Clears mqi and mqc and puts one brabeza123 in mqc with bnj 1, so each spawn sees only this
    /// target at x, 150.
    /// </summary>
    static brabeza123 OnlyTarget(int id, int x)
    {
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
        brabeza123 target = new brabeza123 { bnj = 1, bib = id, bix = x, biy = 150 };
        brabeza51.mqc.ede(target);
        return target;
    }

    [Fact]
    public void EverySpawnedEffectSetsUpUpdatesPaintsAndEnds()
    {
        brabeza123 target = OnlyTarget(5, 260);
        brabeza48 canvas = new brabeza48();
        brabeza144 g = new brabeza144();
        FrameRecord.Take();
        // Every effect starts from 100,120 with the same target and argument 2; mxm adds the point
        // 220,90, and mxo adds the id 5, which is the target's bib.
        foreach ((char spawner, int type, int sub) in Spawned)
        {
            switch (spawner)
            {
                case 'l': brabeza51.mxl(type, sub, 100, 120, 2, target); break;
                case 'k': brabeza51.mxk(type, sub, 100, 120, 20, 2, target); break;
                case 'm': brabeza51.mxm(type, sub, 100, 120, 220, 90, 2, target); break;
                default: brabeza51.mxo(type, sub, 100, 120, 5, 1, 2, target); break;
            }
            // The new effect sits at index 0 of mqi, and its asp equals the type it was spawned
            // with.
            Assert.Equal(type, ((brabeza112)brabeza51.mqi.edh(0)).asp);
            int frames = 0;
            List<string> drawn = new List<string>();
            // The 20000-frame cap turns an effect that never ends into a failed assert instead of
            // a hang.
            while (brabeza51.mqi.edg() > 0 && frames++ < 20000)
            {
                canvas.mbf();
                canvas.mbs(g);
                drawn.AddRange(FrameRecord.Take());
            }
            Assert.True(brabeza51.mqi.edg() == 0, "type " + type + " still runs");
            Assert.DoesNotContain(drawn, l => l.StartsWith("log loi End"));
            // Each frame fills the map and paints the character; 164 and 166 draw nothing more, every
            // other type paints too.
            Assert.True(type == 164 || type == 166 || drawn.Count > 2 * frames, "type " + type + " drew nothing");
        }
    }

    [Fact]
    public void ProjectileReachesItsTargetAndHitsIt()
    {
        brabeza123 target = OnlyTarget(9, 300);
        // The 9 here matches the bib of the only target.
        brabeza51.mxo(49, 0, 100, 100, 9, 1, 2, target);
        brabeza39 shot = (brabeza39)brabeza51.mqi.edh(0);
        Assert.Equal(2, shot.atw);
        List<int> spawned = new List<int>();
        // Driven by the shot's own update alone, without the canvas, until auc is set; its ass
        // then ends between 260 and 300, near the target's x of 300.
        while (!shot.auc)
        {
            shot.update();
        }
        Assert.InRange(shot.ass, 260, 300);
        Assert.NotEqual(0, target.bkh);
        // Index 0 is the shot itself; the effects after it, spawned on the hit, must have asp 1,
        // 25 and 93 in that order.
        for (int i = 1; i < brabeza51.mqi.edg(); i++)
        {
            spawned.Add(((brabeza112)brabeza51.mqi.edh(i)).asp);
        }
        Assert.Equal(new List<int> { 1, 25, 93 }, spawned);
        // With 8, which is not the target's bib, mqi still holds four effects afterwards.
        brabeza51.mxo(49, 0, 100, 100, 8, 1, 2, target);
        Assert.Equal(4, brabeza51.mqi.edg());
    }
}
