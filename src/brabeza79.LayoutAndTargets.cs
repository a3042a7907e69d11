/*
 * Computes the screen positions of touch controls for the layout picked by lxv and obt, and
 * chooses a tap target from the characters in mqc. It also keeps the item list obz and the notice
 * queue oca, updates and paints the effects in mtu, and draws stacked info bars. All state lives
 * in shared fields. ohl moves odw, which both ohi and ohm read as the banner's slide offset, so
 * ohl should run before those paint in a frame. ohd must run before anything reads nzx, nzy, nzz
 * or oae. ohe touches oab, oeo and obk only for obt 0 or 1.
 */
using UnityEngine;

public partial class brabeza79
{
    /// <summary>
    /// Fills the coordinate pairs in nzx, nzy, nzz and oae for the current layout. oav and oaw
    /// serve as a scratch origin that is overwritten partway through a branch, so their values
    /// after the call are the last origin set, not the first.
    /// </summary>
    public void ohd()
    {
        if (brabeza48.lxv)
        {
            if (obt == 0)
            {
                // The arc is centred on (dkz - 35, dla - 50). Index 2 sits exactly on that centre,
                // and the other indices are spread on a circle of radius oat around it.
                oav = brabeza149.dkz - 35;
                oaw = brabeza149.dla - 50;
                int angle = oas;
                int outerAngle = oas - 30;
                for (int i = 0; i < nzx.Length; i++)
                {
                    if (i == 2)
                    {
                        nzx[i][0] = oav;
                        nzx[i][1] = oaw;
                    }
                    else
                    {
                        // The trig result is multiplied by oat and then divided by 1000 in integer
                        // arithmetic, so fractions are truncated toward zero.
                        nzx[i][0] = oav + brabeza27.jug(brabeza27.juk(angle)) * oat / 1000;
                        nzx[i][1] = oaw + brabeza27.juf(brabeza27.juk(angle)) * oat / 1000;
                        // angle steps only for indices other than 2, so the centre slot uses no
                        // step. Index 0 uses oas, index 1 uses oas - 35, and index 3 uses oas -
                        // 70.
                        angle -= 35;
                    }
                    // The outer ring uses radius oat + 40 and steps 20 for every index, including
                    // 2, so it spreads more tightly than the inner arc.
                    nzy[i][0] = oav + brabeza27.jug(brabeza27.juk(outerAngle)) * (oat + 40) / 1000;
                    nzy[i][1] = oaw + brabeza27.juf(brabeza27.juk(outerAngle)) * (oat + 40) / 1000;
                    outerAngle -= 20;
                    // nzz mirrors nzx about x = dkz. For example, with dkz 400, an x of 300
                    // becomes 500, and y is kept.
                    nzz[i][0] = brabeza149.dkz * 2 - nzx[i][0];
                    nzz[i][1] = nzx[i][1];
                }
                // The origin is reset for a two-column grid in oae. Column i and column i + 6
                // share a row, with the second shifted oax/2 right. oae must therefore hold at
                // least nzx.Length + 6 entries.
                oav = oax / 2;
                oaw = 80;
                for (int i = 0; i < nzx.Length; i++)
                {
                    oae[i][0] = oav;
                    oae[i][1] = oaw + i * oax;
                    oae[i + 6][0] = oav + oax / 2;
                    oae[i + 6][1] = oaw + i * oax;
                }
            }
            else if (obt == 1)
            {
                // The row starts 6.5 steps left of dkz. For example, with dkz 400 and oax 40, it
                // starts at 400 - 240 - 20 = 140, and entries fall at 140, 180 and so on.
                oav = brabeza149.dkz - oax * 6 - oax / 2;
                oaw = brabeza149.dla - 24;
                for (int i = 0; i < nzx.Length; i++)
                {
                    nzx[i][0] = oav + i * oax;
                    nzx[i][1] = oaw;
                    nzz[i][0] = nzx[i][0];
                    // Here nzz mirrors vertically about y = dla instead of horizontally.
                    nzz[i][1] = brabeza149.dla * 2 - nzx[i][1];
                    oae[i][0] = oav + i * oax;
                    oae[i][1] = oaw - oax;
                    oae[i + 6][0] = oav + i * oax;
                    // The second oae row sits two steps up, less 4, just above the first row at
                    // one step up.
                    oae[i + 6][1] = oaw - oax * 2 + 4;
                }
                oav = oax / 2;
                int step = oax;
                if (brabeza48.lxu)
                {
                    oav += 10;
                }
                // nzy forms a three-column grid that grows upward from the bottom-left. Index 4
                // lands in column 1, row 1, at (oav + step, oaw - step). The lxu flag nudges the
                // whole grid 10 right.
                for (int i = 0; i < nzy.Length; i++)
                {
                    nzy[i][0] = oav + i % 3 * step;
                    nzy[i][1] = oaw - step * (i / 3);
                }
            }
        }
        else
        {
            // When lxv is false, only one row is built, from dlb - 70 and lyd + 5 above dla. nzy
            // and the second half of oae keep whatever values they had before.
            oav = brabeza149.dlb - 70;
            oaw = brabeza149.dla - brabeza48.lyd - 5;
            for (int i = 0; i < nzx.Length; i++)
            {
                nzx[i][0] = oav + i * oax;
                nzx[i][1] = oaw;
                nzz[i][0] = nzx[i][0];
                nzz[i][1] = brabeza149.dla * 2 - nzx[i][1];
                oae[i][0] = oav + i * oax;
                oae[i][1] = oaw - oax;
            }
        }
        // obe and obd are set on every path, whichever layout was used.
        obe = oaz + 40;
        obd = brabeza149.dkz / 2;
    }

