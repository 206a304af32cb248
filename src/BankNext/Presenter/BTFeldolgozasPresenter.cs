namespace Konverter.BankNext.Presenter
{
    /// <summary>
    /// A banki tételek feldolgozásának presentere.
    /// </summary>
    public class BTFeldolgozasPresenter
    {
    }
}
