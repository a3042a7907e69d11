/*
 * Class 58, a skill slot: nkl is the skill (128) in it, or null.
 */
public class brabeza58
{
    public brabeza128 nkl;
}