    /// <summary>
    /// Sets the y positions of oab entries 2 and 3, oeo and obk from dla for layouts 0 and 1. Any
    /// other obt value leaves all four unchanged.
    /// </summary>
    public static void ohe()
    {
        if (obt == 1)
        {
            oab[2][1] = brabeza149.dla - 37;
            oab[3][1] = brabeza149.dla - 67;
            oeo = brabeza149.dla - 92;
            obk = brabeza149.dla - 100;
            return;
        }
        if (obt == 0)
        {
            oab[2][1] = brabeza149.dla - 30;
            oab[3][1] = brabeza149.dla - 145;
            oeo = brabeza149.dla - 170;
            obk = brabeza149.dla - 94 - 74;
        }
    }

    /// <summary>
    /// Returns the character chosen for a tap at (x, y), or null. As a side effect, it rebuilds odu
    /// from the nearby candidates that qualify.
    /// </summary>
    public brabeza123 ohf(int x, int y)
    {
        brabeza123 target = null;
        odu.edn();
        int bestDistance = odv;
        for (int i = 0; i < brabeza51.mqc.edg(); i++)
        {
            brabeza123 candidate = (brabeza123)brabeza51.mqc.edh(i);
            // The filter rejects null, mpy itself, anything for which bxi() is true, bnj 10, and
            // the pairing of blp 4 with bnj 1.
            if (candidate != null && candidate != brabeza51.mpy && !candidate.bxi() && candidate.bnj != 10 && (candidate.blp != 4 || candidate.bnj != 1))
            {
                // Distance is measured to a point half of bjk above biy rather than to (bix, biy).
                // Only distances within odv count.
                int distance = brabeza123.bxc(x, y, candidate.bix, candidate.biy - candidate.bjk / 2);
                if (distance <= odv)
                {
                    // The first in-range candidate always becomes the target. A later, closer
                    // candidate replaces it only while the current target has neither bnk 1 nor
                    // bnj 2, so those targets hold their place against nearer ones.
                    if (target == null)
                    {
                        target = candidate;
                        bestDistance = distance;
                    }
                    else if (target.bnk != 1 && distance < bestDistance && target.bnj != 2)
                    {
                        target = candidate;
                        bestDistance = distance;
                    }
                    // A candidate is collected into odu when its bnj is not 1, mpy.ffd rejects it,
                    // and either it has bnj 0 or the current target has bnj 2. A bnj 2 candidate
                    // goes in through insertElementAt at index 0. Others go through ede, and only while edg()
                    // is below 5.
                    if (candidate.bnj != 1 && !brabeza51.mpy.ffd(candidate) && (candidate.bnj == 0 || target.bnj == 2))
                    {
                        if (candidate.bnj == 2)
                        {
                            odu.insertElementAt(candidate, 0);
                        }
                        else if (odu.edg() < 5)
                        {
                            odu.ede(candidate);
                        }
                    }
                    // When mub is false, a bnk 1 candidate takes the target whatever its distance.
                    // bestDistance is not updated, so later comparisons still use the older
                    // distance.
                    if (!brabeza51.mub && candidate.bnk == 1)
                    {
                        target = candidate;
                    }
                }
            }
        }
        if (odu.edg() > 0)
        {
            oin();
            // With more than one collected entry and mpy.bnm at -1, a target without bnk 1 is
            // dropped, and the method returns null.
            if (odu.edg() > 1 && brabeza51.mpy.bnm == -1 && target != null && target.bnk != 1)
            {
                target = null;
            }
        }
        return target;
    }

