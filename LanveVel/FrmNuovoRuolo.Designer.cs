namespace LanveVel
{
    partial class FrmNuovoRuolo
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
            this.tiporuolo = new System.Windows.Forms.TextBox();
            this.tipotributo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.annoemissione = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.annocompetenza = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.importo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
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
            this.label3.Text = "Tipo ruolo / tributo";
            // 
            // tiporuolo
            // 
            this.tiporuolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tiporuolo.Location = new System.Drawing.Point(220, 100);
            this.tiporuolo.Name = "tiporuolo";
            this.tiporuolo.ReadOnly = true;
            this.tiporuolo.Size = new System.Drawing.Size(100, 21);
            this.tiporuolo.TabIndex = 6;
            // 
            // tipotributo
            // 
            this.tipotributo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tipotributo.Location = new System.Drawing.Point(330, 100);
            this.tipotributo.Name = "tipotributo";
            this.tipotributo.ReadOnly = true;
            this.tipotributo.Size = new System.Drawing.Size(60, 21);
            this.tipotributo.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(60, 139);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "Anno ruolo";
            // 
            // annoemissione
            // 
            this.annoemissione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annoemissione.Location = new System.Drawing.Point(220, 136);
            this.annoemissione.Mask = "9999";
            this.annoemissione.Name = "annoemissione";
            this.annoemissione.ReadOnly = true;
            this.annoemissione.Size = new System.Drawing.Size(52, 21);
            this.annoemissione.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(60, 175);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "Anno competenza";
            // 
            // annocompetenza
            // 
            this.annocompetenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annocompetenza.Location = new System.Drawing.Point(220, 172);
            this.annocompetenza.Mask = "9999";
            this.annocompetenza.Name = "annocompetenza";
            this.annocompetenza.Size = new System.Drawing.Size(52, 21);
            this.annocompetenza.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(60, 211);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "Importo";
            // 
            // importo
            // 
            this.importo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.importo.Location = new System.Drawing.Point(220, 208);
            this.importo.Name = "importo";
            this.importo.Size = new System.Drawing.Size(100, 21);
            this.importo.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(60, 247);
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            this.label7.Text = "Indirizzo";
            // 
            // CodiceIndirizzo
            // 
            this.CodiceIndirizzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CodiceIndirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.CodiceIndirizzo.FormattingEnabled = true;
            this.CodiceIndirizzo.Location = new System.Drawing.Point(220, 244);
            this.CodiceIndirizzo.Name = "CodiceIndirizzo";
            this.CodiceIndirizzo.Size = new System.Drawing.Size(200, 23);
            this.CodiceIndirizzo.TabIndex = 15;
            // 
            // FrmNuovoRuolo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.CodiceIndirizzo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.importo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.annocompetenza);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.annoemissione);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tipotributo);
            this.Controls.Add(this.tiporuolo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nome);
            this.Controls.Add(this.cognome);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label1);
            this.Name = "FrmNuovoRuolo";
            this.Text = "Emissione nuovo RAV";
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
        private System.Windows.Forms.TextBox tiporuolo;
        private System.Windows.Forms.TextBox tipotributo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox annoemissione;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox annocompetenza;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox importo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CodiceIndirizzo;
    }
}
