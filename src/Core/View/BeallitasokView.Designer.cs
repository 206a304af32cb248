namespace Konverter.Core.View
{
    partial class BeallitasokView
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
            this.chkFrissitesEllenorzese = new System.Windows.Forms.CheckBox();
            this.chkAutomataLetoltesKerdes = new System.Windows.Forms.CheckBox();
            this.chkAtlepettJeloles = new System.Windows.Forms.CheckBox();
            this.lblBetumeret = new System.Windows.Forms.Label();
            this.cmbBetumeret = new System.Windows.Forms.ComboBox();
            this.btnAjanlottBetumeret = new System.Windows.Forms.Button();
            this.lblBiztonsagiMentes = new System.Windows.Forms.Label();
            this.txtBiztonsagiMentesHelye = new System.Windows.Forms.TextBox();
            this.btnBiztonsagiMentesTallozas = new System.Windows.Forms.Button();
            this.lblAdatbazis = new System.Windows.Forms.Label();
            this.txtAdatbazisAllomanyHelye = new System.Windows.Forms.TextBox();
            this.btnLicencTorlese = new System.Windows.Forms.Button();
            this.txtElozoEviDb = new System.Windows.Forms.TextBox();
            this.btnElozoEviDbTallozas = new System.Windows.Forms.Button();
            this.btnAdatokAtvetele = new System.Windows.Forms.Button();
            this.txtAtveteliRiport = new System.Windows.Forms.TextBox();
            this.btnMentes = new System.Windows.Forms.Button();
            this.btnKilepes = new System.Windows.Forms.Button();
            this.grpAtvetel = new System.Windows.Forms.GroupBox();
            this.grpAtvetel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkFrissitesEllenorzese
            // 
            this.chkFrissitesEllenorzese.Location = new System.Drawing.Point(12, 12);
            this.chkFrissitesEllenorzese.Name = "chkFrissitesEllenorzese";
            this.chkFrissitesEllenorzese.Size = new System.Drawing.Size(300, 20);
            this.chkFrissitesEllenorzese.TabIndex = 0;
            this.chkFrissitesEllenorzese.Text = "Új verziók ellenőrzése";
            // 
            // chkAutomataLetoltesKerdes
            // 
            this.chkAutomataLetoltesKerdes.Location = new System.Drawing.Point(12, 36);
            this.chkAutomataLetoltesKerdes.Name = "chkAutomataLetoltesKerdes";
            this.chkAutomataLetoltesKerdes.Size = new System.Drawing.Size(400, 20);
            this.chkAutomataLetoltesKerdes.TabIndex = 1;
            this.chkAutomataLetoltesKerdes.Text = "Automatikus letöltés kérdése a program indulásakor";
            // 
            // chkAtlepettJeloles
            // 
            this.chkAtlepettJeloles.Location = new System.Drawing.Point(12, 60);
            this.chkAtlepettJeloles.Name = "chkAtlepettJeloles";
            this.chkAtlepettJeloles.Size = new System.Drawing.Size(300, 20);
            this.chkAtlepettJeloles.TabIndex = 2;
            this.chkAtlepettJeloles.Text = "Átlépett jelölés az analitikában";
            // 
            // lblBetumeret
            // 
            this.lblBetumeret.Location = new System.Drawing.Point(12, 93);
            this.lblBetumeret.Name = "lblBetumeret";
            this.lblBetumeret.Size = new System.Drawing.Size(130, 20);
            this.lblBetumeret.TabIndex = 3;
            this.lblBetumeret.Text = "Betűméret:";
            // 
            // cmbBetumeret
            // 
            this.cmbBetumeret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBetumeret.Location = new System.Drawing.Point(150, 90);
            this.cmbBetumeret.Name = "cmbBetumeret";
            this.cmbBetumeret.Size = new System.Drawing.Size(120, 21);
            this.cmbBetumeret.TabIndex = 4;
            // 
            // btnAjanlottBetumeret
            // 
            this.btnAjanlottBetumeret.Location = new System.Drawing.Point(280, 88);
            this.btnAjanlottBetumeret.Name = "btnAjanlottBetumeret";
            this.btnAjanlottBetumeret.Size = new System.Drawing.Size(150, 23);
            this.btnAjanlottBetumeret.TabIndex = 5;
            this.btnAjanlottBetumeret.Text = "Ajánlott betűméret";
            this.btnAjanlottBetumeret.UseVisualStyleBackColor = true;
            this.btnAjanlottBetumeret.Click += new System.EventHandler(this.BtnAjanlottBetumeret_Click);
            // 
            // lblBiztonsagiMentes
            // 
            this.lblBiztonsagiMentes.Location = new System.Drawing.Point(12, 123);
            this.lblBiztonsagiMentes.Name = "lblBiztonsagiMentes";
            this.lblBiztonsagiMentes.Size = new System.Drawing.Size(130, 20);
            this.lblBiztonsagiMentes.TabIndex = 6;
            this.lblBiztonsagiMentes.Text = "Biztonsági mentés helye:";
            // 
            // txtBiztonsagiMentesHelye
            // 
            this.txtBiztonsagiMentesHelye.Location = new System.Drawing.Point(150, 120);
            this.txtBiztonsagiMentesHelye.Name = "txtBiztonsagiMentesHelye";
            this.txtBiztonsagiMentesHelye.Size = new System.Drawing.Size(390, 20);
            this.txtBiztonsagiMentesHelye.TabIndex = 7;
            // 
            // btnBiztonsagiMentesTallozas
            // 
            this.btnBiztonsagiMentesTallozas.Location = new System.Drawing.Point(546, 118);
            this.btnBiztonsagiMentesTallozas.Name = "btnBiztonsagiMentesTallozas";
            this.btnBiztonsagiMentesTallozas.Size = new System.Drawing.Size(42, 23);
            this.btnBiztonsagiMentesTallozas.TabIndex = 8;
            this.btnBiztonsagiMentesTallozas.Text = "...";
            this.btnBiztonsagiMentesTallozas.UseVisualStyleBackColor = true;
            this.btnBiztonsagiMentesTallozas.Click += new System.EventHandler(this.BtnBiztonsagiMentesTallozas_Click);
            // 
            // lblAdatbazis
            // 
            this.lblAdatbazis.Location = new System.Drawing.Point(12, 153);
            this.lblAdatbazis.Name = "lblAdatbazis";
            this.lblAdatbazis.Size = new System.Drawing.Size(130, 20);
            this.lblAdatbazis.TabIndex = 9;
            this.lblAdatbazis.Text = "Adatbázis helye:";
            // 
            // txtAdatbazisAllomanyHelye
            // 
            this.txtAdatbazisAllomanyHelye.ReadOnly = true;
            this.txtAdatbazisAllomanyHelye.Location = new System.Drawing.Point(150, 150);
            this.txtAdatbazisAllomanyHelye.Name = "txtAdatbazisAllomanyHelye";
            this.txtAdatbazisAllomanyHelye.Size = new System.Drawing.Size(438, 20);
            this.txtAdatbazisAllomanyHelye.TabIndex = 10;
            // 
            // btnLicencTorlese
            // 
            this.btnLicencTorlese.Location = new System.Drawing.Point(12, 180);
            this.btnLicencTorlese.Name = "btnLicencTorlese";
            this.btnLicencTorlese.Size = new System.Drawing.Size(150, 23);
            this.btnLicencTorlese.TabIndex = 11;
            this.btnLicencTorlese.Text = "Licenc fájl törlése";
            this.btnLicencTorlese.UseVisualStyleBackColor = true;
            this.btnLicencTorlese.Click += new System.EventHandler(this.BtnLicencTorlese_Click);
            // 
            // txtElozoEviDb
            // 
            this.txtElozoEviDb.Location = new System.Drawing.Point(10, 22);
            this.txtElozoEviDb.Name = "txtElozoEviDb";
            this.txtElozoEviDb.Size = new System.Drawing.Size(480, 20);
            this.txtElozoEviDb.TabIndex = 12;
            // 
            // btnElozoEviDbTallozas
            // 
            this.btnElozoEviDbTallozas.Location = new System.Drawing.Point(496, 20);
            this.btnElozoEviDbTallozas.Name = "btnElozoEviDbTallozas";
            this.btnElozoEviDbTallozas.Size = new System.Drawing.Size(42, 23);
            this.btnElozoEviDbTallozas.TabIndex = 13;
            this.btnElozoEviDbTallozas.Text = "...";
            this.btnElozoEviDbTallozas.UseVisualStyleBackColor = true;
            this.btnElozoEviDbTallozas.Click += new System.EventHandler(this.BtnElozoEviDbTallozas_Click);
            // 
            // btnAdatokAtvetele
            // 
            this.btnAdatokAtvetele.Location = new System.Drawing.Point(10, 50);
            this.btnAdatokAtvetele.Name = "btnAdatokAtvetele";
            this.btnAdatokAtvetele.Size = new System.Drawing.Size(150, 23);
            this.btnAdatokAtvetele.TabIndex = 14;
            this.btnAdatokAtvetele.Text = "Adatok átvétele";
            this.btnAdatokAtvetele.UseVisualStyleBackColor = true;
            this.btnAdatokAtvetele.Click += new System.EventHandler(this.BtnAdatokAtvetele_Click);
            // 
            // txtAtveteliRiport
            // 
            this.txtAtveteliRiport.Multiline = true;
            this.txtAtveteliRiport.ReadOnly = true;
            this.txtAtveteliRiport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAtveteliRiport.Location = new System.Drawing.Point(10, 80);
            this.txtAtveteliRiport.Name = "txtAtveteliRiport";
            this.txtAtveteliRiport.Size = new System.Drawing.Size(556, 110);
            this.txtAtveteliRiport.TabIndex = 15;
            // 
            // btnMentes
            // 
            this.btnMentes.Location = new System.Drawing.Point(400, 432);
            this.btnMentes.Name = "btnMentes";
            this.btnMentes.Size = new System.Drawing.Size(90, 23);
            this.btnMentes.TabIndex = 16;
            this.btnMentes.Text = "Mentés";
            this.btnMentes.UseVisualStyleBackColor = true;
            this.btnMentes.Click += new System.EventHandler(this.BtnMentes_Click);
            // 
            // btnKilepes
            // 
            this.btnKilepes.Location = new System.Drawing.Point(498, 432);
            this.btnKilepes.Name = "btnKilepes";
            this.btnKilepes.Size = new System.Drawing.Size(90, 23);
            this.btnKilepes.TabIndex = 17;
            this.btnKilepes.Text = "Kilépés (Esc)";
            this.btnKilepes.UseVisualStyleBackColor = true;
            this.btnKilepes.Click += new System.EventHandler(this.BtnKilepes_Click);
            // 
            // grpAtvetel
            // 
            this.grpAtvetel.Controls.Add(this.txtElozoEviDb);
            this.grpAtvetel.Controls.Add(this.btnElozoEviDbTallozas);
            this.grpAtvetel.Controls.Add(this.btnAdatokAtvetele);
            this.grpAtvetel.Controls.Add(this.txtAtveteliRiport);
            this.grpAtvetel.Location = new System.Drawing.Point(12, 215);
            this.grpAtvetel.Name = "grpAtvetel";
            this.grpAtvetel.Size = new System.Drawing.Size(576, 200);
            this.grpAtvetel.TabIndex = 20;
            this.grpAtvetel.TabStop = false;
            this.grpAtvetel.Text = "Előző évi adatok átvétele";
            // 
            // BeallitasokView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(600, 467);
            this.ControlBox = false;
            this.Controls.Add(this.chkFrissitesEllenorzese);
            this.Controls.Add(this.chkAutomataLetoltesKerdes);
            this.Controls.Add(this.chkAtlepettJeloles);
            this.Controls.Add(this.lblBetumeret);
            this.Controls.Add(this.cmbBetumeret);
            this.Controls.Add(this.btnAjanlottBetumeret);
            this.Controls.Add(this.lblBiztonsagiMentes);
            this.Controls.Add(this.txtBiztonsagiMentesHelye);
            this.Controls.Add(this.btnBiztonsagiMentesTallozas);
            this.Controls.Add(this.lblAdatbazis);
            this.Controls.Add(this.txtAdatbazisAllomanyHelye);
            this.Controls.Add(this.btnLicencTorlese);
            this.Controls.Add(this.btnMentes);
            this.Controls.Add(this.btnKilepes);
            this.Controls.Add(this.grpAtvetel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "BeallitasokView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Beállítások";
            this.grpAtvetel.ResumeLayout(false);
            this.grpAtvetel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkFrissitesEllenorzese;
        private System.Windows.Forms.CheckBox chkAutomataLetoltesKerdes;
        private System.Windows.Forms.CheckBox chkAtlepettJeloles;
        private System.Windows.Forms.Label lblBetumeret;
        private System.Windows.Forms.ComboBox cmbBetumeret;
        private System.Windows.Forms.Button btnAjanlottBetumeret;
        private System.Windows.Forms.Label lblBiztonsagiMentes;
        private System.Windows.Forms.TextBox txtBiztonsagiMentesHelye;
        private System.Windows.Forms.Button btnBiztonsagiMentesTallozas;
        private System.Windows.Forms.Label lblAdatbazis;
        private System.Windows.Forms.TextBox txtAdatbazisAllomanyHelye;
        private System.Windows.Forms.Button btnLicencTorlese;
        private System.Windows.Forms.TextBox txtElozoEviDb;
        private System.Windows.Forms.Button btnElozoEviDbTallozas;
        private System.Windows.Forms.Button btnAdatokAtvetele;
        private System.Windows.Forms.TextBox txtAtveteliRiport;
        private System.Windows.Forms.Button btnMentes;
        private System.Windows.Forms.Button btnKilepes;
        private System.Windows.Forms.GroupBox grpAtvetel;
    }
}
