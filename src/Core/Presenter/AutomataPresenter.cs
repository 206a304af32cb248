/*
 * Connects the automatic-download log view to its model: the constructor registers itself with the
 * view, loads the log entries and subscribes to the worker singleton's CompletedEvent, which
 * reloads entries whenever a run completes. ViewMegjelenitese binds the entries, shows the view
 * and offers pruning when the model allows it. Letoltes starts the worker after confirmation
 * unless it is already running. Kilepes removes the event subscription before closing the view.
 */
using Konverter.Core.Model;
using Konverter.Core.View;

namespace Konverter.Core.Presenter
{
    /// <summary>
    /// Automatikus letöltés pre.
    /// </summary>
    public class AutomataPresenter
    {
        private readonly IAutomataView view;
        private readonly IAutomataModel model;

        /// <summary>
        /// automata pre konstruktor
        /// </summary>
        public AutomataPresenter(IAutomataView view, IAutomataModel model)
        {
            this.view = view;
            this.model = model;
            view.Presenter = this;
            view.ClearAutomataDownloadToolStripLabel();
            // The singleton holds this handler until Kilepes removes it; if the view closes
            // another way, the presenter stays subscribed.
            AutomataLetoltesWorker.Instance.CompletedEvent += UpdateGrid;
            model.AutomataNaplobejegyzesekBetoltese();
        }

        /// <summary>
        /// view megjelenítése
        /// </summary>
        public void ViewMegjelenitese()
        {
            view.AutomataLetoltesNaplobejegyzesek = model.AutomataLetoltesNaplobejegyzesekLekerese();
            view.Show();
            // Pruning is offered only when the worker is idle and the entry count exceeds the
            // model's threshold.
            if (model.AutomataNaplobejegyzesekTorolhetok == false)
            {
                return;
            }
            if (view.KerdesMegjelenitese("Törli a régi naplóbejegyzéseket?", true))
            {
                model.AutomataNaplobejegyzesekTorlese();
            }
        }

        /// <summary>
        /// Kilépés az automata naplóból
        /// </summary>
        public void Kilepes()
        {
            AutomataLetoltesWorker.Instance.CompletedEvent -= UpdateGrid;
            view.ClearAutomataDownloadToolStripLabel();
            view.MenuEngedelyezese();
            view.Close();
        }

        public void Letoltes()
        {
            // While the worker is running, only a message is shown and no confirmation is asked.
            if (model.AutomataLetoltesWokerFut)
            {
                view.AutomataLetoltesFolyamatbanUzenetMegjelenitese();
                return;
            }
            if (view.KerdesMegjelenitese("Az automatikus letöltés elindításával nem tud a letöltés ideje alatt pénztár adatokat feladni, cégeket törölni vagy módosítani. Elindítja az automatikus letöltést?", true))
            {
                model.AutomataLetoltesWorkerFutattasa();
            }
        }

        private void UpdateGrid()
        {
            model.AutomataNaplobejegyzesekBetoltese();
        }
    }
}
