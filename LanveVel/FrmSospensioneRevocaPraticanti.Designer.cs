namespace LanveVel
{
    partial class FrmSospensioneRevocaPraticanti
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
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.ananome = new System.Windows.Forms.TextBox();
            this.anacognome = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbomotivovariazione = new System.Windows.Forms.ComboBox();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.datadecorrenzaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.lblsospensionerevoca = new System.Windows.Forms.Label();
            this.datasospensioneripresa = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.datasospensione = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboposizionecorrente = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(225, 290);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(276, 23);
            this.cboposizionegiuridica.TabIndex = 12;
            // 
            // numerodelibera
            // 
            this.numerodelibera.Location = new System.Drawing.Point(449, 330);
            this.numerodelibera.Mask = "999999";
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(52, 20);
            this.numerodelibera.TabIndex = 16;
            // 
            // datanascita
            // 
            this.datanascita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datanascita.Location = new System.Drawing.Point(506, 69);
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.Size = new System.Drawing.Size(81, 20);
            this.datanascita.TabIndex = 6;
            this.datanascita.ValidatingType = typeof(System.DateTime);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sessom);
            this.groupBox1.Controls.Add(this.sessof);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(149, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(143, 33);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // sessom
            // 
            this.sessom.AutoSize = true;
            this.sessom.Location = new System.Drawing.Point(28, 11);
            this.sessom.Name = "sessom";
            this.sessom.Size = new System.Drawing.Size(37, 19);
            this.sessom.TabIndex = 0;
            this.sessom.TabStop = true;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            // 
            // sessof
            // 
            this.sessof.AutoSize = true;
            this.sessof.Location = new System.Drawing.Point(85, 11);
            this.sessof.Name = "sessof";
            this.sessof.Size = new System.Drawing.Size(33, 19);
            this.sessof.TabIndex = 1;
            this.sessof.TabStop = true;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(320, 69);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 5;
            // 
            // ananome
            // 
            this.ananome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ananome.Location = new System.Drawing.Point(149, 37);
            this.ananome.MaxLength = 255;
            this.ananome.Name = "ananome";
            this.ananome.Size = new System.Drawing.Size(438, 21);
            this.ananome.TabIndex = 3;
            // 
            // anacognome
            // 
            this.anacognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anacognome.Location = new System.Drawing.Point(149, 10);
            this.anacognome.MaxLength = 255;
            this.anacognome.Name = "anacognome";
            this.anacognome.Size = new System.Drawing.Size(438, 21);
            this.anacognome.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(7, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Praticante";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // datadelibera
            // 
            this.datadelibera.Location = new System.Drawing.Point(225, 330);
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.TabIndex = 14;
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(94, 331);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.TabIndex = 13;
            this.label14.Text = "Data delibera";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(324, 331);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "Numero delibera";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(472, 202);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 15);
            this.label15.TabIndex = 19;
            this.label15.Text = "Motivo";
            // 
            // cbomotivovariazione
            // 
            this.cbomotivovariazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivovariazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivovariazione.FormattingEnabled = true;
            this.cbomotivovariazione.Location = new System.Drawing.Point(346, 220);
            this.cbomotivovariazione.Name = "cbomotivovariazione";
            this.cbomotivovariazione.Size = new System.Drawing.Size(305, 23);
            this.cbomotivovariazione.TabIndex = 20;
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(85, 10);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(58, 20);
            this.matricola.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(94, 293);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 15);
            this.label16.TabIndex = 11;
            this.label16.Text = "Nuova Posizione";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(92, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "Data inizio Tirocinio";
            // 
            // datadecorrenzaiscrizione
            // 
            this.datadecorrenzaiscrizione.Location = new System.Drawing.Point(225, 120);
            this.datadecorrenzaiscrizione.Mask = "00/00/0000";
            this.datadecorrenzaiscrizione.Name = "datadecorrenzaiscrizione";
            this.datadecorrenzaiscrizione.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenzaiscrizione.TabIndex = 10;
            this.datadecorrenzaiscrizione.ValidatingType = typeof(System.DateTime);
            // 
            // lblsospensionerevoca
            // 
            this.lblsospensionerevoca.AutoSize = true;
            this.lblsospensionerevoca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsospensionerevoca.Location = new System.Drawing.Point(92, 260);
            this.lblsospensionerevoca.Name = "lblsospensionerevoca";
            this.lblsospensionerevoca.Size = new System.Drawing.Size(122, 15);
            this.lblsospensionerevoca.TabIndex = 17;
            this.lblsospensionerevoca.Text = "Data sospensione";
            // 
            // datasospensioneripresa
            // 
            this.datasospensioneripresa.Location = new System.Drawing.Point(225, 259);
            this.datasospensioneripresa.Mask = "00/00/0000";
            this.datasospensioneripresa.Name = "datasospensioneripresa";
            this.datasospensioneripresa.Size = new System.Drawing.Size(81, 20);
            this.datasospensioneripresa.TabIndex = 18;
            this.datasospensioneripresa.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(92, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 15);
            this.label6.TabIndex = 25;
            this.label6.Text = "Data sospensione";
            // 
            // datasospensione
            // 
            this.datasospensione.Location = new System.Drawing.Point(225, 219);
            this.datasospensione.Mask = "00/00/0000";
            this.datasospensione.Name = "datasospensione";
            this.datasospensione.Size = new System.Drawing.Size(81, 20);
            this.datasospensione.TabIndex = 26;
            this.datasospensione.ValidatingType = typeof(System.DateTime);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(92, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 15);
            this.label5.TabIndex = 27;
            this.label5.Text = "Posizione corrente";
            // 
            // cboposizionecorrente
            // 
            this.cboposizionecorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionecorrente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionecorrente.FormattingEnabled = true;
            this.cboposizionecorrente.Location = new System.Drawing.Point(225, 176);
            this.cboposizionecorrente.Name = "cboposizionecorrente";
            this.cboposizionecorrente.Size = new System.Drawing.Size(278, 23);
            this.cboposizionecorrente.TabIndex = 28;
            // 
            // FrmSospensioneRevocaPraticanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(670, 440);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboposizionecorrente);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.datasospensione);
            this.Controls.Add(this.lblsospensionerevoca);
            this.Controls.Add(this.datasospensioneripresa);
            this.Controls.Add(this.datadecorrenzaiscrizione);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbomotivovariazione);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.datadelibera);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.datanascita);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.ananome);
            this.Controls.Add(this.anacognome);
            this.Controls.Add(this.numerodelibera);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Name = "FrmSospensioneRevocaPraticanti";
            this.Text = "Sospensione/Revoca Praticanti";
            this.Load += new System.EventHandler(this.FrmSospensioneRevocaPraticanti_Load_1);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox ananome;
        private System.Windows.Forms.TextBox anacognome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbomotivovariazione;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datadecorrenzaiscrizione;
        private System.Windows.Forms.Label lblsospensionerevoca;
        private System.Windows.Forms.MaskedTextBox datasospensioneripresa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox datasospensione;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboposizionecorrente;
    }
}
