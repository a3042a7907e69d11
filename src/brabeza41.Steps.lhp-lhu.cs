/*
 * Runs one enemy's attack patterns as per-tick routines timed by asw and ended once asw reaches
 * asr. lhp steers a homing projectile, and lhq animates shots and their trails. lhr fires
 * alternating fans of sparks, lhs and lht drop fire rain on a spot locked on the target, and lhu
 * sends out radial bursts. All of them share lez for primary projectiles and lfa for short-lived
 * secondary effects, and they drive the shared camera's shake, zoom and visibility. Each routine
 * calls removeEff only after its timer is spent and its effect lists have drained.
 */
using UnityEngine;
using BIT = brabeza27;
using camera = brabeza104;
using CharaRef = brabeza187;
using EffectManager = brabeza51;
using SoundManager = brabeza169;
using g_Chara = brabeza123;
using g_Eff = brabeza201;
using g_Shot = brabeza202;

/// <summary>
/// 攻撃！
/// </summary>
public partial class brabeza41 : brabeza112
{
	// lew (flag): when true, lhr also plays sound 41 on every fourth tick of its firing window.
	// ley is the target (プレイヤー), ata/atb the step (移動量x/y).

	/// <summary>
	/// saveX and saveY receive the camera position at tick 14 of the fire-rain patterns, when the
	/// aim point is locked.
	/// </summary>
	private int saveX;    //カメラのX座標を保存
	private int saveY;    //カメラのY座標を保存
	// speed and shotCnt were fields of the enemy base (g_Enemy); no 41 member is known for them.
	private int speed;
	private int shotCnt;
	// lft: heading of the homing projectile, turned toward the target by at most 15 per
	// tick (進行方向の角度).

	// lez: primary projectiles or flames that are advanced each tick and play their impact effects
	// when they expire. lfa: secondary trail, spark and smoke effects, often spawned from lez
	// entries.


	public void lhp()
	{
		int disX;   //ターゲットとの距離x座標
		int disY;   //ターゲットとの距離y座標
		int targetAngle;

		// When mtype is -1, the starting position is recorded before moving; for any other mtype
		// the position is recorded after the move instead.
		if (asp == -1)
		{
			g_Eff eff = new g_Eff();
			eff.fhi = ass;
			eff.fhj = ast;

			lez.addElement(eff);
		}

		// A missing, dead or hidden target, or a spent timer, forces asw to asr so
		// that the pattern ends.
		if (ley == null || ley.blp == 4 || asw >= asr || ley.bxi())
		{
			asw = asr;
			return;
		}
		else
		{
			disX = ley.bix - ass;
			// Aims at the target's vertical middle by subtracting half of bjk from target.y.
			disY = ley.biy - (ley.bjk >> 1) - ast;
			shotCnt++;

			// The shot stops when it is within 16 on both axes, or once shotCnt passes asr.
			if (BIT.jum(disX) < 16 && BIT.jum(disY) < 16 || shotCnt > asr)
			{
				asw = asr;
				return;
			}
			else
			{
				targetAngle = BIT.juj(disX, disY);

				// Turning only happens when the target is within 90 of the heading or more than 64
				// away (64 squared is 4096).
				if (BIT.jum(targetAngle - lft) < 90 || disX * disX + disY * disY > 4096)
				{
					if (BIT.jum(targetAngle - lft) < 15)
					{
						lft = targetAngle;
					}
					else if (targetAngle - lft >= 0 && targetAngle - lft < 180 || targetAngle - lft < -180)
					{
						lft = BIT.juk(lft + 15);
					}
					else
					{
						lft = BIT.juk(lft - 15);
					}
				}

				// Speed climbs 0, 3096, 6192, 9288 and then stays there, because 9288 is no longer
				// below 8192.
				if (speed < 8192)
				{
					speed += 3096;
				}

				// Scales speed by the trig value and shifts right 10, which divides by 1024.
				ata = (speed * BIT.jug(lft)) >> 10;
				atb = (speed * BIT.juf(lft)) >> 10;
				disX = ata;

				//ゲーム内座標軸の正規化
				ass += disX >> 10;
				// The position moves by the velocity, divided by 1024 through the shift.
				disY = atb;
				ast += disY >> 10;

				if (asp != -1)
				{
					g_Eff eff = new g_Eff();
					eff.fhi = ass;
					eff.fhj = ast;

					lez.addElement(eff);
				}
			}
		}
	}


