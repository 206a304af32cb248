/*
 * Tests the posting model in four areas. The first is backing up a company's accounting folder
 * into a zip. The second is checking journals and invoice serial numbers against DBF files written
 * by NavHelyettesito.Dbf. The third is marking invoices as processed in the shared database, and
 * the fourth is the header and line records built from an invoice and a posting line. Every test
 * except the last starts from a new database and a new temporary accounting folder via
 * KonyvelesiMappavalRendelkezoCeg, so DBF files written by one test never reach another. The
 * nested Feladas subclass exposes the protected record builders with fixed arguments, so the last
 * test can check their output field by field.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Konverter.Core.Dbf;
using Konverter.Core.DbfOlvaso;
using Konverter.Core.Exceptions;
using Konverter.Core.Model;
using Konverter.Data;
using Konverter.Data.Entities;
using Konverter.Oszr.Model;
using Xunit;
using static Konverter.Tests.TesztSegito;

namespace Konverter.Tests
{
    public class FeladasTests
    {
        /// <summary>
        /// A feladási rekordokat előállító védett metódusok elérése.
        /// </summary>
        private class Feladas : FeladasModel
        {
            /// <summary>
            /// Passes null as the third base argument and a new DbfFajlOlvaso to the base model;
            /// szamlak defaults to null for tests that need no invoice list.
            /// </summary>
            public Feladas(Ceg ceg, SzamlaSortableBindingList szamlak = null)
                : base(ceg, szamlak, null, new DbfFajlOlvaso()) { }
            /// <summary>
            /// Fixes journal "5", serial 12 and text "Szöveg", and passes true for the other two
            /// flags, so only korrekcios varies; the last test expects these values in the header
            /// record.
            /// </summary>
            public Felnf Fej(Szamla szamla, bool korrekcios) => LetrehozFelnfElem(szamla, "5", 12, "Szöveg", true, korrekcios, true);
            public Felnt Tetel(KontirTetel tetel) => LetrehozFelntElem(tetel, "5", 12);
        }

        /// <summary>
        /// Resolves a DBF file name inside the company's accounting folder.
        /// </summary>
        private static string Allomany(Ceg ceg, string nev) => Path.Combine(ceg.KonyvelesiAllomanyEleresiUtvonala, nev);

        [Fact]
        public void A_biztonsagi_mentes_a_konyvelesi_mappat_zipbe_irja_hianyzo_mappanal_semmit()
        {
            var ceg = KonyvelesiMappavalRendelkezoCeg();
            string mentesek = UjMappa();
            // The accounting folder has not been created yet, so Backup must throw with this
            // message and write no file into the backup folder.
            Assert.StartsWith("A cég könyvelési mappája nem található", Assert.Throws<BackupErrorException>(() => new BaseModel(ceg).Backup(mentesek)).Message);
            Assert.Empty(Directory.GetFiles(mentesek));

            // Writing one DBF creates the accounting folder, so the second backup has something to
            // archive.
            NavHelyettesito.Dbf(Allomany(ceg, "BESZ.DBF"), new[] { "SZAMLA" });
            new BaseModel(ceg).Backup(mentesek);

            using (var zip = ZipFile.OpenRead(Directory.GetFiles(mentesek).Single()))
            {
                // The archive holds exactly the DBF and an information text; sorting by name makes
                // the check independent of entry order.
                Assert.Equal(new[] { "BESZ.DBF", "mentes.txt" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
                string tajekoztato = new StreamReader(zip.GetEntry("mentes.txt").Open()).ReadToEnd();
                Assert.Contains(Program.verzioszam, tajekoztato);
                Assert.Contains("2024", tajekoztato);
                // UjCeg creates the company with id 001 and the default name Teszt Kft., and the
                // text shows them joined by a space.
                Assert.Contains("001 Teszt Kft.", tajekoztato);
            }
        }

        [Fact]
        public void A_naplok_ellenorzese_egy_vagy_tobb_hianyzo_naplot_jelez()
        {
            var ceg = KonyvelesiMappavalRendelkezoCeg();
            // Journals 1 and 2 are live records, while 3 is marked deleted, so only 1 and 2 count
            // as recorded.
            NavHelyettesito.Dbf(Allomany(ceg, "naplo.dbf"), new[] { "NAPLO" }, (false, new[] { "1" }), (false, new[] { "2" }), (true, new[] { "3" }));
            var feladas = new Feladas(ceg);

            Assert.False(feladas.VannakRogzitetlenNaplokKonyvelesben(out string uzenet, new[] { "1", "2" }));
            Assert.Equal("", uzenet);
            Assert.True(feladas.VannakRogzitetlenNaplokKonyvelesben(out uzenet, new[] { "1", "3" }));
            // A single missing journal gives the singular wording; "3" is reported even though a
            // deleted record for it exists.
            Assert.StartsWith("Az alábbi napló nincs rögzítve a könyvelőprogramban:\n3\n", uzenet);
            Assert.True(feladas.VannakRogzitetlenNaplokKonyvelesben(out uzenet, new[] { "3", "4", "2" }));
            // Several missing journals give the plural wording, with codes joined by comma and
            // space in request order; the recorded journal 2 is left out.
            Assert.StartsWith("Az alábbi naplók nincsenek rögzítve a könyvelőprogramban:\n3, 4\n", uzenet);
            // With Ujegysz as the accounting program, the check reports nothing, even for a
            // journal absent from the file.
            ceg.Konyveloprogram = KulsoProgramTipus.Ujegysz;
            Assert.False(feladas.VannakRogzitetlenNaplokKonyvelesben(out uzenet, new[] { "9" }));
        }

        [Fact]
        public void A_sorszam_utkozes_a_felig_nyitott_tartomanyban_keres()
        {
            var ceg = KonyvelesiMappavalRendelkezoCeg();
            var feladas = new Feladas(ceg);
            // Pairs each DBF file with the check that reads it, so the same range cases run
            // against all four invoice kinds.
            var ellenorzesek = new (string allomany, Func<int, int, bool> utkozik)[]
            {
                ("KISZ.DBF", feladas.ForintosKimenoSzamlaSorszamUtkozik),
                ("KULKISZ.DBF", feladas.DevizasKimenoSzamlaSorszamUtkozik),
                ("BESZ.DBF", feladas.ForintosBejovoSzamlaSorszamUtkozik),
                ("KULBESZ.DBF", feladas.DevizasBejovoSzamlaSorszamUtkozik)
            };
            foreach (var (allomany, utkozik) in ellenorzesek)
            {
                NavHelyettesito.Dbf(Allomany(ceg, allomany), new[] { "SZAMLA", "BIZSZAM", "ADOSZAM" }, (false, new[] { "5", "B-5", "11111111-2-41" }));
                // The stored number is 5. With bounds 3 and 6 it collides, but with 1 and 5 it
                // does not, so the second bound is exclusive.
                Assert.True(utkozik(3, 6), allomany);
                Assert.False(utkozik(1, 5), allomany);
            }
        }

        [Fact]
        public void Feldolgozottra_csak_a_nem_kihagyott_tarolt_adatu_szamla_allitodik()
        {
            var ceg = KonyvelesiMappavalRendelkezoCeg();
            // Two stored incoming invoice records, SZ-1 and SZ-2, are saved so their ids follow
            // creation order.
            var adatok = Enumerable.Range(1, 2).Select(i => new BSzOdaAdat { SzamlaSorszam = "SZ-" + i, PartnerAdoszam = "11111111" }).ToList();
            adatok.ForEach(ceg.BejovoSzamlak.Add);
            KonverterDbContext.GetDb().SaveChanges();
            // The first invoice is skipped and the second has stored data; the third has no stored
            // data at all, so only the second may change state.
            var szamlak = new SzamlaSortableBindingList
            {
                new Szamla { Kihagyva = true, OszrAdat = adatok[0] },
                new Szamla { OszrAdat = adatok[1] },
                new Szamla()
            };

            new Feladas(ceg, szamlak).BeallitSzamlakAllapotatFeldolgozottra();

            // A new context reads the states back from the database; the skipped invoice's record
            // stays Letoltott.
            Assert.Equal(new[] { "Letoltott", "Feldolgozott" },
                new KonverterDbContext().BejovoSzamlaOszrAdatok.OrderBy(s => s.Id).ToList().Select(s => s.Allapot.ToString()));
        }

        [Fact]
        public void A_feladasi_rekordok_a_szamla_es_a_kontirtetel_adatait_hordozzak()
        {
            // No database or accounting folder is prepared here; only in-memory objects are passed
            // to the builders.
            var feladas = new Feladas(new Ceg());
            var szamla = new Szamla
            {
                Sorszam = "E-2024/015",
                Partnerkod = "00042",
                KibocsatasDatuma = new DateTime(2024, 3, 5),
                TeljesitesDatuma = new DateTime(2024, 3, 4),
                Onellenorzes = true,
                Analitika = { AfaKotelezettsegDatuma = new DateTime(2024, 3, 6), SzamviteliTeljesitesDatuma = new DateTime(2024, 3, 7), AfaKod = "27" }
            };

            var fej = feladas.Fej(szamla, true);
            // Worked case: issue date 2024-03-05 gives year "24", month "03" and day "05", and
            // partner code 00042 gains a V prefix. Journal and serial come from the fixed
            // arguments in Fej.
            Assert.Equal(("5", "12", "24", "03", "05", "E-2024/015", "Szöveg", "V00042"), (fej.Naplo, fej.Sorszam, fej.Bizev, fej.Honap, fej.Bizdat, fej.Bizszam, fej.Szoveg, fej.Nfvsz));
            Assert.Equal((new DateTime(2024, 3, 4), new DateTime(2024, 3, 6), new DateTime(2024, 3, 7)), (fej.Teljdat.Value, fej.Afakotd.Value, fej.Kszteljd.Value));
            // With the correction flag set, the three flags are true and Onrev is false, even
            // though the invoice is a self-revision.
            Assert.Equal((true, true, true, false), (fej.Afa132, fej.M65kjel, fej.Nfkatas, fej.Onrev));
            szamla.Kontirozas.Add(new KontirTetel { AfaKulcs = "27" });
            // After a posting line with VAT rate 27 is added, calling without the correction flag
            // makes Onrev true.
            Assert.True(feladas.Fej(szamla, false).Onrev);

            var tetel = feladas.Tetel(new KontirTetel { TK = TartozikKovetel.Kovetel, FokonyviSzam = "911", Osszeg = 1000m, AfaIrany = "A", AfaGyujto = "07", AfaKulcs = "27", Gyujto = "G1" });
            // Kovetel becomes "K", and the other posting line fields appear unchanged in the
            // record.
            Assert.Equal(("5", "12", "K", "911", 1000m, "A", "07", "27", "G1"), (tetel.Naplo, tetel.Sorszam, tetel.TK, tetel.Fokszam, tetel.Ossz, tetel.Alapafa, tetel.Afagykod, tetel.Afakod, tetel.Gyujto));
        }
    }
}
