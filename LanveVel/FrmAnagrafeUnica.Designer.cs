namespace LanveVel
{
    partial class FrmAnagrafeUnica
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
            this.label2 = new System.Windows.Forms.Label();
            this.pathnamemodello = new System.Windows.Forms.TextBox();
            this.btnricercamodello = new System.Windows.Forms.Button();
            this.openFileDialogWord = new System.Windows.Forms.OpenFileDialog();
            this.btnesporta = new System.Windows.Forms.Button();
            this.ckIX = new System.Windows.Forms.CheckBox();
            this.ckIS = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(363, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Percorso Modello XLTX";
            // 
            // pathnamemodello
            // 
            this.pathnamemodello.AcceptsReturn = true;
            this.pathnamemodello.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathnamemodello.Location = new System.Drawing.Point(150, 71);
            this.pathnamemodello.MaxLength = 255;
            this.pathnamemodello.Name = "pathnamemodello";
            this.pathnamemodello.ReadOnly = true;
            this.pathnamemodello.Size = new System.Drawing.Size(664, 21);
            this.pathnamemodello.TabIndex = 7;
            // 
            // btnricercamodello
            // 
            this.btnricercamodello.Location = new System.Drawing.Point(551, 46);
            this.btnricercamodello.Name = "btnricercamodello";
            this.btnricercamodello.Size = new System.Drawing.Size(82, 22);
            this.btnricercamodello.TabIndex = 21;
            this.btnricercamodello.Text = "Ricerca";
            this.btnricercamodello.UseVisualStyleBackColor = true;
            this.btnricercamodello.Click += new System.EventHandler(this.btnricercamodello_Click);
            // 
            // openFileDialogWord
            // 
            this.openFileDialogWord.FileName = "openFileDialog1";
            // 
            // btnesporta
            // 
            this.btnesporta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnesporta.Location = new System.Drawing.Point(366, 370);
            this.btnesporta.Name = "btnesporta";
            this.btnesporta.Size = new System.Drawing.Size(229, 36);
            this.btnesporta.TabIndex = 29;
            this.btnesporta.Text = "Avvia Esportazione";
            this.btnesporta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnesporta.UseVisualStyleBackColor = true;
            this.btnesporta.Click += new System.EventHandler(this.btnesporta_Click);
            // 
            // ckIX
            // 
            this.ckIX.AutoSize = true;
            this.ckIX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.ckIX.Location = new System.Drawing.Point(464, 157);
            this.ckIX.Name = "ckIX";
            this.ckIX.Size = new System.Drawing.Size(39, 19);
            this.ckIX.TabIndex = 30;
            this.ckIX.Text = "IX";
            this.ckIX.UseVisualStyleBackColor = true;
            // 
            // ckIS
            // 
            this.ckIS.AutoSize = true;
            this.ckIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.ckIS.Location = new System.Drawing.Point(464, 194);
            this.ckIS.Name = "ckIS";
            this.ckIS.Size = new System.Drawing.Size(39, 19);
            this.ckIS.TabIndex = 31;
            this.ckIS.Text = "IS";
            this.ckIS.UseVisualStyleBackColor = true;
            // 
            // FrmAnagrafeUnica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 433);
            this.Controls.Add(this.ckIS);
            this.Controls.Add(this.ckIX);
            this.Controls.Add(this.btnesporta);
            this.Controls.Add(this.btnricercamodello);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pathnamemodello);
            this.Name = "FrmAnagrafeUnica";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Verifica Allineamento Iscritti - Anagrafe Unica";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmAnagrafeUnica_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox pathnamemodello;
        private System.Windows.Forms.Button btnricercamodello;
        private System.Windows.Forms.OpenFileDialog openFileDialogWord;
        private System.Windows.Forms.Button btnesporta;
        private System.Windows.Forms.CheckBox ckIX;
        private System.Windows.Forms.CheckBox ckIS;
    }
}
