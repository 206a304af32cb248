/*
 * View contract for CegekPresenter. It gives both a List<Ceg> of selected items and a single
 * KijeloltCeg, plus grid refresh, message, error, question, in-progress notice and cursor methods.
 */
using Konverter.Core.Presenter;
using Konverter.Data.Entities;
using System.Collections.Generic;

namespace Konverter.Core.View
{
    public interface ICegekView
    {
        CegekPresenter Presenter { get; set; }
        List<Ceg> KijeloltCegek { get; }
        Ceg KijeloltCeg { get; }

        void GridFrissitese();
        void UzenetMegjelenitese(string szoveg, bool figyelmeztetes = false);
        void HibauzenetMegjelenitese(string szoveg);
        bool KerdesMegjelenitese(string szoveg, bool kivalasztvaIgenGomb = true);
        void AutomataLetoltesFolyamatbanUzenetMegjelenitese();
        void CursorBeallitasa(bool varakozik);
    }
}
