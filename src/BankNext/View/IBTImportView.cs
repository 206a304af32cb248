/*
 * View contract for BTImportPresenter that returns the selected file paths, a BankiImportOpcio,
 * two DateTime values Tol and Ig, and a BankiSzovegKepzesMod. It can preselect a format and mode,
 * and it offers file dialog, message and cursor methods.
 */
using Konverter.BankNext.Model;
using Konverter.BankNext.Presenter;
using Konverter.Data;
using System;
using System.Collections.Generic;

namespace Konverter.BankNext.View
{
    public interface IBTImportView
    {
        /// <summary>
        /// Settable and typed as IBTFeldolgozasView, not IMainView, so this view is bound to that
        /// specific parent contract.
        /// </summary>
        IBTFeldolgozasView SzuloView { get; set; }
        BTImportPresenter Presenter { get; set; }
        List<string> KivalasztottBankiFajlok { get; }
        BankiImportOpcio KivalasztottBankImportOpcio { get; }
        DateTime Tol { get; }
        DateTime Ig { get; }
        BankiSzovegKepzesMod KivalasztottSzovegmezoKepzesmod { get; }
        bool SzuloViewEngedelyezve { get; set; }

        void Show();
        void Close();
        void BankImportTipusKijelolese(BankImportFormatum formatum);
        void SzovegKepzesModKijelolese(BankiSzovegKepzesMod utoljaraHasznaltSzovegKepzesMod);
        void FajlListaFeltoltese(string[] eredmeny);
        /// <summary>
        /// Returns a string array, the same type FajlListaFeltoltese accepts, so a dialog result
        /// can be passed to it directly.
        /// </summary>
        string[] MegjelenitFajlValasztoDialogusAblak(string filter, bool tobbszorosKivalasztas);
        void HibauzenetMegjelenitese(string uzenet);
        void UzenetMegjelenitese(string uzenet, bool figyelmeztetes = false);
        void CursorBeallitasa(bool varakozik);
    }
}
