/*
 * Class 104, the map and its camera: the camera's place afm/afn, the screen shake agp (the picture
 * jumps by up to agp pixels and calms down; zoom and visible are set by 41's fire rain), the map
 * scale agh, the mode agu and the things lying on the map afl (201 points that can be picked up). A
 * map is a grid of 24 pixel tiles aha, agw wide: ahl tells the tile at a point (0 air, 1 ground, 2
 * ledge; below the grid is ground), ahw whether the map is a town.
 */
public class brabeza104
{
    public static MyVector afl = new MyVector();
    public static int afm;
    public static int afn;
    public static int agh = 1;
    public static int agp;
    public static int agu;
    public static bool zoom;
    public static bool visible = true;
    public sbyte[] aha;
    public int agw;
    public bool agx;

    public brabeza104(sbyte[] tiles, int width)
    {
        aha = tiles;
        agw = width;
    }

    public int ahl(int x, int y)
    {
        int row = y / 24;
        if (y < 0 || x < 0 || x >= agw * 24)
        {
            return 0;
        }
        if (row >= aha.Length / agw)
        {
            return 1;
        }
        return aha[row * agw + x / 24];
    }

    public bool ahw()
    {
        return agx;
    }

    /// <summary>
    /// The shake of this frame, and the next frame's calmer one.
    /// </summary>
    public static int agq()
    {
        if (agp <= 0)
        {
            return 0;
        }
        int offset = brabeza27.jup(agp);
        agp = agp * 3 / 4;
        return offset;
    }
}
