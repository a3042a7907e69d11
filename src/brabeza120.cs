/*
 * Class 120, an object placed on the map (a character-like thing with no will of its own): its
 * kind bej, group beo and template id bep.
 */
public class brabeza120 : brabeza123
{
    public int bej;
    public short beo;
    public short bep;
}
