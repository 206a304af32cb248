using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Konverter.BankNext.Model;

namespace Konverter.Core
{
    /// <summary>
    /// Általános segédprogramok.
    /// </summary>
    public static class Segedprogramok
    {
        /// <summary>
        /// A program évének munkamappája: Konverter[év] a felhasználó dokumentumok mappájában.
        /// </summary>
        public static string GetWorkFolderPath()
        {
            return MunkamappaEleresiUtvonala(Program.EV);
        }

        /// <summary>
        /// Az előző év munkamappája.
        /// </summary>
        public static string GetPreviousYearWorkFolderPath()
        {
            return MunkamappaEleresiUtvonala(Program.EV - 1);
        }

        private static string MunkamappaEleresiUtvonala(int ev)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Konverter" + ev);
        }

        /// <summary>
        /// A feladási fejrekord partner mezője: kimenő számlánál vevő (V), bejövőnél szállító (S)
        /// jelű partnerkód.
        /// </summary>
        public static string GeneralNfvsz(string partnerkod, bool kimenoSzamla)
        {
            return (kimenoSzamla ? PartnerTipus.V : PartnerTipus.S) + partnerkod;
        }

        /// <summary>
        /// Be- vagy kikapcsolja a táblázat dupla pufferelését, a villogás elkerülésére.
        /// </summary>
        public static void DoubleBuffered(this DataGridView dgv, bool ertek)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(dgv, ertek, null);
        }
    }
}
