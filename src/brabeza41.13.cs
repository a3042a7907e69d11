/*
 * Class 41's dispatched methods that no first-commit file holds:
 * declared for the build; issue 6 writes their bodies.
 */
public partial class brabeza41 : brabeza112
{
    private void lpa() { }
    private void lpb() { }
    private void lpc() { }
    private void lpd() { }
    private void lpe() { }
    private void lpf() { }
    private void lpg() { }
    private void lph() { }
    private void lpi() { }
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
    private void ltb() { }
    private void ltc() { }
    private void lti(brabeza144 g) { }
    private void ltj(brabeza144 g) { }
    private void ltk(brabeza144 g) { }
    private void ltl(brabeza144 g) { }
    private void ltm(brabeza144 g) { }
    private void ltn(brabeza144 g) { }
}
