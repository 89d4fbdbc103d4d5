namespace LanveVel
{
    partial class FrmTabellaI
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
            this.idmotivoesonero = new System.Windows.Forms.TextBox();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(260, 99);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(51, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // idmotivoesonero
            // 
            this.idmotivoesonero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idmotivoesonero.Location = new System.Drawing.Point(353, 96);
            this.idmotivoesonero.MaxLength = 4;
            this.idmotivoesonero.Name = "idmotivoesonero";
            this.idmotivoesonero.Size = new System.Drawing.Size(48, 21);
            this.idmotivoesonero.TabIndex = 1;
            // 
            // descrizione
            // 
            this.descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(71, 160);
            this.descrizione.MaxLength = 50;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(583, 21);
            this.descrizione.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(296, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrizione";
            // 
            // FrmTabellaI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.idmotivoesonero);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaI";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tipologia Esoneri";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaI_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.TextBox idmotivoesonero;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label label1;
    }
}
