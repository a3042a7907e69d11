using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class GraphicsTests
{
    [Fact]
    public void LoadedImageIsCountedInFrames()
    {
        brabeza145 img = ImageLoader.loadImage("/img/7.png");
        Assert.Equal("res/img/7", img.dik.name);
        ImageFrameInfo info = new ImageFrameInfo(img);
        Assert.Equal(-1, info.frameCount);
        info.UpdateFrames(32);
        Assert.Equal(8, info.frameCount);
        info.UpdateSquareFrames();
        Assert.Equal(1, info.frameCount);
    }

    private static List<string> Digits(System.Action<brabeza144> paint)
    {
        FrameRecord.Take();
        paint(new brabeza144());
        FrameRecord.Take();
        paint(new brabeza144());
        return FrameRecord.Take();
    }

    [Fact]
    public void NumbersDrawOneDigitFrameEachRightToLeftCentredOnX()
    {
        // 12 x 12 digits, 8 apart: 305 paints 5 at x+8, 0 at x and 3 at x-8 (frame n is row n).
        List<string> drawn = Digits(g => ImageNumber.paintNumber(g, 305, 100, 50, 20));
        Assert.Equal(new[] {
            "texture res/img/228 102,44 12x12 from 0,60 12x12 #ffffff",
            "texture res/img/228 94,44 12x12 from 0,0 12x12 #ffffff",
            "texture res/img/228 86,44 12x12 from 0,36 12x12 #ffffff" }, drawn);
        // Grouped forms put a separator frame (10) after each three digits.
        Assert.Equal(5, Digits(g => ImageNumber.paintGroupedNumber(g, 1234, 100, 50)).Count);
        Assert.Equal(7, Digits(g => ImageNumber.paintMoney(g, 1234, 100, 50)).Count);
        // Ten digits: the first painted (x+36) is the 0, the last (x-36) the 1.
        drawn = Digits(g => ImageNumber.paintNumber(g, 1234567890, 100, 50, 20));
        Assert.Equal(10, drawn.Count);
        Assert.StartsWith("texture res/img/228 130,44 12x12 from 0,0 ", drawn[0]);
        Assert.StartsWith("texture res/img/228 58,44 12x12 from 0,12 ", drawn[9]);
    }
}
