/*
 * Tests the three lookup windows for ledger account, collector and partner through their
 * presenters. Each window is built over a DataTable, and its selection and close events are
 * recorded as strings in a shared list. Keys are sent through TesztSegito.Billentyu, which calls
 * the form's ProcessCmdKey. The selected row is set on the grid read from KeresoView's private
 * dgvKereso field. The theory runs once per column name in Oszlopok, and the table's first column
 * carries that name.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Konverter.Core.Presenter;
using Konverter.Core.View;
using Xunit;
using static Konverter.Tests.TesztSegito;

namespace Konverter.Tests
{
    public class KeresoTests
    {
        /// <summary>
        /// Each name selects one window in Kereso; "vsz" falls to the default branch, which builds
        /// the partner window.
        /// </summary>
        public static IEnumerable<object[]> Oszlopok => new[] { new object[] { "fokszam" }, new object[] { "gyujto" }, new object[] { "vsz" } };

        /// <summary>
        /// Az oszlophoz tartozó kereső ablak a presenterével; az eseményeket a listába írja.
        /// </summary>
        private static KeresoView Kereso(string oszlop, DataTable tabla, List<string> esemenyek)
        {
            // Each branch wires KivalasztEvent to append the selected value and BezarEvent to
            // append "bezárva", then shows the view, so the returned window is already visible.
            switch (oszlop)
            {
                case "fokszam":
                    var fokonyviSzamla = new FokonyviSzamlaKereseseView();
                    var fokonyviSzamlaPresenter = new FokonyviSzamlaKeresesePresenter(fokonyviSzamla, tabla);
                    fokonyviSzamlaPresenter.KivalasztEvent += esemenyek.Add;
                    fokonyviSzamlaPresenter.BezarEvent += () => esemenyek.Add("bezárva");
                    fokonyviSzamlaPresenter.ViewMegjelenitese();
                    return fokonyviSzamla;
                case "gyujto":
                    var gyujto = new GyujtoKereseseView();
                    var gyujtoPresenter = new GyujtoKeresesPresenter(gyujto, tabla);
                    gyujtoPresenter.KivalasztEvent += esemenyek.Add;
                    gyujtoPresenter.BezarEvent += () => esemenyek.Add("bezárva");
                    gyujtoPresenter.ViewMegjelenitese();
                    return gyujto;
                default:
                    var partner = new PartnerKereseseView();
                    var partnerPresenter = new PartnerKeresesePresenter(partner, tabla);
                    partnerPresenter.KivalasztEvent += esemenyek.Add;
                    partnerPresenter.BezarEvent += () => esemenyek.Add("bezárva");
                    partnerPresenter.ViewMegjelenitese();
                    return partner;
            }
        }

        [Theory]
        [MemberData(nameof(Oszlopok))]
        public void A_kereso_a_valasztott_sor_erteket_adja_vissza_es_bezarul(string oszlop)
        {
            var tabla = new DataTable();
            tabla.Columns.Add(oszlop);
            tabla.Columns.Add("nev");
            var esemenyek = new List<string>();

            // nincs kiválasztott sor: az Enter nem tesz semmit, az Escape bezár
            var ures = Kereso(oszlop, tabla, esemenyek);
            // With an empty table, Enter adds no event and leaves the window open.
            Billentyu(ures, Keys.Enter);
            Assert.Empty(esemenyek);
            Assert.True(ures.Visible);
            Billentyu(ures, Keys.Escape);
            Assert.Equal(new[] { "bezárva" }, esemenyek);
            Assert.False(ures.Visible);

            esemenyek.Clear();
            // Adds two rows; the selected value is taken from the first column, the one named
            // after oszlop.
            tabla.Rows.Add("311", "Vevők");
            tabla.Rows.Add("454", "Szállítók");
            var view = Kereso(oszlop, tabla, esemenyek);
            // The grid is a private field of KeresoView, so reflection reads it in order to set
            // the current cell.
            var dgv = (DataGridView)typeof(KeresoView).GetField("dgvKereso", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            dgv.CurrentCell = dgv.Rows[1].Cells[0];
            Billentyu(view, Keys.Enter);
            // Enter on the second row raises the selection with 454 before the close event, and
            // the window is hidden.
            Assert.Equal(new[] { "454", "bezárva" }, esemenyek);
            Assert.False(view.Visible);
        }
    }
}
