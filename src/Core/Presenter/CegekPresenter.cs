/*
 * Turns one of three automatic download options on or off for the companies selected in the view.
 * Each public method hands the matching model method to Beallitas, which does the shared work: it
 * refuses while the background download runs, applies the value, refreshes the grid and lists the
 * companies the model reports as problematic.
 */
using System;
using System.Collections.Generic;
using Konverter.Core.Model;
using Konverter.Core.View;
using Konverter.Data.Entities;

namespace Konverter.Core.Presenter
{
    /// <summary>
    /// A cégek listájának presentere: a kijelölt cégek automata letöltéseinek ki- és bekapcsolása.
    /// </summary>
    public class CegekPresenter
    {
        private readonly ICegekView view;
        private readonly ICegekModel model;

        public CegekPresenter(ICegekView view, ICegekModel model)
        {
            this.view = view;
            this.model = model;
            view.Presenter = this;
        }

        public void AutomataBejovoSzamlaLetoltesBeallitasa(bool ertek)
        {
            Beallitas(model.AutomataBejovoSzamlaLetoltesBeallitasa, ertek);
        }

        public void AutomataKimenoSzamlaLetoltesBeallitasa(bool ertek)
        {
            Beallitas(model.AutomataKimenoSzamlaLetoltesBeallitasa, ertek);
        }

        public void AutomataPenztargepAdatLetoltesBeallitasa(bool ertek)
        {
            Beallitas(model.AutomataPenztargepAdatLetoltesBeallitasa, ertek);
        }

        /// <summary>
        /// Futó automata letöltés alatt nem állít; utána felsorolja a NAV kapcsolat nélküli,
        /// ezért el nem fogadott cégeket.
        /// </summary>
        private void Beallitas(Action<List<Ceg>, bool> beallitas, bool ertek)
        {
            // Nothing is changed while the download runs; the user only gets a message.
            if (model.AutomataLetoltesWorkerFut)
            {
                view.AutomataLetoltesFolyamatbanUzenetMegjelenitese();
                return;
            }
            beallitas(view.KijeloltCegek, ertek);
            view.GridFrissitese();
            // ProblemasCegek is read after the setting is applied and joined one entry per line;
            // when it is empty no message appears.
            if (model.ProblemasCegek.Count > 0)
            {
                view.UzenetMegjelenitese("Az alábbi cégeknél nincs beállítva a kommunikáció a NAV rendszerével, ezért az automatikus letöltés nem kapcsolható be:\n" +
                                         string.Join("\n", model.ProblemasCegek), true);
            }
        }
    }
}
