/*
 * Runs one frame of several special-attack effects, one routine per effect, each keyed on the
 * frame counter asw. The routines share the list lez of moving BulletObjects or
 * ObjectItems: objects are added on set frames, stepped with Move on every call, and removed when
 * they arrive or expire. Effects also move through the shared auu, using bjc,
 * bjh or position fields. Most routines call removeEff once asw reaches
 * asr and lez is empty, so an effect whose objects are still in flight outlives its
 * nominal end.
 */
using UnityEngine;
using BulletObject = brabeza202;
using EffectTarget = brabeza187;
using ObjectItem = brabeza201;
using S2Effect = brabeza51;
using Unit = brabeza123;
using Utility = brabeza27;

public partial class brabeza41 : brabeza112
{
	// delayTimeCount was a field of the effect base (brabeza112); no 41 member is known for it.
	private int delayTimeCount;

	/// <summary>
	/// Each call moves every bullet and leaves a trail item in lfa at its position. On frame 2 it
	/// fires one bullet at each resolvable target. The effect ends after asr once every
	/// bullet has landed.
	/// </summary>
	public void lrd()
	{
		for (int i = 0; i < lez.size(); i++)
		{
			BulletObject bulletObject = (BulletObject)lez.elementAt(i);
			// The trail item is taken before Move, so it marks where the bullet was at the start
			// of this frame.
			ObjectItem objectItem = new ObjectItem(bulletObject.fir, bulletObject.fis);
			objectItem.fhz = Utility.juo(aue.lvs);
			lfa.addElement(objectItem);
			bulletObject.fjj();
			// A bullet has arrived once fiv reaches fiu. It spawns a hit effect near the
			// target's mid-height and is removed; i-- offsets the loop index for the removed
			// entry.
			if (!(bulletObject.fiv < bulletObject.fiu))
			{
				S2Effect.mxl(1, 0, bulletObject.fjg.bix + Utility.jup(5), bulletObject.fjg.biy - bulletObject.fjg.bjk / 2 + Utility.jup(5), atw, auv);
				lez.removeElement(bulletObject);
				i--;
			}
		}//end
		for (int i = 0; i < lfa.size(); i++)
		{
			ObjectItem objectItem2 = (ObjectItem)lfa.elementAt(i);
			objectItem2.fhx++;
			// Trail items count frames in fhx and are dropped once it reaches 2, so lfa
			// holds only the last few positions.
			if (!(objectItem2.fhx < 2))
			{
				lfa.removeElement(objectItem2);
				i--;
			}
		}//end
		if (asw == 2)
		{
			lta(18);
			for (int i = 0; i < auz.size(); i++)
			{
				EffectTarget effectTarget = (EffectTarget)auz.elementAt(i);
				if (effectTarget != null)
				{
					Unit unit = Unit.bxe(effectTarget.ely, effectTarget.elz);
					if (unit != null)
					{
						BulletObject bulletObject2 = new BulletObject();
						// The start offset is target minus base, aimed at half the unit's height.
						// Example: a unit at (300,200) with height 40 and base (100,150) gives
						// startX 200 and startY 200-20-150 = 30.
						int startX = unit.bix - ass;
						int startY = unit.biy - unit.bjk / 2 - ast;
						bulletObject2 = avk(startX, startY, bulletObject2);
						bulletObject2.fjg = unit;
						lez.addElement(bulletObject2);
					}
				}
			}//end
		}
		if (asw >= asr && lez.size() == 0)
		{
			removeEff();
		}
	}//end

	public void lre()
	{
		// Ends at once when lnd(1). Otherwise bjs is set to ass before removal.
		if (asw >= asr || lnd(1))
		{
			if (!lnd(1))
			{
				auu.bjs = ass;
			}
			removeEff();
		}
		else
		{
			if (asw == 1)
			{
				lta(3);
			}
			// Offset schedule: frames 0–4 rise by 70 (0, 70 … 280), frames 5–10 hold 330, and
			// frames 11–13 fall as (13-c)*110, giving 220, 110, 0. After frame 13 bjc is
			// left unchanged.
			if (asw < 5)
			{
				auu.bjc = 70 * asw;
			}
			else if (asw >= 5 && !(asw > 10))
			{
				auu.bjc = 330;
			}
			else if (!(asw > 13))
			{
				auu.bjc = (13 - asw) * 110;
			}
			// Frame 10 snaps auu to the centre, before the offset starts falling on frame
			// 11.
			if (asw == 10)
			{
				auu.bix = asu;
				auu.biy = asv;
			}
			// Frame 13 is the impact. The offset returns to 0, damage type 2 is applied to ley,
			// and asp 22 adds one extra effect 20 below centre.
			if (asw == 13)
			{
				lta(15);
				lsf(3, 5, 10, false);
				auu.bjc = 0;
				if (!lnd(2))
				{
					S2Effect.mxl(1, 0, asu + Utility.jup(5), ley.biy - ley.bjk / 2 + Utility.jup(5), atw, auv);
				}
				S2Effect.mxl(9, 0, asu, asv, atw, auv);
				avp(2, ley);
				if (asp == 22)
				{
					S2Effect.mxl(45, 0, asu, asv + 20, atw, auv);
				}
			}
		}
	}//end

