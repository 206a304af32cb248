/*
 * Exercises automatic download of incoming invoices through its presenters. The view classes here
 * record messages and count questions instead of showing dialogs. The company presenter stores the
 * per-company switch, the log presenter starts the AutomataLetoltesWorker singleton, and
 * LetoltesInditasa waits for that singleton's CompletedEvent while it pumps window messages.
 * Before each run the service address setting is pointed at a local endpoint. Results are read
 * back both through the shared context from GetDb and through freshly built KonverterDbContext
 * instances, which read straight from the database file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Konverter.Core;
using Konverter.Core.Model;
using Konverter.Core.Presenter;
using Konverter.Core.View;
using Konverter.Data;
using Konverter.Data.Entities;
using Xunit;
using static Konverter.Tests.TesztSegito;

namespace Konverter.Tests
{
    public class AutomataTests
    {
        /// <summary>
        /// A cégek listája üzenetablakok nélkül: az üzeneteket feljegyzi.
        /// </summary>
        private class CegekView : ICegekView
        {
            public CegekPresenter Presenter { get; set; }
            public List<Ceg> KijeloltCegek { get; } = new List<Ceg>();
            /// <summary>
            /// The first selected company counts as the current one; with nothing selected this is
            /// null.
            /// </summary>
            public Ceg KijeloltCeg => KijeloltCegek.FirstOrDefault();
            public List<string> Uzenetek { get; } = new List<string>();
            public int FolyamatbanUzenetek { get; private set; }
            public void GridFrissitese() { }
            public void UzenetMegjelenitese(string szoveg, bool figyelmeztetes = false) => Uzenetek.Add(szoveg);
            public void HibauzenetMegjelenitese(string szoveg) => Uzenetek.Add(szoveg);
            /// <summary>
            /// Every question is answered yes, so confirming paths in the presenter go ahead
            /// without input.
            /// </summary>
            public bool KerdesMegjelenitese(string szoveg, bool kivalasztvaIgenGomb = true) => true;
            /// <summary>
            /// Counts the notices saying a download is already running; the concurrency test
            /// expects exactly one.
            /// </summary>
            public void AutomataLetoltesFolyamatbanUzenetMegjelenitese() => FolyamatbanUzenetek++;
            public void CursorBeallitasa(bool varakozik) { }
        }

        /// <summary>
        /// A napló ablak üzenetablakok nélkül: minden kérdésre igen, és a főablakhoz szól vissza.
        /// </summary>
        private class NaploView : IAutomataView
        {
            /// <summary>
            /// A null parent is allowed for tests without a main window; clearing the status label
            /// is then skipped through the null check.
            /// </summary>
            public NaploView(IMainView szuloView) => SzuloView = szuloView;
            public AutomataPresenter Presenter { get; set; }
            public BindingList<AutomataLetoltesNaplo> AutomataLetoltesNaplobejegyzesek { get; set; }
            public IMainView SzuloView { get; }
            public int Kerdesek { get; private set; }
            public int FolyamatbanUzenetek { get; private set; }
            public void ClearAutomataDownloadToolStripLabel() => SzuloView?.ClearAutomataDownloadToolStripLabel();
            public void MenuEngedelyezese() => SzuloView.MenuEngedelyezese();
            public void UzenetMegjelenitese(string uzenet, bool figyelmeztetes) { }
            /// <summary>
            /// Counts the question and answers yes, because the incremented count is always above
            /// zero.
            /// </summary>
            public bool KerdesMegjelenitese(string uzenet, bool kivalasztvaIgenGomb = true) => ++Kerdesek > 0;
            public void AutomataLetoltesFolyamatbanUzenetMegjelenitese() => FolyamatbanUzenetek++;
            public void Close() { }
            public void Show() { }
        }

        /// <summary>
        /// Elindítja a letöltést a napló presenterén át, és megvárja a végét; közben feldolgozza az
        /// ablak üzeneteit, mert a befejezés az indító szálán fut le.
        /// </summary>
        private static void LetoltesInditasa(AutomataPresenter presenter, Action futasKozben = null)
        {
            using (var kesz = new ManualResetEventSlim())
            {
                // Kept in a variable so that exactly this handler can be removed from the
                // singleton's event afterwards.
                Action jelzes = kesz.Set;
                // Subscribed before Letoltes starts, so a download that finishes very quickly
                // still sets the event.
                AutomataLetoltesWorker.Instance.CompletedEvent += jelzes;
                presenter.Letoltes();
                // The callback runs while the worker is busy, which lets a test act on a download
                // in progress.
                futasKozben?.Invoke();
                // Polls every 20 ms for up to 60 seconds; on a timeout the event stays unset and
                // the assertion below fails.
                var hatarido = DateTime.Now.AddSeconds(60);
                while (!kesz.IsSet && DateTime.Now < hatarido)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.True(kesz.IsSet);
                // Unsubscribing keeps the static worker from signalling this disposed event in
                // later tests.
                AutomataLetoltesWorker.Instance.CompletedEvent -= jelzes;
            }
        }

        [Fact]
        public void A_bekapcsolt_cegek_uj_bejovo_szamlai_letoltodnek_es_naplozodnak()
        {
            // Judging by the assertions below, this company sorts before 002 and is named Teszt
            // Kft.
            var ceg = KapcsolattalRendelkezoCeg();
            var masikCeg = UjCeg("002", "Második Bt.");
            using (var nav = new NavHelyettesito("12345678"))
            using (var foablak = new MainView())
            {
                // The service offers one invoice, SZ-1, and the download must store it.
                nav.Szamla("a1", "SZ-1", "2024-03-05", "11111111", "12345678");
                // The address property is read-only, so the indexer is used to change its value
                // for this run.
                Properties.Settings.Default["OnlineSzamlaSzolgaltatasCime"] = nav.Cim;
                var cegekView = new CegekView { KijeloltCegek = { ceg, masikCeg } };
                var cegek = new CegekPresenter(cegekView, new CegekModel(KonverterDbContext.GetDb()));

                // Both companies are selected, yet only the first is switched on: the single
                // message names 002, and the stored flags in Id order are true, false.
                cegek.AutomataBejovoSzamlaLetoltesBeallitasa(true);
                Assert.Contains("002 - Második Bt.", cegekView.Uzenetek.Single());
                using (var db = new KonverterDbContext())
                {
                    Assert.Equal(new[] { true, false }, db.Cegek.OrderBy(c => c.Id).Select(c => c.AutomataBejovoSzamlaLetoltes));
                }

                // Built on the shared context, so the new log entry is found in its Local cache.
                var naplo = new AutomataPresenter(new NaploView(foablak), new AutomataModel(KonverterDbContext.GetDb()));
                naplo.ViewMegjelenitese();
                LetoltesInditasa(naplo);
                Assert.Equal("1 bejövő számla letöltve.", KonverterDbContext.GetDb().AutomaticDownloadLogEntries.Local.Single(n => n.Cegnev == "Teszt Kft.").Uzenet);
                Assert.Equal("SZ-1", new KonverterDbContext().BejovoSzamlaOszrAdatok.Single().SzamlaSorszam);
                // The main window's status label is read by field name: it has text after the
                // download and is empty after Kilepes.
                var allapot = Mezo<ToolStripStatusLabel>(foablak, "tsslAutomataLetoltes");
                Assert.NotEmpty(allapot.Text);
                naplo.Kilepes();
                Assert.Empty(allapot.Text);

                cegekView.Uzenetek.Clear();
                // After the messages are cleared, switching off produces none, and every company
                // ends up with the flag off.
                cegek.AutomataBejovoSzamlaLetoltesBeallitasa(false);
                Assert.Empty(cegekView.Uzenetek);
                Assert.All(new KonverterDbContext().Cegek.ToList(), c => Assert.False(c.AutomataBejovoSzamlaLetoltes));
            }
        }

        [Fact]
        public void Futo_letoltes_alatt_az_inditas_es_a_kapcsolas_elutasitott_a_hiba_naplozodik()
        {
            var ceg = KapcsolattalRendelkezoCeg();
            // The flag starts on, so the end of the test can check that the refused switch-off
            // left it unchanged.
            ceg.AutomataBejovoSzamlaLetoltes = true;
            KonverterDbContext.GetDb().SaveChanges();
            // a szolgáltatás nem válaszol, amíg a hallgató le nem áll
            var hallgato = new TcpListener(IPAddress.Loopback, 0);
            hallgato.Start();
            // Port 0 lets the system choose a free port, and the address is built from the port
            // that was actually bound.
            Properties.Settings.Default["OnlineSzamlaSzolgaltatasCime"] = $"http://127.0.0.1:{((IPEndPoint)hallgato.LocalEndpoint).Port}/invoiceService/v3";
            var cegekView = new CegekView { KijeloltCegek = { ceg } };
            var cegek = new CegekPresenter(cegekView, new CegekModel(KonverterDbContext.GetDb()));
            var naploView = new NaploView(null);
            // There is no parent view, and the context is separate, so results are checked through
            // new contexts.
            var naplo = new AutomataPresenter(naploView, new AutomataModel(new KonverterDbContext()));

            // While the worker runs, a second start and a switch-off together yield exactly one
            // question, one running notice on the log view and one on the company view.
            LetoltesInditasa(naplo, () =>
            {
                Assert.True(AutomataLetoltesWorker.Instance.Fut);
                naplo.Letoltes();
                cegek.AutomataBejovoSzamlaLetoltesBeallitasa(false);
                Assert.Equal((1, 1, 1), (naploView.Kerdesek, naploView.FolyamatbanUzenetek, cegekView.FolyamatbanUzenetek));
                // Stopping the listener ends the pending request, so the download fails, completes
                // and logs the failure.
                hallgato.Stop();
            });

            // The flag is still on, which shows the switch-off attempted during the run was not
            // stored.
            Assert.True(new KonverterDbContext().Cegek.Single().AutomataBejovoSzamlaLetoltes);
            Assert.StartsWith("A bejövő számlák letöltése nem sikerült: ", new KonverterDbContext().AutomaticDownloadLogEntries.Single().Uzenet);
        }

        [Fact]
        public void Tesztmodban_16_bejegyzestol_a_regiek_torolhetok_es_a_legujabb_10_marad()
        {
            UjAdatbazis();
            // TesztMod is static and stays set after this test ends.
            Program.TesztMod = true;
            var db = KonverterDbContext.GetDb();
            // Entries are dated on consecutive January days; with fifteen saved, opening the log
            // asks nothing, so fifteen is below the limit.
            for (int i = 1; i <= 16; i++)
            {
                db.AutomaticDownloadLogEntries.Add(new AutomataLetoltesNaplo { Datum = new DateTime(2024, 1, i), Cegnev = "Cég", Uzenet = i.ToString() });
                if (i == 15)
                {
                    db.SaveChanges();
                    var view15 = new NaploView(null);
                    new AutomataPresenter(view15, new AutomataModel(db)).ViewMegjelenitese();
                    Assert.Equal(0, view15.Kerdesek);
                }
            }
            db.SaveChanges();
            var view = new NaploView(null);
            // With sixteen entries, opening asks once, and the yes answer deletes the six oldest,
            // days 1 to 6. Messages 7 to 16 remain in the view and ten rows remain in the
            // database.
            new AutomataPresenter(view, new AutomataModel(db)).ViewMegjelenitese();

            Assert.Equal(1, view.Kerdesek);
            Assert.Equal(Enumerable.Range(7, 10).Select(i => i.ToString()), view.AutomataLetoltesNaplobejegyzesek.Select(n => n.Uzenet).OrderBy(int.Parse));
            Assert.Equal(10, new KonverterDbContext().AutomaticDownloadLogEntries.Count());
        }
    }
}
