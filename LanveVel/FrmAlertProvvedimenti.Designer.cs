namespace LanveVel
{
    partial class FrmAlertProvvedimenti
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridRighe = new System.Windows.Forms.DataGridView();
            this.lblDicitura = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridRighe
            // 
            this.dataGridRighe.AllowUserToAddRows = false;
            this.dataGridRighe.AllowUserToDeleteRows = false;
            this.dataGridRighe.AllowUserToOrderColumns = true;
            this.dataGridRighe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridRighe.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridRighe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridRighe.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridRighe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridRighe.DefaultCellStyle = defaultCellStyle;
            this.dataGridRighe.Location = new System.Drawing.Point(21, 55);
            this.dataGridRighe.Name = "dataGridRighe";
            this.dataGridRighe.ReadOnly = true;
            this.dataGridRighe.Size = new System.Drawing.Size(939, 466);
            this.dataGridRighe.TabIndex = 10;
            this.dataGridRighe.DoubleClick += new System.EventHandler(this.dataGridRighe_DoubleClick);
            // 
            // lblDicitura
            // 
            this.lblDicitura.AutoSize = true;
            this.lblDicitura.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDicitura.Location = new System.Drawing.Point(18, 28);
            this.lblDicitura.Name = "lblDicitura";
            this.lblDicitura.Size = new System.Drawing.Size(508, 15);
            this.lblDicitura.TabIndex = 53;
            this.lblDicitura.Text = "Fare doppio click su una riga della griglia per confermare la lettura dell'avviso";
            // 
            // FrmAlertProvvedimenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.lblDicitura);
            this.Controls.Add(this.dataGridRighe);
            this.Name = "FrmAlertProvvedimenti";
            this.Text = "Alert scadenza provvedimenti di sospensione";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridRighe;
        private System.Windows.Forms.Label lblDicitura;
    }
}
