using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Konverter.Bank;
using Konverter.Core.Model;
using Konverter.Core.Presenter;
using Konverter.Data;
using Konverter.Data.Entities;

namespace Konverter.Core.View
{
    /// <summary>
    /// A főablak: az adatbázis cégei, és a menü, amelyből a kijelölt cég ablakai nyílnak.
    /// </summary>
    public partial class MainView : Form, IMainView, ICegekView
    {
        /// <summary>
        /// The logger is named after the declaring type, here MainView.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public MainView()
        {
            InitializeComponent();
            // This is set after InitializeComponent so the global font overrides the font set in
            // the designer.
            Font = GlobalSettings.Instance.Font;
            // Double buffering cuts flicker when a grid with many company rows repaints.
            dgvCegek.DoubleBuffered(true);
            CegekBetoltese();
            // AutomataLetoltesWorker.Instance outlives this form, so OnFormClosed must remove this
            // handler. Otherwise the singleton keeps the closed form referenced.
            AutomataLetoltesWorker.Instance.CompletedEvent += AutomataLetoltesBefejezodott;
        }

        public CegekPresenter Presenter { get; set; }

        /// <summary>
        /// A táblázatban kijelölt cég.
        /// </summary>
        public Ceg KijeloltCeg => dgvCegek.CurrentRow?.DataBoundItem as Ceg;

        /// <summary>
        /// A táblázatban kijelölt összes cég.
        /// </summary>
        public List<Ceg> KijeloltCegek => dgvCegek.SelectedRows.Cast<DataGridViewRow>().Select(r => (Ceg)r.DataBoundItem).ToList();

        /// <summary>
        /// A közös adatbázis kapcsolat cégeit köti a táblázathoz.
        /// </summary>
        private void CegekBetoltese()
        {
            // Load fills Local first. ToBindingList then keeps the grid in step with entities
            // added to or removed from the shared context.
            KonverterDbContext.GetDb().Cegek.Load();
            bindingSource.DataSource = KonverterDbContext.GetDb().Cegek.Local.ToBindingList();
            // This runs again each time the settings window closes, so every reload builds a fresh
            // presenter over the same shared context.
            new CegekPresenter(this, new CegekModel(KonverterDbContext.GetDb()));
        }

        public void MenuEngedelyezese()
        {
            menuStrip.Enabled = true;
        }

        public void ClearAutomataDownloadToolStripLabel()
        {
            tsslAutomataLetoltes.Text = string.Empty;
        }

        public void GridFrissitese()
        {
            // Passing false tells the grid that only values changed and the column set did not.
            bindingSource.ResetBindings(false);
        }

        public void UzenetMegjelenitese(string szoveg, bool figyelmeztetes = false)
        {
            Uzenetablak.Uzenet(szoveg, figyelmeztetes);
        }

        public void HibauzenetMegjelenitese(string szoveg)
        {
            Uzenetablak.Hiba(szoveg);
        }

        public bool KerdesMegjelenitese(string szoveg, bool kivalasztvaIgenGomb = true)
        {
            return Uzenetablak.Kerdes(szoveg, kivalasztvaIgenGomb);
        }

        public void AutomataLetoltesFolyamatbanUzenetMegjelenitese()
        {
            Uzenetablak.AutomataLetoltesFolyamatban();
        }

        public void CursorBeallitasa(bool varakozik)
        {
            Cursor = varakozik ? Cursors.WaitCursor : Cursors.Default;
        }

        private void AutomataLetoltesBefejezodott()
        {
            tsslAutomataLetoltes.Text = "Az automatikus letöltés befejeződött.";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // This mirrors the subscription in the constructor.
            AutomataLetoltesWorker.Instance.CompletedEvent -= AutomataLetoltesBefejezodott;
            base.OnFormClosed(e);
        }

        private void TsmiBank_Click(object sender, EventArgs e)
        {
            if (KijeloltCeg == null)
            {
                return;
            }
            new BankFeldolgozasaView(this, KijeloltCeg).Show();
        }

        /// <summary>
        /// A kijelölt cég biztonsági mentése a beállított mappába, vagy ha az üres, az adatbázis
        /// fájl mappájába.
        /// </summary>
        private void TsmiBiztonsagiMentes_Click(object sender, EventArgs e)
        {
            if (KijeloltCeg == null)
            {
                return;
            }
            // An empty or whitespace setting falls back to the folder of the database file,
            // resolved to an absolute path.
            string hely = string.IsNullOrWhiteSpace(Properties.Settings.Default.BiztonsagiMentesHelye)
                ? Path.GetDirectoryName(Path.GetFullPath(KonverterDbContext.AdatbazisFajl))
                : Properties.Settings.Default.BiztonsagiMentesHelye;
            try
            {
                // The finally block restores the cursor even when Backup throws.
                CursorBeallitasa(true);
                new BaseModel(KijeloltCeg).Backup(hely);
                UzenetMegjelenitese("A biztonsági mentés elkészült: " + hely);
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, and only its message goes to the user.
                log.Error(ex);
                HibauzenetMegjelenitese(ex.Message);
            }
            finally
            {
                CursorBeallitasa(false);
            }
        }

        private void TsmiBejovoBe_Click(object sender, EventArgs e) => Presenter.AutomataBejovoSzamlaLetoltesBeallitasa(true);
        private void TsmiBejovoKi_Click(object sender, EventArgs e) => Presenter.AutomataBejovoSzamlaLetoltesBeallitasa(false);
        private void TsmiKimenoBe_Click(object sender, EventArgs e) => Presenter.AutomataKimenoSzamlaLetoltesBeallitasa(true);
        private void TsmiKimenoKi_Click(object sender, EventArgs e) => Presenter.AutomataKimenoSzamlaLetoltesBeallitasa(false);
        private void TsmiPenztargepBe_Click(object sender, EventArgs e) => Presenter.AutomataPenztargepAdatLetoltesBeallitasa(true);
        private void TsmiPenztargepKi_Click(object sender, EventArgs e) => Presenter.AutomataPenztargepAdatLetoltesBeallitasa(false);

        private void TsmiAutomataNaplo_Click(object sender, EventArgs e)
        {
            // The menu stays disabled while the child window is open. MenuEngedelyezese turns it
            // back on.
            menuStrip.Enabled = false;
            new AutomataPresenter(new AutomataView(this), new AutomataModel(KonverterDbContext.GetDb())).ViewMegjelenitese();
        }

        /// <summary>
        /// A beállítások bezárása után újratölti a cégeket, mert az adatok átvétele új adatbázis
        /// kapcsolatot nyit.
        /// </summary>
        private void TsmiBeallitasok_Click(object sender, EventArgs e)
        {
            menuStrip.Enabled = false;
            var view = new BeallitasokView(this);
            // The handler is attached before the window is shown, so the reload runs however the
            // settings window closes.
            view.FormClosed += (s, a) => CegekBetoltese();
            new BeallitasokPresenter(view, new BeallitasokModel()).ViewMegjelenitese();
        }

        private void TsmiKilepes_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