    /// <summary>
    /// Adds an item to obz after removing every entry that matches it on both bbb and azq. A null
    /// item is ignored.
    /// </summary>
    public void ohg(brabeza119 itemAdd)
    {
        if (itemAdd == null)
        {
            return;
        }
        for (int i = 0; i < obz.edg(); i++)
        {
            brabeza119 item = (brabeza119)obz.edh(i);
            if (item.bbb == itemAdd.bbb && item.azq == itemAdd.azq)
            {
                obz.edm(item);
                // edm has just taken out the entry at i, so the same index is checked again on the
                // next pass.
                i--;
            }
        }
        // Items with bbb 4 go in through insertElementAt at index 0, and all others through ede.
        if (itemAdd.bbb == 4)
        {
            obz.insertElementAt(itemAdd, 0);
            return;
        }
        obz.ede(itemAdd);
    }

    /// <summary>
    /// Queues a notice. ohl takes entries from index 0 of oca, one at a time, whenever no banner is
    /// showing.
    /// </summary>
    public static void ohh(brabeza74 mem)
    {
        oca.ede(mem);
    }

    public static void ohi(brabeza144 g)
    {
        if (oea != null && brabeza51.mug)
        {
            // y is odw - awq + mty. At odw 0 the banner sits a full awq above mty, and it slides
            // down as ohl raises odw.
            brabeza114.aws(g, brabeza149.dlb, odw - brabeza114.awq + brabeza51.mty, oea);
        }
    }

