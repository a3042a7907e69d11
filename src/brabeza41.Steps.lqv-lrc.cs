/*
 * Per-frame update routines for several boss skill effects, all sharing one frame counter, asw,
 * which each routine tests against fixed frame numbers and against its end frame asr. Shots are
 * kept in the lists lez and lfa: each frame they are spawned, advanced with fjj, made to hit their
 * fjg target through avp at the exact frame of arrival, and then removed after a short linger.
 * Particle routines fill lez through the helpers lqy and lqz, advance each particle with fil and
 * drop it once fhx reaches fhy. Other routines move or lift auu and ley by writing their bix, biy,
 * bjc, bjh and bor fields frame by frame. Every routine calls removeEff only after the counter has
 * reached the end frame and its lists are empty, or, in some, when lnd(1) reports true.
 */
using UnityEngine;

public partial class brabeza41 : brabeza112
{
    public void lqv()
    {
        // On frame 2, leo is advanced by the stored value lfi.
        if (this.asw == 2)
        {
            this.leo += this.lfi;
        }
        // Frame 10 fires the opening shot from the current ass/ast toward ley, unless lnd(2)
        // reports true.
        if (this.asw == 10)
        {
            this.lta(32);
            if (!this.lnd(2))
            {
                this.lsf(3, 5, 10, false);

                {
                    // The aim point is ley's bix and half of bjk above its biy, taken as an offset
                    // from the effect's own ass/ast position.
                    int num = this.ley.bix - this.ass;
                    int num2 = this.ley.biy - this.ley.bjk / 2 - this.ast;
                    brabeza202 obj = new brabeza202();
                    obj = avk(num, num2, obj);
                    brabeza51.mxl(12, 1, this.ass, this.ast, this.atw, this.auv);
                    this.lez.ede(obj);
                }
            }
        }

        // The counter only advances past shots that are still flying, because a landed shot is
        // removed at the bottom of the body and the next shot slides into the same index.
        int num3 = 0;
        while (num3 < this.lez.edg())
        {
            brabeza202 bullet = (brabeza202)this.lez.edh(num3);
            bullet.fjj();
            // A shot counts as landed once fiv reaches fiu; until then it is only advanced.
            if (bullet.fiv < bullet.fiu)
            {
                num3++;
                continue;
            }
            // ass/ast are moved to the landing point, so every follow-up shot and the effect at
            // that spot start from where the first shot came down.
            this.ass = bullet.fir;
            this.ast = bullet.fis;
            int num4 = 0;
            while (num4 < this.auz.edg())
            {

                // Entries of auz that are null, or that bxe cannot resolve to a target, are
                // skipped and produce no shot.
                brabeza187 entry = (brabeza187)this.auz.edh(num4);
                if (entry != null)
                {
                    brabeza123 target = brabeza123.bxe(entry.ely, entry.elz);
                    if (target != null)
                    {
                        // asz is reassigned before every avk call, both here and in the fill-up
                        // loop below.
                        this.asz = 8 + brabeza27.juo(5);
                        brabeza202 shot = new brabeza202();
                        int num5 = target.bix - this.ass;
                        int num6 = target.biy - target.bjk / 2 - this.ast;
                        shot = avk(num5, num6, shot);
                        // Only shots that carry an fjg target can deal damage later, in the lfa
                        // pass below.
                        shot.fjg = target;
                        this.lfa.ede(shot);
                    }
                }
                num4++;
            }
            brabeza51.mxl(57, 0, this.ass, this.ast, this.atw, this.auv);
            // When fewer than eight targeted shots exist, extra shots with no target are added
            // toward an offset given by jup(120) and jup(50).
            if (this.lfa.edg() < 8)
            {
                for (int k = this.lfa.edg(); k < 8; k++)
                {
                    this.asz = 8 + brabeza27.juo(5);
                    brabeza202 spare = new brabeza202();
                    int num7 = brabeza27.jup(120);
                    int num8 = brabeza27.jup(50);
                    spare = avk(num7, num8, spare);
                    this.lfa.ede(spare);
                }
            }
            // The landed shot is removed only after its follow-ups have been queued.
            this.lez.edm(bullet);
        }

        // Second-stage shots are advanced every frame, whether or not anything was spawned this
        // frame.
        for (int l = 0; l < this.lfa.edg(); l++)
        {
            brabeza202 bullet = (brabeza202)this.lfa.edh(l);
            bullet.fjj();
            // The hit is applied on the single frame where fiv equals fiu, so each targeted shot
            // damages its target once; shots without fjg only fly.
            if (bullet.fiv == bullet.fiu && bullet.fjg != null)
            {
                brabeza51.mxl(1, 0, bullet.fir + brabeza27.jup(5), bullet.fis + brabeza27.jup(5), this.atw, this.auv);
                this.avp(0, bullet.fjg);
            }
            // A shot lingers 8 frames past arrival before removal, and l is stepped back so the
            // element that shifts into this index is not skipped.
            if (bullet.fiv > bullet.fiu + 8)
            {
                this.lfa.edm(bullet);
                l--;
            }
        }
        // The effect ends only after the end frame has been reached and both lists are empty, so
        // shots still in flight outlive the timer.
        if (this.asw >= this.asr && this.lfa.edg() == 0 && this.lez.edg() == 0)
        {
            this.removeEff();
        }
    }

