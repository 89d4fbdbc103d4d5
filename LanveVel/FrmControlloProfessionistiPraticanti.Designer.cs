namespace LanveVel
{
    partial class FrmControlloProfessionistiPraticanti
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
            this.lblordine = new System.Windows.Forms.Label();
            this.ordine = new System.Windows.Forms.TextBox();
            this.lblmatricolada = new System.Windows.Forms.Label();
            this.matricolada = new System.Windows.Forms.MaskedTextBox();
            this.lblmatricolaa = new System.Windows.Forms.Label();
            this.matricolaa = new System.Windows.Forms.MaskedTextBox();
            this.lblsubcodiceda = new System.Windows.Forms.Label();
            this.subcodiceda = new System.Windows.Forms.TextBox();
            this.lblsubcodicea = new System.Windows.Forms.Label();
            this.subcodicea = new System.Windows.Forms.TextBox();
            this.lblcognomeda = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.lblcognomea = new System.Windows.Forms.Label();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.lblnomeda = new System.Windows.Forms.Label();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblnomea = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.ckSoloPraticanti = new System.Windows.Forms.CheckBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.dataGridRisultato = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).BeginInit();
            this.SuspendLayout();
            // 
            // lblordine
            // 
            this.lblordine.AutoSize = true;
            this.lblordine.Location = new System.Drawing.Point(20, 23);
            this.lblordine.Name = "lblordine";
            this.lblordine.Text = "Ordine";
            // 
            // ordine
            // 
            this.ordine.Location = new System.Drawing.Point(230, 20);
            this.ordine.Name = "ordine";
            this.ordine.Size = new System.Drawing.Size(200, 20);
            // 
            // lblmatricolada
            // 
            this.lblmatricolada.AutoSize = true;
            this.lblmatricolada.Location = new System.Drawing.Point(20, 51);
            this.lblmatricolada.Name = "lblmatricolada";
            this.lblmatricolada.Text = "Matricola da";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(230, 48);
            this.matricolada.Mask = "000000";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(60, 20);
            // 
            // lblmatricolaa
            // 
            this.lblmatricolaa.AutoSize = true;
            this.lblmatricolaa.Location = new System.Drawing.Point(20, 79);
            this.lblmatricolaa.Name = "lblmatricolaa";
            this.lblmatricolaa.Text = "Matricola a";
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(230, 76);
            this.matricolaa.Mask = "000000";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(60, 20);
            // 
            // lblsubcodiceda
            // 
            this.lblsubcodiceda.AutoSize = true;
            this.lblsubcodiceda.Location = new System.Drawing.Point(20, 107);
            this.lblsubcodiceda.Name = "lblsubcodiceda";
            this.lblsubcodiceda.Text = "Subcodice da";
            // 
            // subcodiceda
            // 
            this.subcodiceda.Location = new System.Drawing.Point(230, 104);
            this.subcodiceda.Name = "subcodiceda";
            this.subcodiceda.Size = new System.Drawing.Size(80, 20);
            // 
            // lblsubcodicea
            // 
            this.lblsubcodicea.AutoSize = true;
            this.lblsubcodicea.Location = new System.Drawing.Point(20, 135);
            this.lblsubcodicea.Name = "lblsubcodicea";
            this.lblsubcodicea.Text = "Subcodice a";
            // 
            // subcodicea
            // 
            this.subcodicea.Location = new System.Drawing.Point(230, 132);
            this.subcodicea.Name = "subcodicea";
            this.subcodicea.Size = new System.Drawing.Size(80, 20);
            // 
            // lblcognomeda
            // 
            this.lblcognomeda.AutoSize = true;
            this.lblcognomeda.Location = new System.Drawing.Point(20, 163);
            this.lblcognomeda.Name = "lblcognomeda";
            this.lblcognomeda.Text = "Cognome da";
            // 
            // cognomeda
            // 
            this.cognomeda.Location = new System.Drawing.Point(230, 160);
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(200, 20);
            // 
            // lblcognomea
            // 
            this.lblcognomea.AutoSize = true;
            this.lblcognomea.Location = new System.Drawing.Point(20, 191);
            this.lblcognomea.Name = "lblcognomea";
            this.lblcognomea.Text = "Cognome a";
            // 
            // cognomea
            // 
            this.cognomea.Location = new System.Drawing.Point(230, 188);
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(200, 20);
            // 
            // lblnomeda
            // 
            this.lblnomeda.AutoSize = true;
            this.lblnomeda.Location = new System.Drawing.Point(20, 219);
            this.lblnomeda.Name = "lblnomeda";
            this.lblnomeda.Text = "Nome da";
            // 
            // nomeda
            // 
            this.nomeda.Location = new System.Drawing.Point(230, 216);
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(200, 20);
            // 
            // lblnomea
            // 
            this.lblnomea.AutoSize = true;
            this.lblnomea.Location = new System.Drawing.Point(20, 247);
            this.lblnomea.Name = "lblnomea";
            this.lblnomea.Text = "Nome a";
            // 
            // nomea
            // 
            this.nomea.Location = new System.Drawing.Point(230, 244);
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(200, 20);
            // 
            // ckSoloPraticanti
            // 
            this.ckSoloPraticanti.AutoSize = true;
            this.ckSoloPraticanti.Location = new System.Drawing.Point(230, 272);
            this.ckSoloPraticanti.Name = "ckSoloPraticanti";
            this.ckSoloPraticanti.Text = "Solo praticanti attivi";
            this.ckSoloPraticanti.UseVisualStyleBackColor = true;
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(230, 308);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(200, 36);
            this.btnElabora.Text = "Avvia elaborazione";
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // dataGridRisultato
            // 
            this.dataGridRisultato.AllowUserToAddRows = false;
            this.dataGridRisultato.AllowUserToDeleteRows = false;
            this.dataGridRisultato.Location = new System.Drawing.Point(20, 358);
            this.dataGridRisultato.Name = "dataGridRisultato";
            this.dataGridRisultato.ReadOnly = true;
            this.dataGridRisultato.Size = new System.Drawing.Size(900, 260);
            // 
            // FrmControlloProfessionistiPraticanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(940, 638);
            this.Controls.Add(this.lblordine);
            this.Controls.Add(this.ordine);
            this.Controls.Add(this.lblmatricolada);
            this.Controls.Add(this.matricolada);
            this.Controls.Add(this.lblmatricolaa);
            this.Controls.Add(this.matricolaa);
            this.Controls.Add(this.lblsubcodiceda);
            this.Controls.Add(this.subcodiceda);
            this.Controls.Add(this.lblsubcodicea);
            this.Controls.Add(this.subcodicea);
            this.Controls.Add(this.lblcognomeda);
            this.Controls.Add(this.cognomeda);
            this.Controls.Add(this.lblcognomea);
            this.Controls.Add(this.cognomea);
            this.Controls.Add(this.lblnomeda);
            this.Controls.Add(this.nomeda);
            this.Controls.Add(this.lblnomea);
            this.Controls.Add(this.nomea);
            this.Controls.Add(this.ckSoloPraticanti);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.dataGridRisultato);
            this.Name = "FrmControlloProfessionistiPraticanti";
            this.Text = "Controllo Professionisti/Praticanti";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblordine;
        private System.Windows.Forms.TextBox ordine;
        private System.Windows.Forms.Label lblmatricolada;
        private System.Windows.Forms.MaskedTextBox matricolada;
        private System.Windows.Forms.Label lblmatricolaa;
        private System.Windows.Forms.MaskedTextBox matricolaa;
        private System.Windows.Forms.Label lblsubcodiceda;
        private System.Windows.Forms.TextBox subcodiceda;
        private System.Windows.Forms.Label lblsubcodicea;
        private System.Windows.Forms.TextBox subcodicea;
        private System.Windows.Forms.Label lblcognomeda;
        private System.Windows.Forms.TextBox cognomeda;
        private System.Windows.Forms.Label lblcognomea;
        private System.Windows.Forms.TextBox cognomea;
        private System.Windows.Forms.Label lblnomeda;
        private System.Windows.Forms.TextBox nomeda;
        private System.Windows.Forms.Label lblnomea;
        private System.Windows.Forms.TextBox nomea;
        private System.Windows.Forms.CheckBox ckSoloPraticanti;
        private System.Windows.Forms.Button btnElabora;
        private System.Windows.Forms.DataGridView dataGridRisultato;
    }
}
