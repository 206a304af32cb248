using Konverter.Core.Presenter;

namespace Konverter.Core.View
{
    /// <summary>
    /// A gyűjtők kereső ablaka.
    /// </summary>
    public partial class GyujtoKereseseView : KeresoView, IGyujtoKereseseView
    {
        public GyujtoKereseseView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned after construction; both overrides forward to it unchecked, so set it before
        /// use.
        /// </summary>
        public GyujtoKeresesPresenter Presenter { get; set; }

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
