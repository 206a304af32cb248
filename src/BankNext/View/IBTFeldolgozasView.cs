/*
 * View contract for BTFeldolgozasPresenter. A caller can set the BankiTetel grid source, read
 * single and multiple selections, toggle many enabled and visible flags, and query which column is
 * selected. Open invoices have matched Kimeno and Bejovo pairs of reset, tab-select, refresh and
 * fill methods. The fill methods take an ExtendedBindingList<NyitottSzamla> and the BankiTetel it
 * belongs with.
 */
using Konverter.BankNext.Model;
using Konverter.BankNext.Presenter;
using Konverter.Core;
using System.Collections.Generic;

namespace Konverter.BankNext.View
{
    public interface IBTFeldolgozasView
    {
        /// <summary>
        /// Get-only here, unlike IBTImportView.SzuloView, which is settable and typed as this
        /// interface.
        /// </summary>
        IMainView SzuloView { get; }
        BTFeldolgozasPresenter Presenter { get; set; }
        ExtendedBindingList<BankiTetel> BankiTetelek { get; set; }
        /// <summary>
        /// Kept separate from KivalasztottBankiTetelek below, which returns a List of the selected
        /// BankiTetel items.
        /// </summary>
        BankiTetel KivalasztottBankiTetel { get; }

        bool Enabled { get; set; }
        bool SzuroComboBoxEnabled { get; set; }
        bool FeltetelekBeallitasaButtonEnabled { get; set; }
        bool ExportButtonEnabeld { get; set; }
        bool AdatatvetelButtonEnabled { get; set; }
        bool FeltetelHozzaadasaButtonEnabled { get; set; }
        bool TorzsadatKereseseButtonEnabled { get; set; }
        bool AutomatikusFeltoltesButtonEnabled { get; set; }
        bool FeladasButtonEnabled { get; set; }
        bool EgyenlegColumnVisible { get; set; }
        int SzovegColumnMaxInputLength { get; set; }
        int GyujtoColumnMaxInputhLength { get; set; }
        bool SzamlakKezelesePanelEnabled { get; set; }
        bool SzamlakKezelesePanelCollapsed { get; set; }
        bool PartnerkodColumnEnabled { get; set; }
        bool PartnerTipusColumnEnabled { get; set; }
        bool EllenszamlaColumnEnabled { get; set; }
        /// <summary>
        /// The Kivalasztva members are get-only bools, so this contract offers no way to move the
        /// column selection through them.
        /// </summary>
        bool EllenszamlaColumnKivalasztva { get; }
        bool GyujtoColumnEnabled { get; set; }
        bool GyujtoColumnKivalasztva { get; }
        bool PartnerTipusVagyPartnerkodOszlopKivlasztott { get; }
        string KivalasztottSorHibauzenet { get; set; }
        bool EllenszamlakGrid_FokonyviSzamColumnKivalasztva { get; }
        FokonyviSzamla KivalasztottEllenszamla { get; }
        bool EllenszamlakGrid_GyujtoColumnKivalasztva { get; }

        List<BankiTetel> KivalasztottBankiTetelek { get; }

        void Show();
        void Close();
        void CursorBeallitasa(bool varakozik);
        /// <summary>
        /// The defaults here (figyelmeztetes false, kivalasztvaIgenGomb true) apply only when the
        /// call is made through this interface type. A call on the implementing class uses whatever
        /// defaults that class declares. KerdesMegjelenitese returns the answer as a bool.
        /// </summary>
        void UzenetMegjelenitese(string uzenet, bool figyelmeztetes = false);
        void HibauzenetMegjelenitese(string uzenet);
        bool KerdesMegjelenitese(string uzenet, bool kivalasztvaIgenGomb = true);
        string MegjelenitFajlMentesDialogusAblak(string fajlnev, string fajlKiterjesztes, string filter);
        void FokepernyoEngedelyezese();
        void NyitottKimenoSzamlakControlVisszaallitasa();
        void NyitottBejovoSzamlakControlVisszaallitasa();
        void BankiTetelekDataGridViewOszlopokUjrameretezese();
        void NyitottKimenoSzamlakTabKivalasztasa();
        void NyitottBejovoSzamlakTabKivalasztasa();
        void NyitottKimenoSzamlakControlDataGridViewRefresh();
        void NyitottBejovoSzamlakControlDataGridViewRefresh();
        void DgvBankiTetelekRefresh();
        /// <summary>
        /// Takes the invoice list together with a BankiTetel. Its Bejovo counterpart below has the
        /// same shape.
        /// </summary>
        void NyitottKimenoSzamlakControlFrissitese(ExtendedBindingList<NyitottSzamla> nyitottKimenoSzamlak, BankiTetel bankiTetel);
        void NyitottBejovoSzamlakControlFrissitese(ExtendedBindingList<NyitottSzamla> nyitottBejovoSzamlak, BankiTetel bankiTetel);
        void BankiTetelekGridAktivalasa();
        void EllenszamlakTapPageKivalasztasa();
        void FeladandoAdatokControlsFrissitese(BankiTetel bankiTetel);
        void EllenszamlakGridAktivalasa();
        void SzuresKikapcsolasa();
    }
}
