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
    private void loh() { }
    private void loi() { }
    private void loj() { }
    private void lok() { }
    private void lol() { }
    private void lom() { }
    private void lon() { }
    private void loo() { }
    private void lrp() { }
    private void lrq() { }
    private void lrr() { }
    private void lsy() { }
    private void ltd(brabeza144 g) { }
    private void lte(brabeza144 g) { }
    private void ltf(brabeza144 g) { }
    private void ltg(brabeza144 g) { }
    private void lth(brabeza144 g) { }
}
