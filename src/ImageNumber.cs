/*
 * Draws integers centered on an x coordinate using digit frames from a sprite sheet picked by a
 * type number, placing the lowest digit first and moving left. getNumberImage maps each type to a
 * shared static sheet. If that sheet is still null, the paint method calls loadImage and returns
 * without drawing, so the number first appears on the next call. Some types also draw an animated
 * icon, and two methods put separator frames between groups of three digits.
 */
using System.Runtime.CompilerServices;
using FrameImage = brabeza45;
using Graphics2D = brabeza144;
using Image = brabeza145;
using GameCanvas = brabeza48;

public class ImageNumber
{
	public static FrameImage numbersType13;

	public static FrameImage numbersType14;

	public static FrameImage numbersType15;

	public static FrameImage iconType16;

	public static FrameImage iconType17;

	public static FrameImage numbersType16;

	public static FrameImage numbersType18;

	public static FrameImage numbersType19;

	public static FrameImage numbersType20;

	public static FrameImage numbersType21;

	public static FrameImage numbersType22;

	public static FrameImage numbersType23;

	public static FrameImage iconType25;

	public ImageNumber()
	{
	}

	public static void paintNumber(Graphics2D g, int value, int x, int y, int type)
	{
		FrameImage image = ImageNumber.getNumberImage(type);
		if (image == null)
		{
			ImageNumber.loadImage(type);
			return;
		}
		int num = brabeza27.jum(value);
		sbyte digits = ImageNumber.countDigits((long)num);
		int step = 8;
		int offset = 0;
		switch (type)
		{
		case 16:
		case 25:
			offset += 16;
			step = 12;
			break;
		case 23:
			step = 15;
			break;
		}
		long divisor = 10;
		// This offset centers the run on x: 3 digits at step 8 gives offset 8, so the digits land
		// at x+8, x and x-8.
		offset += (digits - 1) * (step / 2);
		if (value < 0)
		{
			offset += 5;
		}
		for (int i = 0; i < (int)digits; i++)
		{
			// divisor/10 is the place value of digit i, so 123 paints 3, then 2, then 1.
			int index = (sbyte)(num % divisor / (divisor / 10));
			divisor *= 10;
			image.lwa(index, x + offset, y, 0, 3, g);
			offset -= step;
			// Type 23 adds an extra 2 px gap after every third digit.
			if (type == 23 && i % 3 == 2)
			{
				offset -= 2;
			}
		}
		if (value < 0)
		{
			// For negative values, frame 11 is drawn just left of the highest digit.
			image.lwa(11, x + offset - 2, y, 0, 3, g);
		}
		switch (type)
		{
		case 16:
			offset -= 10;
			if (ImageNumber.iconType16 == null)
			{
				ImageNumber.loadImage(type);
				return;
			}
			// The icon sits left of the number and advances one frame every 3 game ticks, wrapping
			// at frameCount.
			ImageNumber.iconType16.lwe(GameCanvas.lyh / 3 % ImageNumber.iconType16.lvs, x + offset, y, 0, 3, g);
			return;
		case 25:
			break;
		default:
			return;
		}
		// Type 25 places its icon further left and advances it every 4 ticks.
		offset -= 28;
		if (ImageNumber.iconType25 == null)
		{
			ImageNumber.loadImage(type);
			return;
		}
		ImageNumber.iconType25.lwe(GameCanvas.lyh / 4 % ImageNumber.iconType25.lvs, x + offset, y, 0, 3, g);
	}

	public static void paintMoney(Graphics2D g, int value, int x, int y)
	{
		FrameImage image = ImageNumber.getNumberImage(18);
		if (image == null)
		{
			ImageNumber.loadImage(18);
			return;
		}
		// Scaling by 100 draws two trailing zeros, so 5 paints 500. Widening to long before
		// multiplying keeps large ints from overflowing.
		long num = (long)value * 100L;
		sbyte digits = ImageNumber.countDigits(num);
		int step = 8;
		int offset = 0;
		long divisor = 10L;
		// Centering counts 3 px per separator: 1234 has 4 digits and one separator, so offset =
		// 3*4 + 1*3 = 15.
		offset += (digits - 1) * (step / 2) + (digits - 1) / 3 * 3;
		for (int i = 0; i < (int)digits; i++)
		{
			int index = (int)(num % divisor / (divisor / 10L));
			divisor *= 10L;
			image.lwa(index, x + offset, y, 0, 3, g);
			// Separator frame 10 goes 3 px left after each third digit, but never after the
			// highest digit.
			if (i % 3 == 2 && i < (int)(digits - 1))
			{
				offset -= 3;
				image.lwa(10, x + offset, y, 0, 3, g);
			}
			offset -= step;
		}
	}

