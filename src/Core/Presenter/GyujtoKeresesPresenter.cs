using System.Data;
using Konverter.Core.View;

namespace Konverter.Core.Presenter
{
    /// <summary>
    /// Gyűjtő kereség presenter osztály
    /// </summary>
   public class GyujtoKeresesPresenter
    {
        /// <summary>
        /// Linked to its view the same way as the other lookup presenters.
        /// </summary>
        private readonly IGyujtoKereseseView view;
        private readonly DataTable model;

        public delegate void KivlasztEventHandler(string ertek);

        public delegate void BezarEventHandler();

        public event KivlasztEventHandler KivalasztEvent;

        public event BezarEventHandler BezarEvent;

        /// <summary>
        /// Gyűjtő kereség presenter konstruktor
        /// </summary>
        public GyujtoKeresesPresenter(IGyujtoKereseseView view, DataTable model)
        {
            this.view = view;
            this.model = model;
            view.Presenter = this;
        }

        /// <summary>
        /// Gyűjtő kereség view megjelenítése
        /// </summary>
        public void ViewMegjelenitese()
        {
            view.DataGridViewDataSource = model;
            view.Show();
        }

        /// <summary>
        /// Gyűjtő kereség view bezárása
        /// </summary>
        public void ViewBezarasa()
        {
            BezarEvent?.Invoke();
            view.Close();
        }

        /// <summary>
        /// kiválasztja a meghívottban a gyűjtőt
        /// </summary>
        public void Kivalaszt()
        {
            // Nothing is selected when no row is chosen, and the view stays open.
            if (view.KivalasztottSor == null)
            {
                return;
            }
            // Reads the "gyujto" column directly from the selected row, so the table must have
            // that column.
            KivalasztEvent?.Invoke(view.KivalasztottSor["gyujto"].ToString());
            BezarEvent?.Invoke();
            view.Close();
        }
    }
}
