/*
 * Class 39's set-up and per-frame dispatch. CalculateAngle turns the way to the aim point into the
 * facing and the direction variant asx. Init picks the set-up of the type asp (kof–kpb, the beams
 * of kol, or knh, the plain set-up of a type with none: the sheets, lifetime and frame table its
 * paint case reads). update advances asw and runs the step of the type (knm–koe, or kni: the
 * pieces move and the effect ends at asr).
 */
public partial class brabeza39 : brabeza112
{
    private void CalculateAngle()
    {
        int dx = asu - ass;
        int dy = asv - ast;
        avk(dx, dy, null);
        asx = avs(brabeza27.juj(dx, dy));
    }

    private void Init()
    {
        switch (asp)
        {
            case 11:
                // kod adds the one piece, with its own sheet, at asw 2.
                asr = 3;
                break;
            case 21:
                koi();
                break;
            case 22:
                koh();
                break;
            case 23:
            case 37:
                knh();
                asz = 12;
                CalculateAngle();
                break;
            case 24:
                kof();
                break;
            case 30:
            case 85:
            case 144:
            case 145:
                // Beams around the spot, coloured from the row kmh of kmz; knt and knu build them
                // again every few steps until the lifetime kms (from mxk) is over.
                kog();
                knb = kmh % 3;
                asz = 3;
                knc = 10;
                knd = 30;
                kmu = asp == 85 ? 8 : 4;
                asr = brabeza27.jur(4, 6);
                kol(asz, knc, knd, asp == 85 ? 10 : 0, kmu);
                break;
            case 31:
                koy();
                break;
            case 32:
                koz();
                break;
            case 38:
                kow();
                break;
            case 48:
            case 50:
                kos();
                break;
            case 49:
            case 62:
                kor();
                break;
            case 54:
                kop();
                break;
            case 59:
            case 107:
            case 110:
            case 115:
                kon();
                break;
            case 108:
                // kon's pieces, each drawn from aue or auf by its fhw.
                kon();
                knh();
                break;
            case 60:
                koo();
                break;
            case 63:
                // knm stacks aua[asw] + 1 pieces (a column when asx is 1) while it runs ahead
                // of the origin on the side of atw.
                kog();
                ath = atw == 0 ? -1 : 1;
                asx = kmh;
                asr = brabeza27.jur(8, 12);
                aua = new int[asr];
                for (int i = 0; i < asr; i++)
                {
                    aua[i] = brabeza27.juo(5);
                }
                break;
            case 69:
            case 70:
                kom(brabeza27.jur(3, 6));
                asr = 20;
                break;
            case 83:
                kpb();
                asr = 20;
                break;
            case 84:
                kpa();
                break;
            case 87:
                // Kept in hundredths of a pixel, thrown by koj.
                knh();
                ass *= 100;
                ast *= 100;
                koj();
                break;
            case 93:
                kox();
                break;
            case 98:
                koq();
                break;
            case 120:
                kot();
                break;
            case 121:
                // The flash takes its colours from a row of kmz.
                knh();
                aua = kmz[kmh % 3];
                break;
            case 168:
                kou();
                break;
            case 169:
                kov();
                break;
            case 137:
            case 174:
                // Drawn on the object it is given.
                kmn = auv;
                knh();
                break;
            default:
                knh();
                break;
        }
    }

    /// <summary>
    /// The plain set-up: the sheets not yet chosen, a lifetime of one run of aue, the origin ate,
    /// atf and the frame tables aua and kmq, one entry a step.
    /// </summary>
    private void knh()
    {
        if (aue == null)
        {
            aue = new brabeza45(asp, 32, 32);
        }
        if (auf == null)
        {
            auf = aue;
        }
        if (aug == null)
        {
            aug = aue;
        }
        if (auh == null)
        {
            auh = aue;
        }
        if (asr == 0)
        {
            asr = aue.lvs * aux;
        }
        ate = ass;
        atf = ast;
        aua = new int[asr + 1];
        kmq = new int[asr + 1][];
        for (int i = 0; i <= asr; i++)
        {
            aua[i] = i / aux % aue.lvs;
            kmq[i] = new int[] { aua[i] };
        }
    }

    /// <summary>
    /// The plain step: the effect and its pieces move by their speeds, and it ends at asr.
    /// </summary>
    private void kni()
    {
        ass += ata;
        ast += atb;
        for (int i = 0; i < kmi.edg(); i++)
        {
            ((brabeza201)kmi.edh(i)).fil();
        }
        if (asw >= asr)
        {
            removeEff();
        }
    }

    public override void update()
    {
        base.update();
        switch (asp)
        {
            case 11:
                kod();
                break;
            case 13:
                knp();
                break;
            case 22:
                koe();
                break;
            case 23:
            case 49:
                knw();
                break;
            case 24:
                kny();
                break;
            case 25:
                kno();
                break;
            case 29:
                knv();
                break;
            case 30:
            case 144:
                knt();
                break;
            case 31:
            case 32:
            case 38:
            case 84:
            case 93:
            case 110:
            case 115:
                kob();
                break;
            case 37:
                knx();
                break;
            case 47:
            case 116:
            case 119:
            case 138:
            case 140:
            case 146:
            case 167:
                knq();
                break;
            case 54:
                kns();
                break;
            case 59:
            case 107:
            case 108:
                koa();
                break;
            case 62:
                koc();
                break;
            case 63:
                knm();
                break;
            case 85:
            case 145:
                knu();
                break;
            case 137:
                knr();
                break;
            case 21:
            case 48:
            case 50:
            case 60:
            case 69:
            case 70:
            case 83:
            case 98:
            case 120:
            case 168:
                knz();
                break;
            default:
                kni();
                break;
        }
    }
}
