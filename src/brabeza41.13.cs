/*
 * Class 41's dispatched methods that no first-commit file holds:
 * declared for the build; issue 6 writes their bodies.
 */
public partial class brabeza41 : brabeza112
{
    private void lgt() { }
    private void lgu() { }
    private void lgv() { }
    private void lgw() { }
    private void lgx() { }
    private void lgy() { }
    private void lgz() { }
    private void lha() { }
    private void lhb() { }
    private void lhc() { }
    private void lhd() { }
    private void lhe(brabeza144 g) { }
    private void ljh() { }
    private void lji() { }
    private void ljj() { }
    private void ljk() { }
    private void ljl() { }
    private void llt() { }
    private void llu() { }
    private void llv() { }
    private void llw() { }
    private void llx() { }
    private void lly() { }
    private void llz() { }
    private void lma() { }
    private void lmb() { }
    private void lmc() { }
    private void lmd() { }
    private void lme() { }
    private void lmf() { }
    private void lmg() { }
    private void lmh() { }
    private void loh() { }
    private void loi() { }
    private void loj() { }
    private void lok() { }
    private void lol() { }
    private void lom() { }
    private void lon() { }
    private void loo() { }
    private void lpa() { }
    private void lpb() { }
    private void lpc() { }
    private void lpd() { }
    private void lpe() { }
    private void lpf() { }
    private void lpg() { }
    private void lph() { }
    private void lpi() { }
    private void lrp() { }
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
    private void ltd(brabeza144 g) { }
    private void lte(brabeza144 g) { }
    private void ltf(brabeza144 g) { }
    private void ltg(brabeza144 g) { }
    private void lth(brabeza144 g) { }
    private void lti(brabeza144 g) { }
    private void ltj(brabeza144 g) { }
    private void ltk(brabeza144 g) { }
    private void ltl(brabeza144 g) { }
    private void ltm(brabeza144 g) { }
    private void ltn(brabeza144 g) { }
}
