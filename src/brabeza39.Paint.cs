/*
 * Draws one visual effect per call by branching on asp. Each branch draws with up to four
 * sprites, walks the particles or kmj lists, or calls GameGraphics directly for lines,
 * filled rectangles and image regions. Frame indices come from tick. Most branches slow it by
 * aux and wrap it by a sprite's lvs, or look it up in frames, kmq or kmt.
 * Positions come from x and y, ate and atf, asu and asv, owner, target or the
 * camera. Some branches store these scaled by 100 or 1000 and divide before drawing. The only
 * field the switch itself assigns is frame.
 */
using System;
using EffectLine = brabeza99;
using EffectParticle = brabeza201;
using EffectSpot = brabeza201;
using GameGraphics = brabeza144;
using GameState = brabeza48;
using RandomUtil = brabeza27;
using ScreenSize = brabeza149;

public partial class brabeza39 : brabeza112
{
	/// <summary>
	/// Draws the current state only and never advances tick. The same tick can therefore be painted
	/// more than once, although branches that call RandomUtil may choose a different frame on each
	/// call.
	/// </summary>
	public override void paint(GameGraphics g)
	{
		try
		{
			// The common timing formula is tick / aux % lvs. With aux 2 and a
			// four-frame sprite, ticks 0 to 7 give frames 0,0,1,1,2,2,3,3 and tick 8 wraps back to
			// frame 0.
			switch (asp)
			{
			case 0:
			case 1:
			case 3:
			case 4:
			case 5:
			case 8:
			case 10:
			case 12:
			case 18:
			case 24:
			case 28:
			case 34:
			case 36:
			case 41:
			case 42:
			case 53:
			case 55:
			case 57:
			case 61:
			case 71:
			case 77:
			case 80:
			case 81:
			case 86:
			case 89:
			case 90:
			case 114:
			case 118:
			case 135:
			case 143:
			case 150:
			case 171:
				// Plain looping animation at the effect's own position, facing dir. This is shared
				// by every type listed above.
				aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
				break;
			// The projectile plays at x,y while a static marker stays on the target. After tick 15
			// a second animation also appears 50 pixels above the target.
			case 178:
				if (asw > 15)
				{
					aue.lwa(asw % aue.lvs, asu, asv - 50, 0, 3, g);
				}
				aug.lwa(0, asu, asv, 0, 3, g);
				auf.lwa(asw % auf.lvs, ass, ast, 0, 3, g);
				break;
			case 151:
				// kmh picks the sheet row and the tick picks the column inside that row. With
				// lvt 4 and kmh 2, the cell index runs 8 to 11.
				aue.lwe(kmh * aue.lvt + asw / aux % aue.lvt, ass, ast, atw, 3, g);
				break;
			case 9:
			case 45:
			case 52:
			case 58:
			case 65:
			case 68:
			case 170:
				aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 33, g);
				break;
			case 149:
				aue.lwe(asw / aux % aue.lvs, ass, ast, atw, 33, g);
				break;
			case 141:
				// Ticks are grouped into a four-step cycle by aux. Steps 0 and 1 go through
				// lwd and steps 2 and 3 through lwe, both with the same index.
				if (asw / aux % 4 > 1)
				{
					aue.lwe(asw / aux % 4, ass, ast, atw, 33, g);
				}
				else
				{
					aue.lwd(asw / aux % 4, ass, ast, atw, 33, g);
				}
				break;
			// In this type x, y and particle coordinates are held in hundredths of a pixel, so
			// every draw divides by 100.
			case 6:
			{
				// Only kmh 3 draws a trail. Each particle is painted with aug but indexed
				// with row and aue's lvt.
				if (kmh == 3)
				{
					for (int i = 0; i < kmi.edg(); i++)
					{
						EffectParticle p = (EffectParticle)kmi.edh(i);
						aug.lwe(kml * aue.lvt + p.fhx % aue.lvt, p.fhi / 100, p.fhj / 100, 0, 3, g);
					}
				}
				aue.lwe(kml * aue.lvt + asw / aux % aue.lvt, ass / 100, ast / 100, atw, 3, g);
				if (auf != null)
				{
					// The overlay frame is chosen at random on every paint, so it flickers even
					// while tick stays the same.
					auf.lwa(RandomUtil.juo(auf.lvs), ass / 100, ast / 100, atw, 3, g);
				}
				break;
			}
			case 11:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Each particle carries its own sprite and age, so particles in one effect can
					// show different art at different phases.
					p.fij.lwa(p.fhx / aux % p.fij.lvs, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			case 47:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhx / aux % aue.lvs, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			case 13:
				// Particles are drawn first so the main sprite lands on top of them.
				if (auf != null)
				{
					for (int i = 0; i < kmi.edg(); i++)
					{
						EffectParticle p = (EffectParticle)kmi.edh(i);
						auf.lwa(p.fhx % auf.lvs, p.fhi, p.fhj, atw, 3, g);
					}
				}
				// The main sprite stops once tick passes duration, while the particles keep
				// drawing. offset shifts the starting phase of the loop.
				if (!(asw > asr))
				{
					aue.lwa((asw / aux + kmk) % aue.lvs, ass, ast, atw, 3, g);
					if (aug != null)
					{
						aug.lwa(asw % aug.lvs, ass, ast, atw, 3, g);
					}
				}
				break;
			case 16:
				// The frame comes from RandomUtil.pick(kmh) within the sheet row chosen by
				// row, so it can change on every paint.
				aue.lwe(kml * aue.lvt + RandomUtil.juo(kmh), ass, ast, atw, 3, g);
				break;
			case 72:
				aue.lwa(RandomUtil.juo(kmh), ass, ast, atw, 3, g);
				break;
			case 19:
				// aue covers ticks 0 to 5 and auf joins from tick 2, so the two overlap on
				// ticks 2 to 5.
				if (asw < 6)
				{
					aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
				}
				if (asw > 1)
				{
					auf.lwa((asw - 2 / aux) % auf.lvs, ass, ast, atw, 3, g);
				}
				break;
			case 21:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Particle frames are fixed per particle here, not derived from time. A burst
					// from auf plays only in the first six ticks.
					aue.lwa(p.fhz, p.fhi, p.fhj, 0, 3, g);
				}
				if (asw < 6)
				{
					auf.lwa(asw / aux % auf.lvs, ass, ast, atw, 3, g);
				}
				break;
			case 20:
				// offset takes the place of dir as the orientation argument.
				aue.lwa(asw / aux % aue.lvs, ass, ast, kmk, 3, g);
				break;
			case 22:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					auf.lwa(p.fhx / aux % auf.lvs, p.fhi, p.fhj, atw, 3, g);
				}
				// kmo decides whether the central sprite is drawn on top of the particle
				// trail.
				if (kmo)
				{
					aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
				}
				break;
			case 23:
				// A muzzle animation plays at the origin for the first six ticks. The main sprite
				// plays until duration, and particles follow so they draw over both.
				if (asw < 6)
				{
					aug.lwa((asw / aux + kmk) % aug.lvs, ate, atf, atw, 3, g);
				}
				if (!(asw > asr))
				{
					aue.lwa((asw / aux + kmk) % aue.lvs, ass, ast, atw, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					auf.lwa(p.fhx / aux % auf.lvs, p.fhi, p.fhj, atw, 3, g);
				}
				break;
			case 26:
				// Each tick draws frames[tick] and the previous entry mirrored, with dir swapped
				// between 0 and 2, giving a one-tick afterimage. The second check admits tick up
				// to frames.Length, so tick - 1 stays inside the array.
				if (asw < aua.Length)
				{
					aue.lwa(aua[asw], ass, ast, atw, 3, g);
				}
				if (asw > 0 && asw < aua.Length + 1)
				{
					aue.lwa(aua[asw - 1], ass, ast, (atw == 0) ? 2 : 0, 33, g);
				}
				break;
			case 27:
				if (!(asw > asr))
				{
					// The frame grows every two ticks and then holds at kmh. With kmh 2,
					// tick 7 gives 3, which is clamped to 2.
					int frameIndex = asw / 2;
					if (frameIndex > kmh)
					{
						frameIndex = kmh;
					}
					aue.lwa(frameIndex, ass, ast, atw, 3, g);
				}
				if (kmh == 2)
				{
					for (int i = 0; i < kmi.edg(); i++)
					{
						EffectParticle p = (EffectParticle)kmi.edh(i);
						auf.lwa(p.fhx % auf.lvs, p.fhi, p.fhj, atw, 3, g);
					}
				}
				break;
			case 29:
				// The launch sprite at the origin shows frames 0 and 1 over ticks 0 to 3. The
				// travelling sprite shows from tick 2 until the tick before duration.
				if (asw >= 0 && asw < 4)
				{
					aue.lwa(asw / 2, ate, atf, atw, 3, g);
				}
				if (asw < asr && asw > 1)
				{
					auf.lwa(0, ass, ast, atw, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aug.lwa(p.fhx % aug.lvs, p.fhi, p.fhj, atw, 3, g);
				}
				break;
			case 30:
				// Each list entry is a line with endpoints in thousandths of a pixel. A null entry
				// is skipped.
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectLine line = (EffectLine)kmi.edh(i);
					if (line != null)
					{
						int color = 0;
						// Two consecutive lines share one colour: entries 4 and 5 both use
						// colors[2]. Entries past the table fall back to colour 0.
						if (i / 2 < kna.Length)
						{
							color = kna[i / 2];
						}
						g.dgu(color);
						g.dgm(line.oql / 1000, line.oqm / 1000, line.oqn / 1000, line.oqo / 1000);
						// Thick lines are drawn a second time one pixel to the right.
						if (line.oqv)
						{
							g.dgm(line.oql / 1000 + 1, line.oqm / 1000, line.oqn / 1000 + 1, line.oqo / 1000);
						}
					}
				}
				break;
			case 25:
				aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
				// Only subTypes 1, 2 and 3 add anything beyond the base animation.
				if (kmh != 1 && kmh != 2 && !(kmh == 3))
				{
					break;
				}
				if (asw < 4)
				{
					// This flash uses ate but the effect's current y.
					auf.lwa(asw % auf.lvs, ate, ast, atw, 3, g);
				}
				if (kmh == 2)
				{
					for (int i = 0; i < kmi.edg(); i++)
					{
						EffectParticle p = (EffectParticle)kmi.edh(i);
						aug.lwa(p.fhx % aug.lvs, p.fhi, p.fhj, atw, 3, g);
					}
				}
				break;
			case 35:
				aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
				break;
			case 37:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aug.lwa(p.fhx % aug.lvs, p.fhi, p.fhj, atw, 3, g);
				}
				// The origin flash runs frames 0 to 2 over ticks 0 to 5. The body frame is tick /
				// 2 clamped to 2, so from tick 4 on it holds at frame 2.
				if (asw >= 0 && asw < 6)
				{
					aue.lwa(asw / 2, ate, atf, atw, 3, g);
				}
				if (asw < asr && asw > 1)
				{
					int frameIndex = asw / 2;
					if (frameIndex > 2)
					{
						frameIndex = 2;
					}
					auf.lwa(frameIndex, ass, ast, atw, 3, g);
				}
				break;
			case 38:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhx % aue.lvs, p.fhi, p.fhj, atw, 3, g);
				}
				break;
			case 138:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// p.frame selects a block of four cells, and the particle's age picks a cell
					// within it.
					aue.lwe(p.fhz * 4 + p.fhx % aue.lvs, p.fhi, p.fhj, atw, 3, g);
				}
				break;
			case 39:
			{
				// Ticks 0 to 2 show frames 0 to 2 in order. After that each paint randomly shows
				// frame 2 or frame 3.
				int frameIndex = asw;
				if (frameIndex > 2)
				{
					frameIndex = 2 + RandomUtil.juo(2);
				}
				aue.lwa(frameIndex, ass, ast, atw, 3, g);
				break;
			}
			case 40:
				// On even ticks a second sprite is added 12 pixels lower. On odd ticks the branch
				// stops after aue's fixed frame 3.
				if (asw % 2 == 0)
				{
					auf.lwa(0, ass, ast + 12, atw, 3, g);
				}
				aue.lwa(3, ass, ast, atw, 3, g);
				if (asw % 2 != 0)
				{
					break;
				}
				if (kmh == 1 || kmh == 2)
				{
					// The dropped cells fall 14 pixels per tick, so tick 4 places them at y + 68.
					// subTypes 1 and 2 draw a pair 12 pixels either side of x, and kmh 2 uses
					// cell 1 for the right one. Other subTypes draw a single cell at x.
					aug.lwe(0, ass - 12, ast + 12 + asw * 14, atw, 33, g);
					if (kmh == 2)
					{
						aug.lwe(1, ass + 12, ast + 12 + asw * 14, atw, 33, g);
					}
					else
					{
						aug.lwe(0, ass + 12, ast + 12 + asw * 14, atw, 33, g);
					}
				}
				else
				{
					aug.lwe(0, ass, ast + 12 + asw * 14, atw, 33, g);
				}
				break;
			case 175:
				// Both auh and aug get a direction argument of RandomUtil.next(2) * 2,
				// recomputed on every paint.
				auh.lwa(asw / 2 % auh.lvs, ass, ast + 73 + 10, RandomUtil.juo(2) * 2, 33, g);
				aug.lwa(0, ass, ast, RandomUtil.juo(2) * 2, 17, g);
				if (asw % 2 == 0)
				{
					auf.lwa(0, ass, ast + 12, atw, 3, g);
				}
				aue.lwa(3, ass, ast, atw, 3, g);
				break;
			case 120:
				// An opening animation runs over ticks 0 to 9. After that only particles remain.
				if (asw < 10)
				{
					aue.lwa(asw / 2, ass, ast, atw, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Particles whose frame is below 2 use auf and the rest use aug. Each
					// particle picks its own sheet row.
					if (p.fhz < 2)
					{
						auf.lwe(p.fib * auf.lvt + p.fhx / 2 % auf.lvt, p.fhi, p.fhj, 0, 3, g);
					}
					else
					{
						aug.lwe(p.fib * aug.lvt + p.fhx / 2 % aug.lvt, p.fhi, p.fhj, 0, 3, g);
					}
				}
				break;
			case 168:
				if (asw < 10)
				{
					aue.lwa(asw / 2, ass, ast, atw, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					if (p.fhz < 2)
					{
						auf.lwe(p.fib * auf.lvt + p.fhx / 2 % auf.lvt, p.fhi, p.fhj, 0, 3, g);
					}
					else
					{
						aug.lwe(p.fib * aug.lvt + p.fhx / 2 % aug.lvt, p.fhi, p.fhj, 0, 3, g);
					}
				}
				break;
			case 169:
				if (asw < 10)
				{
					aue.lwa(asw / 2, ass, ast, atw, 3, g);
				}
				break;
			case 48:
			case 50:
				if (asw < 10)
				{
					aue.lwa(asw / 2, ass, ast, atw, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					if (p.fhz < 2)
					{
						auf.lwa(p.fhx / 2 % auf.lvs, p.fhi, p.fhj, 0, 3, g);
					}
					else
					{
						aug.lwa(p.fhx / 2 % auf.lvs, p.fhi, p.fhj, 0, 3, g);
					}
				}
				break;
			case 49:
				// The last argument alternates between 0 and 3 with the parity of tick.
				avr(g, aue, asx, ass, ast, false, asw % 2 * 3);
				break;
			case 54:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// subTypes 1, 3, 10, 11 and 12 show the fixed frame 3. subTypes 4 to 7 animate
					// within row frame. kmh 8 alternates rows 2 and 3 by particle index.
					// kmh 9 alternates rows frame and frame + 1. Any other kmh loops the
					// whole strip.
					if (!(kmh != 1 && kmh != 3 && kmh != 10 && kmh != 11) || kmh == 12)
					{
						aue.lwa(3, p.fhi, p.fhj, atw, 3, g);
					}
					else if (kmh >= 4 && !(kmh > 7))
					{
						aue.lwe(asx * aue.lvt + p.fhx % aue.lvt, p.fhi, p.fhj, atw, 3, g);
					}
					else if (kmh == 8)
					{
						aue.lwe((2 + i % 2) * aue.lvt + p.fhx % aue.lvt, p.fhi, p.fhj, atw, 3, g);
					}
					else if (kmh == 9)
					{
						aue.lwe((asx + i % 2) * aue.lvt + p.fhx % aue.lvt, p.fhi, p.fhj, atw, 3, g);
					}
					else
					{
						aue.lwa(p.fhx % aue.lvs, p.fhi, p.fhj, atw, 3, g);
					}
				}
				// kmj is a second list, drawn over the first only when auf exists.
				if (auf != null)
				{
					for (int i = 0; i < kmj.edg(); i++)
					{
						EffectParticle p = (EffectParticle)kmj.edh(i);
						auf.lwa(p.fhx / 2 % auf.lvs, p.fhi, p.fhj, atw, 33, g);
					}
				}
				break;
			}
			case 56:
				// Ticks 0 to 2 play frames 0 to 2 at the target. From tick 3 the frame is 5 - tick
				// at the effect's own position, so ticks 3, 4 and 5 give frames 2, 1 and 0 in
				// reverse.
				if (asw < 3)
				{
					aue.lwa(asw, asu, asv, atw, 3, g);
				}
				else
				{
					aue.lwa(5 - asw, ass, ast, atw, 3, g);
				}
				break;
			case 59:
			case 107:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhz, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			case 110:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Particles of kind 1 take auf cells in blocks of three per kmh. All
					// others take aue cells in blocks of four per kmh.
					if (p.fid == 1)
					{
						auf.lwe(kmh * 3 + p.fhz, p.fhi, p.fhj, 0, 3, g);
					}
					else
					{
						aue.lwe(kmh * 4 + p.fhz, p.fhi, p.fhj, 0, 3, g);
					}
				}
				break;
			case 115:
				auf.lwa(0, ass, ast, 0, 33, g);
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhz, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			case 108:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// A particle's dir here chooses the sprite rather than its orientation: any
					// nonzero value uses auf.
					if (p.fhw != 0)
					{
						auf.lwe(p.fhz + kmh * 4, p.fhi, p.fhj, 0, 3, g);
					}
					else
					{
						aue.lwe(p.fhz + kmh * 4, p.fhi, p.fhj, 0, 3, g);
					}
				}
				break;
			case 60:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhz, p.fhi, p.fhj, 0, 3, g);
				}
				// For kmh 2 the burst lasts as many ticks as auf has frames. For other
				// subTypes it lasts six ticks.
				if (kmh == 2)
				{
					if (asw < auf.lvs)
					{
						auf.lwa(asw / aux % auf.lvs, ass, ast, atw, 3, g);
					}
				}
				else if (asw < 6)
				{
					auf.lwa(asw / aux % auf.lvs, ass, ast, atw, 3, g);
				}
				break;
			case 62:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					int frameIndex = p.fhz;
					// During the last ticks each particle switches to the frame three higher. With
					// duration 20 this happens from tick 17 on.
					if (asw > asr - 4)
					{
						frameIndex += 3;
					}
					aue.lwa(frameIndex, p.fhi, p.fhj, atw, 3, g);
				}
				break;
			case 66:
			{
				// stage is 1 for ticks 0 and 1, 0 in the middle, and counts up near the end. With
				// duration 10, ticks 7 and 8 give 2 - 1 = 1 and ticks 9 and 10 give 2.
				int stage = 0;
				if (asw < 2)
				{
					stage = 1;
				}
				else if (asw > asr - 4)
				{
					stage = 2 - (asr - asw) / 2;
				}
				aue.lwe(kmh * 3 + stage, ass, ast, atw, 3, g);
				break;
			}
			case 63:
				knk(g);
				break;
			case 64:
				// The same frame is drawn twice, once with dir 0 and once with dir 2, to make a
				// symmetric image. Nothing wraps tick here, so the frame index grows for as long
				// as the effect is painted.
				aue.lwa(asw / aux, ass, ast, 0, 3, g);
				aue.lwa(asw / aux, ass, ast, 2, 3, g);
				break;
			case 69:
			case 70:
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Particles follow the owner's current position plus only their own vertical
					// offset. owner must be non-null, or the read throws and the catch below logs
					// it.
					aue.lwa(p.fhz, auv.bix, auv.biy + p.fhj, atw, 33, g);
				}
				break;
			case 83:
				if (asw < 6)
				{
					// The six-tick flash sits at the owner's vertical middle, half its height
					// above owner.y.
					auf.lwa(asw, auv.bix, auv.biy - auv.bjk / 2, atw, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhz, auv.bix, auv.biy + p.fhj, atw, 33, g);
				}
				break;
			case 73:
				g.dgu(0);
				// A single line from the effect's position to its target, in colour 0. The next
				// type differs only by colour.
				g.dgm(ass, ast, asu, asv);
				break;
			case 74:
				g.dgu(16777215);
				g.dgm(ass, ast, asu, asv);
				break;
			case 154:
			{
				// colors cycles by tick, so colors must be non-empty. Each particle is joined to
				// the next and the last to the first, closing the shape. A lone particle draws a
				// zero-length line to itself.
				g.dgu(kna[asw % kna.Length]);
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					EffectParticle following = (i >= kmi.edg() - 1) ? ((EffectParticle)kmi.edh(0)) : ((EffectParticle)kmi.edh(i + 1));
					g.dgm(p.fhi, p.fhj, following.fhi, following.fhj);
				}
				break;
			}
			case 155:
			{
				g.dgu(kna[asw % kna.Length]);
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// The cell index adds each particle's age, modulo 9, to the effect's tick
					// modulo the frame count, so neighbouring particles stay out of phase.
					aue.lwe(p.fhx % 9 + asw % aue.lvs, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			}
			case 75:
			case 78:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					if (p.fhz == 0)
					{
						auf.lwa(p.fhx % auf.lvs, p.fhi, p.fhj, 0, 3, g);
					}
					else
					{
						aug.lwa(p.fhx % aug.lvs, p.fhi, p.fhj, 0, 3, g);
					}
				}
				// The extra ticks shrink as the combined speed bonus grows. A sum of 25 gives 10 /
				// 1.25 = 8 and a sum of 100 gives 5. Above 900 the cast gives 0, so the next lines
				// clamp it to 1.
				int extraTicks = (int)(10.0 / (1.0 + ((double)(GameState.speedBonus + GameState.extraSpeedBonus) / 100.0)));
				if (!(extraTicks > 0))
				{
					extraTicks = 1;
				}
				// The main sprite stays visible for extraTicks beyond duration, alternating frames
				// 0 and 1 every two ticks.
				if (asw < asr + extraTicks)
				{
					aue.lwa(asw / 2 % 2, ass, ast, 0, 3, g);
				}
				break;
			}
			case 76:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					if (p.fhz == 0)
					{
						aue.lwa(p.fhx % aue.lvs, p.fhi, p.fhj, 0, 3, g);
					}
					else
					{
						auf.lwa(p.fhx % auf.lvs, p.fhi, p.fhj, 0, 3, g);
					}
				}
				break;
			}
			case 79:
				// Blinks during the opening: odd ticks up to 6 are skipped, and from tick 7 it
				// draws every time.
				if (asw > 6 || asw % 2 == 0)
				{
					aue.lwa(asx, ass, ast, 0, 3, g);
				}
				break;
			case 177:
				if (asw > 6 || asw % 2 == 0)
				{
					aue.lwa(asx, ass, ast, 0, 3, g);
				}
				break;
			case 84:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Each particle uses its own stored frame and direction.
					aue.lwa(p.fhz, p.fhi, p.fhj, p.fhw, 3, g);
				}
				break;
			}
			case 85:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectLine line = (EffectLine)kmi.edh(i);
					if (line == null)
					{
						continue;
					}
					// kind below 4 draws a aue frame at the first endpoint, and kind 4 to 7
					// uses auf. From 8 up the entry is drawn as a coloured line, using the
					// same pairing and thickness rules as the line-only type.
					if (line.oqu < 4)
					{
						aue.lwa(line.oqu % aue.lvs, line.oql / 1000, line.oqm / 1000, 0, 3, g);
						continue;
					}
					if (line.oqu < 8)
					{
						auf.lwa(line.oqu % auf.lvs, line.oql / 1000, line.oqm / 1000, 0, 3, g);
						continue;
					}
					int color = 0;
					if (i / 2 < kna.Length)
					{
						color = kna[i / 2];
					}
					g.dgu(color);
					g.dgm(line.oql / 1000, line.oqm / 1000, line.oqn / 1000, line.oqo / 1000);
					if (line.oqv)
					{
						g.dgm(line.oql / 1000 + 1, line.oqm / 1000, line.oqn / 1000 + 1, line.oqo / 1000);
					}
				}
				break;
			}
			case 2:
				// The small sprite sits 5 pixels up for ticks 0 to 3. The second sprite's frame is
				// tick itself, unwrapped.
				if (asw < 4)
				{
					aue.lwa(asw / 2, ass, ast - 5, 0, 3, g);
				}
				auf.lwa(asw, ass, ast, 0, 33, g);
				break;
			case 14:
				if (asw < 4)
				{
					aue.lwa(asw / aux, ass, ast, 0, 33, g);
				}
				break;
			case 88:
				// Cuts frame frames[tick] out of a single-row strip by column. It is skipped when
				// the image is not loaded or the sequence has ended.
				if (asw < aua.Length)
				{
					if (aue.lwb() != null)
					{
						g.dhe(aue.lwb(), aua[asw] * aue.lvq, 0, aue.lvq, aue.lvr, 0, ass, ast, 33);
					}
				}
				break;
			case 142:
				if (asw < aua.Length)
				{
					if (aue.lwb() != null)
					{
						// Frame 4 draws only the lower half of its cell. With lvr 21 the
						// source starts at row 11 and is 10 rows tall.
						if (aua[asw] == 4)
						{
							g.dhe(aue.lwb(), aua[asw] * aue.lvq, aue.lvr - aue.lvr / 2, aue.lvq, aue.lvr / 2, 0, ass, ast, 33);
						}
						else
						{
							g.dhe(aue.lwb(), aua[asw] * aue.lvq, 0, aue.lvq, aue.lvr, 0, ass, ast, 33);
						}
					}
				}
				break;
			case 17:
			{
				// The frame rises to 2 and holds there, then falls back after duration by one step
				// every three ticks. With duration 5, tick 8 gives 1 and tick 11 gives 0.
				int frameIndex = asw;
				if (!(asw < asr))
				{
					frameIndex = 2 - (asw - asr) / 3;
				}
				else if (frameIndex > 2)
				{
					frameIndex = 2;
				}
				aue.lwa(frameIndex, ass, ast, 0, 3, g);
				break;
			}
			case 31:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Particles with dir 1 use aue and those with dir 0 use auf, offset by
					// their own frame. Any other dir is not drawn.
					if (p.fhw == 1)
					{
						aue.lwe(p.fhx / 2 % aue.lvs, p.fhi, p.fhj, 0, 33, g);
					}
					else if (p.fhw == 0)
					{
						auf.lwe((p.fhz + p.fhx / 2) % auf.lvs, p.fhi, p.fhj, 0, 3, g);
					}
				}
				break;
			}
			case 32:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// The lvs check keeps the modulo from dividing by zero. aue then
					// runs backward: with four frames, p.tick / 2 of 1 gives cell 3.
					if (aue.lvs != 0)
					{
						if (p.fhw == 1)
						{
							aue.lwe(aue.lvs - p.fhx / 2 % aue.lvs, p.fhi, p.fhj, 0, 33, g);
						}
						else if (p.fhw == 0)
						{
							auf.lwe((p.fhz + p.fhx / 2) % auf.lvs, p.fhi, p.fhj, 0, 3, g);
						}
					}
				}
				break;
			}
			case 87:
				// Each kmh owns a block of three frames, and the third frame of the block is
				// shown. The position is stored in hundredths.
				aue.lwa(kmh * 3 + 2, ass / 100, ast / 100, atw, 3, g);
				break;
			case 51:
				if (asw < asr)
				{
					auf.lwa(asw % auf.lvs, ass, ast, atw, 3, g);
					if (aue != null)
					{
						// The aue overlay picks a random frame on every paint while tick is
						// below duration.
						aue.lwa(RandomUtil.juo(aue.lvs), ass, ast, atw, 3, g);
					}
				}
				break;
			case 7:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					// Particles here are EffectSpot entries, and each spot's kind is passed as the
					// frame.
					EffectSpot spot = (EffectSpot)kmi.edh(i);
					avr(g, aue, spot.fhz, spot.fhi, spot.fhj, false, 0);
				}
				break;
			}
			case 91:
			case 92:
				if (asw < aua.Length)
				{
					aue.lwa(aua[asw], ass, ast, atw, 3, g);
				}
				break;
			case 93:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhz, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			}
			case 46:
			case 159:
				// Before tick 6, aue is hidden whenever tick % 3 is 2, at ticks 2 and 5.
				// auf runs over ticks 2 to 7, showing frame 0 three times and then frame 1
				// three times.
				if (asw % 3 <= 1 || !(asw < 6))
				{
					aue.lwa(0, ass, ast, atw, 33, g);
				}
				if (asw >= 2 && !(asw > 7))
				{
					auf.lwa((asw - 2) / 3, ass, ast + 5, atw, 33, g);
				}
				break;
			case 96:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectSpot spot = (EffectSpot)kmi.edh(i);
					// All spots share one frame, derived from the effect's tick, so they animate
					// in step.
					aue.lwa(asw / 3 % 3, spot.fhi, spot.fhj, 0, 3, g);
				}
				break;
			}
			case 97:
				// Odd ticks show auf and even ticks show aue.
				if (asw % 2 == 1)
				{
					auf.lwa(0, ass, ast, atw, 33, g);
				}
				else
				{
					aue.lwa(0, ass, ast, atw, 33, g);
				}
				break;
			case 82:
				// The loop is shifted three frames ahead. A aue burst covers only the first
				// four ticks.
				auf.lwa((asw / aux + 3) % auf.lvs, ass, ast, atw, 33, g);
				if (asw < 4)
				{
					aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 33, g);
				}
				break;
			case 98:
				if (asw < 12)
				{
					// Cells 0 to 3 play over ticks 0 to 11, three ticks each. Particles loop five
					// frames by age.
					aue.lwe(asw / 3, ass, ast, 0, 33, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					auf.lwa(p.fhx % 5, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			case 99:
				if (asw < 8)
				{
					auf.lwe(asw / 2, ass, ast, 0, 33, g);
					aue.lwa(asw / 2, ass, ast, 0, 33, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aug.lwa(p.fhx % 5, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			case 172:
				aue.lwe(asw / 3, ass, ast, 0, 33, g);
				break;
			case 173:
				aue.lwa(asw / 2, ass, ast, atw, 3, g);
				break;
			case 176:
				aue.lwa(asw, ass, ast, atw, 3, g);
				break;
			case 174:
				// Drawn at the current position of target, which must be non-null.
				aue.lwa(asw / 2 % aue.lvs, kmn.bix, kmn.biy, 0, 33, g);
				break;
			case 101:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Positions are relative to the owner. Nothing is drawn while owner is null.
					if (auv != null)
					{
						aue.lwa(p.fhx, auv.bix + p.fhi, auv.biy + p.fhj, 0, 3, g);
					}
				}
				break;
			}
			case 102:
				// Three phases. Ticks 0 to 9 play aue. Ticks 10 to 25 cycle auf frames 0
				// to 2. From tick 26 on, frames 3 and 4 alternate.
				if (asw < 10)
				{
					aue.lwa(asw / 2 % aue.lvs, ass, ast, 0, 3, g);
				}
				else if (asw < 26)
				{
					auf.lwa(asw / 2 % 3, ass, ast, 0, 3, g);
				}
				else
				{
					auf.lwa(3 + asw / 2 % 2, ass, ast, 0, 3, g);
				}
				break;
			case 103:
				// Both bounds are checked, so a negative tick draws nothing.
				if (asw < aua.Length && !(asw < 0))
				{
					aue.lwa(aua[asw], ass, ast, atw, 33, g);
				}
				break;
			case 104:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// x is offset by the camera's x while y is used as stored, so these particles
					// keep their horizontal place relative to the view.
					aue.lwa(p.fhx, brabeza104.afm + p.fhi, p.fhj, 0, 3, g);
				}
				break;
			}
			case 105:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhz, brabeza104.afm + p.fhi, p.fhj, 0, 3, g);
				}
				break;
			}
			case 106:
				aue.lwa(asw / 2 % aue.lvs, ass, ast, 0, 33, g);
				break;
			case 109:
				aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 0, g);
				break;
			case 111:
			{
				// Five copies of frame 0 are stacked upward, one lvr apart, each with its
				// own random direction argument.
				for (int i = 0; i < 5; i++)
				{
					aue.lwa(0, ass, ast - i * aue.lvr + 5, RandomUtil.juo(2) * 2, 33, g);
				}
				aug.lwa(asw / 2 % aug.lvs, ass, ast + 9, 0, 33, g);
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					auf.lwe(p.fhz, ass + p.fhi, ast + p.fhj, atw, 33, g);
				}
				break;
			}
			case 112:
				aue.lwe(kmh * 4 + asx, ass, ast, atw, 3, g);
				break;
			case 113:
			{
				// The loop runs backward so particle 0 is painted last and ends up on top.
				// Coordinates are in thousandths.
				for (int i = kmi.edg() - 1; i >= 0; i--)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					auf.lwe(p.fhz * auf.lvt + p.fhx / 3 % auf.lvt, p.fhi / 1000, p.fhj / 1000, 0, 33, g);
				}
				if (asw / 3 < aue.lvs)
				{
					aue.lwa(asw / 3, ass, ast, atw, 33, g);
				}
				break;
			}
			case 116:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhx % aue.lvs, p.fhi, p.fhj, 0, 3, g);
				}
				break;
			}
			case 117:
				// Only in the last two ticks up to duration does the frame become duration - tick,
				// giving 1 and then 0. Otherwise frame 0 is shown.
				if (asw > asr - 2 && !(asw > asr))
				{
					aue.lwa(asr - asw, ass, ast, 0, 3, g);
				}
				else
				{
					aue.lwa(0, ass, ast, 0, 3, g);
				}
				break;
			case 119:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Each particle steps through the shared frames table by its own age. It
					// disappears once its age passes the table's end.
					if (p.fhx < aua.Length)
					{
						aue.lwe(aua[p.fhx], p.fhi, p.fhj, 0, 3, g);
					}
				}
				break;
			}
			case 121:
				// This overwrites the frame field. tick / 2 is clamped to the last entry, so the
				// final colour holds.
				asx = asw / 2;
				if (!(asx < aua.Length))
				{
					asx = aua.Length - 1;
				}
				// frames holds colours here. The whole visible screen is filled from the camera's
				// corner, on every tick before 10 and on even ticks after that, so the end of the
				// flash flickers.
				if (asw < 10 || asw % 2 == 0)
				{
					g.dgu(aua[asx]);
					g.dgj(brabeza104.afm, brabeza104.afn, ScreenSize.dkz, ScreenSize.dla);
				}
				break;
			case 122:
				aue.lwe(asw / aux, ass, ast, atw, 3, g);
				break;
			case 123:
				aue.lwe(kmh * aue.lvt + asw / aux, ass, ast, atw, 3, g);
				break;
			case 124:
				// Entry 5 is drawn as two 30-by-21 regions of the image at x - 15 and x + 15.
				// Every other entry is an ordinary cell.
				if (aua[asw] == 5)
				{
					if (aue.lwb() != null)
					{
						g.dhe(aue.lwb(), 0, 0, 30, 21, 0, ass - 15, ast, 3);
						g.dhe(aue.lwb(), 19, 0, 30, 21, 0, ass + 15, ast, 3);
					}
				}
				else
				{
					aue.lwe(aua[asw], ass, ast, 0, 3, g);
				}
				break;
			case 125:
			{
				int shakeX = ass;
				// Adds a random horizontal jitter from RandomUtil.jup(3) on ticks 0 to 2
				// and 11 to 13.
				if (asw < 3 || (asw > 10 && asw < 14))
				{
					shakeX += RandomUtil.jup(3);
				}
				aue.lwe(aua[asw], shakeX, ast, 0, 33, g);
				break;
			}
			case 127:
			{
				int drawY = ast;
				// kmt lifts the sprite by a per-tick amount. Past the end of the table it
				// rests at y.
				if (asw < kmt.Length)
				{
					drawY -= kmt[asw];
				}
				// When the last digit of kmh is 4 to 9 but not 7, two cells alternate every
				// three ticks. For example, kmh 15 animates and kmh 17 stays on cell frame
				// * 2.
				if (kmh % 10 > 3 && !(kmh % 10 == 7))
				{
					aue.lwe(asx * 2 + asw / 3 % 2, ass, drawY, 0, 3, g);
				}
				else
				{
					aue.lwe(asx * 2, ass, drawY, 0, 3, g);
				}
				break;
			}
			case 128:
				aue.lwa(asx * 2, ass / 100, ast / 100, atw, 3, g);
				break;
			case 126:
			{
				// States 0 and 3 use the even frame of the pair frame * 2 and all other states use
				// the odd one.
				if (asq == 0 || asq == 3)
				{
					aue.lwa(asx * 2, ass / 100, ast / 100, atw, 3, g);
				}
				else
				{
					aue.lwa(asx * 2 + 1, ass / 100, ast / 100, atw, 3, g);
				}
				if (asx == 1)
				{
					auf.lwa(asx / 2 % auf.lvs, ate, atf, atw, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectSpot spot = (EffectSpot)kmi.edh(i);
					// Spots of kind 0 animate with auf and spots of kind 1 show aug's
					// first frame. Other kinds draw nothing.
					if (spot.fhz == 0)
					{
						auf.lwa(spot.fhx / 2 % auf.lvs, spot.fhi, spot.fhj, atw, 3, g);
					}
					if (spot.fhz == 1)
					{
						aug.lwa(0, spot.fhi, spot.fhj, atw, 3, g);
					}
				}
				break;
			}
			case 130:
				if (auv != null)
				{
					for (int i = 0; i < kmi.edg(); i++)
					{
						EffectParticle p = (EffectParticle)kmi.edh(i);
						// Cells are placed relative to the owner and are skipped while owner is
						// null.
						aue.lwe(p.fhz, auv.bix + p.fhi, auv.biy + p.fhj, 0, 33, g);
					}
				}
				break;
			case 131:
				if (auv != null)
				{
					aue.lwe(3 + asw / 2 % aue.lvt, auv.bix, auv.biy + 4, 0, 33, g);
				}
				break;
			case 132:
				// kmh 1 shows a random one of the first three cells of its row. Other subTypes
				// count down from cell 3, one per tick.
				if (kmh == 1)
				{
					aue.lwe(kmh * aue.lvt + RandomUtil.juo(3), ass, ast, 0, 3, g);
				}
				else
				{
					aue.lwe(kmh * aue.lvt + (3 - asw), ass, ast, 0, 3, g);
				}
				break;
			case 133:
			{
				int frameIndex = 1;
				// Frame 0 marks the first two ticks and the ticks after duration - 3, and frame 1
				// fills the middle. With duration 10 the closing frame 0 starts at tick 8.
				if (asw < 2 || asw > asr - 3)
				{
					frameIndex = 0;
				}
				aue.lwa(frameIndex, ass, ast, 0, 3, g);
				break;
			}
			case 134:
			{
				int frameIndex = 1;
				if (asw < 2 || asw > asr - 3)
				{
					frameIndex = 0;
					aue.lwa(frameIndex, ass, ast, 0, 3, g);
				}
				else
				{
					aue.lwa(frameIndex, ass, ast, 0, 3, g);
					// During the middle phase a random overlay cell is added at a fixed offset up
					// and to the left.
					auf.lwe(kmh * auf.lvt + RandomUtil.juo(3), ass - 38, ast - 40, 0, 0, g);
				}
				break;
			}
			case 136:
				if (asw < kmq.Length)
				{
					// Each tick can layer several cells: every entry of kmq[tick] is drawn
					// in order at the same spot.
					for (int i = 0; i < kmq[asw].Length; i++)
					{
						aue.lwe(kmq[asw][i], ass, ast, 0, 3, g);
					}
				}
				break;
			case 137:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwa(p.fhx / 4 % aue.lvs, p.fhi, p.fhj, atw, 33, g);
				}
				break;
			}
			case 139:
				// A negative entry in frames leaves that tick blank.
				if (!(aua[asw] < 0))
				{
					aue.lwe(aua[asw], ass, ast, 0, 33, g);
				}
				break;
			case 140:
			case 167:
			{
				// shift rotates the drawing order by zero or one. With three particles and shift 1
				// the order is 1, 2, 0, so each is still drawn once.
				int shift = RandomUtil.juo(2);
				int i = 0;
				while (i < kmi.edg())
				{
					int index = i + shift;
					if (!(index < kmi.edg()))
					{
						index = 0;
					}
					EffectParticle p = (EffectParticle)kmi.edh(index);
					if (p.fhz == 1)
					{
						if (asw > asr - 2)
						{
							// Writes the shared frame field. In the last ticks every particle uses
							// cell 3, and before that each gets a random cell.
							asx = 3;
						}
						else
						{
							asx = RandomUtil.juo(3);
						}
						// Particles with frame 1 are shown only by type 140. Type 167 still
						// consumes a random number for them but draws nothing.
						if (asp == 140)
						{
							aue.lwe(asx, p.fhi, p.fhj, 0, 33, g);
						}
					}
					else
					{
						if (asw > asr - 2)
						{
							asx = 3;
						}
						else
						{
							asx = RandomUtil.juo(3);
						}
						int offsetX = 0;
						int offsetY = 0;
						// Type 167 moves the other particles down 10 pixels and 10 pixels sideways
						// toward the side given by dir, for dir 0 or 2.
						if (asp == 167)
						{
							if (atw == 0)
							{
								offsetX = 10;
							}
							else if (atw == 2)
							{
								offsetX = -10;
							}
							offsetY = 10;
						}
						auf.lwe(asx, p.fhi + offsetX, p.fhj + offsetY, 0, 33, g);
					}
					i++;
				}
				break;
			}
			case 146:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Positions are in thousandths. The frame cycles over 3, 4 and 5 by particle
					// age.
					aue.lwa(3 + p.fhx % 3, p.fhi / 1000, p.fhj / 1000, atw, 3, g);
				}
				break;
			}
			case 147:
				knl(g);
				break;
			case 148:
				aue.lwe(0, ass, ast, 0, 3, g);
				break;
			case 152:
				// frames loops with tick, and negative entries leave gaps in the loop.
				if (!(aua[asw % aua.Length] < 0))
				{
					aue.lwa(aua[asw % aua.Length], ass, ast, atw, 33, g);
				}
				break;
			case 153:
			{
				aue.lwa(asx, ass, ast, 0, 33, g);
				// A random glow frame is drawn 4 pixels above, and each particle appears on
				// roughly a random half of the paints.
				auf.lwa(RandomUtil.juo(4), ass, ast - 4, 0, 33, g);
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					if (RandomUtil.juo(2) == 0)
					{
						aug.lwe(RandomUtil.juo(4) + p.fhz * 4, p.fhi, p.fhj, atw, 3, g);
					}
				}
				break;
			}
			case 156:
				// The frame comes from the global GameState.effectFrame, so every effect of this
				// type shows the same frame. atf serves as a vertical offset from y.
				aue.lwa(GameState.effectFrame, ass, ast + atf, atw, 33, g);
				break;
			case 157:
				// Ticks 0 to 9 cycle cells 0 to 2. From tick 10 the cells step forward from 3, one
				// every two ticks.
				if (!(asw < 10))
				{
					aue.lwe(3 + (asw - 10) / 2, ass, ast, atw, 33, g);
				}
				else
				{
					aue.lwe(asw / 2 % 3, ass, ast, atw, 33, g);
				}
				break;
			case 158:
			{
				if (asw < 35)
				{
					// ath moves the origin sprites to the side facing dir. The base shows
					// until tick 35 and a flickering auh until tick 30, rising one pixel every
					// eight ticks.
					auf.lwa(0, ate - ath * 3, atf + 12, atw, 33, g);
				}
				aue.lwa(asw / 3 % aue.lvs, ass, ast + 5, atw, 33, g);
				if (asw < 30)
				{
					auh.lwa(RandomUtil.juo(4), ate - ath * 13, atf + 6 - asw / 8, atw, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					if (RandomUtil.juo(2) == 0)
					{
						aug.lwe(RandomUtil.juo(4) + p.fhz * 4, p.fhi, p.fhj, atw, 3, g);
					}
				}
				break;
			}
			case 160:
			{
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					// Hidden particles are skipped. Visible ones use their own frame and dir
					// within row kmh.
					if (p.fid == 0)
					{
						aue.lwe(kmh * aue.lvt + p.fhz, p.fhi, p.fhj, p.fhw, 3, g);
					}
				}
				break;
			}
			case 161:
			{
				// Before tick 20 - offset a fixed cell is held. The next kmm ticks play
				// kmq[kmx]: with offset 5, tick 17 reads entry 2. Particle
				// positions are in hundredths.
				if (asw < 20 - kmk)
				{
					aue.lwe(kmh * aue.lvt + asx, ass, ast, 0, 3, g);
				}
				else if (asw < 20 + kmm - kmk)
				{
					auf.lwe(kmh * auf.lvt + kmq[kmx][asw - (20 - kmk)], ass, ast, 0, 3, g);
				}
				for (int i = 0; i < kmi.edg(); i++)
				{
					EffectParticle p = (EffectParticle)kmi.edh(i);
					aue.lwe(kmh * aue.lvt + p.fhz, p.fhi / 100, p.fhj / 100, 0, 3, g);
				}
				break;
			}
			case 162:
				// aue shows only between ticks 116 and 164, with its position in hundredths.
				if (asw > 115 && asw < 165)
				{
					aue.lwa(asw / 3 % aue.lvt, ass / 100, ast / 100, atw, 3, g);
				}
				if (asw >= 20 && asw < 25)
				{
					if (auf.lwb() != null)
					{
						// Over ticks 20 to 24 the visible top of auf grows by 15 rows per
						// tick, from 30 to 90. From tick 25 it stays at 90.
						g.dhe(auf.lwb(), 0, 0, auf.lvq, 30 + (asw - 20) * 15, 0, ate, atf, 33);
					}
				}
				else if (!(asw < 25))
				{
					g.dhe(auf.lwb(), 0, 0, auf.lvq, 90, 0, ate, atf, 33);
				}
				aug.lwa(asw / 3 % aug.lvt, ate, atf + 5, atw, 33, g);
				if (asw < 60)
				{
					// Before tick 60, auh jitters sideways by a random amount on every paint.
					auh.lwa(0, ass + RandomUtil.jup(2), ast, atw, 3, g);
				}
				break;
			case 163:
				aue.lwa(asw / 3 % aue.lvt, ate, atf - 6, atw, 33, g);
				break;
			case 165:
				// Drawn at the target's vertical middle with kmv, independent of tick.
				aue.lwa(kmv, kmn.bix, kmn.biy - kmn.bjk / 2, 0, 3, g);
				break;
			case 179:
			{
				// Same as the earlier kmt branch: a lift per tick, with two cells alternating
				// when the last digit of kmh is 4 to 9 but not 7.
				int drawY = ast;
				if (asw < kmt.Length)
				{
					drawY -= kmt[asw];
				}
				if (kmh % 10 > 3 && !(kmh % 10 == 7))
				{
					aue.lwe(asx * 2 + asw / 3 % 2, ass, drawY, 0, 3, g);
				}
				else
				{
					aue.lwe(asx * 2, ass, drawY, 0, 3, g);
				}
				break;
			}
			// These types are drawn by paint(g, xOBJ, yOBJ).
			case 95:
			case 100:
			case 144:
			case 145:
				paint(g, 0, 0);
				break;
			// These types draw nothing in this method.
			case 15:
			case 33:
			case 43:
			case 44:
			case 67:
			case 94:
			case 129:
			case 164:
			case 166:
				break;
			}
		}
		catch (Exception ex)
		{
			// Any exception from a branch is logged with asp and the exception, and goes no
			// further. The rest of that effect's drawing for this call is lost.
			UnityEngine.Debug.Log("loi End typeeff=" + asp.ToString() + "   , error: " + ex);
		}
	}
}
