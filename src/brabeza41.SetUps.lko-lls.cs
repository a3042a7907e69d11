public partial class brabeza41 : brabeza112
{
    public void lko()
    {
        asr = 26;
        aue = new brabeza45(426, 2);
        atx = -1;
    }

    public void lkp()
    {
        asr = 20;
        aue = new brabeza45(176, 3, 25, 1);
        auf = new brabeza45(220, 9, 9, 4);
        lfq = 30;
        // Starts with 30 iterations, doubles to 60 for asp 279, and the mdy() check comes last, so
        // it overrides both: when mdy() is true only 10 particles are made even for asp 279.
        if (asp == 279)
        {
            lfq = 60;
        }
        if (brabeza48.mdy())
        {
            lfq = 10;
        }
        for (int i = 0; i < lfq; i++)
        {
            brabeza201 particle = new brabeza201();
            // lkq fills the particle in place; its return value is not needed here, and fhr is set
            // afterwards so lkq never sees or overwrites it.
            lkq(particle);
            particle.fhr = 20;
            lez.ede(particle);
        }
    }

    /// <summary>
    /// Mutates the given particle and hands the same instance back. asp 279 widens the horizontal
    /// jitter from jup(40) to jup(60) and makes fhw random instead of a fixed 2.
    /// </summary>
    private brabeza201 lkq(brabeza201 particle)
    {
        particle.fhz = brabeza27.juo(5);
        if (asp == 279)
        {
            particle.fhi = brabeza27.jup(60);
            // fhj is always 10 less than the negated juo(60) result, so it sits at least 10 below
            // zero whenever juo returns a non-negative value.
            particle.fhj = -10 - brabeza27.juo(60);
            particle.fhw = brabeza27.juo(6);
        }
        else
        {
            particle.fhi = brabeza27.jup(40);
            particle.fhj = -10 - brabeza27.juo(60);
            particle.fhw = 2;
        }
        return particle;
    }

    public void lkr()
    {
        asr = 12;
        // asp 15 is the only case that lengthens asr, from 12 to 15.
        if (asp == 15)
        {
            asr = 15;
        }
    }

    public void lks()
    {
        aug = new brabeza45(71, 64, 25);
        aue = new brabeza45(88, 32, 70);
        asr = 20;
        asz = 12;
    }

    public void lkt()
    {
        asz = 12;
        // ast is placed 5 units past auu.biy rather than at it.
        ast = auu.biy + 5;
    }

    public void lku()
    {
        aue = new brabeza45(8, 40, 47, 40, 47);
        // auu is flagged and, when bmv exists, eyr(1) is called on it; the null check lets a
        // caster without bmv use this effect.
        auu.bor = true;
        if (auu.bmv != null)
        {
            auu.bmv.eyr(1);
        }
        // Start point comes from auu and the aim point from ley; the aim point is then replaced by
        // a point a fixed 90 units from the start along the same angle.
        ass = auu.bix;
        ast = auu.biy;
        asu = ley.bix;
        asv = ley.biy;
        asz = 20;
        int dx = 0;
        int dy = 0;
        dx = asu - ass;
        dy = asv - ast;
        int distance = 90;
        int angle = brabeza27.juj(dx, dy);
        // Multiplying before dividing by 1000 keeps integer precision: a jug result of 1000 gives
        // 90*1000/1000 = 90, while dividing first would truncate small results to 0.
        asu = ass + distance * brabeza27.jug(angle) / 1000;
        asv = ast + distance * brabeza27.juf(angle) / 1000;
        dx = asu - ass;
        dy = asv - ast;
        // A zero offset component is forced to 1, so neither dx nor dy is zero when passed to bxd
        // and split into steps.
        if (dy == 0)
        {
            dy = 1;
        }
        if (dx == 0)
        {
            dx = 1;
        }
        int stepX = 0;
        int stepY = 0;
        // The bxd result is divided by asz to get a step count. For example a result of 90 with
        // asz 20 gives 4 steps; a result below 20 gives 0, which is raised to 1 so the later
        // divisions never divide by zero.
        int steps = brabeza123.bxd(dx, dy) / asz;
        if (steps == 0)
        {
            steps = 1;
        }
        // Integer division truncates: dx 90 over 4 steps gives stepX 22, so 4 steps cover 88 and
        // the last 2 units are dropped.
        stepX = dx / steps;
        stepY = dy / steps;
        // Each per-step move is capped at the size of the whole offset on that axis.
        if (brabeza27.jum(stepX) > brabeza27.jum(dx))
        {
            stepX = dx;
        }
        if (brabeza27.jum(stepY) > brabeza27.jum(dy))
        {
            stepY = dy;
        }
        // ata and atb take the per-step deltas and asr takes the step count, so the move lasts as
        // many ticks as it has steps.
        ata = stepX;
        atb = stepY;
        asr = steps;
        if (asr > 0)
        {
            // atd is half the step count, truncated: 4 steps give 2, 5 steps also give 2.
            atd = (sbyte)(asr / 2);
        }
    }

    public void lkv()
    {
        // The object casts force a reference comparison, bypassing any overloaded == operator, so
        // myg(true) runs only when auu is that exact instance.
        if ((object)auu == (object)brabeza51.mpy)
        {
            brabeza51.myg(true);
        }
        asr = 11;
        // When lnd(3) is false, auu is moved beside ley, offset by auu.bjl*21 units. With bjl 2
        // that is 42 units, on the opposite side when atw is 2.
        if (!lnd(3))
        {
            auu.bix = ley.bix + auu.bjl * 3 * 7;
            if (atw == 2)
            {
                auu.bix = ley.bix - auu.bjl * 3 * 7;
            }
            auu.biy = ley.biy;
        }
        aue = new brabeza45(4, 20, 20);
        auf = new brabeza45(8, 40, 47, 40, 47);
    }

    public void lkw()
    {
        // atw is taken from the caster's blr and narrowed to sbyte before anything below reads it
        // for direction.
        atw = (sbyte)auu.blr;
        for (int i = 0; i < 2; i++)
        {
            int spread = 25;
            // spread defaults to 25 and becomes half of auu.bjk only when bjk exceeds 1. For
            // example bjk 40 gives a vertical jitter range of 20, while bjk 0 or 1 keeps 25.
            if (auu.bjk > 1)
            {
                spread = auu.bjk / 2;
            }
            brabeza201 particle = new brabeza201(ass + brabeza27.jup(20), ast + brabeza27.jup(spread));
            lez.ede(particle);
        }
        asr = 16;
        // ass is moved 20 units, decreasing for atw 0 and increasing for every other atw value,
        // after the particles have already used the unshifted ass.
        if (atw == 0)
        {
            ass -= 20;
        }
        else
        {
            ass += 20;
        }
        auf = new brabeza45(299, 26, 26, 2);
        aue = new brabeza45(273, 24, 24, 4);
        aty = auu.bod;
        // The sound cue plays only when lew is set; the visual setup above runs either way.
        if (lew)
        {
            brabeza169.dzy(10, brabeza169.dzo);
        }
    }

    public void lkx()
    {
        asr = 20;
        asz = 10;
        // lfi keeps ass from before the 20-unit shift. Unlike the neighbouring methods, the
        // direction here comes from auu.blq, not atw.
        lfi = ass;
        if (auu.blq == 0)
        {
            ass -= 20;
        }
        else
        {
            ass += 20;
        }
        aty = auu.bod;
        if (asp == 31)
        {
            aue = new brabeza45(83, 14, 14);
            auf = new brabeza45(298, 24, 24, 6);
        }
        else if (asp == 55 || asp == 56 || asp == 191 || asp == 223 || asp == 313)
        {
            aue = new brabeza45(81, 24, 24);
            auf = new brabeza45(299, 26, 26, 2);
            aug = new brabeza45(27, 24, 24);
            // These four asp values also call mxk and extend asr from 20 to 26; asp 55 gets the
            // frames without either.
            if (asp == 56 || asp == 191 || asp == 223 || asp == 313)
            {
                // The height uses integer division before multiplying: bjk 40 gives 40/3*2 = 26,
                // not 26.67.
                brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 3 * 2, 1000, atw, auv);
                asr = 26;
            }
        }
        if (lew)
        {
            brabeza169.dzy(10, brabeza169.dzo);
        }
    }

    public void lky()
    {
        asr = 16;
        if (atw == 0)
        {
            ass -= 20;
        }
        else
        {
            ass += 20;
        }
        aty = auu.bod;
        auf = new brabeza45(298, 24, 24, 6);
        // aue is replaced only for asp 51; for other values it keeps whatever it held before this
        // call.
        if (asp == 51)
        {
            aue = new brabeza45(299, 26, 26, 2);
        }
        if (lew)
        {
            brabeza169.dzy(10, brabeza169.dzo);
        }
    }

    public void lkz()
    {
        if (atw == 0)
        {
            ass -= 30;
        }
        else
        {
            ass += 30;
        }
        ast -= 15;
        aue = new brabeza45(116, 38, 53);
        auf = new brabeza45(117, 38, 22);
        asr = 10;
        int x = ass;
        // The explosion point undoes part of the shift: for atw 0, ass moves 30 left and x is then
        // 45 right of that, a net 15 right of the original ass; otherwise a net 15 left. Its
        // height is ast-30 after ast was already lowered by 15, so 45 above the original.
        x = atw != 0 ? x - 45 : x + 45;
        brabeza51.mxk(30, 0, x, ast - 30, 300, atw, auv);
    }

    public void lla()
    {
        if (atw == 0)
        {
            ass -= 26;
        }
        else
        {
            ass += 26;
        }
        ast -= 15;
        aue = new brabeza45(116, 38, 53);
        asr = 2;
        // asr is only 2 here; lta(2) is called after the frames and position are set.
        lta(2);
    }

    public void llb()
    {
        if (atw == 0)
        {
            ass -= 14;
        }
        else
        {
            ass += 14;
        }
        ast -= 10;
        asr = 6;
        // asp 73 is the only value that selects the 115 frame set; everything else gets 35.
        if (asp == 73)
        {
            aue = new brabeza45(115, 34, 27);
        }
        else
        {
            aue = new brabeza45(35, 34, 27);
        }
    }

    public void llc()
    {
        if (atw == 0)
        {
            ass -= 14;
        }
        else
        {
            ass += 14;
        }
        // lfi and lfj record the shifted position, with lfj 10 above ast.
        lfi = ass;
        lfj = ast - 10;
        asz = 14;
        aue = new brabeza45(47, 41, 14);
        auf = new brabeza45(35, 34, 27);
        // The offset toward asu/asv is measured from the shifted ass, so avk gets a direction from
        // the new origin.
        int dx = asu - ass;
        int dy = asv - ast;
        avk(dx, dy, null);
        // auf must be assigned first because asx is drawn from auf.lvs.
        asx = brabeza27.juo(auf.lvs);
    }

    public void lld()
    {
        if (atw == 0)
        {
            ass -= 25;
        }
        else
        {
            ass += 25;
        }
        asz = 14;
        aue = new brabeza45(20, 10, 10);
        int dx = asu - ass;
        int dy = asv - ast;
        avk(dx, dy, null);
        // mxl is called with the already shifted ass.
        brabeza51.mxl(3, 0, ass, ast, atw, auv);
    }

    public void lle()
    {
        asz = 12;
        // Picks frames by asp. Only asp 148 also changes aux and raises asz from 12 to 14;
        // unmatched values fall to the 114 set.
        if (asp == 145)
        {
            aue = new brabeza45(60, 15, 15);
        }
        else if (asp == 146)
        {
            aue = new brabeza45(59, 23, 23);
        }
        else if (asp == 147)
        {
            aue = new brabeza45(20, 10, 10);
        }
        else if (asp == 148)
        {
            aue = new brabeza45(73, 20, 20);
            aux = 2;
            asz = 14;
        }
        else
        {
            aue = new brabeza45(114, 21, 14);
        }
        int dx = asu - ass;
        int dy = asv - ast;
        avk(dx, dy, null);
        // auu.bot is cleared after avk is called.
        auu.bot = false;
    }

    public void llf()
    {
        asr = 44;
        asz = 12;
        aue = new brabeza45(8, 40, 47, 40, 47);
        if (lew)
        {
            brabeza169.dzy(8, brabeza169.dzo);
        }
        // Unlike lkz, the explosion is placed exactly at ass and ast with no offset.
        brabeza51.mxk(30, 0, ass, ast, 300, atw, auv);
    }

    public void llg()
    {
        asr = 50;
        asz = 12;
        aue = new brabeza45(88, 32, 70);
        // ast is snapped to the caster's biy.
        ast = auu.biy;
    }

    public void llh()
    {
        asr = 16;
        // asp 183 and 215 both extend asr to 18, but only 215 also swaps the frame to 319.
        if (asp == 183 || asp == 215)
        {
            asr = 18;
        }
        asz = 12;
        aue = new brabeza45(88, 32, 70);
        if (asp == 215)
        {
            aue = new brabeza45(319, 32, 70);
        }
        ast = auu.biy;
    }

    public void lli()
    {
        asr = 20;
        asz = 18;
        aue = new brabeza45(422, 32, 70);
        ast = auu.biy;
        // lfi is 30 units ahead along ath; lgf and lgg start at the same value. dx below is
        // therefore 30*ath and dy is 0, a purely horizontal direction.
        lfi = ass + 30 * ath;
        lgf = lfi;
        lgg = lfi;
        aug = new brabeza45(417, 3);
        int dx = lfi - ass;
        int dy = 0;
        // Two objects are built by avl from the same direction, starting 20 and 15 units beyond
        // auu.bjk above ast, so the pair is offset by 5 units, and both are added to lfa.
        lfa.ede(avl(dx, dy, new brabeza202(), ass, ast - auu.bjk - 20, asu, asv));
        lfa.ede(avl(dx, dy, new brabeza202(), ass, ast - auu.bjk - 15, asu, asv));
    }

    public void llj()
    {
        // atx defaults to -1 and becomes 0 only for asp 214 and 273.
        atx = -1;
        asr = 30;
        if (asp == 182)
        {
            aue = new brabeza45(276, 90, 50);
        }
        else if (asp == 214 || asp == 273)
        {
            aue = new brabeza45(317, 90, 50);
            atx = 0;
        }
        else
        {
            aue = new brabeza45(1, 80, 40);
        }
        auf = new brabeza45(27, 24, 32);
        aug = new brabeza45(8, 40, 47, 40, 47);
        atw = (sbyte)auu.blr;
    }

    public void llk()
    {
        if ((object)auu == (object)brabeza51.mpy)
        {
            brabeza51.myg(true);
        }
        // Same caster repositioning as lkv, but with a fixed 30-unit gap instead of one scaled by
        // auu.bjl.
        if (!lnd(3))
        {
            auu.bix = ley.bix + 30;
            if (atw == 2)
            {
                auu.bix = ley.bix - 30;
            }
            auu.biy = ley.biy;
        }
        // The explosion sits 15 units from ass: positive for atw 0, negative for any other atw.
        int offset = -15;
        if (atw == 0)
        {
            offset = 15;
        }
        brabeza51.mxk(30, 0, ass + offset, ast, 300, atw, auv);
        aue = new brabeza45(4, 20, 20);
        auf = new brabeza45(8, 40, 47, 40, 47);
        aug = new brabeza45(11, 40, 50);
        asr = 34;
    }

    public void lll()
    {
        if ((object)auu == (object)brabeza51.mpy)
        {
            brabeza51.myg(true);
        }
        if (!lnd(3))
        {
            auu.bix = ley.bix + 30;
            if (atw == 2)
            {
                auu.bix = ley.bix - 30;
            }
            auu.biy = ley.biy;
        }
        aue = new brabeza45(4, 20, 20);
        auf = new brabeza45(8, 40, 47, 40, 47);
        aug = new brabeza45(11, 40, 50);
        // auh is set only for asp 213 and 272; otherwise it is left untouched.
        if (asp == 213 || asp == 272)
        {
            auh = new brabeza45(316, 44, 47);
        }
        asr = 24;
    }

    public void llm()
    {
        // lfi moves half as far as ass: for atw 0, lfi ends 10 left of the original ass and ass
        // ends 20 left.
        if (atw == 0)
        {
            lfi = ass - 10;
            ass -= 20;
        }
        else
        {
            lfi = ass + 10;
            ass += 20;
        }
        lfj = ast - 12;
        aue = new brabeza45(114, 16, 13);
        auf = new brabeza45(35, 34, 27);
        asr = 6;
        // ata is three units per tick in the ath direction.
        ata = 3 * ath;
    }

    public void lln()
    {
        asr = 5;
        aue = new brabeza45(120, 50, 25);
        // The two checks are independent; each replaces the default 120 frame set for its own asp
        // value.
        if (asp == 143)
        {
            aue = new brabeza45(2, 53, 29);
        }
        if (asp == 149)
        {
            aue = new brabeza45(68, 28, 44);
        }
        aux = 1;
        if (atw == 0)
        {
            ass -= 10;
        }
        else
        {
            ass += 10;
        }
        // ata takes the same sign as the shift above: -8 for atw 0 and +8 otherwise.
        if (atw == 0)
        {
            ata = -8;
        }
        else
        {
            ata = 8;
        }
    }

    public void llo()
    {
        aux = 1;
        if (atw == 0)
        {
            ass -= 10;
        }
        else
        {
            ass += 10;
        }
        // avc follows the shift direction: -12 for atw 0 and +12 otherwise.
        if (atw == 0)
        {
            avc = -12;
        }
        else
        {
            avc = 12;
        }
        asz = 12;
        aue = new brabeza45(120, 50, 25);
        if (asp == 144)
        {
            aue = new brabeza45(2, 53, 29);
        }
        int dx = asu - ass;
        int dy = asv - ast;
        avk(dx, dy, null);
    }

    public void llp()
    {
        asr = 26;
        if (asp == 227)
        {
            aue = new brabeza45(317, 90, 50);
            auf = new brabeza45(334, 75, 42);
        }
        else
        {
            aue = new brabeza45(1, 80, 40);
            auf = new brabeza45(62, 48, 34);
        }
        // When lnd(3) is false, auu is placed 48 units behind ley along ath, and ass and ast
        // follow it, with ast set half of auu.bjk above auu.biy. Otherwise ass and ast keep their
        // previous values.
        if (!lnd(3))
        {
            auu.bix = ley.bix - ath * 48;
            auu.biy = ley.biy;
            ass = auu.bix;
            ast = auu.biy - auu.bjk / 2;
        }
        for (int i = 0; i < 2; i++)
        {
            brabeza201 particle = new brabeza201();
            // Each of the two particles starts 15 units ahead of ass along ath, with a horizontal
            // value of ath*(5+juo(2)).
            particle.fhi = ass + ath * 15;
            particle.fhj = ast;
            particle.fhq = ath * (5 + brabeza27.juo(2));
            particle.fhr = brabeza27.jup(2);
            particle.fhy = 6 + brabeza27.juo(3);
            // fhw is 0 when juo(3) returns 0 and 1 for any other result.
            particle.fhw = brabeza27.juo(3) == 0 ? 0 : 1;
            lez.ede(particle);
        }
    }

    public void llq()
    {
        // The offset is +20 for every atw except 2, which gets -20.
        int offset = 20;
        if (atw == 2)
        {
            offset = -20;
        }
        brabeza51.mxk(30, 0, ass + offset, ast, 300, atw, auv);
        asr = 8;
        lta(7);
    }

    public void llr()
    {
        asr = 5;
        aue = new brabeza45(186, 19, 22);
        auf = new brabeza45(187, 20, 20);
        aug = new brabeza45(120, 50, 25);
        asz = 14;
        // The shift is -14 unless atw is 2. This is the reverse of the sign convention in methods
        // that test atw 0.
        int offset = -14;
        if (atw == 2)
        {
            offset = 14;
        }
        ass += offset;
    }

    public void lls()
    {
        aue = new brabeza45(125, 60, 44, 60, 44);
        auf = new brabeza45(126, 45, 45);
        aug = new brabeza45(3, 30, 50);
        auh = new brabeza45(128, 16, 16);
        asz = 24;
        int offset = -14;
        if (atw == 2)
        {
            offset = 14;
        }
        // Only lfi and lfj are offset; ass and ast stay put. lfj is 14 beyond ast.
        lfi = ass + offset;
        lfj = ast + 14;
        asr = 49;
    }
}
