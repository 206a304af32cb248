/*
 * Shows the automatic download log in a read-only grid and passes user actions to an
 * AutomataPresenter. The presenter is assigned after construction, binds its log list through
 * AutomataLetoltesNaplobejegyzesek and calls back for message boxes. Menu and status-label updates
 * go on to the parent IMainView given in the constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Konverter.Core.Presenter;
using Konverter.Data.Entities;

namespace Konverter.Core.View
{
    /// <summary>
    /// Az automata letöltés naplója, a letöltés indításával.
    /// </summary>
    public partial class AutomataView : Form, IAutomataView
    {
        public AutomataView(IMainView szuloView)
        {
            InitializeComponent();
            SzuloView = szuloView;
            Font = GlobalSettings.Instance.Font;
            // Switches on the grid's protected DoubleBuffered property through the reflection
            // helper, so log rows redraw without flicker.
            dgvNaplo.DoubleBuffered(true);
        }

        public AutomataPresenter Presenter { get; set; }

        public IMainView SzuloView { get; }

        public BindingList<AutomataLetoltesNaplo> AutomataLetoltesNaplobejegyzesek
        {
            // Rebinding the source refreshes the grid, whose columns read the Datum, Cegnev,
            // Kategoria and Uzenet properties of each entry.
            set => bindingSource.DataSource = value;
        }

        public void ClearAutomataDownloadToolStripLabel()
        {
            SzuloView.ClearAutomataDownloadToolStripLabel();
        }

        public void MenuEngedelyezese()
        {
            SzuloView.MenuEngedelyezese();
        }

        public void UzenetMegjelenitese(string uzenet, bool figyelmeztetes)
        {
            Uzenetablak.Uzenet(uzenet, figyelmeztetes);
        }

        public bool KerdesMegjelenitese(string uzenet, bool kivalasztvaIgenGomb = true)
        {
            return Uzenetablak.Kerdes(uzenet, kivalasztvaIgenGomb);
        }

        public void AutomataLetoltesFolyamatbanUzenetMegjelenitese()
        {
            Uzenetablak.AutomataLetoltesFolyamatban();
        }

        private void BtnIndit_Click(object sender, EventArgs e)
        {
            Presenter.Letoltes();
        }

        private void BtnKilepes_Click(object sender, EventArgs e)
        {
            Presenter.Kilepes();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc is turned into a Kilépés click, so both reach Presenter.Kilepes; returning true
            // stops further key handling.
            if (keyData == Keys.Escape)
            {
                btnKilepes.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
