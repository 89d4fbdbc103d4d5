namespace LanveVel
{
    partial class frmSearch
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; in caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCampi = new System.Windows.Forms.Panel();
            this.btnAnnullaFiltro = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panelCampi
            // 
            this.panelCampi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCampi.AutoScroll = true;
            this.panelCampi.Location = new System.Drawing.Point(0, 0);
            this.panelCampi.Name = "panelCampi";
            this.panelCampi.Size = new System.Drawing.Size(434, 330);
            this.panelCampi.TabIndex = 0;
            // 
            // btnAnnullaFiltro
            // 
            this.btnAnnullaFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnullaFiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnullaFiltro.Location = new System.Drawing.Point(200, 340);
            this.btnAnnullaFiltro.Name = "btnAnnullaFiltro";
            this.btnAnnullaFiltro.Size = new System.Drawing.Size(120, 27);
            this.btnAnnullaFiltro.TabIndex = 1;
            this.btnAnnullaFiltro.Text = "Annulla filtro";
            this.btnAnnullaFiltro.UseVisualStyleBackColor = true;
            this.btnAnnullaFiltro.Click += new System.EventHandler(this.btnAnnullaFiltro_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChiudi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnChiudi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChiudi.Location = new System.Drawing.Point(330, 340);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(90, 27);
            this.btnChiudi.TabIndex = 2;
            this.btnChiudi.Text = "Chiudi";
            this.btnChiudi.UseVisualStyleBackColor = true;
            // 
            // frmSearch
            // 
            this.AcceptButton = this.btnChiudi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.CancelButton = this.btnChiudi;
            this.ClientSize = new System.Drawing.Size(434, 377);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.btnAnnullaFiltro);
            this.Controls.Add(this.panelCampi);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ricerca";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCampi;
        private System.Windows.Forms.Button btnAnnullaFiltro;
        private System.Windows.Forms.Button btnChiudi;
    }
}
