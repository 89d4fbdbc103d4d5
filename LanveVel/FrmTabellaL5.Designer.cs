namespace LanveVel
{
    partial class FrmTabellaL5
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
            this.lblIdPosizione = new System.Windows.Forms.Label();
            this.IdPosizione = new System.Windows.Forms.TextBox();
            this.lblAnnoSessione = new System.Windows.Forms.Label();
            this.AnnoSessione = new System.Windows.Forms.MaskedTextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.Descrizione = new System.Windows.Forms.TextBox();
            this.SeCodificaBasePrat = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblIdPosizione
            // 
            this.lblIdPosizione.AutoSize = true;
            this.lblIdPosizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdPosizione.Location = new System.Drawing.Point(40, 43);
            this.lblIdPosizione.Name = "lblIdPosizione";
            this.lblIdPosizione.TabIndex = 0;
            this.lblIdPosizione.Text = "Codice";
            // 
            // IdPosizione
            // 
            this.IdPosizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IdPosizione.Location = new System.Drawing.Point(230, 40);
            this.IdPosizione.ReadOnly = true;
            this.IdPosizione.Name = "IdPosizione";
            this.IdPosizione.Size = new System.Drawing.Size(60, 21);
            this.IdPosizione.TabIndex = 1;
            // 
            // lblAnnoSessione
            // 
            this.lblAnnoSessione.AutoSize = true;
            this.lblAnnoSessione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnnoSessione.Location = new System.Drawing.Point(40, 73);
            this.lblAnnoSessione.Name = "lblAnnoSessione";
            this.lblAnnoSessione.TabIndex = 2;
            this.lblAnnoSessione.Text = "Anno sessione";
            // 
            // AnnoSessione
            // 
            this.AnnoSessione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnnoSessione.Location = new System.Drawing.Point(230, 70);
            this.AnnoSessione.Mask = "0000";
            this.AnnoSessione.Name = "AnnoSessione";
            this.AnnoSessione.Size = new System.Drawing.Size(40, 21);
            this.AnnoSessione.TabIndex = 3;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.Location = new System.Drawing.Point(40, 103);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.TabIndex = 4;
            this.lblDescrizione.Text = "Descrizione";
            // 
            // Descrizione
            // 
            this.Descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descrizione.Location = new System.Drawing.Point(230, 100);
            this.Descrizione.MaxLength = 255;
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.Size = new System.Drawing.Size(400, 21);
            this.Descrizione.TabIndex = 5;
            // 
            // SeCodificaBasePrat
            // 
            this.SeCodificaBasePrat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SeCodificaBasePrat.Location = new System.Drawing.Point(230, 130);
            this.SeCodificaBasePrat.AutoSize = true;
            this.SeCodificaBasePrat.Text = "Codifica base praticante";
            this.SeCodificaBasePrat.Name = "SeCodificaBasePrat";
            this.SeCodificaBasePrat.TabIndex = 6;
            // 
            // FrmTabellaL5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.SeCodificaBasePrat);
            this.Controls.Add(this.Descrizione);
            this.Controls.Add(this.lblDescrizione);
            this.Controls.Add(this.AnnoSessione);
            this.Controls.Add(this.lblAnnoSessione);
            this.Controls.Add(this.IdPosizione);
            this.Controls.Add(this.lblIdPosizione);
            this.Name = "FrmTabellaL5";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Posizioni Esami Praticanti";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaL5_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblIdPosizione;
        private System.Windows.Forms.TextBox IdPosizione;
        private System.Windows.Forms.Label lblAnnoSessione;
        private System.Windows.Forms.MaskedTextBox AnnoSessione;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.TextBox Descrizione;
        private System.Windows.Forms.CheckBox SeCodificaBasePrat;
    }
}
