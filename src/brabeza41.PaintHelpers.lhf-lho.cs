using Screen = brabeza144;
using Effect = brabeza202;
using Bullet = brabeza201;

public partial class brabeza41 : brabeza112
{
	/// <summary>
	/// Draws every entry of lez at frame 0 and every entry of lfa at its own anim frame, each at
	/// its stored px, py.
	/// </summary>
	private void lhf(Screen g)
	{
		for (int i = 0; i < lez.size(); i++)
		{
			Effect effect = (Effect)lez.elementAt(i);
			aue.lwa(0, effect.fir, effect.fis, 0, 3, g);
		}
		for (int j = 0; j < lfa.size(); j++)
		{
			Bullet bullet2 = (Bullet)lfa.elementAt(j);
			aue.lwa(bullet2.fhx, bullet2.fhi, bullet2.fhj, 0, 3, g);
		}
	}

	private void lhg(Screen g)
	{
		for (int i = 0; i < lfa.size(); i++)
		{
			Bullet bullet = (Bullet)lfa.elementAt(i);
			// auf is used only for bullets whose gone is 0 while kind is 244; every other
			// bullet uses image.
			if (bullet.fhz == 0 && asp == 244)
			{
				// anim / 3 moves to the next frame every three anim steps, and the modulo wraps it
				// inside the sheet. For example, anim 7 with 2 frames gives 7 / 3 = 2, then 2 % 2
				// = frame 0.
				auf.lwe(bullet.fhx / 3 % auf.lvs, bullet.fhi, bullet.fhj, atw, 33, g);
			}
			else
			{
				aue.lwe(bullet.fhx / 3 % aue.lvs, bullet.fhi, bullet.fhj, atw, 33, g);
			}
		}
	}

	private void lhh(Screen g)
	{
		// Draws nothing until counter passes 20 or while image has no loaded picture.
		if (asw > 20 && aue.lwb() != null)
		{
			int l = 1;
			int num = 0;
			int w = 0;
			// Shows a centred slice that widens over time: a third of the frame for counters 21 to
			// 13, a half for 24 to 26, and the full frame from 27 on. For a 60-pixel frame,
			// counter 22 gives w = 20 and num = 30 - 10 = 20.
			if (asw < 24)
			{
				l = 3;
				w = aue.lvq / l;
				num = aue.lvq / 2 - w / 2;
			}
			else if (asw < 27)
			{
				l = 2;
				w = aue.lvq / l;
				num = aue.lvq / 2 - w / 2;
			}
			else
			{
				w = aue.lvq;
				num = 0;
			}
			g.dhe(aue.lwb(), num, 0, w, aue.lvr, 0, ass, ast, 3);
			// Reuses l from the first branch so the effect slice at lfi, lfj widens in step with
			// the main image.
			if (asw < 24)
			{
				w = auf.lvq / l;
				num = auf.lvq / 2 - w / 2;
			}
			else if (asw < 27)
			{
				w = auf.lvq / l;
				num = auf.lvq / 2 - w / 2;
			}
			else
			{
				w = auf.lvq;
				num = 0;
			}
			g.dhe(auf.lwb(), num, 0, w, auf.lvr, 0, lfi, lfj, 3);
		}
	}

	private void lhi(Screen g)
	{
		// The marker shows only while counter is at or below limit, but the lez bullets are drawn
		// every time.
		if (asw <= asr)
		{
			aue.lwa(0, ass, ast, 0, 3, g);
		}
		for (int i = 0; i < lez.size(); i++)
		{
			Bullet bullet = (Bullet)lez.elementAt(i);
			aue.lwa(bullet.fhx, bullet.fhi, bullet.fhj, 0, 3, g);
		}
	}

