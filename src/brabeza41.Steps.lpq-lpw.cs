public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// Runs one step of a volley of bolts. From asw 4 on, it may play a sound and refresh auu.bjb,
    /// and it launches one bolt on every even asw toward the next target in auz. Every bolt in lez
    /// is advanced each call; each one that arrives spawns impact effects and is dropped. The
    /// effect is removed only once asw reaches asr and lez is empty, so bolts still in flight
    /// finish after the timer ends.
    /// </summary>
    public void lpq()
    {
        // Nothing here runs before asw 4, but the bolt-flight loop below still runs on every call.
        if (asw < 4)
        {
        }
        else
        {
            if (lew)
            {
                brabeza169.dzy(13, brabeza169.dzo);
            }
            // When 27.juo(2) returns 0, auu.bjb gets a fresh 27.jup(2) value and ats copies it, so
            // the two hold the same value afterward.
            if (auu != null && brabeza27.juo(2) == 0)
            {
                auu.bjb = brabeza27.jup(2);
                ats = auu.bjb;
            }
            // len is a cursor into auz that takes one target per even asw. Example: with three
            // entries in auz, bolts launch at asw 4, 6 and 8. After that, len equals auz.edg() and
            // no more bolts are launched.
            if (asw % 2 == 0 && len < auz.edg())
            {
                brabeza187 targetInfo = (brabeza187)auz.edh(len);
                // The cursor advances before the null checks. A null entry, or a target that
                // 123.bxe cannot find, uses up its turn and is never retried.
                len++;
                if (targetInfo != null)
                {
                    brabeza123 target = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
                    if (target != null)
                    {
                        // dx and dy are the offset from the effect origin (ass, ast) to the
                        // target, raised by half of auu.bjk. avk builds the bolt from this offset.
                        int dx = target.bix - ass;
                        int dy = target.biy - auu.bjk / 2 - ast;
                        brabeza202 bolt = new brabeza202();
                        bolt = avk(dx, dy, bolt);
                        bolt.fiw = brabeza27.juo(6);
                        lez.ede(bolt);
                    }
                }
            }
        }
        // auu.bjb is reset to 0 before removal so it does not keep the value set above. Because
        // lez must also be empty, removal waits until every bolt has landed.
        if (asw >= asr && lez.edg() == 0)
        {
            if (auu != null)
            {
                auu.bjb = 0;
            }
            removeEff();
        }
        // index-- after a removal makes the loop revisit the same slot, which now holds the next
        // bolt. Example: with [A, B, C], removing A at index 0 shifts B into slot 0; without the
        // decrement, B would be skipped this step.
        for (int index = 0; index < lez.edg(); index++)
        {
            brabeza202 bolt = (brabeza202)lez.edh(index);
            bolt.fjj();
            // A bolt has arrived once fiv is no longer below fiu after fjj(). It then spawns its
            // hit effects at fir, fis. asp 49 and 50 each add one more effect, and every arriving
            // bolt gets the mxl(93, 2) one.
            if (!(bolt.fiv < bolt.fiu))
            {
                if (asp == 49)
                {
                    brabeza51.mxl(1, 0, bolt.fir, bolt.fis, atw, auv);
                }
                else if (asp == 50)
                {
                    brabeza51.mxl(35, 0, bolt.fir, bolt.fis, atw, auv);
                }
                brabeza51.mxl(93, 2, bolt.fir, bolt.fis, atw, auv);
                lez.edm(bolt);
                index--;
            }
        }
    }

    /// <summary>
    /// Repeats a hit on ley on every fifth asw while ley is set and ley.bjk is above zero, then
    /// removes the effect once asw reaches asr. lnd(2) guards the effect drawn at ley, and lnd(1)
    /// guards the ones drawn at auu.
    /// </summary>
    public void lpr()
    {
        if (ley != null && ley.bjk > 0 && asw % 5 == 0)
        {
            // effectType is 2 for asp 33 and 0 otherwise. The same value goes to avp and to the
            // second argument of the mxl(25) effect, so the two agree.
            sbyte effectType = 0;
            if (asp == 33)
            {
                effectType = 2;
                if (!lnd(2))
                {
                    brabeza51.mxl(8, 0, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
                }
            }
            avp(effectType, ley);
            if (!lnd(1))
            {
                // The side offset follows auu.blq here, not atw: 28 units to one side, or -28 when
                // auu.blq is 0.
                int offsetX = 28;
                if (auu.blq == 0)
                {
                    offsetX = -28;
                }
                if (lew)
                {
                    brabeza169.dzy(2, brabeza169.dzo);
                }
                if (asp == 176)
                {
                    // The height is auu.biy - auu.bjc - auu.bjk / 3 * 2 plus a small lift. Integer
                    // division runs first, so for bjk 50 it subtracts 32, not 33. For asp 176, x
                    // also moves by ath * 8, and the direction argument is auu.blq rather than
                    // atw.
                    brabeza51.mxl(114, 0, auu.bix + offsetX - ath * 8, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 5, (sbyte)auu.blq, auv);
                    brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                }
                else
                {
                    brabeza51.mxl(25, effectType, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                    brabeza51.mxl(93, 0, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                }
            }
        }
        // For asp 176, the final call adds one more effect at ley before removal.
        if (!(asw < asr))
        {
            if (asp == 176 && !lnd(1))
            {
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
            }
            removeEff();
        }
    }

    /// <summary>
    /// Plays a fixed timeline: four hits at asw 0, 5, 10 and 15, an mxk effect at asw 20, and a
    /// heavier hit with lsf and avp(2) at asw 32. removeEff runs on every call from asw asr on.
    /// </summary>
    public void lps()
    {
        if (asw < 20 && asw % 5 == 0)
        {
            if (lew)
            {
                brabeza169.dzy(2, brabeza169.dzo);
            }
            int offsetX = 28;
            if (atw == 0)
            {
                offsetX = -28;
            }
            // The hit on ley calls avq(-6, ley). When ley.bnj is 1, it then sets ley.blp to 3
            // unless blp is already 4, so a blp of 4 is never overwritten here.
            if (!lnd(2))
            {
                avq(-6, ley);
                if (ley.bnj == 1 && !(ley.blp == 4))
                {
                    ley.blp = 3;
                }
                // The effect is placed at ley's x but raised by half of auu.bjk, not ley.bjk.
                brabeza51.mxl(8, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
            }
            if (!lnd(1))
            {
                brabeza51.mxl(25, 2, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
            }
        }
        if (asw == 20)
        {
            if (lew)
            {
                brabeza169.dzy(6, brabeza169.dzo);
            }
            // This offset is mirrored against the ±28 used for the hits: when atw is 0 it is +15,
            // while the hit offset is -28.
            int offsetX = -15;
            if (atw == 0)
            {
                offsetX = 15;
            }
            brabeza51.mxk(171, 0, ass + offsetX, ast, 450, atw, auv);
        }
        if (asw == 32)
        {
            if (lew)
            {
                brabeza169.dzy(5, brabeza169.dzo);
            }
            // The order matches the other strike steps: sound first, then lsf and avp(2, ley),
            // then the effects at ley and at auu, each behind its own lnd check.
            lsf(5, 5, 10, true);
            avp(2, ley);
            int offsetX = 28;
            if (atw == 0)
            {
                offsetX = -28;
            }
            if (!lnd(2))
            {
                brabeza51.mxl(8, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
            }
            if (!lnd(1))
            {
                brabeza51.mxl(54, 2, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
            }
        }
        if (!(asw < asr))
        {
            removeEff();
        }
    }

    /// <summary>
    /// Every asp shares the same start: a hit at asw 4 and an mxk effect at asw 5. The rest
    /// branches on asp. 83 strikes once at asw 15, 180 strikes at asw 13 and 17, and 212 strikes at
    /// 13 and 17 while also keeping a particle list lfa.
    /// </summary>
    public void lpt()
    {
        if (asw == 4)
        {
            if (lew)
            {
                brabeza169.dzy(2, brabeza169.dzo);
            }
            int offsetX = 28;
            if (atw == 0)
            {
                offsetX = -28;
            }
            if (!lnd(2))
            {
                avq(-6, ley);
                if (ley.bnj == 1 && !(ley.blp == 4))
                {
                    ley.blp = 3;
                }
                brabeza51.mxl(8, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
            }
            if (!lnd(1))
            {
                brabeza51.mxl(25, 2, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
            }
        }
        if (asw == 5)
        {
            if (lew)
            {
                brabeza169.dzy(6, brabeza169.dzo);
            }
            int offsetX = -15;
            if (atw == 0)
            {
                offsetX = 15;
            }
            brabeza51.mxk(30, 0, ass + offsetX, ast, 150, atw, auv);
        }
        // Each strike here runs lsf(5, 5, 10, true) and avp(2, ley). It draws the mxl(8) and
        // mxl(108) effects at ley and the mxl(25) and mxl(54) effects at auu.
        if (asp == 83)
        {
            if (asw == 15)
            {
                if (lew)
                {
                    brabeza169.dzy(5, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                avp(2, ley);
                int offsetX = 28;
                if (atw == 0)
                {
                    offsetX = -28;
                }
                if (!lnd(2))
                {
                    brabeza51.mxl(8, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
                    brabeza51.mxl(108, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
                }
                if (!lnd(1))
                {
                    brabeza51.mxl(25, 2, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                    brabeza51.mxl(54, 0, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                }
            }
        }
        else if (asp == 180)
        {
            if (asw == 13 || asw == 17)
            {
                if (lew)
                {
                    brabeza169.dzy(5, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                avp(2, ley);
                int offsetX = 28;
                if (atw == 0)
                {
                    offsetX = -28;
                }
                if (!lnd(2))
                {
                    brabeza51.mxl(8, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
                    brabeza51.mxl(108, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
                }
                if (!lnd(1))
                {
                    brabeza51.mxl(25, 2, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                    // The second argument picks 7 on the first strike (asw 13) and 6 on the
                    // second.
                    brabeza51.mxl((short)54, asw == 13 ? 7 : 6, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                }
            }
        }
        else if (asp == 212)
        {
            // Particles are advanced before new ones are spawned, so a particle made this call
            // first moves on the next call. A particle leaves the list when fhx is no longer below
            // fhy.
            for (int index = 0; index < lfa.edg(); index++)
            {
                brabeza201 particle = (brabeza201)lfa.edh(index);
                particle.fil();
                if (!(particle.fhx < particle.fhy))
                {
                    lfa.edm(particle);
                    index--;
                }
            }
            // A particle is added on every third asw while asw is below asr and 48.lxd is false.
            if (asw < asr && asw % 3 == 0 && !brabeza48.lxd)
            {
                brabeza201 newParticle = new brabeza201();
                // Each particle is spawned near (ass, ast + 15), offset by 27.jup values, and its
                // fhr is negated. fhy, drawn by 27.jur(10, 14), is the bound the loop above
                // compares fhx against, so it decides when the particle is dropped.
                newParticle.fhi = ass + brabeza27.jup(15);
                newParticle.fhj = ast + 15 + brabeza27.jup(5);
                newParticle.fhq = brabeza27.jup(2);
                newParticle.fhr = -brabeza27.jur(1, 4);
                newParticle.fhy = brabeza27.jur(10, 14);
                lfa.ede(newParticle);
            }
            if (asw == 13 || asw == 17)
            {
                if (lew)
                {
                    brabeza169.dzy(5, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                avp(2, ley);
                int offsetX = 28;
                if (atw == 0)
                {
                    offsetX = -28;
                }
                if (!lnd(2))
                {
                    brabeza51.mxl(8, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
                    brabeza51.mxl(108, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
                }
                if (!lnd(1))
                {
                    brabeza51.mxl(25, 2, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                    // This matches the asp 180 strike, except that the second strike uses variant
                    // 9 instead of 6.
                    brabeza51.mxl((short)54, asw == 13 ? 7 : 9, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                }
            }
        }
        // For asp 212, removal waits until lfa is empty so particles already spawned play out;
        // other asp values end at asw asr.
        if (asw >= asr && (asp != 212 || lfa.edg() == 0))
        {
            removeEff();
        }
    }

    /// <summary>
    /// Follows a timeline of an mxk effect at asw 1, a strike at asw 10 and an extra auu effect at
    /// asw 14. It also keeps the same rising particles as the asp 212 branch of lpt.
    /// </summary>
    public void lpu()
    {
        // This check runs before this call's particle update and spawn, so it sees lfa as the
        // previous call left it. Removal needs asw at or past asr and no particles left.
        if (asw >= asr && lfa.edg() == 0)
        {
            removeEff();
        }
        if (asw == 1)
        {
            if (lew)
            {
                brabeza169.dzy(6, brabeza169.dzo);
            }
            int offsetX = -15;
            if (atw == 0)
            {
                offsetX = 15;
            }
            brabeza51.mxk(171, 0, ass + offsetX, ast, 450, atw, auv);
        }
        if (asw == 10)
        {
            if (lew)
            {
                brabeza169.dzy(5, brabeza169.dzo);
            }
            lsf(5, 5, 10, true);
            avp(2, ley);
            int offsetX = 28;
            if (atw == 0)
            {
                offsetX = -28;
            }
            if (!lnd(2))
            {
                brabeza51.mxl(8, 0, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
                brabeza51.mxl(108, 5, ley.bix, ley.biy - auu.bjk / 2, atw, auv);
            }
            if (!lnd(1))
            {
                brabeza51.mxl(54, 5, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
            }
            // This effect is placed ath * 20 to the side of auu at auu's mid-height. It is drawn
            // without the lnd(1) check used for the other auu effects.
            brabeza51.mxl(119, 3, auu.bix + ath * 20, auu.biy - auu.bjk / 2 + 2, atw, auv);
        }
        if (asw == 14)
        {
            int offsetX = 28;
            if (atw == 0)
            {
                offsetX = -28;
            }
            if (!lnd(1))
            {
                brabeza51.mxl(54, 6, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
            }
        }
        // Same removal pattern as the other loops: index-- after edm keeps the next particle from
        // being skipped.
        for (int index = 0; index < lfa.edg(); index++)
        {
            brabeza201 particle = (brabeza201)lfa.edh(index);
            particle.fil();
            if (!(particle.fhx < particle.fhy))
            {
                lfa.edm(particle);
                index--;
            }
        }
        if (asw < asr && asw % 3 == 0 && !brabeza48.lxd)
        {
            brabeza201 newParticle = new brabeza201();
            newParticle.fhi = ass + brabeza27.jup(15);
            newParticle.fhj = ast + 15 + brabeza27.jup(5);
            newParticle.fhq = brabeza27.jup(2);
            newParticle.fhr = -brabeza27.jur(1, 4);
            newParticle.fhy = brabeza27.jur(10, 14);
            lfa.ede(newParticle);
        }
    }

    /// <summary>
    /// Keeps a cloud of particles around ley. While asw is below asr and 48.lxd is false, every
    /// call adds two particles, and each one that expires bursts into effects at its position.
    /// Removal waits for asw to reach asr and for lfa to drain.
    /// </summary>
    public void lpv()
    {
        if (asw >= asr && lfa.edg() == 0)
        {
            removeEff();
        }
        // In this manual while loop, index-- on removal cancels the index++ below. The same slot
        // is then read again, now holding the particle that shifted into it.
        int index = 0;
        while (index < lfa.edg())
        {
            brabeza201 particle = (brabeza201)lfa.edh(index);
            particle.fil();
            if (particle.fhx < particle.fhy)
            {
            }
            else
            {
                // kind is 27.juo(3) + 1, forced to 2 for asp 274. Kind 2 draws mxl(71); any other
                // kind draws mxl(38) with kind as its variant.
                int kind = brabeza27.juo(3) + 1;
                if (asp == 274)
                {
                    kind = 2;
                }
                if (kind == 2)
                {
                    brabeza51.mxl(71, 0, particle.fhi, particle.fhj, atw, auv);
                    // When 27.juo(4) returns 0, an extra mxl(108) follows, with variant 4 for kind
                    // 2, 3 for kind 1 and 8 otherwise.
                    if (brabeza27.juo(4) == 0)
                    {
                        brabeza51.mxl(108, 4, particle.fhi, particle.fhj, atw, auv);
                    }
                }
                else
                {
                    brabeza51.mxl(38, kind, particle.fhi, particle.fhj, atw, auv);
                    if (brabeza27.juo(4) == 0)
                    {
                        if (kind == 1)
                        {
                            brabeza51.mxl(108, 3, particle.fhi, particle.fhj, atw, auv);
                        }
                        else
                        {
                            brabeza51.mxl(108, 8, particle.fhi, particle.fhj, atw, auv);
                        }
                    }
                }
                lfa.edm(particle);
                index--;
            }
            index++;
        }
        if (asw < asr && !brabeza48.lxd)
        {
            for (int spawn = 0; spawn < 2; spawn++)
            {
                brabeza201 newParticle = new brabeza201();
                // These particles spawn around ley's mid-height, unlike lpt and lpu, which spawn
                // them at (ass, ast). fhr here is not negated.
                newParticle.fhi = ley.bix + brabeza27.jup(15);
                newParticle.fhj = ley.biy - ley.bjk / 2 + brabeza27.jup(10);
                newParticle.fhq = brabeza27.jup(4);
                newParticle.fhr = brabeza27.jup(5);
                newParticle.fhy = brabeza27.jur(10, 14);
                lfa.ede(newParticle);
            }
        }
    }

    /// <summary>
    /// Does nothing until asw reaches asr. Then, in a single call, it draws the effects, applies
    /// the hit and removes the effect.
    /// </summary>
    public void lpw()
    {
        if (asw < asr)
        {
        }
        else
        {
            if (!lnd(1))
            {
                // Three mxl(16, 1) effects share one height, 10 above auu's mid-height, at side
                // offsets 20, 13 and 5 mirrored by atw. Example: with auu.bix 100 and atw 0, they
                // land at x 80, 87 and 95.
                int offsetY = -10;
                int offsetX = 20;
                if (atw == 0)
                {
                    offsetX = -20;
                }
                brabeza51.mxl(16, 1, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 + offsetY, atw, auv);
                offsetX = 13;
                if (atw == 0)
                {
                    offsetX = -13;
                }
                brabeza51.mxl(16, 1, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 + offsetY, atw, auv);
                offsetX = 5;
                if (atw == 0)
                {
                    offsetX = -5;
                }
                brabeza51.mxl(16, 1, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 + offsetY, atw, auv);
            }
            if (!lnd(2))
            {
                // Unlike the other hits, this one uses lsf(3, 5, 10, false) and avp(1, ley).
                lsf(3, 5, 10, false);
                avp(1, ley);
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
            }
            // removeEff runs whether or not lnd allowed either set of effects.
            removeEff();
        }
    }
}
