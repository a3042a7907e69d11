/*
 * Holds one clickable button's caption, optional icon, item or clan emblem, position and size; it
 * draws the button each frame and turns pointer input over its hit box into an action. A button is
 * built from a constructor plus setters such as setMultiLine, setItem and setButton. The type,
 * width, height and captionWidth chosen there drive both painting and hit testing, so setters that
 * read type must run after the ones that set it. Each frame a caller runs one updatePointer
 * variant, which sets frameIndex and isFocus and may call performAction, and then one paint
 * variant, which reads frameIndex and counts pressTimer down. performAction runs the action object
 * if there is one; otherwise it hands idAction and subIndex to the first handler it finds.
 */
using System;

public class Command {

    public string caption;

    public string[] subCaptions;

    public brabeza61 action;

    public brabeza5 pointer;

    /// <summary>
    /// Id handed to commandPointer or commandTab in performAction. The two- and three-argument
    /// constructors cast it through sbyte, so 200 is stored as -56, while the four-argument
    /// constructor keeps it whole.
    /// </summary>
    public int idAction;

    /// <summary>
    /// Stays -1 unless a constructor supplies it, and is always passed beside idAction to the
    /// handler.
    /// </summary>
    public int subIndex = -1;

    /// <summary>
    /// Set only by setClickButton, which also empties caption.
    /// </summary>
    public string clickCaption = "";

    public bool isFocus;

    /// <summary>
    /// Each unit narrows both the painted background and the hit box by 6 pixels.
    /// </summary>
    public int widthReduce;

    /// <summary>
    /// Number of icon frames cycled by paintCaption and paintIconFrame; zero makes their modulo
    /// throw.
    /// </summary>
    public int frameCount;

    public int beginFrame;

    /// <summary>
    /// Set to 5 by performAction and lowered by one on every paint call, so the pressed animation
    /// lasts five paints.
    /// </summary>
    public int pressTimer;

    public brabeza45 iconFrame;

    public brabeza45 buttonFrame;

    public int iconWidth;

    public int iconHeight;

    public int captionWidth;

    public int width;

    public int height;

    /// <summary>
    /// -1 means not yet placed; see hasPosition.
    /// </summary>
    public int posX = -1;

    public int posY = -1;

    /// <summary>
    /// 0 for normal and 1 for hovered; chooses the buttonFrame frame in the paint methods.
    /// </summary>
    public int frameIndex;

    public int xOffset;

    public int yOffset;

    public static int defaultWidth = 70;

    public static int defaultHeight = 30;

    public static int multiLineHeight = 46;

    /// <summary>
    /// One of the type constants below; it decides caption style and background, and whether the
    /// pointer methods test the area rectangle.
    /// </summary>
    private sbyte type;

    public static sbyte typeNormal = 0;

    public static sbyte typeMultiLine = 1;

    public static sbyte typeArea = 2;

    public static sbyte typeSpecial = 3;

    public static sbyte typeAlt = 4;

    /// <summary>
    /// Only values above zero draw an emblem in paintCaptionWithIcon, so both the -1 default and 0
    /// draw none.
    /// </summary>
    public short clanIconId = -1;

    public short iconId2 = -1;

    public short iconId3 = -1;

    public bool isEffect;

    public bool showNotice;

    public bool extraFlag;

    public bool autoAnimate;

    public int tag;

    private brabeza24 countdown = new brabeza24();

    private brabeza143 font;

    public brabeza119 item;

    public bool highlightCaption;

    public bool plainBackground;

    private int areaX;

    private int areaY;

    private int areaW;

    private int areaH;

    /// <summary>
    /// Pixels the icon is raised above the caption line.
    /// </summary>
    private int iconLift;

    public Command(string caption, brabeza61 action) {
this.caption = caption;
this.action = action;
}

    public Command(string caption, int type) {
this.caption = caption;
this.idAction = (sbyte)type;
}

    public Command(string caption, int type, brabeza5 pointer) {
this.caption = caption;
this.idAction = (sbyte)type;
this.pointer = pointer;
}

    public Command(string caption, int type, int subType, brabeza5 pointer) {
this.caption = caption;
this.idAction = type;
this.subIndex = subType;
this.pointer = pointer;
}

