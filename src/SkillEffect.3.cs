public partial class brabeza41 : brabeza112 {
    public void UpdateDashAttack() {
        // Ending branch: it runs once frame reaches duration or IsInterrupted(1) is true. In both
        // cases the effect is removed and the method returns, so no movement is applied on that
        // call.
        if (frame >= duration || IsInterrupted(1)) {
            // Only an uninterrupted finish stops the caster, clears isCasting and sets the mount's
            // state. An interrupted one leaves these values as they were.
            if (!IsInterrupted(1)) {
                caster.moveX = 0;
                caster.moveY = 0;
                caster.isCasting = false;
                if (caster.mount != null) {
                    caster.mount.SetState(0);
                }
            }
            // Horizontal offset of the impact point in front of the caster. With caster.x = 100,
            // direction 0 puts the spark at x = 70 and any other direction puts it at x = 130.
            int num = 30;
            if (direction == 0) {
                num = -30;
            }
            if (!IsInterrupted(1)) {
                // Sounds in this file play only when lew is set.
                if (lew) {
                    SoundPlayer.Play(9, SoundPlayer.DefaultVolume);
                }
                // Skill 29 calls HitTarget with 2 and spawns its effect at ley's own position.
                // Every other skill spawns a spark at the front offset, at the caster's half
                // height, and calls HitTarget with 1.
                if (skillId == 29) {
                    HitTarget(2, ley);
                    EffectSpawner.Spawn(26, 0, ley.x, ley.y, direction, attachTo);
                } else {
                    EffectSpawner.Spawn(19, 0, caster.x + num, caster.y - caster.height / 2, direction, attachTo);
                    HitTarget(1, ley);
                }
                // Spawned for every skill on an uninterrupted finish, at the same front offset and
                // half height.
                EffectSpawner.Spawn(93, 0, caster.x + num, caster.y - caster.height / 2, direction, attachTo);
            }
            // Returning here keeps the movement code below from writing moveX/moveY again after
            // the caster was stopped.
            removeEff();
            return;
        }
        // Velocity is copied onto the caster on every call, so a change to velX/velY takes effect
        // on the next frame.
        caster.moveX = velX;
        caster.moveY = velY;
        // The tile at the caster's next position is checked before moving. If it blocks, both axes
        // are zeroed, so a dash into a wall stops dead instead of sliding along it.
        if (TileInfo.IsBlocking(GameScreen.CurrentMap.GetTile(caster.x + caster.moveX, caster.y + caster.moveY))) {
            caster.moveX = 0;
            caster.moveY = 0;
        }
    }
    public void UpdateProjectileAttack() {
        // Removal needs both conditions, so a projectile still in flight keeps the effect alive
        // past its duration.
        if (frame >= duration && lez.Size() == 0) {
            removeEff();
        }
        if ((frame == 0 || frame == 3) && lew) {
            SoundPlayer.Play(21, SoundPlayer.DefaultVolume);
        }
        // Each projectile is advanced by Update. Once its step reaches totalSteps it has arrived:
        // impact effects spawn at endX/endY, the first one scattered by Rand.Offset(20), and the
        // projectile is removed.
        for (int i = 0; i < lez.Size(); i++) {
            Projectile jobj = (Projectile)lez.ElementAt(i);
            jobj.Update();
            if (jobj.step >= jobj.totalSteps) {
                if (lew) {
                    SoundPlayer.Play(19, SoundPlayer.DefaultVolume);
                }
                // Kinds 0 and 1 give the same impact. A projectile of any other kind spawns
                // nothing but is still removed.
                if (jobj.kind == 0) {
                    EffectSpawner.Spawn(1, 0, endX + Rand.Offset(20), endY + Rand.Offset(20), direction, attachTo);
                    EffectSpawner.Spawn(35, 0, endX, endY, direction, attachTo);
                } else if (jobj.kind == 1) {
                    EffectSpawner.Spawn(1, 0, endX + Rand.Offset(20), endY + Rand.Offset(20), direction, attachTo);
                    EffectSpawner.Spawn(35, 0, endX, endY, direction, attachTo);
                }
                lez.Remove(jobj);
                // Stepping i back after Remove keeps the loop from skipping the element that
                // shifts into slot i.
                i--;
            }
        }
        // The only shot fires at frame 3. Its start-to-end delta goes to AimProjectile to set up
        // the path; for example, start (10,40) and end (110,20) give (100,-20).
        if (frame == 3) {
            int num = endX - startX;
            int num2 = endY - startY;
            Projectile jobj = new Projectile();
            jobj = AimProjectile(num, num2, jobj);
            jobj.kind = 1;
            EffectSpawner.Spawn(1, 0, startX, startY, direction, attachTo);
            lez.Add(jobj);
        }
    }
    public void UpdateLeapBarrage() {
        // The effect ends once frame is past duration with no projectiles left, or when
        // IsInterrupted(1) is true.
        if (!(frame < duration || lez.Size() != 0) || IsInterrupted(1)) {
            removeEff();
        }
        if ((frame == 0 || frame == 3 || frame == 10 || frame == 13 || frame == 20 || frame == 23) && lew) {
            SoundPlayer.Play(21, SoundPlayer.DefaultVolume);
        }
        for (int i = 0; i < lez.Size(); i++) {
            Projectile jobj = (Projectile)lez.ElementAt(i);
            jobj.Update();
            // Each arrival shakes the camera and spawns impacts at the projectile's own current
            // x/y. Every shot was aimed at where ley stood when it fired, so impacts can land at
            // different points.
            if (jobj.step >= jobj.totalSteps) {
                ShakeCamera(5, 5, 10, true);
                if (jobj.kind == 0) {
                    EffectSpawner.Spawn(1, 0, jobj.x + Rand.Offset(20), jobj.y + Rand.Offset(20), direction, attachTo);
                    EffectSpawner.Spawn(35, 0, jobj.x, jobj.y, direction, attachTo);
                } else if (jobj.kind == 1) {
                    EffectSpawner.Spawn(1, 0, jobj.x + Rand.Offset(20), jobj.y + Rand.Offset(20), direction, attachTo);
                    EffectSpawner.Spawn(35, 0, jobj.x, jobj.y, direction, attachTo);
                }
                lez.Remove(jobj);
                i--;
            }
        }
        // isCasting is true from frame 5 through 8 and from 15 through 18, which covers the
        // repositioning on frames 7 and 17.
        if (frame == 5 || frame == 15) {
            caster.isCasting = true;
        }
        // At frame 7 the caster steps 10 units against facingSign and moves down by Rand.Range(1,
        // 2) times 20. The shot start point is then rebuilt 30 units ahead, at mid-height minus 6.
        // For example, a caster at (200,300) with height 40 and direction 1 gets start (230,274).
        if (frame == 7) {
            caster.x -= facingSign * 10;
            caster.y += Rand.Range(1, 2) * 20;
            startY = caster.y - caster.height / 2;
            startX = caster.x;
            startY -= 6;
            if (direction == 0) {
                startX -= 30;
            } else {
                startX += 30;
            }
        }
        if (frame == 9 || frame == 19) {
            caster.isCasting = false;
        }
        // At frame 17 the caster is placed at leo/lep and the start point is rebuilt the same way.
        if (frame == 17) {
            caster.x = leo;
            caster.y = lep;
            startY = caster.y - caster.height / 2;
            startX = caster.x;
            startY -= 6;
            if (direction == 0) {
                startX -= 30;
            } else {
                startX += 30;
            }
        }
        // On these frames a shot fires unless IsInterrupted(3) is true. It leaves from 30 units in
        // front of the caster at mid-height and is aimed at ley's mid-height. The muzzle spark
        // uses startX/startY, which only the repositioning frames update.
        if ((frame == 3 || frame == 10 || frame == 13 || frame == 20 || frame == 13) && !IsInterrupted(3)) {
            int num9 = 30;
            if (direction == 0) {
                num9 = -30;
            }
            // Delta from origin to target. With caster.x = 100, direction 1 and ley.x = 230, the
            // origin is 130 and num10 = 100.
            int num10 = ley.x - (caster.x + num9);
            int num11 = ley.y - ley.height / 2 - (caster.y - caster.height / 2);
            Projectile jobj = new Projectile();
            jobj = AimProjectileBetween(num10, num11, jobj, caster.x + num9, caster.y - caster.height / 2, ley.x, ley.y - ley.height / 2);
            jobj.kind = 1;
            EffectSpawner.Spawn(1, 0, startX, startY, direction, attachTo);
            lez.Add(jobj);
        }
    }
    public void UpdateTeleportBarrage() {
        if (!(frame < duration || lez.Size() != 0) || IsInterrupted(1)) {
            removeEff();
        }
        // The structure matches the leap barrage, but three shots fire, on frames 3, 10 and 13,
        // and the jump to leo/lep happens at frame 15.
        if ((frame == 0 || frame == 3 || frame == 10 || frame == 13) && lew) {
            SoundPlayer.Play(21, SoundPlayer.DefaultVolume);
        }
        for (int i = 0; i < lez.Size(); i++) {
            Projectile jobj = (Projectile)lez.ElementAt(i);
            jobj.Update();
            if (jobj.step >= jobj.totalSteps) {
                ShakeCamera(5, 5, 10, true);
                // Skill 192 uses its own impact pair for every shot. Other skills spawn the
                // standard spark and add the extra effect only for kind 2. Effect 35 follows in
                // every case.
                if (skillId == 192) {
                    EffectSpawner.Spawn(25, 4, jobj.x + Rand.Offset(20), jobj.y + Rand.Offset(20), direction, attachTo);
                    EffectSpawner.Spawn(108, 7, jobj.x, jobj.y, direction, attachTo);
                } else {
                    EffectSpawner.Spawn(1, 0, jobj.x + Rand.Offset(20), jobj.y + Rand.Offset(20), direction, attachTo);
                    if (jobj.kind == 2) {
                        EffectSpawner.Spawn(108, 5, jobj.x, jobj.y, direction, attachTo);
                    }
                }
                EffectSpawner.Spawn(35, 0, jobj.x, jobj.y, direction, attachTo);
                lez.Remove(jobj);
                i--;
            }
        }
        // Casting starts again at frame 14. Because the clearing check below also runs at frame
        // 15, the second casting window lasts one frame.
        if (frame == 5 || frame == 14) {
            caster.isCasting = true;
        }
        if (frame == 7) {
            caster.x -= facingSign * 10;
            caster.y += Rand.Range(1, 2) * 20;
            startY = caster.y - caster.height / 2;
            startX = caster.x;
            startY -= 6;
            if (direction == 0) {
                startX -= 30;
            } else {
                startX += 30;
            }
        }
        // The jump to leo/lep and the rebuilt start point land on the same frame that clears
        // isCasting.
        if (frame == 15) {
            caster.x = leo;
            caster.y = lep;
            startY = caster.y - caster.height / 2;
            startX = caster.x;
            startY -= 6;
            if (direction == 0) {
                startX -= 30;
            } else {
                startX += 30;
            }
        }
        if (frame == 9 || frame == 15) {
            caster.isCasting = false;
        }
        if ((frame == 3 || frame == 10 || frame == 13) && !IsInterrupted(3)) {
            int num2 = 30;
            if (direction == 0) {
                num2 = -30;
            }
            int num3 = ley.x - (caster.x + num2);
            int num4 = ley.y - ley.height / 2 - (caster.y - caster.height / 2);
            Projectile jobj = new Projectile();
            jobj = AimProjectileBetween(num3, num4, jobj, caster.x + num2, caster.y - caster.height / 2, ley.x, ley.y - ley.height / 2);
            jobj.kind = 1;
            // Only the frame 10 shot is kind 2, so it is the only one that gets the extra impact
            // for non-192 skills.
            if (frame == 10) {
                jobj.kind = 2;
            }
            EffectSpawner.Spawn(1, 0, startX, startY, direction, attachTo);
            lez.Add(jobj);
        }
    }
    public void UpdateVolley() {
        if (!(frame < duration || lez.Size() != 0) || IsInterrupted(1)) {
            // isCasting is cleared before removal so the caster is not left flagged once the
            // effect ends.
            if (caster != null) {
                caster.isCasting = false;
            }
            removeEff();
        }
        if ((frame == 2 || frame == 6 || frame == 10 || frame == 14) && lew) {
            SoundPlayer.Play(21, SoundPlayer.DefaultVolume);
        }
        for (int i = 0; i < lez.Size(); i++) {
            Projectile jobj = (Projectile)lez.ElementAt(i);
            jobj.Update();
            if (jobj.step >= jobj.totalSteps) {
                ShakeCamera(5, 5, 10, true);
                // The spawn's second argument is 4 for kind 1 shots and 3 for kind 2 shots.
                sbyte b = 4;
                if (jobj.kind == 2) {
                    b = 3;
                }
                EffectSpawner.Spawn(25, b, jobj.x + Rand.Offset(20), jobj.y + Rand.Offset(20), direction, attachTo);
                EffectSpawner.Spawn(108, 7, jobj.x, jobj.y, direction, attachTo);
                EffectSpawner.Spawn(35, 0, jobj.x, jobj.y, direction, attachTo);
                lez.Remove(jobj);
                i--;
            }
        }
        if (frame == 2) {
            caster.isCasting = true;
        } else if (frame == 15) {
            caster.isCasting = false;
        }
        // Shots fire on every even frame from 4 on. The index (frame - 2) / 2 maps frame 4 to
        // ler[1] and frame 6 to ler[2]. The method returns once the index reaches ler.Length.
        if (frame > 3 && frame % 2 == 0 && !IsInterrupted(3)) {
            int num = 25;
            int num2 = (frame - 2) / 2;
            if (num2 >= ler.Length) {
                return;
            }
            if (direction == 0) {
                num = -25;
            }
            // Example: caster.x = 100, ler entry 10, ley.x = 200 and direction 1 give num3 = 100 +
            // 10 - 200 + 25 = -65.
            int num3 = caster.x + ler[num2][0] - ley.x + num;
            int num4 = caster.y - caster.height / 2 + ler[num2][0] - (ley.y - ley.height / 2);
            Projectile jobj = new Projectile();
            jobj = AimProjectileBetween(num3, num4, jobj, caster.x + ler[num2][0] + num, caster.y - caster.height / 2 + ler[num2][0], ley.x, ley.y - ley.height / 2);
            jobj.kind = 1;
            // Shots on frames 8 and 14 are kind 2 and pick the alternate impact variant on
            // arrival.
            if (frame == 8 || frame == 14) {
                jobj.kind = 2;
            }
            // The muzzle spark sits 10 units above the shot's origin point.
            EffectSpawner.Spawn(1, 0, caster.x + ler[num2][0] + num, caster.y - caster.height / 2 + ler[num2][0] - 10, direction, attachTo);
            lez.Add(jobj);
        }
        // Only skill 301 advances the lfa entries in this method.
        if (!(skillId == 301)) {
            return;
        }
        // Entry j starts updating once frame exceeds j * 4, so entries start 4 frames apart: entry
        // 0 from frame 1, entry 1 from frame 5.
        for (int j = 0; j < lfa.Size(); j++) {
            if (frame > j * 4) {
                ((Projectile)lfa.ElementAt(j)).Update();
            }
        }
    }
    public void UpdateOrbVolley() {
        if (!(frame < duration || lez.Size() != 0) || IsInterrupted(1)) {
            if (caster != null) {
                caster.isCasting = false;
            }
            removeEff();
        }
        if ((frame == 2 || frame == 6 || frame == 10 || frame == 14) && lew) {
            SoundPlayer.Play(21, SoundPlayer.DefaultVolume);
        }
        for (int i = 0; i < lez.Size(); i++) {
            Projectile jobj = (Projectile)lez.ElementAt(i);
            jobj.Update();
            if (jobj.step >= jobj.totalSteps) {
                ShakeCamera(5, 5, 10, true);
                sbyte b = 4;
                if (jobj.kind == 2) {
                    b = 3;
                }
                EffectSpawner.Spawn(25, b, jobj.x + Rand.Offset(20), jobj.y + Rand.Offset(20), direction, attachTo);
                EffectSpawner.Spawn(108, 7, jobj.x, jobj.y, direction, attachTo);
                EffectSpawner.Spawn(35, 0, jobj.x, jobj.y, direction, attachTo);
                lez.Remove(jobj);
                i--;
            }
        }
        if (frame == 2) {
            caster.isCasting = true;
        } else if (frame == 15) {
            caster.isCasting = false;
        }
        // Unlike the volley above, lfa is advanced for every skill and before the firing step, so
        // running out of ler entries does not stop these updates.
        for (int j = 0; j < lfa.Size(); j++) {
            if (frame > j * 4) {
                ((Projectile)lfa.ElementAt(j)).Update();
            }
        }
        // Firing needs an even frame above 3 and no IsInterrupted(3). Once the index passes the
        // end of ler, nothing fires.
        if (!(frame > 3 && frame % 2 == 0) || IsInterrupted(3)) {
            return;
        }
        int c = 25;
        int num = (frame - 2) / 2;
        if (num < ler.Length) {
            if (direction == 0) {
                c = -25;
            }
            int num2 = caster.x + ler[num][0] - ley.x + c;
            int num3 = caster.y - caster.height / 2 + ler[num][0] - (ley.y - ley.height / 2);
            Projectile jobj = new Projectile();
            jobj = AimProjectileBetween(num2, num3, jobj, caster.x + ler[num][0] + c, caster.y - caster.height / 2 + ler[num][0], ley.x, ley.y - ley.height / 2);
            jobj.kind = 1;
            if (frame == 8 || frame == 14) {
                jobj.kind = 2;
            }
            EffectSpawner.Spawn(1, 0, caster.x + ler[num][0] + c, caster.y - caster.height / 2 + ler[num][0] - 10, direction, attachTo);
            lez.Add(jobj);
        }
    }
    public void UpdateChannel() {
        // Once duration is reached the effect is removed. The spark-aging loop at the end still
        // runs on that call.
        if (!(frame < duration)) {
            removeEff();
        } else {
            if (lew && frame == 8) {
                SoundPlayer.Play(10, SoundPlayer.DefaultVolume);
            }
            if ((frame == 5 || frame == 15) && lew) {
                SoundPlayer.Play(17, SoundPlayer.DefaultVolume);
            }
            if (frame == 5 && skillId == 311) {
                EffectSpawner.Spawn(174, 0, ley.x, ley.y, direction, ley);
            }
            // With a non-null ley, hits land on frames 5, 10, 15 and so on. Each hit shakes the
            // camera and calls HitTarget with 1.
            if (frame > 4 && frame % 5 == 0 && ley != null) {
                ShakeCamera(5, 5, 10, true);
                HitTarget(1, ley);
                // For skills 221 and 311, Rand.Next(2) makes the variant 3 about half the time.
                // Otherwise it stays 1.
                sbyte b = 1;
                if ((skillId == 221 || skillId == 311) && Rand.Next(2) == 0) {
                    b = 3;
                }
                // Vertical placement runs from ley's base up to three quarters of its height.
                // Integer division comes first, so a height of 40 or 41 both give Rand.Between(0,
                // 30).
                EffectSpawner.Spawn(38, b, ley.x + Rand.Offset(15), ley.y - Rand.Between(0, ley.height / 4 * 3), direction, attachTo);
                // Other skills get this second effect only on frame 10. Skills 221 and 311 get it
                // on every hit frame, with variant 8 about half the time.
                if (frame == 10 || skillId == 221 || skillId == 311) {
                    b = 3;
                    if ((skillId == 221 || skillId == 311) && Rand.Next(2) == 0) {
                        b = 8;
                    }
                    EffectSpawner.Spawn(108, b, ley.x + Rand.Offset(15), ley.y - Rand.Between(0, ley.height / 4 * 3), direction, attachTo);
                }
            }
            // Skills 189, 221 and 311 add an extra effect every third frame from frame 6. Skills
            // 221 and 311 switch to effect 138 about half the time.
            if ((skillId == 189 || skillId == 221 || skillId == 311) && (frame > 4 && frame % 3 == 0) && ley != null) {
                short num = 38;
                if ((skillId == 221 || skillId == 311) && Rand.Next(2) == 0) {
                    num = 138;
                }
                EffectSpawner.Spawn(num, 2, ley.x + Rand.Offset(15), ley.y - Rand.Between(0, ley.height / 4 * 3), direction, attachTo);
            }
            // Sparks are skipped in low-quality mode. They sit 20 units behind startX, mirrored by
            // direction, and are scattered vertically by half the caster's height, or by 25 when
            // the height is 1 or less.
            if (caster != null && !GameScreen.IsLowQuality) {
                int num2 = startX - 20;
                if (direction == 0) {
                    num2 = startX + 20;
                }
                int num3 = 25;
                if (caster.height > 1) {
                    num3 = caster.height / 2;
                }
                Spark jobj = new Spark(num2 + Rand.Offset(20), startY + Rand.Offset(num3));
                if ((skillId == 221 || skillId == 311) && Rand.Next(2) == 0) {
                    jobj.variant = 1;
                }
                lez.Add(jobj);
            }
        }
        // Every element of lez is cast to Spark here, so in this method the list holds only
        // sparks. Each spark is removed after 4 calls.
        for (int i = 0; i < lez.Size(); i++) {
            Spark jobj = (Spark)lez.ElementAt(i);
            jobj.age++;
            if (jobj.age >= 4) {
                lez.Remove(jobj);
                i--;
            }
        }
    }
}
