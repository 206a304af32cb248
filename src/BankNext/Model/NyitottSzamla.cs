namespace Konverter.BankNext.Model
{
    /// <summary>
    /// Egy nyitott (ki nem egyenlített) számla, amelyhez banki tétel párosítható.
    /// </summary>
    public class NyitottSzamla
    {
    }
}
