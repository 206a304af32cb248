using System;

namespace Konverter.Data.Entities
{
    /// <summary>
    /// Egy bejövő számla online számla adata, a számla XML-jével együtt.
    /// </summary>
    public class BSzOdaAdat : IOszrAdat
    {
        public int Id { get; set; }
        public string SzamlaSorszam { get; set; }
        public string PartnerAdoszam { get; set; }
        public string Partnernev { get; set; }
        /// <summary>
        /// The fulfilment date is optional, while the issue date is always required.
        /// </summary>
        public DateTime? TeljesitesDatuma { get; set; }
        public DateTime KibocsatasDatuma { get; set; }
        public decimal BruttoVegosszeg { get; set; }
        public string Devizanem { get; set; }
        /// <summary>
        /// The raw invoice XML is kept as bytes. XmlVerzio records which schema it follows.
        /// </summary>
        public byte[] Xml { get; set; }
        public XmlVerzio XmlVerzio { get; set; }
        public OszrAdatAllapot Allapot { get; set; }
        public OszrMuveletTipus MuveletTipus { get; set; }
        public OszrSzamlaTipus OszrSzamlaTipus { get; set; }
        public FizetesModTipus? FizetiMod { get; set; }
        public string TranzakcioAzonosito { get; set; }
        /// <summary>
        /// This string key matches Ceg.Id.
        /// </summary>
        public string CegId { get; set; }
        public Ceg Ceg { get; set; }
    }
}
