namespace Konverter.BankNext.Model
{
    /// <summary>
    /// A banki feladási fájlok készítésének beállításai.
    /// </summary>
    public class BankiFeldadasBeallitas
    {
    }
}
