namespace Konverter.Core.View
{
    partial class PartnerKereseseView
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PartnerKereseseView
            // 
            this.Name = "PartnerKereseseView";
            this.Text = "Partner keresése";
            this.ResumeLayout(false);
        }
    }
}
