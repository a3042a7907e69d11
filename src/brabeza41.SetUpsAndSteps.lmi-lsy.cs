/*
 * Class 41's set-ups for the skills 104 to 127 and 158 to 162 (with their shared numbers), and
 * for 10012, 10015 and 10025; the steps of 10012, 10015 and 124/186/218. Each set-up fills what
 * its paint case draws and its step moves: the sheets aue..auh, asr, the speed asz, the points
 * ass/ast, lfi/lfj, leo/lep, the offset rows leq and the lists lez/lfa.
 */
public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// 108: a swarm of objects around the caster. Each object keeps its own start frame fhz and
    /// frame length fhw (lro sets every fhw to 2 at step 4, so it must not be 0). From step 12 lro
    /// lines them up beside the caster and both run at ata, toward the side atw faces.
    /// </summary>
    public void lmi()
    {
        aue = new brabeza45(20, 10, 10);
        asr = 24;
        ata = ath * 12;
        for (int i = 0; i < 5; i++)
        {
            brabeza201 item = new brabeza201(ass + brabeza27.jup(20), ast + brabeza27.jup(20));
            item.fhz = brabeza27.juo(aue.lvs);
            item.fhw = brabeza27.jur(1, 3);
            lez.ede(item);
        }
    }

    /// <summary>
    /// 65 and 107 play the opening of aue at the start point and end at asr with the blow of their
    /// update. 70 goes on with the looping auf, which its step aims at asu/asv at speed asz on
    /// step 4, so asr must lie past 4.
    /// </summary>
    public void lmj()
    {
        aue = new brabeza45(22, 70, 50);
        asr = 6;
        if (asp == 70)
        {
            auf = new brabeza45(53, 9, 9);
            asz = 24;
        }
    }

    /// <summary>
    /// 106: one orb in lez for each hit record, drifting up from about the start point with its
    /// own frame offset fhz; lrp sends them off one by one from step 12.
    /// </summary>
    public void lmk()
    {
        aue = new brabeza45(53, 9, 9);
        auf = new brabeza45(20, 10, 10);
        asr = 20;
        asz = 12;
        for (int i = 0; i < auz.edg(); i++)
        {
            brabeza201 orb = new brabeza201(ass + brabeza27.jup(15), ast - 20 + brabeza27.jup(10));
            orb.fhq = brabeza27.jup(2);
            orb.fhr = -1;
            orb.fhz = i % 3;
            lez.ede(orb);
        }
    }

    /// <summary>
    /// 105 draws nothing of its own: its update ends it at asr with effect 35 at the start point
    /// and the hit on ley.
    /// </summary>
    public void lml()
    {
        asr = 6;
    }

    /// <summary>
    /// 104: the caster flickers about its spot ass (lqx sets bix to ass ± 3), then strikes about
    /// asu/asv; lfi/lfj keep the spot it is put back on at the end.
    /// </summary>
    public void lmm()
    {
        aue = new brabeza45(22, 70, 50);
        auf = new brabeza45(8, 40, 47, 40, 47);
        asr = 40;
        ass = auu.bix;
        lfi = auu.bix;
        lfj = auu.biy;
    }

    /// <summary>
    /// 120: leq holds five x/y offsets from the caster, mirrored by ath: rows 0 and 1 for the
    /// swing of aue, rows 2 to 4 for auf, and row 4 also starts the wave that lrf sends along the
    /// ground (ast + 30) with aug.
    /// </summary>
    public void lmn()
    {
        aue = new brabeza45(22, 70, 50);
        auf = new brabeza45(8, 40, 47, 40, 47);
        aug = new brabeza45(20, 10, 10);
        asr = 20;
        ast = auu.biy - 30;
        leq = new int[][] { new int[] { ath * 20, 5 }, new int[] { ath * 30, 10 }, new int[] { 0, 25 }, new int[] { ath * 10, 25 }, new int[] { ath * 20, 25 } };
    }

    /// <summary>
    /// 119: lrg sends a runner (aue over auf, with aug beside it) to ley and back from step 2 at
    /// speed asz; the sounds run to step 22, so asr lies past it.
    /// </summary>
    public void lmo()
    {
        aue = new brabeza45(8, 40, 47, 40, 47);
        auf = new brabeza45(20, 10, 10);
        aug = new brabeza45(53, 9, 9);
        asr = 30;
        asz = 16;
    }

    /// <summary>
    /// 118: with more than one target, one burst in lez on each target that bxe finds, facing
    /// along atw (lrh ages them); with one, paint draws aue on the caster instead.
    /// </summary>
    public void lmp()
    {
        aue = new brabeza45(22, 70, 50);
        asr = 12;
        if (auz.edg() > 1)
        {
            for (int i = 0; i < auz.edg(); i++)
            {
                brabeza187 hit = (brabeza187)auz.edh(i);
                brabeza123 target = hit == null ? null : brabeza123.bxe(hit.ely, hit.elz);
                if (target != null)
                {
                    brabeza201 burst = new brabeza201(target.bix, target.biy - target.bjk / 2);
                    burst.fhw = atw;
                    lez.ede(burst);
                }
            }
        }
    }

    /// <summary>
    /// 117: lri lifts the caster on steps 10 to 15 and moves it by ata a step, so ata covers the
    /// way to 30 px before ley in those six steps; the second blow is on step 26.
    /// </summary>
    public void lmq()
    {
        aue = new brabeza45(8, 40, 47, 40, 47);
        auf = new brabeza45(22, 70, 50);
        asr = 30;
        ata = (ley.bix - ath * 30 - auu.bix) / 6;
    }

    /// <summary>
    /// 10015: a column of aue frames rising on the caster; lez holds each one's frame fhz and its
    /// height fhj above the caster's feet.
    /// </summary>
    public void lmr()
    {
        aue = new brabeza45(20, 10, 10);
        asr = 16;
    }

    /// <summary>
    /// 10012: a shot from the start point to asu/asv in asr steps. lfi keeps its x in thousandths
    /// and lfk is its step, so short ways still move; lfj is its y and lfl that step. auf is the
    /// trail it leaves and aug the burst where it lands.
    /// </summary>
    public void lms()
    {
        aue = new brabeza45(53, 9, 9);
        auf = new brabeza45(20, 10, 10);
        aug = new brabeza45(22, 70, 50);
        asr = 12;
        lfi = ass * 1000;
        lfj = ast;
        lfk = (asu - ass) * 1000 / asr;
        lfl = (asv - ast) / asr;
    }

    /// <summary>
    /// 122: as 123's lnz, the caster's sheet loops at ass/ast and auf stands at its feet, with
    /// lfi/lfj as auf's top left; lsh fires the aug shots at speed asz from step 21.
    /// </summary>
    public void lmt()
    {
        aue = new brabeza45(165, 27, 50);
        auf = new brabeza45(167, 78, 22);
        aug = new brabeza45(16, 55, 55);
        asr = 40;
        asz = 12;
        lfi = ass - auf.lvq / 2;
        lfj = auu.biy - auf.lvr;
    }

    /// <summary>
    /// 121: the caster's sheet from step 13; lsi strikes every target on step 23.
    /// </summary>
    public void lmu()
    {
        aue = new brabeza45(165, 27, 50);
        asr = 30;
    }

    /// <summary>
    /// 10025: aue plays at the start point until asr, when effect 57 falls on asu/asv.
    /// </summary>
    public void lmv()
    {
        aue = new brabeza45(181, 47, 63, 38, 51);
        asr = 16;
    }

    /// <summary>
    /// 127, 193, 225 and 302 aim from the start point on step 15 and hit on asr - 10 (asr - 16
    /// for 225, and both for 302). auf plays the frames of aua in turn. 302 also throws auh back
    /// from the caster's middle: the path at lez 0 that lss steps on steps 3 to 5.
    /// </summary>
    public void lmw()
    {
        aue = new brabeza45(22, 70, 50);
        auf = new brabeza45(8, 40, 47, 40, 47);
        aug = new brabeza45(20, 10, 10);
        aua = new int[] { 0, 0, 1, 1, 2, 2, 3, 3, 2, 2, 1, 1 };
        asr = 40;
        if (asp == 302)
        {
            auh = new brabeza45(53, 9, 9);
            asz = 10;
            int y = auu.biy - auu.bjk / 2;
            lez.ede(avl(-ath * 30, 0, new brabeza202(), auu.bix, y, auu.bix - ath * 30, y));
        }
    }

    /// <summary>
    /// 159 and 126/192 fire shots (aue frame 2 at the muzzle ass/ast, 30 px ahead of the caster's
    /// middle less 6) at speed asz, as 58's lkf; the caster jumps back to leo/lep, where it
    /// stands now. asr lies past the last shot (step 23 for 159, 13 for 126/192).
    /// </summary>
    public void lmx()
    {
        aue = new brabeza45(53, 9, 9);
        auf = new brabeza45(8, 40, 47, 40, 47);
        asz = 24;
        asr = 24;
        if (asp != 159)
        {
            asr = 16;
        }
        leo = auu.bix;
        lep = auu.biy;
        ass = auu.bix + ath * 30;
        ast = auu.biy - auu.bjk / 2 - 6;
    }

    public void lmy()
    {
        lmx();
    }

    /// <summary>
    /// 162, 125/187 and 158/177 show the caster's sheet while it strikes beside ley; 162 and
    /// 125/187 put it back at ass/ast, its feet now, at the end (steps 42 and 22).
    /// </summary>
    public void lmz()
    {
        aue = new brabeza45(8, 40, 47, 40, 47);
        asr = 45;
        ass = auu.bix;
        ast = auu.biy;
    }

    public void lna()
    {
        lmz();
        asr = 26;
    }

    /// <summary>
    /// lsx lifts ley from atu 0 on step 20 and drops it from step 41; asr lies past step 47,
    /// where ley stops.
    /// </summary>
    public void lnb()
    {
        aue = new brabeza45(8, 40, 47, 40, 47);
        asr = 50;
        atu = 0;
    }

    /// <summary>
    /// 124, 186 and 218: one quick blow; lsy shows the caster's sheet on steps 0 to 5.
    /// </summary>
    public void lnc()
    {
        aue = new brabeza45(8, 40, 47, 40, 47);
        asr = 8;
    }

    /// <summary>
    /// 10015: while asw is below asr a new frame starts at the caster's feet each step and rises
    /// 4 px a step, showing fhx / 2; it goes once it has shown every frame of aue. At asr ley is
    /// hit. The effect ends at asr once the column is gone.
    /// </summary>
    private void lrq()
    {
        if (asw < asr)
        {
            brabeza201 item = new brabeza201(0, 0);
            item.fhr = -4;
            lez.ede(item);
        }
        if (asw == asr)
        {
            lta(14);
            avp(1, ley);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 item = (brabeza201)lez.edh(i);
            item.fil();
            item.fhz = item.fhx / 2;
            if (item.fhz >= aue.lvs)
            {
                lez.edm(item);
                i--;
            }
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 10012: the shot moves one step of lfk/lfl until asr and leaves a trail frame (auf) every
    /// second step; at asr it lands: sound, effect 8 and the hit on ley, and a burst (aug). Each
    /// frame in lez plays its own sheet fij at fhx / 2 and goes after its last frame.
    /// </summary>
    private void lrr()
    {
        if (asw > 0 && asw <= asr)
        {
            lfi += lfk;
            lfj += lfl;
            if (asw % 2 == 0)
            {
                brabeza201 trail = new brabeza201(lfi / 1000, lfj);
                trail.fij = auf;
                lez.ede(trail);
            }
        }
        if (asw == asr)
        {
            lta(15);
            brabeza51.mxl(8, 0, asu, asv, atw, auv);
            avp(1, ley);
            brabeza201 burst = new brabeza201(asu, asv);
            burst.fij = aug;
            lez.ede(burst);
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 item = (brabeza201)lez.edh(i);
            item.fhx++;
            if (item.fhx / 2 >= item.fij.lvs)
            {
                lez.edm(item);
                i--;
            }
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    /// <summary>
    /// 124, 186 and 218, after lsw and lsx: the caster is busy (bor) from step 0 and strikes on
    /// step 2: sound 14, a shake, effect 36 before it and 25 on ley, and the hit on ley. At asr
    /// (or when either side is gone) bor is cleared unless the caster is gone, and it ends.
    /// </summary>
    private void lsy()
    {
        if (asw >= asr || lnd(3))
        {
            if (!lnd(1))
            {
                auu.bor = false;
            }
            removeEff();
            return;
        }
        if (asw == 0)
        {
            auu.bor = true;
        }
        if (asw == 2)
        {
            lta(14);
            lsf(5, 5, 10, true);
            brabeza51.mxl(36, 0, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
            brabeza51.mxl(25, 0, ley.bix - ath * 5, ley.biy - ley.bjk / 2 + brabeza27.jup(10), atw, auv);
            avp(0, ley);
        }
    }
}
