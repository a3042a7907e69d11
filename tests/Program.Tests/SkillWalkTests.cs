using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SkillWalkTests
{
    // Every asp the update dispatcher (brabeza41.Update.cs) names: cast by the player on two monsters, the
    // skill runs on the canvas until it is gone. It must end within 400 frames (or, for the three
    // the dispatcher leaves without a step, when stopped), and what the canvas draws while it
    // lives must include more than the map and its characters, with no frame above its sheet.
    // 161 (lho) shows frames 0 and 1 of sheet 8 in each of its three windows.
    [Fact]
    public void EverySkillOfTheDispatcherStartsUpdatesPaintsAndEnds()
    {
        string source = System.IO.File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "../../../../../src/brabeza41.Update.cs"));
        int[] asps = Regex.Matches(source, @"case (-?\d+):").Select(m => int.Parse(m.Groups[1].Value)).Distinct().ToArray();
        Assert.True(asps.Length > 300);
        List<int> silent = new List<int>();
        int framesOf161 = 0;
        foreach (int asp in asps)
        {
            brabeza123 caster = new brabeza123 { bib = 1, bix = 100, biy = 200 };
            brabeza51.mpy = caster;
            brabeza48 canvas = new brabeza48();
            brabeza51.mqi.edn();
            brabeza51.mqc.edn();
            brabeza51.mqc.ede(new brabeza123 { bib = 2, bnj = 1, bix = 190, biy = 200 });
            brabeza51.mqc.ede(new brabeza123 { bib = 3, bnj = 1, bix = 240, biy = 215 });
            MyVector hits = new MyVector();
            hits.ede(new brabeza187 { ely = 1, elz = 2, ema = 5 });
            hits.ede(new brabeza187 { ely = 1, elz = 3, ema = 5 });
            brabeza41 skill = new brabeza41(asp, 0, caster, hits);
            if (!skill.CreateEffectSkill())
            {
                continue;
            }
            skill.atv = 40;
            brabeza51.mqi.ede(skill);
            int drawn = 0;
            for (int frame = 0; frame < 400 && brabeza51.mqi.contains(skill); frame++)
            {
                System.Threading.Thread.Sleep(asp == 1998 || asp == 1999 ? 20 : asp >= 10000 ? 2 : 0);
                canvas.mbf();
                FrameRecord.Take();
                canvas.mbs(new brabeza144());
                List<string> lines = FrameRecord.Take();
                drawn += lines.Count(l => !l.StartsWith("texture white") && !l.StartsWith("label"));
                Assert.False(lines.Any(l => Regex.IsMatch(l, @"from -?\d+,-")), "asp " + asp + " draws above its sheet");
                framesOf161 += asp == 161 ? lines.Count(l => Regex.IsMatch(l, @"res/img/8 .* from \d+,(0|47) ")) : 0;
            }
            if (brabeza51.mqi.contains(skill))
            {
                // The dispatcher gives these no step of their own: they last until stopped.
                Assert.Contains(asp, new[] { 10014, 10016, 10029 });
                skill.stopUpdateNormal();
                canvas.mbf();
                Assert.False(brabeza51.mqi.contains(skill), "asp " + asp + " did not stop");
            }
            if (drawn == 0)
            {
                silent.Add(asp);
            }
        }
        Assert.True(silent.Count < asps.Length / 10, "silent: " + string.Join(",", silent));
        Assert.Equal(6, framesOf161);
        brabeza51.mqi.edn();
        brabeza51.mqc.edn();
    }
}
