namespace LanveVel
{
    partial class FrmCalcoloAnzianitàMedaglie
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
            this.lblmatricola = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.lbldatafine = new System.Windows.Forms.Label();
            this.datafine = new System.Windows.Forms.MaskedTextBox();
            this.ckStorico = new System.Windows.Forms.CheckBox();
            this.lblanzianitatotale = new System.Windows.Forms.Label();
            this.anzianitatotale = new System.Windows.Forms.TextBox();
            this.lbltipomedaglia = new System.Windows.Forms.Label();
            this.tipomedaglia = new System.Windows.Forms.TextBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblmatricola
            // 
            this.lblmatricola.AutoSize = true;
            this.lblmatricola.Location = new System.Drawing.Point(20, 23);
            this.lblmatricola.Name = "lblmatricola";
            this.lblmatricola.Text = "Matricola";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(230, 20);
            this.matricola.Mask = "000000";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(60, 20);
            // 
            // lbldatafine
            // 
            this.lbldatafine.AutoSize = true;
            this.lbldatafine.Location = new System.Drawing.Point(20, 51);
            this.lbldatafine.Name = "lbldatafine";
            this.lbldatafine.Text = "Data calcolo anzianità";
            // 
            // datafine
            // 
            this.datafine.Location = new System.Drawing.Point(230, 48);
            this.datafine.Mask = "00/00/0000";
            this.datafine.Name = "datafine";
            this.datafine.Size = new System.Drawing.Size(80, 20);
            // 
            // ckStorico
            // 
            this.ckStorico.AutoSize = true;
            this.ckStorico.Location = new System.Drawing.Point(230, 76);
            this.ckStorico.Name = "ckStorico";
            this.ckStorico.Text = "Considera le iscrizioni precedenti";
            this.ckStorico.UseVisualStyleBackColor = true;
            // 
            // lblanzianitatotale
            // 
            this.lblanzianitatotale.AutoSize = true;
            this.lblanzianitatotale.Location = new System.Drawing.Point(20, 107);
            this.lblanzianitatotale.Name = "lblanzianitatotale";
            this.lblanzianitatotale.Text = "Anzianità (anni)";
            // 
            // anzianitatotale
            // 
            this.anzianitatotale.Location = new System.Drawing.Point(230, 104);
            this.anzianitatotale.Name = "anzianitatotale";
            this.anzianitatotale.Size = new System.Drawing.Size(60, 20);
            // 
            // lbltipomedaglia
            // 
            this.lbltipomedaglia.AutoSize = true;
            this.lbltipomedaglia.Location = new System.Drawing.Point(20, 135);
            this.lbltipomedaglia.Name = "lbltipomedaglia";
            this.lbltipomedaglia.Text = "Tipo medaglia";
            // 
            // tipomedaglia
            // 
            this.tipomedaglia.Location = new System.Drawing.Point(230, 132);
            this.tipomedaglia.Name = "tipomedaglia";
            this.tipomedaglia.Size = new System.Drawing.Size(30, 20);
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(230, 168);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(200, 36);
            this.btnElabora.Text = "Calcola";
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // FrmCalcoloAnzianitàMedaglie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(940, 218);
            this.Controls.Add(this.lblmatricola);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.lbldatafine);
            this.Controls.Add(this.datafine);
            this.Controls.Add(this.ckStorico);
            this.Controls.Add(this.lblanzianitatotale);
            this.Controls.Add(this.anzianitatotale);
            this.Controls.Add(this.lbltipomedaglia);
            this.Controls.Add(this.tipomedaglia);
            this.Controls.Add(this.btnElabora);
            this.Name = "FrmCalcoloAnzianitàMedaglie";
            this.Text = "Calcolo anzianità Medaglie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblmatricola;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label lbldatafine;
        private System.Windows.Forms.MaskedTextBox datafine;
        private System.Windows.Forms.CheckBox ckStorico;
        private System.Windows.Forms.Label lblanzianitatotale;
        private System.Windows.Forms.TextBox anzianitatotale;
        private System.Windows.Forms.Label lbltipomedaglia;
        private System.Windows.Forms.TextBox tipomedaglia;
        private System.Windows.Forms.Button btnElabora;
    }
}
