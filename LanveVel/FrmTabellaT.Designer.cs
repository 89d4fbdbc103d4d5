namespace LanveVel
{
    partial class FrmTabellaT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIdent = new System.Windows.Forms.Label();
            this.idparametri = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.datatermine = new System.Windows.Forms.MaskedTextBox();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.anzianitàminima = new System.Windows.Forms.MaskedTextBox();
            this.maxpraticantiattivi = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(131, 68);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(88, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Identificativo";
            // 
            // idparametri
            // 
            this.idparametri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idparametri.Location = new System.Drawing.Point(343, 68);
            this.idparametri.Mask = "000000";
            this.idparametri.Name = "idparametri";
            this.idparametri.ReadOnly = true;
            this.idparametri.Size = new System.Drawing.Size(50, 20);
            this.idparametri.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(131, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Anzianità minima (anni)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(131, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Max praticanti attivi";
            // 
            // datatermine
            // 
            this.datatermine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datatermine.Location = new System.Drawing.Point(343, 176);
            this.datatermine.Mask = "00/00/0000";
            this.datatermine.Name = "datatermine";
            this.datatermine.Size = new System.Drawing.Size(78, 20);
            this.datatermine.TabIndex = 5;
            this.datatermine.ValidatingType = typeof(System.DateTime);
            // 
            // datadecorrenza
            // 
            this.datadecorrenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datadecorrenza.Location = new System.Drawing.Point(343, 140);
            this.datadecorrenza.Mask = "00/00/0000";
            this.datadecorrenza.Name = "datadecorrenza";
            this.datadecorrenza.Size = new System.Drawing.Size(78, 20);
            this.datadecorrenza.TabIndex = 3;
            this.datadecorrenza.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(131, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data inizio Validità";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(131, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Data fine Validità";
            // 
            // anzianitàminima
            // 
            this.anzianitàminima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anzianitàminima.Location = new System.Drawing.Point(343, 211);
            this.anzianitàminima.Mask = "99";
            this.anzianitàminima.Name = "anzianitàminima";
            this.anzianitàminima.Size = new System.Drawing.Size(29, 20);
            this.anzianitàminima.TabIndex = 9;
            this.anzianitàminima.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // maxpraticantiattivi
            // 
            this.maxpraticantiattivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxpraticantiattivi.Location = new System.Drawing.Point(343, 244);
            this.maxpraticantiattivi.Mask = "99";
            this.maxpraticantiattivi.Name = "maxpraticantiattivi";
            this.maxpraticantiattivi.Size = new System.Drawing.Size(29, 20);
            this.maxpraticantiattivi.TabIndex = 10;
            this.maxpraticantiattivi.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // FrmTabellaT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.maxpraticantiattivi);
            this.Controls.Add(this.anzianitàminima);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datatermine);
            this.Controls.Add(this.datadecorrenza);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.idparametri);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaT";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Parametri controllo Professionista";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaT_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.MaskedTextBox idparametri;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datatermine;
        private System.Windows.Forms.MaskedTextBox datadecorrenza;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox anzianitàminima;
        private System.Windows.Forms.MaskedTextBox maxpraticantiattivi;
    }
}
