namespace LanveVel
{
    partial class FrmAnagraficaSocProf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAnagraficaSocProf));
            this.DatiPersona = new System.Windows.Forms.TabControl();
            this.Anagrafica = new System.Windows.Forms.TabPage();
            this.numeromobile = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.groupVariazioni = new System.Windows.Forms.GroupBox();
            this.datagridVariazioni = new System.Windows.Forms.DataGridView();
            this.btnstorico = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pec = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.denominazioneana = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.Indirizzi = new System.Windows.Forms.TabPage();
            this.gruppovariazioniIndirizzo = new System.Windows.Forms.GroupBox();
            this.datagridVariazioniIndirizzo = new System.Windows.Forms.DataGridView();
            this.btnStoricoIndirizzi = new System.Windows.Forms.Button();
            this.btnValidaCatastale = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.codicecircoscrizione = new System.Windows.Forms.MaskedTextBox();
            this.kmb = new System.Windows.Forms.MaskedTextBox();
            this.kma = new System.Windows.Forms.MaskedTextBox();
            this.numerocivico = new System.Windows.Forms.MaskedTextBox();
            this.cap = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.CodiceIndirizzo = new System.Windows.Forms.ComboBox();
            this.toolStripindirizzi = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dataGridindirizzi = new System.Windows.Forms.DataGridView();
            this.telefono = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.presso = new System.Windows.Forms.TextBox();
            this.frazione = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.codicebelfiore = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.provincia = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comune = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.interno = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.piano = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.scala = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.palazzina = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lettera = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.denominazione = new System.Windows.Forms.TextBox();
            this.DatiSTP = new System.Windows.Forms.TabPage();
            this.groupRichIscriz = new System.Windows.Forms.GroupBox();
            this.NumeroregistrazioneCCIAA = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.AnnoRegistrazioneCCIAA = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.AnnoCostituzione = new System.Windows.Forms.MaskedTextBox();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.cbocollegioprovenienza = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.generamatricola = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.groupSoci = new System.Windows.Forms.GroupBox();
            this.mskTxtQuotaSocio = new System.Windows.Forms.MaskedTextBox();
            this.ckLegale = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblSociAzione = new System.Windows.Forms.Label();
            this.toolStripProfessionisti = new System.Windows.Forms.ToolStrip();
            this.savetoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.newtoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cbocollegio = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subcodiceprofessionista = new System.Windows.Forms.TextBox();
            this.numeroprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbotipoprofessionista = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnricerca = new System.Windows.Forms.Button();
            this.RecuperaProfessionista = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dataiscrizioneprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.codicefiscaleprofessionista = new System.Windows.Forms.TextBox();
            this.nomeprofessionista = new System.Windows.Forms.TextBox();
            this.cognomeprofessionista = new System.Windows.Forms.TextBox();
            this.dataGridSoci = new System.Windows.Forms.DataGridView();
            this.DatiPersona.SuspendLayout();
            this.Anagrafica.SuspendLayout();
            this.groupVariazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridVariazioni)).BeginInit();
            this.Indirizzi.SuspendLayout();
            this.gruppovariazioniIndirizzo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridVariazioniIndirizzo)).BeginInit();
            this.toolStripindirizzi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridindirizzi)).BeginInit();
            this.DatiSTP.SuspendLayout();
            this.groupRichIscriz.SuspendLayout();
            this.groupSoci.SuspendLayout();
            this.toolStripProfessionisti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSoci)).BeginInit();
            this.SuspendLayout();
            // 
            // DatiPersona
            // 
            this.DatiPersona.Controls.Add(this.Anagrafica);
            this.DatiPersona.Controls.Add(this.Indirizzi);
            this.DatiPersona.Controls.Add(this.DatiSTP);
            this.DatiPersona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatiPersona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DatiPersona.Location = new System.Drawing.Point(0, 0);
            this.DatiPersona.Name = "DatiPersona";
            this.DatiPersona.SelectedIndex = 0;
            this.DatiPersona.Size = new System.Drawing.Size(984, 562);
            this.DatiPersona.TabIndex = 0;
            this.DatiPersona.SelectedIndexChanged += new System.EventHandler(this.DatiPersona_SelectedIndexChanged);
            // 
            // Anagrafica
            // 
            this.Anagrafica.BackColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.Anagrafica.Controls.Add(this.numeromobile);
            this.Anagrafica.Controls.Add(this.label43);
            this.Anagrafica.Controls.Add(this.groupVariazioni);
            this.Anagrafica.Controls.Add(this.btnstorico);
            this.Anagrafica.Controls.Add(this.button2);
            this.Anagrafica.Controls.Add(this.button1);
            this.Anagrafica.Controls.Add(this.pec);
            this.Anagrafica.Controls.Add(this.label28);
            this.Anagrafica.Controls.Add(this.label29);
            this.Anagrafica.Controls.Add(this.email);
            this.Anagrafica.Controls.Add(this.denominazioneana);
            this.Anagrafica.Controls.Add(this.label27);
            this.Anagrafica.Controls.Add(this.label2);
            this.Anagrafica.Controls.Add(this.codicefiscale);
            this.Anagrafica.Location = new System.Drawing.Point(4, 22);
            this.Anagrafica.Name = "Anagrafica";
            this.Anagrafica.Padding = new System.Windows.Forms.Padding(3);
            this.Anagrafica.Size = new System.Drawing.Size(976, 536);
            this.Anagrafica.TabIndex = 0;
            this.Anagrafica.Text = "Anagrafica";
            this.Anagrafica.ToolTipText = "Dati anagrafici";
            // 
            // numeromobile
            // 
            this.numeromobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeromobile.Location = new System.Drawing.Point(176, 128);
            this.numeromobile.MaxLength = 50;
            this.numeromobile.Name = "numeromobile";
            this.numeromobile.Size = new System.Drawing.Size(201, 21);
            this.numeromobile.TabIndex = 5;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(42, 131);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(101, 15);
            this.label43.TabIndex = 82;
            this.label43.Text = "Num. cellulare";
            // 
            // groupVariazioni
            // 
            this.groupVariazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupVariazioni.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.groupVariazioni.Controls.Add(this.datagridVariazioni);
            this.groupVariazioni.Location = new System.Drawing.Point(162, 412);
            this.groupVariazioni.Name = "groupVariazioni";
            this.groupVariazioni.Size = new System.Drawing.Size(806, 116);
            this.groupVariazioni.TabIndex = 73;
            this.groupVariazioni.TabStop = false;
            this.groupVariazioni.Text = "Storico variazioni";
            this.groupVariazioni.Enter += new System.EventHandler(this.groupVariazioni_Enter);
            // 
            // datagridVariazioni
            // 
            this.datagridVariazioni.AllowUserToAddRows = false;
            this.datagridVariazioni.AllowUserToDeleteRows = false;
            this.datagridVariazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridVariazioni.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.datagridVariazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridVariazioni.Location = new System.Drawing.Point(14, 19);
            this.datagridVariazioni.Name = "datagridVariazioni";
            this.datagridVariazioni.ReadOnly = true;
            this.datagridVariazioni.Size = new System.Drawing.Size(781, 87);
            this.datagridVariazioni.TabIndex = 0;
            // 
            // btnstorico
            // 
            this.btnstorico.Location = new System.Drawing.Point(35, 449);
            this.btnstorico.Name = "btnstorico";
            this.btnstorico.Size = new System.Drawing.Size(120, 30);
            this.btnstorico.TabIndex = 72;
            this.btnstorico.Text = "Storico Variazioni";
            this.btnstorico.UseVisualStyleBackColor = true;
            this.btnstorico.Click += new System.EventHandler(this.btnStorico_Click);
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(630, 96);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(57, 32);
            this.button2.TabIndex = 70;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(630, 69);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(57, 32);
            this.button1.TabIndex = 10;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pec
            // 
            this.pec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pec.Location = new System.Drawing.Point(176, 101);
            this.pec.MaxLength = 255;
            this.pec.Name = "pec";
            this.pec.Size = new System.Drawing.Size(438, 21);
            this.pec.TabIndex = 4;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(42, 104);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 15);
            this.label28.TabIndex = 50;
            this.label28.Text = "Pec";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(42, 74);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 15);
            this.label29.TabIndex = 49;
            this.label29.Text = "E-mail";
            // 
            // email
            // 
            this.email.AcceptsReturn = true;
            this.email.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.email.Location = new System.Drawing.Point(176, 74);
            this.email.MaxLength = 255;
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(438, 21);
            this.email.TabIndex = 3;
            // 
            // denominazioneana
            // 
            this.denominazioneana.AcceptsReturn = true;
            this.denominazioneana.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denominazioneana.Location = new System.Drawing.Point(176, 20);
            this.denominazioneana.MaxLength = 255;
            this.denominazioneana.Name = "denominazioneana";
            this.denominazioneana.Size = new System.Drawing.Size(438, 21);
            this.denominazioneana.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(42, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(108, 15);
            this.label27.TabIndex = 44;
            this.label27.Text = "Denominazione";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(42, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 15);
            this.label2.TabIndex = 32;
            this.label2.Text = "Codice Fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(176, 47);
            this.codicefiscale.MaxLength = 11;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 2;
            // 
            // Indirizzi
            // 
            this.Indirizzi.BackColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.Indirizzi.Controls.Add(this.gruppovariazioniIndirizzo);
            this.Indirizzi.Controls.Add(this.btnStoricoIndirizzi);
            this.Indirizzi.Controls.Add(this.btnValidaCatastale);
            this.Indirizzi.Controls.Add(this.label30);
            this.Indirizzi.Controls.Add(this.codicecircoscrizione);
            this.Indirizzi.Controls.Add(this.kmb);
            this.Indirizzi.Controls.Add(this.kma);
            this.Indirizzi.Controls.Add(this.numerocivico);
            this.Indirizzi.Controls.Add(this.cap);
            this.Indirizzi.Controls.Add(this.label24);
            this.Indirizzi.Controls.Add(this.CodiceIndirizzo);
            this.Indirizzi.Controls.Add(this.toolStripindirizzi);
            this.Indirizzi.Controls.Add(this.dataGridindirizzi);
            this.Indirizzi.Controls.Add(this.telefono);
            this.Indirizzi.Controls.Add(this.label23);
            this.Indirizzi.Controls.Add(this.label22);
            this.Indirizzi.Controls.Add(this.presso);
            this.Indirizzi.Controls.Add(this.frazione);
            this.Indirizzi.Controls.Add(this.label21);
            this.Indirizzi.Controls.Add(this.label19);
            this.Indirizzi.Controls.Add(this.codicebelfiore);
            this.Indirizzi.Controls.Add(this.label20);
            this.Indirizzi.Controls.Add(this.provincia);
            this.Indirizzi.Controls.Add(this.label18);
            this.Indirizzi.Controls.Add(this.comune);
            this.Indirizzi.Controls.Add(this.label17);
            this.Indirizzi.Controls.Add(this.label10);
            this.Indirizzi.Controls.Add(this.label16);
            this.Indirizzi.Controls.Add(this.label15);
            this.Indirizzi.Controls.Add(this.interno);
            this.Indirizzi.Controls.Add(this.label14);
            this.Indirizzi.Controls.Add(this.piano);
            this.Indirizzi.Controls.Add(this.label13);
            this.Indirizzi.Controls.Add(this.scala);
            this.Indirizzi.Controls.Add(this.label12);
            this.Indirizzi.Controls.Add(this.palazzina);
            this.Indirizzi.Controls.Add(this.label11);
            this.Indirizzi.Controls.Add(this.lettera);
            this.Indirizzi.Controls.Add(this.label9);
            this.Indirizzi.Controls.Add(this.label6);
            this.Indirizzi.Controls.Add(this.denominazione);
            this.Indirizzi.Location = new System.Drawing.Point(4, 22);
            this.Indirizzi.Name = "Indirizzi";
            this.Indirizzi.Padding = new System.Windows.Forms.Padding(3);
            this.Indirizzi.Size = new System.Drawing.Size(976, 536);
            this.Indirizzi.TabIndex = 1;
            this.Indirizzi.Text = "Recapiti";
            this.Indirizzi.ToolTipText = "Gestione recapiti";
            // 
            // gruppovariazioniIndirizzo
            // 
            this.gruppovariazioniIndirizzo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gruppovariazioniIndirizzo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gruppovariazioniIndirizzo.Controls.Add(this.datagridVariazioniIndirizzo);
            this.gruppovariazioniIndirizzo.Location = new System.Drawing.Point(159, 283);
            this.gruppovariazioniIndirizzo.Name = "gruppovariazioniIndirizzo";
            this.gruppovariazioniIndirizzo.Size = new System.Drawing.Size(806, 116);
            this.gruppovariazioniIndirizzo.TabIndex = 75;
            this.gruppovariazioniIndirizzo.TabStop = false;
            this.gruppovariazioniIndirizzo.Text = "Storico variazioni";
            // 
            // datagridVariazioniIndirizzo
            // 
            this.datagridVariazioniIndirizzo.AllowUserToAddRows = false;
            this.datagridVariazioniIndirizzo.AllowUserToDeleteRows = false;
            this.datagridVariazioniIndirizzo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.datagridVariazioniIndirizzo.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.datagridVariazioniIndirizzo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridVariazioniIndirizzo.Location = new System.Drawing.Point(6, 19);
            this.datagridVariazioniIndirizzo.Name = "datagridVariazioniIndirizzo";
            this.datagridVariazioniIndirizzo.ReadOnly = true;
            this.datagridVariazioniIndirizzo.Size = new System.Drawing.Size(794, 87);
            this.datagridVariazioniIndirizzo.TabIndex = 0;
            // 
            // btnStoricoIndirizzi
            // 
            this.btnStoricoIndirizzi.Location = new System.Drawing.Point(24, 280);
            this.btnStoricoIndirizzi.Name = "btnStoricoIndirizzi";
            this.btnStoricoIndirizzi.Size = new System.Drawing.Size(120, 30);
            this.btnStoricoIndirizzi.TabIndex = 74;
            this.btnStoricoIndirizzi.Text = "Storico Variazioni";
            this.btnStoricoIndirizzi.UseVisualStyleBackColor = true;
            this.btnStoricoIndirizzi.Click += new System.EventHandler(this.btnStoricoIndirizzi_Click);
            // 
            // btnValidaCatastale
            // 
            this.btnValidaCatastale.Location = new System.Drawing.Point(703, 192);
            this.btnValidaCatastale.Name = "btnValidaCatastale";
            this.btnValidaCatastale.Size = new System.Drawing.Size(112, 23);
            this.btnValidaCatastale.TabIndex = 68;
            this.btnValidaCatastale.Text = "Valida";
            this.btnValidaCatastale.UseVisualStyleBackColor = true;
            this.btnValidaCatastale.Click += new System.EventHandler(this.btnValidaCatastale_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(624, 166);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 15);
            this.label30.TabIndex = 67;
            this.label30.Text = "Municipio";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // codicecircoscrizione
            // 
            this.codicecircoscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicecircoscrizione.Location = new System.Drawing.Point(703, 165);
            this.codicecircoscrizione.Mask = "99";
            this.codicecircoscrizione.Name = "codicecircoscrizione";
            this.codicecircoscrizione.Size = new System.Drawing.Size(27, 20);
            this.codicecircoscrizione.TabIndex = 66;
            // 
            // kmb
            // 
            this.kmb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kmb.Location = new System.Drawing.Point(466, 92);
            this.kmb.Mask = "999";
            this.kmb.Name = "kmb";
            this.kmb.Size = new System.Drawing.Size(31, 20);
            this.kmb.TabIndex = 5;
            // 
            // kma
            // 
            this.kma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kma.Location = new System.Drawing.Point(409, 93);
            this.kma.Mask = "999";
            this.kma.Name = "kma";
            this.kma.Size = new System.Drawing.Size(34, 20);
            this.kma.TabIndex = 4;
            // 
            // numerocivico
            // 
            this.numerocivico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numerocivico.Location = new System.Drawing.Point(259, 91);
            this.numerocivico.Mask = "99999";
            this.numerocivico.Name = "numerocivico";
            this.numerocivico.Size = new System.Drawing.Size(40, 20);
            this.numerocivico.TabIndex = 2;
            // 
            // cap
            // 
            this.cap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cap.Location = new System.Drawing.Point(259, 194);
            this.cap.Mask = "00000";
            this.cap.Name = "cap";
            this.cap.Size = new System.Drawing.Size(50, 20);
            this.cap.TabIndex = 12;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(157, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 15);
            this.label24.TabIndex = 65;
            this.label24.Text = "Tipo";
            // 
            // CodiceIndirizzo
            // 
            this.CodiceIndirizzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CodiceIndirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodiceIndirizzo.FormattingEnabled = true;
            this.CodiceIndirizzo.Location = new System.Drawing.Point(259, 6);
            this.CodiceIndirizzo.Name = "CodiceIndirizzo";
            this.CodiceIndirizzo.Size = new System.Drawing.Size(256, 23);
            this.CodiceIndirizzo.TabIndex = 0;
            // 
            // toolStripindirizzi
            // 
            this.toolStripindirizzi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStripindirizzi.BackColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.toolStripindirizzi.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripindirizzi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.newToolStripButton,
            this.deleteToolStripButton,
            this.annullatoolStripButton});
            this.toolStripindirizzi.Location = new System.Drawing.Point(794, 288);
            this.toolStripindirizzi.Name = "toolStripindirizzi";
            this.toolStripindirizzi.Size = new System.Drawing.Size(104, 25);
            this.toolStripindirizzi.TabIndex = 17;
            this.toolStripindirizzi.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.ToolTipText = "Salva";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.ToolTipText = "Nuovo";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteToolStripButton.Image = global::LanveVel.Properties.Resources.delete;
            this.deleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.deleteToolStripButton.ToolTipText = "Elimina";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // annullatoolStripButton
            // 
            this.annullatoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.annullatoolStripButton.Image = global::LanveVel.Properties.Resources.bClose;
            this.annullatoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annullatoolStripButton.Name = "annullatoolStripButton";
            this.annullatoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.annullatoolStripButton.Click += new System.EventHandler(this.annullatoolStripButton_Click);
            // 
            // dataGridindirizzi
            // 
            this.dataGridindirizzi.AllowUserToAddRows = false;
            this.dataGridindirizzi.AllowUserToDeleteRows = false;
            this.dataGridindirizzi.AllowUserToOrderColumns = true;
            this.dataGridindirizzi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridindirizzi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridindirizzi.Location = new System.Drawing.Point(6, 316);
            this.dataGridindirizzi.Name = "dataGridindirizzi";
            this.dataGridindirizzi.ReadOnly = true;
            this.dataGridindirizzi.Size = new System.Drawing.Size(964, 212);
            this.dataGridindirizzi.TabIndex = 18;
            this.dataGridindirizzi.DoubleClick += new System.EventHandler(this.dataGridindirizzi_DoubleClick);
            // 
            // telefono
            // 
            this.telefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.telefono.Location = new System.Drawing.Point(259, 256);
            this.telefono.MaxLength = 50;
            this.telefono.Name = "telefono";
            this.telefono.Size = new System.Drawing.Size(184, 21);
            this.telefono.TabIndex = 16;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(157, 259);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 15);
            this.label23.TabIndex = 60;
            this.label23.Text = "Telefono";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(157, 224);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 15);
            this.label22.TabIndex = 59;
            this.label22.Text = "C/O";
            // 
            // presso
            // 
            this.presso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presso.Location = new System.Drawing.Point(260, 221);
            this.presso.MaxLength = 60;
            this.presso.Name = "presso";
            this.presso.Size = new System.Drawing.Size(438, 21);
            this.presso.TabIndex = 15;
            // 
            // frazione
            // 
            this.frazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frazione.Location = new System.Drawing.Point(259, 164);
            this.frazione.MaxLength = 21;
            this.frazione.Name = "frazione";
            this.frazione.Size = new System.Drawing.Size(303, 21);
            this.frazione.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(156, 167);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 15);
            this.label21.TabIndex = 56;
            this.label21.Text = "Frazione";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(505, 194);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(115, 15);
            this.label19.TabIndex = 55;
            this.label19.Text = "Codice Catastale";
            // 
            // codicebelfiore
            // 
            this.codicebelfiore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicebelfiore.Location = new System.Drawing.Point(627, 194);
            this.codicebelfiore.MaxLength = 4;
            this.codicebelfiore.Name = "codicebelfiore";
            this.codicebelfiore.Size = new System.Drawing.Size(71, 21);
            this.codicebelfiore.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(346, 194);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 15);
            this.label20.TabIndex = 14;
            this.label20.Text = "Provincia";
            // 
            // provincia
            // 
            this.provincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.provincia.Location = new System.Drawing.Point(442, 194);
            this.provincia.MaxLength = 2;
            this.provincia.Name = "provincia";
            this.provincia.Size = new System.Drawing.Size(34, 21);
            this.provincia.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(156, 132);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 15);
            this.label18.TabIndex = 51;
            this.label18.Text = "Comune";
            // 
            // comune
            // 
            this.comune.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comune.Location = new System.Drawing.Point(259, 129);
            this.comune.MaxLength = 40;
            this.comune.Name = "comune";
            this.comune.Size = new System.Drawing.Size(438, 21);
            this.comune.TabIndex = 10;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(449, 91);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 15);
            this.label17.TabIndex = 5;
            this.label17.Text = ",";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(298, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 15);
            this.label10.TabIndex = 47;
            this.label10.Text = "/";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(157, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 15);
            this.label16.TabIndex = 46;
            this.label16.Text = "CAP";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(685, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 15);
            this.label15.TabIndex = 44;
            this.label15.Text = "Interno";
            // 
            // interno
            // 
            this.interno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.interno.Location = new System.Drawing.Point(687, 91);
            this.interno.MaxLength = 4;
            this.interno.Name = "interno";
            this.interno.Size = new System.Drawing.Size(50, 21);
            this.interno.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(635, 68);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 15);
            this.label14.TabIndex = 42;
            this.label14.Text = "Piano";
            // 
            // piano
            // 
            this.piano.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.piano.Location = new System.Drawing.Point(638, 91);
            this.piano.MaxLength = 3;
            this.piano.Name = "piano";
            this.piano.Size = new System.Drawing.Size(32, 21);
            this.piano.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(586, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 15);
            this.label13.TabIndex = 40;
            this.label13.Text = "Scala";
            // 
            // scala
            // 
            this.scala.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scala.Location = new System.Drawing.Point(589, 91);
            this.scala.MaxLength = 3;
            this.scala.Name = "scala";
            this.scala.Size = new System.Drawing.Size(31, 21);
            this.scala.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(516, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 15);
            this.label12.TabIndex = 38;
            this.label12.Text = "Palazzina";
            // 
            // palazzina
            // 
            this.palazzina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.palazzina.Location = new System.Drawing.Point(531, 91);
            this.palazzina.MaxLength = 3;
            this.palazzina.Name = "palazzina";
            this.palazzina.Size = new System.Drawing.Size(31, 21);
            this.palazzina.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(375, 94);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 15);
            this.label11.TabIndex = 4;
            this.label11.Text = "Km";
            // 
            // lettera
            // 
            this.lettera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lettera.Location = new System.Drawing.Point(315, 91);
            this.lettera.MaxLength = 2;
            this.lettera.Name = "lettera";
            this.lettera.Size = new System.Drawing.Size(28, 21);
            this.lettera.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(156, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 15);
            this.label9.TabIndex = 32;
            this.label9.Text = "Civico";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(157, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 15);
            this.label6.TabIndex = 30;
            this.label6.Text = "Indirizzo";
            // 
            // denominazione
            // 
            this.denominazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denominazione.Location = new System.Drawing.Point(259, 44);
            this.denominazione.MaxLength = 35;
            this.denominazione.Name = "denominazione";
            this.denominazione.Size = new System.Drawing.Size(303, 21);
            this.denominazione.TabIndex = 1;
            // 
            // DatiSTP
            // 
            this.DatiSTP.BackColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.DatiSTP.Controls.Add(this.groupRichIscriz);
            this.DatiSTP.Controls.Add(this.groupSoci);
            this.DatiSTP.Location = new System.Drawing.Point(4, 22);
            this.DatiSTP.Name = "DatiSTP";
            this.DatiSTP.Size = new System.Drawing.Size(976, 536);
            this.DatiSTP.TabIndex = 2;
            this.DatiSTP.Text = "Dati S.T.P.";
            // 
            // groupRichIscriz
            // 
            this.groupRichIscriz.Controls.Add(this.NumeroregistrazioneCCIAA);
            this.groupRichIscriz.Controls.Add(this.label41);
            this.groupRichIscriz.Controls.Add(this.label42);
            this.groupRichIscriz.Controls.Add(this.AnnoRegistrazioneCCIAA);
            this.groupRichIscriz.Controls.Add(this.label36);
            this.groupRichIscriz.Controls.Add(this.AnnoCostituzione);
            this.groupRichIscriz.Controls.Add(this.datarichiesta);
            this.groupRichIscriz.Controls.Add(this.label37);
            this.groupRichIscriz.Controls.Add(this.label33);
            this.groupRichIscriz.Controls.Add(this.cboposizionegiuridica);
            this.groupRichIscriz.Controls.Add(this.codiceattivitaiva);
            this.groupRichIscriz.Controls.Add(this.label40);
            this.groupRichIscriz.Controls.Add(this.partitaiva);
            this.groupRichIscriz.Controls.Add(this.label39);
            this.groupRichIscriz.Controls.Add(this.matricola);
            this.groupRichIscriz.Controls.Add(this.cbocollegioprovenienza);
            this.groupRichIscriz.Controls.Add(this.label38);
            this.groupRichIscriz.Controls.Add(this.generamatricola);
            this.groupRichIscriz.Controls.Add(this.label35);
            this.groupRichIscriz.Location = new System.Drawing.Point(8, 12);
            this.groupRichIscriz.Name = "groupRichIscriz";
            this.groupRichIscriz.Size = new System.Drawing.Size(960, 224);
            this.groupRichIscriz.TabIndex = 102;
            this.groupRichIscriz.TabStop = false;
            this.groupRichIscriz.Text = "Richiesta Iscrizione Albo";
            // 
            // NumeroregistrazioneCCIAA
            // 
            this.NumeroregistrazioneCCIAA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumeroregistrazioneCCIAA.Location = new System.Drawing.Point(479, 171);
            this.NumeroregistrazioneCCIAA.MaxLength = 255;
            this.NumeroregistrazioneCCIAA.Name = "NumeroregistrazioneCCIAA";
            this.NumeroregistrazioneCCIAA.Size = new System.Drawing.Size(297, 21);
            this.NumeroregistrazioneCCIAA.TabIndex = 10;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(302, 173);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(171, 15);
            this.label41.TabIndex = 58;
            this.label41.Text = "Num. registrazione CCIAA";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(45, 172);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(169, 15);
            this.label42.TabIndex = 57;
            this.label42.Text = "Anno registrazione CCIAA";
            // 
            // AnnoRegistrazioneCCIAA
            // 
            this.AnnoRegistrazioneCCIAA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnnoRegistrazioneCCIAA.Location = new System.Drawing.Point(224, 172);
            this.AnnoRegistrazioneCCIAA.Mask = "9999";
            this.AnnoRegistrazioneCCIAA.Name = "AnnoRegistrazioneCCIAA";
            this.AnnoRegistrazioneCCIAA.Size = new System.Drawing.Size(40, 20);
            this.AnnoRegistrazioneCCIAA.TabIndex = 9;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(45, 134);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(120, 15);
            this.label36.TabIndex = 54;
            this.label36.Text = "Anno costituzione";
            // 
            // AnnoCostituzione
            // 
            this.AnnoCostituzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnnoCostituzione.Location = new System.Drawing.Point(173, 133);
            this.AnnoCostituzione.Mask = "9999";
            this.AnnoCostituzione.Name = "AnnoCostituzione";
            this.AnnoCostituzione.Size = new System.Drawing.Size(40, 20);
            this.AnnoCostituzione.TabIndex = 7;
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(382, 131);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.TabIndex = 8;
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(279, 134);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(96, 15);
            this.label37.TabIndex = 53;
            this.label37.Text = "Data richiesta";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(537, 68);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(143, 15);
            this.label33.TabIndex = 49;
            this.label33.Text = "Collegio Provenienza";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(479, 36);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(255, 23);
            this.cboposizionegiuridica.TabIndex = 3;
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivitaiva.Location = new System.Drawing.Point(381, 86);
            this.codiceattivitaiva.MaxLength = 6;
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.Size = new System.Drawing.Size(69, 21);
            this.codiceattivitaiva.TabIndex = 5;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(254, 89);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(121, 15);
            this.label40.TabIndex = 48;
            this.label40.Text = "Codice Attività IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partitaiva.Location = new System.Drawing.Point(134, 88);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.Size = new System.Drawing.Size(94, 20);
            this.partitaiva.TabIndex = 4;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(45, 89);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(73, 15);
            this.label39.TabIndex = 47;
            this.label39.Text = "Partita IVA";
            // 
            // matricola
            // 
            this.matricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.matricola.Location = new System.Drawing.Point(248, 38);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(58, 20);
            this.matricola.TabIndex = 1;
            // 
            // cbocollegioprovenienza
            // 
            this.cbocollegioprovenienza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegioprovenienza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegioprovenienza.FormattingEnabled = true;
            this.cbocollegioprovenienza.Location = new System.Drawing.Point(479, 86);
            this.cbocollegioprovenienza.Name = "cbocollegioprovenienza";
            this.cbocollegioprovenienza.Size = new System.Drawing.Size(262, 23);
            this.cbocollegioprovenienza.TabIndex = 6;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(545, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(132, 15);
            this.label38.TabIndex = 46;
            this.label38.Text = "Posizione Giuridica";
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(338, 36);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(112, 23);
            this.generamatricola.TabIndex = 2;
            this.generamatricola.Text = "Genera Provvisorio";
            this.generamatricola.UseVisualStyleBackColor = true;
            this.generamatricola.Click += new System.EventHandler(this.generamatricola_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(45, 39);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(197, 15);
            this.label35.TabIndex = 43;
            this.label35.Text = "Numero Iscrizione provvisorio";
            // 
            // groupSoci
            // 
            this.groupSoci.Controls.Add(this.mskTxtQuotaSocio);
            this.groupSoci.Controls.Add(this.ckLegale);
            this.groupSoci.Controls.Add(this.label25);
            this.groupSoci.Controls.Add(this.lblSociAzione);
            this.groupSoci.Controls.Add(this.toolStripProfessionisti);
            this.groupSoci.Controls.Add(this.label26);
            this.groupSoci.Controls.Add(this.label31);
            this.groupSoci.Controls.Add(this.cbocollegio);
            this.groupSoci.Controls.Add(this.label4);
            this.groupSoci.Controls.Add(this.subcodiceprofessionista);
            this.groupSoci.Controls.Add(this.numeroprofessionista);
            this.groupSoci.Controls.Add(this.label7);
            this.groupSoci.Controls.Add(this.cbotipoprofessionista);
            this.groupSoci.Controls.Add(this.label8);
            this.groupSoci.Controls.Add(this.btnricerca);
            this.groupSoci.Controls.Add(this.RecuperaProfessionista);
            this.groupSoci.Controls.Add(this.label5);
            this.groupSoci.Controls.Add(this.dataiscrizioneprofessionista);
            this.groupSoci.Controls.Add(this.label1);
            this.groupSoci.Controls.Add(this.label3);
            this.groupSoci.Controls.Add(this.codicefiscaleprofessionista);
            this.groupSoci.Controls.Add(this.nomeprofessionista);
            this.groupSoci.Controls.Add(this.cognomeprofessionista);
            this.groupSoci.Controls.Add(this.dataGridSoci);
            this.groupSoci.Location = new System.Drawing.Point(6, 242);
            this.groupSoci.Name = "groupSoci";
            this.groupSoci.Size = new System.Drawing.Size(962, 286);
            this.groupSoci.TabIndex = 101;
            this.groupSoci.TabStop = false;
            this.groupSoci.Text = "Soci";
            // 
            // mskTxtQuotaSocio
            // 
            this.mskTxtQuotaSocio.Location = new System.Drawing.Point(407, 125);
            this.mskTxtQuotaSocio.Mask = "999.99";
            this.mskTxtQuotaSocio.Name = "mskTxtQuotaSocio";
            this.mskTxtQuotaSocio.Size = new System.Drawing.Size(51, 20);
            this.mskTxtQuotaSocio.TabIndex = 12;
            // 
            // ckLegale
            // 
            this.ckLegale.AutoSize = true;
            this.ckLegale.Location = new System.Drawing.Point(220, 127);
            this.ckLegale.Name = "ckLegale";
            this.ckLegale.Size = new System.Drawing.Size(15, 14);
            this.ckLegale.TabIndex = 11;
            this.ckLegale.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(425, 74);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 15);
            this.label25.TabIndex = 127;
            this.label25.Text = "Nome";
            // 
            // lblSociAzione
            // 
            this.lblSociAzione.AutoSize = true;
            this.lblSociAzione.Location = new System.Drawing.Point(858, 19);
            this.lblSociAzione.Name = "lblSociAzione";
            this.lblSociAzione.Size = new System.Drawing.Size(70, 13);
            this.lblSociAzione.TabIndex = 126;
            this.lblSociAzione.Text = "SociAzione";
            this.lblSociAzione.Visible = false;
            // 
            // toolStripProfessionisti
            // 
            this.toolStripProfessionisti.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStripProfessionisti.BackColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.toolStripProfessionisti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripProfessionisti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savetoolStripProfessionisti,
            this.newtoolStripProfessionisti,
            this.deletetoolStripProfessionisti,
            this.annullatoolStripProfessionisti});
            this.toolStripProfessionisti.Location = new System.Drawing.Point(793, 138);
            this.toolStripProfessionisti.Name = "toolStripProfessionisti";
            this.toolStripProfessionisti.Size = new System.Drawing.Size(104, 25);
            this.toolStripProfessionisti.TabIndex = 125;
            this.toolStripProfessionisti.Text = "toolStrip1";
            // 
            // savetoolStripProfessionisti
            // 
            this.savetoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.savetoolStripProfessionisti.Image = ((System.Drawing.Image)(resources.GetObject("savetoolStripProfessionisti.Image")));
            this.savetoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Black;
            this.savetoolStripProfessionisti.Name = "savetoolStripProfessionisti";
            this.savetoolStripProfessionisti.Size = new System.Drawing.Size(23, 22);
            this.savetoolStripProfessionisti.Text = "Save";
            this.savetoolStripProfessionisti.ToolTipText = "Salva";
            this.savetoolStripProfessionisti.Click += new System.EventHandler(this.savetoolStripProfessionisti_Click);
            // 
            // newtoolStripProfessionisti
            // 
            this.newtoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newtoolStripProfessionisti.Image = ((System.Drawing.Image)(resources.GetObject("newtoolStripProfessionisti.Image")));
            this.newtoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Black;
            this.newtoolStripProfessionisti.Name = "newtoolStripProfessionisti";
            this.newtoolStripProfessionisti.Size = new System.Drawing.Size(23, 22);
            this.newtoolStripProfessionisti.ToolTipText = "Nuovo";
            this.newtoolStripProfessionisti.Click += new System.EventHandler(this.newtoolStripProfessionisti_Click);
            // 
            // deletetoolStripProfessionisti
            // 
            this.deletetoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deletetoolStripProfessionisti.Image = global::LanveVel.Properties.Resources.delete;
            this.deletetoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deletetoolStripProfessionisti.Name = "deletetoolStripProfessionisti";
            this.deletetoolStripProfessionisti.Size = new System.Drawing.Size(23, 22);
            this.deletetoolStripProfessionisti.ToolTipText = "Elimina";
            this.deletetoolStripProfessionisti.Click += new System.EventHandler(this.deletetoolStripProfessionisti_Click);
            // 
            // annullatoolStripProfessionisti
            // 
            this.annullatoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.annullatoolStripProfessionisti.Image = global::LanveVel.Properties.Resources.bClose;
            this.annullatoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annullatoolStripProfessionisti.Name = "annullatoolStripProfessionisti";
            this.annullatoolStripProfessionisti.Size = new System.Drawing.Size(23, 22);
            this.annullatoolStripProfessionisti.Text = "toolStripButton1";
            this.annullatoolStripProfessionisti.ToolTipText = "Annulla";
            this.annullatoolStripProfessionisti.Click += new System.EventHandler(this.annullatoolStripProfessionisti_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(318, 126);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 15);
            this.label26.TabIndex = 119;
            this.label26.Text = "Quota socio";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(36, 125);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(169, 15);
            this.label31.TabIndex = 118;
            this.label31.Text = "Se legale rappresentante";
            // 
            // cbocollegio
            // 
            this.cbocollegio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegio.FormattingEnabled = true;
            this.cbocollegio.Location = new System.Drawing.Point(475, 48);
            this.cbocollegio.Name = "cbocollegio";
            this.cbocollegio.Size = new System.Drawing.Size(268, 23);
            this.cbocollegio.TabIndex = 116;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(425, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 15);
            this.label4.TabIndex = 114;
            this.label4.Text = "/";
            // 
            // subcodiceprofessionista
            // 
            this.subcodiceprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subcodiceprofessionista.Location = new System.Drawing.Point(442, 49);
            this.subcodiceprofessionista.MaxLength = 255;
            this.subcodiceprofessionista.Name = "subcodiceprofessionista";
            this.subcodiceprofessionista.Size = new System.Drawing.Size(18, 21);
            this.subcodiceprofessionista.TabIndex = 6;
            // 
            // numeroprofessionista
            // 
            this.numeroprofessionista.Location = new System.Drawing.Point(384, 49);
            this.numeroprofessionista.Mask = "999999";
            this.numeroprofessionista.Name = "numeroprofessionista";
            this.numeroprofessionista.Size = new System.Drawing.Size(40, 20);
            this.numeroprofessionista.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(372, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 15);
            this.label7.TabIndex = 112;
            this.label7.Text = "/";
            // 
            // cbotipoprofessionista
            // 
            this.cbotipoprofessionista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipoprofessionista.FormattingEnabled = true;
            this.cbotipoprofessionista.Location = new System.Drawing.Point(124, 48);
            this.cbotipoprofessionista.Name = "cbotipoprofessionista";
            this.cbotipoprofessionista.Size = new System.Drawing.Size(242, 23);
            this.cbotipoprofessionista.TabIndex = 111;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(36, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 15);
            this.label8.TabIndex = 110;
            this.label8.Text = "Riferimento";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnricerca
            // 
            this.btnricerca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnricerca.ForeColor = System.Drawing.Color.Red;
            this.btnricerca.Location = new System.Drawing.Point(167, 19);
            this.btnricerca.Name = "btnricerca";
            this.btnricerca.Size = new System.Drawing.Size(76, 23);
            this.btnricerca.TabIndex = 109;
            this.btnricerca.Text = "Ricerca";
            this.btnricerca.UseVisualStyleBackColor = true;
            this.btnricerca.Click += new System.EventHandler(this.btnricerca_Click);
            // 
            // RecuperaProfessionista
            // 
            this.RecuperaProfessionista.Location = new System.Drawing.Point(39, 19);
            this.RecuperaProfessionista.Name = "RecuperaProfessionista";
            this.RecuperaProfessionista.Size = new System.Drawing.Size(114, 23);
            this.RecuperaProfessionista.TabIndex = 108;
            this.RecuperaProfessionista.Text = "Recupera Professionista";
            this.RecuperaProfessionista.UseVisualStyleBackColor = true;
            this.RecuperaProfessionista.Click += new System.EventHandler(this.RecuperaProfessionista_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(752, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 15);
            this.label5.TabIndex = 107;
            this.label5.Text = "Data Iscrizione";
            // 
            // dataiscrizioneprofessionista
            // 
            this.dataiscrizioneprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataiscrizioneprofessionista.Location = new System.Drawing.Point(764, 92);
            this.dataiscrizioneprofessionista.Mask = "00/00/0000";
            this.dataiscrizioneprofessionista.Name = "dataiscrizioneprofessionista";
            this.dataiscrizioneprofessionista.Size = new System.Drawing.Size(81, 20);
            this.dataiscrizioneprofessionista.TabIndex = 10;
            this.dataiscrizioneprofessionista.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(133, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 105;
            this.label1.Text = "Cognome";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(624, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 104;
            this.label3.Text = "Codice Fiscale";
            // 
            // codicefiscaleprofessionista
            // 
            this.codicefiscaleprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscaleprofessionista.Location = new System.Drawing.Point(603, 92);
            this.codicefiscaleprofessionista.MaxLength = 16;
            this.codicefiscaleprofessionista.Name = "codicefiscaleprofessionista";
            this.codicefiscaleprofessionista.Size = new System.Drawing.Size(155, 21);
            this.codicefiscaleprofessionista.TabIndex = 9;
            // 
            // nomeprofessionista
            // 
            this.nomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeprofessionista.Location = new System.Drawing.Point(321, 92);
            this.nomeprofessionista.MaxLength = 255;
            this.nomeprofessionista.Name = "nomeprofessionista";
            this.nomeprofessionista.Size = new System.Drawing.Size(276, 21);
            this.nomeprofessionista.TabIndex = 8;
            // 
            // cognomeprofessionista
            // 
            this.cognomeprofessionista.AcceptsReturn = true;
            this.cognomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeprofessionista.Location = new System.Drawing.Point(39, 92);
            this.cognomeprofessionista.MaxLength = 255;
            this.cognomeprofessionista.Name = "cognomeprofessionista";
            this.cognomeprofessionista.Size = new System.Drawing.Size(276, 21);
            this.cognomeprofessionista.TabIndex = 7;
            // 
            // dataGridSoci
            // 
            this.dataGridSoci.AllowUserToAddRows = false;
            this.dataGridSoci.AllowUserToDeleteRows = false;
            this.dataGridSoci.AllowUserToOrderColumns = true;
            this.dataGridSoci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridSoci.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridSoci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSoci.Location = new System.Drawing.Point(11, 166);
            this.dataGridSoci.Name = "dataGridSoci";
            this.dataGridSoci.ReadOnly = true;
            this.dataGridSoci.Size = new System.Drawing.Size(940, 108);
            this.dataGridSoci.TabIndex = 100;
            this.dataGridSoci.DoubleClick += new System.EventHandler(this.dataGridSoci_DoubleClick);
            // 
            // FrmAnagraficaSocProf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.DatiPersona);
            this.Name = "FrmAnagraficaSocProf";
            this.Text = "Dati Anagrafici S.T.P.";
            this.Load += new System.EventHandler(this.FrmAnagraficaSocProf_Load);
            this.DatiPersona.ResumeLayout(false);
            this.Anagrafica.ResumeLayout(false);
            this.Anagrafica.PerformLayout();
            this.groupVariazioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridVariazioni)).EndInit();
            this.Indirizzi.ResumeLayout(false);
            this.Indirizzi.PerformLayout();
            this.gruppovariazioniIndirizzo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridVariazioniIndirizzo)).EndInit();
            this.toolStripindirizzi.ResumeLayout(false);
            this.toolStripindirizzi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridindirizzi)).EndInit();
            this.DatiSTP.ResumeLayout(false);
            this.groupRichIscriz.ResumeLayout(false);
            this.groupRichIscriz.PerformLayout();
            this.groupSoci.ResumeLayout(false);
            this.groupSoci.PerformLayout();
            this.toolStripProfessionisti.ResumeLayout(false);
            this.toolStripProfessionisti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSoci)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl DatiPersona;
        private System.Windows.Forms.TabPage Anagrafica;
        private System.Windows.Forms.TabPage Indirizzi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox interno;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox piano;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox scala;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox palazzina;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox lettera;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox denominazione;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox comune;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox codicebelfiore;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox provincia;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox presso;
        private System.Windows.Forms.TextBox frazione;
        private System.Windows.Forms.TextBox telefono;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DataGridView dataGridindirizzi;
        private System.Windows.Forms.ToolStrip toolStripindirizzi;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox CodiceIndirizzo;
        private System.Windows.Forms.MaskedTextBox cap;
        private System.Windows.Forms.MaskedTextBox kmb;
        private System.Windows.Forms.MaskedTextBox kma;
        private System.Windows.Forms.MaskedTextBox numerocivico;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.TextBox denominazioneana;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox codicecircoscrizione;
        private System.Windows.Forms.TextBox pec;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Button btnValidaCatastale;
        private System.Windows.Forms.ToolStripButton annullatoolStripButton;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnstorico;
        private System.Windows.Forms.GroupBox groupVariazioni;
        private System.Windows.Forms.DataGridView datagridVariazioni;
        private System.Windows.Forms.GroupBox gruppovariazioniIndirizzo;
        private System.Windows.Forms.DataGridView datagridVariazioniIndirizzo;
        private System.Windows.Forms.Button btnStoricoIndirizzi;
        private System.Windows.Forms.TabPage DatiSTP;
        private System.Windows.Forms.GroupBox groupSoci;
        private System.Windows.Forms.MaskedTextBox mskTxtQuotaSocio;
        private System.Windows.Forms.CheckBox ckLegale;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblSociAzione;
        private System.Windows.Forms.ToolStrip toolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton savetoolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton newtoolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton deletetoolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton annullatoolStripProfessionisti;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cbocollegio;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox subcodiceprofessionista;
        private System.Windows.Forms.MaskedTextBox numeroprofessionista;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbotipoprofessionista;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnricerca;
        private System.Windows.Forms.Button RecuperaProfessionista;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox dataiscrizioneprofessionista;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox codicefiscaleprofessionista;
        private System.Windows.Forms.TextBox nomeprofessionista;
        private System.Windows.Forms.TextBox cognomeprofessionista;
        private System.Windows.Forms.DataGridView dataGridSoci;
        private System.Windows.Forms.GroupBox groupRichIscriz;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.TextBox codiceattivitaiva;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.MaskedTextBox partitaiva;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.ComboBox cbocollegioprovenienza;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button generamatricola;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.MaskedTextBox AnnoCostituzione;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox NumeroregistrazioneCCIAA;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.MaskedTextBox AnnoRegistrazioneCCIAA;
        private System.Windows.Forms.TextBox numeromobile;
        private System.Windows.Forms.Label label43;
    }
}
