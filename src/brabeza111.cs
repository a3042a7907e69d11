/*
 * Class 111, the base of 35. Nothing in these parts of the game reads or calls a member of it, so
 * it holds none.
 */
public class brabeza111
{
}
