/*
 * Class 187, a hit record: the target's kind ely and id elz, the damage ema, whether it is
 * critical emb, the second number emd shown with the damage and the extra numbers emf.
 */
public class brabeza187
{
    public int ely;
    public int elz;
    public int ema;
    public bool emb;
    public int emd;
    public int[] emf;
}
