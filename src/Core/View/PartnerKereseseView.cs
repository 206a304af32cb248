using Konverter.Core.Presenter;

namespace Konverter.Core.View
{
    /// <summary>
    /// A partnerek kereső ablaka.
    /// </summary>
    public partial class PartnerKereseseView : KeresoView, IPartnerKereseseView
    {
        public PartnerKereseseView()
        {
            InitializeComponent();
        }

        public PartnerKeresesePresenter Presenter { get; set; }

        public bool KerdesMegjelenitese(string uzenet, bool kijeloltIgenGomb = true)
        {
            return Uzenetablak.Kerdes(uzenet, kijeloltIgenGomb);
        }

        /// <summary>
        /// This relies on Presenter being assigned before the user can choose a row. A null
        /// Presenter throws here.
        /// </summary>
        protected override void Kivalasztas()
        {
            Presenter.Kivalaszt();
        }

        /// <summary>
        /// Closing goes through the presenter so it can act before the window closes.
        /// </summary>
        protected override void Bezaras()
        {
            Presenter.ViewBezarasa();
        }
    }
}
