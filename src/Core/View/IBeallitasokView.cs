/*
 * View contract for BeallitasokPresenter. Its read-write properties cover the values
 * IBeallitasokModel exposes, including the five that BeallitasokMentese takes, along with two
 * write-only button switches and dialog methods that return path strings.
 */
using Konverter.Core.Presenter;

namespace Konverter.Core.View
{
    public interface IBeallitasokView
    {
        IMainView SzuloView { get; }
        BeallitasokPresenter Presenter { get; set; }
        bool FrissitesEllenorzese { get; set; }
        /// <summary>
        /// Exposes the WinForms ComboBox.ObjectCollection directly, which ties this contract to
        /// System.Windows.Forms.
        /// </summary>
        System.Windows.Forms.ComboBox.ObjectCollection BetumeretOpciok { get; }
        Betumeret Betumeret { get; set; }
        string AtveteliRiport { get; set; }
        bool Enabled { get; set; }
        bool LicenszTorlesGombEngedelyezve { set; }
        bool AdatokAtveteleGombEngedelyezve { set; }
        string BiztonsagiMentesHelye { get; set; }
        bool AutomataLetoltesKerdesProgramIndulasakor { get; set; }
        bool AtlepettJelolesAnalitikaban { get; set; }
        string ElozoEviDbUtvonal { get; set; }
        /// <summary>
        /// Read-write here, while IBeallitasokModel declares a method of the same name returning a
        /// string.
        /// </summary>
        string AdatbazisAllomanyHelye { get; set; }

        void CursorBeallitasa(bool varakozik);
        void UzenetMegjelenitese(string uzenet, bool figyelmeztetes = false);
        void HibauzenetMegjelenitese(string uzenet);
        bool KerdesMegjelenitese(string uzenet, bool kivalasztvaIgenGomb = true);
        void AutomataLetoltesFolyamatbanUzenetMegjelenitese();
        string FolderBrowserDialogMegjelenitese();
        string OpenFileDialogMegjelenitese(string filter);
        void BetumeretComboboxFeltoltese(object[] objects);
        void MenuEngedelyezese();
        void Show();
        void Close();
    }
}
