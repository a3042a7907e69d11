/*
 * Class 41, more of its dispatched methods: the per-frame steps of asp 15/38, 16/51, 19,
 * 31/55/56/191/223, 313, 34, 35, 42, 43, 123/185/217 and of the monster skills 10001 to 10011
 * and 10024; the paint helpers of keys 84, 85, 160, 12, 10003 and 10001; and the cast sounds ltb
 * and ltc that the set-ups play. Each step is written from its Create case (what it sets up) and
 * its paint case (what it draws), in the idioms of its neighbours. The monster skills whose
 * set-up gives no asr end on the clock, as their siblings 10003 and 10018 do: once 48.lyb - atz
 * reaches atv.
 */
public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// asp 19 (lks, asr 20). The pillar rises on the caster (paint: aue on auu in steps 1 to 12);
    /// on step 12 every target of auz still on the map is hit.
    /// </summary>
    public void lpa()
    {
        if (asw == 1)
        {
            lta(14);
        }
        if (asw == 12)
        {
            lsf(5, 5, 10, true);
            for (int i = 0; i < auz.edg(); i++)
            {
                brabeza187 hit = (brabeza187)auz.edh(i);
                if (hit != null)
                {
                    avp(1, brabeza123.bxe(hit.ely, hit.elz));
                }
            }
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 42 (lkt: asz 12, ast 5 below the caster's feet, asr 15). A wave runs along the ground
    /// by asz a step to the facing side, leaving effect 3 on every second step; ley is hit on the
    /// step the wave reaches it. Nothing of its own is painted.
    /// </summary>
    public void lpb()
    {
        ass += ath * asz;
        if (asw % 2 == 0)
        {
            brabeza51.mxl(3, 0, ass, ast, atw, auv);
        }
        if (!lnd(2) && (ley.bix - ass) * ath >= 0 && (ley.bix - ass) * ath < asz)
        {
            avp(1, ley);
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 43: the longer wave of lkt (asr 20). It leaves effect 35 on every step, a little above
    /// or below the line by turns, and hits each target of auz on the step it reaches it.
    /// </summary>
    public void lpc()
    {
        ass += ath * asz;
        brabeza51.mxl(35, 0, ass, ast + (asw % 2 * 2 - 1) * 6, atw, auv);
        for (int i = 0; i < auz.edg(); i++)
        {
            brabeza187 hit = (brabeza187)auz.edh(i);
            brabeza123 target = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
            if (target != null && (target.bix - ass) * ath >= 0 && (target.bix - ass) * ath < asz)
            {
                avp(2, target);
                lsf(5, 5, 10, true);
            }
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 15 and 38 (lkr: asr 15 or 12, nothing painted). Blows land on ley every fourth step,
    /// each with effect 36 at its middle and sound 7.
    /// </summary>
    public void lpd()
    {
        if (asw > 0 && asw % 4 == 0 && !lnd(2))
        {
            lta(7);
            avp(0, ley);
            brabeza51.mxl(36, asw / 4 % 2, ley.bix + brabeza27.jup(10), ley.biy - ley.bjk / 2, atw, auv);
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 34 (lkv put the caster beside ley, asr 11). Paint 34 shows the puffs in steps 0 and 1
    /// and the slash beside auu from step 7: that step hits ley.
    /// </summary>
    public void lpe()
    {
        if (asw == 7 && !lnd(2))
        {
            lsf(5, 5, 10, true);
            avp(1, ley);
            lta(3);
        }
        if (asw >= asr || lnd(1))
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 35: as 34, with the slash from step 5 and a trail into the caster's new place in
    /// steps 1 to 4 (lez, painted with auf at frame fhx / 2; lqh, written after this one, keeps
    /// the asp-35 test for a trail on every step). Trails go at fhx 6, as in lqh.
    /// </summary>
    public void lpf()
    {
        if (asw >= asr && lez.edg() == 0 || lnd(1))
        {
            removeEff();
        }
        else
        {
            if (asw >= 1 && asw <= 4)
            {
                lez.ede(new brabeza201(auu.bix - ath * (5 - asw) * 10, auu.biy));
            }
            if (asw == 5 && !lnd(2))
            {
                lsf(5, 5, 10, true);
                avp(1, ley);
                lta(3);
            }
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 trail = (brabeza201)lez.edh(i);
            trail.fhx++;
            if (trail.fhx / 2 >= 3)
            {
                lez.edm(trail);
                i--;
            }
        }
    }

    /// <summary>
    /// asp 31, 55, 56, 191 and 223 (lkx: asz 10, the slash 20 ahead of lfi). While the slash plays
    /// (paint: auf block aty), every fourth step from 4 throws one shot (a 202 in lez, painted with
    /// aue and aug at frame fiv) at the next target of auz; a shot that arrives hits its target
    /// (fjg) and leaves effect 36. The effect ends at asr once no shot is left.
    /// </summary>
    public void lpg()
    {
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
        if (asw >= 4 && asw % 4 == 0 && len < auz.edg())
        {
            brabeza187 hit = (brabeza187)auz.edh(len);
            len++;
            brabeza123 target = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
            if (target != null)
            {
                brabeza202 shot = avk(target.bix - ass, target.biy - target.bjk / 2 - ast, new brabeza202());
                shot.fjg = target;
                lez.ede(shot);
            }
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 shot = (brabeza202)lez.edh(i);
            shot.fjj();
            if (shot.fiv >= shot.fiu)
            {
                avp(1, shot.fjg);
                brabeza51.mxl(36, 0, shot.fir, shot.fis, atw, auv);
                lez.edm(shot);
                i--;
            }
        }
    }

    /// <summary>
    /// asp 313 (lkx with the circle, asr 26): on step 6 one shot leaves for every target of auz at
    /// once. The shots pass through: each hits on arrival (effect 108) and flies on for three more
    /// steps before it goes.
    /// </summary>
    public void lph()
    {
        if (asw == 6)
        {
            lta(10);
            for (int i = 0; i < auz.edg(); i++)
            {
                brabeza187 hit = (brabeza187)auz.edh(i);
                brabeza123 target = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
                if (target != null)
                {
                    brabeza202 shot = avl(target.bix - ass, target.biy - target.bjk / 2 - ast, new brabeza202(), ass, ast, target.bix, target.biy - target.bjk / 2);
                    shot.fjg = target;
                    lez.ede(shot);
                }
            }
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 shot = (brabeza202)lez.edh(i);
            shot.fjj();
            if (shot.fiv == shot.fiu)
            {
                avp(2, shot.fjg);
                brabeza51.mxl(108, 3, shot.fir, shot.fis, atw, auv);
            }
            if (shot.fiv >= shot.fiu + 3)
            {
                lez.edm(shot);
                i--;
            }
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 16 and 51 (lky, asr 16). While the slash plays (paint: auf block aty at ass/ast) ley is
    /// hit on steps 4, 8 and 12, with effect 108 (variant 3 for 51) somewhere on its body.
    /// </summary>
    public void lpi()
    {
        if (asw > 0 && asw % 4 == 0 && asw < asr && !lnd(2))
        {
            lsf(5, 5, 10, true);
            avp(1, ley);
            int variant = 1;
            if (asp == 51)
            {
                variant = 3;
            }
            brabeza51.mxl(108, variant, ley.bix + brabeza27.jup(15), ley.biy - brabeza27.jur(0, ley.bjk / 4 * 3), atw, auv);
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// asp 123, 185 and 217 (lnz kept the caster's place in leo/lep, asr 30). The caster vanishes
    /// in a puff on step 9 (paint: aui on auu in steps 9 to 11). In steps 12 to 21, every third
    /// step, it stands beside the next target of auz and strikes it: the spark in lez is painted
    /// with auh and then aug by its fhx, and goes after fhx 8. On step 24 it is back at leo/lep
    /// (aui again in steps 24 to 26). It ends at asr once the sparks are gone, or when the caster
    /// is lost.
    /// </summary>
    public void lsc()
    {
        if (asw >= asr && lez.edg() == 0 || lnd(1))
        {
            removeEff();
        }
        else
        {
            if (asw == 9 || asw == 24)
            {
                lta(3);
            }
            if (asw >= 12 && asw <= 21 && asw % 3 == 0 && len < auz.edg())
            {
                brabeza187 hit = (brabeza187)auz.edh(len);
                len++;
                brabeza123 target = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
                if (target != null)
                {
                    auu.bix = target.bix - ath * 20;
                    auu.biy = target.biy;
                    lsf(5, 5, 10, true);
                    avp(1, target);
                    lez.ede(new brabeza201(target.bix, target.biy - target.bjk / 2));
                }
            }
            if (asw == 24)
            {
                auu.bix = leo;
                auu.biy = lep;
            }
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 spark = (brabeza201)lez.edh(i);
            spark.fhx++;
            if (spark.fhx > 8)
            {
                lez.edm(spark);
                i--;
            }
        }
    }

    /// <summary>
    /// 10001: the blast under the characters at the caster's middle (paint ltn). On step aue.lvs,
    /// half way through its frames, ley is hit. It ends on the clock.
    /// </summary>
    public void lsb()
    {
        if (asw == aue.lvs && !lnd(2))
        {
            lta(5);
            avp(0, ley);
        }
        if (brabeza48.lyb - atz >= atv)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10002 (asr 22). The cast plays at the caster in steps 0 to 5 and the blow lands in steps 13
    /// to 18 (paint): step 13 hits ley.
    /// </summary>
    public void lsa()
    {
        if (asw == 0)
        {
            lta(13);
        }
        if (asw == 13 && !lnd(2))
        {
            lsf(5, 5, 10, true);
            avp(1, ley);
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10004 (asr 30). After the opening flash (paint: auf in steps 0 to 3), every third step up to
    /// asr - 8 drops a strike on ley: a 201 in lez, painted with aue at frame fhx / 2, that goes
    /// when its frames are done. Each strike hits ley.
    /// </summary>
    public void lrz()
    {
        if (asw >= 4 && asw % 3 == 0 && asw < asr - 8 && !lnd(2))
        {
            lez.ede(new brabeza201(ley.bix + brabeza27.jup(15), ley.biy));
            avp(0, ley);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 strike = (brabeza201)lez.edh(i);
            strike.fil();
            if (strike.fhx / 2 >= aue.lvs)
            {
                lez.edm(strike);
                i--;
            }
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10005 (faces the caster, nothing painted): the caster lunges for four steps (bjh ath * 10)
    /// and hits ley with effect 36 on step 4. It ends on the clock; the lunge stops then at the
    /// latest.
    /// </summary>
    public void lry()
    {
        if (!lnd(1))
        {
            auu.bjh = asw < 4 ? ath * 10 : 0;
        }
        if (asw == 4 && !lnd(2))
        {
            avp(1, ley);
            brabeza51.mxl(36, 0, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
        }
        if (brabeza48.lyb - atz >= atv)
        {
            if (!lnd(1))
            {
                auu.bjh = 0;
            }
            removeEff();
        }
    }

    /// <summary>
    /// 10006: one burst opens under ley's feet on step 0 (a still 202 in lfb, painted with auf in
    /// four mirrored quarters and a dark centre, frame fiw + fiv / 3 % 2). It hits ley at fiv 2
    /// and closes at fiv 12. The effect ends on the clock once the burst is closed.
    /// </summary>
    public void lrx()
    {
        if (asw == 0 && !lnd(2))
        {
            lfb.ede(new brabeza202(ley.bix, ley.biy));
        }
        if (lfb.edg() > 0)
        {
            brabeza202 burst = (brabeza202)lfb.edh(0);
            burst.fjj();
            if (burst.fiv == 2)
            {
                avp(1, ley);
            }
            if (burst.fiv >= 12)
            {
                lfb.edl(0);
            }
        }
        if (brabeza48.lyb - atz >= atv && lfb.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10011 and 10024 (10024 with the caster's aura): the bursts of 10006 chained over auz, one
    /// every fourth step under the next target, which it hits at once; their base frame fiw is 0
    /// and 2 by turns. A burst closes after three runs of three counts. The effect ends on the
    /// clock once every target had its burst and all are closed.
    /// </summary>
    public void lrs()
    {
        if (asw % 4 == 0 && len < auz.edg())
        {
            brabeza187 hit = (brabeza187)auz.edh(len);
            len++;
            brabeza123 target = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
            if (target != null)
            {
                brabeza202 burst = new brabeza202(target.bix, target.biy);
                burst.fiw = len % 2 * 2;
                lfb.ede(burst);
                avp(1, target);
            }
        }
        for (int i = 0; i < lfb.edg(); i++)
        {
            brabeza202 burst = (brabeza202)lfb.edh(i);
            burst.fjj();
            if (burst.fiv >= 9)
            {
                lfb.edl(i);
                i--;
            }
        }
        if (brabeza48.lyb - atz >= atv && len >= auz.edg() && lfb.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10007: on step 0 a pillar stands on every target of auz (a still 202 in lfb at its feet,
    /// painted with aue and auf at frame fiv / 2). Each hits its target at fiv 6 and goes once
    /// aue's frames are done. The effect ends on the clock once the pillars are gone.
    /// </summary>
    public void lrw()
    {
        for (int i = 0; asw == 0 && i < auz.edg(); i++)
        {
            brabeza187 hit = (brabeza187)auz.edh(i);
            brabeza123 target = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
            if (target != null)
            {
                brabeza202 pillar = new brabeza202(target.bix, target.biy);
                pillar.fjg = target;
                lfb.ede(pillar);
            }
        }
        for (int i = 0; i < lfb.edg(); i++)
        {
            brabeza202 pillar = (brabeza202)lfb.edh(i);
            pillar.fjj();
            if (pillar.fiv == 6)
            {
                lsf(5, 5, 10, true);
                avp(2, pillar.fjg);
            }
            if (pillar.fiv / 2 >= aue.lvs)
            {
                lfb.edl(i);
                i--;
            }
        }
        if (brabeza48.lyb - atz >= atv && lfb.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10008 (under the characters): while the clock runs, each step throws a chip (a 201 in lfa,
    /// painted with aue at frame fhz) from the caster's middle to the facing side; chips fall and
    /// go after their life fhy. ley is hit on step 3. The effect ends on the clock once the chips
    /// are gone. In low quality (48.mdy) no chips are thrown.
    /// </summary>
    public void lru()
    {
        if (brabeza48.lyb - atz < atv && !brabeza48.mdy())
        {
            brabeza201 chip = new brabeza201(ass, ast);
            chip.fhq = ath * brabeza27.jur(2, 8);
            chip.fhr = -brabeza27.jur(3, 8);
            chip.fhy = brabeza27.jur(6, 10);
            chip.fhz = brabeza27.juo(aue.lvs);
            lfa.ede(chip);
        }
        if (asw == 3 && !lnd(2))
        {
            avp(0, ley);
        }
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza201 chip = (brabeza201)lfa.edh(i);
            chip.fil();
            chip.fhr++;
            if (chip.fhx >= chip.fhy)
            {
                lfa.edm(chip);
                i--;
            }
        }
        if (brabeza48.lyb - atz >= atv && lfa.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10009 (faces the caster, asr 30, nothing painted): the caster channels and ley is hit every
    /// sixth step, with effect 36 on its middle.
    /// </summary>
    public void lrv()
    {
        if (asw > 0 && asw % 6 == 0 && !lnd(2))
        {
            avp(0, ley);
            brabeza51.mxl(36, 1, ley.bix + brabeza27.jup(10), ley.biy - ley.bjk / 2, atw, auv);
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10010 and 10013: the aura on the caster (paint: aue on auu, frame 48.lyh / aux). ley is hit
    /// on every tenth tick of 48.lyh. It ends on the clock, or when the caster is lost.
    /// </summary>
    public void lrt()
    {
        if (brabeza48.lyh % 10 == 0 && !lnd(2))
        {
            avp(0, ley);
        }
        if (brabeza48.lyb - atz >= atv || lnd(1))
        {
            removeEff();
        }
    }

    /// <summary>
    /// Paint 85, 182, 214 and 273 (llj; update lqf, lqg). The ring aue under the caster (over it
    /// for 214 and 273) while the effect runs, a frame every second step; each clone in lfa shows
    /// the puff aug while its frames last and then auf; trails in lez are drawn with auf at frame
    /// fhx.
    /// </summary>
    private void lti(brabeza144 g)
    {
        if (asw < asr)
        {
            aue.lwa(asw / 2 % aue.lvs, auu.bix, auu.biy, atw, 3, g);
        }
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza201 clone = (brabeza201)lfa.edh(i);
            if (clone.fhx / 2 < aug.lvs)
            {
                aug.lwa(clone.fhx / 2, clone.fhi, clone.fhj, atw, 33, g);
            }
            else
            {
                auf.lwa(clone.fhx % auf.lvs, clone.fhi, clone.fhj, atw, 33, g);
            }
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 trail = (brabeza201)lez.edh(i);
            auf.lwa(trail.fhx % auf.lvs, trail.fhi, trail.fhj, atw, 33, g);
        }
    }

    /// <summary>
    /// Paint 160 (llk; update lqh). As paint 34, the puffs auf where the caster stood (step 0) and
    /// on it beside ley (step 1). From step 12, when lqh lifts ley, until its hit on step 29, the
    /// flash aug holds ley at its lifted middle; from the hit the slash aue stands beside the
    /// caster. The trails in lez are drawn with auf at frame fhx / 2.
    /// </summary>
    private void ltj(brabeza144 g)
    {
        if (asw <= 1)
        {
            auf.lwa(asw, asw == 0 ? ass : auu.bix, asw == 0 ? ast + auu.bjk / 2 : auu.biy, atw, 33, g);
        }
        if (asw >= 12 && asw <= 29 && !lnd(2))
        {
            aug.lwa(asw % aug.lvs, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, 3, g);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 trail = (brabeza201)lez.edh(i);
            auf.lwa(trail.fhx / 2, trail.fhi, trail.fhj, atw, 33, g);
        }
        if (asw >= 29)
        {
            aue.lwa(2, auu.bix + ath * 16, auu.biy - auu.bjk / 2 + 2, atw, 3, g);
        }
    }

    /// <summary>
    /// Paint 84, 181, 213 and 272 (lll; update lqi): the schedule of ltj moved earlier (busy in
    /// steps 4 to 11, jump on step 7, hit on step 20), and for 213 and 272 the marks in lfa drawn
    /// with auh at frame fhz.
    /// </summary>
    private void ltk(brabeza144 g)
    {
        if (asw <= 1 || asw == 7 || asw == 8)
        {
            auf.lwa(asw % 2, auu.bix, auu.biy, atw, 33, g);
        }
        if (asw >= 4 && asw <= 11)
        {
            aug.lwa(asw % aug.lvs, auu.bix, auu.biy - auu.bjk / 2, atw, 3, g);
        }
        if (asw >= 20)
        {
            aue.lwa(2, auu.bix + ath * 16, auu.biy - auu.bjk / 2 + 2, atw, 3, g);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 trail = (brabeza201)lez.edh(i);
            auf.lwa(trail.fhx / 2, trail.fhi, trail.fhj, atw, 33, g);
        }
        // lqi fills lfa for 213 and 272 only, the keys that have auh.
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza201 mark = (brabeza201)lfa.edh(i);
            auh.lwa(mark.fhz, mark.fhi, mark.fhj, atw, 3, g);
        }
    }

    /// <summary>
    /// Paint 12, 49, 50, 188, 220 and 293 (lkk; update loq, lpq). The caster's sheet aue plays at
    /// ass/ast, a frame every aux steps, while the effect runs; auf flashes at the recorded point
    /// lfi/lfj before the firing starts (steps 0 to 5); each shot in lez is drawn with aug at its
    /// kind fiw; each trail point in lfa with auh at its age fhx, or with aui (220, 293) when its
    /// kind fhz is 1.
    /// </summary>
    private void ltl(brabeza144 g)
    {
        if (asw < asr)
        {
            aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
        }
        if (asw < 6)
        {
            auf.lwa(asw / 2 % auf.lvs, lfi, lfj, atw, 33, g);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 shot = (brabeza202)lez.edh(i);
            aug.lwa(shot.fiw % aug.lvs, shot.fir, shot.fis, atw, 3, g);
        }
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza201 point = (brabeza201)lfa.edh(i);
            brabeza45 sheet = auh;
            if (point.fhz == 1 && aui != null)
            {
                sheet = aui;
            }
            sheet.lwa(point.fhx % sheet.lvs, point.fhi, point.fhj, atw, 3, g);
        }
    }

    /// <summary>
    /// Paint 10003: aue at ass/ast (a quarter of the caster's height up), a frame every aux ticks
    /// of 48.lyh, as its clock-ended siblings 10017 to 10026 are drawn.
    /// </summary>
    private void ltm(brabeza144 g)
    {
        aue.lwa(brabeza48.lyh / aux % aue.lvs, ass, ast, atw, 3, g);
    }

    /// <summary>
    /// Paint 10001 (update lsb): the blast aue at the caster's middle, a frame every second step;
    /// from the hit on step aue.lvs, auf on ley's middle.
    /// </summary>
    private void ltn(brabeza144 g)
    {
        aue.lwa(asw / 2 % aue.lvs, ass, ast, atw, 3, g);
        if (asw >= aue.lvs && !lnd(2))
        {
            auf.lwa((asw - aue.lvs) / 2 % auf.lvs, ley.bix, ley.biy - ley.bjk / 2, atw, 3, g);
        }
    }

    /// <summary>
    /// The cast sound of the set-ups of 2 to 6, 10, 17, 26, 46, 165 and 166. Like 169.dzy in case
    /// 282 it does not test lew itself: Create tests lew before it where the sound is to follow
    /// lew (case 26).
    /// </summary>
    private void ltb()
    {
        brabeza169.dzy(1, brabeza169.dzo);
    }

    /// <summary>
    /// The cast sound of the set-ups of 170, 172, 246 and 249 (their siblings' groups); as ltb,
    /// Create tests lew before it except in case 249.
    /// </summary>
    private void ltc()
    {
        brabeza169.dzy(12, brabeza169.dzo);
    }
}
