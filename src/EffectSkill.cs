public partial class brabeza39 : brabeza112
{
    /// <summary>
    /// Effect ids are sbyte while they fit, up to 127, and short from 128 up, so any id of 128 or
    /// more has to be handled as a short. The declaration order is not numeric: for example 86
    /// follows 1, and 2, 7 and 15 appear late. Check both the value and the type before adding an
    /// id.
    /// </summary>
    public const sbyte EffType0 = 0;

    public const sbyte EffType1 = 1;

    public const sbyte EffType86 = 86;

    public const sbyte EffType3 = 3;

    public const sbyte EffType4 = 4;

    public const sbyte EffType5 = 5;

    public const sbyte EffType6 = 6;

    public const sbyte EffType90 = 90;

    public const sbyte EffType8 = 8;

    public const sbyte EffType9 = 9;

    public const sbyte EffType10 = 10;

    public const sbyte EffType11 = 11;

    public const sbyte EffType12 = 12;

    public const sbyte EffType13 = 13;

    public const sbyte EffType16 = 16;

    public const sbyte EffType19 = 19;

    public const sbyte EffType20 = 20;

    public const sbyte EffType21 = 21;

    public const sbyte EffType22 = 22;

    public const sbyte EffType23 = 23;

    public const sbyte EffType24 = 24;

    public const sbyte EffType25 = 25;

    public const sbyte EffType26 = 26;

    public const sbyte EffType27 = 27;

    public const sbyte EffType29 = 29;

    public const sbyte EffType30 = 30;

    public const sbyte EffType35 = 35;

    public const sbyte EffType36 = 36;

    public const sbyte EffType37 = 37;

    public const sbyte EffType38 = 38;

    public const sbyte EffType39 = 39;

    public const sbyte EffType40 = 40;

    public const sbyte EffType41 = 41;

    public const sbyte EffType42 = 42;

    public const sbyte EffType47 = 47;

    public const sbyte EffType48 = 48;

    public const sbyte EffType49 = 49;

    public const sbyte EffType50 = 50;

    public const sbyte EffType89 = 89;

    public const sbyte EffType52 = 52;

    public const sbyte EffType53 = 53;

    public const sbyte EffType54 = 54;

    public const sbyte EffType55 = 55;

    public const sbyte EffType56 = 56;

    public const sbyte EffType57 = 57;

    public const sbyte EffType58 = 58;

    public const sbyte EffType59 = 59;

    public const sbyte EffType60 = 60;

    public const sbyte EffType61 = 61;

    public const sbyte EffType62 = 62;

    public const sbyte EffType63 = 63;

    public const sbyte EffType64 = 64;

    public const sbyte EffType65 = 65;

    public const sbyte EffType66 = 66;

    public const sbyte EffType68 = 68;

    public const sbyte EffType69 = 69;

    public const sbyte EffType70 = 70;

    public const sbyte EffType71 = 71;

    public const sbyte EffType72 = 72;

    public const sbyte EffType73 = 73;

    public const sbyte EffType74 = 74;

    public const sbyte EffType75 = 75;

    public const sbyte EffType76 = 76;

    public const sbyte EffType77 = 77;

    public const sbyte EffType78 = 78;

    public const sbyte EffType79 = 79;

    public const sbyte EffType80 = 80;

    public const sbyte EffType81 = 81;

    public const sbyte EffType82 = 82;

    public const sbyte EffType83 = 83;

    public const sbyte EffType84 = 84;

    public const sbyte EffType85 = 85;

    public const sbyte EffType2 = 2;

    public const sbyte EffType14 = 14;

    public const sbyte EffType88 = 88;

    public const sbyte EffType17 = 17;

    public const sbyte EffType18 = 18;

    public const sbyte EffType28 = 28;

    public const sbyte EffType31 = 31;

    public const sbyte EffType32 = 32;

    public const sbyte EffType87 = 87;

    public const sbyte EffType34 = 34;

    public const sbyte EffType91 = 91;

    public const sbyte EffType92 = 92;

    public const sbyte EffType93 = 93;

    public const sbyte EffType94 = 94;

    public const sbyte EffType95 = 95;

    public const sbyte EffType45 = 45;

    public const sbyte EffType46 = 46;

    public const sbyte EffType96 = 96;

    public const sbyte EffType97 = 97;

    public const sbyte EffType98 = 98;

    public const sbyte EffType99 = 99;

    public const sbyte EffType100 = 100;

    public const sbyte EffType101 = 101;

    public const sbyte EffType102 = 102;

    public const sbyte EffType103 = 103;

    public const sbyte EffType104 = 104;

    public const sbyte EffType105 = 105;

    public const sbyte EffType106 = 106;

    public const sbyte EffType107 = 107;

    public const sbyte EffType108 = 108;

    public const sbyte EffType109 = 109;

    public const sbyte EffType110 = 110;

    public const sbyte EffType111 = 111;

    public const sbyte EffType112 = 112;

    public const sbyte EffType113 = 113;

    public const sbyte EffType114 = 114;

    public const sbyte EffType115 = 115;

    public const sbyte EffType116 = 116;

    public const sbyte EffType117 = 117;

    public const sbyte EffType118 = 118;

    public const sbyte EffType119 = 119;

    public const sbyte EffType120 = 120;

    public const sbyte EffType121 = 121;

    public const sbyte EffType122 = 122;

    public const sbyte EffType123 = 123;

    public const sbyte EffType124 = 124;

    public const sbyte EffType125 = 125;

    public const sbyte EffType126 = 126;

    public const sbyte EffType127 = 127;

    /// <summary>
    /// 127 is the largest value an sbyte holds, so every id from here on is declared as short.
    /// </summary>
    public const short EffType128 = 128;

    public const short EffType129 = 129;

    public const short EffType130 = 130;

    public const short EffType131 = 131;

    public const short EffType132 = 132;

    public const short EffType133 = 133;

    public const short EffType134 = 134;

    public const short EffType135 = 135;

    public const short EffType136 = 136;

    public const short EffType137 = 137;

    public const short EffType138 = 138;

    public const short EffType139 = 139;

    public const short EffType140 = 140;

    public const short EffType141 = 141;

    public const short EffType142 = 142;

    public const short EffType143 = 143;

    public const short EffType144 = 144;

    public const short EffType145 = 145;

    public const short EffType146 = 146;

    public const short EffType147 = 147;

    public const short EffType148 = 148;

    public const short EffType149 = 149;

    public const short EffType150 = 150;

    public const short EffType151 = 151;

    public const short EffType152 = 152;

    public const short EffType153 = 153;

    public const short EffType154 = 154;

    public const short EffType155 = 155;

    public const short EffType156 = 156;

    public const short EffType157 = 157;

    public const short EffType158 = 158;

    public const short EffType159 = 159;

    public const short EffType160 = 160;

    public const short EffType161 = 161;

    public const short EffType162 = 162;

    public const short EffType163 = 163;

    public const short EffType164 = 164;

    public const short EffType165 = 165;

    public const short EffType166 = 166;

    public const short EffType167 = 167;

    public const short EffType168 = 168;

    public const sbyte EffType33 = 33;

    public const sbyte EffType15 = 15;

    public const sbyte EffType44 = 44;

    public const sbyte EffType51 = 51;

    public const sbyte EffType7 = 7;

    public const short EffType169 = 169;

    public const short EffType170 = 170;

    public const short EffType171 = 171;

    public const short EffType172 = 172;

    public const short EffType173 = 173;

    public const short EffType174 = 174;

    public const short EffType175 = 175;

    public const short EffType176 = 176;

    public const short EffType177 = 177;

    public const short EffType178 = 178;

    public const short EffType179 = 179;

    /// <summary>
    /// Set only from the constructor argument. The constructor taking just a type and an owner
    /// leaves it at 0.
    /// </summary>
    private sbyte subType;

    private int counter1;

    private int counter2;

    private int counter3;

    /// <summary>
    /// Looked up by id in the target constructors. It stays null in every other constructor.
    /// </summary>
    private MainObject targetObject;

    private int[] values;

    private int[][] valueTable;

    /// <summary>
    /// Taken from GameTime.TimeNow only in the constructors that also take a lifetime. Elsewhere it
    /// keeps its default of 0, as does timeRemove.
    /// </summary>
    private long timeStart;

    private int timeRemove;

    private int[] offsets;

    private int step;

    /// <summary>
    /// Assigned only by the constructor that takes a potion id, and only when the target is found.
    /// In every other case it stays 0.
    /// </summary>
    private short idPotion;

    private int[][] positions;

    private int index;

    private int[] extras;

    private int extra1;

    private int extra2;

    private int extra3;

    /// <summary>
    /// Both parts are created when the object is, so they are never null right after construction,
    /// even on the path that calls removeEff.
    /// </summary>
    private EffectPart partA = new EffectPart();

    private EffectPart partB = new EffectPart();

    /// <summary>
    /// Starts true for every instance. No constructor changes it.
    /// </summary>
    private bool isActive = true;

    /// <summary>
    /// Maps 15 positions to frames 0 to 4, each frame repeated three times. For example, position 7
    /// gives frame 2 and position 14 gives frame 4.
    /// </summary>
    private int[] frameSequence = new int[] { 0, 0, 0, 1, 1, 1, 2, 2, 2, 3, 3, 3, 4, 4, 4 };

    /// <summary>
    /// Sets the base state, type, position, direction and owner, then starts the lifetime clock
    /// from GameTime.TimeNow with timeRe as the lifetime. Layer 1 is set before Init, and Init runs
    /// last so that every field is already assigned when it starts.
    /// </summary>
    public EffectSkill(short type, sbyte subtype, int x, int y, int timeRe, sbyte Dir, MainObject objEff)
    {
        state = 0;
        typeEffect = type;
        subType = subtype;
        this.x = x;
        this.y = y;
        dir = Dir;
        timeRemove = timeRe;
        timeStart = GameTime.TimeNow;
        objMain = objEff;
        layer = 1;
        Init();
    }

    /// <summary>
    /// Same as the lifetime constructor without the timing fields. timeStart and timeRemove stay at
    /// 0 for this instance.
    /// </summary>
    public EffectSkill(short type, sbyte subtype, int x, int y, sbyte Dir, MainObject objEff)
    {
        state = 0;
        typeEffect = type;
        subType = subtype;
        this.x = x;
        this.y = y;
        dir = Dir;
        objMain = objEff;
        layer = 1;
        Init();
    }

    /// <summary>
    /// Positioned effect with no owner. objMain keeps whatever EffectBase gives it by default, and
    /// no timing is set.
    /// </summary>
    public EffectSkill(short type, sbyte subtype, int x, int y, sbyte Dir)
    {
        state = 0;
        typeEffect = type;
        subType = subtype;
        this.x = x;
        this.y = y;
        dir = Dir;
        layer = 1;
        Init();
    }

    /// <summary>
    /// Takes a destination as well as a start point. toX and toY are assigned before Init, so the
    /// destination is already in place when Init runs.
    /// </summary>
    public EffectSkill(short type, sbyte subtype, int x, int y, int xTo, int yTo, sbyte Dir, MainObject objEff)
    {
        state = 0;
        typeEffect = type;
        subType = subtype;
        this.x = x;
        this.y = y;
        toX = xTo;
        toY = yTo;
        dir = Dir;
        objMain = objEff;
        layer = 1;
        Init();
    }

    /// <summary>
    /// Records only the state, type and owner. Init is not called, and position, subtype, direction
    /// and layer keep their defaults, so an instance made this way gets none of the set-up the
    /// other constructors do.
    /// </summary>
    public EffectSkill(short type, MainObject objEff)
    {
        state = 0;
        typeEffect = type;
        objMain = objEff;
    }

    /// <summary>
    /// Resolves the target from Id and tem through MainObject.GetMainObject. If none is found,
    /// removeEff is called and nothing below it runs, so Init and CalculateAngle are skipped and
    /// the lifetime is never set.
    /// </summary>
    public EffectSkill(short type, sbyte subtype, int x, int y, short Id, sbyte tem, sbyte Dir, MainObject objEff, int timeRe)
    {
        state = 0;
        typeEffect = type;
        subType = subtype;
        this.x = x;
        this.y = y;
        dir = Dir;
        objMain = objEff;
        // The target is looked up once, here. toX and toY copy its coordinates at creation time
        // and are not tied to its later movement by this constructor.
        targetObject = MainObject.GetMainObject(Id, tem);
        if (targetObject == null)
        {
            // Because of the early removal, an instance whose target is missing keeps layer at its
            // default and has toX, toY and timeStart unset.
            removeEff();
        }
        else
        {
            timeRemove = timeRe;
            timeStart = GameTime.TimeNow;
            toX = targetObject.x;
            toY = targetObject.y;
            // Called only after toX and toY hold the target's coordinates, since the start is x
            // and y and the end is the target's position.
            CalculateAngle();
            layer = 1;
            Init();
        }
    }

    /// <summary>
    /// Same flow as the previous target constructor, with an extra potion id. The parameter shadows
    /// the field, so this.idPotion is needed for the assignment.
    /// </summary>
    public EffectSkill(short type, sbyte subtype, int x, int y, short Id, sbyte tem, short idPotion, sbyte Dir, MainObject objEff, int timeRe)
    {
        state = 0;
        typeEffect = type;
        subType = subtype;
        this.x = x;
        this.y = y;
        dir = Dir;
        objMain = objEff;
        targetObject = MainObject.GetMainObject(Id, tem);
        if (targetObject == null)
        {
            // On this path idPotion is never stored, so the field stays 0 even if a potion id was
            // passed.
            removeEff();
        }
        else
        {
            timeRemove = timeRe;
            timeStart = GameTime.TimeNow;
            // The potion id is stored only after the target is confirmed and before Init, so Init
            // sees the caller's value.
            this.idPotion = idPotion;
            toX = targetObject.x;
            toY = targetObject.y;
            CalculateAngle();
            layer = 1;
            Init();
        }
    }

    /// <summary>
    /// Static and shared by every instance, so a change to an entry affects all effects that read
    /// it. There are three rows of three values each, and every row ends with the same value,
    /// 16777215. Code indexing this table should stay within rows 0 to 2 and columns 0 to 2.
    /// </summary>
    public static int[][] colorSets = new int[][]
    {
            new int[] { 16310304, 16298056, 16777215 },
            new int[] { 7045120, 12643960, 16777215 },
            new int[] { 2407423, 11987199, 16777215 }
    };
}