	/// <summary>
	/// On frame 12 the routine damages every resolvable target if there is more than one, otherwise
	/// ley. It then launches one horizontal ObjectItem, which is stepped each frame until it
	/// expires.
	/// </summary>
	public void lrf()
	{
		if (asw == 12)
		{
			lta(15);
			if (auz.size() > 1)
			{
				for (int i = 0; i < auz.size(); i++)
				{
					EffectTarget effectTarget = (EffectTarget)auz.elementAt(i);
					if (effectTarget != null)
					{
						Unit unit = Unit.bxe(effectTarget.ely, effectTarget.elz);
						if (unit != null)
						{
							avp(1, unit);
						}
					}
				}
			}
			else
			{
				avp(1, ley);
			}
			S2Effect.mxl(8, 0, asu, asv, atw, auv);
			ObjectItem objectItem = new ObjectItem(ass + leq[4][0], ast + 30);
			objectItem.fhq = -10;
			// fhq is -10 by default and +10 when faceRL is 2.
			if (atw == 2)
			{
				objectItem.fhq = 10;
			}
			// fhy works as a lifetime here. The item is removed when fhx reaches
			// 12, and shows the fixed image 2 while fhx is 10 or 11.
			objectItem.fhy = 12;
			lez.addElement(objectItem);
		}
		if (asw == 18 || asw == 22)
		{
			lta(14);
		}
		if (asw == 13)
		{
			lsf(1, 6, 12, false);
			int num = -10;
			if (atw == 2)
			{
				num = 10;
			}
			// The line spans twelve steps of the item's speed. With num -10 it ends 120 units left
			// of its start.
			S2Effect.mxm(62, 0, ass + leq[4][0], ast + 30, ass + leq[4][0] + num * 12, ast + 30, atw, auv);
		}
		for (int i = 0; i < lez.size(); i++)
		{
			ObjectItem objectItem2 = (ObjectItem)lez.elementAt(i);
			objectItem2.fil();
			if (objectItem2.fhx < objectItem2.fhy - 2)
			{
				objectItem2.fhz = Utility.juo(2);
			}
			else
			{
				objectItem2.fhz = 2;
			}
			// Every third frame a sub-effect is left at the item's current position.
			if (asw % 3 == 0)
			{
				S2Effect.mxl(59, 0, objectItem2.fhi, objectItem2.fhj, atw, auv);
			}
			if (!(objectItem2.fhx < objectItem2.fhy))
			{
				lez.removeElement(objectItem2);
				i--;
			}
		}
		if (asw >= asr && lez.size() == 0)
		{
			removeEff();
		}
	}//end