    public Command(string caption, int type, int subIndex) {
this.caption = caption;
this.idAction = (sbyte)type;
this.subIndex = (sbyte)subIndex;
}
    /// <summary>
    /// Wraps caption to defaultWidth - 4 = 66 pixels with dbi. Call it before setButton so that
    /// multiLineHeight is picked, and before painting, since paintCaption indexes subCaptions
    /// whenever type is multi-line.
    /// </summary>
    public void setMultiLine() {
subCaptions = brabeza143.dbi.ddy(caption, defaultWidth - 4);
this.type = typeMultiLine;
}

    public void setTypeAlt() {
this.type = typeAlt;
}

    public void setTypeSpecial() {
this.type = typeSpecial;
}

    public void setType(sbyte type) {
this.type = type;
}

    public void setEffect(bool isEff) {
this.isEffect = isEff;
}

    public void setFont(brabeza143 f) {
this.font = f;
}

    /// <summary>
    /// While the countdown's hte is above zero, paintCaption shows the htp text in place of
    /// caption.
    /// </summary>
    public void setTimer(int time) {
countdown.htk(time);
}

    /// <summary>
    /// Reserves a 20 by 20 icon slot raised 4 pixels and measures the caption with dbr when lxr is
    /// set, else dbi; paintCaption places the icon half this width left of centre.
    /// </summary>
    public void setClanIcon(short IdIconClan) {
this.clanIconId = IdIconClan;
iconWidth = 20;
iconHeight = 20;
iconLift = 4;
if (brabeza48.lxr) {
captionWidth = brabeza143.dbr.dea(caption);
} else {
captionWidth = brabeza143.dbi.dea(caption);
}
}

    /// <summary>
    /// Uses the same 20 by 20 slot as setClanIcon; paintCaption later swaps the placeholder width
    /// 20 for the item image's real width.
    /// </summary>
    public void setItem(brabeza119 item) {
this.item = item;
iconWidth = 20;
iconHeight = 20;
iconLift = 4;
if (brabeza48.lxr) {
captionWidth = brabeza143.dbr.dea(caption);
} else {
captionWidth = brabeza143.dbi.dea(caption);
}
}

    /// <summary>
    /// Switches to area mode: the pointer methods then test this rectangle in absolute coordinates,
    /// and paintButtonBackground draws nothing.
    /// </summary>
    public void setArea(int x, int y, int w, int h) {
this.areaX = x;
this.areaY = y;
this.areaW = w;
this.areaH = h;
this.type = typeArea;
}

    /// <summary>
    /// Wraps the whole image as a single frame of its full width and height.
    /// </summary>
    public void setImage(brabeza145 img) {
brabeza45 fra = new brabeza45(img, brabeza145.dix(img.dik), brabeza145.diy(img.dik));
this.setIconFrame(fra);
}

    /// <summary>
    /// Takes size and frame count from the frame object and restarts the cycle at frame 0; iconLift
    /// is left as it was.
    /// </summary>
    public void setIconFrame(brabeza45 fra) {
this.iconFrame = fra;
iconWidth = iconFrame.lvq;
iconHeight = iconFrame.lvr;
frameCount = iconFrame.lvs;
this.beginFrame = 0;
if (brabeza48.lxr) {
captionWidth = brabeza143.dbr.dea(caption);
} else {
captionWidth = brabeza143.dbi.dea(caption);
}
}

    /// <summary>
    /// Works like setIconFrame, but the caller picks how many frames to cycle, the first frame and
    /// the lift.
    /// </summary>
    public void setAnimatedIcon(brabeza45 fra, int nframe, int beginframe, int lech) {
this.iconFrame = fra;
iconWidth = iconFrame.lvq;
iconHeight = iconFrame.lvr;
iconLift = lech;
this.frameCount = nframe;
this.beginFrame = beginframe;
if (brabeza48.lxr) {
captionWidth = brabeza143.dbr.dea(caption);
} else {
captionWidth = brabeza143.dbi.dea(caption);
}
}

