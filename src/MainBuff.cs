using Player = brabeza123;
using Effect = brabeza201;
using mSystem = brabeza48;
using GameCanvas = brabeza145;
using FrameImage = brabeza45;
using mGraphics = brabeza144;

/// <summary>
/// Holds one timed status effect for a Player and draws it either as a sprite strip picked from a
/// running counter or as a list of Effect particles kept in vecEffBuff. The constructor picks the
/// frames, speed, layer and first particles from the type number. setTime stamps the start, and
/// update sets isEnd once mSystem.lyb has moved more than timeBuff past that stamp. Each frame,
/// update advances, recycles or adds particles for the current type, and the caller then draws with
/// paint for the back pass and paintFront for the front pass, both switching on the same type. Type
/// 2054 also keeps an origin that paint records and that update spawns particles around.
/// </summary>
public class MainBuff
{
  public Player owner;
  public short type;
  public short idIcon;
  /// <summary>
  /// The constructor sets this to -1 for several types and 0 for the rest, and type 2017 flips it
  /// between -1 and 0 in update.
  /// </summary>
  public sbyte layer;
  public int timeBuff;
  public int dx;
  public int dy;
  public int color;
  /// <summary>
  /// Counts update calls for types 2028, 2032, 2054, 2059 and 2060, whose spawn timing is read from
  /// it modulo 12 or at fixed values.
  /// </summary>
  public int tick;
  /// <summary>
  /// Number of particles the constructor creates for types 1010-1014 and 1019-1023. In update, a
  /// particle at an index at or past this value is removed instead of recycled when it passes the
  /// top threshold.
  /// </summary>
  public int maxEffect;
  /// <summary>
  /// Divisor applied to mSystem.lyh to slow sprite animation. The constructor always replaces the
  /// initial 1 with 6, and some types lower it further.
  /// </summary>
  private sbyte speed = 1;
  /// <summary>
  /// Value of mSystem.lyb captured by setTime, against which update measures elapsed time.
  /// </summary>
  private long timeStart;
  public const short TYPE_1003 = 1003;
  public const short TYPE_1002 = 1002;
  public const short TYPE_1004 = 1004;
  public const short TYPE_2008 = 2008;
  public const short TYPE_2010 = 2010;
  public const short TYPE_1010 = 1010;
  public const short TYPE_1011 = 1011;
  public const short TYPE_1012 = 1012;
  public const short TYPE_1013 = 1013;
  public const short TYPE_1014 = 1014;
  public const short TYPE_2017 = 2017;
  public const short TYPE_2018 = 2018;
  public const short TYPE_2020 = 2020;
  public const short TYPE_2019 = 2019;
  public const short TYPE_2032 = 2032;
  public const short TYPE_2028 = 2028;
  public const short TYPE_2042 = 2042;
  public const short TYPE_1019 = 1019;
  public const short TYPE_1020 = 1020;
  public const short TYPE_1021 = 1021;
  public const short TYPE_1022 = 1022;
  public const short TYPE_1023 = 1023;
  public const short TYPE_2037 = 2037;
  public const short TYPE_2035 = 2035;
  public const short TYPE_2040 = 2040;
  public const short TYPE_2053 = 2053;
  public const short TYPE_2061 = 2061;
  public const short TYPE_2064 = 2064;
  public const short TYPE_2067 = 2067;
  public const short TYPE_2070 = 2070;
  public const short TYPE_2054 = 2054;
  public const short TYPE_2057 = 2057;
  public const short TYPE_2004 = 2004;
  public const short TYPE_2059 = 2059;
  public const short TYPE_2060 = 2060;
  private FrameImage frameMain;
  private FrameImage frameSub;
  /// <summary>
  /// Current frame for type 2004, advanced step by step in update rather than derived from
  /// mSystem.lyh.
  /// </summary>
  private int frameIndex;
  /// <summary>
  /// Frame of frameSub for type 2060, cycled through 0, 1, 2 by update.
  /// </summary>
  private int subFrameIndex;
  /// <summary>
  /// Six separate images used only by type 2053 and indexed through frameOrder.
  /// </summary>
  private FrameImage[] frames;
  /// <summary>
  /// Set by update once the duration has passed. Nothing in this class clears it again.
  /// </summary>
  public bool isEnd;
  public bool isChangePart;
  public short head;
  public short body;
  public short leg;
  /// <summary>
  /// Sequence of frame or image indices that paint steps through for types 2042 and 2053, which
  /// lets a frame repeat, as 1 does in 0, 1, 2, 1.
  /// </summary>
  public int[] frameOrder;
  public MyVector vecInfoAtt = new MyVector("MainBuff.vecInfoAtt");
  /// <summary>
  /// Particle list for every particle-based type. Paint only reads it, while update moves,
  /// recycles, removes or adds entries.
  /// </summary>
  public MyVector vecEffBuff = new MyVector("MainBuff.vecEffBuff");
  public short extraId = -1;
  private int effectParam;
  /// <summary>
  /// Last x and y passed to paint for type 2054. update and addParticles spawn new particles around
  /// this point, so until the first paint it is 0, 0.
  /// </summary>
  private int originX;
  private int originY;
  /// <summary>
  /// Horizontal step added to originX on each update for type 2054. It stays 0 until tick 8, then
  /// becomes -25, and is also copied into fhr of the effect whose fhw is 1.
  /// </summary>
  private int speedX;

