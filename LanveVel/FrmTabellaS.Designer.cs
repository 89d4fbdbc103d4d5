using System.Windows.Forms;
using System.Drawing;

namespace LanveVel
{
    partial class FrmTabellaS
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
            this.lblIdent = new System.Windows.Forms.Label();
            this.catastale = new System.Windows.Forms.TextBox();
            this.comune = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.provincia = new System.Windows.Forms.TextBox();
            this.ckDeprecato = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.denominazioneestera = new System.Windows.Forms.TextBox();
            this.stato = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.statoesteso = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(21, 25);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(115, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice Catastale";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // catastale
            // 
            this.catastale.AcceptsReturn = true;
            this.catastale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.catastale.Location = new System.Drawing.Point(172, 22);
            this.catastale.MaxLength = 4;
            this.catastale.Name = "catastale";
            this.catastale.Size = new System.Drawing.Size(48, 21);
            this.catastale.TabIndex = 1;
            // 
            // comune
            // 
            this.comune.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comune.Location = new System.Drawing.Point(172, 59);
            this.comune.MaxLength = 120;
            this.comune.Name = "comune";
            this.comune.Size = new System.Drawing.Size(539, 21);
            this.comune.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Comune";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(21, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Provincia";
            // 
            // provincia
            // 
            this.provincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.provincia.Location = new System.Drawing.Point(172, 96);
            this.provincia.MaxLength = 2;
            this.provincia.Name = "provincia";
            this.provincia.Size = new System.Drawing.Size(33, 21);
            this.provincia.TabIndex = 5;
            // 
            // ckDeprecato
            // 
            this.ckDeprecato.AutoSize = true;
            this.ckDeprecato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeprecato.Location = new System.Drawing.Point(24, 247);
            this.ckDeprecato.Name = "ckDeprecato";
            this.ckDeprecato.Size = new System.Drawing.Size(92, 19);
            this.ckDeprecato.TabIndex = 10;
            this.ckDeprecato.Text = "Deprecato";
            this.ckDeprecato.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "Denominaz. estera";
            // 
            // denominazioneestera
            // 
            this.denominazioneestera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denominazioneestera.Location = new System.Drawing.Point(172, 133);
            this.denominazioneestera.MaxLength = 120;
            this.denominazioneestera.Name = "denominazioneestera";
            this.denominazioneestera.Size = new System.Drawing.Size(539, 21);
            this.denominazioneestera.TabIndex = 6;
            // 
            // stato
            // 
            this.stato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stato.Location = new System.Drawing.Point(172, 172);
            this.stato.MaxLength = 2;
            this.stato.Name = "stato";
            this.stato.Size = new System.Drawing.Size(33, 21);
            this.stato.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "Stato";
            // 
            // statoesteso
            // 
            this.statoesteso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statoesteso.Location = new System.Drawing.Point(172, 210);
            this.statoesteso.MaxLength = 3;
            this.statoesteso.Name = "statoesteso";
            this.statoesteso.Size = new System.Drawing.Size(48, 21);
            this.statoesteso.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(21, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "Stato esteso";
            // 
            // FrmTabellaS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.statoesteso);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.stato);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.denominazioneestera);
            this.Controls.Add(this.ckDeprecato);
            this.Controls.Add(this.provincia);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comune);
            this.Controls.Add(this.catastale);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaS";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Codici Catastali";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.TextBox catastale;
        private System.Windows.Forms.TextBox comune;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox provincia;
        private System.Windows.Forms.CheckBox ckDeprecato;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox denominazioneestera;
        private System.Windows.Forms.TextBox stato;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox statoesteso;
        private System.Windows.Forms.Label label5;
        System.Data.DataRow dr;
    }
}
