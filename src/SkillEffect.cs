/*
 * Builds one skill's visuals, one update method per effect style, each called once per tick and
 * driven by the shared Tick counter. Particle lists lez and lfa hold the live pieces: each pass
 * advances them and drops the ones that have expired. Fixed tick numbers then spawn new waves,
 * play sounds, shake the screen or apply damage to Targets. Each effect removes itself through
 * removeEff once Tick reaches Duration and its watched list is empty, so the order of the tick
 * checks sets the timeline.
 */
using UnityEngine;

public partial class brabeza41 : brabeza112
{
		private void UpdateExplosion()
		{
			// Removing an expired spark shifts later items down, so i is stepped back to avoid
			// skipping the next one.
			for (int i = 0; i < lez.Count(); i++)
			{
				Particle spark = (Particle)lez.ElementAt(i);
				spark.Update();
				if (spark.Frame >= spark.MaxFrame)
				{
					PlaySound(15);
					lez.Remove(spark);
					i--;
				}
			}
			if (Tick == 7)
			{
				PlaySound(15);
				int count = 12;
				// Skill 3 gets 12 sparks, spaced 360/12 = 30 degrees apart; other skills get 16,
				// spaced 22 degrees because of integer division.
				if (SkillId != 3)
				{
					count = 16;
				}
				// angle is not reset for each source, so a later source's ring continues from
				// where the previous one stopped, wrapped by the modulo.
				int angle = 0;
				for (int j = 0; j < lfa.Count(); j++)
				{
					Particle source = (Particle)lfa.ElementAt(j);
					for (int k = 0; k < count; k++)
					{
						angle %= 360;
						// Source positions are scaled by 1000, the same scale InitExplosion uses
						// for OriginX and OriginY.
						Particle particle = new Particle(source.X * 1000, source.Y * 1000);
						particle.SpeedX = MathUtil.Cos(angle) * Speed;
						// Vertical speed uses half of Speed, which flattens the ring into a wide
						// ellipse.
						particle.SpeedY = MathUtil.Sin(angle) * (Speed / 2);
						particle.MaxFrame = 7;
						particle.State = 0;
						lez.Add(particle);
						angle += 360 / count;
					}
				}
			}
			if (Tick == 12)
			{
				PlaySound(15);
				ShakeScreen(1, 6, 12, true);
				int angle2 = 15;
				// The second ring starts at 15 degrees. It has 16 sparks 22 degrees apart for
				// skill 3, otherwise 20 sparks 18 degrees apart, each with a random Delay.
				int count2 = 16;
				if (SkillId != 3)
				{
					count2 = 20;
				}
				for (int l = 0; l < lfa.Count(); l++)
				{
					Particle source2 = (Particle)lfa.ElementAt(l);
					for (int m = 0; m < count2; m++)
					{
						angle2 %= 360;
						Particle particle2 = new Particle(source2.X * 1000, source2.Y * 1000);
						particle2.SpeedX = MathUtil.Cos(angle2) * Speed;
						particle2.SpeedY = MathUtil.Sin(angle2) * (Speed / 2);
						particle2.MaxFrame = 12;
						particle2.Delay = MathUtil.Random(Template.MaxDelay);
						particle2.State = 1;
						lez.Add(particle2);
						angle2 += 360 / count2;
					}
				}
			}
			if (Tick == 26)
			{
				for (int n = 0; n < Targets.Count(); n++)
				{
					TargetInfo info = (TargetInfo)Targets.ElementAt(n);
					if (info != null)
					{
						Character target = Character.Find(info.Type, info.Id);
						Damage(1, target);
					}
				}
			}
			// The effect ends only after Duration and after every spark has expired. Flag 1 leaves
			// the owner's busy state untouched.
			if (Tick >= Duration && lez.Count() == 0)
			{
				if (!HasFlag(1))
				{
					Owner.IsBusy = false;
				}
				removeEff();
			}
		}

		private void InitExplosion()
		{
			Duration = 25;
			Speed = 5;
			for (int i = 0; i < 16; i++)
			{
				Particle spark = new Particle();
				spark.X = OriginX * 1000;
				spark.Y = OriginY * 1000;
				// 225*i/10 steps by 22.5 degrees with integer rounding: i=1 gives 22, i=2 gives
				// 45, i=3 gives 67. Doubling SpeedX makes the burst twice as wide as it is tall.
				spark.SpeedX = 2 * MathUtil.Cos(225 * i / 10) * Speed;
				spark.SpeedY = MathUtil.Sin(225 * i / 10) * Speed;
				spark.Frame = 0;
				lez.Add(spark);
			}
		}

