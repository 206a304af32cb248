using System.Data;
using Konverter.Core.View;

namespace Konverter.Core.Presenter
{
    /// <summary>
    /// Főkönyvi szám keresése presenter
    /// </summary>
    public class FokonyviSzamlaKeresesePresenter
    {
        /// <summary>
        /// Presenters and views are linked to each other; the view calls back through Presenter.
        /// </summary>
        private readonly IFokonyviSzamlaKereseseView view;
        private readonly DataTable model;

        public delegate void KivalasztEventHandler(string ertek);

        public delegate void BezarEventHandler();

        public event KivalasztEventHandler KivalasztEvent;

        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Főkönyvi szám keresése presenter konstruktor
        /// </summary>
        public FokonyviSzamlaKeresesePresenter(IFokonyviSzamlaKereseseView view, DataTable model)
        {
            this.view = view;
            this.model = model;
            view.Presenter = this;
        }

        /// <summary>
        /// Főkönyvi szám keresése view megjelenítése
        /// </summary>
        public void ViewMegjelenitese()
        {
            view.DataGridViewDataSource = model;
            view.Show();
        }

        /// <summary>
        /// Főkönyvi szám keresése view bezárása
        /// </summary>
        public void ViewBezarasa()
        {
            // Listeners are told before the view closes, so they act while it is still open.
            BezarEvent?.Invoke();
            view.Close();
        }

        /// <summary>
        /// kiválasztja a főkönyvi számot
        /// </summary>
        public void Kivalaszt()
        {
            // Nothing is selected when no row is chosen, and the view stays open.
            if (view.KivalasztottSor == null)
            {
                return;
            }
            // Takes the value of the "fokszam" column, so the table must have it; the select event
            // fires before the close event.
            KivalasztEvent?.Invoke(view.KivalasztottSor.Row["fokszam"].ToString());
            BezarEvent?.Invoke();
            view.Close();
        }
    }
}
