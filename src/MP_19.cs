/*
 * Runs one enemy's attack patterns as per-tick routines timed by nowCount and ended once nowCount
 * reaches actionRate. setting steers a homing projectile, and EffGo animates shots and their
 * trails. EffGo2 fires alternating fans of sparks, EffGo3 and EffGo4 drop fire rain on a spot
 * locked on the target, and EffGo5 sends out radial bursts. All of them share list_e for primary
 * projectiles and list_e2 for short-lived secondary effects, and they drive the shared camera's
 * shake, zoom and visibility. Each routine calls removeEff only after its timer is spent and its
 * effect lists have drained.
 */
using UnityEngine;

/// <summary>
/// 攻撃！
/// </summary>
public partial class brabeza41 : brabeza112
{
	/// <summary>
	/// When true, EffGo2 also pushes a BlueLaser on every fourth tick of its firing window.
	/// </summary>
	public bool flag;
	public g_Chara target;   //プレイヤー

	/// <summary>
	/// saveX and saveY receive the camera position at tick 14 of the fire-rain patterns, when the
	/// aim point is locked.
	/// </summary>
	private int saveX;    //カメラのX座標を保存
	private int saveY;    //カメラのY座標を保存
	private int velX;     //移動量x
	private int velY;     //移動量y
	/// <summary>
	/// Heading of the homing projectile, turned toward the target by at most 15 per tick.
	/// </summary>
	private int baseAngle;   //進行方向の角度

	/// <summary>
	/// Primary projectiles or flames that are advanced each tick and play their impact effects when
	/// they expire.
	/// </summary>
	public MyVector list_e;
	/// <summary>
	/// Secondary trail, spark and smoke effects, often spawned from list_e entries.
	/// </summary>
	public MyVector list_e2;


	public void setting()
	{
		int disX;   //ターゲットとの距離x座標
		int disY;   //ターゲットとの距離y座標
		int targetAngle;

		// When mtype is -1, the starting position is recorded before moving; for any other mtype
		// the position is recorded after the move instead.
		if (mtype == -1)
		{
			g_Eff eff = new g_Eff();
			eff.Ex = x;
			eff.Ey = y;

			list_e.Add(eff);
		}

		// A missing, dead or hidden target, or a spent timer, forces nowCount to actionRate so
		// that the pattern ends.
		if (target == null || target.isDead || nowCount >= actionRate || target.isHidden)
		{
			nowCount = actionRate;
			return;
		}
		else
		{
			disX = target.x - x;
			// Aims at the target's vertical middle by subtracting half of yHan from target.y.
			disY = target.y - (target.yHan >> 1) - y;
			shotCnt++;

			// The shot stops when it is within 16 on both axes, or once shotCnt passes actionRate.
			if (BIT.ABS(disX) < 16 && BIT.ABS(disY) < 16 || shotCnt > actionRate)
			{
				nowCount = actionRate;
				return;
			}
			else
			{
				targetAngle = BIT.mkAngle(disX, disY);

				// Turning only happens when the target is within 90 of the heading or more than 64
				// away (64 squared is 4096).
				if (BIT.ABS(targetAngle - baseAngle) < 90 || disX * disX + disY * disY > 4096)
				{
					if (BIT.ABS(targetAngle - baseAngle) < 15)
					{
						baseAngle = targetAngle;
					}
					else if (targetAngle - baseAngle >= 0 && targetAngle - baseAngle < 180 || targetAngle - baseAngle < -180)
					{
						baseAngle = BIT.roundAngle(baseAngle + 15);
					}
					else
					{
						baseAngle = BIT.roundAngle(baseAngle - 15);
					}
				}

				// Speed climbs 0, 3096, 6192, 9288 and then stays there, because 9288 is no longer
				// below 8192.
				if (speed < 8192)
				{
					speed += 3096;
				}

				// Scales speed by the trig value and shifts right 10, which divides by 1024.
				velX = (speed * BIT.mmCos(baseAngle)) >> 10;
				velY = (speed * BIT.mmSin(baseAngle)) >> 10;
				disX += velX;

				//ゲーム内座標軸の正規化
				x += disX >> 10;
				// The position moves by the target offset plus the velocity, divided by 1024
				// through the shift.
				disY += velY;
				y += disY >> 10;

				if (mtype != -1)
				{
					g_Eff eff = new g_Eff();
					eff.Ex = x;
					eff.Ey = y;

					list_e.Add(eff);
				}
			}
		}
	}


