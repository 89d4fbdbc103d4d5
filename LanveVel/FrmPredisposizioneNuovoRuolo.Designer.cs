namespace LanveVel
{
    partial class FrmPredisposizioneNuovoRuolo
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.annoruolo = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.annoiniziale = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.annofinale = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbotiporuolo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbotributo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbotipoindirizzo = new System.Windows.Forms.ComboBox();
            this.iscritti = new System.Windows.Forms.CheckBox();
            this.cancellati = new System.Windows.Forms.CheckBox();
            this.sospesi = new System.Windows.Forms.CheckBox();
            this.simulazione = new System.Windows.Forms.CheckBox();
            this.cancellaprecedenti = new System.Windows.Forms.CheckBox();
            this.btnElaborazione = new System.Windows.Forms.Button();
            this.btnConsolida = new System.Windows.Forms.Button();
            this.groupBoxRisultati = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.soggetti = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.totaleruolo = new System.Windows.Forms.MaskedTextBox();
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBoxRisultati.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(136, 31);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Anno ruolo";
            // 
            // annoruolo
            // 
            this.annoruolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annoruolo.Location = new System.Drawing.Point(332, 28);
            this.annoruolo.Mask = "9999";
            this.annoruolo.Name = "annoruolo";
            this.annoruolo.Size = new System.Drawing.Size(52, 21);
            this.annoruolo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(136, 67);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Anni competenza dal";
            // 
            // annoiniziale
            // 
            this.annoiniziale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annoiniziale.Location = new System.Drawing.Point(332, 64);
            this.annoiniziale.Mask = "9999";
            this.annoiniziale.Name = "annoiniziale";
            this.annoiniziale.Size = new System.Drawing.Size(52, 21);
            this.annoiniziale.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(400, 67);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "al";
            // 
            // annofinale
            // 
            this.annofinale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annofinale.Location = new System.Drawing.Point(430, 64);
            this.annofinale.Mask = "9999";
            this.annofinale.Name = "annofinale";
            this.annofinale.Size = new System.Drawing.Size(52, 21);
            this.annofinale.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(136, 103);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Num. Iscrizione (singola)";
            // 
            // matricola
            // 
            this.matricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.matricola.Location = new System.Drawing.Point(332, 100);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(63, 21);
            this.matricola.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(136, 139);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Tipo ruolo";
            // 
            // cbotiporuolo
            // 
            this.cbotiporuolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotiporuolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbotiporuolo.FormattingEnabled = true;
            this.cbotiporuolo.Location = new System.Drawing.Point(332, 136);
            this.cbotiporuolo.Name = "cbotiporuolo";
            this.cbotiporuolo.Size = new System.Drawing.Size(200, 23);
            this.cbotiporuolo.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(136, 175);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Tributo";
            // 
            // cbotributo
            // 
            this.cbotributo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotributo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbotributo.FormattingEnabled = true;
            this.cbotributo.Location = new System.Drawing.Point(332, 172);
            this.cbotributo.Name = "cbotributo";
            this.cbotributo.Size = new System.Drawing.Size(300, 23);
            this.cbotributo.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(136, 211);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "Indirizzo";
            // 
            // cbotipoindirizzo
            // 
            this.cbotipoindirizzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoindirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbotipoindirizzo.FormattingEnabled = true;
            this.cbotipoindirizzo.Location = new System.Drawing.Point(332, 208);
            this.cbotipoindirizzo.Name = "cbotipoindirizzo";
            this.cbotipoindirizzo.Size = new System.Drawing.Size(200, 23);
            this.cbotipoindirizzo.TabIndex = 13;
            // 
            // iscritti
            // 
            this.iscritti.AutoSize = true;
            this.iscritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.iscritti.Location = new System.Drawing.Point(332, 246);
            this.iscritti.Name = "iscritti";
            this.iscritti.TabIndex = 14;
            this.iscritti.Text = "Iscritti";
            this.iscritti.UseVisualStyleBackColor = true;
            // 
            // cancellati
            // 
            this.cancellati.AutoSize = true;
            this.cancellati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.cancellati.Location = new System.Drawing.Point(432, 246);
            this.cancellati.Name = "cancellati";
            this.cancellati.TabIndex = 15;
            this.cancellati.Text = "Cancellati";
            this.cancellati.UseVisualStyleBackColor = true;
            // 
            // sospesi
            // 
            this.sospesi.AutoSize = true;
            this.sospesi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.sospesi.Location = new System.Drawing.Point(552, 246);
            this.sospesi.Name = "sospesi";
            this.sospesi.TabIndex = 16;
            this.sospesi.Text = "Sospesi";
            this.sospesi.UseVisualStyleBackColor = true;
            // 
            // simulazione
            // 
            this.simulazione.AutoSize = true;
            this.simulazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.simulazione.Location = new System.Drawing.Point(332, 276);
            this.simulazione.Name = "simulazione";
            this.simulazione.TabIndex = 17;
            this.simulazione.Text = "Simulazione";
            this.simulazione.UseVisualStyleBackColor = true;
            // 
            // cancellaprecedenti
            // 
            this.cancellaprecedenti.AutoSize = true;
            this.cancellaprecedenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.cancellaprecedenti.Location = new System.Drawing.Point(482, 276);
            this.cancellaprecedenti.Name = "cancellaprecedenti";
            this.cancellaprecedenti.TabIndex = 18;
            this.cancellaprecedenti.Text = "Cancella elaborazione precedente";
            this.cancellaprecedenti.UseVisualStyleBackColor = true;
            // 
            // btnElaborazione
            // 
            this.btnElaborazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnElaborazione.Location = new System.Drawing.Point(212, 310);
            this.btnElaborazione.Name = "btnElaborazione";
            this.btnElaborazione.Size = new System.Drawing.Size(229, 36);
            this.btnElaborazione.TabIndex = 19;
            this.btnElaborazione.Text = "Avvia elaborazione";
            this.btnElaborazione.UseVisualStyleBackColor = true;
            this.btnElaborazione.Click += new System.EventHandler(this.btnElaborazione_Click);
            // 
            // btnConsolida
            // 
            this.btnConsolida.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnConsolida.Location = new System.Drawing.Point(472, 310);
            this.btnConsolida.Name = "btnConsolida";
            this.btnConsolida.Size = new System.Drawing.Size(229, 36);
            this.btnConsolida.TabIndex = 20;
            this.btnConsolida.Text = "Consolida ruolo";
            this.btnConsolida.UseVisualStyleBackColor = true;
            this.btnConsolida.Click += new System.EventHandler(this.btnConsolida_Click);
            // 
            // groupBoxRisultati
            // 
            this.groupBoxRisultati.Controls.Add(this.label8);
            this.groupBoxRisultati.Controls.Add(this.soggetti);
            this.groupBoxRisultati.Controls.Add(this.label9);
            this.groupBoxRisultati.Controls.Add(this.totaleruolo);
            this.groupBoxRisultati.Controls.Add(this.btnStampa);
            this.groupBoxRisultati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBoxRisultati.Location = new System.Drawing.Point(129, 370);
            this.groupBoxRisultati.Name = "groupBoxRisultati";
            this.groupBoxRisultati.Size = new System.Drawing.Size(675, 118);
            this.groupBoxRisultati.TabIndex = 21;
            this.groupBoxRisultati.TabStop = false;
            this.groupBoxRisultati.Text = "Risultati";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(17, 40);
            this.label8.Name = "label8";
            this.label8.TabIndex = 22;
            this.label8.Text = "Soggetti";
            // 
            // soggetti
            // 
            this.soggetti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.soggetti.Location = new System.Drawing.Point(141, 37);
            this.soggetti.Name = "soggetti";
            this.soggetti.ReadOnly = true;
            this.soggetti.Size = new System.Drawing.Size(63, 21);
            this.soggetti.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(17, 76);
            this.label9.Name = "label9";
            this.label9.TabIndex = 24;
            this.label9.Text = "Totale Ruolo";
            // 
            // totaleruolo
            // 
            this.totaleruolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.totaleruolo.Location = new System.Drawing.Point(141, 73);
            this.totaleruolo.Name = "totaleruolo";
            this.totaleruolo.ReadOnly = true;
            this.totaleruolo.Size = new System.Drawing.Size(137, 21);
            this.totaleruolo.TabIndex = 25;
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStampa.Location = new System.Drawing.Point(364, 40);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(229, 36);
            this.btnStampa.TabIndex = 26;
            this.btnStampa.Text = "Stampa Risultati";
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // FrmPredisposizioneNuovoRuolo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(914, 560);
            this.Controls.Add(this.groupBoxRisultati);
            this.Controls.Add(this.btnConsolida);
            this.Controls.Add(this.btnElaborazione);
            this.Controls.Add(this.cancellaprecedenti);
            this.Controls.Add(this.simulazione);
            this.Controls.Add(this.sospesi);
            this.Controls.Add(this.cancellati);
            this.Controls.Add(this.iscritti);
            this.Controls.Add(this.cbotipoindirizzo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbotributo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbotiporuolo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.annofinale);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.annoiniziale);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.annoruolo);
            this.Controls.Add(this.label1);
            this.Name = "FrmPredisposizioneNuovoRuolo";
            this.Text = "Emissione nuovo RAV";
            this.Load += new System.EventHandler(this.FrmPredisposizioneNuovoRuolo_Load);
            this.groupBoxRisultati.ResumeLayout(false);
            this.groupBoxRisultati.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox annoruolo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox annoiniziale;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox annofinale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbotiporuolo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbotributo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbotipoindirizzo;
        private System.Windows.Forms.CheckBox iscritti;
        private System.Windows.Forms.CheckBox cancellati;
        private System.Windows.Forms.CheckBox sospesi;
        private System.Windows.Forms.CheckBox simulazione;
        private System.Windows.Forms.CheckBox cancellaprecedenti;
        private System.Windows.Forms.Button btnElaborazione;
        private System.Windows.Forms.Button btnConsolida;
        private System.Windows.Forms.GroupBox groupBoxRisultati;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox soggetti;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox totaleruolo;
        private System.Windows.Forms.Button btnStampa;
    }
}
