/*
 * Shows a DataTable in a partner search view. Kivalaszt passes the selected row's "vsz" column
 * text through KivalasztEvent, then raises BezarEvent and closes the view. ViewBezarasa raises
 * only BezarEvent before closing, so subscribers can tell a cancel from a selection.
 */
using System.Data;
using Konverter.Core.View;

namespace Konverter.Core.Presenter
{/// <summary>
 /// Partnerek kereséséhez presenter
 /// </summary>
    public class PartnerKeresesePresenter
    {
        private readonly IPartnerKereseseView view;
        private readonly DataTable model;

        public delegate void KivalasztEventHander(string ertek);

        public delegate void BezarEventHandler();

        public event KivalasztEventHander KivalasztEvent;

        public event BezarEventHandler BezarEvent;
        /// <summary>
        /// partnerek kereséséhez konstruktor
        /// </summary>
        public PartnerKeresesePresenter(IPartnerKereseseView view, DataTable model)
        {
            this.view = view;
            this.model = model;
            view.Presenter = this;
        }
        /// <summary>
        /// Partner keresése view megjelenítése
        /// </summary>
        public void ViewMegjelenitese()
        {
            view.DataGridViewDataSource = model;
            view.Show();
        }
        /// <summary>
        /// Partner keresése view bezárása
        /// </summary>
        public void ViewBezarasa()
        {
            BezarEvent?.Invoke();
            view.Close();
        }

        public void Kivalaszt()
        {
            // With no selected row, nothing is raised and the view stays open.
            if (view.KivalasztottSor == null)
            {
                return;
            }
            // A DBNull value in "vsz" yields an empty string, and the selection is delivered
            // before BezarEvent fires.
            KivalasztEvent?.Invoke(view.KivalasztottSor.Row["vsz"].ToString());
            BezarEvent?.Invoke();
            view.Close();
        }
    }
}
