namespace LanveVel {
    public partial class FrmCancellazioneAlboSocProf {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.label4 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.denominazioneana = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.datadecorrenzaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboposizionecorrente = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbomotivovariazione = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbocollegio = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sequotadovutasi = new System.Windows.Forms.RadioButton();
            this.sequotadovutano = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(29, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "S.T.P.";
            // 
            // matricola
            // 
            this.matricola.Mask = "999999";
            this.matricola.Location = new System.Drawing.Point(85, 10);
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(58, 20);
            this.matricola.TabIndex = 1;
            // 
            // denominazioneana
            // 
            this.denominazioneana.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denominazioneana.Location = new System.Drawing.Point(149, 10);
            this.denominazioneana.MaxLength = 255;
            this.denominazioneana.Name = "denominazioneana";
            this.denominazioneana.Size = new System.Drawing.Size(438, 21);
            this.denominazioneana.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(94, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(225, 50);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(210, 21);
            this.codicefiscale.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(94, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "Data iscrizione";
            // 
            // datadecorrenzaiscrizione
            // 
            this.datadecorrenzaiscrizione.Mask = "00/00/0000";
            this.datadecorrenzaiscrizione.Location = new System.Drawing.Point(225, 91);
            this.datadecorrenzaiscrizione.Name = "datadecorrenzaiscrizione";
            this.datadecorrenzaiscrizione.ValidatingType = typeof(System.DateTime);
            this.datadecorrenzaiscrizione.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenzaiscrizione.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(94, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "Posizione corrente";
            // 
            // cboposizionecorrente
            // 
            this.cboposizionecorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionecorrente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionecorrente.FormattingEnabled = true;
            this.cboposizionecorrente.Location = new System.Drawing.Point(225, 134);
            this.cboposizionecorrente.Name = "cboposizionecorrente";
            this.cboposizionecorrente.Size = new System.Drawing.Size(278, 23);
            this.cboposizionecorrente.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(94, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 15);
            this.label6.TabIndex = 9;
            this.label6.Text = "Data decorrenza";
            // 
            // datadecorrenza
            // 
            this.datadecorrenza.Mask = "00/00/0000";
            this.datadecorrenza.Location = new System.Drawing.Point(225, 177);
            this.datadecorrenza.Name = "datadecorrenza";
            this.datadecorrenza.ValidatingType = typeof(System.DateTime);
            this.datadecorrenza.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenza.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(324, 178);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 15);
            this.label15.TabIndex = 11;
            this.label15.Text = "Motivo";
            // 
            // cbomotivovariazione
            // 
            this.cbomotivovariazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivovariazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivovariazione.FormattingEnabled = true;
            this.cbomotivovariazione.Location = new System.Drawing.Point(379, 175);
            this.cbomotivovariazione.Name = "cbomotivovariazione";
            this.cbomotivovariazione.Size = new System.Drawing.Size(272, 23);
            this.cbomotivovariazione.TabIndex = 12;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(94, 218);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 15);
            this.label16.TabIndex = 13;
            this.label16.Text = "Nuova Posizione";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(225, 215);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 14;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(94, 258);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.TabIndex = 15;
            this.label14.Text = "Data delibera";
            // 
            // datadelibera
            // 
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Location = new System.Drawing.Point(225, 257);
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(324, 258);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 17;
            this.label2.Text = "Numero delibera";
            // 
            // numerodelibera
            // 
            this.numerodelibera.Mask = "999999";
            this.numerodelibera.Location = new System.Drawing.Point(449, 257);
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(52, 20);
            this.numerodelibera.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(94, 298);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 15);
            this.label7.TabIndex = 19;
            this.label7.Text = "Collegio";
            // 
            // cbocollegio
            // 
            this.cbocollegio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegio.FormattingEnabled = true;
            this.cbocollegio.Location = new System.Drawing.Point(225, 295);
            this.cbocollegio.Name = "cbocollegio";
            this.cbocollegio.Size = new System.Drawing.Size(278, 23);
            this.cbocollegio.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(94, 338);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 15);
            this.label8.TabIndex = 21;
            this.label8.Text = "Quota dovuta";
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Controls.Add(this.sequotadovutasi);
            this.groupBox1.Controls.Add(this.sequotadovutano);
            this.groupBox1.Location = new System.Drawing.Point(225, 325);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(110, 38);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // sequotadovutasi
            // 
            this.sequotadovutasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sequotadovutasi.Location = new System.Drawing.Point(10, 13);
            this.sequotadovutasi.Name = "sequotadovutasi";
            this.sequotadovutasi.Size = new System.Drawing.Size(34, 19);
            this.sequotadovutasi.TabIndex = 23;
            this.sequotadovutasi.Text = "S";
            this.sequotadovutasi.UseVisualStyleBackColor = true;
            this.sequotadovutasi.AutoSize = true;
            // 
            // sequotadovutano
            // 
            this.sequotadovutano.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sequotadovutano.Location = new System.Drawing.Point(60, 13);
            this.sequotadovutano.Name = "sequotadovutano";
            this.sequotadovutano.Size = new System.Drawing.Size(35, 19);
            this.sequotadovutano.TabIndex = 24;
            this.sequotadovutano.Text = "N";
            this.sequotadovutano.UseVisualStyleBackColor = true;
            this.sequotadovutano.AutoSize = true;
            // 
            // FrmCancellazioneAlboSocProf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(670, 390);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbocollegio);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numerodelibera);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datadelibera);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbomotivovariazione);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.datadecorrenza);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboposizionecorrente);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.datadecorrenzaiscrizione);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.denominazioneana);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label4);
            this.Name = "FrmCancellazioneAlboSocProf";
            this.Text = "Cancellazione Iscritto S.T.P.";
            this.Load += new System.EventHandler(this.FrmCancellazioneAlboSocProf_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.TextBox denominazioneana;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datadecorrenzaiscrizione;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboposizionecorrente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox datadecorrenza;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbomotivovariazione;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbocollegio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sequotadovutasi;
        private System.Windows.Forms.RadioButton sequotadovutano;
    }
}
