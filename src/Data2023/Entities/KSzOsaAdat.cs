/*
 * Entity row with the same members and IOszrAdat interface as BSzOdaAdat: number, partner data,
 * dates, amount, currency, raw Xml bytes with their XmlVerzio, and state enums. It belongs to one
 * Ceg through CegId and sits in Ceg.OszrAdatok.
 */
using System;

namespace Konverter.Data2023.Entities
{
    public class KSzOsaAdat : IOszrAdat
    {
        public int Id { get; set; }
        public string SzamlaSorszam { get; set; }
        public string PartnerAdoszam { get; set; }
        public string Partnernev { get; set; }
        public DateTime? TeljesitesDatuma { get; set; }
        public DateTime KibocsatasDatuma { get; set; }
        public decimal BruttoVegosszeg { get; set; }
        public string Devizanem { get; set; }
        public byte[] Xml { get; set; }
        public XmlVerzio XmlVerzio { get; set; }
        public OszrAdatAllapot Allapot { get; set; }
        public OszrMuveletTipus MuveletTipus { get; set; }
        public OszrSzamlaTipus OszrSzamlaTipus { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no FizetesModTipus value.
        /// </summary>
        public FizetesModTipus? FizetiMod { get; set; }
        public string TranzakcioAzonosito { get; set; }
        public string CegId { get; set; }
        public Ceg Ceg { get; set; }
    }
}
