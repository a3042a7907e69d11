public partial class brabeza79 {
    /// <summary>
    /// Draws the focus info only when mpz exists, its bxi() is false, and either its bht array is
    /// non-empty or isNPC_Area() returns 99. The panel sits at oau minus 2, moved 5 more pixels
    /// left when lxu is set, and at y = 4 + mty.
    /// </summary>
    public void ogk(brabeza144 g) {
        if (brabeza51.mpz != null && !brabeza51.mpz.bxi() && (brabeza51.mpz.bht.Length > 0 || brabeza51.mpz.isNPC_Area() == 99)) {
            int infoX = oau - 2;
            if (brabeza48.lxu) {
                infoX -= 5;
            }

            int infoY = 4 + brabeza51.mty;
            brabeza51.mpz.paintInfoFocus(g, infoX, infoY);
        }
    }

    /// <summary>
    /// Draws one bar of wRect by hrect pixels at (x, y). Type picks the colours or image frames,
    /// cur/max sets the fill, hpEff adds a second width drawn under the fill, isUpdateEff adds a
    /// moving strip pattern, and isNum picks the label format. Several static fields (odi, nzi,
    /// ocy, ocz, odj, odk) are shared by every call.
    /// </summary>
    public static void ogl(brabeza144 g, sbyte type, int cur, int max, int x, int y, int plusHFont, int hrect, int wRect, int isNum, bool isflip, int hpEff, bool isUpdateEff, int LvHeart) {
        int shownValue = cur;
        // With isNum 1, the fill uses cur / 10, so cur 450 with max 90 fills half the bar. The
        // label in that mode still formats the full cur.
        if (isNum == 1) {
            shownValue = cur / 10;
        }

        int barColor = 13631520;
        int backColor = 5451296;
        // A negative type keeps the default pair unless jum(type) returns 2, in which case it
        // takes the same colours as type 2.
        if (type < 0) {
            if (brabeza27.jum(type) == 2) {
                barColor = 2264788;
                backColor = 4806486;
            }
        } else {
            switch (type) {
            case 2:
                barColor = 2264788;
                backColor = 4806486;
                break;
            case 3:
                barColor = 3787037;
                backColor = 930311;
                break;
            case 99:
                backColor = 13631520;
                barColor = 2132744;
                break;
            case 100:
                backColor = 2132744;
                barColor = 2953937;
                break;
            case 101:
                backColor = 2953937;
                barColor = 1557973;
                break;
            case 102:
            case 104:
            case 106:{
                // LvHeart / 10 picks a row of odi, clamped to the table. With five rows, LvHeart
                // 37 gives row 3, and LvHeart 250 gives row 4.
                int level = LvHeart / 10;
                if (level < 0) {
                    level = 0;
                } else if (level >= odi.Length) {
                    level = odi.Length - 1;
                }

                // At or above a tenth of max, the fill uses odi[level][0]. Below that, it switches
                // with the frame counter: lyh % 5 of 2–4 gives column 0, and 0–1 gives column 2,
                // so a low bar alternates between two colours.
                barColor = ((cur >= max / 10 || brabeza48.lyh % 5 >= 2) ? odi[level][0] : odi[level][2]);
                backColor = odi[level][1];
                break;
            }
            case 103:
                barColor = 6215679;
                backColor = 2928878;
                // Only type 103 paints an outline one pixel wider on every side before the
                // background.
                g.dgu(21978);
                g.dgj(x - 1, y - 1, wRect + 2, hrect + 2);
                break;
            case 96:
            case 97:
            case 98:
                barColor = 6215679;
                backColor = 2928878;
                break;
            }
        }

        // Types 96–98 draw no solid background; their fill comes from nzi image frames further
        // down.
        if (type != 98 && type != 97 && type != 96) {
            g.dgu(backColor);
            g.dgj(x, y, wRect, hrect);
        }

        int fillWidth = 0;
        if (max > 0 && shownValue > 0) {
            // Above a million, both values are divided by 1000 before multiplying so the product
            // stays inside int. For example, 30,000,000 of 60,000,000 with wRect 100 gives 30000 *
            // 100 / 60000 = 50, whereas 30,000,000 * 100 would overflow.
            fillWidth = ((max > 1000000) ? (shownValue / 1000 * wRect / (max / 1000)) : (shownValue * wRect / max));
            // Any positive value shows at least one pixel, and cur above max is capped at the full
            // width.
            if (fillWidth <= 0) {
                fillWidth = 1;
            } else if (fillWidth > wRect) {
                fillWidth = wRect;
            }

            if (hpEff > 0) {
                int effWidth = 0;
                // The hpEff width is scaled and clamped in the same way. It is drawn before the
                // main fill, so only the part beyond fillWidth stays visible.
                effWidth = ((max > 1000000) ? (hpEff / 1000 * wRect / (max / 1000)) : (hpEff * wRect / max));
                if (effWidth <= 0) {
                    effWidth = 1;
                } else if (effWidth > wRect) {
                    effWidth = wRect;
                }

                if (type == 98 || type == 97 || type == 96) {
                    // Type 97 draws no hpEff strip. Types 96 and 98 take it from source row hrect
                    // * 2 of nzi[1].
                    if ((type == 98 || type == 96) && effWidth > 0) {
                        if (!isflip) {
                            g.dhe(nzi[1], 0, hrect * 2, effWidth, hrect, 0, x, y, 0);
                        } else {
                            // With isflip, the strip is right-aligned inside the bar and passed
                            // transform value 2 instead of 0.
                            g.dhe(nzi[1], 0, hrect * 2, effWidth, hrect, 2, x + (wRect - effWidth), y, 0);
                        }
                    }
                } else {
                    // Solid-colour bars draw the hpEff width in colour 0.
                    g.dgu(0);
                    if (!isflip) {
                        g.dgj(x, y, effWidth, hrect);
                    } else {
                        g.dgj(x + wRect - effWidth, y, effWidth, hrect);
                    }
                }
            }

            g.dgu(barColor);
            if (type == 98 || type == 97 || type == 96) {
                // Image source: type 96 reads row hrect of frame 1, type 97 reads row 0 of frame
                // 2, and type 98 reads row 0 of frame 1.
                int srcY = 0;
                int frameIndex = 1;
                if (type == 96) {
                    srcY = hrect;
                }

                if (type == 97) {
                    frameIndex = 2;
                }

                if (fillWidth > 0) {
                    if (!isflip) {
                        g.dhe(nzi[frameIndex], 0, srcY, fillWidth, hrect, 0, x, y, 0);
                    } else {
                        g.dhe(nzi[frameIndex], 0, srcY, fillWidth, hrect, 2, x + (wRect - fillWidth), y, 0);
                    }
                }
            } else {
                // Negative types ignore isflip and always fill from the left.
                if (type < 0) {
                    g.dgj(x, y, fillWidth, hrect);
                } else {
                    if (!isflip) {
                        g.dgj(x, y, fillWidth, hrect);
                    } else {
                        g.dgj(x + wRect - fillWidth, y, fillWidth, hrect);
                    }

                    // Type 106 adds a one-pixel line of another colour along the top edge of the
                    // fill.
                    if (type == 106) {
                        g.dgu(16120660);
                        if (!isflip) {
                            g.dgj(x, y, fillWidth, 1);
                        } else {
                            g.dgj(x + wRect - fillWidth, y, fillWidth, 1);
                        }
                    }
                }

                // The moving strips need isUpdateEff and a value above twice the strip count. Type
                // 1 uses the ocy colours with offset odj, and every other solid type uses ocz with
                // odk. Each colour is 2 px wide and the last is 1 px. The band is drawn only when
                // it fits inside the fill. The offset moves 2 px per call and returns to 0 when
                // the band would pass wRect. For example, five colours with wRect 50 give offsets
                // 0, 2, …, 40, then back to 0. Because the offsets are shared, two type-1 bars
                // drawn in one frame advance it twice.
                if (isUpdateEff && shownValue > ocy.Length * 2) {
                    if (type == 1) {
                        if (odj + ocy.Length * 2 - 1 <= fillWidth) {
                            for (int i = 0; i < ocy.Length; i++) {
                                g.dgu(ocy[i]);
                                int stripWidth = 2;
                                if (i == ocy.Length - 1) {
                                    stripWidth = 1;
                                }

                                g.dgj(x + i * 2 + odj, y, stripWidth, hrect);
                            }
                        }

                        odj += 2;
                        if (odj + ocy.Length * 2 > wRect) {
                            odj = 0;
                        }
                    } else {
                        if (odk + ocz.Length * 2 - 1 <= fillWidth) {
                            for (int j = 0; j < ocz.Length; j++) {
                                g.dgu(ocz[j]);
                                int stripWidth = 2;
                                if (j == ocz.Length - 1) {
                                    stripWidth = 1;
                                }

                                g.dgj(x + j * 2 + odk, y, stripWidth, hrect);
                            }
                        }

                        odk += 2;
                        if (odk + ocz.Length * 2 > wRect) {
                            odk = 0;
                        }
                    }
                }
            }
        }

        // The label shortens large values with one digit after a comma. 2,345,000,000 becomes
        // "2,3B", and 12,345,678 becomes "12,3M"; exactly 1,000,000 becomes "1,0M". 150,999
        // becomes "150k". cur is only shortened from 100,000, and only to k.
        string maxText = max.ToString() + "";
        string curText = cur.ToString() + "";
        if (max >= 1000000000) {
            maxText = max / 1000000000 + "," + max % 1000000000 / 100000000 + "B";
        } else if (max >= 1000000) {
            maxText = max / 1000000 + "," + max % 1000000 / 100000 + "M";
        } else if (max >= 100000) {
            maxText = max / 1000 + "k";
        }

        if (cur >= 100000) {
            curText = cur / 1000 + "k";
        }

        // Each label mode sets its own text and font. Mode 0 draws cur/max centred, mode 1 draws
        // bcp(cur, 1), and mode 2 draws cur/max 10 px left of centre with moc. Mode 3 is the same
        // as mode 2 but centred, and mode 4 draws cur alone. Any other isNum draws no text. The y
        // offset (hrect - 9) / 2 centres a 9-pixel band, so hrect 13 gives y + 1 + plusHFont.
        switch (isNum) {
        case 0:
            brabeza143.dbr.ddr(g, curText + "/" + maxText, x + wRect / 2, y - 1 + plusHFont + (hrect - 9) / 2, 2);
            break;
        case 1:
            brabeza143.dbr.ddr(g, brabeza119.bcp(cur, 1), x + wRect / 2, y - 1 + plusHFont + (hrect - 9) / 2, 2);
            break;
        case 2:
            if (type == 104) {
                // For type 104, a black box 11 px high and 4 px wider than the text (measured with
                // the dbt font) is painted behind the label.
                int boxWidth = brabeza143.dbt.dea(curText + "/" + maxText) + 4;
                g.dgu(0);
                g.dgj(x + wRect / 2 - 10 - boxWidth / 2, y - 1 + plusHFont + (hrect - 9) / 2, boxWidth, 11);
            }

            brabeza5.moc(g, curText + "/" + maxText, x + wRect / 2 - 10, y - 1 + plusHFont + (hrect - 9) / 2, 2, 0);
            break;
        case 3:
            brabeza5.moc(g, curText + "/" + maxText, x + wRect / 2, y - 1 + plusHFont + (hrect - 9) / 2, 2, 0);
            break;
        case 4:
            brabeza143.dbr.ddr(g, curText + "", x + wRect / 2, y - 1 + plusHFont + (hrect - 9) / 2, 2);
            break;
        }
    }

    /// <summary>
    /// Unlike the bar label, this starts k at 1000, starts M at exactly 1,000,000, and shows two
    /// digits after the comma. 1,234,567 becomes "1,23M", 2,500 becomes "2k", and negative numbers
    /// come back unchanged.
    /// </summary>
    public static string ogm(int num) {
        string result = num + "";
        if (num >= 1000000000) {
            result = num / 1000000000 + "," + num % 1000000000 / 100000000 + "B";
        } else if (num >= 1000000) {
            result = num / 1000000 + "," + num % 1000000 / 100000 + num % 100000 / 10000 + "M";
        } else if (num >= 1000) {
            result = num / 1000 + "k";
        }

        return result;
    }

    /// <summary>
    /// Turns a count of seconds into zero-padded HH:MM:SS, so 3725 gives "01:02:05". Hours are not
    /// wrapped, so 360000 gives "100:00:00". Any negative input gives all zeros.
    /// </summary>
    public static string ogn(int time) {
        if (time < 0) {
            return "00:00:00";
        }

        string text = "";
        text = ((time / 60 / 60 >= 10) ? (text + time / 60 / 60) : (text + "0" + time / 60 / 60));
        text += ":";
        text = ((time / 60 % 60 >= 10) ? (text + time / 60 % 60) : (text + "0" + time / 60 % 60));
        text += ":";
        if (time % 60 < 10) {
            return text + "0" + time % 60;
        }

        return text + time % 60;
    }

    /// <summary>
    /// Draws a bar tiled from the image in mks, which is loaded once and then cached in that static
    /// field. isFocus switches the border colour and moves the frame rows from 0/1 to 2/3.
    /// </summary>
    public static void ogo(brabeza144 g, int x, int y, int maxpaint, int hpEff, int max, bool isFocus) {
        int borderColor = 11572345;
        int frameRow = 0;
        if (isFocus) {
            borderColor = 16775897;
            frameRow = 2;
        }

        if (brabeza5.mks == null) {
            brabeza5.mks = brabeza103.aeg("/interface/thong_thao_2.png", 10, 12);
        }

        g.dgu(borderColor);
        g.dgj(x - 1, y, maxpaint + 2, 12);
        // The bar is built from 10 px tiles: full tiles through lwa, and the last one cropped to
        // (maxpaint - 1) % 10 + 1 pixels. For example, maxpaint 35 gives three full tiles and a
        // fourth that is 5 px wide.
        for (int i = 0; i <= (maxpaint - 1) / 10; i++) {
            if (i < (maxpaint - 1) / 10) {
                brabeza5.mks.lwa(frameRow, x + i * 10, y, 0, 0, g);
            } else {
                g.dhe(brabeza5.mks.lvv, 0, frameRow * 12, (maxpaint - 1) % 10 + 1, 12, 0, x + i * 10, y, 0);
            }
        }

        int effWidth = 0;
        // hpEff is scaled to maxpaint and clamped to [0, maxpaint]. For example, hpEff 50 of max
        // 200 with maxpaint 40 gives 10 px, which takes the single cropped-tile path with width
        // 10.
        effWidth = ((max > 0) ? (hpEff * maxpaint / max) : 0);
        if (effWidth < 0) {
            effWidth = 0;
        } else if (effWidth > maxpaint) {
            effWidth = maxpaint;
        }

        if (effWidth > 0) {
            for (int j = 0; j <= (effWidth - 1) / 10; j++) {
                if (j < (effWidth - 1) / 10) {
                    brabeza5.mks.lwa(1 + frameRow, x + j * 10, y, 0, 0, g);
                } else {
                    g.dhe(brabeza5.mks.lvv, 0, 12 + frameRow * 12, (effWidth - 1) % 10 + 1, 12, 0, x + j * 10, y, 0);
                }
            }
        }

        // This label always shows the raw numbers, without k/M shortening, at the bar's top y.
        brabeza143.dbr.ddr(g, hpEff.ToString() + "/" + max.ToString(), x + maxpaint / 2, y, 2);
    }

    /// <summary>
    /// Draws a progress box shifted 15 px below yp, with layered rectangles that form its border. A
    /// filled part is scaled from curupdate/maxupdate. The raw numbers are drawn with the dbi font
    /// at yp + hNum.
    /// </summary>
    public static void ogp(brabeza144 g, int curupdate, int maxupdate, int xp, int yp, int wUpdate, int hUpdate, int hNum) {
        g.dgu(5002069);
        g.dgj(xp - 5, yp + 1 + 15, wUpdate + 4, hUpdate - 2);
        g.dgj(xp - 2, yp - 2 + 15, wUpdate - 2, hUpdate + 4);
        g.dgu(2698542);
        g.dgj(xp - 4, yp + 15, wUpdate + 2, hUpdate);
        g.dgj(xp - 4 + 1, yp + 14, wUpdate, 1);
        g.dgj(xp - 4 + 1, yp + 15 + hUpdate, wUpdate, 1);
        g.dgu(3027507);
        g.dgj(xp - 4 + 1, yp + 15, wUpdate, hUpdate);
        int fillWidth = 0;
        if (maxupdate > 0 && curupdate > 0) {
            // As in ogl, any positive progress shows at least one pixel and is capped at wUpdate.
            // Unlike ogl, there is no divide-by-1000 step.
            fillWidth = curupdate * wUpdate / maxupdate;
            if (fillWidth <= 0) {
                fillWidth = 1;
            } else if (fillWidth > wUpdate) {
                fillWidth = wUpdate;
            }

            g.dgu(10339648);
            g.dgj(xp - 4 + 1, yp + 15, fillWidth, hUpdate);
        }

        // These single pixels are drawn after the fill so they stay on top of it.
        g.dgu(2698542);
        g.dgj(xp - 3, yp + 15, 1, 1);
        g.dgj(xp - 3, yp + 14 + hUpdate, 1, 1);
        g.dgj(xp + wUpdate - 4, yp + 15, 1, 1);
        g.dgj(xp + wUpdate - 4, yp + 14 + hUpdate, 1, 1);
        brabeza143.dbi.ddr(g, curupdate.ToString() + "/" + maxupdate.ToString(), xp + wUpdate / 2 - 3, yp + hNum, 2);
    }

    /// <summary>
    /// Runs each update. oar counts down to 0; the handlers below set it to 3 together with oap
    /// when a button is pressed. The list tap (ogs) is checked first, and ogt is skipped entirely
    /// while agu is 3.
    /// </summary>
    public void ogq() {
        if (oar > 0) {
            oar--;
        }

        ogs();
        if (brabeza104.agu != 3) {
            ogt();
        }
    }

    public void ogr() {
        ogw();
    }

    /// <summary>
    /// Acts only when ofg is positive and a tap (lxn) is pending. Rows are 70 px wide at the right
    /// screen edge, start at y 60 and are lye + 8 tall, so lye 12 puts row 2 at 100–119.
    /// </summary>
    public void ogs() {
        if (ofg <= 0 || !brabeza48.lxn) {
            return;
        }

        int top = 60;
        int rowHeight = brabeza48.lye + 8;
        for (int i = 0; i < odu.edg(); i++) {
            if (!brabeza48.mcj(brabeza149.dkz - 70, top + rowHeight * i, 70, rowHeight)) {
                continue;
            }

            // The first row hit consumes the tap even if its entry is null or bxi() is true. Only
            // a usable entry becomes mpz, gets Giaotiep(), sets obs and resets ofg.
            brabeza48.lxn = false;
            brabeza123 target = (brabeza123)odu.edh(i);
            if (target != null && !target.bxi()) {
                brabeza51.mpz = target;
                brabeza51.mpz.Giaotiep();
                obs = true;
                ofg = 0;
            }

            break;
        }
    }

    /// <summary>
    /// Order matters here. Each handler that takes a tap clears lxn and sets oby to false, and that
    /// stops the skill slots, the pickup and ogv/ogx below from also reacting to it.
    /// </summary>
    public void ogt() {
        oby = true;
        oir();
        for (int i = 0; i < oab.Length; i++) {
            // Each button hit box is padded 2 px on every side. Button 2 is skipped while
            // lyz.ahw() is true and ocp is 0 or less, and button 5 is skipped while mpy.bpz is
            // null.
            if ((i != 2 || !brabeza48.lyz.ahw() || ocp > 0) && (i != 5 || brabeza51.mpy.bpz != null) && brabeza48.mcj(oab[i][0] - 2, oab[i][1] - 2, oac[i][0] + 4, oac[i][1] + 4)) {
                if (brabeza48.lxn) {
                    brabeza48.lxn = false;
                    ogy(i);
                    oby = false;
                    break;
                }

                // A press or hold without a tap only records oap = 100 + i and oar = 3.
                if (brabeza48.lxl || brabeza48.lxo) {
                    oap = 100 + i;
                    oar = 3;
                    break;
                }
            }
        }

        // Two extra 22 × 22 buttons map to ogy(7) and ogy(6). Only the first also records a press,
        // as oap 107.
        if (brabeza48.mcj(oej, oek - 3, 22, 22)) {
            if (brabeza48.lxn) {
                brabeza48.lxn = false;
                ogy(7);
                oby = false;
            } else if (brabeza48.lxl || brabeza48.lxo) {
                oap = 107;
                oar = 3;
            }
        }

        if (brabeza48.mcj(oen, oeo - 3, 22, 22) && brabeza48.lxn) {
            brabeza48.lxn = false;
            ogy(6);
            oby = false;
        }

        // A hit in the 74 × 40 top-right corner, tested with mci rather than mcj, calls Giaotiep()
        // on mpz when its bnj is 0 or 2. It clears lxn but leaves oby set.
        if (brabeza48.mci(brabeza149.dkz - 74, 0, 74, 40) && brabeza51.mpz != null && (brabeza51.mpz.bnj == 0 || brabeza51.mpz.bnj == 2)) {
            brabeza48.lxn = false;
            brabeza51.mpz.Giaotiep();
        }

        if (!oby) {
            return;
        }

        // Skill slots are checked only while obm is 0, each with a square of side oax centred on
        // nzx[j]. The slot entry is read from ezt[eyz][j].
        if (obm == 0) {
            for (int j = 0; j < nzx.Length; j++) {
                if (!brabeza48.mcj(nzx[j][0] - oax / 2, nzx[j][1] - oax / 2, oax, oax)) {
                    continue;
                }

                if (brabeza48.lxn) {
                    // With nothing focused, a tap on a slot whose nkl exists and whose cdu is
                    // false calls mpy.feo(true) before fdc and fet(j) record the slot.
                    if (brabeza51.mpz == null) {
                        brabeza58 slot = brabeza199.ezt[(int)brabeza199.eyz][j];
                        if (slot.nkl != null && !slot.nkl.cdu) {
                            brabeza51.mpy.feo(true);
                        }
                    }

                    brabeza199.fdc = j;
                    brabeza51.mpy.fet(j);
                    break;
                }

                // Without a tap there is no break, so the last slot under the press sets oap.
                if (brabeza48.lxl || brabeza48.lxo) {
                    oap = oah[j];
                    oar = 3;
                }
            }

            // The second slot set nzy is only active when lyz.ahw() is false and both lxv and mtq
            // are set. A tap calls feu(k) without clearing lxn.
            if (!brabeza48.lyz.ahw() && brabeza48.lxv && brabeza51.mtq) {
                for (int k = 0; k < nzy.Length; k++) {
                    if (brabeza48.mcj(nzy[k][0] - oax / 2, nzy[k][1] - oax / 2, oax, oax) && brabeza48.lxn) {
                        brabeza51.mpy.feu(k);
                        oap = 200 + k;
                        oar = 3;
                        break;
                    }
                }
            }
        }

        // Pickup is checked after the buttons. ogv or ogx is then chosen by obt, and any other obt
        // value calls neither.
        ogu();
        if (obt == 1) {
            ogv();
        } else if (obt == 0) {
            ogx();
        }
    }

    /// <summary>
    /// odl is a cooldown counted in calls: after a pickup request, the next 20 calls only count
    /// down.
    /// </summary>
    private void ogu() {
        if (odl > 0) {
            odl--;
            return;
        }

        // Adding ccu.x and ccu.y moves the touch point from screen into the same coordinates
        // as the afl entries.
        int touchX = brabeza48.lxx + brabeza127.ccu.x;
        int touchY = brabeza48.lxy + brabeza127.ccu.y;
        for (int i = 0; i < brabeza104.afl.edg(); i++) {
            brabeza201 entry = (brabeza201)brabeza104.afl.edh(i);
            // An entry qualifies when bxc puts it within 28 of the touch, it lies within 48
            // horizontally and 72 vertically of mpy, mpy.blc is positive, and mpy.bnu and mpy.blp
            // are both 0.
            if (brabeza123.bxc(entry.fhi, entry.fhj, touchX, touchY) < 28 && brabeza27.jum(brabeza51.mpy.bix - entry.fhi) < 48 && brabeza27.jum(brabeza51.mpy.biy - entry.fhj) < 72 && brabeza51.mpy.blc > 0 && brabeza51.mpy.bnu == 0 && brabeza51.mpy.blp == 0) {
                // The loop does not stop at the first match, so every qualifying entry in this
                // pass sends its own neb request with its coordinates cast to short.
                odl = 20;
                brabeza54.ndz().neb((short)entry.fhi, (short)entry.fhj);
            }
        }
    }
}
