/*
 * Per-frame update routines for several skill effects, each driven by the frame counter asw and
 * finishing once asw reaches asr. The first four share one pattern: call fil on each ________201
 * in lfa and drop it once fhx reaches fhy, advance each ________202 in lez with fjj and add a
 * trail entry behind it, and fire ________51.mxl hit effects when a missile's fiv reaches fiu. New
 * missiles are built with avl on set frames, aimed either at the caster's target or at each entry
 * of auz. These routines call removeEff only when both lists are empty, so the effect outlives asr
 * while anything is still in flight; the last three routines keep no lists and act on single
 * frames or at the end.
 */

public partial class brabeza41 : brabeza112
{
	private void lia()
	{
		for (int i = 0; i < this.lfa.edg(); i++)
		{
			// The loop bound re-reads edg() on every pass, and the index steps back after edm so
			// the entry now at index i is still visited.
			________201 particle = (________201)this.lfa.edh(i);
			particle.fil();
			if (particle.fhx >= particle.fhy)
			{
				this.lfa.edm(particle);
				i--;
			}
		}
		for (int j = 0; j < this.lez.edg(); j++)
		{
			________202 missile = (________202)this.lez.edh(j);
			missile.fjj();
			// When asp is 232 and lxd is false, an extra fixed entry (fhy 7, fhz 1) is added at
			// the missile on even frames only.
			if (this.asp == 232 && this.asw % 2 == 0 && !________48.lxd)
			{
				________201 glow = new ________201();
				glow.fhi = missile.fir;
				glow.fhj = missile.fis;
				glow.fhy = 7;
				glow.fhz = 1;
				this.lfa.ede(glow);
			}
			________201 trail = new ________201();
			trail.fhi = missile.fir + ________27.jup(5);
			trail.fhj = missile.fis;
			trail.fhq = 0;
			trail.fhr = -________27.jur(1, 4);
			trail.fhy = ________27.jur(4, 7);
			this.lfa.ede(trail);
			// fiw counts this missile's frames. Before arrival it is capped so fiw / 2 never
			// passes lvs - 1; with lvs 4, fiw stops at 6.
			missile.fiw++;
			if (missile.fiv >= missile.fiu)
			{
				// On arrival the fix and fiy values are zeroed and the position is snapped to fiz,
				// fja, holding the missile at its end point.
				missile.fix = 0;
				missile.fiy = 0;
				missile.fir = missile.fiz;
				missile.fis = missile.fja;
			}
			else if (missile.fiw / 2 > this.auf.lvs - 1)
			{
				missile.fiw = (this.auf.lvs - 1) * 2;
			}
			// A missile is removed only once it has arrived and fiw has reached lvs. With lvs 4, a
			// capped fiw of 6 removes it on the arrival frame; a fiw of 2 keeps it in place for
			// two more frames.
			if (missile.fiv >= missile.fiu && missile.fiw >= this.auf.lvs)
			{
				if (!this.lnd(2))
				{
					this.avp(2, this.ley);
				}
				this.lta(15);
				________51.mxl(18, 0, missile.fir, missile.fis, this.atw, this.auv);
				________51.mxl(108, 4, missile.fir, missile.fis, this.atw, this.auv);
				________51.mxl(54, 3, this.asu, this.asv, this.atw, this.auv);
				if (this.asp == 232)
				{
					________51.mxl(146, 0, this.asu, this.asv, this.atw, this.auv);
				}
				this.lez.edm(missile);
				j--;
			}
		}
		// On frames 0–10 and 21–25 smoke is added only when juo(4) gives 0. Frames 11–20 use
		// juo(2), shift x by ath * 10 and use larger jur ranges.
		if (this.asw <= 10 || (this.asw > 20 && this.asw < 26))
		{
			if (________27.juo(4) == 0)
			{
				________201 smoke = new ________201();
				smoke.fhi = this.ass + ________27.jup(15);
				smoke.fhj = this.ast + ________27.juo(20);
				smoke.fhq = ________27.jup(3);
				smoke.fhr = -________27.jur(3, 7);
				smoke.fhy = ________27.jur(6, 10);
				this.lfa.ede(smoke);
			}
		}
		else if (this.asw <= 20 && ________27.juo(2) == 0)
		{
			________201 smoke = new ________201();
			smoke.fhi = this.ass + ________27.jup(15) - this.ath * 10;
			smoke.fhj = this.ast + ________27.juo(20);
			smoke.fhq = ________27.jup(4);
			smoke.fhr = -________27.jur(4, 8);
			smoke.fhy = ________27.jur(8, 14);
			this.lfa.ede(smoke);
		}
		// Frame 24 launches the single missile from the caster point ass, ast.
		if (this.asw == 24)
		{
			this.lta(32);
			// When lnd(2) is false the target is reset to ley's bix and to biy less half of bjk.
			// This must come before dx and dy are taken, or the missile aims at the old asu, asv.
			if (!this.lnd(2))
			{
				this.asu = this.ley.bix;
				this.asv = this.ley.biy - this.ley.bjk / 2;
			}
			________202 newMissile = new ________202();
			int dx = this.asu - this.ass;
			int dy = this.asv - this.ast;
			newMissile = this.avl(dx, dy, newMissile, this.ass, this.ast, this.asu, this.asv);
			this.lez.ede(newMissile);
			this.lsf(5, 6, 12, true);
		}
		if (this.asw >= this.asr && this.lez.edg() == 0 && this.lfa.edg() == 0)
		{
			removeEff();
		}
	}
	private void lib()
	{
		for (int i = 0; i < this.lfa.edg(); i++)
		{
			________201 particle = (________201)this.lfa.edh(i);
			particle.fil();
			if (particle.fhx >= particle.fhy)
			{
				this.lfa.edm(particle);
				i--;
			}
		}
		for (int j = 0; j < this.lez.edg(); j++)
		{
			________202 missile = (________202)this.lez.edh(j);
			missile.fjj();
			if (this.asp == 234 && !________48.lxd)
			{
				________201 glow = new ________201();
				glow.fhi = missile.fir;
				glow.fhj = missile.fis;
				glow.fhy = 3;
				glow.fhz = 1;
				this.lfa.ede(glow);
			}
			________201 trail = new ________201();
			trail.fhi = missile.fir;
			trail.fhj = missile.fis;
			trail.fhq = 0;
			trail.fhr = -________27.jur(1, 3);
			trail.fhy = ________27.jur(3, 6);
			this.lfa.ede(trail);
			if (missile.fiv >= missile.fiu)
			{
				this.lsf(5, 6, 12, true);
				// Arrival here sets agp, calls lsf and three mxl effects, then removes the missile
				// with no snapping or hold.
				________104.agp = ________27.jur(6, 12);
				________51.mxl(18, 0, missile.fir, missile.fis, this.atw, this.auv);
				________51.mxl(63, 0, missile.fir, missile.fis, this.atw, this.auv);
				________51.mxl(110, 0, missile.fir, missile.fis, this.atw, this.auv);
				this.lez.edm(missile);
				j--;
			}
		}
		if (this.asw <= 5 && ________27.juo(3) == 0)
		{
			________201 smoke = new ________201();
			smoke.fhi = this.ass + ________27.jup(15);
			smoke.fhj = this.ast + ________27.juo(20);
			smoke.fhq = ________27.jup(3);
			smoke.fhr = -________27.jur(3, 7);
			smoke.fhy = ________27.jur(6, 10);
			this.lfa.ede(smoke);
		}
		// The auu flags change only when lnd(1) is false: bov is cleared at frame 8, bor is set at
		// frame 10, and all are restored at frame 26.
		if (this.asw == 8 && !this.lnd(1))
		{
			this.auu.bov = false;
		}
		if (this.asw == 10 && !this.lnd(1))
		{
			this.auu.bor = true;
		}
		// Volleys always fire on frames 15 and 20. When asp is 234 and lxd is false they also fire
		// on 12 and 17, giving four volleys instead of two.
		if (this.asw == 15 || this.asw == 20 || ((this.asw == 12 || this.asw == 17) && this.asp == 234 && !________48.lxd))
		{
			this.lta(15);
			// One start point per volley, 160 above ast and offset by ath * 40, is shared by every
			// missile in that volley.
			int startX = this.ass - this.ath * 40 + ________27.jup(30);
			int startY = this.ast - 160 + ________27.jup(20);
			for (int k = 0; k < this.auz.edg(); k++)
			{
				________187 entry = (________187)this.auz.edh(k);
				// An auz entry adds a missile only when both the entry and the ________123 that
				// bxe returns are non-null. The others are skipped.
				if (entry != null)
				{
					________123 victim = ________123.bxe(entry.ely, entry.elz);
					if (victim != null)
					{
						________202 newMissile = new ________202();
						int offsetX = ________27.jup(15);
						int offsetY = ________27.jup(10);
						int dx = victim.bix + offsetX - startX;
						int dy = victim.biy + offsetY - startY;
						newMissile = this.avl(dx, dy, newMissile, startX, startY, victim.bix + offsetX, victim.biy + offsetY);
						this.lez.ede(newMissile);
					}
				}
			}
		}
		if (this.asw == 26 && !this.lnd(1))
		{
			this.auu.bjc = 0;
			this.auu.bor = false;
			this.auu.bov = true;
		}
		if (this.asw >= this.asr && this.lez.edg() == 0 && this.lfa.edg() == 0)
		{
			removeEff();
		}
	}
	private void lic()
	{
		for (int i = 0; i < this.lfa.edg(); i++)
		{
			________201 particle = (________201)this.lfa.edh(i);
			particle.fil();
			if (particle.fhx >= particle.fhy)
			{
				this.lfa.edm(particle);
				i--;
			}
		}
		for (int j = 0; j < this.lez.edg(); j++)
		{
			________202 missile = (________202)this.lez.edh(j);
			missile.fjj();
			________201 trail = new ________201();
			trail.fhi = missile.fir;
			trail.fhj = missile.fis;
			trail.fhq = 0;
			trail.fhr = -________27.jur(1, 3);
			trail.fhy = ________27.jur(3, 6);
			this.lfa.ede(trail);
			if (missile.fiv >= missile.fiu)
			{
				this.lta(5);
				this.lsf(5, 5, 10, false);
				________51.mxl(18, 0, missile.fir, missile.fis, this.atw, this.auv);
				this.lez.edm(missile);
				j--;
			}
		}
		if (this.asw <= 7 && ________27.juo(4) == 0)
		{
			________201 smoke = new ________201();
			smoke.fhi = this.ass + ________27.jup(15);
			smoke.fhj = this.ast + ________27.juo(20);
			smoke.fhq = ________27.jup(3);
			smoke.fhr = -________27.jur(3, 7);
			smoke.fhy = ________27.jur(6, 10);
			this.lfa.ede(smoke);
		}
		if (this.asw == 9 && !this.lnd(1))
		{
			this.auu.bov = false;
		}
		// lta(3) runs on frame 11 whatever lnd(1) returns. Only the bor change depends on it.
		if (this.asw == 11)
		{
			this.lta(3);
			if (!this.lnd(1))
			{
				this.auu.bor = true;
			}
		}
		if (this.asw == 15)
		{
			// Each missile starts at its victim's own bix, so dx reduces to offsetX alone. An
			// offsetX of 7 gives dx 7, which makes a near-vertical drop from startY.
			int startY = this.ast - 160 + ________27.jup(20);
			for (int k = 0; k < this.auz.edg(); k++)
			{
				________187 entry = (________187)this.auz.edh(k);
				if (entry != null)
				{
					________123 victim = ________123.bxe(entry.ely, entry.elz);
					if (victim != null)
					{
						________202 newMissile = new ________202();
						int offsetX = ________27.jup(15);
						int offsetY = ________27.jup(10);
						int dx = victim.bix + offsetX - victim.bix;
						int dy = victim.biy + offsetY - startY;
						newMissile = this.avl(dx, dy, newMissile, victim.bix, startY, victim.bix + offsetX, victim.biy + offsetY);
						this.lez.ede(newMissile);
					}
				}
			}
		}
		if (this.asw == 18 && !this.lnd(1))
		{
			this.auu.bjc = 0;
			this.auu.bor = false;
			this.auu.bov = true;
		}
		if (this.asw >= this.asr && this.lez.edg() == 0 && this.lfa.edg() == 0)
		{
			removeEff();
		}
	}
	private void lid()
	{
		for (int i = 0; i < this.lfa.edg(); i++)
		{
			________201 particle = (________201)this.lfa.edh(i);
			// Entries here skip fil. fhx is advanced directly and the entry is dropped once fhx /
			// 2 reaches lvs; with lvs 5 that happens when fhx hits 10.
			particle.fhx++;
			if (particle.fhx / 2 >= this.auf.lvs)
			{
				this.lfa.edm(particle);
				i--;
			}
		}
		for (int j = 0; j < this.lez.edg(); j++)
		{
			________202 missile = (________202)this.lez.edh(j);
			missile.fjj();
			// Trail entries are added on even frames only, with just their position set.
			if (this.asw % 2 == 0)
			{
				________201 trail = new ________201();
				trail.fhi = missile.fir;
				trail.fhj = missile.fis;
				this.lfa.ede(trail);
			}
			// A missile is removed on the frame fiv equals fiu.
			if (missile.fiv == missile.fiu)
			{
				this.lta(14);
				________51.mxl(18, 0, missile.fir, missile.fis, this.atw, this.auv);
				this.lez.edm(missile);
				j--;
			}
		}
		if (this.asw == 8)
		{
			this.lta(19);
			for (int k = 0; k < this.auz.edg(); k++)
			{
				________187 entry = (________187)this.auz.edh(k);
				if (entry != null)
				{
					________123 victim = ________123.bxe(entry.ely, entry.elz);
					if (victim != null)
					{
						________202 newMissile = new ________202();
						int dx = victim.bix - this.ass;
						// Missiles aim from the caster at each victim's bix and biy less half of
						// bjk.
						int dy = victim.biy - victim.bjk / 2 - this.ast;
						newMissile = this.avl(dx, dy, newMissile, this.ass, this.ast, victim.bix, victim.biy - victim.bjk / 2);
						this.lez.ede(newMissile);
					}
				}
			}
		}
		if (this.asw >= this.asr && this.lez.edg() == 0 && this.lfa.edg() == 0)
		{
			removeEff();
		}
	}
	private void lie()
	{
		if (this.asw == 3 && !this.lnd(1))
		{
			// At frame 3 the effect is placed 20 to the right of ass, or 20 to the left when atw
			// is 0, at auu's height less half of bjk.
			int offset = 20;
			if (this.atw == 0)
			{
				offset = -20;
			}
			________51.mxl(72, 2, this.ass + offset, this.auu.biy - this.auu.bjk / 2, this.atw, this.auv);
		}
		if (this.asw >= this.asr)
		{
			// At the end bot is set on auu when lnd(1) is false, and the closing mxl fires before
			// removeEff.
			if (!this.lnd(1))
			{
				this.auu.bot = true;
			}
			________51.mxl(1, 0, this.asu + ________27.jup(15), this.asv + ________27.jup(15), this.atw, this.auv);
			removeEff();
		}
	}
	private void lif()
	{
		if (this.asw == 16)
		{
			for (int i = 0; i < this.auz.edg(); i++)
			{
				________187 entry = (________187)this.auz.edh(i);
				if (entry != null)
				{
					________123 victim = ________123.bxe(entry.ely, entry.elz);
					if (victim != null)
					{
						________51.mxl(63, 0, victim.bix, victim.biy, this.atw, this.auv);
						________51.mxl(59, 0, victim.bix, victim.biy, this.atw, this.auv);
						this.avp(1, victim);
					}
				}
			}
			// Frame 16 hits every valid auz victim with two mxl effects and avp(1), then sets agp
			// to 10 and, if lnd(1) is false, moves auu down by 4 on biy.
			________104.agp = 10;
			if (!this.lnd(1))
			{
				this.auu.biy += 4;
			}
		}
		if (this.asw >= this.asr)
		{
			removeEff();
		}
	}
	private void lig()
	{
		if (this.asw >= this.asr)
		{
			// removeEff is called first, and the victim loop still runs afterwards in this same
			// call.
			removeEff();
			for (int i = 0; i < this.auz.edg(); i++)
			{
				________187 entry = (________187)this.auz.edh(i);
				if (entry != null)
				{
					________123 victim = ________123.bxe(entry.ely, entry.elz);
					if (victim != null)
					{
						// The y offset uses integer division: a bjk of 50 gives 50 / 4 * 3 = 36,
						// so jur(0, 36) is taken above biy, plus a further 10.
						________51.mxl(4, 0, victim.bix + ________27.jup(15), victim.biy - ________27.jur(0, victim.bjk / 4 * 3) - 10, this.atw, this.auv);
						this.avp(1, victim);
					}
				}
			}
		}
	}
}