    /// <summary>
    /// On frame 2, ass is advanced by lfi and the result is stored in lfi/lfj as the base position
    /// that every spawn on frame 10 restores.
    /// </summary>
    public void lqw()
    {
        if (this.asw == 2)
        {
            this.ass += this.lfi;
            this.lfi = this.ass;
            this.lfj = this.ast;
        }
        if (this.asw == 10)
        {
            // Frame 10 fires two shots at each target that resolves from auz, then adds untargeted
            // shots until the list holds eight.
            this.lta(32);
            for (int num = 0; num < this.auz.edg(); num++)
            {
                brabeza187 entry = (brabeza187)this.auz.edh(num);
                if (entry == null)
                {
                    continue;
                }
                brabeza123 target = brabeza123.bxe(entry.ely, entry.elz);
                if (target == null)
                {
                    continue;
                }
                // Each shot takes a random offset from the base point: sideways by juo(10), in the
                // direction chosen by atw, and vertically by jup(25).
                for (int i = 0; i < 2; i++)
                {
                    brabeza202 bullet = new brabeza202();
                    if (this.atw == 0)
                    {
                        this.ass += brabeza27.juo(10);
                    }
                    else
                    {
                        this.ass -= brabeza27.juo(10);
                    }
                    this.ast += brabeza27.jup(25);
                    int num2 = target.bix - this.ass;
                    int num3 = target.biy - target.bjk / 2 - this.ast;
                    bullet = avk(num2, num3, bullet);
                    // fiw is derived from the same offset that was passed to avk, through juj and
                    // then avs.
                    int num4 = brabeza27.juj(num2, num3);
                    bullet.fiw = this.avs(num4);

                    brabeza51.mxl(3, 0, this.ass, this.ast, this.atw, this.auv);
                    // Only the first shot of each pair gets the target, so each target takes at
                    // most one hit per pair.
                    if (i == 0)
                    {
                        bullet.fjg = target;
                    }
                    this.lez.ede(bullet);
                    // Restoring ass/ast from lfi/lfj keeps the random offsets from piling up from
                    // one shot to the next.
                    this.ass = this.lfi;
                    this.ast = this.lfj;
                }
            }
            if (this.lez.edg() < 8)
            {
                for (int j = this.lez.edg(); j < 8; j++)
                {
                    brabeza202 bullet = new brabeza202();
                    if (this.atw == 0)
                    {
                        this.ass += brabeza27.juo(10);
                    }
                    else
                    {
                        this.ass -= brabeza27.juo(10);
                    }
                    this.ast += brabeza27.jup(25);
                    // Untargeted shots head for a fixed offset of 120 to 150 units, at most 50
                    // units vertically, and the horizontal part is negated when atw is 0.
                    int num5 = 120 + brabeza27.jup(30);
                    int num6 = brabeza27.jup(50);
                    if (this.atw == 0)
                    {
                        num5 = -num5;
                    }
                    bullet = avk(num5, num6, bullet);
                    int num7 = brabeza27.juj(num5, num6);
                    bullet.fiw = this.avs(num7);
                    brabeza51.mxl(3, 0, this.ass, this.ast, this.atw, this.auv);
                    this.lez.ede(bullet);
                    this.ass = this.lfi;
                    this.ast = this.lfj;
                }
            }
        }

        // Shots here linger 10 frames after arrival before removal, compared with 8 in lqv.
        for (int k = 0; k < this.lez.edg(); k++)
        {
            brabeza202 bullet = (brabeza202)this.lez.edh(k);
            bullet.fjj();
            // The hit check and the removal work as in lqv, except that the linger is 10 frames
            // instead of 8.
            if (bullet.fiv == bullet.fiu && bullet.fjg != null)
            {
                brabeza51.mxl(1, 0, bullet.fir + brabeza27.jup(5), bullet.fis + brabeza27.jup(5), this.atw, this.auv);
                this.avp(0, bullet.fjg);
            }
            if (bullet.fiv > bullet.fiu + 10)
            {
                this.lez.edm(bullet);
                k--;
            }
        }
        if (this.asw >= this.asr && this.lez.edg() == 0)
        {
            this.removeEff();
        }
    }

