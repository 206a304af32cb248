/*
 * View contract linked to BTAutomataFeltoltesPresenter through a settable Presenter property. It
 * exposes three input strings read-only, accepts a write-only bool for the Gyujto field, and also
 * provides cursor, message and focus methods.
 */
using Konverter.BankNext.Presenter;

namespace Konverter.BankNext.View
{
    public interface IBTAutomataFeltoltesView
    {
        BTAutomataFeltoltesPresenter Presenter { get; set; }

        bool GyujtoMezobeNagybetusIrasmodEngedelyezve { set; }
        int GyujtoMezoHossza { get; set; }
        bool TerhelesEsJovairasAlapjanFeloltes { get; }

        /// <summary>
        /// These three strings match the parameters of the longer BankiTetelekFeltoltese overload
        /// in IBTAutomataFeltoltesModel.
        /// </summary>
        string TerhelesFokszam { get; }
        string JovairasFokszam { get; }
        string Gyujto { get; }

        void Close();
        void CursorBeallitasa(bool varakozik);
        void HibauzenetMegjelenitese(string uzenet);
        void JovairasMezoAktivalasa();
        void Show();
        void TerhelesMezoAktivalasa();
        void UzenetMegjelenitese(string uzenet, bool figyelmeztetes);
    }
}