	/// <summary>
	/// Ends after asr with no bullets, or at once when lnd(3). Options are
	/// switched back off unless lnd(1). The rest of the routine still runs in the same call.
	/// </summary>
	public void lrg()
	{
		if ((asw >= asr && lez.size() == 0) || lnd(3))
		{
			if (!lnd(1) && auu.bmv != null)
			{
				auu.bmv.eyr(0);
			}
			removeEff();
		}
		if (asw == 2 || asw == 12 || asw == 22)
		{
			lta(19);
		}
		// Frame 2 starts a three-leg bullet chain through motion values 0, 1 and 2. It also marks
		// bor and enables options, which the last leg undoes on arrival.
		if (asw == 2)
		{
			lsf(3, 5, 10, false);
			auu.bor = true;
			if (auu.bmv != null)
			{
				auu.bmv.eyr(1);
			}
			BulletObject bulletObject = new BulletObject();
			int startX = ley.bix - ass;
			int startY = ley.biy - ley.bjk / 2 - ast;
			bulletObject.fjg = ley;
			bulletObject = avk(startX, startY, bulletObject);
			bulletObject.fiw = 0;
			bulletObject.fit = atw;
			lez.addElement(bulletObject);
		}
		for (int i = 0; i < lez.size(); i++)
		{
			BulletObject bulletObject2 = (BulletObject)lez.elementAt(i);
			bulletObject2.fjj();
			if (!(bulletObject2.fiv < bulletObject2.fiu))
			{
				// A motion-2 bullet has returned, so the attack flags are cleared and the chain
				// ends.
				if (bulletObject2.fiw == 2)
				{
					auu.bor = false;
					if (auu.bmv != null)
					{
						auu.bmv.eyr(0);
					}
					lez.removeElement(bulletObject2);
					i--;
				}
				else if (bulletObject2.fiv == bulletObject2.fiu)
				{
					S2Effect.mxl(8, 0, asu, asv, atw, auv);
					avp(1, ley);
				}
			}
			// After 8 steps the motion-0 bullet is replaced by a motion-1 bullet. It starts from
			// the bullet's current position and aims at ley's mid-height.
			if (bulletObject2.fiw == 0 && !(bulletObject2.fiv < 8))
			{
				BulletObject bulletObject3 = new BulletObject();
				int startX2 = ley.bix - bulletObject2.fir;
				int startY2 = ley.biy - ley.bjk / 2 - bulletObject2.fis;
				bulletObject3.fjg = ley;
				bulletObject3 = avl(startX2, startY2, bulletObject3, bulletObject2.fir, bulletObject2.fis, ley.bix, ley.biy - ley.bjk / 2);
				bulletObject3.fiw = 1;
				// faceRL is mirrored: any non-zero value becomes 0, and 0 becomes 2.
				bulletObject3.fit = ((atw != 0) ? 0 : 2);
				lez.addElement(bulletObject3);
				lez.removeElement(bulletObject2);
				i--;
			}
			else if (bulletObject2.fiv >= 22 && bulletObject2.fiw == 1)
			{
				delayTimeCount = 20;
				BulletObject bulletObject4 = new BulletObject();
				int startX3 = ass - bulletObject2.fir;
				int startY3 = ast - bulletObject2.fis;
				bulletObject4 = avl(startX3, startY3, bulletObject4, bulletObject2.fir, bulletObject2.fis, ass, ast);
				bulletObject4.fiw = 2;
				bulletObject4.fit = atw;
				lez.addElement(bulletObject4);
				lez.removeElement(bulletObject2);
				i--;
			}
		}
	}//end

	/// <summary>
	/// Every object in lez ages by one fhx each call. The single hit lands on frame 6, and
	/// the effect ends at asr whether lez is empty or not.
	/// </summary>
	public void lrh()
	{
		for (int i = 0; i < lez.size(); i++)
		{
			((ObjectItem)lez.elementAt(i)).fhx++;
		}
		if (asw == 6)
		{
			lta(33);
			lsf(3, 5, 10, false);
			if (auz.size() > 1)
			{
				for (int i = 0; i < auz.size(); i++)
				{
					EffectTarget effectTarget = (EffectTarget)auz.elementAt(i);
					if (effectTarget != null)
					{
						Unit unit = Unit.bxe(effectTarget.ely, effectTarget.elz);
						if (unit != null)
						{
							S2Effect.mxl(8, 0, unit.bix, unit.biy - unit.bjk / 2, atw, auv);
							avp(1, unit);
						}
					}
				}
			}
			else
			{
				S2Effect.mxl(8, 0, asu, asv, atw, auv);
				avp(1, ley);
			}
		}
		if (!(asw < asr))
		{
			removeEff();
		}
	}//end

	public void lri()
	{
		if (asw >= asr || lnd(1))
		{
			removeEff();
		}
		else
		{
			// bjc goes 0, 10, 20 on frames 10–12 and 30, 20, 10 on frames 13–15, with
			// bjh held at ata. Frame 16 resets both and deals the first hit.
			if (asw >= 10 && !(asw > 16))
			{
				if (asw < 13)
				{
					auu.bjc = 10 * (asw - 10);
					auu.bjh = ata;
				}
				else if (asw < 16)
				{
					auu.bjc = 10 * (16 - asw);
					auu.bjh = ata;
				}
				if (asw == 16)
				{
					if (!lnd(2))
					{
						// Integer division comes first: height 40 gives 40/3*2 = 26, plus 10.
						S2Effect.mxl(25, 0, ley.bix, ley.biy - ley.bjk / 3 * 2 + 10, atw, auv);
					}
					auu.bjc = 0;
					auu.bjh = 0;
					avp(1, ley);
				}
			}
			if (asw == 18)
			{
				S2Effect.mxk(30, 0, ass, ast + 10, 200, atw, auv);
			}
			// Frame 26 deals the second hit. The screen shake and hit effect are skipped when
			// lnd(2), but the damage is not.
			if (asw == 26)
			{
				lta(5);
				if (!lnd(2))
				{
					lsf(2, 5, 10, false);
					S2Effect.mxl(25, 0, ley.bix, ley.biy - ley.bjk / 3 * 2 + 5, atw, auv);
				}
				auu.bjc = 0;
				auu.bjh = 0;
				avp(1, ley);
			}
		}
	}//end

