using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using Konverter.Data;
using Konverter.Data.Entities;

namespace Konverter.Core.Model
{
    /// <summary>
    /// Automata Model class
    /// </summary>
    public class AutomataModel : IAutomataModel
    {
        private readonly KonverterDbContext dbContext;

        /// <summary>
        /// AutomataModel Constructor
        /// </summary>
        /// <param name="dbContext"></param>
        public AutomataModel(KonverterDbContext dbContext)
        {
            this.dbContext = dbContext;
            // Loads the log into the context's local cache so the binding list returned below has
            // rows from the start.
            AutomataNaplobejegyzesekBetoltese();
        }

        /// <summary>
        /// Megmondja, hogy fut-e az automata letöltés figyelőszolgáltatás
        /// </summary>
        public bool AutomataLetoltesWokerFut =>
            AutomataLetoltesWorker.Instance.Fut;

        /// <summary>
        /// Megmondja, hogy lehet-e törölni az automata naplóbeli bejegyzéseket
        /// </summary>
        public bool AutomataNaplobejegyzesekTorolhetok =>
            AutomataLetoltesWokerFut == false &&
            dbContext.AutomaticDownloadLogEntries.Count() > (Program.TesztMod ? 15 : 1500);

        /// <summary>
        /// Az automata naplóbejegyzéseket betölti
        /// </summary>
        public void AutomataNaplobejegyzesekBetoltese()
        {
            dbContext.AutomaticDownloadLogEntries.Load();
        }

        /// <summary>
        /// A lekéri az automata letöltő naplóban lévő bejegyzéseket
        /// </summary>
        /// <returns></returns>
        public BindingList<AutomataLetoltesNaplo> AutomataLetoltesNaplobejegyzesekLekerese()
        {
            // Returns the local cache, so entries appear here only after a load; removals saved
            // through this context also leave the list.
            return dbContext.AutomaticDownloadLogEntries.Local.ToBindingList();
        }

        /// <summary>
        /// Az automata naplóbejegyzések mostani legutolsó 1000 bejegyzéstől régebbi bejegyzéseit törli
        /// </summary>
        public void AutomataNaplobejegyzesekTorlese()
        {
            // Keeps the newest 1000 entries (10 in test mode) by date and removes the rest; with
            // 1600 entries, 600 are deleted. Equal dates at the cut can fall either side.
            var torlendo = dbContext.AutomaticDownloadLogEntries.OrderByDescending(x => x.Datum).Skip(Program.TesztMod ? 10 : 1000);
            dbContext.AutomaticDownloadLogEntries.RemoveRange(torlendo);
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Automatics Letoltes Worker futtatasa
        /// </summary>
        public void AutomataLetoltesWorkerFutattasa()
        {
            // Starts the shared singleton worker; callers check whether it already runs.
            AutomataLetoltesWorker.Instance.Elindit();
        }
    }
}
