/*
 * Builds one skill's visuals, one update method per effect style, each called once per tick and
 * driven by the shared Tick counter. Particle lists lez and lfa hold the live pieces: each pass
 * advances them and drops the ones that have expired. Fixed tick numbers then spawn new waves,
 * play sounds, shake the screen or apply damage to Targets. Each effect removes itself through
 * removeEff once Tick reaches Duration and its watched list is empty, so the order of the tick
 * checks sets the timeline.
 */
using UnityEngine;
using Character = brabeza123;
using EffectSpawner = brabeza51;
using MathUtil = brabeza27;
using Particle = brabeza201;
using Projectile = brabeza202;
using TargetInfo = brabeza187;

public partial class brabeza41 : brabeza112
{
		private void lhv()
		{
			// Removing an expired spark shifts later items down, so i is stepped back to avoid
			// skipping the next one.
			for (int i = 0; i < lez.size(); i++)
			{
				Particle spark = (Particle)lez.elementAt(i);
				spark.fil();
				if (spark.fhx >= spark.fhy)
				{
					lta(15);
					lez.removeElement(spark);
					i--;
				}
			}
			if (asw == 7)
			{
				lta(15);
				int count = 12;
				// Skill 3 gets 12 sparks, spaced 360/12 = 30 degrees apart; other skills get 16,
				// spaced 22 degrees because of integer division.
				if (asp != 3)
				{
					count = 16;
				}
				// angle is not reset for each source, so a later source's ring continues from
				// where the previous one stopped, wrapped by the modulo.
				int angle = 0;
				for (int j = 0; j < lfa.size(); j++)
				{
					Particle source = (Particle)lfa.elementAt(j);
					for (int k = 0; k < count; k++)
					{
						angle %= 360;
						// Source positions are scaled by 1000, the same scale lhw uses
						// for ass and ast.
						Particle particle = new Particle(source.fhi * 1000, source.fhj * 1000);
						particle.fhq = MathUtil.jug(angle) * asz;
						// Vertical speed uses half of Speed, which flattens the ring into a wide
						// ellipse.
						particle.fhr = MathUtil.juf(angle) * (asz / 2);
						particle.fhy = 7;
						particle.fhz = 0;
						lez.addElement(particle);
						angle += 360 / count;
					}
				}
			}
			if (asw == 12)
			{
				lta(15);
				lsf(1, 6, 12, true);
				int angle2 = 15;
				// The second ring starts at 15 degrees. It has 16 sparks 22 degrees apart for
				// skill 3, otherwise 20 sparks 18 degrees apart, each with a random Delay.
				int count2 = 16;
				if (asp != 3)
				{
					count2 = 20;
				}
				for (int l = 0; l < lfa.size(); l++)
				{
					Particle source2 = (Particle)lfa.elementAt(l);
					for (int m = 0; m < count2; m++)
					{
						angle2 %= 360;
						Particle particle2 = new Particle(source2.fhi * 1000, source2.fhj * 1000);
						particle2.fhq = MathUtil.jug(angle2) * asz;
						particle2.fhr = MathUtil.juf(angle2) * (asz / 2);
						particle2.fhy = 12;
						particle2.fib = MathUtil.juo(aue.lvt);
						particle2.fhz = 1;
						lez.addElement(particle2);
						angle2 += 360 / count2;
					}
				}
			}
			if (asw == 26)
			{
				for (int n = 0; n < auz.size(); n++)
				{
					TargetInfo info = (TargetInfo)auz.elementAt(n);
					if (info != null)
					{
						Character target = Character.bxe(info.ely, info.elz);
						avp(1, target);
					}
				}
			}
			// The effect ends only after Duration and after every spark has expired. Flag 1 leaves
			// the owner's busy state untouched.
			if (asw >= asr && lez.size() == 0)
			{
				if (!lnd(1))
				{
					auu.bor = false;
				}
				removeEff();
			}
		}

		private void lhw()
		{
			asr = 25;
			asz = 5;
			for (int i = 0; i < 16; i++)
			{
				Particle spark = new Particle();
				spark.fhi = ass * 1000;
				spark.fhj = ast * 1000;
				// 225*i/10 steps by 22.5 degrees with integer rounding: i=1 gives 22, i=2 gives
				// 45, i=3 gives 67. Doubling fhq makes the burst twice as wide as it is tall.
				spark.fhq = 2 * MathUtil.jug(225 * i / 10) * asz;
				spark.fhr = MathUtil.juf(225 * i / 10) * asz;
				spark.fhx = 0;
				lez.addElement(spark);
			}
		}

