/*
 * Runs one frame of several special-attack effects, one routine per effect, each keyed on the
 * frame counter curEffectCount. The routines share the list lez of moving BulletObjects or
 * ObjectItems: objects are added on set frames, stepped with Move on every call, and removed when
 * they arrive or expire. Effects also move through the shared localPoint, using effOffset,
 * effShiftY or position fields. Most routines call removeEff once curEffectCount reaches
 * effDamageStart and lez is empty, so an effect whose objects are still in flight outlives its
 * nominal end.
 */
using UnityEngine;

public partial class brabeza41 : brabeza112
{
	/// <summary>
	/// Each call moves every bullet and leaves a trail item in lfa at its position. On frame 2 it
	/// fires one bullet at each resolvable target. The effect ends after effDamageStart once every
	/// bullet has landed.
	/// </summary>
	public void lrd()
	{
		for (int i = 0; i < lez.Size(); i++)
		{
			BulletObject bulletObject = (BulletObject)lez.Get(i);
			// The trail item is taken before Move, so it marks where the bullet was at the start
			// of this frame.
			ObjectItem objectItem = new ObjectItem(bulletObject.bullX, bulletObject.bullY);
			objectItem.imageIndex = Utility.RandomInt(effInfo.imageCount);
			lfa.Add(objectItem);
			bulletObject.Move();
			// A bullet has arrived once curStep reaches maxStep. It spawns a hit effect near the
			// target's mid-height and is removed; i-- offsets the loop index for the removed
			// entry.
			if (!(bulletObject.curStep < bulletObject.maxStep))
			{
				S2Effect.SetEffect(1, 0, bulletObject.target.posX + Utility.Rnd(5), bulletObject.target.posY - bulletObject.target.height / 2 + Utility.Rnd(5), faceRL, curUnitID);
				lez.Remove(bulletObject);
				i--;
			}
		}//end
		for (int i = 0; i < lfa.Size(); i++)
		{
			ObjectItem objectItem2 = (ObjectItem)lfa.Get(i);
			objectItem2.stockImageID++;
			// Trail items count frames in stockImageID and are dropped once it reaches 2, so lfa
			// holds only the last few positions.
			if (!(objectItem2.stockImageID < 2))
			{
				lfa.Remove(objectItem2);
				i--;
			}
		}//end
		if (curEffectCount == 2)
		{
			SePlay(18);
			for (int i = 0; i < ID2EffectTarget.Size(); i++)
			{
				EffectTarget effectTarget = (EffectTarget)ID2EffectTarget.Get(i);
				if (effectTarget != null)
				{
					Unit unit = Unit.FindPassiveChara(effectTarget.lastUnitID, effectTarget.lastAttackPlayerID);
					if (unit != null)
					{
						BulletObject bulletObject2 = new BulletObject();
						// The start offset is target minus base, aimed at half the unit's height.
						// Example: a unit at (300,200) with height 40 and base (100,150) gives
						// startX 200 and startY 200-20-150 = 30.
						int startX = unit.posX - baseX;
						int startY = unit.posY - unit.height / 2 - baseY;
						bulletObject2 = setBulletEffectIma6(startX, startY, bulletObject2);
						bulletObject2.target = unit;
						lez.Add(bulletObject2);
					}
				}
			}//end
		}
		if (curEffectCount >= effDamageStart && lez.Size() == 0)
		{
			removeEff();
		}
	}//end

