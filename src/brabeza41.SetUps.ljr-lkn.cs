public partial class brabeza41 : brabeza112 {
    /// <summary>
    /// Tears the effect down: runs myc on 51 when auu is 51.mpy and 51.mvh is 1, resolves the hit
    /// list auz unless auw is set, calls edn on both lez and lfa, then sets auc to true and asw to
    /// -1.
    /// </summary>
    public override void removeEff() {
        if ((object)auu == (object)brabeza51.mpy && brabeza51.mvh == 1) {
            brabeza51.myc();
        }
        // When auw is true, the records in auz are never applied or displayed by this teardown.
        if (!auw) {
            ljr(auz);
        }
        lez.edn();
        lfa.edn();
        auc = true;
        asw = -1;
    }

    /// <summary>
    /// Treats each element of vec as a 187 hit record, finds its target through 123.bxe from ely
    /// and elz, applies ltr, starts death where needed and shows numbers through 51.mxy. A null or
    /// empty vec does nothing at all, including the closing check on auu itself.
    /// </summary>
    private void ljr(brabeza171 vec) {
        if (vec == null || vec.edg() == 0) {
        } else {
            int index = 0;
            while (index < vec.edg()) {
                // The cast throws InvalidCastException if edh returns an element that is not a
                // 187.
                brabeza187 hit = (brabeza187)vec.edh(index);
                brabeza123 target = brabeza123.bxe(hit.ely, hit.elz);
                // A target that bxe cannot find, or for which bxi returns true, is skipped, but
                // index still advances so the loop always ends.
                if (target == null || target.bxi()) {
                } else {
                    // ltr runs before the blc test, so that test sees blc as ltr left it. Its
                    // result later picks text type 16.
                    bool critical = ltr(hit, target, auu, auv);
                    // A blp of 4 exempts the target from beginDie even at zero or negative blc.
                    // auu is passed to beginDie.
                    if (target.blc <= 0 && !(target.blp == 4)) {
                        target.beginDie(auu);
                    }
                    // Text type starts at 15 and becomes 13 when lnd(1) is false and auu is
                    // 51.mpy. A bnj of 1 on auu overrides both with 14. Example: ema 50, bnj 1,
                    // not critical gives mxy(-50, ..., 14); if critical, type 16 with -50.
                    sbyte textType = 15;
                    if (!lnd(1) && (object)auu == (object)brabeza51.mpy) {
                        textType = 13;
                    }
                    // damage is a local copy of ema. Negating it changes only the shown number,
                    // and the zero check below still reads hit.ema.
                    int damage = hit.ema;
                    if (auu.bnj == 1) {
                        textType = 14;
                        damage = -damage;
                    }
                    // Numbers are drawn only when auu or the target is 51.mpy, or when 48.lxd is
                    // false. Otherwise the hit is still applied but nothing is shown.
                    if ((object)auu == (object)brabeza51.mpy || (object)target == (object)brabeza51.mpy || !brabeza48.lxd) {
                        // A zero ema always uses type 17, whatever the critical flag or bnj, and
                        // shows 0 because negating zero gives zero.
                        if (hit.ema == 0) {
                            brabeza51.mxy(damage, hit.emd, target.bix, target.biy - target.bjk, 17);
                        } else {
                            if (critical) {
                                textType = 16;
                            }
                            brabeza51.mxy(damage, hit.emd, target.bix, target.biy - target.bjk, textType);
                        }
                        // ltu yields an index into emf or a negative value for none. A positive
                        // entry at that index is drawn as a second number of type 25 at the same
                        // spot, and zero or negative entries are not shown.
                        int extraIndex = ltu(hit, target, auu, auv);
                        if (extraIndex >= 0 && hit.emf[extraIndex] > 0) {
                            brabeza51.mxy(hit.emf[extraIndex], hit.emd, target.bix, target.biy - target.bjk, 25);
                        }
                    }
                }
                index++;
            }
            // After all records are handled, auu itself starts dying if it is not 51.mpy, has blc
            // at or below zero and blp is not 4. This runs even when every target was skipped, as
            // long as vec was not empty.
            if ((object)auu != (object)brabeza51.mpy && auu.blc <= 0 && !(auu.blp == 4)) {
                auu.beginDie(auu);
            }
        }
    }

    private void ljs() {
    }

    /// <summary>
    /// Sets asr 60, asz 8000 and aux 2 before avm receives auu. aue is replaced only when lel is 0
    /// and is otherwise left as it was.
    /// </summary>
    public void ljt() {
        asr = 60;
        if (lel == 0) {
            aue = new brabeza45(0, 14, 14);
        }
        asz = 8000;
        aux = 2;
        avm(auu);
    }

    public void lju() {
        // ast is lowered by 6, and ass moves 30 left when atw is 0 and 30 right otherwise.
        ast -= 6;
        if (atw == 0) {
            ass -= 30;
        } else {
            ass += 30;
        }
        asr = 20;
        asz = 10;
        aux = 2;
        aue = new brabeza45(111, 40, 30, 40, 30);
        // The y passed is auu.biy minus half of bjk minus 3, so biy 200 with bjk 40 gives 177. The
        // 300 is passed as given.
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2 - 3, 300, atw, auv);
        if (lew) {
            brabeza169.dzy(24, brabeza169.dzo);
        }
    }

    public void ljv() {
        ast -= 6;
        // The offset here comes from the sign of ath rather than from atw, so ath 1 adds 30 and
        // ath -1 subtracts 30.
        ass += 30 * ath;
        asr = 20;
        asz = 10;
        aux = 2;
        aue = new brabeza45(418, 6);
        // Two mxk calls, 53 then 30, are queued from the same x and y with the same 300.
        brabeza51.mxk(53, 0, ass, auu.biy - auu.bjk / 2 - 3, 300, atw, auv);
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2 - 3, 300, atw, auv);
        if (lew) {
            brabeza169.dzy(24, brabeza169.dzo);
        }
    }

    public void ljw() {
        // asr grows by 3 per entry in auz, with a floor of 12: 1 entry gives 9 and is raised to
        // 12, while 4 entries give 18. auz must not be null here, since edg is called on it
        // directly.
        asr = auz.edg() * 3 + 6;
        if (asr < 12) {
            asr = 12;
        }
        aue = new brabeza45(1, 80, 40);
        // auf is set only for asp 37. For any other asp it keeps whatever value it already held.
        if (asp == 37) {
            auf = new brabeza45(27, 24, 32);
        }
        if (atw == 0) {
            ass -= 20;
        } else {
            ass += 20;
        }
        if (lew) {
            brabeza169.dzy(4, brabeza169.dzo);
        }
    }

    public void ljx() {
        ast = auu.biy;
        asr = 12;
    }

    public void ljy() {
        aue = new brabeza45(10, 40, 47);
        // ley must not be null here. Let m be jum(dx) below.
        int dx = auu.bix - ley.bix;
        // m above 50 gives asr 5 and ata (m-24)/5, and m from 25 to 50 gives ata 5 and asr
        // (m-24)/5. Example: m 74 gives ata 10, and m 40 gives asr 3 under integer division. Any
        // smaller m gives asr 1 and ata 0.
        if (brabeza27.jum(dx) > 50) {
            asr = 5;
            ata = (brabeza27.jum(dx) - 24) / 5;
        } else if (brabeza27.jum(dx) > 24) {
            ata = 5;
            asr = (brabeza27.jum(dx) - 24) / 5;
        } else {
            asr = 1;
            ata = 0;
        }
        // With atw 0 the ata found above is negated and ats is 20; otherwise ats is -20 and ata
        // stays positive.
        if (atw == 0) {
            ats = 20;
            ata = -ata;
        } else {
            ats = -20;
        }
    }

    public void ljz() {
        aue = new brabeza45(10, 40, 47);
        auf = new brabeza45(11, 40, 50);
        asr = 7;
        // atu takes half of ley.bjk, so ley must not be null.
        atu = ley.bjk / 2;
        // auu is null-checked only here. The flag bor is set and bmv.eyr(1) is called when bmv
        // exists.
        if (auu != null) {
            auu.bor = true;
            if (auu.bmv != null) {
                auu.bmv.eyr(1);
            }
        }
        // asu moves the opposite way from the ass shifts elsewhere in this class: atw 0 adds 30
        // here.
        if (atw == 0) {
            asu += 30;
        } else {
            asu -= 30;
        }
    }

    public void lka() {
        aue = new brabeza45(12, 15, 15);
        asz = 24;
        asr = 15;
        ast -= 6;
        if (atw == 0) {
            ass -= 20;
        } else {
            ass += 20;
        }
        // Unlike lju, this y has no extra -3 and is just auu.biy minus half of bjk.
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2, 300, atw, auv);
    }

    public void lkb() {
        aue = new brabeza45(196, 15, 15);
        asz = 24;
        asr = 20;
        ast -= 6;
        if (atw == 0) {
            ass -= 20;
        } else {
            ass += 20;
        }
    }

    public void lkc() {
        aue = new brabeza45(197, 15, 10);
        // atw is taken from auu.blr first, so the offset below and the 600 mxk follow auu.blr
        // rather than any earlier atw.
        atw = (sbyte)auu.blr;
        asz = 12;
        asr = 20;
        ast -= 6;
        if (atw == 0) {
            ass -= 20;
        } else {
            ass += 20;
        }
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2, 600, atw, auv);
    }

    public void lkd() {
        // Both asp 64 and asp 66 get the same aue. Any other asp leaves aue unchanged, and mxl
        // uses ass and ast as they stood.
        if (asp == 64) {
            aue = new brabeza45(20, 10, 10);
        } else if (asp == 66) {
            aue = new brabeza45(20, 10, 10);
        }
        asz = 24;
        asr = 5;
        brabeza51.mxl(3, 0, ass, ast, atw, auv);
    }

    public void lke() {
        aue = new brabeza45(20, 10, 10);
        asz = 24;
        // For asp 206 and 207, avt is called and the default aue is replaced. asz drops to 16.
        if (asp == 206) {
            avt();
            aue = new brabeza45(305, 16, 12);
            auf = new brabeza45(304, 10, 7);
            asz = 16;
        } else if (asp == 207) {
            avt();
            aue = new brabeza45(20, 10, 10);
            auf = new brabeza45(304, 10, 7);
            asz = 16;
        }
        asr = 5;
        ast -= 6;
        if (atw == 0) {
            ass -= 30;
        } else {
            ass += 30;
        }
        // dx is measured after ass has moved, so asu 300, ass 100 and atw 1 give ass 130 and dx
        // 170.
        int dx = asu - ass;
        int dy = asv - ast;
        // avk is called with a null motion here, and its result is not kept.
        avk(dx, dy, null);
        if (asp == 206) {
            // Only asp 206 turns the direction from juj(dx, dy) into asx through avs.
            int angle = brabeza27.juj(dx, dy);
            asx = avs(angle);
        }
        brabeza51.mxl(3, 0, ass, ast, atw, auv);
        // les receives asr before the floor of 5 below is applied.
        les = asr;
        if (asr < 5) {
            asr = 5;
        }
    }

    public void lkf() {
        aue = new brabeza45(53, 9, 9);
        auf = new brabeza45(20, 10, 10);
        asz = 24;
        asr = 5;
        ast -= 6;
        if (atw == 0) {
            ass -= 30;
        } else {
            ass += 30;
        }
        int dx = asu - ass;
        int dy = asv - ast;
        // The motion built by avk is marked with fiw 1 and queued on lez, which removeEff later
        // empties with edn.
        brabeza202 motion = new brabeza202();
        motion = avk(dx, dy, motion);
        motion.fiw = 1;
        brabeza51.mxl(1, 0, ass, ast, atw, auv);
        lez.ede(motion);
    }

    public void lkg() {
        aue = new brabeza45(22, 70, 50);
        auf = new brabeza45(298, 24, 24, 6);
        asr = 10;
        // aug is set only for asp 53 and 163.
        if (asp == 53 || asp == 163) {
            aug = new brabeza45(27, 24, 24);
        }
        aty = auu.bod;
        asz = 12;
        ast += 5;
        // offsetY is always 0 here, so dy is asv minus ast after ast has been raised by 5.
        int offsetY = 0;
        int dx = asu - ass;
        int dy = asv - offsetY - ast;
        brabeza202 motion = new brabeza202();
        motion = avk(dx, dy, motion);
        motion.fiw = 0;
        lez.ede(motion);
        if (lew) {
            brabeza169.dzy(18, brabeza169.dzo);
        }
    }

    public void lkh() {
        aue = new brabeza45(22, 70, 50);
        auf = new brabeza45(298, 24, 24, 6);
        // asp 190, 222 or 312 switch auf to 299. Only 222 and 312 also replace aue and set auh.
        if (!(asp != 190 && asp != 222) || asp == 312) {
            auf = new brabeza45(299, 26, 26, 2);
            if (asp == 222 || asp == 312) {
                aue = new brabeza45(324, 70, 50);
                auh = new brabeza45(326, 26, 26, 3);
            }
        }
        aty = auu.bod;
        asr = 24;
        aug = new brabeza45(27, 24, 24);
        asz = 12;
        if (lew) {
            brabeza169.dzy(22, brabeza169.dzo);
        }
        int offsetX = 0;
        // When atw is 0 the mxk x moves 15 right and otherwise 15 left, which is the opposite sign
        // from the 30 applied in lju.
        offsetX = atw != 0 ? -15 : 15;
        brabeza51.mxk(30, 0, ass + offsetX, auu.biy - auu.bjk / 2, 500, atw, auv);
    }

    public void lki() {
        // atu keeps ast from before half of bjk is added.
        atu = ast;
        ast += auu.bjk / 2;
        asz = 12;
        aue = new brabeza45(28, 46, 50, 46, 50);
        auf = new brabeza45(29, 28, 30, 28, 30);
        aug = new brabeza45(298, 24, 24, 6);
        aty = auu.bod;
        // ats is placed 20 from the original ass before ass itself moves 30, so with atw 0 and ass
        // 100, ats ends at 80 and ass at 70.
        if (atw == 0) {
            ats = ass - 20;
        } else {
            ats = ass + 20;
        }
        if (atw == 0) {
            ass -= 30;
        } else {
            ass += 30;
        }
        // asp 139 uses aux frame 27 with a 500 range, and every other asp uses 13 with 300.
        if (asp == 139) {
            auh = new brabeza45(27, 24, 24);
            brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2, 500, atw, auv);
        } else {
            auh = new brabeza45(13, 24, 24);
            brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2, 300, atw, auv);
        }
        if (lew) {
            brabeza169.dzy(18, brabeza169.dzo);
        }
    }

    public void lkj() {
        atu = ast;
        ast += auu.bjk / 2;
        asz = 12;
        aug = new brabeza45(298, 24, 24, 6);
        aty = auu.bod;
        if (atw == 0) {
            ats = ass - 20;
        } else {
            ats = ass + 20;
        }
        if (atw == 0) {
            ass -= 30;
        } else {
            ass += 30;
        }
        if (lew) {
            brabeza169.dzy(18, brabeza169.dzo);
        }
        auh = new brabeza45(27, 24, 24);
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 2, 500, atw, auv);
        // lev is rebuilt as a new three-element array on every call, replacing any earlier one.
        lev = new brabeza45[3];
        lev[0] = new brabeza45(25, 80, 40, 60, 30);
        lev[1] = new brabeza45(24, 15, 60);
        lev[2] = new brabeza45(81, 24, 24);
    }

    public void lkk() {
        aux = 2;
        asz = 16;
        asr = 16;
        aue = new brabeza45(31, 70, 70);
        atw = (sbyte)auu.blr;
        // range stays 300 unless asp is 12, 188, 220 or 293, which raise it to 600 and asr to 24.
        int range = 300;
        if (asp == 12) {
            auf = new brabeza45(77, 64, 75, 43, 50);
            aug = new brabeza45(224, 22, 28);
            auh = new brabeza45(78, 22, 28);
            asr = 24;
            range = 600;
        } else if (!(asp != 188 && asp != 220) || asp == 293) {
            auf = new brabeza45(282, 64, 75);
            // For asp 293, auf is set to 282 above and then overridden with 412, and aui is also
            // set.
            if (asp == 293) {
                aug = new brabeza45(406, 42, 34);
                aui = new brabeza45(283, 22, 28);
                auf = new brabeza45(412, 64, 75);
            } else if (asp == 220) {
                aug = new brabeza45(325, 32, 31);
                aui = new brabeza45(224, 22, 28);
            } else {
                aug = new brabeza45(224, 22, 28);
            }
            auh = new brabeza45(283, 22, 28);
            aue = new brabeza45(284, 70, 70);
            asr = 24;
            range = 600;
        } else if (asp == 49) {
            auf = new brabeza45(78, 22, 28);
            aug = new brabeza45(102, 35, 19);
        } else if (asp == 50) {
            aug = new brabeza45(103, 35, 19, 35, 19);
            auf = new brabeza45(78, 22, 28);
        }
        // lfi and lfj record ass before the 16 shift and auu.biy.
        lfi = ass;
        lfj = auu.biy;
        if (atw == 0) {
            ass -= 16;
        } else {
            ass += 16;
        }
        if (lew) {
            brabeza169.dzy(16, brabeza169.dzo);
        }
        // bjk / 3 is divided first, so bjk 40 gives 13 * 2 = 26 rather than 26.67.
        brabeza51.mxk(30, 0, ass, auu.biy - auu.bjk / 3 * 2, range, atw, auv);
    }

    public void lkl() {
        asz = 16;
        asr = 22;
        atw = (sbyte)auu.blr;
        aue = new brabeza45(428, 1);
        // lfi lies 30 ahead in the ath direction, so dx is always 30 * ath.
        lfi = ass + 30 * ath;
        int dx = lfi - ass;
        // Three motions built by avl are queued in order with dy 0, -7 and 7, all sharing dx and
        // the same four coordinates.
        lez.ede(avl(dx, 0, new brabeza202(), ass, ast, asu, asv));
        lez.ede(avl(dx, -7, new brabeza202(), ass, ast, asu, asv));
        lez.ede(avl(dx, 7, new brabeza202(), ass, ast, asu, asv));
    }

    public void lkm() {
        asz = 12;
        asr = 20;
        atw = (sbyte)auu.blr;
        aue = new brabeza45(429, 4);
        // asp 277 swaps aue to frame 430. Every other asp keeps 429.
        if (asp == 277) {
            aue = new brabeza45(430, 4);
        }
    }

    public void lkn() {
        asz = 17;
        asr = 14;
        atw = (sbyte)auu.blr;
        aue = new brabeza45(75, 1);
        lfi = ass + 30 * ath;
        int dx = lfi - ass;
        // Only one straight motion is queued, and the mxk x sits 15 ahead in the ath direction
        // with a range of 200.
        lez.ede(avl(dx, 0, new brabeza202(), ass, ast, asu, asv));
        brabeza51.mxk(30, 0, ass + 15 * ath, auu.biy - auu.bjk / 3 * 2, 200, atw, auv);
    }
}
