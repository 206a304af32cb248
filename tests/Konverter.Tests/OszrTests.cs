/*
 * End-to-end tests of downloading incoming invoices from the stub NAV service. Letoltes runs the
 * model's four steps in order over the first quarter of 2024. The tests then check which invoices
 * are listed, what is saved to the database and in which state. Companies come from
 * KapcsolattalRendelkezoCeg, which writes BESZ.DBF with the given records. The last test calls the
 * booked-invoice check directly, without the service.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Konverter.Core.Dbf;
using Konverter.Data;
using Konverter.Data.Entities;
using Konverter.Oszr;
using Konverter.Oszr.Model;
using Xunit;
using static Konverter.Tests.TesztSegito;

namespace Konverter.Tests
{
    public class OszrTests
    {
        private static BejovoSzamlakLetolteseModel Letoltes(Ceg ceg, string cim)
        {
            var model = new BejovoSzamlakLetolteseModel(new OszrHttpClient(ceg, cim), ceg, new KonyvelesbolAtvettAdatok(ceg));
            // Queries 2024-01-01 to 2024-03-31, so an invoice issued on 2024-04-01 falls outside;
            // the four steps are called in this order.
            model.LekerdezSzamlaKivonatok(new DateTime(2024, 1, 1), new DateTime(2024, 3, 31));
            model.FeltoltSzamlaKivonatok(false);
            model.FrissitSzamlaKivonatokAllapotat();
            model.LetoltSzamlak();
            return model;
        }

        [Fact]
        public void A_ceg_uj_bejovo_szamlai_letoltodnek_es_egyszer_mentodnek()
        {
            // The BESZ.DBF record holds "sz-2" in lower case with the same tax base number, and
            // SZ-2 is still saved as Konyvelt.
            var ceg = KapcsolattalRendelkezoCeg((false, new[] { "sz-2", "K-1", "11111111-2-41" }));
            // SZ-1 is stored for the company before the download; it appears among the digests
            // flagged as downloaded and is saved only once.
            ceg.BejovoSzamlak.Add(new BSzOdaAdat { SzamlaSorszam = "SZ-1", PartnerAdoszam = "11111111", KibocsatasDatuma = new DateTime(2024, 1, 5) });
            KonverterDbContext.GetDb().SaveChanges();
            // Page size 1 makes the service return the results one per page.
            using (var nav = new NavHelyettesito("12345678", oldalMeret: 1))
            {
                nav.Szamla("a1", "SZ-1", "2024-01-05", "11111111", "12345678");
                string konyvelt = nav.Szamla("a2", "SZ-2", "2024-02-20", "11111111", "12345678");
                // This is a second SZ-2 from the same supplier, issued a day later; only the first
                // one, a2, is saved.
                nav.Szamla("a3", "SZ-2", "2024-02-21", "11111111", "12345678");
                // For this group invoice, the saved partner tax number is the group member's,
                // 33333333, and the compressed file is stored as its decompressed XML.
                string csoport = nav.Szamla("a4", "CS-7", "2024-03-31", "22222222", "12345678", csoporttag: "33333333", tomoritett: true);
                // b1 is issued by the company itself, b2 has another customer and b3 falls after
                // the period, so none of them appears.
                nav.Szamla("b1", "KI-1", "2024-02-01", "12345678", "11111111");
                nav.Szamla("b2", "MAS-1", "2024-02-01", "11111111", "99999999");
                nav.Szamla("b3", "KESO-1", "2024-04-01", "11111111", "12345678");

                var model = Letoltes(ceg, nav.Cim);

                Assert.Equal(new[] { "SZ-1", "SZ-2", "CS-7" }, model.SzamlaKivonatok.Select(k => k.SzamlaSorszam));
                Assert.True(model.SzamlaKivonatok[0].Letoltve);
                using (var db = new KonverterDbContext())
                {
                    var mentett = db.BejovoSzamlaOszrAdatok.OrderBy(s => s.Id).ToList();
                    Assert.Equal(new[] { "SZ-1", "SZ-2", "CS-7" }, mentett.Select(s => s.SzamlaSorszam));
                    var szamla = mentett[1];
                    Assert.Equal(("11111111", "Szállító 11111111", "001"), (szamla.PartnerAdoszam, szamla.Partnernev, szamla.CegId));
                    Assert.Equal((new DateTime(2024, 2, 20), (DateTime?)new DateTime(2024, 2, 20)), (szamla.KibocsatasDatuma, szamla.TeljesitesDatuma));
                    // 1270 is the fixed net 1000 plus VAT 270. CASH becomes KESZPENZ, and file
                    // name a2 becomes transaction id A2.
                    Assert.Equal((1270m, "HUF", (FizetesModTipus?)FizetesModTipus.KESZPENZ, "A2"), (szamla.BruttoVegosszeg, szamla.Devizanem, szamla.FizetiMod, szamla.TranzakcioAzonosito));
                    Assert.Equal(konyvelt, Encoding.UTF8.GetString(szamla.Xml));
                    Assert.Equal(OszrAdatAllapot.Konyvelt, szamla.Allapot);
                    Assert.Equal(("33333333", OszrAdatAllapot.Letoltott, csoport), (mentett[2].PartnerAdoszam, mentett[2].Allapot, Encoding.UTF8.GetString(mentett[2].Xml)));
                }
            }
        }

        [Fact]
        public void Hibas_jelszo_vagy_alairokulcs_a_szolgaltatas_hibajat_adja_es_semmi_sem_mentodik()
        {
            var ceg = KapcsolattalRendelkezoCeg();
            using (var nav = new NavHelyettesito("12345678"))
            {
                nav.Szamla("a1", "SZ-1", "2024-01-05", "11111111", "12345678");
                ceg.TechnikaiFelhJelszo = "rossz";
                // A wrong password fails with a message starting with the service's code
                // INVALID_SECURITY_USER.
                Assert.StartsWith("INVALID_SECURITY_USER: ", Assert.Throws<InvalidOperationException>(() => Letoltes(ceg, nav.Cim)).Message);
                ceg.TechnikaiFelhJelszo = NavHelyettesito.Jelszo;
                ceg.Alairokulcs = "rossz";
                Assert.StartsWith("INVALID_REQUEST_SIGNATURE: ", Assert.Throws<InvalidOperationException>(() => Letoltes(ceg, nav.Cim)).Message);
            }
            // After both failures, no invoice data is in the database.
            Assert.Empty(new KonverterDbContext().BejovoSzamlaOszrAdatok);
        }

        [Fact]
        public void Konyvelt_az_a_bejovo_szamla_amely_szama_es_adotorzsszama_egyezik_es_nem_torolt()
        {
            var ceg = KapcsolattalRendelkezoCeg(
                (false, new[] { "sz-1", "K-1", "11111111-2-41" }),
                (true, new[] { "SZ-2", "K-2", "11111111-2-41" }),
                (false, new[] { "SZ-3", "K-3", "22222222-2-41" }));
            var adatok = new KonyvelesbolAtvettAdatok(ceg);
            // Checks one invoice with tax base number 11111111 against the BESZ.DBF records.
            bool Konyvelt(string sorszam) => OszrSegedprogramok.KonyveltBejovoSzamla(ceg.Konyveloprogram, adatok,
                new BSzOdaAdat { SzamlaSorszam = sorszam, PartnerAdoszam = "11111111" });

            Assert.True(Konyvelt("SZ-1"));
            // SZ-2 matches only a deleted record, and SZ-3 has another tax base number, so neither
            // counts as booked.
            Assert.False(Konyvelt("SZ-2"));
            Assert.False(Konyvelt("SZ-3"));
        }
    }
}