	public void lrj()
	{
		// Hits land on frames 12 and 27, and the timed effect comes on frame 15. All three hits
		// are skipped when lnd(2).
		if (asw == 12 || asw == 27)
		{
			lta(13);
			if (!lnd(2))
			{
				lsf(2, 5, 10, false);
				S2Effect.mxl(25, 0, ley.bix, ley.biy - ley.bjk / 3 * 2 + 10, atw, auv);
				avp(0, ley);
			}
		}
		if (asw == 15)
		{
			S2Effect.mxk(30, 0, ass, ast, 300, atw, auv);
		}
		if (asw >= asr && lez.size() == 0)
		{
			removeEff();
		}
	}//end

	public void lrk()
	{
		// From frame 10 until asr, something fires every fourth frame. Multiples of 8
		// fire at the next unused target, for example frame 16. Other multiples of 4, or any such
		// frame once all targets are used, fire two untargeted bullets, for example frame 12.
		if (asw >= 10 && asw < asr && asw % 4 == 0)
		{
			if (asw % 8 == 0 && len < auz.size())
			{
				lta(21);
				EffectTarget effectTarget = (EffectTarget)auz.elementAt(len);
				// len persists between calls as the index of the next target. It advances even
				// when the target can't be resolved.
				len++;
				if (effectTarget != null)
				{
					Unit unit = Unit.bxe(effectTarget.ely, effectTarget.elz);
					if (unit != null)
					{
						BulletObject bulletObject = new BulletObject();
						int startX = unit.bix - ass;
						int startY = unit.biy - unit.bjk / 2 - ast;
						bulletObject.fjg = unit;
						bulletObject = avk(startX, startY, bulletObject);
						lez.addElement(bulletObject);
					}
				}
				lsf(3, 5, 10, false);
			}
			else
			{
				for (int i = 0; i < 2; i++)
				{
					BulletObject bulletObject2 = new BulletObject();
					int startX2 = 120 + Utility.jup(30);
					int startY2 = 0 + Utility.jup(50);
					// The random start is mirrored to the left when faceRL is 0.
					if (atw == 0)
					{
						startX2 = -startX2;
					}
					bulletObject2 = avk(startX2, startY2, bulletObject2);
					lez.addElement(bulletObject2);
				}
			}
		}
		for (int i = 0; i < lez.size(); i++)
		{
			BulletObject bulletObject3 = (BulletObject)lez.elementAt(i);
			bulletObject3.fjj();
			if (!(bulletObject3.fiv < bulletObject3.fiu))
			{
				S2Effect.mxl(61, 0, bulletObject3.fir, bulletObject3.fis, atw, auv);
				// Only targeted bullets deal damage on arrival.
				if (bulletObject3.fjg != null)
				{
					avp(0, bulletObject3.fjg);
				}
				lez.removeElement(bulletObject3);
				i--;
			}
		}
		if (asw >= asr && lez.size() == 0)
		{
			removeEff();
		}
	}//end

	public void lrl()
	{
		// Bullets fire at ley on frames 10, 14 and 18, unless lnd(2).
		if (asw == 10 || asw == 14 || asw == 18)
		{
			lta(21);
			if (!lnd(2))
			{
				BulletObject bulletObject = new BulletObject();
				int startX = ley.bix - ass;
				int startY = ley.biy - ley.bjk / 2 - ast;
				bulletObject = avk(startX, startY, bulletObject);
				lez.addElement(bulletObject);
			}
		}
		for (int i = 0; i < lez.size(); i++)
		{
			BulletObject bulletObject2 = (BulletObject)lez.elementAt(i);
			bulletObject2.fjj();
			if (!(bulletObject2.fiv < bulletObject2.fiu))
			{
				S2Effect.mxl(61, 0, bulletObject2.fir, bulletObject2.fis, atw, auv);
				// Damage is applied on arrival only when juo(3) returns 0.
				if (Utility.juo(3) == 0)
				{
					avp(0, ley);
				}
				lez.removeElement(bulletObject2);
				i--;
			}
		}
		if (asw >= asr && lez.size() == 0)
		{
			removeEff();
		}
	}//end

