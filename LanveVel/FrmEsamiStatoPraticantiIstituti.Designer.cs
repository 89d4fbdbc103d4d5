namespace LanveVel
{
    partial class FrmEsamiStatoPraticantiIstituti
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
            this.Progressivo = new System.Windows.Forms.MaskedTextBox();
            this.Anno = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.lblIstituti = new System.Windows.Forms.Label();
            this.cboIstituti = new System.Windows.Forms.ComboBox();
            this.Descrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Progressivo
            // 
            this.Progressivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Progressivo.Location = new System.Drawing.Point(431, 27);
            this.Progressivo.Mask = "99999999";
            this.Progressivo.Name = "Progressivo";
            this.Progressivo.Size = new System.Drawing.Size(45, 20);
            this.Progressivo.TabIndex = 2;
            // 
            // Anno
            // 
            this.Anno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anno.Location = new System.Drawing.Point(165, 28);
            this.Anno.Mask = "9999";
            this.Anno.Name = "Anno";
            this.Anno.Size = new System.Drawing.Size(40, 20);
            this.Anno.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(309, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "Prog. sessione";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.TabIndex = 39;
            this.label3.Text = "Anno sessione";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 48;
            this.label4.Text = "Al Cognome/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(404, 152);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(239, 21);
            this.nomea.TabIndex = 7;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(165, 152);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(224, 21);
            this.cognomea.TabIndex = 6;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(404, 116);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(239, 21);
            this.nomeda.TabIndex = 5;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(14, 119);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(136, 15);
            this.lblCognome.TabIndex = 45;
            this.lblCognome.Text = "Dal Cognome/Nome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(165, 116);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(224, 21);
            this.cognomeda.TabIndex = 4;
            // 
            // lblIstituti
            // 
            this.lblIstituti.AutoSize = true;
            this.lblIstituti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIstituti.Location = new System.Drawing.Point(14, 212);
            this.lblIstituti.Name = "lblIstituti";
            this.lblIstituti.Size = new System.Drawing.Size(141, 15);
            this.lblIstituti.TabIndex = 52;
            this.lblIstituti.Text = "Istituto da assegnare";
            // 
            // cboIstituti
            // 
            this.cboIstituti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIstituti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIstituti.FormattingEnabled = true;
            this.cboIstituti.Location = new System.Drawing.Point(165, 209);
            this.cboIstituti.Name = "cboIstituti";
            this.cboIstituti.Size = new System.Drawing.Size(311, 23);
            this.cboIstituti.TabIndex = 8;
            // 
            // Descrizione
            // 
            this.Descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descrizione.Location = new System.Drawing.Point(165, 61);
            this.Descrizione.MaxLength = 256;
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.Size = new System.Drawing.Size(478, 21);
            this.Descrizione.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 15);
            this.label2.TabIndex = 53;
            this.label2.Text = "Descrizione";
            // 
            // FrmEsamiStatoPraticantiIstituti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(670, 440);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Descrizione);
            this.Controls.Add(this.lblIstituti);
            this.Controls.Add(this.cboIstituti);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nomea);
            this.Controls.Add(this.cognomea);
            this.Controls.Add(this.nomeda);
            this.Controls.Add(this.lblCognome);
            this.Controls.Add(this.cognomeda);
            this.Controls.Add(this.Progressivo);
            this.Controls.Add(this.Anno);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Name = "FrmEsamiStatoPraticantiIstituti";
            this.Text = "Esami Stato Praticanti - Variazione Assegnazione Istituti";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MaskedTextBox Progressivo;
        private System.Windows.Forms.MaskedTextBox Anno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nomea;
        private System.Windows.Forms.TextBox cognomea;
        private System.Windows.Forms.TextBox nomeda;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox cognomeda;
        private System.Windows.Forms.Label lblIstituti;
        private System.Windows.Forms.ComboBox cboIstituti;
        private System.Windows.Forms.TextBox Descrizione;
        private System.Windows.Forms.Label label2;
    }
}
