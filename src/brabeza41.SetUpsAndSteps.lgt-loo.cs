/*
 * Class 41, dispatched methods written after their siblings: the set-ups lgt-lhd that
 * CreateEffectSkill calls for asp -1, 250, 248/255, 25/235, 224/301, 211/244, 210/243, 209/242,
 * 208, 62 and 61, the paint helper lhe of 1998/1999, and the per-frame steps ljh-ljl and loh-loo.
 * Each set-up fills what its update and paint cases read; each step moves its lists, hits at the
 * frames its paint case implies and calls removeEff once asw reaches asr and its lists are empty.
 */
public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// asp -1: the homing shot that lhp steers. The heading lft starts toward the aim point,
    /// swerved by up to 60 either way, so shots spawned together curve apart.
    /// </summary>
    private void lgt()
    {
        lft = brabeza27.juk(brabeza27.juj(asu - ass, asv - ast) + brabeza27.jup(60));
    }

    /// <summary>
    /// asp 250: one shot (a 202 in lez, stepped by lhq) from the caster's hand to each target in
    /// auz. asr covers the longest flight, since lhq ends on asr and the trail alone.
    /// </summary>
    private void lgu()
    {
        aue = new brabeza45(256, 16, 16);
        asz = 14;
        asr = 1;
        ass += ath * 20;
        for (int i = 0; i < auz.edg(); i++)
        {
            brabeza187 hit = (brabeza187)auz.edh(i);
            brabeza123 victim = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
            if (victim != null)
            {
                int toY = victim.biy - victim.bjk / 2;
                brabeza202 shot = avl(victim.bix - ass, toY - ast, new brabeza202(), ass, ast, victim.bix, toY);
                lez.ede(shot);
                if (shot.fiu > asr)
                {
                    asr = shot.fiu;
                }
            }
        }
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2, 300, atw, auv);
        lta(21);
    }

    /// <summary>
    /// asp 248/255: the leap. auf flashes on the caster before it leaves, aue plays on the fall
    /// (asw 15 to 19); the update lands on asw 19 and ends one tick after asr.
    /// </summary>
    private void lgv()
    {
        aue = new brabeza45(356, 60, 60);
        auf = new brabeza45(183, 20, 54);
        asr = 22;
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2, 400, atw, auv);
    }

    /// <summary>
    /// asp 25/235: the caster fades out (aue frames 0 to 2) and back in (asw 10 to 12) at its
    /// point while lih moves it behind ley; it stays busy (bor) until asw 12.
    /// </summary>
    private void lgw()
    {
        aue = new brabeza45(258, 40, 50);
        auf = new brabeza45(174, 40, 40);
        asr = 20;
        ass = auu.bix;
        ast = auu.biy;
        auu.bor = true;
        lta(39);
    }

    /// <summary>
    /// asp 224/301: a volley from beside the caster. ler holds one x, y offset per two steps from
    /// asw 2 to 14, read by the paint case and by lpn's shots; 301 also sends three 202 sparks in
    /// lfa, which lpn starts four steps apart.
    /// </summary>
    private void lgx()
    {
        aue = new brabeza45(183, 20, 54);
        auf = new brabeza45(32, 45, 45);
        asr = 18;
        asz = 16;
        ass = auu.bix;
        ast = auu.biy;
        ler = new int[][] { new int[] { 0, -20 }, new int[] { 10, -30 }, new int[] { -10, -25 }, new int[] { 15, -15 }, new int[] { -15, -35 }, new int[] { 5, -40 }, new int[] { 0, -20 } };
        if (asp == 301)
        {
            aug = new brabeza45(224, 22, 28);
            for (int i = 0; i < 3; i++)
            {
                int fromY = auu.biy - auu.bjk / 2 - 20 * i;
                lfa.ede(avl(asu - ass, asv - fromY, new brabeza202(), ass, fromY, asu, asv));
            }
        }
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2, 500, atw, auv);
    }

    /// <summary>
    /// asp 211/244: lhr fires fans of sparks around the caster's middle up to asw 30; 244's sparks
    /// start on auf.
    /// </summary>
    private void lgy()
    {
        aue = new brabeza45(22, 70, 50);
        if (asp == 244)
        {
            auf = new brabeza45(325, 32, 31);
        }
        asr = 32;
    }

    /// <summary>
    /// asp 210/243: ljf shakes the screen, places the two images (ass/ast, lfi/lfj) on asw 15 and
    /// strikes from asw 22 to 32; lhh widens them from asw 21.
    /// </summary>
    private void lgz()
    {
        aue = new brabeza45(323, 92, 64);
        auf = new brabeza45(297, 83, 47);
        asr = 34;
    }

    /// <summary>
    /// asp 209/242: the flurry in front of the target: lje keeps ass 24 short of lfi, ley's x. aua
    /// gives per step how many cuts lje stacks (and the frame 6 + aua drawn at ass/ast), so it
    /// holds asr entries; asx 1 (242) adds the auf flashes.
    /// </summary>
    private void lha()
    {
        aue = new brabeza45(327, 40, 40, 4);
        if (asp == 242)
        {
            asx = 1;
            auf = new brabeza45(298, 24, 24, 6);
        }
        aua = new int[] { 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 2, 2, 1, 0 };
        asr = aua.Length;
        lfi = ley.bix;
        ass = lfi - ath * 24;
        ast = asv;
    }

    /// <summary>
    /// asp 208: a marker on the target; ljd leaves a ring (aue frames by age) on it every step
    /// and bursts at asu/asv on asr.
    /// </summary>
    private void lhb()
    {
        aue = new brabeza45(257, 15, 51);
        asr = 10;
        ass = ley.bix;
        ast = ley.biy;
        lta(3);
    }

    /// <summary>
    /// asp 62: a looping sheet on the target's middle (asu/asv), held two steps a frame.
    /// </summary>
    private void lhc()
    {
        aue = new brabeza45(212, 33, 24);
        aux = 2;
        asr = 12;
        lta(14);
    }

    /// <summary>
    /// asp 61: a looping sheet 20 ahead of the caster; the update ends it with a 39 of type 60
    /// on the target.
    /// </summary>
    private void lhd()
    {
        aue = new brabeza45(209, 32, 46);
        aux = 2;
        asr = 10;
        ass += ath * 20;
        lta(14);
    }

    /// <summary>
    /// asp 1998/1999: lgs runs three counters. aue plays frame atj at the target for the five
    /// steps of atn; auf (frame atk) and aug (frame atl) play at the offset points lfd/lfe picked
    /// by ato and atp, once those have started.
    /// </summary>
    private void lhe(brabeza144 g)
    {
        if (atn < 5 && atj >= 0)
        {
            aue.lwa(atj % aue.lvs, ass, ast, atw, 33, g);
        }
        if (ato < 4 && atk >= 0)
        {
            auf.lwa(atk % auf.lvs, ass + lfd[ato], ast + lfe[ato], atw, 33, g);
        }
        if (atp < 4 && atl >= 0)
        {
            aug.lwa(atl % aug.lvs, ass + lfd[atp], ast + lfe[atp], atw, 33, g);
        }
    }

    /// <summary>
    /// asp 171/239: a light column on ley. The caster is busy throughout; the column grows 40 a
    /// step from asw 7 up to 240, sparks (x1000, fhz 0 on aue, 1 on auf, fib the layer) rise
    /// from its foot, and every auz target is hit on asw 10, 14 and 18.
    /// </summary>
    private void ljh()
    {
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 spark = (brabeza201)lez.edh(i);
            spark.fil();
            if (spark.fhx >= spark.fhy)
            {
                lez.edl(i);
                i--;
            }
        }
        if (asw == 0 && !lnd(1))
        {
            auu.bor = true;
        }
        if (asw >= 7 && asw < asr)
        {
            if (lfj < 240)
            {
                lfj += 40;
            }
            brabeza201 spark = new brabeza201((ass + brabeza27.jup(20)) * 1000, ast * 1000);
            spark.fhq = brabeza27.jup(2) * 1000;
            spark.fhr = -brabeza27.jur(2, 6) * 1000;
            spark.fhy = brabeza27.jur(6, 10);
            spark.fhz = brabeza27.juo(2);
            spark.fib = brabeza27.juo(4);
            lez.ede(spark);
        }
        if (asw == 10 || asw == 14 || asw == 18)
        {
            lta(7);
            lsf(3, 5, 10, true);
            lts(1, 108, 5);
        }
        if (asw >= asr && lez.edg() == 0)
        {
            if (!lnd(1))
            {
                auu.bor = false;
            }
            removeEff();
        }
    }

    /// <summary>
    /// asp 32: lnw aimed the effect along the ground (ata/atb for asr steps) with the caster on
    /// its mount. Each step until asr it moves and leaves a still mark (fhz 0); on asr it bursts
    /// on the target (fhz 1 plays auf) and hits it; the mount is released at the end.
    /// </summary>
    private void lji()
    {
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 mark = (brabeza201)lez.edh(i);
            mark.fhx++;
            if (mark.fhx >= mark.fhy)
            {
                lez.edl(i);
                i--;
            }
        }
        if (asw < asr)
        {
            ass += ata;
            ast += atb;
            brabeza201 mark = new brabeza201(ass, ast);
            mark.fhy = 6;
            lez.ede(mark);
        }
        if (asw == asr)
        {
            brabeza201 burst = new brabeza201(asu, asv);
            burst.fhz = 1;
            burst.fhy = auf.lvs * 2;
            lez.ede(burst);
            lta(5);
            if (!lnd(2))
            {
                avp(1, ley);
            }
        }
        if (asw >= asr && lez.edg() == 0)
        {
            if (!lnd(1) && auu.bmv != null)
            {
                auu.bmv.eyr(0);
            }
            removeEff();
        }
    }

    /// <summary>
    /// asp 39: lnu set a small shot sheet and speed. On asw 2, 8 and 14 one shot (a 202 drawn
    /// with frame 2) flies to each auz target and hits it on arrival.
    /// </summary>
    private void ljj()
    {
        ltp(0, 1);
        if (asw == 2 || asw == 8 || asw == 14)
        {
            lta(15);
            ltq(ass, ast, 0);
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 45: after lns's flash, one bolt (frame 1, facing fit) leaves on asw 4 for each auz
    /// target and hits it with kind 1.
    /// </summary>
    private void ljk()
    {
        ltp(1, 10);
        if (asw == 4)
        {
            lta(15);
            ltq(ass, ast, 0);
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 54: on asw 2 a bolt (fiw 0, aue) and two shards (fiw 1, aug) fly to each auz target.
    /// A bolt that arrives sticks in its target (lfa fhz 0, aue frame 2) for six steps, then
    /// bursts there (fhz 1, auf) and hits it.
    /// </summary>
    private void ljl()
    {
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza201 stuck = (brabeza201)lfa.edh(i);
            stuck.fhx++;
            if (stuck.fhz == 0 && stuck.fhx >= 6)
            {
                stuck.fhz = 1;
                stuck.fhx = 0;
                stuck.fhy = auf.lvs * 2;
                lta(5);
                avp(2, stuck.fik);
            }
            else if (stuck.fhz == 1 && stuck.fhx >= stuck.fhy)
            {
                lfa.edl(i);
                i--;
            }
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 bolt = (brabeza202)lez.edh(i);
            bolt.fjj();
            if (bolt.fiv >= bolt.fiu)
            {
                if (bolt.fiw == 0 && bolt.fjg != null && !bolt.fjg.bxi())
                {
                    brabeza201 stuck = new brabeza201(bolt.fir, bolt.fis);
                    stuck.fik = bolt.fjg;
                    stuck.fhw = bolt.fit;
                    lfa.ede(stuck);
                }
                lez.edl(i);
                i--;
            }
        }
        if (asw == 2)
        {
            lta(15);
            ltq(ass, ast, 0);
            ltq(ass, ast - 10, 1);
            ltq(ass, ast + 10, 1);
        }
        if (asw >= asr && lez.edg() == 0 && lfa.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 141: like log for asp 7, lkb's shots (202s drawn by avr in direction fiw) leave on asw
    /// 6, 9 and 12 for ley's middle and burst where they stop.
    /// </summary>
    private void loh()
    {
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 shot = (brabeza202)lez.edh(i);
            shot.fjj();
            if (shot.fiv >= shot.fiu)
            {
                lez.edm(shot);
                brabeza51.mxl(1, 0, shot.fiz, shot.fja, atw, auv);
                if (!lnd(2))
                {
                    avp(0, ley);
                }
                i--;
            }
        }
        if (asw == 6 || asw == 9 || asw == 12)
        {
            lta(25);
            if (!lnd(2))
            {
                asu = ley.bix;
                asv = ley.biy - ley.bjk / 2 + brabeza27.jup(8);
            }
            int dx = asu - ass;
            int dy = asv - ast;
            brabeza202 shot = avk(dx, dy, new brabeza202());
            shot.fiw = avs(brabeza27.juj(dx, dy));
            lez.ede(shot);
            brabeza51.mxl(3, 0, ass, ast, atw, auv);
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 142: lkc's sparks, kept at ten times the screen scale, spray from the caster toward
    /// the aim point on asw 2 to 10 and fall back with a little gravity; each fades at its end.
    /// The target is hit on asw 6 and 10.
    /// </summary>
    private void loi()
    {
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 spark = (brabeza202)lez.edh(i);
            spark.fjj();
            spark.fiy += 4;
            if (spark.fiv >= spark.fiu)
            {
                lez.edl(i);
                i--;
            }
        }
        if (asw >= 2 && asw <= 10)
        {
            brabeza202 spark = new brabeza202(ass * 10, ast * 10);
            spark.fix = ath * brabeza27.jur(60, 100);
            spark.fiy = brabeza27.jup(30) - 20;
            spark.fiu = brabeza27.jur(6, 10);
            spark.fiw = brabeza27.juo(aue.lvs);
            spark.fit = atw;
            lez.ede(spark);
        }
        if ((asw == 6 || asw == 10) && !lnd(2))
        {
            lta(4);
            avp(0, ley);
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 57: lke aimed a shot that shows until les. Like ljc for asp 206/207, it lands at the
    /// aim point on les and the effect ends on asr.
    /// </summary>
    private void loj()
    {
        if (asw == les)
        {
            brabeza51.mxl(1, 0, asu + brabeza27.jup(12), asv + brabeza27.jup(12), atw, auv);
            if (!lnd(2))
            {
                avp(0, ley);
            }
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 64/66: the same shot as 57 with a heavier landing (sound, 39s 3 and 4, a kind 1 hit).
    /// </summary>
    private void lok()
    {
        if (asw == les)
        {
            lta(5);
            brabeza51.mxl(3, 0, asu, asv, atw, auv);
            brabeza51.mxl(4, 0, asu + brabeza27.jup(12), asv + brabeza27.jup(12), atw, auv);
            if (!lnd(2))
            {
                avp(1, ley);
            }
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 9/53/163: lkg queued one 202 from the caster to the aim point; from asw 3 it flies
    /// (paint draws it from then on) and hits every auz target where it lands.
    /// </summary>
    private void lol()
    {
        for (int i = 0; asw >= 3 && i < lez.edg(); i++)
        {
            brabeza202 wave = (brabeza202)lez.edh(i);
            wave.fjj();
            if (wave.fiv >= wave.fiu)
            {
                lta(5);
                brabeza51.mxl(35, 0, wave.fir, wave.fis, atw, auv);
                lts(1, 63, 0);
                lez.edl(i);
                i--;
            }
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 63/190/222/312: after each cast (aue on asw 10 to 12 and 20 to 22) a 202 flies from the
    /// caster to each auz target and hits it; 222 and 312 leave a trail (lfa, auh by age).
    /// </summary>
    private void lom()
    {
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza201 trail = (brabeza201)lfa.edh(i);
            trail.fhx++;
            if (trail.fhx >= auh.lvs * 2)
            {
                lfa.edl(i);
                i--;
            }
        }
        ltp(1, 63);
        for (int i = 0; (asp == 222 || asp == 312) && i < lez.edg(); i++)
        {
            brabeza202 wave = (brabeza202)lez.edh(i);
            lfa.ede(new brabeza201(wave.fir, wave.fis));
        }
        if (asw == 12 || asw == 22)
        {
            ltq(ass, ast, 0);
        }
        if (asw >= asr && lez.edg() == 0 && lfa.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 11: while the caster's flash plays (asw 4 to 11), shots leave ats/atu every other
    /// step for each auz target in turn and hit it.
    /// </summary>
    private void lon()
    {
        ltp(0, 108);
        if (asw > 3 && asw < 12 && asw % 2 == 0)
        {
            lta(18);
            ltq(ats, atu, 0);
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 139: the wider volley of key 11, every third step from asw 3 to 15, with a shake.
    /// </summary>
    private void loo()
    {
        ltp(1, 108);
        if (asw > 2 && asw < 16 && asw % 3 == 0)
        {
            lta(18);
            lsf(3, 3, 6, true);
            ltq(ats, atu, 0);
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// Hits every target of auz with kind k and spawns a 39 of the given type and variant on its
    /// middle.
    /// </summary>
    private void lts(int k, int type, int variant)
    {
        for (int i = 0; i < auz.edg(); i++)
        {
            brabeza187 hit = (brabeza187)auz.edh(i);
            brabeza123 victim = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
            if (victim != null)
            {
                brabeza51.mxl(type, variant, victim.bix, victim.biy - victim.bjk / 2, atw, auv);
                avp(k, victim);
            }
        }
    }

    /// <summary>
    /// Steps the shots of lez; one that arrives spawns a 39 of the given type where it stops,
    /// hits its target fjg with kind k and leaves the list.
    /// </summary>
    private void ltp(int k, int type)
    {
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 shot = (brabeza202)lez.edh(i);
            shot.fjj();
            if (shot.fiv >= shot.fiu)
            {
                brabeza51.mxl(type, 0, shot.fir, shot.fis, atw, auv);
                avp(k, shot.fjg);
                lez.edl(i);
                i--;
            }
        }
    }

    /// <summary>
    /// Queues on lez one shot of kind fiw from (x, y) to the middle of each target in auz, with
    /// the target kept in fjg.
    /// </summary>
    private void ltq(int x, int y, int kind)
    {
        for (int i = 0; i < auz.edg(); i++)
        {
            brabeza187 hit = (brabeza187)auz.edh(i);
            brabeza123 victim = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
            if (victim != null)
            {
                int toY = victim.biy - victim.bjk / 2;
                brabeza202 shot = avl(victim.bix - x, toY - y, new brabeza202(), x, y, victim.bix, toY);
                shot.fiw = kind;
                shot.fjg = victim;
                lez.ede(shot);
            }
        }
    }
}
