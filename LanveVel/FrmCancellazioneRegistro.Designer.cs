namespace LanveVel {
    public partial class FrmCancellazioneRegistro {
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
            this.cognome = new System.Windows.Forms.TextBox();
            this.nome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboposizionecorrente = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.groupdiploma = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.annodiploma = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.votodiploma = new System.Windows.Forms.MaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.basevoto60 = new System.Windows.Forms.RadioButton();
            this.basevoto100 = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.istitutodiploma = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.datadecorrenzacanc = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbomotivovariazione = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.groupdiploma.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(29, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Praticante";
            // 
            // matricola
            // 
            this.matricola.Mask = "999999";
            this.matricola.Location = new System.Drawing.Point(107, 10);
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(58, 20);
            this.matricola.TabIndex = 1;
            // 
            // cognome
            // 
            this.cognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognome.Location = new System.Drawing.Point(171, 10);
            this.cognome.MaxLength = 255;
            this.cognome.Name = "cognome";
            this.cognome.Size = new System.Drawing.Size(230, 21);
            this.cognome.TabIndex = 2;
            // 
            // nome
            // 
            this.nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nome.Location = new System.Drawing.Point(407, 10);
            this.nome.MaxLength = 255;
            this.nome.Name = "nome";
            this.nome.Size = new System.Drawing.Size(230, 21);
            this.nome.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(171, 47);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(210, 21);
            this.codicefiscale.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(29, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "Data richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Location = new System.Drawing.Point(171, 86);
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(29, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 15);
            this.label5.TabIndex = 8;
            this.label5.Text = "Posizione corrente";
            // 
            // cboposizionecorrente
            // 
            this.cboposizionecorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionecorrente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionecorrente.FormattingEnabled = true;
            this.cboposizionecorrente.Location = new System.Drawing.Point(171, 123);
            this.cboposizionecorrente.Name = "cboposizionecorrente";
            this.cboposizionecorrente.Size = new System.Drawing.Size(278, 23);
            this.cboposizionecorrente.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(460, 126);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 15);
            this.label9.TabIndex = 10;
            this.label9.Text = "Decorrenza";
            // 
            // datadecorrenza
            // 
            this.datadecorrenza.Mask = "00/00/0000";
            this.datadecorrenza.Location = new System.Drawing.Point(556, 124);
            this.datadecorrenza.Name = "datadecorrenza";
            this.datadecorrenza.ValidatingType = typeof(System.DateTime);
            this.datadecorrenza.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenza.TabIndex = 11;
            // 
            // groupdiploma
            // 
            this.groupdiploma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupdiploma.Controls.Add(this.label10);
            this.groupdiploma.Controls.Add(this.annodiploma);
            this.groupdiploma.Controls.Add(this.label11);
            this.groupdiploma.Controls.Add(this.votodiploma);
            this.groupdiploma.Controls.Add(this.groupBox4);
            this.groupdiploma.Controls.Add(this.label12);
            this.groupdiploma.Controls.Add(this.istitutodiploma);
            this.groupdiploma.Location = new System.Drawing.Point(20, 160);
            this.groupdiploma.Name = "groupdiploma";
            this.groupdiploma.Size = new System.Drawing.Size(630, 80);
            this.groupdiploma.TabIndex = 12;
            this.groupdiploma.TabStop = false;
            this.groupdiploma.Text = "Diploma";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(10, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 15);
            this.label10.TabIndex = 13;
            this.label10.Text = "Anno";
            // 
            // annodiploma
            // 
            this.annodiploma.Mask = "9999";
            this.annodiploma.Location = new System.Drawing.Point(60, 20);
            this.annodiploma.Name = "annodiploma";
            this.annodiploma.Size = new System.Drawing.Size(40, 20);
            this.annodiploma.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(120, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 15);
            this.label11.TabIndex = 15;
            this.label11.Text = "Voto";
            // 
            // votodiploma
            // 
            this.votodiploma.Mask = "999";
            this.votodiploma.Location = new System.Drawing.Point(165, 20);
            this.votodiploma.Name = "votodiploma";
            this.votodiploma.Size = new System.Drawing.Size(35, 20);
            this.votodiploma.TabIndex = 16;
            // 
            // groupBox4
            // 
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Controls.Add(this.basevoto60);
            this.groupBox4.Controls.Add(this.basevoto100);
            this.groupBox4.Location = new System.Drawing.Point(210, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(120, 33);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            // 
            // basevoto60
            // 
            this.basevoto60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basevoto60.Location = new System.Drawing.Point(8, 11);
            this.basevoto60.Name = "basevoto60";
            this.basevoto60.Size = new System.Drawing.Size(40, 19);
            this.basevoto60.TabIndex = 18;
            this.basevoto60.Text = "60";
            this.basevoto60.UseVisualStyleBackColor = true;
            this.basevoto60.AutoSize = true;
            // 
            // basevoto100
            // 
            this.basevoto100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basevoto100.Location = new System.Drawing.Point(58, 11);
            this.basevoto100.Name = "basevoto100";
            this.basevoto100.Size = new System.Drawing.Size(48, 19);
            this.basevoto100.TabIndex = 19;
            this.basevoto100.Text = "100";
            this.basevoto100.UseVisualStyleBackColor = true;
            this.basevoto100.AutoSize = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 15);
            this.label12.TabIndex = 20;
            this.label12.Text = "Istituto";
            // 
            // istitutodiploma
            // 
            this.istitutodiploma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.istitutodiploma.Location = new System.Drawing.Point(80, 49);
            this.istitutodiploma.MaxLength = 255;
            this.istitutodiploma.Name = "istitutodiploma";
            this.istitutodiploma.Size = new System.Drawing.Size(540, 21);
            this.istitutodiploma.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(29, 256);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 15);
            this.label6.TabIndex = 22;
            this.label6.Text = "Data cancellazione";
            // 
            // datadecorrenzacanc
            // 
            this.datadecorrenzacanc.Mask = "00/00/0000";
            this.datadecorrenzacanc.Location = new System.Drawing.Point(171, 254);
            this.datadecorrenzacanc.Name = "datadecorrenzacanc";
            this.datadecorrenzacanc.ValidatingType = typeof(System.DateTime);
            this.datadecorrenzacanc.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenzacanc.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(270, 256);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 15);
            this.label15.TabIndex = 24;
            this.label15.Text = "Motivo";
            // 
            // cbomotivovariazione
            // 
            this.cbomotivovariazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivovariazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivovariazione.FormattingEnabled = true;
            this.cbomotivovariazione.Location = new System.Drawing.Point(325, 253);
            this.cbomotivovariazione.Name = "cbomotivovariazione";
            this.cbomotivovariazione.Size = new System.Drawing.Size(312, 23);
            this.cbomotivovariazione.TabIndex = 25;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(29, 294);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 15);
            this.label16.TabIndex = 26;
            this.label16.Text = "Nuova Posizione";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(171, 291);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(29, 332);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.TabIndex = 28;
            this.label14.Text = "Data delibera";
            // 
            // datadelibera
            // 
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Location = new System.Drawing.Point(171, 330);
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(270, 332);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 30;
            this.label2.Text = "Numero delibera";
            // 
            // numerodelibera
            // 
            this.numerodelibera.Mask = "999999";
            this.numerodelibera.Location = new System.Drawing.Point(395, 330);
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(52, 20);
            this.numerodelibera.TabIndex = 31;
            // 
            // FrmCancellazioneRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(670, 380);
            this.Controls.Add(this.numerodelibera);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datadelibera);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbomotivovariazione);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.datadecorrenzacanc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupdiploma);
            this.Controls.Add(this.datadecorrenza);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboposizionecorrente);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.datarichiesta);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nome);
            this.Controls.Add(this.cognome);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label4);
            this.Name = "FrmCancellazioneRegistro";
            this.Text = "Cancellazione Praticante";
            this.Load += new System.EventHandler(this.FrmCancellazioneRegistro_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupdiploma.ResumeLayout(false);
            this.groupdiploma.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboposizionecorrente;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox datadecorrenza;
        private System.Windows.Forms.GroupBox groupdiploma;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox annodiploma;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox votodiploma;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton basevoto60;
        private System.Windows.Forms.RadioButton basevoto100;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox istitutodiploma;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox datadecorrenzacanc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbomotivovariazione;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
    }
}
