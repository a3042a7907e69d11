public partial class brabeza39 : brabeza112
{
    /// <summary>
    /// Effect ids are sbyte while they fit, up to 127, and short from 128 up, so any id of 128 or
    /// more has to be handled as a short. The declaration order is not numeric: for example 86
    /// follows 1, and 2, 7 and 15 appear late. Check both the value and the type before adding an
    /// id.
    /// </summary>
    public const sbyte kfl = 0;

    public const sbyte kfm = 1;

    public const sbyte kfn = 86;

    public const sbyte kfo = 3;

    public const sbyte kfp = 4;

    public const sbyte kfq = 5;

    public const sbyte kfr = 6;

    public const sbyte kfs = 90;

    public const sbyte kft = 8;

    public const sbyte kfu = 9;

    public const sbyte kfv = 10;

    public const sbyte kfw = 11;

    public const sbyte kfx = 12;

    public const sbyte kfy = 13;

    public const sbyte kfz = 16;

    public const sbyte kga = 19;

    public const sbyte kgb = 20;

    public const sbyte kgc = 21;

    public const sbyte kgd = 22;

    public const sbyte kge = 23;

    public const sbyte kgf = 24;

    public const sbyte kgg = 25;

    public const sbyte kgh = 26;

    public const sbyte kgi = 27;

    public const sbyte kgj = 29;

    public const sbyte kgk = 30;

    public const sbyte kgl = 35;

    public const sbyte kgm = 36;

    public const sbyte kgn = 37;

    public const sbyte kgo = 38;

    public const sbyte kgp = 39;

    public const sbyte kgq = 40;

    public const sbyte kgr = 41;

    public const sbyte kgs = 42;

    public const sbyte kgt = 47;

    public const sbyte kgu = 48;

    public const sbyte kgv = 49;

    public const sbyte kgw = 50;

    public const sbyte kgx = 89;

    public const sbyte kgy = 52;

    public const sbyte kgz = 53;

    public const sbyte kha = 54;

    public const sbyte khb = 55;

    public const sbyte khc = 56;

    public const sbyte khd = 57;

    public const sbyte khe = 58;

    public const sbyte khf = 59;

    public const sbyte khg = 60;

    public const sbyte khh = 61;

    public const sbyte khi = 62;

    public const sbyte khj = 63;

    public const sbyte khk = 64;

    public const sbyte khl = 65;

    public const sbyte khm = 66;

    public const sbyte khn = 68;

    public const sbyte kho = 69;

    public const sbyte khp = 70;

    public const sbyte khq = 71;

    public const sbyte khr = 72;

    public const sbyte khs = 73;

    public const sbyte kht = 74;

    public const sbyte khu = 75;

    public const sbyte khv = 76;

    public const sbyte khw = 77;

    public const sbyte khx = 78;

    public const sbyte khy = 79;

    public const sbyte khz = 80;

    public const sbyte kia = 81;

    public const sbyte kib = 82;

    public const sbyte kic = 83;

    public const sbyte kid = 84;

    public const sbyte kie = 85;

    public const sbyte kif = 2;

    public const sbyte kig = 14;

    public const sbyte kih = 88;

    public const sbyte kii = 17;

    public const sbyte kij = 18;

    public const sbyte kik = 28;

    public const sbyte kil = 31;

    public const sbyte kim = 32;

    public const sbyte kin = 87;

    public const sbyte kio = 34;

    public const sbyte kip = 91;

    public const sbyte kiq = 92;

    public const sbyte kir = 93;

    public const sbyte kis = 94;

    public const sbyte kit = 95;

    public const sbyte kiu = 45;

    public const sbyte kiv = 46;

    public const sbyte kiw = 96;

    public const sbyte kix = 97;

    public const sbyte kiy = 98;

    public const sbyte kiz = 99;

    public const sbyte kja = 100;

    public const sbyte kjb = 101;

    public const sbyte kjc = 102;

    public const sbyte kjd = 103;

    public const sbyte kje = 104;

    public const sbyte kjf = 105;

    public const sbyte kjg = 106;

    public const sbyte kjh = 107;

    public const sbyte kji = 108;

    public const sbyte kjj = 109;

    public const sbyte kjk = 110;

    public const sbyte kjl = 111;

    public const sbyte kjm = 112;

    public const sbyte kjn = 113;

    public const sbyte kjo = 114;

    public const sbyte kjp = 115;

    public const sbyte kjq = 116;

    public const sbyte kjr = 117;

    public const sbyte kjs = 118;

    public const sbyte kjt = 119;

    public const sbyte kju = 120;

    public const sbyte kjv = 121;

    public const sbyte kjw = 122;

    public const sbyte kjx = 123;

    public const sbyte kjy = 124;

    public const sbyte kjz = 125;

    public const sbyte kka = 126;

    public const sbyte kkb = 127;

    /// <summary>
    /// 127 is the largest value an sbyte holds, so every id from here on is declared as short.
    /// </summary>
    public const short kkc = 128;

    public const short kkd = 129;

    public const short kke = 130;

    public const short kkf = 131;

    public const short kkg = 132;

    public const short kkh = 133;

    public const short kki = 134;

    public const short kkj = 135;

    public const short kkk = 136;

    public const short kkl = 137;

    public const short kkm = 138;

    public const short kkn = 139;

    public const short kko = 140;

    public const short kkp = 141;

    public const short kkq = 142;

    public const short kkr = 143;

    public const short kks = 144;

    public const short kkt = 145;

    public const short kku = 146;

    public const short kkv = 147;

    public const short kkw = 148;

    public const short kkx = 149;

    public const short kky = 150;

    public const short kkz = 151;

    public const short kla = 152;

    public const short klb = 153;

    public const short klc = 154;

    public const short kld = 155;

    public const short kle = 156;

    public const short klf = 157;

    public const short klg = 158;

    public const short klh = 159;

    public const short kli = 160;

    public const short klj = 161;

    public const short klk = 162;

    public const short kll = 163;

    public const short klm = 164;

    public const short kln = 165;

    public const short klo = 166;

    public const short klp = 167;

    public const short klq = 168;

    public const sbyte klr = 33;

    public const sbyte kls = 15;

    public const sbyte klt = 44;

    public const sbyte klu = 51;

    public const sbyte klv = 7;

    public const short klw = 169;

    public const short klx = 170;

    public const short kly = 171;

    public const short klz = 172;

    public const short kma = 173;

    public const short kmb = 174;

    public const short kmc = 175;

    public const short kmd = 176;

    public const short kme = 177;

    public const short kmf = 178;

    public const short kmg = 179;

    /// <summary>
    /// Set only from the constructor argument. The constructor taking just a type and an owner
    /// leaves it at 0.
    /// </summary>
    private sbyte kmh;

    private int kmk;

    private int kml;

    private int kmm;

    /// <summary>
    /// Looked up by id in the target constructors. It stays null in every other constructor.
    /// </summary>
    private brabeza123 kmn;

    private int[] kmp;

    private int[][] kmq;

    /// <summary>
    /// Taken from brabeza48.lyb only in the constructors that also take a lifetime. Elsewhere it
    /// keeps its default of 0, as does kms.
    /// </summary>
    private long kmr;

    private int kms;

    private int[] kmt;

    private int kmu;

    /// <summary>
    /// Assigned only by the constructor that takes a potion id, and only when the target is found.
    /// In every other case it stays 0.
    /// </summary>
    private short kmv;

    private int[][] kmw;

    private int kmx;

    private int[] kna;

    private int knb;

    private int knc;

    private int knd;

    /// <summary>
    /// Both parts are created when the object is, so they are never null right after construction,
    /// even on the path that calls removeEff.
    /// </summary>
    private MyVector kmi = new MyVector();

    private MyVector kmj = new MyVector();

    /// <summary>
    /// Starts true for every instance. No constructor changes it.
    /// </summary>
    private bool kmo = true;

    /// <summary>
    /// Maps 15 positions to frames 0 to 4, each frame repeated three times. For example, position 7
    /// gives frame 2 and position 14 gives frame 4.
    /// </summary>
    private int[] kmy = new int[] { 0, 0, 0, 1, 1, 1, 2, 2, 2, 3, 3, 3, 4, 4, 4 };

    /// <summary>
    /// Sets the base state, type, position, direction and owner, then starts the lifetime clock
    /// from brabeza48.lyb with timeRe as the lifetime. Layer 1 is set before Init, and Init runs
    /// last so that every field is already assigned when it starts.
    /// </summary>
    public brabeza39(short type, sbyte subtype, int x, int y, int timeRe, sbyte Dir, brabeza123 objEff)
    {
        asq = 0;
        asp = type;
        kmh = subtype;
        this.ass = x;
        this.ast = y;
        atw = Dir;
        kms = timeRe;
        kmr = brabeza48.lyb;
        auv = objEff;
        atx = 1;
        Init();
    }

    /// <summary>
    /// Same as the lifetime constructor without the timing fields. kmr and kms stay at
    /// 0 for this instance.
    /// </summary>
    public brabeza39(short type, sbyte subtype, int x, int y, sbyte Dir, brabeza123 objEff)
    {
        asq = 0;
        asp = type;
        kmh = subtype;
        this.ass = x;
        this.ast = y;
        atw = Dir;
        auv = objEff;
        atx = 1;
        Init();
    }

    /// <summary>
    /// Positioned effect with no owner. auv keeps whatever brabeza112 gives it by default, and
    /// no timing is set.
    /// </summary>
    public brabeza39(short type, sbyte subtype, int x, int y, sbyte Dir)
    {
        asq = 0;
        asp = type;
        kmh = subtype;
        this.ass = x;
        this.ast = y;
        atw = Dir;
        atx = 1;
        Init();
    }

    /// <summary>
    /// Takes a destination as well as a start point. asu and asv are assigned before Init, so the
    /// destination is already in place when Init runs.
    /// </summary>
    public brabeza39(short type, sbyte subtype, int x, int y, int xTo, int yTo, sbyte Dir, brabeza123 objEff)
    {
        asq = 0;
        asp = type;
        kmh = subtype;
        this.ass = x;
        this.ast = y;
        asu = xTo;
        asv = yTo;
        atw = Dir;
        auv = objEff;
        atx = 1;
        Init();
    }

    /// <summary>
    /// Records only the state, type and owner. Init is not called, and position, subtype, direction
    /// and layer keep their defaults, so an instance made this way gets none of the set-up the
    /// other constructors do.
    /// </summary>
    public brabeza39(short type, brabeza123 objEff)
    {
        asq = 0;
        asp = type;
        auv = objEff;
    }

    /// <summary>
    /// Resolves the target from Id and tem through brabeza123.bxe. If none is found,
    /// removeEff is called and nothing below it runs, so Init and CalculateAngle are skipped and
    /// the lifetime is never set.
    /// </summary>
    public brabeza39(short type, sbyte subtype, int x, int y, short Id, sbyte tem, sbyte Dir, brabeza123 objEff, int timeRe)
    {
        asq = 0;
        asp = type;
        kmh = subtype;
        this.ass = x;
        this.ast = y;
        atw = Dir;
        auv = objEff;
        // The target is looked up once, here. asu and asv copy its coordinates at creation time
        // and are not tied to its later movement by this constructor.
        kmn = brabeza123.bxe(tem, Id);
        if (kmn == null)
        {
            // Because of the early removal, an instance whose target is missing keeps layer at its
            // default and has asu, asv and kmr unset.
            removeEff();
        }
        else
        {
            kms = timeRe;
            kmr = brabeza48.lyb;
            asu = kmn.bix;
            asv = kmn.biy;
            // Called only after asu and asv hold the target's coordinates, since the start is x
            // and y and the end is the target's position.
            CalculateAngle();
            atx = 1;
            Init();
        }
    }

    /// <summary>
    /// Same flow as the previous target constructor, with an extra potion id, stored in kmv.
    /// </summary>
    public brabeza39(short type, sbyte subtype, int x, int y, short Id, sbyte tem, short idPotion, sbyte Dir, brabeza123 objEff, int timeRe)
    {
        asq = 0;
        asp = type;
        kmh = subtype;
        this.ass = x;
        this.ast = y;
        atw = Dir;
        auv = objEff;
        kmn = brabeza123.bxe(tem, Id);
        if (kmn == null)
        {
            // On this path the potion id is never stored, so the field stays 0 even if a potion id was
            // passed.
            removeEff();
        }
        else
        {
            kms = timeRe;
            kmr = brabeza48.lyb;
            // The potion id is stored only after the target is confirmed and before Init, so Init
            // sees the caller's value.
            this.kmv = idPotion;
            asu = kmn.bix;
            asv = kmn.biy;
            CalculateAngle();
            atx = 1;
            Init();
        }
    }

    /// <summary>
    /// Static and shared by every instance, so a change to an entry affects all effects that read
    /// it. There are three rows of three values each, and every row ends with the same value,
    /// 16777215. Code indexing this table should stay within rows 0 to 2 and columns 0 to 2.
    /// </summary>
    public static int[][] kmz = new int[][]
    {
            new int[] { 16310304, 16298056, 16777215 },
            new int[] { 7045120, 12643960, 16777215 },
            new int[] { 2407423, 11987199, 16777215 }
    };
}
