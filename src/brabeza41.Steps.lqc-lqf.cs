using Character = brabeza123;
using EffectManager = brabeza51;
using GhostPoint = brabeza201;
using MotionPoint = brabeza202;
using Res = brabeza27;
using SoundManager = brabeza169;
using TargetRef = brabeza187;

public partial class brabeza41 : brabeza112
{
	/// <summary>
	/// Advances the throw by one frame, keyed on the frame counter asw. The move ends once asw
	/// reaches asr or lnd(3) is true. Otherwise it ages the trail points in lez, lifts ley on
	/// frames 21–26, and holds ley and auu together from frame 27. Sounds, shakes and sparks fire
	/// on fixed frames.
	/// </summary>
	public void lqc()
	{
		if (this.asw >= this.asr || this.lnd(3))
		{
			// Unless lnd(1) holds, auu's bjh and bjc are zeroed before the effects are removed, so
			// the fighter does not stay at the carry height.
			if (!this.lnd(1))
			{
				this.auu.bjh = 0;
				this.auu.bjc = 0;
			}
			removeEff();
		}
		else
		{
			// Removing a point shifts the later entries down one slot, so i is stepped back to
			// visit the entry that moved into this index.
			for (int i = 0; i < this.lez.edg(); i++)
			{
				MotionPoint point = (MotionPoint)this.lez.edh(i);
				point.fjj();
				// On the first frame past fiu, the point's fix/fiy motion is cleared and it is
				// pinned to ley's current bix/biy. It is dropped once fiv passes fiu + 10.
				if (point.fiv == point.fiu + 1)
				{
					point.fix = 0;
					point.fiy = 0;
					point.fir = this.ley.bix;
					point.fis = this.ley.biy;
				}
				if (point.fiv > point.fiu + 10)
				{
					this.lez.edm(point);
					i--;
				}
			}
			// num is a fixed 5 added to the vertical position of each auu-side spark. With the -10
			// used there, the net shift is 5 up.
			int num = 5;
			if (this.asw <= this.asr)
			{
				// Frame 21 starts lgh at 12. Each of frames 21–26 adds lgh to ley.bjc and then
				// lowers it by 2: 12+10+8+6+4+2 raises bjc by 42 in total.
				if (this.asw == 21)
				{
					this.lgh = 12;
				}
				if (this.asw >= 21 && this.asw <= 26)
				{
					this.ley.bjc += this.lgh;
					this.lgh -= 2;
				}
				// Every frame after 26, up to asr, pins the pair: auu takes ley's biy, auu.bjc is
				// 40 and ley.bjc is 45, so the carry height does not drift.
				if (this.asw > 26)
				{
					this.lgh = 0;
					this.avp(-1, this.ley);
					this.auu.biy = this.ley.biy;
					this.auu.bjh = 0;
					this.auu.bjc = 40;
					this.ley.bjc = 45;
				}
				else if (this.asw == 24)
				{
					this.avp(-1, this.ley);
					int num2 = this.ley.bix - 10;
					if (this.atw == 0)
					{
						num2 = this.ley.bix + 10;
					}
					int num3 = num2 - this.auu.bix;
					this.auu.bjh = num3 / 4;
				}
				else if (this.asw >= 22)
				{
					this.avp(-1, this.ley);
				}
			}
			// Frames 5 and 37 play the same hit. The sound plays only when lew is set, and only
			// frame 5 calls avp(0, ley). Sparks land at ley's centre (biy - bjc - bjk/2) and 20 to
			// the side of auu, negated when atw is 0.
			if (this.asw == 5 || this.asw == 37)
			{
				if (this.lew)
				{
					SoundManager.dzy(7, SoundManager.dzo);
				}
				this.lsf(5, 5, 10, true);
				if (this.asw == 5)
				{
					this.avp(0, this.ley);
				}
				int num4 = 20;
				if (this.atw == 0)
				{
					num4 = -20;
				}
				EffectManager.mxl(10, 0, this.ley.bix, this.ley.biy - this.ley.bjc - this.ley.bjk / 2, this.atw, this.auv);
				EffectManager.mxl(16, 1, this.auu.bix + num4, this.auu.biy - this.auu.bjc - this.auu.bjk / 2 - 10 + num, this.atw, this.auv);
			}
			// Frames 10 and 42 use a 30 offset and spark variant 2 without the extra -10 lift, and
			// call no lsf.
			if (this.asw == 10 || this.asw == 42)
			{
				if (this.lew)
				{
					SoundManager.dzy(7, SoundManager.dzo);
				}
				if (this.asw == 10)
				{
					this.avp(0, this.ley);
				}
				int num5 = 30;
				if (this.atw == 0)
				{
					num5 = -30;
				}
				EffectManager.mxl(10, 0, this.ley.bix, this.ley.biy - this.ley.bjc - this.ley.bjk / 2, this.atw, this.auv);
				EffectManager.mxl(16, 2, this.auu.bix + num5, this.auu.biy - this.auu.bjc - this.auu.bjk / 2 + num, this.atw, this.auv);
			}
			// Frame 47 uses effect 19 at ley instead of 10, with no avp or lsf call.
			if (this.asw == 47)
			{
				if (this.lew)
				{
					SoundManager.dzy(7, SoundManager.dzo);
				}
				int num6 = 20;
				if (this.atw == 0)
				{
					num6 = -20;
				}
				EffectManager.mxl(19, 0, this.ley.bix, this.ley.biy - this.ley.bjc - this.ley.bjk / 2, this.atw, this.auv);
				EffectManager.mxl(16, 1, this.auu.bix + num6, this.auu.biy - this.auu.bjc - this.auu.bjk / 2 - 10 + num, this.atw, this.auv);
			}
			if (this.asw == 12)
			{
				EffectManager.mxk(30, 0, this.auu.bix, this.auu.biy - this.auu.bjk / 2, 300, this.atw, this.auv);
			}
			// Frame 22 is the heaviest hit: two sounds, a shake, and a spark placed from ass
			// rather than auu.bix.
			if (this.asw == 22)
			{
				if (this.lew)
				{
					SoundManager.dzy(8, SoundManager.dzo);
					SoundManager.dzy(7, SoundManager.dzo);
				}
				this.lsf(5, 5, 10, true);
				int num7 = 20;
				if (this.atw == 0)
				{
					num7 = -20;
				}
				this.avp(0, this.ley);
				EffectManager.mxl(19, 0, this.ley.bix, this.ley.biy - this.ley.bjc - this.ley.bjk / 2, this.atw, this.auv);
				EffectManager.mxl(16, 1, this.ass + num7, this.auu.biy - this.auu.bjc - this.auu.bjk / 2 - 10 + num, this.atw, this.auv);
				// The new trail point is seeded from ley's offset from (ass, ast). The loop above
				// starts aging it on the next frame.
				int num8 = this.ley.bix - this.ass;
				int num9 = this.ley.biy - this.ast;
				MotionPoint trail = new MotionPoint();
				trail = this.avk(num8, num9, trail);
				this.lez.ede(trail);
			}
		}
	}

