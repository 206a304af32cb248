using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Konverter.Core.Dbf;
using Konverter.Data;
using Konverter.Data.Entities;
using Konverter.Oszr;
using Konverter.Oszr.Model;
using log4net;

namespace Konverter.Core
{
    /// <summary>
    /// Az automata letöltés a háttérben: a bejövő számlák automatikus letöltésére kapcsolt, NAV
    /// kapcsolattal rendelkező cégek új bejövő számláit tölti le, és cégenként naplóbejegyzést ír.
    /// </summary>
    public class AutomataLetoltesWorker
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static AutomataLetoltesWorker Instance { get; } = new AutomataLetoltesWorker();

        private readonly BackgroundWorker worker = new BackgroundWorker();

        /// <summary>
        /// A letöltés végén, az indító (felhasználói felület) szálán fut le.
        /// </summary>
        public event Action CompletedEvent;

        private AutomataLetoltesWorker()
        {
            worker.DoWork += (sender, e) => Letoltes();
            worker.RunWorkerCompleted += (sender, e) => CompletedEvent?.Invoke();
        }

        /// <summary>
        /// Fut-e a letöltés.
        /// </summary>
        public bool Fut => worker.IsBusy;

        /// <summary>
        /// Elindítja a letöltést; ha már fut, nem tesz semmit.
        /// </summary>
        public void Elindit()
        {
            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// A kiválasztott könyvelési év elejétől máig (legfeljebb az év végéig) tölt le; a
        /// naplóbejegyzéseket saját adatbázis kapcsolaton írja.
        /// </summary>
        private void Letoltes()
        {
            int ev = int.Parse(Program.KivalasztottKonyvelesiEv);
            var ig = DateTime.Today < new DateTime(ev, 12, 31) ? DateTime.Today : new DateTime(ev, 12, 31);
            var cegek = KonverterDbContext.GetDb().Cegek
                .Where(c => c.AutomataBejovoSzamlaLetoltes && c.KommunikacioNavRendszerrel).ToList();
            using (var naplo = new KonverterDbContext())
            {
                foreach (var ceg in cegek)
                {
                    string uzenet;
                    try
                    {
                        var model = new BejovoSzamlakLetolteseModel(
                            new OszrHttpClient(ceg, Properties.Settings.Default.OnlineSzamlaSzolgaltatasCime), ceg, new KonyvelesbolAtvettAdatok(ceg));
                        model.LekerdezSzamlaKivonatok(new DateTime(ev, 1, 1), ig);
                        model.FeltoltSzamlaKivonatok(false);
                        model.FrissitSzamlaKivonatokAllapotat();
                        uzenet = model.LetoltSzamlak() + " bejövő számla letöltve.";
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                        uzenet = "A bejövő számlák letöltése nem sikerült: " + ex.Message;
                    }
                    naplo.AutomaticDownloadLogEntries.Add(new AutomataLetoltesNaplo
                    {
                        Datum = DateTime.Now,
                        Cegnev = ceg.Nev,
                        Kategoria = AutomataLetoltesNaplobejegyzesKategoria.BejovoSzamla,
                        Uzenet = uzenet
                    });
                    naplo.SaveChanges();
                }
            }
        }
    }
}
