/*
 * Each private method here advances one skill effect by one update, using asw as the current frame
 * and asr as the last frame. Every method follows the same order: it spawns what the current frame
 * calls for, advances and culls its two particle lists, and then calls removeEff once asw reaches
 * asr. The two lists are shared fields: lez holds short-lived parts or bolts, and lfa holds the
 * longer fading parts. len is a cursor into the target list auz, so each target is handled once.
 * ljn and ljo also count lfj down before spawning their trailing particles.
 */
using UnityEngine;

public partial class brabeza41 : brabeza112
{
  /// <summary>
  /// From frame 30, a frame where lnd(1) is false sets auu.bjc in steps: -20 at frame 30, -10 at
  /// 31, 10 at 32 and 20 at 33. bov becomes true only for the last two of those frames. Each nested
  /// test falls through to the next frame number, so any other frame leaves auu unchanged.
  /// </summary>
  private void ljm()
  {
    if (this.asw >= 30)
    {
      if (this.lnd(1) || this.asw != 30)
      {
        if (this.lnd(1) || this.asw != 31)
        {
          if (this.lnd(1) || this.asw != 32)
          {
            if (!this.lnd(1) && this.asw == 33)
            {
              this.auu.bor = false;
              this.auu.bov = true;
              this.auu.bjc = 20;
            }
          }
          else
          {
            this.auu.bor = false;
            this.auu.bov = true;
            this.auu.bjc = 10;
          }
        }
        else
        {
          this.auu.bor = false;
          this.auu.bov = false;
          this.auu.bjc = -10;
        }
      }
      else
      {
        this.auu.bor = false;
        this.auu.bov = false;
        this.auu.bjc = -20;
      }
    }
    else if (this.asw >= 2 && this.asw < 30 && !this.lnd(1))
      this.auu.bor = true;
    // From frame 8, every fifth frame (10, 15, 20 and so on) handles the next target while len is
    // still inside auz. With three targets, frames 10, 15 and 20 use them, and later frames add
    // nothing.
    if (this.asw >= 8 && this.asw % 5 == 0 && this.len < this.auz.edg())
    {
      this.lta(15);
      brabeza187 targetInfo = (brabeza187) this.auz.edh(this.len);
      // len advances even when the entry is null or bxe finds nothing, so a missing target still
      // uses up its turn.
      ++this.len;
      if (targetInfo != null)
      {
        brabeza123 target = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
        if (target != null)
        {
          // Two parts mark the hit target. One goes into lez with a life of 12. The other goes
          // into lfa, 10 units lower, with a life of 20, and lfa fades it.
          brabeza201 instance = new brabeza201();
          instance.fhi = target.bix;
          instance.fhj = target.biy;
          instance.fhy = 12;
          this.lez.ede(instance);
          brabeza201 secondPart = new brabeza201();
          secondPart.fhi = target.bix;
          secondPart.fhj = (short) (target.biy + 10);
          secondPart.fhy = 20;
          this.lfa.ede(secondPart);
          this.avp((byte) 2, target);
        }
      }
      // lsf runs on each of these frames whether or not a target was found.
      this.lsf((byte) 3, (byte) 5, (byte) 10, false);
    }
    for (int index = 0; index < this.lez.edg(); ++index)
    {
      brabeza201 part = (brabeza201) this.lez.edh(index);
      part.fil();
      if (part.fhx >= part.fhy)
      {
        this.lez.edm(part);
        // Stepping index back makes the next pass read the element that moved into the removed
        // slot.
        --index;
      }
    }
    for (int index = 0; index < this.lfa.edg(); ++index)
    {
      brabeza201 part = (brabeza201) this.lfa.edh(index);
      part.fil();
      // fhz follows fhx during the first three frames and counts down over the last three. With
      // fhy 20, fhx 18 gives fhz 2 and fhx 19 gives fhz 1.
      if (part.fhx < 3)
        part.fhz = part.fhx;
      if (part.fhx > part.fhy - 3)
        part.fhz = (short) (part.fhy - part.fhx);
      if (part.fhx >= part.fhy)
      {
        this.lfa.edm(part);
        --index;
      }
    }
    // The effect ends at asr even if particles are still in either list. bor is cleared first
    // unless lnd(1) holds.
    if (this.asw >= this.asr)
    {
      if (!this.lnd(1))
        this.auu.bor = false;
      this.removeEff();
    }
  }

