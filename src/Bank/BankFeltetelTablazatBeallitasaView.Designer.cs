namespace Konverter.Bank
{
    partial class BankFeltetelTablazatBeallitasaView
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
            this.btnKilepes = new System.Windows.Forms.Button();
            this.dgvFeltetelek = new System.Windows.Forms.DataGridView();
            this.ColumnTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ActionTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TransactionTypeColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerAccountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelacementTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnHozzaad = new System.Windows.Forms.Button();
            this.btnTorol = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeltetelek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKilepes
            // 
            this.btnKilepes.AutoSize = true;
            this.btnKilepes.Location = new System.Drawing.Point(704, 565);
            this.btnKilepes.Name = "btnKilepes";
            this.btnKilepes.Size = new System.Drawing.Size(78, 23);
            this.btnKilepes.TabIndex = 3;
            this.btnKilepes.Text = "Kilépés (Esc)";
            this.btnKilepes.UseVisualStyleBackColor = true;
            this.btnKilepes.Click += new System.EventHandler(this.BtnKilepes_Click);
            // 
            // dgvFeltetelek
            // 
            this.dgvFeltetelek.AllowUserToAddRows = false;
            this.dgvFeltetelek.AllowUserToDeleteRows = false;
            this.dgvFeltetelek.AllowUserToResizeRows = false;
            this.dgvFeltetelek.AutoGenerateColumns = false;
            this.dgvFeltetelek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeltetelek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnTypeColumn,
            this.ActionTypeColumn,
            this.TransactionTypeColumn,
            this.ValueColumn,
            this.LedgerAccountColumn,
            this.RelacementTextColumn});
            this.dgvFeltetelek.DataSource = this.bindingSource1;
            this.dgvFeltetelek.Location = new System.Drawing.Point(11, 11);
            this.dgvFeltetelek.Margin = new System.Windows.Forms.Padding(2);
            this.dgvFeltetelek.MultiSelect = false;
            this.dgvFeltetelek.Name = "dgvFeltetelek";
            this.dgvFeltetelek.Size = new System.Drawing.Size(771, 519);
            this.dgvFeltetelek.TabIndex = 0;
            this.dgvFeltetelek.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFeltetelek_CellValueChanged);
            this.dgvFeltetelek.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ConditionsDataGridView_EditingControlShowing);
            // 
            // ColumnTypeColumn
            // 
            this.ColumnTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ColumnTypeColumn.DataPropertyName = "ColumnType";
            this.ColumnTypeColumn.HeaderText = "Oszlop megnevezése";
            this.ColumnTypeColumn.Name = "ColumnTypeColumn";
            this.ColumnTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnTypeColumn.Width = 122;
            // 
            // ActionTypeColumn
            // 
            this.ActionTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ActionTypeColumn.DataPropertyName = "Action";
            this.ActionTypeColumn.HeaderText = "Művelet";
            this.ActionTypeColumn.Name = "ActionTypeColumn";
            this.ActionTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ActionTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ActionTypeColumn.Width = 70;
            // 
            // TransactionTypeColumn
            // 
            this.TransactionTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.TransactionTypeColumn.DataPropertyName = "TransactionType";
            this.TransactionTypeColumn.HeaderText = "Tranzakció típusa";
            this.TransactionTypeColumn.Name = "TransactionTypeColumn";
            this.TransactionTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TransactionTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.TransactionTypeColumn.Width = 108;
            // 
            // ValueColumn
            // 
            this.ValueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ValueColumn.DataPropertyName = "Value";
            this.ValueColumn.HeaderText = "Feltétel";
            this.ValueColumn.MaxInputLength = 100;
            this.ValueColumn.MinimumWidth = 100;
            this.ValueColumn.Name = "ValueColumn";
            // 
            // LedgerAccountColumn
            // 
            this.LedgerAccountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.LedgerAccountColumn.DataPropertyName = "LedgerAccount";
            this.LedgerAccountColumn.HeaderText = "Főkönyvi szám";
            this.LedgerAccountColumn.MaxInputLength = 8;
            this.LedgerAccountColumn.Name = "LedgerAccountColumn";
            this.LedgerAccountColumn.Width = 94;
            // 
            // RelacementTextColumn
            // 
            this.RelacementTextColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.RelacementTextColumn.DataPropertyName = "ReplacementText";
            this.RelacementTextColumn.HeaderText = "Helyettesítő szöveg";
            this.RelacementTextColumn.MaxInputLength = 40;
            this.RelacementTextColumn.MinimumWidth = 80;
            this.RelacementTextColumn.Name = "RelacementTextColumn";
            this.RelacementTextColumn.Width = 115;
            // 
            // btnHozzaad
            // 
            this.btnHozzaad.AutoSize = true;
            this.btnHozzaad.Location = new System.Drawing.Point(731, 535);
            this.btnHozzaad.Name = "btnHozzaad";
            this.btnHozzaad.Size = new System.Drawing.Size(23, 24);
            this.btnHozzaad.TabIndex = 1;
            this.btnHozzaad.Text = "+";
            this.btnHozzaad.UseVisualStyleBackColor = true;
            this.btnHozzaad.Click += new System.EventHandler(this.BtnHozzaad_Click);
            // 
            // btnTorol
            // 
            this.btnTorol.AutoSize = true;
            this.btnTorol.Location = new System.Drawing.Point(760, 535);
            this.btnTorol.Name = "btnTorol";
            this.btnTorol.Size = new System.Drawing.Size(22, 24);
            this.btnTorol.TabIndex = 2;
            this.btnTorol.Text = "-";
            this.btnTorol.UseVisualStyleBackColor = true;
            this.btnTorol.Click += new System.EventHandler(this.BtnTorol_Click);
            // 
            // BankFeltetelTablazatBeallitasaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvFeltetelek);
            this.Controls.Add(this.btnTorol);
            this.Controls.Add(this.btnHozzaad);
            this.Controls.Add(this.btnKilepes);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BankFeltetelTablazatBeallitasaView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Feltételek megadása";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeltetelek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnKilepes;
        private System.Windows.Forms.Button btnHozzaad;
        private System.Windows.Forms.Button btnTorol;
        private System.Windows.Forms.DataGridView dgvFeltetelek;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColumnTypeColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ActionTypeColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn TransactionTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerAccountColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelacementTextColumn;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