	private void lhj(Screen g)
	{
		int num = 14;
		// Each mode places four sprites that fan out along direction. A mode other than 0, 1 or 2
		// draws no sprites.
		if (asx == 0)
		{
			aue.lwe(4, ass - ath * 4, ast + num - 4 - 8, atw, 33, g);
			aue.lwe(4, ass + ath * 4, ast + num - 2 - 8, atw, 33, g);
			aue.lwe(5, ass + ath * 8, ast + num - 8, atw, 33, g);
			aue.lwe(5, ass + ath * 12, ast + num + 2 - 8, atw, 33, g);
		}
		else if (asx == 1)
		{
			aue.lwe(2, ass - ath * 5, ast - 6 - 24, atw, 33, g);
			aue.lwe(2, ass + ath * 5, ast - 3 - 16, atw, 33, g);
			aue.lwe(3, ass + ath * 15, ast + 2 - 10, atw, 33, g);
			aue.lwe(3, ass + ath * 25, ast + 13 - 10, atw, 33, g);
		}
		else if (asx == 2)
		{
			aue.lwe(0, ass - ath * 5, ast - 6 - 24, atw, 33, g);
			aue.lwe(0, ass + ath * 5, ast - 3 - 6 - 10, atw, 33, g);
			aue.lwe(0, ass + ath * 15, ast + 2 - 10, atw, 33, g);
			aue.lwe(0, ass + ath * 25, ast + 13 - 10, atw, 33, g);
		}
		if (asw >= 10 && asw < 14 && !lnd(1))
		{
			// Counters 10 to 13 give frames 2, 2, 3, 3 above the target, and nothing is drawn
			// while state 1 is set.
			auf.lwe(2 + (asw - 10) / 2, ley.bix + ath * 20, ley.biy - 50, atw, 3, g);
		}
	}

	private void lhk(Screen g)
	{
		// Walks lez from the end, so the earlier entries are painted last, and uses each bullet's
		// gone value as its frame.
		for (int num = lez.size() - 1; num >= 0; num += -1)
		{
			Bullet bullet = (Bullet)lez.elementAt(num);
			aue.lwa(bullet.fhz, bullet.fhi, bullet.fhj, atw, 33, g);
		}
	}

	private void lhl(Screen g)
	{
		int num = 0;
		if (!lnd(1) && ley.blp == 2)
		{
			num = 2;
		}
		if (asw < 6)
		{
			// Plays over counters 0 to 5 as frames 0, 0, 1, 1, 2, 2 (wrapped by lvs), 10
			// pixels behind the facing.
			auf.lwe(asw / 2 % auf.lvs, ass - 10 * ath, ast, num, 3, g);
		}
		for (int num2 = lez.size() - 1; num2 >= 0; num2 += -1)
		{
			Effect effect = (Effect)lez.elementAt(num2);
			aue.lwa(effect.fiv / 2 % aue.lvs, effect.fir, effect.fis, atw, 3, g);
		}
	}

	private void lhm(Screen g)
	{
		for (int i = 0; i < lez.size(); i++)
		{
			Bullet bullet = (Bullet)lez.elementAt(i);
			// Cycles frames 2, 3, 4 as anim grows.
			aue.lwa(2 + bullet.fhx % 3, bullet.fhi, bullet.fhj, atw, 33, g);
		}
	}

	private void lhn(Screen g)
	{
		for (int i = 0; i < lfa.size(); i++)
		{
			Bullet bullet = (Bullet)lfa.elementAt(i);
			// Bullet positions are kept at ten times screen scale and divided down here.
			auf.lwa(bullet.fhx % auf.lvs, bullet.fhi / 10, bullet.fhj / 10, 0, 33, g);
		}
		if (asw <= 2)
		{
			// Counters 0 to 2 play frames 0, 1, 2, and counters 10 to 12 play the same frames in
			// reverse.
			aue.lwa(asw, ass, ast, 0, 33, g);
		}
		if (asw >= 10 && asw <= 12)
		{
			aue.lwa(12 - asw, ass, ast, 0, 33, g);
		}
	}

	private void lho(Screen g)
	{
		// Each window gives the same index pair. Counters 3 and 4, 13 and 14, and 19 and 20 all
		// pass 0 and then 1.
		if (asw > 2 && asw < 5)
		{
			aue.lwa(asw - 3, ley.bix, ley.biy - 10, atw, 33, g);
		}
		else if (asw > 12 && asw < 15)
		{
			aue.lwa(asw - 13, ley.bix, ley.biy - 10, atw, 33, g);
		}
		else if (asw > 18 && asw < 21)
		{
			aue.lwa(asw - 19, ley.bix, ley.biy - 10, atw, 33, g);
		}
	}
}