  /// <summary>
  /// Layer defaults to 0 and speed to 6, then the switch on the type builds frames and particles.
  /// Types with no case here, such as 2057, get no images and have no paint or update case either,
  /// so they only count down their time.
  /// </summary>
  public MainBuff(short typeBuff)
  {
    this.type = typeBuff;
    this.layer = 0;
    this.speed = 6;
    // Default particle count. When mSystem.mdy() is true, each particle type halves its count, 12
    // to 6 or 16 to 8.
    int count = 12;
    switch (this.type)
    {
      case 1002:
        this.frameMain = new FrameImage(110, 5, 5);
        if (mSystem.mdy())
          count = 6;
        for (int index = 0; index < count; ++index)
        {
          // fhs and fht copy fhi and fhj as the restart point, so update can send the particle
          // back there when fhx reaches fhy.
          Effect effect = new Effect(brabeza27.jup(22), 8 - brabeza27.juo(18));
          // A random starting frame keeps the particles out of step, and paint adds fhx to it and
          // wraps by lvs.
          effect.fhz = brabeza27.juo(this.frameMain.lvs);
          effect.fhs = effect.fhi;
          effect.fht = effect.fhj;
          effect.fhq = 0;
          effect.fhr = -brabeza27.jur(2, 4);
          effect.fhy = brabeza27.jur(15, 20);
          this.vecEffBuff.ede(effect);
        }
        break;
      case 1003:
        this.frameMain = new FrameImage(90, 26, 19);
        break;
      case 1010:
      case 1011:
      case 1012:
      case 1013:
      case 1014:
        // One image is shared by types 1010-1014. resetEffect gives each type a different fhw, and
        // paint uses fhw * 5 to pick that type's block of frames.
        this.frameMain = new FrameImage(176 /*0xB0*/, 3, 25, 1);
        count = 16;
        if (mSystem.mdy())
          count = 8;
        this.maxEffect = count;
        for (int index = 0; index < count; ++index)
        {
          Effect effect = new Effect();
          // resetEffect randomises position and frame. The fhr of -5 is the per-update vertical
          // step that update adds to fhj.
          this.resetEffect(effect);
          effect.fhr = -5;
          this.vecEffBuff.ede(effect);
        }
        break;
      case 1019:
      case 1020:
      case 1021:
      case 1022:
      case 1023:
        // The five types differ only in a fixed draw color, and their particles are plain squares
        // with no image.
        switch (typeBuff)
        {
          case 1019:
            this.color = 8890951;
            break;
          case 1020:
            this.color = 11960483;
            break;
          case 1021:
            this.color = 14784319;
            break;
          case 1022:
            this.color = 7310769;
            break;
          case 1023:
            this.color = 11807013;
            break;
        }
        count = 16;
        if (mSystem.mdy())
          count = 8;
        this.maxEffect = count;
        for (int index = 0; index < count; ++index)
        {
          Effect effect = new Effect();
          effect.fhi = (sbyte) brabeza27.jup(15);
          effect.fhj = (sbyte) (10 - brabeza27.juo(40));
          // fhw is used as both the width and the height of the square in paint.
          effect.fhw = (sbyte) (1 + brabeza27.juo(3));
          // A step of -4 per update carries the square toward the -70 threshold in update, where
          // it respawns.
          effect.fhr = -4;
          this.vecEffBuff.ede(effect);
        }
        break;
      case 2004:
        this.frameMain = new FrameImage(GameCanvas.diq("/test_eff/skill3/eff.png"), 7);
        break;
      case 2008:
        this.frameMain = new FrameImage(105, 5, 5);
        count = 16;
        if (mSystem.mdy())
          count = 8;
        for (int index = 0; index < count; ++index)
        {
          Effect effect = new Effect();
          effect.fhz = brabeza27.juo(4);
          // Eight columns 8 apart. Index 0 gives -16, 1 and 2 give -8, 3 and 4 give 0, and 7 gives
          // 16. Indices 8-15 repeat the same columns.
          effect.fhi = (sbyte) (-16 + (index % 8 + 1) / 2 * 8);
          effect.fhj = 0;
          // Odd indices start at fhj -50 and get fhr 3, the opposite sign to the -3 of even ones.
          if (index % 2 == 1)
            effect.fhj = -50;
          effect.fhs = effect.fhi;
          effect.fht = effect.fhj;
          effect.fhq = 0;
          if (index % 2 == 1)
            effect.fhr = 3;
          else
            effect.fhr = -3;
          effect.fhy = 20;
          // The second eight start at fhj -25 with fhx at 10, half of fhy 20. This shifts the
          // frame paint shows and puts them halfway to the fhx >= fhy restart test in update.
          if (index >= 8)
          {
            effect.fhj = -25;
            effect.fhx = (sbyte) (effect.fhy / 2);
          }
          this.vecEffBuff.ede(effect);
        }
        break;
      case 2010:
        this.frameMain = new FrameImage(105, 5, 5);
        this.frameSub = new FrameImage(110, 5, 5);
        count = 16;
        if (mSystem.mdy())
          count = 8;
        for (int index = 0; index < count; ++index)
        {
          Effect effect = new Effect();
          // index / 2 pairs the particles so each pair shares a column. Indices 0 and 1 give -16,
          // 2 to 5 give -8, 6 to 9 give 0, 10 to 13 give 8, and 14 and 15 give 16.
          effect.fhi = (sbyte) (-16 + (index / 2 + 1) / 2 * 8);
          effect.fhj = 0;
          // fhw picks the image in paint. Odd particles use frameSub and start at fhj -50, while
          // even ones use frameMain at fhj 0.
          if (index % 2 == 1)
          {
            effect.fhw = 1;
            effect.fhj = -50;
            effect.fhz = brabeza27.juo(this.frameSub.lvs);
          }
          else
          {
            effect.fhw = 0;
            effect.fhz = brabeza27.juo(this.frameMain.lvs);
          }
          effect.fhs = effect.fhi;
          effect.fht = effect.fhj;
          effect.fhq = 0;
          if (index % 2 == 1)
            effect.fhr = 5;
          else
            effect.fhr = -5;
          effect.fhy = 10;
          this.vecEffBuff.ede(effect);
        }
        break;
      case 2017:
        this.speed = 2;
        this.dy = 5;
        this.frameMain = new FrameImage(180, 32 /*0x20*/, 63 /*0x3F*/);
        break;
      case 2018:
      case 2019:
      case 2020:
        // Types 2018-2020 share one sheet, and paint shows each type in a different third of a
        // 24-step cycle.
        this.layer = -1;
        this.speed = 3;
        this.frameMain = new FrameImage(203, 33, 24);
        break;
      case 2028:
        this.frameMain = new FrameImage(249, 42, 19);
        this.layer = -1;
        break;
      case 2032:
        this.frameMain = new FrameImage(248, 40, 15);
        this.layer = -1;
        break;
      case 2035:
        this.frameMain = new FrameImage(308, 43, 30);
        this.speed = 2;
        this.layer = -1;
        break;
      case 2042:
        this.frameMain = new FrameImage(250, 57, 57);
        this.speed = 4;
        // Ping-pong order. With speed 4, mSystem.lyh 0-3 shows frame 0, 4-7 frame 1, 8-11 frame 2
        // and 12-15 frame 1, then the cycle repeats.
        this.frameOrder = new int[4]{ 0, 1, 2, 1 };
        this.dy = 10;
        break;
      case 2053:
        // Each of the six images supplies frame 0 for the back pass and frame 1 for the front
        // pass, and frameOrder steps through the images in turn.
        this.frames = new FrameImage[6]
        {
          new FrameImage(360, 32 /*0x20*/, 40),
          new FrameImage(361, 32 /*0x20*/, 40),
          new FrameImage(362, 32 /*0x20*/, 40),
          new FrameImage(363, 32 /*0x20*/, 40),
          new FrameImage(364, 32 /*0x20*/, 40),
          new FrameImage(365, 32 /*0x20*/, 40)
        };
        this.speed = 2;
        this.layer = -1;
        this.frameOrder = new int[6]{ 0, 1, 2, 3, 4, 5 };
        break;
      case 2054:
        // Type 2054 loads its two images from file paths and spawns its first ten particles.
        this.initMoveEffect();
        break;
      case 2059:
        this.frameMain = new FrameImage(401, 46, 21);
        this.layer = -1;
        break;
      case 2060:
        this.frameMain = new FrameImage(432, 46, 21);
        // Here frameSub is a second animation drawn at the owner's position and cycled by
        // subFrameIndex in update.
        this.frameSub = new FrameImage(400, 3);
        this.subFrameIndex = 0;
        break;
      case 2067:
        this.frameMain = new FrameImage(425, 5);
        this.speed = 3;
        this.layer = -1;
        break;
      case 2070:
        this.frameMain = new FrameImage(424, 3);
        this.speed = 3;
        this.layer = -1;
        break;
    }
  }

