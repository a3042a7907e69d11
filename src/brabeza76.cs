/*
 * Holds one on-screen message: Prepare must run first, choosing its font, width, start position,
 * speed and lifetime. Update then advances it each tick and sets remove once it expires or passes
 * the obc bound. Paint draws only the two special kinds.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class brabeza76
{
	public bool remove;

	public string s;

	public const sbyte TypeNormal = 0;

	public const sbyte TypeHighlight = 1;

	public const sbyte TypeAlert = 2;

	public const sbyte TypeSpecial = 3;

	public const sbyte TypeSpecialAlt = 4;

	public const sbyte TypeNotice = 5;

	public const sbyte TypeCentered = 10;

	public sbyte type;

	public bool moving = true;

	public int itime;

	public int x;

	public int offsetY;

	public int width;

	public int speed;

	public int duration;

	public short index = -1;

	public brabeza143 font = brabeza143.dbr;

	public brabeza76(string _s, sbyte _type)
	{
		s = _s;
		type = _type;
	}

	public void Prepare(brabeza143 _font)
	{
		// Null or empty text is marked for removal at once and skips all setup.
		if (s == null || s.Length == 0)
		{
			remove = true;
			return;
		}
		itime = 0;
		remove = false;
		SetFont(_font);
		// Centred messages never measure width, so width stays 0 and only the 70-tick duration
		// ends them.
		if (type == TypeCentered)
		{
			speed = 0;
			duration = 70;
			x = brabeza79.obc / 2;
			return;
		}
		width = font.dea(s);
		if (index >= 0)
		{
			width += 30;
		}
		x = 0;
		duration = 500;
		offsetY = 25;
		// Text narrower than obc stays still for 150 ticks, e.g. obc 240 and width 100 give x =
		// 170; wider text scrolls 2 per tick for up to 500.
		if (width < brabeza79.obc)
		{
			speed = 0;
			duration = 150;
			x = brabeza79.obc / 2 + width / 2;
		}
		else
		{
			speed = 2;
		}
	}

	public void SetFont(brabeza143 _font)
	{
		if (_font != null)
		{
			font = _font;
			return;
		}
		// With no font given, the type picks one; the special kinds keep the current font.
		switch (type)
		{
		case TypeSpecial:
		case TypeSpecialAlt:
			break;
		case TypeNormal:
			font = brabeza143.dbr;
			break;
		case TypeHighlight:
			font = brabeza143.dbi;
			break;
		case TypeAlert:
			font = brabeza143.dbj;
			break;
		case TypeCentered:
			font = brabeza143.dbr;
			break;
		case TypeNotice:
			font = brabeza143.dbi;
			break;
		}
	}

	public void Update()
	{
		if (moving)
		{
			itime++;
			x += speed;
		}
		if (itime > duration || x > width + brabeza79.obc)
		{
			remove = true;
		}
		else if (offsetY > 0)
		{
			// Slides in by 10 per tick, 25 to 15 to 5, then clamps to 0.
			offsetY -= 10;
			if (offsetY < 0)
			{
				offsetY = 0;
			}
		}
	}

	/// <summary>
	/// The x and y parameters hide the fields of the same name.
	/// </summary>
	public void Paint(brabeza144 g, int x, int y)
	{
		if (type == TypeSpecial)
		{
			brabeza5.mon(g, s, x, y, 1, 0);
		}
		else if (type == TypeSpecialAlt)
		{
			brabeza5.mon(g, s, x, y, 1, 5);
		}
	}
}
