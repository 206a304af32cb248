namespace Konverter.BankNext.Presenter
{
    /// <summary>
    /// Az automatikus feltöltés ablakának presentere.
    /// </summary>
    public class BTAutomataFeltoltesPresenter
    {
    }
}
