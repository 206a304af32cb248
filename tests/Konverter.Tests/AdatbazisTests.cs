/*
 * Checks the shared database context in two ways: a newly created database file has a schema that
 * matches the model, and GetDb keeps handing out one shared context until Bezar or Reset replaces
 * it. Data written before closing is read back through the replacement.
 */
using System.IO;
using System.Linq;
using Konverter.Data;
using Konverter.Data.Entities;
using Xunit;
using static Konverter.Tests.TesztSegito;

namespace Konverter.Tests
{
    public class AdatbazisTests
    {
        [Fact]
        public void Uj_adatbazisfajlba_a_sema_kerul()
        {
            string fajl = UjAdatbazis();
            Assert.True(File.Exists(fajl));
            // minden tábla minden oszlopa lekérdezhető, tehát a séma a modellhez illik
            var db = KonverterDbContext.GetDb();
            Assert.Empty(db.Cegek.ToList());
            Assert.Empty(db.BankiFeltetelek.ToList());
            Assert.Empty(db.AutomaticDownloadLogEntries.ToList());
            Assert.Empty(db.BejovoSzamlaOszrAdatok.ToList());
            // PenztargepTorzs is reached through the generic Set rather than a named property.
            Assert.Empty(db.Set<PenztargepTorzs>().ToList());
        }

        [Fact]
        public void A_kozos_kapcsolat_lezarhato_es_ujra_letrejon()
        {
            UjAdatbazis();
            var elso = KonverterDbContext.GetDb();
            // While the shared context is open, repeated GetDb calls return the same instance.
            Assert.Same(elso, KonverterDbContext.GetDb());

            UjCeg("001");
            // The company is saved before closing, so reading it from the next context shows the
            // data outlives the closed instance.
            KonverterDbContext.Bezar();
            var masodik = KonverterDbContext.GetDb();
            Assert.NotSame(elso, masodik);
            Assert.Equal("001", masodik.Cegek.Single().Id);

            // Reset also makes the next GetDb build a new instance.
            KonverterDbContext.Reset();
            Assert.NotSame(masodik, KonverterDbContext.GetDb());
        }
    }
}
