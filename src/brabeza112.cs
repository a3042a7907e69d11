/*
 * Class 112, the effect base: the type asp, the frame counter asw (update advances it) and its
 * end asr, the origin ass/ast and aim point asu/asv, the step ata/atb, the facing atw (0 left, 2
 * right) with its sign ath, the sprite sheets aue..aui, the caster auu, the attached object auv,
 * the hit list auz and auc, set once the effect is to be dropped. The helpers aim a path (avk,
 * avl), home in on a target (avm, avo), hit (avp, avq), turn an angle into one of 16 directions
 * (avs) and draw a sheet in such a direction (avr).
 */
public class brabeza112
{
    public int asp;
    public int asq;
    public int asr;
    public int ass;
    public int ast;
    public int asu;
    public int asv;
    public int asw;
    public int asx;
    public int asy;
    public int asz;
    public int ata;
    public int atb;
    public int atd;
    public int ate;
    public int atf;
    public int atg;
    public int ath = 1;
    public int atj;
    public int atk;
    public int atl;
    public int atm;
    public int atn;
    public int ato;
    public int atp;
    public int atr;
    public int ats;
    public int atu;
    public long atv;
    public int atw;
    public int atx;
    public int aty;
    public long atz;
    public int[] aua;
    public bool aub;
    public bool auc;
    public brabeza45 aue;
    public brabeza45 auf;
    public brabeza45 aug;
    public brabeza45 auh;
    public brabeza45 aui;
    public bool auj;
    public bool auk;
    public bool aul;
    public long aun;
    public long auo;
    public long aup;
    public brabeza123 auu;
    public brabeza123 auv;
    public bool auw;
    public int aux = 1;
    public MyVector auz;
    public int ava;
    public int avb;
    public int avc;
    public int avd;
    public int ave;

    public virtual void update()
    {
        asw++;
    }

    public virtual void paint(brabeza144 g)
    {
        paint(g, 0, 0);
    }

    public virtual void paint(brabeza144 g, int x, int y)
    {
    }

    public virtual void removeEff()
    {
        auc = true;
        asw = -1;
    }

    public virtual void stopUpdateNormal()
    {
        removeEff();
    }

    public virtual bool CreateEffectSkill()
    {
        return true;
    }

    /// <summary>
    /// Faces along dx and, given a path, sets it to run from (ass, ast) by (dx, dy) at speed asz;
    /// without one, the effect itself moves (ata, atb) at speed asz and arrives at asr.
    /// </summary>
    public brabeza202 avk(int dx, int dy, brabeza202 path)
    {
        atw = dx < 0 ? 0 : 2;
        ath = dx < 0 ? -1 : 1;
        if (path == null)
        {
            if (asz > 0)
            {
                asr = System.Math.Max(1, brabeza123.bxd(dx, dy) / asz);
                ata = dx / asr;
                atb = dy / asr;
            }
            return null;
        }
        return avl(dx, dy, path, ass, ast, ass + dx, ast + dy);
    }

    /// <summary>
    /// Sets the path to run from (x, y) to (toX, toY) in steps of asz along (dx, dy).
    /// </summary>
    public brabeza202 avl(int dx, int dy, brabeza202 path, int x, int y, int toX, int toY)
    {
        int distance = brabeza123.bxd(dx, dy);
        int steps = asz > 0 ? distance / asz : 0;
        if (steps < 1)
        {
            steps = 1;
        }
        path.fir = x;
        path.fis = y;
        path.fiz = toX;
        path.fja = toY;
        path.fix = (toX - x) / steps;
        path.fiy = (toY - y) / steps;
        path.fiu = steps;
        path.fiv = 0;
        path.fit = atw;
        return path;
    }

    /// <summary>
    /// Starts homing from the given object's middle.
    /// </summary>
    public void avm(brabeza123 from)
    {
        ass = from.bix;
        ast = from.biy - from.bjk / 2;
        ata = 0;
        atb = 0;
    }

    /// <summary>
    /// Moves toward the target's middle by asz thousandths of a pixel a frame; on arrival (or at
    /// asr) hits it with kind k and ends. A lost target ends the effect.
    /// </summary>
    public void avo(brabeza123 target, int k)
    {
        if (target == null || target.bxi())
        {
            removeEff();
            return;
        }
        int dx = target.bix - ass;
        int dy = target.biy - target.bjk / 2 - ast;
        int distance = brabeza123.bxd(dx, dy);
        int speed = System.Math.Max(1, asz / 1000);
        if (distance <= speed || asw >= asr && asr > 0)
        {
            avp(k, target);
            removeEff();
            return;
        }
        ata = dx * speed / distance;
        atb = dy * speed / distance;
        ass += ata;
        ast += atb;
        atw = dx < 0 ? 0 : 2;
    }

    /// <summary>
    /// The hit of kind k on a character: a hit effect on its middle and, unless it is down, a
    /// knock back away from the caster.
    /// </summary>
    public void avp(int k, brabeza123 target)
    {
        if (target == null || target.bxi())
        {
            return;
        }
        brabeza51.mxl(k, 0, target.bix, target.biy - target.bjc - target.bjk / 2, atw, auv);
        if (target.blp != 4)
        {
            target.bkh = (k + 1) * 2 * ath;
        }
    }

    /// <summary>
    /// Lifts the character by n pixels (n negative throws it up).
    /// </summary>
    public void avq(int n, brabeza123 target)
    {
        if (target != null)
        {
            target.bjc -= n;
        }
    }

    /// <summary>
    /// Draws the sheet in direction dir of 16: frames 0 to 3 cover a quarter turn and the other
    /// quarters turn them by 90 degrees.
    /// </summary>
    public void avr(brabeza144 g, brabeza45 sheet, int dir, int x, int y, bool mirror, int anchor)
    {
        int[] turns = { 0, 5, 3, 6 };
        int transform = turns[dir / 4 % 4];
        if (mirror)
        {
            transform = transform == 0 ? 2 : transform == 3 ? 1 : transform == 5 ? 7 : 4;
        }
        sheet.lwa(dir % 4, x, y, transform, anchor, g);
    }

    public int avs(int angle)
    {
        return (brabeza27.juk(angle) * 16 + 180) / 360 % 16;
    }

    /// <summary>
    /// Faces the aim point.
    /// </summary>
    public void avt()
    {
        atw = asu < ass ? 0 : 2;
        ath = asu < ass ? -1 : 1;
    }
}
