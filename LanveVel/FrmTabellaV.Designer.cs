namespace LanveVel
{
    partial class FrmTabellaV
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTabellaV));
            this.label3 = new System.Windows.Forms.Label();
            this.lblUtente = new System.Windows.Forms.Label();
            this.dataGridRighe = new System.Windows.Forms.DataGridView();
            this.ckDeprecato = new System.Windows.Forms.CheckBox();
            this.ckAlertIscritti = new System.Windows.Forms.CheckBox();
            this.ckAlertEmail = new System.Windows.Forms.CheckBox();
            this.ckAlertWorkFlow = new System.Windows.Forms.CheckBox();
            this.cboMotivoVariazione = new System.Windows.Forms.ComboBox();
            this.lblIdent = new System.Windows.Forms.Label();
            this.GGAttivaAvviso = new System.Windows.Forms.TextBox();
            this.toolStripRighe = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.AnnullaToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.cboUtenti = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).BeginInit();
            this.toolStripRighe.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(91, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Motivo variazione";
            // 
            // lblUtente
            // 
            this.lblUtente.AutoSize = true;
            this.lblUtente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtente.Location = new System.Drawing.Point(89, 113);
            this.lblUtente.Name = "lblUtente";
            this.lblUtente.Size = new System.Drawing.Size(49, 15);
            this.lblUtente.TabIndex = 2;
            this.lblUtente.Text = "Utente";
            this.lblUtente.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridRighe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridRighe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridRighe.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridRighe.Location = new System.Drawing.Point(94, 223);
            this.dataGridRighe.Name = "dataGridRighe";
            this.dataGridRighe.ReadOnly = true;
            this.dataGridRighe.Size = new System.Drawing.Size(565, 114);
            this.dataGridRighe.TabIndex = 9;
            this.dataGridRighe.DoubleClick += new System.EventHandler(this.dataGridRighe_DoubleClick);
            // 
            // ckDeprecato
            // 
            this.ckDeprecato.AutoSize = true;
            this.ckDeprecato.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckDeprecato.Location = new System.Drawing.Point(92, 79);
            this.ckDeprecato.Name = "ckDeprecato";
            this.ckDeprecato.Size = new System.Drawing.Size(92, 19);
            this.ckDeprecato.TabIndex = 3;
            this.ckDeprecato.Text = "Deprecato";
            this.ckDeprecato.UseVisualStyleBackColor = true;
            // 
            // ckAlertIscritti
            // 
            this.ckAlertIscritti.AutoSize = true;
            this.ckAlertIscritti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAlertIscritti.Location = new System.Drawing.Point(92, 150);
            this.ckAlertIscritti.Name = "ckAlertIscritti";
            this.ckAlertIscritti.Size = new System.Drawing.Size(98, 19);
            this.ckAlertIscritti.TabIndex = 6;
            this.ckAlertIscritti.Text = "Alert Iscritti";
            this.ckAlertIscritti.UseVisualStyleBackColor = true;
            // 
            // ckAlertEmail
            // 
            this.ckAlertEmail.AutoSize = true;
            this.ckAlertEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAlertEmail.Location = new System.Drawing.Point(239, 150);
            this.ckAlertEmail.Name = "ckAlertEmail";
            this.ckAlertEmail.Size = new System.Drawing.Size(96, 19);
            this.ckAlertEmail.TabIndex = 7;
            this.ckAlertEmail.Text = "Alert Email";
            this.ckAlertEmail.UseVisualStyleBackColor = true;
            // 
            // ckAlertWorkFlow
            // 
            this.ckAlertWorkFlow.AutoSize = true;
            this.ckAlertWorkFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckAlertWorkFlow.Location = new System.Drawing.Point(383, 150);
            this.ckAlertWorkFlow.Name = "ckAlertWorkFlow";
            this.ckAlertWorkFlow.Size = new System.Drawing.Size(121, 19);
            this.ckAlertWorkFlow.TabIndex = 8;
            this.ckAlertWorkFlow.Text = "Alert WorkFlow";
            this.ckAlertWorkFlow.UseVisualStyleBackColor = true;
            // 
            // cboMotivoVariazione
            // 
            this.cboMotivoVariazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotivoVariazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMotivoVariazione.FormattingEnabled = true;
            this.cboMotivoVariazione.Location = new System.Drawing.Point(334, 43);
            this.cboMotivoVariazione.Name = "cboMotivoVariazione";
            this.cboMotivoVariazione.Size = new System.Drawing.Size(305, 23);
            this.cboMotivoVariazione.TabIndex = 2;
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(91, 13);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(226, 15);
            this.lblIdent.TabIndex = 95;
            this.lblIdent.Text = "GG mancanti all\'attivazione avviso";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // GGAttivaAvviso
            // 
            this.GGAttivaAvviso.AcceptsReturn = true;
            this.GGAttivaAvviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GGAttivaAvviso.Location = new System.Drawing.Point(334, 12);
            this.GGAttivaAvviso.MaxLength = 4;
            this.GGAttivaAvviso.Name = "GGAttivaAvviso";
            this.GGAttivaAvviso.Size = new System.Drawing.Size(54, 21);
            this.GGAttivaAvviso.TabIndex = 1;
            // 
            // toolStripRighe
            // 
            this.toolStripRighe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStripRighe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripRighe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripRighe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButtonRighe,
            this.newToolStripButtonRighe,
            this.deleteToolStripButtonRighe,
            this.AnnullaToolStripButtonRighe});
            this.toolStripRighe.Location = new System.Drawing.Point(562, 195);
            this.toolStripRighe.Name = "toolStripRighe";
            this.toolStripRighe.Size = new System.Drawing.Size(104, 25);
            this.toolStripRighe.TabIndex = 96;
            this.toolStripRighe.Text = "toolStrip1";
            // 
            // saveToolStripButtonRighe
            // 
            this.saveToolStripButtonRighe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButtonRighe.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButtonRighe.Image")));
            this.saveToolStripButtonRighe.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripButtonRighe.Name = "saveToolStripButtonRighe";
            this.saveToolStripButtonRighe.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButtonRighe.Text = "Save";
            this.saveToolStripButtonRighe.ToolTipText = "Salva";
            this.saveToolStripButtonRighe.Click += new System.EventHandler(this.saveToolStripButtonRighe_Click);
            // 
            // newToolStripButtonRighe
            // 
            this.newToolStripButtonRighe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButtonRighe.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButtonRighe.Image")));
            this.newToolStripButtonRighe.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripButtonRighe.Name = "newToolStripButtonRighe";
            this.newToolStripButtonRighe.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButtonRighe.ToolTipText = "Nuovo";
            this.newToolStripButtonRighe.Click += new System.EventHandler(this.newToolStripButtonRighe_Click);
            // 
            // deleteToolStripButtonRighe
            // 
            this.deleteToolStripButtonRighe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButtonRighe.Image = global::LanveVel.Properties.Resources.delete;
            this.deleteToolStripButtonRighe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButtonRighe.Name = "deleteToolStripButtonRighe";
            this.deleteToolStripButtonRighe.Size = new System.Drawing.Size(23, 22);
            this.deleteToolStripButtonRighe.ToolTipText = "Elimina";
            this.deleteToolStripButtonRighe.Click += new System.EventHandler(this.deleteToolStripButtonRighe_Click);
            // 
            // AnnullaToolStripButtonRighe
            // 
            this.AnnullaToolStripButtonRighe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AnnullaToolStripButtonRighe.Image = global::LanveVel.Properties.Resources.bClose;
            this.AnnullaToolStripButtonRighe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AnnullaToolStripButtonRighe.Name = "AnnullaToolStripButtonRighe";
            this.AnnullaToolStripButtonRighe.Size = new System.Drawing.Size(23, 22);
            this.AnnullaToolStripButtonRighe.Text = "toolStripButton1";
            this.AnnullaToolStripButtonRighe.ToolTipText = "Annulla";
            this.AnnullaToolStripButtonRighe.Click += new System.EventHandler(this.AnnullaToolStripButtonRighe_Click);
            // 
            // cboUtenti
            // 
            this.cboUtenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUtenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUtenti.FormattingEnabled = true;
            this.cboUtenti.Location = new System.Drawing.Point(332, 110);
            this.cboUtenti.Name = "cboUtenti";
            this.cboUtenti.Size = new System.Drawing.Size(305, 23);
            this.cboUtenti.TabIndex = 5;
            // 
            // FrmTabellaV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.cboUtenti);
            this.Controls.Add(this.toolStripRighe);
            this.Controls.Add(this.GGAttivaAvviso);
            this.Controls.Add(this.lblIdent);
            this.Controls.Add(this.cboMotivoVariazione);
            this.Controls.Add(this.ckAlertWorkFlow);
            this.Controls.Add(this.ckAlertEmail);
            this.Controls.Add(this.ckAlertIscritti);
            this.Controls.Add(this.ckDeprecato);
            this.Controls.Add(this.dataGridRighe);
            this.Controls.Add(this.lblUtente);
            this.Controls.Add(this.label3);
            this.Name = "FrmTabellaV";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Parametri avvisi scadenza provvedimenti di sospensione";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).EndInit();
            this.toolStripRighe.ResumeLayout(false);
            this.toolStripRighe.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblUtente;
        private System.Windows.Forms.DataGridView dataGridRighe;
        private System.Windows.Forms.CheckBox ckDeprecato;
        private System.Windows.Forms.CheckBox ckAlertIscritti;
        private System.Windows.Forms.CheckBox ckAlertEmail;
        private System.Windows.Forms.CheckBox ckAlertWorkFlow;
        private System.Windows.Forms.ComboBox cboMotivoVariazione;
        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.TextBox GGAttivaAvviso;
        private System.Windows.Forms.ToolStrip toolStripRighe;
        private System.Windows.Forms.ToolStripButton saveToolStripButtonRighe;
        private System.Windows.Forms.ToolStripButton newToolStripButtonRighe;
        private System.Windows.Forms.ToolStripButton deleteToolStripButtonRighe;
        private System.Windows.Forms.ToolStripButton AnnullaToolStripButtonRighe;
        private System.Windows.Forms.ComboBox cboUtenti;
    }
}
