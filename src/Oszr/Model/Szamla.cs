using System;
using Konverter.Data;

namespace Konverter.Oszr.Model
{
    /// <summary>
    /// Egy feladásra kerülő számla az analitikájával és a kontírozásával.
    /// </summary>
    public class Szamla
    {
        public string Sorszam { get; set; }
        public string Partnerkod { get; set; }
        public DateTime KibocsatasDatuma { get; set; }
        public DateTime? TeljesitesDatuma { get; set; }
        /// <summary>
        /// Önellenőrzéssel feladott számla.
        /// </summary>
        public bool Onellenorzes { get; set; }
        /// <summary>
        /// A feladásból kihagyott számla.
        /// </summary>
        public bool Kihagyva { get; set; }
        /// <summary>
        /// A számla tárolt online számla adata, ha van.
        /// </summary>
        public IOszrAdat OszrAdat { get; set; }
        public Analitika Analitika { get; set; } = new Analitika();
        public Kontirozas Kontirozas { get; set; } = new Kontirozas();
    }

    /// <summary>
    /// A számla analitikai (áfa) adatai.
    /// </summary>
    public class Analitika
    {
        public DateTime? AfaKotelezettsegDatuma { get; set; }
        public DateTime? SzamviteliTeljesitesDatuma { get; set; }
        public string AfaKod { get; set; }

        /// <summary>
        /// Van-e áfa kód az analitikában.
        /// </summary>
        public bool VanAfaParameter()
        {
            return !string.IsNullOrEmpty(AfaKod);
        }
    }
}
