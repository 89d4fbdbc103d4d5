namespace LanveVel
{
    partial class FrmRitiroConsegnaSigilli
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
            this.lblmatricolada = new System.Windows.Forms.Label();
            this.matricolada = new System.Windows.Forms.MaskedTextBox();
            this.lblmatricolaa = new System.Windows.Forms.Label();
            this.matricolaa = new System.Windows.Forms.MaskedTextBox();
            this.lblcognomeda = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.lblcognomea = new System.Windows.Forms.Label();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.lblnomeda = new System.Windows.Forms.Label();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblnomea = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.lbldatadecorrenzada = new System.Windows.Forms.Label();
            this.datadecorrenzada = new System.Windows.Forms.MaskedTextBox();
            this.lbldatadecorrenzaa = new System.Windows.Forms.Label();
            this.datadecorrenzaa = new System.Windows.Forms.MaskedTextBox();
            this.lbldataprovvedimentoda = new System.Windows.Forms.Label();
            this.dataprovvedimentoda = new System.Windows.Forms.MaskedTextBox();
            this.lbldataprovvedimentoa = new System.Windows.Forms.Label();
            this.dataprovvedimentoa = new System.Windows.Forms.MaskedTextBox();
            this.ckVecchiSigilli = new System.Windows.Forms.CheckBox();
            this.ckRitiro = new System.Windows.Forms.CheckBox();
            this.lblnumsigillo = new System.Windows.Forms.Label();
            this.numsigillo = new System.Windows.Forms.MaskedTextBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.dataGridRisultato = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).BeginInit();
            this.SuspendLayout();
            // 
            // lblmatricolada
            // 
            this.lblmatricolada.AutoSize = true;
            this.lblmatricolada.Location = new System.Drawing.Point(20, 23);
            this.lblmatricolada.Name = "lblmatricolada";
            this.lblmatricolada.Text = "Matricola da";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(230, 20);
            this.matricolada.Mask = "000000";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(60, 20);
            // 
            // lblmatricolaa
            // 
            this.lblmatricolaa.AutoSize = true;
            this.lblmatricolaa.Location = new System.Drawing.Point(20, 51);
            this.lblmatricolaa.Name = "lblmatricolaa";
            this.lblmatricolaa.Text = "Matricola a";
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(230, 48);
            this.matricolaa.Mask = "000000";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(60, 20);
            // 
            // lblcognomeda
            // 
            this.lblcognomeda.AutoSize = true;
            this.lblcognomeda.Location = new System.Drawing.Point(20, 79);
            this.lblcognomeda.Name = "lblcognomeda";
            this.lblcognomeda.Text = "Cognome da";
            // 
            // cognomeda
            // 
            this.cognomeda.Location = new System.Drawing.Point(230, 76);
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(200, 20);
            // 
            // lblcognomea
            // 
            this.lblcognomea.AutoSize = true;
            this.lblcognomea.Location = new System.Drawing.Point(20, 107);
            this.lblcognomea.Name = "lblcognomea";
            this.lblcognomea.Text = "Cognome a";
            // 
            // cognomea
            // 
            this.cognomea.Location = new System.Drawing.Point(230, 104);
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(200, 20);
            // 
            // lblnomeda
            // 
            this.lblnomeda.AutoSize = true;
            this.lblnomeda.Location = new System.Drawing.Point(20, 135);
            this.lblnomeda.Name = "lblnomeda";
            this.lblnomeda.Text = "Nome da";
            // 
            // nomeda
            // 
            this.nomeda.Location = new System.Drawing.Point(230, 132);
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(200, 20);
            // 
            // lblnomea
            // 
            this.lblnomea.AutoSize = true;
            this.lblnomea.Location = new System.Drawing.Point(20, 163);
            this.lblnomea.Name = "lblnomea";
            this.lblnomea.Text = "Nome a";
            // 
            // nomea
            // 
            this.nomea.Location = new System.Drawing.Point(230, 160);
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(200, 20);
            // 
            // lbldatadecorrenzada
            // 
            this.lbldatadecorrenzada.AutoSize = true;
            this.lbldatadecorrenzada.Location = new System.Drawing.Point(20, 191);
            this.lbldatadecorrenzada.Name = "lbldatadecorrenzada";
            this.lbldatadecorrenzada.Text = "Data iscrizione da";
            // 
            // datadecorrenzada
            // 
            this.datadecorrenzada.Location = new System.Drawing.Point(230, 188);
            this.datadecorrenzada.Mask = "00/00/0000";
            this.datadecorrenzada.Name = "datadecorrenzada";
            this.datadecorrenzada.Size = new System.Drawing.Size(80, 20);
            // 
            // lbldatadecorrenzaa
            // 
            this.lbldatadecorrenzaa.AutoSize = true;
            this.lbldatadecorrenzaa.Location = new System.Drawing.Point(20, 219);
            this.lbldatadecorrenzaa.Name = "lbldatadecorrenzaa";
            this.lbldatadecorrenzaa.Text = "Data iscrizione a";
            // 
            // datadecorrenzaa
            // 
            this.datadecorrenzaa.Location = new System.Drawing.Point(230, 216);
            this.datadecorrenzaa.Mask = "00/00/0000";
            this.datadecorrenzaa.Name = "datadecorrenzaa";
            this.datadecorrenzaa.Size = new System.Drawing.Size(80, 20);
            // 
            // lbldataprovvedimentoda
            // 
            this.lbldataprovvedimentoda.AutoSize = true;
            this.lbldataprovvedimentoda.Location = new System.Drawing.Point(20, 247);
            this.lbldataprovvedimentoda.Name = "lbldataprovvedimentoda";
            this.lbldataprovvedimentoda.Text = "Data provvedimento da";
            // 
            // dataprovvedimentoda
            // 
            this.dataprovvedimentoda.Location = new System.Drawing.Point(230, 244);
            this.dataprovvedimentoda.Mask = "00/00/0000";
            this.dataprovvedimentoda.Name = "dataprovvedimentoda";
            this.dataprovvedimentoda.Size = new System.Drawing.Size(80, 20);
            // 
            // lbldataprovvedimentoa
            // 
            this.lbldataprovvedimentoa.AutoSize = true;
            this.lbldataprovvedimentoa.Location = new System.Drawing.Point(20, 275);
            this.lbldataprovvedimentoa.Name = "lbldataprovvedimentoa";
            this.lbldataprovvedimentoa.Text = "Data provvedimento a";
            // 
            // dataprovvedimentoa
            // 
            this.dataprovvedimentoa.Location = new System.Drawing.Point(230, 272);
            this.dataprovvedimentoa.Mask = "00/00/0000";
            this.dataprovvedimentoa.Name = "dataprovvedimentoa";
            this.dataprovvedimentoa.Size = new System.Drawing.Size(80, 20);
            // 
            // ckVecchiSigilli
            // 
            this.ckVecchiSigilli.AutoSize = true;
            this.ckVecchiSigilli.Location = new System.Drawing.Point(230, 300);
            this.ckVecchiSigilli.Name = "ckVecchiSigilli";
            this.ckVecchiSigilli.Text = "Vecchi sigilli consegnati/ritirati";
            this.ckVecchiSigilli.UseVisualStyleBackColor = true;
            // 
            // ckRitiro
            // 
            this.ckRitiro.AutoSize = true;
            this.ckRitiro.Location = new System.Drawing.Point(230, 328);
            this.ckRitiro.Name = "ckRitiro";
            this.ckRitiro.Text = "Provvedimento nel periodo (vecchi sigilli)";
            this.ckRitiro.UseVisualStyleBackColor = true;
            // 
            // lblnumsigillo
            // 
            this.lblnumsigillo.AutoSize = true;
            this.lblnumsigillo.Location = new System.Drawing.Point(20, 359);
            this.lblnumsigillo.Name = "lblnumsigillo";
            this.lblnumsigillo.Text = "Sigilli consegnati (nuovi sigilli)";
            // 
            // numsigillo
            // 
            this.numsigillo.Location = new System.Drawing.Point(230, 356);
            this.numsigillo.Mask = "000";
            this.numsigillo.Name = "numsigillo";
            this.numsigillo.Size = new System.Drawing.Size(40, 20);
            // 
            // btnElabora
            // 
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(230, 392);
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
            this.dataGridRisultato.Location = new System.Drawing.Point(20, 442);
            this.dataGridRisultato.Name = "dataGridRisultato";
            this.dataGridRisultato.ReadOnly = true;
            this.dataGridRisultato.Size = new System.Drawing.Size(900, 260);
            // 
            // FrmRitiroConsegnaSigilli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(940, 722);
            this.Controls.Add(this.lblmatricolada);
            this.Controls.Add(this.matricolada);
            this.Controls.Add(this.lblmatricolaa);
            this.Controls.Add(this.matricolaa);
            this.Controls.Add(this.lblcognomeda);
            this.Controls.Add(this.cognomeda);
            this.Controls.Add(this.lblcognomea);
            this.Controls.Add(this.cognomea);
            this.Controls.Add(this.lblnomeda);
            this.Controls.Add(this.nomeda);
            this.Controls.Add(this.lblnomea);
            this.Controls.Add(this.nomea);
            this.Controls.Add(this.lbldatadecorrenzada);
            this.Controls.Add(this.datadecorrenzada);
            this.Controls.Add(this.lbldatadecorrenzaa);
            this.Controls.Add(this.datadecorrenzaa);
            this.Controls.Add(this.lbldataprovvedimentoda);
            this.Controls.Add(this.dataprovvedimentoda);
            this.Controls.Add(this.lbldataprovvedimentoa);
            this.Controls.Add(this.dataprovvedimentoa);
            this.Controls.Add(this.ckVecchiSigilli);
            this.Controls.Add(this.ckRitiro);
            this.Controls.Add(this.lblnumsigillo);
            this.Controls.Add(this.numsigillo);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.dataGridRisultato);
            this.Name = "FrmRitiroConsegnaSigilli";
            this.Text = "Ritiro/Consegna Sigilli";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRisultato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblmatricolada;
        private System.Windows.Forms.MaskedTextBox matricolada;
        private System.Windows.Forms.Label lblmatricolaa;
        private System.Windows.Forms.MaskedTextBox matricolaa;
        private System.Windows.Forms.Label lblcognomeda;
        private System.Windows.Forms.TextBox cognomeda;
        private System.Windows.Forms.Label lblcognomea;
        private System.Windows.Forms.TextBox cognomea;
        private System.Windows.Forms.Label lblnomeda;
        private System.Windows.Forms.TextBox nomeda;
        private System.Windows.Forms.Label lblnomea;
        private System.Windows.Forms.TextBox nomea;
        private System.Windows.Forms.Label lbldatadecorrenzada;
        private System.Windows.Forms.MaskedTextBox datadecorrenzada;
        private System.Windows.Forms.Label lbldatadecorrenzaa;
        private System.Windows.Forms.MaskedTextBox datadecorrenzaa;
        private System.Windows.Forms.Label lbldataprovvedimentoda;
        private System.Windows.Forms.MaskedTextBox dataprovvedimentoda;
        private System.Windows.Forms.Label lbldataprovvedimentoa;
        private System.Windows.Forms.MaskedTextBox dataprovvedimentoa;
        private System.Windows.Forms.CheckBox ckVecchiSigilli;
        private System.Windows.Forms.CheckBox ckRitiro;
        private System.Windows.Forms.Label lblnumsigillo;
        private System.Windows.Forms.MaskedTextBox numsigillo;
        private System.Windows.Forms.Button btnElabora;
        private System.Windows.Forms.DataGridView dataGridRisultato;
    }
}
