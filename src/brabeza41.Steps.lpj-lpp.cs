using EffectSpawner = brabeza51;
using Projectile = brabeza202;
using Rand = brabeza27;
using Spark = brabeza201;

public partial class brabeza41 : brabeza112 {
    public void lpj() {
        // Ending branch: it runs once frame reaches duration or lnd(1) is true. In both
        // cases the effect is removed and the method returns, so no movement is applied on that
        // call.
        if (asw >= asr || lnd(1)) {
            // Only an uninterrupted finish stops the caster, clears bor and sets the mount's
            // state. An interrupted one leaves these values as they were.
            if (!lnd(1)) {
                auu.bjh = 0;
                auu.bji = 0;
                auu.bor = false;
                if (auu.bmv != null) {
                    auu.bmv.eyr(0);
                }
            }
            // Horizontal offset of the impact point in front of the caster. With caster.x = 100,
            // direction 0 puts the spark at x = 70 and any other direction puts it at x = 130.
            int num = 30;
            if (atw == 0) {
                num = -30;
            }
            if (!lnd(1)) {
                // Sounds in this file play only when lew is set.
                if (lew) {
                    brabeza169.dzy(9, brabeza169.dzo);
                }
                // Skill 29 calls avp with 2 and spawns its effect at ley's own position.
                // Every other skill spawns a spark at the front offset, at the caster's half
                // height, and calls avp with 1.
                if (asp == 29) {
                    avp(2, ley);
                    EffectSpawner.mxl(26, 0, ley.bix, ley.biy, atw, auv);
                } else {
                    EffectSpawner.mxl(19, 0, auu.bix + num, auu.biy - auu.bjk / 2, atw, auv);
                    avp(1, ley);
                }
                // Spawned for every skill on an uninterrupted finish, at the same front offset and
                // half height.
                EffectSpawner.mxl(93, 0, auu.bix + num, auu.biy - auu.bjk / 2, atw, auv);
            }
            // Returning here keeps the movement code below from writing bjh/bji again after
            // the caster was stopped.
            removeEff();
            return;
        }
        // Velocity is copied onto the caster on every call, so a change to ata/atb takes effect
        // on the next frame.
        auu.bjh = ata;
        auu.bji = atb;
        // The tile at the caster's next position is checked before moving. If it blocks, both axes
        // are zeroed, so a dash into a wall stops dead instead of sliding along it.
        if (brabeza48.lyz.ahl(auu.bix + auu.bjh, auu.biy + auu.bji) == 1) {
            auu.bjh = 0;
            auu.bji = 0;
        }
    }
    public void lpk() {
        // Removal needs both conditions, so a projectile still in flight keeps the effect alive
        // past its duration.
        if (asw >= asr && lez.size() == 0) {
            removeEff();
        }
        if ((asw == 0 || asw == 3) && lew) {
            brabeza169.dzy(21, brabeza169.dzo);
        }
        // Each projectile is advanced by Update. Once its step reaches fiu it has arrived:
        // impact effects spawn at asu/asv, the first one scattered by Rand.Offset(20), and the
        // projectile is removed.
        for (int i = 0; i < lez.size(); i++) {
            Projectile jobj = (Projectile)lez.elementAt(i);
            jobj.fjj();
            if (jobj.fiv >= jobj.fiu) {
                if (lew) {
                    brabeza169.dzy(19, brabeza169.dzo);
                }
                // Kinds 0 and 1 give the same impact. A projectile of any other kind spawns
                // nothing but is still removed.
                if (jobj.fiw == 0) {
                    EffectSpawner.mxl(1, 0, asu + Rand.jup(20), asv + Rand.jup(20), atw, auv);
                    EffectSpawner.mxl(35, 0, asu, asv, atw, auv);
                } else if (jobj.fiw == 1) {
                    EffectSpawner.mxl(1, 0, asu + Rand.jup(20), asv + Rand.jup(20), atw, auv);
                    EffectSpawner.mxl(35, 0, asu, asv, atw, auv);
                }
                lez.removeElement(jobj);
                // Stepping i back after Remove keeps the loop from skipping the element that
                // shifts into slot i.
                i--;
            }
        }
        // The only shot fires at frame 3. Its start-to-end delta goes to avk to set up
        // the path; for example, start (10,40) and end (110,20) give (100,-20).
        if (asw == 3) {
            int num = asu - ass;
            int num2 = asv - ast;
            Projectile jobj = new Projectile();
            jobj = avk(num, num2, jobj);
            jobj.fiw = 1;
            EffectSpawner.mxl(1, 0, ass, ast, atw, auv);
            lez.addElement(jobj);
        }
    }
    public void lpl() {
        // The effect ends once frame is past duration with no projectiles left, or when
        // lnd(1) is true.
        if (!(asw < asr || lez.size() != 0) || lnd(1)) {
            removeEff();
        }
        if ((asw == 0 || asw == 3 || asw == 10 || asw == 13 || asw == 20 || asw == 23) && lew) {
            brabeza169.dzy(21, brabeza169.dzo);
        }
        for (int i = 0; i < lez.size(); i++) {
            Projectile jobj = (Projectile)lez.elementAt(i);
            jobj.fjj();
            // Each arrival shakes the camera and spawns impacts at the projectile's own current
            // x/y. Every shot was aimed at where ley stood when it fired, so impacts can land at
            // different points.
            if (jobj.fiv >= jobj.fiu) {
                lsf(5, 5, 10, true);
                if (jobj.fiw == 0) {
                    EffectSpawner.mxl(1, 0, jobj.fir + Rand.jup(20), jobj.fis + Rand.jup(20), atw, auv);
                    EffectSpawner.mxl(35, 0, jobj.fir, jobj.fis, atw, auv);
                } else if (jobj.fiw == 1) {
                    EffectSpawner.mxl(1, 0, jobj.fir + Rand.jup(20), jobj.fis + Rand.jup(20), atw, auv);
                    EffectSpawner.mxl(35, 0, jobj.fir, jobj.fis, atw, auv);
                }
                lez.removeElement(jobj);
                i--;
            }
        }
        // bor is true from frame 5 through 8 and from 15 through 18, which covers the
        // repositioning on frames 7 and 17.
        if (asw == 5 || asw == 15) {
            auu.bor = true;
        }
        // At frame 7 the caster steps 10 units against ath and moves down by Rand.Range(1,
        // 2) times 20. The shot start point is then rebuilt 30 units ahead, at mid-height minus 6.
        // For example, a caster at (200,300) with height 40 and direction 1 gets start (230,274).
        if (asw == 7) {
            auu.bix -= ath * 10;
            auu.biy += Rand.juq(1, 2) * 20;
            ast = auu.biy - auu.bjk / 2;
            ass = auu.bix;
            ast -= 6;
            if (atw == 0) {
                ass -= 30;
            } else {
                ass += 30;
            }
        }
        if (asw == 9 || asw == 19) {
            auu.bor = false;
        }
        // At frame 17 the caster is placed at leo/lep and the start point is rebuilt the same way.
        if (asw == 17) {
            auu.bix = leo;
            auu.biy = lep;
            ast = auu.biy - auu.bjk / 2;
            ass = auu.bix;
            ast -= 6;
            if (atw == 0) {
                ass -= 30;
            } else {
                ass += 30;
            }
        }
        // On these frames a shot fires unless lnd(3) is true. It leaves from 30 units in
        // front of the caster at mid-height and is aimed at ley's mid-height. The muzzle spark
        // uses ass/ast, which only the repositioning frames update.
        if ((asw == 3 || asw == 10 || asw == 13 || asw == 20 || asw == 23) && !lnd(3)) {
            int num9 = 30;
            if (atw == 0) {
                num9 = -30;
            }
            // Delta from origin to target. With caster.x = 100, direction 1 and ley.x = 230, the
            // origin is 130 and num10 = 100.
            int num10 = ley.bix - (auu.bix + num9);
            int num11 = ley.biy - ley.bjk / 2 - (auu.biy - auu.bjk / 2);
            Projectile jobj = new Projectile();
            jobj = avl(num10, num11, jobj, auu.bix + num9, auu.biy - auu.bjk / 2, ley.bix, ley.biy - ley.bjk / 2);
            jobj.fiw = 1;
            EffectSpawner.mxl(1, 0, ass, ast, atw, auv);
            lez.addElement(jobj);
        }
    }
    public void lpm() {
        if (!(asw < asr || lez.size() != 0) || lnd(1)) {
            removeEff();
        }
        // The structure matches the leap barrage, but three shots fire, on frames 3, 10 and 13,
        // and the jump to leo/lep happens at frame 15.
        if ((asw == 0 || asw == 3 || asw == 10 || asw == 13) && lew) {
            brabeza169.dzy(21, brabeza169.dzo);
        }
        for (int i = 0; i < lez.size(); i++) {
            Projectile jobj = (Projectile)lez.elementAt(i);
            jobj.fjj();
            if (jobj.fiv >= jobj.fiu) {
                lsf(5, 5, 10, true);
                // Skill 192 uses its own impact pair for every shot. Other skills spawn the
                // standard spark and add the extra effect only for kind 2. Effect 35 follows in
                // every case.
                if (asp == 192) {
                    EffectSpawner.mxl(25, 4, jobj.fir + Rand.jup(20), jobj.fis + Rand.jup(20), atw, auv);
                    EffectSpawner.mxl(108, 7, jobj.fir, jobj.fis, atw, auv);
                } else {
                    EffectSpawner.mxl(1, 0, jobj.fir + Rand.jup(20), jobj.fis + Rand.jup(20), atw, auv);
                    if (jobj.fiw == 2) {
                        EffectSpawner.mxl(108, 5, jobj.fir, jobj.fis, atw, auv);
                    }
                }
                EffectSpawner.mxl(35, 0, jobj.fir, jobj.fis, atw, auv);
                lez.removeElement(jobj);
                i--;
            }
        }
        // Casting starts again at frame 14. Because the clearing check below also runs at frame
        // 15, the second casting window lasts one frame.
        if (asw == 5 || asw == 14) {
            auu.bor = true;
        }
        if (asw == 7) {
            auu.bix -= ath * 10;
            auu.biy += Rand.juq(1, 2) * 20;
            ast = auu.biy - auu.bjk / 2;
            ass = auu.bix;
            ast -= 6;
            if (atw == 0) {
                ass -= 30;
            } else {
                ass += 30;
            }
        }
        // The jump to leo/lep and the rebuilt start point land on the same frame that clears
        // bor.
        if (asw == 15) {
            auu.bix = leo;
            auu.biy = lep;
            ast = auu.biy - auu.bjk / 2;
            ass = auu.bix;
            ast -= 6;
            if (atw == 0) {
                ass -= 30;
            } else {
                ass += 30;
            }
        }
        if (asw == 9 || asw == 15) {
            auu.bor = false;
        }
        if ((asw == 3 || asw == 10 || asw == 13) && !lnd(3)) {
            int num2 = 30;
            if (atw == 0) {
                num2 = -30;
            }
            int num3 = ley.bix - (auu.bix + num2);
            int num4 = ley.biy - ley.bjk / 2 - (auu.biy - auu.bjk / 2);
            Projectile jobj = new Projectile();
            jobj = avl(num3, num4, jobj, auu.bix + num2, auu.biy - auu.bjk / 2, ley.bix, ley.biy - ley.bjk / 2);
            jobj.fiw = 1;
            // Only the frame 10 shot is kind 2, so it is the only one that gets the extra impact
            // for non-192 skills.
            if (asw == 10) {
                jobj.fiw = 2;
            }
            EffectSpawner.mxl(1, 0, ass, ast, atw, auv);
            lez.addElement(jobj);
        }
    }
    public void lpn() {
        if (!(asw < asr || lez.size() != 0) || lnd(1)) {
            // bor is cleared before removal so the caster is not left flagged once the
            // effect ends.
            if (auu != null) {
                auu.bor = false;
            }
            removeEff();
        }
        if ((asw == 2 || asw == 6 || asw == 10 || asw == 14) && lew) {
            brabeza169.dzy(21, brabeza169.dzo);
        }
        for (int i = 0; i < lez.size(); i++) {
            Projectile jobj = (Projectile)lez.elementAt(i);
            jobj.fjj();
            if (jobj.fiv >= jobj.fiu) {
                lsf(5, 5, 10, true);
                // The spawn's second argument is 4 for kind 1 shots and 3 for kind 2 shots.
                sbyte b = 4;
                if (jobj.fiw == 2) {
                    b = 3;
                }
                EffectSpawner.mxl(25, b, jobj.fir + Rand.jup(20), jobj.fis + Rand.jup(20), atw, auv);
                EffectSpawner.mxl(108, 7, jobj.fir, jobj.fis, atw, auv);
                EffectSpawner.mxl(35, 0, jobj.fir, jobj.fis, atw, auv);
                lez.removeElement(jobj);
                i--;
            }
        }
        if (asw == 2) {
            auu.bor = true;
        } else if (asw == 15) {
            auu.bor = false;
        }
        // Shots fire on every even frame from 4 on. The index (frame - 2) / 2 maps frame 4 to
        // ler[1] and frame 6 to ler[2]. The method returns once the index reaches ler.Length.
        if (asw > 3 && asw % 2 == 0 && !lnd(3)) {
            int num = 25;
            int num2 = (asw - 2) / 2;
            if (num2 >= ler.Length) {
                return;
            }
            if (atw == 0) {
                num = -25;
            }
            // Example: caster.x = 100, ler entry 10, ley.x = 200 and direction 1 give num3 = 100 +
            // 10 - 200 + 25 = -65.
            int num3 = auu.bix + ler[num2][0] - ley.bix + num;
            int num4 = auu.biy - auu.bjk / 2 + ler[num2][0] - (ley.biy - ley.bjk / 2);
            Projectile jobj = new Projectile();
            jobj = avl(num3, num4, jobj, auu.bix + ler[num2][0] + num, auu.biy - auu.bjk / 2 + ler[num2][0], ley.bix, ley.biy - ley.bjk / 2);
            jobj.fiw = 1;
            // Shots on frames 8 and 14 are kind 2 and pick the alternate impact variant on
            // arrival.
            if (asw == 8 || asw == 14) {
                jobj.fiw = 2;
            }
            // The muzzle spark sits 10 units above the shot's origin point.
            EffectSpawner.mxl(1, 0, auu.bix + ler[num2][0] + num, auu.biy - auu.bjk / 2 + ler[num2][0] - 10, atw, auv);
            lez.addElement(jobj);
        }
        // Only skill 301 advances the lfa entries in this method.
        if (!(asp == 301)) {
            return;
        }
        // Entry j starts updating once frame exceeds j * 4, so entries start 4 frames apart: entry
        // 0 from frame 1, entry 1 from frame 5.
        for (int j = 0; j < lfa.size(); j++) {
            if (asw > j * 4) {
                ((Projectile)lfa.elementAt(j)).fjj();
            }
        }
    }
    public void lpo() {
        if (!(asw < asr || lez.size() != 0) || lnd(1)) {
            if (auu != null) {
                auu.bor = false;
            }
            removeEff();
        }
        if ((asw == 2 || asw == 6 || asw == 10 || asw == 14) && lew) {
            brabeza169.dzy(21, brabeza169.dzo);
        }
        for (int i = 0; i < lez.size(); i++) {
            Projectile jobj = (Projectile)lez.elementAt(i);
            jobj.fjj();
            if (jobj.fiv >= jobj.fiu) {
                lsf(5, 5, 10, true);
                sbyte b = 4;
                if (jobj.fiw == 2) {
                    b = 3;
                }
                EffectSpawner.mxl(25, b, jobj.fir + Rand.jup(20), jobj.fis + Rand.jup(20), atw, auv);
                EffectSpawner.mxl(108, 7, jobj.fir, jobj.fis, atw, auv);
                EffectSpawner.mxl(35, 0, jobj.fir, jobj.fis, atw, auv);
                lez.removeElement(jobj);
                i--;
            }
        }
        if (asw == 2) {
            auu.bor = true;
        } else if (asw == 15) {
            auu.bor = false;
        }
        // Unlike the volley above, lfa is advanced for every skill and before the firing step, so
        // running out of ler entries does not stop these updates.
        for (int j = 0; j < lfa.size(); j++) {
            if (asw > j * 4) {
                ((Projectile)lfa.elementAt(j)).fjj();
            }
        }
        // Firing needs an even frame above 3 and no lnd(3). Once the index passes the
        // end of ler, nothing fires.
        if (!(asw > 3 && asw % 2 == 0) || lnd(3)) {
            return;
        }
        int c = 25;
        int num = (asw - 2) / 2;
        if (num < ler.Length) {
            if (atw == 0) {
                c = -25;
            }
            int num2 = auu.bix + ler[num][0] - ley.bix + c;
            int num3 = auu.biy - auu.bjk / 2 + ler[num][0] - (ley.biy - ley.bjk / 2);
            Projectile jobj = new Projectile();
            jobj = avl(num2, num3, jobj, auu.bix + ler[num][0] + c, auu.biy - auu.bjk / 2 + ler[num][0], ley.bix, ley.biy - ley.bjk / 2);
            jobj.fiw = 1;
            if (asw == 8 || asw == 14) {
                jobj.fiw = 2;
            }
            EffectSpawner.mxl(1, 0, auu.bix + ler[num][0] + c, auu.biy - auu.bjk / 2 + ler[num][0] - 10, atw, auv);
            lez.addElement(jobj);
        }
    }
    public void lpp() {
        // Once duration is reached the effect is removed. The spark-aging loop at the end still
        // runs on that call.
        if (!(asw < asr)) {
            removeEff();
        } else {
            if (lew && asw == 8) {
                brabeza169.dzy(10, brabeza169.dzo);
            }
            if ((asw == 5 || asw == 15) && lew) {
                brabeza169.dzy(17, brabeza169.dzo);
            }
            if (asw == 5 && asp == 311) {
                EffectSpawner.mxl(174, 0, ley.bix, ley.biy, atw, ley);
            }
            // With a non-null ley, hits land on frames 5, 10, 15 and so on. Each hit shakes the
            // camera and calls avp with 1.
            if (asw > 4 && asw % 5 == 0 && ley != null) {
                lsf(5, 5, 10, true);
                avp(1, ley);
                // For skills 221 and 311, Rand.Next(2) makes the variant 3 about half the time.
                // Otherwise it stays 1.
                sbyte b = 1;
                if ((asp == 221 || asp == 311) && Rand.juo(2) == 0) {
                    b = 3;
                }
                // Vertical placement runs from ley's base up to three quarters of its height.
                // Integer division comes first, so a height of 40 or 41 both give Rand.Between(0,
                // 30).
                EffectSpawner.mxl(38, b, ley.bix + Rand.jup(15), ley.biy - Rand.jur(0, ley.bjk / 4 * 3), atw, auv);
                // Other skills get this second effect only on frame 10. Skills 221 and 311 get it
                // on every hit frame, with variant 8 about half the time.
                if (asw == 10 || asp == 221 || asp == 311) {
                    b = 3;
                    if ((asp == 221 || asp == 311) && Rand.juo(2) == 0) {
                        b = 8;
                    }
                    EffectSpawner.mxl(108, b, ley.bix + Rand.jup(15), ley.biy - Rand.jur(0, ley.bjk / 4 * 3), atw, auv);
                }
            }
            // Skills 189, 221 and 311 add an extra effect every third frame from frame 6. Skills
            // 221 and 311 switch to effect 138 about half the time.
            if ((asp == 189 || asp == 221 || asp == 311) && (asw > 4 && asw % 3 == 0) && ley != null) {
                short num = 38;
                if ((asp == 221 || asp == 311) && Rand.juo(2) == 0) {
                    num = 138;
                }
                EffectSpawner.mxl(num, 2, ley.bix + Rand.jup(15), ley.biy - Rand.jur(0, ley.bjk / 4 * 3), atw, auv);
            }
            // Sparks are skipped in low-quality mode. They sit 20 units behind ass, mirrored by
            // direction, and are scattered vertically by half the caster's height, or by 25 when
            // the height is 1 or less.
            if (auu != null && !brabeza48.mdy()) {
                int num2 = ass - 20;
                if (atw == 0) {
                    num2 = ass + 20;
                }
                int num3 = 25;
                if (auu.bjk > 1) {
                    num3 = auu.bjk / 2;
                }
                Spark jobj = new Spark(num2 + Rand.jup(20), ast + Rand.jup(num3));
                if ((asp == 221 || asp == 311) && Rand.juo(2) == 0) {
                    jobj.fhz = 1;
                }
                lez.addElement(jobj);
            }
        }
        // Every element of lez is cast to Spark here, so in this method the list holds only
        // sparks. Each spark is removed after 4 calls.
        for (int i = 0; i < lez.size(); i++) {
            Spark jobj = (Spark)lez.elementAt(i);
            jobj.fhx++;
            if (jobj.fhx >= 4) {
                lez.removeElement(jobj);
                i--;
            }
        }
    }
}
