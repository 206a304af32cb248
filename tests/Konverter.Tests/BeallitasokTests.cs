/*
 * Tests the settings presenter using a view that answers yes and records error text. It covers
 * importing companies from last year's database, refusing an older database version, and saving
 * settings. ElozoEviAdatbazis builds that previous-year file: it creates tables from the 2023
 * model's store metadata, inserts a version row and adds companies. Megnyitas opens the presenter
 * on the current database. The saving test changes the process-wide Settings.Default and font, and
 * restores both in its finally block.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Konverter.Core;
using Konverter.Core.Model;
using Konverter.Core.Presenter;
using Konverter.Core.View;
using Konverter.Data;
using Xunit;
using static Konverter.Tests.TesztSegito;
using RegiCeg = Konverter.Data2023.Entities.Ceg;

namespace Konverter.Tests
{
    public class BeallitasokTests
    {
        /// <summary>
        /// A beállítások ablaka üzenetablakok nélkül: minden kérdésre igen, az üzeneteket feljegyzi.
        /// </summary>
        private class BeallitasokView : IBeallitasokView
        {
            private readonly ComboBox betumeretek = new ComboBox();
            public IMainView SzuloView => null;
            public BeallitasokPresenter Presenter { get; set; }
            public bool FrissitesEllenorzese { get; set; }
            public ComboBox.ObjectCollection BetumeretOpciok => betumeretek.Items;
            public Betumeret Betumeret { get; set; }
            public string AtveteliRiport { get; set; }
            public bool Enabled { get; set; }
            public bool LicenszTorlesGombEngedelyezve { get; set; }
            public bool AdatokAtveteleGombEngedelyezve { get; set; }
            public string BiztonsagiMentesHelye { get; set; }
            public bool AutomataLetoltesKerdesProgramIndulasakor { get; set; }
            public bool AtlepettJelolesAnalitikaban { get; set; }
            public string ElozoEviDbUtvonal { get; set; }
            public string AdatbazisAllomanyHelye { get; set; }
            public string Hibauzenet { get; private set; }
            public void CursorBeallitasa(bool varakozik) { }
            public void UzenetMegjelenitese(string uzenet, bool figyelmeztetes = false) { }
            public void HibauzenetMegjelenitese(string uzenet) => Hibauzenet = uzenet;
            public bool KerdesMegjelenitese(string uzenet, bool kivalasztvaIgenGomb = true) => true;
            public void AutomataLetoltesFolyamatbanUzenetMegjelenitese() { }
            public string FolderBrowserDialogMegjelenitese() => "";
            public string OpenFileDialogMegjelenitese(string filter) => "";
            public void BetumeretComboboxFeltoltese(object[] objects) => betumeretek.Items.AddRange(objects);
            public void MenuEngedelyezese() { }
            public void Show() { }
            public void Close() { }
        }

        /// <summary>
        /// Előző évi adatbázis a megadott verzióval és cégekkel; a táblák az előző évi modellből.
        /// </summary>
        private static string ElozoEviAdatbazis(int verzio, params RegiCeg[] cegek)
        {
            string fajl = Path.Combine(UjMappa(), "Konverter2023.sdf");
            using (var db = new Data2023.KonverterDbContext("Data Source=" + fajl))
            {
                // Store-side metadata supplies the table names and database column types that the
                // 2023 context will query, so the created tables match it.
                var tarolo = ((IObjectContextAdapter)db).ObjectContext.MetadataWorkspace.GetItems<EntityContainer>(DataSpace.SSpace).Single();
                foreach (var halmaz in tarolo.EntitySets)
                {
                    // Each column becomes "[name] type". An int key becomes INTEGER PRIMARY KEY,
                    // while keys of other types, such as a string Id, keep their plain store type.
                    var oszlopok = halmaz.ElementType.Properties.Select(p => "[" + p.Name + "] " +
                        (halmaz.ElementType.KeyMembers.Contains(p) && p.TypeName == "int" ? "INTEGER PRIMARY KEY" : p.TypeName));
                    db.Database.ExecuteSqlCommand($"CREATE TABLE [{halmaz.Table}] ({string.Join(", ", oszlopok)})");
                }
                // The import checks this version row: the tests below expect 7 to be accepted and
                // 6 to be refused.
                db.Database.ExecuteSqlCommand("INSERT INTO [Verzio] ([Verzio]) VALUES (@p0)", verzio);
                // With validation off, the companies save even if they would fail validation.
                db.Configuration.ValidateOnSaveEnabled = false;
                db.Cegek.AddRange(cegek);
                db.SaveChanges();
            }
            return fajl;
        }

        private static RegiCeg ElozoEviCeg(string id, string nev)
        {
            // Each old company has one bank rule and one cash register entry, so the import of
            // child rows can be checked.
            var ceg = new RegiCeg { Id = id, Nev = nev, Adoszam = "12345678-2-42", SzallitokFokszam = "4549", TevesUtalas = "3841" };
            ceg.BankiFeltetelek.Add(new Data2023.Entities.BankiFeltetel { Value = "KÖZÖS KÖLTSÉG", LedgerAccount = "5299" });
            ceg.PenztargepTorzsek.Add(new Data2023.Entities.PenztargepTorzs { ApSzam = "A12345678", Naplo = "P" });
            return ceg;
        }

        private static (BeallitasokView, BeallitasokPresenter) Megnyitas()
        {
            var view = new BeallitasokView();
            var presenter = new BeallitasokPresenter(view, new BeallitasokModel());
            presenter.ViewMegjelenitese();
            return (view, presenter);
        }

        [Fact]
        public void Az_elozo_evi_cegek_atvehetok_a_meglevo_kodu_ceg_marad()
        {
            UjAdatbazis();
            UjCeg("002", "Meglévő Kft.");
            var (view, presenter) = Megnyitas();
            // Companies 001 and 002 are offered, and 002 already exists in the current database.
            view.ElozoEviDbUtvonal = ElozoEviAdatbazis(7, ElozoEviCeg("001", "Átvett Kft."), ElozoEviCeg("002", "Ütköző Kft."));

            presenter.AdatokAtvetele();

            // The report texts are matched exactly as the presenter writes them.
            Assert.Contains("A(z) 001 cég átvétele sikeresen", view.AtveteliRiport);
            Assert.Contains("A(z) 002 kódú cég átvételel nem lehetséges", view.AtveteliRiport);
            using (var db = new KonverterDbContext())
            {
                var ceg = db.Cegek.Include(c => c.BankiFeltetelek).Include(c => c.PenztargepTorzsek).Single(c => c.Id == "001");
                // The old company sets no SzallitoNaplo, yet the import is expected to produce 6.
                Assert.Equal(("Átvett Kft.", "4549", "6"), (ceg.Nev, ceg.SzallitokFokszam, ceg.SzallitoNaplo));
                Assert.Equal(("KÖZÖS KÖLTSÉG", "5299"), (ceg.BankiFeltetelek.Single().Value, ceg.BankiFeltetelek.Single().LedgerAccount));
                Assert.Equal(("A12345678", "P"), (ceg.PenztargepTorzsek.Single().ApSzam, ceg.PenztargepTorzsek.Single().Naplo));
                // The existing 002 keeps its name, so the conflicting company was not merged into
                // it.
                Assert.Equal("Meglévő Kft.", db.Cegek.Single(c => c.Id == "002").Nev);
            }
        }

        [Fact]
        public void Hatos_verzioju_adatbazisbol_nem_vesz_at_semmit()
        {
            UjAdatbazis();
            var (view, presenter) = Megnyitas();
            // A version-6 database is refused as a whole, so no company is imported.
            view.ElozoEviDbUtvonal = ElozoEviAdatbazis(6, ElozoEviCeg("001", "Régi Kft."));

            presenter.AdatokAtvetele();

            Assert.StartsWith("Az előző évi program verziója nem az aktuális legfrissebb verzió.", view.AtveteliRiport);
            Assert.Empty(new KonverterDbContext().Cegek);
        }

        [Fact]
        public void Nem_letezo_biztonsagi_mentes_mappaval_nem_ment_letezovel_ment_es_alkalmazza_a_betumeretet()
        {
            UjAdatbazis();
            // Settings.Default and the global font are process-wide, so the finally block restores
            // them for other tests.
            try
            {
                var (view, presenter) = Megnyitas();
                view.Betumeret = Betumeret.Nagy;
                // The folder path is never created, so saving reports an error and the stored font
                // size stays Normal: nothing was saved.
                view.BiztonsagiMentesHelye = Path.Combine(UjMappa(), "nincs");
                presenter.Mentes();
                Assert.NotNull(view.Hibauzenet);
                Assert.Equal(Betumeret.Normal, (Betumeret)Properties.Settings.Default.Betumeret);

                // UjMappa gives an existing folder, so the second save stores both the font size
                // and the folder.
                view.BiztonsagiMentesHelye = UjMappa();
                // The font size from before saving is compared afterwards, which shows the larger
                // size was applied.
                var regiBetumeret = GlobalSettings.Instance.Font.Size;
                presenter.Mentes();
                Assert.Equal((Betumeret.Nagy, view.BiztonsagiMentesHelye), ((Betumeret)Properties.Settings.Default.Betumeret, Properties.Settings.Default.BiztonsagiMentesHelye));
                Assert.True(GlobalSettings.Instance.Font.Size > regiBetumeret);
            }
            finally
            {
                // Reset returns the user settings to their defaults, and the font is then
                // refreshed from those values.
                Properties.Settings.Default.Reset();
                GlobalSettings.FrissitBetumeret();
            }
        }
    }
}
