/// <summary>
/// Holds a line segment that moves by (vx, vy) on each update and counts its frames; setInfo must
/// be called before update.
/// </summary>
public class MovingLine
{
	public int x0;

	public int y0;

	public int x1;

	public int y1;

	public int vx;

	public int vy;

	public int frame;

	public int value1;

	public int value2;

	public int value3;

	public bool is2Line;

	public MovingLine()
	{
	}

	public void setInfo(int x0, int y0, int x1, int y1, int vx, int vy, bool is2Line)
	{
		this.x0 = x0;
		this.y0 = y0;
		this.x1 = x1;
		this.y1 = y1;
		this.vx = vx;
		this.vy = vy;
		this.is2Line = is2Line;
	}

	public void update()
	{
		x0 += vx;
		x1 += vx;
		y0 += vy;
		y1 += vy;
		frame++;
	}
}