	public void lre()
	{
		// Ends at once when isLocalID(1). Otherwise returnX is set to baseX before removal.
		if (curEffectCount >= effDamageStart || isLocalID(1))
		{
			if (!isLocalID(1))
			{
				localPoint.returnX = baseX;
			}
			removeEff();
		}
		else
		{
			if (curEffectCount == 1)
			{
				SePlay(3);
			}
			// Offset schedule: frames 0–4 rise by 70 (0, 70 … 280), frames 5–10 hold 330, and
			// frames 11–13 fall as (13-c)*110, giving 220, 110, 0. After frame 13 effOffset is
			// left unchanged.
			if (curEffectCount < 5)
			{
				localPoint.effOffset = 70 * curEffectCount;
			}
			else if (curEffectCount >= 5 && !(curEffectCount > 10))
			{
				localPoint.effOffset = 330;
			}
			else if (!(curEffectCount > 13))
			{
				localPoint.effOffset = (13 - curEffectCount) * 110;
			}
			// Frame 10 snaps localPoint to the centre, before the offset starts falling on frame
			// 11.
			if (curEffectCount == 10)
			{
				localPoint.posX = centerX;
				localPoint.posY = centerY;
			}
			// Frame 13 is the impact. The offset returns to 0, damage type 2 is applied to ley,
			// and effAsset 22 adds one extra effect 20 below centre.
			if (curEffectCount == 13)
			{
				SePlay(15);
				setShakeScreen(3, 5, 10, false);
				localPoint.effOffset = 0;
				if (!isLocalID(2))
				{
					S2Effect.SetEffect(1, 0, centerX + Utility.Rnd(5), ley.posY - ley.height / 2 + Utility.Rnd(5), faceRL, curUnitID);
				}
				S2Effect.SetEffect(9, 0, centerX, centerY, faceRL, curUnitID);
				effectDamage(2, ley);
				if (effAsset == 22)
				{
					S2Effect.SetEffect(45, 0, centerX, centerY + 20, faceRL, curUnitID);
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
		if (curEffectCount == 12)
		{
			SePlay(15);
			if (ID2EffectTarget.Size() > 1)
			{
				for (int i = 0; i < ID2EffectTarget.Size(); i++)
				{
					EffectTarget effectTarget = (EffectTarget)ID2EffectTarget.Get(i);
					if (effectTarget != null)
					{
						Unit unit = Unit.FindPassiveChara(effectTarget.lastUnitID, effectTarget.lastAttackPlayerID);
						if (unit != null)
						{
							effectDamage(1, unit);
						}
					}
				}
			}
			else
			{
				effectDamage(1, ley);
			}
			S2Effect.SetEffect(8, 0, centerX, centerY, faceRL, curUnitID);
			ObjectItem objectItem = new ObjectItem(baseX + leq[4][0], baseY + 30);
			objectItem.speedX = -10;
			// speedX is -10 by default and +10 when faceRL is 2.
			if (faceRL == 2)
			{
				objectItem.speedX = 10;
			}
			// hitRadiusX works as a lifetime here. The item is removed when stockImageID reaches
			// 12, and shows the fixed image 2 while stockImageID is 10 or 11.
			objectItem.hitRadiusX = 12;
			lez.Add(objectItem);
		}
		if (curEffectCount == 18 || curEffectCount == 22)
		{
			SePlay(14);
		}
		if (curEffectCount == 13)
		{
			setShakeScreen(1, 6, 12, false);
			int num = -10;
			if (faceRL == 2)
			{
				num = 10;
			}
			// The line spans twelve steps of the item's speed. With num -10 it ends 120 units left
			// of its start.
			S2Effect.SetEffectLine(62, 0, baseX + leq[4][0], baseY + 30, baseX + leq[4][0] + num * 12, baseY + 30, faceRL, curUnitID);
		}
		for (int i = 0; i < lez.Size(); i++)
		{
			ObjectItem objectItem2 = (ObjectItem)lez.Get(i);
			objectItem2.Move();
			if (objectItem2.stockImageID < objectItem2.hitRadiusX - 2)
			{
				objectItem2.imageIndex = Utility.RandomInt(2);
			}
			else
			{
				objectItem2.imageIndex = 2;
			}
			// Every third frame a sub-effect is left at the item's current position.
			if (curEffectCount % 3 == 0)
			{
				S2Effect.SetEffect(59, 0, objectItem2.tamaX, objectItem2.tamaY, faceRL, curUnitID);
			}
			if (!(objectItem2.stockImageID < objectItem2.hitRadiusX))
			{
				lez.Remove(objectItem2);
				i--;
			}
		}
		if (curEffectCount >= effDamageStart && lez.Size() == 0)
		{
			removeEff();
		}
	}//end

	/// <summary>
	/// Ends after effDamageStart with no bullets, or at once when isLocalID(3). Options are
	/// switched back off unless isLocalID(1). The rest of the routine still runs in the same call.
	/// </summary>
	public void lrg()
	{
		if ((curEffectCount >= effDamageStart && lez.Size() == 0) || isLocalID(3))
		{
			if (!isLocalID(1) && localPoint.localIF != null)
			{
				localPoint.localIF.enableOptionALL(0);
			}
			removeEff();
		}
		if (curEffectCount == 2 || curEffectCount == 12 || curEffectCount == 22)
		{
			SePlay(19);
		}
		// Frame 2 starts a three-leg bullet chain through motion values 0, 1 and 2. It also marks
		// isUnitAttackNow and enables options, which the last leg undoes on arrival.
		if (curEffectCount == 2)
		{
			setShakeScreen(3, 5, 10, false);
			localPoint.isUnitAttackNow = true;
			if (localPoint.localIF != null)
			{
				localPoint.localIF.enableOptionALL(1);
			}
			BulletObject bulletObject = new BulletObject();
			int startX = ley.posX - baseX;
			int startY = ley.posY - ley.height / 2 - baseY;
			bulletObject.target = ley;
			bulletObject = setBulletEffectIma6(startX, startY, bulletObject);
			bulletObject.motion = 0;
			bulletObject.faceRL = faceRL;
			lez.Add(bulletObject);
		}
		for (int i = 0; i < lez.Size(); i++)
		{
			BulletObject bulletObject2 = (BulletObject)lez.Get(i);
			bulletObject2.Move();
			if (!(bulletObject2.curStep < bulletObject2.maxStep))
			{
				// A motion-2 bullet has returned, so the attack flags are cleared and the chain
				// ends.
				if (bulletObject2.motion == 2)
				{
					localPoint.isUnitAttackNow = false;
					if (localPoint.localIF != null)
					{
						localPoint.localIF.enableOptionALL(0);
					}
					lez.Remove(bulletObject2);
					i--;
				}
				else if (bulletObject2.curStep == bulletObject2.maxStep)
				{
					S2Effect.SetEffect(8, 0, centerX, centerY, faceRL, curUnitID);
					effectDamage(1, ley);
				}
			}
			// After 8 steps the motion-0 bullet is replaced by a motion-1 bullet. It starts from
			// the bullet's current position and aims at ley's mid-height.
			if (bulletObject2.motion == 0 && !(bulletObject2.curStep < 8))
			{
				BulletObject bulletObject3 = new BulletObject();
				int startX2 = ley.posX - bulletObject2.bullX;
				int startY2 = ley.posY - ley.height / 2 - bulletObject2.bullY;
				bulletObject3.target = ley;
				bulletObject3 = setBulletEffectIma1_kikensei(startX2, startY2, bulletObject3, bulletObject2.bullX, bulletObject2.bullY, ley.posX, ley.posY - ley.height / 2);
				bulletObject3.motion = 1;
				// faceRL is mirrored: any non-zero value becomes 0, and 0 becomes 2.
				bulletObject3.faceRL = ((faceRL != 0) ? 0 : 2);
				lez.Add(bulletObject3);
				lez.Remove(bulletObject2);
				i--;
			}
			else if (bulletObject2.curStep >= 22 && bulletObject2.motion == 1)
			{
				delayTimeCount = 20;
				BulletObject bulletObject4 = new BulletObject();
				int startX3 = baseX - bulletObject2.bullX;
				int startY3 = baseY - bulletObject2.bullY;
				bulletObject4 = setBulletEffectIma1_kikensei(startX3, startY3, bulletObject4, bulletObject2.bullX, bulletObject2.bullY, baseX, baseY);
				bulletObject4.motion = 2;
				bulletObject4.faceRL = faceRL;
				lez.Add(bulletObject4);
				lez.Remove(bulletObject2);
				i--;
			}
		}
	}//end

	/// <summary>
	/// Every object in lez ages by one stockImageID each call. The single hit lands on frame 6, and
	/// the effect ends at effDamageStart whether lez is empty or not.
	/// </summary>
	public void lrh()
	{
		for (int i = 0; i < lez.Size(); i++)
		{
			((ObjectItem)lez.Get(i)).stockImageID++;
		}
		if (curEffectCount == 6)
		{
			SePlay(33);
			setShakeScreen(3, 5, 10, false);
			if (ID2EffectTarget.Size() > 1)
			{
				for (int i = 0; i < ID2EffectTarget.Size(); i++)
				{
					EffectTarget effectTarget = (EffectTarget)ID2EffectTarget.Get(i);
					if (effectTarget != null)
					{
						Unit unit = Unit.FindPassiveChara(effectTarget.lastUnitID, effectTarget.lastAttackPlayerID);
						if (unit != null)
						{
							S2Effect.SetEffect(8, 0, unit.posX, unit.posY - unit.height / 2, faceRL, curUnitID);
							effectDamage(1, unit);
						}
					}
				}
			}
			else
			{
				S2Effect.SetEffect(8, 0, centerX, centerY, faceRL, curUnitID);
				effectDamage(1, ley);
			}
		}
		if (!(curEffectCount < effDamageStart))
		{
			removeEff();
		}
	}//end

	public void lri()
	{
		if (curEffectCount >= effDamageStart || isLocalID(1))
		{
			removeEff();
		}
		else
		{
			// effOffset goes 0, 10, 20 on frames 10–12 and 30, 20, 10 on frames 13–15, with
			// effShiftY held at effDiffY. Frame 16 resets both and deals the first hit.
			if (curEffectCount >= 10 && !(curEffectCount > 16))
			{
				if (curEffectCount < 13)
				{
					localPoint.effOffset = 10 * (curEffectCount - 10);
					localPoint.effShiftY = effDiffY;
				}
				else if (curEffectCount < 16)
				{
					localPoint.effOffset = 10 * (16 - curEffectCount);
					localPoint.effShiftY = effDiffY;
				}
				if (curEffectCount == 16)
				{
					if (!isLocalID(2))
					{
						// Integer division comes first: height 40 gives 40/3*2 = 26, plus 10.
						S2Effect.SetEffect(25, 0, ley.posX, ley.posY - ley.height / 3 * 2 + 10, faceRL, curUnitID);
					}
					localPoint.effOffset = 0;
					localPoint.effShiftY = 0;
					effectDamage(1, ley);
				}
			}
			if (curEffectCount == 18)
			{
				S2Effect.SetEffectTimed(30, 0, baseX, baseY + 10, 200, faceRL, curUnitID);
			}
			// Frame 26 deals the second hit. The screen shake and hit effect are skipped when
			// isLocalID(2), but the damage is not.
			if (curEffectCount == 26)
			{
				SePlay(5);
				if (!isLocalID(2))
				{
					setShakeScreen(2, 5, 10, false);
					S2Effect.SetEffect(25, 0, ley.posX, ley.posY - ley.height / 3 * 2 + 5, faceRL, curUnitID);
				}
				localPoint.effOffset = 0;
				localPoint.effShiftY = 0;
				effectDamage(1, ley);
			}
		}
	}//end

	public void lrj()
	{
		// Hits land on frames 12 and 27, and the timed effect comes on frame 15. All three hits
		// are skipped when isLocalID(2).
		if (curEffectCount == 12 || curEffectCount == 27)
		{
			SePlay(13);
			if (!isLocalID(2))
			{
				setShakeScreen(2, 5, 10, false);
				S2Effect.SetEffect(25, 0, ley.posX, ley.posY - ley.height / 3 * 2 + 10, faceRL, curUnitID);
				effectDamage(0, ley);
			}
		}
		if (curEffectCount == 15)
		{
			S2Effect.SetEffectTimed(30, 0, baseX, baseY, 300, faceRL, curUnitID);
		}
		if (curEffectCount >= effDamageStart && lez.Size() == 0)
		{
			removeEff();
		}
	}//end

	public void lrk()
	{
		// From frame 10 until effDamageStart, something fires every fourth frame. Multiples of 8
		// fire at the next unused target, for example frame 16. Other multiples of 4, or any such
		// frame once all targets are used, fire two untargeted bullets, for example frame 12.
		if (curEffectCount >= 10 && curEffectCount < effDamageStart && curEffectCount % 4 == 0)
		{
			if (curEffectCount % 8 == 0 && len < ID2EffectTarget.Size())
			{
				SePlay(21);
				EffectTarget effectTarget = (EffectTarget)ID2EffectTarget.Get(len);
				// len persists between calls as the index of the next target. It advances even
				// when the target can't be resolved.
				len++;
				if (effectTarget != null)
				{
					Unit unit = Unit.FindPassiveChara(effectTarget.lastUnitID, effectTarget.lastAttackPlayerID);
					if (unit != null)
					{
						BulletObject bulletObject = new BulletObject();
						int startX = unit.posX - baseX;
						int startY = unit.posY - unit.height / 2 - baseY;
						bulletObject.target = unit;
						bulletObject = setBulletEffectIma6(startX, startY, bulletObject);
						lez.Add(bulletObject);
					}
				}
				setShakeScreen(3, 5, 10, false);
			}
			else
			{
				for (int i = 0; i < 2; i++)
				{
					BulletObject bulletObject2 = new BulletObject();
					int startX2 = 120 + Utility.Rnd(30);
					int startY2 = 0 + Utility.Rnd(50);
					// The random start is mirrored to the left when faceRL is 0.
					if (faceRL == 0)
					{
						startX2 = -startX2;
					}
					bulletObject2 = setBulletEffectIma6(startX2, startY2, bulletObject2);
					lez.Add(bulletObject2);
				}
			}
		}
		for (int i = 0; i < lez.Size(); i++)
		{
			BulletObject bulletObject3 = (BulletObject)lez.Get(i);
			bulletObject3.Move();
			if (!(bulletObject3.curStep < bulletObject3.maxStep))
			{
				S2Effect.SetEffect(61, 0, bulletObject3.bullX, bulletObject3.bullY, faceRL, curUnitID);
				// Only targeted bullets deal damage on arrival.
				if (bulletObject3.target != null)
				{
					effectDamage(0, bulletObject3.target);
				}
				lez.Remove(bulletObject3);
				i--;
			}
		}
		if (curEffectCount >= effDamageStart && lez.Size() == 0)
		{
			removeEff();
		}
	}//end

	public void lrl()
	{
		// Bullets fire at ley on frames 10, 14 and 18, unless isLocalID(2).
		if (curEffectCount == 10 || curEffectCount == 14 || curEffectCount == 18)
		{
			SePlay(21);
			if (!isLocalID(2))
			{
				BulletObject bulletObject = new BulletObject();
				int startX = ley.posX - baseX;
				int startY = ley.posY - ley.height / 2 - baseY;
				bulletObject = setBulletEffectIma6(startX, startY, bulletObject);
				lez.Add(bulletObject);
			}
		}
		for (int i = 0; i < lez.Size(); i++)
		{
			BulletObject bulletObject2 = (BulletObject)lez.Get(i);
			bulletObject2.Move();
			if (!(bulletObject2.curStep < bulletObject2.maxStep))
			{
				S2Effect.SetEffect(61, 0, bulletObject2.bullX, bulletObject2.bullY, faceRL, curUnitID);
				// Damage is applied on arrival only when RandomInt(3) returns 0.
				if (Utility.RandomInt(3) == 0)
				{
					effectDamage(0, ley);
				}
				lez.Remove(bulletObject2);
				i--;
			}
		}
		if (curEffectCount >= effDamageStart && lez.Size() == 0)
		{
			removeEff();
		}
	}//end

	public void lrm()
	{
		// One bullet is fired four frames before effDamageStart.
		if (curEffectCount == effDamageStart - 4 && !isLocalID(2))
		{
			BulletObject bulletObject = new BulletObject();
			int startX = ley.posX - baseX;
			int startY = ley.posY - ley.height / 2 - baseY;
			bulletObject = setBulletEffectIma6(startX, startY, bulletObject);
			lez.Add(bulletObject);
		}
		for (int i = 0; i < lez.Size(); i++)
		{
			BulletObject bulletObject2 = (BulletObject)lez.Get(i);
			bulletObject2.Move();
			// Picks the impact effect: effAsset 150 gives variant 1 of effect 60, effAsset 113
			// gives variant 0, and anything else uses effects 34 and 87, the latter with effCond.
			sbyte b = 0;
			if (effAsset == 150)
			{
				b = 1;
			}
			else if (!(effAsset == 113))
			{
				b = 2;
			}
			if (!(bulletObject2.curStep < bulletObject2.maxStep))
			{
				if (b < 2)
				{
					S2Effect.SetEffect(60, b, bulletObject2.bullX, bulletObject2.bullY, faceRL, curUnitID);
				}
				else
				{
					S2Effect.SetEffect(34, 0, bulletObject2.bullX, bulletObject2.bullY, faceRL, curUnitID);
					S2Effect.SetEffect(87, effCond, bulletObject2.bullX, bulletObject2.bullY, faceRL, curUnitID);
				}
				lez.Remove(bulletObject2);
				i--;
			}
		}
		if (curEffectCount >= effDamageStart && lez.Size() == 0)
		{
			removeEff();
		}
	}//end

	public void lrn()
	{
		if (curEffectCount == 1)
		{
			SePlay(4);
		}
		// Hits land on every third frame below 10, each with a random hit effect and a screen
		// shake.
		if (curEffectCount < 10 && curEffectCount % 3 == 0)
		{
			effectDamage(0, ley);
			S2Effect.SetEffect(1, 0, centerX + Utility.Rnd(15), centerY + Utility.Rnd(15), faceRL, curUnitID);
			setShakeScreen(3, 5, 10, false);
		}
		if (!(curEffectCount < effDamageStart))
		{
			removeEff();
		}
	}//end

	public void lro()
	{
		if (curEffectCount == 1 || curEffectCount == 8)
		{
			SePlay(10);
		}
		// Frame 4 switches every object to moveType 2.
		if (curEffectCount == 4)
		{
			for (int i = 0; i < lez.Size(); i++)
			{
				((ObjectItem)lez.Get(i)).moveType = 2;
			}
		}
		// Frame 12 lines the objects up beside localPoint: 20 right when faceRL is 0, 20 left
		// otherwise, or at baseX when isLocalID(1). They are stacked 4 apart from 28 above, and
		// all move at effDiffY.
		if (curEffectCount == 12)
		{
			for (int i = 0; i < lez.Size(); i++)
			{
				ObjectItem objectItem = (ObjectItem)lez.Get(i);
				if (!isLocalID(1))
				{
					if (faceRL == 0)
					{
						objectItem.tamaX = localPoint.posX + 20;
					}
					else
					{
						objectItem.tamaX = localPoint.posX - 20;
					}
				}
				else
				{
					objectItem.tamaX = baseX;
				}
				objectItem.tamaY = localPoint.posY - 28 + 4 * i;
				objectItem.speedX = effDiffY;
			}
		}
		for (int i = 0; i < lez.Size(); i++)
		{
			ObjectItem objectItem2 = (ObjectItem)lez.Get(i);
			objectItem2.Move();
			// Only the first object can hit. It checks every fourth frame and hits when it is
			// within 30 horizontally of ley.
			if (!isLocalID(2) && i == 0 && curEffectCount % 4 == 0 && Utility.IntAbs(objectItem2.tamaX - ley.posX) < 30)
			{
				S2Effect.SetEffect(1, 0, ley.posX + Utility.Rnd(5), ley.posY - ley.height / 2 + Utility.Rnd(5), faceRL, curUnitID);
				effectDamage(0, ley);
			}
		}
		// At the end localPoint is marked finished and effShiftY cleared, unless isLocalID(1).
		// Before that, from frame 12 on, effShiftY follows effDiffY.
		if (!(curEffectCount < effDamageStart))
		{
			if (!isLocalID(1))
			{
				localPoint.isEffectEnd = true;
				localPoint.effShiftY = 0;
			}
			removeEff();
		}
		else if (curEffectCount >= 12 && !isLocalID(1))
		{
			localPoint.effShiftY = effDiffY;
		}
	}//end
}
