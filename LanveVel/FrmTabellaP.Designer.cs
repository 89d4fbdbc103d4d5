using System.Windows.Forms;
using System.Drawing;

namespace LanveVel
{
    partial class FrmTabellaP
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
            this.tipotributo = new System.Windows.Forms.TextBox();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbotipologia = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(219, 99);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(100, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice Tributo";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tipotributo
            // 
            this.tipotributo.AcceptsReturn = true;
            this.tipotributo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tipotributo.Location = new System.Drawing.Point(353, 96);
            this.tipotributo.MaxLength = 4;
            this.tipotributo.Name = "tipotributo";
            this.tipotributo.Size = new System.Drawing.Size(82, 21);
            this.tipotributo.TabIndex = 1;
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(219, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 15);
            this.label2.TabIndex = 90;
            this.label2.Text = "Tipo Tributo";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbotipologia
            // 
            this.cbotipologia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipologia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipologia.FormattingEnabled = true;
            this.cbotipologia.Location = new System.Drawing.Point(353, 232);
            this.cbotipologia.Name = "cbotipologia";
            this.cbotipologia.Size = new System.Drawing.Size(328, 23);
            this.cbotipologia.TabIndex = 89;
            // 
            // FrmTabellaP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbotipologia);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.tipotributo);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaP";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tributi Esattoriali";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaP_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.TextBox tipotributo;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbotipologia;
        System.Data.DataRow dr;
    }
}
