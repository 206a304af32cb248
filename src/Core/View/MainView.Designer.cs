namespace Konverter.Core.View
{
    partial class MainView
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiBank = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKilepes = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvCegek = new System.Windows.Forms.DataGridView();
            this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NevColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdoszamColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BejovoColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KimenoColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PenztargepColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslAutomataLetoltes = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCegek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBank,
            this.tsmiKilepes});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(800, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // tsmiBank
            // 
            this.tsmiBank.Name = "tsmiBank";
            this.tsmiBank.Text = "Bank";
            this.tsmiBank.Click += new System.EventHandler(this.TsmiBank_Click);
            // 
            // tsmiKilepes
            // 
            this.tsmiKilepes.Name = "tsmiKilepes";
            this.tsmiKilepes.Text = "Kilépés";
            this.tsmiKilepes.Click += new System.EventHandler(this.TsmiKilepes_Click);
            // 
            // dgvCegek
            // 
            this.dgvCegek.AllowUserToAddRows = false;
            this.dgvCegek.AllowUserToDeleteRows = false;
            this.dgvCegek.AllowUserToResizeRows = false;
            this.dgvCegek.AutoGenerateColumns = false;
            this.dgvCegek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCegek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdColumn,
            this.NevColumn,
            this.AdoszamColumn,
            this.BejovoColumn,
            this.KimenoColumn,
            this.PenztargepColumn});
            this.dgvCegek.DataSource = this.bindingSource;
            this.dgvCegek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCegek.Name = "dgvCegek";
            this.dgvCegek.ReadOnly = true;
            this.dgvCegek.RowHeadersVisible = false;
            this.dgvCegek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCegek.TabIndex = 1;
            // 
            // IdColumn
            // 
            this.IdColumn.DataPropertyName = "Id";
            this.IdColumn.HeaderText = "Kód";
            this.IdColumn.Name = "IdColumn";
            this.IdColumn.Width = 50;
            // 
            // NevColumn
            // 
            this.NevColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NevColumn.DataPropertyName = "Nev";
            this.NevColumn.HeaderText = "Név";
            this.NevColumn.Name = "NevColumn";
            // 
            // AdoszamColumn
            // 
            this.AdoszamColumn.DataPropertyName = "Adoszam";
            this.AdoszamColumn.HeaderText = "Adószám";
            this.AdoszamColumn.Name = "AdoszamColumn";
            // 
            // BejovoColumn
            // 
            this.BejovoColumn.DataPropertyName = "AutomataBejovoSzamlaLetoltes";
            this.BejovoColumn.HeaderText = "Bejövő számlák letöltése";
            this.BejovoColumn.Name = "BejovoColumn";
            // 
            // KimenoColumn
            // 
            this.KimenoColumn.DataPropertyName = "AutomataKimenoSzamlaLetoltes";
            this.KimenoColumn.HeaderText = "Kimenő számlák letöltése";
            this.KimenoColumn.Name = "KimenoColumn";
            // 
            // PenztargepColumn
            // 
            this.PenztargepColumn.DataPropertyName = "AutomataPenztargepAdatLetoltes";
            this.PenztargepColumn.HeaderText = "Pénztárgép adatok letöltése";
            this.PenztargepColumn.Name = "PenztargepColumn";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslAutomataLetoltes});
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.TabIndex = 2;
            // 
            // tsslAutomataLetoltes
            // 
            this.tsslAutomataLetoltes.Name = "tsslAutomataLetoltes";
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvCegek);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konverter";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCegek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiBank;
        private System.Windows.Forms.ToolStripMenuItem tsmiKilepes;
        private System.Windows.Forms.DataGridView dgvCegek;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NevColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdoszamColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BejovoColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KimenoColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PenztargepColumn;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslAutomataLetoltes;
    }
}