  /// <summary>
  /// Sets up type 2054. frameMain draws the single effect with fhw 1 that update adds at tick 6,
  /// and frameSub draws the small particles. addParticles has to run after frameSub is assigned
  /// because it reads frameSub.lvs.
  /// </summary>
  private void initMoveEffect()
  {
    this.effectParam = 15;
    this.frameMain = new FrameImage(GameCanvas.diq("/eff/n2.png"), 66, 15, 55, 1);
    this.frameSub = new FrameImage(GameCanvas.diq("/eff/n3.png"), 67, 3, 25, 1);
    this.addParticles();
  }

  /// <summary>
  /// Adds ten particles at random offsets from originX and originY. Each gets fhw 0 so paint draws
  /// it from frameSub, plus a random negative fhr, a random starting frame and a lifetime fhy that
  /// update compares fhx against before removing the particle.
  /// </summary>
  public void addParticles()
  {
    for (int index = 0; index < 10; ++index)
    {
      Effect effect = new Effect(this.originX + brabeza27.jup(20), this.originY - brabeza27.juo(30) + 10);
      effect.fhr = -2 - brabeza27.juo(4);
      effect.fhw = 0;
      effect.fhz = brabeza27.juo(this.frameSub.lvs);
      effect.fhy = brabeza27.jur(12, 20);
      this.vecEffBuff.ede(effect);
    }
  }

