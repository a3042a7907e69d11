public partial class brabeza41 : brabeza112 {
    /// <summary>
    /// lsd runs one of two branches. When asw has reached asr, or lnd(1) holds, it settles every
    /// bullet still in lez and calls removeEff. Otherwise it runs the steps below, each keyed to an
    /// exact asw value, so a step fires only on a call where asw equals that value.
    /// </summary>
    public void lsd() {
        if (asw >= asr || lnd(1)) {
            if (lew) {
                // Like every dzy call in this class, this one runs only while lew is true.
                obvonor129_source_0171.dzy(9, obvonor129_source_0171.dzo);
            }
            lsf(10, 5, 10, true);
            // Each bullet left in lez gets mxl(64, 2, ...) at its fir, raised from fis by half of
            // its fjg's bjk, plus avp(1, fjg), whether or not its fiv had reached fiu.
            for (int i = 0; i < lez.edg(); i++) {
                obvonor129_source_0204 bullet = (obvonor129_source_0204) lez.edh(i);
                int level = 2;
                obvonor129_source_0053.mxl(64, level, bullet.fir, bullet.fis - bullet.fjg.bjk / 2, atw, auv);
                avp(1, bullet.fjg);
            }
            removeEff();
        }
        else {
            // The add comes before the asw checks, so a new ata takes effect on the next call and
            // still applies once at asw 14 before being zeroed. With atw 0, asw 7 through 14 adds
            // -8 eight times and moves lfi by -64.
            lfi += ata;
            // ata is -8 only when atw is 0 and 8 for any other atw, and auu.bjh receives the same
            // value.
            if (asw == 6) {
                ata = 8;
                if (atw == 0) {
                    ata = -8;
                }
                auu.bjh = ata;
            }
            if (asw == 10 && !obvonor129_source_0050.lxd) {
                obvonor129_source_0053.mxl(137, 1, auu.bix, auu.biy + 10, atw, auv);
            }
            if (asw == 12) {
                auu.bor = true;
            }
            if (asw == 14) {
                ata = 0;
                auu.bjh = ata;
                auu.bor = true;
            }
            // At asw 20, each auz entry that is non-null and whose bxe lookup by ely and elz
            // resolves gets an mxl(108, ...) at half its character's bjk height; other entries are
            // skipped.
            if (asw == 20) {
                for (int i = 0; i < auz.edg(); i++) {
                    obvonor129_source_0189 target = (obvonor129_source_0189) auz.edh(i);
                    if (target != null) {
                        obvonor129_source_0125 character = obvonor129_source_0125.bxe(target.ely, target.elz);
                        if (character != null) {
                            obvonor129_source_0053.mxl(108, 1, character.bix, character.biy - character.bjk / 2, atw, auv);
                        }
                    }
                }
            }
            // From asw 10, every value divisible by 3 (12, 15, 18, ...) consumes the auz entry at
            // index len. len advances even when that entry is null or unresolved, so each entry is
            // tried exactly once. With three targets, bullets appear at asw 12, 15 and 18.
            if (asw >= 10 && asw % 3 == 0 && len < auz.edg()) {
                obvonor129_source_0189 target = (obvonor129_source_0189) auz.edh(len);
                len++;
                if (target != null) {
                    obvonor129_source_0125 character = obvonor129_source_0125.bxe(target.ely, target.elz);
                    if (character != null) {
                        obvonor129_source_0204 bullet = new obvonor129_source_0204();
                        // The bullet starts at ast unless lnd(1) is false, in which case it starts
                        // at auu.biy.
                        int startY = ast;
                        if (!lnd(1)) {
                            startY = auu.biy;
                        }
                        int distX = character.bix - ass;
                        int distY = character.biy - startY;
                        // avl receives the offsets and both end points, and its return value
                        // replaces the freshly constructed bullet before fjg is attached.
                        bullet = avl(distX, distY, bullet, ass, startY, character.bix, character.biy);
                        bullet.fjg = character;
                        lez.ede(bullet);
                    }
                }
            }
            // fjj advances each bullet every call. On the call where fiv equals fiu, avp(1, fjg)
            // is applied, fix and fiy are zeroed and the bullet snaps to its target. After that,
            // the target's bjc is re-rolled every call, and avp(-1, fjg) is applied for fiv from
            // fiu+1 to fiu+3. This loop never removes bullets; they stay in lez until the
            // finishing branch.
            for (int i = 0; i < lez.edg(); i++) {
                obvonor129_source_0204 bullet = (obvonor129_source_0204) lez.edh(i);
                bullet.fjj();
                if (bullet.fiv == bullet.fiu) {
                    avp(1, bullet.fjg);
                    bullet.fix = 0;
                    bullet.fiy = 0;
                    bullet.fir = bullet.fjg.bix;
                    bullet.fis = bullet.fjg.biy;
                }
                if (bullet.fiv > bullet.fiu) {
                    bullet.fjg.bjc = obvonor129_source_0029.jur(20, 30);
                    if (bullet.fiv < bullet.fiu + 4) {
                        avp(-1, bullet.fjg);
                    }
                }
            }
            // At asw 24, atw is flipped and auu is placed at leo and lep. ass, ast, lfi and lfj
            // are then rebuilt from auu. lfi is computed before ass is shifted. Example: with
            // auu.bix 100 and atw 2 after the flip, lfi is 37 and ass becomes 115; with any other
            // atw, lfi is 85 and ass becomes 85.
            if (asw == 24) {
                lse();
                auu.blq = atw;
                auu.bix = leo;
                auu.biy = lep;
                ass = auu.bix;
                ast = auu.biy - auu.bjk / 2;
                lfi = ass - 15;
                lfj = auu.biy - 22;
                int dx = -15;
                if (atw == 2) {
                    dx = 15;
                    lfi = ass - 63;
                }
                ass += dx;
                ast -= 5;
            }
            // bor was set at asw 12 and 14 and is cleared here at 26.
            if (asw == 26) {
                auu.bor = false;
            }
        }
    }
    /// <summary>
    /// atw becomes 0 only if it was 2; any other value, including 1, becomes 2.
    /// </summary>
    public void lse() {
        atw = (sbyte) (atw != 2 ? 2 : 0);
    }
    /// <summary>
    /// &amp;&amp; binds tighter than ||, so the guard reads !isPlayer || (!lnd(1) &amp;&amp; auu is
    /// the same object as mpy). juo(ran) is evaluated only when that part holds, and agp is set to
    /// jur(min, max) only if juo returns 0.
    /// </summary>
    public void lsf(int ran, int min, int max, bool isPlayer) {
        if ((!isPlayer || !lnd(1) && ReferenceEquals(auu, obvonor129_source_0053.mpy)) && obvonor129_source_0029.juo(ran) == 0) {
            obvonor129_source_0104.agp = obvonor129_source_0029.jur(min, max);
        }
    }
    /// <summary>
    /// When auu is not mpy, it jumps straight to xto and yto. Otherwise it jumps there when the
    /// point is within 30 of x, y, else it moves in steps; each position it takes goes through neb.
    /// </summary>
    public void lsg(int x, int xto, int y, int yto) {
        if (!ReferenceEquals(auu, obvonor129_source_0053.mpy)) {
            auu.bix = xto;
            auu.biy = yto;
        }
        else {
            if (!(obvonor129_source_0125.bxc(x, y, xto, yto) > 30)) {
                auu.bix = xto;
                auu.biy = yto;
                obvonor129_source_0054.ndz().neb((short) auu.bix, (short) auu.biy);
                return;
            }
            // distance is the larger of jum(x - xto) and jum(y - yto), and the step count is
            // distance / 20, with a minimum of 1.
            int distance = obvonor129_source_0029.jum(x - xto);
            if (distance < obvonor129_source_0029.jum(y - yto)) {
                distance = obvonor129_source_0029.jum(y - yto);
            }
            int steps = distance / 20;
            if (steps == 0) {
                steps = 1;
            }
            // The integer division truncates, so the loop can stop short of the target. The final
            // assignment and the last neb call always land on xto and yto. Example: a span of 65
            // gives 3 steps of 21, covering 63, and the last 2 come from the final assignment.
            int stepX = (xto - x) / steps;
            int stepY = (yto - y) / steps;
            for (int i = 0; i < steps; i++) {
                auu.bix += stepX;
                auu.biy += stepY;
                obvonor129_source_0054.ndz().neb((short) auu.bix, (short) auu.biy);
            }
            auu.bix = xto;
            auu.biy = yto;
            obvonor129_source_0054.ndz().neb((short) auu.bix, (short) auu.biy);
        }
    }
    /// <summary>
    /// lsh repeats lsd's targeting and bullet handling, with three differences: bullets start from
    /// asw 21 (21, 24, 27, ...), mxo(24, ...) marks every target at asw 15, and bullets are dropped
    /// once they are 8 past fiu. removeEff runs as soon as asw reaches asr.
    /// </summary>
    private void lsh() {
        if ((asw == 13 || asw == 20) && lew) {
            obvonor129_source_0171.dzy(10, obvonor129_source_0171.dzo);
        }
        if (asw == 15) {
            for (int i = 0; i < auz.edg(); i++) {
                obvonor129_source_0189 target = (obvonor129_source_0189) auz.edh(i);
                if (target != null) {
                    obvonor129_source_0125 character = obvonor129_source_0125.bxe(target.ely, target.elz);
                    if (character != null) {
                        obvonor129_source_0053.mxo(24, 0, character.bix, character.biy, character.bib, character.bnj, 0, null);
                    }
                }
            }
        }
        if (asw > 20 && asw % 3 == 0 && len < auz.edg()) {
            obvonor129_source_0189 target = (obvonor129_source_0189) auz.edh(len);
            len++;
            if (target != null) {
                obvonor129_source_0125 character = obvonor129_source_0125.bxe(target.ely, target.elz);
                if (character != null) {
                    obvonor129_source_0204 bullet = new obvonor129_source_0204();
                    int startY = ast;
                    if (!lnd(1)) {
                        startY = auu.biy;
                    }
                    int distX = character.bix - ass;
                    int distY = character.biy - startY;
                    bullet = avl(distX, distY, bullet, ass, startY, character.bix, character.biy);
                    bullet.fjg = character;
                    lez.ede(bullet);
                }
            }
        }
        for (int i = 0; i < lez.edg(); i++) {
            obvonor129_source_0204 bullet = (obvonor129_source_0204) lez.edh(i);
            bullet.fjj();
            if (bullet.fiv == bullet.fiu) {
                avp(1, bullet.fjg);
                bullet.fix = 0;
                bullet.fiy = 0;
                bullet.fir = bullet.fjg.bix;
                bullet.fis = bullet.fjg.biy;
            }
            if (bullet.fiv > bullet.fiu) {
                bullet.fjg.bjc = obvonor129_source_0029.jur(20, 30);
                if (bullet.fiv < bullet.fiu + 4) {
                    avp(-1, bullet.fjg);
                }
                // After edm, i is stepped back so that index i is read again; without this, the
                // element that moves into slot i would be skipped.
                if (!(bullet.fiv < bullet.fiu + 8)) {
                    lez.edm(bullet);
                    i--;
                }
            }
        }
        if (!(asw < asr)) {
            removeEff();
        }
    }
    /// <summary>
    /// lsi fires no bullets. It plays dzy(10) at asw 13 and 20, calls mxo on every target at 15,
    /// and at 23 calls mxl(11, ...) and avp(0, ...) on every resolved target.
    /// </summary>
    private void lsi() {
        if ((asw == 13 || asw == 20) && lew) {
            obvonor129_source_0171.dzy(10, obvonor129_source_0171.dzo);
        }
        if (asw == 15) {
            for (int i = 0; i < auz.edg(); i++) {
                obvonor129_source_0189 target = (obvonor129_source_0189) auz.edh(i);
                if (target != null) {
                    obvonor129_source_0125 character = obvonor129_source_0125.bxe(target.ely, target.elz);
                    if (character != null) {
                        obvonor129_source_0053.mxo(24, 0, character.bix, character.biy, character.bib, character.bnj, 0, null);
                    }
                }
            }
        }
        if (asw == 23) {
            for (int i = 0; i < auz.edg(); i++) {
                obvonor129_source_0189 target = (obvonor129_source_0189) auz.edh(i);
                if (target != null) {
                    obvonor129_source_0125 character = obvonor129_source_0125.bxe(target.ely, target.elz);
                    if (character != null) {
                        obvonor129_source_0053.mxl(11, 0, character.bix, character.biy - character.bjk / 2, atw, auv);
                        avp(0, character);
                    }
                }
            }
        }
        if (!(asw < asr)) {
            removeEff();
        }
    }
    private void lsj() {
        // The condition holds for asw 1, 5 and 10.
        if (!(asw != 1 && asw != 5) || asw == 10) {
            int offsetX = 20;
            if (atw == 0) {
                offsetX = -20;
            }
            avp(0, ley);
            if (!lnd(2)) {
                obvonor129_source_0053.mxl(35, 0, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
            }
            if (!lnd(1)) {
                // mxl(72) is placed 20 to the right of ass, or 20 to the left when atw is 0. It
                // uses level 2 at asw 5 and level 1 at asw 1 and 10.
                obvonor129_source_0053.mxl((short) 72, asw != 5 ? 1 : 2, ass + offsetX, auu.biy - auu.bjk / 2, atw, auv);
            }
        }
        if (!(asw < asr)) {
            removeEff();
        }
    }
    private void lsk() {
        // A bullet whose fiv has reached fiu triggers two mxl calls at its position and is
        // removed; i is stepped back so the next bullet is not skipped.
        for (int i = 0; i < lez.edg(); i++) {
            obvonor129_source_0204 bullet = (obvonor129_source_0204) lez.edh(i);
            bullet.fjj();
            if (!(bullet.fiv < bullet.fiu)) {
                obvonor129_source_0053.mxl(93, 0, bullet.fir, bullet.fis, atw, auv);
                obvonor129_source_0053.mxl(8, 0, bullet.fir, bullet.fis, atw, auv);
                lez.edm(bullet);
                i--;
            }
        }
        if (asw == 3 || asw == 11) {
            if (lew) {
                obvonor129_source_0171.dzy(11, obvonor129_source_0171.dzo);
            }
            if (!lnd(2)) {
                for (int i = 0; i < 2; i++) {
                    // Two bullets leave from ass and ast, aimed at half of ley's bjk height. Each
                    // gets fiw from juo(3) and fit from atw.
                    obvonor129_source_0204 bullet = new obvonor129_source_0204(ass, ast);
                    int distX = ley.bix - ass;
                    int distY = ley.biy - ley.bjk / 2 - ast;
                    bullet = avk(distX, distY, bullet);
                    bullet.fiw = obvonor129_source_0029.juo(3);
                    bullet.fit = atw;
                    lez.ede(bullet);
                }
            }
        }
        // Finishing needs both asw at or past asr and an empty lez, so the effect keeps running
        // after asr until every bullet has landed.
        if (asw >= asr && lez.edg() == 0) {
            removeEff();
        }
    }
    private void lsl() {
        for (int i = 0; i < lez.edg(); i++) {
            obvonor129_source_0204 bullet = (obvonor129_source_0204) lez.edh(i);
            bullet.fjj();
            if (!(bullet.fiv < bullet.fiu)) {
                obvonor129_source_0053.mxl(8, 0, bullet.fir, bullet.fis, atw, auv);
                obvonor129_source_0053.mxl(108, 4, bullet.fir, bullet.fis, atw, auv);
                lez.edm(bullet);
                i--;
            }
            else if (asp == 135) {
                obvonor129_source_0201 trail = new obvonor129_source_0201(bullet.fir, bullet.fis);
                lfa.ede(trail);
            }
        }
        for (int i = 0; i < lfa.edg(); i++) {
            obvonor129_source_0201 trail = (obvonor129_source_0201) lfa.edh(i);
            trail.fhx++;
            // A trail's fhx goes up by one per call, and the trail is removed once fhx reaches 4.
            if (!(trail.fhx < 4)) {
                lfa.edm(trail);
                i--;
            }
        }
        // bjc ramps smoothly: asw 10 to 13 gives 8, 16, 24 and 32; 14 to 16 hold 32; 17 to 20 give
        // 24, 16, 8 and 0. Every step requires lnd(1) to be false.
        if (asw >= 10 && asw <= 13 && !lnd(1)) {
            auu.bjc = (asw - 9) * 8;
        }
        if (asw >= 14 && asw <= 16 && !lnd(1)) {
            auu.bjc = 32;
        }
        if (asw >= 17 && asw <= 20 && !lnd(1)) {
            auu.bjc = (20 - asw) * 8;
        }
        if (asw == 3 || asw == 6) {
            if (lew) {
                obvonor129_source_0171.dzy(11, obvonor129_source_0171.dzo);
            }
            if (!lnd(2)) {
                for (int i = 0; i < 2; i++) {
                    obvonor129_source_0204 bullet = new obvonor129_source_0204(ass, ast);
                    int distX = ley.bix - ass;
                    int distY = ley.biy - ley.bjk / 2 - ast;
                    bullet = avk(distX, distY, bullet);
                    bullet.fiw = obvonor129_source_0029.juo(3);
                    bullet.fit = atw;
                    if (asp == 135) {
                        bullet.fjb = 1;
                    }
                    lez.ede(bullet);
                }
            }
        }
        if (asw == 12 && lew) {
            obvonor129_source_0171.dzy(6, obvonor129_source_0171.dzo);
        }
        if (asw == 15 && !lnd(3)) {
            obvonor129_source_0204 bullet = new obvonor129_source_0204(ass, ast);
            int distX = ley.bix - ass;
            // At asw 15, bjc is 32 if the ramp ran, so this bullet starts at ast minus that height
            // and is aimed at ley's mid-height.
            int distY = ley.biy - ley.bjk / 2 - (ast - auu.bjc);
            bullet = avl(distX, distY, bullet, ass, ast - auu.bjc, ley.bix, ley.biy - ley.bjk / 2);
            bullet.fjb = 1;
            bullet.fiw = obvonor129_source_0029.juo(4);
            bullet.fit = atw;
            lez.ede(bullet);
        }
        if (asw >= asr && lez.edg() == 0) {
            if (!lnd(1)) {
                // bjc goes back to 0 on finishing; otherwise the ramp's last value would stay on
                // auu.
                auu.bjc = 0;
            }
            removeEff();
        }
    }
    private void lsm() {
        for (int i = 0; i < lez.edg(); i++) {
            obvonor129_source_0204 bullet = (obvonor129_source_0204) lez.edh(i);
            bullet.fjj();
            if (!(bullet.fiv < bullet.fiu)) {
                // Each landing bullet passes range 5 and bounds 5 to 10 to lsf, then calls mxl(8)
                // at its position.
                lsf(5, 5, 10, true);
                obvonor129_source_0053.mxl(8, 0, bullet.fir, bullet.fis, atw, auv);
                lez.edm(bullet);
                i--;
            }
        }
        // The ramp here is longer: asw 22 to 25 gives 10, 20, 30 and 40; 26 to 35 hold 40; 36 to
        // 39 give 30, 20, 10 and 0.
        if (asw >= 22 && asw <= 25 && !lnd(1)) {
            auu.bjc = (asw - 21) * 10;
        }
        if (asw >= 26 && asw <= 35 && !lnd(1)) {
            auu.bjc = 40;
        }
        if (asw >= 36 && asw <= 39 && !lnd(1)) {
            auu.bjc = (39 - asw) * 10;
        }
        // The negated condition equals asw 10 or 20, plus asw 34. At 34, bjc is 40, so that bullet
        // starts 40 above ast.
        if (!(asw != 10 && asw != 20) || asw == 34) {
            if (lew) {
                obvonor129_source_0171.dzy(6, obvonor129_source_0171.dzo);
            }
            if (!lnd(3)) {
                obvonor129_source_0204 bullet = new obvonor129_source_0204(ass, ast);
                int distX = ley.bix - ass;
                int distY = ley.biy - ley.bjk / 2 - (ast - auu.bjc);
                bullet = avl(distX, distY, bullet, ass, ast - auu.bjc, ley.bix, ley.biy - ley.bjk / 2);
                bullet.fiw = obvonor129_source_0029.juo(4);
                bullet.fit = atw;
                lez.ede(bullet);
            }
        }
        if (!(asw != 1 && asw != 11) || asw == 26) {
            // mxk(30) fires at asw 1, 11 and 26, at the current raised height ast - bjc.
            obvonor129_source_0053.mxk(30, 0, ass, ast - auu.bjc, 250, atw, auv);
        }
        if (asw >= asr && lez.edg() == 0) {
            if (!lnd(1)) {
                auu.bjc = 0;
            }
            removeEff();
        }
    }
    private void lsn() {
        // bor is true for asw up to 4 and from 11 to 15, and false for 5 to 10 and above 15. Each
        // change happens only when lnd(1) is false.
        if (asw <= 4 || asw >= 11 && !(asw > 15)) {
            if (!lnd(1)) {
                auu.bor = true;
            }
        }
        else if (!lnd(1)) {
            auu.bor = false;
        }
        if (asw == 2 && !lnd(3)) {
            // auu is placed 20 to the left of ley, or 20 to the right when atw is 0, at ley's biy.
            int targetX = ley.bix - 20;
            if (atw == 0) {
                targetX = ley.bix + 20;
            }
            auu.bix = targetX;
            auu.biy = ley.biy;
        }
        if (asw == 12 && !lnd(1)) {
            auu.bix = ass;
            auu.biy = ast;
        }
        // At asw 6 and 9, with ley present and bjk positive, two mxl calls scatter around ley.
        // Their x comes from jup(15), and their y is raised by jur(0, bjk / 4 * 3). With bjk 50,
        // the integer division gives an upper bound of 36.
        if (ley != null && ley.bjk > 0 && (asw == 6 || asw == 9)) {
            if (lew && asw == 6) {
                obvonor129_source_0171.dzy(2, obvonor129_source_0171.dzo);
            }
            if (!lnd(2)) {
                obvonor129_source_0053.mxl(1, 0, ley.bix + obvonor129_source_0029.jup(15), ley.biy - obvonor129_source_0029.jur(0, ley.bjk / 4 * 3), atw, auv);
                obvonor129_source_0053.mxl(93, 2, ley.bix + obvonor129_source_0029.jup(15), ley.biy - obvonor129_source_0029.jur(0, ley.bjk / 4 * 3), atw, auv);
            }
        }
        if (!(asw < asr)) {
            if (!lnd(1)) {
                // auu returns to ass and ast here, as it did at asw 12, before removeEff.
                auu.bix = ass;
                auu.biy = ast;
            }
            removeEff();
        }
    }
}
