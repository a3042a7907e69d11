using Arithmetics = brabeza27;
using BossAttackMissile = brabeza202;
using Cord = brabeza201;
using GameData = brabeza48;
using GameEffect = brabeza51;
using LanceObj = brabeza187;
using MySound = brabeza169;
using Target = brabeza123;

public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// Runs one step of the hit sequence, with BGMStatus as the current step and hp as the last
    /// one. Each call updates the player flag, the debris effects and the missiles for that step.
    /// The effect ends only once the step has reached hp and every missile has expired.
    /// </summary>
    public void lop()
    {
        // The sound plays on step 2 only, and only when lew is set.
        bool flag = asw == 2 && lew;
        if (flag)
        {
            MySound.dzy(18, MySound.dzo);
        }
        // While the step is from 2 to 16, random attacks are turned off unless lnd(1)
        // holds; on every other step they are turned back on, so the flag is restored once the
        // window has passed.
        bool flag2 = asw >= 2 && asw <= 16;
        if (flag2)
        {
            bool flag3 = !lnd(1);
            if (flag3)
            {
                auu.isRandomAttack = false;
            }
        }
        else
        {
            auu.isRandomAttack = true;
        }
        // Steps 24 to 34 may scatter debris effects above the boss, unless lnd(2) holds or
        // the GaussianRandom(4) roll returns 0.
        bool flag4 = asw >= 24 && asw <= 34 && !lnd(2) && Arithmetics.juo(4) != 0;
        if (flag4)
        {
            int num = Arithmetics.jur(1, 3);
            for (int i = 0; i < num; i++)
            {
                // The x position is the boss centre plus a random offset from getRandom(0, 25), so
                // every piece lands on or to the right of the boss centre; the height is fixed at
                // 10 above the boss centre.
                int x = Arithmetics.juq(0, 25) + ley.bix;
                GameEffect.mxl(90, 1, x, ley.biy - 10, atw, auv);
            }
        }
        // Advances every live missile. A missile is removed as soon as its time reaches end.
        for (int j = 0; j < lez.size(); j++)
        {
            BossAttackMissile bossAttackMissile = (BossAttackMissile)this.lez.elementAt(j);
            bossAttackMissile.fjj();
            bool flag5 = bossAttackMissile.fiv >= bossAttackMissile.fiu;
            if (flag5)
            {
                this.lez.removeElement(bossAttackMissile);
                // Removing an item shifts the later ones down by one, so the index steps back and
                // the next missile is not skipped.
                j--;
            }
        }
        // On steps 10 and 16 a missile is fired from the player's upper body toward a point 70
        // above the boss centre, unless lnd(3) holds.
        bool flag6 = (asw == 10 || asw == 16) && !lnd(3);
        if (flag6)
        {
            int _x = ley.bix - ass;
            int _y = ley.biy - 60 - ast;
            BossAttackMissile missile = new BossAttackMissile();
            missile = this.avl(_x, _y, missile, ass, auu.biy - auu.bjk / 2, ley.bix, ley.biy - 70);
            missile.fiw = 1;
            this.lez.addElement(missile);
        }
        // The finish needs both conditions. For example, with hp 20 and a missile still flying at
        // step 20, the effect goes on until that missile is removed.
        bool flag7 = asw < asr || lez.size() != 0;
        if (!flag7)
        {
            bool flag8 = !lnd(2);
            if (flag8)
            {
                bool flag9 = lew;
                if (flag9)
                {
                    MySound.dzy(17, MySound.dzo);
                }
                lsf(5, 5, 10, isPlayer: true);
                GameEffect.mxl(41, 0, ley.bix, ley.biy - (ley.bjk / 2), atw, auv);
                GameEffect.mxl(8, 0, ley.bix, ley.biy - (ley.bjk / 2), atw, auv);
                GameEffect.mxl(108, 8, ley.bix, ley.biy - (ley.bjk / 2), atw, auv);
            }
            // removeEff runs whether or not the finishing burst was drawn.
            removeEff();
        }
    }

    /// <summary>
    /// Runs one step of a volley attack. From step 6 to hp, every third step fires a missile at the
    /// next locked lance target, or at a random point once the targets run out. Each frame every
    /// live missile also leaves a trail point in lfa. The effect ends after step hp, once
    /// the trail list is empty.
    /// </summary>
    public void loq()
    {
        bool flag = asw == 4;
        if (flag)
        {
            lsf(5, 5, 10, isPlayer: true);
        }
        bool flag2 = asw >= 6 && asw <= asr;
        if (flag2)
        {
            // On a matching step, unless lnd(1) holds, a GaussianRandom(2) roll of 0 sets a
            // new random tibiki. The same value is copied to ats.
            bool flag3 = !lnd(1) && Arithmetics.juo(2) == 0;
            if (flag3)
            {
                auu.bjb = Arithmetics.jup(2);
                ats = auu.bjb;
            }
            // flag2 is reused here, and within the window it now means "this step is a multiple of
            // 3". For example, steps 6, 9, 12 and so on fire.
            flag2 = (asw % 3 == 0);
            if (flag2)
            {
                bool flag4 = lew;
                if (flag4)
                {
                    MySound.dzy(15, MySound.dzo);
                }
                // Fecount is the index of the next lanceObj entry. It is incremented before the
                // null checks, so a missing lance or target still uses up its slot.
                bool flag5 = len < auz.size();
                if (flag5)
                {
                    LanceObj lanceObj = (LanceObj)this.auz.elementAt(len);
                    len++;
                    flag2 = (lanceObj != null);
                    if (flag2)
                    {
                        Target target = Target.bxe(lanceObj.ely, lanceObj.elz);
                        flag2 = (target != null);
                        if (flag2)
                        {
                            int missile_x = target.bix - ass;
                            // The aim point is half a player height above the target's centre,
                            // measured from this effect's own position.
                            int missile_y = target.biy - auu.bjk / 2 - ast;
                            BossAttackMissile missile = new BossAttackMissile();
                            // ast is moved by a random amount only for the getMissile call and is
                            // then restored. Each missile starts at a slightly different height,
                            // but ast itself does not drift over later frames.
                            int posY2 = ast;
                            ast += Arithmetics.jup(15);
                            missile = this.avk(missile_x, missile_y, missile);
                            ast = posY2;
                            // rT 1 marks a missile aimed at a target. Only these missiles get the
                            // impact effects in the missile loop below.
                            missile.rT = 1;
                            missile.nonAttack = 0;
                            // For deg 220 or 293, nonAttack 5 keeps the missile in the list for 5
                            // more steps after it reaches end.
                            bool flag6 = asp == 220 || asp == 293;
                            if (flag6)
                            {
                                missile.nonAttack = 5;
                            }
                            // radius alternates between 0 and 1 with Fecount. Each trail point
                            // copies this value into its fhz.
                            missile.fiw = len % 2;
                            this.lez.addElement(missile);
                        }
                    }
                }
                else
                {
                    // Once the lance targets are used up, random missiles are fired only while
                    // GameData.lxd is false.
                    bool flag7 = !GameData.lxd;
                    if (flag7)
                    {
                        len++;
                        // The x target is 140 pixels toward the ath side plus a random offset.
                        // The y target is random, from getRandom(80).
                        int missile_x2 = ath * 140 + Arithmetics.jup(20);
                        int missile_y2 = Arithmetics.jup(80);
                        BossAttackMissile missile2 = new BossAttackMissile();
                        int posY3 = ast;
                        ast += Arithmetics.jup(15);
                        missile2 = this.avk(missile_x2, missile_y2, missile2);
                        ast = posY3;
                        missile2.rT = 0;
                        bool flag8 = asp == 220 || asp == 293;
                        if (flag8)
                        {
                            missile2.nonAttack = 5;
                        }
                        missile2.fiw = len % 2;
                        this.lez.addElement(missile2);
                    }
                }
            }
        }
        // This check runs before the trail list is aged and refilled on this call. It therefore
        // sees the trail points left from the previous frame.
        bool flag9 = asw >= asr && lfa.size() == 0;
        if (flag9)
        {
            bool flag10 = !lnd(1);
            if (flag10)
            {
                // tibiki is reset to 0 when the effect ends, unless lnd(1) holds.
                auu.bjb = 0;
            }
            removeEff();
        }
        for (int i = 0; i < lfa.size(); i++)
        {
            Cord cord = (Cord)lfa.elementAt(i);
            // fhx counts a trail point's age in frames. The point is dropped once its age
            // reaches vehicle.lvs.
            cord.fhx++;
            flag9 = (cord.fhx >= auh.lvs);
            if (flag9)
            {
                lfa.removeElement(cord);
                i--;
            }
        }
        for (int j = 0; j < lez.size(); j++)
        {
            BossAttackMissile bossAttackMissile = (BossAttackMissile)this.lez.elementAt(j);
            bossAttackMissile.fjj();
            // Each live missile adds one trail point at its current position on every frame, so
            // the trail grows while missiles are in flight.
            Cord cord2 = new Cord(bossAttackMissile.fir, bossAttackMissile.fis);
            cord2.fhz = bossAttackMissile.fiw;
            lfa.addElement(cord2);
            // The impact effects need time to equal end exactly, so they fire once per missile.
            // Random missiles, which have rT 0, never show them.
            bool flag11 = bossAttackMissile.fiv == bossAttackMissile.fiu && bossAttackMissile.rT == 1;
            if (flag11)
            {
                GameEffect.mxl(35, 0, bossAttackMissile.fir, bossAttackMissile.fis, atw, auv);
                int num2 = 7;
                bool flag12 = asp == 293;
                if (flag12)
                {
                    // For deg 293 the second impact effect uses variant 0 instead of 7.
                    num2 = 0;
                }
                GameEffect.mxl(108, num2, bossAttackMissile.fir, bossAttackMissile.fis, atw, auv);
            }
            // A missile stays until end plus nonAttack. This is end + 5 for deg 220 or 293, and
            // end otherwise.
            bool flag13 = bossAttackMissile.fiv >= bossAttackMissile.fiu + bossAttackMissile.nonAttack;
            if (flag13)
            {
                this.lez.removeElement(bossAttackMissile);
                j--;
            }
        }
    }

    /// <summary>
    /// Runs one step of a staggered missile effect. Each missile only starts moving once the step
    /// passes 3 + 4 × its list index. The effect ends after step hp, once every missile has
    /// expired.
    /// </summary>
    public void lor()
    {
        bool flag = asw >= 3 && lew;
        if (flag)
        {
            MySound.dzy(13, MySound.dzo);
        }
        for (int i = 0; i < lez.size(); i++)
        {
            // For example, index 0 starts after step 3, index 1 after step 7 and index 2 after
            // step 11. After a removal the later missiles move down one index and are gated by the
            // lower threshold.
            flag = (asw > 3 + i * 4);
            if (flag)
            {
                BossAttackMissile bossAttackMissile = (BossAttackMissile)this.lez.elementAt(i);
                bossAttackMissile.fjj();
                // Only the missile at index 0 shows impact effects, and only on the exact frame it
                // reaches end. When the head is removed, the next missile becomes index 0 and can
                // show them too.
                flag = (i == 0 & bossAttackMissile.fiv == bossAttackMissile.fiu);
                if (flag)
                {
                    GameEffect.mxl(19, 0, bossAttackMissile.fiz, bossAttackMissile.fja, atw, auv);
                    GameEffect.mxl(108, 8, bossAttackMissile.fiz, bossAttackMissile.fja, atw, auv);
                }
                // Missiles stay for 15 steps past end before they are removed.
                flag = (bossAttackMissile.fiv >= bossAttackMissile.fiu + 15);
                if (flag)
                {
                    this.lez.removeElementAt(i);
                    i--;
                }
            }
        }
        flag = (asw >= asr && lez.size() == 0);
        if (flag)
        {
            // When the effect finishes, effect 1 is drawn at sTeki_x, sTeki_y.
            GameEffect.mxl(1, 0, asu, asv, atw, auv);
            removeEff();
        }
    }

    /// <summary>
    /// Fires a spread at sTeki_x, sTeki_y from a point 30 pixels to the ath side of this effect.
    /// A pair goes out on step 2 and a single missile on step 4. The effect ends after step hp,
    /// once all missiles have expired.
    /// </summary>
    public void los()
    {
        bool flag = asw >= 2 && lew;
        if (flag)
        {
            MySound.dzy(13, MySound.dzo);
        }
        // lfi is recomputed on every call, so diff is always 30 × ath, for example 30 or -30
        // when ath is 1 or -1.
        lfi = ass + 30 * ath;
        int diff = lfi - ass;
        flag = (asw == 2);
        if (flag)
        {
            // The two missiles differ only in their y offset, -8 and +8; the step 4 missile uses
            // 0.
            lez.addElement(avl(diff, -8, new BossAttackMissile(), lfi, ast, asu, asv));
            lez.addElement(avl(diff, 8, new BossAttackMissile(), lfi, ast, asu, asv));
        }
        flag = (asw == 4);
        if (flag)
        {
            lez.addElement(avl(diff, 0, new BossAttackMissile(), lfi, ast, asu, asv));
        }
        for (int i = 0; i < lez.size(); i++)
        {
            BossAttackMissile bossAttackMissile = (BossAttackMissile)this.lez.elementAt(i);
            bossAttackMissile.fjj();
            // The impact effects are drawn once, on the frame the missile at index 0 reaches its
            // end.
            flag = (i == 0 & bossAttackMissile.fiv == bossAttackMissile.fiu);
            if (flag)
            {
                GameEffect.mxl(123, 3, bossAttackMissile.fiz, bossAttackMissile.fja, atw, auv);
                GameEffect.mxl(108, 3, bossAttackMissile.fiz, bossAttackMissile.fja, atw, auv);
            }
            // Missiles stay for 25 steps past end.
            flag = (bossAttackMissile.fiv >= bossAttackMissile.fiu + 25);
            if (flag)
            {
                this.lez.removeElementAt(i);
                i--;
            }
        }
        flag = (asw >= asr && lez.size() == 0);
        if (flag)
        {
            GameEffect.mxl(1, 0, asu, asv, atw, auv);
            removeEff();
        }
    }

    /// <summary>
    /// Works like the two-volley spread above, but with three volleys: y offsets ±14 on step 2, ±8
    /// on step 4 and 0 on step 6, with impact variant 7.
    /// </summary>
    public void lot()
    {
        bool flag = asw >= 2 && lew;
        if (flag)
        {
            MySound.dzy(13, MySound.dzo);
        }
        lfi = ass + 30 * ath;
        int diff = lfi - ass;
        flag = (asw == 2);
        if (flag)
        {
            lez.addElement(avl(diff, -14, new BossAttackMissile(), lfi, ast, asu, asv));
            lez.addElement(avl(diff, 14, new BossAttackMissile(), lfi, ast, asu, asv));
        }
        flag = (asw == 4);
        if (flag)
        {
            lez.addElement(avl(diff, -8, new BossAttackMissile(), lfi, ast, asu, asv));
            lez.addElement(avl(diff, 8, new BossAttackMissile(), lfi, ast, asu, asv));
        }
        flag = (asw == 6);
        if (flag)
        {
            lez.addElement(avl(diff, 0, new BossAttackMissile(), lfi, ast, asu, asv));
        }
        // Each missile is advanced every frame, and missiles are removed 25 steps after their end.
        // Stepping the index back after a removal keeps the loop from skipping an entry.
        for (int i = 0; i < lez.size(); i++)
        {
            BossAttackMissile bossAttackMissile = (BossAttackMissile)this.lez.elementAt(i);
            bossAttackMissile.fjj();
            flag = (i == 0 & bossAttackMissile.fiv == bossAttackMissile.fiu);
            if (flag)
            {
                GameEffect.mxl(19, 0, bossAttackMissile.fiz, bossAttackMissile.fja, atw, auv);
                GameEffect.mxl(108, 7, bossAttackMissile.fiz, bossAttackMissile.fja, atw, auv);
            }
            flag = (bossAttackMissile.fiv >= bossAttackMissile.fiu + 25);
            if (flag)
            {
                this.lez.removeElementAt(i);
                i--;
            }
        }
        flag = (asw >= asr && lez.size() == 0);
        if (flag)
        {
            GameEffect.mxl(1, 0, asu, asv, atw, auv);
            removeEff();
        }
    }

    /// <summary>
    /// Moves a list of falling points. Each point that reaches the ground line is either dropped or
    /// recycled, and a recycled point spawns a short-lived spark. Unlike the other steps, this one
    /// ends at step hp even if points remain.
    /// </summary>
    public void lou()
    {
        // The sound repeats on every step from 4 onward while lew is set.
        bool flag = asw >= 4 && lew;
        if (flag)
        {
            MySound.dzy(13, MySound.dzo);
        }
        bool flag2 = asw == 5;
        if (flag2)
        {
            GameEffect.mxl(19, 0, ley.bix, ley.biy - (ley.bjk / 2), atw, auv);
        }
        int i = 0;
        while (i < lez.size())
        {
            // Here the bossAttackMissile list holds Cord points that move by sx and sy on each
            // frame, not BossAttackMissile objects.
            Cord cord = (Cord)this.lez.elementAt(i);
            cord.fhi += cord.fhq;
            cord.fhj += cord.fhr;
            // A point counts as landed once its y reaches 40.
            bool flag3 = cord.fhj >= 40;
            if (flag3)
            {
                // Points at index lfq or higher are removed. Points below lfq are handed to
                // lkq and spawn a spark.
                bool flag4 = i >= lfq;
                if (flag4)
                {
                    this.lez.removeElementAt(i);
                    i--;
                }
                else
                {
                    this.lkq(cord);
                    Cord cord2 = new Cord();
                    // The spark's x comes from getRandom(40) and its y from getRandom(30). Its end
                    // is 5, or a GaussianRandom(10) value for deg 279.
                    cord2.fhi = Arithmetics.jup(40);
                    cord2.fhj = Arithmetics.jup(30);
                    cord2.fhw = 5;
                    flag3 = (asp == 279);
                    if (flag3)
                    {
                        cord2.fhw = Arithmetics.juo(10);
                    }
                    // fhz serves as the spark's age. With limit 3, the spark is removed on
                    // the third aging pass, the first of which comes later on the same call.
                    cord2.fhz = 0;
                    cord2.fhy = 3;
                    lfa.addElement(cord2);
                }
            }
            i++;
        }
        for (int j = 0; j < lfa.size(); j++)
        {
            Cord cord3 = (Cord)lfa.elementAt(j);
            cord3.fhz++;
            bool flag5 = cord3.fhz >= cord3.fhy;
            if (flag5)
            {
                lfa.removeElementAt(j);
                j--;
            }
        }
        bool flag6 = asw >= asr;
        if (flag6)
        {
            removeEff();
        }
    }

    /// <summary>
    /// After step 2 the missiles are advanced. On step 4 the impact effects are drawn at the end
    /// point of each missile in the list.
    /// </summary>
    public void lov()
    {
        bool flag = asw > 2;
        if (flag)
        {
            for (int i = 0; i < lez.size(); i++)
            {
                BossAttackMissile bossAttackMissile = (BossAttackMissile)this.lez.elementAt(i);
                bossAttackMissile.fjj();
                flag = (asw == 4);
                if (flag)
                {
                    GameEffect.mxl(35, 0, bossAttackMissile.fiz, bossAttackMissile.fja, atw, auv);
                    GameEffect.mxl(108, 5, bossAttackMissile.fiz, bossAttackMissile.fja, atw, auv);
                }
            }
        }
        flag = (asw >= asr);
        if (flag)
        {
            GameEffect.mxl(1, 0, asu, asv, atw, auv);
            removeEff();
        }
    }

    /// <summary>
    /// Moves the player beside the boss. The player is hidden from step 6, placed at lfi on step
    /// 20, and a strike effect is drawn at the boss on step 23.
    /// </summary>
    public void low()
    {
        bool flag = asw == 1;
        if (flag)
        {
            // The step 1 value is replaced on step 15, so the player lands beside the boss. For
            // example, with boss centre 300 and ath -1, the player lands at 260.
            lfi = ass;
        }
        bool flag2 = asw == 15;
        if (flag2)
        {
            lfi = ley.bix + 40 * ath;
        }
        bool flag3 = asw == 6;
        if (flag3)
        {
            auu.isGetting = true;
            GameEffect.mxl(80, 0, auu.bix, ast, atw, auv);
        }
        bool flag4 = asw == 20;
        if (flag4)
        {
            auu.bix = lfi;
            // The facing is recomputed after the move, and the player's viewAngle is copied from
            // it so the player faces the right way at the new spot.
            avt();
            auu.blq = atw;
            GameEffect.mxl(80, 0, auu.bix, ast, atw, auv);
            auu.isGetting = false;
        }
        bool flag5 = asw == 23;
        if (flag5)
        {
            GameEffect.mxl(123, 2, ley.bix, ast, atw, auv);
        }
        bool flag6 = asw >= asr;
        if (flag6)
        {
            removeEff();
        }
    }

    /// <summary>
    /// Stores a bare Cord waypoint in the bossAttackMissile list. The sequence below reads these
    /// waypoints back by index.
    /// </summary>
    private void lox(int x, int y)
    {
        Cord bossAttackMissile = new Cord();
        bossAttackMissile.fhi = x;
        bossAttackMissile.fhj = y;
        this.lez.addElement(bossAttackMissile);
    }

    /// <summary>
    /// Moves the player in a zigzag around the boss. Waypoints are added on steps 2 to 20, and on
    /// each step from 4 to 24 that is a multiple of 4, an effect is drawn at the next waypoint in
    /// turn. On step 25 the player is placed 40 pixels to the ath side of the boss.
    /// </summary>
    public void loy()
    {
        bool flag = asw >= 2 && asw <= 20;
        if (flag)
        {
            bool flag2 = asw == 2;
            if (flag2)
            {
                // Index 0 is the starting point. Indices 1 to 4 sit 90 to either side of the boss
                // and 60 above or below ast, and index 5 is the final spot beside the boss.
                this.lox(ass, ast);
            }
            bool flag3 = asw == 6;
            if (flag3)
            {
                this.lox(ley.bix + 90 * ath, ast - 60);
            }
            bool flag4 = asw == 8;
            if (flag4)
            {
                this.lox(ley.bix - 90 * ath, ast - 60);
            }
            bool flag5 = asw == 12;
            if (flag5)
            {
                this.lox(ley.bix + 90 * ath, ast + 60);
            }
            bool flag6 = asw == 16;
            if (flag6)
            {
                this.lox(ley.bix - 90 * ath, ast + 60);
            }
            bool flag7 = asw == 20;
            if (flag7)
            {
                this.lox(ley.bix + 40 * ath, ast);
            }
        }
        // The index is (step - 4) / 4. Step 4 reads index 0, step 8 reads index 1 and step 24
        // reads index 5. Each waypoint is added on or before the step that reads it; on steps 8
        // and 20, for example, the add comes first in this same call.
        bool flag8 = asw >= 4 && asw <= 25 && (asw - 4) % 4 == 0;
        if (flag8)
        {
            // This relies on the list holding only this sequence's waypoints, starting from index
            // 0.
            Cord bossAttackMissile = (Cord)this.lez.elementAt((asw - 4) / 4);
            auu.isGetting = true;
            GameEffect.mxl(80, 0, bossAttackMissile.fhi, bossAttackMissile.fhj, atw, auv);
        }
        bool flag9 = asw == 25;
        if (flag9)
        {
            auu.bix = ley.bix + 40 * ath;
            avt();
            auu.blq = atw;
            auu.isGetting = false;
            GameEffect.mxl(80, 0, auu.bix, ast, atw, auv);
        }
        // Step 23 comes before the final placement on step 25, so the strike effect at the boss is
        // drawn while the player is still hidden.
        bool flag10 = asw == 23;
        if (flag10)
        {
            GameEffect.mxl(123, 2, ley.bix, ast, atw, auv);
        }
        bool flag11 = asw >= asr;
        if (flag11)
        {
            removeEff();
        }
    }

    /// <summary>
    /// Draws repeated hit effects on the boss every fourth step while a boss with positive height
    /// exists. deg 14 and deg 44 also call avq, and deg 44 adds an effect beside the player.
    /// The effect ends at step hp even when there is no boss.
    /// </summary>
    public void loz()
    {
        bool flag = ley == null;
        if (!flag)
        {
            bool flag2 = ley.bjk > 0;
            if (flag2)
            {
                bool flag3 = asw == 1 && lew;
                if (flag3)
                {
                    MySound.dzy(13, MySound.dzo);
                }
                flag3 = (asw % 4 == 0);
                if (flag3)
                {
                    bool flag4 = asp == 14;
                    if (flag4)
                    {
                        avq(0, ley);
                    }
                    bool flag5 = !lnd(2);
                    if (flag5)
                    {
                        // The y offset comes from GaussianRandom(0, boss.height / 4 * 3). The
                        // division is done first, so a height of 50 gives 12 × 3 = 36.
                        GameEffect.mxl(1, 0, ley.bix + Arithmetics.jup(15), ley.biy - Arithmetics.jur(0, ley.bjk / 4 * 3), atw, auv);
                        GameEffect.mxl(93, 2, ley.bix + Arithmetics.jup(15), ley.biy - Arithmetics.jur(0, ley.bjk / 4 * 3), atw, auv);
                    }
                    bool flag6 = asp == 44;
                    if (flag6)
                    {
                        avq(1, ley);
                        bool flag7 = !lnd(2);
                        if (flag7)
                        {
                            GameEffect.mxl(1, 0, ley.bix + Arithmetics.jup(15), ley.biy - Arithmetics.jur(0, ley.bjk / 4 * 3), atw, auv);
                        }
                        // This effect sits 25 pixels in front of or behind the player: +25
                        // normally, and -25 when viewAngle is 0.
                        int num = 25;
                        bool flag8 = atw == 0;
                        if (flag8)
                        {
                            num = -25;
                        }
                        bool flag9 = !lnd(1);
                        if (flag9)
                        {
                            // The height is the player centre, minus bjc, minus two
                            // thirds of the player height, plus 10.
                            GameEffect.mxl(35, 0, auu.bix + num, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
                        }
                    }
                }
            }
        }
        // This check sits outside the boss checks, so the effect still finishes when boss is null
        // or has no height.
        flag = (asw >= asr);
        if (flag)
        {
            removeEff();
        }
    }
}
