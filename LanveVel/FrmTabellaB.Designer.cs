namespace LanveVel
{
    partial class FrmTabellaB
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
            this.lblidbollo = new System.Windows.Forms.Label();
            this.idbollo = new System.Windows.Forms.TextBox();
            this.lbldatadecorrenza = new System.Windows.Forms.Label();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.lbldatatermine = new System.Windows.Forms.Label();
            this.datatermine = new System.Windows.Forms.MaskedTextBox();
            this.lblimponibile = new System.Windows.Forms.Label();
            this.imponibile = new System.Windows.Forms.TextBox();
            this.lblimportobollo = new System.Windows.Forms.Label();
            this.importobollo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblidbollo
            // 
            this.lblidbollo.AutoSize = true;
            this.lblidbollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblidbollo.Location = new System.Drawing.Point(40, 43);
            this.lblidbollo.Name = "lblidbollo";
            this.lblidbollo.TabIndex = 0;
            this.lblidbollo.Text = "Codice";
            // 
            // idbollo
            // 
            this.idbollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idbollo.Location = new System.Drawing.Point(230, 40);
            this.idbollo.ReadOnly = true;
            this.idbollo.Name = "idbollo";
            this.idbollo.Size = new System.Drawing.Size(60, 21);
            this.idbollo.TabIndex = 1;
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
            // lblimponibile
            // 
            this.lblimponibile.AutoSize = true;
            this.lblimponibile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimponibile.Location = new System.Drawing.Point(40, 133);
            this.lblimponibile.Name = "lblimponibile";
            this.lblimponibile.TabIndex = 6;
            this.lblimponibile.Text = "Imponibile";
            // 
            // imponibile
            // 
            this.imponibile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imponibile.Location = new System.Drawing.Point(230, 130);
            this.imponibile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.imponibile.Name = "imponibile";
            this.imponibile.Size = new System.Drawing.Size(100, 21);
            this.imponibile.TabIndex = 7;
            // 
            // lblimportobollo
            // 
            this.lblimportobollo.AutoSize = true;
            this.lblimportobollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimportobollo.Location = new System.Drawing.Point(40, 163);
            this.lblimportobollo.Name = "lblimportobollo";
            this.lblimportobollo.TabIndex = 8;
            this.lblimportobollo.Text = "Importo bollo";
            // 
            // importobollo
            // 
            this.importobollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importobollo.Location = new System.Drawing.Point(230, 160);
            this.importobollo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.importobollo.Name = "importobollo";
            this.importobollo.Size = new System.Drawing.Size(100, 21);
            this.importobollo.TabIndex = 9;
            // 
            // FrmTabellaB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.importobollo);
            this.Controls.Add(this.lblimportobollo);
            this.Controls.Add(this.imponibile);
            this.Controls.Add(this.lblimponibile);
            this.Controls.Add(this.datatermine);
            this.Controls.Add(this.lbldatatermine);
            this.Controls.Add(this.datadecorrenza);
            this.Controls.Add(this.lbldatadecorrenza);
            this.Controls.Add(this.idbollo);
            this.Controls.Add(this.lblidbollo);
            this.Name = "FrmTabellaB";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Parametri Bollo";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaB_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblidbollo;
        private System.Windows.Forms.TextBox idbollo;
        private System.Windows.Forms.Label lbldatadecorrenza;
        private System.Windows.Forms.MaskedTextBox datadecorrenza;
        private System.Windows.Forms.Label lbldatatermine;
        private System.Windows.Forms.MaskedTextBox datatermine;
        private System.Windows.Forms.Label lblimponibile;
        private System.Windows.Forms.TextBox imponibile;
        private System.Windows.Forms.Label lblimportobollo;
        private System.Windows.Forms.TextBox importobollo;
    }
}
