namespace LanveVel
{
    partial class FrmProtocollaturaDocumentiDRARARIX2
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
            this.btnElaboraProtocolliSpedizioni = new System.Windows.Forms.Button();
            this.btnricercacartella = new System.Windows.Forms.Button();
            this.pathnamefile = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.seAltro = new System.Windows.Forms.RadioButton();
            this.seEmail = new System.Windows.Forms.RadioButton();
            this.sePEC = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpStato = new System.Windows.Forms.GroupBox();
            this.mskDocumentiScartati = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.mskDocumentiNonInviabili = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.mskDocumentiInviabili = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mskDocumentiTot = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAnalizzaDocumenti = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnAllegati = new System.Windows.Forms.Button();
            this.txtAllegati = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.seRegistro = new System.Windows.Forms.RadioButton();
            this.seSTP = new System.Windows.Forms.RadioButton();
            this.seAlbo = new System.Windows.Forms.RadioButton();
            this.txtTestoFisso = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ckTestInvio = new System.Windows.Forms.CheckBox();
            this.btnAllegatiSingoli = new System.Windows.Forms.Button();
            this.pathAllegatiSingoli = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.txtPrefissoSingoli = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPrefissoComuni = new System.Windows.Forms.TextBox();
            this.ckControllaPresenza = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.grpStato.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnElaboraProtocolliSpedizioni
            // 
            this.btnElaboraProtocolliSpedizioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElaboraProtocolliSpedizioni.Location = new System.Drawing.Point(666, 521);
            this.btnElaboraProtocolliSpedizioni.Name = "btnElaboraProtocolliSpedizioni";
            this.btnElaboraProtocolliSpedizioni.Size = new System.Drawing.Size(184, 40);
            this.btnElaboraProtocolliSpedizioni.TabIndex = 75;
            this.btnElaboraProtocolliSpedizioni.Text = "Protocolla ed  invia";
            this.btnElaboraProtocolliSpedizioni.UseVisualStyleBackColor = true;
            this.btnElaboraProtocolliSpedizioni.Click += new System.EventHandler(this.btnElaboraProtocolliSpedizioni_Click);
            // 
            // btnricercacartella
            // 
            this.btnricercacartella.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnricercacartella.Location = new System.Drawing.Point(742, 12);
            this.btnricercacartella.Name = "btnricercacartella";
            this.btnricercacartella.Size = new System.Drawing.Size(217, 60);
            this.btnricercacartella.TabIndex = 81;
            this.btnricercacartella.Text = "Seleziona la cartella dove sono contenuti i documenti principali";
            this.btnricercacartella.UseVisualStyleBackColor = true;
            this.btnricercacartella.Click += new System.EventHandler(this.btnricercacartella_Click);
            // 
            // pathnamefile
            // 
            this.pathnamefile.AcceptsReturn = true;
            this.pathnamefile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathnamefile.Location = new System.Drawing.Point(67, 12);
            this.pathnamefile.MaxLength = 255;
            this.pathnamefile.Name = "pathnamefile";
            this.pathnamefile.ReadOnly = true;
            this.pathnamefile.Size = new System.Drawing.Size(660, 21);
            this.pathnamefile.TabIndex = 80;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.seAltro);
            this.groupBox2.Controls.Add(this.seEmail);
            this.groupBox2.Controls.Add(this.sePEC);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(234, 377);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(449, 54);
            this.groupBox2.TabIndex = 82;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo spedizione";
            // 
            // seAltro
            // 
            this.seAltro.AutoSize = true;
            this.seAltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seAltro.Location = new System.Drawing.Point(353, 20);
            this.seAltro.Name = "seAltro";
            this.seAltro.Size = new System.Drawing.Size(58, 19);
            this.seAltro.TabIndex = 2;
            this.seAltro.Text = "Altro ";
            this.seAltro.UseVisualStyleBackColor = true;
            this.seAltro.CheckedChanged += new System.EventHandler(this.seAltro_CheckedChanged);
            // 
            // seEmail
            // 
            this.seEmail.AutoSize = true;
            this.seEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seEmail.Location = new System.Drawing.Point(187, 20);
            this.seEmail.Name = "seEmail";
            this.seEmail.Size = new System.Drawing.Size(127, 19);
            this.seEmail.TabIndex = 1;
            this.seEmail.Text = "E-mail standard";
            this.seEmail.UseVisualStyleBackColor = true;
            this.seEmail.CheckedChanged += new System.EventHandler(this.seEmail_CheckedChanged);
            // 
            // sePEC
            // 
            this.sePEC.AutoSize = true;
            this.sePEC.Checked = true;
            this.sePEC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePEC.Location = new System.Drawing.Point(99, 20);
            this.sePEC.Name = "sePEC";
            this.sePEC.Size = new System.Drawing.Size(52, 19);
            this.sePEC.TabIndex = 0;
            this.sePEC.TabStop = true;
            this.sePEC.Text = "PEC";
            this.sePEC.UseVisualStyleBackColor = true;
            this.sePEC.CheckedChanged += new System.EventHandler(this.sePEC_CheckedChanged);
            // 
            // grpStato
            // 
            this.grpStato.Controls.Add(this.mskDocumentiScartati);
            this.grpStato.Controls.Add(this.label4);
            this.grpStato.Controls.Add(this.mskDocumentiNonInviabili);
            this.grpStato.Controls.Add(this.label3);
            this.grpStato.Controls.Add(this.mskDocumentiInviabili);
            this.grpStato.Controls.Add(this.label2);
            this.grpStato.Controls.Add(this.mskDocumentiTot);
            this.grpStato.Controls.Add(this.label1);
            this.grpStato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpStato.Location = new System.Drawing.Point(234, 433);
            this.grpStato.Name = "grpStato";
            this.grpStato.Size = new System.Drawing.Size(330, 184);
            this.grpStato.TabIndex = 83;
            this.grpStato.TabStop = false;
            this.grpStato.Text = "Stato elaborazione";
            // 
            // mskDocumentiScartati
            // 
            this.mskDocumentiScartati.Location = new System.Drawing.Point(235, 148);
            this.mskDocumentiScartati.Mask = "999999";
            this.mskDocumentiScartati.Name = "mskDocumentiScartati";
            this.mskDocumentiScartati.ReadOnly = true;
            this.mskDocumentiScartati.Size = new System.Drawing.Size(59, 21);
            this.mskDocumentiScartati.TabIndex = 89;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 15);
            this.label4.TabIndex = 90;
            this.label4.Text = "Documenti scartati ";
            // 
            // mskDocumentiNonInviabili
            // 
            this.mskDocumentiNonInviabili.Location = new System.Drawing.Point(236, 110);
            this.mskDocumentiNonInviabili.Mask = "999999";
            this.mskDocumentiNonInviabili.Name = "mskDocumentiNonInviabili";
            this.mskDocumentiNonInviabili.ReadOnly = true;
            this.mskDocumentiNonInviabili.Size = new System.Drawing.Size(59, 21);
            this.mskDocumentiNonInviabili.TabIndex = 87;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(16, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 15);
            this.label3.TabIndex = 88;
            this.label3.Text = "Documenti non inviabili";
            // 
            // mskDocumentiInviabili
            // 
            this.mskDocumentiInviabili.Location = new System.Drawing.Point(236, 68);
            this.mskDocumentiInviabili.Mask = "999999";
            this.mskDocumentiInviabili.Name = "mskDocumentiInviabili";
            this.mskDocumentiInviabili.ReadOnly = true;
            this.mskDocumentiInviabili.Size = new System.Drawing.Size(59, 21);
            this.mskDocumentiInviabili.TabIndex = 85;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 15);
            this.label2.TabIndex = 86;
            this.label2.Text = "Documenti corretti da trattare";
            // 
            // mskDocumentiTot
            // 
            this.mskDocumentiTot.Location = new System.Drawing.Point(235, 26);
            this.mskDocumentiTot.Mask = "999999";
            this.mskDocumentiTot.Name = "mskDocumentiTot";
            this.mskDocumentiTot.ReadOnly = true;
            this.mskDocumentiTot.Size = new System.Drawing.Size(59, 21);
            this.mskDocumentiTot.TabIndex = 84;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 15);
            this.label1.TabIndex = 84;
            this.label1.Text = "Documenti totali";
            // 
            // btnAnalizzaDocumenti
            // 
            this.btnAnalizzaDocumenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnalizzaDocumenti.Location = new System.Drawing.Point(12, 479);
            this.btnAnalizzaDocumenti.Name = "btnAnalizzaDocumenti";
            this.btnAnalizzaDocumenti.Size = new System.Drawing.Size(184, 40);
            this.btnAnalizzaDocumenti.TabIndex = 84;
            this.btnAnalizzaDocumenti.Text = "Analizza i documenti";
            this.btnAnalizzaDocumenti.UseVisualStyleBackColor = true;
            this.btnAnalizzaDocumenti.Click += new System.EventHandler(this.btnAnalizzaDocumenti_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnAllegati
            // 
            this.btnAllegati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllegati.Location = new System.Drawing.Point(742, 172);
            this.btnAllegati.Name = "btnAllegati";
            this.btnAllegati.Size = new System.Drawing.Size(217, 58);
            this.btnAllegati.TabIndex = 85;
            this.btnAllegati.Text = "Seleziona uno o più allegati comuni (se presenti)";
            this.btnAllegati.UseVisualStyleBackColor = true;
            this.btnAllegati.Click += new System.EventHandler(this.btnAllegati_Click);
            // 
            // txtAllegati
            // 
            this.txtAllegati.AcceptsReturn = true;
            this.txtAllegati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAllegati.Location = new System.Drawing.Point(67, 172);
            this.txtAllegati.MaxLength = 255;
            this.txtAllegati.Multiline = true;
            this.txtAllegati.Name = "txtAllegati";
            this.txtAllegati.ReadOnly = true;
            this.txtAllegati.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAllegati.Size = new System.Drawing.Size(660, 26);
            this.txtAllegati.TabIndex = 86;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.seRegistro);
            this.groupBox1.Controls.Add(this.seSTP);
            this.groupBox1.Controls.Add(this.seAlbo);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(234, 317);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(449, 54);
            this.groupBox1.TabIndex = 83;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modalità estrazione";
            // 
            // seRegistro
            // 
            this.seRegistro.AutoSize = true;
            this.seRegistro.Enabled = false;
            this.seRegistro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seRegistro.Location = new System.Drawing.Point(310, 20);
            this.seRegistro.Name = "seRegistro";
            this.seRegistro.Size = new System.Drawing.Size(79, 19);
            this.seRegistro.TabIndex = 2;
            this.seRegistro.Text = "Registro";
            this.seRegistro.UseVisualStyleBackColor = true;
            // 
            // seSTP
            // 
            this.seSTP.AutoSize = true;
            this.seSTP.Enabled = false;
            this.seSTP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seSTP.Location = new System.Drawing.Point(200, 20);
            this.seSTP.Name = "seSTP";
            this.seSTP.Size = new System.Drawing.Size(51, 19);
            this.seSTP.TabIndex = 1;
            this.seSTP.Text = "STP";
            this.seSTP.UseVisualStyleBackColor = true;
            // 
            // seAlbo
            // 
            this.seAlbo.AutoSize = true;
            this.seAlbo.Checked = true;
            this.seAlbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seAlbo.Location = new System.Drawing.Point(99, 20);
            this.seAlbo.Name = "seAlbo";
            this.seAlbo.Size = new System.Drawing.Size(53, 19);
            this.seAlbo.TabIndex = 0;
            this.seAlbo.TabStop = true;
            this.seAlbo.Text = "Albo";
            this.seAlbo.UseVisualStyleBackColor = true;
            // 
            // txtTestoFisso
            // 
            this.txtTestoFisso.AcceptsReturn = true;
            this.txtTestoFisso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTestoFisso.Location = new System.Drawing.Point(250, 244);
            this.txtTestoFisso.MaxLength = 255;
            this.txtTestoFisso.Multiline = true;
            this.txtTestoFisso.Name = "txtTestoFisso";
            this.txtTestoFisso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTestoFisso.Size = new System.Drawing.Size(660, 67);
            this.txtTestoFisso.TabIndex = 87;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(64, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 15);
            this.label5.TabIndex = 91;
            this.label5.Text = "Testo fisso invio messaggi";
            // 
            // ckTestInvio
            // 
            this.ckTestInvio.AutoSize = true;
            this.ckTestInvio.Checked = true;
            this.ckTestInvio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckTestInvio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckTestInvio.ForeColor = System.Drawing.Color.Red;
            this.ckTestInvio.Location = new System.Drawing.Point(570, 479);
            this.ckTestInvio.Name = "ckTestInvio";
            this.ckTestInvio.Size = new System.Drawing.Size(393, 19);
            this.ckTestInvio.TabIndex = 92;
            this.ckTestInvio.Text = "Test solo invio messaggio (primo documento dell'elenco)";
            this.ckTestInvio.UseVisualStyleBackColor = true;
            // 
            // btnAllegatiSingoli
            // 
            this.btnAllegatiSingoli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllegatiSingoli.Location = new System.Drawing.Point(742, 77);
            this.btnAllegatiSingoli.Name = "btnAllegatiSingoli";
            this.btnAllegatiSingoli.Size = new System.Drawing.Size(217, 89);
            this.btnAllegatiSingoli.TabIndex = 94;
            this.btnAllegatiSingoli.Text = "Seleziona le cartella dove sono contenuti gli allegati singoli (se presenti)";
            this.btnAllegatiSingoli.UseVisualStyleBackColor = true;
            this.btnAllegatiSingoli.Click += new System.EventHandler(this.btnAllegatiSingoli_Click);
            // 
            // pathAllegatiSingoli
            // 
            this.pathAllegatiSingoli.AcceptsReturn = true;
            this.pathAllegatiSingoli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathAllegatiSingoli.Location = new System.Drawing.Point(67, 77);
            this.pathAllegatiSingoli.MaxLength = 255;
            this.pathAllegatiSingoli.Multiline = true;
            this.pathAllegatiSingoli.Name = "pathAllegatiSingoli";
            this.pathAllegatiSingoli.ReadOnly = true;
            this.pathAllegatiSingoli.Size = new System.Drawing.Size(660, 31);
            this.pathAllegatiSingoli.TabIndex = 93;
            // 
            // txtPrefissoSingoli
            // 
            this.txtPrefissoSingoli.AcceptsReturn = true;
            this.txtPrefissoSingoli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrefissoSingoli.Location = new System.Drawing.Point(333, 114);
            this.txtPrefissoSingoli.MaxLength = 255;
            this.txtPrefissoSingoli.Multiline = true;
            this.txtPrefissoSingoli.Name = "txtPrefissoSingoli";
            this.txtPrefissoSingoli.Size = new System.Drawing.Size(394, 31);
            this.txtPrefissoSingoli.TabIndex = 95;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(64, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(269, 15);
            this.label6.TabIndex = 96;
            this.label6.Text = "Prefisso da aggiungere per i nomi uguali";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(64, 212);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(269, 15);
            this.label7.TabIndex = 98;
            this.label7.Text = "Prefisso da aggiungere per i nomi uguali";
            // 
            // txtPrefissoComuni
            // 
            this.txtPrefissoComuni.AcceptsReturn = true;
            this.txtPrefissoComuni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrefissoComuni.Location = new System.Drawing.Point(333, 204);
            this.txtPrefissoComuni.MaxLength = 255;
            this.txtPrefissoComuni.Multiline = true;
            this.txtPrefissoComuni.Name = "txtPrefissoComuni";
            this.txtPrefissoComuni.Size = new System.Drawing.Size(394, 31);
            this.txtPrefissoComuni.TabIndex = 97;
            // 
            // ckControllaPresenza
            // 
            this.ckControllaPresenza.AutoSize = true;
            this.ckControllaPresenza.Checked = true;
            this.ckControllaPresenza.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckControllaPresenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckControllaPresenza.ForeColor = System.Drawing.Color.Red;
            this.ckControllaPresenza.Location = new System.Drawing.Point(362, 147);
            this.ckControllaPresenza.Name = "ckControllaPresenza";
            this.ckControllaPresenza.Size = new System.Drawing.Size(365, 19);
            this.ckControllaPresenza.TabIndex = 99;
            this.ckControllaPresenza.Text = "Scarta i documenti principali se non hanno l'allegato";
            this.ckControllaPresenza.UseVisualStyleBackColor = true;
            this.ckControllaPresenza.CheckedChanged += new System.EventHandler(this.ckControllaPresenza_CheckedChanged);
            // 
            // FrmProtocollaturaDocumentiDRARARIX2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(971, 629);
            this.Controls.Add(this.ckControllaPresenza);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPrefissoComuni);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPrefissoSingoli);
            this.Controls.Add(this.btnAllegatiSingoli);
            this.Controls.Add(this.pathAllegatiSingoli);
            this.Controls.Add(this.ckTestInvio);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTestoFisso);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtAllegati);
            this.Controls.Add(this.btnAllegati);
            this.Controls.Add(this.btnAnalizzaDocumenti);
            this.Controls.Add(this.grpStato);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnricercacartella);
            this.Controls.Add(this.pathnamefile);
            this.Controls.Add(this.btnElaboraProtocolliSpedizioni);
            this.Name = "FrmProtocollaturaDocumentiDRARARIX2";
            this.Text = "Protocollatura e spedizione documenti-disposizioni Mav/pagoPA";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpStato.ResumeLayout(false);
            this.grpStato.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnElaboraProtocolliSpedizioni;
        private System.Windows.Forms.Button btnricercacartella;
        private System.Windows.Forms.TextBox pathnamefile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton seAltro;
        private System.Windows.Forms.RadioButton seEmail;
        private System.Windows.Forms.RadioButton sePEC;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox grpStato;
        private System.Windows.Forms.MaskedTextBox mskDocumentiInviabili;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mskDocumentiTot;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mskDocumentiNonInviabili;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mskDocumentiScartati;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAnalizzaDocumenti;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnAllegati;
        private System.Windows.Forms.TextBox txtAllegati;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton seRegistro;
        private System.Windows.Forms.RadioButton seSTP;
        private System.Windows.Forms.RadioButton seAlbo;
        private System.Windows.Forms.TextBox txtTestoFisso;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ckTestInvio;
        private System.Windows.Forms.Button btnAllegatiSingoli;
        private System.Windows.Forms.TextBox pathAllegatiSingoli;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private System.Windows.Forms.TextBox txtPrefissoSingoli;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPrefissoComuni;
        private System.Windows.Forms.CheckBox ckControllaPresenza;
    }
}
