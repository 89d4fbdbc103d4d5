namespace LanveVel
{
    partial class FrmTabellaF
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
            this.lblIdent = new System.Windows.Forms.Label();
            this.codiceindirizzo = new System.Windows.Forms.TextBox();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbotipoindirizzo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.seutileruolo = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(225, 100);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(51, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // codiceindirizzo
            // 
            this.codiceindirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceindirizzo.Location = new System.Drawing.Point(299, 97);
            this.codiceindirizzo.MaxLength = 2;
            this.codiceindirizzo.Name = "codiceindirizzo";
            this.codiceindirizzo.Size = new System.Drawing.Size(40, 21);
            this.codiceindirizzo.TabIndex = 1;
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
            // cbotipoindirizzo
            // 
            this.cbotipoindirizzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoindirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipoindirizzo.FormattingEnabled = true;
            this.cbotipoindirizzo.Location = new System.Drawing.Point(228, 211);
            this.cbotipoindirizzo.Name = "cbotipoindirizzo";
            this.cbotipoindirizzo.Size = new System.Drawing.Size(328, 23);
            this.cbotipoindirizzo.TabIndex = 87;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(68, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 15);
            this.label2.TabIndex = 88;
            this.label2.Text = "Tipo Indirizzo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // seutileruolo
            // 
            this.seutileruolo.AutoSize = true;
            this.seutileruolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seutileruolo.Location = new System.Drawing.Point(228, 279);
            this.seutileruolo.Name = "seutileruolo";
            this.seutileruolo.Size = new System.Drawing.Size(248, 19);
            this.seutileruolo.TabIndex = 89;
            this.seutileruolo.Text = "Utile ai fini dell'emissione del RAV";
            this.seutileruolo.UseVisualStyleBackColor = true;
            // 
            // FrmTabellaF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.seutileruolo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbotipoindirizzo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.codiceindirizzo);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaF";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tipologia Indirizzi";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaF_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.TextBox codiceindirizzo;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbotipoindirizzo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox seutileruolo;
    }
}
