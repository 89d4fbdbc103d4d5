namespace LanveVel
{
    partial class FrmRipristinoPosGiurIscrittiAlbo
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
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.ananome = new System.Windows.Forms.TextBox();
            this.anacognome = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.datadecorrenzaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.dataGridprovvedimenti = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.cboposizionecorrente = new System.Windows.Forms.ComboBox();
            this.lblTutorial = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).BeginInit();
            this.SuspendLayout();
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
            this.groupBox1.Size = new System.Drawing.Size(152, 33);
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
            this.label4.Location = new System.Drawing.Point(29, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Iscritto";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(85, 10);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(58, 20);
            this.matricola.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(92, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "Data iscrizione";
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
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Blue;
            this.label49.Location = new System.Drawing.Point(2, 275);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(97, 15);
            this.label49.TabIndex = 58;
            this.label49.Text = "Provvedimenti";
            // 
            // dataGridprovvedimenti
            // 
            this.dataGridprovvedimenti.AllowUserToAddRows = false;
            this.dataGridprovvedimenti.AllowUserToDeleteRows = false;
            this.dataGridprovvedimenti.AllowUserToOrderColumns = true;
            this.dataGridprovvedimenti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridprovvedimenti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridprovvedimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridprovvedimenti.Location = new System.Drawing.Point(2, 293);
            this.dataGridprovvedimenti.Name = "dataGridprovvedimenti";
            this.dataGridprovvedimenti.ReadOnly = true;
            this.dataGridprovvedimenti.Size = new System.Drawing.Size(970, 149);
            this.dataGridprovvedimenti.TabIndex = 57;
            this.dataGridprovvedimenti.Click += new System.EventHandler(this.dataGridprovvedimenti_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(92, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 15);
            this.label5.TabIndex = 60;
            this.label5.Text = "Posizione corrente";
            // 
            // cboposizionecorrente
            // 
            this.cboposizionecorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionecorrente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionecorrente.FormattingEnabled = true;
            this.cboposizionecorrente.Location = new System.Drawing.Point(225, 167);
            this.cboposizionecorrente.Name = "cboposizionecorrente";
            this.cboposizionecorrente.Size = new System.Drawing.Size(278, 23);
            this.cboposizionecorrente.TabIndex = 61;
            // 
            // lblTutorial
            // 
            this.lblTutorial.AutoSize = true;
            this.lblTutorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTutorial.ForeColor = System.Drawing.Color.Red;
            this.lblTutorial.Location = new System.Drawing.Point(2, 230);
            this.lblTutorial.Name = "lblTutorial";
            this.lblTutorial.Size = new System.Drawing.Size(930, 16);
            this.lblTutorial.TabIndex = 62;
            this.lblTutorial.Text = "Il ripristino è consentito solo da IS a IX: evidenziare la riga della griglia rela" +
                "tiva al provvedimento di iscrizione Albo (IX) da ripristinare.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(2, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(436, 16);
            this.label1.TabIndex = 63;
            this.label1.Text = "Sarà eliminato solo il provvedimento di sospensione corrente.";
            // 
            // FrmRipristinoPosGiurIscrittiAlbo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTutorial);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboposizionecorrente);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.dataGridprovvedimenti);
            this.Controls.Add(this.datadecorrenzaiscrizione);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.datanascita);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.ananome);
            this.Controls.Add(this.anacognome);
            this.Name = "FrmRipristinoPosGiurIscrittiAlbo";
            this.Text = "Ripristino Posizione Giuridica Iscritto Albo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox ananome;
        private System.Windows.Forms.TextBox anacognome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datadecorrenzaiscrizione;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.DataGridView dataGridprovvedimenti;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboposizionecorrente;
        private System.Windows.Forms.Label lblTutorial;
        private System.Windows.Forms.Label label1;

    }
}
