namespace LanveVel {
    partial class FrmIscrizioneRegistro {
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
            this.matricolaProvv = new System.Windows.Forms.MaskedTextBox();
            this.anacognome = new System.Windows.Forms.TextBox();
            this.ananome = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.annodiploma = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.votodiploma = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxbasevoto = new System.Windows.Forms.GroupBox();
            this.basevoto60 = new System.Windows.Forms.RadioButton();
            this.basevoto100 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.istitutodiploma = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.generamatricola = new System.Windows.Forms.Button();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.datainiziotirocinio = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxbasevoto.SuspendLayout();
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
            // matricolaProvv
            // 
            this.matricolaProvv.Location = new System.Drawing.Point(117, 9);
            this.matricolaProvv.Mask = "999999";
            this.matricolaProvv.Name = "matricolaProvv";
            this.matricolaProvv.Size = new System.Drawing.Size(68, 20);
            this.matricolaProvv.TabIndex = 1;
            // 
            // anacognome
            // 
            this.anacognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anacognome.Location = new System.Drawing.Point(185, 9);
            this.anacognome.MaxLength = 50;
            this.anacognome.Name = "anacognome";
            this.anacognome.Size = new System.Drawing.Size(205, 21);
            this.anacognome.TabIndex = 2;
            // 
            // ananome
            // 
            this.ananome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ananome.Location = new System.Drawing.Point(400, 9);
            this.ananome.MaxLength = 50;
            this.ananome.Name = "ananome";
            this.ananome.Size = new System.Drawing.Size(205, 21);
            this.ananome.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 15);
            this.label8.TabIndex = 4;
            this.label8.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(170, 41);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(340, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 15);
            this.label10.TabIndex = 6;
            this.label10.Text = "Data di nascita";
            // 
            // datanascita
            // 
            this.datanascita.Location = new System.Drawing.Point(470, 42);
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.Size = new System.Drawing.Size(81, 20);
            this.datanascita.TabIndex = 7;
            this.datanascita.ValidatingType = typeof(System.DateTime);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sessom);
            this.groupBox1.Controls.Add(this.sessof);
            this.groupBox1.Location = new System.Drawing.Point(170, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 40);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sesso";
            // 
            // sessom
            // 
            this.sessom.AutoSize = true;
            this.sessom.Location = new System.Drawing.Point(10, 16);
            this.sessom.Name = "sessom";
            this.sessom.Size = new System.Drawing.Size(32, 17);
            this.sessom.TabIndex = 9;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            // 
            // sessof
            // 
            this.sessof.AutoSize = true;
            this.sessof.Location = new System.Drawing.Point(70, 16);
            this.sessof.Name = "sessof";
            this.sessof.Size = new System.Drawing.Size(32, 17);
            this.sessof.TabIndex = 10;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 15);
            this.label1.TabIndex = 11;
            this.label1.Text = "Data richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(170, 120);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.TabIndex = 12;
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 154);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 15);
            this.label11.TabIndex = 13;
            this.label11.Text = "Anno diploma";
            // 
            // annodiploma
            // 
            this.annodiploma.Location = new System.Drawing.Point(170, 152);
            this.annodiploma.Mask = "9999";
            this.annodiploma.Name = "annodiploma";
            this.annodiploma.Size = new System.Drawing.Size(50, 20);
            this.annodiploma.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(230, 154);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 15);
            this.label12.TabIndex = 15;
            this.label12.Text = "Voto diploma";
            // 
            // votodiploma
            // 
            this.votodiploma.Location = new System.Drawing.Point(335, 152);
            this.votodiploma.Mask = "999";
            this.votodiploma.Name = "votodiploma";
            this.votodiploma.Size = new System.Drawing.Size(41, 20);
            this.votodiploma.TabIndex = 16;
            // 
            // groupBoxbasevoto
            // 
            this.groupBoxbasevoto.Controls.Add(this.basevoto60);
            this.groupBoxbasevoto.Controls.Add(this.basevoto100);
            this.groupBoxbasevoto.Location = new System.Drawing.Point(400, 138);
            this.groupBoxbasevoto.Name = "groupBoxbasevoto";
            this.groupBoxbasevoto.Size = new System.Drawing.Size(200, 40);
            this.groupBoxbasevoto.TabIndex = 17;
            this.groupBoxbasevoto.TabStop = false;
            this.groupBoxbasevoto.Text = "Base voto";
            // 
            // basevoto60
            // 
            this.basevoto60.AutoSize = true;
            this.basevoto60.Location = new System.Drawing.Point(10, 16);
            this.basevoto60.Name = "basevoto60";
            this.basevoto60.Size = new System.Drawing.Size(39, 17);
            this.basevoto60.TabIndex = 18;
            this.basevoto60.Text = "60";
            this.basevoto60.UseVisualStyleBackColor = true;
            // 
            // basevoto100
            // 
            this.basevoto100.AutoSize = true;
            this.basevoto100.Location = new System.Drawing.Point(90, 16);
            this.basevoto100.Name = "basevoto100";
            this.basevoto100.Size = new System.Drawing.Size(46, 17);
            this.basevoto100.TabIndex = 19;
            this.basevoto100.Text = "100";
            this.basevoto100.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 188);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 15);
            this.label13.TabIndex = 20;
            this.label13.Text = "Istituto diploma";
            // 
            // istitutodiploma
            // 
            this.istitutodiploma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.istitutodiploma.Location = new System.Drawing.Point(170, 185);
            this.istitutodiploma.MaxLength = 255;
            this.istitutodiploma.Name = "istitutodiploma";
            this.istitutodiploma.Size = new System.Drawing.Size(430, 21);
            this.istitutodiploma.TabIndex = 21;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 222);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(129, 15);
            this.label27.TabIndex = 22;
            this.label27.Text = "Numero Iscrizione";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(170, 220);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(68, 20);
            this.matricola.TabIndex = 23;
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(236, 218);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(94, 23);
            this.generamatricola.TabIndex = 24;
            this.generamatricola.Text = "Genera Numero";
            this.generamatricola.UseVisualStyleBackColor = true;
            this.generamatricola.Click += new System.EventHandler(this.generamatricola_Click);
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(335, 219);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 256);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 15);
            this.label3.TabIndex = 26;
            this.label3.Text = "Inizio tirocinio";
            // 
            // datainiziotirocinio
            // 
            this.datainiziotirocinio.Location = new System.Drawing.Point(170, 254);
            this.datainiziotirocinio.Mask = "00/00/0000";
            this.datainiziotirocinio.Name = "datainiziotirocinio";
            this.datainiziotirocinio.Size = new System.Drawing.Size(81, 20);
            this.datainiziotirocinio.TabIndex = 27;
            this.datainiziotirocinio.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(12, 290);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 15);
            this.label14.TabIndex = 28;
            this.label14.Text = "Data delibera";
            // 
            // datadelibera
            // 
            this.datadelibera.Location = new System.Drawing.Point(170, 288);
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.TabIndex = 29;
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(332, 290);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 30;
            this.label2.Text = "Numero delibera";
            // 
            // numerodelibera
            // 
            this.numerodelibera.Location = new System.Drawing.Point(467, 288);
            this.numerodelibera.Mask = "9999";
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(50, 20);
            this.numerodelibera.TabIndex = 31;
            // 
            // FrmIscrizioneRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(620, 330);
            this.Controls.Add(this.numerodelibera);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datadelibera);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.datainiziotirocinio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.generamatricola);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.istitutodiploma);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBoxbasevoto);
            this.Controls.Add(this.votodiploma);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.annodiploma);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.datarichiesta);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.datanascita);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ananome);
            this.Controls.Add(this.anacognome);
            this.Controls.Add(this.matricolaProvv);
            this.Controls.Add(this.label4);
            this.Name = "FrmIscrizioneRegistro";
            this.Text = "Delibera Iscrizione Registro";
            this.Load += new System.EventHandler(this.FrmIscrizioneRegistro_Load);
            this.groupBoxbasevoto.ResumeLayout(false);
            this.groupBoxbasevoto.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox matricolaProvv;
        private System.Windows.Forms.TextBox anacognome;
        private System.Windows.Forms.TextBox ananome;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox annodiploma;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox votodiploma;
        private System.Windows.Forms.GroupBox groupBoxbasevoto;
        private System.Windows.Forms.RadioButton basevoto60;
        private System.Windows.Forms.RadioButton basevoto100;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox istitutodiploma;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Button generamatricola;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datainiziotirocinio;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
    }
}