		private void lhx()
		{
			// lfw grows by 5 each tick and is divided by 1024 when used, so the spawn radius
			// widens slowly outward.
			lfw += 5;
			lfy++;
			// Sub-effects spawn only on even values of lfy, one for each angle in lfv, and each
			// angle then advances 15 degrees.
			if (lfy % 2 == 0)
			{
				for (int i = 0; i < lfv.Length; i++)
				{
					EffectSpawner.mxl(166, 0, 2 * MathUtil.jug(lfv[i]) * lfw / 1024 + ass, MathUtil.juf(lfv[i]) * lfw / 1024 + ast, atw, auv);
					lfv[i] += 15;
					if (lfv[i] > 360)
					{
						lfv[i] = (lfv[i] - 360);
					}
				}
			}
			lfx++;
			// The effect removes itself on the first tick where lfx is a multiple of 5.
			if (lfx % 5 == 0)
			{
				removeEff();
			}
		}

		private void lhy()
		{
			for (int i = 0; i < lfa.size(); i++)
			{
				Particle smoke = (Particle)lfa.elementAt(i);
				smoke.fil();
				if (smoke.fhx >= smoke.fhy)
				{
					lfa.removeElement(smoke);
					i--;
				}
			}
			for (int j = 0; j < lez.size(); j++)
			{
				Particle meteor = (Particle)lez.elementAt(j);
				// A meteor only counts frames while it is inside its Delay; Update runs only once
				// Frame reaches Delay.
				if (meteor.fhx >= meteor.fib)
				{
					if (asp == 230)
					{
						Particle trail = new Particle(meteor.fhi, meteor.fhj - 25);
						trail.fhr = -4;
						trail.fhx = MathUtil.juo(2);
						trail.fhy = 6;
						lfa.addElement(trail);
					}
					meteor.fil();
				}
				else
				{
					meteor.fhx++;
				}
				// State 0 is the fall. When fhy is reached the meteor stops, switches to
				// state 1 with a new 10 to 12 frame life, and spawns landing effects.
				if (meteor.fhz == 0)
				{
					if (meteor.fhx >= meteor.fhy)
					{
						meteor.fhr = 0;
						meteor.fhz = 1;
						meteor.fhy = MathUtil.jur(10, 12);
						meteor.fhx = 0;
						EffectSpawner.mxl(17, MathUtil.jur(20, 30), meteor.fhi, meteor.fhj, atw, auv);
						if (MathUtil.juo(2) == 0)
						{
							EffectSpawner.mxl(110, 2, meteor.fhi, meteor.fhj, atw, auv);
						}
					}
				}
				else if (meteor.fhz == 1 && meteor.fhx == meteor.fhy)
				{
					EffectSpawner.mxl(14, 0, meteor.fhi, meteor.fhj, atw, auv);
					lez.removeElement(meteor);
					j--;
				}
			}
			if (asw <= 25 && MathUtil.juo(4) == 0)
			{
				Particle smoke2 = new Particle();
				smoke2.fhi = ass + MathUtil.jup(15);
				smoke2.fhj = ast - MathUtil.juo(20);
				smoke2.fhq = MathUtil.jup(3);
				smoke2.fhr = -MathUtil.jur(3, 7);
				smoke2.fhy = 10;
				lfa.addElement(smoke2);
			}
			if (asp == 230 && asw >= 16 && asw < 20)
			{
				Particle meteor2 = new Particle();
				meteor2.fhr = MathUtil.jur(30, 40);
				meteor2.fhw = MathUtil.jur(25, 35);
				meteor2.fib = 10;
				meteor2.fhi = auu.bix + MathUtil.jup(brabeza149.dkz / 2);
				// Starting height is four fhr steps plus 60 above the owner. fhy adds 5
				// frames, the Delay and a random extra to that.
				meteor2.fhj = auu.biy - meteor2.fhr * 4 - 60;
				meteor2.fhz = 0;
				meteor2.fhy = 5 + meteor2.fib + MathUtil.juo(3);
				lez.addElement(meteor2);
			}
			if (asw == 20)
			{
				lta(15);
				for (int k = 0; k < auz.size(); k++)
				{
					TargetInfo info = (TargetInfo)auz.elementAt(k);
					if (info == null)
					{
						continue;
					}
					Character target = Character.bxe(info.ely, info.elz);
					if (target != null)
					{
						Particle meteor3 = new Particle();
						meteor3.fhr = MathUtil.jur(30, 40);
						meteor3.fhw = MathUtil.jur(25, 35);
						meteor3.fhy = 4;
						meteor3.fhi = target.bix;
						// With fhr 35 and fhy 4, the meteor starts 140 above the target
						// plus a random 0 to 4. Damage follows four ticks later, at Tick 24.
						meteor3.fhj = target.biy - meteor3.fhr * meteor3.fhy + MathUtil.juo(5);
						meteor3.fhz = 0;
						lez.addElement(meteor3);
					}
				}
				if (!lnd(1))
				{
					for (int l = 0; l < 5; l++)
					{
						Particle meteor4 = new Particle();
						meteor4.fhr = MathUtil.jur(30, 40);
						meteor4.fhw = MathUtil.jur(25, 35);
						// Delays of 0, 3, 6, 9 and 12 stagger the five extra meteors.
						meteor4.fib = l * 3;
						meteor4.fhi = auu.bix + MathUtil.jup(brabeza149.dkz / 2);
						meteor4.fhj = auu.biy - meteor4.fhr * 4 - 60;
						meteor4.fhz = 0;
						meteor4.fhy = 5 + meteor4.fib + MathUtil.juo(3);
						lez.addElement(meteor4);
					}
				}
			}
			if (asw == 24)
			{
				lsf(1, 6, 12, true);
				for (int m = 0; m < auz.size(); m++)
				{
					TargetInfo info2 = (TargetInfo)auz.elementAt(m);
					if (info2 == null)
					{
						continue;
					}
					Character target2 = Character.bxe(info2.ely, info2.elz);
					avp(1, target2);
				}
			}
			if (asw >= asr && lez.size() == 0)
			{
				removeEff();
			}
		}

