/*
 * The rest of class 79, the in-game HUD: its layout, state and images that brabeza79.cs and
 * brabeza79.2.cs use. obc is the width of the notice bars (and the bound a notice scrolls over).
 */
public partial class brabeza79
{
    public static int obc = brabeza149.dkz / 2;
}
