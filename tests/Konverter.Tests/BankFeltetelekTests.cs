/*
 * Drives the real WinForms windows to check bank condition rules. The main window opens the bank
 * window, and that opens the rule table for the current company. The test clicks controls that it
 * finds by private field name through Mezo. It checks that each window disables its owner while
 * open, and it confirms edits reached the database by reading through a fresh context. Gepel
 * raises KeyPress through reflection to test the digit-only column.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Konverter.Bank;
using Konverter.Core.View;
using Konverter.Data;
using Konverter.Data.Entities;
using Xunit;
using static Konverter.Tests.TesztSegito;

namespace Konverter.Tests
{
    public class BankFeltetelekTests
    {
        [Fact]
        public void A_bank_ablakbol_nyitott_feltetelek_tablazata_a_ceg_szabalyait_kezeli_es_menti()
        {
            UjAdatbazis();
            UjCeg("001");
            UjCeg("002").BankiFeltetelek.Add(new BankiFeltetel { Value = "MÁS", LedgerAccount = "111" });
            KonverterDbContext.GetDb().SaveChanges();
            // a program indulása: friss kapcsolat, a főablak a cégeket listázza
            KonverterDbContext.Reset();

            using (var foablak = new MainView())
            {
                foablak.Show();
                var cegek = Mezo<DataGridView>(foablak, "dgvCegek");
                Assert.Equal(2, cegek.Rows.Count);
                // Row 0 is company 001 and row 1 is company 002, as the rule check in the loop
                // below relies on.
                cegek.CurrentCell = cegek.Rows[0].Cells[0];
                Mezo<ToolStripMenuItem>(foablak, "tsmiBank").PerformClick();
                var bankView = Application.OpenForms.OfType<BankFeldolgozasaView>().Single();
                // While the bank window is open, the main window stays disabled.
                Assert.False(foablak.Enabled);
                Mezo<Button>(bankView, "btnFeltetelek").PerformClick();
                var view = Application.OpenForms.OfType<BankFeltetelTablazatBeallitasaView>().Single();
                var dgv = Mezo<DataGridView>(view, "dgvFeltetelek");
                Assert.False(bankView.Enabled);
                // Company 001 has no rules yet, so the table starts empty.
                Assert.Equal(0, dgv.Rows.Count);

                // "-" üres táblázaton nem csinál semmit
                Mezo<Button>(view, "btnTorol").PerformClick();
                Mezo<Button>(view, "btnHozzaad").PerformClick();
                Mezo<Button>(view, "btnHozzaad").PerformClick();
                Assert.Equal(2, dgv.Rows.Count);

                // a főkönyvi szám cellájába csak számjegy gépelhető
                dgv.CurrentCell = dgv.Rows[0].Cells["LedgerAccountColumn"];
                dgv.BeginEdit(true);
                // Gepel returns true on rejection: 'a' is refused and '5' is accepted.
                Assert.True(Gepel(dgv.EditingControl, 'a'));
                Assert.False(Gepel(dgv.EditingControl, '5'));
                dgv.EndEdit();

                // a cella szerkesztése azonnal mentődik
                dgv.Rows[0].Cells["ValueColumn"].Value = "KÖZÜZEMI";
                dgv.Rows[0].Cells["LedgerAccountColumn"].Value = "5211";
                // A new context reads the file, so finding 5211 shows the cell edit was saved with
                // no separate save step.
                using (var ujKapcsolat = new KonverterDbContext())
                {
                    Assert.Equal("5211", ujKapcsolat.BankiFeltetelek.Single(f => f.Value == "KÖZÜZEMI").LedgerAccount);
                }
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                // Deleting the current second row leaves only the KÖZÜZEMI rule.
                Mezo<Button>(view, "btnTorol").PerformClick();
                Assert.Equal(1, dgv.Rows.Count);

                // Escape a Kilépés gombon át zárja az ablakot, és a bank ablak újra használható
                Billentyu(view, Keys.Escape);
                // Either disposal or hiding counts as closed.
                Assert.True(view.IsDisposed || !view.Visible);
                Assert.True(bankView.Enabled);
                bankView.Close();
                Assert.True(foablak.Enabled);

                // a második cég, majd az újra megnyitott első cég táblázata csak a saját szabályát
                // mutatja, és a "-" azt törli
                foreach (var (sor, szabaly) in new[] { (1, "MÁS"), (0, "KÖZÜZEMI") })
                {
                    cegek.CurrentCell = cegek.Rows[sor].Cells[0];
                    Mezo<ToolStripMenuItem>(foablak, "tsmiBank").PerformClick();
                    bankView = Application.OpenForms.OfType<BankFeldolgozasaView>().Single();
                    Mezo<Button>(bankView, "btnFeltetelek").PerformClick();
                    view = Application.OpenForms.OfType<BankFeltetelTablazatBeallitasaView>().Single();
                    dgv = Mezo<DataGridView>(view, "dgvFeltetelek");
                    Assert.Equal(szabaly, dgv.Rows.Cast<DataGridViewRow>().Single().Cells["ValueColumn"].Value);
                    Mezo<Button>(view, "btnTorol").PerformClick();
                    Assert.Equal(0, dgv.Rows.Count);
                    view.Close();
                    bankView.Close();
                }
            }

            using (var ujKapcsolat = new KonverterDbContext())
            {
                // After both deletions no rule is left for any company.
                Assert.Empty(ujKapcsolat.BankiFeltetelek);
            }
        }

        /// <summary>
        /// Egy karakter gépelése a vezérlőbe; igazat ad, ha a vezérlő elutasította.
        /// </summary>
        private static bool Gepel(Control vezerlo, char karakter)
        {
            var e = new KeyPressEventArgs(karakter);
            // OnKeyPress is protected on Control, so it is invoked through reflection, and Handled
            // is read back as the rejection flag.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vezerlo, new object[] { e });
            return e.Handled;
        }
    }
}
