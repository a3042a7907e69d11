public partial class brabeza41 : brabeza112
{
	/// <summary>
	/// All the constants up to 663 are compile-time values. The sbyte ones must stay within
	/// -128..127, so raising kta (121) or ktb (122) by more than 6 will not compile unless the type
	/// is widened to short.
	/// </summary>
	public const sbyte krq = 0;

	public const short krr = 154;

	public const short krs = 155;

	public const sbyte krt = 21;

	public const sbyte kru = 33;

	public const short krv = 83;

	public const short krw = 180;

	public const short krx = 212;

	public const short kry = 271;

	public const sbyte krz = 34;

	public const sbyte ksa = 35;

	public const short ksb = 84;

	public const short ksc = 181;

	public const short ksd = 213;

	public const short kse = 272;

	public const sbyte ksf = 1;

	public const sbyte ksg = 37;

	public const short ksh = 85;

	public const short ksi = 182;

	public const short ksj = 214;

	public const short ksk = 273;

	public const short ksl = 133;

	public const short ksm = 134;

	public const short ksn = 135;

	public const sbyte kso = 38;

	public const sbyte ksp = 15;

	public const short ksq = 86;

	public const short ksr = 183;

	public const short kss = 215;

	public const short kst = 281;

	public const sbyte ksu = 41;

	public const sbyte ksv = 29;

	public const short ksw = 87;

	public const short ksx = 184;

	public const short ksy = 216;

	public const short ksz = 282;

	public const sbyte kta = 121;

	public const sbyte ktb = 122;

	public const short ktc = 123;

	public const short ktd = 185;

	public const short kte = 217;

	public const short ktf = 283;

	public const sbyte ktg = 42;

	public const sbyte kth = 43;

	public const sbyte kti = 19;

	public const sbyte ktj = 14;

	public const sbyte ktk = 44;

	public const short ktl = 124;

	public const short ktm = 186;

	public const short ktn = 218;

	public const short kto = 291;

	public const sbyte ktp = 47;

	public const sbyte ktq = 48;

	public const short ktr = 125;

	public const short kts = 187;

	public const short ktt = 219;

	public const short ktu = 292;

	public const sbyte ktv = 49;

	public const sbyte ktw = 50;

	public const short ktx = 12;

	public const short kty = 188;

	public const short ktz = 220;

	public const short kua = 293;

	public const short kub = 136;

	public const short kuc = 137;

	public const short kud = 138;

	public const sbyte kue = 16;

	public const sbyte kuf = 51;

	public const short kug = 52;

	public const short kuh = 189;

	public const short kui = 221;

	public const short kuj = 311;

	public const sbyte kuk = 9;

	public const sbyte kul = 53;

	public const short kum = 63;

	public const short kun = 190;

	public const short kuo = 222;

	public const short kup = 312;

	public const sbyte kuq = 31;

	public const sbyte kur = 55;

	public const short kus = 56;

	public const short kut = 191;

	public const short kuu = 223;

	public const short kuv = 313;

	public const sbyte kuw = 11;

	public const short kux = 139;

	public const short kuy = 140;

	public const sbyte kuz = 57;

	public const sbyte kva = 58;

	public const short kvb = 126;

	public const short kvc = 192;

	public const short kvd = 224;

	public const short kve = 301;

	public const sbyte kvf = 64;

	public const sbyte kvg = 66;

	public const short kvh = 127;

	public const short kvi = 193;

	public const short kvj = 225;

	public const short kvk = 302;

	public const sbyte kvl = 67;

	public const sbyte kvm = 68;

	public const short kvn = 69;

	public const short kvo = 194;

	public const short kvp = 226;

	public const short kvq = 303;

	public const sbyte kvr = 7;

	public const short kvs = 141;

	public const short kvt = 142;

	public const short kvu = 156;

	public const short kvv = 160;

	public const short kvw = 157;

	public const short kvx = 161;

	public const short kvy = 158;

	public const short kvz = 162;

	public const short kwa = 163;

	public const short kwb = 159;

	public const sbyte kwc = 46;

	public const short kwd = 165;

	public const short kwe = 166;

	public const short kwf = 17;

	public const short kwg = 164;

	public const short kwh = 227;

	public const sbyte kwi = 2;

	public const short kwj = 228;

	public const short kwk = 259;

	public const short kwl = 260;

	public const short kwm = 261;

	public const sbyte kwn = 3;

	public const short kwo = 229;

	public const short kwp = 262;

	public const short kwq = 263;

	public const short kwr = 264;

	public const sbyte kws = 4;

	public const short kwt = 230;

	public const sbyte kwu = 5;

	public const short kwv = 231;

	public const sbyte kww = 6;

	public const short kwx = 232;

	public const sbyte kwy = 10;

	public const short kwz = 234;

	public const sbyte kxa = 25;

	public const short kxb = 235;

	public const sbyte kxc = 26;

	public const short kxd = 236;

	public const short kxe = 169;

	public const short kxf = 237;

	public const short kxg = 170;

	public const short kxh = 238;

	public const short kxi = 171;

	public const short kxj = 239;

	public const short kxk = 172;

	public const short kxl = 240;

	public const short kxm = 179;

	public const short kxn = 241;

	public const short kxo = 209;

	public const short kxp = 242;

	public const short kxq = 210;

	public const short kxr = 243;

	public const short kxs = 211;

	public const short kxt = 244;

	public const short kxu = 233;

	public const short kxv = 245;

	public const short kxw = 251;

	public const short kxx = 246;

	public const short kxy = 253;

	public const short kxz = 247;

	public const short kya = 254;

	public const short kyb = 248;

	public const short kyc = 255;

	public const short kyd = 249;

	public const short kye = 252;

	public const short kyf = 266;

	public const short kyg = 267;

	public const short kyh = 268;

	public const short kyi = 269;

	public const short kyj = 270;

	public const short kyk = 274;

	public const short kyl = 275;

	public const short kym = 276;

	public const short kyn = 277;

	public const short kyo = 278;

	public const short kyp = 279;

	public const short kyq = 280;

	public const short kyr = 1998;

	public const short kys = 1999;

	public const short kyt = 2000;

	public const sbyte kyu = 30;

	public const sbyte kyv = 71;

	public const sbyte kyw = 72;

	public const sbyte kyx = 73;

	public const sbyte kyy = 74;

	public const sbyte kyz = 75;

	public const sbyte kza = 76;

	public const sbyte kzb = 77;

	public const sbyte kzc = 78;

	public const sbyte kzd = 79;

	public const sbyte kze = 80;

	public const sbyte kzf = 81;

	public const sbyte kzg = 82;

	public const sbyte kzh = 88;

	public const sbyte kzi = 89;

	public const sbyte kzj = 90;

	public const sbyte kzk = 91;

	public const sbyte kzl = 92;

	public const sbyte kzm = 93;

	public const sbyte kzn = 94;

	public const sbyte kzo = 95;

	public const sbyte kzp = 96;

	public const sbyte kzq = 97;

	public const sbyte kzr = 98;

	public const sbyte kzs = 99;

	public const sbyte kzt = 100;

	public const sbyte kzu = 101;

	public const sbyte kzv = 102;

	public const sbyte kzw = 103;

	public const sbyte kzx = 104;

	public const sbyte kzy = 105;

	public const sbyte kzz = 106;

	public const sbyte laa = 107;

	public const sbyte lab = 108;

	public const sbyte lac = 109;

	public const sbyte lad = 110;

	public const sbyte lae = 111;

	public const sbyte laf = 112;

	public const sbyte lag = 113;

	public const sbyte lah = 114;

	public const sbyte lai = 115;

	public const sbyte laj = 116;

	public const sbyte lak = 117;

	public const sbyte lal = 118;

	public const sbyte lam = 119;

	public const sbyte lan = 120;

	public const short lao = 128;

	public const short lap = 129;

	public const short laq = 130;

	public const short lar = 131;

	public const short las = 132;

	public const short lat = 143;

	public const short lau = 144;

	public const short lav = 145;

	public const short law = 146;

	public const short lax = 147;

	public const short lay = 148;

	public const short laz = 149;

	public const short lba = 150;

	public const short lbb = 151;

	public const short lbc = 152;

	public const short lbd = 153;

	public const short lbe = 13;

	public const short lbf = 18;

	public const short lbg = 20;

	public const short lbh = 22;

	public const short lbi = 23;

	public const short lbj = 24;

	public const short lbk = 27;

	public const short lbl = 28;

	public const short lbm = 32;

	public const short lbn = 36;

	public const short lbo = 39;

	public const short lbp = 40;

	public const short lbq = 45;

	public const short lbr = 54;

	public const short lbs = 59;

	public const short lbt = 60;

	public const short lbu = 61;

	public const short lbv = 62;

	public const sbyte lbw = 65;

	public const sbyte lbx = 70;

	public const short lby = 167;

	public const short lbz = 168;

	public const short lca = 173;

	public const short lcb = 174;

	public const short lcc = 175;

	public const short lcd = 176;

	public const short lce = 177;

	public const short lcf = 178;

	public const short lcg = 195;

	public const short lch = 196;

	public const short lci = 197;

	public const short lcj = 198;

	public const short lck = 199;

	public const short lcl = 200;

	public const short lcm = 201;

	public const short lcn = 202;

	public const short lco = 203;

	public const short lcp = 204;

	public const short lcq = 205;

	public const short lcr = 206;

	public const short lcs = 207;

	public const short lct = 208;

	public const short lcu = 250;

	public const short lcv = 256;

	public const short lcw = 257;

	public const short lcx = 258;

	public const short lcy = 265;

	public const short lcz = 10001;

	public const short lda = 10002;

	public const short ldb = 10003;

	public const short ldc = 10004;

	public const short ldd = 10005;

	public const short lde = 10006;

	public const short ldf = 10007;

	public const short ldg = 10008;

	public const short ldh = 10009;

	public const short ldi = 10010;

	public const short ldj = 10011;

	public const short ldk = 10012;

	public const short ldl = 10013;

	public const short ldm = 10014;

	public const short ldn = 10015;

	public const short ldo = 10016;

	public const short ldp = 10017;

	public const short ldq = 10018;

	public const short ldr = 10019;

	public const short lds = 10020;

	public const short ldt = 10021;

	public const short ldu = 10022;

	public const short ldv = 10023;

	public const short ldw = 10024;

	public const short ldx = 10025;

	public const short ldy = 10026;

	public const short ldz = 10027;

	public const short lea = 10028;

	public const short leb = 400;

	public const short lec = 10030;

	public const short led = 401;

	public const short lee = 402;

	public const short lef = 403;

	/// <summary>
	/// This is the only negative constant in the set, so it can serve as a marker that never
	/// collides with the non-negative ids above it.
	/// </summary>
	public const sbyte leh = -1;

	public int[][] lek;

	/// <summary>
	/// Each constructor sets this from its skill argument's cdi or from the subtype parameter
	/// before any early return that follows.
	/// </summary>
	public int lel;

	public int lem;

	public int len;

	public int leo;

	public int lep;

	public int[][] leq;

	public int[][] ler;

	public int les;

	public int leu;

	public brabeza45[] lev;

	/// <summary>
	/// When true, lgp and lgq play their sound through dzy; when false, they load their sheets
	/// silently.
	/// </summary>
	public bool lew;

	public bool lex;

	/// <summary>
	/// This holds the target object. The skill constructors take it from objEffFire; the typeKill
	/// constructors set it to null and then look it up with bxe from the first entry of the vector.
	/// lgq and lgs read ley.bix and ley.biy without a null check, so ley must be non-null before
	/// either runs.
	/// </summary>
	public brabeza123 ley;

	/// <summary>
	/// These are four x offsets paired index by index with lfe. lgq fills them and lgs tests and
	/// changes the y side every call, so both arrays must keep the same length.
	/// </summary>
	public int[] lfd;

	public int[] lfe;

	private int lfg;

	private int lfh;

	private int lfi;

	private int lfj;

	private int lfk;

	private int lfl;

	private int lfm;

	private int lfn;

	private int lfo;

	private int lfp;

	private int lfq;

	private int[][] lfr;

	private int lfs;

	private int lft;

	private int lfu;

	public int lfx;

	public int lfy;

	private int lfz;

	private int lga;

	private brabeza202 lgb;

	private brabeza202 lgc;

	private int lgd;

	private int lge;

	private int lgf;

	private int lgg;

	private int lgh;

	private int lgi;

	public const short lgj = 1010;

	public const short lgk = 1013;

	public const short lgl = 1014;

	public const short lgm = 1021;

	public const short lgn = 1022;

	public const short lgo = 1058;

	/// <summary>
	/// Four groups of three-int rows with 2, 4, 5 and 4 rows. Because the group lengths differ, any
	/// index into a group has to be checked against that group's own length.
	/// </summary>
	public int[][][] lei = new int[4][][]
	{
		new int[2][]
		{
			new int[3] { 4, -26, -23 },
			new int[3] { 1, -10, 20 }
		},
		new int[4][]
		{
			new int[3] { 3, -15, -43 },
			new int[3] { 1, 5, -26 },
			new int[3] { 3, -28, -4 },
			new int[3] { 4, -28, 10 }
		},
		new int[5][]
		{
			new int[3] { 0, -27, -90 },
			new int[3] { 3, -27, -76 },
			new int[3] { 4, -22, -58 },
			new int[3] { 2, -10, -30 },
			new int[3] { 1, 0, -14 }
		},
		new int[4][]
		{
			new int[3] { 3, -44, -70 },
			new int[3] { 0, -44, -45 },
			new int[3] { 4, -36, -21 },
			new int[3] { 3, -24, 0 }
		}
	};

	/// <summary>
	/// Six rows of three ints each. The last three rows share the same second and third values, -30
	/// and -20, and differ only in their first value.
	/// </summary>
	public int[][] lej = new int[6][]
	{
		new int[3] { 3, -15, -35 },
		new int[3] { 4, -25, -32 },
		new int[3] { 5, -25, -27 },
		new int[3] { 0, -30, -20 },
		new int[3] { 1, -30, -20 },
		new int[3] { 2, -30, -20 }
	};

	public brabeza171 lez = new brabeza171();

	public brabeza171 lfa = new brabeza171();

	/// <summary>
	/// The field initializer creates this instance, but the first constructor overwrites it with
	/// its vec argument, which may be null. That constructor checks for null before calling edg.
	/// </summary>
	public brabeza171 lfb = new brabeza171();

	public brabeza171 lfc = new brabeza171();

	public short[] lff = new short[7] { 0, 50, 75, 100, 20, 110, 30 };

	/// <summary>
	/// The twelve entries step by 30, so lfv[i] equals 30 * i. For example, lfv[4] is 120 and
	/// lfv[11] is 330.
	/// </summary>
	public int[] lfv = new int[12]
	{
		0, 30, 60, 90, 120, 150, 180, 210, 240, 270,
		300, 330
	};

	public int lfw = 15;

	/// <summary>
	/// If the static flag aid is false, this constructor returns after zeroing only len and asq.
	/// Otherwise it uses x, y as the start point. The end point comes from the fir and fis of the
	/// first vector element when vec holds at least one entry, and falls back to x, y when vec is
	/// null or empty, so the start and end then coincide.
	/// </summary>
	public brabeza41(brabeza128 skill, brabeza123 objEffFire, int x, int y, brabeza171 vec)
	{
		len = 0;
		asq = 0;
		if (!brabeza105.aid)
		{
			return;
		}
		ass = x;
		ast = y;
		lfb = vec;
		atw = skill.cds;
		// The null test must come first, because the && operator skips edg() on a null lfb.
		if (lfb != null && lfb.edg() > 0)
		{
			brabeza202 obj = (brabeza202)lfb.edh(0);
			asu = obj.fir;
			asv = obj.fis;
		}
		else
		{
			asu = x;
			asv = y;
		}
		atd = -1;
		ley = objEffFire;
		auc = false;
		aub = false;
		// Starting at -1 matters to the frame logic: in C#, -1 % 3 is -1, not 0, so the asw % 3 ==
		// 0 step checks in lgr and lgs do not fire while asw is still -1.
		asw = -1;
		asy = 0;
		asp = skill.cde;
		lel = skill.cdi;
		atz = skill.cdo;
		atv = skill.cdj;
		auu = objEffFire;
		auw = true;
		aux = 1;
	}

	/// <summary>
	/// This constructor follows the first one but sets no start point, end point, vector or atv.
	/// Those keep whatever values they already hold.
	/// </summary>
	public brabeza41(brabeza128 skill, brabeza123 objEffFire)
	{
		len = 0;
		asq = 0;
		if (!brabeza105.aid)
		{
			return;
		}
		atd = -1;
		ley = objEffFire;
		auc = false;
		aub = false;
		asw = -1;
		asy = 0;
		asp = skill.cde;
		lel = skill.cdi;
		atz = skill.cdo;
		auu = objEffFire;
		auw = true;
		aux = 1;
	}

	/// <summary>
	/// Field initializers, such as the lei, lej, lff and lfv tables and the four 171 instances,
	/// still run before this empty body.
	/// </summary>
	public brabeza41()
	{
	}

	/// <summary>
	/// This constructor takes the kill type and subtype directly. It returns early, with ley null,
	/// when aid is false or when vec is null or empty. Otherwise it finds the target through the
	/// first element of vec, which is cast to 187, and uses its ely and elz in bxe. Start and end
	/// points are set only when both the caster and the target are found.
	/// </summary>
	public brabeza41(int typeKill, int subtype, brabeza123 objEffFire, brabeza171 vec)
	{
		len = 0;
		asq = 0;
		if (!brabeza105.aid)
		{
			return;
		}
		atd = -1;
		ley = null;
		lel = subtype;
		auc = false;
		aub = false;
		if (vec == null || vec.edg() == 0)
		{
			return;
		}
		auz = vec;
		asw = -1;
		asy = 0;
		asp = typeKill;
		// atz is taken from the static lyb here, while the skill constructors copy it from
		// skill.cdo.
		atz = brabeza48.lyb;
		auu = objEffFire;
		// The cast assumes that every element of vec is a 187. An element of another type throws
		// InvalidCastException here.
		brabeza187 obj = (brabeza187)auz.edh(0);
		if (obj != null)
		{
			ley = brabeza123.bxe(obj.ely, obj.elz);
		}
		if (ley != null && auu != null)
		{
			auw = false;
			// auw ends up true only when the caster is the static mpy and agu is not 3. Any other
			// caster, or agu equal to 3, leaves it false.
			if (auu == brabeza51.mpy && !(brabeza104.agu == 3))
			{
				auw = true;
			}
			aux = 1;
			ass = auu.bix;
			// The start y is raised by half of bjk, using integer division. For example, biy 200
			// and bjk 45 give 200 - 22 = 178.
			ast = auu.biy - auu.bjk / 2;
			asu = ley.bix;
			asv = ley.biy - ley.bjk / 2;
			// When the caster is its own target, this block skips avt and leaves blr and blq
			// unchanged.
			if (auu != ley)
			{
				avt();
				auu.blr = atw;
				auu.blq = atw;
			}
		}
	}

	/// <summary>
	/// This constructor is the same as the one above, except that the start point is the given x, y
	/// instead of the caster's position. The end point is still the target's position, raised by
	/// half its bjk.
	/// </summary>
	public brabeza41(int typeKill, int subtype, brabeza123 objEffFire, brabeza171 vec, int x, int y)
	{
		len = 0;
		asq = 0;
		if (!brabeza105.aid)
		{
			return;
		}
		atd = -1;
		ley = null;
		lel = subtype;
		auc = false;
		aub = false;
		if (vec == null || vec.edg() == 0)
		{
			return;
		}
		auz = vec;
		asw = -1;
		asy = 0;
		asp = typeKill;
		atz = brabeza48.lyb;
		auu = objEffFire;
		brabeza187 obj = (brabeza187)auz.edh(0);
		if (obj != null)
		{
			ley = brabeza123.bxe(obj.ely, obj.elz);
		}
		if (ley != null && auu != null)
		{
			auw = false;
			if (auu == brabeza51.mpy && !(brabeza104.agu == 3))
			{
				auw = true;
			}
			aux = 1;
			ass = x;
			ast = y;
			asu = ley.bix;
			asv = ley.biy - ley.bjk / 2;
			if (auu != ley)
			{
				avt();
				auu.blr = atw;
				auu.blq = atw;
			}
		}
	}

	/// <summary>
	/// This sets up the effect that lgr runs. It optionally plays sound 43, loads one sheet with 18
	/// as its second argument, and starts at mpy's position without the half-bjk lift used in the
	/// constructors. It also sets the static eyx to true; lgr sets eyx back to false right before
	/// removeEff.
	/// </summary>
	private void lgp()
	{
		if (lew)
		{
			brabeza169.dzy(43, brabeza169.dzo);
		}
		atn = 0;
		aue = new brabeza45(brabeza145.diq("/test_eff/skill2/eff.png"), 18);
		ass = brabeza51.mpy.bix;
		ast = brabeza51.mpy.biy;
		brabeza199.eyx = true;
	}

	private void lgq()
	{
		atn = 0;
		// The chained assignment sets atj, atk, atl and atm to -1 in one statement. With those
		// values, lgs needs five counted steps, from -1 to 4, before each one first passes 3.
		atm = (atl = (atk = (atj = -1)));
		asr = 24;
		// These three sheets load from separate files, each with 4 as the second argument. lgs
		// later drives three separate counters, atn, ato and atp.
		aue = new brabeza45(brabeza145.diq("/test_eff/skill1/eff1.png"), 4);
		auf = new brabeza45(brabeza145.diq("/test_eff/skill1/eff2.png"), 4);
		aug = new brabeza45(brabeza145.diq("/test_eff/skill1/eff3.png"), 4);
		// The start point is the target's position, so ley must already be set.
		ass = ley.bix;
		ast = ley.biy;
		// Together these give four offset points around the target. For example, index 0 is (-50,
		// -30) from the target and index 2 is (55, 30).
		lfd = new int[4] { -50, 70, 55, -30 };
		lfe = new int[4] { -30, -20, 30, 20 };
		if (lew)
		{
			brabeza169.dzy(17, brabeza169.dzo);
		}
	}

	/// <summary>
	/// lgr steps atj once on every call where asw is a multiple of 3 and auj is false. When atj
	/// passes 18, it wraps atj to 0 and raises atn. As soon as atn is positive, it clears eyx and
	/// removes the effect, so the effect lasts for a single pass of atj.
	/// </summary>
	private void lgr()
	{
		if (asw % 3 == 0 && !auj)
		{
			atj++;
		}
		if (atj > 18)
		{
			atj = 0;
			atn++;
		}
		if (atn > 0)
		{
			brabeza199.eyx = false;
			removeEff();
		}
	}

	/// <summary>
	/// lgs is called every tick to follow the target and run three staged counters. atn advances up
	/// to 5. ato and atp each advance up to 4, but they only start counting after atn's first step.
	/// Each counter's step latches a timestamp from ecn and pauses its own counting until ecn has
	/// moved at least 300 past that stamp. The effect removes itself only when all three reach
	/// their limits together.
	/// </summary>
	private void lgs()
	{
		ass = ley.bix;
		ast = ley.biy;
		// Each offset point is tested with ahl. When ahl returns 1, the point's y offset is
		// mirrored and pushed further out. For example, lfe[0] = -30 becomes 30 plus the value
		// returned by jur(10, 20). A later hit on the same point flips it again from that new
		// value.
		for (int i = 0; i < lfd.Length; i++)
		{
			if (brabeza48.lyz.ahl(ass + lfd[i], ast + lfe[i]) == 1)
			{
				lfe[i] = -lfe[i] + brabeza27.jur(10, 20);
			}
		}
		// This section only runs while atn is below 5. After the step that makes atn 5, mxl is no
		// longer called and auj is never cleared again.
		if (atn < 5)
		{
			if (asw % 3 == 0 && !auj)
			{
				atj++;
			}
			if (atj > 3)
			{
				// aun records when this step happened. While auj is true, atj stops counting, and
				// that pause is what spaces out the five steps.
				aun = brabeza170.ecn();
				auj = true;
				atj = 0;
				atn++;
			}
			if (auj)
			{
				// Both mxl calls repeat on every call while auj is true. They use the current ass,
				// ast, which was just refreshed from the target, so the two calls follow the
				// target as it moves.
				brabeza51.mxl(63, 0, ass, ast, atw, auv);
				brabeza51.mxl(59, 0, ass, ast, atw, auv);
				if (!(brabeza170.ecn() - aun < 300))
				{
					auj = false;
				}
			}
		}
		if (ato < 4)
		{
			// The atn > 0 guard holds this chain until atn has taken its first step. After that,
			// it runs on the same every-third-asw rhythm, with its own latch auk and timestamp
			// auo.
			if (asw % 3 == 0 && !auk && atn > 0)
			{
				atk++;
			}
			if (atk > 3)
			{
				auo = brabeza170.ecn();
				auk = true;
				atk = 0;
				ato++;
			}
			if (auk && !(brabeza170.ecn() - auo < 300))
			{
				auk = false;
			}
		}
		if (atp < 4)
		{
			// This chain is the same as the ato chain, with its own latch aul and timestamp aup,
			// so it advances in parallel with it.
			if (asw % 3 == 0 && !aul && atn > 0)
			{
				atl++;
			}
			if (atl > 3)
			{
				aup = brabeza170.ecn();
				aul = true;
				atl = 0;
				atp++;
			}
			if (aul && !(brabeza170.ecn() - aup < 300))
			{
				aul = false;
			}
		}
		// The check uses exact equality. Each counter is incremented only inside its own
		// below-limit guard, so it stops at exactly 5, 4 and 4, and this condition becomes true
		// once the last of them arrives.
		if (atn == 5 && ato == 4 && atp == 4)
		{
			removeEff();
		}
	}
}
