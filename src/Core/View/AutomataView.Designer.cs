namespace Konverter.Core.View
{
    partial class AutomataView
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
            this.dgvNaplo = new System.Windows.Forms.DataGridView();
            this.DatumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CegnevColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KategoriaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UzenetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnIndit = new System.Windows.Forms.Button();
            this.btnKilepes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaplo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvNaplo
            // 
            this.dgvNaplo.AllowUserToAddRows = false;
            this.dgvNaplo.AllowUserToDeleteRows = false;
            this.dgvNaplo.AllowUserToResizeRows = false;
            this.dgvNaplo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNaplo.AutoGenerateColumns = false;
            this.dgvNaplo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNaplo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DatumColumn,
            this.CegnevColumn,
            this.KategoriaColumn,
            this.UzenetColumn});
            this.dgvNaplo.DataSource = this.bindingSource;
            this.dgvNaplo.Location = new System.Drawing.Point(12, 12);
            this.dgvNaplo.Name = "dgvNaplo";
            this.dgvNaplo.ReadOnly = true;
            this.dgvNaplo.RowHeadersVisible = false;
            this.dgvNaplo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNaplo.Size = new System.Drawing.Size(776, 397);
            this.dgvNaplo.TabIndex = 0;
            // 
            // DatumColumn
            // 
            this.DatumColumn.DataPropertyName = "Datum";
            this.DatumColumn.HeaderText = "Dátum";
            this.DatumColumn.Name = "DatumColumn";
            this.DatumColumn.Width = 130;
            // 
            // CegnevColumn
            // 
            this.CegnevColumn.DataPropertyName = "Cegnev";
            this.CegnevColumn.HeaderText = "Cégnév";
            this.CegnevColumn.Name = "CegnevColumn";
            this.CegnevColumn.Width = 180;
            // 
            // KategoriaColumn
            // 
            this.KategoriaColumn.DataPropertyName = "Kategoria";
            this.KategoriaColumn.HeaderText = "Kategória";
            this.KategoriaColumn.Name = "KategoriaColumn";
            // 
            // UzenetColumn
            // 
            this.UzenetColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UzenetColumn.DataPropertyName = "Uzenet";
            this.UzenetColumn.HeaderText = "Üzenet";
            this.UzenetColumn.Name = "UzenetColumn";
            // 
            // btnIndit
            // 
            this.btnIndit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIndit.AutoSize = true;
            this.btnIndit.Location = new System.Drawing.Point(560, 415);
            this.btnIndit.Name = "btnIndit";
            this.btnIndit.Size = new System.Drawing.Size(130, 23);
            this.btnIndit.TabIndex = 1;
            this.btnIndit.Text = "Letöltés indítása";
            this.btnIndit.UseVisualStyleBackColor = true;
            this.btnIndit.Click += new System.EventHandler(this.BtnIndit_Click);
            // 
            // btnKilepes
            // 
            this.btnKilepes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKilepes.AutoSize = true;
            this.btnKilepes.Location = new System.Drawing.Point(698, 415);
            this.btnKilepes.Name = "btnKilepes";
            this.btnKilepes.Size = new System.Drawing.Size(90, 23);
            this.btnKilepes.TabIndex = 2;
            this.btnKilepes.Text = "Kilépés (Esc)";
            this.btnKilepes.UseVisualStyleBackColor = true;
            this.btnKilepes.Click += new System.EventHandler(this.BtnKilepes_Click);
            // 
            // AutomataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.dgvNaplo);
            this.Controls.Add(this.btnIndit);
            this.Controls.Add(this.btnKilepes);
            this.KeyPreview = true;
            this.Name = "AutomataView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Automata letöltés naplója";
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaplo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvNaplo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatumColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CegnevColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn KategoriaColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn UzenetColumn;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Button btnIndit;
        private System.Windows.Forms.Button btnKilepes;
    }
}
