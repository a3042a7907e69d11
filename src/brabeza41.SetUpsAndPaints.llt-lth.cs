/*
 * Class 41, skills 94 to 116: the set-ups llt to lmh that CreateEffectSkill
 * calls for asp 95, 94, 103, 102, 101, 100, 99, 22/98, 116, 115, 114, 113/150-153, 111, 109 and
 * 110, the paint helpers ltd to lth for asp 117, 111, 110, 109 and 96, and lrp, the step of asp
 * 106. Each set-up fills what its step (lqq-lqw, lra-lrc, lrd-lrm, the inline case 99) and its
 * paint case read: the end asr, the sheets aue..aug, the path speed asz, shifts of ass and the
 * anchors lfi/leo.
 */
public partial class brabeza41 : brabeza112
{
    public void llt()
    {
        // lqr flies an avk path out (fiw 1) and back (fiw 2) at speed asz; paint 95 shows aue frame
        // asw on steps 0 and 1 and the path's fiw after, so the sheet holds frames 0 to 2.
        asr = 5;
        aue = new brabeza45(27, 24, 24);
        asz = 14;
        ass += atw == 2 ? 14 : -14;
    }

    public void llu()
    {
        // lqq hits ley on steps 2 and 6; paint 94 plays the slash at ass/ast through step 7.
        asr = 8;
        aue = new brabeza45(1, 80, 40);
        ass += ath * 20;
    }

    public void llv()
    {
        // lra carries the caster to the target and clears bor on step 4; its 201 sparks use aue
        // frames 0 and 2, and auf flashes at the start for steps 0 to 3. The last hit is on 13.
        asr = 16;
        aue = new brabeza45(20, 10, 10);
        auf = new brabeza45(8, 40, 47, 40, 47);
        auu.bor = true;
    }

    public void llw()
    {
        // Paint 102 is laid out as paint 97: aug opens at ass/ast for steps 0 to 3, and lrd's paths
        // (aue) and trail items (auf) stand where 97's particles do. So 102 starts as 97 (llr):
        // the same sheets, asr 5, speed asz 14 and the shift of ass.
        llr();
    }

    public void llx()
    {
        // lrc hops the caster with bjh = ata on steps 0 to 5 and hits on 17; its second hop ends on
        // 25. Paint 101 draws the slash lfi in front of the caster on steps 6 to 15.
        asr = 25;
        aue = new brabeza45(1, 80, 40);
        lfi = ath * 20;
        ata = ath * 10;
    }

    public void lly()
    {
        // lrb lifts the caster on steps 0 to 4, drifting by ata a step, and drops it at asu on step
        // 5; the drift covers the way to asu. Paint 100 shows aue on the caster on steps 5 to 11.
        asr = 11;
        aue = new brabeza45(11, 40, 50);
        ata = (asu - ass) / 5;
    }

    public void llz()
    {
        // The inline case 99 spawns on steps 2 and 8 and hits one step after asr; paint 99 plays
        // aue frames 0 to 3 twice, on steps 0 to 7.
        asr = 8;
        aue = new brabeza45(41, 40, 40);
        ass += ath * 20;
    }

    public void lma()
    {
        // lre leaps the caster to asu/asv and lands on step 13; paint 22/98 shows auf on the caster
        // on steps 0 to 4 and aue on 10 to 14, so asr is 15.
        asr = 15;
        aue = new brabeza45(11, 40, 50);
        auf = new brabeza45(10, 40, 47);
    }

    public void lmb()
    {
        // lrj hits on steps 12 and 27; paint 116 shows aue lfi in front on 11 to 16 and 26 to 31.
        asr = 32;
        aue = new brabeza45(172, 60, 43);
        lfi = ath * 30;
    }

    public void lmc()
    {
        // lrk fires aue paths at speed asz every fourth step from 10 until asr; paint 114/115
        // draws them with frame 4.
        asr = 30;
        aue = new brabeza45(20, 10, 10);
        asz = 14;
    }

    public void lmd()
    {
        // lrl fires at ley on steps 10, 14 and 18.
        asr = 20;
        aue = new brabeza45(20, 10, 10);
        asz = 14;
    }

    public void lme()
    {
        // lrm fires one path at ley on step asr - 4. Paint 151-153 takes the group of three frames
        // asx, and lrm's effect 87 the sub type atr: 0, 1 and 2 for asp 151, 152 and 153.
        asr = 14;
        aue = new brabeza45(27, 24, 24);
        asz = 16;
        if (asp > 150)
        {
            asx = asp - 151;
            atr = asx;
        }
    }

    public void lmf()
    {
        // lqu opens 45 px ahead on step 18 and sends waves on 19 to 27; lte draws the charge and
        // the opening.
        asr = 30;
        aue = new brabeza45(172, 60, 43);
        auf = new brabeza45(11, 40, 50);
    }

    public void lmg()
    {
        // lqw steps ass by lfi on step 2 and fires paths in 16 directions at speed asz on step
        // 10; ltg draws the charge with auf and the paths with aue.
        asr = 12;
        aue = new brabeza45(4, 20, 20);
        auf = new brabeza45(8, 40, 47, 40, 47);
        asz = 12;
        lfi = ath * 20;
    }

    public void lmh()
    {
        // lqv moves leo by lfi on step 2 and fires the opening path at speed asz on step 10; ltf
        // draws the charge at leo with aug, the opening path with aue and the spread with auf.
        asr = 12;
        aue = new brabeza45(27, 24, 24);
        auf = new brabeza45(20, 10, 10);
        aug = new brabeza45(8, 40, 47, 40, 47);
        asz = 10;
        leo = ass;
        lfi = ath * 20;
    }

