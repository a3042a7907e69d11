/*
 * Builds and runs several short effects that share one entry list, kmi, and one position pair, ass
 * and ast. Setup methods pick sprite data into aue and auf, set a lifetime in asr, and fill kmi
 * with randomized entries or beam pairs. The per-tick methods kod and koe then age and move those
 * entries and drop each one when its counter reaches its limit. They call removeEff once asw has
 * passed asr and kmi is empty. stopUpdateNormal either ends the effect at once or, for asp 22,
 * clears kmo so koe lets the remaining entries finish first.
 */
using UnityEngine;
 public partial class brabeza39 : brabeza112 {

    /// <summary>
    /// Ages every entry by one and drops those whose fhx has reached fhy. The loop steps back with
    /// c-- after edm so the entry that moves into slot c is not skipped. When asw equals 2, it adds
    /// one extra entry at (ass, ast) that lasts 6 ticks, with fij built from kmh + 1. The effect
    /// only ends when asw &gt;= asr and kmi has emptied, so late entries still play out.
    /// </summary>
    private void kod()
    {
        for (int c = 0; c < this.kmi.edg(); c++)
        {
            
             brabeza201 eff = (brabeza201)this.kmi.edh(c);
            eff.fhx++;
            if (!(eff.fhx < eff.fhy))
            {
                this.kmi.edm((object)eff);
                c--;
            }
        }
        if (asw == 2)
        {
            
            brabeza201 classB = new brabeza201();
            classB.fhi = this.ass;
            classB.fhj = this.ast;
            classB.fhy = 6;
            classB.fij = new brabeza45((int)this.kmh + 1, 55, 55);
            this.kmi.ede(classB);
        }
        if (this.asw >= this.asr && this.kmi.edg() == 0)
        {
            this.removeEff();
        }
    }

    /// <summary>
    /// Per-tick update for the kmo-driven effect. asw is only read here, so its timeline depends on
    /// whoever advances it. While kmo is true, three jittered entries are spawned on every even
    /// asw. The position drifts by ata/atb through asw 5 and is frozen at 5. At asw 10 the lifetime
    /// becomes 60 and kok runs, and from then on avo(kmn, 0) is called every tick.
    /// </summary>
    public void koe()
    {
        if (this.kmo)
        {
            if (this.asw % 2 == 0)
            {
                for (int c = 0; c < 3; c++)
                {
                    

                    brabeza201 eff = new brabeza201(this.ass + brabeza27.jup(4), this.ast + brabeza27.jup(4));
                    eff.fhx = brabeza27.juo(3);
                    this.kmi.ede(eff);
                }
            }
            if (!(this.asw > 5))
            {
               
                this.ass += this.ata;
                this.ast += this.atb;
            }
            if (this.asw == 5)
            {
               
                this.ata = 0;
                this.atb = 0;
            }
            if (this.asw == 10)
            {
               
                this.asr = 60;
                this.asz = 10000;
                this.aux = 2;
                this.kok();
            }
            if (!(this.asw < 10))
            {
                this.avo(this.kmn, 0);
            }
        }
        else if (this.kmi.edg() == 0)
        {
            

            this.removeEff();
            brabeza51.mxl(91, 0, this.ass, this.ast, this.atw, this.auv);
        }
        // Existing entries move by fhj += 2 per tick and are removed after 6 ticks, whatever fhy
        // holds. As in kod, k-- keeps the next entry from being skipped.
        for (int k = 0; k < this.kmi.edg(); k++)
        {
            brabeza201 eff = (brabeza201)this.kmi.edh(k);
            eff.fhj += 2;
            eff.fhx++;
            if (!(eff.fhx < 6))
            {
                this.kmi.edm((object)eff);
                k--;
            }
        }
    }
    public override void stopUpdateNormal()
    {
        // For asp 22 only kmo is cleared, so koe stops spawning and lets the list drain. Every
        // other asp ends immediately.
        if (this.asp == 22)
        {
            this.kmo = false;
        }
        else
        {
            this.removeEff();
        }
    }

    public override void removeEff()
    {
        // asw is set to -1 as a marker. kol checks for that value and calls kmi.edn before it
        // builds new beams.
        this.auc = true;
        this.asw = -1;
    }

    /// <summary>
    /// Places the effect at kmn's bix, with a height that depends on kmh. For example, with biy 100
    /// and bjk 40, kmh 0 gives ast = 100 - 20 = 80 and kmh 1 gives 100 - 40 - 8 = 52. Any other kmh
    /// leaves ast, aue, asr and aux unchanged.
    /// </summary>
    private void kof()
    {
        this.ass = this.kmn.bix;
        if ((int)this.kmh == 0)
        {
            

            this.aue = new brabeza45(55, 32, 30);
            this.asr = 6;
            this.aux = 1;
            this.ast = this.kmn.biy - this.kmn.bjk / 2;
        }
        else if ((int)this.kmh == 1)
        {
            this.aue = new brabeza45(56, 28, 15);
            this.asr = 8;
            this.aux = 2;
            this.ast = this.kmn.biy - this.kmn.bjk - 8;
        }
    }

    private void kog()
    {
        this.aug = new brabeza45(50, 48, 48, 32, 32);
        this.aux = 2;
        this.aue = new brabeza45(0, 14, 14);
        this.auf = new brabeza45(52, 5, 5);
        // ate/atf are the centre from which kol measures every beam, so kog must run after ass/ast
        // are set and before kol.
        this.ate = this.ass;
        this.atf = this.ast;
    }

    /// <summary>
    /// Picks the sprite pair for kmh 0 or 1; any other value keeps the previous aue/auf. Sets a
    /// random horizontal speed whose sign follows atw, and a negative vertical speed, which koe
    /// then applies through asw 5.
    /// </summary>
    private void koh()
    {
        switch (this.kmh)
        {
            case 0:
                this.aue = new brabeza45(51, 9, 9);
                this.auf = new brabeza45(52, 5, 5);
                break;
            case 1:
                this.aue = new brabeza45(53, 9, 9);
                this.auf = new brabeza45(54, 5, 5);
                break;
        }
        this.ata = brabeza27.jur(2, 7);
        if (this.atw == 0)
        {
            this.ata = -this.ata;
        }
        this.atb = -brabeza27.jur(6, 10);
        this.asr = 30;
    }

    private void koi()
    {
        // When mdy() returns true the effect is removed before anything is spawned, so kmi stays
        // empty.
        if (brabeza48.mdy())
        {
            this.removeEff();
        }
        else
        {
            this.aux = 2;
            this.aue = new brabeza45(48, 12, 11);
            this.auf = new brabeza45(30, 38, 38);
            this.asr = brabeza27.jur(12, 16);
            // fhz is drawn from aue.lvs, so aue has to be assigned before this loop. Horizontal
            // speeds fhq alternate sign by index, so even-numbered entries get the negated value
            // and the burst spreads to both sides.
            int count = brabeza27.jur(3, 7);
            for (int c = 0; c < count; c++)
            {
                

                brabeza201 eff = new brabeza201();
                eff.fhi = this.ass + brabeza27.jup(5);
                eff.fhj = this.ast + brabeza27.jup(7);
                eff.fhz = brabeza27.juo(this.aue.lvs);
                eff.fhw = brabeza27.juo(2);
                eff.fhr = -brabeza27.jur(6, 9);
                eff.fhq = brabeza27.jur(1, 4);
                if (c % 2 == 0)
                {
                    eff.fhq = -eff.fhq;
                }
                
                this.kmi.ede(eff);
            }
        }
    }
    /// <summary>
    /// kmh 1 adds 50 to the lower bounds and 100 to the upper bounds. With that, ata's range moves
    /// from 150..400 to 200..500 and atb's from 700..1000 to 750..1100 before negation.
    /// </summary>
    public void koj()
    {
        int num = 0;
        if ((int)this.kmh == 1)
        {
            num = 50;
        }
        this.ata = brabeza27.juq(150 + num, 400 + num * 2);
        this.atb = -brabeza27.jur(700 + num, 1000 + num * 2);
    }
    /// <summary>
    /// Clears the drift speeds and ava and chooses avb from atw: 180 for atw 0, otherwise 0. It
    /// then derives avc/avd from jug and juf of that value. Multiplication binds before &gt;&gt;,
    /// so (4096 * v) &gt;&gt; 10 is exactly 4 * v; a jug result of 3 gives 12.
    /// </summary>
    public void kok()
    {
        this.avb = 0;
        switch (this.atw)
        {
            case 0:
                this.avb = 180;
                break;
            case 2:
                this.avb = 0;
                break;
        }
        this.ave = 4096;
        this.ata = 0;
        this.atb = 0;
        this.ava = 0;
        this.avc = this.ave * brabeza27.jug(this.avb) >> 10;
        this.avd = this.ave * brabeza27.juf(this.avb) >> 10;
    }

    /// <summary>
    /// Builds numLine pairs of beams around (ate, atf), with each pair's first beam placed in its
    /// own slice of a 180-wide range of angles.
    /// </summary>
    private void kol(int vline, int minline, int maxline, int numpoint, int numLine)
    {
        if (asw == -1)
        {
            this.kmi.edn();
        }
        this.kna = new int[numLine];
       
        // Widens an empty length range. For example, minline 10 with maxline 10 becomes 10..11, so
        // jur always gets a non-empty span.
        if(maxline <= minline)
        {
            maxline = minline + 1;
        }
        // Each kna slot takes kmz[knb][2] when juo(2) is nonzero, and otherwise takes kmz[knb] at
        // an index from juo(3).
        for (int c = 0; c < numLine; c++)
        {
            
            if (brabeza27.juo(2) == 0)
            {
                
                this.kna[c] = brabeza39.kmz[this.knb][brabeza27.juo(3)];
            }
            else
            {
               
                this.kna[c] = brabeza39.kmz[this.knb][2];
            }
        }
        for (int c = 0; c < numLine; c++)
        {
            
            brabeza99 beam = new brabeza99();
            // Slice c spans 5 + (180 / numLine) * c up to the next slice start minus 5, using
            // integer division. With numLine 4, c = 1 gives 50..85. With numLine 36 the slice is 5
            // wide, so max comes out at 5c and is pushed to min + 1.
            int minAngle = 5 + 180 / numLine * c;
            int maxAngle = 180 / numLine + 180 / numLine * c - 5;
            if(maxAngle <= minAngle)
            {
                maxAngle = minAngle + 1;
            }
            int line = brabeza27.jur(minline, maxline);
            int distance = brabeza27.jur(vline, vline + 3);
            int angle = brabeza27.jur(minAngle, maxAngle);
            // samll sets how far from the centre the inner end of each beam sits. It is much
            // larger, 50..70, when exactly 8 lines are requested.
            int samll = brabeza27.jur(13, 23);
            if(numLine == 8)
            {
                samll = brabeza27.jur(50, 70);
            }
            bool reverse = brabeza27.juo(4) == 0;
            angle = brabeza27.juk(angle % 360);
            // The outer point sits at a distance of line + samll and the inner point at samll,
            // both subtracted from (ate, atf) along juf/jug of the angle. The next two arguments
            // scale the same direction by distance.
            beam.oqw(this.ate - brabeza27.juf(angle) * (line + samll), this.atf - brabeza27.jug(angle) * (line + samll), this.ate - brabeza27.juf(angle) * samll, this.atf - brabeza27.jug(angle) * samll, brabeza27.juf(angle) * distance, brabeza27.jug(angle) * distance, reverse);
            // oqu is only randomized when numpoint is above 1; otherwise whatever the beam's
            // constructor leaves is kept.
            if (numpoint > 1)
            {
                beam.oqu = brabeza27.juo(numpoint);
            }
            this.kmi.ede(beam);
            beam = new brabeza99();
            // The paired beam reuses line, samll, distance and reverse. Its angle is the already
            // converted one plus 180 and a small random offset, reduced with % 360 before juk, so
            // the pair points to roughly opposite sides.
            angle += 180 + brabeza27.juq(2, 5);
            angle = brabeza27.juk(angle % 360);
            beam.oqw(this.ate - brabeza27.juf(angle) * (line + samll), this.atf - brabeza27.jug(angle) * (line + samll), this.ate - brabeza27.juf(angle) * samll, this.atf - brabeza27.jug(angle) * samll, brabeza27.juf(angle) * distance, brabeza27.jug(angle) * distance, reverse);
            if (numpoint > 1)
            {
                beam.oqu = brabeza27.juo(numpoint);
            }
            this.kmi.ede(beam);

        }

    }

    /// <summary>
    /// Spawns value entries with random fhj, fhr and fhz but no fhi, then moves the effect onto
    /// kmn.
    /// </summary>
    private void kom(int value)
    {
        this.aue = new brabeza45(179, 54, 25);

        for (int i = 0; i < value; i++)
        {
            

            brabeza201 eff = new brabeza201();
            eff.fhj = -brabeza27.juo(30);
            eff.fhr = brabeza27.juq(3, 8);

            eff.fhz = 3 + brabeza27.juo(3);
            this.kmi.ede(eff);
        }
        // The old position is saved in asu/asv before ass/ast are overwritten; reversing these
        // steps would store kmn's position twice.
        this.asu = this.ass;
        this.asv = this.ast;
        this.ass = this.kmn.bix;
        this.ast = this.kmn.biy;
    }
    private void kon()
    {
        // Defaults for the lifetime, sprite and count are set first, and the asp 107, 110 and 115
        // branches override them. Later code therefore sees the overriding values.
        this.asr = brabeza27.jur(24, 40);
        this.aue = new brabeza45(139, 10, 10);
        int c = brabeza27.jur(4, 8);
        this.asr = brabeza27.jur(34, 60);
        if (this.asp == 107)
        {
            this.aue = new brabeza45(162, 10, 20);
            c = brabeza27.jur(3, 5);
            this.asr = brabeza27.jur(10, 16);
        }
        else if (this.asp == 110)
        {
            this.aue = new brabeza45(227, 10, 10, 4);
            this.auf = new brabeza45(226, 13, 11, 3);
            this.asr = brabeza27.jur(34, 60);
        }
        else if (this.asp == 115)
        {
            c = brabeza27.jur(10, 14);
            this.aue = new brabeza45(262, 20, 15);
            this.auf = new brabeza45(261, 61, 33);
            this.asr = brabeza27.jur(104, 130);
        }
        for (int k = 0; k < c; k++)
        {
            

            brabeza201 eff = new brabeza201();
            eff.fhi = this.ass + brabeza27.jup(5);
            eff.fhj = this.ast + brabeza27.jup(7);
            eff.fhz = brabeza27.juo(this.aue.lvs);
            eff.fib = brabeza27.jur(12, 16);
            eff.fhw = brabeza27.juo(2);
            eff.fhr = brabeza27.juq(2, 5) - 6;
            eff.fhq = brabeza27.juo(5);
            // Entries normally live exactly as long as the effect's asr. asp 115 instead gives
            // them fib plus 70..100, which can outlast the asr of 104..130.
            eff.fhy = (int)this.asr;
            if (this.asp == 110)
            {
                eff.fhz = brabeza27.juo(4);
                eff.fhy = this.asr;
            }
            else if (this.asp == 115)
            {
                // For asp 115 the first entry always uses fhz 3, entries start 15 higher, and atx
                // is set to -1.
                eff.fhj -= 15;
                if (k == 0)
                {
                    eff.fhz = 3;
                }
                else
                {
                    eff.fhz = brabeza27.juo(3);
                }
                eff.fib = brabeza27.jur(8, 12);
                eff.fhy = eff.fib + brabeza27.jur(70, 100);
                eff.fhq = 1 + brabeza27.juo(5);
                atx = -1;
            }
            else if (this.asp == 107)
            {
                eff.fhw = brabeza27.juo(2);
                eff.fhr = brabeza27.juq(2, 5);
                eff.fhq = brabeza27.jur(2, 5);
            }
            // The sign flip runs after every per-asp fhq assignment, so even-indexed entries move
            // the opposite way in all cases.
            if (k % 2 == 0)
            {
                eff.fhq = -eff.fhq;
            }
             kmi.ede(eff);
        }
    }
    private void koo()
    {
        // The default count and lifetime apply to kmh 0 and 2; only kmh 1 narrows both.
        this.asr = brabeza27.jur(10, 14);
        int count = brabeza27.jur(5, 9);
        if (kmh == 1)
        {
            count = brabeza27.jur(3, 7);
            this.asr = brabeza27.jur(6, 10);
            auf = new brabeza45(79, 25, 25);
            aue = new brabeza45(142, 10, 10);
        }
        else if (kmh == 2)
        {
            auf = new brabeza45(87, 35, 35, 28, 28);
            aue = new brabeza45(214, 8, 8);
        }
        else
        {
            auf = new brabeza45(141, 50, 54, 36, 39);
            aue = new brabeza45(142, 10, 10);
        }
        for (int c = 0; c < count; c++)
        {
            brabeza201 eff = new brabeza201();
            // Entries scatter within jup(20) of the position, a wider spread than the other
            // bursts. Their even-indexed fhq is negated so they fan out both ways.
            eff.fhi = this.ass + brabeza27.jup(20);
            eff.fhj = this.ast + brabeza27.jup(20);
            eff.fhz = brabeza27.juo(aue.lvs);
            eff.fhw = brabeza27.juo(2);
            eff.fhr = brabeza27.juq(1, 4);
            eff.fhq = brabeza27.jur(1, 4);
            if (c % 2 == 0)
            {
                eff.fhq = -eff.fhq;
            }
            kmi.ede(eff);
        }
    }
}