    /// <summary>
    /// The particle effect ends through one of two paths; auu.bor is cleared only on the path where
    /// lnd(1) is false.
    /// </summary>
    public void lqx()
    {
        if (this.asw >= this.asr && this.lez.edg() == 0 || this.lnd(1))
        {
            if (!this.lnd(1))
            {
                this.auu.bor = false;
            }
            this.removeEff();
        }
        // Frames 10 and 24 call lta(10), and frames 18 and 32 call lta(7).
        if (this.asw == 10 || this.asw == 24)
        {
            this.lta(10);
        }
        if (this.asw == 32 || this.asw == 18)
        {
            this.lta(7);
        }
        // Frames 0 to 8 jitter auu: frames 0 and 4 set bix to ass + 3, frames 2 and 8 set it to
        // ass - 3, and other frames leave it where it is.
        if (this.asw <= 8)
        {
            if (this.asw == 0 || this.asw == 4)
            {
                this.auu.bix = this.ass + 3;
            }
            if (this.asw == 2 || this.asw == 8)
            {
                this.auu.bix = this.ass - 3;
            }
        }
        else if (this.asw < this.asr)
        {
            // From frame 10 until the end frame, a burst is spawned near asu/asv: always type 0 on
            // frame 10, and on later frames divisible by 4, the type comes from juo(4). Each burst
            // also applies avp(0) to ley.
            if (this.asw == 10)
            {
                this.lqy(0, this.asu + brabeza27.jup(30), this.asv - 10 + brabeza27.jup(30), brabeza27.jur(2, 5));
                this.avp(0, this.ley);
            }
            else if (this.asw % 4 == 0)
            {
                this.lqy(brabeza27.juo(4), this.asu + brabeza27.jup(30), this.asv - 10 + brabeza27.jup(30), brabeza27.jur(2, 5));
                this.avp(0, this.ley);
            }
            // auu.bor flips at random: when set, juo(5) == 0 clears it; when clear, juo(3) == 0
            // sets it and moves auu to a random spot within jup(30) of asu/asv.
            if (this.auu.bor)
            {
                if (brabeza27.juo(5) == 0)
                {
                    this.auu.bor = false;
                }
            }
            else if (brabeza27.juo(3) == 0)
            {
                this.auu.bor = true;
                this.auu.bix = this.asu + brabeza27.jup(30);
                this.auu.biy = this.asv + brabeza27.jup(30);
            }
            // Whenever juo(5) is 0, a single fhz 4 particle with fhy 3 is added at a random spot,
            // and lsf(3, 5, 10, false) is called.
            if (brabeza27.juo(5) == 0)
            {
                brabeza201 particle = new brabeza201();
                particle.fhi = this.asu + brabeza27.jup(30);
                particle.fhj = this.asv + brabeza27.jup(30);
                particle.fhz = 4;
                particle.fhy = 3;
                particle.fhw = ((brabeza27.juo(2) != 0) ? 2 : 0);
                this.lez.ede(particle);
                this.lsf(3, 5, 10, false);
            }
        }
        // Two frames before the end, a final particle is placed at the stored point lfi/lfj and
        // faces by atw.
        if (this.asw == this.asr - 2)
        {
            brabeza201 particle = new brabeza201();
            particle.fhi = this.lfi;
            particle.fhj = this.lfj;
            particle.fhz = 4;
            particle.fhy = 2;
            particle.fhw = this.atw;
            this.lez.ede(particle);
        }
        // On the end frame, auu is put back at lfi/lfj with bor cleared.
        if (this.asw == this.asr)
        {
            this.auu.bor = false;
            this.auu.bix = this.lfi;
            this.auu.biy = this.lfj;
        }
        // Each particle advances by fil and is dropped once fhx reaches fhy; i is stepped back so
        // that no particle is skipped.
        for (int i = 0; i < this.lez.edg(); i++)
        {
            brabeza201 particle = (brabeza201)this.lez.edh(i);
            particle.fil();
            if (particle.fhx >= particle.fhy)
            {
                this.lez.edm(particle);
                i--;
            }
        }
    }

