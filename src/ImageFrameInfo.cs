/*
 * Caches an image's width and height as shorts and works out how many frames it holds, by dividing
 * its height by a given frame height or, for square frames, by its width. Every update method does
 * nothing when image is null, so frameCount stays -1 until an update runs with an image set.
 */
using System.Runtime.CompilerServices;


public class ImageFrameInfo
{
	public brabeza145 image;

	public short width;

	public short height;

	public int id;

	/// <summary>
	/// -1 means the frames have not been counted yet.
	/// </summary>
	public short frameCount = -1;

	public long lastTimeUse = -1L;

	public ImageFrameInfo()
	{
	}

	public ImageFrameInfo(brabeza145 im)
	{
		image = im;
		lastTimeUse = 0L;
		width = (short)brabeza145.dix(im.dik);
		height = (short)brabeza145.diy(im.dik);
	}

	public void UpdateSize()
	{
		if (image != null)
		{
			width = (short)brabeza145.dix(image.dik);
			height = (short)brabeza145.diy(image.dik);
		}
	}

	public void UpdateFrames(int hOne)
	{
		if (image != null)
		{
			height = (short)brabeza145.diy(image.dik);
			width = (short)brabeza145.dix(image.dik);
			// Integer division drops a partial frame: height 100 with hOne 32 gives 3, and an hOne
			// of 0 throws DivideByZeroException.
			frameCount = (short)(height / hOne);
		}
	}

	public void UpdateSquareFrames()
	{
		if (image != null)
		{
			height = (short)brabeza145.diy(image.dik);
			width = (short)brabeza145.dix(image.dik);
			ImageFrameInfo info = this;
			int count;
			// A zero width would divide by zero, so it counts as one frame; 64 high by 16 wide
			// gives 4.
			if (width > 0)
			{
				count = (short)(height / width);
			}
			else
			{
				count = 1;
			}
			info.frameCount = (short)count;
		}
	}
}