	/// <summary>
	/// Runs the same lift-and-hold sequence as the throw, shifted to frames 1–14. Hits fall on
	/// frames 8 and 12. asp 183 and 215 change the trail and the spark choice.
	/// </summary>
	public void lqd()
	{
		if (this.asw >= this.asr || this.lnd(3))
		{
			if (!this.lnd(1))
			{
				this.auu.bjh = 0;
				this.auu.bjc = 0;
			}
			removeEff();
		}
		else
		{
			for (int i = 0; i < this.lez.edg(); i++)
			{
				MotionPoint point = (MotionPoint)this.lez.edh(i);
				point.fjj();
				if (point.fiv == point.fiu + 1)
				{
					point.fix = 0;
					point.fiy = 0;
					// For asp 183 or 215, re-anchored points drift with fiy -4 and live until fiu
					// + 7 instead of fiu + 5.
					if (this.asp == 183 || this.asp == 215)
					{
						point.fiy = -4;
					}
					point.fir = this.ley.bix;
					point.fis = this.ley.biy;
				}
				if (this.asp == 183 || this.asp == 215)
				{
					if (point.fiv > point.fiu + 7)
					{
						this.lez.edm(point);
						i--;
					}
				}
				else if (point.fiv > point.fiu + 5)
				{
					this.lez.edm(point);
					i--;
				}
			}
			int num = 5;
			// The lift and hold only run while asw is at most 14. Later frames leave ley and auu
			// where they were last placed.
			if (this.asw <= 14)
			{
				if (this.asw == 1)
				{
					this.lgh = 12;
				}
				if (this.asw >= 1 && this.asw <= 6)
				{
					this.ley.bjc += this.lgh;
					this.lgh -= 2;
				}
				if (this.asw > 6)
				{
					this.lgh = 0;
					this.avp(-1, this.ley);
					this.auu.biy = this.ley.biy;
					this.auu.bjh = 0;
					this.auu.bjc = 40;
					this.ley.bjc = 45;
				}
				else if (this.asw == 4)
				{
					this.avp(-1, this.ley);
					int num2 = this.ley.bix - 10;
					if (this.atw == 0)
					{
						num2 = this.ley.bix + 10;
					}
					int num3 = num2 - this.auu.bix;
					this.auu.bjh = num3 / 4;
				}
				else if (this.asw >= 2)
				{
					this.avp(-1, this.ley);
				}
			}
			if (this.asw == 8 || this.asw == 12)
			{
				if (this.lew)
				{
					SoundManager.dzy(7, SoundManager.dzo);
				}
				this.lsf(5, 5, 10, true);
				// Hits here call avp(1, ley), unlike the throw's avp(0, ley).
				this.avp(1, this.ley);
				int num4 = 20;
				if (this.atw == 0)
				{
					num4 = -20;
				}
				// Spark variant -1 is used for asp 183. asp 215 swaps effect 16 for effect 135,
				// placed 5 higher than the shared offset.
				int num5 = 1;
				if (this.asp == 183)
				{
					num5 = -1;
				}
				EffectManager.mxl(10, 0, this.ley.bix, this.ley.biy - this.ley.bjc - this.ley.bjk / 2, this.atw, this.auv);
				EffectManager.mxl(108, 2, this.auu.bix + num4, this.auu.biy - this.auu.bjc - this.auu.bjk / 2 - 10 + num, this.atw, this.auv);
				if (this.asp == 215)
				{
					EffectManager.mxl(135, 0, this.auu.bix + num4, this.auu.biy - this.auu.bjc - this.auu.bjk / 2 - 5 + num, this.atw, this.auv);
				}
				else
				{
					EffectManager.mxl(16, num5, this.auu.bix + num4, this.auu.biy - this.auu.bjc - this.auu.bjk / 2 - 10 + num, this.atw, this.auv);
				}
			}
			// A single trail point is added on frame 1, seeded from ley's offset from (ass, ast).
			if (this.asw == 1)
			{
				int num6 = this.ley.bix - this.ass;
				int num7 = this.ley.biy - this.ast;
				MotionPoint trail = new MotionPoint();
				trail = this.avk(num6, num7, trail);
				this.lez.ede(trail);
			}
		}
	}

