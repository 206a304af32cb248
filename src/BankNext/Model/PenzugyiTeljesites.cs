namespace Konverter.BankNext.Model
{
    /// <summary>
    /// Egy banki tétel és egy nyitott számla közötti pénzügyi teljesítés.
    /// </summary>
    public class PenzugyiTeljesites
    {
    }
}
