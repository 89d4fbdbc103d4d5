namespace LanveVel
{
    partial class mdiForm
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
            this.ToolStripPrincipale = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.searchToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.linkToostripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.excelToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ricercapersonaToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.acquisizvaranagsitowebToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.closeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.treeViewMenu = new System.Windows.Forms.TreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ToolStripPrincipale.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStripPrincipale
            // 
            this.ToolStripPrincipale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ToolStripPrincipale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStripPrincipale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.deleteToolStripButton,
            this.toolStripSeparator1,
            this.searchToolStripButton,
            this.copyToolStripButton1,
            this.linkToostripButton,
            this.printToolStripButton,
            this.excelToolStripButton,
            this.toolStripSeparator2,
            this.ricercapersonaToolStripButton,
            this.acquisizvaranagsitowebToolStripButton,
            this.toolStripSeparator3,
            this.helpToolStripButton,
            this.closeToolStripButton});
            this.ToolStripPrincipale.Location = new System.Drawing.Point(0, 0);
            this.ToolStripPrincipale.Name = "ToolStripPrincipale";
            this.ToolStripPrincipale.Size = new System.Drawing.Size(1016, 25);
            this.ToolStripPrincipale.TabIndex = 0;
            this.ToolStripPrincipale.Text = "ToolStripPrincipale";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Text = "Nuovo";
            this.newToolStripButton.ToolTipText = "Nuovo record";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Text = "Apri";
            this.openToolStripButton.ToolTipText = "Apri in modifica la riga selezionata";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Text = "Salva";
            this.saveToolStripButton.ToolTipText = "Salva";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteToolStripButton.Name = "deletetoolstripbutton";
            this.deleteToolStripButton.Text = "Elimina";
            this.deleteToolStripButton.ToolTipText = "Elimina";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // searchToolStripButton
            // 
            this.searchToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.searchToolStripButton.Name = "searchToolStripButton";
            this.searchToolStripButton.Text = "Cerca";
            this.searchToolStripButton.ToolTipText = "Filtra le righe";
            this.searchToolStripButton.Click += new System.EventHandler(this.searchToolStripButton_Click);
            // 
            // copyToolStripButton1
            // 
            this.copyToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.copyToolStripButton1.Name = "copyToolStripButton1";
            this.copyToolStripButton1.Text = "Copia";
            this.copyToolStripButton1.ToolTipText = "Copia le celle selezionate";
            this.copyToolStripButton1.Click += new System.EventHandler(this.copyToolStripButton1_Click);
            // 
            // linkToostripButton
            // 
            this.linkToostripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.linkToostripButton.Name = "linkToostripButton";
            this.linkToostripButton.Text = "Collega";
            this.linkToostripButton.ToolTipText = "Collega la riga selezionata";
            this.linkToostripButton.Click += new System.EventHandler(this.linkToostripButton_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Text = "Stampa";
            this.printToolStripButton.ToolTipText = "Stampa";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // excelToolStripButton
            // 
            this.excelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.excelToolStripButton.Name = "excelToolStripButton";
            this.excelToolStripButton.Text = "Excel";
            this.excelToolStripButton.ToolTipText = "Esporta in Excel";
            this.excelToolStripButton.Click += new System.EventHandler(this.excelToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // ricercapersonaToolStripButton
            // 
            this.ricercapersonaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ricercapersonaToolStripButton.Name = "ricercapersonatoolstripbutton";
            this.ricercapersonaToolStripButton.Text = "Ricerca persona";
            this.ricercapersonaToolStripButton.ToolTipText = "Ricerca anagrafica";
            this.ricercapersonaToolStripButton.Click += new System.EventHandler(this.ricercapersonaToolStripButton_Click);
            // 
            // acquisizvaranagsitowebToolStripButton
            // 
            this.acquisizvaranagsitowebToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.acquisizvaranagsitowebToolStripButton.Enabled = false;
            this.acquisizvaranagsitowebToolStripButton.Name = "acquisizvaranagsitowebToolStripButton";
            this.acquisizvaranagsitowebToolStripButton.Text = "Var. anagrafiche sito web";
            this.acquisizvaranagsitowebToolStripButton.ToolTipText = "Acquisizione variazioni anagrafiche dal sito web";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Text = "Aiuto";
            this.helpToolStripButton.ToolTipText = "Guida in linea";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // closeToolStripButton
            // 
            this.closeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.closeToolStripButton.Name = "closeToolStripButton";
            this.closeToolStripButton.Text = "Chiudi";
            this.closeToolStripButton.ToolTipText = "Chiudi la finestra attiva";
            this.closeToolStripButton.Click += new System.EventHandler(this.closeToolStripButton_Click);
            // 
            // treeViewMenu
            // 
            this.treeViewMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.treeViewMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewMenu.HideSelection = false;
            this.treeViewMenu.Location = new System.Drawing.Point(0, 25);
            this.treeViewMenu.Name = "treeViewMenu";
            this.treeViewMenu.Size = new System.Drawing.Size(260, 704);
            this.treeViewMenu.TabIndex = 1;
            this.treeViewMenu.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewMenu_NodeMouseClick);
            this.treeViewMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewMenu_KeyDown);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(260, 25);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 704);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // mdiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(1016, 729);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeViewMenu);
            this.Controls.Add(this.ToolStripPrincipale);
            this.IsMdiContainer = true;
            this.Name = "mdiForm";
            this.Text = "GESTIONE ISCRITTI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.mdiForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.mdiForm_MdiChildActivate);
            this.Shown += new System.EventHandler(this.mdiForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdiForm_FormClosing);
            this.ToolStripPrincipale.ResumeLayout(false);
            this.ToolStripPrincipale.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip ToolStripPrincipale;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton searchToolStripButton;
        private System.Windows.Forms.ToolStripButton copyToolStripButton1;
        private System.Windows.Forms.ToolStripButton linkToostripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripButton excelToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ricercapersonaToolStripButton;
        private System.Windows.Forms.ToolStripButton acquisizvaranagsitowebToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolStripButton closeToolStripButton;
        private System.Windows.Forms.TreeView treeViewMenu;
        private System.Windows.Forms.Splitter splitter1;
    }
}