	/// <summary>
	/// Same lift frames as lqd. Its trail points rise with fiy -4 and keep their
	/// anchor, and the lfa entries are aged in stagger.
	/// </summary>
	public void lqe()
	{
		if (this.asw >= this.asr || this.lnd(3))
		{
			if (!this.lnd(1))
			{
				this.auu.bjh = 0;
				this.auu.bjc = 0;
				// Ending also clears auu.bor along with the carry values.
				this.auu.bor = false;
			}
			removeEff();
		}
		else
		{
			for (int i = 0; i < this.lez.edg(); i++)
			{
				MotionPoint point = (MotionPoint)this.lez.edh(i);
				point.fjj();
				if (point.fiv == point.fiu + 1)
				{
					point.fix = 0;
					point.fiy = -4;
				}
				if (point.fiv > point.fiu + 7)
				{
					this.lez.edm(point);
					i--;
				}
			}
			int num = 5;
			if (this.asw <= 14)
			{
				if (this.asw == 1)
				{
					this.lgh = 12;
				}
				if (this.asw >= 1 && this.asw <= 6)
				{
					this.ley.bjc += this.lgh;
					this.lgh -= 2;
				}
				if (this.asw > 6)
				{
					this.lgh = 0;
					this.avp(-1, this.ley);
					this.auu.biy = this.ley.biy;
					this.auu.bjh = 0;
					this.auu.bjc = 40;
					this.ley.bjc = 45;
				}
				else if (this.asw == 4)
				{
					this.avp(-1, this.ley);
				}
				else if (this.asw >= 2)
				{
					this.avp(-1, this.ley);
				}
			}
			if (this.asw == 8 || this.asw == 12)
			{
				if (this.lew)
				{
					SoundManager.dzy(7, SoundManager.dzo);
				}
				this.lsf(5, 5, 10, true);
				this.avp(1, this.ley);
				int num3 = 20;
				if (this.atw == 0)
				{
					num3 = -20;
				}
				EffectManager.mxl(10, 0, this.ley.bix, this.ley.biy - this.ley.bjc - this.ley.bjk / 2, this.atw, this.auv);
				EffectManager.mxl(108, 2, this.auu.bix + num3, this.auu.biy - this.auu.bjc - this.auu.bjk / 2 - 10 + num, this.atw, this.auv);
			}
			if (this.asw == 1)
			{
				// The frame-1 trail has no horizontal offset and is pinned directly to ley's
				// bix/biy. Effect 170 appears 22 below auu.biy, 5 to the side and mirrored by atw.
				int num4 = 0;
				int num5 = this.ley.biy - this.ast;
				MotionPoint trail = new MotionPoint();
				trail = this.avk(num4, num5, trail);
				trail.fir = this.ley.bix;
				trail.fis = this.ley.biy;
				this.lez.ede(trail);
				int num6 = (this.atw != 0) ? -5 : 5;
				EffectManager.mxl(170, 0, this.auu.bix + num6, this.auu.biy + 22, this.atw, this.auv);
			}
			// Entry j only starts aging once asw exceeds 8 + 4j: entry 0 from frame 9, entry 1
			// from 13, entry 2 from 17.
			for (int j = 0; j < this.lfa.edg(); j++)
			{
				if (this.asw > 8 + j * 4)
				{
					((MotionPoint)this.lfa.edh(j)).fjj();
				}
			}
		}
	}

