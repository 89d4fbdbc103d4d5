namespace LanveVel
{
    partial class FrmStampaProspettoRiepilogativoIscritti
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.annoa = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.annoda = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.usaidatisalvati = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(351, 251);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(160, 58);
            this.btnStampa.TabIndex = 2;
            this.btnStampa.Text = "Avvia una nuova elaborazione";
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.annoa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.annoda);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(27, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(882, 174);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri di Selezione";
            // 
            // annoa
            // 
            this.annoa.Location = new System.Drawing.Point(616, 33);
            this.annoa.Mask = "9999";
            this.annoa.Name = "annoa";
            this.annoa.Size = new System.Drawing.Size(40, 21);
            this.annoa.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(434, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "All'Anno di Competenza";
            // 
            // annoda
            // 
            this.annoda.Location = new System.Drawing.Point(346, 33);
            this.annoda.Mask = "9999";
            this.annoda.Name = "annoda";
            this.annoda.Size = new System.Drawing.Size(40, 21);
            this.annoda.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(147, 34);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(169, 15);
            this.label33.TabIndex = 0;
            this.label33.Text = "Dall'Anno di Competenza";
            // 
            // usaidatisalvati
            // 
            this.usaidatisalvati.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usaidatisalvati.Location = new System.Drawing.Point(325, 349);
            this.usaidatisalvati.Name = "usaidatisalvati";
            this.usaidatisalvati.Size = new System.Drawing.Size(215, 32);
            this.usaidatisalvati.TabIndex = 3;
            this.usaidatisalvati.Text = "Usa i dati elaborati ";
            this.usaidatisalvati.UseVisualStyleBackColor = true;
            this.usaidatisalvati.Click += new System.EventHandler(this.usaidatisalvati_Click);
            // 
            // FrmStampaProspettoRiepilogativoIscritti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(921, 477);
            this.Controls.Add(this.usaidatisalvati);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnStampa);
            this.Name = "FrmStampaProspettoRiepilogativoIscritti";
            this.Text = "Stampa riepilogativa Iscritti";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox annoa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox annoda;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button usaidatisalvati;
    }
}
