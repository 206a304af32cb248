/*
 * View contract for BTFeladasPresenter. Through IFeladasBaseView it also offers a folder dialog
 * and message and question methods. Every property has a getter and a setter, except
 * NaploMezoLathato, which is write-only.
 */
using Konverter.BankNext.Presenter;
using Konverter.Core.View;

namespace Konverter.BankNext.View
{
    public interface IBTFeladasView : IFeladasBaseView
    {
        BTFeladasPresenter Presenter { get; set; }

        bool HaviKivonat { get; set; }
        bool SorszamFeltolteseBalrolNullakkal { get; set; }
        /// <summary>
        /// SorszamHossza is a decimal, whereas KezdoSorszam and Ev are exposed as strings.
        /// </summary>
        decimal SorszamHossza { get; set; }
        /// <summary>
        /// These are two independent bools, so nothing in this contract stops both from being true
        /// or both from being false.
        /// </summary>
        bool BizonylatszamFormatum1 { get; set; }
        bool BizonylatszamFormatum2 { get; set; }
        string KezdoSorszam { get; set; }
        string Ev { get; set; }
        string Szoveg { get; set; }
        string Naplo { get; set; }
        bool NaploMezoLathato { set; }
        string BankFokonyviSzama { get; set; }
        string TevesUtalas { get; set; }
        string KerekitesNyeresegFokonyviSzam { get; set; }
        string KerekitesVesztesegFokonyviSzam { get; set; }
        void CursorBeallitasa(bool varakozik);
        void Close();
        void Show();
        void HibauzenetMegjelenitese(string uzenet);
    }
}
