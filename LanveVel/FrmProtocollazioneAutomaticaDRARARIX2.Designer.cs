namespace LanveVel
{
    partial class FrmProtocollazioneAutomaticaDRARARIX2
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
            this.groupProtocollo = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboTipologiaProtocollo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboOrganigramma = new System.Windows.Forms.ComboBox();
            this.cboTitolo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CboSottoCategorie = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEnteEsterno2 = new System.Windows.Forms.Label();
            this.cboEnteEsterno2 = new System.Windows.Forms.ComboBox();
            this.lblEnteEsterno = new System.Windows.Forms.Label();
            this.cboEnteEsterno = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboTrasmissione = new System.Windows.Forms.ComboBox();
            this.btnConfermaParamProt = new System.Windows.Forms.Button();
            this.btnAnnullaParamProt = new System.Windows.Forms.Button();
            this.cboArgomenti = new System.Windows.Forms.ComboBox();
            this.cboCategorie = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupEmail = new System.Windows.Forms.GroupBox();
            this.txtMessaggio = new System.Windows.Forms.RichTextBox();
            this.txtOggetto = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupProtocollo.SuspendLayout();
            this.groupEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupProtocollo
            // 
            this.groupProtocollo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupProtocollo.Controls.Add(this.label4);
            this.groupProtocollo.Controls.Add(this.cboTipologiaProtocollo);
            this.groupProtocollo.Controls.Add(this.label3);
            this.groupProtocollo.Controls.Add(this.cboOrganigramma);
            this.groupProtocollo.Controls.Add(this.cboTitolo);
            this.groupProtocollo.Controls.Add(this.label2);
            this.groupProtocollo.Controls.Add(this.CboSottoCategorie);
            this.groupProtocollo.Controls.Add(this.label1);
            this.groupProtocollo.Controls.Add(this.lblEnteEsterno2);
            this.groupProtocollo.Controls.Add(this.cboEnteEsterno2);
            this.groupProtocollo.Controls.Add(this.lblEnteEsterno);
            this.groupProtocollo.Controls.Add(this.cboEnteEsterno);
            this.groupProtocollo.Controls.Add(this.label13);
            this.groupProtocollo.Controls.Add(this.cboTrasmissione);
            this.groupProtocollo.Controls.Add(this.btnConfermaParamProt);
            this.groupProtocollo.Controls.Add(this.btnAnnullaParamProt);
            this.groupProtocollo.Controls.Add(this.cboArgomenti);
            this.groupProtocollo.Controls.Add(this.cboCategorie);
            this.groupProtocollo.Controls.Add(this.label24);
            this.groupProtocollo.Controls.Add(this.label28);
            this.groupProtocollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupProtocollo.Location = new System.Drawing.Point(101, 22);
            this.groupProtocollo.Name = "groupProtocollo";
            this.groupProtocollo.Size = new System.Drawing.Size(757, 325);
            this.groupProtocollo.TabIndex = 1;
            this.groupProtocollo.TabStop = false;
            this.groupProtocollo.Text = "                                                                           Selezione parametri";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 15);
            this.label4.TabIndex = 170;
            this.label4.Text = "Tipologia protocollo";
            // 
            // cboTipologiaProtocollo
            // 
            this.cboTipologiaProtocollo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipologiaProtocollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipologiaProtocollo.FormattingEnabled = true;
            this.cboTipologiaProtocollo.Location = new System.Drawing.Point(150, 20);
            this.cboTipologiaProtocollo.Name = "cboTipologiaProtocollo";
            this.cboTipologiaProtocollo.Size = new System.Drawing.Size(422, 23);
            this.cboTipologiaProtocollo.TabIndex = 169;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 15);
            this.label3.TabIndex = 168;
            this.label3.Text = "Struttura richiedente";
            // 
            // cboOrganigramma
            // 
            this.cboOrganigramma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrganigramma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrganigramma.FormattingEnabled = true;
            this.cboOrganigramma.Location = new System.Drawing.Point(150, 49);
            this.cboOrganigramma.Name = "cboOrganigramma";
            this.cboOrganigramma.Size = new System.Drawing.Size(422, 23);
            this.cboOrganigramma.TabIndex = 167;
            // 
            // cboTitolo
            // 
            this.cboTitolo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTitolo.FormattingEnabled = true;
            this.cboTitolo.Location = new System.Drawing.Point(150, 87);
            this.cboTitolo.Name = "cboTitolo";
            this.cboTitolo.Size = new System.Drawing.Size(422, 23);
            this.cboTitolo.TabIndex = 166;
            this.cboTitolo.SelectionChangeCommitted += new System.EventHandler(this.cboTitolo_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 15);
            this.label2.TabIndex = 165;
            this.label2.Text = "Titolo";
            // 
            // CboSottoCategorie
            // 
            this.CboSottoCategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboSottoCategorie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CboSottoCategorie.FormattingEnabled = true;
            this.CboSottoCategorie.Location = new System.Drawing.Point(150, 159);
            this.CboSottoCategorie.Name = "CboSottoCategorie";
            this.CboSottoCategorie.Size = new System.Drawing.Size(422, 23);
            this.CboSottoCategorie.TabIndex = 164;
            this.CboSottoCategorie.SelectionChangeCommitted += new System.EventHandler(this.CboSottoCategorie_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 15);
            this.label1.TabIndex = 163;
            this.label1.Text = "SottoCategoria";
            // 
            // lblEnteEsterno2
            // 
            this.lblEnteEsterno2.AutoSize = true;
            this.lblEnteEsterno2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnteEsterno2.Location = new System.Drawing.Point(3, 301);
            this.lblEnteEsterno2.Name = "lblEnteEsterno2";
            this.lblEnteEsterno2.Size = new System.Drawing.Size(158, 15);
            this.lblEnteEsterno2.TabIndex = 162;
            this.lblEnteEsterno2.Text = "Ente esterno (no email)";
            // 
            // cboEnteEsterno2
            // 
            this.cboEnteEsterno2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEnteEsterno2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEnteEsterno2.FormattingEnabled = true;
            this.cboEnteEsterno2.Location = new System.Drawing.Point(167, 298);
            this.cboEnteEsterno2.Name = "cboEnteEsterno2";
            this.cboEnteEsterno2.Size = new System.Drawing.Size(584, 23);
            this.cboEnteEsterno2.TabIndex = 158;
            // 
            // lblEnteEsterno
            // 
            this.lblEnteEsterno.AutoSize = true;
            this.lblEnteEsterno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnteEsterno.Location = new System.Drawing.Point(3, 272);
            this.lblEnteEsterno.Name = "lblEnteEsterno";
            this.lblEnteEsterno.Size = new System.Drawing.Size(88, 15);
            this.lblEnteEsterno.TabIndex = 160;
            this.lblEnteEsterno.Text = "Ente esterno";
            // 
            // cboEnteEsterno
            // 
            this.cboEnteEsterno.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEnteEsterno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEnteEsterno.FormattingEnabled = true;
            this.cboEnteEsterno.Location = new System.Drawing.Point(150, 269);
            this.cboEnteEsterno.Name = "cboEnteEsterno";
            this.cboEnteEsterno.Size = new System.Drawing.Size(601, 23);
            this.cboEnteEsterno.TabIndex = 157;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 243);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 15);
            this.label13.TabIndex = 158;
            this.label13.Text = "Trasmissione";
            // 
            // cboTrasmissione
            // 
            this.cboTrasmissione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrasmissione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrasmissione.FormattingEnabled = true;
            this.cboTrasmissione.Location = new System.Drawing.Point(150, 240);
            this.cboTrasmissione.Name = "cboTrasmissione";
            this.cboTrasmissione.Size = new System.Drawing.Size(601, 23);
            this.cboTrasmissione.TabIndex = 156;
            this.cboTrasmissione.SelectedIndexChanged += new System.EventHandler(this.cboTrasmissione_SelectedIndexChanged);
            // 
            // btnConfermaParamProt
            // 
            this.btnConfermaParamProt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfermaParamProt.Location = new System.Drawing.Point(679, 107);
            this.btnConfermaParamProt.Name = "btnConfermaParamProt";
            this.btnConfermaParamProt.Size = new System.Drawing.Size(72, 25);
            this.btnConfermaParamProt.TabIndex = 161;
            this.btnConfermaParamProt.Text = "Conferma";
            this.btnConfermaParamProt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConfermaParamProt.UseVisualStyleBackColor = true;
            this.btnConfermaParamProt.Click += new System.EventHandler(this.btnConfermaParamProt_Click);
            // 
            // btnAnnullaParamProt
            // 
            this.btnAnnullaParamProt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnullaParamProt.Location = new System.Drawing.Point(679, 49);
            this.btnAnnullaParamProt.Name = "btnAnnullaParamProt";
            this.btnAnnullaParamProt.Size = new System.Drawing.Size(72, 25);
            this.btnAnnullaParamProt.TabIndex = 160;
            this.btnAnnullaParamProt.Text = "Annulla";
            this.btnAnnullaParamProt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAnnullaParamProt.UseVisualStyleBackColor = true;
            this.btnAnnullaParamProt.Click += new System.EventHandler(this.btnAnnullaParamProt_Click);
            // 
            // cboArgomenti
            // 
            this.cboArgomenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArgomenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboArgomenti.FormattingEnabled = true;
            this.cboArgomenti.Location = new System.Drawing.Point(150, 200);
            this.cboArgomenti.Name = "cboArgomenti";
            this.cboArgomenti.Size = new System.Drawing.Size(601, 23);
            this.cboArgomenti.TabIndex = 152;
            // 
            // cboCategorie
            // 
            this.cboCategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategorie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategorie.FormattingEnabled = true;
            this.cboCategorie.Location = new System.Drawing.Point(150, 124);
            this.cboCategorie.Name = "cboCategorie";
            this.cboCategorie.Size = new System.Drawing.Size(422, 23);
            this.cboCategorie.TabIndex = 151;
            this.cboCategorie.SelectionChangeCommitted += new System.EventHandler(this.cboCategorie_SelectionChangeCommitted);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(3, 127);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 15);
            this.label24.TabIndex = 55;
            this.label24.Text = "Categoria";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(3, 203);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(72, 15);
            this.label28.TabIndex = 59;
            this.label28.Text = "Argomenti";
            // 
            // groupEmail
            // 
            this.groupEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupEmail.Controls.Add(this.txtMessaggio);
            this.groupEmail.Controls.Add(this.txtOggetto);
            this.groupEmail.Controls.Add(this.label20);
            this.groupEmail.Controls.Add(this.label19);
            this.groupEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEmail.Location = new System.Drawing.Point(101, 353);
            this.groupEmail.Name = "groupEmail";
            this.groupEmail.Size = new System.Drawing.Size(757, 246);
            this.groupEmail.TabIndex = 2;
            this.groupEmail.TabStop = false;
            this.groupEmail.Text = "                                                                                Dati Email";
            // 
            // txtMessaggio
            // 
            this.txtMessaggio.Location = new System.Drawing.Point(102, 68);
            this.txtMessaggio.Name = "txtMessaggio";
            this.txtMessaggio.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtMessaggio.Size = new System.Drawing.Size(649, 172);
            this.txtMessaggio.TabIndex = 60;
            this.txtMessaggio.Text = "";
            // 
            // txtOggetto
            // 
            this.txtOggetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOggetto.Location = new System.Drawing.Point(102, 27);
            this.txtOggetto.MaxLength = 255;
            this.txtOggetto.Multiline = true;
            this.txtOggetto.Name = "txtOggetto";
            this.txtOggetto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOggetto.Size = new System.Drawing.Size(649, 35);
            this.txtOggetto.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(6, 30);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 15);
            this.label20.TabIndex = 55;
            this.label20.Text = "Oggetto";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(6, 71);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 15);
            this.label19.TabIndex = 59;
            this.label19.Text = "Messaggio";
            // 
            // FrmProtocollazioneAutomaticaDRARARIX2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.groupEmail);
            this.Controls.Add(this.groupProtocollo);
            this.Name = "FrmProtocollazioneAutomaticaDRARARIX2";
            this.Text = "Protocollazione automatica TI-DOCU2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProtocollazioneAutomaticaDRARARIX2_FormClosing);
            this.groupProtocollo.ResumeLayout(false);
            this.groupProtocollo.PerformLayout();
            this.groupEmail.ResumeLayout(false);
            this.groupEmail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupProtocollo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboTrasmissione;
        private System.Windows.Forms.Button btnConfermaParamProt;
        private System.Windows.Forms.Button btnAnnullaParamProt;
        private System.Windows.Forms.ComboBox cboArgomenti;
        private System.Windows.Forms.ComboBox cboCategorie;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblEnteEsterno;
        private System.Windows.Forms.ComboBox cboEnteEsterno;
        private System.Windows.Forms.GroupBox groupEmail;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtOggetto;
        private System.Windows.Forms.Label lblEnteEsterno2;
        private System.Windows.Forms.ComboBox cboEnteEsterno2;
        private System.Windows.Forms.ComboBox cboTitolo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CboSottoCategorie;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboOrganigramma;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboTipologiaProtocollo;
        private System.Windows.Forms.RichTextBox txtMessaggio;
    }
}
