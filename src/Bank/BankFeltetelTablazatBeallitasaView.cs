/*
 * Lets the user edit a company's bank rules in a grid, where each row pairs a column type, a match
 * operation and a transaction type with a value, a ledger account and a replacement text. The
 * constructor fills the three combo columns from enum-to-label dictionaries, loads the company's
 * rules into the shared database context and binds the grid to the company's rule collection.
 * Adding, deleting and each cell edit call SaveChanges on that same context at once, so there is
 * no separate save step. The parent view is disabled while this window is open.
 */
using Konverter.Core;
using Konverter.Data;
using Konverter.Data.Entities;
using Konverter.Util.Logging;
using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Konverter.Bank
{
    public partial class BankFeltetelTablazatBeallitasaView : OsForm
    {
        /// <summary>
        /// Class-wide logger named after this form's type, used for the open and close messages.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Company whose rules are edited; new rows are attached to it and the grid is bound to its
        /// collection.
        /// </summary>
        private readonly Ceg ceg;

        public BankFeltetelTablazatBeallitasaView(BankFeldolgozasaView szuloView, Ceg ceg) : base(szuloView)
        {
            InitializeComponent();
            log.Info($"{GetType().Name} megnyitása");
            this.szuloView = szuloView;
            this.ceg = ceg;
            // oszlop tipus combo inicializálása
            ColumnTypeColumn.DisplayMember = "Value";
            // The combo cells store the enum Key of each pair and show its Value text, so the
            // bound property receives an enum value.
            ColumnTypeColumn.ValueMember = "Key";
            ColumnTypeColumn.ValueType = typeof(BankiFeltetelOszlopTipus); // külső kulcs értéke
            var bankiFeltetelOszlopTipusAdatSzotar = new System.Collections.Generic.Dictionary<BankiFeltetelOszlopTipus, string>() {
                { BankiFeltetelOszlopTipus.PARTNER_NEVE, "PARNTER NEVE" },
                { BankiFeltetelOszlopTipus.KOZLEMENY, "KÖZLEMÉNY" },
                { BankiFeltetelOszlopTipus.BANKSZAMLASZAM , "BANKSZÁMLASZÁM" },
                { BankiFeltetelOszlopTipus.SZOVEG, "SZÖVEG" }
            };
            // ToList turns the dictionary into KeyValuePair items, which expose the Key and Value
            // properties named above.
            ColumnTypeColumn.DataSource = bankiFeltetelOszlopTipusAdatSzotar.ToList();
            // feltétel művelet combo inicializálása
            ActionTypeColumn.DisplayMember = "Value";
            ActionTypeColumn.ValueMember = "Key";
            ActionTypeColumn.ValueType = typeof(MuveletTipus); // külső kulcs értéke
            var muveletTipusAdatSzotar = new System.Collections.Generic.Dictionary<MuveletTipus, string>() {
                { MuveletTipus.Tartalmazza, "TARTALMAZZA" },
                { MuveletTipus.Egyenlo, "=" },
                { MuveletTipus.Kezdete, "KEZDETE" },
                { MuveletTipus.Vege, "VÉGE" }
            };
            ActionTypeColumn.DataSource = muveletTipusAdatSzotar.ToList();
            // tranzakció típusa combo inicializálása
            TransactionTypeColumn.DisplayMember = "Value";
            TransactionTypeColumn.ValueMember = "Key";
            TransactionTypeColumn.ValueType = typeof(TranzakcioTipus); // külső kulcs értéke
            var tranzakcioTipusAdatSzotar = new System.Collections.Generic.Dictionary<TranzakcioTipus, string>() {
                { TranzakcioTipus.Jovarias, "JÓVÁÍRÁS" },
                { TranzakcioTipus.Terheles, "TERHELÉS" }
            };
            TransactionTypeColumn.DataSource = tranzakcioTipusAdatSzotar.ToList();
            dgvFeltetelek.DoubleBuffered(true);

            // Load pulls only this company's rows into the context, which fills
            // ceg.BankiFeltetelek before it is bound below.
            KonverterDbContext.GetDb().BankiFeltetelek.Where(i => i.CompanyId == ceg.Id).Load();
            // a táblázat a cég saját szabályait mutatja, a korábban betöltött más cégekét nem
            bindingSource1.DataSource = ceg.BankiFeltetelek.ToBindingList();
            // az aktuális BankView letiltása ideiglenesen
            szuloView.Enabled = false;
            // betűtípus beállítása
            Font = GlobalSettings.Instance.Font;
        }

        private void BtnHozzaad_Click(object sender, EventArgs e)
        {
            // A new rule starts as partner name, contains and credit, with empty texts, for the
            // user to edit in the grid.
            var ujFeltetel = new BankiFeltetel()
            {
                ColumnType = BankiFeltetelOszlopTipus.PARTNER_NEVE,
                Action = MuveletTipus.Tartalmazza,
                TransactionType = TranzakcioTipus.Jovarias,
                Value = "",
                LedgerAccount = "",
                ReplacementText = "",
                Company = ceg
            };
            // Added through the company's collection rather than the DbSet; the grid shows it at
            // once through that collection, and SaveChanges detects it.
            ceg.BankiFeltetelek.Add(ujFeltetel);
            // Saved immediately, so the row is in the database even if the user never edits it.
            KonverterDbContext.GetDb().SaveChanges();
        }

        private void BtnTorol_Click(object sender, EventArgs e)
        {
            // With no rows Current would be null and the cast and Remove would fail, so nothing
            // happens.
            if (bindingSource1.Count < 1)
            {
                return;
            }
            var kivalasztottFeltetel = (BankiFeltetel)bindingSource1.Current;
            // The current row is removed through the DbSet, and the deletion is written at once.
            KonverterDbContext.GetDb().BankiFeltetelek.Remove(kivalasztottFeltetel);
            KonverterDbContext.GetDb().SaveChanges();
            dgvFeltetelek.Refresh();
        }

        private void ConditionsDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // ha a főkönyvi számra kattintunk, akkor közben ne fogadja el üres hely gépelést, kizárólag számokat
            e.Control.KeyPress -= new KeyPressEventHandler(CsakSzamGepelheto);
            // Editing controls are reused between cells, so the handler is removed first and
            // reattached only for the ledger account column; otherwise the filter would stay on
            // other text columns or be added repeatedly.
            if (dgvFeltetelek.CurrentCell.ColumnIndex == dgvFeltetelek.Columns[LedgerAccountColumn.Name].Index)
            {
                // The cast gives null when the editing control is not a TextBox, and then no
                // filter is attached.
                var tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(CsakSzamGepelheto);
                }
            }
        }

        private void DgvFeltetelek_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every committed cell change is written to the database straight away through the
            // shared context.
            KonverterDbContext.GetDb().SaveChanges();
        }

        private void BtnKilepes_Click(object sender, EventArgs e)
        {
            log.Info($"{GetType().Name} bezárása");
            BezarForm();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // a cég szabálylistája túléli az ablakot, ezért a táblázat leválik róla
            bindingSource1.DataSource = null;
            base.OnFormClosed(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape goes through the exit button so the close is logged the same way as a click;
            // returning true stops further key handling.
            if (keyData == (Keys.Escape))
            {
                btnKilepes.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
