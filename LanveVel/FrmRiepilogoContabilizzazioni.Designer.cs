namespace LanveVel
{
    partial class FrmRiepilogoContabilizzazioni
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.idcontabilizzazione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.datacontabilizzazione = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.computername = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.utente = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.stato = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.errore = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(60, 31);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Contabilizzazione";
            // 
            // idcontabilizzazione
            // 
            this.idcontabilizzazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.idcontabilizzazione.Location = new System.Drawing.Point(220, 28);
            this.idcontabilizzazione.Name = "idcontabilizzazione";
            this.idcontabilizzazione.ReadOnly = true;
            this.idcontabilizzazione.Size = new System.Drawing.Size(63, 21);
            this.idcontabilizzazione.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(60, 67);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Data";
            // 
            // datacontabilizzazione
            // 
            this.datacontabilizzazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.datacontabilizzazione.Location = new System.Drawing.Point(220, 64);
            this.datacontabilizzazione.Name = "datacontabilizzazione";
            this.datacontabilizzazione.ReadOnly = true;
            this.datacontabilizzazione.Size = new System.Drawing.Size(160, 21);
            this.datacontabilizzazione.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(60, 103);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Computer";
            // 
            // computername
            // 
            this.computername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.computername.Location = new System.Drawing.Point(220, 100);
            this.computername.Name = "computername";
            this.computername.ReadOnly = true;
            this.computername.Size = new System.Drawing.Size(250, 21);
            this.computername.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(60, 139);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Utente";
            // 
            // utente
            // 
            this.utente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.utente.Location = new System.Drawing.Point(220, 136);
            this.utente.Name = "utente";
            this.utente.ReadOnly = true;
            this.utente.Size = new System.Drawing.Size(250, 21);
            this.utente.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(60, 175);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Stato";
            // 
            // stato
            // 
            this.stato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.stato.Location = new System.Drawing.Point(220, 172);
            this.stato.Name = "stato";
            this.stato.ReadOnly = true;
            this.stato.Size = new System.Drawing.Size(250, 21);
            this.stato.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(60, 211);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Errore";
            // 
            // errore
            // 
            this.errore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.errore.Location = new System.Drawing.Point(220, 208);
            this.errore.Multiline = true;
            this.errore.Name = "errore";
            this.errore.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.errore.ReadOnly = true;
            this.errore.Size = new System.Drawing.Size(430, 120);
            this.errore.TabIndex = 11;
            // 
            // FrmRiepilogoContabilizzazioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.errore);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.stato);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.utente);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.computername);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.datacontabilizzazione);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.idcontabilizzazione);
            this.Controls.Add(this.label1);
            this.Name = "FrmRiepilogoContabilizzazioni";
            this.Text = "Riepilogo Contabilizzazioni";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox idcontabilizzazione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox datacontabilizzazione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox computername;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox utente;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox stato;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox errore;
    }
}
