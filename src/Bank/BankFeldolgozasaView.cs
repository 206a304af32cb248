/*
 * Window for one company's bank processing. It disables its parent while open (OsForm re-enables
 * the parent when it closes), shows the company's Id and name in its title, and opens the bank
 * condition table window for that company.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Konverter.Core;
using Konverter.Data.Entities;

namespace Konverter.Bank
{
    /// <summary>
    /// A kijelölt cég banki feldolgozásának ablaka; innen nyílik a banki feltételek táblázata.
    /// </summary>
    public partial class BankFeldolgozasaView : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly Ceg ceg;

        public BankFeldolgozasaView(Form szuloView, Ceg ceg) : base(szuloView)
        {
            InitializeComponent();
            log.Info($"{GetType().Name} megnyitása");
            this.ceg = ceg;
            // Appends to the designer title, e.g. "Banki feldolgozás - 12 Minta" for Id 12.
            Text = Text + " - " + ceg.Id + " " + ceg.Nev;
            // a főablak letiltása ideiglenesen
            szuloView.Enabled = false;
            Font = GlobalSettings.Instance.Font;
        }

        private void BtnFeltetelek_Click(object sender, EventArgs e)
        {
            // Opened modelessly with this form as parent, so the handler returns at once.
            new BankFeltetelTablazatBeallitasaView(this, ceg).Show();
        }

        private void BtnKilepes_Click(object sender, EventArgs e)
        {
            log.Info($"{GetType().Name} bezárása");
            BezarForm();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Esc goes through the exit button, so closing is logged the same way.
                btnKilepes.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
