public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// Runs one step of the hit sequence, with BGMStatus as the current step and hp as the last
    /// one. Each call updates the player flag, the debris effects and the missiles for that step.
    /// The effect ends only once the step has reached hp and every missile has expired.
    /// </summary>
    public void hitEffect()
    {
        // The sound plays on step 2 only, and only when isDrawOn is set.
        bool flag = BGMStatus == 2 && isDrawOn;
        if (flag)
        {
            MySound.DrawMultiSound(18, MySound.maxDrawSoundNum);
        }
        // While the step is from 2 to 16, random attacks are turned off unless funcEnable(1)
        // holds; on every other step they are turned back on, so the flag is restored once the
        // window has passed.
        bool flag2 = BGMStatus >= 2 && BGMStatus <= 16;
        if (flag2)
        {
            bool flag3 = !funcEnable(1);
            if (flag3)
            {
                player.isRandomAttack = false;
            }
        }
        else
        {
            player.isRandomAttack = true;
        }
        // Steps 24 to 34 may scatter debris effects above the boss, unless funcEnable(2) holds or
        // the GaussianRandom(4) roll returns 0.
        bool flag4 = BGMStatus >= 24 && BGMStatus <= 34 && !funcEnable(2) && Arithmetics.GaussianRandom(4) != 0;
        if (flag4)
        {
            int num = Arithmetics.GaussianRandom(1, 3);
            for (int i = 0; i < num; i++)
            {
                // The x position is the boss centre plus a random offset from getRandom(0, 25), so
                // every piece lands on or to the right of the boss centre; the height is fixed at
                // 10 above the boss centre.
                int x = Arithmetics.getRandom(0, 25) + boss.center_x;
                GameEffect.ToEffects(90, 1, x, boss.center_y - 10, viewAngle, effectKind);
            }
        }
        // Advances every live missile. A missile is removed as soon as its time reaches end.
        for (int j = 0; j < bossAttackMissile.size(); j++)
        {
            BossAttackMissile bossAttackMissile = (BossAttackMissile)this.bossAttackMissile.get(j);
            bossAttackMissile.setStartTime();
            bool flag5 = bossAttackMissile.time >= bossAttackMissile.end;
            if (flag5)
            {
                this.bossAttackMissile.remove(bossAttackMissile);
                // Removing an item shifts the later ones down by one, so the index steps back and
                // the next missile is not skipped.
                j--;
            }
        }
        // On steps 10 and 16 a missile is fired from the player's upper body toward a point 70
        // above the boss centre, unless funcEnable(3) holds.
        bool flag6 = (BGMStatus == 10 || BGMStatus == 16) && !funcEnable(3);
        if (flag6)
        {
            int _x = boss.center_x - center_x;
            int _y = boss.center_y - 60 - posY;
            BossAttackMissile missile = new BossAttackMissile();
            missile = this.getMissile(_x, _y, missile, center_x, player.center_y - player.height / 2, boss.center_x, boss.center_y - 70);
            missile.radius = 1;
            this.bossAttackMissile.add(missile);
        }
        // The finish needs both conditions. For example, with hp 20 and a missile still flying at
        // step 20, the effect goes on until that missile is removed.
        bool flag7 = BGMStatus < hp || bossAttackMissile.size() != 0;
        if (!flag7)
        {
            bool flag8 = !funcEnable(2);
            if (flag8)
            {
                bool flag9 = isDrawOn;
                if (flag9)
                {
                    MySound.DrawMultiSound(17, MySound.maxDrawSoundNum);
                }
                soundSet(5, 5, 10, skipflag: true);
                GameEffect.ToEffects(41, 0, boss.center_x, boss.center_y - (boss.height / 2), viewAngle, effectKind);
                GameEffect.ToEffects(8, 0, boss.center_x, boss.center_y - (boss.height / 2), viewAngle, effectKind);
                GameEffect.ToEffects(108, 8, boss.center_x, boss.center_y - (boss.height / 2), viewAngle, effectKind);
            }
            // removeEff runs whether or not the finishing burst was drawn.
            removeEff();
        }
    }

    /// <summary>
    /// Runs one step of a volley attack. From step 6 to hp, every third step fires a missile at the
    /// next locked lance target, or at a random point once the targets run out. Each frame every
    /// live missile also leaves a trail point in cord_List_all. The effect ends after step hp, once
    /// the trail list is empty.
    /// </summary>
    public void hitEffect2()
    {
        bool flag = BGMStatus == 4;
        if (flag)
        {
            soundSet(5, 5, 10, skipflag: true);
        }
        bool flag2 = BGMStatus >= 6 && BGMStatus <= hp;
        if (flag2)
        {
            // On a matching step, unless funcEnable(1) holds, a GaussianRandom(2) roll of 0 sets a
            // new random tibiki. The same value is copied to moveOrg.
            bool flag3 = !funcEnable(1) && Arithmetics.GaussianRandom(2) == 0;
            if (flag3)
            {
                player.tibiki = Arithmetics.getRandom(2);
                moveOrg = player.tibiki;
            }
            // flag2 is reused here, and within the window it now means "this step is a multiple of
            // 3". For example, steps 6, 9, 12 and so on fire.
            flag2 = (BGMStatus % 3 == 0);
            if (flag2)
            {
                bool flag4 = isDrawOn;
                if (flag4)
                {
                    MySound.DrawMultiSound(15, MySound.maxDrawSoundNum);
                }
                // Fecount is the index of the next lanceObj entry. It is incremented before the
                // null checks, so a missing lance or target still uses up its slot.
                bool flag5 = Fecount < lanceObj.size();
                if (flag5)
                {
                    LanceObj lanceObj = (LanceObj)this.lanceObj.get(Fecount);
                    Fecount++;
                    flag2 = (lanceObj != null);
                    if (flag2)
                    {
                        Target target = Target.GetTarget(lanceObj.element, lanceObj.deg);
                        flag2 = (target != null);
                        if (flag2)
                        {
                            int missile_x = target.center_x - center_x;
                            // The aim point is half a player height above the target's centre,
                            // measured from this effect's own position.
                            int missile_y = target.center_y - player.height / 2 - posY;
                            BossAttackMissile missile = new BossAttackMissile();
                            // posY is moved by a random amount only for the getMissile call and is
                            // then restored. Each missile starts at a slightly different height,
                            // but posY itself does not drift over later frames.
                            int posY2 = posY;
                            posY += Arithmetics.getRandom(15);
                            missile = this.getMissile(missile_x, missile_y, missile);
                            posY = posY2;
                            // rT 1 marks a missile aimed at a target. Only these missiles get the
                            // impact effects in the missile loop below.
                            missile.rT = 1;
                            missile.nonAttack = 0;
                            // For deg 220 or 293, nonAttack 5 keeps the missile in the list for 5
                            // more steps after it reaches end.
                            bool flag6 = deg == 220 || deg == 293;
                            if (flag6)
                            {
                                missile.nonAttack = 5;
                            }
                            // radius alternates between 0 and 1 with Fecount. Each trail point
                            // copies this value into its TekiType.
                            missile.radius = Fecount % 2;
                            this.bossAttackMissile.add(missile);
                        }
                    }
                }
                else
                {
                    // Once the lance targets are used up, random missiles are fired only while
                    // GameData.have_all is false.
                    bool flag7 = !GameData.have_all;
                    if (flag7)
                    {
                        Fecount++;
                        // The x target is 140 pixels toward the oTeki side plus a random offset.
                        // The y target is random, from getRandom(80).
                        int missile_x2 = oTeki * 140 + Arithmetics.getRandom(20);
                        int missile_y2 = Arithmetics.getRandom(80);
                        BossAttackMissile missile2 = new BossAttackMissile();
                        int posY3 = posY;
                        posY += Arithmetics.getRandom(15);
                        missile2 = this.getMissile(missile_x2, missile_y2, missile2);
                        posY = posY3;
                        missile2.rT = 0;
                        bool flag8 = deg == 220 || deg == 293;
                        if (flag8)
                        {
                            missile2.nonAttack = 5;
                        }
                        missile2.radius = Fecount % 2;
                        this.bossAttackMissile.add(missile2);
                    }
                }
            }
        }
        // This check runs before the trail list is aged and refilled on this call. It therefore
        // sees the trail points left from the previous frame.
        bool flag9 = BGMStatus >= hp && cord_List_all.size() == 0;
        if (flag9)
        {
            bool flag10 = !funcEnable(1);
            if (flag10)
            {
                // tibiki is reset to 0 when the effect ends, unless funcEnable(1) holds.
                player.tibiki = 0;
            }
            removeEff();
        }
        for (int i = 0; i < cord_List_all.size(); i++)
        {
            Cord cord = (Cord)cord_List_all.get(i);
            // cordHit counts a trail point's age in frames. The point is dropped once its age
            // reaches vehicle.attackAF.
            cord.cordHit++;
            flag9 = (cord.cordHit >= vehicle.attackAF);
            if (flag9)
            {
                cord_List_all.remove(cord);
                i--;
            }
        }
        for (int j = 0; j < bossAttackMissile.size(); j++)
        {
            BossAttackMissile bossAttackMissile = (BossAttackMissile)this.bossAttackMissile.get(j);
            bossAttackMissile.setStartTime();
            // Each live missile adds one trail point at its current position on every frame, so
            // the trail grows while missiles are in flight.
            Cord cord2 = new Cord(bossAttackMissile.sTeki_x, bossAttackMissile.sTeki_y);
            cord2.TekiType = bossAttackMissile.radius;
            cord_List_all.add(cord2);
            // The impact effects need time to equal end exactly, so they fire once per missile.
            // Random missiles, which have rT 0, never show them.
            bool flag11 = bossAttackMissile.time == bossAttackMissile.end && bossAttackMissile.rT == 1;
            if (flag11)
            {
                GameEffect.ToEffects(35, 0, bossAttackMissile.sTeki_x, bossAttackMissile.sTeki_y, viewAngle, effectKind);
                int num2 = 7;
                bool flag12 = deg == 293;
                if (flag12)
                {
                    // For deg 293 the second impact effect uses variant 0 instead of 7.
                    num2 = 0;
                }
                GameEffect.ToEffects(108, num2, bossAttackMissile.sTeki_x, bossAttackMissile.sTeki_y, viewAngle, effectKind);
            }
            // A missile stays until end plus nonAttack. This is end + 5 for deg 220 or 293, and
            // end otherwise.
            bool flag13 = bossAttackMissile.time >= bossAttackMissile.end + bossAttackMissile.nonAttack;
            if (flag13)
            {
                this.bossAttackMissile.remove(bossAttackMissile);
                j--;
            }
        }
    }

    /// <summary>
    /// Runs one step of a staggered missile effect. Each missile only starts moving once the step
    /// passes 3 + 4 × its list index. The effect ends after step hp, once every missile has
    /// expired.
    /// </summary>
    public void hitEffect3()
    {
        bool flag = BGMStatus >= 3 && isDrawOn;
        if (flag)
        {
            MySound.DrawMultiSound(13, MySound.maxDrawSoundNum);
        }
        for (int i = 0; i < bossAttackMissile.size(); i++)
        {
            // For example, index 0 starts after step 3, index 1 after step 7 and index 2 after
            // step 11. After a removal the later missiles move down one index and are gated by the
            // lower threshold.
            flag = (BGMStatus > 3 + i * 4);
            if (flag)
            {
                BossAttackMissile bossAttackMissile = (BossAttackMissile)this.bossAttackMissile.get(i);
                bossAttackMissile.setStartTime();
                // Only the missile at index 0 shows impact effects, and only on the exact frame it
                // reaches end. When the head is removed, the next missile becomes index 0 and can
                // show them too.
                flag = (i == 0 & bossAttackMissile.time == bossAttackMissile.end);
                if (flag)
                {
                    GameEffect.ToEffects(19, 0, bossAttackMissile.end_x, bossAttackMissile.end_y, viewAngle, effectKind);
                    GameEffect.ToEffects(108, 8, bossAttackMissile.end_x, bossAttackMissile.end_y, viewAngle, effectKind);
                }
                // Missiles stay for 15 steps past end before they are removed.
                flag = (bossAttackMissile.time >= bossAttackMissile.end + 15);
                if (flag)
                {
                    this.bossAttackMissile.remove(i);
                    i--;
                }
            }
        }
        flag = (BGMStatus >= hp && bossAttackMissile.size() == 0);
        if (flag)
        {
            // When the effect finishes, effect 1 is drawn at sTeki_x, sTeki_y.
            GameEffect.ToEffects(1, 0, sTeki_x, sTeki_y, viewAngle, effectKind);
            removeEff();
        }
    }

    /// <summary>
    /// Fires a spread at sTeki_x, sTeki_y from a point 30 pixels to the oTeki side of this effect.
    /// A pair goes out on step 2 and a single missile on step 4. The effect ends after step hp,
    /// once all missiles have expired.
    /// </summary>
    public void hitEffect4()
    {
        bool flag = BGMStatus >= 2 && isDrawOn;
        if (flag)
        {
            MySound.DrawMultiSound(13, MySound.maxDrawSoundNum);
        }
        // posX is recomputed on every call, so diff is always 30 × oTeki, for example 30 or -30
        // when oTeki is 1 or -1.
        posX = center_x + 30 * oTeki;
        int diff = posX - center_x;
        flag = (BGMStatus == 2);
        if (flag)
        {
            // The two missiles differ only in their y offset, -8 and +8; the step 4 missile uses
            // 0.
            bossAttackMissile.add(getMissile(diff, -8, new BossAttackMissile(), posX, posY, sTeki_x, sTeki_y));
            bossAttackMissile.add(getMissile(diff, 8, new BossAttackMissile(), posX, posY, sTeki_x, sTeki_y));
        }
        flag = (BGMStatus == 4);
        if (flag)
        {
            bossAttackMissile.add(getMissile(diff, 0, new BossAttackMissile(), posX, posY, sTeki_x, sTeki_y));
        }
        for (int i = 0; i < bossAttackMissile.size(); i++)
        {
            BossAttackMissile bossAttackMissile = (BossAttackMissile)this.bossAttackMissile.get(i);
            bossAttackMissile.setStartTime();
            // The impact effects are drawn once, on the frame the missile at index 0 reaches its
            // end.
            flag = (i == 0 & bossAttackMissile.time == bossAttackMissile.end);
            if (flag)
            {
                GameEffect.ToEffects(123, 3, bossAttackMissile.end_x, bossAttackMissile.end_y, viewAngle, effectKind);
                GameEffect.ToEffects(108, 3, bossAttackMissile.end_x, bossAttackMissile.end_y, viewAngle, effectKind);
            }
            // Missiles stay for 25 steps past end.
            flag = (bossAttackMissile.time >= bossAttackMissile.end + 25);
            if (flag)
            {
                this.bossAttackMissile.remove(i);
                i--;
            }
        }
        flag = (BGMStatus >= hp && bossAttackMissile.size() == 0);
        if (flag)
        {
            GameEffect.ToEffects(1, 0, sTeki_x, sTeki_y, viewAngle, effectKind);
            removeEff();
        }
    }

    /// <summary>
    /// Works like the two-volley spread above, but with three volleys: y offsets ±14 on step 2, ±8
    /// on step 4 and 0 on step 6, with impact variant 7.
    /// </summary>
    public void hitEffect5()
    {
        bool flag = BGMStatus >= 2 && isDrawOn;
        if (flag)
        {
            MySound.DrawMultiSound(13, MySound.maxDrawSoundNum);
        }
        posX = center_x + 30 * oTeki;
        int diff = posX - center_x;
        flag = (BGMStatus == 2);
        if (flag)
        {
            bossAttackMissile.add(getMissile(diff, -14, new BossAttackMissile(), posX, posY, sTeki_x, sTeki_y));
            bossAttackMissile.add(getMissile(diff, 14, new BossAttackMissile(), posX, posY, sTeki_x, sTeki_y));
        }
        flag = (BGMStatus == 4);
        if (flag)
        {
            bossAttackMissile.add(getMissile(diff, -8, new BossAttackMissile(), posX, posY, sTeki_x, sTeki_y));
            bossAttackMissile.add(getMissile(diff, 8, new BossAttackMissile(), posX, posY, sTeki_x, sTeki_y));
        }
        flag = (BGMStatus == 6);
        if (flag)
        {
            bossAttackMissile.add(getMissile(diff, 0, new BossAttackMissile(), posX, posY, sTeki_x, sTeki_y));
        }
        // Each missile is advanced every frame, and missiles are removed 25 steps after their end.
        // Stepping the index back after a removal keeps the loop from skipping an entry.
        for (int i = 0; i < bossAttackMissile.size(); i++)
        {
            BossAttackMissile bossAttackMissile = (BossAttackMissile)this.bossAttackMissile.get(i);
            bossAttackMissile.setStartTime();
            flag = (i == 0 & bossAttackMissile.time == bossAttackMissile.end);
            if (flag)
            {
                GameEffect.ToEffects(19, 0, bossAttackMissile.end_x, bossAttackMissile.end_y, viewAngle, effectKind);
                GameEffect.ToEffects(108, 7, bossAttackMissile.end_x, bossAttackMissile.end_y, viewAngle, effectKind);
            }
            flag = (bossAttackMissile.time >= bossAttackMissile.end + 25);
            if (flag)
            {
                this.bossAttackMissile.remove(i);
                i--;
            }
        }
        flag = (BGMStatus >= hp && bossAttackMissile.size() == 0);
        if (flag)
        {
            GameEffect.ToEffects(1, 0, sTeki_x, sTeki_y, viewAngle, effectKind);
            removeEff();
        }
    }

    /// <summary>
    /// Moves a list of falling points. Each point that reaches the ground line is either dropped or
    /// recycled, and a recycled point spawns a short-lived spark. Unlike the other steps, this one
    /// ends at step hp even if points remain.
    /// </summary>
    public void hitEffect6()
    {
        // The sound repeats on every step from 4 onward while isDrawOn is set.
        bool flag = BGMStatus >= 4 && isDrawOn;
        if (flag)
        {
            MySound.DrawMultiSound(13, MySound.maxDrawSoundNum);
        }
        bool flag2 = BGMStatus == 5;
        if (flag2)
        {
            GameEffect.ToEffects(19, 0, boss.center_x, boss.center_y - (boss.height / 2), viewAngle, effectKind);
        }
        int i = 0;
        while (i < bossAttackMissile.size())
        {
            // Here the bossAttackMissile list holds Cord points that move by sx and sy on each
            // frame, not BossAttackMissile objects.
            Cord cord = (Cord)this.bossAttackMissile.get(i);
            cord.x += cord.sx;
            cord.y += cord.sy;
            // A point counts as landed once its y reaches 40.
            bool flag3 = cord.y >= 40;
            if (flag3)
            {
                // Points at index posZ or higher are removed. Points below posZ are handed to
                // rotateMissileList and spawn a spark.
                bool flag4 = i >= posZ;
                if (flag4)
                {
                    this.bossAttackMissile.remove(i);
                    i--;
                }
                else
                {
                    this.rotateMissileList(cord);
                    Cord cord2 = new Cord();
                    // The spark's x comes from getRandom(40) and its y from getRandom(30). Its end
                    // is 5, or a GaussianRandom(10) value for deg 279.
                    cord2.x = Arithmetics.getRandom(40);
                    cord2.y = Arithmetics.getRandom(30);
                    cord2.end = 5;
                    flag3 = (deg == 279);
                    if (flag3)
                    {
                        cord2.end = Arithmetics.GaussianRandom(10);
                    }
                    // TekiType serves as the spark's age. With limit 3, the spark is removed on
                    // the third aging pass, the first of which comes later on the same call.
                    cord2.TekiType = 0;
                    cord2.limit = 3;
                    cord_List_all.add(cord2);
                }
            }
            i++;
        }
        for (int j = 0; j < cord_List_all.size(); j++)
        {
            Cord cord3 = (Cord)cord_List_all.get(j);
            cord3.TekiType++;
            bool flag5 = cord3.TekiType >= cord3.limit;
            if (flag5)
            {
                cord_List_all.remove(j);
                j--;
            }
        }
        bool flag6 = BGMStatus >= hp;
        if (flag6)
        {
            removeEff();
        }
    }

    /// <summary>
    /// After step 2 the missiles are advanced. On step 4 the impact effects are drawn at the end
    /// point of the first missile in the list.
    /// </summary>
    public void hitEffect7()
    {
        bool flag = BGMStatus > 2;
        if (flag)
        {
            for (int i = 0; i < bossAttackMissile.size(); i++)
            {
                // Each pass reads element 0, so on step 4 the impact effects are drawn once for
                // every entry in the list.
                BossAttackMissile bossAttackMissile = (BossAttackMissile)this.bossAttackMissile.get(0);
                bossAttackMissile.setStartTime();
                flag = (BGMStatus == 4);
                if (flag)
                {
                    GameEffect.ToEffects(35, 0, bossAttackMissile.end_x, bossAttackMissile.end_y, viewAngle, effectKind);
                    GameEffect.ToEffects(108, 5, bossAttackMissile.end_x, bossAttackMissile.end_y, viewAngle, effectKind);
                }
            }
        }
        flag = (BGMStatus >= hp);
        if (flag)
        {
            GameEffect.ToEffects(1, 0, sTeki_x, sTeki_y, viewAngle, effectKind);
            removeEff();
        }
    }

    /// <summary>
    /// Moves the player beside the boss. The player is hidden from step 6, placed at posX on step
    /// 20, and a strike effect is drawn at the boss on step 23.
    /// </summary>
    public void hitEffect8()
    {
        bool flag = BGMStatus == 1;
        if (flag)
        {
            // The step 1 value is replaced on step 15, so the player lands beside the boss. For
            // example, with boss centre 300 and oTeki -1, the player lands at 260.
            posX = center_x;
        }
        bool flag2 = BGMStatus == 15;
        if (flag2)
        {
            posX = boss.center_x + 40 * oTeki;
        }
        bool flag3 = BGMStatus == 6;
        if (flag3)
        {
            player.isGetting = true;
            GameEffect.ToEffects(80, 0, player.center_x, posY, viewAngle, effectKind);
        }
        bool flag4 = BGMStatus == 20;
        if (flag4)
        {
            player.center_x = posX;
            // The facing is recomputed after the move, and the player's viewAngle is copied from
            // it so the player faces the right way at the new spot.
            setAngle();
            player.viewAngle = viewAngle;
            GameEffect.ToEffects(80, 0, player.center_x, posY, viewAngle, effectKind);
            player.isGetting = false;
        }
        bool flag5 = BGMStatus == 23;
        if (flag5)
        {
            GameEffect.ToEffects(123, 2, boss.center_x, posY, viewAngle, effectKind);
        }
        bool flag6 = BGMStatus >= hp;
        if (flag6)
        {
            removeEff();
        }
    }

    /// <summary>
    /// Stores a bare Cord waypoint in the bossAttackMissile list. The sequence below reads these
    /// waypoints back by index.
    /// </summary>
    private void addBossMissile(int x, int y)
    {
        Cord bossAttackMissile = new Cord();
        bossAttackMissile.x = x;
        bossAttackMissile.y = y;
        this.bossAttackMissile.add(bossAttackMissile);
    }

    /// <summary>
    /// Moves the player in a zigzag around the boss. Waypoints are added on steps 2 to 20, and on
    /// each step from 4 to 24 that is a multiple of 4, an effect is drawn at the next waypoint in
    /// turn. On step 25 the player is placed 40 pixels to the oTeki side of the boss.
    /// </summary>
    public void hitEffect9()
    {
        bool flag = BGMStatus >= 2 && BGMStatus <= 20;
        if (flag)
        {
            bool flag2 = BGMStatus == 2;
            if (flag2)
            {
                // Index 0 is the starting point. Indices 1 to 4 sit 90 to either side of the boss
                // and 60 above or below posY, and index 5 is the final spot beside the boss.
                this.addBossMissile(center_x, posY);
            }
            bool flag3 = BGMStatus == 6;
            if (flag3)
            {
                this.addBossMissile(boss.center_x + 90 * oTeki, posY - 60);
            }
            bool flag4 = BGMStatus == 8;
            if (flag4)
            {
                this.addBossMissile(boss.center_x - 90 * oTeki, posY - 60);
            }
            bool flag5 = BGMStatus == 12;
            if (flag5)
            {
                this.addBossMissile(boss.center_x + 90 * oTeki, posY + 60);
            }
            bool flag6 = BGMStatus == 16;
            if (flag6)
            {
                this.addBossMissile(boss.center_x - 90 * oTeki, posY + 60);
            }
            bool flag7 = BGMStatus == 20;
            if (flag7)
            {
                this.addBossMissile(boss.center_x + 40 * oTeki, posY);
            }
        }
        // The index is (step - 4) / 4. Step 4 reads index 0, step 8 reads index 1 and step 24
        // reads index 5. Each waypoint is added on or before the step that reads it; on steps 8
        // and 20, for example, the add comes first in this same call.
        bool flag8 = BGMStatus >= 4 && BGMStatus <= 25 && (BGMStatus - 4) % 4 == 0;
        if (flag8)
        {
            // This relies on the list holding only this sequence's waypoints, starting from index
            // 0.
            Cord bossAttackMissile = (Cord)this.bossAttackMissile.get((BGMStatus - 4) / 4);
            player.isGetting = true;
            GameEffect.ToEffects(80, 0, bossAttackMissile.x, bossAttackMissile.y, viewAngle, effectKind);
        }
        bool flag9 = BGMStatus == 25;
        if (flag9)
        {
            player.center_x = boss.center_x + 40 * oTeki;
            setAngle();
            player.viewAngle = viewAngle;
            player.isGetting = false;
            GameEffect.ToEffects(80, 0, player.center_x, posY, viewAngle, effectKind);
        }
        // Step 23 comes before the final placement on step 25, so the strike effect at the boss is
        // drawn while the player is still hidden.
        bool flag10 = BGMStatus == 23;
        if (flag10)
        {
            GameEffect.ToEffects(123, 2, boss.center_x, posY, viewAngle, effectKind);
        }
        bool flag11 = BGMStatus >= hp;
        if (flag11)
        {
            removeEff();
        }
    }

    /// <summary>
    /// Draws repeated hit effects on the boss every fourth step while a boss with positive height
    /// exists. deg 14 and deg 44 also call GetVehicle, and deg 44 adds an effect beside the player.
    /// The effect ends at step hp even when there is no boss.
    /// </summary>
    public void hitEffect10()
    {
        bool flag = boss == null;
        if (!flag)
        {
            bool flag2 = boss.height > 0;
            if (flag2)
            {
                bool flag3 = BGMStatus == 1 && isDrawOn;
                if (flag3)
                {
                    MySound.DrawMultiSound(13, MySound.maxDrawSoundNum);
                }
                flag3 = (BGMStatus % 4 == 0);
                if (flag3)
                {
                    bool flag4 = deg == 14;
                    if (flag4)
                    {
                        GetVehicle(0, boss);
                    }
                    bool flag5 = !funcEnable(2);
                    if (flag5)
                    {
                        // The y offset comes from GaussianRandom(0, boss.height / 4 * 3). The
                        // division is done first, so a height of 50 gives 12 × 3 = 36.
                        GameEffect.ToEffects(1, 0, boss.center_x + Arithmetics.getRandom(15), boss.center_y - Arithmetics.GaussianRandom(0, boss.height / 4 * 3), viewAngle, effectKind);
                        GameEffect.ToEffects(93, 2, boss.center_x + Arithmetics.getRandom(15), boss.center_y - Arithmetics.GaussianRandom(0, boss.height / 4 * 3), viewAngle, effectKind);
                    }
                    bool flag6 = deg == 44;
                    if (flag6)
                    {
                        GetVehicle(1, boss);
                        bool flag7 = !funcEnable(2);
                        if (flag7)
                        {
                            GameEffect.ToEffects(1, 0, boss.center_x + Arithmetics.getRandom(15), boss.center_y - Arithmetics.GaussianRandom(0, boss.height / 4 * 3), viewAngle, effectKind);
                        }
                        // This effect sits 25 pixels in front of or behind the player: +25
                        // normally, and -25 when viewAngle is 0.
                        int num = 25;
                        bool flag8 = viewAngle == 0;
                        if (flag8)
                        {
                            num = -25;
                        }
                        bool flag9 = !funcEnable(1);
                        if (flag9)
                        {
                            // The height is the player centre, minus visibleHeight, minus two
                            // thirds of the player height, plus 10.
                            GameEffect.ToEffects(35, 0, player.center_x + num, player.center_y - player.visibleHeight - player.height / 3 * 2 + 10, viewAngle, effectKind);
                        }
                    }
                }
            }
        }
        // This check sits outside the boss checks, so the effect still finishes when boss is null
        // or has no height.
        flag = (BGMStatus >= hp);
        if (flag)
        {
            removeEff();
        }
    }
}
