/*
 * Class 188 (its number follows from the order of the names), the notice screen: eoi is the notice
 * (74) it shows.
 */
public class brabeza188 : brabeza5
{
    public brabeza74 eoi;
}
