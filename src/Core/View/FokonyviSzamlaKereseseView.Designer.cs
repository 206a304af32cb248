namespace Konverter.Core.View
{
    partial class FokonyviSzamlaKereseseView
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FokonyviSzamlaKereseseView
            // 
            this.Name = "FokonyviSzamlaKereseseView";
            this.Text = "Főkönyvi számla keresése";
            this.ResumeLayout(false);
        }
    }
}