		private void lhz()
		{
			int index = 0;
			Particle smoke;
			for (; index < lfa.size(); index++)
			{
				smoke = (Particle)lfa.elementAt(index);
				smoke.fil();
				// Smoke is dropped once Frame reaches 10, since Frame/2 >= 5.
				if (smoke.fhx / 2 >= 5)
				{
					lfa.removeElement(smoke);
					index--;
				}
			}
			int shotIndex = 0;
			while (shotIndex < lez.size())
			{
				Projectile shot = (Projectile)lez.elementAt(shotIndex);
				shot.fjj();
				Particle trail = new Particle(shot.fir, shot.fis);
				trail.fhq = MathUtil.jup(3);
				trail.fhr = -MathUtil.jur(3, 7);
				// Every live shot adds one trail particle per tick, so lfa cannot empty while a
				// shot is still in flight.
				lfa.addElement(trail);
				if (shot.fiv == shot.fiu)
				{
					if (!lnd(2))
					{
						avp(1, ley);
					}
					if (asp == 231)
					{
						// Without flag 3 and with the target within 60 of the owner, two effects
						// spawn on either side of the impact. Otherwise both are offset behind the
						// shot by Direction and shifted up or down by the sign of fiy.
						if (!lnd(3) && Character.bxc(auu.bix, auu.biy, ley.bix, ley.biy) < 60)
						{
							EffectSpawner.mxl(142, 1, shot.fir - 30, shot.fis + 8, atw, auv);
							EffectSpawner.mxl(142, 1, shot.fir + 30, shot.fis + 8, atw, auv);
						}
						else
						{
							int side = 1;
							if (shot.fiy < 0)
							{
								side = -1;
							}
							if (shot.fiy == 0)
							{
								side = 0;
							}
							EffectSpawner.mxl(142, 0, shot.fir - 40 * ath, shot.fis + 8 - side * 15, atw, auv);
							EffectSpawner.mxl(142, 1, shot.fir - 20 * ath, shot.fis + 8 - side * 7, atw, auv);
						}
					}
					EffectSpawner.mxl(88, 0, shot.fir, shot.fis + 8, atw, auv);
					lsf(2, 6, 12, true);
					lez.removeElement(shot);
					// The decrement cancels the increment that follows, so the item that moves
					// into this index is not skipped.
					shotIndex--;
				}
				shotIndex++;
			}
			if (asw <= 15 && MathUtil.juo(4) == 0)
			{
				Particle smoke2 = new Particle();
				smoke2.fhi = ass + MathUtil.jup(15);
				smoke2.fhj = ast - MathUtil.juo(20);
				smoke2.fhq = MathUtil.jup(3);
				smoke2.fhr = -MathUtil.jur(3, 7);
				lfa.addElement(smoke2);
			}
			if (asw == 18)
			{
				// Without flag 2 the aim point is taken from ley's current position; with it set,
				// the existing asu and asv are used.
				if (!lnd(2))
				{
					asu = ley.bix;
					asv = ley.biy;
				}
				Projectile newShot = new Projectile();
				// The shot starts 75 units ahead of the origin in the facing Direction, and the
				// deltas are measured from that start point.
				int deltaX = asu - (ass + ath * 75);
				int deltaY = asv - ast;
				newShot = avl(deltaX, deltaY, newShot, ass + ath * 75, ast, asu, asv);
				lez.addElement(newShot);
				lsf(2, 6, 12, true);
				EffectSpawner.mxl(110, 2, newShot.fir, newShot.fis, atw, auv);
				EffectSpawner.mxl(110, 2, newShot.fir, newShot.fis, atw, auv);
			}
			// Only the smoke list is checked here, which is enough because a flying shot keeps
			// refilling it.
			if (asw >= asr && lfa.size() == 0)
			{
				removeEff();
			}
		}
}
