/*
 * Class 51, the game screen and its effect manager: the live effects mqi (updated and painted by
 * the canvas each frame), the characters on the map mqc with the player's own mpy and the focus
 * mpz, the map's effects mqd (36), and the HUD's effect entries mtu. As the canvas's screen
 * (48.lyr) it hands a pressed button's id and sub index to the server (54.nfw). mxl, mxk, mxm and
 * mxo spawn a small effect (39) with a place, a lifetime, an end point or a target; mxt a skill
 * effect (41) from x, y at a target; mxy a floating number (38), myr a mark on the ground under
 * the characters.
 */
public class brabeza51 : brabeza5
{
    public static brabeza123 mpy;
    public static brabeza123 mpz;
    public static MyVector mqc = new MyVector();
    public static MyVector mqd = new MyVector();
    public static MyVector mqi = new MyVector();
    public static int msy;
    public static bool mtq;
    public static MyVector mtu = new MyVector();
    public static int mty;
    public static bool mub;
    public static bool mug;
    public static int mvh;

    public override void commandTab(int index, int subIndex)
    {
        brabeza54.ndz().nfw((short)index, (short)subIndex);
    }

    public static void mxk(int type, int sub, int x, int y, int time, int dir, brabeza123 obj)
    {
        mqi.ede(new brabeza39((short)type, (sbyte)sub, x, y, time, (sbyte)dir, obj));
    }

    public static void mxl(int type, int sub, int x, int y, int dir, brabeza123 obj)
    {
        mqi.ede(new brabeza39((short)type, (sbyte)sub, x, y, (sbyte)dir, obj));
    }

    public static void mxm(int type, int sub, int x, int y, int xTo, int yTo, int dir, brabeza123 obj)
    {
        mqi.ede(new brabeza39((short)type, (sbyte)sub, x, y, xTo, yTo, (sbyte)dir, obj));
    }

    public static void mxo(int type, int sub, int x, int y, int id, int kind, int dir, brabeza123 obj)
    {
        brabeza39 effect = new brabeza39((short)type, (sbyte)sub, x, y, (short)id, (sbyte)kind, (sbyte)dir, obj, 0);
        if (!effect.auc)
        {
            mqi.ede(effect);
        }
    }

    public static void mxt(int type, brabeza123 caster, brabeza187 target, int x, int y)
    {
        MyVector vec = new MyVector();
        vec.ede(target);
        brabeza41 effect = new brabeza41(type, 0, caster, vec, x, y);
        if (effect.CreateEffectSkill())
        {
            mqi.ede(effect);
        }
    }

    public static void mxy(int value, int valueAP, int x, int y, int type)
    {
        mqi.ede(new brabeza38(value, valueAP, x, y, type));
    }

    /// <summary>
    /// The player's own skill is over.
    /// </summary>
    public static void myc()
    {
        mvh = 0;
    }

    /// <summary>
    /// The player's own skill starts (true) or stops.
    /// </summary>
    public static void myg(bool running)
    {
        mvh = running ? 1 : 0;
    }

    public static void myr(int type, int x, int y)
    {
        brabeza39 mark = new brabeza39((short)type, 0, x, y, 0, null);
        mark.atx = -1;
        mqi.ede(mark);
    }
}