	private void lhq()
	{
		for (int i = 0; i < lfa.size(); i++)
		{
			g_Eff eff = (g_Eff)lfa.elementAt(i);
			eff.fhx++;

			// Decrementing i after removeElementAt keeps the element that slides into slot i from being
			// skipped.
			if (eff.fhx >= eff.fhy)
			{
				lfa.removeElementAt(i);
				i--;
			}
		}

		for (int i = 0; i < lez.size(); i++)
		{
			g_Shot shot = (g_Shot)lez.elementAt(i);
			shot.fjj();

			if (shot.fiv >= shot.fiu)
			{
				EffectManager.mxl(25, 4, shot.fir, shot.fis, (sbyte)shot.fit, auv);

				lez.removeElementAt(i);
				i--;
			}
			else
			{
				// Each living shot leaves a 5-tick trail mark at its current position.
				g_Eff gEff = new g_Eff(shot.fir, shot.fis);
				gEff.fhy = 5;

				lfa.addElement(gEff);
			}
		}

		// The pattern ends only after the timer is spent and every trail has faded.
		if (asw >= asr && lfa.size() == 0)
		{
			removeEff();
		}

	}

	/// <summary>
	/// 全方位へ発射ver
	/// </summary>
	private void lhr()
	{
		for (int i = 0; i < lfa.size(); i++)
		{
			g_Eff eff = (g_Eff)lfa.elementAt(i);
			eff.fhx++;

			// A spark of fhz 1 restarts its age fhx once at 6, so it lives 18 ticks instead of 12.
			if (eff.fhz == 1 && eff.fhx >= 6)
			{
				eff.fhz = 0;
				eff.fhx = 0;
			}

			// A spark is removed once fhx reaches 12.
			if (eff.fhx / 3 >= 4)
			{
				lfa.removeElement(eff);
				i--;
			}

		}

		// Volleys fire on even ticks from 12 to 30. Fans grow with s: at tick 12, s=0 gives 4
		// sparks at radius 30 spaced 25 apart; at tick 28, s=4 gives 8 sparks at radius 170 spaced
		// 12 apart.
		if (asw >= 12 && asw % 2 == 0 && asw <= 30)
		{
			int s = (asw - 12) / 4;
			int count = 4 + s;
			int spd = 30 + 35 * s;
			int addAngle = 100 / count;

			if (asw % 4 == 0)
			{
				// At tick 12 the fan starts at 230 and steps down to 230, 205, 180, 155.
				int trueAngle = (180 + (count) * addAngle / 2);

				for (int i = 0; i < count; i++)
				{
					g_Eff eff = new g_Eff();

					eff.fhi = ass + BIT.jug(BIT.juk(trueAngle)) * spd / 1000;
					eff.fhj = ast + BIT.juf(BIT.juk(trueAngle)) * spd / 1000;

					if (asp == 244)
					{
						eff.fhz = 1;
					}

					// A spark is kept, with sound, only when ahl returns 0 or 2 at its
					// position.
					int attack = brabeza48.lyz.ahl(eff.fhi, eff.fhj);

					if (attack == 0 || attack == 2)
					{
						lfa.addElement(eff);

						if (i % 2 == 0)
						{
							EffectManager.mxl(110, 0, eff.fhi, eff.fhj, atw, auv);
						}

						EffectManager.mxl(63, 0, eff.fhi, eff.fhj + 5, atw, auv);
					}

					trueAngle -= addAngle;
				}
			}

			// Ticks 2 mod 4 fire the mirrored fan around 360, 15 farther out. At tick 14 the
			// angles are 310, 335, 360, 385 before juk.
			if (asw % 4 == 2)
			{
				spd = spd + 15;
				int trueAngle = (360 - (count) * addAngle / 2);

				for (int i = 0; i < count; i++)
				{
					g_Eff eff = new g_Eff();
					eff.fhi = ass + BIT.jug(BIT.juk(trueAngle)) * spd / 1000;
					eff.fhj = ast + BIT.juf(BIT.juk(trueAngle)) * spd / 1000;

					if (asp == 244)
					{
						eff.fhz = 1;
					}

					int attack = brabeza48.lyz.ahl(eff.fhi, eff.fhj);

					if (attack == 0 || attack == 2)
					{
						lfa.addElement(eff);

						if (i % 2 == 0)
						{
							EffectManager.mxl(110, 0, eff.fhi, eff.fhj, atw, auv);
						}

						EffectManager.mxl(63, 0, eff.fhi, eff.fhj + 5, atw, auv);
					}

					trueAngle += addAngle;
				}
			}

			if (lew == true && asw % 4 == 0)
			{
				SoundManager.dzy(41, SoundManager.dzo);
			}
		}

		if (asw >= asr && lfa.size() == 0)
		{
			removeEff();
		}

	}

