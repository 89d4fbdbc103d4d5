namespace LanveVel
{
    partial class FrmRuolieProvvedimenti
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
            this.cognome = new System.Windows.Forms.TextBox();
            this.nome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.annoruolo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.annocompetenza = new System.Windows.Forms.TextBox();
            this.tiporuolo = new System.Windows.Forms.TextBox();
            this.tipotributo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.importoruolo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.idcartella = new System.Windows.Forms.TextBox();
            this.dgvProvvedimenti = new System.Windows.Forms.DataGridView();
            this.groupBoxProvvedimento = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbotipoprovvedimento = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numero = new System.Windows.Forms.MaskedTextBox();
            this.elenco = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.datadefinizione = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbomotivo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboesito = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.importoprovvedimento = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProvvedimenti)).BeginInit();
            this.groupBoxProvvedimento.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(30, 21);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Num. Iscrizione";
            // 
            // matricola
            // 
            this.matricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.matricola.Location = new System.Drawing.Point(170, 18);
            this.matricola.Name = "matricola";
            this.matricola.ReadOnly = true;
            this.matricola.Size = new System.Drawing.Size(63, 21);
            this.matricola.TabIndex = 1;
            // 
            // cognome
            // 
            this.cognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cognome.Location = new System.Drawing.Point(245, 18);
            this.cognome.Name = "cognome";
            this.cognome.ReadOnly = true;
            this.cognome.Size = new System.Drawing.Size(200, 21);
            this.cognome.TabIndex = 2;
            // 
            // nome
            // 
            this.nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.nome.Location = new System.Drawing.Point(455, 18);
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Size = new System.Drawing.Size(200, 21);
            this.nome.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(30, 53);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "Anno ruolo";
            // 
            // annoruolo
            // 
            this.annoruolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annoruolo.Location = new System.Drawing.Point(170, 50);
            this.annoruolo.Name = "annoruolo";
            this.annoruolo.ReadOnly = true;
            this.annoruolo.Size = new System.Drawing.Size(52, 21);
            this.annoruolo.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(245, 53);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "Competenza";
            // 
            // annocompetenza
            // 
            this.annocompetenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.annocompetenza.Location = new System.Drawing.Point(340, 50);
            this.annocompetenza.Name = "annocompetenza";
            this.annocompetenza.ReadOnly = true;
            this.annocompetenza.Size = new System.Drawing.Size(52, 21);
            this.annocompetenza.TabIndex = 7;
            // 
            // tiporuolo
            // 
            this.tiporuolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tiporuolo.Location = new System.Drawing.Point(410, 50);
            this.tiporuolo.Name = "tiporuolo";
            this.tiporuolo.ReadOnly = true;
            this.tiporuolo.Size = new System.Drawing.Size(100, 21);
            this.tiporuolo.TabIndex = 8;
            // 
            // tipotributo
            // 
            this.tipotributo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tipotributo.Location = new System.Drawing.Point(520, 50);
            this.tipotributo.Name = "tipotributo";
            this.tipotributo.ReadOnly = true;
            this.tipotributo.Size = new System.Drawing.Size(60, 21);
            this.tipotributo.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(30, 85);
            this.label4.Name = "label4";
            this.label4.TabIndex = 10;
            this.label4.Text = "Importo a ruolo";
            // 
            // importoruolo
            // 
            this.importoruolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.importoruolo.Location = new System.Drawing.Point(170, 82);
            this.importoruolo.Name = "importoruolo";
            this.importoruolo.ReadOnly = true;
            this.importoruolo.Size = new System.Drawing.Size(100, 21);
            this.importoruolo.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(300, 85);
            this.label5.Name = "label5";
            this.label5.TabIndex = 12;
            this.label5.Text = "Id Cartella";
            // 
            // idcartella
            // 
            this.idcartella.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.idcartella.Location = new System.Drawing.Point(410, 82);
            this.idcartella.Name = "idcartella";
            this.idcartella.ReadOnly = true;
            this.idcartella.Size = new System.Drawing.Size(245, 21);
            this.idcartella.TabIndex = 13;
            // 
            // dgvProvvedimenti
            // 
            this.dgvProvvedimenti.AllowUserToAddRows = false;
            this.dgvProvvedimenti.AllowUserToDeleteRows = false;
            this.dgvProvvedimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProvvedimenti.ReadOnly = true;
            this.dgvProvvedimenti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProvvedimenti.Location = new System.Drawing.Point(30, 118);
            this.dgvProvvedimenti.Name = "dgvProvvedimenti";
            this.dgvProvvedimenti.Size = new System.Drawing.Size(850, 170);
            this.dgvProvvedimenti.TabIndex = 14;
            // 
            // groupBoxProvvedimento
            // 
            this.groupBoxProvvedimento.Controls.Add(this.label6);
            this.groupBoxProvvedimento.Controls.Add(this.cbotipoprovvedimento);
            this.groupBoxProvvedimento.Controls.Add(this.label7);
            this.groupBoxProvvedimento.Controls.Add(this.numero);
            this.groupBoxProvvedimento.Controls.Add(this.elenco);
            this.groupBoxProvvedimento.Controls.Add(this.label8);
            this.groupBoxProvvedimento.Controls.Add(this.datarichiesta);
            this.groupBoxProvvedimento.Controls.Add(this.label9);
            this.groupBoxProvvedimento.Controls.Add(this.datadefinizione);
            this.groupBoxProvvedimento.Controls.Add(this.label10);
            this.groupBoxProvvedimento.Controls.Add(this.cbomotivo);
            this.groupBoxProvvedimento.Controls.Add(this.label11);
            this.groupBoxProvvedimento.Controls.Add(this.cboesito);
            this.groupBoxProvvedimento.Controls.Add(this.label12);
            this.groupBoxProvvedimento.Controls.Add(this.importoprovvedimento);
            this.groupBoxProvvedimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.groupBoxProvvedimento.Location = new System.Drawing.Point(30, 300);
            this.groupBoxProvvedimento.Name = "groupBoxProvvedimento";
            this.groupBoxProvvedimento.Size = new System.Drawing.Size(850, 270);
            this.groupBoxProvvedimento.TabIndex = 15;
            this.groupBoxProvvedimento.TabStop = false;
            this.groupBoxProvvedimento.Text = "Nuovo provvedimento";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(17, 30);
            this.label6.Name = "label6";
            this.label6.TabIndex = 16;
            this.label6.Text = "Tipo provvedimento";
            // 
            // cbotipoprovvedimento
            // 
            this.cbotipoprovvedimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoprovvedimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbotipoprovvedimento.FormattingEnabled = true;
            this.cbotipoprovvedimento.Location = new System.Drawing.Point(180, 27);
            this.cbotipoprovvedimento.Name = "cbotipoprovvedimento";
            this.cbotipoprovvedimento.Size = new System.Drawing.Size(160, 23);
            this.cbotipoprovvedimento.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(17, 62);
            this.label7.Name = "label7";
            this.label7.TabIndex = 18;
            this.label7.Text = "Numero / Elenco";
            // 
            // numero
            // 
            this.numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.numero.Location = new System.Drawing.Point(180, 59);
            this.numero.Mask = "999999";
            this.numero.Name = "numero";
            this.numero.Size = new System.Drawing.Size(63, 21);
            this.numero.TabIndex = 19;
            // 
            // elenco
            // 
            this.elenco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.elenco.Location = new System.Drawing.Point(255, 59);
            this.elenco.MaxLength = 50;
            this.elenco.Name = "elenco";
            this.elenco.Size = new System.Drawing.Size(200, 21);
            this.elenco.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(17, 94);
            this.label8.Name = "label8";
            this.label8.TabIndex = 21;
            this.label8.Text = "Data richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.datarichiesta.Location = new System.Drawing.Point(180, 91);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(80, 21);
            this.datarichiesta.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(300, 94);
            this.label9.Name = "label9";
            this.label9.TabIndex = 23;
            this.label9.Text = "Data definizione";
            // 
            // datadefinizione
            // 
            this.datadefinizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.datadefinizione.Location = new System.Drawing.Point(430, 91);
            this.datadefinizione.Mask = "00/00/0000";
            this.datadefinizione.Name = "datadefinizione";
            this.datadefinizione.Size = new System.Drawing.Size(80, 21);
            this.datadefinizione.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(17, 126);
            this.label10.Name = "label10";
            this.label10.TabIndex = 25;
            this.label10.Text = "Motivo";
            // 
            // cbomotivo
            // 
            this.cbomotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cbomotivo.FormattingEnabled = true;
            this.cbomotivo.Location = new System.Drawing.Point(180, 123);
            this.cbomotivo.Name = "cbomotivo";
            this.cbomotivo.Size = new System.Drawing.Size(400, 23);
            this.cbomotivo.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(17, 158);
            this.label11.Name = "label11";
            this.label11.TabIndex = 27;
            this.label11.Text = "Esito";
            // 
            // cboesito
            // 
            this.cboesito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboesito.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cboesito.FormattingEnabled = true;
            this.cboesito.Location = new System.Drawing.Point(180, 155);
            this.cboesito.Name = "cboesito";
            this.cboesito.Size = new System.Drawing.Size(250, 23);
            this.cboesito.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(17, 190);
            this.label12.Name = "label12";
            this.label12.TabIndex = 29;
            this.label12.Text = "Importo";
            // 
            // importoprovvedimento
            // 
            this.importoprovvedimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.importoprovvedimento.Location = new System.Drawing.Point(180, 187);
            this.importoprovvedimento.Name = "importoprovvedimento";
            this.importoprovvedimento.Size = new System.Drawing.Size(100, 21);
            this.importoprovvedimento.TabIndex = 30;
            // 
            // FrmRuolieProvvedimenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(914, 600);
            this.Controls.Add(this.groupBoxProvvedimento);
            this.Controls.Add(this.dgvProvvedimenti);
            this.Controls.Add(this.idcartella);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.importoruolo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tipotributo);
            this.Controls.Add(this.tiporuolo);
            this.Controls.Add(this.annocompetenza);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.annoruolo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nome);
            this.Controls.Add(this.cognome);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label1);
            this.Name = "FrmRuolieProvvedimenti";
            this.Text = "Gestione Ruoli e Provvedimenti";
            ((System.ComponentModel.ISupportInitialize)(this.dgvProvvedimenti)).EndInit();
            this.groupBoxProvvedimento.ResumeLayout(false);
            this.groupBoxProvvedimento.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox matricola;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox annoruolo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox annocompetenza;
        private System.Windows.Forms.TextBox tiporuolo;
        private System.Windows.Forms.TextBox tipotributo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox importoruolo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox idcartella;
        private System.Windows.Forms.DataGridView dgvProvvedimenti;
        private System.Windows.Forms.GroupBox groupBoxProvvedimento;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbotipoprovvedimento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox numero;
        private System.Windows.Forms.TextBox elenco;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox datadefinizione;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbomotivo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboesito;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox importoprovvedimento;
    }
}
