namespace Konverter.Core.View
{
    partial class GyujtoKereseseView
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GyujtoKereseseView
            // 
            this.Name = "GyujtoKereseseView";
            this.Text = "Gyűjtő keresése";
            this.ResumeLayout(false);
        }
    }
}