	private void lhs()
	{
		for (int i = 0; i < lez.size(); i++)
		{
			g_Eff eff = (g_Eff)lez.elementAt(i);

			// fil advances the flame. On expiry it has a half chance to shake the screen and a
			// quarter chance to play extra sounds.
			eff.fil();

			if (eff.fhx >= eff.fhy)
			{
				if (BIT.juo(2) == 0)
				{
					lta(5);
				}

				lez.removeElement(eff);
				EffectManager.mxl(2, 0, eff.fhi, eff.fhj, atw, auv);

				if (BIT.juo(4) == 0)
				{
					EffectManager.mxl(110, 1, eff.fhi, eff.fhj, atw, auv);
					EffectManager.mxl(63, 0, eff.fhi, eff.fhj + 5, atw, auv);
				}

				i--;
			}
		}

		// The camera shake ramps from 30 at tick 7 to 180 at tick 12.
		if (asw >= 7 && asw <= 12 && lnd(1) == false)
		{
			camera.agp = (asw - 6) * 30;
		}

		if (asw >= 14 && asw <= 26)
		{
			// The aim point is locked on the target's position at tick 14, so later flames fall
			// there even if the target moves.
			if (asw == 14 && lnd(3) == false)
			{
				asv = ley.biy;
				asu = ley.bix;
				saveX = camera.afm;
				saveY = camera.afn;
			}

			if (lnd(1) == false)
			{
				camera.zoom = true;
			}

			// Extra screen shakes land at ticks 20 and 25.
			if (asw > 15 && asw < 26 && asw % 5 == 0)
			{
				lta(15);
			}

			// On odd ticks 17 to 25 it spawns BIT.jur(2, 4) flames scattered around the aim
			// point, each starting three of its fhr steps above it.
			if (asw > 15 && asw % 2 == 1 && asw <= 25)
			{
				int count = BIT.jur(2, 4);

				for (int i = 0; i < count; i++)
				{
					g_Eff eff = new g_Eff();
					eff.fhr = BIT.jur(25, 35);
					eff.fhi = asu + BIT.juq(0, 50);
					eff.fhj = asv - eff.fhr * 3 + BIT.juq(0, 20) + 5;
					eff.fhz = BIT.juo(aue.lvt);
					eff.fhy = 3;

					lez.addElement(eff);
				}
			}
			
			// Within ticks 14 to 26 this fires at ticks 19 and 25.
			if (asw % 6 == 1)
			{
				avp(0, ley);
				lsf(1, 6, 12, false);
			}
		}

		if (asw == 27 && lnd(1) == false)
		{
			camera.agp = 80;
			camera.zoom = false;
		}

		// After the burst of 80 at tick 27, the shake steps down to 60, 40 and 20.
		if (asw > 27 && asw <= 30 && lnd(1) == false)
		{
			camera.agp = 80 - (asw - 27) * 20;
		}

		if (asw >= asr)
		{
			if (lnd(1) == false)
			{
				camera.zoom = false;
			}

			removeEff();
		}
	}