    /// <summary>
    /// Cuts the image into nframe equal horizontal strips: a 90-pixel-tall image with nframe 3
    /// gives 30-pixel frames, and nframe 0 throws.
    /// </summary>
    public void setButtonImage(int x, int y, brabeza145 img, string caption, int nframe) {
brabeza45 fra = new brabeza45(img, brabeza145.dix(img.dik), brabeza145.diy(img.dik) / nframe);
this.setButton(x, y, fra, caption);
}

    /// <summary>
    /// Size comes from the frame and is raised to at least 28 each way, so a 20 by 40 frame becomes
    /// 28 by 40. Without a frame the size is 70 by 30, or 70 by 46 if the type is already
    /// multi-line.
    /// </summary>
    public void setButton(int x, int y, brabeza45 fra, string caption) {
this.caption = caption;
this.posX = x;
this.posY = y;
this.buttonFrame = fra;
if (this.buttonFrame != null) {
width = buttonFrame.lvq;
height = buttonFrame.lvr;
if (width < 28) {
width = 28;
}
if (height < 28) {
height = 28;
}
} else {
width = defaultWidth;
height = defaultHeight;
if (this.type == typeMultiLine) {
height = multiLineHeight;
}
}
}
/// <summary>
/// Sizes the button as setButton does, but caption is emptied and the text goes to clickCaption,
/// with xOffset and yOffset stored alongside.
/// </summary>
public void setClickButton(int x, int y, brabeza45 fra, string clickcaption, int xdich, int ydich) {
this.caption = "";
this.clickCaption = clickcaption;
this.posX = x;
this.posY = y;
this.xOffset = xdich;
this.yOffset = ydich;
this.buttonFrame = fra;
if (this.buttonFrame != null) {
width = buttonFrame.lvq;
height = buttonFrame.lvr;
if (width < 28) {
width = 28;
}
if (height < 28) {
height = 28;
}
} else {
width = defaultWidth;
height = defaultHeight;
if (this.type == typeMultiLine) {
height = multiLineHeight;
}
}
}

    public void setPosition(int x, int y) {
this.posX = x;
this.posY = y;
}

    /// <summary>
    /// pressTimer is set first so the press animation shows whichever branch runs. Handlers are
    /// tried in a fixed order: action, pointer, lys, the dtb case, lyt and finally lyr. Only the
    /// first three branches also clear lxn and call mcd and mcb.
    /// </summary>
    public void performAction() {
this.pressTimer = 5;
if (action != null) {
action.perform();
brabeza48.lxn = false;
brabeza48.mcd();
brabeza48.mcb();
brabeza169.dzy(0, brabeza169.dzo);
} else {
brabeza169.dzy(0, brabeza169.dzo);
if (pointer != null) {
pointer.commandPointer(idAction, subIndex);
brabeza48.lxn = false;
brabeza48.mcd();
brabeza48.mcb();
} else if (brabeza48.lys != null) {
brabeza48.lys.commandTab(idAction, subIndex);
brabeza48.lxn = false;
brabeza48.mcd();
brabeza48.mcb();
} else if (brabeza16.dtb) {
brabeza16.dtc().commandTab(idAction, subIndex);
} else if (brabeza48.lyt != null) {
brabeza48.lyt.commandTab(idAction, subIndex);
} else {
// Last fallback, reached with no null check on lyr.
brabeza48.lyr.commandTab(idAction, subIndex);
}
}
}

    public void update() {
}

    /// <summary>
    /// Placed buttons draw at posX and posY and ignore x and y; unplaced ones draw at the given
    /// point. In both cases the caption sits 6 pixels above the centre.
    /// </summary>
    public void paint(brabeza144 g, int x, int y) {
if (this.pressTimer > 0) {
this.pressTimer--;
}
int frame = frameIndex;
// autoAnimate takes over only while the button is not hovered: lyh / 8 % 2 flips between frames 0
// and 1 every 8 ticks, so lyh 0-7 gives 0 and lyh 8-15 gives 1.
if (autoAnimate && frameIndex == 0) {
frame = brabeza48.lyh / 8 % 2;
}
if (hasPosition()) {
if (this.buttonFrame != null) {
buttonFrame.lwa(frame, posX, posY, 0, 3, g);
} else {
paintButtonBackground(g, posX, posY);
}
paintCaption(g, posX, posY - 6, 2);
} else {
if (this.buttonFrame != null) {
System.Console.WriteLine("framepaint:" + frame.ToString());
buttonFrame.lwa(frame, x, y, 0, 3, g);
} else {
paintButtonBackground(g, x, y);
}
paintCaption(g, x, y - 6, 2);
}
}

