/*
 * Floating text and numbers that move by ata and atb each tick and end when their age asw reaches
 * asr, which sets auc. kfk sets up text, with a font and motion chosen by type. kfj sets up
 * numbers, spreading them apart with a shared counter; for large totals of types 16 and 25 it
 * counts up from 500000. paint picks the drawing routine by colorType. update moves the item and
 * runs the count, and for number types it slows the rise until it stops.
 */
using System.Runtime.CompilerServices;

public class brabeza38 : brabeza112
{
	public const sbyte kdu = 0;

	public const sbyte kdv = 1;

	public const sbyte kdw = 2;

	public const sbyte kdx = 3;

	public const sbyte kdy = 4;

	public const sbyte kdz = 5;

	public const sbyte kea = 6;

	public const sbyte keb = 7;

	public const sbyte kec = 8;

	public const sbyte ked = 9;

	public const sbyte kee = 10;

	public const sbyte kef = 11;

	public const sbyte keg = 13;

	public const sbyte keh = 14;

	public const sbyte kei = 15;

	public const sbyte kej = 16;

	public const sbyte kek = 17;

	public const sbyte kel = 18;

	public const sbyte kem = 19;

	public const sbyte ken = 20;

	public const sbyte keo = 21;

	public const sbyte kep = 22;

	public const sbyte keq = 23;

	public const sbyte ker = 24;

	public const sbyte kes = 25;

	private string content;

	private int colorType;

	private int pauseTime;

	private int amount;

	private int amountAP;

	private int slowFrame;

	private int frameCount;

	private int shownAmount;

	private int doneCount;

	private int countStep;

	private bool isFalling;

	private bool isCounting;

	private brabeza143 font;

	/// <summary>
	/// Counts every kfj call across all instances, so consecutive numbers get different drift and
	/// slowdown.
	/// </summary>
	public static int kfi;

	public brabeza38(string strContent, int x, int y, int typeColor)
	{
		kfk(strContent, x, y, typeColor);
	}

	public brabeza38(string strContent, int x, int y, int typeColor, brabeza45 fra, int frame)
	{
		if (fra != null)
		{
			aue = fra;
			asx = frame;
		}
		kfk(strContent, x, y, typeColor);
	}

	public brabeza38(int value, int valueAP, int x, int y, int typeColor)
	{
		kfj(value, valueAP, x, y, typeColor);
	}

	public void kfj(int value, int valueAP, int x, int y, int typeColor)
	{
		kfi++;
		asq = 1;
		isFalling = false;
		pauseTime = 0;
		frameCount = 0;
		ass = x;
		ast = y;
		colorType = typeColor;
		amount = value;
		amountAP = valueAP;
		atb = -brabeza27.jur(7, 9);
		asr = brabeza27.jur(26, 30);
		// Example: kfi 5 gives slot 5, so the number drifts with ata -3 (5 % 5 % 2 is 0) and slows
		// from frame 7; slots 0, 3 and 6 leave the horizontal speed unchanged.
		int slot = kfi % 9;
		if (slot % 3 != 0)
		{
			if (kfi % 5 % 2 == 1)
			{
				ata = 3;
			}
			else
			{
				ata = -3;
			}
		}
		slowFrame = 6 + slot / 3;
		if (colorType != 16 && colorType != 25)
		{
			return;
		}
		shownAmount = value;
		slowFrame = 8;
		// Example: value 2000000 starts the display at 500000 with a step of 150000, which is
		// under the 300000 cap, and the item lives 20 ticks longer.
		if (value >= 1000000)
		{
			isCounting = true;
			shownAmount = 500000;
			countStep = (value - shownAmount) / 10;
			if (countStep > 300000)
			{
				countStep = 300000;
			}
			atx = 1;
			asr += 20;
		}
	}

	public void kfk(string strContent, int x, int y, int typeColor)
	{
		asq = 1;
		isFalling = false;
		pauseTime = 0;
		content = strContent;
		ass = x;
		ast = y;
		colorType = typeColor;
		font = brabeza143.dbi;
		// Negative types pick a font by their magnitude. Cases 1, 24 and 10 set their own motion
		// and return, while 5, 8 and other types only choose a font and fall through.
		if (colorType < 0)
		{
			font = brabeza5.mof(-typeColor);
		}
		else
		{
			switch (typeColor)
			{
			case 1:
				atb = -2;
				asr = 16;
				font = brabeza143.dbj;
				return;
			case 5:
				font = brabeza143.dbr;
				break;
			case 24:
				atb = -2;
				asr = 16;
				font = brabeza143.dbl;
				return;
			case 8:
				font = brabeza5.moe(typeColor);
				break;
			case 10:
				atb = -1;
				asr = brabeza27.jur(25, 35);
				return;
			}
		}
		// isFalling was cleared at the top, so these paths always end with atb -2 and asr 20.
		if (isFalling)
		{
			atb = -brabeza27.jur(8, 12);
			asr = brabeza27.jur(24, 30);
		}
		else
		{
			atb = -2;
			asr = 20;
		}
	}

