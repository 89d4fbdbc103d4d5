namespace LanveVel
{
    partial class FrmTabellaJ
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
            this.lblCognome = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.utilizzoalbo = new System.Windows.Forms.CheckBox();
            this.idmotivovariazione = new System.Windows.Forms.MaskedTextBox();
            this.utilizzoregistro = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(25, 38);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(51, 15);
            this.lblCognome.TabIndex = 0;
            this.lblCognome.Text = "Codice";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(25, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrizione";
            // 
            // descrizione
            // 
            this.descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(119, 91);
            this.descrizione.MaxLength = 255;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(445, 21);
            this.descrizione.TabIndex = 3;
            // 
            // utilizzoalbo
            // 
            this.utilizzoalbo.AutoSize = true;
            this.utilizzoalbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utilizzoalbo.Location = new System.Drawing.Point(119, 176);
            this.utilizzoalbo.Name = "utilizzoalbo";
            this.utilizzoalbo.Size = new System.Drawing.Size(163, 19);
            this.utilizzoalbo.TabIndex = 4;
            this.utilizzoalbo.Text = "Utilizzabile per l\'Albo";
            this.utilizzoalbo.UseVisualStyleBackColor = true;
            // 
            // idmotivovariazione
            // 
            this.idmotivovariazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idmotivovariazione.Location = new System.Drawing.Point(119, 37);
            this.idmotivovariazione.Mask = "000000";
            this.idmotivovariazione.Name = "idmotivovariazione";
            this.idmotivovariazione.Size = new System.Drawing.Size(50, 20);
            this.idmotivovariazione.TabIndex = 1;
            // 
            // utilizzoregistro
            // 
            this.utilizzoregistro.AutoSize = true;
            this.utilizzoregistro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utilizzoregistro.Location = new System.Drawing.Point(345, 176);
            this.utilizzoregistro.Name = "utilizzoregistro";
            this.utilizzoregistro.Size = new System.Drawing.Size(193, 19);
            this.utilizzoregistro.TabIndex = 5;
            this.utilizzoregistro.Text = "Utilizzabile per il Registro";
            this.utilizzoregistro.UseVisualStyleBackColor = true;
            // 
            // FrmTabellaJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.utilizzoregistro);
            this.Controls.Add(this.idmotivovariazione);
            this.Controls.Add(this.utilizzoalbo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.lblCognome);
            this.Name = "FrmTabellaJ";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tabella Motivi Variazione P.G.";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaJ_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.CheckBox utilizzoalbo;
        private System.Windows.Forms.MaskedTextBox idmotivovariazione;
        private System.Windows.Forms.CheckBox utilizzoregistro;


    }
}