	/// <summary>
	/// Fires repeated shots at the targets in auz from auu and from afterimages stored in lfa. The
	/// move ends on lnd(1), or at asr only after lez has emptied, so late entries finish.
	/// </summary>
	public void lqf()
	{
		if ((this.asw >= this.asr && this.lez.edg() == 0) || this.lnd(1))
		{
			removeEff();
		}
		else
		{
			// Frames 5, 10 and 15 each add one afterimage around auu: beside it, 35 above, then 35
			// below. atw 2 mirrors the horizontal offsets.
			if (this.asw == 5)
			{
				int i = 30;
				if (this.atw == 2)
				{
					i = -30;
				}
				GhostPoint ghost = new GhostPoint(this.auu.bix + i, this.auu.biy);
				this.lfa.ede(ghost);
			}
			if (this.asw == 10)
			{
				int j = -10;
				if (this.atw == 2)
				{
					j = 10;
				}
				GhostPoint ghost = new GhostPoint(this.auu.bix + j, this.auu.biy - 35);
				this.lfa.ede(ghost);
			}
			if (this.asw == 15)
			{
				int k = -10;
				if (this.atw == 2)
				{
					k = 10;
				}
				GhostPoint ghost = new GhostPoint(this.auu.bix + k, this.auu.biy + 35);
				this.lfa.ede(ghost);
			}
			if ((this.asw == 22 || this.asw == 25) && this.lew)
			{
				SoundManager.dzy(4, SoundManager.dzo);
			}
			// From frame 18, every frame divisible by 3 (18, 21, 24…) fires one volley.
			if (this.asw >= 18)
			{
				if (this.asw % 3 == 0)
				{
					// len walks auz one entry per volley, and an entry is consumed even when it is
					// null or Character.bxe finds nobody.
					if (this.len < this.auz.edg())
					{
						TargetRef target = (TargetRef)this.auz.edh(this.len);
						this.len++;
						if (target != null)
						{
							Character victim = Character.bxe(target.ely, target.elz);
							if (victim != null)
							{
								// b is 2 when the victim is right of auu, otherwise 0. Variant 3
								// is used for asp 182, otherwise 2.
								sbyte b = 0;
								if (this.auu.bix < victim.bix)
								{
									b = 2;
								}
								int i = 12;
								if (this.atw == 0)
								{
									i = -12;
								}
								int num = 2;
								if (this.asp == 182)
								{
									num = 3;
								}
								// bjk / 3 * 2 uses integer division. For example, bjk 50 gives 16
								// * 2 = 32, not 33.
								EffectManager.mxo(13, num, this.auu.bix + i, this.auu.biy - this.auu.bjc - this.auu.bjk / 3 * 2 + 10, victim.bib, victim.bnj, b, this.auv);
								for (int l = 0; l < this.lfa.edg(); l++)
								{
									GhostPoint ghost = (GhostPoint)this.lfa.edh(l);
									int num2 = -20;
									if (this.atw == 2)
									{
										num2 = 20;
									}
									EffectManager.mxo(13, num, ghost.fhi + i + num2, ghost.fhj - this.auu.bjk / 2, victim.bib, victim.bnj, b, this.auv);
								}
							}
						}
					}
					else
					{
						// Once auz is used up, the fighter and each afterimage fire stray shots,
						// each only when Res.juo(3) returns 0. Endpoints are pushed ath * 120
						// sideways with Res.jup offsets added.
						int num3 = 12;
						if (this.atw == 0)
						{
							num3 = -12;
						}
						int num4 = 0;
						if (this.asp == 182)
						{
							num4 = 3;
						}
						if (Res.juo(3) == 0)
						{
							int num5 = this.auu.bix + num3 + this.ath * 120 + Res.jup(20);
							int num6 = this.auu.biy - this.auu.bjc - this.auu.bjk / 3 * 2 + 10 - this.auu.bjk / 2 + Res.jup(80);
							EffectManager.mxm(13, (sbyte)num4, this.auu.bix + num3, this.auu.biy - this.auu.bjc - this.auu.bjk / 3 * 2 + 10, num5, num6, this.atw, this.auv);
						}
						for (int m = 0; m < this.lfa.edg(); m++)
						{
							GhostPoint ghost = (GhostPoint)this.lfa.edh(m);
							if (Res.juo(3) == 0)
							{
								int num7 = -20;
								if (this.atw == 2)
								{
									num7 = 20;
								}
								int num8 = ghost.fhi + num3 + num7 + this.ath * 120 + Res.jup(20);
								int num9 = ghost.fhj - this.auu.bjk / 2 + Res.jup(80);
								EffectManager.mxm(13, (sbyte)num4, ghost.fhi + num3 + num7, ghost.fhj - this.auu.bjk / 2, num8, num9, this.atw, this.auv);
							}
						}
					}
				}
				// The lsf call repeats on every frame from 18 on, not only on volley frames.
				this.lsf(15, 5, 10, true);
			}
			for (int n = 0; n < this.lfa.edg(); n++)
			{
				((GhostPoint)this.lfa.edh(n)).fhx++;
			}
			// Entries in lez are aged here and dropped after their fhx count reaches 3.
			for (int num10 = 0; num10 < this.lez.edg(); num10++)
			{
				GhostPoint ghost = (GhostPoint)this.lez.edh(num10);
				ghost.fhx++;
				if (ghost.fhx >= 3)
				{
					this.lez.edm(ghost);
					num10--;
				}
			}
		}
	}
}
