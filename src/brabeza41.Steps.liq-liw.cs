public partial class brabeza41 : brabeza112 {
    void liq() {
        // auu.bor is true only for frames 2 through 25 of this skill and is recomputed every
        // frame, so it is false again once the skill runs past frame 25.
        if (asw > 1 && asw < 26) auu.bor = true;
        else auu.bor = false;

        // lfa holds the short-lived sparks. Each one advances through fil() and is dropped once
        // fhx reaches its lifetime fhy. The i-- after removal keeps the loop from skipping the
        // item that shifts into slot i.
        for (var i = 0; i < lfa.edg(); i++) {
            var spark = (obvonor_201)lfa.edh(i);
            spark.fil();
            // When asx is 1, fhz is drawn again from obvonor_27.juo(2) on every frame, not only
            // when the spark is created.
            if (asx == 1) spark.fhz = obvonor_27.juo(2);
            if (spark.fhx >= spark.fhy) {
                lfa.edm(spark);
                i--;
            }
        }

        for (var i = 0; i < lez.edg(); i++) {
            var shot = (obvonor_201)lez.edh(i);
            shot.fil();

            // For asp 241, every shot leaves trail sparks in lfa each frame. With asx 1 it leaves
            // two offset sparks that live 10 frames and move by jup(2) and a negative juq(2, 5);
            // otherwise it leaves one spark that lives 3 frames.
            if (asp == 241) {
                var trail = new obvonor_201(shot.fhi, shot.fhj);
                if (asx == 1) {
                    trail.fhi = shot.fhi + shot.fhq + obvonor_27.jup(5);
                    trail.fhj = shot.fhj + shot.fhr + 5 + obvonor_27.jup(15);
                    trail.fhy = 10;
                    trail.fhq = obvonor_27.jup(2);
                    trail.fhr = -obvonor_27.juq(2, 5);
                    var extraTrail = new obvonor_201(shot.fhi + shot.fhq + obvonor_27.jup(5), shot.fhj + shot.fhr + 5 + obvonor_27.jup(15));
                    extraTrail.fhy = 10;
                    extraTrail.fhq = obvonor_27.jup(2);
                    extraTrail.fhr = -obvonor_27.juq(2, 5);
                    lfa.ede(extraTrail);
                } else {
                    trail.fhy = 3;
                    trail.fhz = obvonor_27.juo(3);
                }
                lfa.ede(trail);
            }

            // Only fhr changes here. It drops by 1 per frame up to frame 10 of the shot and by 2
            // per frame after that.
            if (shot.fhx > 10) shot.fhr -= 2;
            else shot.fhr--;

            // The hit lands on the shot's tenth frame, and only while lnd(2) is false. The
            // equality check means each shot deals damage at most once.
            if (shot.fhx == 10 && lnd(2) == false) {
                if (asx == 1) {
                    obvonor_51.mxl(118, 0, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
                    obvonor_51.mxl(54, 0, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
                } else {
                    obvonor_51.mxl(1, 0, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
                }
                avp(2, ley);
            }

            if (shot.fhx >= shot.fhy) {
                lez.edm(shot);
                i--;
            }
        }

        // The beam is launched on frame 4. The start offset ath × 240 is ten times the per-frame
        // fhq of 24 × ath, which is the same ten frames that the fhx == 10 hit check waits for.
        if (asw == 4) {
            if (lew == true) {
                if (asx == 0) obvonor_169.dzy(13, obvonor_169.dzo);
                else obvonor_169.dzy(23, obvonor_169.dzo);
            }
            var beam = new obvonor_201();
            var targetX = asu;
            var targetY = asv;
            // If lnd(2) is false, the beam aims at the middle of ley's height. Otherwise it keeps
            // the point asu/asv.
            if (lnd(2) == false) {
                targetX = ley.bix;
                targetY = ley.biy - ley.bjk / 2;
            }
            beam.fhi = targetX - ath * 240;
            beam.fhq = 24 * ath;
            beam.fhj = targetY - 55;
            beam.fhr = 9;
            beam.fhw = atw;
            beam.fhy = 20;
            lez.ede(beam);
        }

        // The effect ends only after frame asr and once every shot has expired. Sparks still in
        // lfa do not hold it open.
        if (asw >= asr && lez.edg() == 0) removeEff();
    }

    /// <summary>
    /// lir removes expired effects by index and then, on even frames between 10 and asr, either
    /// hits the targets or scatters loose effects around ley.
    /// </summary>
    void lir() {
        for (var i = 0; i < lez.edg(); i++) {
            var effect = (obvonor_201)lez.edh(i);
            effect.fil();
            if (effect.fhx >= effect.fhy) {
                // Removal here is by index through edl(i), not through edm as in liq.
                lez.edl(i);
                i--;
            }
        }

        if (asw > 10 && asw < asr && asw % 2 == 0) {
            // Each iteration reads auz at index len and increments len. Afterwards len is at least
            // auz.edg(), so every later even frame takes the else branch, and the targets are hit
            // at most once.
            if (len < auz.edg()) {
                for (var i = 0; i < auz.edg(); i++) {
                    var target = (obvonor_187)auz.edh(len);
                    if (target != null) {
                        var victim = obvonor_123.bxe(target.ely, target.elz);
                        if (victim != null) {
                            var effect = new obvonor_201();
                            // These positions and velocities are stored at ten times the unit
                            // coordinates. For example, a victim at bix 40 gives fhi 400.
                            effect.fhi = victim.bix * 10;
                            effect.fhj = (victim.biy + 4) * 10;
                            effect.fhq = obvonor_27.jup(30);
                            effect.fhr = obvonor_27.jup(30);
                            effect.fhy = 15 + obvonor_27.juo(6);
                            obvonor_51.mxl(10, 0, victim.bix, victim.biy - victim.bjc - victim.bjk / 2, atw, auv);
                            avp(2, victim);
                            lez.ede(effect);
                        }
                    }
                    len++;
                }

            } else {
                // After the hits, later even frames only add loose effects near ley, offset by
                // jup(100) and jup(80), each living 10 + juo(6) frames.
                var effect = new obvonor_201();
                effect.fhi = (ley.bix + obvonor_27.jup(100)) * 10;
                effect.fhj = (ley.biy + obvonor_27.jup(80)) * 10;
                effect.fhq = obvonor_27.jup(30);
                effect.fhr = obvonor_27.jup(30);
                effect.fhy = 10 + obvonor_27.juo(6);
                lez.ede(effect);
            }
        }

        if (asw >= asr && lez.edg() == 0) removeEff();
    }

    void lis() {
        // Unlike the other routines, lis checks for the end before updating, and it does not wait
        // for its lists to empty.
        if (asw >= asr) removeEff();
        for (var i = 0; i < lez.edg(); i++) {
            var ring = (obvonor_201)lez.edh(i);
            // Rings get a fixed life of 3 frames and ignore fhy. Flashes use their own fhy.
            ring.fhx++;
            if (ring.fhx >= 3) {
                lez.edm(ring);
                i--;
            }
        }
        for (var i = 0; i < lfa.edg(); i++) {
            var flash = (obvonor_201)lfa.edh(i);
            flash.fhx++;
            if (flash.fhx >= flash.fhy) {
                lfa.edm(flash);
                i--;
            }
        }

        // Frames 0 and 9 place 8 points 45° apart around ass/ast. Frames 3 and 12 place 12 points
        // 30° apart, with larger multipliers of 40 and 30.
        if (asw == 0 || asw == 9) {
            var angle = 0;
            for (var i = 0; i < 8; i++) {
                var ring = new obvonor_201(ass + obvonor_27.jug(angle) * 30 / 1000, ast + obvonor_27.juf(angle) * 25 / 1000);
                lez.ede(ring);
                angle += 45;
            }
        }
        if (asw == 3 || asw == 12) {
            var angle = 0;
            for (var i = 0; i < 12; i++) {
                var ring = new obvonor_201(ass + obvonor_27.jug(angle) * 40 / 1000, ast + obvonor_27.juf(angle) * 30 / 1000);
                lez.ede(ring);
                angle += 30;
            }
        }
        // Frame 15 adds 16 points stepped by 22° with multipliers 55 and 35, plus a flash of type
        // fhz 0 that lasts 4 frames. Frame 18 adds a second flash of type 1.
        if (asw == 15) {
            var angle = 0;
            for (var i = 0; i < 16; i++) {
                var ring = new obvonor_201(ass + obvonor_27.jug(angle) * 55 / 1000, ast + obvonor_27.juf(angle) * 35 / 1000);
                lez.ede(ring);
                angle += 22;
            }
            var flash = new obvonor_201(ass, ast);
            flash.fhz = 0;
            flash.fhy = 4;
            lfa.ede(flash);
        }

        if (asw == 18) {
            var flash = new obvonor_201(ass, ast);
            flash.fhz = 1;
            flash.fhy = 4;
            lfa.ede(flash);
        }

        if (asw == 22) {
            // On frame 22, every target in auz takes damage at once, and effect 121 plays at the
            // caster's point.
            for (var i = 0; i < auz.edg(); i++) {
                var target = (obvonor_187)auz.edh(i);
                if (target != null) {
                    var victim = obvonor_123.bxe(target.ely, target.elz);
                    avp(2, victim);
                }
            }
            obvonor_51.mxl(121, 0, ass, ast, atw, auv);
        }
    }
    /// <summary>
    /// lit does all of its work on frame 4. It sets ata to ath × 8 and plays effect 42 at each
    /// victim's biy without the half-height offset, passing the victim instead of auv.
    /// </summary>
    void lit() {
        if (asw == 4) {
            ata = ath * 8;
            for (var i = 0; i < auz.edg(); i++) {
                var target = (obvonor_187)auz.edh(i);
                if (target != null) {
                    var victim = obvonor_123.bxe(target.ely, target.elz);
                    if (victim != null) {
                        avp(2, victim);
                        obvonor_51.mxl(42, 0, victim.bix, victim.biy, atw, victim);
                    }
                }
            }
        }

        if (asw >= asr) removeEff();
    }

    void liu() {
        for (var i = 0; i < lez.edg(); i++) {
            var bolt = (obvonor_202)lez.edh(i);
            // A bolt's fiw starts at 1 when launched and then alternates between 2 and 3 by the
            // parity of fiv. When fiv reaches fiu, effect 122 plays at the bolt's current point
            // and the bolt is removed.
            bolt.fjj();
            bolt.fiw = 2 + bolt.fiv % 2;
            if (bolt.fiv >= bolt.fiu) {
                obvonor_51.mxl(122, 0, bolt.fir, bolt.fis, atw, auv);
                lez.edl(i);
                i--;
            }
        }

        // On frame 8, one bolt per target is aimed from ass/ast at the middle of the victim's
        // height through avk, and its fiu is raised to at least 3. len counts every entry in auz,
        // including null ones.
        if (asw == 8) {
            for (var i = 0; i < auz.edg(); i++) {
                var target = (obvonor_187)auz.edh(i);
                if (target != null) {
                    var victim = obvonor_123.bxe(target.ely, target.elz);
                    if (victim != null) {
                        var bolt = new obvonor_202();
                        bolt.fir = ass;
                        bolt.fis = ast;
                        var dx = victim.bix - bolt.fir;
                        var dy = victim.biy - victim.bjk / 2 - bolt.fis;
                        bolt = avk(dx, dy, bolt);
                        bolt.fjg = victim;
                        bolt.fiw = 1;
                        if (bolt.fiu < 3) bolt.fiu = 3;
                        lez.ede(bolt);
                    }
                }
                len++;
            }
            // Untargeted bolts fill the volley up to five. For example, with two targets counted
            // into len from zero, three extra bolts go out at 110 × ath plus jup(50) horizontally.
            for (var i = len; i < 5; i++) {
                var bolt = new obvonor_202();
                bolt.fir = ass;
                bolt.fis = ast;
                var dx = 110 * ath + obvonor_27.jup(50);
                var dy = obvonor_27.jup(40);
                bolt = avk(dx, dy, bolt);
                bolt.fjg = null;
                bolt.fiw = 1;
                if (bolt.fiu < 3) bolt.fiu = 3;
                lez.ede(bolt);
            }
        }

        if (asw >= asr && lez.edg() == 0) removeEff();
    }

    void liv() {
        // auu.bor is true for frames 0–3 and 9–12, which covers the steps that move the caster out
        // and back.
        if (asw < 4 || (asw >= 9 && asw < 13)) auu.bor = true;
        else auu.bor = false;

        // On frame 2, the caster's position is saved in lfi/lfj and the caster is placed 30 × ath
        // from ley. ass/ast are updated too, so effects spawned afterwards start from the new
        // spot. Frame 11 restores the saved position. Both steps are skipped while lnd(3) is true.
        if (asw == 2 && lnd(3) == false) {
            lfi = auu.bix;
            lfj = auu.biy;

            auu.bix = ley.bix - ath * 30;
            auu.biy = ley.biy;
            ass = auu.bix;
            ast = auu.biy;
        }
        if (asw == 11 && lnd(3) == false) {
            auu.bix = lfi;
            auu.biy = lfj;
            ass = auu.bix;
            ast = auu.biy;
        }

        if (asw == 7) {
            // Effect 123 with argument 1 plays near the middle of ley's height, offset by jup(15)
            // on each axis, together with the damage call.
            obvonor_51.mxl(123, 1, ley.bix + obvonor_27.jup(15), ley.biy - ley.bjk / 2 - 10 + obvonor_27.jup(15), atw, auv);
            avp(2, ley);
        }

        if (asw >= asr) removeEff();
    }

    void liw() {
        for (var i = 0; i < lez.edg(); i++) {
            var bolt = (obvonor_202)lez.edh(i);
            bolt.fjj();
            // A targeted bolt hits only on the frame where fiv equals fiu. It stays for three more
            // frames before removal, so the hit happens once.
            if (bolt.fiv == bolt.fiu && bolt.fjg != null) {
                obvonor_51.mxl(123, 3, bolt.fir, bolt.fis, atw, auv);
                avp(2, bolt.fjg);
            }
            if (bolt.fiv >= bolt.fiu + 3) {
                lez.edl(i);
                i--;
            }
        }

        // Bolts spawn on the even frames 10 through 18. The targeted pass increments len only for
        // non-null entries in auz.
        if (asw >= 10 && asw % 2 == 0 && asw < 20) {
            if (len < auz.edg()) {
                for (var i = 0; i < auz.edg(); i++) {
                    var target = (obvonor_187)auz.edh(i);
                    if (target != null) {
                        var victim = obvonor_123.bxe(target.ely, target.elz);
                        if (victim != null) {
                            var bolt = new obvonor_202();
                            bolt.fir = ass;
                            bolt.fis = ast;
                            var dx = victim.bix - bolt.fir;
                            var dy = victim.biy - victim.bjk / 2 - bolt.fis;
                            bolt = avk(dx, dy, bolt);
                            bolt.fjg = victim;
                            bolt.fiw = obvonor_27.juo(4);
                            lez.ede(bolt);
                        }
                        len++;
                    }

                }
            } else {
                var bolt = new obvonor_202();
                bolt.fir = ass;
                bolt.fis = ast;
                var dx = 150 * ath + obvonor_27.jup(50);
                var dy = obvonor_27.jup(40);
                bolt = avk(dx, dy, bolt);
                bolt.fjg = null;
                bolt.fiw = obvonor_27.juo(4);
                // An untargeted bolt gets five extra frames on fiu, so it lingers longer than an
                // aimed one.
                bolt.fiu = bolt.fiu + 5;
                lez.ede(bolt);
            }
        }

        // auu.bot is set only on frame 20, and nothing in this routine resets it.
        if (asw == 20) auu.bot = true;

        if (asw >= asr && lez.edg() == 0) removeEff();
    }
}
