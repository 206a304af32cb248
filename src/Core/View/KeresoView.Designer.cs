namespace Konverter.Core.View
{
    partial class KeresoView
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
            this.dgvKereso = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKereso)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvKereso
            // 
            this.dgvKereso.AllowUserToAddRows = false;
            this.dgvKereso.AllowUserToDeleteRows = false;
            this.dgvKereso.AllowUserToResizeRows = false;
            this.dgvKereso.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKereso.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKereso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKereso.MultiSelect = false;
            this.dgvKereso.Name = "dgvKereso";
            this.dgvKereso.ReadOnly = true;
            this.dgvKereso.RowHeadersVisible = false;
            this.dgvKereso.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKereso.TabIndex = 0;
            this.dgvKereso.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvKereso_CellDoubleClick);
            // 
            // KeresoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.dgvKereso);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeresoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvKereso)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvKereso;
    }
}
