namespace LanveVel
{
    partial class FrmTabellaL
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
            this.lblIdent = new System.Windows.Forms.Label();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.idmotivosospensione = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(260, 99);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(51, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // descrizione
            // 
            this.descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(71, 160);
            this.descrizione.MaxLength = 50;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(583, 21);
            this.descrizione.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(296, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrizione";
            // 
            // idmotivosospensione
            // 
            this.idmotivosospensione.Location = new System.Drawing.Point(347, 98);
            this.idmotivosospensione.Mask = "999999";
            this.idmotivosospensione.Name = "idmotivosospensione";
            this.idmotivosospensione.Size = new System.Drawing.Size(49, 20);
            this.idmotivosospensione.TabIndex = 4;
            // 
            // FrmTabellaL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.idmotivosospensione);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaL";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Motivazioni Sospensione Praticante";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaL_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