    /// <summary>
    /// Adds size particles to lez in one of four patterns, each particle 7 units from the last; an
    /// unknown type adds nothing. Type 0 makes a row along x, going the +x way when atw is 2
    /// (x=100, size 3 gives fhi 100, 107, 114). Types 1 to 3 stack a column along y. fhw is picked
    /// at random as 2 or 0.
    /// </summary>
    public void lqy(int type, int x, int y, int size)
    {
        switch (type)
        {
            case 0:
                for (int i = 0; i < size; i++)
                {
                    brabeza201 particle = new brabeza201();
                    particle.fhj = y;
                    if (this.atw == 2)
                    {
                        particle.fhi = x + 7 * i;
                    }
                    else
                    {
                        particle.fhi = x - 7 * i;
                    }
                    // Row particles get fhr -7, fhz 2 and fhy 5.
                    particle.fhr = -7;
                    particle.fhz = 2;
                    particle.fhy = 5;
                    particle.fhw = ((brabeza27.juo(2) != 0) ? 2 : 0);
                    this.lez.ede(particle);
                }
                return;

            case 1:
                for (int j = 0; j < size; j++)
                {
                    brabeza201 particle = new brabeza201();
                    particle.fhj = y + j * 7;
                    particle.fhi = x;
                    // Type 1 column particles get fhq -5 and fhz 3.
                    particle.fhq = -5;
                    particle.fhz = 3;
                    particle.fhy = 5;
                    particle.fhw = ((brabeza27.juo(2) != 0) ? 2 : 0);
                    this.lez.ede(particle);
                }
                return;

            case 2:
                for (int k = 0; k < size; k++)
                {
                    brabeza201 particle = new brabeza201();
                    particle.fhj = y + k * 7;
                    particle.fhi = x;
                    // For types 2 and 3, fhq is -3, or +3 when atw is 0; the two types differ only
                    // in fhz, which is 0 or 1.
                    particle.fhq = -3;
                    if (this.atw == 0)
                    {
                        particle.fhq = 3;
                    }
                    particle.fhz = 0;
                    particle.fhy = 4;
                    particle.fhw = ((brabeza27.juo(2) != 0) ? 2 : 0);
                    this.lez.ede(particle);
                }
                return;

            case 3:
                for (int l = 0; l < size; l++)
                {
                    brabeza201 particle = new brabeza201();
                    particle.fhj = y + l * 7;
                    particle.fhi = x;
                    particle.fhq = -3;
                    if (this.atw == 0)
                    {
                        particle.fhq = 3;
                    }
                    particle.fhz = 1;
                    particle.fhy = 4;
                    particle.fhw = ((brabeza27.juo(2) != 0) ? 2 : 0);
                    this.lez.ede(particle);
                }
                return;
            default:
                return;
        }
    }

