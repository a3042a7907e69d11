/*
 * Class 41's dispatched methods that no first-commit file holds:
 * declared for the build; issue 6 writes their bodies.
 */
public partial class brabeza41 : brabeza112
{
    private void lmi() { }
    private void lmj() { }
    private void lmk() { }
    private void lml() { }
    private void lmm() { }
    private void lmn() { }
    private void lmo() { }
    private void lmp() { }
    private void lmq() { }
    private void lmr() { }
    private void lms() { }
    private void lmt() { }
    private void lmu() { }
    private void lmv() { }
    private void lmw() { }
    private void lmx() { }
    private void lmy() { }
    private void lmz() { }
    private void lna() { }
    private void lnb() { }
    private void lnc() { }
    private void lpa() { }
    private void lpb() { }
    private void lpc() { }
    private void lpd() { }
    private void lpe() { }
    private void lpf() { }
    private void lpg() { }
    private void lph() { }
    private void lpi() { }
    private void lrq() { }
    private void lrr() { }
    private void lrs() { }
    private void lrt() { }
    private void lru() { }
    private void lrv() { }
    private void lrw() { }
    private void lrx() { }
    private void lry() { }
    private void lrz() { }
    private void lsa() { }
    private void lsb() { }
    private void lsc() { }
    private void lsy() { }
    private void ltb() { }
    private void ltc() { }
    private void lti(brabeza144 g) { }
    private void ltj(brabeza144 g) { }
    private void ltk(brabeza144 g) { }
    private void ltl(brabeza144 g) { }
    private void ltm(brabeza144 g) { }
    private void ltn(brabeza144 g) { }
}
