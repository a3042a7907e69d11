public partial class brabeza41 : brabeza112
{
    private void lih()
    {
        // Every entry in lfa is aged by fil and then dropped once fhx reaches fhy. The i-- steps
        // back after edl so the entry that moves into slot i is not skipped. Sparks added to lfa
        // further down are first aged on the next call.
        for (int i = 0; i < lfa.edg(); i++)
        {
            brabeza201 particle = (brabeza201)lfa.edh(i);
            particle.fil();
            if (!(particle.fhx < particle.fhy))
            {
                lfa.edl(i);
                i--;
            }
        }
        // Every entry in lez is advanced by fjj. On each even fiv it leaves a spark with lifetime
        // fhy = 4 at the trail's fir/fis point. The entry is dropped once fiv reaches fiu.
        for (int j = 0; j < lez.edg(); j++)
        {
            brabeza202 trail = (brabeza202)lez.edh(j);
            trail.fjj();
            if (trail.fiv % 2 == 0)
            {
                brabeza201 spark = new brabeza201(trail.fir, trail.fis);
                spark.fhy = 4;
                lfa.ede(spark);
            }
            if (!(trail.fiv < trail.fiu))
            {
                lez.edl(j);
                j--;
            }
        }
        // This step runs only on tick 9, and only while lnd(2) is false.
        if (asw == 9 && !lnd(2))
        {
            // The dash is only drawn for asp 235 when the static lxd flag is off. The caster is
            // moved below in both cases.
            if (asp == 235 && !brabeza48.lxd)
            {
                // x and y run from the caster to a point 48 units behind ley on the ath side. For
                // example, ley.bix = 300, ath = 1 and auu.bix = 200 give x = 52, which is passed
                // to avl as 520 after the ×10 scaling used by the trail coordinates.
                int x = ley.bix - ath * 48 - auu.bix;
                int y = ley.biy - auu.biy;
                brabeza202 dash = new brabeza202(auu.bix * 10, auu.biy * 10);
                avl(x * 10, y * 10, dash, auu.bix * 10, auu.biy * 10, (ley.bix - ath * 48) * 10, ley.biy * 10);
                lez.ede(dash);
            }
            // The caster is snapped to the dash end point, so the dash is computed from the old
            // position, before this assignment.
            auu.bix = ley.bix - ath * 48;
            auu.biy = ley.biy;
        }
        // On tick 12 auu.bor is cleared, unless lnd(1) holds.
        if (asw == 12 && !lnd(1))
        {
            auu.bor = false;
        }
        if (asw == 15)
        {
            if (!lnd(2))
            {
                // dzy(5, dzo) fires only when lew is set.
                if (lew)
                {
                    brabeza169.dzy(5, brabeza169.dzo);
                }
                lsf(10, 5, 10, true);
                // With two or more entries in auz, each resolved target gets its own hit
                // animations. With zero or one entry, the else branch plays a larger fixed set
                // centred on ley and bound to auv.
                if (auz.edg() > 1)
                {
                    for (int k = 0; k < auz.edg(); k++)
                    {
                        brabeza187 targetInfo = (brabeza187)auz.edh(k);
                        if (targetInfo != null)
                        {
                            // bxe may return null for a target that can no longer be resolved, so
                            // such entries are skipped.
                            brabeza123 character = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
                            if (character != null)
                            {
                                brabeza51.mxl(63, 0, character.bix + 10, character.biy, atw, character);
                                brabeza51.mxl(98, 0, character.bix, character.biy + 5, atw, character);
                                brabeza51.mxl(110, 0, character.bix, character.biy + 5, atw, character);
                                // The last animation is placed at half of bjk above the target's
                                // biy and uses 5 as its second argument, unlike the others.
                                brabeza51.mxl(108, 5, character.bix, character.biy - character.bjk / 2, atw, character);
                                avp(1, character);
                            }
                        }
                    }
                }
                else
                {
                    brabeza51.mxl(63, 0, ley.bix, ley.biy, atw, auv);
                    brabeza51.mxl(63, 0, ley.bix - 10, ley.biy, atw, auv);
                    brabeza51.mxl(63, 0, ley.bix + 10, ley.biy, atw, auv);
                    brabeza51.mxl(98, 0, ley.bix, ley.biy + 5, atw, auv);
                    brabeza51.mxl(59, 0, ley.bix, ley.biy + 5, atw, auv);
                    brabeza51.mxl(110, 0, ley.bix, ley.biy + 5, atw, auv);
                    brabeza51.mxl(108, 5, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
                }
                // The extra 54 animation follows the same asp 235 and lxd rule as the dash.
                if (asp == 235 && !brabeza48.lxd)
                {
                    brabeza51.mxl(54, 10, ley.bix, ley.biy, atw, auv);
                }
            }
            // avp(2, ley) runs on tick 15 even when lnd(2) blocks the visuals above.
            avp(2, ley);
        }
        // Once asw reaches asr, bor is cleared (unless lnd(1)) before the effect is removed.
        if (!(asw < asr))
        {
            if (!lnd(1))
            {
                auu.bor = false;
            }
            removeEff();
        }
    }

    private void lii()
    {
        // A particle is spawned on every even tick, except in the last three ticks before asr. For
        // asr = 20 the last spawn is at asw = 16, because 18 > 17. This gives the final particles
        // time to age out.
        if (asw % 2 == 0 && !(asw > asr - 3))
        {
            // The particle starts near (ass, ast + 10), each coordinate shifted by jup(10). fhr is
            // the negated result of jur(3, 5) and the lifetime fhy is jur(10, 14).
            brabeza201 particle = new brabeza201(ass + brabeza27.jup(10), ast + 10 + brabeza27.jup(10));
            particle.fhq = brabeza27.jup(3);
            particle.fhr = -brabeza27.jur(3, 5);
            particle.fhy = brabeza27.jur(10, 14);
            lez.ede(particle);
        }
        // Removal waits for both the duration and an empty lez list, so an effect past asr lingers
        // until its last particle expires. The check runs before this call's aging, so the list
        // must already be empty on entry.
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 current = (brabeza201)lez.edh(i);
            current.fil();
            if (!(current.fhx < current.fhy))
            {
                // Unlike lih, removal here goes through edm with the entry itself. The i-- keeps
                // the loop index aligned with the list.
                lez.edm(current);
                i--;
            }
        }
        if (asw == 13 && !lnd(1))
        {
            // The 54 animation at the caster's mid-height uses variant 1, or 11 for asp 236 when
            // lxd is off.
            sbyte b = 1;
            if (asp == 236 && !brabeza48.lxd)
            {
                b = 11;
            }
            brabeza51.mxl(54, b, auu.bix, auu.biy - auu.bjk / 2, atw, auv);
        }
        if (asw == 15)
        {
            // Every resolved target gets its own 99 and 59 animations and avp(1). The 63 animation
            // is placed at ley once per target, so several targets stack it there.
            for (int j = 0; j < auz.edg(); j++)
            {
                brabeza187 targetInfo = (brabeza187)auz.edh(j);
                if (targetInfo != null)
                {
                    brabeza123 character = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
                    if (character != null)
                    {
                        brabeza51.mxl(63, 0, ley.bix, ley.biy, atw, auv);
                        brabeza51.mxl(99, 0, character.bix, character.biy, atw, auv);
                        brabeza51.mxl(59, 0, character.bix, character.biy, atw, auv);
                        avp(1, character);
                    }
                }
            }
        }
        // The condition holds only for asw 14, 17 or 20, and only when lew is set.
        if (lew && (!(asw != 14 && asw != 17) || asw == 20))
        {
            brabeza169.dzy(5, brabeza169.dzo);
        }
    }

    private void lij()
    {
        // On tick 5, and only while lnd(2) is false, ley gets one hit animation at half its bjk
        // height plus avp(1).
        if (asw == 5 && !lnd(2))
        {
            brabeza51.mxl(57, 0, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
            avp(1, ley);
        }
        // ata is zeroed on tick 8, whatever lnd returns.
        if (asw == 8)
        {
            ata = 0;
        }
        if (!(asw < asr))
        {
            removeEff();
        }
    }

    private void lik()
    {
        // The body runs on every third tick after 10 (12, 15, 18, ...).
        if (asw > 10 && asw % 3 == 0)
        {
            // Variant b is 1 for asp 240 and 0 otherwise.
            sbyte b = 0;
            if (asp == 240)
            {
                b = 1;
            }
            // len is a cursor over auz that advances by one per firing tick, so targets are hit
            // one at a time. Null entries and unresolved characters still use up their turn.
            if (len < auz.edg())
            {
                brabeza187 targetInfo = (brabeza187)auz.edh(len++);
                if (targetInfo != null)
                {
                    brabeza123 character = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
                    if (character != null)
                    {
                        brabeza51.mxl(113, b, character.bix, character.biy, atw, auv);
                        avp(2, character);
                    }
                }
            }
            else if (brabeza27.juo(2) == 0)
            {
                brabeza51.mxl(113, b, ley.bix + brabeza27.jup(160), ley.biy + brabeza27.jup(80), atw, auv);
            }
            // lta(15) fires on every second firing tick (18, 24, ...), because those are the
            // multiples of both 3 and 6. lsf(3, 5, 10, false) fires on every firing tick.
            if (asw % 6 == 0)
            {
                lta(15);
            }
            lsf(3, 5, 10, false);
        }
        if (!(asw < asr))
        {
            removeEff();
        }
    }

    private void lil()
    {
        // Ending is checked first, so no hits play on or after tick asr.
        if (!(asw < asr))
        {
            removeEff();
            return;
        }
        // Hits repeat every fourth tick. avp(1) always runs for each resolved target, and the
        // animation is placed only while lnd(2) is false.
        if (asw % 4 != 0)
        {
            return;
        }
        for (int i = 0; i < auz.edg(); i++)
        {
            brabeza187 targetInfo = (brabeza187)auz.edh(i);
            if (targetInfo == null)
            {
                continue;
            }
            brabeza123 character = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
            if (character != null)
            {
                avp(1, character);
                if (!lnd(2))
                {
                    brabeza51.mxl(1, 0, character.bix + brabeza27.jup(10), character.biy - character.bjk / 2 + brabeza27.jup(10), atw, auv);
                }
            }
        }
    }

    private void lim()
    {
        // Each projectile in lez is advanced by fjj. On the step where fiv equals fiu it plays the
        // impact at its own position and calls avp(1) on its fjg target. It stays in the list for
        // six more steps before removal.
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza202 trail = (brabeza202)lez.edh(i);
            trail.fjj();
            if (trail.fiv == trail.fiu)
            {
                brabeza51.mxl(1, 0, trail.fir + brabeza27.jup(10), trail.fis + brabeza27.jup(10), atw, auv);
                avp(1, trail.fjg);
            }
            if (!(trail.fiv < trail.fiu + 6))
            {
                lez.edm(trail);
                i--;
            }
        }
        // On tick 2 one projectile is launched from (ass, ast) toward each resolved target's
        // mid-height. avk computes its path from the x/y distance and returns the entry that is
        // stored.
        if (asw == 2)
        {
            for (int j = 0; j < auz.edg(); j++)
            {
                brabeza187 targetInfo = (brabeza187)auz.edh(j);
                if (targetInfo != null)
                {
                    brabeza123 character = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
                    if (character != null)
                    {
                        brabeza202 projectile = new brabeza202();
                        projectile.fir = ass;
                        projectile.fis = ast;
                        int x = character.bix - projectile.fir;
                        int y = character.biy - character.bjk / 2 - projectile.fis;
                        projectile = avk(x, y, projectile);
                        projectile.fjg = character;
                        // fit is 2 when the caster is left of the target (ass < bix) and 0
                        // otherwise.
                        projectile.fit = 0;
                        if (ass < character.bix)
                        {
                            projectile.fit = 2;
                        }
                        lez.ede(projectile);
                    }
                }
            }
        }
        // The effect ends only after asr and after the last projectile has landed and been
        // removed.
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    private void lin()
    {
        // While lnd(1) is false, auu.bjh holds asz * ath for ticks 4 through 10 and 0 at every
        // other tick.
        if (!lnd(1))
        {
            if (asw >= 4 && !(asw > 10))
            {
                auu.bjh = asz * ath;
            }
            else
            {
                auu.bjh = 0;
            }
        }
        if (!(asw < asr))
        {
            // At the end tick the 10 animation plays above ley, raised by bjc plus half of bjk,
            // and is skipped when lnd(2) holds.
            if (!lnd(2))
            {
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
            }
            removeEff();
        }
    }

    private void lio()
    {
        for (int i = 0; i < lez.edg(); i++)
        {
            brabeza201 particle = (brabeza201)lez.edh(i);
            particle.fil();
            // fhz follows the particle's age. It is fhx / 2 for the first four steps (0, 0, 1, 1),
            // 2 through the middle, and fhy - fhx near the end. For fhy = 36 that gives 2 at fhx =
            // 34 and 1 at fhx = 35.
            if (particle.fhx < 4)
            {
                particle.fhz = particle.fhx / 2;
            }
            else if (particle.fhx >= 4 && !(particle.fhx > particle.fhy - 2))
            {
                particle.fhz = 2;
            }
            else
            {
                particle.fhz = particle.fhy - particle.fhx;
            }
            if (!(particle.fhx < particle.fhy))
            {
                lez.edl(i);
                i--;
            }
        }
        // On tick 2 each resolved target gets a burst with lifetime 30 plus juo(12) and an
        // animation above it. Four more bursts are scattered around ley, using jup(160) and
        // jup(80) offsets, when ley is set.
        if (asw == 2)
        {
            for (int j = 0; j < auz.edg(); j++)
            {
                brabeza187 targetInfo = (brabeza187)auz.edh(j);
                if (targetInfo == null)
                {
                    continue;
                }
                brabeza123 character = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
                if (character != null)
                {
                    brabeza201 burst = new brabeza201();
                    burst.fhi = character.bix;
                    burst.fhj = character.biy + 4;
                    burst.fhy = 30 + brabeza27.juo(12);
                    brabeza51.mxl(10, 0, character.bix, character.biy - character.bjc - character.bjk / 2, atw, auv);
                    lez.ede(burst);
                }
            }
            if (ley != null)
            {
                for (int k = 0; k < 4; k++)
                {
                    brabeza201 burst = new brabeza201();
                    burst.fhi = ley.bix + brabeza27.jup(160);
                    burst.fhj = ley.biy + 4 + brabeza27.jup(80);
                    burst.fhy = 30 + brabeza27.juo(12);
                    lez.ede(burst);
                }
            }
        }
        if (asw >= asr && lez.edg() == 0)
        {
            removeEff();
        }
    }

    private void lip()
    {
        // On tick 10, unless lnd(2), ata becomes ath * asz. The four 62 animations on tick 15 read
        // it for their end x at ass + ata * 20.
        if (asw == 10 && !lnd(2))
        {
            ata = ath * asz;
        }
        if (asw == 15)
        {
            brabeza51.mxm(62, 0, ass, ast - 30, ass + ata * 20, ast - 30, atw, auv);
            // The four start points step 10 * ath further along and 10 lower per row, from ast -
            // 30 down to ast, while sharing one end x.
            brabeza51.mxm(62, 0, ass + 10 * ath, ast - 20, ass + ata * 20, ast - 20, atw, auv);
            brabeza51.mxm(62, 0, ass + 20 * ath, ast - 10, ass + ata * 20, ast - 10, atw, auv);
            brabeza51.mxm(62, 0, ass + 30 * ath, ast, ass + ata * 20, ast, atw, auv);
        }
        // asx is -1 before tick 10, 0 for 10 to 13, 1 for 14 to 29 and 2 for 30 to 34. From tick
        // 35 on it keeps its last value.
        if (asw < 10)
        {
            asx = -1;
        }
        else if (asw < 14)
        {
            asx = 0;
        }
        else if (asw < 30)
        {
            asx = 1;
        }
        else if (asw < 35)
        {
            asx = 2;
        }
        if (asw >= asr)
        {
            // removeEff is called first. The targets in auz are then still walked so each resolved
            // one gets avp(2).
            removeEff();
            for (int i = 0; i < auz.edg(); i++)
            {
                brabeza187 targetInfo = (brabeza187)auz.edh(i);
                if (targetInfo != null)
                {
                    brabeza123 character = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
                    if (character != null)
                    {
                        avp(2, character);
                    }
                }
            }
        }
    }
}
