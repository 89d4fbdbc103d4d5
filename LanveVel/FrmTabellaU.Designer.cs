namespace LanveVel
{
    partial class FrmTabellaU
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
            this.lblidparametri = new System.Windows.Forms.Label();
            this.idparametri = new System.Windows.Forms.TextBox();
            this.lbldatadecorrenza = new System.Windows.Forms.Label();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.lbldatatermine = new System.Windows.Forms.Label();
            this.datatermine = new System.Windows.Forms.MaskedTextBox();
            this.lblimportospese = new System.Windows.Forms.Label();
            this.importospese = new System.Windows.Forms.TextBox();
            this.lblcbocausale = new System.Windows.Forms.Label();
            this.cbocausale = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblidparametri
            // 
            this.lblidparametri.AutoSize = true;
            this.lblidparametri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblidparametri.Location = new System.Drawing.Point(40, 43);
            this.lblidparametri.Name = "lblidparametri";
            this.lblidparametri.TabIndex = 0;
            this.lblidparametri.Text = "Codice";
            // 
            // idparametri
            // 
            this.idparametri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idparametri.Location = new System.Drawing.Point(230, 40);
            this.idparametri.ReadOnly = true;
            this.idparametri.Name = "idparametri";
            this.idparametri.Size = new System.Drawing.Size(60, 21);
            this.idparametri.TabIndex = 1;
            // 
            // lbldatadecorrenza
            // 
            this.lbldatadecorrenza.AutoSize = true;
            this.lbldatadecorrenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatadecorrenza.Location = new System.Drawing.Point(40, 73);
            this.lbldatadecorrenza.Name = "lbldatadecorrenza";
            this.lbldatadecorrenza.TabIndex = 2;
            this.lbldatadecorrenza.Text = "Data inizio validità";
            // 
            // datadecorrenza
            // 
            this.datadecorrenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datadecorrenza.Location = new System.Drawing.Point(230, 70);
            this.datadecorrenza.Mask = "00/00/0000";
            this.datadecorrenza.Name = "datadecorrenza";
            this.datadecorrenza.Size = new System.Drawing.Size(80, 21);
            this.datadecorrenza.TabIndex = 3;
            // 
            // lbldatatermine
            // 
            this.lbldatatermine.AutoSize = true;
            this.lbldatatermine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatatermine.Location = new System.Drawing.Point(40, 103);
            this.lbldatatermine.Name = "lbldatatermine";
            this.lbldatatermine.TabIndex = 4;
            this.lbldatatermine.Text = "Data fine validità";
            // 
            // datatermine
            // 
            this.datatermine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datatermine.Location = new System.Drawing.Point(230, 100);
            this.datatermine.Mask = "00/00/0000";
            this.datatermine.Name = "datatermine";
            this.datatermine.Size = new System.Drawing.Size(80, 21);
            this.datatermine.TabIndex = 5;
            // 
            // lblimportospese
            // 
            this.lblimportospese.AutoSize = true;
            this.lblimportospese.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimportospese.Location = new System.Drawing.Point(40, 133);
            this.lblimportospese.Name = "lblimportospese";
            this.lblimportospese.TabIndex = 6;
            this.lblimportospese.Text = "Importo spese";
            // 
            // importospese
            // 
            this.importospese.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importospese.Location = new System.Drawing.Point(230, 130);
            this.importospese.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.importospese.Name = "importospese";
            this.importospese.Size = new System.Drawing.Size(100, 21);
            this.importospese.TabIndex = 7;
            // 
            // lblcbocausale
            // 
            this.lblcbocausale.AutoSize = true;
            this.lblcbocausale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcbocausale.Location = new System.Drawing.Point(40, 163);
            this.lblcbocausale.Name = "lblcbocausale";
            this.lblcbocausale.TabIndex = 8;
            this.lblcbocausale.Text = "Causale";
            // 
            // cbocausale
            // 
            this.cbocausale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocausale.Location = new System.Drawing.Point(230, 160);
            this.cbocausale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocausale.Name = "cbocausale";
            this.cbocausale.Size = new System.Drawing.Size(400, 21);
            this.cbocausale.TabIndex = 9;
            // 
            // FrmTabellaU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.cbocausale);
            this.Controls.Add(this.lblcbocausale);
            this.Controls.Add(this.importospese);
            this.Controls.Add(this.lblimportospese);
            this.Controls.Add(this.datatermine);
            this.Controls.Add(this.lbldatatermine);
            this.Controls.Add(this.datadecorrenza);
            this.Controls.Add(this.lbldatadecorrenza);
            this.Controls.Add(this.idparametri);
            this.Controls.Add(this.lblidparametri);
            this.Name = "FrmTabellaU";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Parametri Spese Revoca Sospensioni";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaU_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblidparametri;
        private System.Windows.Forms.TextBox idparametri;
        private System.Windows.Forms.Label lbldatadecorrenza;
        private System.Windows.Forms.MaskedTextBox datadecorrenza;
        private System.Windows.Forms.Label lbldatatermine;
        private System.Windows.Forms.MaskedTextBox datatermine;
        private System.Windows.Forms.Label lblimportospese;
        private System.Windows.Forms.TextBox importospese;
        private System.Windows.Forms.Label lblcbocausale;
        private System.Windows.Forms.ComboBox cbocausale;
    }
}
