/*
 * Class 114, the notice banner: awo is the mark drawn beside a button with a notice.
 */
public class brabeza114
{
    public static brabeza145 awo = ImageLoader.loadImage("/interface/notice.png");
}
