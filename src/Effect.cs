/*
 * Draws one visual effect per call by branching on typeEffect. Each branch draws with up to four
 * sprites, walks the particles or extraParticles lists, or calls GameGraphics directly for lines,
 * filled rectangles and image regions. Frame indices come from tick. Most branches slow it by
 * frameDelay and wrap it by a sprite's frameCount, or look it up in frames, frameSets or yOffsets.
 * Positions come from x and y, originX and originY, targetX and targetY, owner, target or the
 * camera. Some branches store these scaled by 100 or 1000 and divide before drawing. The only
 * field the switch itself assigns is frame.
 */
using System;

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
			// The common timing formula is tick / frameDelay % frameCount. With frameDelay 2 and a
			// four-frame sprite, ticks 0 to 7 give frames 0,0,1,1,2,2,3,3 and tick 8 wraps back to
			// frame 0.
			switch (typeEffect)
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
				sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, dir, 3, g);
				break;
			// The projectile plays at x,y while a static marker stays on the target. After tick 15
			// a second animation also appears 50 pixels above the target.
			case 178:
				if (tick > 15)
				{
					sprite1.paintFrame(tick % sprite1.frameCount, targetX, targetY - 50, 0, 3, g);
				}
				sprite3.paintFrame(0, targetX, targetY, 0, 3, g);
				sprite2.paintFrame(tick % sprite2.frameCount, x, y, 0, 3, g);
				break;
			case 151:
				// subType picks the sheet row and the tick picks the column inside that row. With
				// framesPerRow 4 and subType 2, the cell index runs 8 to 11.
				sprite1.paintCell(subType * sprite1.framesPerRow + tick / frameDelay % sprite1.framesPerRow, x, y, dir, 3, g);
				break;
			case 9:
			case 45:
			case 52:
			case 58:
			case 65:
			case 68:
			case 170:
				sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, dir, 33, g);
				break;
			case 149:
				sprite1.paintCell(tick / frameDelay % sprite1.frameCount, x, y, dir, 33, g);
				break;
			case 141:
				// Ticks are grouped into a four-step cycle by frameDelay. Steps 0 and 1 go through
				// paintCellAlt and steps 2 and 3 through paintCell, both with the same index.
				if (tick / frameDelay % 4 > 1)
				{
					sprite1.paintCell(tick / frameDelay % 4, x, y, dir, 33, g);
				}
				else
				{
					sprite1.paintCellAlt(tick / frameDelay % 4, x, y, dir, 33, g);
				}
				break;
			// In this type x, y and particle coordinates are held in hundredths of a pixel, so
			// every draw divides by 100.
			case 6:
			{
				// Only subType 3 draws a trail. Each particle is painted with sprite3 but indexed
				// with row and sprite1's framesPerRow.
				if (subType == 3)
				{
					for (int i = 0; i < particles.size(); i++)
					{
						EffectParticle p = (EffectParticle)particles.elementAt(i);
						sprite3.paintCell(row * sprite1.framesPerRow + p.tick % sprite1.framesPerRow, p.x / 100, p.y / 100, 0, 3, g);
					}
				}
				sprite1.paintCell(row * sprite1.framesPerRow + tick / frameDelay % sprite1.framesPerRow, x / 100, y / 100, dir, 3, g);
				if (sprite2 != null)
				{
					// The overlay frame is chosen at random on every paint, so it flickers even
					// while tick stays the same.
					sprite2.paintFrame(RandomUtil.next(sprite2.frameCount), x / 100, y / 100, dir, 3, g);
				}
				break;
			}
			case 11:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Each particle carries its own sprite and age, so particles in one effect can
					// show different art at different phases.
					p.sprite.paintFrame(p.tick / frameDelay % p.sprite.frameCount, p.x, p.y, 0, 3, g);
				}
				break;
			case 47:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.tick / frameDelay % sprite1.frameCount, p.x, p.y, 0, 3, g);
				}
				break;
			case 13:
				// Particles are drawn first so the main sprite lands on top of them.
				if (sprite2 != null)
				{
					for (int i = 0; i < particles.size(); i++)
					{
						EffectParticle p = (EffectParticle)particles.elementAt(i);
						sprite2.paintFrame(p.tick % sprite2.frameCount, p.x, p.y, dir, 3, g);
					}
				}
				// The main sprite stops once tick passes duration, while the particles keep
				// drawing. offset shifts the starting phase of the loop.
				if (!(tick > duration))
				{
					sprite1.paintFrame((tick / frameDelay + offset) % sprite1.frameCount, x, y, dir, 3, g);
					if (sprite3 != null)
					{
						sprite3.paintFrame(tick % sprite3.frameCount, x, y, dir, 3, g);
					}
				}
				break;
			case 16:
				// The frame comes from RandomUtil.pick(subType) within the sheet row chosen by
				// row, so it can change on every paint.
				sprite1.paintCell(row * sprite1.framesPerRow + RandomUtil.pick(subType), x, y, dir, 3, g);
				break;
			case 72:
				sprite1.paintFrame(RandomUtil.pick(subType), x, y, dir, 3, g);
				break;
			case 19:
				// sprite1 covers ticks 0 to 5 and sprite2 joins from tick 2, so the two overlap on
				// ticks 2 to 5.
				if (tick < 6)
				{
					sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, dir, 3, g);
				}
				if (tick > 1)
				{
					sprite2.paintFrame((tick - 2 / frameDelay) % sprite2.frameCount, x, y, dir, 3, g);
				}
				break;
			case 21:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Particle frames are fixed per particle here, not derived from time. A burst
					// from sprite2 plays only in the first six ticks.
					sprite1.paintFrame(p.frame, p.x, p.y, 0, 3, g);
				}
				if (tick < 6)
				{
					sprite2.paintFrame(tick / frameDelay % sprite2.frameCount, x, y, dir, 3, g);
				}
				break;
			case 20:
				// offset takes the place of dir as the orientation argument.
				sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, offset, 3, g);
				break;
			case 22:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite2.paintFrame(p.tick / frameDelay % sprite2.frameCount, p.x, p.y, dir, 3, g);
				}
				// showMain decides whether the central sprite is drawn on top of the particle
				// trail.
				if (showMain)
				{
					sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, dir, 3, g);
				}
				break;
			case 23:
				// A muzzle animation plays at the origin for the first six ticks. The main sprite
				// plays until duration, and particles follow so they draw over both.
				if (tick < 6)
				{
					sprite3.paintFrame((tick / frameDelay + offset) % sprite3.frameCount, originX, originY, dir, 3, g);
				}
				if (!(tick > duration))
				{
					sprite1.paintFrame((tick / frameDelay + offset) % sprite1.frameCount, x, y, dir, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite2.paintFrame(p.tick / frameDelay % sprite2.frameCount, p.x, p.y, dir, 3, g);
				}
				break;
			case 26:
				// Each tick draws frames[tick] and the previous entry mirrored, with dir swapped
				// between 0 and 2, giving a one-tick afterimage. The second check admits tick up
				// to frames.Length, so tick - 1 stays inside the array.
				if (tick < frames.Length)
				{
					sprite1.paintFrame(frames[tick], x, y, dir, GameGraphics.VCENTER | GameGraphics.HCENTER, g);
				}
				if (tick > 0 && tick < frames.Length + 1)
				{
					sprite1.paintFrame(frames[tick - 1], x, y, (dir == 0) ? 2 : 0, 33, g);
				}
				break;
			case 27:
				if (!(tick > duration))
				{
					// The frame grows every two ticks and then holds at subType. With subType 2,
					// tick 7 gives 3, which is clamped to 2.
					int frameIndex = tick / 2;
					if (frameIndex > subType)
					{
						frameIndex = subType;
					}
					sprite1.paintFrame(frameIndex, x, y, dir, 3, g);
				}
				if (subType == 2)
				{
					for (int i = 0; i < particles.size(); i++)
					{
						EffectParticle p = (EffectParticle)particles.elementAt(i);
						sprite2.paintFrame(p.tick % sprite2.frameCount, p.x, p.y, dir, 3, g);
					}
				}
				break;
			case 29:
				// The launch sprite at the origin shows frames 0 and 1 over ticks 0 to 3. The
				// travelling sprite shows from tick 2 until the tick before duration.
				if (tick >= 0 && tick < 4)
				{
					sprite1.paintFrame(tick / 2, originX, originY, dir, 3, g);
				}
				if (tick < duration && tick > 1)
				{
					sprite2.paintFrame(0, x, y, dir, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite3.paintFrame(p.tick % sprite3.frameCount, p.x, p.y, dir, 3, g);
				}
				break;
			case 30:
				// Each list entry is a line with endpoints in thousandths of a pixel. A null entry
				// is skipped.
				for (int i = 0; i < particles.size(); i++)
				{
					EffectLine line = (EffectLine)particles.elementAt(i);
					if (line != null)
					{
						int color = 0;
						// Two consecutive lines share one colour: entries 4 and 5 both use
						// colors[2]. Entries past the table fall back to colour 0.
						if (i / 2 < colors.Length)
						{
							color = colors[i / 2];
						}
						g.setColor(color);
						g.drawLine(line.x0 / 1000, line.y0 / 1000, line.x1 / 1000, line.y1 / 1000);
						// Thick lines are drawn a second time one pixel to the right.
						if (line.thick)
						{
							g.drawLine(line.x0 / 1000 + 1, line.y0 / 1000, line.x1 / 1000 + 1, line.y1 / 1000);
						}
					}
				}
				break;
			case 25:
				sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, dir, 3, g);
				// Only subTypes 1, 2 and 3 add anything beyond the base animation.
				if (subType != 1 && subType != 2 && !(subType == 3))
				{
					break;
				}
				if (tick < 4)
				{
					// This flash uses originX but the effect's current y.
					sprite2.paintFrame(tick % sprite2.frameCount, originX, y, dir, 3, g);
				}
				if (subType == 2)
				{
					for (int i = 0; i < particles.size(); i++)
					{
						EffectParticle p = (EffectParticle)particles.elementAt(i);
						sprite3.paintFrame(p.tick % sprite3.frameCount, p.x, p.y, dir, 3, g);
					}
				}
				break;
			case 35:
				sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, dir, 3, g);
				break;
			case 37:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite3.paintFrame(p.tick % sprite3.frameCount, p.x, p.y, dir, 3, g);
				}
				// The origin flash runs frames 0 to 2 over ticks 0 to 5. The body frame is tick /
				// 2 clamped to 2, so from tick 4 on it holds at frame 2.
				if (tick >= 0 && tick < 6)
				{
					sprite1.paintFrame(tick / 2, originX, originY, dir, 3, g);
				}
				if (tick < duration && tick > 1)
				{
					int frameIndex = tick / 2;
					if (frameIndex > 2)
					{
						frameIndex = 2;
					}
					sprite2.paintFrame(frameIndex, x, y, dir, 3, g);
				}
				break;
			case 38:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.tick % sprite1.frameCount, p.x, p.y, dir, 3, g);
				}
				break;
			case 138:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// p.frame selects a block of four cells, and the particle's age picks a cell
					// within it.
					sprite1.paintCell(p.frame * 4 + p.tick % sprite1.frameCount, p.x, p.y, dir, 3, g);
				}
				break;
			case 39:
			{
				// Ticks 0 to 2 show frames 0 to 2 in order. After that each paint randomly shows
				// frame 2 or frame 3.
				int frameIndex = tick;
				if (frameIndex > 2)
				{
					frameIndex = 2 + RandomUtil.next(2);
				}
				sprite1.paintFrame(frameIndex, x, y, dir, 3, g);
				break;
			}
			case 40:
				// On even ticks a second sprite is added 12 pixels lower. On odd ticks the branch
				// stops after sprite1's fixed frame 3.
				if (tick % 2 == 0)
				{
					sprite2.paintFrame(0, x, y + 12, dir, 3, g);
				}
				sprite1.paintFrame(3, x, y, dir, 3, g);
				if (tick % 2 != 0)
				{
					break;
				}
				if (subType == 1 || subType == 2)
				{
					// The dropped cells fall 14 pixels per tick, so tick 4 places them at y + 68.
					// subTypes 1 and 2 draw a pair 12 pixels either side of x, and subType 2 uses
					// cell 1 for the right one. Other subTypes draw a single cell at x.
					sprite3.paintCell(0, x - 12, y + 12 + tick * 14, dir, 33, g);
					if (subType == 2)
					{
						sprite3.paintCell(1, x + 12, y + 12 + tick * 14, dir, 33, g);
					}
					else
					{
						sprite3.paintCell(0, x + 12, y + 12 + tick * 14, dir, 33, g);
					}
				}
				else
				{
					sprite3.paintCell(0, x, y + 12 + tick * 14, dir, 33, g);
				}
				break;
			case 175:
				// Both sprite4 and sprite3 get a direction argument of RandomUtil.next(2) * 2,
				// recomputed on every paint.
				sprite4.paintFrame(tick / 2 % sprite4.frameCount, x, y + 73 + 10, RandomUtil.next(2) * 2, 33, g);
				sprite3.paintFrame(0, x, y, RandomUtil.next(2) * 2, 17, g);
				if (tick % 2 == 0)
				{
					sprite2.paintFrame(0, x, y + 12, dir, 3, g);
				}
				sprite1.paintFrame(3, x, y, dir, 3, g);
				break;
			case 120:
				// An opening animation runs over ticks 0 to 9. After that only particles remain.
				if (tick < 10)
				{
					sprite1.paintFrame(tick / 2, x, y, dir, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Particles whose frame is below 2 use sprite2 and the rest use sprite3. Each
					// particle picks its own sheet row.
					if (p.frame < 2)
					{
						sprite2.paintCell(p.row * sprite2.framesPerRow + p.tick / 2 % sprite2.framesPerRow, p.x, p.y, 0, 3, g);
					}
					else
					{
						sprite3.paintCell(p.row * sprite3.framesPerRow + p.tick / 2 % sprite3.framesPerRow, p.x, p.y, 0, 3, g);
					}
				}
				break;
			case 168:
				if (tick < 10)
				{
					sprite1.paintFrame(tick / 2, x, y, dir, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					if (p.frame < 2)
					{
						sprite2.paintCell(p.row * sprite2.framesPerRow + p.tick / 2 % sprite2.framesPerRow, p.x, p.y, 0, 3, g);
					}
					else
					{
						sprite3.paintCell(p.row * sprite3.framesPerRow + p.tick / 2 % sprite3.framesPerRow, p.x, p.y, 0, 3, g);
					}
				}
				break;
			case 169:
				if (tick < 10)
				{
					sprite1.paintFrame(tick / 2, x, y, dir, 3, g);
				}
				break;
			case 48:
			case 50:
				if (tick < 10)
				{
					sprite1.paintFrame(tick / 2, x, y, dir, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					if (p.frame < 2)
					{
						sprite2.paintFrame(p.tick / 2 % sprite2.frameCount, p.x, p.y, 0, 3, g);
					}
					else
					{
						sprite3.paintFrame(p.tick / 2 % sprite2.frameCount, p.x, p.y, 0, 3, g);
					}
				}
				break;
			case 49:
				// The last argument alternates between 0 and 3 with the parity of tick.
				drawSprite(g, sprite1, frame, x, y, false, tick % 2 * 3);
				break;
			case 54:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// subTypes 1, 3, 10, 11 and 12 show the fixed frame 3. subTypes 4 to 7 animate
					// within row frame. subType 8 alternates rows 2 and 3 by particle index.
					// subType 9 alternates rows frame and frame + 1. Any other subType loops the
					// whole strip.
					if (!(subType != 1 && subType != 3 && subType != 10 && subType != 11) || subType == 12)
					{
						sprite1.paintFrame(3, p.x, p.y, dir, 3, g);
					}
					else if (subType >= 4 && !(subType > 7))
					{
						sprite1.paintCell(frame * sprite1.framesPerRow + p.tick % sprite1.framesPerRow, p.x, p.y, dir, 3, g);
					}
					else if (subType == 8)
					{
						sprite1.paintCell((2 + i % 2) * sprite1.framesPerRow + p.tick % sprite1.framesPerRow, p.x, p.y, dir, 3, g);
					}
					else if (subType == 9)
					{
						sprite1.paintCell((frame + i % 2) * sprite1.framesPerRow + p.tick % sprite1.framesPerRow, p.x, p.y, dir, 3, g);
					}
					else
					{
						sprite1.paintFrame(p.tick % sprite1.frameCount, p.x, p.y, dir, 3, g);
					}
				}
				// extraParticles is a second list, drawn over the first only when sprite2 exists.
				if (sprite2 != null)
				{
					for (int i = 0; i < extraParticles.size(); i++)
					{
						EffectParticle p = (EffectParticle)extraParticles.elementAt(i);
						sprite2.paintFrame(p.tick / 2 % sprite2.frameCount, p.x, p.y, dir, 33, g);
					}
				}
				break;
			}
			case 56:
				// Ticks 0 to 2 play frames 0 to 2 at the target. From tick 3 the frame is 5 - tick
				// at the effect's own position, so ticks 3, 4 and 5 give frames 2, 1 and 0 in
				// reverse.
				if (tick < 3)
				{
					sprite1.paintFrame(tick, targetX, targetY, dir, GameGraphics.VCENTER | GameGraphics.HCENTER, g);
				}
				else
				{
					sprite1.paintFrame(5 - tick, x, y, dir, GameGraphics.VCENTER | GameGraphics.HCENTER, g);
				}
				break;
			case 59:
			case 107:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.frame, p.x, p.y, 0, 3, g);
				}
				break;
			case 110:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Particles of kind 1 take sprite2 cells in blocks of three per subType. All
					// others take sprite1 cells in blocks of four per subType.
					if (p.kind == 1)
					{
						sprite2.paintCell(subType * 3 + p.frame, p.x, p.y, 0, 3, g);
					}
					else
					{
						sprite1.paintCell(subType * 4 + p.frame, p.x, p.y, 0, 3, g);
					}
				}
				break;
			case 115:
				sprite2.paintFrame(0, x, y, 0, 33, g);
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.frame, p.x, p.y, 0, 3, g);
				}
				break;
			case 108:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// A particle's dir here chooses the sprite rather than its orientation: any
					// nonzero value uses sprite2.
					if (p.dir != 0)
					{
						sprite2.paintCell(p.frame + subType * 4, p.x, p.y, 0, 3, g);
					}
					else
					{
						sprite1.paintCell(p.frame + subType * 4, p.x, p.y, 0, 3, g);
					}
				}
				break;
			case 60:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.frame, p.x, p.y, 0, 3, g);
				}
				// For subType 2 the burst lasts as many ticks as sprite2 has frames. For other
				// subTypes it lasts six ticks.
				if (subType == 2)
				{
					if (tick < sprite2.frameCount)
					{
						sprite2.paintFrame(tick / frameDelay % sprite2.frameCount, x, y, dir, 3, g);
					}
				}
				else if (tick < 6)
				{
					sprite2.paintFrame(tick / frameDelay % sprite2.frameCount, x, y, dir, 3, g);
				}
				break;
			case 62:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					int frameIndex = p.frame;
					// During the last ticks each particle switches to the frame three higher. With
					// duration 20 this happens from tick 17 on.
					if (tick > duration - 4)
					{
						frameIndex += 3;
					}
					sprite1.paintFrame(frameIndex, p.x, p.y, dir, 3, g);
				}
				break;
			case 66:
			{
				// stage is 1 for ticks 0 and 1, 0 in the middle, and counts up near the end. With
				// duration 10, ticks 7 and 8 give 2 - 1 = 1 and ticks 9 and 10 give 2.
				int stage = 0;
				if (tick < 2)
				{
					stage = 1;
				}
				else if (tick > duration - 4)
				{
					stage = 2 - (duration - tick) / 2;
				}
				sprite1.paintCell(subType * 3 + stage, x, y, dir, 3, g);
				break;
			}
			case 63:
				paintCustomA(g);
				break;
			case 64:
				// The same frame is drawn twice, once with dir 0 and once with dir 2, to make a
				// symmetric image. Nothing wraps tick here, so the frame index grows for as long
				// as the effect is painted.
				sprite1.paintFrame(tick / frameDelay, x, y, 0, 3, g);
				sprite1.paintFrame(tick / frameDelay, x, y, 2, 3, g);
				break;
			case 69:
			case 70:
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Particles follow the owner's current position plus only their own vertical
					// offset. owner must be non-null, or the read throws and the catch below logs
					// it.
					sprite1.paintFrame(p.frame, owner.x, owner.y + p.y, dir, 33, g);
				}
				break;
			case 83:
				if (tick < 6)
				{
					// The six-tick flash sits at the owner's vertical middle, half its height
					// above owner.y.
					sprite2.paintFrame(tick, owner.x, owner.y - owner.height / 2, dir, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.frame, owner.x, owner.y + p.y, dir, 33, g);
				}
				break;
			case 73:
				g.setColor(0);
				// A single line from the effect's position to its target, in colour 0. The next
				// type differs only by colour.
				g.drawLine(x, y, targetX, targetY);
				break;
			case 74:
				g.setColor(16777215);
				g.drawLine(x, y, targetX, targetY);
				break;
			case 154:
			{
				// colors cycles by tick, so colors must be non-empty. Each particle is joined to
				// the next and the last to the first, closing the shape. A lone particle draws a
				// zero-length line to itself.
				g.setColor(colors[tick % colors.Length]);
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					EffectParticle following = (i >= particles.size() - 1) ? ((EffectParticle)particles.elementAt(0)) : ((EffectParticle)particles.elementAt(i + 1));
					g.drawLine(p.x, p.y, following.x, following.y);
				}
				break;
			}
			case 155:
			{
				g.setColor(colors[tick % colors.Length]);
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// The cell index adds each particle's age, modulo 9, to the effect's tick
					// modulo the frame count, so neighbouring particles stay out of phase.
					sprite1.paintCell(p.tick % 9 + tick % sprite1.frameCount, p.x, p.y, 0, 3, g);
				}
				break;
			}
			case 75:
			case 78:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					if (p.frame == 0)
					{
						sprite2.paintFrame(p.tick % sprite2.frameCount, p.x, p.y, 0, 3, g);
					}
					else
					{
						sprite3.paintFrame(p.tick % sprite3.frameCount, p.x, p.y, 0, 3, g);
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
				if (tick < duration + extraTicks)
				{
					sprite1.paintFrame(tick / 2 % 2, x, y, 0, 3, g);
				}
				break;
			}
			case 76:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					if (p.frame == 0)
					{
						sprite1.paintFrame(p.tick % sprite1.frameCount, p.x, p.y, 0, 3, g);
					}
					else
					{
						sprite2.paintFrame(p.tick % sprite2.frameCount, p.x, p.y, 0, 3, g);
					}
				}
				break;
			}
			case 79:
				// Blinks during the opening: odd ticks up to 6 are skipped, and from tick 7 it
				// draws every time.
				if (tick > 6 || tick % 2 == 0)
				{
					sprite1.paintFrame(frame, x, y, 0, 3, g);
				}
				break;
			case 177:
				if (tick > 6 || tick % 2 == 0)
				{
					sprite1.paintFrame(frame, x, y, 0, 3, g);
				}
				break;
			case 84:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Each particle uses its own stored frame and direction.
					sprite1.paintFrame(p.frame, p.x, p.y, p.dir, 3, g);
				}
				break;
			}
			case 85:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectLine line = (EffectLine)particles.elementAt(i);
					if (line == null)
					{
						continue;
					}
					// kind below 4 draws a sprite1 frame at the first endpoint, and kind 4 to 7
					// uses sprite2. From 8 up the entry is drawn as a coloured line, using the
					// same pairing and thickness rules as the line-only type.
					if (line.kind < 4)
					{
						sprite1.paintFrame(line.frame % sprite1.frameCount, line.x0 / 1000, line.y0 / 1000, 0, 3, g);
						continue;
					}
					if (line.kind < 8)
					{
						sprite2.paintFrame(line.frame % sprite2.frameCount, line.x0 / 1000, line.y0 / 1000, 0, 3, g);
						continue;
					}
					int color = 0;
					if (i / 2 < colors.Length)
					{
						color = colors[i / 2];
					}
					g.setColor(color);
					g.drawLine(line.x0 / 1000, line.y0 / 1000, line.x1 / 1000, line.y1 / 1000);
					if (line.thick)
					{
						g.drawLine(line.x0 / 1000 + 1, line.y0 / 1000, line.x1 / 1000 + 1, line.y1 / 1000);
					}
				}
				break;
			}
			case 2:
				// The small sprite sits 5 pixels up for ticks 0 to 3. The second sprite's frame is
				// tick itself, unwrapped.
				if (tick < 4)
				{
					sprite1.paintFrame(tick / 2, x, y - 5, 0, 3, g);
				}
				sprite2.paintFrame(tick, x, y, 0, 33, g);
				break;
			case 14:
				if (tick < 4)
				{
					sprite1.paintFrame(tick / frameDelay, x, y, 0, 33, g);
				}
				break;
			case 88:
				// Cuts frame frames[tick] out of a single-row strip by column. It is skipped when
				// the image is not loaded or the sequence has ended.
				if (tick < frames.Length)
				{
					if (sprite1.getImage() != null)
					{
						g.drawRegion(sprite1.getImage(), frames[tick] * sprite1.frameWidth, 0, sprite1.frameWidth, sprite1.frameHeight, 0, x, y, 33);
					}
				}
				break;
			case 142:
				if (tick < frames.Length)
				{
					if (sprite1.getImage() != null)
					{
						// Frame 4 draws only the lower half of its cell. With frameHeight 21 the
						// source starts at row 11 and is 10 rows tall.
						if (frames[tick] == 4)
						{
							g.drawRegion(sprite1.getImage(), frames[tick] * sprite1.frameWidth, sprite1.frameHeight - sprite1.frameHeight / 2, sprite1.frameWidth, sprite1.frameHeight / 2, 0, x, y, 33);
						}
						else
						{
							g.drawRegion(sprite1.getImage(), frames[tick] * sprite1.frameWidth, 0, sprite1.frameWidth, sprite1.frameHeight, 0, x, y, 33);
						}
					}
				}
				break;
			case 17:
			{
				// The frame rises to 2 and holds there, then falls back after duration by one step
				// every three ticks. With duration 5, tick 8 gives 1 and tick 11 gives 0.
				int frameIndex = tick;
				if (!(tick < duration))
				{
					frameIndex = 2 - (tick - duration) / 3;
				}
				else if (frameIndex > 2)
				{
					frameIndex = 2;
				}
				sprite1.paintFrame(frameIndex, x, y, 0, 3, g);
				break;
			}
			case 31:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Particles with dir 1 use sprite1 and those with dir 0 use sprite2, offset by
					// their own frame. Any other dir is not drawn.
					if (p.dir == 1)
					{
						sprite1.paintCell(p.tick / 2 % sprite1.frameCount, p.x, p.y, 0, 33, g);
					}
					else if (p.dir == 0)
					{
						sprite2.paintCell((p.frame + p.tick / 2) % sprite2.frameCount, p.x, p.y, 0, 3, g);
					}
				}
				break;
			}
			case 32:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// The frameCount check keeps the modulo from dividing by zero. sprite1 then
					// runs backward: with four frames, p.tick / 2 of 1 gives cell 3.
					if (sprite1.frameCount != 0)
					{
						if (p.dir == 1)
						{
							sprite1.paintCell(sprite1.frameCount - p.tick / 2 % sprite1.frameCount, p.x, p.y, 0, 33, g);
						}
						else if (p.dir == 0)
						{
							sprite2.paintCell((p.frame + p.tick / 2) % sprite2.frameCount, p.x, p.y, 0, 3, g);
						}
					}
				}
				break;
			}
			case 87:
				// Each subType owns a block of three frames, and the third frame of the block is
				// shown. The position is stored in hundredths.
				sprite1.paintFrame(subType * 3 + 2, x / 100, y / 100, dir, 3, g);
				break;
			case 51:
				if (tick < duration)
				{
					sprite2.paintFrame(tick % sprite2.frameCount, x, y, dir, 3, g);
					if (sprite1 != null)
					{
						// The sprite1 overlay picks a random frame on every paint while tick is
						// below duration.
						sprite1.paintFrame(RandomUtil.next(sprite1.frameCount), x, y, dir, 3, g);
					}
				}
				break;
			case 7:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					// Particles here are EffectSpot entries, and each spot's kind is passed as the
					// frame.
					EffectSpot spot = (EffectSpot)particles.elementAt(i);
					drawSprite(g, sprite1, spot.kind, spot.x, spot.y, false, 0);
				}
				break;
			}
			case 91:
			case 92:
				if (tick < frames.Length)
				{
					sprite1.paintFrame(frames[tick], x, y, dir, 3, g);
				}
				break;
			case 93:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.frame, p.x, p.y, 0, 3, g);
				}
				break;
			}
			case 46:
			case 159:
				// Before tick 6, sprite1 is hidden whenever tick % 3 is 2, at ticks 2 and 5.
				// sprite2 runs over ticks 2 to 7, showing frame 0 three times and then frame 1
				// three times.
				if (tick % 3 <= 1 || !(tick < 6))
				{
					sprite1.paintFrame(0, x, y, dir, 33, g);
				}
				if (tick >= 2 && !(tick > 7))
				{
					sprite2.paintFrame((tick - 2) / 3, x, y + 5, dir, 33, g);
				}
				break;
			case 96:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectSpot spot = (EffectSpot)particles.elementAt(i);
					// All spots share one frame, derived from the effect's tick, so they animate
					// in step.
					sprite1.paintFrame(tick / 3 % 3, spot.x, spot.y, 0, 3, g);
				}
				break;
			}
			case 97:
				// Odd ticks show sprite2 and even ticks show sprite1.
				if (tick % 2 == 1)
				{
					sprite2.paintFrame(0, x, y, dir, 33, g);
				}
				else
				{
					sprite1.paintFrame(0, x, y, dir, 33, g);
				}
				break;
			case 82:
				// The loop is shifted three frames ahead. A sprite1 burst covers only the first
				// four ticks.
				sprite2.paintFrame((tick / frameDelay + 3) % sprite2.frameCount, x, y, dir, 33, g);
				if (tick < 4)
				{
					sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, dir, 33, g);
				}
				break;
			case 98:
				if (tick < 12)
				{
					// Cells 0 to 3 play over ticks 0 to 11, three ticks each. Particles loop five
					// frames by age.
					sprite1.paintCell(tick / 3, x, y, 0, 33, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite2.paintFrame(p.tick % 5, p.x, p.y, 0, 3, g);
				}
				break;
			case 99:
				if (tick < 8)
				{
					sprite2.paintCell(tick / 2, x, y, 0, 33, g);
					sprite1.paintFrame(tick / 2, x, y, 0, 33, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite3.paintFrame(p.tick % 5, p.x, p.y, 0, 3, g);
				}
				break;
			case 172:
				sprite1.paintCell(tick / 3, x, y, 0, 33, g);
				break;
			case 173:
				sprite1.paintFrame(tick / 2, x, y, dir, 3, g);
				break;
			case 176:
				sprite1.paintFrame(tick, x, y, dir, 3, g);
				break;
			case 174:
				// Drawn at the current position of target, which must be non-null.
				sprite1.paintFrame(tick / 2 % sprite1.frameCount, target.x, target.y, 0, 33, g);
				break;
			case 101:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Positions are relative to the owner. Nothing is drawn while owner is null.
					if (owner != null)
					{
						sprite1.paintFrame(p.tick, owner.x + p.x, owner.y + p.y, 0, 3, g);
					}
				}
				break;
			}
			case 102:
				// Three phases. Ticks 0 to 9 play sprite1. Ticks 10 to 25 cycle sprite2 frames 0
				// to 2. From tick 26 on, frames 3 and 4 alternate.
				if (tick < 10)
				{
					sprite1.paintFrame(tick / 2 % sprite1.frameCount, x, y, 0, 3, g);
				}
				else if (tick < 26)
				{
					sprite2.paintFrame(tick / 2 % 3, x, y, 0, 3, g);
				}
				else
				{
					sprite2.paintFrame(3 + tick / 2 % 2, x, y, 0, 3, g);
				}
				break;
			case 103:
				// Both bounds are checked, so a negative tick draws nothing.
				if (tick < frames.Length && !(tick < 0))
				{
					sprite1.paintFrame(frames[tick], x, y, dir, 33, g);
				}
				break;
			case 104:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// x is offset by the camera's x while y is used as stored, so these particles
					// keep their horizontal place relative to the view.
					sprite1.paintFrame(p.tick, GameScreen.camera.x + p.x, p.y, 0, 3, g);
				}
				break;
			}
			case 105:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.frame, GameScreen.camera.x + p.x, p.y, 0, 3, g);
				}
				break;
			}
			case 106:
				sprite1.paintFrame(tick / 2 % sprite1.frameCount, x, y, 0, 33, g);
				break;
			case 109:
				sprite1.paintFrame(tick / frameDelay % sprite1.frameCount, x, y, dir, 0, g);
				break;
			case 111:
			{
				// Five copies of frame 0 are stacked upward, one frameHeight apart, each with its
				// own random direction argument.
				for (int i = 0; i < 5; i++)
				{
					sprite1.paintFrame(0, x, y - i * sprite1.frameHeight + 5, RandomUtil.next(2) * 2, 33, g);
				}
				sprite3.paintFrame(tick / 2 % sprite3.frameCount, x, y + 9, 0, 33, g);
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite2.paintCell(p.frame, x + p.x, y + p.y, dir, 33, g);
				}
				break;
			}
			case 112:
				sprite1.paintCell(subType * 4 + frame, x, y, dir, 3, g);
				break;
			case 113:
			{
				// The loop runs backward so particle 0 is painted last and ends up on top.
				// Coordinates are in thousandths.
				for (int i = particles.size() - 1; i >= 0; i--)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite2.paintCell(p.frame * sprite2.framesPerRow + p.tick / 3 % sprite2.framesPerRow, p.x / 1000, p.y / 1000, 0, 33, g);
				}
				if (tick / 3 < sprite1.frameCount)
				{
					sprite1.paintFrame(tick / 3, x, y, dir, 33, g);
				}
				break;
			}
			case 116:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.tick % sprite1.frameCount, p.x, p.y, 0, 3, g);
				}
				break;
			}
			case 117:
				// Only in the last two ticks up to duration does the frame become duration - tick,
				// giving 1 and then 0. Otherwise frame 0 is shown.
				if (tick > duration - 2 && !(tick > duration))
				{
					sprite1.paintFrame(duration - tick, x, y, 0, 3, g);
				}
				else
				{
					sprite1.paintFrame(0, x, y, 0, 3, g);
				}
				break;
			case 119:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Each particle steps through the shared frames table by its own age. It
					// disappears once its age passes the table's end.
					if (p.tick < frames.Length)
					{
						sprite1.paintCell(frames[p.tick], p.x, p.y, 0, 3, g);
					}
				}
				break;
			}
			case 121:
				// This overwrites the frame field. tick / 2 is clamped to the last entry, so the
				// final colour holds.
				frame = tick / 2;
				if (!(frame < frames.Length))
				{
					frame = frames.Length - 1;
				}
				// frames holds colours here. The whole visible screen is filled from the camera's
				// corner, on every tick before 10 and on even ticks after that, so the end of the
				// flash flickers.
				if (tick < 10 || tick % 2 == 0)
				{
					g.setColor(frames[frame]);
					g.fillRect(GameScreen.camera.x, GameScreen.camera.y, ScreenSize.width, ScreenSize.height);
				}
				break;
			case 122:
				sprite1.paintCell(tick / frameDelay, x, y, dir, 3, g);
				break;
			case 123:
				sprite1.paintCell(subType * sprite1.framesPerRow + tick / frameDelay, x, y, dir, 3, g);
				break;
			case 124:
				// Entry 5 is drawn as two 30-by-21 regions of the image at x - 15 and x + 15.
				// Every other entry is an ordinary cell.
				if (frames[tick] == 5)
				{
					if (sprite1.getImage() != null)
					{
						g.drawRegion(sprite1.getImage(), 0, 0, 30, 21, 0, x - 15, y, 3);
						g.drawRegion(sprite1.getImage(), 19, 0, 30, 21, 0, x + 15, y, 3);
					}
				}
				else
				{
					sprite1.paintCell(frames[tick], x, y, 0, 3, g);
				}
				break;
			case 125:
			{
				int shakeX = x;
				// Adds a random horizontal jitter from RandomUtil.nextSigned(3) on ticks 0 to 2
				// and 11 to 13.
				if (tick < 3 || (tick > 10 && tick < 14))
				{
					shakeX += RandomUtil.nextSigned(3);
				}
				sprite1.paintCell(frames[tick], shakeX, y, 0, 33, g);
				break;
			}
			case 127:
			{
				int drawY = y;
				// yOffsets lifts the sprite by a per-tick amount. Past the end of the table it
				// rests at y.
				if (tick < yOffsets.Length)
				{
					drawY -= yOffsets[tick];
				}
				// When the last digit of subType is 4 to 9 but not 7, two cells alternate every
				// three ticks. For example, subType 15 animates and subType 17 stays on cell frame
				// * 2.
				if (subType % 10 > 3 && !(subType % 10 == 7))
				{
					sprite1.paintCell(frame * 2 + tick / 3 % 2, x, drawY, 0, 3, g);
				}
				else
				{
					sprite1.paintCell(frame * 2, x, drawY, 0, 3, g);
				}
				break;
			}
			case 128:
				sprite1.paintFrame(frame * 2, x / 100, y / 100, dir, 3, g);
				break;
			case 126:
			{
				// States 0 and 3 use the even frame of the pair frame * 2 and all other states use
				// the odd one.
				if (state == 0 || state == 3)
				{
					sprite1.paintFrame(frame * 2, x / 100, y / 100, dir, 3, g);
				}
				else
				{
					sprite1.paintFrame(frame * 2 + 1, x / 100, y / 100, dir, 3, g);
				}
				if (frame == 1)
				{
					sprite2.paintFrame(frame / 2 % sprite2.frameCount, originX, originY, dir, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectSpot spot = (EffectSpot)particles.elementAt(i);
					// Spots of kind 0 animate with sprite2 and spots of kind 1 show sprite3's
					// first frame. Other kinds draw nothing.
					if (spot.kind == 0)
					{
						sprite2.paintFrame(spot.tick / 2 % sprite2.frameCount, spot.x, spot.y, dir, 3, g);
					}
					if (spot.kind == 1)
					{
						sprite3.paintFrame(0, spot.x, spot.y, dir, 3, g);
					}
				}
				break;
			}
			case 130:
				if (owner != null)
				{
					for (int i = 0; i < particles.size(); i++)
					{
						EffectParticle p = (EffectParticle)particles.elementAt(i);
						// Cells are placed relative to the owner and are skipped while owner is
						// null.
						sprite1.paintCell(p.frame, owner.x + p.x, owner.y + p.y, 0, 33, g);
					}
				}
				break;
			case 131:
				if (owner != null)
				{
					sprite1.paintCell(3 + tick / 2 % sprite1.framesPerRow, owner.x, owner.y + 4, 0, 33, g);
				}
				break;
			case 132:
				// subType 1 shows a random one of the first three cells of its row. Other subTypes
				// count down from cell 3, one per tick.
				if (subType == 1)
				{
					sprite1.paintCell(subType * sprite1.framesPerRow + RandomUtil.next(3), x, y, 0, 3, g);
				}
				else
				{
					sprite1.paintCell(subType * sprite1.framesPerRow + (3 - tick), x, y, 0, 3, g);
				}
				break;
			case 133:
			{
				int frameIndex = 1;
				// Frame 0 marks the first two ticks and the ticks after duration - 3, and frame 1
				// fills the middle. With duration 10 the closing frame 0 starts at tick 8.
				if (tick < 2 || tick > duration - 3)
				{
					frameIndex = 0;
				}
				sprite1.paintFrame(frameIndex, x, y, 0, 3, g);
				break;
			}
			case 134:
			{
				int frameIndex = 1;
				if (tick < 2 || tick > duration - 3)
				{
					frameIndex = 0;
					sprite1.paintFrame(frameIndex, x, y, 0, 3, g);
				}
				else
				{
					sprite1.paintFrame(frameIndex, x, y, 0, 3, g);
					// During the middle phase a random overlay cell is added at a fixed offset up
					// and to the left.
					sprite2.paintCell(subType * sprite2.framesPerRow + RandomUtil.next(3), x - 38, y - 40, 0, 0, g);
				}
				break;
			}
			case 136:
				if (tick < frameSets.Length)
				{
					// Each tick can layer several cells: every entry of frameSets[tick] is drawn
					// in order at the same spot.
					for (int i = 0; i < frameSets[tick].Length; i++)
					{
						sprite1.paintCell(frameSets[tick][i], x, y, 0, 3, g);
					}
				}
				break;
			case 137:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintFrame(p.tick / 4 % sprite1.frameCount, p.x, p.y, dir, 33, g);
				}
				break;
			}
			case 139:
				// A negative entry in frames leaves that tick blank.
				if (!(frames[tick] < 0))
				{
					sprite1.paintCell(frames[tick], x, y, 0, 33, g);
				}
				break;
			case 140:
			case 167:
			{
				// shift rotates the drawing order by zero or one. With three particles and shift 1
				// the order is 1, 2, 0, so each is still drawn once.
				int shift = RandomUtil.next(2);
				int i = 0;
				while (i < particles.size())
				{
					int index = i + shift;
					if (!(index < particles.size()))
					{
						index = 0;
					}
					EffectParticle p = (EffectParticle)particles.elementAt(index);
					if (p.frame == 1)
					{
						if (tick > duration - 2)
						{
							// Writes the shared frame field. In the last ticks every particle uses
							// cell 3, and before that each gets a random cell.
							frame = 3;
						}
						else
						{
							frame = RandomUtil.next(3);
						}
						// Particles with frame 1 are shown only by type 140. Type 167 still
						// consumes a random number for them but draws nothing.
						if (typeEffect == 140)
						{
							sprite1.paintCell(frame, p.x, p.y, 0, 33, g);
						}
					}
					else
					{
						if (tick > duration - 2)
						{
							frame = 3;
						}
						else
						{
							frame = RandomUtil.next(3);
						}
						int offsetX = 0;
						int offsetY = 0;
						// Type 167 moves the other particles down 10 pixels and 10 pixels sideways
						// toward the side given by dir, for dir 0 or 2.
						if (typeEffect == 167)
						{
							if (dir == 0)
							{
								offsetX = 10;
							}
							else if (dir == 2)
							{
								offsetX = -10;
							}
							offsetY = 10;
						}
						sprite2.paintCell(frame, p.x + offsetX, p.y + offsetY, 0, 33, g);
					}
					i++;
				}
				break;
			}
			case 146:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Positions are in thousandths. The frame cycles over 3, 4 and 5 by particle
					// age.
					sprite1.paintFrame(3 + p.tick % 3, p.x / 1000, p.y / 1000, dir, 3, g);
				}
				break;
			}
			case 147:
				paintCustomB(g);
				break;
			case 148:
				sprite1.paintCell(0, x, y, 0, 3, g);
				break;
			case 152:
				// frames loops with tick, and negative entries leave gaps in the loop.
				if (!(frames[tick % frames.Length] < 0))
				{
					sprite1.paintFrame(frames[tick % frames.Length], x, y, dir, 33, g);
				}
				break;
			case 153:
			{
				sprite1.paintFrame(frame, x, y, 0, 33, g);
				// A random glow frame is drawn 4 pixels above, and each particle appears on
				// roughly a random half of the paints.
				sprite2.paintFrame(RandomUtil.next(4), x, y - 4, 0, 33, g);
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					if (RandomUtil.next(2) == 0)
					{
						sprite3.paintCell(RandomUtil.next(4) + p.frame * 4, p.x, p.y, dir, 3, g);
					}
				}
				break;
			}
			case 156:
				// The frame comes from the global GameState.effectFrame, so every effect of this
				// type shows the same frame. originY serves as a vertical offset from y.
				sprite1.paintFrame(GameState.effectFrame, x, y + originY, dir, 33, g);
				break;
			case 157:
				// Ticks 0 to 9 cycle cells 0 to 2. From tick 10 the cells step forward from 3, one
				// every two ticks.
				if (!(tick < 10))
				{
					sprite1.paintCell(3 + (tick - 10) / 2, x, y, dir, 33, g);
				}
				else
				{
					sprite1.paintCell(tick / 2 % 3, x, y, dir, 33, g);
				}
				break;
			case 158:
			{
				if (tick < 35)
				{
					// dirSign moves the origin sprites to the side facing dir. The base shows
					// until tick 35 and a flickering sprite4 until tick 30, rising one pixel every
					// eight ticks.
					sprite2.paintFrame(0, originX - dirSign * 3, originY + 12, dir, 33, g);
				}
				sprite1.paintFrame(tick / 3 % sprite1.frameCount, x, y + 5, dir, 33, g);
				if (tick < 30)
				{
					sprite4.paintFrame(RandomUtil.next(4), originX - dirSign * 13, originY + 6 - tick / 8, dir, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					if (RandomUtil.next(2) == 0)
					{
						sprite3.paintCell(RandomUtil.next(4) + p.frame * 4, p.x, p.y, dir, 3, g);
					}
				}
				break;
			}
			case 160:
			{
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					// Hidden particles are skipped. Visible ones use their own frame and dir
					// within row subType.
					if (!p.hidden)
					{
						sprite1.paintCell(subType * sprite1.framesPerRow + p.frame, p.x, p.y, p.dir, 3, g);
					}
				}
				break;
			}
			case 161:
			{
				// Before tick 20 - offset a fixed cell is held. The next sequenceLength ticks play
				// frameSets[sequenceIndex]: with offset 5, tick 17 reads entry 2. Particle
				// positions are in hundredths.
				if (tick < 20 - offset)
				{
					sprite1.paintCell(subType * sprite1.framesPerRow + frame, x, y, 0, 3, g);
				}
				else if (tick < 20 + sequenceLength - offset)
				{
					sprite2.paintCell(subType * sprite2.framesPerRow + frameSets[sequenceIndex][tick - (20 - offset)], x, y, 0, 3, g);
				}
				for (int i = 0; i < particles.size(); i++)
				{
					EffectParticle p = (EffectParticle)particles.elementAt(i);
					sprite1.paintCell(subType * sprite1.framesPerRow + p.frame, p.x / 100, p.y / 100, 0, 3, g);
				}
				break;
			}
			case 162:
				// sprite1 shows only between ticks 116 and 164, with its position in hundredths.
				if (tick > 115 && tick < 165)
				{
					sprite1.paintFrame(tick / 3 % sprite1.framesPerRow, x / 100, y / 100, dir, 3, g);
				}
				if (tick >= 20 && tick < 25)
				{
					if (sprite2.getImage() != null)
					{
						// Over ticks 20 to 24 the visible top of sprite2 grows by 15 rows per
						// tick, from 30 to 90. From tick 25 it stays at 90.
						g.drawRegion(sprite2.getImage(), 0, 0, sprite2.frameWidth, 30 + (tick - 20) * 15, 0, originX, originY, 33);
					}
				}
				else if (!(tick < 25))
				{
					g.drawRegion(sprite2.getImage(), 0, 0, sprite2.frameWidth, 90, 0, originX, originY, 33);
				}
				sprite3.paintFrame(tick / 3 % sprite3.framesPerRow, originX, originY + 5, dir, 33, g);
				if (tick < 60)
				{
					// Before tick 60, sprite4 jitters sideways by a random amount on every paint.
					sprite4.paintFrame(0, x + RandomUtil.nextSigned(2), y, dir, 3, g);
				}
				break;
			case 163:
				sprite1.paintFrame(tick / 3 % sprite1.framesPerRow, originX, originY - 6, dir, 33, g);
				break;
			case 165:
				// Drawn at the target's vertical middle with fixedFrame, independent of tick.
				sprite1.paintFrame(fixedFrame, target.x, target.y - target.height / 2, 0, 3, g);
				break;
			case 179:
			{
				// Same as the earlier yOffsets branch: a lift per tick, with two cells alternating
				// when the last digit of subType is 4 to 9 but not 7.
				int drawY = y;
				if (tick < yOffsets.Length)
				{
					drawY -= yOffsets[tick];
				}
				if (subType % 10 > 3 && !(subType % 10 == 7))
				{
					sprite1.paintCell(frame * 2 + tick / 3 % 2, x, drawY, 0, 3, g);
				}
				else
				{
					sprite1.paintCell(frame * 2, x, drawY, 0, 3, g);
				}
				break;
			}
			// These types draw nothing in this method.
			case 15:
			case 33:
			case 43:
			case 44:
			case 67:
			case 94:
			case 95:
			case 100:
			case 129:
			case 144:
			case 145:
			case 164:
			case 166:
				break;
			}
		}
		catch (Exception ex)
		{
			// Any exception from a branch is logged with typeEffect and the exception, and goes no
			// further. The rest of that effect's drawing for this call is lost.
			Logger.log("loi End typeeff=" + typeEffect.ToString() + "   , error: " + ex);
		}
	}
}
