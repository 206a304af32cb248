using System.Windows.Forms;

namespace Konverter.Core.View
{
    /// <summary>
    /// Az ablakok közös üzenet- és kérdésablakai.
    /// </summary>
    public static class Uzenetablak
    {
        public static void Uzenet(string uzenet, bool figyelmeztetes = false)
        {
            // The flag switches both the caption and the icon between warning and information.
            MessageBox.Show(uzenet, figyelmeztetes ? "Figyelmeztetés" : "Információ", MessageBoxButtons.OK,
                figyelmeztetes ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        public static void Hiba(string uzenet)
        {
            MessageBox.Show(uzenet, "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool Kerdes(string uzenet, bool kivalasztvaIgenGomb = true)
        {
            // With YesNo, Button1 is Yes and Button2 is No. Only Yes returns true.
            return MessageBox.Show(uzenet, "Kérdés", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                kivalasztvaIgenGomb ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        public static void AutomataLetoltesFolyamatban()
        {
            // This notice is always shown as a warning.
            Uzenet("Az automatikus letöltés folyamatban van. Várja meg, amíg befejeződik!", true);
        }
    }
}
