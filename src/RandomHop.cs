/*
 * At rest, Res.juo(50) returning 0 starts a hop with velocity -2 to -4. Velocity then grows
 * each update until offset turns positive, and then everything resets.
 */
using System.Runtime.CompilerServices;
using Res = brabeza27;

public class RandomHop
{
	public int offset;

	public int velocity;

	public bool isHopping;

	public RandomHop()
	{
	}

	public void update()
	{
		if (this.offset == 0)
		{
			if (Res.juo(50) == 0)
			{
				this.velocity = -Res.jur(2, 4);
				this.isHopping = true;
			}
		}
		else if (this.offset > 0)
		{
			this.isHopping = false;
			this.velocity = 0;
			this.offset = 0;
		}
		if (this.isHopping | this.offset != 0)
		{
			this.offset += this.velocity;
		}
		this.velocity++;
	}
}
