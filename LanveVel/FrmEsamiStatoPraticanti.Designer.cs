namespace LanveVel
{
    partial class FrmEsamiStatoPraticanti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEsamiStatoPraticanti));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Descrizione = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DataTerminePresentazDomande = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DataTermineRequisito = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DataTermineConsegnaDomande = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DataTermineComunicazNominativoCand = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DataInizioEsami = new System.Windows.Forms.MaskedTextBox();
            this.cboIstituti = new System.Windows.Forms.ComboBox();
            this.lblIstituti = new System.Windows.Forms.Label();
            this.toolStripRighe = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.AnnullaToolStripButtonRighe = new System.Windows.Forms.ToolStripButton();
            this.dataGridRighe = new System.Windows.Forms.DataGridView();
            this.btnAggiungi = new System.Windows.Forms.Button();
            this.btnElimina = new System.Windows.Forms.Button();
            this.groupIstituti = new System.Windows.Forms.GroupBox();
            this.datagridIstituti = new System.Windows.Forms.DataGridView();
            this.groupPraticanti = new System.Windows.Forms.GroupBox();
            this.lblAnniDiScarto = new System.Windows.Forms.Label();
            this.anniDiScarto = new System.Windows.Forms.MaskedTextBox();
            this.lblDataLimiteControlloAmmissib = new System.Windows.Forms.Label();
            this.dataLimiteControlloAmmissib = new System.Windows.Forms.MaskedTextBox();
            this.lblIstitutoDett = new System.Windows.Forms.Label();
            this.cboIstitutoDett = new System.Windows.Forms.ComboBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTipoPosGiur = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMatricola = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnConfermaSceltaPratic = new System.Windows.Forms.Button();
            this.btnCaricaElencoPratic = new System.Windows.Forms.Button();
            this.datagridPraticanti = new System.Windows.Forms.DataGridView();
            this.btnAggiungiPraticante = new System.Windows.Forms.Button();
            this.Anno = new System.Windows.Forms.MaskedTextBox();
            this.Progressivo = new System.Windows.Forms.MaskedTextBox();
            this.txtNomeCand = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCognomeCand = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMatrCand = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnAggiungiEsterno = new System.Windows.Forms.Button();
            this.btnRicercaCand = new System.Windows.Forms.Button();
            this.btnAggiornaStoricoCreditiFormativi = new System.Windows.Forms.Button();
            this.toolStripRighe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).BeginInit();
            this.groupIstituti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridIstituti)).BeginInit();
            this.groupPraticanti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridPraticanti)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 15);
            this.label1.TabIndex = 34;
            this.label1.Text = "Anno";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(114, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 36;
            this.label2.Text = "Progressivo";
            // 
            // Descrizione
            // 
            this.Descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descrizione.Location = new System.Drawing.Point(352, 12);
            this.Descrizione.MaxLength = 256;
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.Size = new System.Drawing.Size(630, 21);
            this.Descrizione.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(263, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = "Descrizione";
            // 
            // DataTerminePresentazDomande
            // 
            this.DataTerminePresentazDomande.Location = new System.Drawing.Point(294, 44);
            this.DataTerminePresentazDomande.Mask = "00/00/0000";
            this.DataTerminePresentazDomande.Name = "DataTerminePresentazDomande";
            this.DataTerminePresentazDomande.Size = new System.Drawing.Size(71, 20);
            this.DataTerminePresentazDomande.TabIndex = 4;
            this.DataTerminePresentazDomande.ValidatingType = typeof(System.DateTime);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(225, 15);
            this.label4.TabIndex = 40;
            this.label4.Text = "Data termine presentaz. domande";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(407, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 15);
            this.label5.TabIndex = 42;
            this.label5.Text = "Data termine requisito";
            // 
            // DataTermineRequisito
            // 
            this.DataTermineRequisito.Location = new System.Drawing.Point(679, 43);
            this.DataTermineRequisito.Mask = "00/00/0000";
            this.DataTermineRequisito.Name = "DataTermineRequisito";
            this.DataTermineRequisito.Size = new System.Drawing.Size(71, 20);
            this.DataTermineRequisito.TabIndex = 5;
            this.DataTermineRequisito.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(407, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(220, 15);
            this.label6.TabIndex = 46;
            this.label6.Text = "Data termine consegna domande";
            // 
            // DataTermineConsegnaDomande
            // 
            this.DataTermineConsegnaDomande.Location = new System.Drawing.Point(679, 69);
            this.DataTermineConsegnaDomande.Mask = "00/00/0000";
            this.DataTermineConsegnaDomande.Name = "DataTermineConsegnaDomande";
            this.DataTermineConsegnaDomande.Size = new System.Drawing.Size(71, 20);
            this.DataTermineConsegnaDomande.TabIndex = 7;
            this.DataTermineConsegnaDomande.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(280, 15);
            this.label7.TabIndex = 44;
            this.label7.Text = "Data termine comunicaz. nominativo cand.";
            // 
            // DataTermineComunicazNominativoCand
            // 
            this.DataTermineComunicazNominativoCand.Location = new System.Drawing.Point(294, 70);
            this.DataTermineComunicazNominativoCand.Mask = "00/00/0000";
            this.DataTermineComunicazNominativoCand.Name = "DataTermineComunicazNominativoCand";
            this.DataTermineComunicazNominativoCand.Size = new System.Drawing.Size(71, 20);
            this.DataTermineComunicazNominativoCand.TabIndex = 6;
            this.DataTermineComunicazNominativoCand.ValidatingType = typeof(System.DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(786, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(119, 15);
            this.label8.TabIndex = 48;
            this.label8.Text = "Data inizio esami";
            // 
            // DataInizioEsami
            // 
            this.DataInizioEsami.Location = new System.Drawing.Point(911, 70);
            this.DataInizioEsami.Mask = "00/00/0000";
            this.DataInizioEsami.Name = "DataInizioEsami";
            this.DataInizioEsami.Size = new System.Drawing.Size(71, 20);
            this.DataInizioEsami.TabIndex = 8;
            this.DataInizioEsami.ValidatingType = typeof(System.DateTime);
            // 
            // cboIstituti
            // 
            this.cboIstituti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIstituti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIstituti.FormattingEnabled = true;
            this.cboIstituti.Location = new System.Drawing.Point(294, 109);
            this.cboIstituti.Name = "cboIstituti";
            this.cboIstituti.Size = new System.Drawing.Size(311, 23);
            this.cboIstituti.TabIndex = 49;
            this.cboIstituti.TabStop = false;
            this.cboIstituti.SelectionChangeCommitted += new System.EventHandler(this.cboIstituti_SelectionChangeCommitted);
            // 
            // lblIstituti
            // 
            this.lblIstituti.AutoSize = true;
            this.lblIstituti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIstituti.Location = new System.Drawing.Point(220, 112);
            this.lblIstituti.Name = "lblIstituti";
            this.lblIstituti.Size = new System.Drawing.Size(68, 15);
            this.lblIstituti.TabIndex = 50;
            this.lblIstituti.Text = "Istituti (0)";
            // 
            // toolStripRighe
            // 
            this.toolStripRighe.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStripRighe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripRighe.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripRighe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButtonRighe,
            this.deleteToolStripButtonRighe,
            this.AnnullaToolStripButtonRighe});
            this.toolStripRighe.Location = new System.Drawing.Point(863, 315);
            this.toolStripRighe.Name = "toolStripRighe";
            this.toolStripRighe.Size = new System.Drawing.Size(81, 25);
            this.toolStripRighe.TabIndex = 51;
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
            this.AnnullaToolStripButtonRighe.ToolTipText = "Annulla";
            this.AnnullaToolStripButtonRighe.Click += new System.EventHandler(this.AnnullaToolStripButtonRighe_Click);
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
            this.dataGridRighe.Location = new System.Drawing.Point(1, 348);
            this.dataGridRighe.MultiSelect = false;
            this.dataGridRighe.Name = "dataGridRighe";
            this.dataGridRighe.ReadOnly = true;
            this.dataGridRighe.Size = new System.Drawing.Size(981, 209);
            this.dataGridRighe.TabIndex = 52;
            this.dataGridRighe.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridRighe_ColumnHeaderMouseClick);
            this.dataGridRighe.DoubleClick += new System.EventHandler(this.dataGridRighe_DoubleClick);
            // 
            // btnAggiungi
            // 
            this.btnAggiungi.Location = new System.Drawing.Point(611, 110);
            this.btnAggiungi.Name = "btnAggiungi";
            this.btnAggiungi.Size = new System.Drawing.Size(62, 22);
            this.btnAggiungi.TabIndex = 53;
            this.btnAggiungi.TabStop = false;
            this.btnAggiungi.Text = "Aggiungi";
            this.btnAggiungi.UseVisualStyleBackColor = true;
            this.btnAggiungi.Click += new System.EventHandler(this.btnAggiungi_Click);
            // 
            // btnElimina
            // 
            this.btnElimina.Location = new System.Drawing.Point(679, 110);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(62, 22);
            this.btnElimina.TabIndex = 54;
            this.btnElimina.TabStop = false;
            this.btnElimina.Text = "Elimina";
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // groupIstituti
            // 
            this.groupIstituti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupIstituti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupIstituti.Controls.Add(this.datagridIstituti);
            this.groupIstituti.Location = new System.Drawing.Point(1, 132);
            this.groupIstituti.Name = "groupIstituti";
            this.groupIstituti.Size = new System.Drawing.Size(732, 99);
            this.groupIstituti.TabIndex = 92;
            this.groupIstituti.TabStop = false;
            this.groupIstituti.Text = "Elenco istituti";
            this.groupIstituti.Visible = false;
            // 
            // datagridIstituti
            // 
            this.datagridIstituti.AllowUserToAddRows = false;
            this.datagridIstituti.AllowUserToDeleteRows = false;
            this.datagridIstituti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridIstituti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.datagridIstituti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridIstituti.Location = new System.Drawing.Point(14, 19);
            this.datagridIstituti.MultiSelect = false;
            this.datagridIstituti.Name = "datagridIstituti";
            this.datagridIstituti.ReadOnly = true;
            this.datagridIstituti.Size = new System.Drawing.Size(698, 74);
            this.datagridIstituti.TabIndex = 0;
            this.datagridIstituti.DoubleClick += new System.EventHandler(this.datagridIstituti_DoubleClick);
            // 
            // groupPraticanti
            // 
            this.groupPraticanti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPraticanti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupPraticanti.Controls.Add(this.lblAnniDiScarto);
            this.groupPraticanti.Controls.Add(this.anniDiScarto);
            this.groupPraticanti.Controls.Add(this.lblDataLimiteControlloAmmissib);
            this.groupPraticanti.Controls.Add(this.dataLimiteControlloAmmissib);
            this.groupPraticanti.Controls.Add(this.lblIstitutoDett);
            this.groupPraticanti.Controls.Add(this.cboIstitutoDett);
            this.groupPraticanti.Controls.Add(this.txtNome);
            this.groupPraticanti.Controls.Add(this.label13);
            this.groupPraticanti.Controls.Add(this.txtCognome);
            this.groupPraticanti.Controls.Add(this.label12);
            this.groupPraticanti.Controls.Add(this.txtTipoPosGiur);
            this.groupPraticanti.Controls.Add(this.label11);
            this.groupPraticanti.Controls.Add(this.txtMatricola);
            this.groupPraticanti.Controls.Add(this.label10);
            this.groupPraticanti.Controls.Add(this.btnConfermaSceltaPratic);
            this.groupPraticanti.Controls.Add(this.btnCaricaElencoPratic);
            this.groupPraticanti.Controls.Add(this.datagridPraticanti);
            this.groupPraticanti.Location = new System.Drawing.Point(1, 171);
            this.groupPraticanti.Name = "groupPraticanti";
            this.groupPraticanti.Size = new System.Drawing.Size(981, 132);
            this.groupPraticanti.TabIndex = 93;
            this.groupPraticanti.TabStop = false;
            this.groupPraticanti.Text = "Scelta praticanti";
            this.groupPraticanti.Visible = false;
            // 
            // lblAnniDiScarto
            // 
            this.lblAnniDiScarto.AutoSize = true;
            this.lblAnniDiScarto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnniDiScarto.Location = new System.Drawing.Point(718, 41);
            this.lblAnniDiScarto.Name = "lblAnniDiScarto";
            this.lblAnniDiScarto.Size = new System.Drawing.Size(202, 15);
            this.lblAnniDiScarto.TabIndex = 120;
            this.lblAnniDiScarto.Text = "Periodo per l'ammiss.tà (anni)";
            // 
            // anniDiScarto
            // 
            this.anniDiScarto.Location = new System.Drawing.Point(928, 40);
            this.anniDiScarto.Mask = "99999";
            this.anniDiScarto.Name = "anniDiScarto";
            this.anniDiScarto.Size = new System.Drawing.Size(37, 20);
            this.anniDiScarto.TabIndex = 6;
            // 
            // lblDataLimiteControlloAmmissib
            // 
            this.lblDataLimiteControlloAmmissib.AutoSize = true;
            this.lblDataLimiteControlloAmmissib.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataLimiteControlloAmmissib.Location = new System.Drawing.Point(718, 15);
            this.lblDataLimiteControlloAmmissib.Name = "lblDataLimiteControlloAmmissib";
            this.lblDataLimiteControlloAmmissib.Size = new System.Drawing.Size(169, 15);
            this.lblDataLimiteControlloAmmissib.TabIndex = 104;
            this.lblDataLimiteControlloAmmissib.Text = "Check inizio tirocinio dal ";
            // 
            // dataLimiteControlloAmmissib
            // 
            this.dataLimiteControlloAmmissib.Location = new System.Drawing.Point(892, 14);
            this.dataLimiteControlloAmmissib.Mask = "00/00/0000";
            this.dataLimiteControlloAmmissib.Name = "dataLimiteControlloAmmissib";
            this.dataLimiteControlloAmmissib.Size = new System.Drawing.Size(73, 20);
            this.dataLimiteControlloAmmissib.TabIndex = 5;
            this.dataLimiteControlloAmmissib.ValidatingType = typeof(System.DateTime);
            // 
            // lblIstitutoDett
            // 
            this.lblIstitutoDett.AutoSize = true;
            this.lblIstitutoDett.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIstitutoDett.Location = new System.Drawing.Point(11, 46);
            this.lblIstitutoDett.Name = "lblIstitutoDett";
            this.lblIstitutoDett.Size = new System.Drawing.Size(50, 15);
            this.lblIstitutoDett.TabIndex = 52;
            this.lblIstitutoDett.Text = "Istituto";
            // 
            // cboIstitutoDett
            // 
            this.cboIstitutoDett.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIstitutoDett.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIstitutoDett.FormattingEnabled = true;
            this.cboIstitutoDett.Location = new System.Drawing.Point(85, 43);
            this.cboIstitutoDett.Name = "cboIstitutoDett";
            this.cboIstitutoDett.Size = new System.Drawing.Size(311, 23);
            this.cboIstitutoDett.TabIndex = 7;
            this.cboIstitutoDett.TabStop = false;
            this.cboIstitutoDett.SelectionChangeCommitted += new System.EventHandler(this.cboIstitutoDett_SelectionChangeCommitted);
            // 
            // txtNome
            // 
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.Location = new System.Drawing.Point(592, 16);
            this.txtNome.MaxLength = 20;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(120, 21);
            this.txtNome.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(541, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 15);
            this.label13.TabIndex = 44;
            this.label13.Text = "Nome";
            // 
            // txtCognome
            // 
            this.txtCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCognome.Location = new System.Drawing.Point(378, 16);
            this.txtCognome.MaxLength = 20;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(157, 21);
            this.txtCognome.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(304, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 15);
            this.label12.TabIndex = 42;
            this.label12.Text = "Cognome";
            // 
            // txtTipoPosGiur
            // 
            this.txtTipoPosGiur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoPosGiur.Location = new System.Drawing.Point(262, 16);
            this.txtTipoPosGiur.MaxLength = 2;
            this.txtTipoPosGiur.Name = "txtTipoPosGiur";
            this.txtTipoPosGiur.Size = new System.Drawing.Size(36, 21);
            this.txtTipoPosGiur.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(157, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 15);
            this.label11.TabIndex = 40;
            this.label11.Text = "Tipo pos. giur.";
            // 
            // txtMatricola
            // 
            this.txtMatricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMatricola.Location = new System.Drawing.Point(85, 15);
            this.txtMatricola.MaxLength = 7;
            this.txtMatricola.Name = "txtMatricola";
            this.txtMatricola.Size = new System.Drawing.Size(66, 21);
            this.txtMatricola.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(12, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 15);
            this.label10.TabIndex = 38;
            this.label10.Text = "Matricola";
            // 
            // btnConfermaSceltaPratic
            // 
            this.btnConfermaSceltaPratic.Location = new System.Drawing.Point(629, 42);
            this.btnConfermaSceltaPratic.Name = "btnConfermaSceltaPratic";
            this.btnConfermaSceltaPratic.Size = new System.Drawing.Size(83, 23);
            this.btnConfermaSceltaPratic.TabIndex = 9;
            this.btnConfermaSceltaPratic.Text = "Conferma";
            this.btnConfermaSceltaPratic.UseVisualStyleBackColor = true;
            this.btnConfermaSceltaPratic.Click += new System.EventHandler(this.btnConfermaSceltaPratic_Click);
            // 
            // btnCaricaElencoPratic
            // 
            this.btnCaricaElencoPratic.Location = new System.Drawing.Point(514, 42);
            this.btnCaricaElencoPratic.Name = "btnCaricaElencoPratic";
            this.btnCaricaElencoPratic.Size = new System.Drawing.Size(83, 23);
            this.btnCaricaElencoPratic.TabIndex = 8;
            this.btnCaricaElencoPratic.Text = "Carica elenco";
            this.btnCaricaElencoPratic.UseVisualStyleBackColor = true;
            this.btnCaricaElencoPratic.Click += new System.EventHandler(this.btnCaricaElencoPratic_Click);
            // 
            // datagridPraticanti
            // 
            this.datagridPraticanti.AllowUserToAddRows = false;
            this.datagridPraticanti.AllowUserToDeleteRows = false;
            this.datagridPraticanti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridPraticanti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.datagridPraticanti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridPraticanti.Location = new System.Drawing.Point(10, 71);
            this.datagridPraticanti.Name = "datagridPraticanti";
            this.datagridPraticanti.ReadOnly = true;
            this.datagridPraticanti.Size = new System.Drawing.Size(951, 55);
            this.datagridPraticanti.TabIndex = 0;
            // 
            // btnAggiungiPraticante
            // 
            this.btnAggiungiPraticante.Location = new System.Drawing.Point(873, 89);
            this.btnAggiungiPraticante.Name = "btnAggiungiPraticante";
            this.btnAggiungiPraticante.Size = new System.Drawing.Size(109, 22);
            this.btnAggiungiPraticante.TabIndex = 94;
            this.btnAggiungiPraticante.TabStop = false;
            this.btnAggiungiPraticante.Text = "Aggiungi praticanti";
            this.btnAggiungiPraticante.UseVisualStyleBackColor = true;
            this.btnAggiungiPraticante.Click += new System.EventHandler(this.btnAggiungiPraticante_Click);
            // 
            // Anno
            // 
            this.Anno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anno.Location = new System.Drawing.Point(53, 12);
            this.Anno.Mask = "9999";
            this.Anno.Name = "Anno";
            this.Anno.Size = new System.Drawing.Size(40, 20);
            this.Anno.TabIndex = 1;
            // 
            // Progressivo
            // 
            this.Progressivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Progressivo.Location = new System.Drawing.Point(202, 12);
            this.Progressivo.Mask = "99999999";
            this.Progressivo.Name = "Progressivo";
            this.Progressivo.Size = new System.Drawing.Size(45, 20);
            this.Progressivo.TabIndex = 2;
            // 
            // txtNomeCand
            // 
            this.txtNomeCand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeCand.Location = new System.Drawing.Point(494, 315);
            this.txtNomeCand.MaxLength = 20;
            this.txtNomeCand.Name = "txtNomeCand";
            this.txtNomeCand.Size = new System.Drawing.Size(189, 21);
            this.txtNomeCand.TabIndex = 117;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(443, 318);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 15);
            this.label18.TabIndex = 107;
            this.label18.Text = "Nome";
            // 
            // txtCognomeCand
            // 
            this.txtCognomeCand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCognomeCand.Location = new System.Drawing.Point(223, 315);
            this.txtCognomeCand.MaxLength = 20;
            this.txtCognomeCand.Name = "txtCognomeCand";
            this.txtCognomeCand.Size = new System.Drawing.Size(213, 21);
            this.txtCognomeCand.TabIndex = 116;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(149, 317);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 15);
            this.label19.TabIndex = 106;
            this.label19.Text = "Cognome";
            // 
            // txtMatrCand
            // 
            this.txtMatrCand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMatrCand.Location = new System.Drawing.Point(77, 315);
            this.txtMatrCand.MaxLength = 7;
            this.txtMatrCand.Name = "txtMatrCand";
            this.txtMatrCand.Size = new System.Drawing.Size(66, 21);
            this.txtMatrCand.TabIndex = 115;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(4, 318);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 15);
            this.label20.TabIndex = 105;
            this.label20.Text = "Matricola";
            // 
            // btnAggiungiEsterno
            // 
            this.btnAggiungiEsterno.Location = new System.Drawing.Point(873, 112);
            this.btnAggiungiEsterno.Name = "btnAggiungiEsterno";
            this.btnAggiungiEsterno.Size = new System.Drawing.Size(109, 22);
            this.btnAggiungiEsterno.TabIndex = 114;
            this.btnAggiungiEsterno.TabStop = false;
            this.btnAggiungiEsterno.Text = "Aggiungi esterni";
            this.btnAggiungiEsterno.UseVisualStyleBackColor = true;
            this.btnAggiungiEsterno.Click += new System.EventHandler(this.btnAggiungiEsterno_Click);
            // 
            // btnRicercaCand
            // 
            this.btnRicercaCand.Location = new System.Drawing.Point(700, 315);
            this.btnRicercaCand.Name = "btnRicercaCand";
            this.btnRicercaCand.Size = new System.Drawing.Size(62, 22);
            this.btnRicercaCand.TabIndex = 118;
            this.btnRicercaCand.TabStop = false;
            this.btnRicercaCand.Text = "Ricerca";
            this.btnRicercaCand.UseVisualStyleBackColor = true;
            this.btnRicercaCand.Click += new System.EventHandler(this.btnRicercaCand_Click);
            // 
            // btnAggiornaStoricoCreditiFormativi
            // 
            this.btnAggiornaStoricoCreditiFormativi.Location = new System.Drawing.Point(810, 140);
            this.btnAggiornaStoricoCreditiFormativi.Name = "btnAggiornaStoricoCreditiFormativi";
            this.btnAggiornaStoricoCreditiFormativi.Size = new System.Drawing.Size(172, 22);
            this.btnAggiornaStoricoCreditiFormativi.TabIndex = 119;
            this.btnAggiornaStoricoCreditiFormativi.TabStop = false;
            this.btnAggiornaStoricoCreditiFormativi.Text = "Aggiorna storico crediti formativi";
            this.btnAggiornaStoricoCreditiFormativi.UseVisualStyleBackColor = true;
            this.btnAggiornaStoricoCreditiFormativi.Visible = false;
            this.btnAggiornaStoricoCreditiFormativi.Click += new System.EventHandler(this.btnAggiornaStoricoCreditiFormativi_Click);
            // 
            // FrmEsamiStatoPraticanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.btnAggiornaStoricoCreditiFormativi);
            this.Controls.Add(this.groupIstituti);
            this.Controls.Add(this.btnAggiungiEsterno);
            this.Controls.Add(this.groupPraticanti);
            this.Controls.Add(this.txtNomeCand);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtCognomeCand);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtMatrCand);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Progressivo);
            this.Controls.Add(this.Anno);
            this.Controls.Add(this.btnAggiungiPraticante);
            this.Controls.Add(this.btnElimina);
            this.Controls.Add(this.btnAggiungi);
            this.Controls.Add(this.dataGridRighe);
            this.Controls.Add(this.toolStripRighe);
            this.Controls.Add(this.lblIstituti);
            this.Controls.Add(this.cboIstituti);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.DataInizioEsami);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.DataTermineConsegnaDomande);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.DataTermineComunicazNominativoCand);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DataTermineRequisito);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DataTerminePresentazDomande);
            this.Controls.Add(this.Descrizione);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRicercaCand);
            this.Name = "FrmEsamiStatoPraticanti";
            this.Text = "Candidati Esami Stato Praticanti";
            this.Load += new System.EventHandler(this.FrmEsamiStatoPraticanti_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEsamiStatoPraticanti_FormClosing);
            this.toolStripRighe.ResumeLayout(false);
            this.toolStripRighe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).EndInit();
            this.groupIstituti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridIstituti)).EndInit();
            this.groupPraticanti.ResumeLayout(false);
            this.groupPraticanti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridPraticanti)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Descrizione;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox DataTerminePresentazDomande;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox DataTermineRequisito;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox DataTermineConsegnaDomande;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox DataTermineComunicazNominativoCand;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox DataInizioEsami;
        private System.Windows.Forms.ComboBox cboIstituti;
        private System.Windows.Forms.Label lblIstituti;
        private System.Windows.Forms.ToolStrip toolStripRighe;
        private System.Windows.Forms.ToolStripButton saveToolStripButtonRighe;
        private System.Windows.Forms.ToolStripButton deleteToolStripButtonRighe;
        public System.Windows.Forms.ToolStripButton AnnullaToolStripButtonRighe;
        private System.Windows.Forms.DataGridView dataGridRighe;
        private System.Windows.Forms.Button btnAggiungi;
        private System.Windows.Forms.Button btnElimina;
        private System.Windows.Forms.GroupBox groupIstituti;
        private System.Windows.Forms.DataGridView datagridIstituti;
        private System.Windows.Forms.GroupBox groupPraticanti;
        private System.Windows.Forms.DataGridView datagridPraticanti;
        private System.Windows.Forms.Button btnAggiungiPraticante;
        private System.Windows.Forms.Button btnCaricaElencoPratic;
        private System.Windows.Forms.TextBox txtMatricola;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnConfermaSceltaPratic;
        private System.Windows.Forms.TextBox txtCognome;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTipoPosGiur;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox Anno;
        private System.Windows.Forms.MaskedTextBox Progressivo;
        private System.Windows.Forms.TextBox txtNomeCand;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtCognomeCand;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMatrCand;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnAggiungiEsterno;
        private System.Windows.Forms.Button btnRicercaCand;
        private System.Windows.Forms.Label lblIstitutoDett;
        private System.Windows.Forms.ComboBox cboIstitutoDett;
        private System.Windows.Forms.Label lblDataLimiteControlloAmmissib;
        private System.Windows.Forms.MaskedTextBox dataLimiteControlloAmmissib;
        private System.Windows.Forms.Label lblAnniDiScarto;
        private System.Windows.Forms.MaskedTextBox anniDiScarto;
        private System.Windows.Forms.Button btnAggiornaStoricoCreditiFormativi;
    }
}
