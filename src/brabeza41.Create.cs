/// <summary>
/// Builds the starting state of one skill effect from the skill number in asp. It rejects the
/// effect when auu or ley is missing or bxi reports true. When 48.lxd is set and auu is not 51.mpy,
/// it may drop the effect through removeEff. Otherwise it sets timing, the sprite holders aue to
/// aui, position and direction fields for that skill. Direction is kept both as atw and as the sign
/// ath, and many branches shift ass by a multiple of ath or place 51.mxk and 51.mxl calls that
/// carry auv. When auu is 51.mpy the hit list auz is walked again to flag or push the characters it
/// names, and lto then registers the hits unless auw is set.
/// </summary>
public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// Returns false when the effect cannot start: a participant is missing or flagged, or no hits
    /// remain after lto. Otherwise it returns true, which includes the early exits that drop the
    /// effect through removeEff or leave straight from the switch.
    /// </summary>
    public override bool CreateEffectSkill()
    {
        // Both auu and ley must be non-null and bxi must be false for each. The null tests come
        // first, so bxi is not called on a null reference.
        if (this.auu == null || this.ley == null || this.auu.bxi() || this.ley.bxi())
        {
            return false;
        }
        // This method only ever sets lew to true and never clears it, so a true value from before
        // the call stays. lew later decides whether ltb, ltc or 169.dzy run in cases 26, 170, 172,
        // 246 and 282.
        if (this.auu == brabeza51.mpy || brabeza27.juo(3) == 0)
        {
            this.lew = true;
        }
        // auv takes auu before any branch runs, because auv is the last argument of every mxk,
        // mxl, mxo and mxt call below. Setting it later would hand those calls the old value.
        this.auv = this.auu;
        // ath is the sign used for horizontal offsets: -1 by default and 1 only when atw is 2.
        // Example: atw 2 gives ath 1, so case 173 adds 30 to ass, while atw 0 gives ath -1 and
        // subtracts 30.
        this.ath = -1;
        // Both cut-offs apply only when 48.lxd is set and auu is not 51.mpy, so an effect whose
        // auu is mpy is never dropped here.
        if (brabeza48.lxd && this.auu != brabeza51.mpy)
        {
            // bxc is given the bix/biy pair of mpy and then that of auu. A result above 120 drops
            // the effect, while exactly 120 keeps it.
            if (brabeza123.bxc(brabeza51.mpy.bix, brabeza51.mpy.biy, this.auu.bix, this.auu.biy) > 120)
            {
                // removeEff runs but the method still returns true, so the caller treats the call
                // as handled. The switch, the knockback pass and lto are all skipped.
                this.removeEff();
                return true;
            }
            // A second cut-off drops the effect when 49.mef is 0 and 51.mqi reports more than 30
            // entries through edg. Example: 31 entries drop it and 30 keep it.
            if (brabeza49.mef == 0 && brabeza51.mqi.edg() > 30)
            {
                this.removeEff();
                return true;
            }
        }
        // ath is fixed here from the atw value on entry. Cases 17, 83, 165, 166, 180, 212 and 271
        // later rewrite atw without touching ath, and only case 200 recomputes both.
        if (this.atw == 2)
        {
            this.ath = 1;
        }
        int skillId = this.asp;
        // Numbers up to 1999, negatives included, go through the switch, and larger numbers go
        // through the equality chain after it. A number matched by neither, such as 8 or 10014,
        // leaves every field as it was and still reaches the knockback pass and lto.
        if (skillId <= 1999)
        {
            switch (skillId)
            {
                // Case -1 builds aue and auf from the same diq image with identical arguments. avs
                // reads lft only after lgt has run, and its result becomes asx.
                case -1:
                    this.asr = 60;
                    this.aue = new brabeza45(brabeza145.diq("/eff/n1.png"), 14, 15);
                    this.auf = new brabeza45(brabeza145.diq("/eff/n1.png"), 14, 15);
                    // asz is far larger here than in any other branch, where it stays between 7
                    // and 140.
                    this.asz = 16000;
                    this.lgt();
                    this.asx = this.avs(this.lft);
                    break;
                // Most numbers map to one helper per group, and that call is the whole setup for
                // the group. A number added to a group gets every field the helper writes, and
                // ass, ast and atw keep their values from before the switch unless the helper
                // changes them.
                case 0:
                    this.ljt();
                    break;
                case 1:
                case 37:
                    this.ljw();
                    break;
                case 2:
                case 228:
                case 259:
                case 260:
                case 261:
                    this.lng();
                    break;
                case 3:
                case 229:
                case 262:
                case 263:
                case 264:
                    this.lnh();
                    break;
                case 4:
                case 230:
                    this.lnj();
                    break;
                case 5:
                case 231:
                    this.lnk();
                    break;
                case 6:
                case 232:
                    this.lnl();
                    break;
                case 7:
                    this.lka();
                    break;
                case 9:
                case 53:
                case 163:
                    this.lkg();
                    break;
                case 10:
                case 234:
                    this.lnm();
                    break;
                // asr is written before lki here and in case 139, and before lkj in case 140. A
                // helper that reads or rewrites asr therefore sees 15, 20 or 40.
                case 11:
                    this.asr = 15;
                    this.lki();
                    break;
                case 12:
                case 49:
                case 50:
                case 188:
                case 220:
                case 293:
                    this.lkk();
                    break;
                case 13:
                case 258:
                    this.lnn();
                    break;
                // Branches that only set asr, such as this one, keep aue, ass, ast and every other
                // field exactly as they were on entry.
                case 14:
                case 44:
                    this.asr = 9;
                    break;
                case 15:
                case 38:
                    this.lkr();
                    break;
                case 16:
                case 51:
                    this.lky();
                    break;
                // Cases 17 and 166 rewrite atw from auu.blr after ath was already chosen, so the
                // two can disagree. ltb runs after that change, which means it sees the new atw.
                case 17:
                case 166:
                    this.auw = true;
                    this.atw = (sbyte)this.auu.blr;
                    this.ltb();
                    this.ast = this.auu.biy;
                    // auu.bjs and bjt take auu's current bix and biy, storing that pair on auu
                    // itself.
                    this.auu.bjs = this.auu.bix;
                    this.auu.bjt = this.auu.biy;
                    this.aue = new brabeza45(101, 40, 47);
                    this.asr = 20;
                    // Returning here skips the knockback pass and lto, so auz is left
                    // unregistered. Setting auw above would skip lto as well even without this
                    // return.
                    return true;
                case 18:
                    this.lno();
                    break;
                case 19:
                    this.lks();
                    break;
                // Case 20 places mxk at y = auu.biy − bjk/2 but sets ast to biy + 20. Example: biy
                // 100 and bjk 40 give an mxk y of 80 and an ast of 120, with integer division on
                // bjk.
                case 20:
                    this.asr = 24;
                    this.atx = -1;
                    this.aue = new brabeza45(171, 153, 84, 100, 54);
                    brabeza51.mxk(30, 0, this.ass, this.auu.biy - this.auu.bjk / 2, 600, this.atw, this.auv);
                    this.ast = this.auu.biy + 20;
                    break;
                case 21:
                case 33:
                case 79:
                case 176:
                    this.asr = 8;
                    break;
                case 22:
                case 98:
                    this.lma();
                    break;
                // Case 23 lowers ast by 5 and moves ass 10 by atw: atw 0 subtracts 10 and any
                // other value adds 10, without using ath. avk then receives the gap to asu/asv.
                // Example: asu 200, ass 150 and atw 0 give ass 140 and moveX 60.
                case 23:
                    this.asr = 3;
                    this.aue = new brabeza45(20, 10, 10);
                    this.asz = 18;
                    this.ast -= 5;
                    if (this.atw == 0)
                    {
                        this.ass -= 10;
                    }
                    else
                    {
                        this.ass += 10;
                    }
                    int moveX = this.asu - this.ass;
                    int moveY = this.asv - this.ast;
                    this.avk(moveX, moveY, null);
                    // mxl is placed at the already shifted ass and ast, not at the values held on
                    // entry.
                    brabeza51.mxl(3, 0, this.ass, this.ast, this.atw, this.auv);
                    // les keeps asr as it stands after avk and before the floor of 5 below. If asr
                    // is still 3, les ends at 3 and asr at 5.
                    this.les = this.asr;
                    if (this.asr < 5)
                    {
                        this.asr = 5;
                    }
                    break;
                case 24:
                case 80:
                    this.asr = 14;
                    break;
                case 25:
                case 235:
                    this.lgw();
                    break;
                // asr, aue and ast are written after lsf, so they take these values whatever lsf
                // left in them. ltb runs only when lew is set.
                case 26:
                case 236:
                    this.lsf(10, 5, 10, true);
                    this.asr = 20;
                    this.aue = new brabeza45(99, 32, 32);
                    this.ast = this.auu.biy;
                    if (this.lew)
                    {
                        this.ltb();
                    }
                    break;
                case 27:
                    this.lny();
                    break;
                case 28:
                    this.lnx();
                    break;
                case 29:
                    this.lku();
                    break;
                case 30:
                    this.llm();
                    break;
                case 31:
                case 55:
                case 56:
                case 191:
                case 223:
                case 313:
                    this.lkx();
                    break;
                case 32:
                    this.lnw();
                    break;
                case 34:
                case 35:
                    this.lkv();
                    break;
                case 36:
                    this.lnv();
                    break;
                case 39:
                    this.lnu();
                    break;
                case 40:
                    this.lnt();
                    break;
                case 41:
                    this.lnp();
                    break;
                case 42:
                    this.asr = 15;
                    this.lkt();
                    break;
                case 43:
                    this.asr = 20;
                    this.lkt();
                    break;
                case 45:
                    this.lns();
                    break;
                // Case 46 copies auu's position into bjs/bjt and clears auu.bpi before the mxk
                // call. It then sets auw and returns true, skipping the knockback pass and lto.
                case 46:
                    this.ltb();
                    this.auu.bjs = this.auu.bix;
                    this.auu.bjt = this.auu.biy;
                    if (this.auu.bpi != null)
                    {
                        this.auu.bpi = null;
                    }
                    // The mxk call in case 46 uses ass and ast as they were on entry, since this
                    // branch does not move them.
                    brabeza51.mxk(85, 0, this.ass, this.ast, 500, this.atw, this.auv);
                    this.auw = true;
                    this.asr = 1;
                    return true;
                case 47:
                case 48:
                    this.ljx();
                    break;
                case 52:
                case 189:
                case 221:
                case 311:
                    this.lkw();
                    break;
                case 54:
                    this.lnr();
                    break;
                case 57:
                case 64:
                case 66:
                case 206:
                case 207:
                    this.lke();
                    break;
                case 58:
                    this.lkf();
                    break;
                case 59:
                case 60:
                    this.lnq();
                    break;
                case 61:
                    this.lhd();
                    break;
                case 62:
                    this.lhc();
                    break;
                case 63:
                case 190:
                case 222:
                case 312:
                    this.lkh();
                    break;
                case 65:
                case 70:
                case 107:
                    this.lmj();
                    break;
                case 67:
                case 68:
                case 69:
                case 194:
                case 226:
                    this.lju();
                    break;
                case 71:
                case 145:
                case 146:
                case 147:
                case 148:
                    this.lle();
                    break;
                case 72:
                case 92:
                    this.lld();
                    break;
                case 73:
                case 74:
                    this.llb();
                    break;
                case 75:
                    this.llc();
                    break;
                case 76:
                    this.lla();
                    break;
                case 77:
                    this.lkz();
                    break;
                case 78:
                case 131:
                    this.asr = 6;
                    break;
                case 81:
                case 143:
                case 149:
                    this.lln();
                    break;
                case 82:
                case 144:
                    this.llo();
                    break;
                case 83:
                    // Cases 83, 180, 212 and 271 map auu.blr to atw: 0 stays 0 and any other value
                    // becomes 2. ath is not updated, so when atw is 2 on entry and blr is 0, atw
                    // becomes 0 while ath stays 1.
                    this.asr = 16;
                    if (this.auu.blr == 0)
                    {
                        this.atw = 0;
                    }
                    else
                    {
                        this.atw = 2;
                    }
                    break;
                case 84:
                case 181:
                case 213:
                case 272:
                    this.lll();
                    break;
                case 85:
                case 182:
                case 214:
                case 273:
                    this.llj();
                    break;
                case 86:
                case 183:
                case 215:
                    this.llh();
                    break;
                case 87:
                case 184:
                case 216:
                    this.llf();
                    break;
                case 88:
                    // Case 88 places mxk at ast − 30 and calls lta(3) only after asr is set to 8.
                    brabeza51.mxk(30, 0, this.ass, this.ast - 30, 300, this.atw, this.auv);
                    this.asr = 8;
                    this.lta(3);
                    break;
                case 89:
                    this.llq();
                    break;
                case 90:
                case 91:
                    this.asr = 1;
                    break;
                // Case 93 takes asv from ley.biy and sets only asr and aue besides, so ass and ast
                // stay unchanged.
                case 93:
                    this.asv = this.ley.biy;
                    this.asr = 32;
                    this.aue = new brabeza45(8, 40, 47, 40, 47);
                    break;
                case 94:
                    this.llu();
                    break;
                case 95:
                    this.llt();
                    break;
                case 96:
                    this.lls();
                    break;
                case 97:
                    this.llr();
                    break;
                case 99:
                    this.llz();
                    break;
                case 100:
                    this.lly();
                    break;
                case 101:
                    this.llx();
                    break;
                case 102:
                    this.llw();
                    break;
                case 103:
                    this.llv();
                    break;
                case 104:
                    this.lmm();
                    break;
                case 105:
                    this.lml();
                    break;
                case 106:
                    this.lmk();
                    break;
                case 108:
                    this.lmi();
                    break;
                case 109:
                    this.lmg();
                    break;
                case 110:
                    this.lmh();
                    break;
                case 111:
                    this.lmf();
                    break;
                // Cases 112 and 270 set aux to 2 and shift ass by 20 using atw: atw 0 subtracts 20
                // and any other value adds 20. The two cases differ only in the arguments passed
                // to 45.
                case 112:
                    this.aux = 2;
                    this.aue = new brabeza45(140, 70, 70);
                    if (this.atw == 0)
                    {
                        this.ass -= 20;
                    }
                    else
                    {
                        this.ass += 20;
                    }
                    this.asr = 15;
                    break;
                case 113:
                case 150:
                case 151:
                case 152:
                case 153:
                    this.lme();
                    break;
                case 114:
                    this.lmd();
                    break;
                case 115:
                    this.lmc();
                    break;
                case 116:
                    this.lmb();
                    break;
                case 117:
                    this.lmq();
                    break;
                case 118:
                    this.lmp();
                    break;
                case 119:
                    this.lmo();
                    break;
                case 120:
                    this.lmn();
                    break;
                case 121:
                    this.lmu();
                    break;
                case 122:
                    this.lmt();
                    break;
                case 123:
                case 185:
                case 217:
                case 283:
                    this.lnz();
                    break;
                case 124:
                case 186:
                case 218:
                    this.lnc();
                    break;
                case 125:
                case 187:
                    this.lna();
                    break;
                case 126:
                case 192:
                    this.lmy();
                    break;
                case 127:
                case 193:
                case 225:
                case 302:
                    this.lmw();
                    break;
                case 128:
                case 132:
                    this.asr = 10;
                    break;
                case 129:
                case 130:
                    this.asr = 16;
                    break;
                case 133:
                    this.aue = new brabeza45(193, 25, 15);
                    this.auf = new brabeza45(68, 28, 44);
                    this.asr = 15;
                    this.asz = 18;
                    break;
                // Cases 134 and 135 share aue, auf and aug. Only 135 writes auh, so 134 keeps
                // whatever auh held before.
                case 134:
                case 135:
                    this.aue = new brabeza45(193, 25, 15);
                    this.auf = new brabeza45(68, 28, 44);
                    this.aug = new brabeza45(194, 48, 34, 1);
                    if (this.asp == 135)
                    {
                        this.auh = new brabeza45(30, 38, 38);
                    }
                    this.asr = 20;
                    this.asz = 18;
                    break;
                // Cases 136 to 138 build the same two sprites and set ast to auu.biy. They differ
                // only in asr, which is 15 for 136 and 20 for the other two.
                case 136:
                    this.aue = new brabeza45(183, 20, 54);
                    this.auf = new brabeza45(8, 40, 47, 40, 47);
                    this.asr = 15;
                    this.ast = this.auu.biy;
                    break;
                case 137:
                case 138:
                    this.aue = new brabeza45(183, 20, 54);
                    this.auf = new brabeza45(8, 40, 47, 40, 47);
                    this.asr = 20;
                    this.ast = this.auu.biy;
                    break;
                case 139:
                    this.asr = 20;
                    this.lki();
                    break;
                case 140:
                    this.asr = 40;
                    this.lkj();
                    break;
                case 141:
                    this.lkb();
                    break;
                case 142:
                    this.lkc();
                    break;
                case 154:
                    this.ljy();
                    break;
                case 155:
                    this.ljz();
                    break;
                case 156:
                    this.asr = 33;
                    break;
                case 157:
                    this.llg();
                    break;
                case 158:
                case 177:
                    this.lnb();
                    break;
                case 159:
                    this.lmx();
                    break;
                case 160:
                    this.llk();
                    break;
                case 161:
                    this.loa();
                    break;
                case 162:
                    this.lmz();
                    break;
                case 164:
                case 227:
                    this.llp();
                    break;
                // Case 165 calls ltb once before atw is rewritten from auu.blr and once after it.
                // It issues two identical mxk calls, sets auw and returns true, so the knockback
                // pass and lto are skipped.
                case 165:
                    this.ltb();
                    this.auw = true;
                    this.atw = (sbyte)this.auu.blr;
                    this.ltb();
                    brabeza51.mxk(85, 0, this.ass, this.ast, 900, this.atw, this.auv);
                    brabeza51.mxk(85, 0, this.ass, this.ast, 900, this.atw, this.auv);
                    // ast follows auu.biy only after both mxk calls, so those calls use the ast
                    // from entry.
                    this.ast = this.auu.biy;
                    this.auu.bjs = this.auu.bix;
                    this.auu.bjt = this.auu.biy;
                    this.aue = new brabeza45(101, 40, 47);
                    this.asr = 40;
                    return true;
                // Case 167 fills all five sprite slots. lfi and lfj snapshot the starting point
                // after ass is set to auu.bix and ast to auu.biy + 10, so they equal the final ass
                // and ast of this branch.
                case 167:
                    this.aue = new brabeza45(152, 25, 21);
                    this.auf = new brabeza45(201, 64, 50, 45, 35);
                    this.aug = new brabeza45(217, 39, 18);
                    this.auh = new brabeza45(92, 64, 126, 45, 89, 1);
                    this.aui = new brabeza45(218, 64, 64);
                    this.ass = this.auu.bix;
                    this.ast = this.auu.biy + 10;
                    this.asr = 30;
                    this.lfi = this.ass;
                    this.lfj = this.ast;
                    this.atx = -1;
                    break;
                case 168:
                    this.asr = 10;
                    this.aue = new brabeza45(255, 42, 50, 3);
                    this.ast = this.auu.biy;
                    break;
                // Cases 169 and 237 anchor the effect on ley instead of auu and set lfj to the
                // constant 240 rather than to a coordinate. Case 10028 repeats this setup.
                case 169:
                case 237:
                    this.aue = new brabeza45(240, 30, 73, 1);
                    this.auf = new brabeza45(241, 40, 27, 2);
                    this.aug = new brabeza45(104, 30, 30);
                    this.auh = new brabeza45(242, 49, 28, 2);
                    this.aui = new brabeza45(243, 36, 39);
                    this.asr = 33;
                    this.ass = this.ley.bix;
                    this.ast = this.ley.biy;
                    this.lfj = 240;
                    break;
                // Cases 170 and 238 fill the five slots in the order aue, auf, aui, aug, auh. ltc
                // runs only when lew is set.
                case 170:
                case 238:
                    this.aue = new brabeza45(244, 20, 37, 3);
                    this.auf = new brabeza45(152, 25, 21);
                    this.aui = new brabeza45(243, 36, 39);
                    this.aug = new brabeza45(240, 30, 73, 1);
                    this.auh = new brabeza45(241, 40, 27, 2);
                    this.asr = 43;
                    this.asz = 30;
                    if (this.lew)
                    {
                        this.ltc();
                    }
                    break;
                case 171:
                case 239:
                    this.ast = this.ley.biy;
                    this.ass = this.ley.bix;
                    this.aue = new brabeza45(118, 62, 64, 47, 48);
                    this.auf = new brabeza45(174, 40, 40);
                    this.aug = new brabeza45(247, 49, 28);
                    this.auh = new brabeza45(254, 30, 40);
                    this.asz = 16;
                    this.asr = 24;
                    break;
                case 172:
                case 240:
                    this.asr = 24;
                    this.aue = new brabeza45(254, 30, 40);
                    if (this.lew)
                    {
                        this.ltc();
                    }
                    break;
                case 173:
                    this.asr = 8;
                    this.aue = new brabeza45(257, 15, 51);
                    this.auf = new brabeza45(3, 30, 50);
                    this.asz = 12;
                    // ass moves 30 by ath. Example: ath -1 takes ass from 100 to 70.
                    this.ass += this.ath * 30;
                    break;
                case 174:
                    this.asr = 12;
                    this.aue = new brabeza45(219, 47, 7);
                    this.asz = 7;
                    break;
                case 175:
                    this.atx = -1;
                    this.asr = 8;
                    this.aue = new brabeza45(258, 35, 28);
                    break;
                // Case 178 places mxk at y = auu.biy − bjk and then moves ass 15 against ath.
                // Example: ath 1 takes ass from 100 to 85. asx becomes -1.
                case 178:
                    this.aue = new brabeza45(266, 80, 100, 64, 80, 2);
                    this.auf = new brabeza45(201, 64, 50, 45, 35);
                    this.asr = 35;
                    brabeza51.mxk(30, 0, this.ass, this.auu.biy - this.auu.bjk, 200, this.atw, this.auv);
                    this.ass -= this.ath * 15;
                    this.ast = this.auu.biy;
                    this.asz = 10;
                    this.asx = -1;
                    break;
                // Cases 179 and 241 pick one of two sprite sets. bpl is scanned, and the first
                // entry whose type is 2037 selects the first set and sets asx to 1.
                case 179:
                case 241:
                    this.asr = 26;
                    if (this.auu.bpl != null)
                    {
                        for (int buffIndex = 0; buffIndex < this.auu.bpl.edg(); buffIndex++)
                        {
                            if (((brabeza108)this.auu.bpl.edh(buffIndex)).type == 2037)
                            {
                                this.aue = new brabeza45(267, 46, 53);
                                this.auf = new brabeza45(270, 80, 47);
                                this.aug = new brabeza45(271, 130, 80, 3);
                                this.auh = new brabeza45(272, 50, 24);
                                if (this.asp == 241)
                                {
                                    this.aui = new brabeza45(224, 22, 28);
                                }
                                this.asx = 1;
                                // This break leaves only the for loop, so the fallback test and
                                // the 241 check below still run.
                                break;
                            }
                        }
                    }
                    // The fallback runs only when aue is still null here. If aue was already
                    // non-null on entry and no 2037 entry exists, the old aue, auf and asx stay.
                    // With bpl null and aue null, the second set and asx 0 are used.
                    if (this.aue == null)
                    {
                        this.aue = new brabeza45(10, 40, 47);
                        this.auf = new brabeza45(260, 54, 54, 1);
                        this.asx = 0;
                    }
                    // atg becomes 1 for 241 whichever sprite set was chosen.
                    if (this.asp == 241)
                    {
                        this.atg = 1;
                    }
                    break;
                // Cases 180 and 212 map blr the same way as case 83. Only 212 writes aue, so 180
                // keeps the aue it had before.
                case 180:
                case 212:
                    this.asr = 20;
                    if (this.auu.blr == 0)
                    {
                        this.atw = 0;
                    }
                    else
                    {
                        this.atw = 2;
                    }
                    if (this.asp == 212)
                    {
                        this.aue = new brabeza45(61, 24, 30);
                    }
                    break;
                case 195:
                    this.aue = new brabeza45(238, 30, 73);
                    this.auf = new brabeza45(195, 40, 27);
                    this.asr = 20;
                    // mxk gets x = ass − ath·20 and y = auu.biy − bjk/2 − 5. Example: ath 1, ass
                    // 100, biy 200 and bjk 40 give x 80 and y 175.
                    brabeza51.mxk(30, 0, this.ass - this.ath * 20, this.auu.biy - this.auu.bjk / 2 - 5, 300, this.atw, this.auv);
                    break;
                case 196:
                    this.aue = new brabeza45(225, 24, 32);
                    this.auf = new brabeza45(286, 50, 100);
                    this.aug = new brabeza45(98, 78, 70);
                    brabeza51.mxk(30, 0, this.ass, this.auu.biy - this.auu.bjk / 2, 800, this.atw, this.auv);
                    this.asr = 25;
                    break;
                case 197:
                    this.aue = new brabeza45(287, 76, 27);
                    this.asr = 8;
                    this.ass += this.ath * 20;
                    this.ast -= 10;
                    break;
                // ass moves 25 by ath: for example, 100 becomes 125 when ath is 1.
                case 198:
                    this.aue = new brabeza45(288, 30, 30);
                    this.asr = 20;
                    this.asz = 12;
                    this.ass += this.ath * 25;
                    break;
                // Cases 199 and 203 take ast from auv.biy, and auv was set from auu above, so this
                // is auu's biy.
                case 199:
                    this.aue = new brabeza45(291, 47, 48);
                    this.asr = 16;
                    this.ast = this.auv.biy;
                    break;
                // Case 200 recomputes atw from auu.blr and ath from atw, so its offsets follow blr
                // and not the atw held on entry. Example: blr 2 gives ath 1, so ass grows by 30
                // and ast drops by 5, and mxk is placed at that shifted point.
                case 200:
                    this.atw = (sbyte)this.auu.blr;
                    this.ath = -1;
                    if (this.atw == 2)
                    {
                        this.ath = 1;
                    }
                    this.aue = new brabeza45(292, 78, 24);
                    this.auf = new brabeza45(293, 50, 14);
                    this.asr = 16;
                    this.asz = 10;
                    // auu.bot is cleared before the mxk call. No other branch touches it.
                    this.auu.bot = false;
                    this.ass += this.ath * 30;
                    this.ast -= 5;
                    brabeza51.mxk(30, 0, this.ass, this.ast, 800, this.atw, this.auv);
                    break;
                case 201:
                    this.asr = 16;
                    this.asz = 10;
                    // Case 201 places mxk at the old ast before ast is replaced by auu.biy.
                    // Swapping these two lines would move the mxk call.
                    brabeza51.mxk(30, 0, this.ass, this.ast, 400, this.atw, this.auv);
                    this.ast = this.auu.biy;
                    break;
                case 202:
                    this.aue = new brabeza45(295, 34, 24);
                    this.asz = 12;
                    // The mxk y here is auu.biy − bjk − 10, a full bjk plus 10 from biy.
                    brabeza51.mxk(30, 0, this.ass, this.auu.biy - this.auu.bjk - 10, 400, this.atw, this.auv);
                    this.asr = 16;
                    break;
                case 203:
                    this.aue = new brabeza45(296, 36, 63);
                    this.asr = 16;
                    this.ast = this.auv.biy;
                    break;
                case 204:
                    this.asr = 26;
                    this.auf = new brabeza45(297, 83, 47);
                    this.aug = new brabeza45(272, 50, 24);
                    break;
                case 205:
                    this.aue = new brabeza45(224, 22, 28);
                    this.auf = new brabeza45(32, 45, 45);
                    this.asr = 60;
                    break;
                case 208:
                    this.lhb();
                    break;
                case 209:
                case 242:
                    this.lha();
                    break;
                case 210:
                case 243:
                    this.lgz();
                    break;
                case 211:
                case 244:
                    this.lgy();
                    break;
                // Cases 219, 291 and 292 share aue, auf and an mxk call at ass + ath·15. They
                // differ in asr and in the int table stored in aua, and all three snapshot auu.bix
                // and biy into lfi and lfj.
                case 219:
                    this.aue = new brabeza45(323, 92, 64);
                    this.auf = new brabeza45(183, 20, 54);
                    this.asr = 26;
                    brabeza51.mxk(30, 0, this.ass + this.ath * 15, this.ast, 200, this.atw, this.auv);
                    this.aua = new int[] { -1, -1, -1, -1, -1, 0, 0, 1, 1, -1, 2, 2, 2, 4, 4, 5, 5, -1, 6, 6, 7, -1 };
                    this.lfi = this.auu.bix;
                    this.lfj = this.auu.biy;
                    break;
                case 224:
                case 301:
                    this.lgx();
                    break;
                case 233:
                    this.aue = new brabeza45(107, 50, 54);
                    this.asr = 20;
                    break;
                // Cases 245/251 and 249/252 shift ass 30 by ath and fill ler with twelve rows of
                // three ints. The first row is all zeros, and the first column runs 0 to 3 in
                // groups of three rows.
                case 245:
                case 251:
                    this.aue = new brabeza45(357, 100, 100, 2);
                    this.auf = new brabeza45(358, 51, 22);
                    this.asr = 22;
                    this.ass += this.ath * 30;
                    this.ler = new int[][] { new int[3], new int[] { 0, 10, 0 }, new int[] { 0, 25, 0 }, new int[] { 1, 0, -15 }, new int[] { 1, 10, -5 }, new int[] { 1, 20, 5 }, new int[] { 2, 10, 0 }, new int[] { 2, 15, 5 }, new int[] { 2, 30, 15 }, new int[] { 3, 0, 0 }, new int[] { 3, 10, 0 }, new int[] { 3, 30, 0 } };
                    break;
                case 246:
                case 253:
                    this.aue = new brabeza45(351, 35, 62);
                    this.auf = new brabeza45(354, 40, 47);
                    this.asr = 26;
                    if (this.lew)
                    {
                        this.ltc();
                    }
                    brabeza51.mxk(30, 0, this.ass, this.ast, 400, this.atw, this.auv);
                    break;
                // Cases 247 and 254 set ast to auu.biy − bjk + 8 before the mxk call, so mxk uses
                // that value.
                case 247:
                case 254:
                    this.ast = this.auu.biy - this.auu.bjk + 8;
                    this.aue = new brabeza45(352, 52, 15);
                    this.auf = new brabeza45(353, 9, 7);
                    this.aug = new brabeza45(355, 9, 10);
                    this.auh = new brabeza45(224, 22, 28);
                    this.asr = 24;
                    brabeza51.mxk(30, 0, this.ass, this.ast, 400, this.atw, this.auv);
                    this.asz = 140;
                    // When jum(auu.bix − ley.bix) is below 32, auu itself is moved 32 against ath.
                    // Example: ath -1 adds 32 to auu.bix.
                    if (brabeza27.jum(this.auu.bix - this.ley.bix) < 32)
                    {
                        this.auu.bix -= this.ath * 32;
                    }
                    break;
                case 248:
                case 255:
                    this.lgv();
                    break;
                case 249:
                case 252:
                    this.aue = new brabeza45(357, 100, 100, 2);
                    this.auf = new brabeza45(359, 64, 64);
                    this.aug = new brabeza45(183, 20, 54);
                    this.asr = 22;
                    this.ass += this.ath * 30;
                    this.ltc();
                    // This table differs from the 245 table only in the middle value of the third
                    // row of each group: 35, 30, 40 and 40 here against 25, 20, 30 and 30. Unlike
                    // the other branches, ltc runs here with no lew test.
                    this.ler = new int[][] { new int[3], new int[] { 0, 10, 0 }, new int[] { 0, 35, 0 }, new int[] { 1, 0, -15 }, new int[] { 1, 10, -5 }, new int[] { 1, 30, 5 }, new int[] { 2, 10, 0 }, new int[] { 2, 15, 5 }, new int[] { 2, 40, 15 }, new int[] { 3, 0, 0 }, new int[] { 3, 10, 0 }, new int[] { 3, 40, 0 } };
                    break;
                case 250:
                    this.lgu();
                    break;
                case 266:
                    this.lkl();
                    break;
                case 267:
                    this.lkn();
                    break;
                case 268:
                case 269:
                    this.lko();
                    break;
                case 270:
                    this.aux = 2;
                    // This 45 is built with two arguments, unlike case 112, which otherwise sets
                    // the same fields.
                    this.aue = new brabeza45(427, 4);
                    if (this.atw == 0)
                    {
                        this.ass -= 20;
                    }
                    else
                    {
                        this.ass += 20;
                    }
                    this.asr = 15;
                    break;
                case 271:
                    this.asr = 15;
                    if (this.auu.blr == 0)
                    {
                        this.atw = 0;
                    }
                    else
                    {
                        this.atw = 2;
                    }
                    this.aue = new brabeza45(61, 24, 30);
                    break;
                case 274:
                case 275:
                    this.asr = 15;
                    this.aue = new brabeza45(431, 2);
                    break;
                case 276:
                case 277:
                    this.lkm();
                    break;
                case 278:
                case 279:
                    this.lkp();
                    break;
                // Case 280 builds both sprites from diq images and sets asu/asv to ass + 200 and
                // ast − 30. offsetY also subtracts juo(20). Example: a juo result of 5 gives
                // offsetX 200 and offsetY -35.
                case 280:
                    this.aue = new brabeza45(brabeza145.diq("/eff/khungthanh.png"), 1);
                    this.auf = new brabeza45(brabeza145.diq("/eff/ball.png"), 4);
                    this.ass = this.auu.bix;
                    this.ast = this.auu.biy;
                    this.asu = this.ass + 200;
                    this.asv = this.ast - 30;
                    this.ata = 5;
                    this.atb = -1;
                    this.asz = 10;
                    int offsetX = this.asu - this.ass;
                    int offsetY = this.asv - this.ast - brabeza27.juo(20);
                    this.avk(offsetX, offsetY, null);
                    this.asr = 40;
                    // auu.blq is set to 2 after avk, and asr to 40 just before it.
                    this.auu.blq = 2;
                    break;
                case 281:
                    this.lli();
                    break;
                // In case 282, 169.dzy(8, dzo) runs only when lew is set, and auf is built after
                // the mxk call.
                case 282:
                    this.asr = 34;
                    this.asz = 12;
                    this.aue = new brabeza45(413, 91, 73);
                    if (this.lew)
                    {
                        brabeza169.dzy(8, brabeza169.dzo);
                    }
                    brabeza51.mxk(30, 0, this.ass, this.ast, 300, this.atw, this.auv);
                    this.auf = new brabeza45(415, 3);
                    break;
                case 291:
                    this.aue = new brabeza45(323, 92, 64);
                    this.auf = new brabeza45(183, 20, 54);
                    this.asr = 18;
                    brabeza51.mxk(30, 0, this.ass + this.ath * 15, this.ast, 200, this.atw, this.auv);
                    this.aua = new int[] { 4, 4, 5, 5, 4, 4, 5, 5, 4, 4, 5, 5, 4, 4, 5, 5, 6, 6, 6, -1 };
                    this.lfi = this.auu.bix;
                    this.lfj = this.auu.biy;
                    break;
                case 292:
                    this.aue = new brabeza45(323, 92, 64);
                    this.auf = new brabeza45(183, 20, 54);
                    this.asr = 26;
                    brabeza51.mxk(30, 0, this.ass + this.ath * 15, this.ast, 200, this.atw, this.auv);
                    this.aua = new int[] { 4, 4, 5, 5, 4, 4, 5, 5, 4, 4, 5, 5, 6, 6, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1 };
                    this.lfi = this.auu.bix;
                    this.lfj = this.auu.biy;
                    break;
                case 303:
                    this.ljv();
                    break;
                // Case 400 walks auz and turns each non-null entry into a character through
                // 123.bxe(ely, elz). Entries for which bxe returns null are skipped.
                case 400:
                    for (int targetIndex = 0; targetIndex < this.auz.edg(); targetIndex++)
                    {
                        brabeza187 target = (brabeza187)this.auz.edh(targetIndex);
                        if (target != null)
                        {
                            brabeza123 character = brabeza123.bxe(target.ely, target.elz);
                            if (character != null)
                            {
                                brabeza51.myr(2, character.bix, character.biy);
                                // Each found character overwrites 104.agp with a new jur(6, 20)
                                // value, so the last character decides the value that remains.
                                brabeza104.agp = brabeza27.jur(6, 20);
                                brabeza51.mxl(112, 0, character.bix, character.biy, this.atw, this.auv);
                                // Case 400 appends to the lfa already held, while case 402 creates
                                // a new list first and so drops earlier entries.
                                this.lfa.ede(new brabeza201(character.bix, character.biy));
                            }
                        }
                    }
                    break;
                // Cases 401 and 403 anchor on ley, issue myr (with 4 and 8 respectively) and two
                // mxl calls, set agp from jur(1, 5), then call removeEff. Unlike the cut-offs at
                // the top they break, so the knockback pass and lto still run.
                case 401:
                    this.atx = 1;
                    this.ass = this.ley.bix;
                    this.ast = this.ley.biy;
                    brabeza51.myr(4, this.ass, this.ast);
                    brabeza51.mxl(63, 0, this.ass, this.ast, this.atw, this.auv);
                    brabeza51.mxl(110, 0, this.ass, this.ast, this.atw, this.auv);
                    brabeza104.agp = brabeza27.jur(1, 5);
                    this.removeEff();
                    break;
                case 402:
                    // Case 402 replaces lfa with a new list before the walk, so only the
                    // characters found in this call are added to it.
                    this.lfa = new brabeza171();
                    for (int targetIndex = 0; targetIndex < this.auz.edg(); targetIndex++)
                    {
                        brabeza187 target = (brabeza187)this.auz.edh(targetIndex);
                        if (target != null)
                        {
                            brabeza123 character = brabeza123.bxe(target.ely, target.elz);
                            if (character != null)
                            {
                                brabeza51.myr(2, character.bix, character.biy);
                                brabeza104.agp = brabeza27.jur(6, 20);
                                brabeza51.mxl(112, 0, character.bix, character.biy, this.atw, this.auv);
                                this.lfa.ede(new brabeza201(character.bix, character.biy));
                            }
                        }
                    }
                    // atr is set before aue is built because its value is passed as the last
                    // argument of that 45 constructor.
                    this.atr = 4;
                    this.aue = new brabeza45(32, 45, 45, (sbyte)5, this.atr);
                    this.asr = 30;
                    this.asz = 12;
                    this.ast = this.auu.biy;
                    break;
                case 403:
                    this.atx = 1;
                    this.ass = this.ley.bix;
                    this.ast = this.ley.biy;
                    brabeza51.myr(8, this.ass, this.ast);
                    brabeza51.mxl(63, 0, this.ass, this.ast, this.atw, this.auv);
                    brabeza51.mxl(110, 0, this.ass, this.ast, this.atw, this.auv);
                    brabeza104.agp = brabeza27.jur(1, 5);
                    this.removeEff();
                    break;
                // 1998 and 1999 share lgq. Any other value from 1 to 1999 with no case label
                // leaves all fields as they were.
                case 1998:
                case 1999:
                    this.lgq();
                    break;
            }
        }
        else if (skillId == 2000)
        {
            // Numbers above 1999 are matched one at a time. 2000, 10030, 10012 and 10015 call
            // helpers, and the rest set fields inline.
            this.lgp();
        }
        else if (skillId == 10030)
        {
            this.lni();
        }
        else if (skillId == 10001)
        {
            // Skill 10001 places ast at auu.biy − bjk/2. Example: biy 100 and bjk 40 give 80.
            this.aue = new brabeza45(173, 70, 42, 50, 30);
            this.auf = new brabeza45(172, 60, 43);
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 2;
            this.atx = -1;
        }
        else if (skillId == 10002)
        {
            this.aue = new brabeza45(76, 32, 70);
            this.auf = new brabeza45(129, 40, 80);
            this.ass = this.auu.bix;
            this.ast = this.auu.biy;
            this.asr = 22;
        }
        else if (skillId == 10003)
        {
            this.aue = new brabeza45(77, 64, 75, 43, 50);
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 4;
        }
        else if (skillId == 10004)
        {
            this.aue = new brabeza45(174, 40, 40);
            this.auf = new brabeza45(26, 40, 40);
            this.ass = this.auu.bix;
            this.ast = this.auu.biy;
            this.asr = 30;
        }
        else if (skillId == 10005)
        {
            // From 10005 on, several numbers copy atw into auu.blq before placing ass and ast
            // relative to auu.
            this.auu.blq = this.atw;
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 2;
        }
        else if ((skillId == 10006 || skillId == 10011))
        {
            // 10006 and 10011 write only auf and atx, so ass and ast keep their values from entry.
            this.auf = new brabeza45(172, 60, 43);
            this.atx = -1;
        }
        else if (skillId == 10007)
        {
            this.aue = new brabeza45(118, 62, 64, 47, 48);
            this.auf = new brabeza45(173, 70, 42, 50, 30);
        }
        else if (skillId == 10009)
        {
            this.auu.blq = this.atw;
            this.asr = 30;
        }
        else if (skillId == 10008)
        {
            this.atx = -1;
            this.aue = new brabeza45(175, 13, 11);
            this.auu.blq = this.atw;
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 2;
        }
        else if ((skillId == 10010 || skillId == 10013))
        {
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 2;
            this.aue = new brabeza45(178, 70, 65);
            // aux takes 2 here and in 10026, but 3 in 10017, 10020, 10021, 10022 and 10024.
            this.aux = 2;
        }
        else if (skillId == 10012)
        {
            this.lms();
        }
        else if (skillId == 10015)
        {
            this.lmr();
        }
        else if (skillId == 10017)
        {
            this.auu.blq = this.atw;
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 4;
            this.aue = new brabeza45(180, 32, 63);
            this.aux = 3;
        }
        else if (skillId == 10018)
        {
            this.auu.blq = this.atw;
            this.ass = this.auu.bix;
            this.ast = this.auu.biy;
            this.aue = new brabeza45(8, 40, 47, 40, 47);
        }
        else if (skillId == 10019)
        {
            this.auu.blq = this.atw;
            this.ass = this.auu.bix;
            this.ast = this.auu.biy;
            this.asr = 8;
        }
        else if (skillId == 10020)
        {
            this.auu.blq = this.atw;
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 2;
            this.aue = new brabeza45(189, 37, 62);
            this.aux = 3;
            this.atx = -1;
        }
        else if ((skillId == 10021 || skillId == 10022))
        {
            this.auu.blq = this.atw;
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 2;
            this.aue = new brabeza45(181, 47, 63, 38, 51);
            this.aux = 3;
            this.atx = -1;
        }
        else if (skillId == 10023)
        {
            // 10023 sets only asr, so every sprite slot and position keeps its earlier value.
            this.asr = 4;
        }
        else if (skillId == 10024)
        {
            // In 10024 and 10025, avt runs first, before auu.blq is copied from atw.
            this.avt();
            this.auu.blq = this.atw;
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 2;
            this.aue = new brabeza45(181, 47, 63, 38, 51);
            this.auf = new brabeza45(172, 60, 43);
            this.aux = 3;
            this.atx = -1;
        }
        else if (skillId == 10025)
        {
            this.avt();
            this.auu.blq = this.atw;
            this.lmv();
        }
        else if (skillId == 10026)
        {
            this.ass = this.auu.bix;
            this.ast = this.auu.biy - this.auu.bjk / 2;
            this.aue = new brabeza45(182, 56, 80, 40, 57);
            this.aux = 2;
            this.atx = -1;
        }
        else if (skillId == 10027)
        {
            // 10027 walks lfb and issues one mxo per point at fir and fis − 30. The call carries
            // auu's bib and bnj and auu.blq cast to sbyte.
            for (int pointIndex = 0; pointIndex < this.lfb.edg(); pointIndex++)
            {
                brabeza202 point = (brabeza202)this.lfb.edh(pointIndex);
                brabeza51.mxo(22, 0, point.fir, point.fis - 30, this.auu.bib, this.auu.bnj, (sbyte)this.auu.blq, this.auv);
            }
            this.asr = 10;
        }
        else if (skillId == 10028)
        {
            // 10028 repeats the ley anchor and the lfj of 240 from case 169, but writes only auh
            // among the sprite slots.
            this.auh = new brabeza45(242, 49, 28, 2);
            this.asr = 33;
            this.ass = this.ley.bix;
            this.ast = this.ley.biy;
            this.lfj = 240;
            for (int targetIndex = 0; targetIndex < this.auz.edg(); targetIndex++)
            {
                brabeza187 target = (brabeza187)this.auz.edh(targetIndex);
                if (target != null)
                {
                    // Each of the three mxt calls evaluates its own lff index from juo(lff.Length
                    // − 1) and its own juq(-10, 10) offset, around a y of ast − 200. The three
                    // calls can therefore use different points.
                    brabeza51.mxt(-1, this.auu, target, this.ass + this.lff[brabeza27.juo(this.lff.Length - 1)], this.ast - 200 + brabeza27.juq(-10, 10));
                    brabeza51.mxt(-1, this.auu, target, this.ass + this.lff[brabeza27.juo(this.lff.Length - 1)], this.ast - 200 + brabeza27.juq(-10, 10));
                    brabeza51.mxt(-1, this.auu, target, this.ass + this.lff[brabeza27.juo(this.lff.Length - 1)], this.ast - 200 + brabeza27.juq(-10, 10));
                }
            }
            // One mxl call follows the loop at ast + 10, whether or not auz held any entries.
            brabeza51.mxl(112, 0, this.ass, this.ast + 10, this.atw, this.auv);
        }
        // This pass runs only when auu is 51.mpy. Branches that returned early from the switch
        // never reach it.
        if (this.auu == brabeza51.mpy)
        {
            int targetIndex = 0;
            while (targetIndex < this.auz.edg())
            {
                brabeza187 target = (brabeza187)this.auz.edh(targetIndex);
                if (target != null)
                {
                    // When 51.mvh is 1, each resolved character only gets bou set and is not
                    // moved.
                    if (brabeza51.mvh == 1)
                    {
                        brabeza123 character = brabeza123.bxe(target.ely, target.elz);
                        if (character != null)
                        {
                            character.bou = true;
                        }
                    }
                    else
                    {
                        brabeza123 character = brabeza123.bxe(target.ely, target.elz);
                        // Otherwise only characters whose bnj is 1 are considered, and only those
                        // with a jum distance below 32 are pushed.
                        if (character != null && character.bnj == 1)
                        {
                            int distance = brabeza27.jum(this.auu.bix - character.bix);
                            if (distance < 32)
                            {
                                // bix changes by ath·(distance − 22). Example with ath 1: distance
                                // 0 subtracts 22, distance 20 subtracts 2, and distance 31 adds 9.
                                character.bix += this.ath * (distance - 32 + 10);
                                // Integer division happens before the multiply by ath. Distance 20
                                // gives 17·ath, 21 gives 16·ath, and 0 gives 27·ath.
                                character.bkh = (54 - distance) / 2 * this.ath;
                                // The state change applies only when blp is neither 4 nor 2 and
                                // blc is above 0. In every other case the bkh just set is zeroed
                                // again and bjc is cleared, but the bix shift stays.
                                if (character.blp != 4 && character.blp != 2 && character.blc > 0)
                                {
                                    character.blp = 3;
                                    character.bmc = 0;
                                    // blp becomes 3 and bmc 0 before resetAction is called.
                                    character.resetAction();
                                }
                                else
                                {
                                    character.bkh = 0;
                                    character.bjc = 0;
                                }
                            }
                        }
                    }
                }
                // targetIndex advances on every pass, including passes with a null entry, so the
                // loop ends after edg() passes.
                targetIndex++;
            }
        }
        // lto runs unless auw is set. The branches here that set auw also return early, so at this
        // point auw depends on its value on entry.
        if (!this.auw)
        {
            this.lto(this.auz, this.auu, false);
            // If auz holds no entries after lto, auc is set and false is returned, even though the
            // fields above were already filled.
            if (this.auz.edg() == 0)
            {
                this.auc = true;
                return false;
            }
        }
        // Every other path returns true, including cases 401 and 403 after their removeEff call.
        return true;
    }
}