	private void EffGo()
	{
		for (int i = 0; i < list_e2.Size(); i++)
		{
			g_Eff eff = (g_Eff)list_e2.Get(i);
			eff.count++;

			// Decrementing i after DeleteAt keeps the element that slides into slot i from being
			// skipped.
			if (eff.count >= eff.maxCount)
			{
				list_e2.DeleteAt(i);
				i--;
			}
		}

		for (int i = 0; i < list_e.Size(); i++)
		{
			g_Shot shot = (g_Shot)list_e.Get(i);
			shot.update();

			if (shot.count >= shot.maxCount)
			{
				SoundManager.playSE(25, 4, shot.x, shot.y, (sbyte)shot.dir, flag_volume);

				list_e.DeleteAt(i);
				i--;
			}
			else
			{
				// Each living shot leaves a 5-tick trail mark at its current position.
				g_Eff gEff = new g_Eff(shot.x, shot.y);
				gEff.maxCount = 5;

				list_e2.Add(gEff);
			}
		}

		// The pattern ends only after the timer is spent and every trail has faded.
		if (nowCount >= actionRate && list_e2.Size() == 0)
		{
			removeEff();
		}

	}

	/// <summary>
	/// 全方位へ発射ver
	/// </summary>
	private void EffGo2()
	{
		for (int i = 0; i < list_e2.Size(); i++)
		{
			g_Eff eff = (g_Eff)list_e2.Get(i);
			eff.count++;

			// An eType 1 spark restarts its count once at 6, so it lives 18 ticks instead of 12.
			if (eff.eType == 1 && eff.count >= 6)
			{
				eff.eType = 0;
				eff.count = 0;
			}

			// A spark is removed once count reaches 12.
			if (eff.count / 3 >= 4)
			{
				list_e2.Delete(eff);
				i--;
			}

		}

		// Volleys fire on even ticks from 12 to 30. Fans grow with s: at tick 12, s=0 gives 4
		// sparks at radius 30 spaced 25 apart; at tick 28, s=4 gives 8 sparks at radius 170 spaced
		// 12 apart.
		if (nowCount >= 12 && nowCount % 2 == 0 && nowCount <= 30)
		{
			int s = (nowCount - 12) / 4;
			int count = 4 + s;
			int spd = 30 + 35 * s;
			int addAngle = 100 / count;

			if (nowCount % 4 == 0)
			{
				// At tick 12 the fan starts at 230 and steps down to 230, 205, 180, 155.
				int trueAngle = (180 + (count) * addAngle / 2);

				for (int i = 0; i < count; i++)
				{
					g_Eff eff = new g_Eff();

					eff.Ex = x + BIT.mmCos(BIT.roundAngle(trueAngle)) * spd / 1000;
					eff.Ey = y + BIT.mmSin(BIT.roundAngle(trueAngle)) * spd / 1000;

					if (mtype == 244)
					{
						eff.eType = 1;
					}

					// A spark is kept, with sound, only when tileIsLoss returns 0 or 2 at its
					// position.
					int attack = Chip.mapLayer1.tileIsLoss(eff.Ex, eff.Ey);

					if (attack == 0 || attack == 2)
					{
						list_e2.Add(eff);

						if (i % 2 == 0)
						{
							SoundManager.playSE(110, 0, eff.Ex, eff.Ey, volume_SE, flag_volume);
						}

						SoundManager.playSE(63, 0, eff.Ex, eff.Ey + 5, volume_SE, flag_volume);
					}

					trueAngle -= addAngle;
				}
			}

			// Ticks 2 mod 4 fire the mirrored fan around 360, 15 farther out. At tick 14 the
			// angles are 310, 335, 360, 385 before roundAngle.
			if (nowCount % 4 == 2)
			{
				spd = spd + 15;
				int trueAngle = (360 - (count) * addAngle / 2);

				for (int i = 0; i < count; i++)
				{
					g_Eff eff = new g_Eff();
					eff.Ex = x + BIT.mmCos(BIT.roundAngle(trueAngle)) * spd / 1000;
					eff.Ey = y + BIT.mmSin(BIT.roundAngle(trueAngle)) * spd / 1000;

					if (mtype == 244)
					{
						eff.eType = 1;
					}

					int attack = Chip.mapLayer1.tileIsLoss(eff.Ex, eff.Ey);

					if (attack == 0 || attack == 2)
					{
						list_e2.Add(eff);

						if (i % 2 == 0)
						{
							SoundManager.playSE(110, 0, eff.Ex, eff.Ey, volume_SE, flag_volume);
						}

						SoundManager.playSE(63, 0, eff.Ex, eff.Ey + 5, volume_SE, flag_volume);
					}

					trueAngle += addAngle;
				}
			}

			if (flag == true && nowCount % 4 == 0)
			{
				BlueLaser.push(41, BlueLaser.defaultDir);
			}
		}

		if (nowCount >= actionRate && list_e2.Size() == 0)
		{
			removeEff();
		}

	}

