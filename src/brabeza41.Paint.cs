/*
 * Each call to paint uses asp to pick one branch of a single switch, then draws that effect onto g
 * for the current value of the counter asw. Most branches draw with the sprite holders aue, auf,
 * aug, auh and aui, or with the lev array; a few paint filled rectangles directly on g instead.
 * Positions come from shared instance fields: ass/ast, asu/asv, ats/atu, lfi/lfj, and the bix/biy
 * of auu and ley. Per-element state comes from the lists lez, lfa and lfb, whose elements are cast
 * to brabeza201 or brabeza202
 * depending on the key. The body of paint assigns no fields and only reads these counters and
 * lists, so they must be advanced elsewhere between calls. Some keys hand the whole frame to a
 * helper that receives only g.
 */
using System;
using UnityEngine;

public partial class brabeza41 : brabeza112
{
    /// <summary>
    /// Draws one step of the effect selected by asp. A value of asp that matches no case draws
    /// nothing. asw is compared with fixed step windows, with asr or with les to decide which
    /// sprites are visible in this step. Inside a branch the draw calls are issued in source order,
    /// so moving a call changes which image is issued over which.
    /// </summary>
    public override void paint(brabeza144 g)
    {
        // The whole switch sits inside a try whose catch discards every exception. Any exception
        // thrown by a call, a cast or an array index ends drawing for this call without reaching
        // the caller. Whatever was already drawn on g before the exception stays there.
        try
        {
            // Several case labels often share one body. Labels that share a body draw exactly the
            // same thing, except where the body itself tests asp again, as keys 301, 222/312, 281,
            // 283, 302, 242 and 254 do.
            switch (asp)
            {
                // Draws a fixed frame atj of aue 22 pixels above ast, with transform 0 and anchor
                // 3. Nothing in this branch depends on asw, so the image is the same in every
                // step.
                case 2000:
                    aue.lwa(atj, ass, ast - 22, 0, 3, g);
                    break;
                case 10025:
                    // The frame advances every second step and wraps at lvs. For example, with lvs
                    // 4, asw 0 to 7 gives frames 0,0,1,1,2,2,3,3, and asw 8 starts again at 0.
                    aue.lwa(asw / 2 % aue.lvs, ass, ast, atw, 3, g);
                    break;
                case 10001:
                    // Keys 10001, 10003, 1998/1999, the 12 group, 160, the 84 and 85 groups, 161,
                    // 96, 109 to 111, 117, 25/235, 26/236, 173, 175, 178, 208, 250, 210/243 and
                    // 211/244 hand all drawing to a helper. That helper receives only g, so
                    // everything it draws must come from instance state.
                    ltn(g);
                    break;
                case 10002:
                    // Two separate phases. In steps 0 to 5, aue plays at the caster point raised
                    // by auu.bjc. In steps 13 to 18, auf plays on auu. Steps 6 to 12, and every
                    // step after 18, draw nothing.
                    if (asw < 6)
                    {
                        aue.lwa(asw % aue.lvs, ass, ast - auu.bjc, atw, 33, g);
                    }
                    if (asw >= 13 && asw <= 18)
                    {
                        // auf is placed at auu's point rather than ass/ast. Its frame is asw %
                        // auf.lvs, so it starts wherever that remainder falls. For example, asw 13
                        // with lvs 6 begins at frame 1, not 0.
                        auf.lwa(asw % auf.lvs, auu.bix, auu.biy - auu.bjc, atw, 33, g);
                    }
                    break;
                case 10003:
                    ltm(g);
                    break;
                case 10004:
                    // auf appears only in steps 0 to 3, and each frame holds for two steps
                    // (0,0,1,1 when lvs is at least 2).
                    if (asw < 4)
                    {
                        auf.lwa(asw / 2 % auf.lvs, ass, ast, atw, 3, g);
                    }
                    // Each lez element carries its own counter fhx and its own position fhi/fhj.
                    // Its frame therefore comes from fhx / 2 rather than from asw, so elements can
                    // be at different points of the animation in the same step.
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        aue.lwa(effect.fhx / 2 % aue.lvs, effect.fhi, effect.fhj, atw, 33, g);
                    }
                    break;
                case 10006:
                case 10011:
                    // Shared by 10006 and 10011. Each lfb element is drawn four times, with
                    // transforms 0, 2, 1 and 3, each combined with a different pair of flags from
                    // the ...144 type. A small filled block is then painted at the element's
                    // point.
                    for (int i = 0; i < lfb.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lfb.edh(i);
                        // The frame fiw + fiv / 3 % 2 adds 1 during every other run of three
                        // counts. For example, fiv 0 to 2 gives fiw, fiv 3 to 5 gives fiw + 1, and
                        // fiv 6 to 8 gives fiw again.
                        auf.lwa(particle.fiw + particle.fiv / 3 % 2, particle.fir, particle.fis, 0, brabeza144.deo | brabeza144.dem, g);
                        auf.lwa(particle.fiw + particle.fiv / 3 % 2, particle.fir, particle.fis, 2, brabeza144.deo | brabeza144.del, g);
                        auf.lwa(particle.fiw + particle.fiv / 3 % 2, particle.fir, particle.fis, 1, brabeza144.den | brabeza144.dem, g);
                        auf.lwa(particle.fiw + particle.fiv / 3 % 2, particle.fir, particle.fis, 3, 0, g);
                        // dgu(0) sets the colour right before the fill. The fill starts at fir -
                        // 1, fis - 1 and is 3 by 3, so it covers the element's point and one pixel
                        // on each side.
                        g.dgu(0);
                        g.dgj(particle.fir - 1, particle.fis - 1, 3, 3);
                    }
                    break;
                case 10007:
                    // aue and auf are both drawn at each lfb element with the same counter fiv /
                    // 2. Each one wraps by its own lvs, so two strips of different lengths can
                    // show different frames in the same step. The two calls pass different
                    // anchors, 33 and 3.
                    for (int i = 0; i < lfb.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lfb.edh(i);
                        aue.lwa(particle.fiv / 2 % aue.lvs, particle.fir, particle.fis, atw, 33, g);
                        auf.lwa(particle.fiv / 2 % auf.lvs, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 10008:
                    // Reads lfa, not lez. fhz is passed directly as the frame with no modulo, so
                    // the frame drawn is whatever fhz holds.
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        aue.lwa(effect.fhz, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    break;
                case 10012:
                    // Only while asw ≤ asr is frame 1 of aue drawn at (lfi / 1000, lfj). lfi is
                    // divided by 1000 here but lfj is not. For example, lfi 152000 places the
                    // sprite at x 152.
                    if (asw <= asr)
                    {
                        aue.lwa(1, lfi / 1000, lfj, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Each element draws through its own holder fij instead of a shared one.
                        // Its frame fhx / 2 is not wrapped here.
                        effect.fij.lwa(effect.fhx / 2, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    break;
                case 10010:
                case 10013:
                    // Keys 10010/10013 and the 10020 group animate from the static lyh of the
                    // ...48 class instead of asw. The frame is lyh / aux % lvs; for example, lyh
                    // 37, aux 3 and lvs 4 give 37 / 3 = 12, and 12 % 4 = 0. The sprite sits half
                    // of auu.bjk above auu.biy.
                    aue.lwa(brabeza48.lyh / aux % aue.lvs, auu.bix, auu.biy - auu.bjk / 2, atw, 3, g);
                    break;
                case 10015:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Each element supplies only frame fhz and a vertical offset fhj. x is
                        // always auu.bix, so every element of this key is drawn in one column
                        // through auu.
                        aue.lwa(effect.fhz, auu.bix, auu.biy + effect.fhj, atw, 33, g);
                    }
                    break;
                case 10017:
                    // Same lyh-driven animation as key 10010, but raised only a quarter of auu.bjk
                    // above auu.biy instead of half.
                    aue.lwa(brabeza48.lyh / aux % aue.lvs, auu.bix, auu.biy - auu.bjk / 4, atw, 3, g);
                    break;
                case 10020:
                case 10021:
                case 10022:
                case 10026:
                    aue.lwa(brabeza48.lyh / aux % aue.lvs, auu.bix, auu.biy - auu.bjk / 2, atw, 3, g);
                    break;
                case 10024:
                    // Combines the lyh-driven sprite on auu with the four-transform lfb draw of
                    // key 10006. Unlike 10006, no 3 by 3 block is painted at each element.
                    aue.lwa(brabeza48.lyh / aux % aue.lvs, auu.bix, auu.biy - auu.bjk / 2, atw, 3, g);
                    for (int i = 0; i < lfb.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lfb.edh(i);
                        auf.lwa(particle.fiw + particle.fiv / 3 % 2, particle.fir, particle.fis, 0, brabeza144.deo | brabeza144.dem, g);
                        auf.lwa(particle.fiw + particle.fiv / 3 % 2, particle.fir, particle.fis, 2, brabeza144.deo | brabeza144.del, g);
                        auf.lwa(particle.fiw + particle.fiv / 3 % 2, particle.fir, particle.fis, 1, brabeza144.den | brabeza144.dem, g);
                        auf.lwa(particle.fiw + particle.fiv / 3 % 2, particle.fir, particle.fis, 3, 0, g);
                    }
                    break;
                case 10018:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Same as key 10008, except that it reads lez instead of lfa and passes
                        // anchor 33 instead of 3.
                        aue.lwa(effect.fhz, effect.fhi, effect.fhj, atw, 33, g);
                    }
                    break;
                case 10028:
                    // Nothing is drawn until after step 16. From then on, an optional auh sprite
                    // is drawn (only when lfj is 0), followed by six filled rectangles, each
                    // coloured by the dgu call right before it.
                    if (asw > 16)
                    {
                        int inset = -4;
                        // inset is -4, so the outer rectangle starts at ass - 16 and is 32 wide,
                        // and the next two are 28 and 24 wide; every rectangle is centred on ass.
                        // shimmer is 0 when lyh is even and 2 when it is odd. An odd lyh narrows
                        // the three inner rectangles by 2 px on each side: the fourth goes from 20
                        // wide at ass - 10 to 16 wide at ass - 8.
                        int shimmer = brabeza48.lyh % 2 * 2;
                        if (lfj == 0)
                        {
                            auh.lwe(brabeza48.lyh / 3 % auh.lvs, ass, ast + 7, 0, 3, g);
                        }
                        g.dgu(1513500);
                        // Each rectangle is 360 rows tall and starts at ast - 350 - lfj, so its
                        // bottom edge is at ast + 10 - lfj. A larger lfj lifts the whole column.
                        g.dgj(ass - 20 - inset, ast - 350 - lfj, 40 + inset * 2, 360);
                        g.dgu(1908256);
                        g.dgj(ass - 18 - inset, ast - 350 - lfj, 36 + inset * 2, 360);
                        g.dgu(7040880);
                        g.dgj(ass - 16 - inset, ast - 350 - lfj, 32 + inset * 2, 360);
                        g.dgu(2500651);
                        g.dgj(ass - 14 - inset + shimmer, ast - 350 - lfj, 28 + inset * 2 - shimmer * 2, 360);
                        g.dgu(9540757);
                        g.dgj(ass - 12 - inset + shimmer, ast - 350 - lfj, 24 + inset * 2 - shimmer * 2, 360);
                        g.dgu(16514814);
                        g.dgj(ass - 10 - inset + shimmer, ast - 350 - lfj, 20 + inset * 2 - shimmer * 2, 360);
                    }
                    break;
                case 1998:
                case 1999:
                    lhe(g);
                    break;
                // auf loops at ass/ast, while a still frame 0 of aue is placed at the second point
                // asu/asv. Both are drawn unmirrored.
                case 280:
                    auf.lwa(asw % auf.lvs, ass, ast, 0, 3, g);
                    aue.lwa(0, asu, asv, 0, 3, g);
                    break;
                // The plain looping case: the frame is asw / aux % aue.lvs, so aux sets how many
                // steps each frame is held. For example, with aux 2 and lvs 3, asw 5 gives 5 / 2 =
                // 2, so frame 2; asw 6 gives 3 % 3, so frame 0.
                case 0:
                case 36:
                case 61:
                case 71:
                case 76:
                case 81:
                case 143:
                case 145:
                case 146:
                case 148:
                    aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
                    break;
                case 82:
                case 144:
                    // Keys 82 and 144 use the same looping frame as the plain case, but draw
                    // nothing once asw passes asr.
                    if (asw <= asr)
                    {
                        aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
                    }
                    break;
                case 1:
                case 37:
                    // The caster loops exactly as in the plain case. Each lez element is then
                    // drawn with auf, using its own counter fhx for the frame.
                    aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        auf.lwa(effect.fhx % auf.lvs, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    break;
                case 154:
                    // The frame advances by one every step and wraps at aue.lvs.
                    aue.lwa(asw % aue.lvs, ass, ast, atw, 3, g);
                    break;
                case 155:
                    // Draws at the point ass + ats, ast. In steps 0 and 1, and from step 6 on, aue
                    // plays. In steps 2 to 5, auf replaces it with frame (asw + (asw > 3 ? 1 : 0))
                    // % 2, which gives 2→0, 3→1, 4→1, 5→0.
                    if (asw < 2 || asw > 5)
                    {
                        aue.lwa(asw % aue.lvs, ass + ats, ast, atw, 3, g);
                    }
                    if (asw < 6 && asw > 1)
                    {
                        auf.lwa((asw + (asw > 3 ? 1 : 0)) % 2, ass + ats, ast, 0, 3, g);
                    }
                    break;
                case 7:
                case 141:
                    // lez elements are cast to the ...202 type in this branch. An element of
                    // another type makes the cast throw, and the catch swallows it. Each element
                    // goes through avr with aue and its own fiw.
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        avr(g, aue, particle.fiw, particle.fir, particle.fis, false, 0);
                    }
                    break;
                case 142:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // fir and fis are divided by 10, so this key keeps particle positions
                        // scaled by 10. Adding asw to fiw makes each particle start at a different
                        // frame. Each particle's own fit is passed where other keys pass atw.
                        aue.lwa((particle.fiw + asw) % aue.lvs, particle.fir / 10, particle.fis / 10, particle.fit, 3, g);
                    }
                    break;
                case 57:
                case 64:
                case 66:
                    // A still frame 0, never mirrored, shown while asw is below les.
                    if (asw < les)
                    {
                        aue.lwa(0, ass, ast, 0, 3, g);
                    }
                    break;
                case 58:
                    aue.lwa(2, ass, ast, 0, 3, g);
                    break;
                case 126:
                case 159:
                case 192:
                    // The loop body draws frame 2 at ass/ast with identical arguments once for
                    // every lez element. The count of lez therefore only repeats the same image.
                    // auf is drawn on auu only while auu.bor is true.
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        aue.lwa(2, ass, ast, 0, 3, g);
                    }
                    if (auu.bor)
                    {
                        auf.lwa(0, auu.bix, auu.biy - auu.bjc, atw, 33, g);
                    }
                    break;
                case 224:
                case 301:
                    // aue shows only on steps 1 and 15.
                    if (asw == 1 || asw == 15)
                    {
                        aue.lwa(0, ass, ast, 0, 33, g);
                    }
                    if (auu.bor)
                    {
                        // ler row (asw - 2) / 2 supplies the x and y offsets from the caster. Each
                        // row is used for two steps: asw 2 and 3 read row 0, and asw 4 and 5 read
                        // row 1.
                        auf.lwa(asw / 2 % auf.lvs, ass + ler[(asw - 2) / 2][0], ast + ler[(asw - 2) / 2][1], atw, 33, g);
                    }
                    // Key 301 adds lfa particles that appear one after another.
                    if (asp == 301)
                    {
                        for (int i = 0; i < lfa.edg(); i++)
                        {
                            // Particle i is drawn only once asw exceeds i * 4. So particle 0
                            // appears from step 1, particle 1 from step 5 and particle 2 from step
                            // 9. flip is 2 when atw is 0 and 0 otherwise, which swaps those two
                            // values.
                            if (asw > i * 4)
                            {
                                brabeza202 particle = (brabeza202)lfa.edh(i);
                                int flip = 0;
                                if (atw == 0)
                                {
                                    flip = 2;
                                }
                                aug.lwa(asw % aug.lvs, particle.fir, particle.fis, flip, 3, g);
                            }
                        }
                    }
                    break;
                case 9:
                case 53:
                case 163:
                    // Steps 0 to 2 show aue frame asw at the caster. From step 3 on, only the lez
                    // particles are drawn.
                    if (asw < 3)
                    {
                        aue.lwa(asw, ass, ast, atw, 3, g);
                    }
                    else
                    {
                        for (int i = 0; i < lez.edg(); i++)
                        {
                            brabeza202 particle = (brabeza202)lez.edh(i);
                            // Frame aty * auf.lvt + fiv % auf.lvt picks position fiv % lvt inside
                            // block aty. For example, aty 2, lvt 4 and fiv 6 give 8 + 2 = 10. Key
                            // 9 draws only this auf layer; keys 53 and 163 add an aug frame from
                            // 27.juo.
                            auf.lwe(aty * auf.lvt + particle.fiv % auf.lvt, particle.fir, particle.fis, 0, 3, g);
                            if (asp != 9)
                            {
                                aug.lwa(brabeza27.juo(aug.lvs), particle.fir, particle.fis, 0, 3, g);
                            }
                        }
                    }
                    break;
                case 63:
                case 190:
                case 222:
                case 312:
                    // aue appears in two windows, steps 10 to 12 and 20 to 22. Because the frame
                    // is asw % 10, both windows play frames 0, 1 and 2.
                    if ((asw >= 20 && asw < 23) || (asw >= 10 && asw < 13))
                    {
                        aue.lwa(asw % 10, ass, ast, atw, 3, g);
                    }
                    // Only keys 222 and 312 draw lfa elements. They use auh with frame fhx / 2,
                    // unwrapped and unmirrored.
                    if (asp == 222 || asp == 312)
                    {
                        for (int i = 0; i < lfa.edg(); i++)
                        {
                            brabeza201 effect = (brabeza201)lfa.edh(i);
                            auh.lwa(effect.fhx / 2, effect.fhi, effect.fhj, 0, 3, g);
                        }
                    }
                    // All four keys draw each lez particle with the auf block indexed by aty, plus
                    // an aug frame chosen by 27.juo(aug.lvs).
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        auf.lwe(aty * auf.lvt + particle.fiv % auf.lvt, particle.fir, particle.fis, 0, 3, g);
                        aug.lwa(brabeza27.juo(aug.lvs), particle.fir, particle.fis, 0, 3, g);
                    }
                    break;
                case 11:
                    // From step 4 to step 11, aug (block aty) and auh are drawn at the target
                    // point ats/atu, and auf is drawn at the caster with anchor 33. Outside that
                    // window only the lez particles appear.
                    if (asw > 3 && asw < 12)
                    {
                        aug.lwe(aty * aug.lvt + asw % aug.lvt, ats, atu, atw, 3, g);
                        auh.lwa(brabeza27.juo(auh.lvs), ats, atu, atw, 3, g);
                        auf.lwa(asw % auf.lvs, ass, ast, 0, 33, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Each particle's frame follows its own fiv, wrapped by aue.lvs. Particles
                        // are never mirrored here.
                        aue.lwa(particle.fiv % aue.lvs, particle.fir, particle.fis, 0, 33, g);
                    }
                    break;
                case 139:
                    // The same three target and caster layers as key 11, but for the wider window
                    // of steps 3 to 15.
                    if (asw > 2 && asw < 16)
                    {
                        aug.lwe(aty * aug.lvt + asw % aug.lvt, ats, atu, atw, 3, g);
                        auh.lwa(brabeza27.juo(auh.lvs), ats, atu, atw, 3, g);
                        auf.lwa(asw % auf.lvs, ass, ast, 0, 33, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        aue.lwa(particle.fiv % aue.lvs, particle.fir, particle.fis, 0, 33, g);
                        // Besides its aue frame, each particle gets an auh frame from
                        // 27.juo(auh.lvs). That frame is shifted sideways by 27.jup(10) and raised
                        // by 27.juo(10), both fresh values on each call.
                        auh.lwa(brabeza27.juo(auh.lvs), particle.fir + brabeza27.jup(10), particle.fis - brabeza27.juo(10), 0, 33, g);
                    }
                    break;
                case 140:
                    // Draws at the target from step 3 to step 17. The three lev holders then split
                    // the work: lev[2] for lez particles, lev[1] for a burst over ley, and lev[0]
                    // for a staged sprite over ley.
                    if (asw > 2 && asw < 18)
                    {
                        aug.lwe(aty * aug.lvt + asw % aug.lvt, ats, atu, atw, 3, g);
                        auh.lwa(brabeza27.juo(auh.lvs), ats, atu, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        lev[2].lwa(particle.fiv % lev[2].lvs, particle.fir, particle.fis, 0, 3, g);
                    }
                    // Between steps 32 and 36, provided lnd(2) is false and 27.juo(4) is not 0,
                    // the branch draws 27.jur(1, 5) lev[1] frames. Each is 70 above ley.biy, with
                    // x given by 27.juq(0, 25) added to ley.bix.
                    if (asw >= 32 && asw <= 36 && !lnd(2) && brabeza27.juo(4) != 0)
                    {
                        int count = brabeza27.jur(1, 5);
                        for (int j = 0; j < count; j++)
                        {
                            int x = brabeza27.juq(0, 25) + ley.bix;
                            lev[1].lwa(brabeza27.juo(lev[1].lvs), x, ley.biy - 70, 0, 0, g);
                        }
                    }
                    // In steps 20 to 38, the lev[0] frame depends on the sub-range: steps 20 to 23
                    // and 36 to 38 show frame 0, steps 24 to 27 show frame 1, and steps 28 to 35
                    // show frame 2.
                    if (asw >= 20 && asw <= 38)
                    {
                        if (asw < 24 || asw >= 36)
                        {
                            lev[0].lwa(0, ley.bix, ley.biy - 60, 0, 33, g);
                        }
                        else if (asw < 28)
                        {
                            lev[0].lwa(1, ley.bix, ley.biy - 60, 0, 33, g);
                        }
                        else if (asw < 36)
                        {
                            lev[0].lwa(2, ley.bix, ley.biy - 60, 0, 33, g);
                        }
                    }
                    break;
                case 12:
                case 49:
                case 50:
                case 188:
                case 220:
                case 293:
                    ltl(g);
                    break;
                case 16:
                case 51:
                    // While asw < asr, auf plays the block chosen by aty at the caster.
                    if (asw < asr)
                    {
                        auf.lwe(aty * auf.lvt + asw % auf.lvt, ass, ast, atw, 3, g);
                        if (aue != null)
                        {
                            // aue is checked for null before use, which no other holder in this
                            // branch is. It overlays a frame chosen within block aty by
                            // 27.juo(aue.lvt).
                            aue.lwe(aty * aue.lvt + brabeza27.juo(aue.lvt), ass, ast, atw, 3, g);
                        }
                    }
                    break;
                case 52:
                case 189:
                case 221:
                case 311:
                    if (asw < asr)
                    {
                        auf.lwe(aty * auf.lvt + asw % auf.lvt, ass, ast, atw, 3, g);
                        // The frame starts at 12 plus 27.juo(aue.lvt). Keys 221 and 311 move it 4
                        // lower when 27.juo(2) returns 0, so for example 12 + 3 = 15 becomes 11.
                        int frame = 12 + brabeza27.juo(aue.lvt);
                        if ((asp == 221 || asp == 311) && brabeza27.juo(2) == 0)
                        {
                            frame -= 4;
                        }
                        aue.lwe(frame, ass, ast, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Element frame is 12 - fhz * 4 + fhx, so each step of fhz moves back four
                        // frames and fhx walks forward. For example, fhz 1 and fhx 2 give 10.
                        aue.lwe(12 - effect.fhz * 4 + effect.fhx, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    break;
                case 19:
                    // Drawn on auu only when lnd(1) is false, for steps 1 to 12. Each frame holds
                    // for two steps, and the anchor is 33.
                    if (!lnd(1) && asw >= 1 && asw <= 12)
                    {
                        aue.lwa(asw / 2 % aue.lvs, auu.bix, auu.biy, 0, 33, g);
                    }
                    break;
                case 34:
                    // Every access to auu in this branch is guarded by a null check. Step 0 draws
                    // auf at the caster, lowered by half of auu.bjk. Step 1 draws auf frame 1 on
                    // auu itself.
                    if (asw <= 1 && auu != null)
                    {
                        if (asw == 0)
                        {
                            auf.lwa(asw, ass, ast + auu.bjk / 2, atw, 33, g);
                        }
                        else
                        {
                            auf.lwa(asw, auu.bix, auu.biy, atw, 33, g);
                        }
                    }
                    if (asw >= 7 && auu != null)
                    {
                        // From step 7 on, aue frame 2 sits 16 px beside auu: at -16 when atw is 0,
                        // otherwise at +16. It is raised by half of bjk, less 2.
                        int offset = 16;
                        if (atw == 0)
                        {
                            offset = -16;
                        }
                        aue.lwa(2, auu.bix + offset, auu.biy - auu.bjk / 2 + 2, atw, 3, g);
                    }
                    break;
                case 35:
                    if (asw == 0 && auu != null)
                    {
                        auf.lwa(0, ass, ast + auu.bjk / 2, atw, 33, g);
                    }
                    // The same side sprite as key 34, but it starts at step 5. The branch also
                    // adds the lez elements, drawn with auf at frame fhx / 2.
                    if (asw >= 5 && auu != null)
                    {
                        int offset = 16;
                        if (atw == 0)
                        {
                            offset = -16;
                        }
                        aue.lwa(2, auu.bix + offset, auu.biy - auu.bjk / 2 + 2, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        auf.lwa(effect.fhx / 2, effect.fhi, effect.fhj, atw, 33, g);
                    }
                    break;
                case 29:
                    // Draws every step on auu, 5 px below its biy, with the frame advancing each
                    // step.
                    aue.lwa(asw % aue.lvs, auu.bix, auu.biy + 5, atw, 33, g);
                    break;
                case 31:
                case 55:
                case 56:
                case 191:
                case 223:
                case 313:
                    // While asw < asr, auf plays block aty. aug, when it is not null, draws frame
                    // asw % auf.lvs.
                    if (asw < asr)
                    {
                        auf.lwe(aty * auf.lvt + asw % auf.lvt, ass, ast, atw, 3, g);
                        if (aug != null)
                        {
                            aug.lwa(asw % auf.lvs, ass, ast, atw, 3, g);
                        }
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Each particle draws aue, and aug when it is present, both at frame fiv
                        // wrapped by the holder's own lvs.
                        aue.lwa(particle.fiv % aue.lvs, particle.fir, particle.fis, atw, 3, g);
                        if (aug != null)
                        {
                            aug.lwa(particle.fiv % aug.lvs, particle.fir, particle.fis, atw, 3, g);
                        }
                    }
                    break;
                case 67:
                case 68:
                case 69:
                case 194:
                case 226:
                    // From step 10 through asr, the caster goes through avr with frame asx. The
                    // last argument, asw % 2 * 3, alternates between 0 and 3 every step.
                    if (asw >= 10 && asw <= asr)
                    {
                        avr(g, aue, asx, ass, ast, false, asw % 2 * 3);
                    }
                    break;
                case 303:
                    if (asw >= 10 && asw <= asr)
                    {
                        // Three avr calls share aue. The caster uses asx, the point lgb uses lgd,
                        // and the point lgc uses lge.
                        avr(g, aue, asx, ass, ast, false, 0);
                        avr(g, aue, lgd, lgb.fir, lgb.fis, false, 0);
                        avr(g, aue, lge, lgc.fir, lgc.fis, false, 0);
                    }
                    break;
                case 164:
                case 227:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // fhw picks the holder per element: 0 selects aue, and any other value
                        // selects auf. fhz is the frame in both cases.
                        if (effect.fhw == 0)
                        {
                            aue.lwa(effect.fhz, effect.fhi, effect.fhj, atw, 3, g);
                        }
                        else
                        {
                            auf.lwa(effect.fhz, effect.fhi, effect.fhj, atw, 3, g);
                        }
                    }
                    break;
                case 72:
                case 92:
                    // A still frame 3 at the caster, every step.
                    aue.lwa(3, ass, ast, atw, 3, g);
                    break;
                case 75:
                    // auf at lfi/lfj appears only in steps 0 and 1. aue at the caster shows frame
                    // asx every step.
                    if (asw < 2)
                    {
                        auf.lwa(0, lfi, lfj, atw, 3, g);
                    }
                    aue.lwa(asx, ass, ast, atw, 3, g);
                    break;
                case 77:
                    {
                        int x = ass;
                        int y = ast;
                        // Nothing is drawn before step 8. After that, aue and auf are drawn
                        // stacked, with auf 15 px below aue.
                        if (asw > 7)
                        {
                            aue.lwa(0, x, y, atw, 3, g);
                            y += 15;
                            auf.lwa(0, x, y, atw, 3, g);
                        }
                        break;
                    }
                case 160:
                    ltj(g);
                    break;
                case 84:
                case 181:
                case 213:
                case 272:
                    ltk(g);
                    break;
                case 85:
                case 182:
                case 214:
                case 273:
                    lti(g);
                    break;
                case 86:
                case 157:
                case 183:
                case 215:
                case 281:
                    // Each particle reveals its frame from the bottom up. The visible height is
                    // fiv * lvr / 3 + lvr / 3, capped at lvr.
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // For example, with lvr 30: fiv 0 gives 10 rows, fiv 1 gives 20, and fiv 2
                        // and later give 30. Increasing fiv therefore raises the visible part in
                        // thirds.
                        int height = particle.fiv * aue.lvr / 3 + aue.lvr / 3;
                        if (height > aue.lvr)
                        {
                            height = aue.lvr;
                        }
                        if (aue.lwb() != null)
                        {
                            // Source y aue.lvr - height + (fiv % lvs) * lvr skips the top of frame
                            // block fiv % lvs, so only its lower height rows are copied. Nothing
                            // is drawn when lwb returns null.
                            g.dhe(aue.lwb(), 0, aue.lvr - height + particle.fiv % aue.lvs * aue.lvr, aue.lvq, height, 0, particle.fir, particle.fis, 33);
                        }
                    }
                    // Key 281 adds lfa particles. Particle i is drawn only once asw exceeds 8 + i
                    // * 4, so particle 0 appears from step 9 and particle 1 from step 13.
                    if (asp == 281)
                    {
                        for (int i = 0; i < lfa.edg(); i++)
                        {
                            if (asw > 8 + i * 4)
                            {
                                brabeza202 particle = (brabeza202)lfa.edh(i);
                                int flip = 0;
                                // flip is 2 only when atw is 2, so every other atw value draws
                                // unmirrored.
                                if (atw == 2)
                                {
                                    flip = 2;
                                }
                                aug.lwa(asw % aug.lvs, particle.fir, particle.fis, flip, 3, g);
                            }
                        }
                    }
                    break;
                case 266:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        // Particle i appears once asw exceeds 3 + i * 4, so particle 0 from step
                        // 4, particle 1 from step 8, and so on. Each shows frame 0, mirrored only
                        // when atw is 2.
                        if (asw > 3 + i * 4)
                        {
                            brabeza202 particle = (brabeza202)lez.edh(i);
                            int flip = 0;
                            if (atw == 2)
                            {
                                flip = 2;
                            }
                            aue.lwa(0, particle.fir, particle.fis, flip, 3, g);
                        }
                    }
                    break;
                case 276:
                case 277:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Frame (fiw + fiv) % lvs combines a fixed per-particle start fiw with the
                        // particle's own counter.
                        aue.lwa((particle.fiw + particle.fiv) % aue.lvs, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 278:
                case 279:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Positions here are relative to ley.bix on x and to ast on y. fhw picks a
                        // block of five frames for aue and four for auf: for example, fhw 1 and
                        // fhz 2 give frame 7 here and frame 6 in the lfa loop below.
                        aue.lwe(effect.fhz + effect.fhw * 5, ley.bix + effect.fhi, ast + effect.fhj, 0, 3, g);
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        auf.lwe(effect.fhz + effect.fhw * 4, ley.bix + effect.fhi, ast + effect.fhj, 0, 3, g);
                    }
                    break;
                case 267:
                    // Nothing is drawn before step 3. After that, every lez particle shows frame 0
                    // five pixels above its point.
                    if (!(asw > 2))
                    {
                        break;
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        int flip = 0;
                        if (atw == 2)
                        {
                            flip = 2;
                        }
                        aue.lwa(0, particle.fir, particle.fis - 5, flip, 3, g);
                    }
                    break;
                case 268:
                    // Shown in two windows, steps 2 to 11 and 16 to 25, at x lfi and 3 px below
                    // ast. The frame alternates with the parity of the static lyi of the ...48
                    // class.
                    if ((asw >= 2 && asw <= 11) || (asw >= 16 && asw <= 25))
                    {
                        aue.lwa(brabeza48.lyi % 2, lfi, ast + 3, 0, 3, g);
                    }
                    break;
                case 269:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Each element alternates between the same two frames as key 268, also
                        // driven by lyi, at its own fhi/fhj.
                        aue.lwa(brabeza48.lyi % 2, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    break;
                case 87:
                case 184:
                case 216:
                    // Four two-step bursts on auu, 10 px above it: steps 13–14, 23–24, 29–30 and
                    // 35–36. Subtracting each window's first step gives the frame, so every burst
                    // plays 0 then 1; for example, asw 24 - 23 = 1.
                    if (asw > 12 && asw < 15)
                    {
                        aue.lwa(asw - 13, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    else if (asw > 22 && asw < 25)
                    {
                        aue.lwa(asw - 23, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    else if (asw > 28 && asw < 31)
                    {
                        aue.lwa(asw - 29, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    else if (asw > 34 && asw < 37)
                    {
                        aue.lwa(asw - 35, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    break;
                case 282:
                    // The same four bursts as key 87, followed by the lez elements drawn with auf.
                    if (asw > 12 && asw < 15)
                    {
                        aue.lwa(asw - 13, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    else if (asw > 22 && asw < 25)
                    {
                        aue.lwa(asw - 23, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    else if (asw > 28 && asw < 31)
                    {
                        aue.lwa(asw - 29, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    else if (asw > 34 && asw < 37)
                    {
                        aue.lwa(asw - 35, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        int transform = effect.fhw;
                        int frame = effect.fhz;
                        // fhz 2 keeps frame 2 but forces transform 5. fhz 3 also shows frame 2,
                        // but with the element's own transform fhw. Any other fhz is drawn as is.
                        if (effect.fhz == 2)
                        {
                            transform = 5;
                        }
                        else if (effect.fhz == 3)
                        {
                            frame = 2;
                        }
                        auf.lwa(frame, effect.fhi, effect.fhj, transform, 3, g);
                    }
                    break;
                case 161:
                    lho(g);
                    break;
                case 93:
                    // Three windows on auu. Steps 3 to 5 play frames 0, 1, 2. Steps 9 to 11 play
                    // them backwards, because 11 - asw gives 2, 1, 0. Steps 27 and 28 play 0, 1.
                    if (asw > 2 && asw < 6)
                    {
                        aue.lwa(asw - 3, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    if (asw > 8 && asw < 12)
                    {
                        aue.lwa(11 - asw, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    if (asw > 26 && asw < 29)
                    {
                        aue.lwa(asw - 27, auu.bix, auu.biy - 10, atw, 33, g);
                    }
                    break;
                case 94:
                    // Steps 0 to 3 show frames 0, 0, 1, 1 with transform atw.
                    if (!(asw > 3))
                    {
                        aue.lwa(asw / 2, ass, ast, atw, 33, g);
                    }
                    if (asw > 3 && asw <= 7)
                    {
                        // Steps 4 to 7 repeat the same frames with the transform swapped: 2 when
                        // atw is 0, and 0 otherwise.
                        aue.lwa((asw - 4) / 2, ass, ast, atw == 0 ? 2 : 0, 33, g);
                    }
                    break;
                case 95:
                    // Steps 0 and 1 draw aue frame asw 3 px below the caster. Each lez particle
                    // then shows its own fixed frame fiw.
                    if (asw < 2)
                    {
                        aue.lwa(asw, ass, ast + 3, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        aue.lwa(particle.fiw, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 96:
                    lth(g);
                    break;
                case 97:
                    // aug plays frames 0 to 3 during steps 0 to 3. Each particle picks aue when
                    // its fiw is 0 and auf otherwise, and both are animated by asw.
                    if (asw < 4)
                    {
                        aug.lwa(asw, ass, ast, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        if (particle.fiw == 0)
                        {
                            aue.lwa(asw % aue.lvs, particle.fir, particle.fis, atw, 3, g);
                        }
                        else
                        {
                            auf.lwa(asw % auf.lvs, particle.fir, particle.fis, atw, 3, g);
                        }
                    }
                    break;
                case 22:
                case 98:
                    // Drawn only while lnd(1) is false. auf appears on auu in steps 0 to 4 and aue
                    // in steps 10 to 14. Both are raised by bjc and never mirrored.
                    if (!lnd(1))
                    {
                        if (asw < 5)
                        {
                            auf.lwa(asw % auf.lvs, auu.bix, auu.biy - auu.bjc, 0, 33, g);
                        }
                        if (asw >= 10 && asw <= 14)
                        {
                            aue.lwa(asw % aue.lvs, auu.bix, auu.biy - auu.bjc, 0, 33, g);
                        }
                    }
                    break;
                case 248:
                case 255:
                    if (!lnd(1))
                    {
                        // auf flashes frame 0 on steps 5, 6, 10, 11 and 14. Then, in steps 15 to
                        // 19, aue animates at one frame per two steps.
                        if (asw == 5 || asw == 6 || asw == 10 || asw == 11 || asw == 14)
                        {
                            auf.lwa(0, auu.bix, auu.biy - auu.bjc, 0, 33, g);
                        }
                        if (asw >= 15 && asw <= 19)
                        {
                            aue.lwa(asw / 2 % aue.lvs, auu.bix, auu.biy - auu.bjc, 0, 33, g);
                        }
                    }
                    break;
                case 99:
                    {
                        // In steps 0 to 7, the frame is asw % 4, so the four frames play twice.
                        // Two copies are drawn 20 px apart.
                        int frame = asw % 4;
                        if (frame < 4 && asw < 8)
                        {
                            aue.lwa(frame, ass, ast - frame * 2 + 5, atw, 3, g);
                            int flip = 1;
                            if (atw == 2)
                            {
                                flip = 3;
                            }
                            // The upper copy uses transform 1, or 3 when atw is 2. Both copies
                            // rise 2 px per frame: at frame 3 the lower copy sits at ast - 1 and
                            // the upper at ast - 21.
                            aue.lwa(frame, ass, ast - frame * 2 - 15, flip, 3, g);
                        }
                        break;
                    }
                case 100:
                    // Frame 0 is drawn on auu in steps 5 to 11.
                    if (asw >= 5 && asw <= 11)
                    {
                        aue.lwa(0, auu.bix, auu.biy, atw, 33, g);
                    }
                    break;
                case 101:
                    if (asw >= 6 && asw <= 15)
                    {
                        // The same paired draw as key 99, for steps 6 to 15. It is anchored at auu
                        // shifted by lfi and raised half of bjk. (asw - 2) % 4 makes step 6 begin
                        // at frame 0.
                        int frame = (asw - 2) % 4;
                        aue.lwa(frame, auu.bix + lfi, auu.biy - auu.bjk / 2 - frame * 2 + 5, atw, 3, g);
                        int flip = 1;
                        if (atw == 2)
                        {
                            flip = 3;
                        }
                        aue.lwa(frame, auu.bix + lfi, auu.biy - auu.bjk / 2 - frame * 2 - 15, flip, 3, g);
                    }
                    break;
                case 102:
                    // aug plays frames 0 to 3 during steps 0 to 3. lez particles use aue with
                    // their own fiv. lfa elements use auf with frame fhx + fhz, wrapped by lvs.
                    if (asw < 4)
                    {
                        aug.lwa(asw, ass, ast, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        aue.lwa(particle.fiv % aue.lvs, particle.fir, particle.fis, atw, 3, g);
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        auf.lwa((effect.fhx + effect.fhz) % auf.lvs, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    break;
                case 103:
                    // auf frame 0 shows during steps 0 to 3.
                    if (asw < 4)
                    {
                        auf.lwa(0, ass, ast, atw, 33, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        int transform = atw;
                        // Each element draws aue frame fhz with transform atw. The exception is
                        // fhz 2, which uses transform 5.
                        if (effect.fhz == 2)
                        {
                            transform = 5;
                        }
                        aue.lwa(effect.fhz, effect.fhi, effect.fhj, transform, 3, g);
                    }
                    break;
                case 104:
                    // auf blinks on the odd steps 1, 3, 5 and 7.
                    if (asw < 8 && asw % 2 == 1)
                    {
                        auf.lwa(0, ass, ast, atw, 33, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // An element with fhz 4 draws auf frame 0. Every other fhz uses aue with
                        // the same frame and transform remapping as key 282.
                        if (effect.fhz == 4)
                        {
                            auf.lwa(0, effect.fhi, effect.fhj, atw, 33, g);
                        }
                        else
                        {
                            int transform = effect.fhw;
                            int frame = effect.fhz;
                            if (effect.fhz == 2)
                            {
                                transform = 5;
                            }
                            else if (effect.fhz == 3)
                            {
                                frame = 2;
                            }
                            aue.lwa(frame, effect.fhi, effect.fhj, transform, 3, g);
                        }
                    }
                    break;
                case 106:
                    // lez elements show in every step up to 9. After that they appear only when
                    // asw % 4 is 2 or 3, so they blink two steps on, two off. Adding fhz to asw /
                    // 2 gives each element its own offset among three frames.
                    if (asw < 10 || asw % 4 > 1)
                    {
                        for (int i = 0; i < lez.edg(); i++)
                        {
                            brabeza201 effect = (brabeza201)lez.edh(i);
                            aue.lwa((asw / 2 + effect.fhz) % 3, effect.fhi, effect.fhj, atw, 3, g);
                        }
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lfa.edh(i);
                        // lfa particles draw aue 4 px above their point, with frame (asw + fiw) %
                        // 3. On even fiv, auf is added 4 px below.
                        aue.lwa((asw + particle.fiw) % 3, particle.fir, particle.fis - 4, atw, 3, g);
                        if (particle.fiv % 2 == 0)
                        {
                            auf.lwa(0, particle.fir, particle.fis + 4, atw, 3, g);
                        }
                    }
                    break;
                case 65:
                case 107:
                    // Frames 0, 0, 1, 1 during steps 0 to 3 only, with anchor 33.
                    if (asw < 4)
                    {
                        aue.lwa(asw / 2, ass, ast, atw, 33, g);
                    }
                    break;
                case 70:
                    // The same opening as key 107 for steps 0 to 3. From step 4, auf loops with
                    // frame asw % lvs instead.
                    if (asw < 4)
                    {
                        aue.lwa(asw / 2, ass, ast, atw, 33, g);
                    }
                    else
                    {
                        auf.lwa(asw % auf.lvs, ass, ast, atw, 33, g);
                    }
                    break;
                case 108:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // fhw sets how many steps each frame lasts for this element, and fhz
                        // shifts its starting frame. For example, fhz 1, fhw 3 and asw 7 give 1 +
                        // 2 = 3 before wrapping.
                        aue.lwa((effect.fhz + asw / effect.fhw) % aue.lvs, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    break;
                case 109:
                    ltg(g);
                    break;
                case 110:
                    ltf(g);
                    break;
                case 111:
                    lte(g);
                    break;
                case 112:
                case 270:
                    // The same looping formula as the plain case.
                    aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
                    break;
                case 113:
                case 150:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Every particle shows the same frame asw % lvs at its own position.
                        aue.lwa(asw % aue.lvs, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 151:
                case 152:
                case 153:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // asx chooses a group of three frames, and the first two frames of the
                        // group alternate every two steps. For example, asx 2 gives 6, 6, 7, 7, 6.
                        aue.lwa(asx * 3 + asw / 2 % 2, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 114:
                case 115:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Every particle shows the still frame 4.
                        aue.lwa(4, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 116:
                    // Two windows, steps 11 to 16 and 26 to 31, each at ass + lfi. Dividing the
                    // offset inside the window by 3 gives frame 0 for its first three steps and
                    // frame 1 for the next three.
                    if (asw >= 11 && asw <= 16)
                    {
                        aue.lwa((asw - 11) / 3, ass + lfi, ast, atw, 3, g);
                    }
                    else if (asw >= 26 && asw <= 31)
                    {
                        aue.lwa((asw - 26) / 3, ass + lfi, ast, atw, 3, g);
                    }
                    break;
                case 117:
                    ltd(g);
                    break;
                case 118:
                    // When auz holds more than one element, every lez element is drawn with its
                    // own fhx / 2 and its own transform fhw. Otherwise a single aue is drawn at
                    // the caster with frame asw / 2.
                    if (auz.edg() > 1)
                    {
                        for (int i = 0; i < lez.edg(); i++)
                        {
                            brabeza201 effect = (brabeza201)lez.edh(i);
                            aue.lwa(effect.fhx / 2, effect.fhi, effect.fhj, effect.fhw, 3, g);
                        }
                    }
                    else
                    {
                        aue.lwa(asw / 2, ass, ast, atw, 3, g);
                    }
                    break;
                case 119:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Each particle stacks aue over auf 30 px lower, both using the particle's
                        // own transform fit.
                        aue.lwa(0, particle.fir, particle.fis, particle.fit, 3, g);
                        auf.lwa(0, particle.fir, particle.fis + 30, particle.fit, 3, g);
                        // On even steps, aug adds a frame from 27.juo(2): 25 px left for fit 0, or
                        // 25 px right and mirrored for fit 2. Any other fit gets no aug.
                        if (asw % 2 == 0)
                        {
                            if (particle.fit == 0)
                            {
                                aug.lwa(brabeza27.juo(2), particle.fir - 25, particle.fis, 0, 3, g);
                            }
                            else if (particle.fit == 2)
                            {
                                aug.lwa(brabeza27.juo(2), particle.fir + 25, particle.fis, 2, 3, g);
                            }
                        }
                    }
                    break;
                case 120:
                    // leq rows give offsets from the caster. Up to step 9, auf frame 0 uses row 2.
                    // Steps 10–11 draw aue frame 0 at row 0 and auf frame 1 at row 3. Steps 12–13
                    // draw aue frame 1 at row 1 and auf frame 2 at row 4. After step 13 no caster
                    // sprite is drawn.
                    if (!(asw > 9))
                    {
                        auf.lwa(0, ass + leq[2][0], ast + leq[2][1], atw, 3, g);
                    }
                    else if (asw >= 10 && asw <= 11)
                    {
                        aue.lwa(0, ass + leq[0][0], ast + leq[0][1], atw, 3, g);
                        auf.lwa(1, ass + leq[3][0], ast + leq[3][1], atw, 3, g);
                    }
                    else if (asw >= 12 && asw <= 13)
                    {
                        aue.lwa(1, ass + leq[1][0], ast + leq[1][1], atw, 3, g);
                        auf.lwa(2, ass + leq[4][0], ast + leq[4][1], atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Each lez element draws aug frame fhz with anchor 33.
                        aug.lwa(effect.fhz, effect.fhi, effect.fhj, atw, 33, g);
                    }
                    break;
                case 121:
                    // Nothing is drawn before step 13. After that, the caster loops at one frame
                    // per two steps.
                    if (asw >= 13)
                    {
                        aue.lwa(asw / 2 % aue.lvs, ass, ast, atw, 3, g);
                    }
                    break;
                case 122:
                    // From step 16 on, the caster loops, and auf plays two frames at lfi/lfj with
                    // anchor 0. lez particles draw aug every step.
                    if (asw >= 16)
                    {
                        aue.lwa(asw / 2 % aue.lvs, ass, ast, atw, 3, g);
                        auf.lwa(asw / 2 % 2, lfi, lfj, atw, 0, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        aug.lwa(particle.fiv % aug.lvs, particle.fir, particle.fis, atw, 33, g);
                    }
                    break;
                case 123:
                case 185:
                case 217:
                case 283:
                    // aui flashes on auu in steps 9 to 11 and 24 to 26.
                    if ((asw >= 9 && asw <= 11) || (asw >= 24 && asw <= 26))
                    {
                        aui.lwa(0, auu.bix, auu.biy, atw, 33, g);
                    }
                    // The caster sprite and an auf at lfi/lfj play up to step 11 and again from
                    // step 26.
                    if (asw <= 11 || asw >= 26)
                    {
                        if (asp == 185 || asp == 217 || asp == 283)
                        {
                            int frame = asw / 2 % aue.lvs;
                            if (asp == 217 || asp == 283)
                            {
                                frame += 2;
                            }
                            // Keys 185, 217 and 283 draw the caster through lwe, shifted by 5 *
                            // ath. Keys 217 and 283 add 2 to the frame.
                            aue.lwe(frame, ass + ath * 5, ast, atw, 3, g);
                        }
                        else
                        {
                            aue.lwa(asw / 2 % aue.lvs, ass, ast, atw, 3, g);
                        }
                        auf.lwa(asw / 2 % 2, lfi, lfj, atw, 0, g);
                    }
                    // Key 283 reads lez as ...202 particles and leaves the case here. The other
                    // three keys continue below and read the same list as ...201 elements.
                    if (asp == 283)
                    {
                        for (int i = 0; i < lez.edg(); i++)
                        {
                            brabeza202 particle = (brabeza202)lez.edh(i);
                            aug.lwa(particle.fiv % aug.lvs, particle.fir, particle.fis, atw, 33, g);
                        }
                        break;
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // aug plays while fhx is 3 to 8, with (fhx - 3) / 2 giving frames 0 to 2.
                        // auh plays while fhx is 0 to 5, with fhx / 2 giving frames 0 to 2. For
                        // fhx 3 to 5 both are drawn; for example, fhx 4 gives aug 0 and auh 2.
                        if (effect.fhx >= 3 && (effect.fhx - 3) / 2 < 3)
                        {
                            aug.lwa((effect.fhx - 3) / 2, effect.fhi, effect.fhj, atw, 3, g);
                        }
                        if (effect.fhx / 2 < 3)
                        {
                            auh.lwa(effect.fhx / 2, effect.fhi, effect.fhj, atw, 3, g);
                        }
                    }
                    break;
                case 158:
                case 177:
                    // aue frame 0 is drawn on auu, raised by bjc, in steps 20 to 25.
                    if (asw >= 20 && asw <= 25)
                    {
                        aue.lwa(0, auu.bix, auu.biy - auu.bjc, atw, 33, g);
                    }
                    break;
                case 124:
                case 186:
                case 218:
                    // aue frame 0 is drawn on auu, raised by bjc, in steps 0 to 5.
                    if (asw >= 0 && asw <= 5)
                    {
                        aue.lwa(0, auu.bix, auu.biy - auu.bjc, atw, 33, g);
                    }
                    break;
                case 125:
                case 162:
                case 187:
                    // Frame 0 is drawn on auu whenever auu.bor is true, regardless of asw.
                    if (auu.bor)
                    {
                        aue.lwa(0, auu.bix, auu.biy - auu.bjc, atw, 33, g);
                    }
                    break;
                case 127:
                case 193:
                case 225:
                case 302:
                    // Only key 302 in steps 3 to 14 draws auh, at the first lez particle, with
                    // transform atw ^ 2, which swaps 0 and 2.
                    if (asp == 302 && asw > 2 && asw < 15)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(0);
                        // asw / 3 is clamped to the last frame lvs - 1. For example, with lvs 3,
                        // asw 12 would give 4 and is drawn as frame 2.
                        auh.lwa((asw / 3 < auh.lvs) ? (asw / 3) : (auh.lvs - 1), particle.fir, particle.fis, atw ^ 2, 3, g);
                    }
                    if (asw >= 7 && asw <= 15)
                    {
                        // In steps 7 to 15, aue plays 40 * ath beside auu and 10 px above its
                        // middle.
                        aue.lwa(asw / 2 % aue.lvs, auu.bix + ath * 40, auu.biy - auu.bjk / 2 - 10, atw, 3, g);
                    }
                    if (asw >= 15)
                    {
                        aug.lwa(0, ass, ast + 50, atw, 3, g);
                        // From step 15 on, aug is drawn 50 px below the caster. auf takes its
                        // frame from the aua table at asw / 2 % aua.Length, which wraps around the
                        // table instead of running past its end.
                        auf.lwa(aua[asw / 2 % aua.Length], ass, ast, atw, 3, g);
                    }
                    break;
                case 133:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Every particle is offset on both axes by separate calls to 27.jup(3) on
                        // every call. Its frame is fiw + fiv / 2, wrapped by lvs, and it uses its
                        // own transform fit.
                        aue.lwa((particle.fiw + particle.fiv / 2) % aue.lvs, particle.fir + brabeza27.jup(3), particle.fis + brabeza27.jup(3), particle.fit, 3, g);
                    }
                    if (asw >= 2 && asw <= 4)
                    {
                        // These auf draws sit 17 * ath from the caster. They use transform 2
                        // unless atw is 2, in which case they use 0.
                        auf.lwa(asw - 7, ass + ath * 17, ast, atw != 2 ? 2 : 0, 3, g);
                    }
                    if (asw >= 10 && asw <= 12)
                    {
                        auf.lwa(asw - 15, ass + ath * 17, ast, atw != 2 ? 2 : 0, 3, g);
                    }
                    break;
                case 134:
                case 135:
                    // auh is checked for null first. When present, it draws each lfa element at
                    // frame 1 + fhx / 2.
                    if (auh != null)
                    {
                        for (int i = 0; i < lfa.edg(); i++)
                        {
                            brabeza201 effect = (brabeza201)lfa.edh(i);
                            auh.lwa(1 + effect.fhx / 2, effect.fhi, effect.fhj, 0, 3, g);
                        }
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Particles with fjb 1 use aug through lwe with frame fiw. All others use
                        // aue with frame fiw + fiv / 2. Both kinds are offset by 27.jup(5) on each
                        // axis.
                        if (particle.fjb == 1)
                        {
                            aug.lwe(particle.fiw % aug.lvs, particle.fir + brabeza27.jup(5), particle.fis + brabeza27.jup(5), particle.fit, 3, g);
                        }
                        else
                        {
                            aue.lwa((particle.fiw + particle.fiv / 2) % aue.lvs, particle.fir + brabeza27.jup(5), particle.fis + brabeza27.jup(5), particle.fit, 3, g);
                        }
                    }
                    if (asw >= 2 && asw <= 4)
                    {
                        auf.lwa(asw - 7, ass + ath * 17, ast, atw != 2 ? 2 : 0, 3, g);
                    }
                    if (asw >= 5 && asw <= 7)
                    {
                        auf.lwa(asw - 15, ass + ath * 17, ast, atw != 2 ? 2 : 0, 3, g);
                    }
                    // The third auf window, steps 10 to 13, also requires lnd(1) to be false. It
                    // is raised by auu.bjc.
                    if (!lnd(1) && asw >= 10 && asw <= 13)
                    {
                        auf.lwa(asw - 15, ass + ath * 17, ast - auu.bjc, atw != 2 ? 2 : 0, 3, g);
                    }
                    break;
                case 136:
                    // On auu, auf shows on steps 4, 10 and 14, and an unmirrored aue shows on
                    // steps 1, 3, 11 and 13.
                    if (asw == 4 || asw == 10 || asw == 14)
                    {
                        auf.lwa(0, auu.bix, auu.biy, atw, 33, g);
                    }
                    if (asw == 1 || asw == 3 || asw == 11 || asw == 13)
                    {
                        aue.lwa(0, auu.bix, auu.biy, 0, 33, g);
                    }
                    break;
                case 137:
                case 138:
                    // The same blink scheme as key 136, with auf on steps 2, 13 and 18 and aue on
                    // steps 3, 12 and 19.
                    if (asw == 2 || asw == 13 || asw == 18)
                    {
                        auf.lwa(0, auu.bix, auu.biy, atw, 33, g);
                    }
                    if (asw == 3 || asw == 12 || asw == 19)
                    {
                        aue.lwa(0, auu.bix, auu.biy, 0, 33, g);
                    }
                    break;
                case 2:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Each element draws aue frame fhz through lwe, unmirrored, with anchor
                        // 33.
                        aue.lwe(effect.fhz, effect.fhi, effect.fhj, 0, 33, g);
                    }
                    break;
                case 228:
                case 259:
                case 260:
                case 261:
                    // These keys draw through lwd instead of lwa. Each lfa element shows aug frame
                    // fhx, and each lez element shows aue frame fhz.
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        aug.lwd(effect.fhx, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        aue.lwd(effect.fhz, effect.fhi, effect.fhj, 0, 33, g);
                    }
                    if (!lnd(1) && asw >= 4 && asw <= 12)
                    {
                        // When lnd(1) is false, in steps 4 to 12, auf is placed 20 * ath behind
                        // auu and 15 px above the bjc-raised point, using auu.blr as the
                        // transform.
                        auf.lwd(asw % auf.lvt, auu.bix - ath * 20, auu.biy - auu.bjc - 15, auu.blr, 3, g);
                    }
                    break;
                case 3:
                case 229:
                case 262:
                case 263:
                case 264:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        if (effect.fhz == 0)
                        {
                            int frame = 0;
                            // During the last three counts before fhy, the frame jumps to the end
                            // of the strip: lvt - (fhy - fhx). For example, fhy 20 and lvt 6 give
                            // frames 3, 4, 5 for fhx 17, 18, 19. Earlier counts alternate fhx % 2.
                            // Positions are divided by 1000.
                            frame = ((effect.fhx >= effect.fhy - 3) ? (auf.lvt - (effect.fhy - effect.fhx)) : (effect.fhx % 2));
                            auf.lwd(frame, effect.fhi / 1000, effect.fhj / 1000, 0, 3, g);
                        }
                        else
                        {
                            int frame = 0;
                            // Same ending as the fhz 0 branch, but earlier counts cycle three
                            // frames offset by fib. For example, fhx 5 and fib 2 give 7 % 3 = 1.
                            frame = ((effect.fhx >= effect.fhy - 3) ? (aue.lvt - (effect.fhy - effect.fhx)) : ((effect.fhx + effect.fib) % 3));
                            aue.lwd(frame, effect.fhi / 1000, effect.fhj / 1000, 0, 3, g);
                        }
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        // In lfa, fhz 0 draws auf and fhz 1 draws aug at half speed. Any other fhz
                        // draws nothing.
                        if (effect.fhz == 0)
                        {
                            auf.lwd(effect.fhx % auf.lvt, effect.fhi, effect.fhj, 0, 3, g);
                        }
                        else if (effect.fhz == 1)
                        {
                            aug.lwd(effect.fhx / 2 % 3, effect.fhi, effect.fhj, 0, 33, g);
                        }
                    }
                    // Steps 13 to 23 take priority and draw auh 8 px below the caster. Only in
                    // steps 8 to 12 and 24 to 28 does aue draw frames asw % 5.
                    if (asw >= 13 && asw <= 23)
                    {
                        auh.lwd(asw / 2 % 3, ass, ast + 8, 0, 33, g);
                    }
                    else if (asw >= 8 && asw <= 28)
                    {
                        aue.lwd(asw % 5, ass, ast + 3, 0, 33, g);
                    }
                    break;
                case 402:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Draws only the fhz != 0 half of key 3's lez loop, with the same
                        // end-of-strip frame rule. Elements with fhz 0 are skipped.
                        if (effect.fhz != 0)
                        {
                            int frame = 0;
                            frame = ((effect.fhx >= effect.fhy - 3) ? (aue.lvt - (effect.fhy - effect.fhx)) : ((effect.fhx + effect.fib) % 3));
                            aue.lwd(frame, effect.fhi / 1000, effect.fhj / 1000, 0, 3, g);
                        }
                    }
                    break;
                case 4:
                case 230:
                    // aua is read only while asw is a valid index. Past the end of the table, aug
                    // simply stops. aug is drawn 4 px below the caster.
                    if (asw >= 0 && asw < aua.Length)
                    {
                        aug.lwa(aua[asw], ass, ast + 4, 0, 33, g);
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        auh.lwa(effect.fhx / 2 % auh.lvs, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // A lez element draws only once its fhx has reached fib.
                        if (!(effect.fhx < effect.fib))
                        {
                            if (effect.fhz == 0)
                            {
                                aue.lwa(0, effect.fhi, effect.fhj, 0, 3, g);
                            }
                            else if (effect.fhz == 1 && aue.lwb() != null)
                            {
                                // For fhz 1, the frame is copied from the top of aue's strip, with
                                // its height cut by fhw. For example, lvr 40 and fhw 15 copy 25
                                // rows.
                                g.dhe(aue.lwb(), 0, 0, aue.lvq, aue.lvr - effect.fhw, 0, effect.fhi, effect.fhj, 33);
                            }
                        }
                    }
                    break;
                case 5:
                case 231:
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        auh.lwa(effect.fhx / 2 % auh.lvs, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    if (asw >= 10 && asw <= 15)
                    {
                        // leq offsets are multiplied by ath on x only, so the x offset changes
                        // sign with ath while the y offset stays as stored. Steps 10 to 15 draw
                        // aue frame 0 at row 0.
                        aue.lwa(0, ass + leq[0][0] * ath, ast + leq[0][1], atw, 3, g);
                    }
                    if (asw > 15 && asw <= 17)
                    {
                        aue.lwa(1, ass + leq[1][0] * ath, ast + leq[1][1], atw, 3, g);
                    }
                    if (asw > 17 && asw <= 26)
                    {
                        // Steps 16 and 17 draw aue frame 1 at row 1. Steps 18 to 26 draw auf at
                        // row 2, with (asw - 18) / 3 giving frames 0, 1 and 2, each held for three
                        // steps.
                        auf.lwa((asw - 18) / 3, ass + leq[2][0] * ath, ast + leq[2][1], atw, 3, g);
                    }
                    break;
                case 6:
                case 232:
                    if (asw >= 20 && asw <= 24)
                    {
                        aue.lwa((asw - 30) / 2, ass, ast, atw, 3, g);
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        // fhz 1 selects auh frames 3 to 5 through 3 + fhx % 3. Any other fhz loops
                        // aug.
                        if (effect.fhz == 1)
                        {
                            auh.lwa(3 + effect.fhx % 3, effect.fhi, effect.fhj, 0, 3, g);
                        }
                        else
                        {
                            aug.lwa(effect.fhx % aug.lvs, effect.fhi, effect.fhj, 0, 3, g);
                        }
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // lez particles draw auf at half of their own fiw.
                        auf.lwa(particle.fiw / 2, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 10:
                case 234:
                    // Everything drawn on auu in this branch requires lnd(1) to be false. aue
                    // plays from step 7 with frame (asw - 7) / 2, so frames 0, 0, 1, 1 and so on.
                    if (!lnd(1))
                    {
                        if (asw >= 7)
                        {
                            aue.lwa((asw - 7) / 2, auu.bix, auu.biy, atw, 33, g);
                        }
                        if (asw >= 7 && asw <= 16)
                        {
                            auf.lwa((asw - 11) / 2 % auf.lvs, auu.bix, auu.biy - auu.bjc + 5, atw, 33, g);
                        }
                        if (asw >= 24 && asw <= 29)
                        {
                            auf.lwa((2 - (asw - 34)) / 2 % auf.lvs, auu.bix, auu.biy - auu.bjc + 5, atw, 33, g);
                        }
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        // fhz 1 selects aui frames 3 to 5. Any other fhz loops auh with frame fhx.
                        if (effect.fhz == 1)
                        {
                            aui.lwa(3 + effect.fhx % 3, effect.fhi, effect.fhj, 0, 3, g);
                        }
                        else
                        {
                            auh.lwa(effect.fhx % auh.lvs, effect.fhi, effect.fhj, 0, 3, g);
                        }
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // lez particles draw aug at one frame per two counts of fiv.
                        aug.lwa(particle.fiv / 2 % aug.lvs, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 147:
                    // A still frame 5 at the caster, every step.
                    aue.lwa(5, ass, ast, atw, 3, g);
                    break;
                case 149:
                    {
                        // The frame is asw held at 2 from step 2 on, so the sequence is 0, 1, 2,
                        // 2, 2 and so on.
                        int frame = asw;
                        if (frame > 2)
                        {
                            frame = 2;
                        }
                        aue.lwa(frame, ass, ast, atw, 3, g);
                        break;
                    }
                case 13:
                case 258:
                    // When lnd(1) is false, aue plays on auu in steps 7 to 12 with frames 0, 0, 1,
                    // 1, 2, 2. auf plays frames 0, 1, 2 in steps 9 to 11, then in reverse order,
                    // 2, 1, 0, in steps 18 to 20.
                    if (!lnd(1))
                    {
                        if (asw >= 7 && asw <= 12)
                        {
                            aue.lwa((asw - 7) / 2, auu.bix, auu.biy, atw, 33, g);
                        }
                        if (asw >= 9 && asw <= 11)
                        {
                            auf.lwa((asw - 9) % auf.lvs, auu.bix, auu.biy - auu.bjc + 5, atw, 33, g);
                        }
                        if (asw >= 18 && asw <= 20)
                        {
                            auf.lwa((2 - (asw - 18)) % auf.lvs, auu.bix, auu.biy - auu.bjc + 5, atw, 33, g);
                        }
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // For key 13, particles draw aug frame 0. For key 258, they copy a 62-row
                        // region from the top of aug's strip, only when lwb is not null.
                        if (asp == 13)
                        {
                            aug.lwa(0, particle.fir, particle.fis, atw, 3, g);
                        }
                        else if (aug.lwb() != null)
                        {
                            g.dhe(aug.lwb(), 0, 0, aug.lvq, 62, 0, particle.fir, particle.fis, 33);
                        }
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        auh.lwa(effect.fhx % auh.lvs, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    break;
                case 18:
                    // lfa elements loop auf at half speed. lez particles draw aue frame 0 with asx
                    // as the transform.
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        aue.lwa(0, particle.fir, particle.fis, asx, 3, g);
                    }
                    break;
                case 30:
                    // Steps 0 to 2 loop aue at the caster. From step 3 on, a still auf frame
                    // stands at lfi/lfj instead.
                    if (asw < 3)
                    {
                        aue.lwa(asw / aux % aue.lvs, ass, ast, atw, 3, g);
                    }
                    else
                    {
                        auf.lwa(0, lfi, lfj, atw, 3, g);
                    }
                    break;
                case 73:
                case 74:
                    // Frame 0 is drawn at the caster in steps 0 and 1 only.
                    if (asw < 2)
                    {
                        aue.lwa(0, ass, ast, atw, 3, g);
                    }
                    break;
                case 165:
                case 166:
                    {
                        // frame is asw / 2 % 6, and only frames 0 and 1 are drawn. In each cycle
                        // of 12 steps the sprite is visible for the first 4 steps and hidden for
                        // the other 8.
                        int frame = asw / 2 % 6;
                        if (frame < 2)
                        {
                            aue.lwa(frame, ass, ast, atw, 33, g);
                        }
                        break;
                    }
                case 20:
                    // Steps 17 to 24 map to frames 0 to 3, each held for two steps.
                    if (asw >= 17 && asw <= 24)
                    {
                        aue.lwa((asw - 17) / 2, ass, ast, atw, 33, g);
                    }
                    break;
                case 23:
                    // A still frame 3, unmirrored, shown while asw is below les.
                    if (asw < les)
                    {
                        aue.lwa(3, ass, ast, 0, 3, g);
                    }
                    break;
                case 25:
                case 235:
                    lhn(g);
                    break;
                case 26:
                case 236:
                    lhm(g);
                    break;
                case 27:
                    // avr alternates holders in two-step halves: asw % 4 of 0 or 1 uses aue, and 2
                    // or 3 uses auf.
                    if (asw % 4 < 2)
                    {
                        avr(g, aue, asx, ass, ast, false, 0);
                    }
                    else
                    {
                        avr(g, auf, asx, ass, ast, false, 0);
                    }
                    break;
                case 28:
                    // Loops at one frame per two steps and is never mirrored.
                    aue.lwa(asw / 2 % aue.lvs, ass, ast, 0, 3, g);
                    break;
                case 32:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // fhz 0 draws a still aue frame 0. Any other fhz animates auf from fhx /
                        // 2.
                        if (effect.fhz == 0)
                        {
                            aue.lwa(0, effect.fhi, effect.fhj, atw, 33, g);
                        }
                        else
                        {
                            auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi, effect.fhj, atw, 33, g);
                        }
                    }
                    break;
                case 39:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Every particle shows frame 2 with anchor 33.
                        aue.lwa(2, particle.fir, particle.fis, atw, 33, g);
                    }
                    break;
                case 40:
                    // Three horizontal bands, 6, 4 and 2 px high, starting at ast - 3, ast - 2 and
                    // ast - 1, so all three are centred on ast. Each dgu sets the colour for the
                    // dgj right after it. When atw is 0 the bands start at ass and are lfi - ass
                    // wide. Otherwise they start at lfi with width ass - lfi.
                    if (atw == 0)
                    {
                        g.dgu(15956504);
                        g.dgj(ass, ast - 3, lfi - ass, 6);
                        g.dgu(15985419);
                        g.dgj(ass, ast - 2, lfi - ass, 4);
                        g.dgu(16777215);
                        g.dgj(ass, ast - 1, lfi - ass, 2);
                    }
                    else
                    {
                        g.dgu(15956504);
                        g.dgj(lfi, ast - 3, ass - lfi, 6);
                        g.dgu(15985419);
                        g.dgj(lfi, ast - 2, ass - lfi, 4);
                        g.dgu(16777215);
                        g.dgj(lfi, ast - 1, ass - lfi, 2);
                    }
                    break;
                case 45:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Each particle shows frame 1 with its own transform fit.
                        aue.lwa(1, particle.fir, particle.fis, particle.fit, 3, g);
                    }
                    break;
                case 54:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Particles with fiw 0 show a still aue frame 0. The rest cycle three aug
                        // frames at half speed of fiv.
                        if (particle.fiw == 0)
                        {
                            aue.lwa(0, particle.fir, particle.fis, particle.fit, 3, g);
                        }
                        else
                        {
                            aug.lwa(particle.fiv / 2 % 3, particle.fir, particle.fis, particle.fit, 3, g);
                        }
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        // lfa elements follow the object fik and are skipped when fik is null or
                        // fik.bxi() returns true. They are placed at fik's bix and half of its bjk
                        // above its biy; fhz 1 sits 5 px lower and animates auf.
                        if (effect.fik != null && !effect.fik.bxi())
                        {
                            if (effect.fhz == 0)
                            {
                                aue.lwa(2, effect.fik.bix, effect.fik.biy - effect.fik.bjk / 2, effect.fhw, 3, g);
                            }
                            else if (effect.fhz == 1)
                            {
                                auf.lwa(effect.fhx / 2 % auf.lvs, effect.fik.bix, effect.fik.biy - effect.fik.bjk / 2 + 5, effect.fhw, 33, g);
                            }
                        }
                    }
                    break;
                case 59:
                    // When lnd(2) is false, steps 0 to 5 play frames 0, 0, 1, 1, 2, 2 on ley.
                    // After that, frame 3 blinks: shown while asw % 4 is 0 or 1, hidden for the
                    // other two steps.
                    if (!lnd(2))
                    {
                        if (asw < 6)
                        {
                            aue.lwa(asw / 2, ley.bix, ley.biy - ley.bjk / 2, 0, 3, g);
                        }
                        else if (asw % 4 < 2)
                        {
                            aue.lwa(3, ley.bix, ley.biy - ley.bjk / 2, 0, 3, g);
                        }
                    }
                    break;
                case 60:
                    // When lnd(2) is false, steps 0 to 8 play frames 4, 5, 6, each for three
                    // steps. After that, frame 7 is shown for three steps out of every four.
                    if (!lnd(2))
                    {
                        if (asw < 9)
                        {
                            aue.lwa(4 + asw / 3, ley.bix, ley.biy - ley.bjk / 2, 0, 3, g);
                        }
                        else if (asw % 4 < 3)
                        {
                            aue.lwa(7, ley.bix, ley.biy - ley.bjk / 2, 0, 3, g);
                        }
                    }
                    break;
                case 62:
                    // The plain looping frame, but placed at asu/asv with anchor 33 and never
                    // mirrored.
                    aue.lwa(asw / aux % aue.lvs, asu, asv, 0, 33, g);
                    break;
                case 167:
                    // lfa elements draw aug frame fhz, and lez elements draw auh through lwe at
                    // fhx / 3. All of them are unmirrored.
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        aug.lwa(effect.fhz, effect.fhi, effect.fhj, 0, 33, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        auh.lwe(effect.fhx / 3, effect.fhi, effect.fhj, 0, 33, g);
                    }
                    if (asw >= 4 && asw <= 5)
                    {
                        // At steps 4 and 5, the aui strip is copied at full width with its height
                        // divided by asw - 3: full height at step 4, half at step 5.
                        g.dhe(aui.lwb(), 0, 0, aui.lvq, aui.lvr / (asw - 3), 0, lfi, lfj, 33);
                    }
                    if (asw > 4)
                    {
                        // From step 5 on, aug shows frame 3 until the last four steps up to asr.
                        // There asr - asw counts down 3, 2, 1, and reaches 0 at asr.
                        if (asw > asr - 4)
                        {
                            aug.lwa(asr - asw, lfi, lfj, 0, 33, g);
                        }
                        else
                        {
                            aug.lwa(3, lfi, lfj, 0, 33, g);
                        }
                    }
                    if (asw < 8)
                    {
                        // auf plays frames 0 to 3 during the first eight steps, at lfi/lfj.
                        auf.lwa(asw / 2, lfi, lfj, 0, 33, g);
                    }
                    break;
                case -1:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Each element loops auf at half of its own fhx, unmirrored.
                        auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    break;
                case 169:
                case 237:
                    // aui is drawn over auu while asw ≤ 20 and lnd(1) is false. Its frame comes
                    // from 27.juo(aui.lvs).
                    if (asw <= 20 && !lnd(1))
                    {
                        aui.lwa(brabeza27.juo(aui.lvs), auu.bix, auu.biy - auu.bjk / 2 + 3, 0, 3, g);
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        // lfa elements are split by index parity: odd indexes are drawn here,
                        // before the light column, and even indexes after it. Positions are
                        // divided by 10.
                        if (i % 2 == 1)
                        {
                            brabeza201 effect = (brabeza201)lfa.edh(i);
                            auf.lwe(effect.fhz * auf.lvt + brabeza48.lyh / 2 % auf.lvt, effect.fhi / 10, effect.fhj / 10, 0, 3, g);
                            // Above each element, four aue copies stack 73 px apart. Each copy's
                            // transform is 2 or 0, decided separately by 27.juo(2).
                            for (int j = 0; j < 4; j++)
                            {
                                aue.lwe(effect.fhz * aue.lvt, effect.fhi / 10, effect.fhj / 10 - j * 73, (brabeza27.juo(2) != 0) ? 2 : 0, 33, g);
                            }
                        }
                    }
                    // The same centred six-band column as key 10028, with identical geometry and
                    // shimmer but its own colours.
                    if (asw > 16)
                    {
                        int inset = -4;
                        int shimmer = brabeza48.lyh % 2 * 2;
                        if (lfj == 0)
                        {
                            auh.lwe(brabeza48.lyh / 3 % auh.lvs, ass, ast + 7, 0, 3, g);
                        }
                        g.dgu(407521);
                        g.dgj(ass - 20 - inset, ast - 350 - lfj, 40 + inset * 2, 360);
                        g.dgu(31983);
                        g.dgj(ass - 18 - inset, ast - 350 - lfj, 36 + inset * 2, 360);
                        g.dgu(11661052);
                        g.dgj(ass - 16 - inset, ast - 350 - lfj, 32 + inset * 2, 360);
                        g.dgu(31983);
                        g.dgj(ass - 14 - inset + shimmer, ast - 350 - lfj, 28 + inset * 2 - shimmer * 2, 360);
                        g.dgu(11661052);
                        g.dgj(ass - 12 - inset + shimmer, ast - 350 - lfj, 24 + inset * 2 - shimmer * 2, 360);
                        g.dgu(16514814);
                        g.dgj(ass - 10 - inset + shimmer, ast - 350 - lfj, 20 + inset * 2 - shimmer * 2, 360);
                    }
                    // The lez elements are issued between the light column and the even-index lfa
                    // elements.
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        aug.lwa(effect.fhx / 2, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        if (i % 2 == 0)
                        {
                            brabeza201 effect = (brabeza201)lfa.edh(i);
                            auf.lwe(effect.fhz * auf.lvt + brabeza48.lyh / 2 % auf.lvt, effect.fhi / 10, effect.fhj / 10, 0, 3, g);
                            for (int j = 0; j < 4; j++)
                            {
                                aue.lwe(effect.fhz * aue.lvt, effect.fhi / 10, effect.fhj / 10 - j * 73, (brabeza27.juo(2) != 0) ? 2 : 0, 33, g);
                            }
                        }
                    }
                    break;
                case 170:
                case 238:
                    if (asw <= 20 && !lnd(1))
                    {
                        aui.lwa(brabeza27.juo(aui.lvs), auu.bix, auu.biy - auu.bjk / 2 + 3, 0, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        int flip = 0;
                        if (atw == 2)
                        {
                            flip = 2;
                        }
                        // Once fiv reaches fiu, the particle copies a region of aue's strip at
                        // column fjf and row fiw, fjb rows high, for eight counts only. Before
                        // fiu, it draws frame fjf * lvt + fiw whole. In both phases, counts where
                        // fiv % 5 is 2 are skipped. For example, with fiu 10, fiv 7 and 12 are
                        // skipped and fiv 18 stops the copy.
                        if (!(particle.fiv < particle.fiu))
                        {
                            if (aue.lwb() != null && particle.fiv % 5 != 2 && particle.fiv < particle.fiu + 8)
                            {
                                g.dhe(aue.lwb(), particle.fjf * aue.lvq, particle.fiw * aue.lvr, aue.lvq, particle.fjb, flip, particle.fir, particle.fis, 33);
                            }
                        }
                        else if (!(particle.fiv % 5 == 2))
                        {
                            aue.lwe(particle.fjf * aue.lvt + particle.fiw, particle.fir, particle.fis, flip, 3, g);
                        }
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        // Each lfa element draws auh at block fhz, animated by lyh / 2, with four
                        // aug copies stacked 73 px apart above it. Positions are divided by 10.
                        auh.lwe(effect.fhz * auh.lvt + brabeza48.lyh / 2 % auh.lvt, effect.fhi / 10, effect.fhj / 10, 0, 3, g);
                        for (int j = 0; j < 4; j++)
                        {
                            aug.lwe(effect.fhz * aug.lvt, effect.fhi / 10, effect.fhj / 10 - j * 73, (brabeza27.juo(2) != 0) ? 2 : 0, 33, g);
                        }
                    }
                    break;
                case 171:
                case 239:
                    // auh plays at auu, lowered by bjc, in steps below 20 except steps 9 to 12. It
                    // also requires lnd(1) to be false.
                    if (asw < 20 && !lnd(1) && (asw <= 8 || asw >= 13))
                    {
                        auh.lwa(asw / 2 % auh.lvs, auu.bix, auu.biy + auu.bjc, atw, 33, g);
                    }
                    // lez is walked backwards twice, once before and once after the light column.
                    // This pass draws fhz 0 elements with fib ≥ 2 and fhz 1 elements with fib 3.
                    // Positions are divided by 1000.
                    for (int i = lez.edg() - 1; i >= 0; i--)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        if (effect.fhz == 0 && !(effect.fib < 2))
                        {
                            aue.lwa(effect.fhx / 2 % aue.lvs, effect.fhi / 1000, effect.fhj / 1000, 0, 33, g);
                        }
                        else if (effect.fhz == 1 && effect.fib == 3)
                        {
                            auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi / 1000, effect.fhj / 1000, 0, 33, g);
                        }
                    }
                    // The light column is shown from step 7 to asr - 1. Its rectangles are lfj
                    // tall and run from ast - lfj down to ast, with the same centred widths as key
                    // 10028.
                    if (!(asw <= 6) && !(asw >= asr))
                    {
                        int inset = -4;
                        int shimmer = brabeza48.lyh % 2 * 2;
                        aug.lwa(brabeza48.lyh / 3 % aug.lvs, ass, ast - 3, 0, 3, g);
                        g.dgu(16722432);
                        g.dgj(ass - 20 - inset, ast - lfj, 40 + inset * 2, lfj);
                        g.dgu(16745472);
                        g.dgj(ass - 18 - inset, ast - lfj, 36 + inset * 2, lfj);
                        g.dgu(16765184);
                        g.dgj(ass - 16 - inset, ast - lfj, 32 + inset * 2, lfj);
                        g.dgu(16745472);
                        g.dgj(ass - 14 - inset + shimmer, ast - lfj, 28 + inset * 2 - shimmer * 2, lfj);
                        g.dgu(16765184);
                        g.dgj(ass - 12 - inset + shimmer, ast - lfj, 24 + inset * 2 - shimmer * 2, lfj);
                        g.dgu(16777085);
                        g.dgj(ass - 10 - inset + shimmer, ast - lfj, 20 + inset * 2 - shimmer * 2, lfj);
                    }
                    // The second pass draws the complement of the first: fhz 0 with fib below 2,
                    // and fhz 1 with fib other than 3. Every element matching either pair is
                    // therefore drawn exactly once.
                    for (int i = lez.edg() - 1; i >= 0; i--)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        if (effect.fhz == 0 && effect.fib < 2)
                        {
                            aue.lwa(effect.fhx / 2 % aue.lvs, effect.fhi / 1000, effect.fhj / 1000, 0, 33, g);
                        }
                        else if (effect.fhz == 1 && effect.fib != 3)
                        {
                            auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi / 1000, effect.fhj / 1000, 0, 33, g);
                        }
                    }
                    break;
                case 172:
                case 240:
                    if (asw < 20 && !lnd(1) && (asw <= 8 || asw >= 13))
                    {
                        // The same step gating as key 171, drawing aue on auu instead of auh.
                        aue.lwa(asw / 2 % aue.lvs, auu.bix, auu.biy + auu.bjc, atw, 33, g);
                    }
                    break;
                case 168:
                    if (asw < 12)
                    {
                        // In steps 0 to 11, row asw / 2 of lej supplies the x offset at index 1
                        // and the y offset at index 2. For example, asw 5 reads lej[2].
                        int offsetX = lej[asw / 2][1];
                        int offsetY = lej[asw / 2][2];
                        int flip = 0;
                        // When lnd(1) is false and auu.blq is 2, the x offset is negated and
                        // transform 2 is used.
                        if (!lnd(1) && auu.blq == 2)
                        {
                            flip = 2;
                            offsetX = -lej[asw / 2][1];
                        }
                        aue.lwe(asw / 2 % aue.lvs, ass + offsetX, ast + offsetY, flip, 3, g);
                    }
                    break;
                case 173:
                    lhl(g);
                    break;
                case 174:
                    if (asw >= 4 && asw <= asr && !lnd(1))
                    {
                        // In steps 4 to asr, with lnd(1) false, frame 0 is shown for steps 4 and 5
                        // and frame 1 after that. It is placed 36 * ath from auu and 25 px up,
                        // using auu.blr as the transform.
                        int frame = 1;
                        if (asw < 6)
                        {
                            frame = 0;
                        }
                        aue.lwa(frame, auu.bix + ath * 36, auu.biy - 25, auu.blr, 3, g);
                    }
                    break;
                case 175:
                    lhk(g);
                    break;
                case 178:
                    lhj(g);
                    break;
                case 179:
                case 241:
                    // aue flashes at 5 * ath from the caster in steps 1–2 and 24–25.
                    if ((asw >= 1 && asw <= 2) || (asw >= 24 && asw <= 25))
                    {
                        aue.lwa(0, ass + ath * 5, ast, atw, 3, g);
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        if (effect.fhz == 0)
                        {
                            // asx 1 selects the richer variant. For fhz 0 lfa elements, aui
                            // replaces auf. In that branch fhz is 0, so fhx + fhz is just fhx.
                            if (asx == 1)
                            {
                                aui.lwe(effect.fhx / 2 % aui.lvs, effect.fhi, effect.fhj, effect.fhw, 3, g);
                            }
                            else
                            {
                                auf.lwe((effect.fhx + effect.fhz) % auf.lvs, effect.fhi, effect.fhj, effect.fhw, 3, g);
                            }
                        }
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // With asx 1, each lez element also gets auh 60 px below. On even fhx it
                        // gets an aug from block atg, 10 * ath aside, animated by fhx / 3.
                        if (asx == 1)
                        {
                            auf.lwa(effect.fhx % auf.lvs, effect.fhi, effect.fhj, effect.fhw, 3, g);
                            auh.lwa(0, effect.fhi, effect.fhj + 60, effect.fhw, 3, g);
                            if (effect.fhx % 2 == 0)
                            {
                                aug.lwe(atg * aug.lvt + effect.fhx / 3 % aug.lvt, effect.fhi + ath * 10, effect.fhj + 5, effect.fhw, 3, g);
                            }
                        }
                        else
                        {
                            auf.lwe(effect.fhx % auf.lvs, effect.fhi, effect.fhj, effect.fhw, 3, g);
                        }
                    }
                    // lfa elements with fhz 1 are drawn only in this final pass, and only when asx
                    // is 1.
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        if (effect.fhz == 1 && asx == 1)
                        {
                            aui.lwe(effect.fhx / 2 % aui.lvs, effect.fhi, effect.fhj, effect.fhw, 3, g);
                        }
                    }
                    break;
                case 195:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        for (int j = 0; j < 4; j++)
                        {
                            // Four aue frame-0 copies stack upward from 73 px above the element,
                            // 73 px apart, with anchor 0. The transform is twice the result of
                            // 27.juo(2), taken separately for each copy. Positions are divided by
                            // 10.
                            aue.lwa(0, effect.fhi / 10, effect.fhj / 10 - 73 - j * 73, brabeza27.juo(2) * 2, 0, g);
                        }
                        auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi / 10 + 15, effect.fhj / 10 + 4, brabeza27.juo(2) * 2, 33, g);
                    }
                    break;
                case 196:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        aue.lwa(effect.fhx % aue.lvs, effect.fhi, effect.fhj, atw, 3, g);
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        // fhz 0 loops aug at the element. Any other fhz draws two auf copies 50 px
                        // up, one 50 px left with transform 0 and one at fhi with transform 2,
                        // both with anchor 0.
                        if (effect.fhz == 0)
                        {
                            aug.lwa(effect.fhx % aug.lvs, effect.fhi, effect.fhj, atw, 3, g);
                        }
                        else
                        {
                            auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi - 50, effect.fhj - 50, 0, 0, g);
                            auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi, effect.fhj - 50, 2, 0, g);
                        }
                    }
                    break;
                case 197:
                    {
                        // The width grows 15 px every two steps from 30 and is capped at 76. For
                        // example, asw 4 gives 60, asw 6 gives 75, and asw 8 would give 90 but is
                        // cut to 76.
                        int width = 30 + asw / 2 * 15;
                        int shift = 0;
                        if (width > 76)
                        {
                            width = 76;
                        }
                        // When atw is 0, the copy is moved left by its own width so that it ends
                        // at ass. Otherwise it starts at ass.
                        if (atw == 0)
                        {
                            shift = width;
                        }
                        if (aue.lwb() != null)
                        {
                            g.dhe(aue.lwb(), 0, 0, width, 27, atw, ass - shift, ast - 13, 0);
                        }
                        break;
                    }
                case 198:
                    if (asw < 8)
                    {
                        // Frame 0 is shown in steps 0 to 3 and frame 1 in steps 4 to 7. After
                        // that, only particles are drawn, each with its fixed frame fiw.
                        aue.lwa(asw / 4, ass, ast, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        aue.lwa(particle.fiw, particle.fir, particle.fis, 0, 3, g);
                    }
                    break;
                case 199:
                    if (!lnd(1) && auu.bor)
                    {
                        // Frame 0 is drawn at the caster while lnd(1) is false and auu.bor is
                        // true.
                        aue.lwa(0, ass, ast, atw, 33, g);
                    }
                    break;
                case 200:
                    if (asw < 20)
                    {
                        // In steps 0 to 19, auf bobs: asw % 4 / 2 * 3 gives 0 or 3. The sprite
                        // sits at ast + 2 for remainders 0 and 1 and at ast - 1 for remainders 2
                        // and 3.
                        auf.lwa(asw / 2 % auf.lvs, ass + 4 * ath, ast - asw % 4 / 2 * 3 + 2, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        aue.lwa((particle.fiw + particle.fiv) % aue.lvs, particle.fir, particle.fis, atw, 3, g);
                    }
                    break;
                case 202:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Particles alternate frames 0 and 1 every two counts of fiv.
                        aue.lwa(particle.fiv / 2 % 2, particle.fir, particle.fis, 0, 3, g);
                    }
                    // When lnd(1) is false, steps 0 to 9 play frames 0 to 4 fifteen pixels above
                    // the top of auu (biy - bjk). Steps 10 and 11 show frame 2 at 20 * ath aside,
                    // half of bjk up and 20 px higher.
                    if (!lnd(1))
                    {
                        if (asw < 10)
                        {
                            aue.lwa(asw / 2, ass, auu.biy - auu.bjk - 15, 0, 3, g);
                        }
                        else if (asw < 12)
                        {
                            aue.lwa(2, ass + ath * 20, auu.biy - auu.bjk / 2 - 20, 0, 3, g);
                        }
                    }
                    break;
                case 203:
                    if (!lnd(1) && auu.bor)
                    {
                        aue.lwa(0, ass, ast, atw, 33, g);
                    }
                    break;
                case 204:
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Each element draws auf and, 60 px below it, aug frame 0, both with the
                        // element's own transform fhw.
                        auf.lwa(effect.fhx % auf.lvs, effect.fhi, effect.fhj, effect.fhw, 3, g);
                        aug.lwa(0, effect.fhi, effect.fhj + 60, effect.fhw, 3, g);
                    }
                    break;
                case 205:
                    // From step 11 through asr, aue frame 0 is drawn at the caster offset by lfi /
                    // 1000 and lfj / 1000.
                    if (asw > 10 && !(asw > asr))
                    {
                        aue.lwa(0, ass + lfi / 1000, ast + lfj / 1000, 0, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Element frames start at 1 and advance one per three counts of fhx.
                        aue.lwa(1 + effect.fhx / 3, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    break;
                case 207:
                    // A still frame 3 is shown while asw is below les. Each element then loops auf
                    // at half of its fhx.
                    if (asw < les)
                    {
                        aue.lwa(3, ass, ast, 0, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    break;
                case 206:
                    // Like key 207, but the caster goes through avr with asx while asw is below
                    // les.
                    if (asw < les)
                    {
                        avr(g, aue, asx, ass, ast, false, 0);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    break;
                case 208:
                    lhi(g);
                    break;
                case 250:
                    lhf(g);
                    break;
                case 209:
                case 242:
                    // Only for key 242 in steps 0 to 10, auu.bxw draws auu 120 * ath away,
                    // mirrored against its blr (2 when blr is 0, otherwise 0).
                    if (asp == 242 && auu != null && asw < 11)
                    {
                        auu.bxw(g, auu.bix + ath * 120, auu.biy, auu.bjq, (auu.blr == 0) ? 2 : 0, true);
                    }
                    // With asx 1, each element first gets an auf frame from 27.juo, but only when
                    // auf and its lvv are not null. Both variants then draw aue frame 6 + fhz.
                    if (asx == 1)
                    {
                        for (int i = 0; i < lez.edg(); i++)
                        {
                            brabeza201 effect = (brabeza201)lez.edh(i);
                            if (auf != null && auf.lvv != null)
                            {
                                auf.lwe(brabeza27.juo(auf.lvt), effect.fhi, effect.fhj, 0, 3, g);
                            }
                            aue.lwe(6 + effect.fhz, effect.fhi, effect.fhj, 0, 3, g);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < lez.edg(); i++)
                        {
                            brabeza201 effect = (brabeza201)lez.edh(i);
                            aue.lwe(6 + effect.fhz, effect.fhi, effect.fhj, 0, 3, g);
                        }
                    }
                    // While asw < asr, the caster shows frame 6 plus the aua entry for this step.
                    if (asw < asr)
                    {
                        aue.lwe(6 + aua[asw], ass, ast, atw, 3, g);
                    }
                    break;
                case 210:
                case 243:
                    lhh(g);
                    break;
                case 211:
                case 244:
                    lhg(g);
                    break;
                case 212:
                case 271:
                case 274:
                case 275:
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        // Each lfa element loops aue with its own fhx, unmirrored.
                        aue.lwa(effect.fhx % aue.lvs, effect.fhi, effect.fhj, 0, 3, g);
                    }
                    break;
                case 219:
                case 292:
                    // auf appears at the caster on step 4 and at lfi/lfj on step 24.
                    if (asw == 4)
                    {
                        auf.lwa(0, ass, ast, atw, 3, g);
                    }
                    if (asw == 24)
                    {
                        auf.lwa(0, lfi, lfj, atw, 33, g);
                    }
                    // Negative aua entries mark steps with no aue. Any other entry is the frame
                    // drawn 5 px below the caster.
                    if (aua[asw] >= 0)
                    {
                        aue.lwa(aua[asw], ass, ast + 5, atw, 33, g);
                    }
                    break;
                case 291:
                    // Same pattern as key 219, placed at ley, 30 * ath behind it. Only step 4
                    // shows auf, at lfi/lfj.
                    if (asw == 4)
                    {
                        auf.lwa(0, lfi, lfj, atw, 33, g);
                    }
                    if (aua[asw] >= 0)
                    {
                        aue.lwa(aua[asw], ley.bix - ath * 30, ley.biy + 5, atw, 33, g);
                    }
                    break;
                case 246:
                case 253:
                    // auf shows from step 10 to asr - 4, except when asw % 3 is 2, so it is two
                    // steps on, one off.
                    if (asw >= 10 && asw <= asr - 4 && asw % 3 != 2)
                    {
                        auf.lwa(asw / 2 % auf.lvs, ass, ast + 3, atw, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // fhz 0 draws frame 0 whole. fhz 1 copies the top of the strip with fhw
                        // rows trimmed.
                        if (effect.fhz == 0)
                        {
                            aue.lwa(0, effect.fhi, effect.fhj, 0, 3, g);
                        }
                        else if (effect.fhz == 1)
                        {
                            if (aue.lwb() != null)
                            {
                                g.dhe(aue.lwb(), 0, 0, aue.lvq, aue.lvr - effect.fhw, 0, effect.fhi, effect.fhj, 33);
                            }
                        }
                        else if ((effect.fhz == 2 || effect.fhz == 3) && aue.lwb() != null)
                        {
                            // fhz 2 and 3 start the copy at (fhz - 1) * lvr, so they take the
                            // second and third frame blocks, also trimmed by fhw.
                            g.dhe(aue.lwb(), 0, (effect.fhz - 1) * aue.lvr, aue.lvq, aue.lvr - effect.fhw, 0, effect.fhi, effect.fhj, 33);
                        }
                    }
                    break;
                case 247:
                case 254:
                    if (asw >= 5 && asw <= 7)
                    {
                        if (aue.lwb() != null)
                        {
                            // In steps 5 to 7, a growing left part of aue's strip is copied: lvq /
                            // 4 * (asw - 4) wide. For example, lvq 80 gives 20, 40 and 60.
                            g.dhe(aue.lwb(), 0, 0, aue.lvq / 4 * (asw - 4), aue.lvr, atw, ass, ast, 3);
                        }
                        if (!lnd(1))
                        {
                            aug.lwa(0, ass - ath * 10, auu.biy - auu.bjk + 10, atw, 3, g);
                        }
                    }
                    // On steps 7, 8, 14 and 15, aue is drawn 14 * ath behind the caster. When
                    // lnd(1) is false, aug is also drawn above auu.
                    if (asw == 7 || asw == 8 || asw == 14 || asw == 15)
                    {
                        aue.lwa(asw / 2 % aue.lvs, ass - ath * 14, ast, atw, 3, g);
                        if (!lnd(1))
                        {
                            aug.lwa(0, ass - ath * 10, auu.biy - auu.bjk + 10, atw, 3, g);
                        }
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza202 particle = (brabeza202)lez.edh(i);
                        // Particle positions are divided by 10 and use the particle's own fiq as
                        // the transform. Key 254 may add an auh flicker before and after each
                        // particle, each gated by its own 27.juo(2) check.
                        if (asp == 254 && brabeza27.juo(2) == 0)
                        {
                            auh.lwa(brabeza27.juo(5), particle.fir / 10 + brabeza27.jup(5) + ath * 5, particle.fis / 10 - 8, particle.fiq, 3, g);
                        }
                        aue.lwa(particle.fiv / 2 % aue.lvs, particle.fir / 10, particle.fis / 10, particle.fiq, 3, g);
                        if (asp == 254 && brabeza27.juo(2) == 0)
                        {
                            auh.lwa(brabeza27.juo(5), particle.fir / 10 + brabeza27.jup(5) + ath * 20, particle.fis / 10 - 8, particle.fiq, 3, g);
                        }
                    }
                    for (int i = 0; i < lfa.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lfa.edh(i);
                        // lfa elements whose fhy is 5 use auh. All others use auf.
                        if (effect.fhy == 5)
                        {
                            auh.lwa(effect.fhx % auh.lvs, effect.fhi, effect.fhj, 0, 3, g);
                        }
                        else
                        {
                            auf.lwa(effect.fhx % auf.lvs, effect.fhi, effect.fhj, 0, 3, g);
                        }
                    }
                    break;
                case 245:
                case 251:
                    // In steps 8 to 19, ler row asw - 8 gives the frame at index 0, an x offset at
                    // index 1 (plus 20, scaled by ath) and a lift at index 2. The ler.Length test
                    // stops rows past the table. For example, asw 10 reads ler[2].
                    if (!lnd(1) && asw >= 8 && asw <= 19 && asw - 8 < ler.Length)
                    {
                        aue.lwe(ler[asw - 8][0], auu.bix + ath * (ler[asw - 8][1] + 20), auu.biy - auu.bjk / 2 - ler[asw - 8][2] - auu.bjc, auu.blr, 3, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        auf.lwa(effect.fhx / 2 % auf.lvs, effect.fhi, effect.fhj, effect.fhw, 3, g);
                    }
                    break;
                case 249:
                case 252:
                    // aug flashes on auu at steps 6, 8, 19 and 21, when lnd(1) is false.
                    if (!lnd(1) && (asw == 6 || asw == 8 || asw == 19 || asw == 21))
                    {
                        aug.lwa(0, auu.bix, auu.biy, 0, 33, g);
                    }
                    for (int i = 0; i < lez.edg(); i++)
                    {
                        brabeza201 effect = (brabeza201)lez.edh(i);
                        // Row (fhx + fhz) % ler.Length wraps into the table. For example, length
                        // 12 with fhx 10 and fhz 5 gives 3. fib scales the row's x offset the way
                        // ath does in key 245, and fhp lifts both sprites.
                        int index = (effect.fhx + effect.fhz) % ler.Length;
                        auf.lwe(effect.fhx % auf.lvs, effect.fhi, effect.fhj - effect.fhp, effect.fhw, 3, g);
                        aue.lwe(ler[index][0], effect.fhi + effect.fib * (ler[index][1] + 20), effect.fhj - ler[index][2] - effect.fhp, effect.fhw, 3, g);
                    }
                    break;
            }
        }
        catch (Exception)
        {
        }
    }
}