    /// <summary>
    /// Paint 117 (lri): aue on the caster while it hops on steps 10 to 15, then on ley for the
    /// four steps after each hit on 16 and 26.
    /// </summary>
    private void ltd(brabeza144 g)
    {
        if (!lnd(1) && asw >= 10 && asw < 16)
        {
            aue.lwa((asw - 10) / 2 % aue.lvs, auu.bix, auu.biy - auu.bjc, atw, 33, g);
        }
        if (!lnd(2) && (asw >= 16 && asw < 20 || asw >= 26 && asw < 30))
        {
            aue.lwa(asw % 10 % aue.lvs, ley.bix, ley.biy, atw, 33, g);
        }
    }

    /// <summary>
    /// Paint 111 (lqu): aue charges at the caster until step 18, then auf opens 45 px ahead, where
    /// lqu spawns its opening, until the waves end on 27.
    /// </summary>
    private void lte(brabeza144 g)
    {
        if (asw < 18)
        {
            aue.lwa(asw / 3 % aue.lvs, ass, ast, atw, 3, g);
        }
        else if (asw < 28)
        {
            auf.lwa((asw - 18) / 2 % auf.lvs, ass + ath * 45, ast + 12, atw, 3, g);
        }
    }

    /// <summary>
    /// Paint 110 (lqv): aug charges at leo until the opening path leaves on step 10; aue draws the
    /// opening path and auf the spread paths of lfa until they arrive.
    /// </summary>
    private void ltf(brabeza144 g)
    {
        if (asw < 10)
        {
            aug.lwa(asw / 2 % aug.lvs, leo, ast, atw, 3, g);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 path = (brabeza202)lez.edh(i);
            aue.lwa(path.fiv % aue.lvs, path.fir, path.fis, atw, 3, g);
        }
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza202 path = (brabeza202)lfa.edh(i);
            if (path.fiv <= path.fiu)
            {
                auf.lwa(path.fiv % auf.lvs, path.fir, path.fis, atw, 3, g);
            }
        }
    }

    /// <summary>
    /// Paint 109 (lqw): auf charges at ass/ast until step 10, then each path of lez is drawn in
    /// its direction fiw of 16 until it arrives.
    /// </summary>
    private void ltg(brabeza144 g)
    {
        if (asw < 10)
        {
            auf.lwa(asw / 2 % auf.lvs, ass, ast, atw, 3, g);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 path = (brabeza202)lez.edh(i);
            if (path.fiv <= path.fiu)
            {
                avr(g, aue, path.fiw, path.fir, path.fis, false, 3);
            }
        }
    }

    /// <summary>
    /// Paint 96 (lls, lqs): aue charges at lfi/lfj until the shot leaves on step 28, aug flashes
    /// there for four steps, and the shot of lez is auf with auh trailing behind it.
    /// </summary>
    private void lth(brabeza144 g)
    {
        if (asw < 28)
        {
            aue.lwa(asw / 2 % aue.lvs, lfi, lfj, atw, 3, g);
        }
        else if (asw < 32)
        {
            aug.lwa((asw - 28) % aug.lvs, lfi, lfj, atw, 3, g);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 shot = (brabeza202)lez.edh(i);
            auf.lwa(shot.fiv % auf.lvs, shot.fir, shot.fis, atw, 3, g);
            auh.lwa(asw % auh.lvs, shot.fir - ath * 20, shot.fis, atw, 3, g);
        }
    }

    /// <summary>
    /// Step 106: the orbs of lez (201, filled by lmk) drift by their speed until step 10 and then
    /// wait, blinking in paint. From step 12 one orb leaves every second step as a path of lfa
    /// (keeping its frame offset in fiw) at the next target of auz, or at asu/asv once the targets
    /// are used; a path that arrives hits its target. The effect ends once asr is reached and both
    /// lists are empty.
    /// </summary>
    public void lrp()
    {
        if (asw < 10)
        {
            for (int i = 0; i < lez.edg(); i++)
            {
                ((brabeza201)lez.edh(i)).fil();
            }
        }
        if (asw >= 12 && asw % 2 == 0 && lez.edg() > 0)
        {
            brabeza201 orb = (brabeza201)lez.edh(0);
            lez.edm(orb);
            lta(18);
            brabeza123 target = null;
            if (len < auz.edg())
            {
                brabeza187 hit = (brabeza187)auz.edh(len);
                len++;
                if (hit != null)
                {
                    target = brabeza123.bxe(hit.ely, hit.elz);
                }
            }
            int toX = asu;
            int toY = asv;
            if (target != null)
            {
                toX = target.bix;
                toY = target.biy - target.bjk / 2;
            }
            brabeza202 path = avl(toX - orb.fhi, toY - orb.fhj, new brabeza202(), orb.fhi, orb.fhj, toX, toY);
            path.fiw = orb.fhz;
            path.fjg = target;
            lfa.ede(path);
        }
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza202 path = (brabeza202)lfa.edh(i);
            path.fjj();
            if (path.fiv >= path.fiu)
            {
                brabeza51.mxl(1, 0, path.fir + brabeza27.jup(5), path.fis + brabeza27.jup(5), atw, auv);
                if (path.fjg != null)
                {
                    avp(0, path.fjg);
                }
                lfa.edm(path);
                i--;
            }
        }
        if (asw >= asr && lez.edg() == 0 && lfa.edg() == 0)
        {
            removeEff();
        }
    }
}