	private void EffGo3()
	{
		for (int i = 0; i < list_e.Size(); i++)
		{
			g_Eff eff = (g_Eff)list_e.Get(i);

			// addE advances the flame. On expiry it has a half chance to shake the screen and a
			// quarter chance to play extra sounds.
			eff.addE();

			if (eff.count >= eff.maxCount)
			{
				if (BIT.rand(2) == 0)
				{
					shakeScreen(5);
				}

				list_e.Delete(eff);
				SoundManager.playSE(2, 0, eff.Ex, eff.Ey, volume_SE, flag_volume);

				if (BIT.rand(4) == 0)
				{
					SoundManager.playSE(110, 1, eff.Ex, eff.Ey, volume_SE, flag_volume);
					SoundManager.playSE(63, 0, eff.Ex, eff.Ey + 5, volume_SE, flag_volume);
				}

				i--;
			}
		}

		// The camera shake ramps from 30 at tick 7 to 180 at tick 12.
		if (nowCount >= 7 && nowCount <= 12 && flag_counter(1) == false)
		{
			camera.shake = (nowCount - 6) * 30;
		}

		if (nowCount >= 14 && nowCount <= 26)
		{
			// The aim point is locked on the target's position at tick 14, so later flames fall
			// there even if the target moves.
			if (nowCount == 14 && flag_counter(3) == false)
			{
				py = target.y;
				px = target.x;
				saveX = camera.x;
				saveY = camera.y;
			}

			if (flag_counter(1) == false)
			{
				camera.zoom = true;
			}

			// Extra screen shakes land at ticks 20 and 25.
			if (nowCount > 15 && nowCount < 26 && nowCount % 5 == 0)
			{
				shakeScreen(15);
			}

			// On odd ticks 17 to 25 it spawns BIT.rand_range(2, 4) flames scattered around the aim
			// point, each starting three moveY steps above it.
			if (nowCount > 15 && nowCount % 2 == 1 && nowCount <= 25)
			{
				int count = BIT.rand_range(2, 4);

				for (int i = 0; i < count; i++)
				{
					g_Eff eff = new g_Eff();
					eff.moveY = BIT.rand_range(25, 35);
					eff.Ex = px + BIT.rand_between(0, 50);
					eff.Ey = py - eff.moveY * 3 + BIT.rand_between(0, 20) + 5;
					eff.eType = BIT.rand(fireImages.count);
					eff.maxCount = 3;

					list_e.Add(eff);
				}
			}
			
			// Within ticks 14 to 26 this fires at ticks 19 and 25.
			if (nowCount % 6 == 1)
			{
				setBlue(0, target);
				setFlagCounter(1, 6, 12, false);
			}
		}

		if (nowCount == 27 && flag_counter(1) == false)
		{
			camera.shake = 80;
			camera.zoom = false;
		}

		// After the burst of 80 at tick 27, the shake steps down to 60, 40 and 20.
		if (nowCount > 27 && nowCount <= 30 && flag_counter(1) == false)
		{
			camera.shake = 80 - (nowCount - 27) * 20;
		}

		if (nowCount >= actionRate)
		{
			if (flag_counter(1) == false)
			{
				camera.zoom = false;
			}

			removeEff();
		}
	}

