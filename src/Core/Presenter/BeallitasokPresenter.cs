/*
 * Mediates between the settings window and its model. ViewMegjelenitese copies model values into
 * the view before showing it, and Mentes writes the view's values back. The constructor registers
 * itself as view.Presenter, so the view calls back into the public methods. Browse results are
 * applied only when a path was returned. The licence delete and previous-year import buttons are
 * enabled by whether the respective file exists, and the import is refused while
 * AutomataLetoltesWorker runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Konverter.Core.Model;
using Konverter.Core.View;
using Konverter.Data;
using log4net;

namespace Konverter.Core.Presenter
{
    /// <summary>
    /// A beállítások ablakának presentere: a beállítások mentése, a licenc fájl törlése és az
    /// előző évi adatok átvétele.
    /// </summary>
    public class BeallitasokPresenter
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IBeallitasokView view;
        private readonly IBeallitasokModel model;

        public BeallitasokPresenter(IBeallitasokView view, IBeallitasokModel model)
        {
            this.view = view;
            this.model = model;
            view.Presenter = this;
        }

        /// <summary>
        /// Kitölti az ablakot a modell értékeivel, és megjeleníti.
        /// </summary>
        public void ViewMegjelenitese()
        {
            view.BetumeretComboboxFeltoltese(Enum.GetValues(typeof(Betumeret)).Cast<object>().ToArray());
            view.FrissitesEllenorzese = model.FrissitesEllenorzese;
            view.Betumeret = model.Betumeret;
            view.BiztonsagiMentesHelye = model.BiztonsagiMentesHelye;
            view.AutomataLetoltesKerdesProgramIndulasakor = model.AutomataLetoltesKerdesProgramIndulasakor;
            view.AtlepettJelolesAnalitikaban = model.AtlepettJelolesAnalitikaban;
            // a beállításban megadott fájl, ha van, különben a munkamappában lévő
            view.AdatbazisAllomanyHelye = KonverterDbContext.AdatbazisFajl;
            view.LicenszTorlesGombEngedelyezve = File.Exists(model.LicencFajlElersiUtvonala);
            // Routed through ElozoEviDbBeallitasa so the import button follows the stored path
            // exactly as it does after browsing.
            ElozoEviDbBeallitasa(model.ElozoEviDbEleresiUtvonala);
            view.Show();
        }

        /// <summary>
        /// A képernyő szélessége alapján ajánlott betűméretet állítja be.
        /// </summary>
        public void AjanlottBetumeretBeallitasa(int kepernyoSzelessegPixelben)
        {
            // The model picks the size from the given width; it is only shown in the view and is
            // not saved until Mentes.
            view.Betumeret = model.AjanlottBetumeretMeghatarozasa(kepernyoSzelessegPixelben);
        }

        public void BiztonsagiMentesHelyenekTallozasa()
        {
            string utvonal = view.FolderBrowserDialogMegjelenitese();
            // An empty result leaves the current folder untouched.
            if (!string.IsNullOrEmpty(utvonal))
            {
                view.BiztonsagiMentesHelye = utvonal;
            }
        }

        public void ElozoEviDbTallozasa()
        {
            string utvonal = view.OpenFileDialogMegjelenitese("Adatbázis (*.sdf)|*.sdf|Minden fájl (*.*)|*.*");
            if (!string.IsNullOrEmpty(utvonal))
            {
                ElozoEviDbBeallitasa(utvonal);
            }
        }

        /// <summary>
        /// Az átvétel csak létező előző évi adatbázisfájlból indítható.
        /// </summary>
        private void ElozoEviDbBeallitasa(string utvonal)
        {
            view.ElozoEviDbUtvonal = utvonal;
            // File.Exists is false for null, empty or missing paths, so the import button stays
            // disabled for them.
            view.AdatokAtveteleGombEngedelyezve = File.Exists(utvonal);
        }

        /// <summary>
        /// Nem létező biztonsági mentés mappával nem ment; mentés után a betűméretet alkalmazza.
        /// </summary>
        public void Mentes()
        {
            // Checked before anything is stored, so a bad folder saves none of the settings.
            if (!model.BiztonsagiMentesMappajaLetezik(view.BiztonsagiMentesHelye))
            {
                view.HibauzenetMegjelenitese("A megadott biztonsági mentés mappa nem létezik!");
                return;
            }
            model.BeallitasokMentese(view.FrissitesEllenorzese, view.Betumeret, view.BiztonsagiMentesHelye,
                view.AutomataLetoltesKerdesProgramIndulasakor, view.AtlepettJelolesAnalitikaban);
            model.UpdateFontSize();
            view.UzenetMegjelenitese("A beállítások mentése megtörtént.");
        }

        public void LicencTorlese()
        {
            if (!view.KerdesMegjelenitese("Biztosan törli a licenc fájlt?", false))
            {
                return;
            }
            // File.Delete does not throw when the file is already gone; the button state is then
            // read back from disk rather than simply cleared.
            File.Delete(model.LicencFajlElersiUtvonala);
            view.LicenszTorlesGombEngedelyezve = File.Exists(model.LicencFajlElersiUtvonala);
        }

        /// <summary>
        /// Futó automata letöltés alatt nem vesz át; megerősítés után átveszi az előző évi cégeket,
        /// és megjeleníti az átvételi riportot.
        /// </summary>
        public void AdatokAtvetele()
        {
            // Refused while the background download runs; the user only gets a message.
            if (AutomataLetoltesWorker.Instance.Fut)
            {
                view.AutomataLetoltesFolyamatbanUzenetMegjelenitese();
                return;
            }
            if (!view.KerdesMegjelenitese("Átveszi az előző évi adatbázis cégeit a banki feltételeikkel és pénztárgép törzseikkel együtt?"))
            {
                return;
            }
            // Cleared before the run so the report shown afterwards holds only this run's output.
            model.AtveteliRiport = string.Empty;
            // The view is disabled and shows a wait cursor for the duration of the model call.
            view.Enabled = false;
            view.CursorBeallitasa(true);
            try
            {
                model.AdatokAtvetele(view.ElozoEviDbUtvonal);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                view.HibauzenetMegjelenitese("Az adatok átvétele nem sikerült: " + ex.Message);
            }
            finally
            {
                // Runs on failure too, so the window is always usable again and whatever report
                // the model built before an exception is still shown.
                view.CursorBeallitasa(false);
                view.Enabled = true;
                view.AtveteliRiport = model.AtveteliRiport;
            }
        }

        public void Kilepes()
        {
            view.MenuEngedelyezese();
            view.Close();
        }
    }
}
