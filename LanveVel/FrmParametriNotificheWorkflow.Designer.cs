namespace LanveVel
{
    partial class FrmParametriNotificheWorkflow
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
            this.lblCognome = new System.Windows.Forms.Label();
            this.cboUfficio = new System.Windows.Forms.ComboBox();
            this.lblDip = new System.Windows.Forms.Label();
            this.datadisattivazione = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dataattivazione = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTipoNotifica = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboCondizioni = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(102, 134);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(75, 15);
            this.lblCognome.TabIndex = 26;
            this.lblCognome.Text = "Condizioni";
            // 
            // cboUfficio
            // 
            this.cboUfficio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUfficio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUfficio.FormattingEnabled = true;
            this.cboUfficio.Location = new System.Drawing.Point(220, 177);
            this.cboUfficio.Name = "cboUfficio";
            this.cboUfficio.Size = new System.Drawing.Size(446, 23);
            this.cboUfficio.TabIndex = 5;
            // 
            // lblDip
            // 
            this.lblDip.AutoSize = true;
            this.lblDip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDip.Location = new System.Drawing.Point(103, 180);
            this.lblDip.Name = "lblDip";
            this.lblDip.Size = new System.Drawing.Size(84, 15);
            this.lblDip.TabIndex = 43;
            this.lblDip.Text = "Da inviare a";
            // 
            // datadisattivazione
            // 
            this.datadisattivazione.Location = new System.Drawing.Point(584, 31);
            this.datadisattivazione.Mask = "00/00/0000";
            this.datadisattivazione.Name = "datadisattivazione";
            this.datadisattivazione.Size = new System.Drawing.Size(81, 20);
            this.datadisattivazione.TabIndex = 2;
            this.datadisattivazione.ValidatingType = typeof(System.DateTime);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(449, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(129, 15);
            this.label15.TabIndex = 56;
            this.label15.Text = "Data disattivazione";
            // 
            // dataattivazione
            // 
            this.dataattivazione.Location = new System.Drawing.Point(221, 31);
            this.dataattivazione.Mask = "00/00/0000";
            this.dataattivazione.Name = "dataattivazione";
            this.dataattivazione.Size = new System.Drawing.Size(81, 20);
            this.dataattivazione.TabIndex = 1;
            this.dataattivazione.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(103, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 15);
            this.label1.TabIndex = 53;
            this.label1.Text = "Data attivazione";
            // 
            // cboTipoNotifica
            // 
            this.cboTipoNotifica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoNotifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoNotifica.FormattingEnabled = true;
            this.cboTipoNotifica.Location = new System.Drawing.Point(220, 92);
            this.cboTipoNotifica.Name = "cboTipoNotifica";
            this.cboTipoNotifica.Size = new System.Drawing.Size(445, 23);
            this.cboTipoNotifica.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(102, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 15);
            this.label2.TabIndex = 58;
            this.label2.Text = "Evento Notifica";
            // 
            // cboCondizioni
            // 
            this.cboCondizioni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCondizioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCondizioni.FormattingEnabled = true;
            this.cboCondizioni.Location = new System.Drawing.Point(221, 131);
            this.cboCondizioni.Name = "cboCondizioni";
            this.cboCondizioni.Size = new System.Drawing.Size(445, 23);
            this.cboCondizioni.TabIndex = 59;
            // 
            // FrmParametriNotificheWorkflow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 407);
            this.Controls.Add(this.cboCondizioni);
            this.Controls.Add(this.cboTipoNotifica);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datadisattivazione);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dataattivazione);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboUfficio);
            this.Controls.Add(this.lblDip);
            this.Controls.Add(this.lblCognome);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Name = "FrmParametriNotificheWorkflow";
            this.Text = "Parametri Notifiche Workflow";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmParametriNotificheWorkflow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.ComboBox cboUfficio;
        private System.Windows.Forms.Label lblDip;
        private System.Windows.Forms.MaskedTextBox datadisattivazione;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox dataattivazione;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTipoNotifica;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboCondizioni;
    }
}
