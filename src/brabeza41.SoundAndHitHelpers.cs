/*
 * Class 41's shared helpers for sound and hits: lta plays a sound when the effect's sounds are on
 * (lew); lto keeps in the hit list only the records whose target is on the map (and not the caster
 * unless asked); ltr applies a hit record to its target and tells whether it was critical; ltu
 * picks the extra number of a record to show.
 */
public partial class brabeza41 : brabeza112
{
    public void lta(int id)
    {
        if (lew)
        {
            brabeza169.dzy(id, brabeza169.dzo);
        }
    }

    private void lto(brabeza171 hits, brabeza123 caster, bool withCaster)
    {
        for (int i = 0; i < hits.edg(); i++)
        {
            brabeza187 hit = (brabeza187)hits.edh(i);
            brabeza123 target = brabeza123.bxe(hit.ely, hit.elz);
            if (target == null || target.bxi() || target == caster && !withCaster)
            {
                hits.edl(i);
                i--;
            }
        }
    }

    private bool ltr(brabeza187 hit, brabeza123 target, brabeza123 caster, brabeza123 attached)
    {
        target.blc -= hit.ema;
        if (target.blc < 0)
        {
            target.blc = 0;
        }
        return hit.emb;
    }

    private int ltu(brabeza187 hit, brabeza123 target, brabeza123 caster, brabeza123 attached)
    {
        for (int i = 0; hit.emf != null && i < hit.emf.Length; i++)
        {
            if (hit.emf[i] > 0)
            {
                return i;
            }
        }
        return -1;
    }
}