    /// <summary>
    /// Always draws at posX and posY. Frame 0 draws buttonFrame, which must then be set; any other
    /// frame draws the fixed small background.
    /// </summary>
    public void paintSmall(brabeza144 g, int x, int y) {
if (this.pressTimer > 0) {
this.pressTimer--;
}
int frame = frameIndex;
if (autoAnimate && frameIndex == 0) {
frame = brabeza48.lyh / 8 % 2;
}
if (frame == 0) {
buttonFrame.lwa(frame, posX, posY, 0, 3, g);
} else {
paintSmallBackground(g, posX, posY);
}
paintCaption(g, posX, posY - 6, 2);
}

    /// <summary>
    /// Works like paint but always draws at the given point, whatever posX and posY hold.
    /// </summary>
    public void paintAt(brabeza144 g, int x, int y) {
if (this.pressTimer > 0) {
this.pressTimer--;
}
int frame = frameIndex;
if (autoAnimate && frameIndex == 0) {
frame = brabeza48.lyh / 8 % 2;
}
if (this.buttonFrame != null) {
buttonFrame.lwa(frame, x, y, 0, 3, g);
} else {
paintButtonBackground(g, x, y);
}
paintCaption(g, x, y - 6, 2);
}

    public void paintCaptionOnly(brabeza144 g, int x, int y) {
paintCaption(g, x, y, 2);
}
public void paintCaption(brabeza144 g, int x, int y, int pos) {
// With isEffect set, the caption is skipped when lyh % 20 is 16-19, a blink of 4 ticks in every
// 20.
if (this.isEffect && brabeza48.lyh % 20 > 15) {
} else {
int offset;
string text;
if (this.type == typeMultiLine) {
// Lines are spread around y in integer steps derived from multiLineHeight 46. Three lines step 92
// / 7 = 13, starting 46 / 7 * 2 = 12 above, which gives y-12, y+1 and y+14. Two lines step 18,
// starting 9 above, which gives y-9 and y+9.
for (int count = this.subCaptions.Length, i = 0; i < count; i++) {
if (count == 3) {
brabeza5.mob(g, this.subCaptions[i], x, y - multiLineHeight / 7 * (count - 1) + i * (multiLineHeight * 2 / 7), pos, 0);
} else {
brabeza5.mob(g, this.subCaptions[i], x, y - multiLineHeight / 5 * (count - 1) + i * (multiLineHeight * 2 / 5), pos, 0);
}
}
} else {
offset = 0;
if (this.iconFrame != null) {
// The icon is centred half a caption width left of x, and the text moves right by half the icon
// width plus one (11 pixels for a 20-pixel icon), so icon and caption share one centre.
iconFrame.lwa(this.beginFrame + brabeza48.lyi % this.frameCount, x - captionWidth / 2 - 1, y + iconHeight / 2 - 1 - iconLift, 0, 3, g);
offset = iconWidth / 2 + 1;
} else if (this.item != null) {
item.bcw(g, x - captionWidth / 2 - 1, y + iconHeight / 2 - 1 - iconLift, 0, 0, 7);
// 20 is the setItem placeholder; it is replaced by the item image's width once that image exists.
// A real width of 20 is stored as 21 so the lookup does not repeat. Until the image exists, the
// check runs on every paint.
if (iconWidth == 20) {
if (item.bcu() != null && item.bcu().ayq != null) {
iconWidth = brabeza145.dix(item.bcu().ayq.dik);
if (iconWidth == 20) {
iconWidth = 21;
}
}
}
offset = iconWidth / 2 + 1;
}
text = caption;
// While the countdown runs, its formatted value replaces the caption, and htm is called once per
// paint.
if (countdown.hte > 0) {
text = brabeza24.htp(countdown.hte);
countdown.htm();
}
// The style chosen by type comes first; the lxr font applies only to normal buttons, and
// highlightCaption only when lxr is off.
if (this.type == typeAlt) {
brabeza5.mob(g, text, x + offset, y, pos, 1);
} else if (this.type == typeSpecial) {
brabeza5.mob(g, text, x + offset, y, pos, 6);
} else if (this.type == typeArea) {
brabeza5.mob(g, text, x + offset, y, pos, 5);
} else if (brabeza48.lxr) {
brabeza143.dbr.ddr(g, text, x + offset, y, pos);
} else if (this.highlightCaption) {
brabeza5.mob(g, text, x + offset, y, pos, 5);
} else {
brabeza5.mob(g, text, x + offset, y, pos, 0);
}
}
}
}
public void paintExtra(brabeza144 g, int x, int y, int pos) {
}
public void paintBackground(brabeza144 g) {
}
public void paintCaptionWithIcon(brabeza144 g, int x, int y, int pos, bool is3D) {
// A null caption draws nothing, not even the icon.
if (this.caption == null) {
} else {
int offset = 0;
if (this.iconFrame != null) {
// pos 2 centres icon and text together, as paintCaption does. pos 0 draws the icon from x and
// starts the text iconWidth + 6 pixels later. Any other pos draws no icon and adds no offset.
switch (pos) {
case 2:
iconFrame.lwa(this.beginFrame + brabeza48.lyi % this.frameCount, x - captionWidth / 2 - 1, y + iconHeight / 2 - 1 - iconLift, 0, 3, g);
offset = iconWidth / 2 + 1;
break;
case 0:
iconFrame.lwa(this.beginFrame + brabeza48.lyi % this.frameCount, x + iconWidth / 2, y + iconHeight / 2 - 1 - iconLift, 0, 3, g);
offset = iconWidth + 6;
break;
}
} else if (this.item != null) {
switch (pos) {
case 2:
item.bcw(g, x - captionWidth / 2 - 1, y + iconHeight / 2 - 1 - iconLift, 0, 0, 7);
offset = iconWidth / 2 + 1;
break;
case 0:
item.bcw(g, x + iconWidth / 2, y + iconHeight / 2 - 1 - iconLift, 0, 0, 7);
offset = iconWidth + 6;
break;
}
} else if (clanIconId > 0) {
// The emblem is drawn only once its image exists; until then the caption is painted with no
// offset.
brabeza117 clanImage = brabeza205.flr(clanIconId);
if (clanImage != null && clanImage.ayq != null) {
switch (pos) {
case 2:
g.dhj(clanImage.ayq, x - captionWidth / 2 - 1, y + iconHeight / 2 - 1 - iconLift, 3);
offset = iconWidth / 2 + 1;
break;
case 0:
g.dhj(clanImage.ayq, x + iconWidth / 2, y + iconHeight / 2 - 1 - iconLift, 3);
offset = iconWidth + 6;
break;
}
}
}
// Font precedence: dbt when lxr is set, then dbg for 3D, then the font given to setFont, then dbk.
if (brabeza48.lxr) {
brabeza143.dbt.ddr(g, caption, x + offset, y - 1, pos);
} else if (is3D) {
brabeza143.dbg.ddr(g, caption, x + offset, y - 1, pos);
} else {
if (font != null) {
font.ddr(g, caption, x + offset, y - 1, pos);
} else {
brabeza143.dbk.ddr(g, caption, x + offset, y - 1, pos);
}
// The notice mark appears only on this path and only while msy is above zero. It shows for 8 of
// every 10 ticks, placed right of a caption width measured with dbk even when a custom font drew
// the text.
if (this.showNotice && brabeza51.msy > 0 && brabeza48.lyh % 10 < 8) {
int textWidth = brabeza143.dbk.dea(caption);
g.dhj(brabeza114.awo, x + textWidth / 2 + 4, y, 3);
}
}
}
}
public void paintIconFrame(brabeza144 g, int x, int y, sbyte focus) {
// Frame beginFrame + focus % frameCount, so focus wraps within the icon's frames.
iconFrame.lwa(this.beginFrame + focus % this.frameCount, x, y, 0, 3, g);
}