    /// <summary>
    /// Paints only the effects whose axi matches isInmap. The first painted effect with axg set
    /// ends the pass, so effects after it are not drawn.
    /// </summary>
    public static void ohj(brabeza144 g, bool isInmap)
    {
        if (brabeza51.mtu == null)
        {
            return;
        }
        for (int i = 0; i < brabeza51.mtu.edg(); i++)
        {
            brabeza116 effect = (brabeza116)brabeza51.mtu.edh(i);
            if (effect.axi == isInmap)
            {
                effect.paint(g);
                if (effect.axg)
                {
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Updates every effect, removing those that report axh afterward. The first surviving effect
    /// with axg set stops the loop, so later effects are not updated this frame.
    /// </summary>
    public static void ohk(brabeza144 g)
    {
        if (brabeza51.mtu == null)
        {
            return;
        }
        for (int i = 0; i < brabeza51.mtu.edg(); i++)
        {
            brabeza116 effect = (brabeza116)brabeza51.mtu.edh(i);
            effect.update();
            if (effect.axh)
            {
                brabeza51.mtu.edm(effect);
                i--;
            }
            else if (effect.axg)
            {
                return;
            }
        }
    }

    /// <summary>
    /// Runs one animation step of the banner. Until odx reaches odz, odw grows by ody, capped at
    /// awq + 3. After that it shrinks by ody until it is no longer positive, and then the banner is
    /// cleared.
    /// </summary>
    public static void ohl()
    {
        if (oea != null)
        {
            odx++;
            if (odx < odz)
            {
                if (odw < brabeza114.awq + 3)
                {
                    // For example, with awq 20 and ody 5, odw goes 5, 10, 15, 20, then 25, which
                    // is clamped to 23.
                    odw += ody;
                    if (odw > brabeza114.awq + 3)
                    {
                        odw = brabeza114.awq + 3;
                    }
                }
            }
            else if (odw > 0)
            {
                // odw can drop below zero here, for example from 3 to -2. The next step then takes
                // the else branch and clears oea.
                odw -= ody;
            }
            else
            {
                oea = null;
            }
            // The hit area has the banner's width awp, is centred on dlb and spans awq upward from
            // odw, matching where ohi draws. The tap test runs only when lxv is true and the banner
            // is still up.
            if (brabeza48.lxv && oea != null && brabeza48.mci(brabeza149.dlb - brabeza114.awp / 2, odw - brabeza114.awq, brabeza114.awp, brabeza114.awq))
            {
                brabeza48.lxn = false;
                brabeza74 notice = brabeza74.nwo(oea.nui, oea.nvh);
                if (notice != null)
                {
                    brabeza48.lzo.eoi = notice;
                    notice.nwn();
                }
                // A tapped banner is dropped immediately rather than sliding out, so the next
                // queued notice can start on this same call.
                oea = null;
            }
        }
        if (oea == null && oca.edg() > 0)
        {
            // A new banner always starts fully hidden, with odw and odx at 0. It is read before
            // edl(0), so it is not lost.
            oea = (brabeza74)oca.edh(0);
            odw = 0;
            odx = 0;
            oca.edl(0);
        }
    }

    /// <summary>
    /// Draws up to four bars top-down in the order oed, oeb, oec (only when ock is set) and oee
    /// (skipped when remove is set). Each bar pushes top down by obb + offsetY + 2.
    /// </summary>
    public static void ohm(brabeza144 g)
    {
        int top = oaz;
        int left = oba;
        // The first matching case wins: agu 10 adds 66, then oia() with hth 4 adds 50, then a
        // hidden or absent banner adds 0, and otherwise odw is added so the bars follow the
        // sliding banner. mty is added in every case.
        top = ((brabeza104.agu == 10) ? (top + (66 + brabeza51.mty)) : ((oia() && och.hth == 4) ? (top + (50 + brabeza51.mty)) : ((oea == null || !brabeza51.mug) ? (top + brabeza51.mty) : (top + (odw + brabeza51.mty)))));
        if (oea == null)
        {
            top += ode + 25;
        }
        if (oed != null)
        {
            brabeza48.mbu(g);
            ohn(g, left, top + oed.offsetY, 3);
            g.dgh(left, top + oed.offsetY, obc, obb);
            g.die();
            g.dif(left, top + oed.offsetY, obc, obb);
            int textOffset = 0;
            if (oed.index >= 0)
            {
                // Shifting left here persists, so the oeb and oec bars drawn afterward also start
                // 10 further left.
                left -= 10;
                brabeza117 icon = brabeza205.flr(oed.index);
                if (icon != null && icon.ayq != null)
                {
                    // An ayt of -1 makes ayy() run first, before ayt is read to decide between a
                    // still icon and frames.
                    if (icon.ayt == -1)
                    {
                        icon.ayy();
                    }
                    if (icon.ayt <= 1)
                    {
                        g.dhj(icon.ayq, left + obc - oed.x + 9, top + oed.offsetY + obb / 2 - 1, 3);
                    }
                    else
                    {
                        // Each frame but the last advances once lyh has moved more than 3 past
                        // oeg. The last frame waits for more than 15 before wrapping to frame 0.
                        int frameDelay = (oeh < icon.ayt - 1) ? 3 : 15;
                        if (brabeza27.jum(brabeza48.lyh - oeg) > frameDelay)
                        {
                            oeh++;
                            if (oeh >= icon.ayt)
                            {
                                oeh = 0;
                            }
                            oeg = brabeza48.lyh;
                        }
                        // Frames are square, ayr by ayr, stacked vertically, and frame oeh starts
                        // at y = oeh * ayr.
                        g.dhe(icon.ayq, 0, oeh * icon.ayr, icon.ayr, icon.ayr, 0, left + obc - oed.x + 9, top + oed.offsetY + obb / 2 - 1, 3);
                    }
                }
                textOffset = 18;
            }
            if (brabeza48.lxd)
            {
                // When lxd is set, a copy is drawn one pixel right and down before the main text,
                // so the main text ends up on top.
                brabeza143.dbk.ddr(g, oed.s, left + obc - oed.x + 1 + textOffset, top + oed.offsetY + brabeza48.lye / 4 + 1, 0);
            }
            oed.font.ddr(g, oed.s, left + obc - oed.x + textOffset, top + oed.offsetY + brabeza48.lye / 4, 0);
            top += obb + oed.offsetY + 2;
            g.dih();
        }
        if (oeb != null)
        {
            brabeza48.mbu(g);
            ohn(g, left, top + oeb.offsetY, 5);
            g.dgh(left, top + oeb.offsetY, obc, obb);
            g.die();
            g.dif(left, top + oeb.offsetY, obc, obb);
            if (brabeza48.lxd)
            {
                brabeza143.dbt.ddr(g, oeb.s, left + obc - oeb.x + 1, top + oeb.offsetY + brabeza48.lye / 4 + 1, 0);
            }
            oeb.font.ddr(g, oeb.s, left + obc - oeb.x, top + oeb.offsetY + brabeza48.lye / 4, 0);
            top += obb + oeb.offsetY + 2;
            g.dih();
        }
        if (ock && oec != null)
        {
            brabeza48.mbu(g);
            ohn(g, left, top + oec.offsetY, 0);
            g.dgh(left, top + oec.offsetY, obc, obb);
            g.die();
            g.dif(left, top + oec.offsetY, obc, obb);
            if (brabeza48.lxd)
            {
                brabeza143.dbt.ddr(g, oec.s, left + obc - oec.x + 1, top + oec.offsetY + brabeza48.lye / 4 + 1, 0);
            }
            oec.font.ddr(g, oec.s, left + obc - oec.x, top + oec.offsetY + brabeza48.lye / 4, 0);
            top += obb + oec.offsetY + 2;
            g.dih();
        }
        if (oee != null && !oee.remove)
        {
            int centerX = brabeza149.dlb;
            if (ocj)
            {
                // With ocj set, the bar is right-aligned against dkz with a 4-pixel margin instead
                // of being centred on dlb.
                centerX = brabeza149.dkz - oef / 2 - 4;
            }
            brabeza48.mbu(g);
            oho(g, centerX, top + oee.offsetY, oef);
            g.dgh(centerX - oef / 2, top + oee.offsetY, oef, obb);
            g.die();
            g.dif(centerX - oef / 2, top + oee.offsetY, oef, obb);
            if (brabeza48.lxd)
            {
                brabeza5.mon(g, oee.s, centerX + 1, top + oee.offsetY + brabeza48.lye / 4 + oei, 2, 0);
            }
            else
            {
                oee.font.ddr(g, oee.s, centerX, top + oee.offsetY + brabeza48.lye / 4 + oei, 2);
            }
            g.dih();
        }
        brabeza48.mbu(g);
    }

    /// <summary>
    /// Draws a bar background obc wide, then a badge chosen by type. Types 0 and any value not
    /// listed get no badge.
    /// </summary>
    public static void ohn(brabeza144 g, int x, int y, int type)
    {
        // Widths above 140 draw nzm whole, then extend it with a strip obc - 140 wide cut from its
        // left edge.
        if (obc > 140)
        {
            g.dhj(nzm, x, y, 0);
            g.dhe(nzm, 0, 0, obc - 140, 20, 0, x + 140, y, 0);
        }
        else
        {
            g.dhe(nzm, 0, 0, obc, 20, 0, x, y, 0);
        }
        switch (type)
        {
            case 1:
                g.dhj(nzt, x - 4, y + obb / 2, 3);
                return;
            case 2:
                g.dhj(nzu, x - 4, y + obb / 2, 3);
                return;
            case 3:
                // Type 3 shows maa + 1 (for example, maa 2 gives 3), except that maa 3 maps to 6.
                // It falls back to 0 when lxa is nonzero or mds() is true.
                if (brabeza48.lxa == 0 && !brabeza48.mds())
                {
                    if (brabeza48.maa == 3)
                    {
                        nzv.lwa(6, x - 4, y + obb / 2, 0, 3, g);
                        return;
                    }
                    nzv.lwa(brabeza48.maa + 1, x - 4, y + obb / 2, 0, 3, g);
                    return;
                }
                else
                {
                    nzv.lwa(0, x - 4, y + obb / 2, 0, 3, g);
                    return;
                }
            case 4:
            case 5:
                nzv.lwa(type, x - 4, y + obb / 2, 0, 3, g);
                return;
        }
    }

    /// <summary>
    /// Draws a background w wide, centred on x. For example, w 200 draws nzm at x - 100 and a
    /// 60-wide strip at x + 40. Widths up to 140, or above 280, use one cropped strip.
    /// </summary>
    public static void oho(brabeza144 g, int x, int y, int w)
    {
        if (w > 140 && w <= 280)
        {
            g.dhj(nzm, x - w / 2, y, 0);
            g.dhe(nzm, 0, 0, w - 140, 20, 0, x - w / 2 + 140, y, 0);
            return;
        }
        g.dhe(nzm, 0, 0, w, 20, 0, x - w / 2, y, 0);
    }
}
