public partial class brabeza41 : brabeza112
{
    public override void update()
    {
        // The effect is dropped before any animation runs if auu is set and either auu.bxi() is
        // true or auu.blp equals 4. When auu is null this check passes and the per-type step still
        // runs. Many branches below read auu fields when lnd(1) is false.
        if (this.auu != null && (this.auu.bxi() || this.auu.blp == 4))
        {
            // After removal this update does nothing more: neither base.update() nor the per-type
            // switch runs.
            this.removeEff();
        }
        else
        {
            // base.update() runs only for effects that got past the guard, and always before the
            // type-specific step. Every branch below therefore sees whatever base.update() has
            // already changed on this tick.
            base.update();
            // asp selects the effect type. Many types share one helper: 1 and 37 both use loc, and
            // 17, 165 and 166 share one inline branch. Changing a helper changes every type routed
            // to it. A value with no case label does nothing here beyond base.update().
            switch (this.asp)
            {
                case -1:
                    // While asw is still below asr, lhp runs and asx is recomputed from avs(lft)
                    // on every tick. Once asw reaches asr, asx keeps its last value.
                    if (this.asw < this.asr)
                    {
                        this.lhp();
                        this.asx = this.avs(this.lft);
                    }
                    // Removal waits until the particle list is empty and asw is strictly past asr.
                    // Particles still alive keep the effect running beyond its nominal end.
                    if (this.lez.edg() == 0 && this.asw > this.asr)
                    {
                        this.removeEff();
                    }
                    // Each particle's fhx counts up by one per tick. It is removed when fhx / 2
                    // exceeds 3, which with integer division means from fhx 8 on: at fhx 7 the
                    // test is 3 > 3 and fails, at fhx 8 it is 4 > 3.
                    for (int k = 0; k < this.lez.edg(); k++)
                    {
                        d201 pb = (d201)this.lez.edh(k);
                        pb.fhx++;
                        if (pb.fhx / 2 > 3)
                        {
                            this.lez.edm(pb);
                            // edm removes the item from the list, so the next item moves into slot
                            // k. Stepping k back keeps that item from being skipped when the loop
                            // increments.
                            k--;
                        }
                    }
                    // The single effect 108 spawn happens only on the tick where asw equals asr
                    // exactly, 10 below ast. It fires once, not on every later tick.
                    if (this.asw == this.asr)
                    {
                        d51.mxl(108, 0, this.ass, this.ast + 10, this.atw, this.auv);
                    }
                    break;
                case 0:
                    // Type 0 hands ley and a zero argument to avo and does no expiry of its own
                    // here.
                    this.avo(this.ley, 0);
                    break;
                case 1:
                    // Type 1 shares loc with type 37.
                    this.loc();
                    break;
                case 2:
                    this.lhs();
                    break;
                case 3:
                    // Type 3 shares lhu with types 229 and 262 to 264.
                    this.lhu();
                    break;
                case 4:
                    this.lhy();
                    break;
                case 5:
                    this.lhz();
                    break;
                case 6:
                    this.lia();
                    break;
                case 7:
                    this.log();
                    break;
                case 9:
                    this.lol();
                    break;
                case 10:
                    this.lib();
                    break;
                case 11:
                    this.lon();
                    break;
                case 12:
                    this.loq();
                    break;
                case 13:
                    this.lic();
                    break;
                case 14:
                    this.loz();
                    break;
                case 15:
                    this.lpd();
                    break;
                case 16:
                    this.lpi();
                    break;
                case 17:
                case 165:
                case 166:
                    // Types 17, 165 and 166 have no per-tick visuals here. They only wait for asw
                    // to reach asr.
                    if (this.asw >= this.asr)
                    {
                        // auu.bor is cleared only when lnd(1) is false. The effect itself is
                        // removed either way.
                        if (!this.lnd(1))
                        {
                            this.auu.bor = false;
                        }
                        this.removeEff();
                    }
                    break;
                case 18:
                    this.lid();
                    break;
                case 19:
                    this.lpa();
                    break;
                case 20:
                    this.lif();
                    break;
                case 21:
                    this.lpr();
                    break;
                case 22:
                    this.lre();
                    break;
                case 23:
                    this.lig();
                    break;
                case 24:
                case 80:
                    // Types 24 and 80 emit effect 1 three times, on asw 2, 7 and 12. Each emission
                    // is placed at asu and asv, shifted by d27.jup(15) on each axis.
                    if (this.asw == 7 || this.asw == 2 || this.asw == 12)
                    {
                        if (!this.lnd(1))
                        {
                            // auu.bot is set on each of the three emission ticks while lnd(1) is
                            // false. Nothing in this branch clears it again.
                            this.auu.bot = true;
                        }
                        d51.mxl(1, 0, this.asu + d27.jup(15), this.asv + d27.jup(15), this.atw, this.auv);
                        // Only type 24 adds effect 4 on ley. Its height is ley.biy minus 10 minus
                        // d27.jur(0, ley.bjk / 4 * 3). For ley.bjk 50, the integer steps give 50 /
                        // 4 = 12 and 12 * 3 = 36, so the upper bound is 36.
                        if (this.asp == 24 && !this.lnd(2))
                        {
                            d51.mxl(4, 0, this.ley.bix + d27.jup(15), this.ley.biy - d27.jur(0, this.ley.bjk / 4 * 3) - 10, this.atw, this.auv);
                        }
                    }
                    // Expiry is checked after the emission, so a tick that is both an emission
                    // tick and the last tick still emits before removal.
                    if (this.asw >= this.asr)
                    {
                        this.removeEff();
                    }
                    break;
                case 25:
                    this.lih();
                    break;
                case 26:
                    this.lii();
                    break;
                case 27:
                    // Types 27 and 28 act only on their final tick. If lnd(2) is false they call
                    // avp(0, ley) and spawn a follow-up. Then they remove the effect regardless of
                    // lnd(2).
                    if (this.asw >= this.asr)
                    {
                        if (!this.lnd(2))
                        {
                            this.avp(0, this.ley);
                            // Effect 36 is placed half of ley.bjk above ley.biy. The other
                            // ley-based spawns in this method use the same ley.biy - ley.bjk / 2
                            // height.
                            d51.mxl(36, 0, this.ley.bix, this.ley.biy - this.ley.bjk / 2, this.atw, this.auv);
                        }
                        this.removeEff();
                    }
                    break;
                case 28:
                    if (this.asw >= this.asr)
                    {
                        if (!this.lnd(2))
                        {
                            this.avp(0, this.ley);
                            // Type 28 passes lel, the endpoint asu and asv, and ley.bib and
                            // ley.bnj to d51.mxo instead of using d51.mxl.
                            d51.mxo(102, this.lel, this.asu, this.asv, this.ley.bib, this.ley.bnj, this.atw, null);
                        }
                        this.removeEff();
                    }
                    break;
                case 29:
                    this.lpj();
                    break;
                case 30:
                    if (this.asw >= this.asr)
                    {
                        // Type 30's closing effect 3 appears at ass and ast rather than at asu and
                        // asv.
                        d51.mxl(3, 0, this.ass, this.ast, this.atw, this.auv);
                        this.removeEff();
                    }
                    break;
                case 31:
                    this.lpg();
                    break;
                case 32:
                    this.lji();
                    break;
                case 33:
                    // Type 33 uses the same lpr handler as types 21 and 176.
                    this.lpr();
                    break;
                case 34:
                    this.lpe();
                    break;
                case 35:
                    this.lpf();
                    break;
                case 36:
                    if (this.asw >= this.asr)
                    {
                        // Type 36 calls avp with first argument 1 on ley only at the end. It has
                        // no visuals of its own here.
                        this.avp(1, this.ley);
                        this.removeEff();
                    }
                    break;
                case 37:
                    this.loc();
                    break;
                case 38:
                    this.lpd();
                    break;
                case 39:
                    this.ljj();
                    break;
                case 40:
                    this.lij();
                    break;
                case 41:
                    this.ljq();
                    break;
                case 42:
                    this.lpb();
                    break;
                case 43:
                    this.lpc();
                    break;
                case 44:
                    this.loz();
                    break;
                case 45:
                    this.ljk();
                    break;
                case 46:
                case 59:
                case 60:
                case 62:
                    // Types 46, 59, 60 and 62 only expire. Whatever they draw is not driven by
                    // this method.
                    if (this.asw >= this.asr)
                    {
                        this.removeEff();
                    }
                    break;
                case 47:
                case 48:
                    this.lod();
                    break;
                case 49:
                case 50:
                    this.lpq();
                    break;
                case 51:
                    this.lpi();
                    break;
                case 52:
                    this.lpp();
                    break;
                case 53:
                    this.lol();
                    break;
                case 54:
                    this.ljl();
                    break;
                case 55:
                case 56:
                    this.lpg();
                    break;
                case 57:
                    this.loj();
                    break;
                case 58:
                    this.lpk();
                    break;
                case 61:
                    if (this.asw >= this.asr)
                    {
                        // Type 61 ends with effect 60, variant 2, at asu and asv.
                        d51.mxl(60, 2, this.asu, this.asv, this.atw, this.auv);
                        this.removeEff();
                    }
                    break;
                case 63:
                    this.lom();
                    break;
                case 64:
                    this.lok();
                    break;
                case 65:
                    if (this.asw >= this.asr)
                    {
                        // Type 65's final tick does everything at once: lta(5), lsf(3, 5, 10,
                        // false), three effects (35, 21, 107) stacked at asu and asv, and avp(2,
                        // ley). Only then is the effect removed.
                        this.lta(5);
                        this.lsf(3, 5, 10, false);
                        d51.mxl(35, 0, this.asu, this.asv, this.atw, this.auv);
                        d51.mxl(21, 0, this.asu, this.asv, this.atw, this.auv);
                        d51.mxl(107, 0, this.asu, this.asv, this.atw, this.auv);
                        this.avp(2, this.ley);
                        this.removeEff();
                    }
                    break;
                case 66:
                    this.lok();
                    break;
                case 67:
                case 68:
                case 69:
                    this.lqo();
                    break;
                case 70:
                    // On asw 4, type 70 moves its start point by ath * 20 horizontally and 10 up.
                    // It then passes the remaining offset to the endpoint to avk. For example,
                    // with ath 1, ass 100, ast 200, asu 300 and asv 200, the start becomes 120 and
                    // 190, so dx is 180 and dy is 10.
                    if (this.asw == 4)
                    {
                        this.ass += this.ath * 20;
                        this.ast -= 10;
                        int dx = this.asu - this.ass;
                        int dy = this.asv - this.ast;
                        this.avk(dx, dy, null);
                        // asr grows by 4 at that moment, so a type 70 effect lasts 4 ticks longer
                        // than it was set up with. This runs only on the tick where asw equals 4.
                        this.asr += 4;
                    }
                    if (this.asw >= this.asr)
                    {
                        // The closing effect 4 is placed at the endpoint asu and asv, shifted by
                        // d27.jup(15) on each axis.
                        d51.mxl(4, 0, this.asu + d27.jup(15), this.asv + d27.jup(15), this.atw, this.auv);
                        this.removeEff();
                    }
                    break;
                case 71:
                case 72:
                case 75:
                case 92:
                case 145:
                case 146:
                case 147:
                case 148:
                    // These eight types share one closing step on their final tick: set auu.bot
                    // while lnd(1) is false, then emit effect 1 at the shifted endpoint, then
                    // remove.
                    if (this.asw >= this.asr)
                    {
                        if (!this.lnd(1))
                        {
                            this.auu.bot = true;
                        }
                        d51.mxl(1, 0, this.asu + d27.jup(15), this.asv + d27.jup(15), this.atw, this.auv);
                        this.removeEff();
                    }
                    break;
                case 73:
                case 78:
                    // Types 73 and 78 emit on asw 0 and 5. Type 79 below uses 0 and 6. The two
                    // branches are otherwise identical.
                    if (this.asw == 5 || this.asw == 0)
                    {
                        if (!this.lnd(1))
                        {
                            this.auu.bot = true;
                        }
                        d51.mxl(1, 0, this.asu + d27.jup(15), this.asv + d27.jup(15), this.atw, this.auv);
                    }
                    if (this.asw >= this.asr)
                    {
                        this.removeEff();
                    }
                    break;
                case 74:
                    this.lie();
                    break;
                case 76:
                    if (this.asw >= this.asr)
                    {
                        // Type 76 ends with effect 8 at asu and asv.
                        d51.mxl(8, 0, this.asu, this.asv, this.atw, this.auv);
                        this.removeEff();
                    }
                    break;
                case 77:
                    this.lql();
                    break;
                case 79:
                    if (this.asw == 6 || this.asw == 0)
                    {
                        if (!this.lnd(1))
                        {
                            this.auu.bot = true;
                        }
                        d51.mxl(1, 0, this.asu + d27.jup(15), this.asv + d27.jup(15), this.atw, this.auv);
                    }
                    if (this.asw >= this.asr)
                    {
                        this.removeEff();
                    }
                    break;
                case 81:
                    this.lqk();
                    break;
                case 82:
                    this.lqj();
                    break;
                case 83:
                    this.lpt();
                    break;
                case 84:
                    this.lqi();
                    break;
                case 85:
                    this.lqf();
                    break;
                case 86:
                    this.lqd();
                    break;
                case 87:
                    this.lpy();
                    break;
                case 88:
                    this.lpw();
                    break;
                case 89:
                    this.lpx();
                    break;
                case 90:
                case 91:
                    // Types 90 and 91 test asw > asr, not >=, so they last one tick longer than
                    // the branches that use >=.
                    if (this.asw > this.asr)
                    {
                        // lta(2) and effect 3 at asu and asv run only on that final tick.
                        this.lta(2);
                        d51.mxl(3, 0, this.asu, this.asv, this.atw, this.auv);
                        this.removeEff();
                    }
                    break;
                case 93:
                    this.lqp();
                    break;
                case 94:
                    this.lqq();
                    break;
                case 95:
                    this.lqr();
                    break;
                case 96:
                    this.lqs();
                    break;
                case 97:
                    this.lqt();
                    break;
                case 98:
                    this.lre();
                    break;
                case 99:
                    // Type 99 calls lta(10) on asw 2. It emits effect 3 on both asw 2 and 8.
                    if (this.asw == 2)
                    {
                        this.lta(10);
                    }
                    if (this.asw == 2 || this.asw == 8)
                    {
                        d51.mxl(3, 0, this.asu, this.asv, this.atw, this.auv);
                    }
                    // As with types 90 and 91, the strict comparison keeps type 99 alive through
                    // the tick where asw equals asr. It is removed one tick later, after avp(0,
                    // ley).
                    if (this.asw > this.asr)
                    {
                        this.avp(0, this.ley);
                        this.removeEff();
                    }
                    break;
                case 100:
                    this.lrb();
                    break;
                case 101:
                    this.lrc();
                    break;
                case 102:
                    this.lrd();
                    break;
                case 103:
                    this.lra();
                    break;
                case 104:
                    this.lqx();
                    break;
                case 105:
                case 107:
                    if (this.asw >= this.asr)
                    {
                        // Types 105 and 107 share a closing step: lta(14), lsf(3, 5, 10, false),
                        // and effect 35 at the start point ass and ast rather than the endpoint.
                        // Then avp(1, ley) runs before removal.
                        this.lta(14);
                        this.lsf(3, 5, 10, false);
                        d51.mxl(35, 0, this.ass, this.ast, this.atw, this.auv);
                        this.avp(1, this.ley);
                        this.removeEff();
                    }
                    break;
                case 106:
                    this.lrp();
                    break;
                case 108:
                    this.lro();
                    break;
                case 109:
                    this.lqw();
                    break;
                case 110:
                    this.lqv();
                    break;
                case 111:
                    this.lqu();
                    break;
                case 112:
                    this.lrn();
                    break;
                case 113:
                    this.lrm();
                    break;
                case 114:
                    this.lrl();
                    break;
                case 115:
                    this.lrk();
                    break;
                case 116:
                    this.lrj();
                    break;
                case 117:
                    this.lri();
                    break;
                case 118:
                    this.lrh();
                    break;
                case 119:
                    this.lrg();
                    break;
                case 120:
                    this.lrf();
                    break;
                case 121:
                    this.lsi();
                    break;
                case 122:
                    this.lsh();
                    break;
                case 123:
                    this.lsc();
                    break;
                case 124:
                    this.lsy();
                    break;
                case 125:
                    this.lsw();
                    break;
                case 126:
                    this.lpm();
                    break;
                case 127:
                    this.lsr();
                    break;
                case 128:
                    // Type 128 emits effect 8 at the shifted endpoint on asw 0 and 8. Types 129
                    // and 130 add asw 14.
                    if (this.asw == 0 || this.asw == 8)
                    {
                        d51.mxl(8, 0, this.asu + d27.jup(15), this.asv + d27.jup(15), this.atw, this.auv);
                    }
                    if (this.asw >= this.asr)
                    {
                        this.removeEff();
                    }
                    break;
                case 129:
                case 130:
                    if (this.asw == 0 || this.asw == 8 || this.asw == 14)
                    {
                        d51.mxl(8, 0, this.asu + d27.jup(15), this.asv + d27.jup(15), this.atw, this.auv);
                    }
                    if (this.asw >= this.asr)
                    {
                        this.removeEff();
                    }
                    break;
                case 131:
                case 132:
                    this.lsj();
                    break;
                case 133:
                    this.lsk();
                    break;
                case 134:
                case 135:
                    this.lsl();
                    break;
                case 136:
                    this.lsn();
                    break;
                case 137:
                case 138:
                    this.lso();
                    break;
                case 139:
                    this.loo();
                    break;
                case 140:
                    this.lop();
                    break;
                case 141:
                    this.loh();
                    break;
                case 142:
                    this.loi();
                    break;
                case 143:
                    this.lqk();
                    break;
                case 144:
                    this.lqj();
                    break;
                case 149:
                    this.lqk();
                    break;
                case 150:
                case 151:
                case 152:
                case 153:
                    // Types 150 to 153 route to lrm, the same helper as type 113.
                    this.lrm();
                    break;
                case 154:
                    this.loe();
                    break;
                case 155:
                    this.lof();
                    break;
                case 156:
                    this.lps();
                    break;
                case 157:
                    this.lqc();
                    break;
                case 158:
                    this.lsx();
                    break;
                case 159:
                    this.lpl();
                    break;
                case 160:
                    this.lqh();
                    break;
                case 161:
                    this.lqb();
                    break;
                case 162:
                    this.lsv();
                    break;
                case 163:
                    this.lol();
                    break;
                case 164:
                case 227:
                    // Each spark calls its own fil() and then advances fhz as a looping frame
                    // index. fhw picks the bound: aue.lvs when fhw is 0, auf.lvs otherwise. For
                    // example, with aue.lvs 4 a spark with fhw 0 cycles fhz through 0, 1, 2, 3, 0.
                    for (int k = 0; k < this.lez.edg(); k++)
                    {
                        d201 pb = (d201)this.lez.edh(k);
                        pb.fil();
                        pb.fhz++;
                        if (pb.fhw == 0)
                        {
                            if (pb.fhz >= this.aue.lvs)
                            {
                                pb.fhz = 0;
                            }
                        }
                        else if (pb.fhz >= this.auf.lvs)
                        {
                            pb.fhz = 0;
                        }
                        // A spark is dropped when its fhx reaches its fhy. This loop never
                        // increments fhx itself. On removal, avp(0, ley) is called only when
                        // d27.juo(2) returns 1.
                        if (pb.fhx >= pb.fhy)
                        {
                            if (d27.juo(2) == 1)
                            {
                                this.avp(0, this.ley);
                            }
                            this.lez.edm(pb);
                            // The index steps back after edm so that the spark moved into slot k
                            // is still processed this tick.
                            k--;
                        }
                    }
                    // A new spark is added on every tick where asw is a multiple of 3, up to 5
                    // ticks before asr. For asr 20 the qualifying ticks are 0, 3, 6, 9, 12 and 15;
                    // 18 is past the cutoff.
                    if (this.asw <= this.asr - 5 && this.asw % 3 == 0)
                    {
                        d201 spark = new d201();
                        // The spark starts 15 units ahead of ass in the direction ath. Its
                        // horizontal velocity fhq has the sign of ath and magnitude 5 +
                        // d27.juo(2).
                        spark.fhi = this.ass + this.ath * 15;
                        spark.fhj = this.ast;
                        spark.fhq = this.ath * (5 + d27.juo(2));
                        if (this.asp == 227)
                        {
                            spark.fhq = this.ath * (5 + d27.juo(2));
                        }
                        spark.fhr = d27.jup(2);
                        // Lifetime fhy is 6 + d27.juo(3). fhw is 0 only when d27.juo(3) returns 0,
                        // and 1 for any other result, which decides whether aue.lvs or auf.lvs
                        // bounds its frame cycle.
                        spark.fhy = 6 + d27.juo(3);
                        spark.fhw = d27.juo(3) == 0 ? 0 : 1;
                        this.lez.ede(spark);
                        // On half of the spawn ticks, as chosen by d27.juo(2) == 0, lta(4) runs.
                        // Effect 108, variant 1, appears at ley's middle while lnd(2) is false.
                        if (d27.juo(2) == 0)
                        {
                            this.lta(4);
                            if (!this.lnd(2))
                            {
                                d51.mxl(108, 1, this.ley.bix, this.ley.biy - this.ley.bjk / 2, this.atw, this.auv);
                            }
                        }
                    }
                    // Removal needs both the timer done and every spark gone, so the last sparks
                    // spawned finish their lifetime.
                    if (this.asw >= this.asr && this.lez.edg() == 0)
                    {
                        this.removeEff();
                    }
                    break;
                case 167:
                    this.ljm();
                    break;
                case 168:
                    this.lil();
                    break;
                case 169:
                    this.ljo();
                    break;
                case 170:
                    this.ljp();
                    break;
                case 171:
                    this.ljh();
                    break;
                case 172:
                    this.lik();
                    break;
                case 173:
                    this.lim();
                    break;
                case 174:
                    this.lin();
                    break;
                case 175:
                    this.lio();
                    break;
                case 176:
                    this.lpr();
                    break;
                case 177:
                    this.lsx();
                    break;
                case 178:
                    this.lip();
                    break;
                case 179:
                    this.liq();
                    break;
                case 180:
                    this.lpt();
                    break;
                case 181:
                    this.lqi();
                    break;
                case 182:
                    this.lqf();
                    break;
                case 183:
                    this.lqd();
                    break;
                case 184:
                    this.lpy();
                    break;
                case 185:
                    this.lsc();
                    break;
                case 186:
                    this.lsy();
                    break;
                case 187:
                    this.lsw();
                    break;
                case 188:
                    this.loq();
                    break;
                case 189:
                    this.lpp();
                    break;
                case 190:
                    this.lom();
                    break;
                case 191:
                    this.lpg();
                    break;
                case 192:
                    this.lpm();
                    break;
                case 193:
                    this.lsr();
                    break;
                case 194:
                    this.lqo();
                    break;
                case 195:
                    this.lir();
                    break;
                case 196:
                    this.lis();
                    break;
                case 197:
                    this.lit();
                    break;
                case 198:
                    this.liu();
                    break;
                case 199:
                    this.liv();
                    break;
                case 200:
                    this.liw();
                    break;
                case 201:
                    this.lix();
                    break;
                case 202:
                    this.liy();
                    break;
                case 203:
                    this.liz();
                    break;
                case 204:
                    this.lja();
                    break;
                case 205:
                    this.ljb();
                    break;
                case 206:
                case 207:
                    this.ljc();
                    break;
                case 208:
                    this.ljd();
                    break;
                case 209:
                    this.lje();
                    break;
                case 210:
                    this.ljf();
                    break;
                case 211:
                    this.lhr();
                    break;
                case 212:
                    this.lpt();
                    break;
                case 213:
                    this.lqi();
                    break;
                case 214:
                    this.lqg();
                    break;
                case 215:
                    this.lqd();
                    break;
                case 216:
                    this.lpy();
                    break;
                case 217:
                    this.lsc();
                    break;
                case 218:
                    this.lsy();
                    break;
                case 219:
                    // Type 219 ends on the timer or as soon as lnd(3) is true, releasing auu.bor
                    // first. There is no break after removeEff, so the frame checks below still
                    // run in the same call.
                    if (this.asw >= this.asr || this.lnd(3))
                    {
                        this.auu.bor = false;
                        this.removeEff();
                    }
                    // On asw 5 and 14 auu is repositioned beside ley. If auu is less than 160
                    // units from ley by d123.bxc, it is first snapped onto ley's point. Then lse()
                    // runs and ath becomes -1, or 1 when atw is 2.
                    if (this.asw == 5 || this.asw == 14)
                    {
                        if (d123.bxc(this.auu.bix, this.auu.biy, this.ley.bix, this.ley.biy) < 160)
                        {
                            this.auu.bix = this.ley.bix;
                            this.auu.biy = this.ley.biy;
                        }
                        this.auu.bor = true;
                        this.lse();
                        this.ath = -1;
                        if (this.atw == 2)
                        {
                            this.ath = 1;
                        }
                        // auu.blq takes atw, and the start point becomes 30 units from ley along
                        // ath. For atw 2 and ley.bix 200, ath is 1 and ass becomes 230, with ast
                        // on ley.biy.
                        this.auu.blq = this.atw;
                        this.ass = this.ley.bix + this.ath * 30;
                        this.ast = this.ley.biy;
                    }
                    // Asw 9 and 19 repeat the realignment without the distance snap. ley may have
                    // moved since the last alignment.
                    if (this.asw == 9 || this.asw == 19)
                    {
                        this.auu.bor = true;
                        this.lse();
                        this.ath = -1;
                        if (this.atw == 2)
                        {
                            this.ath = 1;
                        }
                        this.auu.blq = this.atw;
                        this.ass = this.ley.bix + this.ath * 30;
                        this.ast = this.ley.biy;
                    }
                    // Four strike ticks (6, 11, 15 and 20) each spawn effects 108, 36 and 25 at
                    // ley's middle, 5 units back along ath, and call avp(1, ley). The effect 36
                    // frame is 1 on ticks 6 and 15, which also play sound 14 when lew is true, and
                    // 0 on ticks 11 and 20.
                    if (this.asw == 6 || this.asw == 11 || this.asw == 15 || this.asw == 20)
                    {
                        sbyte frame = 0;
                        if (this.asw == 6 || this.asw == 15)
                        {
                            if (this.lew)
                            {
                                d169.dzy(14, d169.dzo);
                            }
                            frame = 1;
                        }
                        d51.mxl(108, 7, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        // lsf(5, 5, 10, true) runs between the first and second spawn on every
                        // strike tick.
                        this.lsf(5, 5, 10, true);
                        d51.mxl(36, frame, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        d51.mxl(25, 4, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        this.avp(1, this.ley);
                    }
                    // At asw 24 auu.bor is cleared and auu is put back at lfi and lfj. The snaps
                    // on asw 5 and 14 change auu.bix and auu.biy, and this restores it to that
                    // stored point.
                    if (this.asw == 24)
                    {
                        this.auu.bor = false;
                        this.auu.bix = this.lfi;
                        this.auu.biy = this.lfj;
                    }
                    break;
                case 220:
                    this.loq();
                    break;
                case 221:
                    this.lpp();
                    break;
                case 222:
                    this.lom();
                    break;
                case 223:
                    this.lpg();
                    break;
                case 224:
                    this.lpn();
                    break;
                case 225:
                    this.lsr();
                    break;
                case 226:
                    this.lqm();
                    break;
                case 228:
                    this.lht();
                    break;
                case 229:
                    this.lhu();
                    break;
                case 230:
                    this.lhy();
                    break;
                case 231:
                    this.lhz();
                    break;
                case 232:
                    this.lia();
                    break;
                case 234:
                    this.lib();
                    break;
                case 235:
                    this.lih();
                    break;
                case 236:
                    this.lii();
                    break;
                case 237:
                    this.ljo();
                    break;
                case 238:
                    this.ljp();
                    break;
                case 239:
                    this.ljh();
                    break;
                case 240:
                    this.lik();
                    break;
                case 241:
                    this.liq();
                    break;
                case 242:
                    this.lje();
                    break;
                case 243:
                    this.ljf();
                    break;
                case 244:
                    this.lhr();
                    break;
                case 245:
                case 251:
                    // Waves age by one fhx per tick and are removed by index with edl once fhx
                    // reaches fhy. The index then steps back so the shifted item is not skipped.
                    for (int k = 0; k < this.lez.edg(); k++)
                    {
                        d201 wave = (d201)this.lez.edh(k);
                        wave.fhx++;
                        if (wave.fhx >= wave.fhy)
                        {
                            this.lez.edl(k);
                            k--;
                        }
                    }
                    // On asw 6 auu.bor is set. A wave is added 30 units ahead of auu along ath at
                    // half of auu.bjk above auu.biy, lasting 6 ticks, with fhw copied from
                    // auu.blr.
                    if (this.asw == 6 && !this.lnd(1))
                    {
                        this.auu.bor = true;
                        d201 wave = new d201(this.auu.bix + this.ath * 30, this.auu.biy - this.auu.bjk / 2);
                        wave.fhy = 6;
                        wave.fhw = this.auu.blr;
                        this.lez.ede(wave);
                    }
                    // On asw 7, if auv is within 260 units of ley and lnd(3) is false, auu is
                    // moved to 30 units before ley along ath. A second wave is placed another 30
                    // units back. The distance test uses auv's position, not auu's.
                    if (this.asw == 7 && d123.bxc(this.auv.bix, this.auv.biy, this.ley.bix, this.ley.biy) < 260 && !this.lnd(3))
                    {
                        this.auu.bix = this.ley.bix - this.ath * 30;
                        this.auu.biy = this.ley.biy;
                        d201 wave = new d201(this.auu.bix - this.ath * 30, this.auu.biy - this.auu.bjk / 2);
                        wave.fhy = 6;
                        wave.fhw = this.auu.blr;
                        this.lez.ede(wave);
                    }
                    if (this.asw == 8 && !this.lnd(1))
                    {
                        this.auu.bor = false;
                    }
                    // Only type 251, between asw 8 and 20, raises auu.bjc in steps and copies the
                    // value to ley.bjc. Because (asw - 8) / 3 is integer division, asw 8 to 10
                    // give 0, 11 to 13 give 12, 14 to 16 give 24, 17 to 19 give 36, and 20 gives
                    // 48.
                    if (this.asp == 251 && this.asw >= 8 && this.asw <= 20 && !this.lnd(3))
                    {
                        this.auu.bjc = (this.asw - 8) / 3 * 12;
                        this.ley.bjc = this.auu.bjc;
                    }
                    // Hit ticks are 9, 12, 15 and 18. Each plays sound 7 when lew is true and
                    // spawns effect 10 at ley's middle, raised by ley.bjc so it follows the lift
                    // from the line above. avp(1, ley) runs only on ticks 9 and 15.
                    if (!this.lnd(2) && (this.asw == 9 || this.asw == 12 || this.asw == 15 || this.asw == 18))
                    {
                        if (this.lew)
                        {
                            d169.dzy(7, d169.dzo);
                        }
                        d51.mxl(10, 0, this.ley.bix, this.ley.biy - this.ley.bjc - this.ley.bjk / 2, this.atw, this.auv);
                        if (this.asw == 9 || this.asw == 15)
                        {
                            this.avp(1, this.ley);
                        }
                    }
                    // The effect stays until the timer is done and all waves have expired.
                    if (this.asw >= this.asr && this.lez.edg() == 0)
                    {
                        this.removeEff();
                    }
                    break;
                case 246:
                case 253:
                    // Each drop moves through fhz stages 0 to 3 and is removed at the end of stage
                    // 3. Every stage transition tests fhx for exact equality, so fhx must hit the
                    // listed value exactly for a drop to advance.
                    for (int k = 0; k < this.lez.edg(); k++)
                    {
                        d201 drop = (d201)this.lez.edh(k);
                        drop.fil();
                        // Stage 0 ends when fhx equals fhy. The drop stops by zeroing fhq and fhr,
                        // picks a hold time fib from d27.jur(16, 24), and spawns effects 133 and
                        // 59 at its position. avp(1, ...) is called only for drops linked to a
                        // victim through fik.
                        if (drop.fhz == 0 && drop.fhx == drop.fhy)
                        {
                            drop.fhz = 1;
                            drop.fhq = 0;
                            drop.fhr = 0;
                            drop.fib = d27.jur(16, 24);
                            d51.mxl(133, 1, drop.fhi, drop.fhj, this.atw, this.auv);
                            d51.mxl(59, 0, drop.fhi, drop.fhj + 5, this.atw, this.auv);
                            if (drop.fik != null)
                            {
                                this.avp(1, drop.fik);
                            }
                        }
                        // Stage 1 lasts until fhx reaches fhy + fib. It is followed by stage 2 for
                        // 4 ticks and stage 3 for 2 ticks. fhx is reset to 0 at the start of each
                        // of those two stages.
                        if (drop.fhz == 1 && drop.fhx == drop.fhy + drop.fib)
                        {
                            drop.fhz = 2;
                            drop.fhx = 0;
                        }
                        if (drop.fhz == 2 && drop.fhx == 4)
                        {
                            drop.fhz = 3;
                            drop.fhx = 0;
                        }
                        if (drop.fhz == 3 && drop.fhx == 2)
                        {
                            this.lez.edm(drop);
                            k--;
                        }
                    }
                    // All drops are created on the single tick asw 12. lta(14) runs at the same
                    // time when lew is true.
                    if (this.asw == 12)
                    {
                        if (this.lew)
                        {
                            this.lta(14);
                        }
                        // For each entry of auz, the victim is looked up by d123.bxe from its ely
                        // and elz. Null entries and failed lookups are skipped, but k still counts
                        // them, so later drops' fhy values keep their gaps.
                        for (int k = 0; k < this.auz.edg(); k++)
                        {
                            d187 target = (d187)this.auz.edh(k);
                            if (target == null)
                            {
                                continue;
                            }
                            d123 victim = d123.bxe(target.ely, target.elz);
                            if (victim == null)
                            {
                                continue;
                            }
                            // A drop gets speed fhr from d27.jur(30, 40), fhw from d27.jur(14,
                            // 26), and fhy = 4 + k, so drops for later entries land later. Its
                            // target point is the victim's x and the victim's y plus d27.juo(5).
                            d201 drop = new d201();
                            drop.fhr = d27.jur(30, 40);
                            drop.fhw = d27.jur(14, 26);
                            drop.fhy = 4 + k;
                            drop.fhi = victim.bix;
                            drop.fhj = victim.biy + d27.juo(5);
                            // Type 253 adds two side drops 25 units left and right of the victim,
                            // with fhw 10 higher and fhy 5 + k + j. Their height is taken from
                            // drop.fhj before the main drop is lifted on the next step, so both
                            // start above the victim's point.
                            if (this.asp == 253)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    d201 extra = new d201();
                                    extra.fhr = d27.jur(30, 40);
                                    extra.fhw = drop.fhw + 10;
                                    extra.fhy = 5 + k + j;
                                    extra.fhi = victim.bix - 25 + j * 50;
                                    extra.fhj = drop.fhj - extra.fhr * extra.fhy;
                                    extra.fhz = 0;
                                    this.lez.ede(extra);
                                }
                            }
                            // The main drop is lifted by fhr * fhy above its target point. For fhr
                            // 35 and fhy 5 it starts 175 units higher.
                            drop.fhj += -drop.fhr * drop.fhy;
                            drop.fhz = 0;
                            drop.fik = victim;
                            this.lez.ede(drop);
                        }
                        // While lnd(1) is false, between 1 and 3 extra drops (count from
                        // d27.jur(1, 3)) land around ley, up to 100 across and 80 deep. Their fhy
                        // starts after the last auz index, so they come after the victim drops.
                        if (!this.lnd(1))
                        {
                            for (int count = d27.jur(1, 3), n = 0; n < count; n++)
                            {
                                d201 drop = new d201();
                                drop.fhr = d27.jur(30, 40);
                                drop.fhw = d27.jur(14, 26);
                                drop.fhy = 4 + this.auz.edg() + n;
                                drop.fhi = this.ley.bix + d27.jup(100);
                                drop.fhj = this.ley.biy + d27.jup(80);
                                drop.fhz = 0;
                                // An extra drop is kept only where d48.lyz.ahl at its target point
                                // returns 0. Otherwise it is discarded before being added to lez.
                                if (d48.lyz.ahl(drop.fhi, drop.fhj) == 0)
                                {
                                    drop.fhj += -(drop.fhr * drop.fhy) + d27.juo(5);
                                    this.lez.ede(drop);
                                }
                            }
                        }
                    }
                    if (this.asw >= this.asr && this.lez.edg() == 0)
                    {
                        this.removeEff();
                    }
                    break;
                case 247:
                case 254:
                    // The trail particles in lfa age by one fhx per tick and are removed when fhx
                    // reaches fhy.
                    for (int k = 0; k < this.lfa.edg(); k++)
                    {
                        d201 trail = (d201)this.lfa.edh(k);
                        trail.fhx++;
                        if (trail.fhx >= trail.fhy)
                        {
                            this.lfa.edm(trail);
                            k--;
                        }
                    }
                    for (int k = 0; k < this.lez.edg(); k++)
                    {
                        // Bolts store their position multiplied by 10. They are created from ass *
                        // 10 and ast * 10 and read back with / 10. fjj() runs each tick, and a
                        // bolt is removed once fiv is at least fiu + 10.
                        d202 bolt = (d202)this.lez.edh(k);
                        bolt.fjj();
                        if (bolt.fiv >= bolt.fiu + 10)
                        {
                            this.lez.edm(bolt);
                            k--;
                        }
                        else
                        {
                            // A live bolt drops between 1 and 4 trail particles per tick, each
                            // lasting 4 ticks. They sit at the bolt's scaled-down position minus
                            // fix / 10 and fiy / 10, with d27.jup(4) added on each axis. In type
                            // 254 the first trail sometimes lasts 5 ticks.
                            for (int count = d27.jur(1, 4), n = 0; n < count; n++)
                            {
                                d201 trail = new d201(bolt.fir / 10 + d27.jup(4) - bolt.fix / 10, bolt.fis / 10 + d27.jup(4) - bolt.fiy / 10);
                                trail.fhy = 4;
                                if (this.asp == 254 && n == 0 && d27.juo(3) == 0)
                                {
                                    trail.fhy = 5;
                                }
                                this.lfa.ede(trail);
                            }
                        }
                        // The impact happens on the single tick where fiv equals fiu, while lnd(2)
                        // is false. It calls avp(1, ley) and spawns effect 8 at the bolt; type 254
                        // also spawns effect 108, variant 1.
                        if (bolt.fiv == bolt.fiu && !this.lnd(2))
                        {
                            this.avp(1, this.ley);
                            d51.mxl(8, 0, bolt.fir / 10, bolt.fis / 10, this.atw, this.auv);
                            if (this.asp == 254)
                            {
                                d51.mxl(108, 1, bolt.fir / 10, bolt.fis / 10 + d27.jup(10), this.atw, this.auv);
                            }
                        }
                    }
                    // Bolts are fired on asw 10 and 15, with lta(18) when lew is true.
                    if (this.asw == 10 || this.asw == 15)
                    {
                        if (this.lew)
                        {
                            this.lta(18);
                        }
                        d202 bolt = new d202(this.ass * 10, this.ast * 10);
                        int dx = 0;
                        int dy = 0;
                        // The bolt is aimed by avl at ley's middle, with every coordinate passed
                        // multiplied by 10. fiq is 2 when ley lies to the right (dx > 0) and 0
                        // otherwise. When lnd(2) is true the new bolt is never added to lez.
                        if (!this.lnd(2))
                        {
                            dx = this.ley.bix - this.ass;
                            dy = this.ley.biy - this.ley.bjk / 2 - this.ast;
                            bolt = this.avl(dx * 10, dy * 10, bolt, this.ass * 10, this.ast * 10, this.ley.bix * 10, (this.ley.biy - this.ley.bjk / 2) * 10);
                            bolt.fiq = 0;
                            if (dx > 0)
                            {
                                bolt.fiq = 2;
                            }
                            this.lez.ede(bolt);
                        }
                    }
                    // As with the other list-driven types, the timer alone does not end the
                    // effect; the last bolt must be gone too.
                    if (this.asw >= this.asr && this.lez.edg() == 0)
                    {
                        this.removeEff();
                    }
                    break;
                case 248:
                case 255:
                    // Every caster step of types 248 and 255 is skipped while lnd(1) is true. In
                    // that case only the timer check at the end runs.
                    if (!this.lnd(1))
                    {
                        if (this.asw == 6 || this.asw == 11)
                        {
                            this.auu.bor = true;
                        }
                        if (this.asw == 7)
                        {
                            this.auu.bor = false;
                        }
                        if (this.asw == 12)
                        {
                            if (this.lew)
                            {
                                this.lta(51);
                            }
                            // On asw 12, if auu is within 260 units of ley, it is placed 5 units
                            // below ley's point and raised by setting bjc to 400.
                            if (d123.bxc(this.auu.bix, this.auu.biy, this.ley.bix, this.ley.biy) < 260)
                            {
                                this.auu.bix = this.ley.bix;
                                this.auu.biy = this.ley.biy + 5;
                                this.auu.bjc = 400;
                            }
                        }
                        // asw 14 sets bjc to 400 again whether or not the asw 12 move happened, so
                        // the drop that follows always starts from 400.
                        if (this.asw == 14)
                        {
                            this.auu.bor = false;
                            this.auu.bjc = 400;
                        }
                        // From asw 15 to 19 bjc falls by 80 per tick: 400 becomes 320, then 240,
                        // 160, 80 and 0. Type 255 also spawns two effect 108 trails at auu's
                        // lifted height and 40 below it.
                        if (this.asw >= 15 && this.asw <= 19)
                        {
                            if (this.asp == 255)
                            {
                                d51.mxl(108, 5, this.auu.bix, this.auu.biy - this.auu.bjc, this.atw, this.auv);
                                d51.mxl(108, 5, this.auu.bix, this.auu.biy - this.auu.bjc + 40, this.atw, this.auv);
                            }
                            if (this.auu.bjc >= 0)
                            {
                                this.auu.bjc -= 80;
                            }
                        }
                        // At asw 19 bjc is forced to 0 for the landing. Then come lta(5) when lew
                        // is true, avp(1, ley), and effects 148, 54 (type 255 only) and 45 at
                        // auu's point.
                        if (this.asw == 19)
                        {
                            if (this.lew)
                            {
                                this.lta(5);
                            }
                            this.auu.bjc = 0;
                            this.avp(1, this.ley);
                            d51.mxl(148, 0, this.auu.bix, this.auu.biy, this.atw, this.auv);
                            if (this.asp == 255)
                            {
                                d51.mxl(54, 12, this.auu.bix, this.auu.biy, this.atw, this.auv);
                            }
                            d51.mxl(45, 0, this.auu.bix, this.auu.biy + 25, this.atw, this.auv);
                        }
                    }
                    // The strict comparison removes these types one tick after asw reaches asr.
                    if (this.asw > this.asr)
                    {
                        this.removeEff();
                    }
                    break;
                case 249:
                case 252:
                    for (int k = 0; k < this.lez.edg(); k++)
                    {
                        // Each hit record follows one victim through fik. fhx counts its ticks and
                        // the record is dropped by index once fhx reaches fhy.
                        d201 hit = (d201)this.lez.edh(k);
                        hit.fhx++;
                        // Type 252 lifts the victim by (fhx - 1) / 3 * 12 through bjc. fhx 1 to 3
                        // give 0, 4 to 6 give 12, 7 to 9 give 24, and 10 gives 36.
                        if (this.asp == 252)
                        {
                            hit.fhp = (hit.fhx - 1) / 3 * 12;
                            hit.fik.bjc = hit.fhp;
                        }
                        // Each hit spawns effect 10 on fhx 1, 4, 7 and 10, placed at the victim's
                        // middle and raised by bjc. avp(1, victim) runs on fhx 1 and 7.
                        if (hit.fhx == 1 || hit.fhx == 4 || hit.fhx == 7 || hit.fhx == 10)
                        {
                            d51.mxl(10, 0, hit.fik.bix, hit.fik.biy - hit.fik.bjc - hit.fik.bjk / 2, this.atw, this.auv);
                            if (hit.fhx == 1 || hit.fhx == 7)
                            {
                                this.avp(1, hit.fik);
                            }
                        }
                        if (hit.fhx >= hit.fhy)
                        {
                            this.lez.edl(k);
                            k--;
                        }
                    }
                    if (this.asw == 7 && !this.lnd(1))
                    {
                        this.auu.bor = true;
                    }
                    if (this.asw == 8)
                    {
                        // On asw 8 one hit record is made for every auz entry whose victim lookup
                        // succeeds.
                        for (int k = 0; k < this.auz.edg(); k++)
                        {
                            d187 target = (d187)this.auz.edh(k);
                            if (target == null)
                            {
                                continue;
                            }
                            d123 victim = d123.bxe(target.ely, target.elz);
                            if (victim != null)
                            {
                                d201 hit = new d201();
                                // fhw is 0 or 2. When it is 0, fib is -1 and the record sits 30
                                // units right of the victim; when it is 2, fib is 1 and the record
                                // sits 30 units left.
                                hit.fhw = d27.juo(2) * 2;
                                hit.fib = -1;
                                if (hit.fhw == 2)
                                {
                                    hit.fib = 1;
                                }
                                int offset = 30 * hit.fib;
                                hit.fhi = victim.bix - offset;
                                // Every record lives for ler.Length ticks. fhz starts at 0, 3, 6
                                // or 9, from d27.juo(4) * 3.
                                hit.fhy = this.ler.Length;
                                hit.fhj = victim.biy - victim.bjk / 2;
                                hit.fhz = d27.juo(4) * 3;
                                hit.fik = victim;
                                this.lez.ede(hit);
                            }
                        }
                    }
                    // On asw 9, 12, 15 and 18, sound 7 plays when lew is true, and sound 9 plays
                    // when d27.juo(2) is 0 regardless of lew. Neither plays while lnd(2) is true.
                    if (!this.lnd(2) && (this.asw == 9 || this.asw == 12 || this.asw == 15 || this.asw == 18))
                    {
                        if (this.lew)
                        {
                            d169.dzy(7, d169.dzo);
                        }
                        if (d27.juo(2) == 0)
                        {
                            d169.dzy(9, d169.dzo);
                        }
                    }
                    if (this.asw == 20 && !this.lnd(1))
                    {
                        this.auu.bor = false;
                    }
                    if (this.asw >= this.asr && this.lez.edg() == 0)
                    {
                        this.removeEff();
                    }
                    break;
                case 250:
                    this.lhq();
                    break;
                case 258:
                    this.lic();
                    break;
                case 259:
                case 260:
                case 261:
                    this.lht();
                    break;
                case 262:
                case 263:
                case 264:
                    this.lhu();
                    break;
                case 266:
                    this.lor();
                    break;
                case 267:
                    this.lov();
                    break;
                case 268:
                    this.low();
                    break;
                case 269:
                    this.loy();
                    break;
                case 270:
                    this.lrn();
                    break;
                case 271:
                    this.lpu();
                    break;
                case 272:
                    this.lqi();
                    break;
                case 273:
                    this.lqg();
                    break;
                case 274:
                case 275:
                    this.lpv();
                    break;
                case 276:
                    this.los();
                    break;
                case 277:
                    this.lot();
                    break;
                case 278:
                case 279:
                    this.lou();
                    break;
                case 280:
                    // The start point is clamped so it never passes asu. Only while it is clamped
                    // does ast move 5 units per tick toward asv + 20, stopping once ast is no
                    // longer below it.
                    if (this.ass > this.asu)
                    {
                        this.ass = this.asu;
                        if (this.ast < this.asv + 20)
                        {
                            this.ast += 5;
                        }
                    }
                    // Effect 178 appears 55 above the endpoint at asw 15. Effect 119, variant 4,
                    // appears next to auu at asw 10.
                    if (this.asw == 15)
                    {
                        d51.mxl(178, 0, this.asu, this.asv - 55, this.atw, this.auv);
                    }
                    if (this.asw == 10)
                    {
                        d51.mxl(119, 4, this.auu.bix + 20, this.auu.biy - this.auu.bjk / 2 + 2, this.atw, this.auv);
                    }
                    if (this.asw >= this.asr)
                    {
                        this.removeEff();
                    }
                    break;
                case 281:
                    this.lqe();
                    break;
                case 282:
                    this.lpz();
                    break;
                case 283:
                    this.lsd();
                    break;
                case 291:
                    // Type 291 ends like 219, on the timer or when lnd(3) is true. The code below
                    // still runs in the same call.
                    if (this.asw >= this.asr || this.lnd(3))
                    {
                        this.auu.bor = false;
                        this.removeEff();
                    }
                    // Alignment beside ley happens on asw 0, 8, 15 and 25, without the distance
                    // snap or lse() used by types 219 and 292. Ticks 8 and 15 also spawn effect
                    // 119, variant 4, 10 units along ath and 5 above ley's middle.
                    if (this.asw == 0 || this.asw == 8 || this.asw == 15 || this.asw == 25)
                    {
                        this.auu.bor = true;
                        this.ath = -1;
                        if (this.atw == 2)
                        {
                            this.ath = 1;
                        }
                        this.auu.blq = this.atw;
                        this.ass = this.ley.bix + this.ath * 30;
                        this.ast = this.ley.biy;
                        if (this.asw == 8 || this.asw == 15)
                        {
                            d51.mxl(119, 4, this.ley.bix + this.ath * 10, this.ley.biy - this.ley.bjk / 2 - 5, this.atw, this.auv);
                        }
                    }
                    // These strike ticks and spawns match type 219 exactly.
                    if (this.asw == 6 || this.asw == 11 || this.asw == 15 || this.asw == 20)
                    {
                        sbyte frame = 0;
                        if (this.asw == 6 || this.asw == 15)
                        {
                            if (this.lew)
                            {
                                d169.dzy(14, d169.dzo);
                            }
                            frame = 1;
                        }
                        d51.mxl(108, 7, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        this.lsf(5, 5, 10, true);
                        d51.mxl(36, frame, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        d51.mxl(25, 4, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        this.avp(1, this.ley);
                    }
                    break;
                case 292:
                    if (this.asw >= this.asr || this.lnd(3))
                    {
                        this.auu.bor = false;
                        this.removeEff();
                    }
                    // Type 292 aligns on asw 0, 8, 15 and 25. Each time it first snaps auu onto
                    // ley when they are less than 160 apart.
                    if (this.asw == 0 || this.asw == 8 || this.asw == 15 || this.asw == 25)
                    {
                        if (d123.bxc(this.auu.bix, this.auu.biy, this.ley.bix, this.ley.biy) < 160)
                        {
                            this.auu.bix = this.ley.bix;
                            this.auu.biy = this.ley.biy;
                        }
                        this.auu.bor = true;
                        this.lse();
                        this.ath = -1;
                        if (this.atw == 2)
                        {
                            this.ath = 1;
                        }
                        this.auu.blq = this.atw;
                        this.ass = this.ley.bix + this.ath * 30;
                        this.ast = this.ley.biy;
                    }
                    // Ticks 15 to 19 lift ast by 12, 24, 36, 48 and 60. Because the alignment on
                    // tick 15 runs first, the rise starts from ley.biy and reaches 180 above it by
                    // tick 19.
                    if (this.asw >= 15 && this.asw <= 19)
                    {
                        this.ast -= 12 * (this.asw - 14);
                        this.auu.bor = true;
                    }
                    // Ticks 20 to 24 lower ast by the same 12 to 60 steps. The total again comes
                    // to 180, so ast is back at its tick 15 starting height by tick 24.
                    if (this.asw >= 20 && this.asw <= 24)
                    {
                        this.ast += 12 * (this.asw - 19);
                        this.auu.bor = true;
                    }
                    // On asw 25 ast has just been realigned to ley.biy, so effect 172 appears 5
                    // below ley's point.
                    if (this.asw == 25)
                    {
                        d51.mxl(172, 0, this.ley.bix, this.ast + 5, this.atw, this.auv);
                    }
                    if (this.asw == 6 || this.asw == 11 || this.asw == 15 || this.asw == 20)
                    {
                        sbyte frame = 0;
                        if (this.asw == 6 || this.asw == 15)
                        {
                            if (this.lew)
                            {
                                d169.dzy(14, d169.dzo);
                            }
                            frame = 1;
                        }
                        d51.mxl(108, 7, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        this.lsf(5, 5, 10, true);
                        d51.mxl(36, frame, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        d51.mxl(25, 4, this.ley.bix - this.ath * 5, this.ley.biy - this.ley.bjk / 2 + d27.jup(10), this.atw, this.auv);
                        this.avp(1, this.ley);
                    }
                    break;
                case 293:
                    this.loq();
                    break;
                case 301:
                    this.lpn();
                    break;
                case 302:
                    this.lss();
                    break;
                case 303:
                    this.lqn();
                    break;
                case 311:
                    this.lpp();
                    break;
                case 312:
                    this.lom();
                    break;
                case 313:
                    this.lph();
                    break;
                case 402:
                    this.lhv();
                    break;
                case 1998:
                case 1999:
                    // Types 1998 and 1999 share lgs.
                    this.lgs();
                    break;
                case 2000:
                    this.lgr();
                    break;
                case 10001:
                    this.lsb();
                    break;
                case 10002:
                    this.lsa();
                    break;
                case 10003:
                case 10017:
                case 10020:
                case 10021:
                case 10022:
                case 10026:
                    // These types expire on elapsed time rather than asw: the difference d48.lyb -
                    // atz is compared with atv. For atz 1000 and atv 500 the effect is removed
                    // once d48.lyb reaches 1500.
                    if (d48.lyb - this.atz >= this.atv)
                    {
                        this.removeEff();
                    }
                    break;
                case 10004:
                    this.lrz();
                    break;
                case 10005:
                    this.lry();
                    break;
                case 10006:
                    this.lrx();
                    break;
                case 10007:
                    this.lrw();
                    break;
                case 10008:
                    this.lru();
                    break;
                case 10009:
                    this.lrv();
                    break;
                case 10010:
                case 10013:
                    this.lrt();
                    break;
                case 10011:
                case 10024:
                    this.lrs();
                    break;
                case 10012:
                    this.lrr();
                    break;
                case 10014:
                case 10016:
                case 10029:
                    // Types 10014, 10016 and 10029 do nothing in this method beyond base.update().
                    break;
                case 10015:
                    this.lrq();
                    break;
                case 10018:
                    this.lsu();
                    break;
                case 10019:
                    // While lnd(1) is false, auu.bjh is reset every tick to ath * 15. On the final
                    // tick it goes back to 0 before removal, provided lnd(1) is still false.
                    if (!this.lnd(1))
                    {
                        this.auu.bjh = this.ath * 15;
                    }
                    if (this.asw >= this.asr)
                    {
                        if (!this.lnd(1))
                        {
                            this.auu.bjh = 0;
                        }
                        this.removeEff();
                    }
                    break;
                case 10023:
                    this.lsq();
                    break;
                case 10025:
                    if (this.asw >= this.asr)
                    {
                        // Type 10025 ends with effect 57 at asu and asv.
                        d51.mxl(57, 0, this.asu, this.asv, this.atw, this.auv);
                        this.removeEff();
                    }
                    break;
                case 10027:
                    if (this.asw >= this.asr)
                    {
                        // Type 10027 only expires on the asw timer.
                        this.removeEff();
                    }
                    break;
                case 10028:
                    this.ljn();
                    break;
                case 10030:
                    this.lhx();
                    break;
            }
        }
    }
}
