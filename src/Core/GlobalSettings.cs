using System.Drawing;
using System.Windows.Forms;

namespace Konverter.Core
{
    /// <summary>
    /// A felhasználói felület közös beállításai: a betűméret beállításából képzett betűtípus.
    /// </summary>
    public class GlobalSettings
    {
        public static GlobalSettings Instance { get; } = new GlobalSettings();

        /// <summary>
        /// Az ablakok betűtípusa.
        /// </summary>
        public Font Font { get; private set; }

        private GlobalSettings()
        {
            Font = BetutipusLetrehozasa();
        }

        /// <summary>
        /// Újraolvassa a betűméret beállítását, és a nyitott ablakokra alkalmazza.
        /// </summary>
        public static void FrissitBetumeret()
        {
            Instance.Font = BetutipusLetrehozasa();
            foreach (Form form in Application.OpenForms)
            {
                form.Font = Instance.Font;
            }
        }

        private static Font BetutipusLetrehozasa()
        {
            switch ((Betumeret)Properties.Settings.Default.Betumeret)
            {
                case Betumeret.Nagy:
                    return new Font(SystemFonts.DefaultFont.FontFamily, 12F);
                case Betumeret.Kozepes:
                    return new Font(SystemFonts.DefaultFont.FontFamily, 10F);
                default:
                    return new Font(SystemFonts.DefaultFont.FontFamily, 8.25F);
            }
        }
    }
}