	private void lht()
	{
		int aaa = 0;

		for (; aaa < lfa.size(); aaa++)
		{
			g_Eff eff = (g_Eff)lfa.elementAt(aaa);
			eff.fhx++;
			// Smoke drifts by fhr each tick and is removed once fhx reaches aug.lvt.
			eff.fhj += eff.fhr;

			if (eff.fhx >= aug.lvt)
			{
				lfa.removeElementAt(aaa);
				aaa--;
			}

		}

		int a = 0;

		while (a < lez.size())
		{
			g_Eff eff = (g_Eff)lez.elementAt(a);

			// Each flame spawns a smoke puff 30 above itself every tick, rising 4 per tick.
			g_Eff gEff = new g_Eff(eff.fhi, eff.fhj - 30);
			gEff.fhr = -4;
			lfa.addElement(gEff);

			eff.fil();

			if (eff.fhx >= eff.fhy)
			{
				if (BIT.juo(2) == 0)
				{
					lta(5);
				}

				lez.removeElement(eff);

				if (BIT.juo(2) == 0)
				{
					// The impact sound variant is atr + 1, or 0 when mtype is 228.
					sbyte se = (sbyte)(atr + 1);
					
					if (asp == 228)
					{
						se = 0;
					}
					
					EffectManager.mxl(141, se, eff.fhi, eff.fhj, atw, auv);
				}
				else
				{
					EffectManager.mxl(2, 0, eff.fhi, eff.fhj, atw, auv);
				}

				if (BIT.juo(2) == 0)
				{
					EffectManager.mxl(110, 1, eff.fhi, eff.fhj, atw, auv);
					EffectManager.mxl(63, 0, eff.fhi, eff.fhj + 5, atw, auv);
				}

				a--;
			}

			a++;
		}

		// The camera is hidden for ticks 4 to 26. It is shown again only at tick 27 and only while
		// lnd(1) is false.
		if (asw >= 4 && asw <= 26)
		{
			camera.visible = false;
		}

		if (asw >= 7 && asw <= 12 && lnd(1) == false)
		{
			camera.agp = (asw - 6) * 40;
		}

		if (asw >= 14 && asw <= 26)
		{

			if (asw == 14 && lnd(3) == false)
			{ //火球の狙いを定めるカウンタフラグ
				asv = ley.biy;
				asu = ley.bix;
				saveX = camera.afm;
				saveY = camera.afn;
			}

			if (lnd(1) == false)
			{
				camera.zoom = true;
			}

			if (asw > 15 && asw < 26 && asw % 5 == 0)
			{
				lta(15);
			}

			if (asw > 15 && asw % 2 == 1 && asw <= 25)
			{
				int c = BIT.jur(2, 4);

				for (int i = 0; i < c; i++)
				{
					g_Eff efa = new g_Eff();
					efa.fhr = BIT.jur(25, 35);

					efa.fhi = asu + BIT.juq(0, 50);
					efa.fhj = asv - efa.fhr * 3 + BIT.juq(0, 20) + 5;
					efa.fhz = BIT.juo(aue.lvt);
					efa.fhy = 3;

					lez.addElement(efa);
				}
			}

			if (asw % 6 == 1)
			{
				avp(0, ley);
				lsf(1, 6, 12, false);
			}
		}

		if (asw == 27 && lnd(1) == false)
		{
			camera.agp = 80;
			camera.zoom = false;
			camera.visible = true;
		}

		if (asw > 27 && asw <= 30 && lnd(1) == false)
		{
			camera.agp = 80 - (asw - 27) * 20;
		}

		if (asw >= asr)
		{
			if (lnd(1) == false)
			{
				camera.zoom = false;
			}

			removeEff();
		}
	}

