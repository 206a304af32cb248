/*
 * Entity row with a number, partner data, two dates, a gross amount, a currency, the raw Xml bytes
 * with their XmlVerzio, and state enums; it belongs to one Ceg through the string CegId and sits
 * in Ceg.BejovoSzamlak.
 */
using System;

namespace Konverter.Data2023.Entities
{
    public class BSzOdaAdat : IOszrAdat
    {
        public int Id { get; set; }
        public string SzamlaSorszam { get; set; }
        public string PartnerAdoszam { get; set; }
        public string Partnernev { get; set; }
        /// <summary>
        /// Nullable, unlike KibocsatasDatuma, so a row may lack this date.
        /// </summary>
        public DateTime? TeljesitesDatuma { get; set; }
        public DateTime KibocsatasDatuma { get; set; }
        public decimal BruttoVegosszeg { get; set; }
        public string Devizanem { get; set; }
        public byte[] Xml { get; set; }
        public XmlVerzio XmlVerzio { get; set; }
        public OszrAdatAllapot Allapot { get; set; }
        public OszrMuveletTipus MuveletTipus { get; set; }
        public OszrSzamlaTipus OszrSzamlaTipus { get; set; }
        public FizetesModTipus? FizetiMod { get; set; }
        public string TranzakcioAzonosito { get; set; }
        public string CegId { get; set; }
        public Ceg Ceg { get; set; }
    }
}
