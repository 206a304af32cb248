using System;
using System.Data.Entity;
using System.Windows.Forms;
using Konverter.Bank;
using Konverter.Data;
using Konverter.Data.Entities;

namespace Konverter.Core.View
{
    /// <summary>
    /// A főablak: az adatbázis cégei, és a menü, amelyből a kijelölt cég ablakai nyílnak.
    /// </summary>
    public partial class MainView : Form, IMainView
    {
        public MainView()
        {
            InitializeComponent();
            Font = GlobalSettings.Instance.Font;
            dgvCegek.DoubleBuffered(true);
            CegekBetoltese();
        }

        /// <summary>
        /// A táblázatban kijelölt cég.
        /// </summary>
        public Ceg KijeloltCeg => dgvCegek.CurrentRow?.DataBoundItem as Ceg;

        /// <summary>
        /// A közös adatbázis kapcsolat cégeit köti a táblázathoz.
        /// </summary>
        private void CegekBetoltese()
        {
            KonverterDbContext.GetDb().Cegek.Load();
            bindingSource.DataSource = KonverterDbContext.GetDb().Cegek.Local.ToBindingList();
        }

        public void MenuEngedelyezese()
        {
            menuStrip.Enabled = true;
        }

        public void ClearAutomataDownloadToolStripLabel()
        {
            tsslAutomataLetoltes.Text = string.Empty;
        }

        private void TsmiBank_Click(object sender, EventArgs e)
        {
            if (KijeloltCeg == null)
            {
                return;
            }
            new BankFeldolgozasaView(this, KijeloltCeg).Show();
        }

        private void TsmiKilepes_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
