namespace Konverter.BankNext.Presenter
{
    /// <summary>
    /// A banki feltételek ablakának presentere.
    /// </summary>
    public class BTFeltetelekPresenter
    {
    }
}
