/*
 * Class 198 (its number follows from the order of the names), a character's mount: eyr sets its
 * state (1 ridden in a skill, 0 back at rest).
 */
public class brabeza198
{
    public int eyq;

    public void eyr(int state)
    {
        eyq = state;
    }
}