    /// <summary>
    /// Same layout as types 0 and 1 of lqy, but with particles 15 units apart and fhy 4 instead of
    /// 5; x=100, atw 2 and size 3 give fhi 100, 115, 130.
    /// </summary>
    public void lqz(int type, int x, int y, int size)
    {
        switch (type)
        {
            case 0:
                for (int i = 0; i < size; i++)
                {
                    brabeza201 particle = new brabeza201();
                    particle.fhj = y;
                    if (this.atw == 2)
                    {
                        particle.fhi = x + 15 * i;
                    }
                    else
                    {
                        particle.fhi = x - 15 * i;
                    }
                    particle.fhr = -7;
                    particle.fhz = 2;
                    particle.fhy = 4;
                    particle.fhw = ((brabeza27.juo(2) != 0) ? 2 : 0);
                    this.lez.ede(particle);
                }
                return;

            case 1:
                for (int j = 0; j < size; j++)
                {
                    brabeza201 particle = new brabeza201();
                    particle.fhj = y + j * 15;
                    particle.fhi = x;
                    particle.fhq = -5;
                    particle.fhz = 3;
                    particle.fhy = 4;
                    particle.fhw = ((brabeza27.juo(2) != 0) ? 2 : 0);
                    this.lez.ede(particle);
                }
                return;
            default:
                return;
        }
    }

    public void lra()
    {
        // Frame 2 places ass 14 units from asu (minus 14 when atw is 2) and ast half of auu.bjk
        // above asv, and moves auu to that point.
        if (this.asw == 2)
        {
            int num = 14;
            if (this.atw == 2)
            {
                num = -14;
            }
            this.ass = this.asu + num;
            this.ast = this.asv - this.auu.bjk / 2;
            this.auu.bix = this.ass;
            this.auu.biy = this.asv;
        }
        if (this.asw == 4)
        {
            this.auu.bor = false;
        }
        // Frame 5 applies the opposite 14-unit step, so ass returns to asu, and a row of three
        // particles is spawned from there.
        if (this.asw == 5)
        {
            int num2 = -14;
            if (this.atw == 2)
            {
                num2 = 14;
            }
            this.ass += num2;
            for (int i = 0; i < 3; i++)
            {
                brabeza201 particle = new brabeza201();
                particle.fhj = this.ast;
                if (this.atw == 2)
                {
                    particle.fhi = this.ass + 7 * i;
                }
                else
                {
                    particle.fhi = this.ass - 7 * i;
                }
                particle.fhr = -10;
                particle.fhz = 2;
                particle.fhy = 5;
                this.lez.ede(particle);
            }
        }
        // Frames 6 to 10 raise bjc step by step: 0 to 40 for auu and 0 to 48 for ley. Frames 11 to
        // 14 hold them at 50 and 60, and auu.bjh is -5, or 5 when atw is 0.
        if (this.asw > 5)
        {
            if (this.asw < 11)
            {
                this.auu.bjc = 10 * (this.asw - 6);
                this.ley.bjc = 12 * (this.asw - 6);
            }
            else if (this.asw < 15)
            {
                this.auu.bjc = 50;
                this.ley.bjc = 60;
                this.auu.bjh = -5;
                if (this.atw == 0)
                {
                    this.auu.bjh = 5;
                }
            }
        }
        if (this.asw == 8)
        {
            this.lta(7);
            this.avp(0, this.ley);
        }
        // The particle pass runs before the frame 13 spawn, so those new particles first advance
        // on the next frame.
        for (int j = 0; j < this.lez.edg(); j++)
        {
            brabeza201 particle = (brabeza201)this.lez.edh(j);
            particle.fil();
            if (particle.fhx >= particle.fhy)
            {
                this.lez.edm(particle);
                j--;
            }
        }
        if (this.asw == 13)
        {
            this.lta(7);
            this.avp(1, this.ley);
            for (int k = 0; k < 3; k++)
            {
                brabeza201 particle = new brabeza201();
                // The column starts at ast minus auu's current bjc, which is 50 on frame 13, so
                // the particles appear at the raised height.
                particle.fhj = this.ast - this.auu.bjc + k * 7;
                particle.fhi = this.ass;
                particle.fhq = -3;
                if (this.atw == 0)
                {
                    particle.fhq = 3;
                }
                particle.fhz = 0;
                particle.fhy = 4;
                this.lez.ede(particle);
            }
        }
        // At the end, auu's bjc is set back to 0 before removal, so no lift is left behind.
        if (this.asw >= this.asr && this.lez.edg() == 0)
        {
            this.lsf(3, 5, 10, false);
            this.auu.bjc = 0;
            this.removeEff();
        }
    }