	private void EffGo4()
	{
		int aaa = 0;

		for (; aaa < list_e2.Size(); aaa++)
		{
			g_Eff eff = (g_Eff)list_e2.Get(aaa);
			eff.count++;
			// Smoke drifts by moveY each tick and is removed once count reaches smokeImages.count.
			eff.Ey += eff.moveY;

			if (eff.count >= smokeImages.count)
			{
				list_e2.DeleteAt(aaa);
				aaa--;
			}

		}

		int a = 0;

		while (a < list_e.Size())
		{
			g_Eff eff = (g_Eff)list_e.Get(a);

			// Each flame spawns a smoke puff 30 above itself every tick, rising 4 per tick.
			g_Eff gEff = new g_Eff(eff.Ex, eff.Ey - 30);
			gEff.moveY = -4;
			list_e2.Add(gEff);

			eff.addE();

			if (eff.count >= eff.maxCount)
			{
				if (BIT.rand(2) == 0)
				{
					shakeScreen(5);
				}

				list_e.Delete(eff);

				if (BIT.rand(2) == 0)
				{
					// The impact sound variant is masg_shot + 1, or 0 when mtype is 228.
					sbyte se = (sbyte)(masg_shot + 1);
					
					if (mtype == 228)
					{
						se = 0;
					}
					
					SoundManager.playSE(141, se, eff.Ex, eff.Ey, volume_SE, flag_volume);
				}
				else
				{
					SoundManager.playSE(2, 0, eff.Ex, eff.Ey, volume_SE, flag_volume);
				}

				if (BIT.rand(2) == 0)
				{
					SoundManager.playSE(110, 1, eff.Ex, eff.Ey, volume_SE, flag_volume);
					SoundManager.playSE(63, 0, eff.Ex, eff.Ey + 5, volume_SE, flag_volume);
				}

				a--;
			}

			a++;
		}

		// The camera is hidden for ticks 4 to 26. It is shown again only at tick 27 and only while
		// flag_counter(1) is false.
		if (nowCount >= 4 && nowCount <= 26)
		{
			camera.visible = false;
		}

		if (nowCount >= 7 && nowCount <= 12 && flag_counter(1) == false)
		{
			camera.shake = (nowCount - 6) * 40;
		}

		if (nowCount >= 14 && nowCount <= 26)
		{

			if (nowCount == 14 && flag_counter(3) == false)
			{ //火球の狙いを定めるカウンタフラグ
				py = target.y;
				px = target.x;
				saveX = camera.x;
				saveY = camera.y;
			}

			if (flag_counter(1) == false)
			{
				camera.zoom = true;
			}

			if (nowCount > 15 && nowCount < 26 && nowCount % 5 == 0)
			{
				shakeScreen(15);
			}

			if (nowCount > 15 && nowCount % 2 == 1 && nowCount <= 25)
			{
				int c = BIT.rand_range(2, 4);

				for (int i = 0; i < c; i++)
				{
					g_Eff efa = new g_Eff();
					efa.moveY = BIT.rand_range(25, 35);

					efa.Ex = px + BIT.rand_between(0, 50);
					efa.Ey = py - efa.moveY * 3 + BIT.rand_between(0, 20) + 5;
					efa.eType = BIT.rand(fireImages.count);
					efa.maxCount = 3;

					list_e.Add(efa);
				}
			}

			if (nowCount % 6 == 1)
			{
				setBlue(0, target);
				setFlagCounter(1, 6, 12, false);
			}
		}

		if (nowCount == 27 && flag_counter(1) == false)
		{
			camera.shake = 80;
			camera.zoom = false;
			camera.visible = true;
		}

		if (nowCount > 27 && nowCount <= 30 && flag_counter(1) == false)
		{
			camera.shake = 80 - (nowCount - 27) * 20;
		}

		if (nowCount >= actionRate)
		{
			if (flag_counter(1) == false)
			{
				camera.zoom = false;
			}

			removeEff();
		}
	}

