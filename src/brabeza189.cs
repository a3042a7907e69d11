/*
 * Class 189 (its number follows from the order of the names), a part of an animation frame: the
 * piece epe (a 124) drawn at the offset epc, epd.
 */
public class brabeza189
{
    public int epc;
    public int epd;
    public int epe;
}
