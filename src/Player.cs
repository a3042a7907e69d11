public partial class brabeza41 : brabeza112
{
	/// <summary>
	/// Draws every entry of lez at frame 0 and every entry of lfa at its own anim frame, each at
	/// its stored px, py.
	/// </summary>
	private void drawBullet(Screen g)
	{
		for (int i = 0; i < lez.size(); i++)
		{
			Effect effect = (Effect)lez.get(i);
			image.draw(0, effect.px, effect.py, 0, 3, g);
		}
		for (int j = 0; j < lfa.size(); j++)
		{
			Bullet bullet2 = (Bullet)lfa.get(j);
			image.draw(bullet2.anim, bullet2.px, bullet2.py, 0, 3, g);
		}
	}

	private void drawBulletCombo(Screen g)
	{
		for (int i = 0; i < lfa.size(); i++)
		{
			Bullet bullet = (Bullet)lfa.get(i);
			// effectImage is used only for bullets whose gone is 0 while kind is 244; every other
			// bullet uses image.
			if (bullet.gone == 0 && kind == 244)
			{
				// anim / 3 moves to the next frame every three anim steps, and the modulo wraps it
				// inside the sheet. For example, anim 7 with 2 frames gives 7 / 3 = 2, then 2 % 2
				// = frame 0.
				effectImage.paint(bullet.anim / 3 % effectImage.frameCount, bullet.px, bullet.py, animFrame, 33, g);
			}
			else
			{
				image.paint(bullet.anim / 3 % image.frameCount, bullet.px, bullet.py, animFrame, 33, g);
			}
		}
	}

	private void drawComboTime(Screen g)
	{
		// Draws nothing until counter passes 20 or while image has no loaded picture.
		if (counter > 20 && image.getImage() != null)
		{
			int l = 1;
			int num = 0;
			int w = 0;
			// Shows a centred slice that widens over time: a third of the frame for counters 21 to
			// 23, a half for 24 to 26, and the full frame from 27 on. For a 60-pixel frame,
			// counter 22 gives w = 20 and num = 30 - 10 = 20.
			if (counter < 24)
			{
				l = 3;
				w = image.frameWidth / l;
				num = image.frameWidth / 2 - w / 2;
			}
			else if (counter < 27)
			{
				l = 2;
				w = image.frameWidth / l;
				num = image.frameWidth / 2 - w / 2;
			}
			else
			{
				w = image.frameWidth;
				num = 0;
			}
			g.drawRegion(image.getImage(), num, 0, w, image.frameHeight, 0, Game.instance.offsetX + x, Game.instance.offsetY + y, 3);
			// Reuses l from the first branch so the effect slice at lfi, lfj widens in step with
			// the main image.
			if (counter < 24)
			{
				w = effectImage.frameWidth / l;
				num = effectImage.frameWidth / 2 - w / 2;
			}
			else if (counter < 27)
			{
				w = effectImage.frameWidth / l;
				num = effectImage.frameWidth / 2 - w / 2;
			}
			else
			{
				w = effectImage.frameWidth;
				num = 0;
			}
			g.drawRegion(effectImage.getImage(), num, 0, w, effectImage.frameHeight, 0, Game.instance.offsetX + lfi, Game.instance.offsetY + lfj, 3);
		}
	}

	private void drawHP(Screen g)
	{
		// The marker shows only while counter is at or below limit, but the lez bullets are drawn
		// every time.
		if (counter <= limit)
		{
			image.draw(0, x, y, 0, 3, g);
		}
		for (int i = 0; i < lez.size(); i++)
		{
			Bullet bullet = (Bullet)lez.get(i);
			image.draw(bullet.anim, bullet.px, bullet.py, 0, 3, g);
		}
	}

	private void drawMonster(Screen g)
	{
		int num = 14;
		// Each mode places four sprites that fan out along direction. A mode other than 0, 1 or 2
		// draws no sprites.
		if (mode == 0)
		{
			image.paint(4, x - direction * 4, y + num - 4 - 8, animFrame, 33, g);
			image.paint(4, x + direction * 4, y + num - 2 - 8, animFrame, 33, g);
			image.paint(5, x + direction * 8, y + num - 8, animFrame, 33, g);
			image.paint(5, x + direction * 12, y + num + 2 - 8, animFrame, 33, g);
		}
		else if (mode == 1)
		{
			image.paint(2, x - direction * 5, y - 6 - 24, animFrame, 33, g);
			image.paint(2, x + direction * 5, y - 3 - 16, animFrame, 33, g);
			image.paint(3, x + direction * 15, y + 2 - 10, animFrame, 33, g);
			image.paint(3, x + direction * 25, y + 13 - 10, animFrame, 33, g);
		}
		else if (mode == 2)
		{
			image.paint(0, x - direction * 5, y - 6 - 24, animFrame, 33, g);
			image.paint(0, x + direction * 5, y - 3 - 6 - 10, animFrame, 33, g);
			image.paint(0, x + direction * 15, y + 2 - 10, animFrame, 33, g);
			image.paint(0, x + direction * 25, y + 13 - 10, animFrame, 33, g);
		}
		if (counter >= 10 && counter < 14 && !hasState(1))
		{
			// Counters 10 to 13 give frames 2, 2, 3, 3 above the target, and nothing is drawn
			// while state 1 is set.
			effectImage.paint(2 + (counter - 10) / 2, target.posX + direction * 20, target.posY - 50, animFrame, 3, g);
		}
	}

	private void drawBulletNormal(Screen g)
	{
		// Walks lez from the end, so the earlier entries are painted last, and uses each bullet's
		// gone value as its frame.
		for (int num = lez.size() - 1; num >= 0; num += -1)
		{
			Bullet bullet = (Bullet)lez.get(num);
			image.draw(bullet.gone, bullet.px, bullet.py, animFrame, 33, g);
		}
	}

	private void drawShip(Screen g)
	{
		int num = 0;
		if (!hasState(1) && target.status == 2)
		{
			num = 2;
		}
		if (counter < 6)
		{
			// Plays over counters 0 to 5 as frames 0, 0, 1, 1, 2, 2 (wrapped by frameCount), 10
			// pixels behind the facing.
			effectImage.paint(counter / 2 % effectImage.frameCount, x - 10 * direction, y, num, 3, g);
		}
		for (int num2 = lez.size() - 1; num2 >= 0; num2 += -1)
		{
			Effect effect = (Effect)lez.get(num2);
			image.draw(effect.index / 2 % image.frameCount, effect.px, effect.py, animFrame, 3, g);
		}
	}

	private void drawShipNormal(Screen g)
	{
		for (int i = 0; i < lez.size(); i++)
		{
			Bullet bullet = (Bullet)lez.get(i);
			// Cycles frames 2, 3, 4 as anim grows.
			image.draw(2 + bullet.anim % 3, bullet.px, bullet.py, animFrame, 33, g);
		}
	}

	private void drawUFO(Screen g)
	{
		for (int i = 0; i < lfa.size(); i++)
		{
			Bullet bullet = (Bullet)lfa.get(i);
			// Bullet positions are kept at ten times screen scale and divided down here.
			effectImage.draw(bullet.anim % effectImage.frameCount, bullet.px / 10, bullet.py / 10, 0, 33, g);
		}
		if (counter <= 2)
		{
			// Counters 0 to 2 play frames 0, 1, 2, and counters 10 to 12 play the same frames in
			// reverse.
			image.draw(counter, x, y, 0, 33, g);
		}
		if (counter >= 10 && counter <= 12)
		{
			image.draw(12 - counter, x, y, 0, 33, g);
		}
	}

	private void drawUFOSpeedUp(Screen g)
	{
		// Each window gives the same index pair. Counters 3 and 4, 13 and 14, and 19 and 20 all
		// pass -10 and then -9.
		if (counter > 2 && counter < 5)
		{
			image.draw(counter - 13, target.posX, target.posY - 10, animFrame, 33, g);
		}
		else if (counter > 12 && counter < 15)
		{
			image.draw(counter - 23, target.posX, target.posY - 10, animFrame, 33, g);
		}
		else if (counter > 18 && counter < 21)
		{
			image.draw(counter - 29, target.posX, target.posY - 10, animFrame, 33, g);
		}
	}
}
