/*
 * Each method here scripts one move, step by step, from the counter asw. Fixed asw values trigger
 * repositioning, sounds, effects and damage, and reaching asr (or, in lsu, a GameScreen.lyb
 * deadline) ends it through removeEff. The methods share instance state: auu and ley coordinates
 * and fields (bix, biy, blq, bjc, bjk), the saved start ass/ast with facing atw, the aim point
 * asu/asv, the steps ata/atb, the sign ath and the list lez. Where a projectile is launched,
 * asu/asv, ass/ast and ata/atb are all set before avt() is called.
 */
using UnityEngine;
using EffectManager = brabeza51;
using GameScreen = brabeza48;
using Particle = brabeza201;
using Projectile = brabeza202;
using RandomHelper = brabeza27;
using SoundManager = brabeza169;
using UnitRPG = brabeza123;

public partial class brabeza41 : brabeza112
{
	private void lso()
	{
		// The condition is true for asw up to 4, for 8–13 and for 19, so bor is cleared only at
		// 5–7 and from 14 on (except 19); for example asw 6 gives false and asw 10 gives true.
		if (!(asw > 4 && (asw < 8 || asw > 13)) || asw == 19)
		{
			if (!lnd(1))
			{
				auu.bor = true;
			}
		}
		else if (!lnd(1))
		{
			auu.bor = false;
		}
		if (asw == 2 && !lnd(3))
		{
			// At step 2 auu is placed 20 units beside ley on the side chosen by atw: with ley.bix
			// 100, atw 0 gives 120 and anything else gives 80.
			int num = ley.bix - 20;
			if (atw == 0)
			{
				num = ley.bix + 20;
			}
			auu.bix = num;
			auu.biy = ley.biy;
			auu.blq = atw;
		}
		if (asw == 12 && !lnd(3))
		{
			int num2 = ley.bix + 20;
			if (atw == 0)
			{
				num2 = ley.bix - 20;
			}
			auu.bix = num2;
			auu.biy = ley.biy;
			// The second pass uses the opposite side and flips blq, so atw 0 becomes 2 and any
			// other atw becomes 0.
			auu.blq = ((atw == 0) ? 2 : 0);
		}
		if (asw == 19 && !lnd(1))
		{
			auu.bix = ass;
			auu.biy = ast;
			auu.blq = atw;
		}
		// Hits land at steps 4, 6, 14 and 16, only while ley has positive bjk, and the sound plays
		// on the first hit of each pair only.
		if (ley != null && ley.bjk > 0 && (asw == 4 || asw == 6 || asw == 14 || asw == 16))
		{
			if (lew && (asw == 4 || asw == 14))
			{
				SoundManager.dzy(2, SoundManager.dzo);
			}
			if (!lnd(3))
			{
				if (auu.bjk > 0)
				{
					// This offset puts the effect in front of auu according to blq: blq 0 gives
					// -25, otherwise +25.
					int num3 = 25;
					if (auu.blq == 0)
					{
						num3 = -25;
					}
					// Integer math takes two thirds of bjk: bjk 60 gives 40, so y = biy - bjc -
					// 30.
					EffectManager.mxl(36, 0, auu.bix + num3, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
				}
				// For asp 137 the hit uses effect 1 without lsf; otherwise effect 4 is placed 10
				// higher and lsf runs.
				if (asp == 137)
				{
					EffectManager.mxl(1, 0, ley.bix + RandomHelper.jup(15), ley.biy - RandomHelper.jur(0, ley.bjk / 4 * 3), atw, auv);
				}
				else
				{
					EffectManager.mxl(4, 0, ley.bix + RandomHelper.jup(15), ley.biy - RandomHelper.jur(0, ley.bjk / 4 * 3) - 10, atw, auv);
					lsf(5, 5, 10, true);
				}
			}
		}
		// On the last step auu goes back to ass/ast facing atw, and bor is cleared before
		// removeEff.
		if (asw >= asr)
		{
			if (!lnd(1))
			{
				auu.bix = ass;
				auu.biy = ast;
				auu.blq = atw;
				auu.bor = false;
			}
			removeEff();
		}
	}

	private void lsp()
	{
		// flag is false for 4–8, so bor is true for 4–8, 19–23 and 35–39 and false otherwise.
		bool flag = asw < 4 || asw > 8;
		if (!flag || (asw >= 19 && asw <= 23) || (asw >= 35 && asw <= 39))
		{
			if (!lnd(1))
			{
				auu.bor = true;
			}
		}
		else if (!lnd(1))
		{
			auu.bor = false;
		}
		// Same shape as lso with a 25-unit gap: auu goes beside ley at 6, to the far side at 21,
		// and home at 37.
		if (asw == 6 && !lnd(3))
		{
			int num = ley.bix - 25;
			if (atw == 0)
			{
				num = ley.bix + 25;
			}
			auu.bix = num;
			auu.biy = ley.biy;
			auu.blq = atw;
		}
		if (asw == 21 && !lnd(3))
		{
			int num2 = ley.bix + 25;
			if (atw == 0)
			{
				num2 = ley.bix - 25;
			}
			auu.bix = num2;
			auu.biy = ley.biy;
			auu.blq = ((atw == 0) ? 2 : 0);
		}
		if (asw == 37 && !lnd(1))
		{
			auu.bix = ass;
			auu.biy = ast;
			auu.blq = atw;
		}
		if (ley != null && ley.bjk > 0 && (asw == 11 || asw == 15 || asw == 25 || asw == 29))
		{
			if (lew && (asw == 11 || asw == 25))
			{
				SoundManager.dzy(14, SoundManager.dzo);
			}
			if (!lnd(3))
			{
				if (auu.bjk > 0)
				{
					// The gap is 30 here, against 25 in lso.
					int num3 = 30;
					if (auu.blq == 0)
					{
						num3 = -30;
					}
					EffectManager.mxl(36, 0, auu.bix + num3, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
				}
				EffectManager.mxl(4, 0, ley.bix + RandomHelper.jup(15), ley.biy - RandomHelper.jur(0, ley.bjk / 4 * 3) - 10, atw, auv);
				lsf(5, 5, 10, true);
			}
		}
		// Unlike lso, bor is not cleared when this move ends.
		if (asw >= asr)
		{
			if (!lnd(1))
			{
				auu.bix = ass;
				auu.biy = ast;
				auu.blq = atw;
			}
			removeEff();
		}
	}

	private void lsq()
	{
		// At step 1, every unit in EffectManager.mqc with bnj 0 that is within 60 of auu by
		// UnitRPG.bxc gets avp(-1, unit) and an effect at half its bjk height.
		if (asw == 1 && !lnd(1))
		{
			for (int i = 0; i < EffectManager.mqc.edg(); i++)
			{
				UnitRPG unitRPG = (UnitRPG)EffectManager.mqc.edh(i);
				if (unitRPG.bnj == 0 && UnitRPG.bxc(unitRPG.bix, unitRPG.biy, auu.bix, auu.biy) <= 60)
				{
					avp(-1, unitRPG);
					EffectManager.mxl(3, 0, unitRPG.bix, unitRPG.biy - unitRPG.bjk / 2, atw, auv);
				}
			}
		}
		if (asw >= asr)
		{
			removeEff();
		}
	}

	private void lsr()
	{
		// The end check comes first, so nothing below runs at or after asr.
		if (asw >= asr)
		{
			removeEff();
			return;
		}
		if (asw == 15)
		{
			if (lew)
			{
				SoundManager.dzy(23, SoundManager.dzo);
			}
			// The aim is ley at half its height, and the start moves 6 up and 30 to the side set
			// by atw. ata and atb are ±12 and ±2 toward the aim: for example ass 100 and asu 150
			// give ata 12.
			asu = ley.bix;
			asv = ley.biy - ley.bjk / 2;
			ast -= 6;
			if (atw == 0)
			{
				ass -= 30;
			}
			else
			{
				ass += 30;
			}
			if (asu > ass)
			{
				ata = 12;
			}
			else
			{
				ata = -12;
			}
			if (asv > ast)
			{
				atb = 2;
			}
			else
			{
				atb = -2;
			}
			avt();
			EffectManager.mxl(57, 0, ass, ast, atw, auv);
			lsf(5, 5, 10, true);
		}
		// For asp 225 a trail effect 40 below ass/ast is spawned each step after launch while
		// GameScreen.lxd is false.
		if (asw > 15 && asw < asr && asp == 225 && !GameScreen.lxd)
		{
			EffectManager.mxl(140, 0, ass, ast + 40, atw, auv);
		}
		// The damage step is asr-10, or asr-16 for asp 225; with asr 40 that is step 30 or step
		// 24.
		if ((asp != 225 && asw == asr - 10) || (asp == 225 && asw == asr - 16))
		{
			avp(2, ley);
			if (!lnd(2))
			{
				int num = 12;
				// The spark is scattered by jup(12) around ley's mid-height, alongside effect 108
				// variant 7.
				EffectManager.mxl(4, 2, ley.bix + RandomHelper.jup(num), ley.biy - ley.bjk / 2 + RandomHelper.jup(num), atw, auv);
				EffectManager.mxl(108, 7, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
			}
		}
	}

	private void lss()
	{
		// bor is cleared here because the check at the end of the method does not run on this
		// return.
		if (asw >= asr)
		{
			auu.bor = false;
			removeEff();
			return;
		}
		if (asw == 15)
		{
			if (lew)
			{
				SoundManager.dzy(23, SoundManager.dzo);
			}
			asu = ley.bix;
			asv = ley.biy - ley.bjk / 2;
			ast -= 6;
			if (atw == 0)
			{
				ass -= 30;
			}
			else
			{
				ass += 30;
			}
			if (asu > ass)
			{
				ata = 12;
			}
			else
			{
				ata = -12;
			}
			if (asv > ast)
			{
				atb = 2;
			}
			else
			{
				atb = -2;
			}
			avt();
			EffectManager.mxl(168, 2, ass, ast, atw, auv);
			lsf(5, 5, 10, true);
		}
		if (asw > 15 && asw < asr && !GameScreen.lxd)
		{
			EffectManager.mxl(167, 0, ass, ast + 40, atw, auv);
		}
		// Two hits land six steps apart, at asr-16 and asr-10, with no asp condition.
		if (asw == asr - 10 || asw == asr - 16)
		{
			avp(2, ley);
			if (!lnd(2))
			{
				int num = 12;
				EffectManager.mxl(4, 2, ley.bix + RandomHelper.jup(num), ley.biy - ley.bjk / 2 + RandomHelper.jup(num), atw, auv);
				EffectManager.mxl(108, 7, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
			}
		}
		// During steps 3–5 the item at index 0 of lez is advanced, so lez must already hold a
		// Projectile there.
		if (asw > 2 && asw < 6)
		{
			Projectile obj = (Projectile)lez.edh(0);
			obj.fji();
		}
		// This runs last each step and overrides any earlier bor setting: true for 3–14, false
		// otherwise.
		if (asw > 2 && asw < 15)
		{
			auu.bor = true;
		}
		else
		{
			auu.bor = false;
		}
	}

	private void lst()
	{
		if (asw >= asr)
		{
			if (auu != null)
			{
				auu.bor = false;
			}
			removeEff();
			return;
		}
		if (asw == 1 || asw == 10)
		{
			EffectManager.mxl(5, 0, ass, ast, atw, auv);
		}
		// bor is set only at step 2 and cleared only at leu, so it holds its value in between.
		if (asw == 2)
		{
			auu.bor = true;
		}
		else if (asw == leu)
		{
			auu.bor = false;
		}
		// Item i starts leu*i/3 steps late; num is its own step count. For example, with leu 30
		// item 1 has num 5 at asw 15. It advances while 0 < num < fiu and bursts three effects
		// around asu/asv when num equals fiu.
		if (lez.edg() > 0 && asw < leu)
		{
			for (int i = 0; i < lez.edg(); i++)
			{
				Projectile shot = (Projectile)lez.edh(i);
				int num = asw - leu * i / 3;
				if (num > 0 && num < shot.fiu)
				{
					shot.fji();
				}
				int num2 = 12;
				if (num == shot.fiu)
				{
					EffectManager.mxl(1, 0, asu + RandomHelper.jup(num2), asv + RandomHelper.jup(num2), atw, auv);
					EffectManager.mxl(4, 2, asu + RandomHelper.jup(num2), asv + RandomHelper.jup(num2), atw, auv);
					EffectManager.mxl(93, 2, asu + RandomHelper.jup(num2), asv + RandomHelper.jup(num2), atw, auv);
				}
			}
		}
		// At 8+leu the projectile starts from auu rather than from ass/ast: at auu's mid-height,
		// 30 units to the side set by atw.
		if (asw == 8 + leu)
		{
			if (lew)
			{
				SoundManager.dzy(23, SoundManager.dzo);
			}
			asu = ley.bix;
			asv = ley.biy - ley.bjk / 2;
			ast = auu.biy - auu.bjk / 2;
			if (atw == 0)
			{
				ass = auu.bix - 30;
			}
			else
			{
				ass = auu.bix + 30;
			}
			if (asu > ass)
			{
				ata = 12;
			}
			else
			{
				ata = -12;
			}
			if (asv > ast)
			{
				atb = 2;
			}
			else
			{
				atb = -2;
			}
			avt();
			EffectManager.mxl(57, 0, ass, ast, atw, auv);
			lsf(5, 5, 10, true);
		}
		if (asw > 8 + leu && asw < asr && !GameScreen.lxd)
		{
			EffectManager.mxl(167, 0, ass, ast + 40, atw, auv);
		}
		// A single hit lands at asr-16.
		if (asw == asr - 16)
		{
			avp(2, ley);
			if (!lnd(2))
			{
				int num3 = 12;
				EffectManager.mxl(4, 2, ley.bix + RandomHelper.jup(num3), ley.biy - ley.bjk / 2 + RandomHelper.jup(num3), atw, auv);
				EffectManager.mxl(108, 7, ley.bix, ley.biy - ley.bjk / 2, atw, auv);
			}
		}
	}

	private void lsu()
	{
		// New items are added at 24, 36, 48 and so on. Each is offset by ath*15, from auu unless
		// lnd(1), in which case from ass/ast.
		if (asw > 12 && asw % 12 == 0)
		{
			Particle particle = new Particle();
			particle.fhq = ath * 15;
			if (!lnd(1))
			{
				particle.fhj = auu.biy;
				particle.fhi = auu.bix + particle.fhq;
			}
			else
			{
				particle.fhj = ast;
				particle.fhi = ass + particle.fhq;
			}
			lez.ede(particle);
		}
		// Every item runs fil each step; once fhx exceeds 6, fhz counts up, and at 3 the item is
		// removed, with i-- so the item that shifts into slot i is not skipped.
		for (int i = 0; i < lez.edg(); i++)
		{
			Particle obj = (Particle)lez.edh(i);
			obj.fil();
			if (obj.fhx > 6)
			{
				obj.fhz++;
			}
			if (obj.fhz >= 3)
			{
				lez.edm(obj);
				i--;
			}
		}
		// This move ends by time, GameScreen.lyb minus atz reaching atv, not by asw.
		if (GameScreen.lyb - atz >= atv)
		{
			removeEff();
		}
	}

	private void lsv()
	{
		// The move also ends early when lnd(3) holds; bor is cleared unless lnd(1).
		if (asw >= asr || lnd(3))
		{
			if (!lnd(1))
			{
				auu.bor = false;
			}
			removeEff();
			return;
		}
		// Between 6 and 34, bor is true only at steps ending in 0 or 1 (10, 11, 20, 21, 30, 31).
		if ((asw % 10 > 9 || asw % 10 <= 1) && asw > 5 && asw < 35)
		{
			auu.bor = true;
		}
		else
		{
			auu.bor = false;
		}
		// At 10, auu is placed using the current ath; at 20 and 30, lse() runs first and ath is
		// reset to -1, or 1 when atw is 2. With ath -1, auu lands 30 units right of ley.
		if (asw == 10 || asw == 20 || asw == 30)
		{
			if (asw > 10)
			{
				lse();
				ath = -1;
				if (atw == 2)
				{
					ath = 1;
				}
				auu.blq = atw;
			}
			auu.bix = ley.bix - ath * 30;
			auu.biy = ley.biy;
		}
		// Hits land at 12, 17, 22, 27, 32 and 37, with sound only on those ending in 2; each one
		// shakes, spawns two effects and applies avp(0, ley).
		if (asw < 40 && asw >= 10 && (asw % 10 == 2 || asw % 10 == 7))
		{
			if (lew && asw % 10 == 2)
			{
				SoundManager.dzy(14, SoundManager.dzo);
			}
			lsf(5, 5, 10, true);
			EffectManager.mxl(36, 0, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
			EffectManager.mxl(25, 0, ley.bix - ath * 5, ley.biy - ley.bjk / 2 + RandomHelper.jup(10), atw, auv);
			avp(0, ley);
		}
		// At 42 auu returns to ass/ast with bor set, and the end branch later clears it.
		if (asw == 42)
		{
			auu.bor = true;
			lse();
			ath = -1;
			if (atw == 2)
			{
				ath = 1;
			}
			auu.blq = atw;
			auu.bix = ass;
			auu.biy = ast;
		}
	}

	private void lsw()
	{
		if (asw >= asr || lnd(3))
		{
			if (!lnd(1))
			{
				auu.bor = false;
			}
			removeEff();
			return;
		}
		if ((asw % 10 > 9 || asw % 10 <= 1) && asw > 5 && asw < 25)
		{
			auu.bor = true;
		}
		else
		{
			auu.bor = false;
		}
		// Repositioning happens at 1, 10 and 20, and hits land at 2, 7, 12, 17 and 22. The hit at
		// 22 runs before the return block, so its effects use auu's position before it moves.
		if (asw == 1 || asw == 10 || asw == 20)
		{
			lse();
			ath = -1;
			if (atw == 2)
			{
				ath = 1;
			}
			auu.blq = atw;
			auu.bix = ley.bix - ath * 30;
			auu.biy = ley.biy;
		}
		if (asw < 24 && (asw % 10 == 2 || asw % 10 == 7))
		{
			if (lew && asw % 10 == 2)
			{
				SoundManager.dzy(14, SoundManager.dzo);
			}
			// Effect 108 appears on hits ending in 2, or on every hit for asp 187; asp 187 also
			// uses variant 4 of effect 25 and adds effect 119 facing auu.blq.
			if (asw % 10 == 2 || asp == 187)
			{
				EffectManager.mxl(108, 7, ley.bix - ath * 5, ley.biy - ley.bjk / 2 + RandomHelper.jup(10), atw, auv);
			}
			lsf(5, 5, 10, true);
			EffectManager.mxl(36, 0, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
			int num = 0;
			if (asp == 187)
			{
				num = 4;
			}
			EffectManager.mxl(25, num, ley.bix - ath * 5, ley.biy - ley.bjk / 2 + RandomHelper.jup(10), atw, auv);
			if (asp == 187)
			{
				EffectManager.mxl(119, 2, auu.bix + ath * 25, auu.biy - auu.bjk / 2 + 2, (sbyte)auu.blq, auv);
			}
			avp(0, ley);
		}
		if (asw == 22)
		{
			auu.bor = true;
			lse();
			ath = -1;
			if (atw == 2)
			{
				ath = 1;
			}
			auu.blq = atw;
			auu.bix = ass;
			auu.biy = ast;
		}
	}

	private void lsx()
	{
		if (asw >= asr || lnd(3))
		{
			// bor and ley.bjh are reset only when lnd(3) is false.
			if (!lnd(3))
			{
				auu.bor = false;
				ley.bjh = 0;
			}
			removeEff();
			return;
		}
		if (asw == 10)
		{
			auu.bix = ley.bix - ath * 30;
			auu.biy = ley.biy;
		}
		if (asw == 12 || asw == 17)
		{
			if (lew)
			{
				SoundManager.dzy(2, SoundManager.dzo);
			}
			if (asp == 177)
			{
				EffectManager.mxl(19, 0, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
				EffectManager.mxl(108, 1, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
			}
			else
			{
				EffectManager.mxl(36, 0, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
			}
			EffectManager.mxl(25, 0, ley.bix - ath * 5, ley.biy - ley.bjk / 2 + RandomHelper.jup(10), atw, auv);
		}
		// The lift starts here. Each of steps 20–27 sets ley.bjc to atu, then adds avd, which
		// falls by 5 to 0. With atu starting at 0, bjc goes 0, 35, 65, 90, 110, 125, 135, 140.
		if (asw == 20)
		{
			avd = 35;
			auu.bor = true;
		}
		if (asw >= 20 && asw <= 27)
		{
			ley.bjc = atu;
			atu += avd;
			if (avd > 0)
			{
				avd -= 5;
			}
			avp(-1, ley);
		}
		if (asw == 25)
		{
			auu.bor = false;
		}
		// At 23 auu jumps to height 105 beside ley on the ath side and spawns effect 30 via mxk.
		if (asw == 23)
		{
			auu.bjc = 105;
			lse();
			ath = -1;
			if (atw == 2)
			{
				ath = 1;
			}
			auu.blq = atw;
			auu.bix = ley.bix - ath * 30;
			EffectManager.mxk(30, 0, auu.bix - ath * 5, auu.biy - auu.bjk / 2 - auu.bjc, 400, atw, auv);
		}
		// This block runs after the lift block, so from step 27 ley is pinned at 105, overriding
		// the rising value.
		if (asw >= 23 && asw <= 40)
		{
			auu.bjc = 105;
			if (asw >= 27)
			{
				ley.bjc = 105;
			}
			avp(-1, ley);
		}
		if (asw == 40)
		{
			if (lew)
			{
				SoundManager.dzy(15, SoundManager.dzo);
			}
			lsf(5, 5, 10, true);
			if (asp == 177)
			{
				EffectManager.mxl(19, 0, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
				EffectManager.mxl(108, 1, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
			}
			else
			{
				EffectManager.mxl(36, 0, auu.bix + ath * 25, auu.biy - auu.bjc - auu.bjk / 3 * 2 + 10, atw, auv);
				EffectManager.mxl(35, 0, ley.bix - ath * 5, ley.biy - ley.bjc - ley.bjk / 2, atw, auv);
			}
			avd = 10;
			// This resets the fall: from 120 with avd 10, steps 41–46 give 110, 95, 75, 50, 20,
			// then -15, which is clamped to 0.
			atu = 120;
		}
		if (asw >= 41 && asw <= 46)
		{
			atu -= avd;
			ley.bjc = atu;
			avd += 5;
			if (ley.bjc < 0)
			{
				ley.bjc = 0;
			}
			// During the fall ley gets bjh of ath*15 and auu.bwx runs each step; bjh returns to 0
			// from step 48.
			ley.bjh = ath * 15;
			auu.bwx();
		}
		if (asw > 47)
		{
			ley.bjh = 0;
		}
	}
}
