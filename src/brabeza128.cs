/*
 * Class 128, a skill as the server sends it: its type cde, level cdi, time limit cdj, start time
 * cdo and direction cds; cdu is set when it needs no target.
 */
public class brabeza128
{
    public int cde;
    public int cdi;
    public long cdj;
    public long cdo;
    public int cds;
    public bool cdu;
}
