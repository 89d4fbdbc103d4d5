namespace LanveVel {
    public partial class FrmSituazioneContabileSocProf {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.label4 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.posizionegiuridica = new System.Windows.Forms.TextBox();
            this.denominazioneana = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.datadecorrenzaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.btnControllo = new System.Windows.Forms.Button();
            this.groupmorosità = new System.Windows.Forms.GroupBox();
            this.dataGridmorosità = new System.Windows.Forms.DataGridView();
            this.groupmorosità.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridmorosità)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "S.T.P.";
            // 
            // matricola
            // 
            this.matricola.Mask = "999999";
            this.matricola.Location = new System.Drawing.Point(107, 12);
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(57, 20);
            this.matricola.TabIndex = 1;
            // 
            // posizionegiuridica
            // 
            this.posizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posizionegiuridica.Location = new System.Drawing.Point(170, 12);
            this.posizionegiuridica.MaxLength = 4;
            this.posizionegiuridica.Name = "posizionegiuridica";
            this.posizionegiuridica.Size = new System.Drawing.Size(35, 21);
            this.posizionegiuridica.TabIndex = 2;
            // 
            // denominazioneana
            // 
            this.denominazioneana.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denominazioneana.Location = new System.Drawing.Point(211, 12);
            this.denominazioneana.MaxLength = 255;
            this.denominazioneana.Name = "denominazioneana";
            this.denominazioneana.Size = new System.Drawing.Size(438, 21);
            this.denominazioneana.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(211, 69);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(380, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Data iscrizione";
            // 
            // datadecorrenzaiscrizione
            // 
            this.datadecorrenzaiscrizione.Mask = "00/00/0000";
            this.datadecorrenzaiscrizione.Location = new System.Drawing.Point(500, 70);
            this.datadecorrenzaiscrizione.Name = "datadecorrenzaiscrizione";
            this.datadecorrenzaiscrizione.ValidatingType = typeof(System.DateTime);
            this.datadecorrenzaiscrizione.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenzaiscrizione.TabIndex = 7;
            // 
            // btnControllo
            // 
            this.btnControllo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnControllo.Location = new System.Drawing.Point(313, 105);
            this.btnControllo.Name = "btnControllo";
            this.btnControllo.Size = new System.Drawing.Size(157, 23);
            this.btnControllo.TabIndex = 8;
            this.btnControllo.Text = "Avvia Controllo Morosità";
            this.btnControllo.UseVisualStyleBackColor = true;
            this.btnControllo.Click += new System.EventHandler(this.btnControllo_Click);
            // 
            // groupmorosità
            // 
            this.groupmorosità.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupmorosità.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupmorosità.Controls.Add(this.dataGridmorosità);
            this.groupmorosità.Location = new System.Drawing.Point(0, 140);
            this.groupmorosità.Name = "groupmorosità";
            this.groupmorosità.Size = new System.Drawing.Size(804, 288);
            this.groupmorosità.TabIndex = 9;
            this.groupmorosità.TabStop = false;
            this.groupmorosità.Text = "Controllo Morosità";
            // 
            // dataGridmorosità
            // 
            this.dataGridmorosità.AllowUserToAddRows = false;
            this.dataGridmorosità.AllowUserToDeleteRows = false;
            this.dataGridmorosità.AllowUserToOrderColumns = true;
            this.dataGridmorosità.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridmorosità.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridmorosità.ReadOnly = true;
            this.dataGridmorosità.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridmorosità.Location = new System.Drawing.Point(6, 20);
            this.dataGridmorosità.Name = "dataGridmorosità";
            this.dataGridmorosità.Size = new System.Drawing.Size(792, 262);
            this.dataGridmorosità.TabIndex = 10;
            // 
            // FrmSituazioneContabileSocProf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(806, 440);
            this.Controls.Add(this.groupmorosità);
            this.Controls.Add(this.btnControllo);
            this.Controls.Add(this.datadecorrenzaiscrizione);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.denominazioneana);
            this.Controls.Add(this.posizionegiuridica);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label4);
            this.Name = "FrmSituazioneContabileSocProf";
            this.Text = "Situazione Contabile S.T.P.";
            this.Load += new System.EventHandler(this.FrmSituazioneContabileSocProf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridmorosità)).EndInit();
            this.groupmorosità.ResumeLayout(false);
            this.groupmorosità.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.TextBox posizionegiuridica;
        private System.Windows.Forms.TextBox denominazioneana;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox datadecorrenzaiscrizione;
        private System.Windows.Forms.Button btnControllo;
        private System.Windows.Forms.GroupBox groupmorosità;
        private System.Windows.Forms.DataGridView dataGridmorosità;
    }
}
