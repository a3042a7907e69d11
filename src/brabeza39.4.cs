/*
 * Class 39's set-up and per-frame dispatch: CalculateAngle turns the way to the aim point into the
 * facing and the direction variant asx. Init and update are filled per type by the issue of
 * class 39.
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
    }

    public override void update()
    {
        base.update();
        if (asw >= asr)
        {
            removeEff();
        }
    }
}