	public override void paint(brabeza144 g)
	{
		int offsetX = 0;
		if (aue != null)
		{
			// With a frame attached, the text shifts right by half the frame width, and the frame
			// is drawn to its left using the dbi width of content.
			offsetX = aue.lvq / 2;
			int halfTextWidth = brabeza143.dbi.dea(content) / 2;
			aue.lwa(asx, ass - halfTextWidth, ast + 5, 0, 3, g);
		}
		switch (colorType)
		{
		case 2:
			brabeza5.moa(g, content, ass + offsetX, ast, 2);
			break;
		case 6:
			brabeza143.dbg.ddr(g, content, ass + offsetX, ast, 2);
			break;
		case 7:
			brabeza5.mob(g, content, ass + offsetX, ast, 2, 5);
			break;
		case 4:
			brabeza5.mol(g, content, ass + offsetX, ast, 2, 4, 7);
			break;
		case 3:
			brabeza5.mol(g, content, ass + offsetX, ast, 2, 1, 7);
			break;
		case 5:
			brabeza5.mob(g, content, ass + offsetX, ast, 2, 1);
			break;
		case 1:
			brabeza143.dbk.ddr(g, content, ass + offsetX + 1, ast + 1, 2);
			font.ddr(g, content, ass + offsetX, ast, 2);
			break;
		case 24:
			brabeza143.dbk.ddr(g, content, ass + offsetX + 1, ast + 1, 2);
			font.ddr(g, content, ass + offsetX, ast, 2);
			break;
		case 9:
			brabeza5.mob(g, content, ass + offsetX, ast, 2, 6);
			break;
		case 10:
			brabeza143.dbj.ddr(g, content, ass + offsetX, ast, 2);
			break;
		case 13:
		case 14:
		case 15:
		case 20:
			ImageNumber.paintNumber(g, amount, ass + offsetX, ast, colorType);
			if (amountAP > 0)
			{
				ImageNumber.paintNumber(g, amountAP, ass + offsetX + 12, ast + 12, 19);
			}
			break;
		case 21:
		case 22:
		case 25:
			ImageNumber.paintNumber(g, amount, ass + offsetX, ast, colorType);
			break;
		case 16:
			// Once the counted value reaches the total, it is drawn with style 23 instead of
			// colorType.
			if (isCounting && shownAmount == amount)
			{
				if (doneCount % 4 <= 1 || doneCount >= 8)
				{
					ImageNumber.paintNumber(g, shownAmount, ass + offsetX, ast, 23);
				}
			}
			else
			{
				ImageNumber.paintNumber(g, shownAmount, ass + offsetX, ast, colorType);
			}
			// A positive AP amount is drawn as a second number offset down and right, with style
			// 19.
			if (amountAP > 0)
			{
				ImageNumber.paintNumber(g, amountAP, ass + offsetX + 12, ast + 16, 19);
			}
			break;
		case 17:
			ImageNumber.paintIcon(g, amount, ass + offsetX, ast, colorType);
			if (amountAP > 0)
			{
				ImageNumber.paintNumber(g, amountAP, ass + offsetX + 12, ast + 14, 19);
			}
			break;
		default:
			font.ddr(g, content, ass + offsetX, ast, 2);
			break;
		}
	}

	public override void update()
	{
		asw++;
		ass += ata;
		ast += atb;
		if (asw >= asr)
		{
			auc = true;
		}
		if (isCounting)
		{
			// Each tick adds countStep plus 100 times juo(10), then clamps the result to amount;
			// doneCount counts the ticks spent at the total.
			if (shownAmount < amount)
			{
				shownAmount += countStep + brabeza27.juo(10) * 100;
			}
			else
			{
				doneCount++;
			}
			if (shownAmount > amount)
			{
				shownAmount = amount;
			}
		}
		if (pauseTime > 0)
		{
			pauseTime--;
		}
		frameCount++;
		if (colorType == 14 || colorType == 13 || colorType == 15 || colorType == 20 || colorType == 21 || colorType == 22 || colorType == 17 || colorType == 16 || colorType == 25)
		{
			// Number types other than 16 drop at speed 3 during their last 6 ticks. Otherwise,
			// from slowFrame on, atb grows by half of jum(atb), at least 2, until it reaches 0,
			// where both speeds stop.
			if (colorType != 16 && asw > asr - 6)
			{
				atb = 3;
			}
			else if (frameCount >= slowFrame && atb < 0)
			{
				int step = brabeza27.jum(atb) / 2;
				if (step < 2)
				{
					step = 2;
				}
				atb += step;
				if (atb >= 0)
				{
					atb = 0;
					ata = 0;
				}
			}
		}
		else
		{
			if (isFalling && pauseTime <= 0)
			{
				atb++;
			}
			// For text types, zero vertical speed starts a 5-tick pause that holds back the
			// falling increment.
			if (atb == 0 && pauseTime == 0)
			{
				pauseTime = 5;
			}
		}
		// After six ticks at its counted total, the number rises again at speed 1, overriding the
		// slowdown above.
		if (doneCount >= 6)
		{
			atb = -1;
		}
	}
}