	private void lhu()
	{
		for (int i = 0; i < lfa.size(); i++)
		{
			g_Eff eff = (g_Eff)lfa.elementAt(i);

			eff.fil();

			// Sparks of fhz 0 are removed when fhx / 2 reaches 5; the others at their own life fhy.
			if (eff.fhz == 0)
			{
				if (eff.fhx / 2 >= 5)
				{
					lfa.removeElement(eff);
					i--;
				}
			}
			else if (eff.fhx >= eff.fhy)
			{
				lfa.removeElement(eff);
				i--;
			}
		}

		for (int i = 0; i < lez.size(); i++)
		{
			g_Eff eff = (g_Eff)lez.elementAt(i);

			eff.fil();

			// Burst shots keep positions multiplied by 1000, so spark positions are divided back
			// down. fhy is jur(8, 10) plus the random starting count, so the remaining
			// life stays jur(8, 10).
			if (eff.fhz == 1 && asw % 4 == 0)
			{
				g_Eff gEff = new g_Eff();
				gEff.fhi = eff.fhi / 1000;
				gEff.fhj = eff.fhj / 1000;
				gEff.fhz = 1;
				gEff.fhy = BIT.jur(8, 10);
				gEff.fhx = BIT.juo(3);
				gEff.fhy += gEff.fhx;
				lfa.addElement(gEff);
			}

			if (eff.fhx >= eff.fhy)
			{
				lta(15);
				lez.removeElement(eff);
				i--;
			}
		}

		// During the first 10 ticks, each tick has a half chance to emit a rising particle near
		// the enemy.
		if (asw <= 10 && BIT.juo(2) == 0)
		{
			g_Eff eff = new g_Eff();
			eff.fhi = ass + BIT.jup(10);
			eff.fhj = ast - 10 - BIT.juo(20);
			eff.fhq = BIT.jup(3);
			eff.fhr = -BIT.jur(3, 7);
			lfa.addElement(eff);
		}

		// The first ring has 12 shots at 30 spacing for mtype 3. Otherwise it has 16 shots at 22
		// spacing, because 360/16 truncates, so the last shot sits at 330.
		if (asw == 15)
		{
			lta(15);
			int c = 12;

			if (asp != 3)
			{
				c = 16;
			}

			int addAngle = 0;

			for (int i = 0; i < c; i++)
			{
				addAngle %= 360;

				// Vertical speed uses half of asz, so the rings spread as flattened
				// ellipses.
				g_Eff eff = new g_Eff(ass * 1000, ast * 1000);
				eff.fhq = BIT.jug(addAngle) * asz;
				eff.fhr = BIT.juf(addAngle) * (asz / 2);
				eff.fhy = 7;
				eff.fhz = 0;

				lez.addElement(eff);

				addAngle += 360 / c;
			}
		}

		if (asw == 20)
		{
			lta(15);
			lsf(1, 6, 12, true);
			int c = 15;
			int s = 16;

			if (asp != 3)
			{
				s = 20;
			}

			// The second ring starts at 15, with 16 shots spaced 22 apart or 20 shots spaced 18
			// apart.
			for (int i = 0; i < s; i++)
			{
				c %= 360;

				g_Eff eff = new g_Eff(ass * 1000, ast * 1000);
				eff.fhq = BIT.jug(c) * asz;
				eff.fhr = BIT.juf(c) * (asz / 2);
				eff.fhy = 12;
				eff.fib = BIT.juo(aue.lvt);
				eff.fhz = 1;

				lez.addElement(eff);

				c += 360 / s;
			}
		}

		// Only when mtype is not 3, a third ring of 24 shots starts at 30 and is spaced 15 apart.
		if (asp != 3 && asw == 23)
		{
			lta(15);
			lsf(1, 6, 12, true);
			int c = 30;
			int s = 24;

			for (int i = 0; i < s; i++)
			{
				c %= 360;

				g_Eff eff = new g_Eff(ass * 1000, ast * 1000);
				eff.fhq = BIT.jug(c) * asz;
				eff.fhr = BIT.juf(c) * (asz / 2);
				eff.fhy = 16;
				eff.fib = BIT.juo(aue.lvt);
				eff.fhz = 1;

				lez.addElement(eff);

				c += 360 / s;
			}
		}

		// avp(1, …) is applied to every non-null entry of auz, each looked up through
		// g_Chara.find.
		if (asw == 26)
		{
			for (int i = 0; i < auz.size(); i++)
			{
				CharaRef charaRef = (CharaRef)auz.elementAt(i);

				if (charaRef != null)
				{
					g_Chara chara = g_Chara.bxe(charaRef.ely, charaRef.elz);
					avp(1, chara);
				}
			}
		}

		// This pattern waits for both effect lists to empty before it ends.
		if (asw >= asr && lez.size() == 0 && lfa.size() == 0)
		{
			if (lnd(1) == false)
			{
				camera.zoom = false;
			}

			removeEff();
		}
	}

}
