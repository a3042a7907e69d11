/*
 * Class 115 (its number follows from the order of the names), a frame of an animation: its parts
 * awu.
 */
public class brabeza115
{
    public brabeza189[] awu;
}