  private void ljn()
  {
    // This timing uses the static lyh counter rather than asw, so it fires every 20th tick of that
    // counter, whatever the effect's frame. Each target gets two mxt calls. The x is ass plus an
    // lff entry indexed by juo, and the y is 200 above ast with a juq(-10, 10) offset.
    if (brabeza48.lyh % 20 == 0)
    {
      for (int index = 0; index < this.auz.edg(); ++index)
      {
        brabeza187 targetInfo = (brabeza187) this.auz.edh(index);
        if (targetInfo != null)
        {
          brabeza51.mxt(-1, this.auu, targetInfo, this.ass + this.lff[brabeza27.juo(this.lff.Length - 1)], this.ast - 200 + brabeza27.juq(-10, 10));
          brabeza51.mxt(-1, this.auu, targetInfo, this.ass + this.lff[brabeza27.juo(this.lff.Length - 1)], this.ast - 200 + brabeza27.juq(-10, 10));
        }
      }
    }
    // lga goes up on each run, so this call is skipped once lga is past 1.
    if (this.asw == 16 && this.lga <= 1)
    {
      ++this.lga;
      brabeza51.mxl(164, 0, this.ass, this.ast, this.atw, this.auv);
    }
    // Frames 10 and 16 each release four parts: 80 units left and right of the caster, and 40
    // above and below it. Positions are in tenths, so ass 500 gives fhi 4200. The signs of fhq and
    // fhr point each part back across the caster.
    if (this.asw == 10 || this.asw == 16)
    {
      for (int index = 0; index < 4; ++index)
      {
        brabeza201 part = new brabeza201();
        switch (index)
        {
          case 0:
            part.fhi = (short) ((this.ass - 80) * 10);
            part.fhj = (short) (this.ast * 10);
            part.fhq = brabeza27.jur(30, 50);
            part.fhr = brabeza27.jur(30, 50);
            break;
          case 1:
            part.fhi = (short) (this.ass * 10);
            part.fhj = (short) ((this.ast - 40) * 10);
            part.fhq = (short) -brabeza27.jur(40, 60);
            part.fhr = brabeza27.jur(20, 40);
            break;
          case 2:
            part.fhi = (short) (this.ass * 10);
            part.fhj = (short) ((this.ast + 40) * 10);
            part.fhq = brabeza27.jur(40, 60);
            part.fhr = (short) -brabeza27.jur(25, 45);
            break;
          case 3:
            part.fhi = (short) ((this.ass + 80) * 10);
            part.fhj = (short) (this.ast * 10);
            part.fhq = (short) -brabeza27.jur(30, 50);
            part.fhr = (short) -brabeza27.jur(30, 50);
            break;
        }
        // Frame 10 flags the odd-indexed parts (above and below) with fhz 1. Frame 16 flags the
        // even-indexed ones (left and right). Each burst therefore marks a different pair.
        if (index % 2 == 1 && this.asw == 10 || index % 2 == 0 && this.asw == 16)
          part.fhz = 1;
        part.fhy = 22;
        this.lfa.ede(part);
      }
    }
    // removeEff is called here without returning, so the rest of this update still runs.
    if (this.asw >= this.asr && this.lez.edg() == 0)
      this.removeEff();
    for (int index = 0; index < this.lez.edg(); ++index)
    {
      brabeza201 part = (brabeza201) this.lez.edh(index);
      // fhx is counted here directly instead of through fil(), and each part is dropped after six
      // updates.
      ++part.fhx;
      if (part.fhx >= 6)
      {
        this.lez.edm(part);
        --index;
      }
    }
    for (int index = 0; index < this.lfa.edg(); ++index)
    {
      brabeza201 part = (brabeza201) this.lfa.edh(index);
      part.fil();
      if (part.fhx >= part.fhy)
      {
        this.lfa.edm(part);
        --index;
      }
    }
    if (this.asw <= 16)
      return;
    // After frame 16, lfj drops by 120 per update and is clamped at 0. Trailing spawns start only
    // once it reaches 0. A start of 300 goes to 180, then 60, then 0, so they begin on the third
    // update after frame 16.
    if (this.lfj > 0)
    {
      this.lfj -= 120;
      if (this.lfj < 0)
        this.lfj = 0;
    }
    if (this.lfj != 0 || this.asw >= this.asr)
      return;
    if (brabeza27.juo(2) == 0)
    {
      // This constructor takes plain coordinates, not tenths. The spawn point is offset from the
      // caster by jup(20) horizontally, and by 5 plus jup(10) vertically.
      brabeza201 instance = new brabeza201(this.ass + brabeza27.jup(20), this.ast + 5 + brabeza27.jup(10));
      this.lez.ede(instance);
    }
    if (this.asw % 4 != 0)
      return;
    // The static agp is set to 105 on every fourth frame for as long as the trailing phase runs.
    brabeza104.agp = 105;
  }

