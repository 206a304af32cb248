using System.ComponentModel;

namespace Konverter.Oszr.Model
{
    /// <summary>
    /// A feladásra kerülő számlák táblázathoz köthető listája.
    /// </summary>
    public class SzamlaSortableBindingList : BindingList<Szamla>
    {
    }
}