    /// <summary>
    /// Nothing happens unless lxv is set. Area buttons react only to a press inside their
    /// rectangle. Others use the reduced width padded 5 pixels on every side: width 70, widthReduce
    /// 2 and height 30 give w 58 and a 68 by 40 box from posX - 34, posY - 20.
    /// </summary>
    public void updatePointer() {
if (!brabeza48.lxv) {
} else if (this.type == typeArea) {
if (brabeza48.mci(areaX, areaY, areaW, areaH)) {
performAction();
brabeza48.lxn = false;
this.frameIndex = 0;
}
} else {
int w = width;
if (this.widthReduce > 0) {
w -= this.widthReduce * 6;
}
// Hover is tested with mcj only while lxl or lxo holds; otherwise focus is kept as long as mdo()
// returns true.
if (brabeza48.lxl || brabeza48.lxo) {
if (brabeza48.mcj(posX - w / 2 - 5, posY - height / 2 - 5, w + 10, height + 10)) {
this.frameIndex = 1;
this.isFocus = true;
} else {
this.frameIndex = 0;
this.isFocus = false;
}
} else {
if (!brabeza48.mdo()) {
this.isFocus = false;
this.frameIndex = 0;
}
}
// A press that mci reports inside the same box fires the action, then clears lxn and resets the
// highlight.
if (brabeza48.mci(posX - w / 2 - 5, posY - height / 2 - 5, w + 10, height + 10)) {
performAction();
brabeza48.lxn = false;
this.frameIndex = 0;
}
}
}

