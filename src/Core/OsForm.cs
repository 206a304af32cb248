using System.Windows.Forms;

namespace Konverter.Core
{
    /// <summary>
    /// A program ablakainak közös őse: a szülő ablakot bezáráskor, bármi módon történik is,
    /// újra engedélyezi.
    /// </summary>
    public class OsForm : Form
    {
        /// <summary>
        /// A szülő ablak, amely a gyermek ablak nyitva tartása alatt le van tiltva.
        /// </summary>
        protected Form szuloView;

        /// <summary>
        /// Hibajelző; a gyermek ablak InitializeComponent hívása előtt jön létre.
        /// </summary>
        protected ErrorProvider errorProvider = new ErrorProvider();

        public OsForm()
        {
        }

        public OsForm(Form szuloView)
        {
            this.szuloView = szuloView;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (szuloView != null)
            {
                szuloView.Enabled = true;
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Bezárja az ablakot.
        /// </summary>
        protected void BezarForm()
        {
            Close();
        }

        /// <summary>
        /// KeyPress eseménykezelő, amely csak számjegyeket és vezérlő billentyűket enged át.
        /// </summary>
        protected void CsakSzamGepelheto(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }
    }
}
