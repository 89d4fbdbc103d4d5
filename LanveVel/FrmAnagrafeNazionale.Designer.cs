namespace LanveVel
{
    partial class FrmAnagrafeNazionale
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
            this.lblannodecorrenza = new System.Windows.Forms.Label();
            this.annodecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.lblmodello = new System.Windows.Forms.Label();
            this.modello = new System.Windows.Forms.TextBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.btnEsporta = new System.Windows.Forms.Button();
            this.dataGridRisultato = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).BeginInit();
            this.SuspendLayout();
            // 
            // lblannodecorrenza
            // 
            this.lblannodecorrenza.AutoSize = true;
            this.lblannodecorrenza.Location = new System.Drawing.Point(20, 23);
            this.lblannodecorrenza.Name = "lblannodecorrenza";
            this.lblannodecorrenza.Text = "Cancellati dall'anno";
            // 
            // annodecorrenza
            // 
            this.annodecorrenza.Location = new System.Drawing.Point(230, 20);
            this.annodecorrenza.Mask = "0000";
            this.annodecorrenza.Name = "annodecorrenza";
            this.annodecorrenza.Size = new System.Drawing.Size(40, 20);
            // 
            // lblmodello
            // 
            this.lblmodello.AutoSize = true;
            this.lblmodello.Location = new System.Drawing.Point(20, 51);
            this.lblmodello.Name = "lblmodello";
            this.lblmodello.Text = "Modello Excel";
            // 
            // modello
            // 
            this.modello.Location = new System.Drawing.Point(230, 48);
            this.modello.Name = "modello";
            this.modello.Size = new System.Drawing.Size(400, 20);
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(230, 84);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(200, 36);
            this.btnElabora.Text = "Avvia elaborazione";
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // btnEsporta
            // 
            this.btnEsporta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEsporta.Location = new System.Drawing.Point(450, 84);
            this.btnEsporta.Name = "btnEsporta";
            this.btnEsporta.Size = new System.Drawing.Size(200, 36);
            this.btnEsporta.Text = "Esporta in Excel";
            this.btnEsporta.UseVisualStyleBackColor = true;
            this.btnEsporta.Click += new System.EventHandler(this.btnEsporta_Click);
            // 
            // dataGridRisultato
            // 
            this.dataGridRisultato.AllowUserToAddRows = false;
            this.dataGridRisultato.AllowUserToDeleteRows = false;
            this.dataGridRisultato.Location = new System.Drawing.Point(20, 134);
            this.dataGridRisultato.Name = "dataGridRisultato";
            this.dataGridRisultato.ReadOnly = true;
            this.dataGridRisultato.Size = new System.Drawing.Size(900, 260);
            // 
            // FrmAnagrafeNazionale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(940, 414);
            this.Controls.Add(this.lblannodecorrenza);
            this.Controls.Add(this.annodecorrenza);
            this.Controls.Add(this.lblmodello);
            this.Controls.Add(this.modello);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.btnEsporta);
            this.Controls.Add(this.dataGridRisultato);
            this.Name = "FrmAnagrafeNazionale";
            this.Text = "Elenco Albo per Anagrafe Nazionale";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblannodecorrenza;
        private System.Windows.Forms.MaskedTextBox annodecorrenza;
        private System.Windows.Forms.Label lblmodello;
        private System.Windows.Forms.TextBox modello;
        private System.Windows.Forms.Button btnElabora;
        private System.Windows.Forms.Button btnEsporta;
        private System.Windows.Forms.DataGridView dataGridRisultato;
    }
}
