namespace Konverter.BankNext.Model
{
    /// <summary>
    /// Egy választható banki import formátum.
    /// </summary>
    public class BankiImportOpcio
    {
    }
}
