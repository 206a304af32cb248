/*
 * Specialises the shared KeresoView search window for general-ledger accounts by forwarding its
 * two hooks, selection and closing, to a FokonyviSzamlaKeresesePresenter, which must be assigned
 * before either hook runs.
 */
using Konverter.Core.Presenter;

namespace Konverter.Core.View
{
    /// <summary>
    /// A főkönyvi számlák kereső ablaka.
    /// </summary>
    public partial class FokonyviSzamlaKereseseView : KeresoView, IFokonyviSzamlaKereseseView
    {
        public FokonyviSzamlaKereseseView()
        {
            InitializeComponent();
        }

        public FokonyviSzamlaKeresesePresenter Presenter { get; set; }

        protected override void Kivalasztas()
        {
            Presenter.Kivalaszt();
        }

        protected override void Bezaras()
        {
            Presenter.ViewBezarasa();
        }
    }
}
