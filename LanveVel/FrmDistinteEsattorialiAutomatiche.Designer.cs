namespace LanveVel
{
    public partial class FrmDistinteEsattorialiAutomatiche : childForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.pathnamefile = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.postriforma = new System.Windows.Forms.RadioButton();
            this.anteriforma = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btnricercamodello = new System.Windows.Forms.Button();
            this.openFileDialogFile = new System.Windows.Forms.OpenFileDialog();
            this.btnElabora = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblQuadratura = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.versato = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.iva = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.aggio = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mora = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.imposta = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.record = new System.Windows.Forms.TextBox();
            this.btnCreazione = new System.Windows.Forms.Button();
            this.dataGriddettagli = new System.Windows.Forms.DataGridView();
            this.lblSegnala = new System.Windows.Forms.Label();
            this.dataGridselezione = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.rendiweb = new System.Windows.Forms.RadioButton();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridselezione)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(352, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Percorso file";
            // 
            // pathnamefile
            // 
            this.pathnamefile.AcceptsReturn = true;
            this.pathnamefile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathnamefile.Location = new System.Drawing.Point(89, 55);
            this.pathnamefile.MaxLength = 255;
            this.pathnamefile.Name = "pathnamefile";
            this.pathnamefile.Size = new System.Drawing.Size(660, 21);
            this.pathnamefile.TabIndex = 2;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rendiweb);
            this.groupBox4.Controls.Add(this.postriforma);
            this.groupBox4.Controls.Add(this.anteriforma);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(240, 107);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(423, 40);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // postriforma
            // 
            this.postriforma.AutoSize = true;
            this.postriforma.Location = new System.Drawing.Point(155, 15);
            this.postriforma.Name = "postriforma";
            this.postriforma.Size = new System.Drawing.Size(103, 19);
            this.postriforma.TabIndex = 2;
            this.postriforma.TabStop = true;
            this.postriforma.Text = "Post riforma";
            this.postriforma.UseVisualStyleBackColor = true;
            // 
            // anteriforma
            // 
            this.anteriforma.AutoSize = true;
            this.anteriforma.Location = new System.Drawing.Point(15, 15);
            this.anteriforma.Name = "anteriforma";
            this.anteriforma.Size = new System.Drawing.Size(103, 19);
            this.anteriforma.TabIndex = 0;
            this.anteriforma.TabStop = true;
            this.anteriforma.Text = "Ante riforma";
            this.anteriforma.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(165, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "Tipologia";
            // 
            // btnricercamodello
            // 
            this.btnricercamodello.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnricercamodello.Location = new System.Drawing.Point(466, 27);
            this.btnricercamodello.Name = "btnricercamodello";
            this.btnricercamodello.Size = new System.Drawing.Size(107, 22);
            this.btnricercamodello.TabIndex = 1;
            this.btnricercamodello.Text = "Ricerca";
            this.btnricercamodello.UseVisualStyleBackColor = true;
            this.btnricercamodello.Click += new System.EventHandler(this.btnricercafile_Click);
            // 
            // openFileDialogFile
            // 
            this.openFileDialogFile.FileName = "openFileDialog1";
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(105, 187);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(229, 36);
            this.btnElabora.TabIndex = 5;
            this.btnElabora.Text = "Avvia importazione";
            this.btnElabora.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblQuadratura);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.versato);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.iva);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.aggio);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.mora);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.imposta);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.record);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(129, 255);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(593, 110);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Risultati";
            // 
            // lblQuadratura
            // 
            this.lblQuadratura.AutoSize = true;
            this.lblQuadratura.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuadratura.ForeColor = System.Drawing.Color.Red;
            this.lblQuadratura.Location = new System.Drawing.Point(211, 77);
            this.lblQuadratura.Name = "lblQuadratura";
            this.lblQuadratura.Size = new System.Drawing.Size(181, 15);
            this.lblQuadratura.TabIndex = 12;
            this.lblQuadratura.Text = "VERSATO NON QUADRATO";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(46, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 15);
            this.label8.TabIndex = 10;
            this.label8.Text = "Versato";
            // 
            // versato
            // 
            this.versato.AcceptsReturn = true;
            this.versato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versato.Location = new System.Drawing.Point(111, 74);
            this.versato.MaxLength = 255;
            this.versato.Name = "versato";
            this.versato.ReadOnly = true;
            this.versato.Size = new System.Drawing.Size(94, 21);
            this.versato.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(392, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "IVA";
            // 
            // iva
            // 
            this.iva.AcceptsReturn = true;
            this.iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.iva.Location = new System.Drawing.Point(457, 54);
            this.iva.MaxLength = 255;
            this.iva.Name = "iva";
            this.iva.ReadOnly = true;
            this.iva.Size = new System.Drawing.Size(94, 21);
            this.iva.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(210, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "Aggio";
            // 
            // aggio
            // 
            this.aggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aggio.Location = new System.Drawing.Point(275, 54);
            this.aggio.MaxLength = 255;
            this.aggio.Name = "aggio";
            this.aggio.ReadOnly = true;
            this.aggio.Size = new System.Drawing.Size(94, 21);
            this.aggio.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(392, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "Mora";
            // 
            // mora
            // 
            this.mora.AcceptsReturn = true;
            this.mora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mora.Location = new System.Drawing.Point(457, 27);
            this.mora.MaxLength = 255;
            this.mora.Name = "mora";
            this.mora.ReadOnly = true;
            this.mora.Size = new System.Drawing.Size(94, 21);
            this.mora.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(210, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Imposta";
            // 
            // imposta
            // 
            this.imposta.AcceptsReturn = true;
            this.imposta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imposta.Location = new System.Drawing.Point(275, 27);
            this.imposta.MaxLength = 255;
            this.imposta.Name = "imposta";
            this.imposta.ReadOnly = true;
            this.imposta.Size = new System.Drawing.Size(94, 21);
            this.imposta.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(46, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Record ";
            // 
            // record
            // 
            this.record.AcceptsReturn = true;
            this.record.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.record.Location = new System.Drawing.Point(111, 27);
            this.record.MaxLength = 255;
            this.record.Name = "record";
            this.record.ReadOnly = true;
            this.record.Size = new System.Drawing.Size(54, 21);
            this.record.TabIndex = 1;
            // 
            // btnCreazione
            // 
            this.btnCreazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreazione.Location = new System.Drawing.Point(371, 187);
            this.btnCreazione.Name = "btnCreazione";
            this.btnCreazione.Size = new System.Drawing.Size(229, 36);
            this.btnCreazione.TabIndex = 6;
            this.btnCreazione.Text = "Avvia creazione distinta";
            this.btnCreazione.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCreazione.UseVisualStyleBackColor = true;
            this.btnCreazione.Click += new System.EventHandler(this.btnCreazione_Click);
            // 
            // dataGriddettagli
            // 
            this.dataGriddettagli.AllowUserToAddRows = false;
            this.dataGriddettagli.AllowUserToDeleteRows = false;
            this.dataGriddettagli.AllowUserToOrderColumns = true;
            this.dataGriddettagli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGriddettagli.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGriddettagli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGriddettagli.Location = new System.Drawing.Point(12, 415);
            this.dataGriddettagli.Name = "dataGriddettagli";
            this.dataGriddettagli.ReadOnly = true;
            this.dataGriddettagli.Size = new System.Drawing.Size(878, 132);
            this.dataGriddettagli.TabIndex = 10;
            // 
            // lblSegnala
            // 
            this.lblSegnala.AutoSize = true;
            this.lblSegnala.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSegnala.ForeColor = System.Drawing.Color.Red;
            this.lblSegnala.Location = new System.Drawing.Point(339, 381);
            this.lblSegnala.Name = "lblSegnala";
            this.lblSegnala.Size = new System.Drawing.Size(107, 15);
            this.lblSegnala.TabIndex = 9;
            this.lblSegnala.Text = "ATTENZIONE !!!";
            // 
            // dataGridselezione
            // 
            this.dataGridselezione.AllowUserToAddRows = false;
            this.dataGridselezione.AllowUserToDeleteRows = false;
            this.dataGridselezione.AllowUserToOrderColumns = true;
            this.dataGridselezione.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridselezione.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridselezione.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridselezione.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridselezione.Location = new System.Drawing.Point(615, 169);
            this.dataGridselezione.Name = "dataGridselezione";
            this.dataGridselezione.ReadOnly = true;
            this.dataGridselezione.Size = new System.Drawing.Size(264, 80);
            this.dataGridselezione.TabIndex = 7;
            this.dataGridselezione.Visible = false;
            this.dataGridselezione.DoubleClick += new System.EventHandler(this.dataGridselezione_DoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(24, 397);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "DETTAGLI";
            // 
            // rendiweb
            // 
            this.rendiweb.AutoSize = true;
            this.rendiweb.Location = new System.Drawing.Point(295, 15);
            this.rendiweb.Name = "rendiweb";
            this.rendiweb.Size = new System.Drawing.Size(91, 19);
            this.rendiweb.TabIndex = 3;
            this.rendiweb.TabStop = true;
            this.rendiweb.Text = "RendiWeb";
            this.rendiweb.UseVisualStyleBackColor = true;
            // 
            // FrmDistinteEsattorialiAutomatiche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 576);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dataGridselezione);
            this.Controls.Add(this.lblSegnala);
            this.Controls.Add(this.dataGriddettagli);
            this.Controls.Add(this.btnCreazione);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.btnricercamodello);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pathnamefile);
            this.Name = "FrmDistinteEsattorialiAutomatiche";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Import distinte esattoriali da file";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmDistinteEsattorialiAutomatiche_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGriddettagli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridselezione)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        private System.Collections.Hashtable item = new System.Collections.Hashtable();
        private DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox pathnamefile;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton anteriforma;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnricercamodello;
        private System.Windows.Forms.OpenFileDialog openFileDialogFile;
        private System.Windows.Forms.RadioButton postriforma;
        private System.Windows.Forms.Button btnElabora;
        private int mId;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox iva;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox aggio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox mora;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox imposta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox record;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox versato;
        private System.Windows.Forms.Button btnCreazione;
        private System.Windows.Forms.DataGridView dataGriddettagli;
        private System.Windows.Forms.Label lblQuadratura;
        private System.Windows.Forms.Label lblSegnala;
        private System.Windows.Forms.DataGridView dataGridselezione;
        private System.Windows.Forms.Label label9;
        private System.Data.DataTable dt;
        private System.Windows.Forms.RadioButton rendiweb;

    }
}
