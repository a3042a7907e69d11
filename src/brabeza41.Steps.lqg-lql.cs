public partial class brabeza41 : brabeza112 {
    /// <summary>
    /// lqg advances one step of the skill for the current asw. It shapes the caster's height
    /// through auu.bjc and its sideways speed through auu.bjh. At asw 5, 10 and 15 it adds
    /// obvonor201 clones to lfa. From asw 18 on, every third step it fires from the caster and
    /// from every clone, either at the next entry of auz or at random points once auz is used up.
    /// Each call also ages the clones in lfa and the entries in lez.
    /// </summary>
    public void lqg() {
        // Running past asr also needs lez to be empty, so leftover lez entries keep the method
        // alive until the loop at the bottom removes them. lnd(1) ends it at any step.
        if ((((asw >= asr) && (lez.edg() == 0)) || lnd(1))) {
            removeEff();
        } else {
            // For asw 0 to 3, bjc grows by 20, 17, 14 and 11 in turn, which adds 62 in total,
            // while bjh holds at -(ath*7).
            if ((asw < 4)) {
                this.auu.bjh = -(ath * 7);
                this.auu.bjc = (this.auu.bjc + (20 - (asw * 3)));
            } else {
                // From asw 4 up to asr-4, height is pinned at 60 and sideways motion stops.
                if ((asw < (asr - 3))) {
                    this.auu.bjc = 60;
                    this.auu.bjh = 0;
                } else {
                    // In the last three steps bjc drops by integer division. For example 60
                    // becomes 20, then 20 becomes 6, then 6 (being 10 or less) snaps to 0, so the
                    // caster is at 0 by asr.
                    if ((this.auu.bjc <= 10)) {
                        this.auu.bjc = 0;
                    }
                    if ((this.auu.bjc != 0)) {
                        this.auu.bjc = (this.auu.bjc / 3);
                    }
                }
            }
            // The front clone sits 40 ahead on the positive side unless atw is 2. Its y uses biy -
            // bjc, so it appears at the raised height.
            if ((asw == 5)) {
                int frontOffset = 40;
                if ((atw == 2)) {
                    frontOffset = -40;
                }
                obvonor201 frontClone = new obvonor201((this.auu.bix + frontOffset
                    ), (this.auu.biy - this.auu.bjc));
                lfa.ede(frontClone);
            }
            // asp 273 places mirrored pairs at ±45 (asw 10) and ±90 (asw 15), which makes five
            // clones in all. Other values place one above at asw 10 and one below at asw 15, which
            // makes three.
            if ((asp == 273)) {
                if ((asw == 10)) {
                    int sideOffset = 15;
                    if ((atw == 2)) {
                        sideOffset = -15;
                    }
                    obvonor201 upperClone = new obvonor201((this.auu.bix + sideOffset
                        ), ((this.auu.biy - this.auu.bjc) - 45));
                    lfa.ede(upperClone);
                    obvonor201 lowerClone = new obvonor201((this.auu.bix + sideOffset
                        ), ((this.auu.biy - this.auu.bjc) + 45));
                    lfa.ede(lowerClone);
                }
                if ((asw == 15)) {
                    int farOffset = 40;
                    if ((atw == 2)) {
                        farOffset = -40;
                    }
                    obvonor201 farUpperClone = new obvonor201((this.auu.bix + farOffset
                        ), ((this.auu.biy - this.auu.bjc) - 90));
                    lfa.ede(farUpperClone);
                    obvonor201 farLowerClone = new obvonor201((this.auu.bix + farOffset
                        ), ((this.auu.biy - this.auu.bjc) + 90));
                    lfa.ede(farLowerClone);
                }
            } else {
                if ((asw == 10)) {
                    int sideOffset = 15;
                    if ((atw == 2)) {
                        sideOffset = -15;
                    }
                    obvonor201 upperClone = new obvonor201((this.auu.bix + sideOffset
                        ), ((this.auu.biy - this.auu.bjc) - 45));
                    lfa.ede(upperClone);
                }
                if ((asw == 15)) {
                    int lowerOffset = 15;
                    if ((atw == 2)) {
                        lowerOffset = -15;
                    }
                    obvonor201 lowerClone = new obvonor201((this.auu.bix + lowerOffset
                        ), ((this.auu.biy - this.auu.bjc) + 45));
                    lfa.ede(lowerClone);
                }
            }
            // Runs only on asw 22 and 25, and only while lew is set.
            if ((((asw
                        == 22)
                        || (asw == 25))
                        && lew)) {
                obvonor169.dzy(4, obvonor169.dzo);
            }
            // Firing happens on asw 18, 21, 24 and so on, as long as the method has not yet ended.
            if ((asw >= 18)) {
                if (((asw % 3) == 0)) {
                    // len is a cursor into auz that moves one step per firing step, so each auz
                    // entry is used at most once. When it reaches the end of auz, later firing
                    // steps take the random branch.
                    if ((len < auz.edg())) {
                        obvonor187 target = ((obvonor187)(auz.edh(len)));
                        len = (len + 1);
                        // A null entry, or one that obvonor123.bxe cannot resolve, still uses up
                        // the cursor, so that step fires nothing.
                        if ((target != null)) {
                            obvonor123 targetChar = obvonor123.bxe(target.ely, target.elz);
                            if ((targetChar != null)) {
                                // direction is 2 when the target's bix is greater than the
                                // caster's, and 0 otherwise.
                                sbyte direction = 0;
                                if ((this.auu.bix < targetChar.bix)) {
                                    direction = ((sbyte)(2));
                                }
                                // Here the hand side turns negative only for atw 0, while the
                                // clone offsets below turn positive only for atw 2.
                                int handOffset = 12;
                                if ((atw == 0)) {
                                    handOffset = -12;
                                }
                                int effectLevel = 4;
                                if ((asp == 273)) {
                                    effectLevel = 5;
                                }
                                // The origin y is biy - bjc - (bjk/3)*2 + 10 with integer
                                // division. For example bjk 90 gives biy - bjc - 50.
                                obvonor51.mxo(13, effectLevel, (this.auu.bix + handOffset), ((this.auu.biy - this.auu.bjc) - ((this.auu.bjk / 3) * 2)) + 10, targetChar.bib, targetChar.bnj, direction, auv);
                                // Every clone fires at the same target from fhi + handOffset +
                                // cloneOffset. With atw 2 that is fhi + 32, and with atw 0 it is
                                // fhi - 32.
                                for (int i = 0; (i < lfa.edg()); i = (i + 1)) {
                                    obvonor201 clone = ((obvonor201)(lfa.edh(i)));
                                    int cloneOffset = -20;
                                    if ((atw == 2)) {
                                        cloneOffset = 20;
                                    }
                                    obvonor51.mxo(13, effectLevel, ((clone.fhi + handOffset) + cloneOffset), (clone.fhj - (this.auu.bjk / 2)), targetChar.bib, targetChar.bnj, direction, auv);
                                }
                            }
                        }
                    } else {
                        // The target-less firing happens only while obvonor48.lxd is false.
                        if ((obvonor48.lxd == false)) {
                            int handOffset = 12;
                            if ((atw == 0)) {
                                handOffset = -12;
                            }
                            int effectLevel = 4;
                            if ((asp == 273)) {
                                effectLevel = 5;
                            }
                            // The caster shot fires only when obvonor27.juo(3) returns 0. Its aim
                            // point is ath*120 ahead, shifted by obvonor27.jup(20) along x and
                            // jup(80) along y.
                            if ((obvonor27.juo(3) == 0)) {
                                int targetX = (((this.auu.bix + handOffset) + (ath * 120)) +
                                        obvonor27.jup(20));
                                int targetY = ((((this.auu.biy -
                                        this.auu.bjc) - ((this.auu.bjk / 3) * 2)) + 10)
                                        - (this.auu.bjk / 2) + obvonor27.jup(80));
                                obvonor51.mxm(13, ((sbyte)(effectLevel)), (this.auu.bix + handOffset), ((this.auu.biy - this.auu.bjc) - ((this.auu.bjk / 3) * 2)) + 10, targetX, targetY, atw, auv);
                            }
                            for (int i = 0; (i < lfa.edg()); i = (i + 1)) {
                                obvonor201 clone = ((obvonor201)(lfa.edh(i)));
                                // Each clone makes its own juo(3) check, so on a given step some
                                // clones fire and others stay quiet.
                                if ((obvonor27.juo(3) == 0)) {
                                    int cloneOffset = -20;
                                    if ((atw == 2)) {
                                        cloneOffset = 20;
                                    }
                                    int cloneTargetX = (((clone.fhi + handOffset) + cloneOffset) + (ath *
                                        120)) + obvonor27.jup(20);
                                    int cloneTargetY = (clone.fhj - (this.auu.bjk / 2)) + obvonor27.jup(80);
                                    obvonor51.mxm(13, ((sbyte)(effectLevel)), ((clone.fhi + handOffset) + cloneOffset), (clone.fhj - (this.auu.bjk / 2)), cloneTargetX, cloneTargetY, atw, auv);
                                }
                            }
                        }
                    }
                }
                // lsf runs on every step from 18 on, not only on the firing steps.
                lsf(15, 5, 10, true);
            }
            // Clones in lfa have fhx incremented here but are never removed by this method.
            for (int i = 0; (i < lfa.edg()); i = (i + 1)) {
                ((obvonor201)
                        (lfa.edh(i))).fhx = (((obvonor201)(lfa.edh(i))).fhx
                            + 1);
            }
            for (int i = 0; (i < lez.edg()); i = (i + 1)) {
                obvonor201 trail = ((obvonor201)(lez.edh(i)));
                trail.fhx = trail.fhx
                    + 1;
                // lez entries are removed once fhx reaches 3. Decrementing i re-checks the slot
                // that the removal refills.
                if ((trail.fhx >= 3)) {
                    lez.edm(trail);
                    i = (i - 1);
                }
            }
        }
    }

    /// <summary>
    /// lqh runs a step of a dash that teleports behind the target. The effect at asw 12 comes
    /// first, then the jump at 16, the hit at 29 and the trailed slide from 21 to 26. When auu is
    /// obvonor51.mpy, it also toggles obvonor199.eyv and calls myg(true) at the end.
    /// </summary>
    public void lqh() {
        if ((asw >= asr) || lnd(1)) {
            removeEff();
            if ((this.auu == obvonor51.mpy)) {
                obvonor51.myg(true);
            }
        } else {
            // bor is rewritten on every step, so it is true only for asw 12 to 20 inclusive.
            if ((((asw >= 12) && (asw <= 20)))) {
                this.auu.bor = true;
                if ((this.auu == obvonor51.mpy)) {
                    obvonor199.eyv = false;
                }
            } else {
                this.auu.bor = false;
            }
            // At asw 16 bix moves 220 toward the side given by atw. atw then flips: 0 becomes 2
            // and any other value becomes 0. blq receives the new value.
            if ((asw == 16)) {
                int offset = 220;
                if ((atw == 0)) {
                    offset = -220;
                }
                this.auu.bix = (this.auu.bix + offset);
                // ass follows the jump so that later code reading ass sees the new position.
                ass = this.auu.bix;
                atw = ((sbyte)((atw == 0) ? 2 : 0));
                this.auu.blq = atw;
            }
            if ((asw == 12)) {
                avq(-10, ley);
                int offset = 20;
                if ((atw == 0)) {
                    offset = -20;
                }
                obvonor51.mxl(0, 0, (this.auu.bix + offset), (this.auu.biy - (this.auu.bjk / 2)) + 2, atw, auv);
                if (lew) {
                    obvonor169.dzy(3, obvonor169.dzo);
                }
            }
            if ((asw == 29)) {
                lsf(5, 5, 10, true);
                avp(2, ley);
                int offset = 20;
                if ((atw == 0)) {
                    offset = -20;
                }
                // The effect at ley's position needs lnd(2) to be false. The effect at the caster
                // fires regardless.
                if ((lnd(2) == false)) {
                    obvonor51.mxl(8, 0, ley.bix, (ley.biy - (ley.bjk / 2)), atw, auv);
                }
                obvonor51.mxl(0, 0, (this.auu.bix + offset), (this.auu.biy - (this.auu.bjk / 2)) + 2, atw, auv);
                if (lew) {
                    obvonor169.dzy(3, obvonor169.dzo);
                }
            }
            // Steps up to 20 return here, so motion and trail ageing begin only at asw 21.
            if ((asw <= 20)) {
                return;
            }
            // bjh is bjl*4, negative for atw 0. For example bjl 5 gives -20 or 20.
            if ((asw < 27)) {
                if ((atw == 0)) {
                    this.auu.bjh = -(this.auu.bjl * 4);
                } else {
                    this.auu.bjh = this.auu.bjl * 4;
                }
                // A trail entry is added on even steps, or on every step for asp 35. It sits half
                // of bjh behind bix, for example bix - 10 when bjh is 20.
                if ((((asw % 2) == 0) || (asp == 35))) {
                    obvonor201 trail = new obvonor201((this.auu.bix - (this.auu.bjh / 2)
                        ), this.auu.biy);
                    lez.ede(trail);
                }
            } else {
                // eyv is set back to true only from asw 27 on.
                if ((this.auu == obvonor51.mpy)) {
                    obvonor199.eyv = true;
                }
                this.auu.bjh = 0;
            }
            for (int i = 0; (i < lez.edg()); i = (i + 1)) {
                obvonor201 trail = ((obvonor201)(lez.edh(i)));
                trail.fhx = trail.fhx
                    + 1;
                // Trails go once fhx/2 reaches 3, that is at fhx 6, so they last twice as long as
                // the trails in lqg.
                if (((trail.fhx / 2) >= 3)) {
                    lez.edm(trail);
                    i = (i - 1);
                }
            }
        }
    }

    /// <summary>
    /// lqi follows the same pattern as lqh on an earlier schedule. The effect comes at asw 3, the
    /// 320-unit jump at 7 and the hit at 20, with bor set from 4 to 11 and the slide from 12 to 17.
    /// For asp 213 and 272 it also leaves marks in lfa.
    /// </summary>
    public void lqi() {
        // For asp 213 the method keeps running after asr while lfa still holds marks. lnd(1) still
        // ends it at once.
        if (((((asw >= asr) && !((asp == 213) && ((asp !=
            272) && (lfa.edg() != 0))))
                    || lnd(1)))) {
            removeEff();
            if ((this.auu == obvonor51.mpy)) {
                obvonor51.myg(true);
            }
        } else {
            if ((((asw >= 4) && (asw <= 11)))) {
                this.auu.bor = true;
                if ((this.auu == obvonor51.mpy)) {
                    obvonor199.eyv = false;
                }
            } else {
                this.auu.bor = false;
            }
            if ((asw == 7)) {
                int offset = 320;
                if ((atw == 0)) {
                    offset = -320;
                }
                this.auu.bix = (this.auu.bix + offset);
                ass = this.auu.bix;
                atw = ((sbyte)((atw == 0) ? 2 : 0));
                this.auu.blq = atw;
            }
            if ((asw == 3)) {
                avq(-10, ley);
                int offset = 20;
                if ((atw == 0)) {
                    offset = -20;
                }
                obvonor51.mxl(0, 0, (this.auu.bix + offset), (this.auu.biy - (this.auu.bjk / 2)) + 2, atw, auv);
                if (lew) {
                    obvonor169.dzy(3, obvonor169.dzo);
                }
            }
            if ((asw == 20)) {
                lsf(5, 5, 10, true);
                avp(2, ley);
                int offset = 20;
                if ((atw == 0)) {
                    offset = -20;
                }
                // Both effects at ley's position need lnd(2) to be false. The second uses level 3
                // for asp 272 and 5 otherwise.
                if ((lnd(2) == false)) {
                    obvonor51.mxl(8, 0, ley.bix, (ley.biy - (ley.bjk / 2)), atw, auv);
                    int hitLevel = 5;
                    if ((asp == 272)) {
                        hitLevel = 3;
                    }
                    obvonor51.mxl(108, hitLevel, ley.bix, (ley.biy - (ley.bjk / 2)), atw, auv);
                }
                if ((lnd(1) == false)) {
                    obvonor51.mxl(0, 0, (this.auu.bix + offset), (this.auu.biy - (this.auu.bjk / 2)) + 2, atw, auv);
                    // Only asp 181, 213 and 272 add effect 119, at level 0, 3 and 4 respectively,
                    // placed 10 toward the atw side.
                    if (((((asp == 181) || (asp == 213))) || (asp == 272))) {
                        offset = 10;
                        if ((atw == 0)) {
                            offset = -10;
                        }
                        int effectLevel = 0;
                        if ((asp == 213)) {
                            effectLevel = 3;
                        } else {
                            if ((asp == 272)) {
                                effectLevel = 4;
                            }
                        }
                        obvonor51.mxl(119, effectLevel, (this.auu.bix + offset), (this.auu.biy - (this.auu.bjk / 2)) + 2, atw, auv);
                    }
                }
                if (lew) {
                    obvonor169.dzy(3, obvonor169.dzo);
                }
            }
            // This fires only for asp 272, two steps after the hit.
            if (((asw == 22) && (asp == 272))) {
                int offset = 10;
                if ((atw == 0)) {
                    offset = -10;
                }
                obvonor51.mxl(173, 0, (this.auu.bix + offset), (this.auu.biy - (this.auu.bjk / 2)) + 2, atw, auv);
            }
            if ((asw <= 11)) {
                return;
            }
            if ((asw < 18)) {
                if ((atw == 0)) {
                    this.auu.bjh = -(this.auu.bjl * 4);
                } else {
                    this.auu.bjh = this.auu.bjl * 4;
                }
                if ((((asw % 2) == 0) || (asp == 35))) {
                    obvonor201 trail = new obvonor201((this.auu.bix - (this.auu.bjh / 2)
                        ), this.auu.biy);
                    lez.ede(trail);
                }
                // While lnd(1) is false, each slide step also places effect 109 at the caster's
                // position, shifted 5 down.
                if ((lnd(1) == false)) {
                    obvonor51.mxl(109, 0, this.auu.bix, (this.auu.biy + 5), atw, auv);
                }
                if (((asp == 213) || (asp == 272))) {
                    obvonor201 mark = new obvonor201(this.auu.bix, this.auu.biy +
                        2);
                    // fhz steps up every two steps: asw 12-13 give 0, 14-15 give 1 and 16-17 give
                    // 2. It is capped at auh.lvs - 1.
                    mark.fhz = ((asw - 12) / 2);
                    if ((mark.fhz >= auh.lvs)) {
                        mark.fhz = (auh.lvs - 1);
                    }
                    lfa.ede(mark);
                }
            } else {
                if ((this.auu == obvonor51.mpy)) {
                    obvonor199.eyv = true;
                }
                this.auu.bjh = 0;
            }
            for (int i = 0; (i < lez.edg()); i = (i + 1)) {
                obvonor201 trail = ((obvonor201)(lez.edh(i)));
                trail.fhx = trail.fhx
                    + 1;
                if (((trail.fhx
                            / 2) >= 3)) {
                    lez.edm(trail);
                    i = (i - 1);
                }
            }
            if (((asp != 213) && (asp != 272))) {
                return;
            }
            // Marks are removed by index once fhx reaches 5, and only asp 213 and 272 reach this
            // loop.
            for (int i = 0; (i < lfa.edg()); i = (i + 1)) {
                obvonor201 mark = ((obvonor201)(lfa.edh(i)));
                mark.fhx = mark.fhx + 1;
                if ((mark.fhx >= 5)) {
                    lfa.edl(i);
                    i = (i - 1);
                }
            }
        }
    }

    /// <summary>
    /// lqj moves the caster by avc for asw 0 and 1, back by the same amount for asw 2 to 4, and
    /// then stops. Each of these writes is skipped while lnd(1) holds.
    /// </summary>
    public void lqj() {
        if ((lnd(1) == false)) {
            if ((asw < 2)) {
                this.auu.bjh = this.avc;
            } else {
                if ((asw < 5)) {
                    this.auu.bjh = -this.avc;
                } else {
                    this.auu.bjh = 0;
                }
            }
        }
        // The closing effect fires only when asw equals asr exactly. For asp 144 it uses effect 11
        // and calls avp(0, ley); otherwise it uses effect 1 with wider jitter.
        if ((asw == asr)) {
            if ((lnd(1) == false)) {
                this.auu.bjh = 0;
            }
            if ((asp == 144)) {
                obvonor51.mxl(11, 0, (this.asu
                        + obvonor27.jup(5)), (this.asv + obvonor27.jup(10)),
                    atw, auv);
                avp(0, ley);
            } else {
                obvonor51.mxl(1, 0, (this.asu + obvonor27.jup(15)), (this.asv
                    + obvonor27.jup(15)), atw, auv);
            }
            // When asr is 4 or more, the skill ends on the same step as the effect.
            if ((asr >= 4)) {
                if ((lnd(1) == false)) {
                    this.auu.bjh = 0;
                }
                removeEff();
            }
        }
        // When asr is below 4, the effect has already fired, but the method keeps running until
        // asw 4 so the move back can finish.
        if (((asr < 4) && (asw == 4))) {
            if ((lnd(1) == false)) {
                this.auu.bjh = 0;
            }
            removeEff();
        }
    }

    /// <summary>
    /// lqk pushes the caster by ata for asw 0 and 1 and pulls it back on every later step, until
    /// asw reaches asr.
    /// </summary>
    public void lqk() {
        if ((lnd(1) == false)) {
            if ((asw < 2)) {
                this.auu.bjh = this.ata;
            } else {
                this.auu.bjh = -this.ata;
            }
        }
        if ((asw >= asr)) {
            if ((lnd(1) == false)) {
                this.auu.bjh = 0;
            }
            // asp 149 and 143 both call avp(0, ley) with effects 8 and 11, while every other asp
            // only shows effect 1. The skill always ends here.
            if ((asp == 149)) {
                obvonor51.mxl(8, 0, (this.asu + obvonor27.jup(5)), (this.asv
                    + obvonor27.jup(10)), atw, auv);
                avp(0, ley);
            } else {
                if ((asp == 143)) {
                    obvonor51.mxl(11, 0, (this.asu + obvonor27.jup(5)), (this.asv
                        + obvonor27.jup(10)), atw, auv);
                    avp(0, ley);
                } else {
                    obvonor51.mxl(1, 0, (this.asu + obvonor27.jup(15)), (this.asv
                        + obvonor27.jup(15)), atw, auv);
                }
            }
            removeEff();
        }
    }

    public void lql() {
        // lta(14) and effect 89 fire once, at asw 7. The effect is placed 15 from ass toward the
        // atw side and 20 below ast.
        if ((asw == 7)) {
            lta(14);
            int effectX = this.ass;
            effectX = ((atw != 0) ? (effectX + 15) : (effectX - 15));
            obvonor51.mxl(89, 0, effectX, (this.ast + 20), atw, auv);
        }
        // atb is set back to 6 on every step from 7 on.
        if ((asw >= 7)) {
            this.atb = ((sbyte)(6));
        }
        if ((asw < asr)) {
            return;
        }
        lsf(3, 5, 10, false);
        // Unlike lqg, every target in auz is struck on the final step at once. Null or unresolved
        // entries are skipped.
        for (int i = 0; (i < auz.edg()); i = (i + 1)) {
            obvonor187 target = ((obvonor187)(auz.edh(i)));
            if ((target != null)) {
                obvonor123 targetChar = obvonor123.bxe(target.ely, target.elz);
                if ((targetChar != null)) {
                    obvonor51.mxl(52, 0, targetChar.bix, (targetChar.biy
                        + 10), atw, auv);
                    obvonor51.mxl(8, 0, targetChar.bix, (targetChar.biy
                        - (targetChar.bjk / 2)), atw, auv);
                }
            }
        }
        removeEff();
    }
}