  private void ljo()
  {
    // Because && binds tighter than ||, frame 10 always bursts, while frame 16 bursts only when
    // asp is 237.
    if (this.asw == 10 || this.asw == 16 && this.asp == 237)
    {
      for (int index = 0; index < 4; ++index)
      {
        brabeza201 part = new brabeza201();
        switch (index)
        {
          case 0:
            part.fhi = (short) ((this.ass - 80) * 10);
            part.fhj = (short) (this.ast * 10);
            part.fhq = brabeza27.jur(30, 50);
            part.fhr = brabeza27.jur(30, 50);
            break;
          case 1:
            part.fhi = (short) (this.ass * 10);
            part.fhj = (short) ((this.ast - 40) * 10);
            part.fhq = (short) -brabeza27.jur(40, 60);
            part.fhr = brabeza27.jur(20, 40);
            break;
          case 2:
            part.fhi = (short) (this.ass * 10);
            part.fhj = (short) ((this.ast + 40) * 10);
            part.fhq = brabeza27.jur(40, 60);
            part.fhr = (short) -brabeza27.jur(25, 45);
            break;
          case 3:
            part.fhi = (short) ((this.ass + 80) * 10);
            part.fhj = (short) (this.ast * 10);
            part.fhq = (short) -brabeza27.jur(30, 50);
            part.fhr = (short) -brabeza27.jur(30, 50);
            break;
        }
        // The fhz flag follows the same odd and even split as in ljn, but only for asp 237.
        // Otherwise every part stays unflagged.
        if (this.asp == 237 && (index % 2 == 1 && this.asw == 10 || index % 2 == 0 && this.asw == 16))
          part.fhz = 1;
        part.fhy = 22;
        this.lfa.ede(part);
      }
      if (this.lew)
        brabeza169.dzy(38, brabeza169.dzo);
    }
    // Five frames before the end, avp is called on ley, and effect 112 is placed 10 units below
    // the caster.
    if (this.asw == this.asr - 5)
    {
      this.avp((byte) 2, this.ley);
      brabeza51.mxl(112, 0, this.ass, (short) (this.ast + 10), this.atw, this.auv);
    }
    if (this.asw >= this.asr && this.lez.edg() == 0)
      this.removeEff();
    for (int index = 0; index < this.lez.edg(); ++index)
    {
      brabeza201 part = (brabeza201) this.lez.edh(index);
      ++part.fhx;
      // A part's life here depends on aug.lvs. With lvs 4, a part survives eight updates.
      if (part.fhx >= this.aug.lvs * 2)
      {
        this.lez.edm(part);
        --index;
      }
    }
    for (int index = 0; index < this.lfa.edg(); ++index)
    {
      brabeza201 part = (brabeza201) this.lfa.edh(index);
      part.fil();
      // On every fifth step, the part position is converted from tenths back to plain units and
      // checked with ahl. Effect 63 appears only where ahl returns 0 or 2.
      if (part.fhx % 5 == 0)
      {
        int num = brabeza48.lyz.ahl(part.fhi / 10, part.fhj / 10);
        if (num == 0 || num == 2)
          brabeza51.mxl(63, 0, part.fhi / 10, part.fhj / 10, this.atw, this.auv);
      }
      if (part.fhx >= part.fhy)
      {
        this.lfa.edm(part);
        --index;
      }
    }
    if (this.asw == 16 && this.lew)
      brabeza169.dzy(37, brabeza169.dzo);
    if (this.asw <= 16)
      return;
    if (this.lfj > 0)
    {
      this.lfj -= 120;
      if (this.lfj < 0)
        this.lfj = 0;
    }
    if (this.lfj != 0 || this.asw >= this.asr)
      return;
    // Each trailing update places effect 108 above the caster, raised by juo(240).
    brabeza51.mxl(108, 6, this.ass, (short) (this.ast - brabeza27.juo(240)), this.atw, this.auv);
    if (brabeza27.juo(2) == 0)
    {
      brabeza201 instance = new brabeza201(this.ass + brabeza27.jup(20), this.ast + 5 + brabeza27.jup(10));
      this.lez.ede(instance);
    }
    if (this.asw % 4 != 0)
      return;
    brabeza104.agp = 105;
    // On every fourth frame, agp is set and effect 110 is spawned near the caster, offset by
    // jup(15) and jup(5).
    brabeza51.mxl(110, 0, this.ass + brabeza27.jup(15), this.ast + 5 + brabeza27.jup(5), this.atw, this.auv);
  }

