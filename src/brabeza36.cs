/*
 * Plays a looping map effect placed from a semicolon-separated definition string. The constructor
 * reads position, offsets and loop settings, then kdj fetches the animation through kdl, which
 * keeps one shared instance per id in 113.avu. kdm builds that instance from a saved copy via kdn,
 * or else calls 54.ndz().nfv and returns an empty placeholder. update advances bmc each tick and,
 * at the last frame, restarts according to loopType; paint draws every part of the current frame.
 */
using System;
using System.Runtime.CompilerServices;

public class brabeza36 : brabeza120
{
	private bool isVisible = true;

	private brabeza113 effect;

	private int waitCount;

	private int loopType;

	private int loopValue;

	private long lastLoopTime;

	private int soundId = -1;

	private int soundRate = -1;

	private int retryCount;

	public static long kdf;

	public static long kdg;

	public static long kdh;

	public static long kdi;

	public brabeza36(string keystr, string value)
	{
		bej = 1;
		// Expects at least eight fields, and fields 2 and 3 are scaled by 104.agh; short or
		// non-numeric input throws from the constructor.
		string[] parts = brabeza143.dei(value, ";");
		beo = short.Parse(parts[0]);
		bep = short.Parse(parts[1]);
		bix = int.Parse(parts[2]) * brabeza104.agh;
		biy = int.Parse(parts[3]) * brabeza104.agh;
		bjb = int.Parse(parts[4]);
		bjc = int.Parse(parts[5]);
		loopType = int.Parse(parts[6]);
		loopValue = int.Parse(parts[7]);
		bjj = 70;
		bjk = 70;
		bjn = biy;
		kdj();
	}

	public void kdj()
	{
		effect = kdl(bep);
		lastLoopTime = brabeza48.lyb;
		isVisible = true;
		kdp();
	}

	public override void paint(brabeza144 g)
	{
		if (effect != null && effect.avy != null && isVisible)
		{
			// avx maps the animation step bmc to a frame in avw, and each part of that frame names
			// its image piece in avv by epe and its offset by epc and epd.
			int frameIndex = effect.avx[bmc];
			int partCount = effect.avw[frameIndex].awu.Length;
			for (int i = 0; i < partCount; i++)
			{
				brabeza124 piece = (brabeza124)effect.avv.get(effect.avw[frameIndex].awu[i].epe.ToString() ?? "");
				if (piece != null)
				{
					g.dhe(effect.avy, piece.caj, piece.cak, piece.cal, piece.can, 0, bix + bjb + effect.avw[frameIndex].awu[i].epc, biy + bjc + effect.avw[frameIndex].awu[i].epd, 0);
				}
			}
		}
	}

	public override void update()
	{
		if (effect == null || effect.avy == null)
		{
			retryCount++;
			// Retries only on every 51st tick; kdl returns whatever is cached, so the retry
			// succeeds once kdn has stored parsed data under the same id.
			if (retryCount > 50)
			{
				retryCount = 0;
				effect = kdl(bep);
			}
		}
		else
		{
			// The last step is held until the loop type lets bmc restart; any loopType other than
			// 0, 1, 2 or 4 leaves the effect on its final frame.
			if (bmc >= effect.avx.Length - 1)
			{
				switch (loopType)
				{
				case 0:
					waitCount++;
					isVisible = false;
					if (waitCount >= loopValue)
					{
						waitCount = 0;
						isVisible = true;
						bmc = 0;
					}
					break;
				case 1:
					bmc = 0;
					break;
				case 2:
					isVisible = false;
					// Restarts only on ticks where lyh is a multiple of 5 and the lyb difference
					// divided by 1000 exceeds loopValue; for example, loopValue 3 needs a
					// difference of at least 4000.
					if (brabeza48.lyh % 5 == 0 && (brabeza48.lyb - lastLoopTime) / 1000 > loopValue)
					{
						lastLoopTime = brabeza48.lyb;
						bmc = 0;
						isVisible = true;
					}
					break;
				case 4:
					if (brabeza27.juo(loopValue) == 0)
					{
						bmc = 0;
						if (soundId >= 0 && brabeza27.juo(soundRate) == 0 && isInScreen())
						{
							brabeza169.dzy(soundId, brabeza169.dzo);
						}
					}
					break;
				}
			}
			else
			{
				bmc++;
			}
			afterUpdate();
		}
	}

	private void afterUpdate()
	{
	}

	public brabeza113 kdl(short id)
	{
		brabeza113 cached = (brabeza113)brabeza113.avu.get(id.ToString() ?? "");
		if (cached == null)
		{
			// The placeholder is cached too, so later calls return it without calling kdm again.
			cached = kdm(id);
			brabeza113.avu.put(id.ToString() ?? "", cached);
		}
		return cached;
	}

	public brabeza113 kdm(short id)
	{
		sbyte[] saved = null;
		brabeza113 result = null;
		if (brabeza49.mef != 0)
		{
			saved = brabeza27.juv("SUB_dataeffauto" + id);
		}
		if (saved != null)
		{
			result = kdn(saved, false);
		}
		if (result == null)
		{
			brabeza54.ndz().nfv(id);
			result = new brabeza113();
		}
		return result;
	}

	public static brabeza113 kdn(sbyte[] dataeff, bool isSave)
	{
		brabeza113 result = null;
		try
		{
			brabeza29 reader = new brabeza29(new brabeza9(dataeff));
			// Layout: a short id, then a short length and that many data bytes, then a length read
			// by jwx and that many image bytes; the cache key is this embedded id, not the
			// requested one.
			short id = reader.jwk();
			sbyte[] data = new sbyte[reader.jwk()];
			reader.jwn(ref data);
			brabeza29 dataReader = new brabeza29(new brabeza9(data));
			sbyte[] imageData = new sbyte[reader.jwx()];
			reader.jwn(ref imageData);
			result = new brabeza113(dataReader, imageData);
			brabeza113.avu.put(id.ToString() ?? "", result);
			if (brabeza49.mef != 0 && isSave)
			{
				kdo(dataeff, id);
				return result;
			}
			return result;
		}
		catch (Exception)
		{
			return result;
		}
	}

	public static void kdo(sbyte[] dataSave, short id)
	{
		try
		{
			brabeza27.juu("SUB_dataeffauto" + id, dataSave);
		}
		catch (Exception)
		{
		}
	}

	public void kdp()
	{
	}
}
