/*
 * Downloads supplier (incoming) invoice digests, keyed by the supplier's eight-character tax base,
 * and tracks each one against the company's stored incoming invoices.
 * KonvertalSzamlaKivonatTipusra fills the partner name and tax base fields, and
 * FeltoltSzamlaKivonatok rebuilds SzamlaKivonatok from InvoiceDigests with those conversions.
 * FrissitSzamlaKivonatAllapot then marks each digest as to-download or downloaded by searching
 * ceg.BejovoSzamlak with the predicate from GenerateComparePredicate. MentOszrAdat stores a
 * downloaded digest as a BSzOdaAdat and saves it at once.
 */
using Konverter.Core;
using Konverter.Core.Dbf;
using Konverter.Data;
using Konverter.Data.Entities;
using Konverter.Oszr.View;
using Konverter.Semak.NavOnlineSzamlaSema3;
using log4net;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Konverter.Oszr.Model
{
    public class BejovoSzamlakLetolteseModel : SzamlaLetoltesModel
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public BejovoSzamlakLetolteseModel(IOszrHttpClient kliens, Ceg ceg, KonyvelesbolAtvettAdatok konyvelesbolAtvettAdatok) :
            base(kliens, ceg, konyvelesbolAtvettAdatok, false)
        { }

        /// <summary>
        /// The supplier group member tax number, when present, becomes the main tax base and the
        /// supplier tax number moves to CsoporttagAdotorzsszam; otherwise the supplier tax number
        /// is the main base and the group field is cleared.
        /// </summary>
        protected override SzamlaKivonat KonvertalSzamlaKivonatTipusra(InvoiceDigestType invoiceDigest)
        {
            var kivonat = base.KonvertalSzamlaKivonatTipusra(invoiceDigest);
            kivonat.Partnernev = invoiceDigest.supplierName;

            if (string.IsNullOrWhiteSpace(invoiceDigest.supplierGroupMemberTaxNumber))
            {
                // Only the first eight characters are kept, so 12345678-2-42 becomes 12345678; a
                // tax number shorter than eight characters makes Substring throw.
                kivonat.Adotorzsszam = invoiceDigest.supplierTaxNumber.Substring(0, 8);
                kivonat.CsoporttagAdotorzsszam = null;
            }
            else
            {
                // Both numbers must have at least eight characters here.
                kivonat.Adotorzsszam = invoiceDigest.supplierGroupMemberTaxNumber.Substring(0, 8);
                kivonat.CsoporttagAdotorzsszam = invoiceDigest.supplierTaxNumber.Substring(0, 8);
            }

            return kivonat;
        }

        /// <summary>
        /// A digest is due for download only when no stored incoming invoice matches it; a match
        /// sets Letoltve and the Letoltott state.
        /// </summary>
        public override void FrissitSzamlaKivonatAllapot(SzamlaKivonat szamlaKivonat)
        {
            try
            {
                var comparePredicate = GenerateComparePredicate(szamlaKivonat);

                if (ceg.BejovoSzamlak.FirstOrDefault(comparePredicate) == null)
                {
                    szamlaKivonat.Letoltendo = true;
                    szamlaKivonat.Letoltve = false;
                    szamlaKivonat.Allapot = SzamlaKivonat.SzamlaKivonatAllapot.Letoltendo;
                }
                else
                {
                    szamlaKivonat.Letoltendo = false;
                    szamlaKivonat.Letoltve = true;
                    szamlaKivonat.Allapot = SzamlaKivonat.SzamlaKivonatAllapot.Letoltott;
                }
            }
            catch (Exception ex)
            {
                // Any exception during matching ends here: the digest is not downloaded, is shown
                // as Letoltott with a message, and Letoltve keeps its earlier value.
                log.Error(ex);
                szamlaKivonat.Letoltendo = false;
                szamlaKivonat.Allapot = SzamlaKivonat.SzamlaKivonatAllapot.Letoltott;
                szamlaKivonat.Uzenet = "A számla többször szerepel az adatbázisban!";
            }
        }

        /// <summary>
        /// Both predicates compare the invoice number case-insensitively and the first eight
        /// characters of the stored PartnerAdoszam with either tax base; a null
        /// CsoporttagAdotorzsszam never equals a substring, so only Adotorzsszam can match then.
        /// </summary>
        private Func<IOszrAdat, bool> GenerateComparePredicate(SzamlaKivonat szamlaKivonat)
        {
            if (string.IsNullOrWhiteSpace(szamlaKivonat.TranzakcioAzonosito))
            {
                return i => i.SzamlaSorszam.Equals(szamlaKivonat.SzamlaSorszam, StringComparison.OrdinalIgnoreCase) &&
                           (i.PartnerAdoszam.Substring(0, 8) == szamlaKivonat.Adotorzsszam ||
                               i.PartnerAdoszam.Substring(0, 8) == szamlaKivonat.CsoporttagAdotorzsszam);
            }

            // With a transaction id, an equal stored id alone is enough; otherwise the number and
            // tax base test still applies.
            return i => i.TranzakcioAzonosito == szamlaKivonat.TranzakcioAzonosito ||
                        (i.SzamlaSorszam.Equals(szamlaKivonat.SzamlaSorszam, StringComparison.OrdinalIgnoreCase) &&
                        (i.PartnerAdoszam.Substring(0, 8) == szamlaKivonat.Adotorzsszam ||
                            i.PartnerAdoszam.Substring(0, 8) == szamlaKivonat.CsoporttagAdotorzsszam));
        }

        protected override void MentOszrAdat(SzamlaKivonat szamlaKivonat)
        {
            // PartnerAdoszam is stored as the eight-character tax base, so the predicates'
            // Substring(0, 8) returns it whole on records saved here; a null BruttoVegosszeg is
            // stored as 0, a null transaction id as empty, and Xml must not be null for GetBytes.
            var odaAdat = new BSzOdaAdat
            {
                SzamlaSorszam = szamlaKivonat.SzamlaSorszam,
                PartnerAdoszam = szamlaKivonat.Adotorzsszam,
                Partnernev = szamlaKivonat.Partnernev,
                TeljesitesDatuma = szamlaKivonat.TeljesitesDatuma,
                KibocsatasDatuma = szamlaKivonat.KibocsatasDatuma,
                BruttoVegosszeg = szamlaKivonat.BruttoVegosszeg ?? 0,
                Devizanem = szamlaKivonat.Devizanem,
                Xml = Encoding.UTF8.GetBytes(szamlaKivonat.Xml),
                XmlVerzio = XmlVerzio.Nav_3_0,
                Allapot = OszrAdatAllapot.Letoltott,
                MuveletTipus = OszrMuveletTipus.Eredeti,
                OszrSzamlaTipus = OszrSzamlaTipus.Normal,
                FizetiMod = szamlaKivonat.FizesetiModTipus,
                TranzakcioAzonosito = szamlaKivonat.TranzakcioAzonosito ?? string.Empty,
                Ceg = ceg
            };

            // The record starts as Letoltott and is raised to Konyvelt when the accounting program
            // already holds this invoice.
            if (OszrSegedprogramok.KonyveltBejovoSzamla(ceg.Konyveloprogram, konyvelesbolAtvettAdatok, odaAdat))
            {
                odaAdat.Allapot = OszrAdatAllapot.Konyvelt;
            }

            // Each call adds one record and saves straight away, so every downloaded invoice is
            // persisted separately.
            KonverterDbContext.GetDb().BejovoSzamlaOszrAdatok.Add(odaAdat);
            KonverterDbContext.GetDb().SaveChanges();
        }

        /// <summary>
        /// With osszesBetoltendo every digest is listed; otherwise a digest is dropped when the
        /// list already holds one with the same invoice number and tax base.
        /// </summary>
        public override void FeltoltSzamlaKivonatok(bool osszesBetoltendo)
        {
            SzamlaKivonatok.Clear();
            foreach (var invoiceDigest in InvoiceDigests)
            {
                var kivonat = KonvertalSzamlaKivonatTipusra(invoiceDigest);
                if (osszesBetoltendo)
                {
                    SzamlaKivonatok.Add(kivonat);
                }
                else
                {
                    // Same tax base choice as in KonvertalSzamlaKivonatTipusra, so it matches the
                    // Adotorzsszam of listed digests.
                    string adotorzs = string.IsNullOrWhiteSpace(invoiceDigest.supplierGroupMemberTaxNumber)
                        ? invoiceDigest.supplierTaxNumber.Substring(0, 8)
                        : invoiceDigest.supplierGroupMemberTaxNumber.Substring(0, 8);

                    // The invoice number is compared with ==, so here case matters, unlike in
                    // GenerateComparePredicate.
                    if (!SzamlaKivonatok.Any(x => x.SzamlaSorszam == invoiceDigest.invoiceNumber && x.Adotorzsszam == adotorzs))
                    {
                        SzamlaKivonatok.Add(kivonat);
                    }
                }
            }
        }
    }
}
