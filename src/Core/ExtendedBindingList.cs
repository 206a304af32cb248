using System.ComponentModel;

namespace Konverter.Core
{
    /// <summary>
    /// A táblázatokhoz kötött lista bővített változata.
    /// </summary>
    public class ExtendedBindingList<T> : BindingList<T>
    {
    }
}