		private void UpdateSpiral()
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
					EffectSpawner.Spawn(166, 0, 2 * MathUtil.Cos(lfv[i]) * lfw / 1024 + OriginX, MathUtil.Sin(lfv[i]) * lfw / 1024 + OriginY, Layer, Parent);
					lfv[i] += 15;
					if (lfv[i] > 360)
					{
						lfv[i] = (lfv[i] = 360);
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

		private void UpdateMeteor()
		{
			for (int i = 0; i < lfa.Count(); i++)
			{
				Particle smoke = (Particle)lfa.ElementAt(i);
				smoke.Update();
				if (smoke.Frame >= smoke.MaxFrame)
				{
					lfa.Remove(smoke);
					i--;
				}
			}
			for (int j = 0; j < lez.Count(); j++)
			{
				Particle meteor = (Particle)lez.ElementAt(j);
				// A meteor only counts frames while it is inside its Delay; Update runs only once
				// Frame reaches Delay.
				if (meteor.Frame >= meteor.Delay)
				{
					if (SkillId == 230)
					{
						Particle trail = new Particle(meteor.X, meteor.Y - 25);
						trail.SpeedY = -4;
						trail.Frame = MathUtil.Random(2);
						trail.MaxFrame = 6;
						lfa.Add(trail);
					}
					meteor.Update();
				}
				else
				{
					meteor.Frame++;
				}
				// State 0 is the fall. When MaxFrame is reached the meteor stops, switches to
				// state 1 with a new 10 to 12 frame life, and spawns landing effects.
				if (meteor.State == 0)
				{
					if (meteor.Frame >= meteor.MaxFrame)
					{
						meteor.SpeedY = 0;
						meteor.State = 1;
						meteor.MaxFrame = MathUtil.RandomRange(10, 12);
						meteor.Frame = 0;
						EffectSpawner.Spawn(17, MathUtil.RandomRange(20, 30), meteor.X, meteor.Y, Layer, Parent);
						if (MathUtil.Random(2) == 0)
						{
							EffectSpawner.Spawn(110, 2, meteor.X, meteor.Y, Layer, Parent);
						}
					}
				}
				else if (meteor.State == 1 && meteor.Frame == meteor.MaxFrame)
				{
					EffectSpawner.Spawn(14, 0, meteor.X, meteor.Y, Layer, Parent);
					lez.Remove(meteor);
					j--;
				}
			}
			if (Tick <= 25 && MathUtil.Random(4) == 0)
			{
				Particle smoke2 = new Particle();
				smoke2.X = OriginX + MathUtil.RandomSigned(15);
				smoke2.Y = OriginY - MathUtil.Random(20);
				smoke2.SpeedX = MathUtil.RandomSigned(3);
				smoke2.SpeedY = -MathUtil.RandomRange(3, 7);
				smoke2.MaxFrame = 10;
				lfa.Add(smoke2);
			}
			if (SkillId == 230 && Tick >= 16 && Tick < 20)
			{
				Particle meteor2 = new Particle();
				meteor2.SpeedY = MathUtil.RandomRange(30, 40);
				meteor2.Size = MathUtil.RandomRange(25, 35);
				meteor2.Delay = 10;
				meteor2.X = Owner.X + MathUtil.RandomSigned(GameCanvas.Width / 2);
				// Starting height is four SpeedY steps plus 60 above the owner. MaxFrame adds 5
				// frames, the Delay and a random extra to that.
				meteor2.Y = Owner.Y - meteor2.SpeedY * 4 - 60;
				meteor2.State = 0;
				meteor2.MaxFrame = 5 + meteor2.Delay + MathUtil.Random(3);
				lez.Add(meteor2);
			}
			if (Tick == 20)
			{
				PlaySound(15);
				for (int k = 0; k < Targets.Count(); k++)
				{
					TargetInfo info = (TargetInfo)Targets.ElementAt(k);
					if (info == null)
					{
						continue;
					}
					Character target = Character.Find(info.Type, info.Id);
					if (target != null)
					{
						Particle meteor3 = new Particle();
						meteor3.SpeedY = MathUtil.RandomRange(30, 40);
						meteor3.Size = MathUtil.RandomRange(25, 35);
						meteor3.MaxFrame = 4;
						meteor3.X = target.X;
						// With SpeedY 35 and MaxFrame 4, the meteor starts 140 above the target
						// plus a random 0 to 4. Damage follows four ticks later, at Tick 24.
						meteor3.Y = target.Y - meteor3.SpeedY * meteor3.MaxFrame + MathUtil.Random(5);
						meteor3.State = 0;
						lez.Add(meteor3);
					}
				}
				if (!HasFlag(1))
				{
					for (int l = 0; l < 5; l++)
					{
						Particle meteor4 = new Particle();
						meteor4.SpeedY = MathUtil.RandomRange(30, 40);
						meteor4.Size = MathUtil.RandomRange(25, 35);
						// Delays of 0, 3, 6, 9 and 12 stagger the five extra meteors.
						meteor4.Delay = l * 3;
						meteor4.X = Owner.X + MathUtil.RandomSigned(GameCanvas.Width / 2);
						meteor4.Y = Owner.Y - meteor4.SpeedY * 4 - 60;
						meteor4.State = 0;
						meteor4.MaxFrame = 5 + meteor4.Delay + MathUtil.Random(3);
						lez.Add(meteor4);
					}
				}
			}
			if (Tick == 24)
			{
				ShakeScreen(1, 6, 12, true);
				for (int m = 0; m < Targets.Count(); m++)
				{
					TargetInfo info2 = (TargetInfo)Targets.ElementAt(m);
					if (info2 == null)
					{
						continue;
					}
					Character target2 = Character.Find(info2.Type, info2.Id);
					Damage(1, target2);
				}
			}
			if (Tick >= Duration && lez.Count() == 0)
			{
				removeEff();
			}
		}

		private void UpdateShot()
		{
			int index = 0;
			Particle smoke;
			for (; index < lfa.Count(); index++)
			{
				smoke = (Particle)lfa.ElementAt(index);
				smoke.Update();
				// Smoke is dropped once Frame reaches 10, since Frame/2 >= 5.
				if (smoke.Frame / 2 >= 5)
				{
					lfa.Remove(smoke);
					index--;
				}
			}
			int shotIndex = 0;
			while (shotIndex < lez.Count())
			{
				Projectile shot = (Projectile)lez.ElementAt(shotIndex);
				shot.Update();
				Particle trail = new Particle(shot.X, shot.Y);
				trail.SpeedX = MathUtil.RandomSigned(3);
				trail.SpeedY = -MathUtil.RandomRange(3, 7);
				// Every live shot adds one trail particle per tick, so lfa cannot empty while a
				// shot is still in flight.
				lfa.Add(trail);
				if (shot.Step == shot.TotalSteps)
				{
					if (!HasFlag(2))
					{
						Damage(1, ley);
					}
					if (SkillId == 231)
					{
						// Without flag 3 and with the target within 60 of the owner, two effects
						// spawn on either side of the impact. Otherwise both are offset behind the
						// shot by Direction and shifted up or down by the sign of DirY.
						if (!HasFlag(3) && Character.Distance(Owner.X, Owner.Y, ley.X, ley.Y) < 60)
						{
							EffectSpawner.Spawn(142, 1, shot.X - 30, shot.Y + 8, Layer, Parent);
							EffectSpawner.Spawn(142, 1, shot.X + 30, shot.Y + 8, Layer, Parent);
						}
						else
						{
							int side = 1;
							if (shot.DirY < 0)
							{
								side = -1;
							}
							if (shot.DirY == 0)
							{
								side = 0;
							}
							EffectSpawner.Spawn(142, 0, shot.X - 40 * Direction, shot.Y + 8 - side * 15, Layer, Parent);
							EffectSpawner.Spawn(142, 1, shot.X - 20 * Direction, shot.Y + 8 - side * 7, Layer, Parent);
						}
					}
					EffectSpawner.Spawn(88, 0, shot.X, shot.Y + 8, Layer, Parent);
					ShakeScreen(2, 6, 12, true);
					lez.Remove(shot);
					// The decrement cancels the increment that follows, so the item that moves
					// into this index is not skipped.
					shotIndex--;
				}
				shotIndex++;
			}
			if (Tick <= 15 && MathUtil.Random(4) == 0)
			{
				Particle smoke2 = new Particle();
				smoke2.X = OriginX + MathUtil.RandomSigned(15);
				smoke2.Y = OriginY - MathUtil.Random(20);
				smoke2.SpeedX = MathUtil.RandomSigned(3);
				smoke2.SpeedY = -MathUtil.RandomRange(3, 7);
				lfa.Add(smoke2);
			}
			if (Tick == 18)
			{
				// Without flag 2 the aim point is taken from ley's current position; with it set,
				// the existing TargetX and TargetY are used.
				if (!HasFlag(2))
				{
					TargetX = ley.X;
					TargetY = ley.Y;
				}
				Projectile newShot = new Projectile();
				// The shot starts 75 units ahead of the origin in the facing Direction, and the
				// deltas are measured from that start point.
				int deltaX = TargetX - (OriginX + Direction * 75);
				int deltaY = TargetY - OriginY;
				newShot = SetupProjectile(deltaX, deltaY, newShot, OriginX + Direction * 75, OriginY, TargetX, TargetY);
				lez.Add(newShot);
				ShakeScreen(2, 6, 12, true);
				EffectSpawner.Spawn(110, 2, newShot.X, newShot.Y, Layer, Parent);
				EffectSpawner.Spawn(110, 2, newShot.X, newShot.Y, Layer, Parent);
			}
			// Only the smoke list is checked here, which is enough because a flying shot keeps
			// refilling it.
			if (Tick >= Duration && lfa.Count() == 0)
			{
				removeEff();
			}
		}
}
