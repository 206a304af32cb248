using System;
using Konverter.Data;

namespace Konverter.Oszr.View
{
    /// <summary>
    /// Egy számla kivonata a letöltési listában, a letöltés állapotával.
    /// </summary>
    public class SzamlaKivonat
    {
        /// <summary>
        /// A kivonat letöltési állapota.
        /// </summary>
        public enum SzamlaKivonatAllapot
        {
            Letoltendo,
            Letoltott
        }

        public string SzamlaSorszam { get; set; }
        public string Adotorzsszam { get; set; }
        public string CsoporttagAdotorzsszam { get; set; }
        public string Partnernev { get; set; }
        public DateTime KibocsatasDatuma { get; set; }
        public DateTime? TeljesitesDatuma { get; set; }
        public decimal? BruttoVegosszeg { get; set; }
        public string Devizanem { get; set; }
        public FizetesModTipus? FizesetiModTipus { get; set; }
        public string TranzakcioAzonosito { get; set; }
        public bool Letoltendo { get; set; }
        public bool Letoltve { get; set; }
        public SzamlaKivonatAllapot Allapot { get; set; }
        public string Uzenet { get; set; }
        /// <summary>
        /// A letöltött számla XML-je.
        /// </summary>
        public string Xml { get; set; }
    }
}
