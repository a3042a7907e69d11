/*
 * Class 123, a character on the map: id bib and kind bnj, position bix/biy, height bjk and lift
 * bjc, its own move bjh/bji and knock back bkh, hit points blc, state blp (4 dying), facing blq/blr
 * (0 left, 2 right), busy flags bor/bot (and isGetting, isRandomAttack for 41's boss moves), mount
 * bmv and buffs bpl (MainBuff). update moves it and its buffs (placed by its height, dropping
 * ended ones) and paint draws it as a box of its size over the back passes of its buffs of layer
 * -1, then the other buffs' back passes and all front passes over it, and places its speech
 * bubble bpm over it (the canvas paints the bubbles after the characters); bzy puts it in a state
 * (MainBuff 2057) until the clock reaches blo, then update puts it back in state 0. bxe finds a
 * character by kind and id among 51's characters, bxc and bxd measure distances; a character that
 * is no longer on the map is invalid (bxi). The HUD reads its
 * info lines bht, its quick item bpz, whether it is an NPC (isNPC_Area gives 99) and paints its
 * bar and lines when it is the focus (paintInfoFocus); Giaotiep walks to it (54.neb). The player's
 * own: feo(true) focuses the character nearest, fet and feu play the skill of a slot (bnm) of the
 * first and second set, ffd tells a character the tap list leaves out (the focus itself).
 */
public class brabeza123
{
    public int bib;
    public int bix;
    public int biy;
    public string[] bht = new string[0];
    public int bjb;
    public int bjc;
    public int bjh;
    public int bji;
    public int bjj = 30;
    public int bjk = 50;
    public int bjl = 2;
    public int bjn;
    public int bjq;
    public int bjs;
    public int bjt;
    public int bkh;
    public int blc = 100;
    public int bld = 100;
    public long blo;
    public int blp;
    public int blq;
    public int blr;
    public int bmc;
    public brabeza198 bmv;
    public int bnj;
    public int bnk;
    public int bnf;
    public int bnm = -1;
    public int bnu;
    public int bod;
    public bool bor;
    public bool bot;
    public bool bou;
    public bool bov = true;
    public bool isGetting;
    public bool isRandomAttack;
    public object bpi;
    public MyVector bpl = new MyVector();
    public ChatBubble bpm;
    public brabeza119 bpz;

    public virtual void update()
    {
        for (int i = 0; i < bpl.edg(); i++)
        {
            MainBuff buff = (MainBuff)bpl.edh(i);
            buff.owner = this;
            buff.updatePosition(this);
            buff.update();
            if (buff.isEnd)
            {
                bpl.edl(i--);
            }
        }
        if (blo != 0 && brabeza48.lyb >= blo)
        {
            blo = 0;
            blp = 0;
        }
        bix += bjh + bkh;
        biy += bji;
        if (bkh != 0)
        {
            bkh -= bkh / brabeza27.jum(bkh);
        }
        if (bjc > 0)
        {
            bjc -= 2;
            if (bjc < 0)
            {
                bjc = 0;
            }
        }
    }

    public virtual void paint(brabeza144 g)
    {
        for (int i = 0; i < bpl.edg(); i++)
        {
            MainBuff buff = (MainBuff)bpl.edh(i);
            if (buff.layer == -1)
            {
                buff.paint(g, bix, biy);
            }
        }
        bxw(g, bix, biy, bjq, blr, false);
        for (int i = 0; i < bpl.edg(); i++)
        {
            MainBuff buff = (MainBuff)bpl.edh(i);
            if (buff.layer != -1)
            {
                buff.paint(g, bix, biy);
            }
            buff.paintFront(g, bix, biy, this);
        }
        if (bpm != null)
        {
            bpm.SetPosition(bix, biy - bjk);
        }
    }

    public void bxw(brabeza144 g, int x, int y, int frame, int transform, bool shadow)
    {
        g.dgu(blp == 4 ? 8421504 : bnj == 1 ? 16711680 : 255);
        g.dgj(x - bjj / 2, y - bjc - bjk, bjj, bjk);
    }

