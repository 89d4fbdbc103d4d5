namespace LanveVel {
    partial class FrmRichiestaIscrizioneAlboSocProf {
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
            this.label4 = new System.Windows.Forms.Label();
            this.DenominazioneAna = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.AnnoCostituzione = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.AnnoRegistrazioneCCIAA = new System.Windows.Forms.MaskedTextBox();
            this.NumeroregistrazioneCCIAA = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.generamatricola = new System.Windows.Forms.Button();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbocollegioprovenienza = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Richiedente";
            // 
            // DenominazioneAna
            // 
            this.DenominazioneAna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DenominazioneAna.Location = new System.Drawing.Point(170, 9);
            this.DenominazioneAna.MaxLength = 255;
            this.DenominazioneAna.Name = "DenominazioneAna";
            this.DenominazioneAna.Size = new System.Drawing.Size(438, 21);
            this.DenominazioneAna.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 15);
            this.label8.TabIndex = 2;
            this.label8.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(170, 43);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(12, 82);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(87, 15);
            this.label39.TabIndex = 4;
            this.label39.Text = "Partita IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Location = new System.Drawing.Point(170, 80);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.Size = new System.Drawing.Size(113, 20);
            this.partitaiva.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(300, 82);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(143, 15);
            this.label15.TabIndex = 6;
            this.label15.Text = "Codice attività IVA";
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivitaiva.Location = new System.Drawing.Point(450, 79);
            this.codiceattivitaiva.MaxLength = 10;
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.Size = new System.Drawing.Size(150, 21);
            this.codiceattivitaiva.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 116);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(129, 15);
            this.label9.TabIndex = 8;
            this.label9.Text = "Anno costituzione";
            // 
            // AnnoCostituzione
            // 
            this.AnnoCostituzione.Location = new System.Drawing.Point(170, 114);
            this.AnnoCostituzione.Mask = "9999";
            this.AnnoCostituzione.Name = "AnnoCostituzione";
            this.AnnoCostituzione.Size = new System.Drawing.Size(50, 20);
            this.AnnoCostituzione.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(227, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "Registrazione CCIAA anno/numero";
            // 
            // AnnoRegistrazioneCCIAA
            // 
            this.AnnoRegistrazioneCCIAA.Location = new System.Drawing.Point(250, 148);
            this.AnnoRegistrazioneCCIAA.Mask = "9999";
            this.AnnoRegistrazioneCCIAA.Name = "AnnoRegistrazioneCCIAA";
            this.AnnoRegistrazioneCCIAA.Size = new System.Drawing.Size(50, 20);
            this.AnnoRegistrazioneCCIAA.TabIndex = 11;
            // 
            // NumeroregistrazioneCCIAA
            // 
            this.NumeroregistrazioneCCIAA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumeroregistrazioneCCIAA.Location = new System.Drawing.Point(305, 147);
            this.NumeroregistrazioneCCIAA.MaxLength = 50;
            this.NumeroregistrazioneCCIAA.Name = "NumeroregistrazioneCCIAA";
            this.NumeroregistrazioneCCIAA.Size = new System.Drawing.Size(150, 21);
            this.NumeroregistrazioneCCIAA.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "Data richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(170, 182);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.TabIndex = 14;
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 218);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(129, 15);
            this.label27.TabIndex = 15;
            this.label27.Text = "Numero Iscrizione";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(170, 216);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(68, 20);
            this.matricola.TabIndex = 16;
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(236, 214);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(94, 23);
            this.generamatricola.TabIndex = 17;
            this.generamatricola.Text = "Genera Numero";
            this.generamatricola.UseVisualStyleBackColor = true;
            this.generamatricola.Click += new System.EventHandler(this.generamatricola_Click);
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(335, 215);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(12, 252);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(171, 15);
            this.label19.TabIndex = 19;
            this.label19.Text = "Collegio di provenienza";
            // 
            // cbocollegioprovenienza
            // 
            this.cbocollegioprovenienza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegioprovenienza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegioprovenienza.FormattingEnabled = true;
            this.cbocollegioprovenienza.Location = new System.Drawing.Point(190, 249);
            this.cbocollegioprovenienza.Name = "cbocollegioprovenienza";
            this.cbocollegioprovenienza.Size = new System.Drawing.Size(410, 23);
            this.cbocollegioprovenienza.TabIndex = 20;
            // 
            // FrmRichiestaIscrizioneAlboSocProf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(620, 290);
            this.Controls.Add(this.cbocollegioprovenienza);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.generamatricola);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.datarichiesta);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NumeroregistrazioneCCIAA);
            this.Controls.Add(this.AnnoRegistrazioneCCIAA);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AnnoCostituzione);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.codiceattivitaiva);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.partitaiva);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.DenominazioneAna);
            this.Controls.Add(this.label4);
            this.Name = "FrmRichiestaIscrizioneAlboSocProf";
            this.Text = "Richiesta Iscrizione Albo S.T.P.";
            this.Load += new System.EventHandler(this.FrmRichiestaIscrizioneAlboSocProf_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox DenominazioneAna;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.MaskedTextBox partitaiva;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox codiceattivitaiva;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox AnnoCostituzione;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox AnnoRegistrazioneCCIAA;
        private System.Windows.Forms.TextBox NumeroregistrazioneCCIAA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Button generamatricola;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbocollegioprovenienza;
    }
}
