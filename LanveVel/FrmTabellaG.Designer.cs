namespace LanveVel
{
    partial class FrmTabellaG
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
            this.lblIdent = new System.Windows.Forms.Label();
            this.tipoposizionegiuridica = new System.Windows.Forms.TextBox();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.irangematricoleda = new System.Windows.Forms.MaskedTextBox();
            this.irangematricolea = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.iirangematricolea = new System.Windows.Forms.MaskedTextBox();
            this.iirangematricoleda = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.utilizzoesterni = new System.Windows.Forms.RadioButton();
            this.utilizzoregistro = new System.Windows.Forms.RadioButton();
            this.utilizzoalbo = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(161, 40);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(132, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Posizione Giuridica";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tipoposizionegiuridica
            // 
            this.tipoposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tipoposizionegiuridica.Location = new System.Drawing.Point(315, 37);
            this.tipoposizionegiuridica.MaxLength = 4;
            this.tipoposizionegiuridica.Name = "tipoposizionegiuridica";
            this.tipoposizionegiuridica.Size = new System.Drawing.Size(64, 21);
            this.tipoposizionegiuridica.TabIndex = 1;
            // 
            // descrizione
            // 
            this.descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(71, 102);
            this.descrizione.MaxLength = 50;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(583, 21);
            this.descrizione.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(296, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrizione";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(68, 254);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 15);
            this.label2.TabIndex = 92;
            this.label2.Text = "I° Range Matricole (da/a)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // irangematricoleda
            // 
            this.irangematricoleda.Location = new System.Drawing.Point(299, 251);
            this.irangematricoleda.Mask = "999999";
            this.irangematricoleda.Name = "irangematricoleda";
            this.irangematricoleda.Size = new System.Drawing.Size(49, 20);
            this.irangematricoleda.TabIndex = 93;
            this.irangematricoleda.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // irangematricolea
            // 
            this.irangematricolea.Location = new System.Drawing.Point(371, 251);
            this.irangematricolea.Mask = "999999";
            this.irangematricolea.Name = "irangematricolea";
            this.irangematricolea.Size = new System.Drawing.Size(49, 20);
            this.irangematricolea.TabIndex = 94;
            this.irangematricolea.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(354, 254);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 15);
            this.label3.TabIndex = 95;
            this.label3.Text = "/";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(354, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 15);
            this.label4.TabIndex = 99;
            this.label4.Text = "/";
            // 
            // iirangematricolea
            // 
            this.iirangematricolea.Location = new System.Drawing.Point(371, 299);
            this.iirangematricolea.Mask = "999999";
            this.iirangematricolea.Name = "iirangematricolea";
            this.iirangematricolea.Size = new System.Drawing.Size(49, 20);
            this.iirangematricolea.TabIndex = 98;
            this.iirangematricolea.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // iirangematricoleda
            // 
            this.iirangematricoleda.Location = new System.Drawing.Point(299, 299);
            this.iirangematricoleda.Mask = "999999";
            this.iirangematricoleda.Name = "iirangematricoleda";
            this.iirangematricoleda.Size = new System.Drawing.Size(49, 20);
            this.iirangematricoleda.TabIndex = 97;
            this.iirangematricoleda.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(68, 302);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 15);
            this.label5.TabIndex = 96;
            this.label5.Text = "II° Range Matricole (da/a)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.utilizzoesterni);
            this.groupBox1.Controls.Add(this.utilizzoregistro);
            this.groupBox1.Controls.Add(this.utilizzoalbo);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(71, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(583, 65);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Finalità";
            // 
            // utilizzoesterni
            // 
            this.utilizzoesterni.AutoSize = true;
            this.utilizzoesterni.Location = new System.Drawing.Point(424, 30);
            this.utilizzoesterni.Name = "utilizzoesterni";
            this.utilizzoesterni.Size = new System.Drawing.Size(122, 19);
            this.utilizzoesterni.TabIndex = 2;
            this.utilizzoesterni.TabStop = true;
            this.utilizzoesterni.Text = "Utilizzo Esterni";
            this.utilizzoesterni.UseVisualStyleBackColor = true;
            // 
            // utilizzoregistro
            // 
            this.utilizzoregistro.AutoSize = true;
            this.utilizzoregistro.Location = new System.Drawing.Point(228, 30);
            this.utilizzoregistro.Name = "utilizzoregistro";
            this.utilizzoregistro.Size = new System.Drawing.Size(131, 19);
            this.utilizzoregistro.TabIndex = 1;
            this.utilizzoregistro.TabStop = true;
            this.utilizzoregistro.Text = "Utilizzo Registro";
            this.utilizzoregistro.UseVisualStyleBackColor = true;
            // 
            // utilizzoalbo
            // 
            this.utilizzoalbo.AutoSize = true;
            this.utilizzoalbo.Location = new System.Drawing.Point(32, 30);
            this.utilizzoalbo.Name = "utilizzoalbo";
            this.utilizzoalbo.Size = new System.Drawing.Size(105, 19);
            this.utilizzoalbo.TabIndex = 0;
            this.utilizzoalbo.TabStop = true;
            this.utilizzoalbo.Text = "Utilizzo Albo";
            this.utilizzoalbo.UseVisualStyleBackColor = true;
            // 
            // FrmTabellaG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.iirangematricolea);
            this.Controls.Add(this.iirangematricoleda);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.irangematricolea);
            this.Controls.Add(this.irangematricoleda);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.tipoposizionegiuridica);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaG";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Codifica Posizioni Giuridiche";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaG_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.TextBox tipoposizionegiuridica;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox irangematricoleda;
        private System.Windows.Forms.MaskedTextBox irangematricolea;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox iirangematricolea;
        private System.Windows.Forms.MaskedTextBox iirangematricoleda;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton utilizzoesterni;
        private System.Windows.Forms.RadioButton utilizzoregistro;
        private System.Windows.Forms.RadioButton utilizzoalbo;
    }
}