    /// <summary>
    /// The next frame of its action (41's lsx runs it on each step of a throw).
    /// </summary>
    public void bwx()
    {
        bjq++;
    }

    public void bzy(int state, int time)
    {
        blp = state;
        blo = brabeza48.lyb + time;
    }

    public int isNPC_Area()
    {
        return bnj == 2 ? 99 : -1;
    }

    public void paintInfoFocus(brabeza144 g, int x, int y)
    {
        brabeza79.ogl(g, 0, blc, bld, x, y, 0, 12, 80, 0, false, 0, false, 0);
        for (int i = 0; i < bht.Length; i++)
        {
            brabeza5.moa(g, bht[i], x, y + 14 + i * brabeza48.lye, 0);
        }
    }

    public void Giaotiep()
    {
        brabeza54.ndz().neb((short)bix, (short)biy);
    }

    public void feo(bool nearest)
    {
        brabeza51.mpz = nearest ? brabeza48.lzu.ohf(bix, biy) : null;
    }

    /// <summary>
    /// Slot 0-4 of the set in use, 5-9 of the other: a skill in it whose cooldown (34, by skill
    /// type) is over plays from here at the focus (made with 41's constructors that take a skill),
    /// and its cooldown starts for the skill's time limit.
    /// </summary>
    public void fet(int slot)
    {
        bnm = slot;
        brabeza128 skill = brabeza199.ezt[(brabeza199.eyz + slot / 5) % 2][slot % 5].nkl;
        brabeza34 cooldown = skill == null ? null : brabeza34.kcv(skill.cde);
        if (cooldown == null || !cooldown.kcu())
        {
            return;
        }
        cooldown.kcr = (int)skill.cdj;
        cooldown.kcp = skill.cdo = brabeza48.lyb;
        MyVector at = new MyVector();
        MyVector targets = new MyVector();
        if (brabeza51.mpz != null)
        {
            at.ede(new brabeza202(brabeza51.mpz.bix, brabeza51.mpz.biy));
            targets.ede(new brabeza187 { ely = brabeza51.mpz.bnj, elz = brabeza51.mpz.bib });
        }
        brabeza41 effect = skill.cdu ? new brabeza41(skill, this) : new brabeza41(skill, this, bix, biy, at);
        effect.auz = targets;
        if (effect.CreateEffectSkill())
        {
            brabeza51.mqi.ede(effect);
        }
    }

    public void feu(int slot)
    {
        fet(5 + slot);
    }

    public bool ffd(brabeza123 c)
    {
        return c == brabeza51.mpz;
    }

    public bool isInScreen()
    {
        return bix >= brabeza104.afm && bix <= brabeza104.afm + brabeza149.dkz && biy >= brabeza104.afn && biy <= brabeza104.afn + brabeza149.dla;
    }

    public bool bxi()
    {
        return this != brabeza51.mpy && !brabeza51.mqc.contains(this);
    }

    public void beginDie(brabeza123 killer)
    {
        blc = 0;
        blo = 0;
        blp = 4;
        bjh = 0;
        bji = 0;
        bkh = killer == null || killer.bix < bix ? 6 : -6;
    }

    public void resetAction()
    {
        blp = 0;
        bor = false;
        bot = false;
        bjh = 0;
        bji = 0;
    }

    public static int bxc(int x1, int y1, int x2, int y2)
    {
        return bxd(x2 - x1, y2 - y1);
    }

    public static int bxd(int dx, int dy)
    {
        return (int)System.Math.Sqrt((double)dx * dx + (double)dy * dy);
    }

    public static brabeza123 bxe(int kind, int id)
    {
        if (brabeza51.mpy != null && brabeza51.mpy.bnj == kind && brabeza51.mpy.bib == id)
        {
            return brabeza51.mpy;
        }
        for (int i = 0; i < brabeza51.mqc.edg(); i++)
        {
            brabeza123 c = (brabeza123)brabeza51.mqc.edh(i);
            if (c.bnj == kind && c.bib == id)
            {
                return c;
            }
        }
        return null;
    }
}
