namespace LanveVel
{
    partial class FrmAggiornamentoCodiciCatastali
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
            this.rdItalia = new System.Windows.Forms.RadioButton();
            this.rdEstero = new System.Windows.Forms.RadioButton();
            this.lbltxtFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.lbltxtEsito = new System.Windows.Forms.Label();
            this.txtEsito = new System.Windows.Forms.TextBox();
            this.btnSfoglia = new System.Windows.Forms.Button();
            this.btnAggiorna = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rdItalia
            // 
            this.rdItalia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdItalia.Location = new System.Drawing.Point(230, 40);
            this.rdItalia.AutoSize = true;
            this.rdItalia.Text = "Comuni italiani (codice nazionale; sigla provincia; denominazione italiana; denominazione estera)";
            this.rdItalia.Name = "rdItalia";
            this.rdItalia.TabIndex = 0;
            // 
            // rdEstero
            // 
            this.rdEstero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdEstero.Location = new System.Drawing.Point(230, 66);
            this.rdEstero.AutoSize = true;
            this.rdEstero.Text = "Stati esteri (codice nazionale; denominazione; sigla stato sovrano; continente)";
            this.rdEstero.Name = "rdEstero";
            this.rdEstero.TabIndex = 1;
            // 
            // lbltxtFile
            // 
            this.lbltxtFile.AutoSize = true;
            this.lbltxtFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxtFile.Location = new System.Drawing.Point(40, 99);
            this.lbltxtFile.Name = "lbltxtFile";
            this.lbltxtFile.TabIndex = 2;
            this.lbltxtFile.Text = "File";
            // 
            // txtFile
            // 
            this.txtFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFile.Location = new System.Drawing.Point(230, 96);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(400, 21);
            this.txtFile.TabIndex = 3;
            // 
            // lbltxtEsito
            // 
            this.lbltxtEsito.AutoSize = true;
            this.lbltxtEsito.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxtEsito.Location = new System.Drawing.Point(40, 169);
            this.lbltxtEsito.Name = "lbltxtEsito";
            this.lbltxtEsito.TabIndex = 4;
            this.lbltxtEsito.Text = "Esito";
            // 
            // txtEsito
            // 
            this.txtEsito.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEsito.Location = new System.Drawing.Point(100, 166);
            this.txtEsito.ReadOnly = true;
            this.txtEsito.Name = "txtEsito";
            this.txtEsito.Size = new System.Drawing.Size(600, 21);
            this.txtEsito.TabIndex = 5;
            this.txtEsito.Multiline = true;
            this.txtEsito.Height = 250;
            // 
            // btnSfoglia
            // 
            this.btnSfoglia.Location = new System.Drawing.Point(640, 96);
            this.btnSfoglia.Name = "btnSfoglia";
            this.btnSfoglia.Size = new System.Drawing.Size(70, 23);
            this.btnSfoglia.TabIndex = 60;
            this.btnSfoglia.Text = "Sfoglia...";
            this.btnSfoglia.UseVisualStyleBackColor = true;
            this.btnSfoglia.Click += new System.EventHandler(this.btnSfoglia_Click);
            // 
            // btnAggiorna
            // 
            this.btnAggiorna.Location = new System.Drawing.Point(230, 130);
            this.btnAggiorna.Name = "btnAggiorna";
            this.btnAggiorna.Size = new System.Drawing.Size(120, 23);
            this.btnAggiorna.TabIndex = 61;
            this.btnAggiorna.Text = "Aggiorna";
            this.btnAggiorna.UseVisualStyleBackColor = true;
            this.btnAggiorna.Click += new System.EventHandler(this.btnAggiorna_Click);
            // 
            // FrmAggiornamentoCodiciCatastali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 470);
            this.Controls.Add(this.btnSfoglia);
            this.Controls.Add(this.btnAggiorna);
            this.Controls.Add(this.txtEsito);
            this.Controls.Add(this.lbltxtEsito);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.lbltxtFile);
            this.Controls.Add(this.rdEstero);
            this.Controls.Add(this.rdItalia);
            this.Name = "FrmAggiornamentoCodiciCatastali";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Aggiornamento codici catastali";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdItalia;
        private System.Windows.Forms.RadioButton rdEstero;
        private System.Windows.Forms.Label lbltxtFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Label lbltxtEsito;
        private System.Windows.Forms.TextBox txtEsito;
        private System.Windows.Forms.Button btnSfoglia;
        private System.Windows.Forms.Button btnAggiorna;
    }
}
