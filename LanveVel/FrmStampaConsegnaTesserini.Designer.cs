namespace LanveVel
{
    partial class FrmStampaConsegnaTesserini
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxPosGiur = new System.Windows.Forms.GroupBox();
            this.ckIS = new System.Windows.Forms.CheckBox();
            this.ckIX = new System.Windows.Forms.CheckBox();
            this.groupBoxOpzioniTesseriniRilasciati = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdDataRilascio = new System.Windows.Forms.RadioButton();
            this.rdNominativo = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.datarilascioa = new System.Windows.Forms.MaskedTextBox();
            this.datarilascioda = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ckNonRilasciati = new System.Windows.Forms.CheckBox();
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
            this.groupBox1.SuspendLayout();
            this.groupBoxPosGiur.SuspendLayout();
            this.groupBoxOpzioniTesseriniRilasciati.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(357, 390);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(229, 36);
            this.btnStampa.TabIndex = 1;
            this.btnStampa.Text = "Avvia elaborazione";
            this.btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxPosGiur);
            this.groupBox1.Controls.Add(this.groupBoxOpzioniTesseriniRilasciati);
            this.groupBox1.Controls.Add(this.ckNonRilasciati);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nomea);
            this.groupBox1.Controls.Add(this.cognomea);
            this.groupBox1.Controls.Add(this.nomeda);
            this.groupBox1.Controls.Add(this.lblCognome);
            this.groupBox1.Controls.Add(this.cognomeda);
            this.groupBox1.Controls.Add(this.matricolaa);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.matricolada);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(917, 356);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri di Selezione";
            // 
            // groupBoxPosGiur
            // 
            this.groupBoxPosGiur.Controls.Add(this.ckIS);
            this.groupBoxPosGiur.Controls.Add(this.ckIX);
            this.groupBoxPosGiur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPosGiur.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxPosGiur.Location = new System.Drawing.Point(428, 161);
            this.groupBoxPosGiur.Name = "groupBoxPosGiur";
            this.groupBoxPosGiur.Size = new System.Drawing.Size(146, 58);
            this.groupBoxPosGiur.TabIndex = 47;
            this.groupBoxPosGiur.TabStop = false;
            this.groupBoxPosGiur.Text = "Posiz. giuridiche";
            this.groupBoxPosGiur.Visible = false;
            // 
            // ckIS
            // 
            this.ckIS.AutoSize = true;
            this.ckIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckIS.Location = new System.Drawing.Point(84, 21);
            this.ckIS.Name = "ckIS";
            this.ckIS.Size = new System.Drawing.Size(39, 19);
            this.ckIS.TabIndex = 43;
            this.ckIS.Text = "IS";
            this.ckIS.UseVisualStyleBackColor = true;
            // 
            // ckIX
            // 
            this.ckIX.AutoSize = true;
            this.ckIX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckIX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckIX.Location = new System.Drawing.Point(30, 21);
            this.ckIX.Name = "ckIX";
            this.ckIX.Size = new System.Drawing.Size(39, 19);
            this.ckIX.TabIndex = 42;
            this.ckIX.Text = "IX";
            this.ckIX.UseVisualStyleBackColor = true;
            // 
            // groupBoxOpzioniTesseriniRilasciati
            // 
            this.groupBoxOpzioniTesseriniRilasciati.Controls.Add(this.groupBox3);
            this.groupBoxOpzioniTesseriniRilasciati.Controls.Add(this.label10);
            this.groupBoxOpzioniTesseriniRilasciati.Controls.Add(this.datarilascioa);
            this.groupBoxOpzioniTesseriniRilasciati.Controls.Add(this.datarilascioda);
            this.groupBoxOpzioniTesseriniRilasciati.Controls.Add(this.label8);
            this.groupBoxOpzioniTesseriniRilasciati.Location = new System.Drawing.Point(15, 225);
            this.groupBoxOpzioniTesseriniRilasciati.Name = "groupBoxOpzioniTesseriniRilasciati";
            this.groupBoxOpzioniTesseriniRilasciati.Size = new System.Drawing.Size(887, 115);
            this.groupBoxOpzioniTesseriniRilasciati.TabIndex = 42;
            this.groupBoxOpzioniTesseriniRilasciati.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdDataRilascio);
            this.groupBox3.Controls.Add(this.rdNominativo);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(651, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 70);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ordina per";
            // 
            // rdDataRilascio
            // 
            this.rdDataRilascio.AutoSize = true;
            this.rdDataRilascio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdDataRilascio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.rdDataRilascio.Location = new System.Drawing.Point(40, 45);
            this.rdDataRilascio.Name = "rdDataRilascio";
            this.rdDataRilascio.Size = new System.Drawing.Size(106, 19);
            this.rdDataRilascio.TabIndex = 2;
            this.rdDataRilascio.TabStop = true;
            this.rdDataRilascio.Text = "Data rilascio";
            this.rdDataRilascio.UseVisualStyleBackColor = true;
            // 
            // rdNominativo
            // 
            this.rdNominativo.AutoSize = true;
            this.rdNominativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdNominativo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.rdNominativo.Location = new System.Drawing.Point(40, 20);
            this.rdNominativo.Name = "rdNominativo";
            this.rdNominativo.Size = new System.Drawing.Size(97, 19);
            this.rdNominativo.TabIndex = 1;
            this.rdNominativo.TabStop = true;
            this.rdNominativo.Text = "Nominativo";
            this.rdNominativo.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(489, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 15);
            this.label10.TabIndex = 45;
            this.label10.Text = "/";
            // 
            // datarilascioa
            // 
            this.datarilascioa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datarilascioa.Location = new System.Drawing.Point(507, 50);
            this.datarilascioa.Mask = "00/00/0000";
            this.datarilascioa.Name = "datarilascioa";
            this.datarilascioa.Size = new System.Drawing.Size(81, 21);
            this.datarilascioa.TabIndex = 42;
            this.datarilascioa.ValidatingType = typeof(System.DateTime);
            // 
            // datarilascioda
            // 
            this.datarilascioda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datarilascioda.Location = new System.Drawing.Point(402, 50);
            this.datarilascioda.Mask = "00/00/0000";
            this.datarilascioda.Name = "datarilascioda";
            this.datarilascioda.Size = new System.Drawing.Size(81, 21);
            this.datarilascioda.TabIndex = 41;
            this.datarilascioda.ValidatingType = typeof(System.DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(158, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(201, 15);
            this.label8.TabIndex = 44;
            this.label8.Text = "Data rilascio tesserino (dal/al)";
            // 
            // ckNonRilasciati
            // 
            this.ckNonRilasciati.AutoSize = true;
            this.ckNonRilasciati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckNonRilasciati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ckNonRilasciati.Location = new System.Drawing.Point(174, 182);
            this.ckNonRilasciati.Name = "ckNonRilasciati";
            this.ckNonRilasciati.Size = new System.Drawing.Size(157, 19);
            this.ckNonRilasciati.TabIndex = 7;
            this.ckNonRilasciati.Text = "Elenco non rilasciati";
            this.ckNonRilasciati.UseVisualStyleBackColor = true;
            this.ckNonRilasciati.CheckedChanged += new System.EventHandler(this.ckNonRilasciati_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Al Cognome/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(515, 134);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(363, 21);
            this.nomea.TabIndex = 6;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(174, 134);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(323, 21);
            this.cognomea.TabIndex = 5;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(515, 107);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(363, 21);
            this.nomeda.TabIndex = 4;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(21, 110);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(136, 15);
            this.lblCognome.TabIndex = 9;
            this.lblCognome.Text = "Dal Cognome/Nome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(175, 107);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(323, 21);
            this.cognomeda.TabIndex = 3;
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(645, 51);
            this.matricolaa.Mask = "99999";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(56, 21);
            this.matricolaa.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(512, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Al Num. Iscrizione";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(319, 51);
            this.matricolada.Mask = "99999";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(59, 21);
            this.matricolada.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(172, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(133, 15);
            this.label27.TabIndex = 5;
            this.label27.Text = "Dal Num. Iscrizione";
            // 
            // FrmStampaConsegnaTesserini
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(936, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnStampa);
            this.Name = "FrmStampaConsegnaTesserini";
            this.Text = "Consegna Tesserini";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxPosGiur.ResumeLayout(false);
            this.groupBoxPosGiur.PerformLayout();
            this.groupBoxOpzioniTesseriniRilasciati.ResumeLayout(false);
            this.groupBoxOpzioniTesseriniRilasciati.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox matricolaa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox nomeda;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox cognomeda;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nomea;
        private System.Windows.Forms.TextBox cognomea;
        private System.Windows.Forms.MaskedTextBox matricolada;
        private System.Windows.Forms.CheckBox ckNonRilasciati;
        private System.Windows.Forms.GroupBox groupBoxOpzioniTesseriniRilasciati;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdDataRilascio;
        private System.Windows.Forms.RadioButton rdNominativo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox datarilascioa;
        private System.Windows.Forms.MaskedTextBox datarilascioda;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBoxPosGiur;
        private System.Windows.Forms.CheckBox ckIS;
        private System.Windows.Forms.CheckBox ckIX;
    }
}