  private void ljp()
  {
    // Frames 10 to 20 spawn bolts, one target per frame. Sound 17 plays on frames 12, 15 and 18.
    if (this.asw >= 10 && this.asw <= 20)
    {
      if (this.lew && this.asw % 3 == 0)
        brabeza169.dzy(17, brabeza169.dzo);
      if (this.len < this.auz.edg())
      {
        brabeza187 targetInfo = (brabeza187) this.auz.edh(this.len);
        ++this.len;
        if (targetInfo != null)
        {
          brabeza123 target = brabeza123.bxe(targetInfo.ely, targetInfo.elz);
          if (target != null)
          {
            // Each target gets one or two bolts, depending on juo(2).
            int num = 1 + brabeza27.juo(2);
            for (int index = 0; index < num; ++index)
            {
              brabeza202 bolt = new brabeza202();
              // A bolt starts 400 units above the target and 300 units to the side. It starts on
              // the negative side when atw is 2. Its end point is scattered around the target by
              // jup(20) and jup(10).
              bolt.fir = target.bix + 300;
              if (this.atw == 2)
                bolt.fir = target.bix - 300;
              bolt.fis = target.biy - 400;
              bolt.fiz = target.bix + brabeza27.jup(20);
              bolt.fja = target.biy + brabeza27.jup(10);
              // avl receives both the delta and the endpoints, and its returned object replaces
              // bolt. All later fields are set on the returned object.
              bolt = this.avl(bolt.fiz - bolt.fir, bolt.fja - bolt.fis, bolt, bolt.fir, bolt.fis, bolt.fiz, bolt.fja);
              // fit is how many frames the bolt stays after arriving, because removal waits until
              // fiv reaches fiu plus fit.
              bolt.fit = brabeza27.jur(16, 30);
              bolt.fjb = brabeza27.jur(10, 25);
              bolt.fiw = brabeza27.juo(this.aue.lvs);
              // Only the first bolt per target gets fje 1, which makes it always create an impact
              // part when it lands.
              if (index == 0)
                bolt.fje = 1;
              // For asp 238, each bolt has a juo(2) chance of fjf 1. That value is later copied
              // into its impact part's fhz.
              if (this.asp == 238 && brabeza27.juo(2) == 0)
                bolt.fjf = 1;
              this.lez.ede(bolt);
            }
          }
        }
      }
      else if (!this.lnd(2))
      {
        // Integer division means a second bolt appears only when juo(4) returns 3 or more.
        int num = 1 + brabeza27.juo(4) / 3;
        for (int index = 0; index < num; ++index)
        {
          brabeza202 bolt = new brabeza202();
          bolt.fir = this.ley.bix + 300;
          if (this.atw == 2)
            bolt.fir = this.ley.bix - 300;
          bolt.fis = this.ley.biy - 400;
          bolt.fiz = this.ley.bix + brabeza27.jup(160);
          bolt.fja = this.ley.biy + brabeza27.jup(80);
          bolt = this.avl(bolt.fiz - bolt.fir, bolt.fja - bolt.fis, bolt, bolt.fir, bolt.fis, bolt.fiz, bolt.fja);
          bolt.fit = brabeza27.jur(16, 30);
          bolt.fjb = brabeza27.jur(10, 25);
          bolt.fiw = brabeza27.juo(this.aue.lvs);
          if (this.asp == 238 && brabeza27.juo(2) == 0)
            bolt.fjf = 1;
          this.lez.ede(bolt);
        }
      }
    }
    for (int index = 0; index < this.lez.edg(); ++index)
    {
      brabeza202 bolt = (brabeza202) this.lez.edh(index);
      bolt.fjj();
      // On the arrival frame, the bolt stops and snaps exactly onto its end point, so the impact
      // and the ahl check use the landing spot.
      if (bolt.fiv == bolt.fiu)
      {
        bolt.fix = 0;
        bolt.fiy = 0;
        bolt.fir = bolt.fiz;
        bolt.fis = bolt.fja;
        // An impact part is spawned on a juo(3) roll of 0, and always for a bolt flagged by fje.
        // Its position is converted to tenths, and its life is 14 plus juo(6).
        if (brabeza27.juo(3) == 0 || bolt.fje == 1)
        {
          brabeza201 instance = new brabeza201();
          instance.fhi = (short) (bolt.fir * 10);
          instance.fhj = (short) (bolt.fis * 10);
          instance.fhq = brabeza27.jup(30);
          instance.fhr = brabeza27.jup(30);
          instance.fhy = (short) (14 + brabeza27.juo(6));
          instance.fhz = bolt.fjf;
          this.lfa.ede(instance);
          brabeza51.mxl(59, 0, bolt.fir, bolt.fis, this.atw, this.auv);
        }
        // An ahl result of -1 sets fip, and the removal test below then drops the bolt during this
        // same pass.
        if (brabeza48.lyz.ahl(bolt.fir, bolt.fis) == -1)
          bolt.fip = true;
        else
          brabeza51.mxl(63, 0, bolt.fir, bolt.fis, this.atw, this.auv);
      }
      // fiw steps on even frames and wraps to 0 at aue.lvt. It started at juo(aue.lvs).
      if (bolt.fiv % 2 == 0)
      {
        ++bolt.fiw;
        if (bolt.fiw >= this.aue.lvt)
          bolt.fiw = 0;
      }
      if (bolt.fiv >= bolt.fiu + bolt.fit || bolt.fip)
      {
        this.lez.edm(bolt);
        --index;
      }
    }
    for (int index = 0; index < this.lfa.edg(); ++index)
    {
      brabeza201 part = (brabeza201) this.lfa.edh(index);
      part.fil();
      // Landed parts are checked against ahl every eighth step, against the same 0 or 2 values as
      // in ljo.
      if (part.fhx % 8 == 0)
      {
        int num = brabeza48.lyz.ahl(part.fhi / 10, part.fhj / 10);
        if (num == 0 || num == 2)
          brabeza51.mxl(63, 0, part.fhi / 10, part.fhj / 10, this.atw, this.auv);
      }
      if (part.fhx >= part.fhy)
      {
        this.lfa.edm(part);
        --index;
      }
    }
    // Unlike ljm, this effect ends only after asr, and only when both lists are empty. Lingering
    // bolts and parts therefore keep it alive past its frame count.
    if (this.asw < this.asr || this.lez.edg() != 0 || this.lfa.edg() != 0)
      return;
    this.removeEff();
  }

