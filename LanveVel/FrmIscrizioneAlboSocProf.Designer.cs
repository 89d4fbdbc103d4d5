namespace LanveVel {
    partial class FrmIscrizioneAlboSocProf {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIscrizioneAlboSocProf));
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.generamatricola = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.DenominazioneAna = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.matricolaProvv = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.dataGridtrasferimenti = new System.Windows.Forms.DataGridView();
            this.groupBoxmodificatrasferimenti = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.datacancellazione = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dataiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.cbocollegio = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.AnnoCostituzione = new System.Windows.Forms.MaskedTextBox();
            this.toolStripTrasf = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.AnnullaToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).BeginInit();
            this.groupBoxmodificatrasferimenti.SuspendLayout();
            this.toolStripTrasf.SuspendLayout();
            this.SuspendLayout();
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(170, 156);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(49, 20);
            this.matricola.TabIndex = 7;
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(236, 154);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(94, 23);
            this.generamatricola.TabIndex = 9;
            this.generamatricola.Text = "Genera Numero";
            this.generamatricola.UseVisualStyleBackColor = true;
            this.generamatricola.Click += new System.EventHandler(this.generamatricola_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 157);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(128, 15);
            this.label27.TabIndex = 17;
            this.label27.Text = "Numero Iscrizione ";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(335, 154);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 8;
            // 
            // numerodelibera
            // 
            this.numerodelibera.Location = new System.Drawing.Point(467, 193);
            this.numerodelibera.Mask = "9999";
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(35, 20);
            this.numerodelibera.TabIndex = 11;
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(170, 46);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 3;
            // 
            // DenominazioneAna
            // 
            this.DenominazioneAna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DenominazioneAna.Location = new System.Drawing.Point(170, 9);
            this.DenominazioneAna.MaxLength = 255;
            this.DenominazioneAna.Name = "DenominazioneAna";
            this.DenominazioneAna.Size = new System.Drawing.Size(438, 21);
            this.DenominazioneAna.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Richiedente";
            // 
            // datadelibera
            // 
            this.datadelibera.Location = new System.Drawing.Point(170, 193);
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.TabIndex = 10;
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(12, 194);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.TabIndex = 23;
            this.label14.Text = "Data delibera";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(332, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 25;
            this.label2.Text = "Numero delibera";
            // 
            // matricolaProvv
            // 
            this.matricolaProvv.Location = new System.Drawing.Point(117, 9);
            this.matricolaProvv.Mask = "999999";
            this.matricolaProvv.Name = "matricolaProvv";
            this.matricolaProvv.Size = new System.Drawing.Size(50, 20);
            this.matricolaProvv.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "Data richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(170, 119);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.TabIndex = 6;
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            // 
            // dataGridtrasferimenti
            // 
            this.dataGridtrasferimenti.AllowUserToAddRows = false;
            this.dataGridtrasferimenti.AllowUserToDeleteRows = false;
            this.dataGridtrasferimenti.AllowUserToOrderColumns = true;
            this.dataGridtrasferimenti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridtrasferimenti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridtrasferimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridtrasferimenti.Location = new System.Drawing.Point(3, 365);
            this.dataGridtrasferimenti.Name = "dataGridtrasferimenti";
            this.dataGridtrasferimenti.ReadOnly = true;
            this.dataGridtrasferimenti.Size = new System.Drawing.Size(610, 63);
            this.dataGridtrasferimenti.TabIndex = 82;
            this.dataGridtrasferimenti.DoubleClick += new System.EventHandler(this.dataGridtrasferimenti_DoubleClick);
            // 
            // groupBoxmodificatrasferimenti
            // 
            this.groupBoxmodificatrasferimenti.Controls.Add(this.label6);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.label5);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.datacancellazione);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.label3);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.dataiscrizione);
            this.groupBoxmodificatrasferimenti.Controls.Add(this.cbocollegio);
            this.groupBoxmodificatrasferimenti.Location = new System.Drawing.Point(8, 240);
            this.groupBoxmodificatrasferimenti.Name = "groupBoxmodificatrasferimenti";
            this.groupBoxmodificatrasferimenti.Size = new System.Drawing.Size(605, 66);
            this.groupBoxmodificatrasferimenti.TabIndex = 83;
            this.groupBoxmodificatrasferimenti.TabStop = false;
            this.groupBoxmodificatrasferimenti.Text = "Trasferimenti";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(397, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.TabIndex = 85;
            this.label6.Text = "Collegio";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(153, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 15);
            this.label5.TabIndex = 27;
            this.label5.Text = "Al";
            // 
            // datacancellazione
            // 
            this.datacancellazione.Location = new System.Drawing.Point(184, 33);
            this.datacancellazione.Mask = "00/00/0000";
            this.datacancellazione.Name = "datacancellazione";
            this.datacancellazione.Size = new System.Drawing.Size(81, 20);
            this.datacancellazione.TabIndex = 28;
            this.datacancellazione.ValidatingType = typeof(System.DateTime);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 15);
            this.label3.TabIndex = 25;
            this.label3.Text = "Dal";
            // 
            // dataiscrizione
            // 
            this.dataiscrizione.Location = new System.Drawing.Point(49, 33);
            this.dataiscrizione.Mask = "00/00/0000";
            this.dataiscrizione.Name = "dataiscrizione";
            this.dataiscrizione.Size = new System.Drawing.Size(81, 20);
            this.dataiscrizione.TabIndex = 26;
            this.dataiscrizione.ValidatingType = typeof(System.DateTime);
            // 
            // cbocollegio
            // 
            this.cbocollegio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegio.FormattingEnabled = true;
            this.cbocollegio.Location = new System.Drawing.Point(270, 31);
            this.cbocollegio.Name = "cbocollegio";
            this.cbocollegio.Size = new System.Drawing.Size(318, 23);
            this.cbocollegio.TabIndex = 23;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(2, 347);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 15);
            this.label7.TabIndex = 85;
            this.label7.Text = "Trasferimenti Collegio";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(400, 136);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(132, 15);
            this.label38.TabIndex = 86;
            this.label38.Text = "Posizione Giuridica";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 15);
            this.label8.TabIndex = 87;
            this.label8.Text = "Codice fiscale";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(375, 83);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 15);
            this.label9.TabIndex = 91;
            this.label9.Text = "Anno costituzione";
            // 
            // partitaiva
            // 
            this.partitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partitaiva.Location = new System.Drawing.Point(170, 82);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.Size = new System.Drawing.Size(94, 20);
            this.partitaiva.TabIndex = 4;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(12, 82);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(73, 15);
            this.label39.TabIndex = 90;
            this.label39.Text = "Partita IVA";
            // 
            // AnnoCostituzione
            // 
            this.AnnoCostituzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnnoCostituzione.Location = new System.Drawing.Point(503, 82);
            this.AnnoCostituzione.Mask = "9999";
            this.AnnoCostituzione.Name = "AnnoCostituzione";
            this.AnnoCostituzione.Size = new System.Drawing.Size(36, 20);
            this.AnnoCostituzione.TabIndex = 5;
            // 
            // toolStripTrasf
            // 
            this.toolStripTrasf.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStripTrasf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripTrasf.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTrasf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButtonTrasf,
            this.newToolStripButtonTrasf,
            this.deleteToolStripButtonTrasf,
            this.AnnullaToolStripButtonTrasf});
            this.toolStripTrasf.Location = new System.Drawing.Point(512, 337);
            this.toolStripTrasf.Name = "toolStripTrasf";
            this.toolStripTrasf.Size = new System.Drawing.Size(104, 25);
            this.toolStripTrasf.TabIndex = 92;
            this.toolStripTrasf.Text = "toolStrip1";
            // 
            // saveToolStripButtonTrasf
            // 
            this.saveToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButtonTrasf.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButtonTrasf.Image")));
            this.saveToolStripButtonTrasf.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripButtonTrasf.Name = "saveToolStripButtonTrasf";
            this.saveToolStripButtonTrasf.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButtonTrasf.Text = "Save";
            this.saveToolStripButtonTrasf.ToolTipText = "Salva";
            this.saveToolStripButtonTrasf.Click += new System.EventHandler(this.saveToolStripButtonTrasf_Click);
            // 
            // newToolStripButtonTrasf
            // 
            this.newToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButtonTrasf.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButtonTrasf.Image")));
            this.newToolStripButtonTrasf.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripButtonTrasf.Name = "newToolStripButtonTrasf";
            this.newToolStripButtonTrasf.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButtonTrasf.ToolTipText = "Nuovo";
            this.newToolStripButtonTrasf.Click += new System.EventHandler(this.newToolStripButtonTrasf_Click);
            // 
            // deleteToolStripButtonTrasf
            // 
            this.deleteToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButtonTrasf.Image = global::LanveVel.Properties.Resources.delete;
            this.deleteToolStripButtonTrasf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButtonTrasf.Name = "deleteToolStripButtonTrasf";
            this.deleteToolStripButtonTrasf.Size = new System.Drawing.Size(23, 22);
            this.deleteToolStripButtonTrasf.ToolTipText = "Elimina";
            this.deleteToolStripButtonTrasf.Click += new System.EventHandler(this.deleteToolStripButtonTrasf_Click);
            // 
            // AnnullaToolStripButtonTrasf
            // 
            this.AnnullaToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AnnullaToolStripButtonTrasf.Image = global::LanveVel.Properties.Resources.bClose;
            this.AnnullaToolStripButtonTrasf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AnnullaToolStripButtonTrasf.Name = "AnnullaToolStripButtonTrasf";
            this.AnnullaToolStripButtonTrasf.Size = new System.Drawing.Size(23, 22);
            this.AnnullaToolStripButtonTrasf.ToolTipText = "Annulla";
            this.AnnullaToolStripButtonTrasf.Click += new System.EventHandler(this.AnnullaToolStripButtonTrasf_Click);
            // 
            // FrmIscrizioneAlboSocProf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(620, 440);
            this.Controls.Add(this.toolStripTrasf);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.partitaiva);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.AnnoCostituzione);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBoxmodificatrasferimenti);
            this.Controls.Add(this.dataGridtrasferimenti);
            this.Controls.Add(this.datarichiesta);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.matricolaProvv);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.datadelibera);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.DenominazioneAna);
            this.Controls.Add(this.numerodelibera);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.generamatricola);
            this.Controls.Add(this.label27);
            this.Name = "FrmIscrizioneAlboSocProf";
            this.Text = "Delibera Iscrizione S.T.P.";
            this.Load += new System.EventHandler(this.FrmIscrizioneAlboSocProf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).EndInit();
            this.groupBoxmodificatrasferimenti.ResumeLayout(false);
            this.groupBoxmodificatrasferimenti.PerformLayout();
            this.toolStripTrasf.ResumeLayout(false);
            this.toolStripTrasf.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Button generamatricola;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox DenominazioneAna;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox matricolaProvv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.DataGridView dataGridtrasferimenti;
        private System.Windows.Forms.GroupBox groupBoxmodificatrasferimenti;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox datacancellazione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox dataiscrizione;
        private System.Windows.Forms.ComboBox cbocollegio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox partitaiva;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.MaskedTextBox AnnoCostituzione;
        private System.Windows.Forms.ToolStrip toolStripTrasf;
        private System.Windows.Forms.ToolStripButton saveToolStripButtonTrasf;
        private System.Windows.Forms.ToolStripButton newToolStripButtonTrasf;
        private System.Windows.Forms.ToolStripButton deleteToolStripButtonTrasf;
        public System.Windows.Forms.ToolStripButton AnnullaToolStripButtonTrasf;
    }
}