	public void lrm()
	{
		// One bullet is fired four frames before asr.
		if (asw == asr - 4 && !lnd(2))
		{
			BulletObject bulletObject = new BulletObject();
			int startX = ley.bix - ass;
			int startY = ley.biy - ley.bjk / 2 - ast;
			bulletObject = avk(startX, startY, bulletObject);
			lez.addElement(bulletObject);
		}
		for (int i = 0; i < lez.size(); i++)
		{
			BulletObject bulletObject2 = (BulletObject)lez.elementAt(i);
			bulletObject2.fjj();
			// Picks the impact effect: asp 150 gives variant 1 of effect 60, asp 113
			// gives variant 0, and anything else uses effects 34 and 87, the latter with atr.
			sbyte b = 0;
			if (asp == 150)
			{
				b = 1;
			}
			else if (!(asp == 113))
			{
				b = 2;
			}
			if (!(bulletObject2.fiv < bulletObject2.fiu))
			{
				if (b < 2)
				{
					S2Effect.mxl(60, b, bulletObject2.fir, bulletObject2.fis, atw, auv);
				}
				else
				{
					S2Effect.mxl(34, 0, bulletObject2.fir, bulletObject2.fis, atw, auv);
					S2Effect.mxl(87, atr, bulletObject2.fir, bulletObject2.fis, atw, auv);
				}
				lez.removeElement(bulletObject2);
				i--;
			}
		}
		if (asw >= asr && lez.size() == 0)
		{
			removeEff();
		}
	}//end

	public void lrn()
	{
		if (asw == 1)
		{
			lta(4);
		}
		// Hits land on every third frame below 10, each with a random hit effect and a screen
		// shake.
		if (asw < 10 && asw % 3 == 0)
		{
			avp(0, ley);
			S2Effect.mxl(1, 0, asu + Utility.jup(15), asv + Utility.jup(15), atw, auv);
			lsf(3, 5, 10, false);
		}
		if (!(asw < asr))
		{
			removeEff();
		}
	}//end

	public void lro()
	{
		if (asw == 1 || asw == 8)
		{
			lta(10);
		}
		// Frame 4 switches every object to fhw 2.
		if (asw == 4)
		{
			for (int i = 0; i < lez.size(); i++)
			{
				((ObjectItem)lez.elementAt(i)).fhw = 2;
			}
		}
		// Frame 12 lines the objects up beside auu: 20 right when faceRL is 0, 20 left
		// otherwise, or at ass when lnd(1). They are stacked 4 apart from 28 above, and
		// all move at ata.
		if (asw == 12)
		{
			for (int i = 0; i < lez.size(); i++)
			{
				ObjectItem objectItem = (ObjectItem)lez.elementAt(i);
				if (!lnd(1))
				{
					if (atw == 0)
					{
						objectItem.fhi = auu.bix + 20;
					}
					else
					{
						objectItem.fhi = auu.bix - 20;
					}
				}
				else
				{
					objectItem.fhi = ass;
				}
				objectItem.fhj = auu.biy - 28 + 4 * i;
				objectItem.fhq = ata;
			}
		}
		for (int i = 0; i < lez.size(); i++)
		{
			ObjectItem objectItem2 = (ObjectItem)lez.elementAt(i);
			objectItem2.fil();
			// Only the first object can hit. It checks every fourth frame and hits when it is
			// within 30 horizontally of ley.
			if (!lnd(2) && i == 0 && asw % 4 == 0 && Utility.jum(objectItem2.fhi - ley.bix) < 30)
			{
				S2Effect.mxl(1, 0, ley.bix + Utility.jup(5), ley.biy - ley.bjk / 2 + Utility.jup(5), atw, auv);
				avp(0, ley);
			}
		}
		// At the end auu is marked finished and bjh cleared, unless lnd(1).
		// Before that, from frame 12 on, bjh follows ata.
		if (!(asw < asr))
		{
			if (!lnd(1))
			{
				auu.bot = true;
				auu.bjh = 0;
			}
			removeEff();
		}
		else if (asw >= 12 && !lnd(1))
		{
			auu.bjh = ata;
		}
	}//end
}
