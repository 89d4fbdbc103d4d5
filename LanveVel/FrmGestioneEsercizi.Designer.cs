namespace LanveVel
{
    partial class FrmGestioneEsercizi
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
            this.lblesercizio = new System.Windows.Forms.Label();
            this.esercizio = new System.Windows.Forms.MaskedTextBox();
            this.lblultimaricevutaemessa = new System.Windows.Forms.Label();
            this.ultimaricevutaemessa = new System.Windows.Forms.MaskedTextBox();
            this.lbldataultimaricevutaemessa = new System.Windows.Forms.Label();
            this.dataultimaricevutaemessa = new System.Windows.Forms.MaskedTextBox();
            this.lblultimaricevutacontab = new System.Windows.Forms.Label();
            this.ultimaricevutacontab = new System.Windows.Forms.MaskedTextBox();
            this.lbldataultimaricevutacontab = new System.Windows.Forms.Label();
            this.dataultimaricevutacontab = new System.Windows.Forms.MaskedTextBox();
            this.lblultimorimborsoemesso = new System.Windows.Forms.Label();
            this.ultimorimborsoemesso = new System.Windows.Forms.MaskedTextBox();
            this.lbldataultimorimborsoemesso = new System.Windows.Forms.Label();
            this.dataultimorimborsoemesso = new System.Windows.Forms.MaskedTextBox();
            this.lblultimorimborsocontab = new System.Windows.Forms.Label();
            this.ultimorimborsocontab = new System.Windows.Forms.MaskedTextBox();
            this.lbldataultimorimborsocontab = new System.Windows.Forms.Label();
            this.dataultimorimborsocontab = new System.Windows.Forms.MaskedTextBox();
            this.lbldatachiusuraesercizio = new System.Windows.Forms.Label();
            this.datachiusuraesercizio = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // lblesercizio
            // 
            this.lblesercizio.AutoSize = true;
            this.lblesercizio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblesercizio.Location = new System.Drawing.Point(60, 43);
            this.lblesercizio.Name = "lblesercizio";
            this.lblesercizio.TabIndex = 0;
            this.lblesercizio.Text = "Esercizio";
            // 
            // esercizio
            // 
            this.esercizio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esercizio.Mask = "9999";
            this.esercizio.Location = new System.Drawing.Point(340, 40);
            this.esercizio.Name = "esercizio";
            this.esercizio.Size = new System.Drawing.Size(50, 21);
            this.esercizio.TabIndex = 1;
            // 
            // lblultimaricevutaemessa
            // 
            this.lblultimaricevutaemessa.AutoSize = true;
            this.lblultimaricevutaemessa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblultimaricevutaemessa.Location = new System.Drawing.Point(60, 75);
            this.lblultimaricevutaemessa.Name = "lblultimaricevutaemessa";
            this.lblultimaricevutaemessa.TabIndex = 2;
            this.lblultimaricevutaemessa.Text = "Ultima ricevuta emessa";
            // 
            // ultimaricevutaemessa
            // 
            this.ultimaricevutaemessa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultimaricevutaemessa.Mask = "999999";
            this.ultimaricevutaemessa.Location = new System.Drawing.Point(340, 72);
            this.ultimaricevutaemessa.Name = "ultimaricevutaemessa";
            this.ultimaricevutaemessa.Size = new System.Drawing.Size(60, 21);
            this.ultimaricevutaemessa.TabIndex = 3;
            // 
            // lbldataultimaricevutaemessa
            // 
            this.lbldataultimaricevutaemessa.AutoSize = true;
            this.lbldataultimaricevutaemessa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldataultimaricevutaemessa.Location = new System.Drawing.Point(60, 107);
            this.lbldataultimaricevutaemessa.Name = "lbldataultimaricevutaemessa";
            this.lbldataultimaricevutaemessa.TabIndex = 4;
            this.lbldataultimaricevutaemessa.Text = "Data ultima ricevuta emessa";
            // 
            // dataultimaricevutaemessa
            // 
            this.dataultimaricevutaemessa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataultimaricevutaemessa.Mask = "00/00/0000";
            this.dataultimaricevutaemessa.Location = new System.Drawing.Point(340, 104);
            this.dataultimaricevutaemessa.Name = "dataultimaricevutaemessa";
            this.dataultimaricevutaemessa.Size = new System.Drawing.Size(80, 21);
            this.dataultimaricevutaemessa.TabIndex = 5;
            // 
            // lblultimaricevutacontab
            // 
            this.lblultimaricevutacontab.AutoSize = true;
            this.lblultimaricevutacontab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblultimaricevutacontab.Location = new System.Drawing.Point(60, 139);
            this.lblultimaricevutacontab.Name = "lblultimaricevutacontab";
            this.lblultimaricevutacontab.TabIndex = 6;
            this.lblultimaricevutacontab.Text = "Ultima ricevuta contabilizzata";
            // 
            // ultimaricevutacontab
            // 
            this.ultimaricevutacontab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultimaricevutacontab.Mask = "999999";
            this.ultimaricevutacontab.Location = new System.Drawing.Point(340, 136);
            this.ultimaricevutacontab.Name = "ultimaricevutacontab";
            this.ultimaricevutacontab.Size = new System.Drawing.Size(60, 21);
            this.ultimaricevutacontab.TabIndex = 7;
            // 
            // lbldataultimaricevutacontab
            // 
            this.lbldataultimaricevutacontab.AutoSize = true;
            this.lbldataultimaricevutacontab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldataultimaricevutacontab.Location = new System.Drawing.Point(60, 171);
            this.lbldataultimaricevutacontab.Name = "lbldataultimaricevutacontab";
            this.lbldataultimaricevutacontab.TabIndex = 8;
            this.lbldataultimaricevutacontab.Text = "Data ultima ricevuta contabilizzata";
            // 
            // dataultimaricevutacontab
            // 
            this.dataultimaricevutacontab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataultimaricevutacontab.Mask = "00/00/0000";
            this.dataultimaricevutacontab.Location = new System.Drawing.Point(340, 168);
            this.dataultimaricevutacontab.Name = "dataultimaricevutacontab";
            this.dataultimaricevutacontab.Size = new System.Drawing.Size(80, 21);
            this.dataultimaricevutacontab.TabIndex = 9;
            // 
            // lblultimorimborsoemesso
            // 
            this.lblultimorimborsoemesso.AutoSize = true;
            this.lblultimorimborsoemesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblultimorimborsoemesso.Location = new System.Drawing.Point(60, 203);
            this.lblultimorimborsoemesso.Name = "lblultimorimborsoemesso";
            this.lblultimorimborsoemesso.TabIndex = 10;
            this.lblultimorimborsoemesso.Text = "Ultimo rimborso emesso";
            // 
            // ultimorimborsoemesso
            // 
            this.ultimorimborsoemesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultimorimborsoemesso.Mask = "999999";
            this.ultimorimborsoemesso.Location = new System.Drawing.Point(340, 200);
            this.ultimorimborsoemesso.Name = "ultimorimborsoemesso";
            this.ultimorimborsoemesso.Size = new System.Drawing.Size(60, 21);
            this.ultimorimborsoemesso.TabIndex = 11;
            // 
            // lbldataultimorimborsoemesso
            // 
            this.lbldataultimorimborsoemesso.AutoSize = true;
            this.lbldataultimorimborsoemesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldataultimorimborsoemesso.Location = new System.Drawing.Point(60, 235);
            this.lbldataultimorimborsoemesso.Name = "lbldataultimorimborsoemesso";
            this.lbldataultimorimborsoemesso.TabIndex = 12;
            this.lbldataultimorimborsoemesso.Text = "Data ultimo rimborso emesso";
            // 
            // dataultimorimborsoemesso
            // 
            this.dataultimorimborsoemesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataultimorimborsoemesso.Mask = "00/00/0000";
            this.dataultimorimborsoemesso.Location = new System.Drawing.Point(340, 232);
            this.dataultimorimborsoemesso.Name = "dataultimorimborsoemesso";
            this.dataultimorimborsoemesso.Size = new System.Drawing.Size(80, 21);
            this.dataultimorimborsoemesso.TabIndex = 13;
            // 
            // lblultimorimborsocontab
            // 
            this.lblultimorimborsocontab.AutoSize = true;
            this.lblultimorimborsocontab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblultimorimborsocontab.Location = new System.Drawing.Point(60, 267);
            this.lblultimorimborsocontab.Name = "lblultimorimborsocontab";
            this.lblultimorimborsocontab.TabIndex = 14;
            this.lblultimorimborsocontab.Text = "Ultimo rimborso contabilizzato";
            // 
            // ultimorimborsocontab
            // 
            this.ultimorimborsocontab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultimorimborsocontab.Mask = "999999";
            this.ultimorimborsocontab.Location = new System.Drawing.Point(340, 264);
            this.ultimorimborsocontab.Name = "ultimorimborsocontab";
            this.ultimorimborsocontab.Size = new System.Drawing.Size(60, 21);
            this.ultimorimborsocontab.TabIndex = 15;
            // 
            // lbldataultimorimborsocontab
            // 
            this.lbldataultimorimborsocontab.AutoSize = true;
            this.lbldataultimorimborsocontab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldataultimorimborsocontab.Location = new System.Drawing.Point(60, 299);
            this.lbldataultimorimborsocontab.Name = "lbldataultimorimborsocontab";
            this.lbldataultimorimborsocontab.TabIndex = 16;
            this.lbldataultimorimborsocontab.Text = "Data ultimo rimborso contabilizzato";
            // 
            // dataultimorimborsocontab
            // 
            this.dataultimorimborsocontab.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataultimorimborsocontab.Mask = "00/00/0000";
            this.dataultimorimborsocontab.Location = new System.Drawing.Point(340, 296);
            this.dataultimorimborsocontab.Name = "dataultimorimborsocontab";
            this.dataultimorimborsocontab.Size = new System.Drawing.Size(80, 21);
            this.dataultimorimborsocontab.TabIndex = 17;
            // 
            // lbldatachiusuraesercizio
            // 
            this.lbldatachiusuraesercizio.AutoSize = true;
            this.lbldatachiusuraesercizio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatachiusuraesercizio.Location = new System.Drawing.Point(60, 331);
            this.lbldatachiusuraesercizio.Name = "lbldatachiusuraesercizio";
            this.lbldatachiusuraesercizio.TabIndex = 18;
            this.lbldatachiusuraesercizio.Text = "Data chiusura esercizio";
            // 
            // datachiusuraesercizio
            // 
            this.datachiusuraesercizio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datachiusuraesercizio.Mask = "00/00/0000";
            this.datachiusuraesercizio.Location = new System.Drawing.Point(340, 328);
            this.datachiusuraesercizio.Name = "datachiusuraesercizio";
            this.datachiusuraesercizio.Size = new System.Drawing.Size(80, 21);
            this.datachiusuraesercizio.TabIndex = 19;
            // 
            // FrmGestioneEsercizi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.datachiusuraesercizio);
            this.Controls.Add(this.lbldatachiusuraesercizio);
            this.Controls.Add(this.dataultimorimborsocontab);
            this.Controls.Add(this.lbldataultimorimborsocontab);
            this.Controls.Add(this.ultimorimborsocontab);
            this.Controls.Add(this.lblultimorimborsocontab);
            this.Controls.Add(this.dataultimorimborsoemesso);
            this.Controls.Add(this.lbldataultimorimborsoemesso);
            this.Controls.Add(this.ultimorimborsoemesso);
            this.Controls.Add(this.lblultimorimborsoemesso);
            this.Controls.Add(this.dataultimaricevutacontab);
            this.Controls.Add(this.lbldataultimaricevutacontab);
            this.Controls.Add(this.ultimaricevutacontab);
            this.Controls.Add(this.lblultimaricevutacontab);
            this.Controls.Add(this.dataultimaricevutaemessa);
            this.Controls.Add(this.lbldataultimaricevutaemessa);
            this.Controls.Add(this.ultimaricevutaemessa);
            this.Controls.Add(this.lblultimaricevutaemessa);
            this.Controls.Add(this.esercizio);
            this.Controls.Add(this.lblesercizio);
            this.Name = "FrmGestioneEsercizi";
            this.Text = "Gestione Esercizi";
            this.Load += new System.EventHandler(this.FrmGestioneEsercizi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblesercizio;
        private System.Windows.Forms.MaskedTextBox esercizio;
        private System.Windows.Forms.Label lblultimaricevutaemessa;
        private System.Windows.Forms.MaskedTextBox ultimaricevutaemessa;
        private System.Windows.Forms.Label lbldataultimaricevutaemessa;
        private System.Windows.Forms.MaskedTextBox dataultimaricevutaemessa;
        private System.Windows.Forms.Label lblultimaricevutacontab;
        private System.Windows.Forms.MaskedTextBox ultimaricevutacontab;
        private System.Windows.Forms.Label lbldataultimaricevutacontab;
        private System.Windows.Forms.MaskedTextBox dataultimaricevutacontab;
        private System.Windows.Forms.Label lblultimorimborsoemesso;
        private System.Windows.Forms.MaskedTextBox ultimorimborsoemesso;
        private System.Windows.Forms.Label lbldataultimorimborsoemesso;
        private System.Windows.Forms.MaskedTextBox dataultimorimborsoemesso;
        private System.Windows.Forms.Label lblultimorimborsocontab;
        private System.Windows.Forms.MaskedTextBox ultimorimborsocontab;
        private System.Windows.Forms.Label lbldataultimorimborsocontab;
        private System.Windows.Forms.MaskedTextBox dataultimorimborsocontab;
        private System.Windows.Forms.Label lbldatachiusuraesercizio;
        private System.Windows.Forms.MaskedTextBox datachiusuraesercizio;
    }
}
