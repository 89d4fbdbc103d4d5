namespace LanveVel
{
    partial class FrmAnagrafeTributaria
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
            this.lblannoriferimento = new System.Windows.Forms.Label();
            this.annoriferimento = new System.Windows.Forms.MaskedTextBox();
            this.lblcodicefornitura = new System.Windows.Forms.Label();
            this.codicefornitura = new System.Windows.Forms.TextBox();
            this.lblprogressivo = new System.Windows.Forms.Label();
            this.progressivo = new System.Windows.Forms.MaskedTextBox();
            this.lblflagriciclo = new System.Windows.Forms.Label();
            this.flagriciclo = new System.Windows.Forms.TextBox();
            this.lblcodicefiscale = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.lbldenominazione = new System.Windows.Forms.Label();
            this.denominazione = new System.Windows.Forms.TextBox();
            this.lblindirizzo = new System.Windows.Forms.Label();
            this.indirizzo = new System.Windows.Forms.TextBox();
            this.lblcomune = new System.Windows.Forms.Label();
            this.comune = new System.Windows.Forms.TextBox();
            this.lblcap = new System.Windows.Forms.Label();
            this.cap = new System.Windows.Forms.MaskedTextBox();
            this.lblprovincia = new System.Windows.Forms.Label();
            this.provincia = new System.Windows.Forms.TextBox();
            this.lblnaturaente = new System.Windows.Forms.Label();
            this.naturaente = new System.Windows.Forms.TextBox();
            this.lblpercorso = new System.Windows.Forms.Label();
            this.percorso = new System.Windows.Forms.TextBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.dataGridRisultato = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).BeginInit();
            this.SuspendLayout();
            // 
            // lblannoriferimento
            // 
            this.lblannoriferimento.AutoSize = true;
            this.lblannoriferimento.Location = new System.Drawing.Point(20, 23);
            this.lblannoriferimento.Name = "lblannoriferimento";
            this.lblannoriferimento.Text = "Anno di riferimento dei dati";
            // 
            // annoriferimento
            // 
            this.annoriferimento.Location = new System.Drawing.Point(230, 20);
            this.annoriferimento.Mask = "0000";
            this.annoriferimento.Name = "annoriferimento";
            this.annoriferimento.Size = new System.Drawing.Size(40, 20);
            // 
            // lblcodicefornitura
            // 
            this.lblcodicefornitura.AutoSize = true;
            this.lblcodicefornitura.Location = new System.Drawing.Point(20, 51);
            this.lblcodicefornitura.Name = "lblcodicefornitura";
            this.lblcodicefornitura.Text = "Codice fornitura";
            // 
            // codicefornitura
            // 
            this.codicefornitura.Location = new System.Drawing.Point(230, 48);
            this.codicefornitura.Name = "codicefornitura";
            this.codicefornitura.Size = new System.Drawing.Size(30, 20);
            // 
            // lblprogressivo
            // 
            this.lblprogressivo.AutoSize = true;
            this.lblprogressivo.Location = new System.Drawing.Point(20, 79);
            this.lblprogressivo.Name = "lblprogressivo";
            this.lblprogressivo.Text = "Progressivo del file inviato";
            // 
            // progressivo
            // 
            this.progressivo.Location = new System.Drawing.Point(230, 76);
            this.progressivo.Mask = "0000000";
            this.progressivo.Name = "progressivo";
            this.progressivo.Size = new System.Drawing.Size(60, 20);
            // 
            // lblflagriciclo
            // 
            this.lblflagriciclo.AutoSize = true;
            this.lblflagriciclo.Location = new System.Drawing.Point(20, 107);
            this.lblflagriciclo.Name = "lblflagriciclo";
            this.lblflagriciclo.Text = "Flag riciclo";
            // 
            // flagriciclo
            // 
            this.flagriciclo.Location = new System.Drawing.Point(230, 104);
            this.flagriciclo.Name = "flagriciclo";
            this.flagriciclo.Size = new System.Drawing.Size(20, 20);
            // 
            // lblcodicefiscale
            // 
            this.lblcodicefiscale.AutoSize = true;
            this.lblcodicefiscale.Location = new System.Drawing.Point(20, 135);
            this.lblcodicefiscale.Name = "lblcodicefiscale";
            this.lblcodicefiscale.Text = "Codice fiscale dell'ente";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Location = new System.Drawing.Point(230, 132);
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(100, 20);
            // 
            // lbldenominazione
            // 
            this.lbldenominazione.AutoSize = true;
            this.lbldenominazione.Location = new System.Drawing.Point(20, 163);
            this.lbldenominazione.Name = "lbldenominazione";
            this.lbldenominazione.Text = "Denominazione dell'ente";
            // 
            // denominazione
            // 
            this.denominazione.Location = new System.Drawing.Point(230, 160);
            this.denominazione.Name = "denominazione";
            this.denominazione.Size = new System.Drawing.Size(400, 20);
            // 
            // lblindirizzo
            // 
            this.lblindirizzo.AutoSize = true;
            this.lblindirizzo.Location = new System.Drawing.Point(20, 191);
            this.lblindirizzo.Name = "lblindirizzo";
            this.lblindirizzo.Text = "Indirizzo";
            // 
            // indirizzo
            // 
            this.indirizzo.Location = new System.Drawing.Point(230, 188);
            this.indirizzo.Name = "indirizzo";
            this.indirizzo.Size = new System.Drawing.Size(300, 20);
            // 
            // lblcomune
            // 
            this.lblcomune.AutoSize = true;
            this.lblcomune.Location = new System.Drawing.Point(20, 219);
            this.lblcomune.Name = "lblcomune";
            this.lblcomune.Text = "Comune";
            // 
            // comune
            // 
            this.comune.Location = new System.Drawing.Point(230, 216);
            this.comune.Name = "comune";
            this.comune.Size = new System.Drawing.Size(250, 20);
            // 
            // lblcap
            // 
            this.lblcap.AutoSize = true;
            this.lblcap.Location = new System.Drawing.Point(20, 247);
            this.lblcap.Name = "lblcap";
            this.lblcap.Text = "Cap";
            // 
            // cap
            // 
            this.cap.Location = new System.Drawing.Point(230, 244);
            this.cap.Mask = "00000";
            this.cap.Name = "cap";
            this.cap.Size = new System.Drawing.Size(50, 20);
            // 
            // lblprovincia
            // 
            this.lblprovincia.AutoSize = true;
            this.lblprovincia.Location = new System.Drawing.Point(20, 275);
            this.lblprovincia.Name = "lblprovincia";
            this.lblprovincia.Text = "Provincia";
            // 
            // provincia
            // 
            this.provincia.Location = new System.Drawing.Point(230, 272);
            this.provincia.Name = "provincia";
            this.provincia.Size = new System.Drawing.Size(30, 20);
            // 
            // lblnaturaente
            // 
            this.lblnaturaente.AutoSize = true;
            this.lblnaturaente.Location = new System.Drawing.Point(20, 303);
            this.lblnaturaente.Name = "lblnaturaente";
            this.lblnaturaente.Text = "Natura giuridica dell'ente";
            // 
            // naturaente
            // 
            this.naturaente.Location = new System.Drawing.Point(230, 300);
            this.naturaente.Name = "naturaente";
            this.naturaente.Size = new System.Drawing.Size(30, 20);
            // 
            // lblpercorso
            // 
            this.lblpercorso.AutoSize = true;
            this.lblpercorso.Location = new System.Drawing.Point(20, 331);
            this.lblpercorso.Name = "lblpercorso";
            this.lblpercorso.Text = "Cartella del file";
            // 
            // percorso
            // 
            this.percorso.Location = new System.Drawing.Point(230, 328);
            this.percorso.Name = "percorso";
            this.percorso.Size = new System.Drawing.Size(400, 20);
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(230, 364);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(200, 36);
            this.btnElabora.Text = "Crea supporto";
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // dataGridRisultato
            // 
            this.dataGridRisultato.AllowUserToAddRows = false;
            this.dataGridRisultato.AllowUserToDeleteRows = false;
            this.dataGridRisultato.Location = new System.Drawing.Point(20, 414);
            this.dataGridRisultato.Name = "dataGridRisultato";
            this.dataGridRisultato.ReadOnly = true;
            this.dataGridRisultato.Size = new System.Drawing.Size(900, 260);
            // 
            // FrmAnagrafeTributaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(940, 694);
            this.Controls.Add(this.lblannoriferimento);
            this.Controls.Add(this.annoriferimento);
            this.Controls.Add(this.lblcodicefornitura);
            this.Controls.Add(this.codicefornitura);
            this.Controls.Add(this.lblprogressivo);
            this.Controls.Add(this.progressivo);
            this.Controls.Add(this.lblflagriciclo);
            this.Controls.Add(this.flagriciclo);
            this.Controls.Add(this.lblcodicefiscale);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.lbldenominazione);
            this.Controls.Add(this.denominazione);
            this.Controls.Add(this.lblindirizzo);
            this.Controls.Add(this.indirizzo);
            this.Controls.Add(this.lblcomune);
            this.Controls.Add(this.comune);
            this.Controls.Add(this.lblcap);
            this.Controls.Add(this.cap);
            this.Controls.Add(this.lblprovincia);
            this.Controls.Add(this.provincia);
            this.Controls.Add(this.lblnaturaente);
            this.Controls.Add(this.naturaente);
            this.Controls.Add(this.lblpercorso);
            this.Controls.Add(this.percorso);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.dataGridRisultato);
            this.Name = "FrmAnagrafeTributaria";
            this.Text = "Fornitura Anagrafe Tributaria";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblannoriferimento;
        private System.Windows.Forms.MaskedTextBox annoriferimento;
        private System.Windows.Forms.Label lblcodicefornitura;
        private System.Windows.Forms.TextBox codicefornitura;
        private System.Windows.Forms.Label lblprogressivo;
        private System.Windows.Forms.MaskedTextBox progressivo;
        private System.Windows.Forms.Label lblflagriciclo;
        private System.Windows.Forms.TextBox flagriciclo;
        private System.Windows.Forms.Label lblcodicefiscale;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label lbldenominazione;
        private System.Windows.Forms.TextBox denominazione;
        private System.Windows.Forms.Label lblindirizzo;
        private System.Windows.Forms.TextBox indirizzo;
        private System.Windows.Forms.Label lblcomune;
        private System.Windows.Forms.TextBox comune;
        private System.Windows.Forms.Label lblcap;
        private System.Windows.Forms.MaskedTextBox cap;
        private System.Windows.Forms.Label lblprovincia;
        private System.Windows.Forms.TextBox provincia;
        private System.Windows.Forms.Label lblnaturaente;
        private System.Windows.Forms.TextBox naturaente;
        private System.Windows.Forms.Label lblpercorso;
        private System.Windows.Forms.TextBox percorso;
        private System.Windows.Forms.Button btnElabora;
        private System.Windows.Forms.DataGridView dataGridRisultato;
    }
}
