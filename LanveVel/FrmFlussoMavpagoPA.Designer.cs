namespace LanveVel
{
    partial class FrmFlussoMavpagoPA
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
            this.lblannoemissione = new System.Windows.Forms.Label();
            this.annoemissione = new System.Windows.Forms.MaskedTextBox();
            this.lblannocompetenza = new System.Windows.Forms.Label();
            this.annocompetenza = new System.Windows.Forms.MaskedTextBox();
            this.lbltipotributo = new System.Windows.Forms.Label();
            this.tipotributo = new System.Windows.Forms.TextBox();
            this.lblididentificativo = new System.Windows.Forms.Label();
            this.ididentificativo = new System.Windows.Forms.TextBox();
            this.lblcodiceabi = new System.Windows.Forms.Label();
            this.codiceabi = new System.Windows.Forms.MaskedTextBox();
            this.lbldatascadenza = new System.Windows.Forms.Label();
            this.datascadenza = new System.Windows.Forms.MaskedTextBox();
            this.lbldatavaliditainizio = new System.Windows.Forms.Label();
            this.datavaliditainizio = new System.Windows.Forms.MaskedTextBox();
            this.lbldatavaliditafine = new System.Windows.Forms.Label();
            this.datavaliditafine = new System.Windows.Forms.MaskedTextBox();
            this.lblcausaledescrittiva = new System.Windows.Forms.Label();
            this.causaledescrittiva = new System.Windows.Forms.TextBox();
            this.lblintestazione = new System.Windows.Forms.Label();
            this.intestazione = new System.Windows.Forms.TextBox();
            this.lblnomefile = new System.Windows.Forms.Label();
            this.nomefile = new System.Windows.Forms.TextBox();
            this.lblpercorso = new System.Windows.Forms.Label();
            this.percorso = new System.Windows.Forms.TextBox();
            this.lblnumsoggetti = new System.Windows.Forms.Label();
            this.numsoggetti = new System.Windows.Forms.TextBox();
            this.lbltotale = new System.Windows.Forms.Label();
            this.totale = new System.Windows.Forms.TextBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.btnCreaSupporto = new System.Windows.Forms.Button();
            this.dataGridRisultato = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).BeginInit();
            this.SuspendLayout();
            // 
            // lblannoemissione
            // 
            this.lblannoemissione.AutoSize = true;
            this.lblannoemissione.Location = new System.Drawing.Point(20, 23);
            this.lblannoemissione.Name = "lblannoemissione";
            this.lblannoemissione.Text = "Anno emissione";
            // 
            // annoemissione
            // 
            this.annoemissione.Location = new System.Drawing.Point(230, 20);
            this.annoemissione.Mask = "0000";
            this.annoemissione.Name = "annoemissione";
            this.annoemissione.Size = new System.Drawing.Size(40, 20);
            // 
            // lblannocompetenza
            // 
            this.lblannocompetenza.AutoSize = true;
            this.lblannocompetenza.Location = new System.Drawing.Point(20, 51);
            this.lblannocompetenza.Name = "lblannocompetenza";
            this.lblannocompetenza.Text = "Anno competenza";
            // 
            // annocompetenza
            // 
            this.annocompetenza.Location = new System.Drawing.Point(230, 48);
            this.annocompetenza.Mask = "0000";
            this.annocompetenza.Name = "annocompetenza";
            this.annocompetenza.Size = new System.Drawing.Size(40, 20);
            // 
            // lbltipotributo
            // 
            this.lbltipotributo.AutoSize = true;
            this.lbltipotributo.Location = new System.Drawing.Point(20, 79);
            this.lbltipotributo.Name = "lbltipotributo";
            this.lbltipotributo.Text = "Causale (tipo tributo)";
            // 
            // tipotributo
            // 
            this.tipotributo.Location = new System.Drawing.Point(230, 76);
            this.tipotributo.Name = "tipotributo";
            this.tipotributo.Size = new System.Drawing.Size(80, 20);
            // 
            // lblididentificativo
            // 
            this.lblididentificativo.AutoSize = true;
            this.lblididentificativo.Location = new System.Drawing.Point(20, 107);
            this.lblididentificativo.Name = "lblididentificativo";
            this.lblididentificativo.Text = "Identificativo emissione";
            // 
            // ididentificativo
            // 
            this.ididentificativo.Location = new System.Drawing.Point(230, 104);
            this.ididentificativo.Name = "ididentificativo";
            this.ididentificativo.Size = new System.Drawing.Size(200, 20);
            // 
            // lblcodiceabi
            // 
            this.lblcodiceabi.AutoSize = true;
            this.lblcodiceabi.Location = new System.Drawing.Point(20, 135);
            this.lblcodiceabi.Name = "lblcodiceabi";
            this.lblcodiceabi.Text = "Codice ABI banca";
            // 
            // codiceabi
            // 
            this.codiceabi.Location = new System.Drawing.Point(230, 132);
            this.codiceabi.Mask = "00000";
            this.codiceabi.Name = "codiceabi";
            this.codiceabi.Size = new System.Drawing.Size(50, 20);
            // 
            // lbldatascadenza
            // 
            this.lbldatascadenza.AutoSize = true;
            this.lbldatascadenza.Location = new System.Drawing.Point(20, 163);
            this.lbldatascadenza.Name = "lbldatascadenza";
            this.lbldatascadenza.Text = "Data scadenza pagamento";
            // 
            // datascadenza
            // 
            this.datascadenza.Location = new System.Drawing.Point(230, 160);
            this.datascadenza.Mask = "00/00/0000";
            this.datascadenza.Name = "datascadenza";
            this.datascadenza.Size = new System.Drawing.Size(80, 20);
            // 
            // lbldatavaliditainizio
            // 
            this.lbldatavaliditainizio.AutoSize = true;
            this.lbldatavaliditainizio.Location = new System.Drawing.Point(20, 191);
            this.lbldatavaliditainizio.Name = "lbldatavaliditainizio";
            this.lbldatavaliditainizio.Text = "Validità dal";
            // 
            // datavaliditainizio
            // 
            this.datavaliditainizio.Location = new System.Drawing.Point(230, 188);
            this.datavaliditainizio.Mask = "00/00/0000";
            this.datavaliditainizio.Name = "datavaliditainizio";
            this.datavaliditainizio.Size = new System.Drawing.Size(80, 20);
            // 
            // lbldatavaliditafine
            // 
            this.lbldatavaliditafine.AutoSize = true;
            this.lbldatavaliditafine.Location = new System.Drawing.Point(20, 219);
            this.lbldatavaliditafine.Name = "lbldatavaliditafine";
            this.lbldatavaliditafine.Text = "Validità al";
            // 
            // datavaliditafine
            // 
            this.datavaliditafine.Location = new System.Drawing.Point(230, 216);
            this.datavaliditafine.Mask = "00/00/0000";
            this.datavaliditafine.Name = "datavaliditafine";
            this.datavaliditafine.Size = new System.Drawing.Size(80, 20);
            // 
            // lblcausaledescrittiva
            // 
            this.lblcausaledescrittiva.AutoSize = true;
            this.lblcausaledescrittiva.Location = new System.Drawing.Point(20, 247);
            this.lblcausaledescrittiva.Name = "lblcausaledescrittiva";
            this.lblcausaledescrittiva.Text = "Causale descrittiva";
            // 
            // causaledescrittiva
            // 
            this.causaledescrittiva.Location = new System.Drawing.Point(230, 244);
            this.causaledescrittiva.Name = "causaledescrittiva";
            this.causaledescrittiva.Size = new System.Drawing.Size(400, 20);
            // 
            // lblintestazione
            // 
            this.lblintestazione.AutoSize = true;
            this.lblintestazione.Location = new System.Drawing.Point(20, 275);
            this.lblintestazione.Name = "lblintestazione";
            this.lblintestazione.Text = "Intestazione";
            // 
            // intestazione
            // 
            this.intestazione.Location = new System.Drawing.Point(230, 272);
            this.intestazione.Name = "intestazione";
            this.intestazione.Size = new System.Drawing.Size(400, 20);
            // 
            // lblnomefile
            // 
            this.lblnomefile.AutoSize = true;
            this.lblnomefile.Location = new System.Drawing.Point(20, 303);
            this.lblnomefile.Name = "lblnomefile";
            this.lblnomefile.Text = "Nome file";
            // 
            // nomefile
            // 
            this.nomefile.Location = new System.Drawing.Point(230, 300);
            this.nomefile.Name = "nomefile";
            this.nomefile.Size = new System.Drawing.Size(200, 20);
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
            // lblnumsoggetti
            // 
            this.lblnumsoggetti.AutoSize = true;
            this.lblnumsoggetti.Location = new System.Drawing.Point(20, 359);
            this.lblnumsoggetti.Name = "lblnumsoggetti";
            this.lblnumsoggetti.Text = "Soggetti";
            // 
            // numsoggetti
            // 
            this.numsoggetti.Location = new System.Drawing.Point(230, 356);
            this.numsoggetti.Name = "numsoggetti";
            this.numsoggetti.Size = new System.Drawing.Size(60, 20);
            // 
            // lbltotale
            // 
            this.lbltotale.AutoSize = true;
            this.lbltotale.Location = new System.Drawing.Point(20, 387);
            this.lbltotale.Name = "lbltotale";
            this.lbltotale.Text = "Totale emissione";
            // 
            // totale
            // 
            this.totale.Location = new System.Drawing.Point(230, 384);
            this.totale.Name = "totale";
            this.totale.Size = new System.Drawing.Size(100, 20);
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(230, 420);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(200, 36);
            this.btnElabora.Text = "Verifica emissione";
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // btnCreaSupporto
            // 
            this.btnCreaSupporto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreaSupporto.Location = new System.Drawing.Point(450, 420);
            this.btnCreaSupporto.Name = "btnCreaSupporto";
            this.btnCreaSupporto.Size = new System.Drawing.Size(200, 36);
            this.btnCreaSupporto.Text = "Crea flusso";
            this.btnCreaSupporto.UseVisualStyleBackColor = true;
            this.btnCreaSupporto.Click += new System.EventHandler(this.btnCreaSupporto_Click);
            // 
            // dataGridRisultato
            // 
            this.dataGridRisultato.AllowUserToAddRows = false;
            this.dataGridRisultato.AllowUserToDeleteRows = false;
            this.dataGridRisultato.Location = new System.Drawing.Point(20, 470);
            this.dataGridRisultato.Name = "dataGridRisultato";
            this.dataGridRisultato.ReadOnly = true;
            this.dataGridRisultato.Size = new System.Drawing.Size(900, 260);
            // 
            // FrmFlussoMavpagoPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(940, 750);
            this.Controls.Add(this.lblannoemissione);
            this.Controls.Add(this.annoemissione);
            this.Controls.Add(this.lblannocompetenza);
            this.Controls.Add(this.annocompetenza);
            this.Controls.Add(this.lbltipotributo);
            this.Controls.Add(this.tipotributo);
            this.Controls.Add(this.lblididentificativo);
            this.Controls.Add(this.ididentificativo);
            this.Controls.Add(this.lblcodiceabi);
            this.Controls.Add(this.codiceabi);
            this.Controls.Add(this.lbldatascadenza);
            this.Controls.Add(this.datascadenza);
            this.Controls.Add(this.lbldatavaliditainizio);
            this.Controls.Add(this.datavaliditainizio);
            this.Controls.Add(this.lbldatavaliditafine);
            this.Controls.Add(this.datavaliditafine);
            this.Controls.Add(this.lblcausaledescrittiva);
            this.Controls.Add(this.causaledescrittiva);
            this.Controls.Add(this.lblintestazione);
            this.Controls.Add(this.intestazione);
            this.Controls.Add(this.lblnomefile);
            this.Controls.Add(this.nomefile);
            this.Controls.Add(this.lblpercorso);
            this.Controls.Add(this.percorso);
            this.Controls.Add(this.lblnumsoggetti);
            this.Controls.Add(this.numsoggetti);
            this.Controls.Add(this.lbltotale);
            this.Controls.Add(this.totale);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.btnCreaSupporto);
            this.Controls.Add(this.dataGridRisultato);
            this.Name = "FrmFlussoMavpagoPA";
            this.Text = "Flusso disposizioni Mav/pagoPA";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblannoemissione;
        private System.Windows.Forms.MaskedTextBox annoemissione;
        private System.Windows.Forms.Label lblannocompetenza;
        private System.Windows.Forms.MaskedTextBox annocompetenza;
        private System.Windows.Forms.Label lbltipotributo;
        private System.Windows.Forms.TextBox tipotributo;
        private System.Windows.Forms.Label lblididentificativo;
        private System.Windows.Forms.TextBox ididentificativo;
        private System.Windows.Forms.Label lblcodiceabi;
        private System.Windows.Forms.MaskedTextBox codiceabi;
        private System.Windows.Forms.Label lbldatascadenza;
        private System.Windows.Forms.MaskedTextBox datascadenza;
        private System.Windows.Forms.Label lbldatavaliditainizio;
        private System.Windows.Forms.MaskedTextBox datavaliditainizio;
        private System.Windows.Forms.Label lbldatavaliditafine;
        private System.Windows.Forms.MaskedTextBox datavaliditafine;
        private System.Windows.Forms.Label lblcausaledescrittiva;
        private System.Windows.Forms.TextBox causaledescrittiva;
        private System.Windows.Forms.Label lblintestazione;
        private System.Windows.Forms.TextBox intestazione;
        private System.Windows.Forms.Label lblnomefile;
        private System.Windows.Forms.TextBox nomefile;
        private System.Windows.Forms.Label lblpercorso;
        private System.Windows.Forms.TextBox percorso;
        private System.Windows.Forms.Label lblnumsoggetti;
        private System.Windows.Forms.TextBox numsoggetti;
        private System.Windows.Forms.Label lbltotale;
        private System.Windows.Forms.TextBox totale;
        private System.Windows.Forms.Button btnElabora;
        private System.Windows.Forms.Button btnCreaSupporto;
        private System.Windows.Forms.DataGridView dataGridRisultato;
    }
}