	private void EffGo5()
	{
		for (int i = 0; i < list_e2.Size(); i++)
		{
			g_Eff eff = (g_Eff)list_e2.Get(i);

			eff.addE();

			// eType 0 sparks are removed when count reaches 10; other types are removed at their
			// own maxCount.
			if (eff.eType == 0)
			{
				if (eff.count / 2 >= 5)
				{
					list_e2.Delete(eff);
					i--;
				}
			}
			else if (eff.count >= eff.maxCount)
			{
				list_e2.Delete(eff);
				i--;
			}
		}

		for (int i = 0; i < list_e.Size(); i++)
		{
			g_Eff eff = (g_Eff)list_e.Get(i);

			eff.addE();

			// Burst shots keep positions multiplied by 1000, so spark positions are divided back
			// down. maxCount is rand_range(8, 10) plus the random starting count, so the remaining
			// life stays rand_range(8, 10).
			if (eff.eType == 1 && nowCount % 4 == 0)
			{
				g_Eff gEff = new g_Eff();
				gEff.Ex = eff.Ex / 1000;
				gEff.Ey = eff.Ey / 1000;
				gEff.eType = 1;
				gEff.maxCount = BIT.rand_range(8, 10);
				gEff.count = BIT.rand(3);
				gEff.maxCount += gEff.count;
				list_e2.Add(gEff);
			}

			if (eff.count >= eff.maxCount)
			{
				shakeScreen(15);
				list_e.Delete(eff);
				i--;
			}
		}

		// During the first 10 ticks, each tick has a half chance to emit a rising particle near
		// the enemy.
		if (nowCount <= 10 && BIT.rand(2) == 0)
		{
			g_Eff eff = new g_Eff();
			eff.Ex = x + BIT.rand_int(10);
			eff.Ey = y - 10 - BIT.rand(20);
			eff.moveX = BIT.rand_int(3);
			eff.moveY = -BIT.rand_range(3, 7);
			list_e2.Add(eff);
		}

		// The first ring has 12 shots at 30 spacing for mtype 3. Otherwise it has 16 shots at 22
		// spacing, because 360/16 truncates, so the last shot sits at 330.
		if (nowCount == 15)
		{
			shakeScreen(15);
			int c = 12;

			if (mtype != 3)
			{
				c = 16;
			}

			int addAngle = 0;

			for (int i = 0; i < c; i++)
			{
				addAngle %= 360;

				// Vertical speed uses half of shotSpeed, so the rings spread as flattened
				// ellipses.
				g_Eff eff = new g_Eff(x * 1000, y * 1000);
				eff.moveX = BIT.mmCos(addAngle) * shotSpeed;
				eff.moveY = BIT.mmSin(addAngle) * (shotSpeed / 2);
				eff.maxCount = 7;
				eff.eType = 0;

				list_e.Add(eff);

				addAngle += 360 / c;
			}
		}

		if (nowCount == 20)
		{
			shakeScreen(15);
			setFlagCounter(1, 6, 12, true);
			int c = 15;
			int s = 16;

			if (mtype != 3)
			{
				s = 20;
			}

			// The second ring starts at 15, with 16 shots spaced 22 apart or 20 shots spaced 18
			// apart.
			for (int i = 0; i < s; i++)
			{
				c %= 360;

				g_Eff eff = new g_Eff(x * 1000, y * 1000);
				eff.moveX = BIT.mmCos(c) * shotSpeed;
				eff.moveY = BIT.mmSin(c) * (shotSpeed / 2);
				eff.maxCount = 12;
				eff.imageNo = BIT.rand(fireImages.count);
				eff.eType = 1;

				list_e.Add(eff);

				c += 360 / s;
			}
		}

		// Only when mtype is not 3, a third ring of 24 shots starts at 30 and is spaced 15 apart.
		if (mtype != 3 && nowCount == 23)
		{
			shakeScreen(15);
			setFlagCounter(1, 6, 12, true);
			int c = 30;
			int s = 24;

			for (int i = 0; i < s; i++)
			{
				c %= 360;

				g_Eff eff = new g_Eff(x * 1000, y * 1000);
				eff.moveX = BIT.mmCos(c) * shotSpeed;
				eff.moveY = BIT.mmSin(c) * (shotSpeed / 2);
				eff.maxCount = 16;
				eff.imageNo = BIT.rand(fireImages.count);
				eff.eType = 1;

				list_e.Add(eff);

				c += 360 / s;
			}
		}

		// setBlue(1, …) is applied to every non-null entry of targetList, each looked up through
		// g_Chara.find.
		if (nowCount == 26)
		{
			for (int i = 0; i < targetList.Size(); i++)
			{
				CharaRef charaRef = (CharaRef)targetList.Get(i);

				if (charaRef != null)
				{
					g_Chara chara = g_Chara.find(charaRef.type, charaRef.id);
					setBlue(1, chara);
				}
			}
		}

		// This pattern waits for both effect lists to empty before it ends.
		if (nowCount >= actionRate && list_e.Size() == 0 && list_e2.Size() == 0)
		{
			if (flag_counter(1) == false)
			{
				camera.zoom = false;
			}

			removeEff();
		}
	}

}
