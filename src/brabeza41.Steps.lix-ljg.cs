/*
 * Each private method advances one skill effect by one frame, keyed on the frame counter asw. It
 * first ticks and prunes the entries in lez, then at fixed frames spawns new entries or calls
 * _51.mxl, _51.mxk and avp. Once asw has reached asr and lez is empty, it calls removeEff. Targets
 * are resolved from the auz hit list through _123.bxe, and len counts hit entries already handled
 * so that untargeted entries can fill up to five. Positions carried between frames live in ass/ast
 * and lfi/lfj, and any removal inside a loop decrements i so the loop revisits the same index.
 */
    public partial class brabeza41 : brabeza112
    {
        /// <summary>
        /// Moves each _202 shot in lez by one tick with fjj and retires it when its counter fiv
        /// equals its end value fiu. At frame 10 it launches shots from ass/ast.
        /// </summary>
        private void lix()
        {
            for (int i = 0; i < lez.edg(); i++)
            {
                _202 shot = (_202)lez.edh(i);
                shot.fjj();
                // This runs only while fiv is odd, so the 66 call happens on every other tick of
                // the shot.
                if (shot.fiv % 2 == 1)
                {
                    _51.mxl(66, 0, shot.fir, shot.fis, atw, auv);
                }
                if (shot.fiv == shot.fiu)
                {
                    // The ahl value at the shot's position decides the extra calls: only 0 or 2
                    // give the 124/125 pair, with the second one placed 8 below the first.
                    int tile = _48.lyz.ahl(shot.fir, shot.fis);
                    if (tile == 0 || tile == 2)
                    {
                        _51.mxl(124, 0, shot.fir, shot.fis, atw, auv);
                        _51.mxl(125, 0, shot.fir, shot.fis + 8, atw, auv);
                    }
                    // Untargeted filler shots end without avp, because fjg is null for them.
                    if (shot.fjg != null)
                    {
                        avp(2, shot.fjg);
                    }
                    lez.edl(i);
                    i--;
                }
            }
            if (asw == 10)
            {
                for (int i = 0; i < auz.edg(); i++)
                {
                    _187 hit = (_187)auz.edh(i);
                    if (hit != null)
                    {
                        _123 target = _123.bxe(hit.ely, hit.elz);
                        if (target != null)
                        {
                            _202 shot = new _202();
                            shot.fir = ass;
                            shot.fis = ast;
                            int dx = target.bix - shot.fir;
                            // The shot aims at the target's x and half its height above biy; a
                            // target with biy 200 and bjk 60 is aimed at y 170.
                            int dy = target.biy - target.bjk / 2 - shot.fis;
                            shot = avk(dx, dy, shot);
                            shot.fjg = target;
                            shot.fiw = 1;
                            // fiu is raised to at least 3, so the end check at fiv == fiu never
                            // fires below 3.
                            if (shot.fiu < 3)
                            {
                                shot.fiu = 3;
                            }
                            lez.ede(shot);
                        }
                    }
                    // len grows for every auz entry, null or unresolved ones included, so those
                    // slots also count toward the five and get no filler.
                    len++;
                }
                // Filler starts from len, so with len 2 three untargeted shots are added, and with
                // len 5 or more none are. Their dx comes from juq(60, 140) and their dy from
                // jup(60).
                for (int i = len; i < 5; i++)
                {
                    _202 shot = new _202();
                    shot.fir = ass;
                    shot.fis = ast;
                    int dx = _27.juq(60, 140);
                    int dy = _27.jup(60);
                    shot = avk(dx, dy, shot);
                    shot.fjg = null;
                    shot.fiw = 1;
                    if (shot.fiu < 3)
                    {
                        shot.fiu = 3;
                    }
                    lez.ede(shot);
                }
            }
            if (asw >= asr && lez.edg() == 0)
            {
                removeEff();
            }
        }
        /// <summary>
        /// Homing variant of lix. A targeted shot, once past fiu, is pinned to its target's
        /// mid-height. It ends with the 123 call and avp on the first tick where fiv exceeds fiu +
        /// 5.
        /// </summary>
        private void liy()
        {
            for (int i = 0; i < lez.edg(); i++)
            {
                _202 shot = (_202)lez.edh(i);
                shot.fjj();
                if (shot.fiv > shot.fiu && shot.fjg != null)
                {
                    shot.fir = shot.fjg.bix;
                    shot.fis = shot.fjg.biy - shot.fjg.bjk / 2;
                }
                // Untargeted shots never reach this branch: on the tick where fiv equals fiu, this
                // test is still false and the check below removes them. That is why fjg is not
                // null here.
                if (shot.fiv > shot.fiu + 5)
                {
                    _51.mxl(123, 0, shot.fir, shot.fis, atw, auv);
                    avp(2, shot.fjg);
                    lez.edl(i);
                    i--;
                }
                // At fiv == fiu, a targeted shot has fix and fiy zeroed and is snapped onto its
                // target. An untargeted one ends here with the 123 call.
                if (shot.fiv == shot.fiu)
                {
                    if (shot.fjg == null)
                    {
                        _51.mxl(123, 0, shot.fir, shot.fis, atw, auv);
                        lez.edl(i);
                        i--;
                    }
                    else
                    {
                        shot.fix = 0;
                        shot.fiy = 0;
                        shot.fir = shot.fjg.bix;
                        shot.fis = shot.fjg.biy - shot.fjg.bjk / 2;
                    }
                }
            }
            // Runs at frame 11 unless lnd(1) holds. Shots start ath * 30 along x from auu and 10
            // above its mid-height, so an ath of -1 puts them 30 to the left.
            if (asw == 11 && !lnd(1))
            {
                for (int i = 0; i < auz.edg(); i++)
                {
                    _187 hit = (_187)auz.edh(i);
                    if (hit != null)
                    {
                        _123 target = _123.bxe(hit.ely, hit.elz);
                        if (target != null)
                        {
                            _202 shot = new _202();
                            shot.fir = auu.bix + ath * 30;
                            shot.fis = auu.biy - auu.bjk / 2 - 10;
                            int dx = target.bix - shot.fir;
                            int dy = target.biy - target.bjk / 2 - shot.fis;
                            shot = avk(dx, dy, shot);
                            shot.fjg = target;
                            // Targeted shots here keep the fiu that avk returned and use fiw 1.
                            // Filler shots below use fiw 0 and a floor of 3.
                            shot.fiw = 1;
                            lez.ede(shot);
                        }
                    }
                    len++;
                }
                for (int i = len; i < 5; i++)
                {
                    _202 shot = new _202();
                    shot.fir = auu.bix + ath * 30;
                    shot.fis = auu.biy - auu.bjk / 2 - 10;
                    int dx = _27.juq(60, 140);
                    int dy = _27.jup(60);
                    shot = avk(dx, dy, shot);
                    shot.fjg = null;
                    shot.fiw = 0;
                    if (shot.fiu < 3)
                    {
                        shot.fiu = 3;
                    }
                    lez.ede(shot);
                }
            }
            if (asw >= asr && lez.edg() == 0)
            {
                removeEff();
            }
        }
        /// <summary>
        /// auu.bor is true only on frames 0 to 3.
        /// </summary>
        private void liz()
        {
            if (asw < 4)
            {
                auu.bor = true;
            }
            else
            {
                auu.bor = false;
            }
            // At frame 2, unless lnd(3) holds, auu's position is saved in lfi/lfj. Unless lnd(2)
            // also holds, auu is moved to ath * 30 behind ley's x and the new spot is recorded in
            // ass/ast.
            if (asw == 2 && !lnd(3))
            {
                lfi = auu.bix;
                lfj = auu.biy;
                if (!lnd(2))
                {
                    auu.bix = ley.bix - ath * 30;
                    auu.biy = ley.biy;
                    ass = auu.bix;
                    ast = auu.biy;
                }
                // This call uses ass/ast even when lnd(2) kept auu in place, so it then reuses
                // whatever ass/ast already held.
                _51.mxk(30, 0, ass, ast - auu.bjk / 2 - 10, 140, atw, auv);
            }
            if (asw == 14)
            {
                // At frame 14, ley receives the 123 call, with jup(15) added to both coordinates,
                // along with avp(2, ley).
                _51.mxl(123, 0, ley.bix + _27.jup(15), ley.biy - ley.bjk / 2 - 15 + _27.jup(15), atw, auv);
                avp(2, ley);
            }
            // Unlike its neighbours, this method removes the effect at asr without waiting for lez
            // to empty.
            if (asw >= asr)
            {
                removeEff();
            }
        }
        /// <summary>
        /// Drives _201 entries with fil. Each entry's fhr drops by 1 per tick up to fhx 10 and by 2
        /// per tick after that.
        /// </summary>
        private void lja()
        {
            for (int i = 0; i < lez.edg(); i++)
            {
                _201 effect = (_201)lez.edh(i);
                effect.fil();
                if (effect.fhx > 10)
                {
                    effect.fhr -= 2;
                }
                else
                {
                    effect.fhr--;
                }
                // This check runs per entry. The single entry spawned at frame 10 triggers the 123
                // call and avp once, when its fhx reaches 10, unless lnd(2) holds.
                if (effect.fhx == 10 && !lnd(2))
                {
                    _51.mxl(123, 0, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
                    avp(2, ley);
                }
                if (effect.fhx >= effect.fhy)
                {
                    // Removal here goes by object through edm; i is still stepped back so the next
                    // entry is not skipped.
                    lez.edm(effect);
                    i--;
                }
            }
            if (asw == 10)
            {
                _201 effect = new _201();
                // asu/asv are the fallback aim point and are used only when lnd(2) holds.
                int targetX = asu, targetY = asv;
                if (!lnd(2))
                {
                    targetX = ley.bix;
                    targetY = ley.biy - ley.bjk / 2;
                }
                // The entry starts 240 * ath before the target, with fhq 24 * ath. For a target x
                // of 500 and ath 1, that gives fhi 260 and fhq 24, and 55 above the target's
                // mid-height.
                effect.fhi = targetX - ath * 240;
                effect.fhq = 24 * ath;
                effect.fhj = targetY - 55;
                effect.fhr = 9;
                effect.fhw = atw;
                effect.fhy = 20;
                lez.ede(effect);
            }
            if (asw >= asr && lez.edg() == 0)
            {
                removeEff();
            }
        }
        /// <summary>
        /// Entries here age by a plain fhx increment instead of fil. After frame 10, each frame
        /// adds one entry on a widening ring around ass/ast.
        /// </summary>
        private void ljb()
        {
            for (int i = 0; i < lez.edg(); i++)
            {
                _201 effect = (_201)lez.edh(i);
                effect.fhx++;
                if (effect.fhx >= effect.fhy)
                {
                    lez.edl(i);
                    i--;
                }
            }
            if (asw == 10)
            {
                // At frame 10, ass shifts by 20 * ath, plus 30 further toward smaller x when atw
                // is 0. ata is set to ath * asz, which is ath * 5.
                ass += ath * 20;
                if (atw == 0)
                {
                    ass -= 30;
                }
                asz = 5;
                ata = ath * asz;
            }
            if (asw > 10)
            {
                // The angle steps back 30 degrees per frame and the radius grows by 3 every fourth
                // frame. At asw 11: angle 30, radius 26 + 2 * 3 = 32. At asw 12: angle 360, radius
                // 35.
                int angle = 360 - (asw % 12 * 30);
                int radius = 26 + asw / 4 * 3;
                // The horizontal reach is two thirds of the radius in integer math, so radius 35
                // gives 23. The products are divided by 1000 when added to ass/ast.
                lfi = _27.jug(_27.juk(angle)) * (radius * 2 / 3);
                lfj = _27.juf(_27.juk(angle)) * radius;
                if (asw < asr)
                {
                    _201 effect = new _201(ass + lfi / 1000, ast + lfj / 1000);
                    effect.fhy = 12;
                    lez.ede(effect);
                }
            }
            // At frame 20, avp(1, …) reaches every resolvable hit. len is not used here.
            if (asw == 20)
            {
                for (int i = 0; i < auz.edg(); i++)
                {
                    _187 hit = (_187)auz.edh(i);
                    if (hit != null)
                    {
                        _123 target = _123.bxe(hit.ely, hit.elz);
                        if (target != null)
                        {
                            avp(1, target);
                        }
                    }
                }
            }
            if (asw >= asr && lez.edg() == 0)
            {
                removeEff();
            }
        }
        /// <summary>
        /// Leaves one _201 entry at ass/ast each frame before les, each living until fhx reaches 6.
        /// At exactly les, it makes a single mxl(1, …) call near asu/asv.
        /// </summary>
        private void ljc()
        {
            for (int i = 0; i < lez.edg(); i++)
            {
                _201 effect = (_201)lez.edh(i);
                effect.fil();
                if (effect.fhx >= effect.fhy)
                {
                    lez.edl(i);
                    i--;
                }
            }
            if (asw == les)
            {
                _51.mxl(1, 0, asu + _27.jup(12), asv + _27.jup(12), atw, auv);
            }
            if (asw < les)
            {
                _201 effect = new _201();
                effect.fhi = ass;
                effect.fhj = ast;
                effect.fhy = 6;
                lez.ede(effect);
            }
            if (asw >= asr && lez.edg() == 0)
            {
                removeEff();
            }
        }
        /// <summary>
        /// Leaves an entry with fhy 5 at ass/ast each frame before asr and makes the mxl(25, 4, …)
        /// call at asr. Removal then waits until those trail entries age out.
        /// </summary>
        private void ljd()
        {
            for (int i = 0; i < lez.edg(); i++)
            {
                _201 effect = (_201)lez.edh(i);
                effect.fhx++;
                if (effect.fhx >= effect.fhy)
                {
                    lez.edl(i);
                    i--;
                }
            }
            if (asw < asr)
            {
                _201 effect = new _201(ass, ast);
                effect.fhy = 5;
                lez.ede(effect);
            }
            if (asw == asr)
            {
                _51.mxl(25, 4, asu, asv, atw, auv);
            }
            if (asw >= asr && lez.edg() == 0)
            {
                removeEff();
            }
        }
        private void lje()
        {
            // On frames 2, 4 and 6, ass is reset to ath * 24 behind lfi.
            if ((asw == 2 || asw == 4) || asw == 6)
            {
                ass = lfi - ath * 24;
            }
            // From frame 7, ata moves by 2 * ath on each frame where it is still at most 20.
            if (asw >= 7 && ata <= 20)
            {
                ata += ath * 2;
            }
            // Calls through _169.dzy only when lew is set. Id 17 is added only when asx is 1.
            if (asw == 6 && lew)
            {
                _169.dzy(39, _169.dzo);
                if (asx == 1)
                {
                    _169.dzy(17, _169.dzo);
                }
            }
            if (asw == 8)
            {
                avp(2, ley);
                // asx is passed as the variant argument, cast to sbyte.
                _51.mxk(132, (sbyte)asx, ass + ath * 10, auu.biy - auu.bjk / 2 - 5, 0, atw, auv);
            }
            for (int i = 0; i < lez.edg(); i++)
            {
                _201 effect = (_201)lez.edh(i);
                effect.fil();
                // For asx 0, the single entry spawned below starts with fhz 1, and fhz is cleared
                // once fhx reaches 2.
                if (asx == 0 && effect.fhx == 2)
                {
                    effect.fhz = 0;
                }
                if (effect.fhx >= effect.fhy)
                {
                    lez.edm(effect);
                    i--;
                }
            }
            // aua is indexed by the frame, so it needs an entry for every asw below asr.
            if (asw < asr)
            {
                if (asx == 1)
                {
                    // For asx 1, a column of aua[asw] + 1 entries spaced 20 apart is centred on
                    // ast. Inner entries live longer than outer ones: with aua 3, the entries sit
                    // at ast - 30, -10, +10 and +30, with fhy 2, 4, 4 and 2.
                    for (int j = 0; j <= aua[asw]; j++)
                    {
                        _201 effect = new _201();
                        effect.fhi = ass;
                        effect.fhj = ast - aua[asw] * 10 + j * 20;
                        if (aua[asw] < 2)
                        {
                            effect.fhy = 2;
                        }
                        else if (aua[asw] == 2)
                        {
                            if (j == 1)
                            {
                                effect.fhy = 4;
                            }
                            else
                            {
                                effect.fhy = 2;
                            }
                        }
                        else if (aua[asw] == 3)
                        {
                            if (j == 1 || j == 2)
                            {
                                effect.fhy = 4;
                            }
                            else
                            {
                                effect.fhy = 2;
                            }
                        }
                        else
                        {
                            // With 4 or more, j 2 lives 6, j 1 and j 3 live 4, and the rest live
                            // 2.
                            switch (j)
                            {
                                case 2:
                                    effect.fhy = 6;
                                    break;
                                case 1:
                                case 3:
                                    effect.fhy = 4;
                                    break;
                                default:
                                    effect.fhy = 2;
                                    break;
                            }
                        }
                        lez.ede(effect);
                    }
                }
                else if (aua[asw] == 2)
                {
                    _201 effect = new _201();
                    effect.fhi = ass;
                    effect.fhj = ast;
                    effect.fhz = 1;
                    effect.fhy = 4;
                    lez.ede(effect);
                }
            }
            if (asw >= asr && lez.edg() == 0)
            {
                removeEff();
            }
        }
        private void ljf()
        {
            // lsf(2, 5, 12, true) runs on every frame from 2 through 22.
            if (asw >= 2 && asw <= 22)
            {
                lsf(2, 5, 12, true);
            }
            if (asw == 15)
            {
                if (lew)
                {
                    _169.dzy(40, _169.dzo);
                    _169.dzy(41, _169.dzo);
                }
                // At frame 15, ass/ast are placed from _149.dlb/dlc, shifted by auu's full x
                // offset and half its y offset from _51.mpy, plus jup(10) jitter. lfi is set about
                // 90 before ass.
                int offsetX = auu.bix - _51.mpy.bix;
                int offsetY = (auu.biy - _51.mpy.biy) / 2;
                ass = _149.dlb + 30 + _27.jup(10) + offsetX;
                ast = _149.dlc + _27.jup(10) + offsetY;
                lfi = ass - 90 + _27.jup(10);
                lfj = ast + _27.jup(10);
            }
            if (asw == 22)
            {
                _51.mxl(133, 0, auu.bix, auu.biy, atw, auv);
                // The 113 call is extra and happens only when asp is 243. auu then moves down 3 on
                // y.
                if (asp == 243)
                {
                    _51.mxl(113, 2, auu.bix, auu.biy, atw, auv);
                }
                auu.biy += 3;
            }
            int variant = 0;
            // Runs on the six even frames from 22 through 32.
            if (asw >= 22 && asw % 2 == 0 && asw <= 32)
            {
                if (len < auz.edg())
                {
                    for (int i = 0; i < auz.edg(); i++)
                    {
                        // Each pass reads the entry at len rather than at i, then advances len.
                        _187 hit = (_187)auz.edh(len);
                        // variant is set once per frame and is not reset inside the loop, so after
                        // a 1 the remaining hits that frame also use variant 1.
                        if (asp == 243 && _27.juo(2) == 0)
                        {
                            variant = 1;
                        }
                        if (hit != null)
                        {
                            _123 target = _123.bxe(hit.ely, hit.elz);
                            if (target != null)
                            {
                                avp(2, target);
                                _51.mxl(134, variant, target.bix, target.biy, atw, auv);
                            }
                        }
                        len++;
                    }
                }
                else
                {
                    // With no unhandled hits left, the 134 call lands at a point offset from auu
                    // by juq(110, 140) on x and juq(10, 40) on y.
                    if (asp == 243 && _27.juo(2) == 0)
                    {
                        variant = 1;
                    }
                    int strikeX = auu.bix + _27.juq(110, 140);
                    int strikeY = auu.biy + _27.juq(10, 40);
                    _51.mxl(134, variant, strikeX, strikeY, atw, auv);
                }
            }
            if (asw >= asr && lez.edg() == 0)
            {
                removeEff();
            }
        }
        public void ljg()
        {
        }
    }
