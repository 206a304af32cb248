/*
 * Shows the program settings and the previous-year data take-over in one dialog, as a thin view
 * for a BeallitasokPresenter. The presenter is assigned after construction and fills and reads the
 * controls through the properties. It also uses the dialog and message methods for user
 * interaction and receives every button click. Menu enabling is forwarded to the parent IMainView.
 */
using System;
using System.Windows.Forms;
using Konverter.Core.Presenter;

namespace Konverter.Core.View
{
    /// <summary>
    /// A program beállításai és az előző évi adatok átvétele.
    /// </summary>
    public partial class BeallitasokView : Form, IBeallitasokView
    {
        public BeallitasokView(IMainView szuloView)
        {
            InitializeComponent();
            SzuloView = szuloView;
            Font = GlobalSettings.Instance.Font;
        }

        public IMainView SzuloView { get; }
        public BeallitasokPresenter Presenter { get; set; }

        public bool FrissitesEllenorzese
        {
            get => chkFrissitesEllenorzese.Checked;
            set => chkFrissitesEllenorzese.Checked = value;
        }

        /// <summary>
        /// Exposes the combo's live item collection, so the presenter can inspect or change the
        /// offered sizes directly.
        /// </summary>
        public ComboBox.ObjectCollection BetumeretOpciok => cmbBetumeret.Items;

        public Betumeret Betumeret
        {
            // BetumeretComboboxFeltoltese adds the items, and this cast relies on them being
            // Betumeret objects.
            get => (Betumeret)cmbBetumeret.SelectedItem;
            set => cmbBetumeret.SelectedItem = value;
        }

        public string AtveteliRiport
        {
            get => txtAtveteliRiport.Text;
            set => txtAtveteliRiport.Text = value;
        }

        /// <summary>
        /// These are setter-only flags, so the button state can be set through the interface but
        /// not read back.
        /// </summary>
        public bool LicenszTorlesGombEngedelyezve
        {
            set => btnLicencTorlese.Enabled = value;
        }

        public bool AdatokAtveteleGombEngedelyezve
        {
            set => btnAdatokAtvetele.Enabled = value;
        }

        public string BiztonsagiMentesHelye
        {
            get => txtBiztonsagiMentesHelye.Text;
            set => txtBiztonsagiMentesHelye.Text = value;
        }

        public bool AutomataLetoltesKerdesProgramIndulasakor
        {
            get => chkAutomataLetoltesKerdes.Checked;
            set => chkAutomataLetoltesKerdes.Checked = value;
        }

        public bool AtlepettJelolesAnalitikaban
        {
            get => chkAtlepettJeloles.Checked;
            set => chkAtlepettJeloles.Checked = value;
        }

        public string ElozoEviDbUtvonal
        {
            get => txtElozoEviDb.Text;
            set => txtElozoEviDb.Text = value;
        }

        /// <summary>
        /// The text box is read-only in the designer, so the user cannot edit this path; it changes
        /// only through this setter.
        /// </summary>
        public string AdatbazisAllomanyHelye
        {
            get => txtAdatbazisAllomanyHelye.Text;
            set => txtAdatbazisAllomanyHelye.Text = value;
        }

        public void CursorBeallitasa(bool varakozik)
        {
            // Only swaps the form's cursor, so a caller that passes true must pass false
            // afterwards or the wait cursor stays.
            Cursor = varakozik ? Cursors.WaitCursor : Cursors.Default;
        }

        public void UzenetMegjelenitese(string uzenet, bool figyelmeztetes = false)
        {
            Uzenetablak.Uzenet(uzenet, figyelmeztetes);
        }

        public void HibauzenetMegjelenitese(string uzenet)
        {
            Uzenetablak.Hiba(uzenet);
        }

        public bool KerdesMegjelenitese(string uzenet, bool kivalasztvaIgenGomb = true)
        {
            return Uzenetablak.Kerdes(uzenet, kivalasztvaIgenGomb);
        }

        public void AutomataLetoltesFolyamatbanUzenetMegjelenitese()
        {
            Uzenetablak.AutomataLetoltesFolyamatban();
        }

        /// <summary>
        /// Mégse esetén üres szöveget ad.
        /// </summary>
        public string FolderBrowserDialogMegjelenitese()
        {
            using (var dialogus = new FolderBrowserDialog())
            {
                // Passing the form as owner keeps the dialog modal over the settings window, and
                // the using block disposes it once the path is read.
                return dialogus.ShowDialog(this) == DialogResult.OK ? dialogus.SelectedPath : string.Empty;
            }
        }

        /// <summary>
        /// Mégse esetén üres szöveget ad.
        /// </summary>
        public string OpenFileDialogMegjelenitese(string filter)
        {
            // The filter uses the standard WinForms description|pattern format, for example
            // "Database|*.db".
            using (var dialogus = new OpenFileDialog { Filter = filter })
            {
                return dialogus.ShowDialog(this) == DialogResult.OK ? dialogus.FileName : string.Empty;
            }
        }

        public void BetumeretComboboxFeltoltese(object[] objects)
        {
            // Appends to the items already present, so a second call lists every size twice.
            cmbBetumeret.Items.AddRange(objects);
        }

        public void MenuEngedelyezese()
        {
            SzuloView.MenuEngedelyezese();
        }

        /// <summary>
        /// Passes the pixel width of the screen holding the form, for example 1920 on a full-HD
        /// monitor, so the recommended size follows that display.
        /// </summary>
        private void BtnAjanlottBetumeret_Click(object sender, EventArgs e) => Presenter.AjanlottBetumeretBeallitasa(Screen.FromControl(this).Bounds.Width);
        private void BtnBiztonsagiMentesTallozas_Click(object sender, EventArgs e) => Presenter.BiztonsagiMentesHelyenekTallozasa();
        private void BtnElozoEviDbTallozas_Click(object sender, EventArgs e) => Presenter.ElozoEviDbTallozasa();
        private void BtnAdatokAtvetele_Click(object sender, EventArgs e) => Presenter.AdatokAtvetele();
        private void BtnLicencTorlese_Click(object sender, EventArgs e) => Presenter.LicencTorlese();
        private void BtnMentes_Click(object sender, EventArgs e) => Presenter.Mentes();
        private void BtnKilepes_Click(object sender, EventArgs e) => Presenter.Kilepes();

        /// <summary>
        /// Esc performs a Kilépés click, so it runs Presenter.Kilepes like the button; returning
        /// true marks the key handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                btnKilepes.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
