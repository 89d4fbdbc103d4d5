namespace LanveVel
{
    partial class FrmTabellaR
    {
        /// Variabile di progettazione necessaria.
        private System.ComponentModel.IContainer components = null;

        /// Pulire le risorse in uso.
        /// true se le risorse gestite devono essere eliminate, false in caso contrario.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        private void InitializeComponent()
        {
            this.lblCodice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.codicemodello = new System.Windows.Forms.TextBox();
            this.idmodelli = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pathnamemodello = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.setutti = new System.Windows.Forms.RadioButton();
            this.sealbo = new System.Windows.Forms.RadioButton();
            this.seregistro = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btnricercamodello = new System.Windows.Forms.Button();
            this.openFileDialogWord = new System.Windows.Forms.OpenFileDialog();
            this.btnWord = new System.Windows.Forms.Button();
            this.seesamipraticanti = new System.Windows.Forms.RadioButton();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCodice
            // 
            this.lblCodice.AutoSize = true;
            this.lblCodice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodice.Location = new System.Drawing.Point(25, 38);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(51, 15);
            this.lblCodice.TabIndex = 0;
            this.lblCodice.Text = "Codice";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(25, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Modello";
            // 
            // codicemodello
            // 
            this.codicemodello.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicemodello.Location = new System.Drawing.Point(119, 91);
            this.codicemodello.MaxLength = 255;
            this.codicemodello.Name = "codicemodello";
            this.codicemodello.Size = new System.Drawing.Size(568, 21);
            this.codicemodello.TabIndex = 3;
            // 
            // idmodelli
            // 
            this.idmodelli.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idmodelli.Location = new System.Drawing.Point(119, 37);
            this.idmodelli.Mask = "000000";
            this.idmodelli.Name = "idmodelli";
            this.idmodelli.Size = new System.Drawing.Size(50, 20);
            this.idmodelli.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(25, 138);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Percorso";
            // 
            // pathnamemodello
            // 
            this.pathnamemodello.AcceptsReturn = true;
            this.pathnamemodello.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathnamemodello.Location = new System.Drawing.Point(119, 135);
            this.pathnamemodello.MaxLength = 255;
            this.pathnamemodello.Name = "pathnamemodello";
            this.pathnamemodello.Size = new System.Drawing.Size(568, 21);
            this.pathnamemodello.TabIndex = 7;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.seesamipraticanti);
            this.groupBox4.Controls.Add(this.setutti);
            this.groupBox4.Controls.Add(this.sealbo);
            this.groupBox4.Controls.Add(this.seregistro);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(119, 175);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(353, 40);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            // 
            // setutti
            // 
            this.setutti.AutoSize = true;
            this.setutti.Location = new System.Drawing.Point(294, 15);
            this.setutti.Name = "setutti";
            this.setutti.Size = new System.Drawing.Size(53, 19);
            this.setutti.TabIndex = 3;
            this.setutti.TabStop = true;
            this.setutti.Text = "Tutti";
            this.setutti.UseVisualStyleBackColor = true;
            // 
            // sealbo
            // 
            this.sealbo.AutoSize = true;
            this.sealbo.Location = new System.Drawing.Point(15, 15);
            this.sealbo.Name = "sealbo";
            this.sealbo.Size = new System.Drawing.Size(53, 19);
            this.sealbo.TabIndex = 0;
            this.sealbo.TabStop = true;
            this.sealbo.Text = "Albo";
            this.sealbo.UseVisualStyleBackColor = true;
            // 
            // seregistro
            // 
            this.seregistro.AutoSize = true;
            this.seregistro.Location = new System.Drawing.Point(74, 15);
            this.seregistro.Name = "seregistro";
            this.seregistro.Size = new System.Drawing.Size(79, 19);
            this.seregistro.TabIndex = 1;
            this.seregistro.TabStop = true;
            this.seregistro.Text = "Registro";
            this.seregistro.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(25, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 20;
            this.label3.Text = "Tipologia";
            // 
            // btnricercamodello
            // 
            this.btnricercamodello.Location = new System.Drawing.Point(502, 162);
            this.btnricercamodello.Name = "btnricercamodello";
            this.btnricercamodello.Size = new System.Drawing.Size(82, 22);
            this.btnricercamodello.TabIndex = 21;
            this.btnricercamodello.Text = "Ricerca";
            this.btnricercamodello.UseVisualStyleBackColor = true;
            this.btnricercamodello.Click += new System.EventHandler(this.btnricercamodello_Click);
            // 
            // openFileDialogWord
            // 
            this.openFileDialogWord.FileName = "openFileDialog1";
            // 
            // btnWord
            // 
            this.btnWord.Image = global::LanveVel.Properties.Resources.logo_word1;
            this.btnWord.Location = new System.Drawing.Point(602, 161);
            this.btnWord.Name = "btnWord";
            this.btnWord.Size = new System.Drawing.Size(85, 23);
            this.btnWord.TabIndex = 28;
            this.btnWord.UseVisualStyleBackColor = true;
            this.btnWord.Click += new System.EventHandler(this.btnWord_Click);
            // 
            // seesamipraticanti
            // 
            this.seesamipraticanti.AutoSize = true;
            this.seesamipraticanti.Location = new System.Drawing.Point(159, 15);
            this.seesamipraticanti.Name = "seesamipraticanti";
            this.seesamipraticanti.Size = new System.Drawing.Size(129, 19);
            this.seesamipraticanti.TabIndex = 2;
            this.seesamipraticanti.TabStop = true;
            this.seesamipraticanti.Text = "Esami praticanti";
            this.seesamipraticanti.UseVisualStyleBackColor = true;
            // 
            // FrmTabellaR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.btnWord);
            this.Controls.Add(this.btnricercamodello);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pathnamemodello);
            this.Controls.Add(this.idmodelli);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.codicemodello);
            this.Controls.Add(this.lblCodice);
            this.Name = "FrmTabellaR";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tabella Modelli Word";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaR_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCodice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox codicemodello;
        private System.Windows.Forms.MaskedTextBox idmodelli;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox pathnamemodello;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton sealbo;
        private System.Windows.Forms.RadioButton seregistro;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnricercamodello;
        private System.Windows.Forms.OpenFileDialog openFileDialogWord;
        private System.Windows.Forms.Button btnWord;
        private System.Windows.Forms.RadioButton setutti;
        private System.Windows.Forms.RadioButton seesamipraticanti;

    }
}
