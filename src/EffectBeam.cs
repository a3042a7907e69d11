using EffectBase = brabeza112;
using Graphics = brabeza144;
/// <summary>
/// Draws a fading thick line from (x, y) to (xTo, yTo) and shrinks it each update until it flags
/// itself for removal. The constructor precomputes the offset and the angle that paint uses. The
/// kind field selects which update runs: a fixed lifetime followed by shrinking, or a pulsing
/// width.
/// </summary>
public class EffectBeam : EffectBase {
	private int angle;

	private int width;

	private int x;

	private int y;

	private int xTo;

	private int yTo;

	private int dx;

	private int dy;

	private int unused;

	private int timeLeft;

	private int widthReset;

	private int colorIndex;

	private sbyte kind;

	private int[] colors = new int[4] { 0, 8388469, 7710463, 16711680 };

	public EffectBeam(sbyte type, int x, int y, int xTo, int yTo)
	{
		this.x = x;
		this.y = y;
		this.xTo = xTo;
		this.yTo = yTo;
		// dx and dy are stored so that paint can draw each copy of the line as a start point plus
		// an offset.
		dx = this.xTo - x;
		dy = this.yTo - y;
		angle = brabeza27.juj(dx, dy);
		width = 10;
		colorIndex = 0;
		kind = type;
		timeLeft = 10;
	}

	public EffectBeam()
	{
	}

	public override void paint(Graphics g)
	{
		// When angle is strictly between 60 and 120, or between 240 and 300, copies are shifted
		// along x; otherwise they are shifted along y.
		if (!(angle <= 60 || angle >= 120) || (angle > 240 && angle < 300))
		{
			g.dgu(colors[colorIndex]);
			for (int i = 0; i < width; i++)
			{
				g.dgm(x + i, y, x + i + dx, y + dy);
				g.dgm(x - i, y, x - i + dx, y + dy);
			}
			// A second pass over half the width draws a narrower core over the outer band.
			g.dgu(16777215);
			for (int j = 0; j < width / 2; j++)
			{
				g.dgm(x + j, y, x + j + dx, y + dy);
				g.dgm(x - j, y, x - j + dx, y + dy);
			}
			return;
		}
		g.dgu(colors[colorIndex]);
		for (int k = 0; k < width; k++)
		{
			g.dgm(x, y + k, x + dx, y + dy + k);
			g.dgm(x, y - k, x + dx, y + dy - k);
		}
		g.dgu(16777215);
		for (int l = 0; l < width / 2; l++)
		{
			g.dgm(x, y + l, x + dx, y + dy + l);
			g.dgm(x, y - l, x + dx, y + dy - l);
		}
	}

	/// <summary>
	/// Decrements width each call and resets it to widthReset once it reaches 0.
	/// </summary>
	public void updatePulse()
	{
		if (timeLeft >= 0)
		{
			timeLeft--;
		}
		if (timeLeft <= 0)
		{
			removeEff();
		}
		width--;
		if (width <= 0)
		{
			width = widthReset;
		}
	}

	public override void update()
	{
		// Example: with timeLeft 10 and width 10, width starts shrinking at the 10th call and
		// reaches 0 at the 19th, which removes the effect.
		if (kind == 0)
		{
			asx++;
			if (asx > 2)
			{
				asx = 0;
			}
			timeLeft--;
			if (timeLeft <= 0)
			{
				width--;
			}
			if (width <= 0)
			{
				removeEff();
			}
		}
		if (kind == 1)
		{
			updatePulse();
		}
	}

	/// <summary>
	/// Sets the flags that mark this effect for destruction.
	/// </summary>
	public override void removeEff()
	{
		auc = true;
		asw = -1;
	}
}
