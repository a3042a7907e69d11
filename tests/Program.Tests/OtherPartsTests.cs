/*
 * Tests three helpers on their own: a render that copies a 64x64 image into itself at smaller
 * sizes, quest targets that cap their count and name themselves from item data or a fixed text,
 * and a line whose two ends move together by a step each update.
 */
using Xunit;

public class OtherPartsTests
{
    [Fact]
    public void PresetNestsTheSourceInItself()
    {
        // Each source pixel holds its own index, so a value in dp tells which source pixel it came
        // from.
        int[] sp = new int[64 * 64], dp = new int[64 * 64];
        for (int i = 0; i < sp.Length; i++)
        {
            sp[i] = i;
        }
        q.brabeza280.Render(sp, dp, 64, 64);
        Assert.Equal(sp[0], dp[0]);
        // 22 px left of the centre lies inside the first copy (0.75 size): it shows the source 29 px left.
        Assert.Equal(sp[32 * 64 + 3], dp[32 * 64 + 10]);
        Assert.Equal(sp[32 * 64 + 32], dp[32 * 64 + 32]);
    }

    [Fact]
    public void QuestTargetCapsCurrentAndTakesItsNameByType()
    {
        brabeza122.bha.put((short)5, new brabeza122 { bed = "Sword" });
        QuestTarget item = new QuestTarget(QuestTarget.TYPE_ITEM), named = new QuestTarget(QuestTarget.TYPE_NAMED);
        // The current count ends as the smaller of the last two arguments: 3 from (3, 7) and 1
        // from (3, 1).
        item.Set(5, 3, 7);
        named.Set(2, 3, 1);
        Assert.Equal(3, item.currentCount);
        Assert.Equal(1, named.currentCount);
        Assert.Equal("Sword", item.targetName);
        Assert.Equal("cc", named.targetName);
        // The name is not read again on its own; RefreshName picks up the change.
        brabeza122.bhb(5).bed = "Axe";
        item.RefreshName();
        Assert.Equal("Axe", item.targetName);
    }

    [Fact]
    public void MovingLineMovesAndCounts()
    {
        MovingLine line = new MovingLine();
        // Each update moves both ends by (2, -1) and counts a frame, so after two updates 0,0
        // becomes 4,-2 and 10,5 becomes 14,3.
        line.setInfo(0, 0, 10, 5, 2, -1, false);
        line.update();
        line.update();
        Assert.Equal(new[] { 4, -2, 14, 3, 2 }, new[] { line.x0, line.y0, line.x1, line.y1, line.frame });
    }
}
