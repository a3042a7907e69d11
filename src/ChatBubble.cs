/*
 * Holds one speech bubble's content and timing, and draws it above a point. SetText, SetIcon or
 * SetItem picks the content type, sets the box size and lifetime, and restarts the slide.
 * SetPosition gives the point the box is centred over, with its bottom near it. Each paint call
 * moves the box up and then draws it. The owner calls CountDown once per tick to learn when to
 * drop it.
 */
using System;
using UnityEngine;

public class ChatBubble : brabeza5
{
    private int slideOffset;

    public int height;

    public int width;

    public int timeLeft;

    public int arrowPosition;

    public short iconId;

    public string[] lines;

    private sbyte contentType;

    public const sbyte TypeText = 0;

    public const sbyte TypeIcon = 1;

    public const sbyte TypeItem = 2;

    private brabeza119 item;

    private int x = brabeza149.dlb;

    private int y = brabeza149.dlc;

    private bool canExpire = true;

    private int[] colors = new int[2] { 3349556, 16760428 };

    public static brabeza145[] frameImages = new brabeza145[2];

    public void SetText(string strContent, bool isStop)
    {
        // Passing false keeps the bubble on screen until it is replaced, because CountDown then
        // never reports expiry.
        canExpire = isStop;
        contentType = 0;
        strContent = strContent.Trim();
        width = brabeza143.dbt.dea(strContent);
        // The measured width of the trimmed text is clamped to 20..100, and the text is then
        // wrapped to that width. Height is the number of wrapped lines times the line height.
        if (width > 100)
        {
            width = 100;
        }
        else if (width < 20)
        {
            width = 20;
        }
        slideOffset = 8;
        lines = brabeza143.dbt.ddy(strContent, width);
        height = lines.Length * brabeza48.lye;
        // One or two lines last 100 ticks, and longer text lasts 160.
        if (lines.Length <= 2)
        {
            timeLeft = 100;
        }
        else
        {
            timeLeft = 160;
        }
    }

    public void SetIcon(short id)
    {
        canExpire = true;
        contentType = 1;
        width = 22;
        height = 22;
        slideOffset = 8;
        iconId = id;
        timeLeft = 200;
    }

    public void SetItem(short id, sbyte cat, short num)
    {
        canExpire = true;
        contentType = 2;
        width = 22;
        height = 22;
        slideOffset = 8;
        item = new brabeza119(cat, id, id);
        item.azp = num;
        timeLeft = 100;
    }

    public override void paint(brabeza144 g)
    {
        // slideOffset drops by 2 before each draw until it reaches 0. With y 100 and height 22,
        // the box top goes 84, 82, 80, 78 and then stays there.
        if (slideOffset > 0)
        {
            slideOffset -= 2;
        }
        Draw(g);
    }

    public void SetPosition(int x, int y)
    {
        this.x = x;
        this.y = y;
    }

    public bool CountDown()
    {
        timeLeft--;
        // When expiry is off, timeLeft keeps falling below zero. When expiry is on, every call
        // from zero onward returns true.
        if (timeLeft <= 0 && canExpire)
        {
            return true;
        }
        return false;
    }

    public void Draw(brabeza144 g)
    {
        // Any exception while drawing is swallowed, so that frame is simply left partly drawn.
        try
        {
            int top = y - height + slideOffset;
            int left = x - width / 2;
            // Each colour draws one wider rectangle and one taller rectangle, which notches the
            // corners. The second colour sits 1 inside the first, and 3x3 pieces of frameImages[0]
            // fill the four corners.
            g.dgu(colors[0]);
            g.dgj(left - 3, top, width + 6, height);
            g.dgj(left, top - 3, width, height + 6);
            g.dgu(colors[1]);
            g.dgj(left, top - 2, width, height + 4);
            g.dgj(left - 2, top, width + 4, height);
            g.dhe(frameImages[0], 0, 0, 3, 3, 0, left - 3, top - 3, 0);
            g.dhe(frameImages[0], 0, 3, 3, 3, 0, left + width, top - 3, 0);
            g.dhe(frameImages[0], 0, 9, 3, 3, 0, left - 3, top + height, 0);
            g.dhe(frameImages[0], 0, 6, 3, 3, 0, left + width, top + height, 0);
            // Arrow position 1 draws a 7x7 piece above the box. Any other value draws the whole
            // image just below it.
            if (arrowPosition == 1)
            {
                g.dhe(frameImages[1], 0, 0, 7, 7, 3, left + width / 2 - 3, top - 9, 0);
            }
            else
            {
                g.dhj(frameImages[1], left + width / 2 - 3, top + height + 2, 0);
            }
            if (contentType != 0)
            {
                if (contentType == 1)
                {
                    brabeza117 anim = brabeza186.elp(iconId, brabeza186.eli, 9000);
                    if (anim.ayq != null && anim.ayt == -1)
                    {
                        anim.ayx(24);
                    }
                    // frameCount is kept at least 1 so the modulus is never zero. The frame
                    // advances every 8 counter steps. For example, with ayt 4 the frame runs 0..4,
                    // and 4 is drawn as 3.
                    int frameCount = anim.ayt + 1;
                    if (frameCount == 0)
                    {
                        frameCount = 1;
                    }
                    int frame = brabeza48.lyh / 8 % frameCount;
                    if (!(frame < anim.ayt))
                    {
                        frame = anim.ayt - 1;
                    }
                    g.dhe(anim.ayq, 0, frame * 24, 24, 24, 0, left + width / 2, top + height / 2, 3);
                }
                else if (contentType == 2 && item != null)
                {
                    item.bcw(g, left + width / 2, top + height / 2, 22, 0, 0);
                }
            }
            else if (lines != null)
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    brabeza143.dbt.ddr(g, lines[i], left + width / 2, top + 1 + i * brabeza48.lye, 2);
                }
            }
        }
        catch (Exception)
        {
        }
    }
}
