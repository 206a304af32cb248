namespace Konverter.Bank.Importer
{
    /// <summary>
    /// A banki kivonatfájlok beolvasója.
    /// </summary>
    public class BankImporter
    {
    }
}