    public void lrb()
    {
        // The end check is strict (asw > asr), so the end frame itself still runs the steps below.
        // Only when lnd(1) is false is auu left at ass with bor and bjc reset. avp(0) on ley is
        // applied on both paths.
        if (this.asw > this.asr || this.lnd(1))
        {
            if (!this.lnd(1))
            {
                this.auu.bjs = this.ass;
                this.auu.bor = false;
                this.auu.bjc = 0;
            }
            this.avp(0, this.ley);
            this.removeEff();
        }
        else
        {
            if (this.asw == 1)
            {
                this.lta(3);
            }
            // Frames 0 to 4 raise auu.bjc by 40 per frame (0, 40, 80, 120, 160) with bjh set to
            // ata, and frames 5 to 7 set bor.
            if (this.asw < 5)
            {
                this.auu.bjc = 40 * this.asw;
                this.auu.bjh = this.ata;
            }
            else if (this.asw < 8)
            {
                this.auu.bor = true;
            }
            // Frame 5 places auu at asu with bjh 0 and bjc 100, and frame 6 drops bjc to 0 and
            // deals the avp(1) hit.
            if (this.asw == 5)
            {
                this.auu.bix = this.asu;
                this.auu.bjh = 0;
                this.auu.bjc = 100;
            }
            if (this.asw == 6)
            {
                this.lta(14);
                this.lsf(2, 5, 10, false);
                this.auu.bjc = 0;
                this.avp(1, this.ley);
                // Both mxl calls on frame 6 are placed at asu and take their height from ley.biy:
                // one at half of ley.bjk above it, one 10 units below it.
                brabeza51.mxl(1, 0, this.asu + brabeza27.jup(5), this.ley.biy - this.ley.bjk / 2 + brabeza27.jup(5), this.atw, this.auv);
                brabeza51.mxl(90, 0, this.asu, this.ley.biy + 10, this.atw, this.auv);
            }
        }
    }

    public void lrc()
    {
        // Same end condition as lrb. When lnd(1) is false, auu is left at ass with bjc and bjh
        // cleared. There is no else here, so the frame steps below still run in this call.
        if (this.asw > this.asr || this.lnd(1))
        {
            if (!this.lnd(1))
            {
                this.auu.bjs = this.ass;
                this.auu.bjc = 0;
                this.auu.bjh = 0;
            }
            this.removeEff();
        }
        // Frames 0 to 5 make a small hop: bjc goes 0, 10, 20, 30, 20, 10, with bjh equal to ata,
        // and frame 6 clears both.
        if (this.asw < 3)
        {
            this.auu.bjc = 10 * this.asw;
            this.auu.bjh = this.ata;
        }
        else if (this.asw < 6)
        {
            this.auu.bjc = 10 * (6 - this.asw);
            this.auu.bjh = this.ata;
        }
        if (this.asw == 6)
        {
            this.auu.bjc = 0;
            this.auu.bjh = 0;
        }
        // Frame 17 toggles auu.blq between 0 and 2 and sets ata to 20, or -20 when blq has become
        // 0; the second hop uses this value for bjh.
        if (this.asw == 17)
        {
            this.auu.blq = ((this.auu.blq == 0) ? 2 : 0);
            this.ata = 20;
            if (this.auu.blq == 0)
            {
                this.ata = -20;
            }
            this.avp(0, this.ley);
        }
        // Frames 8 and 13 call lta(7) and run mxl at asu, half of ley.bjk above ley.biy.
        if (this.asw == 8 || this.asw == 13)
        {
            this.lta(7);
            brabeza51.mxl(1, 0, this.asu + brabeza27.jup(5), this.ley.biy - this.ley.bjk / 2 + brabeza27.jup(5), this.atw, this.auv);
        }
        // Frames 18 to 25 make a second, lower hop: bjc goes 5, 10, 15, 20, then 15, 10, 5, 0.
        if (this.asw > 17)
        {
            if (this.asw < 22)
            {
                this.auu.bjc = 5 * (this.asw - 17);
                this.auu.bjh = this.ata;
            }
            else if (this.asw < 26)
            {
                this.auu.bjc = 5 * (25 - this.asw);
                this.auu.bjh = this.ata;
            }
        }

    }
}
