/*
 * View contract for BTFeltetelekPresenter. Feltetelek is write-only, so the view receives the
 * BindingList<BankiFeltetel> but cannot hand it back, while KivalasztottFeltetel and two column
 * flags report the selection.
 */
using Konverter.BankNext.Presenter;
using Konverter.Data.Entities;
using System.ComponentModel;

namespace Konverter.BankNext.View
{
    public interface IBTFeltetelekView
    {
        bool Enabled { get; set; }
        BTFeltetelekPresenter Presenter { get; set; }
        BindingList<BankiFeltetel> Feltetelek { set; }
        BankiFeltetel KivalasztottFeltetel { get; }
        bool FokonyviSzamColumnKivalasztva { get; }
        bool PartnerkodColumnKivalasztva { get; }

        void Close();
        void Show();
        void HibauzenetMegjelenitese(string uzenet);
        bool KerdesMegjelenitese(string uzenet, bool kivalasztvaIgenGomb = true);
        void DataGridViewFrissitese();
        void GridAktivalasa();
        void DataGridViewOszlopokUjrameretezese();
    }
}
