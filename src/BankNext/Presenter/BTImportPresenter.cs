namespace Konverter.BankNext.Presenter
{
    /// <summary>
    /// A banki fájlok importálásának presentere.
    /// </summary>
    public class BTImportPresenter
    {
    }
}
