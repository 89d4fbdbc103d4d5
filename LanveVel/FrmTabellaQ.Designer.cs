namespace LanveVel
{
    partial class FrmTabellaQ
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
            this.lblidcollegi = new System.Windows.Forms.Label();
            this.idcollegi = new System.Windows.Forms.MaskedTextBox();
            this.lblsigla = new System.Windows.Forms.Label();
            this.sigla = new System.Windows.Forms.TextBox();
            this.lbldescrizione = new System.Windows.Forms.Label();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.lblemail = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.lblpec = new System.Windows.Forms.Label();
            this.pec = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblidcollegi
            // 
            this.lblidcollegi.AutoSize = true;
            this.lblidcollegi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblidcollegi.Location = new System.Drawing.Point(40, 43);
            this.lblidcollegi.Name = "lblidcollegi";
            this.lblidcollegi.TabIndex = 0;
            this.lblidcollegi.Text = "Codice";
            // 
            // idcollegi
            // 
            this.idcollegi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idcollegi.Location = new System.Drawing.Point(230, 40);
            this.idcollegi.Mask = "999";
            this.idcollegi.Name = "idcollegi";
            this.idcollegi.Size = new System.Drawing.Size(40, 21);
            this.idcollegi.TabIndex = 1;
            // 
            // lblsigla
            // 
            this.lblsigla.AutoSize = true;
            this.lblsigla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsigla.Location = new System.Drawing.Point(40, 73);
            this.lblsigla.Name = "lblsigla";
            this.lblsigla.TabIndex = 2;
            this.lblsigla.Text = "Sigla";
            // 
            // sigla
            // 
            this.sigla.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sigla.Location = new System.Drawing.Point(230, 70);
            this.sigla.MaxLength = 10;
            this.sigla.Name = "sigla";
            this.sigla.Size = new System.Drawing.Size(80, 21);
            this.sigla.TabIndex = 3;
            // 
            // lbldescrizione
            // 
            this.lbldescrizione.AutoSize = true;
            this.lbldescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldescrizione.Location = new System.Drawing.Point(40, 103);
            this.lbldescrizione.Name = "lbldescrizione";
            this.lbldescrizione.TabIndex = 4;
            this.lbldescrizione.Text = "Descrizione";
            // 
            // descrizione
            // 
            this.descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(230, 100);
            this.descrizione.MaxLength = 255;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(400, 21);
            this.descrizione.TabIndex = 5;
            // 
            // lblemail
            // 
            this.lblemail.AutoSize = true;
            this.lblemail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblemail.Location = new System.Drawing.Point(40, 133);
            this.lblemail.Name = "lblemail";
            this.lblemail.TabIndex = 6;
            this.lblemail.Text = "Email";
            // 
            // email
            // 
            this.email.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.email.Location = new System.Drawing.Point(230, 130);
            this.email.MaxLength = 255;
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(400, 21);
            this.email.TabIndex = 7;
            // 
            // lblpec
            // 
            this.lblpec.AutoSize = true;
            this.lblpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpec.Location = new System.Drawing.Point(40, 163);
            this.lblpec.Name = "lblpec";
            this.lblpec.TabIndex = 8;
            this.lblpec.Text = "PEC";
            // 
            // pec
            // 
            this.pec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pec.Location = new System.Drawing.Point(230, 160);
            this.pec.MaxLength = 255;
            this.pec.Name = "pec";
            this.pec.Size = new System.Drawing.Size(400, 21);
            this.pec.TabIndex = 9;
            // 
            // FrmTabellaQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.pec);
            this.Controls.Add(this.lblpec);
            this.Controls.Add(this.email);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.lbldescrizione);
            this.Controls.Add(this.sigla);
            this.Controls.Add(this.lblsigla);
            this.Controls.Add(this.idcollegi);
            this.Controls.Add(this.lblidcollegi);
            this.Name = "FrmTabellaQ";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Collegi";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaQ_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblidcollegi;
        private System.Windows.Forms.MaskedTextBox idcollegi;
        private System.Windows.Forms.Label lblsigla;
        private System.Windows.Forms.TextBox sigla;
        private System.Windows.Forms.Label lbldescrizione;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label lblemail;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Label lblpec;
        private System.Windows.Forms.TextBox pec;
    }
}
