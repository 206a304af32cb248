namespace Konverter.BankNext.Model
{
    /// <summary>
    /// Egy főkönyvi számla (ellenszámla).
    /// </summary>
    public class FokonyviSzamla
    {
    }
}