  /// <summary>
  /// Records the three values and sets isChangePart. Paint and update in this class do not read
  /// them.
  /// </summary>
  public void setPart(short head, short body, short leg)
  {
    this.isChangePart = true;
    this.head = head;
    this.body = body;
    this.leg = leg;
  }

  /// <summary>
  /// Only type 2057 acts on the player here, passing 3 and the duration timeBuff to obj.bzy. For
  /// every other type this does nothing.
  /// </summary>
  public void applyTo(Player obj)
  {
    if (this.type == 2057)
      obj.bzy(3, this.timeBuff);
  }

  /// <summary>
  /// Call this before update starts checking time, because update compares mSystem.lyb minus
  /// timeStart with timeBuff, and timeStart stays 0 until it is set here.
  /// </summary>
  public void setTime(int timebuff)
  {
    this.timeStart = mSystem.lyb;
    this.timeBuff = timebuff;
  }

  public void setIcon(short idIcon)
  {
    this.idIcon = idIcon;
  }

  /// <summary>
  /// Adjusts the vertical draw offset from the player's bjk. For types 1003 and 2053, bjk 40 gives
  /// dy = -20 + 5 = -15, and type 1002 always gets 0. A null obj leaves dy unchanged.
  /// </summary>
  public void updatePosition(Player obj)
  {
    if (obj != null)
    {
      switch (this.type)
      {
        case 1002:
          this.dy = 0;
          break;
        case 1003:
          this.dy = -obj.bjk / 2 + 5;
          break;
        case 2053:
          this.dy = -obj.bjk / 2 + 5;
          break;
      }
    }
  }

