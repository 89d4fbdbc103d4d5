using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace LanveVel
{

    public partial class FrmTabellaL3 : childForm
    {
        private Label label1;
        private TextBox Descrizione;
        private TextBox IdMotivoIrregolarita;
        private Label lblIdent;
        private IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.Descrizione = new System.Windows.Forms.TextBox();
            this.IdMotivoIrregolarita = new System.Windows.Forms.TextBox();
            this.lblIdent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(296, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Descrizione";
            // 
            // Descrizione
            // 
            this.Descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descrizione.Location = new System.Drawing.Point(71, 159);
            this.Descrizione.MaxLength = 50;
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.Size = new System.Drawing.Size(583, 21);
            this.Descrizione.TabIndex = 7;
            // 
            // IdMotivoIrregolarita
            // 
            this.IdMotivoIrregolarita.AcceptsReturn = true;
            this.IdMotivoIrregolarita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IdMotivoIrregolarita.Location = new System.Drawing.Point(353, 95);
            this.IdMotivoIrregolarita.MaxLength = 4;
            this.IdMotivoIrregolarita.Name = "IdMotivoIrregolarita";
            this.IdMotivoIrregolarita.Size = new System.Drawing.Size(48, 21);
            this.IdMotivoIrregolarita.TabIndex = 5;
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(260, 98);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(51, 15);
            this.lblIdent.TabIndex = 4;
            this.lblIdent.Text = "Codice";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmTabellaL3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Descrizione);
            this.Controls.Add(this.IdMotivoIrregolarita);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaL3";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Motivo irregolarità domanda esami";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
