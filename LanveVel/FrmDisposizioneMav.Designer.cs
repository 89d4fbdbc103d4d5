namespace LanveVel
{
    partial class FrmDisposizioneMav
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
            this.matricola = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cognome = new System.Windows.Forms.TextBox();
            this.nome = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.identificativo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.annoemissione = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.annocompetenza = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbocausale = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.importo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CodiceIndirizzo = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(60, 31);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Num. Iscrizione";
            // 
            // matricola
            // 
            this.matricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.matricola.Location = new System.Drawing.Point(220, 28);
            this.matricola.Name = "matricola";
            this.matricola.ReadOnly = true;
            this.matricola.Size = new System.Drawing.Size(63, 21);
            this.matricola.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(60, 67);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Cognome e nome";
            // 
            // cognome
            // 
            this.cognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cognome.Location = new System.Drawing.Point(220, 64);
            this.cognome.Name = "cognome";
            this.cognome.ReadOnly = true;
            this.cognome.Size = new System.Drawing.Size(200, 21);
            this.cognome.TabIndex = 3;
            // 
            // nome
            // 
            this.nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nome.Location = new System.Drawing.Point(430, 64);
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Size = new System.Drawing.Size(200, 21);
            this.nome.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(60, 103);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.codicefiscale.Location = new System.Drawing.Point(220, 100);
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.ReadOnly = true;
            this.codicefiscale.Size = new System.Drawing.Size(160, 21);
            this.codicefiscale.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(60, 139);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Identificativo";
            // 
            // identificativo
            // 
            this.identificativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.identificativo.Location = new System.Drawing.Point(220, 136);
            this.identificativo.Name = "identificativo";
            this.identificativo.ReadOnly = true;
            this.identificativo.Size = new System.Drawing.Size(137, 21);
            this.identificativo.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(60, 175);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Anno emissione";
            // 
            // annoemissione
            // 
            this.annoemissione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annoemissione.Location = new System.Drawing.Point(220, 172);
            this.annoemissione.Mask = "9999";
            this.annoemissione.Name = "annoemissione";
            this.annoemissione.ReadOnly = true;
            this.annoemissione.Size = new System.Drawing.Size(52, 21);
            this.annoemissione.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(60, 211);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Anno competenza";
            // 
            // annocompetenza
            // 
            this.annocompetenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annocompetenza.Location = new System.Drawing.Point(220, 208);
            this.annocompetenza.Mask = "9999";
            this.annocompetenza.Name = "annocompetenza";
            this.annocompetenza.Size = new System.Drawing.Size(52, 21);
            this.annocompetenza.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(60, 247);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Causale pagamento";
            // 
            // cbocausale
            // 
            this.cbocausale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocausale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbocausale.FormattingEnabled = true;
            this.cbocausale.Location = new System.Drawing.Point(220, 244);
            this.cbocausale.Name = "cbocausale";
            this.cbocausale.Size = new System.Drawing.Size(430, 23);
            this.cbocausale.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(60, 283);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "Importo";
            // 
            // importo
            // 
            this.importo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.importo.Location = new System.Drawing.Point(220, 280);
            this.importo.Name = "importo";
            this.importo.Size = new System.Drawing.Size(100, 21);
            this.importo.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(60, 319);
            this.label9.Name = "label9";
            this.label9.TabIndex = 17;
            this.label9.Text = "Indirizzo";
            // 
            // CodiceIndirizzo
            // 
            this.CodiceIndirizzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CodiceIndirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.CodiceIndirizzo.FormattingEnabled = true;
            this.CodiceIndirizzo.Location = new System.Drawing.Point(220, 316);
            this.CodiceIndirizzo.Name = "CodiceIndirizzo";
            this.CodiceIndirizzo.Size = new System.Drawing.Size(200, 23);
            this.CodiceIndirizzo.TabIndex = 18;
            // 
            // FrmDisposizioneMav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(723, 430);
            this.Controls.Add(this.CodiceIndirizzo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.importo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbocausale);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.annocompetenza);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.annoemissione);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.identificativo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nome);
            this.Controls.Add(this.cognome);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label1);
            this.Name = "FrmDisposizioneMav";
            this.Text = "Disposizioni Mav/pagoPA";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox matricola;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox identificativo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox annoemissione;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox annocompetenza;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbocausale;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox importo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CodiceIndirizzo;
    }
}
