namespace Konverter.BankNext.Model
{
    /// <summary>
    /// Egy importált banki tétel.
    /// </summary>
    public class BankiTetel
    {
    }
}
