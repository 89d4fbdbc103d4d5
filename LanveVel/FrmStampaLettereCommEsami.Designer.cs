namespace LanveVel
{
    partial class FrmStampaLettereCommEsami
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
            this.lblsessione = new System.Windows.Forms.Label();
            this.sessione = new System.Windows.Forms.TextBox();
            this.rdControlloQuote = new System.Windows.Forms.RadioButton();
            this.rdCommissariDefinitivi = new System.Windows.Forms.RadioButton();
            this.rdSegnalazioneMinistero = new System.Windows.Forms.RadioButton();
            this.rdSegnalazioneCommissari = new System.Windows.Forms.RadioButton();
            this.lblanno = new System.Windows.Forms.Label();
            this.anno = new System.Windows.Forms.MaskedTextBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblsessione
            // 
            this.lblsessione.AutoSize = true;
            this.lblsessione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsessione.Location = new System.Drawing.Point(40, 43);
            this.lblsessione.Name = "lblsessione";
            this.lblsessione.TabIndex = 0;
            this.lblsessione.Text = "Sessione";
            // 
            // sessione
            // 
            this.sessione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sessione.Location = new System.Drawing.Point(230, 40);
            this.sessione.ReadOnly = true;
            this.sessione.Name = "sessione";
            this.sessione.Size = new System.Drawing.Size(400, 21);
            this.sessione.TabIndex = 1;
            // 
            // rdControlloQuote
            // 
            this.rdControlloQuote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdControlloQuote.Location = new System.Drawing.Point(230, 70);
            this.rdControlloQuote.AutoSize = true;
            this.rdControlloQuote.Text = "Controllo quote commissari";
            this.rdControlloQuote.Name = "rdControlloQuote";
            this.rdControlloQuote.TabIndex = 2;
            // 
            // rdCommissariDefinitivi
            // 
            this.rdCommissariDefinitivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdCommissariDefinitivi.Location = new System.Drawing.Point(230, 96);
            this.rdCommissariDefinitivi.AutoSize = true;
            this.rdCommissariDefinitivi.Text = "Commissari definitivi";
            this.rdCommissariDefinitivi.Name = "rdCommissariDefinitivi";
            this.rdCommissariDefinitivi.TabIndex = 3;
            // 
            // rdSegnalazioneMinistero
            // 
            this.rdSegnalazioneMinistero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdSegnalazioneMinistero.Location = new System.Drawing.Point(230, 122);
            this.rdSegnalazioneMinistero.AutoSize = true;
            this.rdSegnalazioneMinistero.Text = "Segnalazione Ministero";
            this.rdSegnalazioneMinistero.Name = "rdSegnalazioneMinistero";
            this.rdSegnalazioneMinistero.TabIndex = 4;
            // 
            // rdSegnalazioneCommissari
            // 
            this.rdSegnalazioneCommissari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdSegnalazioneCommissari.Location = new System.Drawing.Point(230, 148);
            this.rdSegnalazioneCommissari.AutoSize = true;
            this.rdSegnalazioneCommissari.Text = "Segnalazione commissari";
            this.rdSegnalazioneCommissari.Name = "rdSegnalazioneCommissari";
            this.rdSegnalazioneCommissari.TabIndex = 5;
            // 
            // lblanno
            // 
            this.lblanno.AutoSize = true;
            this.lblanno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblanno.Location = new System.Drawing.Point(40, 177);
            this.lblanno.Name = "lblanno";
            this.lblanno.TabIndex = 6;
            this.lblanno.Text = "Anno da segnalare (commissari definitivi)";
            // 
            // anno
            // 
            this.anno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anno.Location = new System.Drawing.Point(330, 174);
            this.anno.Mask = "0000";
            this.anno.Name = "anno";
            this.anno.Size = new System.Drawing.Size(40, 21);
            this.anno.TabIndex = 7;
            // 
            // btnElabora
            // 
            this.btnElabora.Location = new System.Drawing.Point(40, 220);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(150, 23);
            this.btnElabora.TabIndex = 60;
            this.btnElabora.Text = "Elabora prospetto";
            this.btnElabora.UseVisualStyleBackColor = true;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // FrmStampaLettereCommEsami
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 300);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.anno);
            this.Controls.Add(this.lblanno);
            this.Controls.Add(this.rdSegnalazioneCommissari);
            this.Controls.Add(this.rdSegnalazioneMinistero);
            this.Controls.Add(this.rdCommissariDefinitivi);
            this.Controls.Add(this.rdControlloQuote);
            this.Controls.Add(this.sessione);
            this.Controls.Add(this.lblsessione);
            this.Name = "FrmStampaLettereCommEsami";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Prospetti e Lettere Commissioni Esami";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblsessione;
        private System.Windows.Forms.TextBox sessione;
        private System.Windows.Forms.RadioButton rdControlloQuote;
        private System.Windows.Forms.RadioButton rdCommissariDefinitivi;
        private System.Windows.Forms.RadioButton rdSegnalazioneMinistero;
        private System.Windows.Forms.RadioButton rdSegnalazioneCommissari;
        private System.Windows.Forms.Label lblanno;
        private System.Windows.Forms.MaskedTextBox anno;
        private System.Windows.Forms.Button btnElabora;
    }
}
