using System.Collections.Generic;
using System.Linq;

namespace Konverter.Oszr.Model
{
    /// <summary>
    /// A számla kontírtételei.
    /// </summary>
    public class Kontirozas : List<KontirTetel>
    {
        /// <summary>
        /// Van-e áfa kóddal rögzített kontírtétel.
        /// </summary>
        public bool VanAfaParameter()
        {
            return this.Any(t => !string.IsNullOrEmpty(t.AfaKulcs));
        }
    }

    /// <summary>
    /// Tartozik vagy követel oldal.
    /// </summary>
    public enum TartozikKovetel
    {
        Tartozik,
        Kovetel
    }

    /// <summary>
    /// Egy kontírtétel: főkönyvi szám, összeg és az áfa adatai.
    /// </summary>
    public class KontirTetel
    {
        public TartozikKovetel TK { get; set; }
        public string FokonyviSzam { get; set; }
        public decimal Osszeg { get; set; }
        public string AfaIrany { get; set; }
        public string AfaGyujto { get; set; }
        public string AfaKulcs { get; set; }
        public string Gyujto { get; set; }
    }
}
