/*
 * Class 187, a hit record: the target's kind ely and id elz, the damage ema, the hit's kind emd and
 * the extra numbers emf shown with it.
 */
public class brabeza187
{
    public int ely;
    public int elz;
    public int ema;
    public int emd;
    public int[] emf;
}
