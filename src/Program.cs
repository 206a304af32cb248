using System;
using System.Linq;
using System.Windows.Forms;
using Konverter.Core;
using Konverter.Core.View;
using Konverter.Util.Logging;

namespace Konverter
{
    /// <summary>
    /// A program belépési pontja és a program egészére érvényes értékek.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// A program könyvelési éve.
        /// </summary>
        public const int EV = 2024;

        /// <summary>
        /// A kiválasztott könyvelési év; induláskor a program éve.
        /// </summary>
        public static string KivalasztottKonyvelesiEv = EV.ToString();

        /// <summary>
        /// A program verziószáma.
        /// </summary>
        public static string verzioszam = "1.0.0";

        /// <summary>
        /// Tesztmód, a "teszt" indítási paraméterrel kapcsolható be.
        /// </summary>
        public static bool TesztMod;

        /// <summary>
        /// Az alkalmazás fő belépési pontja.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            TesztMod = args.Contains("teszt");
            Naplozas.Beallitas();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var foablak = new MainView();
            if (Properties.Settings.Default.AutomataLetoltesProgramIndulaskor &&
                Uzenetablak.Kerdes("Elindítja az automatikus letöltést?"))
            {
                AutomataLetoltesWorker.Instance.Elindit();
            }
            Application.Run(foablak);
        }
    }
}
