/*
 * Each public method plays one skill effect and acts on particular values of asw, often compared
 * with asr. The methods share inherited state: the ler offset table and the len index, the lez
 * projectile list, the auz target list, and origin (ass, ast) and target (asu, asv) coordinates.
 * They spawn visuals through EffectSpawner, apply hits through avp and call removeEff when their
 * sequence ends. The projectile variants also wait until lez is empty, so removal never cuts off a
 * projectile in flight.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using SkillEffectBase = brabeza112;
using GameMath = brabeza27;
using EffectSpawner = brabeza51;
using DisplayOptions = brabeza48;
using Character = brabeza123;
using TargetEntry = brabeza187;
using Projectile = brabeza202;

public partial class brabeza41
	: SkillEffectBase
{
	/// <summary>
	/// Builds the offset table at asw 1, bursts at asw == asr, then spawns mirrored spark pairs
	/// from ler, one row per odd asw, and removes itself after the last row.
	/// </summary>
	public void lqm()
	{
		if (this.asw == 1)
		{
			// Each row holds an x offset, a y offset and the value passed as mxl's second
			// argument.
			this.ler = new int[][]
			{
				new int[]
				{
					34,
					-30,
					1
				},
				new int[]
				{
					67,
					-44,
					1
				},
				new int[]
				{
					100,
					-42,
					2
				},
				new int[]
				{
					126,
					-17,
					1
				}
			};
		}
		// Skipped when lnd(3) is true. Otherwise it aims at a point 50 above the target's bjk
		// height and adds 10 to asr, which delays the burst and everything after it by ten steps.
		if (this.asw == 10 && !this.lnd(3))
		{
			var dx = this.asu - this.ass;
			var dy = this.asv - this.ley.bjk - this.ast - 50;
			this.avk(dx, dy, null);
			var angle = GameMath.juj(dx, dy);
			this.asx = this.avs(angle);
			this.asr += 10;
		}
		if (this.asw == this.asr)
		{
			this.lsf(5, 5, 10, true);
			EffectSpawner.mxl(120, 0, this.ass, this.ast, this.atw, this.auv);
			for (int i = 0; i < this.auz.edg(); i++)
			{
				var target = (TargetEntry)this.auz.edh(i);
				if (target != null)
				{
					Character character = Character.bxe(target.ely, target.elz);
					if (character != null)
					{
						EffectSpawner.mxl(93, 2, character.bix + GameMath.jup(10), character.biy - character.bjk + GameMath.jup(10), this.atw, this.auv);
					}
				}
			}
			// Resetting len makes the mirrored phase start at row 0.
			this.len = 0;
			this.ata = 0;
			this.atb = 0;
		}
		if (this.asw > this.asr)
		{
			// Only odd values advance a row, so rows are two steps apart. With asr at 20, rows
			// play at 21, 23, 25 and 27, and removeEff runs at 27.
			if (this.asw % 2 == 1)
			{
				// With lxd set, the sparks are skipped but len still advances, so the effect ends
				// at the same step.
				if (!DisplayOptions.lxd)
				{
					for (int j = 0; j < 2; j++)
					{
						// j == 0 uses +x and j == 1 uses -x, mirroring each row about ass. Row
						// {34, -30} gives sparks at ass+34 and ass-34, both at ast-30.
						EffectSpawner.mxl(120, this.ler[this.len][2], this.ass + this.ler[this.len][0] * ((j == 0) ? 1 : -1), this.ast + this.ler[this.len][1], this.atw, this.auv);
					}
				}
				this.len++;
				if (this.len >= this.ler.Length)
				{
					this.removeEff();
				}
			}
		}
	}

	/// <summary>
	/// Follows lqm's sequence with a different effect id and a random third column. It also
	/// launches two side projectiles, lgb and lgc, aimed 80 to either side of asu.
	/// </summary>
	public void lqn()
	{
		if (this.asw == 1)
		{
			this.ler = new int[][]
			{
				new int[]
				{
					40,
					-60,
					GameMath.jur(2, 4)
				},
				new int[]
				{
					80,
					-25,
					GameMath.jur(1, 3)
				},
				new int[]
				{
					120,
					-60,
					GameMath.jur(2, 4)
				},
				new int[]
				{
					160,
					-25,
					GameMath.jur(2, 4)
				}
			};
		}
		if (this.asw == 10 && !this.lnd(3))
		{
			var dx = this.asu - this.ass;
			var dy = this.asv - this.ley.bjk - this.ast - 50;
			this.avk(dx, dy, null);
			var angle = GameMath.juj(dx, dy);
			this.asx = this.avs(angle);
			this.asr += 10;
			this.asz = 14;
			// The side projectiles share dy with the main aim. Their own angles are kept in lgd
			// and lge.
			this.lgb = this.avk(this.asu + 80 - this.ass, dy, new Projectile());
			this.lgc = this.avk(this.asu - 80 - this.ass, dy, new Projectile());
			angle = GameMath.juj(this.asu + 80 - this.ass, dy);
			this.lgd = this.avs(angle);
			angle = GameMath.juj(this.asu - 80 - this.ass, dy);
			this.lge = this.avs(angle);
		}
		// The side projectiles move only on steps strictly between 10 and asr, so they stop at the
		// burst.
		if (this.asw > 10 && this.asw < this.asr)
		{
			this.lgb.fjj();
			this.lgc.fjj();
		}
		if (this.asw == this.asr)
		{
			this.lsf(5, 5, 10, true);
			EffectSpawner.mxl(168, 1, this.ass, this.ast, this.atw, this.auv);
			for (var k = 0; k < this.auz.edg(); k++)
			{
				var target = (TargetEntry)this.auz.edh(k);
				if (target != null)
				{
					var character = Character.bxe(target.ely, target.elz);
					if (character != null)
					{
						EffectSpawner.mxl(93, 2, character.bix + GameMath.jup(10), character.biy - character.bjk + GameMath.jup(10), this.atw, this.auv);
					}
				}
			}
			this.len = 0;
			this.ata = 0;
			this.atb = 0;
		}
		// Same two-step mirrored phase as in lqm, using the random third column.
		if (this.asw > this.asr)
		{
			if (this.asw % 2 == 1)
			{
				if (!DisplayOptions.lxd)
				{
					for (var k = 0; k < 2; k++)
					{
						EffectSpawner.mxl(168, this.ler[this.len][2], this.ass + this.ler[this.len][0] * ((k == 0) ? 1 : -1), this.ast + this.ler[this.len][1], this.atw, this.auv);
					}
				}
				this.len++;
				if (this.len >= this.ler.Length)
				{
					this.removeEff();
				}
			}
		}
	}

	/// <summary>
	/// A single-strike variant chosen by asp. It aims 30 above the target instead of 50, and the
	/// opening spark is skipped for asp 69 and 194.
	/// </summary>
	public void lqo()
	{
		if (this.asw == 10 && !this.lnd(3))
		{
			var dx = this.asu - this.ass;
			var dy = this.asv - this.ley.bjk - this.ast - 30;
			this.avk(dx, dy, null);
			var angle = GameMath.juj(dx, dy);
			this.asx = this.avs(angle);
			if (this.asp != 69 && this.asp != 194)
			{
				EffectSpawner.mxl(5, 0, this.ass, this.ast, this.atw, this.auv);
			}
			this.asr += 10;
		}
		// Uses >= and calls removeEff inside the same branch, so the strike runs exactly once, on
		// the first step that reaches asr.
		if (this.asw >= this.asr)
		{
			// b stays 0 for asp 67 and any other value, becomes 1 for 68 and 2 for 69 and 194. For
			// 194, four jittered sparks go to (±30, -30) and (±60, 0) around the origin.
			sbyte b = 0;
			if (this.asp == 68)
			{
				b = 1;
			}
			else if (this.asp == 69)
			{
				this.lsf(5, 5, 10, true);
				b = 2;
				EffectSpawner.mxl(48, 0, this.ass - 30 + GameMath.jup(10), this.ast - 30 + GameMath.jup(10), this.atw, this.auv);
				EffectSpawner.mxl(48, 0, this.ass + 30 + GameMath.jup(10), this.ast - 30 + GameMath.jup(10), this.atw, this.auv);
			}
			else if (this.asp == 194)
			{
				this.lsf(5, 5, 10, true);
				b = 2;
				EffectSpawner.mxl(120, 0, this.ass - 30 + GameMath.jup(10), this.ast - 30 + GameMath.jup(10), this.atw, this.auv);
				EffectSpawner.mxl(120, 0, this.ass + 30 + GameMath.jup(10), this.ast - 30 + GameMath.jup(10), this.atw, this.auv);
				EffectSpawner.mxl(120, 0, this.ass - 60 + GameMath.jup(10), this.ast + GameMath.jup(10), this.atw, this.auv);
				EffectSpawner.mxl(120, 0, this.ass + 60 + GameMath.jup(10), this.ast + GameMath.jup(10), this.atw, this.auv);
			}
			EffectSpawner.mxl(48, b, this.ass, this.ast, this.atw, this.auv);
			for (var j = 0; j < this.auz.edg(); j++)
			{
				var target = (TargetEntry)this.auz.edh(j);
				if (target != null)
				{
					var character = Character.bxe(target.ely, target.elz);
					if (character != null)
					{
						// 67 hits with avp(0). 68 hits with avp(1) and adds two jittered sparks.
						// For 69, only the first target gets avp(2), and each later target gets an
						// mxo effect sent from the origin to that character. 194 applies no avp.
						// Sounds play only when lew is set.
						if (this.asp == 67)
						{
							if (this.lew)
							{
								brabeza169.dzy(14, brabeza169.dzo);
							}
							this.avp(0, character);
							EffectSpawner.mxl(1, 0, character.bix, character.biy - character.bjk / 2, this.atw, this.auv);
						}
						else if (this.asp == 68)
						{
							if (this.lew)
							{
								brabeza169.dzy(14, brabeza169.dzo);
							}
							this.avp(1, character);
							EffectSpawner.mxl(1, 0, character.bix + GameMath.jup(10), character.biy - character.bjk / 2 + GameMath.jup(10), this.atw, this.auv);
							EffectSpawner.mxl(1, 0, character.bix + GameMath.jup(10), character.biy - character.bjk / 2 + GameMath.jup(10), this.atw, this.auv);
						}
						else if (this.asp == 69)
						{
							if (this.lew)
							{
								brabeza169.dzy(15, brabeza169.dzo);
							}
							if (j == 0)
							{
								this.avp(2, character);
							}
							else
							{
								EffectSpawner.mxo(49, 0, this.ass, this.ast, character.bib, character.bnj, this.atw, this.auv);
							}
						}
						// Every resolved target gets this spark, whatever asp is.
						EffectSpawner.mxl(93, 2, character.bix + GameMath.jup(10), character.biy - character.bjk / 2 + GameMath.jup(10), this.atw, this.auv);
					}
				}
			}
			this.removeEff();
		}
	}

	/// <summary>
	/// Shows auu.bor only in the windows 3–11 and 26–30. It moves auu beside the target at step 8,
	/// strikes ley at 20 and returns auu to the origin at 30.
	/// </summary>
	public void lqp()
	{
		// When lnd(1) is true, bor is left unchanged on removal.
		if (this.asw >= this.asr || this.lnd(1))
		{
			if (!this.lnd(1))
			{
				this.auu.bor = false;
			}
			this.removeEff();
		}
		else
		{
			if (this.asw >= 3 && this.asw <= 11 || (this.asw >= 26 && this.asw <= 30))
			{
				this.auu.bor = true;
			}
			else
			{
				this.auu.bor = false;
			}
			if (this.asw == 8)
			{
				var offsetX = 20;
				// atw 2 places auu 20 to the left of the target. Any other atw places it 20 to the
				// right.
				if (this.atw == 2)
				{
					offsetX = -20;
				}
				this.auu.bix = this.asu + offsetX;
				this.auu.biy = this.asv;
			}
			// lta(7) plays at both 12 and 16. The hit on ley lands only at 20.
			if (this.asw == 12 || this.asw == 16)
			{
				this.lta(7);
			}
			if (this.asw == 12)
			{
				EffectSpawner.mxl(1, 0, this.asu + GameMath.jup(10), this.asv - 5 + GameMath.jup(10), this.atw, this.auv);
			}
			if (this.asw == 20)
			{
				EffectSpawner.mxl(1, 0, this.asu + GameMath.jup(10), this.asv - 5 + GameMath.jup(10), this.atw, this.auv);
				this.avp(0, this.ley);
			}
			if (this.asw == 30)
			{
				this.auu.bix = this.ass;
				this.auu.biy = this.ast;
			}
		}
	}

	/// <summary>
	/// Hits ley twice, at steps 2 and 6, with lta(7) only on the first hit. It ends once asw
	/// reaches asr.
	/// </summary>
	public void lqq()
	{
		if (this.asw == 2)
		{
			this.lta(7);
			EffectSpawner.mxl(1, 0, this.asu + GameMath.jup(10), this.asv + GameMath.jup(10), this.atw, this.auv);
			this.avp(0, this.ley);
		}
		if (this.asw == 6)
		{
			EffectSpawner.mxl(1, 0, this.asu + GameMath.jup(10), this.asv + GameMath.jup(10), this.atw, this.auv);
			this.avp(0, this.ley);
		}
		if (this.asw >= this.asr)
		{
			this.removeEff();
		}
	}

	/// <summary>
	/// Sends an outbound projectile (fiw 1) to the target. When it arrives, it hits ley and
	/// launches a return projectile (fiw 2) back to the origin.
	/// </summary>
	public void lqr()
	{
		if (this.asw == 2)
		{
			this.lta(19);
			// bmv.eyr(1) here is paired with eyr(0) at removal, and both are skipped when lnd(1)
			// is true.
			if (!this.lnd(1) && this.auu.bmv != null)
			{
				this.auu.bmv.eyr(1);
			}
			var projectile = new Projectile();
			var dx = this.asu - this.ass;
			var dy = this.asv - this.ast;
			projectile.fiq = this.atw;
			projectile.fiw = 1;
			this.avk(dx, dy, projectile);
			this.lez.ede(projectile);
		}
		for (var j = 0; j < this.lez.edg(); j++)
		{
			var projectile = (Projectile)this.lez.edh(j);
			projectile.fjj();
			if (projectile.fiv >= projectile.fiu)
			{
				if (projectile.fiw == 1)
				{
					this.lta(7);
					var returnProjectile = new Projectile();
					EffectSpawner.mxl(1, 0, this.asu, this.asv, this.atw, this.auv);
					this.avp(1, this.ley);
					// Swapping origin and target makes the return projectile fly back. Afterwards
					// ass and ast hold the former target point.
					var oldX = this.ass;
					var oldY = this.ast;
					this.ass = this.asu;
					this.ast = this.asv;
					this.asu = oldX;
					this.asv = oldY;
					var dx = this.asu - this.ass;
					var dy = this.asv - this.ast;
					returnProjectile.fiq = this.atw;
					returnProjectile.fiw = 2;
					this.avk(dx, dy, returnProjectile);
					this.lez.ede(returnProjectile);
				}
				this.lez.edm(projectile);
				// Stepping j back keeps the item that shifts into the removed slot from being
				// skipped.
				j--;
			}
		}
		// Ending needs both asw >= asr and an empty lez, so a late return flight extends the
		// effect.
		if (this.asw >= this.asr && this.lez.edg() == 0)
		{
			if (!this.lnd(1) && this.auu.bmv != null)
			{
				this.auu.bmv.eyr(0);
			}
			this.removeEff();
		}
	}

	/// <summary>
	/// Spawns an mxk effect at step 18 and fires a horizontal projectile at 28. After 28 it hits
	/// one more auz target on each even step.
	/// </summary>
	public void lqs()
	{
		if (this.asw == 18)
		{
			EffectSpawner.mxk(30, 0, this.lfi, this.lfj, 300, this.atw, this.auv);
		}
		if (this.asw == 28)
		{
			this.lta(15);
			this.lsf(2, 6, 10, false);
			var projectile = new Projectile();
			// The projectile travels 260 horizontally, leftward unless atw is 2. Its fis is set to
			// lfj.
			var offsetX = -260;
			if (this.atw == 2)
			{
				offsetX = 260;
			}
			projectile = this.avk(offsetX, 0, projectile);
			projectile.fis = this.lfj;
			this.lez.ede(projectile);
		}
		if (this.asw >= this.asr && this.lez.edg() == 0)
		{
			this.removeEff();
		}
		for (var i = 0; i < this.lez.edg(); i++)
		{
			var projectile = (Projectile)this.lez.edh(i);
			projectile.fjj();
			if (projectile.fiv >= projectile.fiu)
			{
				this.lez.edm(projectile);
				i--;
			}
		}
		// Nothing after this point runs up to step 28, so the first hit lands at 30. With three
		// targets, hits land at 30, 32 and 34.
		if (this.asw <= 28)
		{
			return;
		}
		this.lta(19);
		if (this.asw % 2 == 0 && this.len < this.auz.edg())
		{
			var target = (TargetEntry)this.auz.edh(this.len);
			this.len++;
			if (target != null)
			{
				var character = Character.bxe(target.ely, target.elz);
				if (character != null)
				{
					this.avp(1, character);
					EffectSpawner.mxl(48, 1, character.bix, character.biy - character.bjk / 2, this.atw, this.auv);
				}
			}
		}
	}

	/// <summary>
	/// Projectiles are advanced before the launch at step 2, so new ones first move on the next
	/// call.
	/// </summary>
	public void lqt()
	{
		for (var i = 0; i < this.lez.edg(); i++)
		{
			var projectile = (Projectile)this.lez.edh(i);
			projectile.fjj();
			if (projectile.fiv >= projectile.fiu)
			{
				// The spark uses fjg's position at arrival, so it follows a target that moved
				// during the flight.
				EffectSpawner.mxl(1, 0, projectile.fjg.bix + GameMath.jup(5), projectile.fjg.biy - projectile.fjg.bjk / 2 + GameMath.jup(5), this.atw, this.auv);
				this.lez.edm(projectile);
				i--;
			}
		}
		if (this.asw == 2)
		{
			this.lta(18);
			for (var j = 0; j < this.auz.edg(); j++)
			{
				var target = (TargetEntry)this.auz.edh(j);
				if (target != null)
				{
					var character = Character.bxe(target.ely, target.elz);
					if (character != null)
					{
						// Each projectile aims at the character's mid-height, biy minus half of
						// bjk, and records that character in fjg.
						var projectile = new Projectile();
						var dx = character.bix - this.ass;
						var dy = character.biy - character.bjk / 2 - this.ast;
						projectile = this.avk(dx, dy, projectile);
						projectile.fjg = character;
						projectile.fiw = GameMath.juo(2);
						this.lez.ede(projectile);
					}
				}
			}
		}
		if (this.asw >= this.asr && this.lez.edg() == 0)
		{
			this.removeEff();
		}
	}

	/// <summary>
	/// Plays an opening effect at step 18, then waves moving outward on the odd steps 19 to 27,
	/// with a screen shake through lsf each time.
	/// </summary>
	public void lqu()
	{
		if (this.asw == 18)
		{
			this.lta(15);
			var offsetX = -45;
			if (this.atw == 2)
			{
				offsetX = 45;
			}
			EffectSpawner.mxl(57, 0, this.ass + offsetX, this.ast + 12, this.atw, this.auv);
		}
		if (this.asw > 18 && this.asw < 28)
		{
			if (this.asw == 20 || this.asw == 26)
			{
				this.lta(14);
			}
			if (this.asw % 2 == 1)
			{
				// Integer division makes each odd step move 30 farther out. Steps 19, 21, 23, 25
				// and 27 give -70, -100, -130, -160 and -190, mirrored to positive values when atw
				// is 2.
				var waveX = -40 - ((this.asw - 18) / 2 + 1) * 30;
				if (this.atw == 2)
				{
					waveX = 40 + ((this.asw - 18) / 2 + 1) * 30;
				}
				EffectSpawner.mxl(58, 0, this.ass + waveX, this.ast + 30, this.atw, this.auv);
				EffectSpawner.mxl(59, 0, this.ass + waveX, this.ast + 30, this.atw, this.auv);
				this.lsf(2, 5, 10, false);
			}
		}
		if (this.asw >= this.asr)
		{
			this.removeEff();
		}
	}
}