  /// <summary>
  /// Back pass: the character draws it behind itself for a buff of layer -1, over itself for any
  /// other. x and y are the anchor; particle types add each particle's fhi and fhj to it, and
  /// sprite types add dx and dy.
  /// </summary>
  public void paint(mGraphics g, int x, int y)
  {
    switch (this.type)
    {
      case 2004:
        // Type 2004 draws the frame that update advances, not one derived from the clock.
        this.frameMain.lwa(this.frameIndex, x, y, 0, 3, g);
        break;
      case 1002:
      case 2008:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect e = (Effect) this.vecEffBuff.edh(index);
          // fhz + fhx is wrapped by lvs so the index stays inside the strip however far fhx has
          // advanced.
          this.frameMain.lwa((e.fhz + e.fhx) % this.frameMain.lvs, x + e.fhi, y + e.fhj, 0, 3, g);
        }
        break;
      case 1003:
        // With speed 6, each frame lasts six counts of mSystem.lyh before the strip moves on and
        // eventually repeats.
        this.frameMain.lwa((int) ((long) (mSystem.lyh / (int) this.speed) % (long) this.frameMain.lvs), x + this.dx, y + this.dy, 0, 3, g);
        break;
      case 1010:
      case 1011:
      case 1012:
      case 1013:
      case 1014:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          // fhw * 5 selects the type's block set by resetEffect, and fhz is added on top. For
          // example, type 1012 has fhw 3, so its frames start at 15.
          this.frameMain.lwe(effect.fhz + effect.fhw * 5, x + effect.fhi, y + effect.fhj, 0, 3, g);
        }
        break;
      case 1019:
      case 1020:
      case 1021:
      case 1022:
      case 1023:
        // The color is set once, before the loop, for all squares of this type.
        g.dgu(this.color);
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          g.dgj(x + effect.fhi, y + effect.fhj, effect.fhw, effect.fhw);
        }
        break;
      case 2010:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          if (effect.fhw == 0)
            this.frameMain.lwa((effect.fhz + effect.fhx) % this.frameMain.lvs, x + effect.fhi, y + effect.fhj, 0, 3, g);
          else
            this.frameSub.lwa((effect.fhz + effect.fhx) % this.frameSub.lvs, x + effect.fhi, y + effect.fhj, 0, 3, g);
        }
        break;
      case 2017:
        // Taking the counter modulo lvs + 1 adds one extra step. When frame equals lvs nothing is
        // drawn, leaving a gap before the loop restarts, and update flips layer on that same
        // value.
        int frame = (int) ((long) (mSystem.lyh / (int) this.speed) % ((long) this.frameMain.lvs + 1L));
        if (frame < this.frameMain.lvs)
          this.frameMain.lwa(frame, x + this.dx, y + this.dy, 0, 33, g);
        break;
      case 2018:
        // The 24-step cycle of mSystem.lyh is split into thirds. 2018 shows during 0-7 with frames
        // 0 and 1, 2020 during 8-15 with frames 2 and 3, and 2019 during 16-23 with frames 4 and
        // 5, each alternating every 3 counts.
        if (mSystem.lyh % 24 < 8)
          this.frameMain.lwa(mSystem.lyh / this.speed % 2, x + this.dx, y + this.dy, 0, 3, g);
        break;
      case 2019:
        if (mSystem.lyh % 24 >= 16)
          this.frameMain.lwa(4 + mSystem.lyh / this.speed % 2, x + this.dx, y + this.dy, 0, 3, g);
        break;
      case 2020:
        if (mSystem.lyh % 24 >= 8 && mSystem.lyh % 24 < 16)
          this.frameMain.lwa(2 + mSystem.lyh / this.speed % 2, x + this.dx, y + this.dy, 0, 3, g);
        break;
      case 2028:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          // lwb() is checked for null before every draw, so a null image skips the particle. fhz
          // times lvr goes to g.dhe with lvq and a fixed 10, while paintFront passes the same
          // particles with that offset raised by 10 and 9 in place of 10.
          if (this.frameMain.lwb() != null)
            g.dhe(this.frameMain.lwb(), 0, effect.fhz * this.frameMain.lvr, this.frameMain.lvq, 10, 0, x + effect.fhi, y + effect.fhj - 9 + 3, 33);
        }
        break;
      case 2032:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          if (this.frameMain.lwb() != null)
            g.dhe(this.frameMain.lwb(), 0, effect.fhz * this.frameMain.lvr, this.frameMain.lvq, 8, 0, x + effect.fhi, y + effect.fhj - 7 + 3, 33);
        }
        break;
      case 2042:
        // frameOrder maps the counter to a frame index, so the strip plays 0, 1, 2, 1.
        int orderIndex = mSystem.lyh / this.speed % this.frameOrder.Length;
        this.frameMain.lwa(this.frameOrder[orderIndex], x + this.dx, y + this.dy, 0, 33, g);
        break;
      case 2053:
        int partIndex = mSystem.lyh / this.speed % this.frameOrder.Length;
        // Draws frame 0 of the current image here, and paintFront draws frame 1 of the same image
        // on the same step.
        this.frames[this.frameOrder[partIndex]].lwa(0, x + this.dx, y + this.dy, 0, 3, g);
        break;
      case 2054:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          // Particles of 2054 are drawn at their own fhi and fhj without adding x and y, because
          // update spawns them around originX and originY, which already hold the painted
          // position. fhx / 2 halves the animation rate.
          if (effect.fhw == 1)
            this.frameMain.lwe(effect.fhx / 2 % this.frameMain.lvs, effect.fhi, effect.fhj, 0, 33, g);
          else if (effect.fhw == 0)
            this.frameSub.lwe((effect.fhz + effect.fhx / 2) % this.frameSub.lvs, effect.fhi, effect.fhj, 0, 3, g);
        }
        // Stores the anchor so the next update spawns particles at the character's current
        // position.
        this.originX = x;
        this.originY = y;
        break;
      case 2059:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          if (this.frameMain.lwb() != null)
            g.dhe(this.frameMain.lwb(), 0, effect.fhz * this.frameMain.lvr, this.frameMain.lvq, 21, 0, x + effect.fhi, y + effect.fhj + 5, 33);
        }
        break;
      case 2060:
        // The frameSub animation is drawn at owner's bix, and at biy raised by bjk, rather than at
        // x and y, so owner has to be set for type 2060.
        if (this.frameSub != null)
          this.frameSub.lwa(this.subFrameIndex, this.owner.bix, this.owner.biy - this.owner.bjk, 0, 3, g);
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          if (this.frameMain.lwb() != null)
            g.dhe(this.frameMain.lwb(), 0, effect.fhz * this.frameMain.lvr, this.frameMain.lvq, 10, 0, x + effect.fhi, y + effect.fhj - 5, 33);
        }
        break;
      case 2035:
      case 2067:
      case 2070:
        // Plain looping strip, with the frame taken as mSystem.lyh / speed wrapped by lvs.
        this.frameMain.lwa(mSystem.lyh / this.speed % this.frameMain.lvs, x + this.dx, y + this.dy, 0, 3, g);
        break;
    }
  }

  /// <summary>
  /// Front pass, drawn over the character. Only types 2028, 2032, 2053 and 2060 draw here, each
  /// reusing the particles or timing of its back pass, and obj is read only by 2060.
  /// </summary>
  public void paintFront(mGraphics g, int x, int y, Player obj)
  {
    switch (this.type)
    {
      case 2032:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          if (this.frameMain.lwb() != null)
            g.dhe(this.frameMain.lwb(), 0, effect.fhz * this.frameMain.lvr + 8, this.frameMain.lvq, 7, 0, x + effect.fhi, y + effect.fhj + 3, 33);
        }
        break;
      case 2028:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          if (this.frameMain.lwb() != null)
            g.dhe(this.frameMain.lwb(), 0, effect.fhz * this.frameMain.lvr + 10, this.frameMain.lvq, 9, 0, x + effect.fhi, y + effect.fhj + 3, 33);
        }
        break;
      case 2053:
        int orderIndex = mSystem.lyh / this.speed % this.frameOrder.Length;
        this.frames[this.frameOrder[orderIndex]].lwa(1, x + this.dx, y + this.dy, 0, 3, g);
        break;
      case 2060:
        if (this.frameSub != null)
          this.frameSub.lwa(this.subFrameIndex, obj.bix, obj.biy - obj.bjk, 0, 3, g);
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          if (this.frameMain.lwb() != null)
            g.dhe(this.frameMain.lwb(), 0, effect.fhz * this.frameMain.lvr, this.frameMain.lvq, 21, 0, x + effect.fhi, y + effect.fhj + 5, 33);
        }
        break;
    }
  }

  /// <summary>
  /// Per-frame step that advances the current type's frame or particles. Every case then reaches
  /// the final time test, which sets isEnd once more than timeBuff has passed since setTime.
  /// </summary>
  public void update()
  {
    switch (this.type)
    {
      case 2004:
        // Advances one frame every third count of mSystem.lyh and wraps only when the index passes
        // lvt, so frame lvt is still shown before returning to 0.
        if (mSystem.lyh % 3 == 0)
        {
          ++this.frameIndex;
          if (this.frameIndex > this.frameMain.lvt)
            this.frameIndex = 0;
        }
        break;
      case 2054:
        // Timeline for 2054. Tick 6 adds the single fhw 1 effect at the origin, and tick 8 sets
        // speedX to -25, so the origin and that effect move left 25 per update from then on.
        ++this.tick;
        if (mSystem.lyh % 5 == 0)
          this.addParticles();
        this.originX += this.speedX;
        if (this.tick == 6)
        {
          Effect effect = new Effect(this.originX, this.originY);
          effect.fhr = 0;
          effect.fhw = 1;
          effect.fhz = 0;
          effect.fhy = 10;
          this.vecEffBuff.ede(effect);
        }
        if (this.tick == 8)
          this.speedX = -25;
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          // fil runs on every particle before the removal test. Entries whose fhx is at or past
          // fhy are removed by identity with edm, and the index steps back so the next entry is
          // not skipped.
          effect.fil();
          if (effect.fhw == 1)
            effect.fhr = this.speedX;
          if (effect.fhx >= effect.fhy)
          {
            this.vecEffBuff.edm(effect);
            --index;
          }
        }
        // The test tick < 10 and tick % 3 == 2 holds only on ticks 2, 5 and 8, each adding four
        // more particles.
        if (this.tick < 10 && this.tick % 3 == 2)
        {
          for (int index = 0; index < 4; ++index)
          {
            Effect effect = new Effect(this.originX + brabeza27.jup(20), this.originY - brabeza27.juo(30) + 10);
            effect.fhr = -2 - brabeza27.juo(4);
            effect.fhw = 0;
            effect.fhz = brabeza27.juo(this.frameSub.lvs);
            effect.fhy = brabeza27.jur(12, 20);
            this.vecEffBuff.ede(effect);
          }
        }
        break;
      case 1002:
      case 2008:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          effect.fil();
          // Particles of 1002 and 2008 loop instead of being removed: fhx returns to 0 and the
          // position returns to the start saved in fhs and fht. These types therefore keep the
          // particle count the constructor gave them.
          if (effect.fhx >= effect.fhy)
          {
            effect.fhx = 0;
            effect.fhi = effect.fhs;
            effect.fhj = effect.fht;
          }
        }
        break;
      case 1010:
      case 1011:
      case 1012:
      case 1013:
      case 1014:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          // Moves by fhq and fhr directly. With fhr -5, a particle starting at fhj 10 reaches -90
          // after 20 updates.
          effect.fhi += effect.fhq;
          effect.fhj += effect.fhr;
          if (effect.fhj <= -90)
          {
            // Particles at or past maxEffect are dropped with edl and the index steps back. The
            // rest are reused through resetEffect, which keeps the list at maxEffect.
            if (index >= this.maxEffect)
            {
              this.vecEffBuff.edl(index);
              --index;
            }
            else
              this.resetEffect(effect);
          }
        }
        break;
      case 2010:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          effect.fil();
          if (effect.fhx >= effect.fhy)
          {
            effect.fhx = 0;
            effect.fhi = effect.fhs;
            effect.fhj = effect.fht;
          }
        }
        break;
      case 2017:
        // Uses the same lvs + 1 cycle as paint, so layer flips between -1 and 0 on the step where
        // nothing is drawn, once: that step lasts speed counts.
        long frame = (long) (mSystem.lyh / this.speed % (this.frameMain.lvs + 1));

        if ((frame == frameMain.lvs) && mSystem.lyh % this.speed == 0)
        {
          this.layer = (sbyte)((layer == -1) ? 0 : (-1));
        } 

        break; 
      case 1019:
      case 1020:
      case 1021:
      case 1022:
      case 1023:
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          effect.fhi += effect.fhq;
          effect.fhj += effect.fhr;
          // When a square reaches fhj -70, one within maxEffect respawns at a new random place and
          // size. For example, a square starting at fhj 10 with fhr -4 respawns after 20 updates.
          if (effect.fhj <= -70)
          {
            if (index >= this.maxEffect)
            {
              this.vecEffBuff.edl(index);
              --index;
            }
            else
            {
              effect.fhi = (sbyte) brabeza27.jup(15);
              effect.fhj = (sbyte) (10 - brabeza27.juo(40));
              effect.fhw = (sbyte) (1 + brabeza27.juo(3));
            }
          }
        }
        break;
      case 2028:
      case 2032:
        // Only particles with fhw 1 age here. fhx counts up by one and the particle is removed
        // once fhx reaches fhy.
        ++this.tick;
        for (int index = 0; index < this.vecEffBuff.edg(); ++index)
        {
          Effect effect = (Effect) this.vecEffBuff.edh(index);
          if (effect.fhw == 1)
          {
            ++effect.fhx;
            if (effect.fhx >= effect.fhy)
            {
              this.vecEffBuff.edm(effect);
              --index;
            }
          }
        }

              
                {
                      // Within each 12-tick cycle, a particle is added on every even tick. fhj
                      // goes 4, -2, -8, -14, -20, -26 while fhy shrinks from 8 to 3, so later ones
                      // sit at smaller fhj and live fewer ticks. fhz goes 0, 0, 1, 2, 3, 3 and is
                      // the value paint multiplies by lvr.
                      if (this.tick % 12 == 0)
                      {
                        Effect o = new Effect();
                        o.fhj = 4;
                        o.fhz = 0;
                        o.fhw = 1;
                        o.fhy = 8;
                        this.vecEffBuff.ede(o);
                      }
                      else if (this.tick % 12 == 2)
                      {
                        Effect o = new Effect();
                        o.fhj = -2;
                        o.fhz = 0;
                        o.fhw = 1;
                        o.fhy = 7;
                        this.vecEffBuff.ede(o);
                      }
                      else if (this.tick % 12 == 4)
                      {
                        Effect o = new Effect();
                        o.fhj = -8;
                        o.fhz = 1;
                        o.fhw = 1;
                        o.fhy = 6;
                        this.vecEffBuff.ede(o);
                      }
                      else if (this.tick % 12 == 6)
                      {
                        Effect o = new Effect();
                        o.fhj = -14;
                        o.fhz = 2;
                        o.fhw = 1;
                        o.fhy = 5;
                        this.vecEffBuff.ede(o);
                      }
                      else if (this.tick % 12 == 8)
                      {
                        Effect o = new Effect();
                        o.fhj = -20;
                        o.fhz = 3;
                        o.fhw = 1;
                        o.fhy = 4;
                        this.vecEffBuff.ede(o);
                      }
                      else if (this.tick % 12 == 10)
                      {
                        Effect o = new Effect();
                        o.fhj = -26;
                        o.fhz = 3;
                        o.fhw = 1;
                        o.fhy = 3;
                        this.vecEffBuff.ede(o);
                      }
                }
                break;
               
             case 2059:
               // Same aging and 12-tick spawn cadence as 2028 and 2032, but every new particle
               // sits at fhj 4, and only fhz and fhy change through the cycle. Each spawn branch
               // leaves the switch with break, so the time test still runs.
               ++this.tick;
                for (int index = 0; index < this.vecEffBuff.edg(); ++index)
                {
                  Effect effect = (Effect) this.vecEffBuff.edh(index);
                  if (effect.fhw == 1)
                  {
                    ++effect.fhx;
                    if (effect.fhx >= effect.fhy)
                    {
                      this.vecEffBuff.edm(effect);
                      --index;
                    }
                  }
                }
                if (this.tick % 12 == 0)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 0;
                  effect.fhw = 1;
                  effect.fhy = 8;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else if (this.tick % 12 == 2)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 0;
                  effect.fhw = 1;
                  effect.fhy = 7;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else if (this.tick % 12 == 4)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 1;
                  effect.fhw = 1;
                  effect.fhy = 6;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else if (this.tick % 12 == 6)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 2;
                  effect.fhw = 1;
                  effect.fhy = 5;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else if (this.tick % 12 == 8)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 3;
                  effect.fhw = 1;
                  effect.fhy = 4;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else
                {                            
                  if (this.tick % 12 != 10)
                  {
                    break;
                  }
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 3;
                  effect.fhw = 1;
                  effect.fhy = 3;
                  this.vecEffBuff.ede(effect);
                  break;
                }               
             case 2060:
               // subFrameIndex steps through 0, 1, 2 every fifth count of mSystem.lyh, driving the
               // frameSub animation drawn in paint and paintFront.
               if (mSystem.lyh % 5 == 0)
               {
                 ++this.subFrameIndex;
                 if (this.subFrameIndex > 2)
                   this.subFrameIndex = (byte) 0;
               }
               // Then does the same aging and spawning as type 2059.
               ++this.tick;
                for (int index = 0; index < this.vecEffBuff.edg(); ++index)
                {
                  Effect effect = (Effect) this.vecEffBuff.edh(index);
                  if (effect.fhw == 1)
                  {
                    ++effect.fhx;
                    if (effect.fhx >= effect.fhy)
                    {
                      this.vecEffBuff.edm(effect);
                      --index;
                    }
                  }
                }
                if (this.tick % 12 == 0)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 0;
                  effect.fhw = 1;
                  effect.fhy = 8;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else if (this.tick % 12 == 2)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 0;
                  effect.fhw = 1;
                  effect.fhy = 7;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else if (this.tick % 12 == 4)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 1;
                  effect.fhw = 1;
                  effect.fhy = 6;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else if (this.tick % 12 == 6)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 2;
                  effect.fhw = 1;
                  effect.fhy = 5;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else if (this.tick % 12 == 8)
                {
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 3;
                  effect.fhw = 1;
                  effect.fhy = 4;
                  this.vecEffBuff.ede(effect);
                  break;
                }
                else
                {                            
                  if (this.tick % 12 != 10)
                    break;
                  Effect effect = new Effect();
                  effect.fhj = 4;
                  effect.fhz = 3;
                  effect.fhw = 1;
                  effect.fhy = 3;
                  this.vecEffBuff.ede(effect);
                  break;
                }
           }
             // Time check for every type. For example, with timeBuff 5000, isEnd becomes true on
             // the first update where mSystem.lyb is more than 5000 past timeStart.
             if (mSystem.lyb - this.timeStart <= (long) this.timeBuff)
             return;
              this.isEnd = true;
          }

          /// <summary>
          /// Gives a 1010-1014 particle a new random frame and place, and sets fhw from the type:
          /// 0, 1, 3, 2, 4 for 1010 through 1014, which paint scales by 5 to pick the frame block.
          /// fhq and fhr are left alone, so the vertical step set in the constructor carries over,
          /// and the same object is returned.
          /// </summary>
          public Effect resetEffect(Effect p)
          {
            p.fhz = (sbyte) brabeza27.juo(5);
            p.fhi = (sbyte) brabeza27.jup(15);
            p.fhj = (sbyte) (10 - brabeza27.juo(40));
            if (this.type == 1010)
              p.fhw = 0;
            else if (this.type == 1011)
              p.fhw = 1;
            else if (this.type == 1012)
              p.fhw = 3;
            else if (this.type == 1013)
              p.fhw = 2;
            else if (this.type == 1014)
              p.fhw = 4;
            return p;
          }

          public void paintTop(mGraphics g)
          {
          }
        }
