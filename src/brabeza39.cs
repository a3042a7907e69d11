public partial class brabeza39 : brabeza112
{
    /// <summary>
    /// When asx is 1, an auf frame is drawn for each piece before the piece's own aue frame, so the
    /// aue frame is drawn over it. In every mode, one more frame is drawn at ass, ast while asw is
    /// below asr.
    /// </summary>
    private void knk(brabeza144 g)
    {
        if (this.asx == 1)
        {
            for (int i = 0; i < this.kmi.edg(); i++)
            {
                brabeza201 piece = (brabeza201)this.kmi.edh(i);
                // If either auf or its lvv is null, the extra frame is skipped and only the piece
                // itself is drawn.
                if (this.auf != null && this.auf.lvv != null)
                {
                    this.auf.lwe(brabeza27.juo(this.auf.lvt), piece.fhi, piece.fhj, 0, 3, g);
                }
                this.aue.lwe(6 + piece.fhz, piece.fhi, piece.fhj, 0, 3, g);
            }
        }
        else
        {
            for (int j = 0; j < this.kmi.edg(); j++)
            {
                brabeza201 piece = (brabeza201)this.kmi.edh(j);
                this.aue.lwe(6 + piece.fhz, piece.fhi, piece.fhj, 0, 3, g);
            }
        }
        // aua is indexed by asw, so aua must hold at least asr entries.
        if (this.asw < this.asr)
        {
            this.aue.lwe(6 + this.aua[this.asw], this.ass, this.ast, this.atw, 3, g);
        }
    }

    private void knl(brabeza144 g)
    {
        int i = 0;
        // The frame within the group of three starting at asx*3 is 1 for the first two steps, 0 in
        // the middle and a computed value near the end. This check runs first, so it wins when asr
        // is small.
        if (this.asw < 2)
        {
            i = 1;
        }
        else if (this.asw > this.asr - 4)
        {
            // With asr 10, asw 7 or 8 gives 2-1=1 and asw 9 gives 2-0=2.
            i = 2 - (this.asr - this.asw) / 2;
        }
        this.aue.lwe(this.asx * 3 + i, this.ass, this.ast, this.atw, 3, g);
    }

    public override void paint(brabeza144 g, int xOBJ, int yOBJ)
    {
        switch (this.asp)
        {
            case 95:
                {
                    for (int i = 0; i < this.kmi.edg(); i++)
                    {
                        brabeza201 piece = (brabeza201)this.kmi.edh(i);
                        // The same colour constant is set before every dot. The dot's fhw value is
                        // passed as the last argument.
                        g.dgu(15009800);
                        g.dgj(piece.fhi + xOBJ, piece.fhj + yOBJ, 1, piece.fhw);
                    }
                    break;
                }
            case 100:
                {
                    // The frame is asw divided by aux, wrapped by lvs. For example, asw 7, aux 2
                    // and lvs 3 give 3%3=0. An aux of 0 throws DivideByZeroException.
                    this.aue.lwa(this.asw / this.aux % this.aue.lvs, this.ass + xOBJ, this.ast + yOBJ, this.atw, 3, g);
                    break;
                }
            case 144:
            case 145:
                {
                    for (int j = 0; j < this.kmi.edg(); j++)
                    {
                        brabeza99 segment = (brabeza99)this.kmi.edh(j);
                        if (segment != null)
                        {
                            int num = 0;
                            // Each colour covers two segments, so segments 0 and 1 both use
                            // kna[0]. Segments past the end of the table get colour 0.
                            if (j / 2 < this.kna.Length)
                            {
                                num = this.kna[j / 2];
                            }
                            g.dgu(num);
                            // Coordinates are stored multiplied by 1000, and integer division
                            // truncates toward zero, so 1999 draws at 1 and -1500 at -1.
                            g.dgm(xOBJ + segment.oql / 1000, yOBJ + segment.oqm / 1000, xOBJ + segment.oqn / 1000, yOBJ + segment.oqo / 1000);
                            if (segment.oqv)
                            {
                                // When oqv is set, a second copy is drawn one pixel to the right.
                                g.dgm(xOBJ + segment.oql / 1000 + 1, yOBJ + segment.oqm / 1000, xOBJ + segment.oqn / 1000 + 1, yOBJ + segment.oqo / 1000);
                            }
                        }
                    }
                    break;
                }
        }
    }
}