    /// <summary>
    /// Works like updatePointer, but the box is moved up by yList before testing.
    /// </summary>
    public void updatePointerInList(int yList) {
if (!brabeza48.lxv) {
} else if (this.type == typeArea) {
if (brabeza48.mci(areaX, areaY, areaW, areaH)) {
performAction();
brabeza48.lxn = false;
this.frameIndex = 0;
}
} else {
int w = width;
if (this.widthReduce > 0) {
w -= this.widthReduce * 6;
}
if (brabeza48.lxl || brabeza48.lxo) {
if (brabeza48.mcj(posX - w / 2 - 5, posY - yList - height / 2 - 5, w + 10, height + 10)) {
this.frameIndex = 1;
this.isFocus = true;
} else {
this.frameIndex = 0;
this.isFocus = false;
}
} else {
if (!brabeza48.mdo()) {
this.isFocus = false;
this.frameIndex = 0;
}
}
if (brabeza48.mci(posX - w / 2 - 5, posY - yList - height / 2 - 5, w + 10, height + 10)) {
performAction();
brabeza48.lxn = false;
this.frameIndex = 0;
}
}
}

    /// <summary>
    /// Skips the lxv and area checks. The box is w + 10 wide and a fixed 30 tall, starting 15 above
    /// yBtn whatever height holds. Hover is tested only while lxl is set and lxo is not, and lxo
    /// alone clears focus.
    /// </summary>
    public void updatePointerAt(int xBtn, int yBtn) {
int w = width;
if (this.widthReduce > 0) {
w -= this.widthReduce * 6;
}
if (brabeza48.lxl && !brabeza48.lxo) {
if (brabeza48.mcj(xBtn - w / 2 - 5, yBtn - 10 - 5, w + 10, 30)) {
this.frameIndex = 1;
this.isFocus = true;
} else {
this.frameIndex = 0;
this.isFocus = false;
}
} else {
if (!brabeza48.mdo() || brabeza48.lxo) {
this.isFocus = false;
this.frameIndex = 0;
}
}
if (brabeza48.mci(xBtn - w / 2 - 5, yBtn - 10 - 5, w + 10, 30)) {
performAction();
brabeza48.lxn = false;
this.frameIndex = 0;
}
}

