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
            this.tsmiBiztonsagiMentes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBeallitasok = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAutomata = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBejovoBe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBejovoKi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKimenoBe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKimenoKi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPenztargepBe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPenztargepKi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAutomataNaplo = new System.Windows.Forms.ToolStripMenuItem();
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
            this.tsmiBiztonsagiMentes,
            this.tsmiAutomata,
            this.tsmiBeallitasok,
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
            // tsmiAutomata
            // 
            this.tsmiAutomata.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBejovoBe,
            this.tsmiBejovoKi,
            this.tsmiKimenoBe,
            this.tsmiKimenoKi,
            this.tsmiPenztargepBe,
            this.tsmiPenztargepKi,
            this.tsmiAutomataNaplo});
            this.tsmiAutomata.Name = "tsmiAutomata";
            this.tsmiAutomata.Text = "Automata letöltés";
            // 
            // tsmiBejovoBe
            // 
            this.tsmiBejovoBe.Name = "tsmiBejovoBe";
            this.tsmiBejovoBe.Text = "Bejövő számlák letöltése: be";
            this.tsmiBejovoBe.Click += new System.EventHandler(this.TsmiBejovoBe_Click);
            // 
            // tsmiBejovoKi
            // 
            this.tsmiBejovoKi.Name = "tsmiBejovoKi";
            this.tsmiBejovoKi.Text = "Bejövő számlák letöltése: ki";
            this.tsmiBejovoKi.Click += new System.EventHandler(this.TsmiBejovoKi_Click);
            // 
            // tsmiKimenoBe
            // 
            this.tsmiKimenoBe.Name = "tsmiKimenoBe";
            this.tsmiKimenoBe.Text = "Kimenő számlák letöltése: be";
            this.tsmiKimenoBe.Click += new System.EventHandler(this.TsmiKimenoBe_Click);
            // 
            // tsmiKimenoKi
            // 
            this.tsmiKimenoKi.Name = "tsmiKimenoKi";
            this.tsmiKimenoKi.Text = "Kimenő számlák letöltése: ki";
            this.tsmiKimenoKi.Click += new System.EventHandler(this.TsmiKimenoKi_Click);
            // 
            // tsmiPenztargepBe
            // 
            this.tsmiPenztargepBe.Name = "tsmiPenztargepBe";
            this.tsmiPenztargepBe.Text = "Pénztárgép adatok letöltése: be";
            this.tsmiPenztargepBe.Click += new System.EventHandler(this.TsmiPenztargepBe_Click);
            // 
            // tsmiPenztargepKi
            // 
            this.tsmiPenztargepKi.Name = "tsmiPenztargepKi";
            this.tsmiPenztargepKi.Text = "Pénztárgép adatok letöltése: ki";
            this.tsmiPenztargepKi.Click += new System.EventHandler(this.TsmiPenztargepKi_Click);
            // 
            // tsmiAutomataNaplo
            // 
            this.tsmiAutomataNaplo.Name = "tsmiAutomataNaplo";
            this.tsmiAutomataNaplo.Text = "Napló és letöltés";
            this.tsmiAutomataNaplo.Click += new System.EventHandler(this.TsmiAutomataNaplo_Click);
            // 
            // tsmiBiztonsagiMentes
            // 
            this.tsmiBiztonsagiMentes.Name = "tsmiBiztonsagiMentes";
            this.tsmiBiztonsagiMentes.Text = "Biztonsági mentés";
            this.tsmiBiztonsagiMentes.Click += new System.EventHandler(this.TsmiBiztonsagiMentes_Click);
            // 
            // tsmiBeallitasok
            // 
            this.tsmiBeallitasok.Name = "tsmiBeallitasok";
            this.tsmiBeallitasok.Text = "Beállítások";
            this.tsmiBeallitasok.Click += new System.EventHandler(this.TsmiBeallitasok_Click);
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
        private System.Windows.Forms.ToolStripMenuItem tsmiAutomata;
        private System.Windows.Forms.ToolStripMenuItem tsmiBeallitasok;
        private System.Windows.Forms.ToolStripMenuItem tsmiBiztonsagiMentes;
        private System.Windows.Forms.ToolStripMenuItem tsmiBejovoBe;
        private System.Windows.Forms.ToolStripMenuItem tsmiBejovoKi;
        private System.Windows.Forms.ToolStripMenuItem tsmiKimenoBe;
        private System.Windows.Forms.ToolStripMenuItem tsmiKimenoKi;
        private System.Windows.Forms.ToolStripMenuItem tsmiPenztargepBe;
        private System.Windows.Forms.ToolStripMenuItem tsmiPenztargepKi;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutomataNaplo;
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
