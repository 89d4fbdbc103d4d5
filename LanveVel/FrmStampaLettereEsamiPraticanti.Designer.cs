namespace LanveVel
{
    partial class FrmStampaLettereEsamiPraticanti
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label7 = new System.Windows.Forms.Label();
            this.DataRiferimento = new System.Windows.Forms.MaskedTextBox();
            this.Progressivo = new System.Windows.Forms.MaskedTextBox();
            this.Anno = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBoxElab = new System.Windows.Forms.GroupBox();
            this.rd7 = new System.Windows.Forms.RadioButton();
            this.rd6 = new System.Windows.Forms.RadioButton();
            this.rd5 = new System.Windows.Forms.RadioButton();
            this.rd4 = new System.Windows.Forms.RadioButton();
            this.rd1 = new System.Windows.Forms.RadioButton();
            this.lblIstituti = new System.Windows.Forms.Label();
            this.cboIstituti = new System.Windows.Forms.ComboBox();
            this.cboCommissioneOrarioEsami = new System.Windows.Forms.ComboBox();
            this.lblCommissioni = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.matricolaa = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.matricolada = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.protocolloa = new System.Windows.Forms.MaskedTextBox();
            this.lblProtA = new System.Windows.Forms.Label();
            this.protocolloda = new System.Windows.Forms.MaskedTextBox();
            this.lblProtDa = new System.Windows.Forms.Label();
            this.ckNumeriProtPrenotati = new System.Windows.Forms.CheckBox();
            this.ckProtocollazioneAutomatica = new System.Windows.Forms.CheckBox();
            this.groupBoxElab.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(377, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 15);
            this.label7.TabIndex = 31;
            this.label7.Text = "Data riferimento";
            // 
            // DataRiferimento
            // 
            this.DataRiferimento.Location = new System.Drawing.Point(494, 22);
            this.DataRiferimento.Mask = "00/00/0000";
            this.DataRiferimento.Name = "DataRiferimento";
            this.DataRiferimento.Size = new System.Drawing.Size(81, 20);
            this.DataRiferimento.TabIndex = 3;
            this.DataRiferimento.ValidatingType = typeof(System.DateTime);
            // 
            // Progressivo
            // 
            this.Progressivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Progressivo.Location = new System.Drawing.Point(299, 22);
            this.Progressivo.Mask = "99999999";
            this.Progressivo.Name = "Progressivo";
            this.Progressivo.Size = new System.Drawing.Size(45, 20);
            this.Progressivo.TabIndex = 2;
            // 
            // Anno
            // 
            this.Anno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anno.Location = new System.Drawing.Point(130, 22);
            this.Anno.Mask = "9999";
            this.Anno.Name = "Anno";
            this.Anno.Size = new System.Drawing.Size(40, 20);
            this.Anno.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(191, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "Prog. sessione";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.TabIndex = 39;
            this.label3.Text = "Anno sessione";
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(233, 505);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(184, 36);
            this.btnStampa.TabIndex = 70;
            this.btnStampa.Text = "Avvia elaborazione";
            this.btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBoxElab
            // 
            this.groupBoxElab.Controls.Add(this.rd7);
            this.groupBoxElab.Controls.Add(this.rd6);
            this.groupBoxElab.Controls.Add(this.rd5);
            this.groupBoxElab.Controls.Add(this.rd4);
            this.groupBoxElab.Controls.Add(this.rd1);
            this.groupBoxElab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxElab.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.groupBoxElab.Location = new System.Drawing.Point(96, 58);
            this.groupBoxElab.Name = "groupBoxElab";
            this.groupBoxElab.Size = new System.Drawing.Size(456, 149);
            this.groupBoxElab.TabIndex = 11;
            this.groupBoxElab.TabStop = false;
            this.groupBoxElab.Text = "Modello da elaborare";
            // 
            // rd7
            // 
            this.rd7.AutoSize = true;
            this.rd7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd7.ForeColor = System.Drawing.Color.Black;
            this.rd7.Location = new System.Drawing.Point(36, 120);
            this.rd7.Name = "rd7";
            this.rd7.Size = new System.Drawing.Size(247, 19);
            this.rd7.TabIndex = 7;
            this.rd7.TabStop = true;
            this.rd7.Text = "Comunicazione numero ammessi I";
            this.rd7.UseVisualStyleBackColor = true;
            this.rd7.CheckedChanged += new System.EventHandler(this.rd4rd5rd6rd7_CheckedChanged);
            // 
            // rd6
            // 
            this.rd6.AutoSize = true;
            this.rd6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd6.ForeColor = System.Drawing.Color.Black;
            this.rd6.Location = new System.Drawing.Point(36, 95);
            this.rd6.Name = "rd6";
            this.rd6.Size = new System.Drawing.Size(372, 19);
            this.rd6.TabIndex = 6;
            this.rd6.TabStop = true;
            this.rd6.Text = "Consegna domande definitive per commissione esami";
            this.rd6.UseVisualStyleBackColor = true;
            this.rd6.CheckedChanged += new System.EventHandler(this.rd4rd5rd6rd7_CheckedChanged);
            // 
            // rd5
            // 
            this.rd5.AutoSize = true;
            this.rd5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd5.ForeColor = System.Drawing.Color.Black;
            this.rd5.Location = new System.Drawing.Point(36, 70);
            this.rd5.Name = "rd5";
            this.rd5.Size = new System.Drawing.Size(374, 19);
            this.rd5.TabIndex = 5;
            this.rd5.TabStop = true;
            this.rd5.Text = "Consegna domande per commissione esami praticanti";
            this.rd5.UseVisualStyleBackColor = true;
            this.rd5.CheckedChanged += new System.EventHandler(this.rd4rd5rd6rd7_CheckedChanged);
            // 
            // rd4
            // 
            this.rd4.AutoSize = true;
            this.rd4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd4.ForeColor = System.Drawing.Color.Black;
            this.rd4.Location = new System.Drawing.Point(36, 45);
            this.rd4.Name = "rd4";
            this.rd4.Size = new System.Drawing.Size(346, 19);
            this.rd4.TabIndex = 4;
            this.rd4.TabStop = true;
            this.rd4.Text = "Comunicazione ammissione orali esami praticanti";
            this.rd4.UseVisualStyleBackColor = true;
            this.rd4.CheckedChanged += new System.EventHandler(this.rd4rd5rd6rd7_CheckedChanged);
            // 
            // rd1
            // 
            this.rd1.AutoSize = true;
            this.rd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rd1.ForeColor = System.Drawing.Color.Black;
            this.rd1.Location = new System.Drawing.Point(36, 20);
            this.rd1.Name = "rd1";
            this.rd1.Size = new System.Drawing.Size(177, 19);
            this.rd1.TabIndex = 1;
            this.rd1.TabStop = true;
            this.rd1.Text = "Lettera esami praticanti";
            this.rd1.UseVisualStyleBackColor = true;
            // 
            // lblIstituti
            // 
            this.lblIstituti.AutoSize = true;
            this.lblIstituti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIstituti.Location = new System.Drawing.Point(298, 333);
            this.lblIstituti.Name = "lblIstituti";
            this.lblIstituti.Size = new System.Drawing.Size(46, 15);
            this.lblIstituti.TabIndex = 52;
            this.lblIstituti.Text = "Istituti";
            // 
            // cboIstituti
            // 
            this.cboIstituti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIstituti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIstituti.FormattingEnabled = true;
            this.cboIstituti.Location = new System.Drawing.Point(177, 351);
            this.cboIstituti.Name = "cboIstituti";
            this.cboIstituti.Size = new System.Drawing.Size(311, 23);
            this.cboIstituti.TabIndex = 51;
            this.cboIstituti.TabStop = false;
            this.cboIstituti.SelectionChangeCommitted += new System.EventHandler(this.cboIstituti_SelectionChangeCommitted);
            // 
            // cboCommissioneOrarioEsami
            // 
            this.cboCommissioneOrarioEsami.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommissioneOrarioEsami.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCommissioneOrarioEsami.FormattingEnabled = true;
            this.cboCommissioneOrarioEsami.Location = new System.Drawing.Point(177, 404);
            this.cboCommissioneOrarioEsami.Name = "cboCommissioneOrarioEsami";
            this.cboCommissioneOrarioEsami.Size = new System.Drawing.Size(311, 23);
            this.cboCommissioneOrarioEsami.TabIndex = 53;
            this.cboCommissioneOrarioEsami.TabStop = false;
            // 
            // lblCommissioni
            // 
            this.lblCommissioni.AutoSize = true;
            this.lblCommissioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCommissioni.Location = new System.Drawing.Point(151, 386);
            this.lblCommissioni.Name = "lblCommissioni";
            this.lblCommissioni.Size = new System.Drawing.Size(358, 15);
            this.lblCommissioni.TabIndex = 54;
            this.lblCommissioni.Text = "Commissione Data orali Ora:Minuti (numero candidati)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(18, 299);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 64;
            this.label4.Text = "Al Cognome/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(406, 296);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(253, 21);
            this.nomea.TabIndex = 60;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(158, 296);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(224, 21);
            this.cognomea.TabIndex = 59;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(406, 260);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(253, 21);
            this.nomeda.TabIndex = 58;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(18, 263);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(136, 15);
            this.lblCognome.TabIndex = 63;
            this.lblCognome.Text = "Dal Cognome/Nome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(158, 260);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(224, 21);
            this.cognomeda.TabIndex = 57;
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(406, 225);
            this.matricolaa.Mask = "999999";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(56, 20);
            this.matricolaa.TabIndex = 56;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(277, 226);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 15);
            this.label2.TabIndex = 62;
            this.label2.Text = "Al Num. Iscrizione";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(158, 226);
            this.matricolada.Mask = "999999";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(59, 20);
            this.matricolada.TabIndex = 55;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(18, 226);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(133, 15);
            this.label27.TabIndex = 61;
            this.label27.Text = "Dal Num. Iscrizione";
            // 
            // protocolloa
            // 
            this.protocolloa.Location = new System.Drawing.Point(361, 450);
            this.protocolloa.Mask = "999999";
            this.protocolloa.Name = "protocolloa";
            this.protocolloa.Size = new System.Drawing.Size(56, 20);
            this.protocolloa.TabIndex = 62;
            // 
            // lblProtA
            // 
            this.lblProtA.AutoSize = true;
            this.lblProtA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProtA.Location = new System.Drawing.Point(229, 453);
            this.lblProtA.Name = "lblProtA";
            this.lblProtA.Size = new System.Drawing.Size(126, 15);
            this.lblProtA.TabIndex = 67;
            this.lblProtA.Text = "Al Num. Protocollo";
            // 
            // protocolloda
            // 
            this.protocolloda.Location = new System.Drawing.Point(163, 450);
            this.protocolloda.Mask = "999999";
            this.protocolloda.Name = "protocolloda";
            this.protocolloda.Size = new System.Drawing.Size(59, 20);
            this.protocolloda.TabIndex = 61;
            // 
            // lblProtDa
            // 
            this.lblProtDa.AutoSize = true;
            this.lblProtDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProtDa.Location = new System.Drawing.Point(18, 453);
            this.lblProtDa.Name = "lblProtDa";
            this.lblProtDa.Size = new System.Drawing.Size(136, 15);
            this.lblProtDa.TabIndex = 65;
            this.lblProtDa.Text = "Dal Num. Protocollo";
            // 
            // ckNumeriProtPrenotati
            // 
            this.ckNumeriProtPrenotati.AutoSize = true;
            this.ckNumeriProtPrenotati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNumeriProtPrenotati.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckNumeriProtPrenotati.Location = new System.Drawing.Point(458, 474);
            this.ckNumeriProtPrenotati.Name = "ckNumeriProtPrenotati";
            this.ckNumeriProtPrenotati.Size = new System.Drawing.Size(191, 19);
            this.ckNumeriProtPrenotati.TabIndex = 65;
            this.ckNumeriProtPrenotati.Text = "Numeri prot. già prenotati";
            this.ckNumeriProtPrenotati.UseVisualStyleBackColor = true;
            this.ckNumeriProtPrenotati.Visible = false;
            this.ckNumeriProtPrenotati.CheckedChanged += new System.EventHandler(this.ckNumeriProtPrenotati_CheckedChanged);
            // 
            // ckProtocollazioneAutomatica
            // 
            this.ckProtocollazioneAutomatica.AutoSize = true;
            this.ckProtocollazioneAutomatica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckProtocollazioneAutomatica.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.ckProtocollazioneAutomatica.Location = new System.Drawing.Point(458, 449);
            this.ckProtocollazioneAutomatica.Name = "ckProtocollazioneAutomatica";
            this.ckProtocollazioneAutomatica.Size = new System.Drawing.Size(201, 19);
            this.ckProtocollazioneAutomatica.TabIndex = 64;
            this.ckProtocollazioneAutomatica.Text = "Protocollazione automatica";
            this.ckProtocollazioneAutomatica.UseVisualStyleBackColor = true;
            this.ckProtocollazioneAutomatica.CheckedChanged += new System.EventHandler(this.ckProtocollazioneAutomatica_CheckedChanged);
            // 
            // FrmStampaLettereEsamiPraticanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.ClientSize = new System.Drawing.Size(670, 562);
            this.Controls.Add(this.ckNumeriProtPrenotati);
            this.Controls.Add(this.ckProtocollazioneAutomatica);
            this.Controls.Add(this.protocolloa);
            this.Controls.Add(this.lblProtA);
            this.Controls.Add(this.protocolloda);
            this.Controls.Add(this.lblProtDa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nomea);
            this.Controls.Add(this.cognomea);
            this.Controls.Add(this.nomeda);
            this.Controls.Add(this.lblCognome);
            this.Controls.Add(this.cognomeda);
            this.Controls.Add(this.matricolaa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.matricolada);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.lblCommissioni);
            this.Controls.Add(this.cboCommissioneOrarioEsami);
            this.Controls.Add(this.lblIstituti);
            this.Controls.Add(this.cboIstituti);
            this.Controls.Add(this.groupBoxElab);
            this.Controls.Add(this.btnStampa);
            this.Controls.Add(this.Progressivo);
            this.Controls.Add(this.Anno);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DataRiferimento);
            this.Name = "FrmStampaLettereEsamiPraticanti";
            this.Text = "Lettere Esami Stato Praticanti";
            this.groupBoxElab.ResumeLayout(false);
            this.groupBoxElab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox DataRiferimento;
        private System.Windows.Forms.MaskedTextBox Progressivo;
        private System.Windows.Forms.MaskedTextBox Anno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox groupBoxElab;
        private System.Windows.Forms.RadioButton rd1;
        private System.Windows.Forms.RadioButton rd4;
        private System.Windows.Forms.Label lblIstituti;
        private System.Windows.Forms.ComboBox cboIstituti;
        private System.Windows.Forms.ComboBox cboCommissioneOrarioEsami;
        private System.Windows.Forms.Label lblCommissioni;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nomea;
        private System.Windows.Forms.TextBox cognomea;
        private System.Windows.Forms.TextBox nomeda;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox cognomeda;
        private System.Windows.Forms.MaskedTextBox matricolaa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox matricolada;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RadioButton rd5;
        private System.Windows.Forms.MaskedTextBox protocolloa;
        private System.Windows.Forms.Label lblProtA;
        private System.Windows.Forms.MaskedTextBox protocolloda;
        private System.Windows.Forms.Label lblProtDa;
        private System.Windows.Forms.CheckBox ckNumeriProtPrenotati;
        private System.Windows.Forms.CheckBox ckProtocollazioneAutomatica;
        private System.Windows.Forms.RadioButton rd6;
        private System.Windows.Forms.RadioButton rd7;
    }
}
