namespace LanveVel
{
    partial class FrmTabellaH1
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
            this.lblIdent = new System.Windows.Forms.Label();
            this.idparametri = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.datatermine = new System.Windows.Forms.MaskedTextBox();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ultimocodiceassegnato = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(131, 68);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(88, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Identificativo";
            // 
            // idparametri
            // 
            this.idparametri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idparametri.Location = new System.Drawing.Point(343, 68);
            this.idparametri.Mask = "000000";
            this.idparametri.Name = "idparametri";
            this.idparametri.ReadOnly = true;
            this.idparametri.Size = new System.Drawing.Size(50, 20);
            this.idparametri.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(131, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Ultimo codice assegnato";
            // 
            // datatermine
            // 
            this.datatermine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datatermine.Location = new System.Drawing.Point(343, 176);
            this.datatermine.Mask = "00/00/0000";
            this.datatermine.Name = "datatermine";
            this.datatermine.Size = new System.Drawing.Size(78, 20);
            this.datatermine.TabIndex = 5;
            this.datatermine.ValidatingType = typeof(System.DateTime);
            // 
            // datadecorrenza
            // 
            this.datadecorrenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datadecorrenza.Location = new System.Drawing.Point(343, 140);
            this.datadecorrenza.Mask = "00/00/0000";
            this.datadecorrenza.Name = "datadecorrenza";
            this.datadecorrenza.Size = new System.Drawing.Size(78, 20);
            this.datadecorrenza.TabIndex = 3;
            this.datadecorrenza.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(131, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data inizio Validità";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(131, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Data fine Validità";
            // 
            // ultimocodiceassegnato
            // 
            this.ultimocodiceassegnato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultimocodiceassegnato.Location = new System.Drawing.Point(343, 211);
            this.ultimocodiceassegnato.Mask = "99999";
            this.ultimocodiceassegnato.Name = "ultimocodiceassegnato";
            this.ultimocodiceassegnato.Size = new System.Drawing.Size(50, 20);
            this.ultimocodiceassegnato.TabIndex = 9;
            this.ultimocodiceassegnato.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // FrmTabellaH1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.ultimocodiceassegnato);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datatermine);
            this.Controls.Add(this.datadecorrenza);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.idparametri);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaH1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Parametri ex 818";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaH1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.MaskedTextBox idparametri;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox datatermine;
        private System.Windows.Forms.MaskedTextBox datadecorrenza;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox ultimocodiceassegnato;
    }
}