	public static void paintIcon(Graphics2D g, int value, int x, int y, int type)
	{
		if (type == 17)
		{
			if (ImageNumber.iconType17 == null)
			{
				ImageNumber.loadImage(type);
				return;
			}
			ImageNumber.iconType17.lwa(0, x, y, 0, 3, g);
		}
	}

	private static FrameImage getNumberImage(int value)
	{
		switch (value)
		{
		case 13:
			return ImageNumber.numbersType13;
		case 14:
			return ImageNumber.numbersType14;
		case 15:
			return ImageNumber.numbersType15;
		case 16:
			return ImageNumber.numbersType16;
		case 18:
			return ImageNumber.numbersType18;
		case 19:
			return ImageNumber.numbersType19;
		case 20:
			return ImageNumber.numbersType20;
		case 21:
			return ImageNumber.numbersType21;
		case 22:
			return ImageNumber.numbersType22;
		case 23:
			return ImageNumber.numbersType23;
		case 25:
			// Type 25 shares the type 20 sheet.
			return ImageNumber.numbersType20;
		default:
			return null;
		}
	}

	/// <summary>
	/// Counts digits by comparison. Zero and negative values give 1, and 10^10 or more gives 11.
	/// </summary>
	public static sbyte countDigits(long value)
	{
		if (value < 10L)
		{
			return 1;
		}
		if (value < 100L)
		{
			return 2;
		}
		if (value < 1000L)
		{
			return 3;
		}
		if (value < 10000L)
		{
			return 4;
		}
		if (value < 100000L)
		{
			return 5;
		}
		if (value < 1000000L)
		{
			return 6;
		}
		if (value < 10000000L)
		{
			return 7;
		}
		if (value < 100000000L)
		{
			return 8;
		}
		if (value < 1000000000L)
		{
			return 9;
		}
		if (value < 10000000000L)
		{
			return 10;
		}
		return 11;
	}

	/// <summary>
	/// Types 16 and 23 share a branch that loads both digit sheets and the type 16 icon. An unknown
	/// type loads nothing, so it is never drawn.
	/// </summary>
	private static void loadImage(int value)
	{
		switch (value)
		{
		case 13:
			ImageNumber.numbersType13 = new FrameImage(237, 12, 12, 5);
			return;
		case 14:
			ImageNumber.numbersType14 = new FrameImage(235, 12, 12, 5);
			return;
		case 15:
			ImageNumber.numbersType15 = new FrameImage(236, 12, 12, 5);
			return;
		case 16:
		case 23:
			ImageNumber.numbersType23 = new FrameImage(390, 22, 22, 5);
			ImageNumber.numbersType16 = new FrameImage(231, 16, 16, 5);
			ImageNumber.iconType16 = new FrameImage(233, 32, 14);
			return;
		case 17:
			ImageNumber.iconType17 = new FrameImage(232, 47, 14);
			return;
		case 18:
			ImageNumber.numbersType18 = new FrameImage(Image.diq("/interface/numwanted.png"), 7, 11, 5);
			return;
		case 19:
			ImageNumber.numbersType19 = new FrameImage(234, 12, 12, 5);
			return;
		case 20:
			ImageNumber.numbersType20 = new FrameImage(228, 12, 12, 5);
			return;
		case 21:
			ImageNumber.numbersType21 = new FrameImage(230, 12, 12, 5);
			return;
		case 22:
			ImageNumber.numbersType22 = new FrameImage(229, 12, 12, 5);
			return;
		case 25:
			ImageNumber.numbersType20 = new FrameImage(228, 12, 12, 5);
			ImageNumber.iconType25 = new FrameImage(399, 61, 16);
			return;
		}
	}

	/// <summary>
	/// Works like paintMoney but without the ×100 scaling.
	/// </summary>
	public static void paintGroupedNumber(Graphics2D g, int value, int x, int y)
	{
		FrameImage image = ImageNumber.getNumberImage(18);
		if (image == null)
		{
			ImageNumber.loadImage(18);
			return;
		}
		long num = (long)value;
		sbyte digits = ImageNumber.countDigits(num);
		int step = 8;
		int offset = 0;
		long divisor = 10L;
		offset += (digits - 1) * (step / 2) + (digits - 1) / 3 * 3;
		for (int i = 0; i < (int)digits; i++)
		{
			int index = (int)(num % divisor / (divisor / 10L));
			divisor *= 10L;
			image.lwa(index, x + offset, y, 0, 3, g);
			if (i % 3 == 2 && i < (int)(digits - 1))
			{
				offset -= 3;
				image.lwa(10, x + offset, y, 0, 3, g);
			}
			offset -= step;
		}
	}
}
