namespace Konverter.BankNext.Presenter
{
    /// <summary>
    /// A banki tételek feladásának presentere.
    /// </summary>
    public class BTFeladasPresenter
    {
    }
}
