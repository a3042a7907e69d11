/*
 * Class 124, a piece of an animation's image: its rectangle caj, cak (top left), cal, can (size).
 */
public class brabeza124
{
    public int caj;
    public int cak;
    public int cal;
    public int can;
}
