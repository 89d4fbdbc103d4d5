namespace LanveVel {
    public partial class FrmChiusuraTirocinio {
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
            this.label7 = new System.Windows.Forms.Label();
            this.datainiziotirocinio = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.giornipraticaeffettivi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.datafinetirocinio = new System.Windows.Forms.MaskedTextBox();
            this.btnCalcola = new System.Windows.Forms.Button();
            this.esitotirociniopositivo = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(29, 164);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 15);
            this.label7.TabIndex = 12;
            this.label7.Text = "Data inizio tirocinio";
            // 
            // datainiziotirocinio
            // 
            this.datainiziotirocinio.Mask = "00/00/0000";
            this.datainiziotirocinio.Location = new System.Drawing.Point(171, 162);
            this.datainiziotirocinio.Name = "datainiziotirocinio";
            this.datainiziotirocinio.ValidatingType = typeof(System.DateTime);
            this.datainiziotirocinio.Size = new System.Drawing.Size(81, 20);
            this.datainiziotirocinio.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(270, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 15);
            this.label8.TabIndex = 14;
            this.label8.Text = "Giorni di pratica";
            // 
            // giornipraticaeffettivi
            // 
            this.giornipraticaeffettivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.giornipraticaeffettivi.Location = new System.Drawing.Point(395, 161);
            this.giornipraticaeffettivi.Name = "giornipraticaeffettivi";
            this.giornipraticaeffettivi.Size = new System.Drawing.Size(52, 21);
            this.giornipraticaeffettivi.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(29, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "Data fine tirocinio";
            // 
            // datafinetirocinio
            // 
            this.datafinetirocinio.Mask = "00/00/0000";
            this.datafinetirocinio.Location = new System.Drawing.Point(171, 200);
            this.datafinetirocinio.Name = "datafinetirocinio";
            this.datafinetirocinio.ValidatingType = typeof(System.DateTime);
            this.datafinetirocinio.Size = new System.Drawing.Size(81, 20);
            this.datafinetirocinio.TabIndex = 17;
            // 
            // btnCalcola
            // 
            this.btnCalcola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalcola.Location = new System.Drawing.Point(270, 198);
            this.btnCalcola.Name = "btnCalcola";
            this.btnCalcola.Size = new System.Drawing.Size(177, 23);
            this.btnCalcola.TabIndex = 18;
            this.btnCalcola.Text = "Calcola giorni di pratica";
            this.btnCalcola.UseVisualStyleBackColor = true;
            this.btnCalcola.Click += new System.EventHandler(this.btnCalcola_Click);
            // 
            // esitotirociniopositivo
            // 
            this.esitotirociniopositivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esitotirociniopositivo.Location = new System.Drawing.Point(470, 201);
            this.esitotirociniopositivo.Name = "esitotirociniopositivo";
            this.esitotirociniopositivo.Size = new System.Drawing.Size(140, 19);
            this.esitotirociniopositivo.TabIndex = 19;
            this.esitotirociniopositivo.Text = "Esito positivo";
            this.esitotirociniopositivo.UseVisualStyleBackColor = true;
            this.esitotirociniopositivo.AutoSize = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(29, 240);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 15);
            this.label16.TabIndex = 20;
            this.label16.Text = "Nuova Posizione";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(171, 237);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 21;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(29, 278);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.TabIndex = 22;
            this.label14.Text = "Data delibera";
            // 
            // datadelibera
            // 
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Location = new System.Drawing.Point(171, 276);
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(270, 278);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 24;
            this.label2.Text = "Numero delibera";
            // 
            // numerodelibera
            // 
            this.numerodelibera.Mask = "999999";
            this.numerodelibera.Location = new System.Drawing.Point(395, 276);
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(52, 20);
            this.numerodelibera.TabIndex = 25;
            // 
            // FrmChiusuraTirocinio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(670, 320);
            this.Controls.Add(this.numerodelibera);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datadelibera);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.esitotirociniopositivo);
            this.Controls.Add(this.btnCalcola);
            this.Controls.Add(this.datafinetirocinio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.giornipraticaeffettivi);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.datainiziotirocinio);
            this.Controls.Add(this.label7);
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
            this.Name = "FrmChiusuraTirocinio";
            this.Text = "Chiusura Tirocinio";
            this.Load += new System.EventHandler(this.FrmChiusuraTirocinio_Load);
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox datainiziotirocinio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox giornipraticaeffettivi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox datafinetirocinio;
        private System.Windows.Forms.Button btnCalcola;
        private System.Windows.Forms.CheckBox esitotirociniopositivo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
    }
}