    /// <summary>
    /// Needs a position and lxv. The box is shifted by cam.x and cam.y, widthReduce is not
    /// applied, and focus is cleared whenever neither lxl nor lxo holds.
    /// </summary>
    public void updatePointerCamera(brabeza11 cam) {
if (!this.hasPosition() || !brabeza48.lxv) {
} else {
if (brabeza48.lxl || brabeza48.lxo) {
if (brabeza48.mcj(posX - cam.x - width / 2 - 5, posY - cam.y - height / 2 - 5, width + 10, height + 10)) {
this.frameIndex = 1;
this.isFocus = true;
} else {
this.frameIndex = 0;
this.isFocus = false;
}
} else {
this.isFocus = false;
this.frameIndex = 0;
}
if (brabeza48.mci(posX - cam.x - width / 2 - 5, posY - cam.y - height / 2 - 5, width + 10, height + 10)) {
performAction();
brabeza48.lxn = false;
this.frameIndex = 0;
}
}
}

    public void updateScroll(int cmx, int cmy) {
}

    /// <summary>
    /// Sets only frameIndex, never isFocus, using 3 pixels of padding and a box shifted by cmx and
    /// cmy.
    /// </summary>
    public void updateHover(int cmx, int cmy) {
if (!this.hasPosition()) {
} else if (brabeza48.lxl || brabeza48.lxo) {
if (brabeza48.mcj(posX - width / 2 - 3 - cmx, posY - height / 2 - 3 - cmy, width + 6, height + 6)) {
this.frameIndex = 1;
} else {
this.frameIndex = 0;
}
} else {
this.frameIndex = 0;
}
}

    /// <summary>
    /// Area buttons draw no background. Height is 24, or 46 when multi-line; the clamp to
    /// defaultHeight matters only if defaultHeight drops below 24. Width is defaultWidth - 2 = 68,
    /// less 6 per widthReduce.
    /// </summary>
    public void paintButtonBackground(brabeza144 g, int x, int y) {
if (!(this.type == typeArea)) {
int h = 24;
int w = defaultWidth - 2;
if (this.widthReduce > 0) {
w -= 6 * this.widthReduce;
}
if (this.type == typeMultiLine) {
h = multiLineHeight;
} else {
if (h > defaultHeight) {
h = defaultHeight;
}
}
sbyte state = 0;
// While focused or pressed, state cycles with lyh. With mac 0 the period is 20, so ticks 0-3 give
// 0, 4-7 give 1 and 8-19 give 2; mac 100 halves these to 10, 2 and 4. Past mac 1900 the period
// rounds to 0 and the modulo throws.
if (this.isFocus || pressTimer > 0) {
int period = (int)(20d / (1d + brabeza48.mac / 100d));
int start = (int)(4d / (1d + brabeza48.mac / 100d));
int mid = (int)(8d / (1d + brabeza48.mac / 100d));
state = (sbyte)(brabeza48.lyh % period >= start ? brabeza48.lyh % period < mid ? 1 : 2 : 0);
}
// plainBackground tests only isFocus, so a pressed but unfocused button still takes the plain
// path.
if (this.plainBackground && !this.isFocus) {
brabeza5.mnl(g, x - w / 2, y - h / 2, w, h);
} else {
brabeza5.mnm(g, x - w / 2, y - h / 2, w, h, state);
}
}
}

    /// <summary>
    /// Fixed at 52 by 20; the period is computed even when unfocused, so the same mac limit holds
    /// on every call.
    /// </summary>
    public void paintSmallBackground(brabeza144 g, int x, int y) {
int w = 52;
int h = 20;
sbyte state = 0;
int period = (int)(20d / (1d + brabeza48.mac / 100d));
int start = (int)(4d / (1d + brabeza48.mac / 100d));
int mid = (int)(8d / (1d + brabeza48.mac / 100d));
if (this.isFocus || pressTimer > 0) {
state = (sbyte)(brabeza48.lyh % period >= start ? brabeza48.lyh % period < mid ? 1 : 2 : 0);
}
brabeza5.mnm(g, x - w / 2, y - h / 2, w, h, state);
}

    public bool hasPosition() {
// Both coordinates must be non-negative, so x 0 counts as placed and only negative values such as
// the -1 default mean unplaced.
if (posX >= 0 && !(posY < 0)) {
return true;
} else {
return false;
}
}
}