  private void ljq()
  {
    if (this.asw == 1)
    {
      if (this.lew)
        brabeza169.dzy(7, brabeza169.dzo);
      // Effect 16 is placed at the caster's x. Its y is raised by bjc and by half of bjk.
      brabeza51.mxl(16, 0, this.auu.bix, this.auu.biy - this.auu.bjc - this.auu.bjk / 2, this.atw, this.auv);
    }
    // Frames 2 and 5 both place effect 26 on ley, with 0 and then 2 in the argument where the
    // other calls pass atw.
    if (this.asw == 2)
      brabeza51.mxl(26, 1, this.ley.bix, this.ley.biy, 0, this.auv);
    if (this.asw == 4)
    {
      if (this.lew)
        brabeza169.dzy(7, brabeza169.dzo);
      // The frame-4 copy is shifted 10 units along x, to the negative side when atw is 0.
      int num = 10;
      if (this.atw == 0)
        num = -10;
      brabeza51.mxl(16, 1, this.auu.bix + num, this.auu.biy - this.auu.bjc - this.auu.bjk / 2, this.atw, this.auv);
    }
    if (this.asw == 5)
      brabeza51.mxl(26, 1, this.ley.bix, this.ley.biy, 2, this.auv);
    if (this.asw < this.asr)
      return;
    this.removeEff();
  }

  /// <summary>
  /// Stopping skips the remaining frame logic and ends the effect at once through removeEff.
  /// </summary>
  public override void stopUpdateNormal() => this.removeEff();
}
