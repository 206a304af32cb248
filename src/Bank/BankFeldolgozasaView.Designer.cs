namespace Konverter.Bank
{
    partial class BankFeldolgozasaView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnFeltetelek = new System.Windows.Forms.Button();
            this.btnKilepes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFeltetelek
            // 
            this.btnFeltetelek.AutoSize = true;
            this.btnFeltetelek.Location = new System.Drawing.Point(12, 12);
            this.btnFeltetelek.Name = "btnFeltetelek";
            this.btnFeltetelek.Size = new System.Drawing.Size(160, 23);
            this.btnFeltetelek.TabIndex = 0;
            this.btnFeltetelek.Text = "Feltételek beállítása";
            this.btnFeltetelek.UseVisualStyleBackColor = true;
            this.btnFeltetelek.Click += new System.EventHandler(this.BtnFeltetelek_Click);
            // 
            // btnKilepes
            // 
            this.btnKilepes.AutoSize = true;
            this.btnKilepes.Location = new System.Drawing.Point(194, 12);
            this.btnKilepes.Name = "btnKilepes";
            this.btnKilepes.Size = new System.Drawing.Size(90, 23);
            this.btnKilepes.TabIndex = 1;
            this.btnKilepes.Text = "Kilépés (Esc)";
            this.btnKilepes.UseVisualStyleBackColor = true;
            this.btnKilepes.Click += new System.EventHandler(this.BtnKilepes_Click);
            // 
            // BankFeldolgozasaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(296, 47);
            this.Controls.Add(this.btnFeltetelek);
            this.Controls.Add(this.btnKilepes);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankFeldolgozasaView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Banki feldolgozás";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnFeltetelek;
        private System.Windows.Forms.Button btnKilepes;
    }
}
