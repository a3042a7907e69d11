public partial class brabeza41 : brabeza112 {
    /// <summary>
    /// Does nothing until asw reaches asr. From then on, every call spawns the same three-part
    /// burst and ends with removeEff(). So the ending repeats on each call for as long as the
    /// caller keeps invoking it.
    /// </summary>
    public void lpx() {
        if (asw >= asr) {
            if (!lnd(1)) {
                // The three mxl(16, 0, …) calls step y by +3 each time: -10, -7, then -4. x steps
                // 20, 15, 10 when atw is nonzero, or -20, -13, -5 when atw is 0. All offsets are
                // taken from auu's point, which sits bjc plus half of bjk above biy.
                int offsetY = -10;
                int offsetX = 20;
                if (atw == 0) {
                    offsetX = -20;
                }
                brabeza51.mxl(16, 0, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 + offsetY, atw, auv);
                offsetY += 3;
                offsetX = 15;
                if (atw == 0) {
                    offsetX = -13;
                }
                brabeza51.mxl(16, 0, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 + offsetY, atw, auv);
                offsetY += 3;
                offsetX = 10;
                if (atw == 0) {
                    offsetX = -5;
                }
                brabeza51.mxl(16, 0, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 + offsetY, atw, auv);
            }
            // The hit on ley, avp(1, ley) followed by mxl(10, …) at ley's raised point, only
            // happens when lnd(2) is false. The burst above is gated separately by lnd(1).
            if (!lnd(2)) {
                avp(1, ley);
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
            }
            // Reached whenever asw >= asr, whatever lnd(1) and lnd(2) returned.
            removeEff();
        }
    }

    public void lpy() {
        // Added to the y of every mxl(16, …) call. With the extra -10 used at the first and third
        // hit, those effects land 5 units higher than the plain point formula gives.
        int heightAdjust = 5;
        // The staged sequence runs while asw < asr and lnd(3) is false. Otherwise the else branch
        // plays the finish and clears the effects.
        if (asw < asr && !lnd(3)) {
            // auu.bor is true for asw 13–19, 23–25, 29–31 and 35–37. It is false elsewhere,
            // including at the trigger steps 20, 26, 32 and 38.
            if ((asw > 12 && asw < 20) || (asw > 22 && asw < 26) || (asw > 28 && asw < 32) || (asw > 34 && asw < 38)) {
                auu.bor = true;
            } else {
                auu.bor = false;
            }
            // Must run before the lift block below, so that the first addition at asw 17 uses lgh
            // = 8.
            if (asw == 17) {
                auu.biy = ley.biy;
                lgh = 8;
            }
            // The lift adds a halving step to ley.bjc. At asw 17 it adds 8 and lgh becomes 4, at
            // 18 it adds 4, and at 19 it adds 2. That totals 14, after which lgh is 1.
            if (asw < 20 && asw >= 17) {
                ley.bjc += lgh;
                lgh /= 2;
            }
            // Clears lgh and pins both heights for asw 20–25, overriding the accumulated lift.
            if (asw >= 20 && asw < 26) {
                lgh = 0;
                ley.bjc = 20;
                auu.bjc = 15;
            }
            // First hit: sound 7 when lew is set, lsf, then auu is placed beside the original
            // point and ley is struck.
            if (asw == 20) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                int offsetX = 2;
                if (atw == 0) {
                    offsetX = -2;
                }
                // auu.bix is placed offsetX back from asu. For example, with atw = 1 and asu =
                // 100, auu.bix is 98. The effect below then lands at x = 100, or at 108 when asp
                // is 184 or 216.
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                int effectFrame = 1;
                // For these two asp values the mxl(16) frame is negated and offsetX is widened to
                // 10. Otherwise the placement offset of 2 is reused for the effect.
                if (asp == 184 || asp == 216) {
                    effectFrame = -1;
                    offsetX = 10;
                    if (atw == 0) {
                        offsetX = -10;
                    }
                }
                brabeza51.mxl(16, effectFrame, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 - 10 + heightAdjust, atw, auv);
                // Only asp 216 gets the extra mxl(136) effect, at the same point as the one above.
                if (asp == 216) {
                    brabeza51.mxl(136, 0, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 - 10 + heightAdjust, atw, auv);
                }
            }
            // Raises ley to 30 and auu to 25 for asw 26–31. asw 32 then raises them to 40 and 35.
            if (asw >= 26 && asw < 32) {
                ley.bjc = 30;
                auu.bjc = 25;
            }
            // Second hit. Unlike the first, it also calls lse() and copies atw into auu.blq, and
            // auu stands 30 back instead of 2.
            if (asw == 26) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                lse();
                auu.blq = atw;
                int offsetX = 30;
                if (atw == 0) {
                    offsetX = -30;
                }
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                int effectFrame = 2;
                if (asp == 184 || asp == 216) {
                    effectFrame = -2;
                    offsetX = 15;
                    if (atw == 0) {
                        offsetX = -15;
                    }
                }
                brabeza51.mxl(16, effectFrame, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 + heightAdjust, atw, auv);
            }
            // Third hit, with no lsf call. The heights are set inside this block before mxl(19) so
            // that the effect uses the new 40.
            if (asw == 32) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lse();
                auu.blq = atw;
                int offsetX = 20;
                if (atw == 0) {
                    offsetX = -20;
                }
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                ley.bjc = 40;
                auu.bjc = 35;
                brabeza51.mxl(19, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                int effectFrame = 1;
                if (asp == 184 || asp == 216) {
                    effectFrame = -1;
                    offsetX = 10;
                    if (atw == 0) {
                        offsetX = -10;
                    }
                }
                brabeza51.mxl(16, effectFrame, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 - 10 + heightAdjust, atw, auv);
            }
            // Starts the throw. asu/asv and ass/ast are swapped, so this block must run exactly
            // once per throw; a second pass at asw 38 would swap them back. For example, with
            // asu=100, asv=50, ass=300, ast=60 and atw=1, the values become asu=300, asv=60,
            // ass=100, ast=50. That gives deltaX = 300 - 80 = 220 and deltaY = 10, and auu starts
            // at (80, 50).
            if (asw == 38) {
                lse();
                auu.blq = atw;
                brabeza202 path = new brabeza202();
                int offsetX = 20;
                if (atw == 0) {
                    offsetX = -20;
                }
                int oldX = asu;
                int oldY = asv;
                asu = ass;
                asv = ast;
                ass = oldX;
                ast = oldY;
                int deltaX = asu - (ass - offsetX);
                int deltaY = asv - ast;
                auu.bix = ass - offsetX;
                auu.biy = ast;
                // Both heights drop to 0 so the throw starts from ground level.
                auu.bjc = 0;
                ley.bjc = 0;
                // avk fills path from the delta. Its fix and fiy become auu.bjh and auu.bji, with
                // fiy sign-flipped, and fiz and fja are stored in bjs/bjt.
                avk(deltaX, deltaY, path);
                auu.bjh = path.fix;
                auu.bji = -path.fiy;
                auu.bjs = path.fiz;
                auu.bjt = path.fja;
            }
            // Stops auu once bxc for its position and the stored bjs/bjt falls below asz.
            // Resetting bjs/bjt to the current position keeps later steps from reading the old
            // point.
            if (asw > 38 && brabeza123.bxc(auu.bix, auu.biy, auu.bjs, auu.bjt) < asz) {
                auu.bjh = 0;
                auu.bji = 0;
                auu.bjs = auu.bix;
                auu.bjt = auu.biy;
            }
        } else {
            // Finish: sound 9, a final strike on ley if lnd(2) is false, and the closing effect if
            // lnd(1) is false, then removeEff().
            if (lew) {
                brabeza169.dzy(9, brabeza169.dzo);
            }
            if (!lnd(2)) {
                avp(2, ley);
                brabeza51.mxl(19, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
            }
            if (!lnd(1)) {
                // The closing mxl(26) frame is 0 by default, 2 for asp 184 and 3 for asp 216.
                int effectFrame = 0;
                if (asp == 184) {
                    effectFrame = 2;
                } else if (asp == 216) {
                    effectFrame = 3;
                }
                brabeza51.mxl(26, effectFrame, ley.bix, ley.biy, atw, auv);
                // Zeroes bjh/bji, moves bjs/bjt onto auu's own point and clears bor, so auu ends
                // at rest.
                auu.bjh = 0;
                auu.bji = 0;
                auu.bjs = auu.bix;
                auu.bjt = auu.biy;
                auu.bor = false;
            }
            removeEff();
        }
    }

    /// <summary>
    /// Same structure as lpy on a shorter timeline: hits at asw 10, 16 and 22, and the throw at 28.
    /// The finish uses the fixed frame 4. Each hit also calls lqz, and each staged step also
    /// advances the effect list lez.
    /// </summary>
    public void lpz() {
        if (asw >= asr || lnd(3)) {
            if (lew) {
                brabeza169.dzy(9, brabeza169.dzo);
            }
            if (!lnd(2)) {
                avp(2, ley);
                brabeza51.mxl(19, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
            }
            if (!lnd(1)) {
                int effectFrame = 4;
                brabeza51.mxl(26, effectFrame, ley.bix, ley.biy, atw, auv);
                auu.bjh = 0;
                auu.bji = 0;
                auu.bjs = auu.bix;
                auu.bjt = auu.biy;
                auu.bor = false;
            }
            removeEff();
        } else {
            // Uses the same bor windows as lpy, even though this sequence's triggers fall at 10,
            // 16, 22 and 28.
            if ((asw > 12 && asw < 20) || (asw > 22 && asw < 26) || (asw > 28 && asw < 32) || (asw > 34 && asw < 38)) {
                auu.bor = true;
            } else {
                auu.bor = false;
            }
            if (asw == 7) {
                auu.biy = ley.biy;
                lgh = 8;
            }
            if (asw < 10 && asw >= 7) {
                ley.bjc += lgh;
                lgh /= 2;
            }
            // Pins both heights for asw 10–15, before the 16–21 block below raises them to 30/25.
            if (asw >= 10 && asw < 16) {
                lgh = 0;
                ley.bjc = 20;
                auu.bjc = 15;
            }
            // As in lqb, the first hit here comes right after the lift steps at asw 7–9. auu
            // stands 20 back, not 2 as in lpy.
            if (asw == 10) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                int offsetX = 20;
                if (atw == 0) {
                    offsetX = -20;
                }
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                // The first lqz argument runs 1, 0, 1 across the three hits, all at y asv - 20
                // with last argument 2.
                lqz(1, asu + brabeza27.jup(5), asv - 20, 2);
            }
            if (asw >= 16 && asw < 22) {
                ley.bjc = 30;
                auu.bjc = 25;
            }
            if (asw == 16) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                lse();
                auu.blq = atw;
                int offsetX = 30;
                if (atw == 0) {
                    offsetX = -30;
                }
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                lqz(0, asu + brabeza27.jup(5), asv - 20, 2);
            }
            if (asw == 22) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lse();
                auu.blq = atw;
                int offsetX = 20;
                if (atw == 0) {
                    offsetX = -20;
                }
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                // As in lpy, the new heights are set before mxl(19) so that the effect point uses
                // 40.
                ley.bjc = 40;
                auu.bjc = 35;
                brabeza51.mxl(19, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                lqz(1, asu + brabeza27.jup(5), asv - 20, 2);
            }
            // Same one-time swap and path launch as lpy's asw 38 step, so it must also run only
            // once.
            if (asw == 28) {
                lse();
                auu.blq = atw;
                brabeza202 path = new brabeza202();
                int offsetX = 20;
                if (atw == 0) {
                    offsetX = -20;
                }
                int oldX = asu;
                int oldY = asv;
                asu = ass;
                asv = ast;
                ass = oldX;
                ast = oldY;
                int deltaX = asu - (ass - offsetX);
                int deltaY = asv - ast;
                auu.bix = ass - offsetX;
                auu.biy = ast;
                auu.bjc = 0;
                ley.bjc = 0;
                avk(deltaX, deltaY, path);
                auu.bjh = path.fix;
                auu.bji = -path.fiy;
                auu.bjs = path.fiz;
                auu.bjt = path.fja;
            }
            // Arrival stop for the throw begun at asw 28. The test and reset match lpy's.
            if (asw > 28 && brabeza123.bxc(auu.bix, auu.biy, auu.bjs, auu.bjt) < asz) {
                auu.bjh = 0;
                auu.bji = 0;
                auu.bjs = auu.bix;
                auu.bjt = auu.biy;
            }
            // Advances every element of lez with fil() and drops those whose fhx has reached fhy.
            // edg() is re-read on each pass, and index steps back after edm so that the same index
            // is read again.
            for (int index = 0; index < lez.edg(); index++) {
                brabeza201 effect = (brabeza201)lez.edh(index);
                effect.fil();
                if (effect.fhx >= effect.fhy) {
                    lez.edm(effect);
                    index--;
                }
            }
        }
    }

    /// <summary>
    /// Adds a new 201 effect to lfa at auu's point, 2 units lower in y, then drives auu
    /// horizontally at four times bjl, signed by atw.
    /// </summary>
    private void lqa() {
        brabeza201 effect = new brabeza201(auu.bix, auu.biy + 2);
        // fhz comes from asw with integer division, clamped above to auf.lvs - 1. For example, asw
        // 20 gives 4; if lvs is 3 it becomes 2.
        effect.fhz = (asw - 12) / 2;
        if (effect.fhz >= auf.lvs) {
            effect.fhz = auf.lvs - 1;
        }
        lfa.ede(effect);
        // When atw is 0, bjh is set to -bjl * 4; otherwise it is +bjl * 4.
        if (atw == 0) {
            auu.bjh = -auu.bjl * 4;
        } else {
            auu.bjh = auu.bjl * 4;
        }
    }

    /// <summary>
    /// A three-hit sequence at asw 10, 16 and 22 with no throw of its own. The final strike is
    /// folded into the asw 22 step, and on ending, three effects play around auu and ley.
    /// </summary>
    public void lqb() {
        int heightAdjust = 5;
        if (asw >= asr || lnd(3)) {
            if (!lnd(1)) {
                // Used only for the two effects placed relative to auu; the middle mxl(26) sits on
                // ley's own point.
                int offsetX = 30;
                if (atw == 0) {
                    offsetX = -30;
                }
                // Frame 2 for asp 184 and 0 for any other value; 216 has no case here.
                int effectFrame = 0;
                if (asp == 184) {
                    effectFrame = 2;
                }

                brabeza51.mxl(26, effectFrame, auu.bix + offsetX, auu.biy - 5, atw, auv);
                brabeza51.mxl(26, effectFrame, ley.bix, ley.biy, atw, auv);
                // mxl(108, 3, …) is placed 35 above auu's biy, ignoring bjc, unlike the 5 used for
                // the mxl(26) beside it.
                brabeza51.mxl(108, 3, auu.bix + offsetX, auu.biy - 35, atw, auv);
                auu.bjh = 0;
                auu.bji = 0;
                auu.bjs = auu.bix;
                auu.bjt = auu.biy;
                auu.bor = false;
            }
            removeEff();
        } else {
            // auu.bor is true for asw 3–9, 13–15 and 19–21, so it is false again at each hit step.
            if ((asw > 2 && asw < 10) || (asw > 12 && asw < 16) || (asw > 18 && asw < 22)) {
                auu.bor = true;
            } else {
                auu.bor = false;
            }
            if (asw == 7) {
                auu.biy = ley.biy;
                lgh = 8;
            }
            // Same halving lift as in lpy, ten steps earlier. From asw 7 to 9, ley.bjc gains 8, 4
            // and 2.
            if (asw < 10 && asw >= 7) {
                ley.bjc += lgh;
                lgh /= 2;
            }
            if (asw >= 10 && asw < 16) {
                lgh = 0;
                ley.bjc = 20;
                auu.bjc = 15;
            }
            if (asw == 10) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                int offsetX = 20;
                if (atw == 0) {
                    offsetX = -20;
                }
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                // The frames 1, 2, 1 across the three hits are fixed here and do not depend on
                // asp.
                brabeza51.mxl(16, 1, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 - 10 + heightAdjust, atw, auv);
            }
            if (asw >= 16 && asw < 22) {
                ley.bjc = 30;
                auu.bjc = 25;
            }
            if (asw == 16) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lsf(5, 5, 10, true);
                lse();
                auu.blq = atw;
                int offsetX = 30;
                if (atw == 0) {
                    offsetX = -30;
                }
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                brabeza51.mxl(10, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                brabeza51.mxl(16, 2, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 + heightAdjust, atw, auv);
            }
            // Third hit. It also plays sound 9 and the avp(2, ley) strike in the same call, which
            // the other methods leave to their finish branch.
            if (asw == 22) {
                if (lew) {
                    brabeza169.dzy(7, brabeza169.dzo);
                }
                lse();
                auu.blq = atw;
                int offsetX = 20;
                if (atw == 0) {
                    offsetX = -20;
                }
                auu.bix = asu - offsetX;
                auu.biy = asv + ley.bjk / 2;
                avp(0, ley);
                ley.bjc = 40;
                auu.bjc = 35;
                brabeza51.mxl(19, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                brabeza51.mxl(16, 1, auu.bix + offsetX, auu.biy - auu.bjc - auu.bjk / 2 - 10 + heightAdjust, atw, auv);
                if (lew) {
                    brabeza169.dzy(9, brabeza169.dzo);
                }
                if (!lnd(2)) {
                    avp(2, ley);
                    brabeza51.mxl(19, 0, ley.bix, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
                }
            }
            // With no path set here, this check compares auu with whatever bjs/bjt already hold.
            // It is skipped until asw passes 23.
            if (asw > 23 && brabeza123.bxc(auu.bix, auu.biy, auu.bjs, auu.bjt) < asz) {
                auu.bjh = 0;
                auu.bji = 0;
                auu.bjs = auu.bix;
                auu.bjt = auu.biy;
            }
        }
    }
}
