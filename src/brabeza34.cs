/*
 * Tracks one cooldown entry per index and draws it over a slot of width w, clamped to 32. While
 * kcq is positive, kcs picks a frame row from how much of kcr remains and prints the time left at
 * the slot centre. While kcq is between -150 and 0, it calls dhl on an area one pixel inside the
 * slot. kct prints only the label, in a font chosen by color. kcv hands out shared entries from
 * the 199.ezv table, and kcu reports true once kcq is zero or below.
 */
using System.Runtime.CompilerServices;

public class brabeza34
{
	public sbyte kco;
	public long kcp;
	public int kcq;
	public int kcr;

	public brabeza34()
	{
		
	}

	public void kcs(brabeza144 g, int x, int y, int w)
	{
		brabeza45 frame = brabeza5.mjx;
		if (w > 32)
		{
			w = 32;
		}
		if (w <= 24)
		{
			frame = brabeza5.mjy;
		}
		if (kcr <= 0)
		{
			return;
		}
		if (kcq > 0)
		{
			// Example: kcr 5000 and kcq 3000 give 4 - 3000*5/5000 = 1; rows outside 0..5 are not
			// drawn.
			int step = 4 - kcq * 5 / kcr;
			if (step >= 0 && step <= 5)
			{
				g.dhe(frame.lvv, frame.lvq / 2 - w / 2, frame.lvq / 2 - w / 2 + step * frame.lvr, w, w, 0, x, y, 0);
			}
			int seconds = kcq / 1000;
			string text;
			// Under one second the label shows tenths, so kcq 750 reads 0.7; otherwise it shows
			// whole seconds, so 3400 reads 3.
			if (seconds == 0)
			{
				text = "0." + (kcq % 1000 / 100).ToString();
			}
			else
			{
				text = seconds.ToString();
			}
			string label = text;
			brabeza143.dbr.ddr(g, label, x + w / 2, y + w / 2 - 5, 2);
		}
		else if (kcq > -150)
		{
			g.dgu(15658700);
			g.dhl(x + 1, y + 1, w - 2, w - 2, 4, 4);
		}
	}

	public void kct(brabeza144 g, int x, int y, int w, sbyte color)
	{
		int seconds = kcq / 1000;
		string text;
		if (seconds == 0)
		{
			text = "0." + (kcq % 1000 / 100).ToString();
		}
		else
		{
			text = seconds.ToString();
		}
		string label = text;
		brabeza5.moe(color).ddr(g, label, x + w / 2, y + w / 2 - 5, 2);
	}

	public bool kcu()
	{
		if (kcq > 0)
		{
			return false;
		}
		return true;
	}

	public static brabeza34 kcv(int index)
	{
		brabeza34 entry = (brabeza34)brabeza199.ezv.get(index.ToString() ?? "");
		if (entry == null)
		{
			entry = new brabeza34();
			// -150 puts a fresh entry past both drawing branches of kcs, so it draws nothing and
			// kcu reports it ready.
			entry.kcq = -150;
			entry.kcr = 0;
			entry.kcp = brabeza48.lyb;
			brabeza199.ezv.put(index.ToString() ?? "", entry);
		}
		return entry;
	}
}
