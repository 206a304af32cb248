/*
 * View contract for AutomataPresenter. It receives AutomataLetoltesNaplo entries through a
 * write-only BindingList property, and its question method returns a bool with the yes button
 * preselected by default.
 */
using Konverter.Core.Presenter;
using Konverter.Data.Entities;
using System.ComponentModel;

namespace Konverter.Core.View
{
    public interface IAutomataView
    {
        AutomataPresenter Presenter { get; set; }
        BindingList<AutomataLetoltesNaplo> AutomataLetoltesNaplobejegyzesek { set; }

        void ClearAutomataDownloadToolStripLabel();
        void MenuEngedelyezese();
        void UzenetMegjelenitese(string uzenet, bool figyelmeztetes);
        bool KerdesMegjelenitese(string uzenet, bool kivalasztvaIgenGomb = true);
        void AutomataLetoltesFolyamatbanUzenetMegjelenitese();
        void Close();
        void Show();
        IMainView SzuloView { get; }
    }
}
