public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// Returns true when the character for the given type can't be used: type 1 checks auu, type 2
    /// checks ley, and type 3 is true if either one is null or reports bxi(). Any other type
    /// returns false. Callers test !lnd(n) before they touch auu or ley, so the checks here are
    /// what keep those reads from running on a missing or bxi() character.
    /// </summary>
    public bool lnd(int type)
    {
        if(type == 1 && (this.auu == null || this.auu.bxi()))
        {
            return true;
        }
        if(type == 2 && (this.ley == null || this.ley.bxi()))
        {
            return true;
        }
        // The middle test !(this.ley != null) is the same as this.ley == null, so type 3 is simply
        // type 1 or type 2.
        if(type == 3 && (this.auu == null || this.auu.bxi() || !(this.ley != null) || this.ley.bxi()))
        {
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Fills the passed object in place and returns that same instance. Both fhi and fhq are
    /// multiplied by ath, so the sign of ath decides which side of ass the values fall on. fhw
    /// copies atw, so each item keeps the effect's facing.
    /// </summary>
    public brabeza201 lne(brabeza201 p)
    {
        p.fhi = this.ass + this.ath * (5 + brabeza27.jup(20));
        p.fhj = this.ast - 10 + brabeza27.jup(25);
        p.fhq = this.ath * brabeza27.jur(7, 18);
        p.fhy = brabeza27.jur(2, 5);
        // The bound for fhz comes from aue, so aue must already be assigned before this runs.
        p.fhz = brabeza27.juo(this.aue.lvs);
        p.fhw = this.atw;
        return p;
    }
    
    /// <summary>
    /// Sets up the sprite layers and a lifetime of 40 for asr, the limit the update methods compare
    /// asw against. It reads auu.biy, so auu must not be null.
    /// </summary>
    public void lnf()
    {
        this.aue = new brabeza45(183, 20, 54);
        this.auf = new brabeza45(8, 40, 47, 40, 47);
        this.asr = 40;
        this.ast = this.auu.biy;
    }
    
    public void lng()
    {
        this.ltb();
        // Skill ids 259, 260 and 261 map to atr 1, 2 and 3. That value is passed as the last
        // argument of every layer, so one setup serves three variants.
        if(this.asp == 259 || this.asp == 260 || this.asp == 261)
        {
            if(this.asp == 259)
            {
                this.atr = 1;
            }
            else if(this.asp == 260)
            {
                this.atr = 2;
            }
            else if(this.asp == 261)
            {
                this.atr = 3;
            }
            this.auf = new brabeza45(336, 74, 30, (sbyte)3, (sbyte)this.atr);
            this.aug = new brabeza45(78, 22, 28, (sbyte)5, (sbyte)this.atr);
            this.aue = new brabeza45(7, 34, 64, (sbyte)2, (sbyte)this.atr);
        }
        else
        {
            // All other ids use the four-argument form with no variant. Only 228 also gets auf and
            // aug, so for other ids those fields are left as they are after ltb().
            this.aue = new brabeza45(7, 34, 64, 2);
            if(this.asp == 228)
            {
                this.auf = new brabeza45(336, 74, 30, 3);
                this.aug = new brabeza45(78, 22, 28, 5);
            }
        }
        this.asr = 30;
        brabeza51.mxk((short)30, 0, this.ass, this.ast, 250, this.atw, this.auv);
        // Dereferences ley with no check, so this setup needs a live target.
        this.asv = this.ley.biy;
    }
    
    public void lnh()
    {
        this.ltb();
        // atr is reset to 0 first, so any id other than 262–264 builds its layers with variant 0
        // and not with a value left from an earlier setup.
        this.atr = 0;
        if(this.asp == 262)
        {
            this.atr = 1;
        }
        else if(this.asp == 263)
        {
            this.atr = 2;
        }
        else if(this.asp == 264)
        {
            this.atr = 3;
        }
        this.aue = new brabeza45(32, 45, 45, (sbyte)5, (sbyte)this.atr);
        this.auf = new brabeza45(78, 22, 28, (sbyte)5, (sbyte)this.atr);
        this.aug = new brabeza45(224, 22, 28, (sbyte)5, (sbyte)this.atr);
        this.auh = new brabeza45(38, 50, 80, (sbyte)3, (sbyte)this.atr);
        this.asr = 30;
        this.asz = 12;
        this.ast = this.auu.biy;
        // The y position is auu's biy minus half of bjk. The half is cast to short before the
        // subtraction.
        brabeza51.mxk((short)30, 0, this.ass, this.ast - (int)((short)(this.auu.bjk / 2)), 1200, this.atw, this.auv);
    }
    
    /// <summary>
    /// Moves the effect to the first target in auz, if that target resolves to a character through
    /// bxe. It then spawns one 166 effect for each entry of lfv, placed around the new centre.
    /// </summary>
    public void lni()
    {
        brabeza187 target = (brabeza187)this.auz.edh(0);
        if(target != null)
        {
            brabeza123 character = brabeza123.bxe(target.ely, target.elz);
            if(character != null)
            {
                this.ass = character.bix;
                this.ast = character.biy;
            }
        }
        for(int i = 0; i < this.lfv.Length; i++)
        {
            // The offsets are fixed-point: each value from jug or juf is multiplied by lfw and
            // divided by 1024, and x is also doubled. For example, if jug returns 512 and lfw is
            // 40, the x offset is 2*512*40/1024 = 40. The same values on the y side would give 20.
            brabeza51.mxl(166, 0, (int)((short)(2 * (brabeza27.jug(this.lfv[i]) * this.lfw) / 1024)) + this.ass, (int)((short)(brabeza27.juf(this.lfv[i]) * this.lfw / 1024)) + this.ast, this.atw, this.auv);
        }
    }
    
    public void lnj()
    {
        this.ltb();
        this.aue = new brabeza45(37, 31, 74);
        this.aug = new brabeza45(40, 63, 20);
        this.auh = new brabeza45(41, 40, 40);
        this.ast = this.auu.biy;
        brabeza51.mxk((short)30, 0, this.ass, this.ast - (int)((short)(this.auu.bjk / 2)), 1200, this.atw, this.auv);
        // Each call replaces aua with a new array, so changing its length also changes how many
        // values the readers of aua see.
        this.aua = new int[]
        {
            -1,
            -1,
            -1,
            -1,
            0,
            0,
            0,
            0,
            1,
            1,
            1,
            1,
            2,
            2,
            2,
            2,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            3,
            2,
            2,
            2,
            2,
            1,
            1,
            1,
            0,
            0,
            0
        };
        this.asr = 30;
    }
    
    public void lnk()
    {
        this.ltb();
        this.aue = new brabeza45(5, 80, 50);
        this.auh = new brabeza45(41, 40, 40);
        this.auf = new brabeza45(43, 84, 110);
        // leq holds three x/y offset pairs. Rows 0 and 2 add auu.bnf to their y, while row 1 uses
        // a fixed -67, so only two of the points follow bnf.
        this.leq = new int[3][];
        this.leq[0] = new int[2];
        this.leq[1] = new int[2];
        this.leq[2] = new int[2];
        this.leq[0][0] = -40;
        this.leq[0][1] = -35 + (int)this.auu.bnf;
        this.leq[1][0] = 20;
        this.leq[1][1] = -67;
        this.leq[2][0] = 47;
        this.leq[2][1] = -50 + (int)this.auu.bnf;
        this.asr = 30;
        this.asz = 10;
        this.ast = this.auu.biy;
        brabeza51.mxk((short)30, 0, this.ass, this.ast - (int)((short)(this.auu.bjk / 2)), 1200, this.atw, this.auv);
    }
    
    public void lnl()
    {
        this.ltb();
        this.aue = new brabeza45(58, 40, 27);
        this.auf = new brabeza45(57, 42, 50, 32, 38);
        this.aug = new brabeza45(61, 24, 30);
        // auh is assigned only for skill 232. For any other id it stays as ltb() left it.
        if(this.asp == 232)
        {
            this.auh = new brabeza45(85, 34, 34, 28, 28);
        }
        this.asr = 30;
        this.asz = 12;
    }
    
    public void lnm()
    {
        this.ltb();
        this.aue = new brabeza45(64, 50, 45);
        this.auf = new brabeza45(63, 71, 60, 50, 40);
        this.aug = new brabeza45(65, 59, 65);
        this.auh = new brabeza45(61, 24, 30);
        // As in lnl, the extra layer aui is built only for skill 234.
        if(this.asp == 234)
        {
            this.aui = new brabeza45(85, 34, 34, 28, 28);
        }
        this.asr = 30;
        this.asz = 26;
    }
    
    /// <summary>
    /// Unlike the setups above, this one doesn't call ltb(). Fields it doesn't assign keep whatever
    /// values they already had.
    /// </summary>
    public void lnn()
    {
        this.aue = new brabeza45(64, 50, 45);
        this.auf = new brabeza45(63, 71, 60, 51, 43);
        this.aug = new brabeza45(86, 32, 79);
        this.auh = new brabeza45(61, 24, 30);
        brabeza51.mxk((short)30, 0, this.ass, this.ast, 100, this.atw, this.auv);
        this.asr = 20;
        this.asz = 26;
    }
    
    public void lno()
    {
        this.aue = new brabeza45(86, 32, 79);
        this.auf = new brabeza45(87, 35, 35, 28, 28);
        brabeza51.mxk((short)30, 0, this.ass, this.ast, 100, this.atw, this.auv);
        this.asx = 5;
        // asx is 5 by default and 6 when atw is 2.
        if(this.atw == 2)
        {
            this.asx = 6;
        }
        this.asr = 20;
        this.asz = 14;
    }
    
    public void lnp()
    {
        this.asr = 6;
    }
    
    private void lnq()
    {
        this.aue = new brabeza45(212, 33, 24);
        this.asr = 24;
    }
    
    private void lnr()
    {
        this.aue = new brabeza45(211, 35, 22);
        this.auf = new brabeza45(32, 45, 45, 34, 34);
        this.aug = new brabeza45(160, 9, 14);
        this.asr = 20;
        this.asz = 16;
    }
    
    private void lns()
    {
        this.aue = new brabeza45(211, 35, 22);
        brabeza51.mxk((short)30, 0, this.ass, this.ast, 300, this.atw, this.auv);
        this.asr = 20;
        this.asz = 16;
    }
    
    /// <summary>
    /// Moves the start 25 units toward the side given by atw (left when atw is 0) and records the
    /// shifted x in lfi. ata gets a matching sign: -48 for left, 48 otherwise. loe copies ata into
    /// auu.bjh on every tick.
    /// </summary>
    private void lnt()
    {
        this.aue = new brabeza45(20, 10, 10);
        if(this.atw == 0)
        {
            this.ass -= 25;
            this.ata = -48;
        }
        else
        {
            this.ass += 25;
            this.ata = 48;
        }
        this.ast += 7;
        this.lfi = this.ass;
        this.asr = 20;
    }
    
    private void lnu()
    {
        this.aue = new brabeza45(20, 10, 10);
        if(this.atw == 0)
        {
            this.ass -= 5;
        }
        else
        {
            this.ass += 5;
        }
        this.ast += 7;
        this.asr = 25;
        this.asz = 14;
    }
    
    /// <summary>
    /// aux and atb are set here but not read by any method shown. The short asr of 4 ends the
    /// effect after four ticks of an update that checks asr.
    /// </summary>
    private void lnv()
    {
        this.aue = new brabeza45(209, 32, 46);
        if(this.atw == 0)
        {
            this.ass -= 10;
        }
        else
        {
            this.ass += 10;
        }
        this.ast -= 5;
        this.aux = 2;
        this.atb = -3;
        this.asr = 4;
    }
    
    private void lnw()
    {
        // Reads biy from both auu and ley, so both must be non-null. Calling bmv.eyr(1) here is
        // paired with the eyr(0) call that lof makes when it ends.
        this.atx = -1;
        this.aue = new brabeza45(208, 50, 57);
        this.auf = new brabeza45(144, 37, 55);
        this.asz = 14;
        this.ast = this.auu.biy;
        this.asv = this.ley.biy;
        if(this.auu.bmv != null)
        {
            this.auu.bmv.eyr(1);
        }
        int dx = this.asu - this.ass;
        int dy = this.asv - this.ast;
        // avk receives the vector from the adjusted start (ass, ast) to (asu, asv). The start must
        // be set before this call.
        this.avk(dx, dy, null);
    }
    
    private void lnx()
    {
        this.aue = new brabeza45(207, 14, 14);
        this.asz = 14;
        if(this.atw == 0)
        {
            this.ass -= 5;
        }
        else
        {
            this.ass += 5;
        }
        this.ast -= 20;
        // Picks one of two sides at random: lel records the choice and moves asu 6 units the
        // matching way.
        if(brabeza27.juo(2) == 0)
        {
            this.lel = 0;
            this.asu += 6;
        }
        else
        {
            this.lel = 1;
            this.asu -= 6;
        }
        // When the target is valid, asv is reset to the middle of its height. The +14 below runs
        // either way, so with no target it shifts the existing asv.
        if(!this.lnd(2))
        {
            this.asv = this.ley.biy - (int)((short)(this.ley.bjk / 2));
        }
        this.asv += 14;
        int dx = this.asu - this.ass;
        int dy = this.asv - this.ast;
        this.avk(dx, dy, null);
    }
    
    private void lny()
    {
        this.aue = new brabeza45(205, 20, 20);
        this.auf = new brabeza45(206, 20, 20);
        this.asz = 18;
        if(this.atw == 0)
        {
            this.ass -= 10;
        }
        else
        {
            this.ass += 10;
        }
        this.ast -= 10;
        int dx = this.asu - this.ass;
        int dy = this.asv - this.ast;
        // The angle is worked out after the start point has moved, so both avk and avs see the
        // same vector.
        int angle = brabeza27.juj(dx, dy);
        this.avk(dx, dy, null);
        this.asx = this.avs(angle);
    }
    
    private void lnz()
    {
        // Facing is taken from auu.blr and replaces any value atw had before.
        this.atw = (sbyte)this.auu.blr;
        if(this.asp == 185 || this.asp == 217)
        {
            this.aue = new brabeza45(280, 50, 74, 2);
        }
        else
        {
            this.aue = new brabeza45(165, 27, 50);
        }
        this.auf = new brabeza45(167, 78, 22);
        this.aug = new brabeza45(16, 55, 55);
        this.auh = new brabeza45(17, 55, 55);
        this.aui = new brabeza45(8, 40, 47, 40, 47);
        this.asr = 30;
        this.asz = 12;
        // Skill 283 replaces the aue and aug layers chosen above, so this check has to come after
        // them.
        if(this.asp == 283)
        {
            this.aue = new brabeza45(421, 50, 74, 2);
            this.aug = new brabeza45(409, 4);
        }
        int offsetX = -15;
        // leo and lep store the caster's position at setup, and lfi and lfj store another anchor
        // point. auu.bjc is cleared.
        this.leo = this.auu.bix;
        this.lep = this.auu.biy;
        this.lfi = this.ass - 5;
        this.lfj = this.auu.biy - 22;
        this.auu.bjc = 0;
        // lfi is worked out from ass before the offset is applied. With ass = 100: facing 2 gives
        // lfi = 27 and ass = 115, and any other facing gives lfi = 95 and ass = 85.
        if(this.atw == 2)
        {
            offsetX = 15;
            this.lfi = this.ass - 73;
        }
        this.ass += offsetX;
        this.ast -= 5;
    }
    
    private void loa()
    {
        this.asr = 24;
        this.asz = 12;
        this.aue = new brabeza45(8, 40, 47, 40, 47);
    }
    
    private void lob()
    {
    }
    
    /// <summary>
    /// Per-tick update. Every third tick, while targets remain, it spawns one 13 effect from the
    /// caster toward the next target. For skill 37 it adds a particle every other tick, and it ages
    /// all particles. The effect is removed only after asw reaches asr and the list lez is empty.
    /// </summary>
    public void loc()
    {
        if(this.ley != null && this.asw % 3 == 0 && this.len < this.auz.edg())
        {
            brabeza187 target = (brabeza187)this.auz.edh(this.len);
            // len is incremented before the null check. A target or character that can't be found
            // is therefore skipped and never tried again.
            this.len++;
            if(target != null)
            {
                brabeza123 character = brabeza123.bxe(target.ely, target.elz);
                if(character != null)
                {
                    sbyte direction = 0;
                    // direction is 2 when the target is to the right of the caster, otherwise 0.
                    // This is separate from the ±12 offset, which follows atw.
                    if(this.auu.bix < character.bix)
                    {
                        direction = 2;
                    }
                    int offsetX = 12;
                    if(this.atw == 0)
                    {
                        offsetX = -12;
                    }
                    sbyte variant = 0;
                    if(this.asp == 37)
                    {
                        variant = 2;
                    }
                    // The start height uses integer division: with bjk = 50, bjk/3*2 is 16*2 = 32,
                    // not 33.
                    brabeza51.mxo((short)13, variant, this.auu.bix + offsetX, this.auu.biy - (int)((short)this.auu.bjc) - (int)((short)(this.auu.bjk / 3 * 2)) + 10, character.bib, character.bnj, direction, this.auv);
                }
            }
        }
        if(this.asw < this.asr)
        {
            if(this.asp == 37 && this.asw % 2 == 0)
            {
                brabeza201 particle = new brabeza201(this.ass + brabeza27.jup(15), this.ast + brabeza27.jup(20));
                this.lez.ede(particle);
            }
        }
        else if(this.lez.edg() == 0)
        {
            this.removeEff();
        }
        for(int i = 0; i < this.lez.edg(); i++)
        {
            brabeza201 particle = (brabeza201)this.lez.edh(i);
            particle.fhx = (short)(particle.fhx + 1);
            // Each particle lives three ticks. The i-- after removing it keeps the next entry from
            // being skipped, since the list moves down by one.
            if(particle.fhx >= 3)
            {
                this.lez.edm(particle);
                i--;
            }
        }
    }
    
    /// <summary>
    /// Timed update: on tick 1 it runs the sound (when lew is set) and a 30 effect offset ±15 by
    /// facing. On tick 8, skills 47 and 48 launch a 37 effect at the target. When asw reaches asr
    /// it clears auu.bjb and removes itself.
    /// </summary>
    public void lod()
    {
        if(this.asw == 1)
        {
            if(this.lew)
            {
                brabeza169.dzy(16, brabeza169.dzo);
            }
            int offsetX = 15;
            if(this.atw == 0)
            {
                offsetX = -15;
            }
            brabeza51.mxk((short)30, 0, this.ass + offsetX, this.ast - (int)((short)(this.auu.bjk / 2)), 300, this.atw, this.auv);
        }
        if(this.asw == 8 && this.auu != null)
        {
            int reach = 27;
            if(this.atw == 0)
            {
                reach = -27;
            }
            // Only 47 and 48 fire on tick 8. 48 uses variant 1 and 47 variant 0, and nothing is
            // sent when the target fails lnd(2).
            if(this.asp == 47 || this.asp == 48)
            {
                sbyte variant = 0;
                if(this.asp == 48)
                {
                    variant = 1;
                }
                if(!this.lnd(2))
                {
                    brabeza51.mxo((short)37, variant, this.ass + reach, this.ast - (int)((short)(this.auu.bjk / 2)), this.ley.bib, this.ley.bnj, this.atw, this.auv);
                }
            }
        }
        if(this.asw >= this.asr)
        {
            this.auu.bjb = 0;
            this.removeEff();
        }
    }
    
    /// <summary>
    /// On every tick while the caster is valid it sets bor and blp = 2 and copies ata into bjh. At
    /// the end it sets bor and blp back but leaves bjh as it is. It also spawns one effect beside
    /// the start (+20 when atw is 0, -20 otherwise) and one 25 below (asu, asv), then removes
    /// itself.
    /// </summary>
    public void loe()
    {
        if(!this.lnd(1))
        {
            this.auu.bor = true;
            this.auu.blp = 2;
            this.auu.bjh = this.ata;
        }
        if(this.asw >= this.asr)
        {
            if(!this.lnd(1))
            {
                this.auu.bor = false;
                this.auu.blp = 0;
            }
            brabeza51.mxl(86, 0, this.ass + ((this.atw == 0)?20:-20), this.ast, this.atw, this.auv);
            brabeza51.mxl(9, 0, this.asu, this.asv + 25, this.atw, this.auv);
            this.removeEff();
        }
    }
    
    /// <summary>
    /// ats follows a short curve: -3 on tick 0, then 0 from tick 1. Past tick 5 it falls by 3 each
    /// tick (tick 6 gives 0, tick 7 gives -3). On tick 4 the effect jumps straight to (asu, asv).
    /// </summary>
    public void lof()
    {
        if(this.asw < 2)
        {
            this.ats = -3 + this.asw * 3;
        }
        if(this.asw == 4)
        {
            // The cast to object makes this a reference comparison, so lsg runs only when the
            // caster is the same instance as 51.mpy. Its arguments use the position from before
            // the jump below.
            if(!this.lnd(1) && (object)this.auu == (object)brabeza51.mpy)
            {
                this.lsg(this.ass, this.asu, this.ast, this.asv + this.aue.lvr / 2);
            }
            this.ats = 0;
            this.ass = this.asu;
            this.ast = this.asv;
        }
        if(this.asw > 5)
        {
            this.ats = 3 - (this.asw - 5) * 3;
        }
        if(this.asw >= this.asr)
        {
            if(!this.lnd(1))
            {
                this.auu.bor = false;
                // Passes 0 to eyr, the counterpart of the eyr(1) call in lnw.
                if(this.auu.bmv != null)
                {
                    this.auu.bmv.eyr(0);
                }
            }
            if(!this.lnd(2))
            {
                brabeza51.mxl(9, 0, this.ley.bix, this.ley.biy + 25, this.atw, this.auv);
            }
            brabeza51.mxl(86, 0, this.ass + ((this.atw == 0)?-10:10), this.ast - 25, this.atw, this.auv);
            this.removeEff();
        }
    }
    
    /// <summary>
    /// Runs a volley: the sound on ticks 8 and 12 when lew is set, a new shot toward the target on
    /// ticks 10, 13 and 15, and each shot moved forward every tick. The effect outlives asr until
    /// the last shot has landed.
    /// </summary>
    public void log()
    {
        if((this.asw == 8 || this.asw == 12) && this.lew)
        {
            brabeza169.dzy(25, brabeza169.dzo);
        }
        for(int i = 0; i < this.lez.edg(); i++)
        {
            brabeza202 bullet = (brabeza202)this.lez.edh(i);
            bullet.fjj();
            // A shot is done once fiv reaches fiu. It is removed and a 1 effect is spawned where
            // it stopped. The i-- keeps the following shot from being skipped.
            if(bullet.fiv >= bullet.fiu)
            {
                this.lez.edm(bullet);
                brabeza51.mxl(1, 0, bullet.fiz, bullet.fja, this.atw, this.auv);
                i--;
            }
        }
        if(this.asw == 10 || this.asw == 13 || this.asw == 15)
        {
            // Each volley aims again at the target's middle height, plus the value from jup(8). If
            // the target is gone, the previous asu and asv are used again.
            if(!this.lnd(2))
            {
                this.asu = this.ley.bix;
                this.asv = this.ley.biy - (int)((short)(this.ley.bjk / 2)) + brabeza27.jup(8);
            }
            this.avt();
            if(!this.lnd(1))
            {
                this.auu.blq = this.atw;
            }
            int dx = this.asu - this.ass;
            int dy = this.asv - this.ast;
            int angle = brabeza27.juj(dx, dy);
            brabeza202 shot = new brabeza202();
            // New shots are added after this tick's movement loop, so each one first moves on the
            // next tick.
            shot = this.avk(dx, dy, shot);
            shot.fiw = this.avs(angle);
            this.lez.ede(shot);
            brabeza51.mxl(3, 0, this.ass, this.ast, this.atw, this.auv);
            brabeza51.mxl(93, 2, this.ass, this.ast, this.atw, this.auv);
        }
        // Both conditions must hold, so the effect isn't removed while shots are still in flight.
        if(this.asw >= this.asr && this.lez.edg() == 0)
        {
            this.removeEff();
        }
    }
}
