namespace LanveVel
{
    partial class FrmInquiryRegistro
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInquiryRegistro));
            this.Relazioni = new System.Windows.Forms.TabPage();
            this.RelazioniAzione = new System.Windows.Forms.Label();
            this.toolStripRelazioni = new System.Windows.Forms.ToolStrip();
            this.AnnullaToolStripButtonRelazioni = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.esitorelazionepos = new System.Windows.Forms.RadioButton();
            this.esitorelazioneneg = new System.Windows.Forms.RadioButton();
            this.datarelazione = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridrelazioni = new System.Windows.Forms.DataGridView();
            this.Cumulo = new System.Windows.Forms.TabPage();
            this.CumuloAzione = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbocollegicumulo = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbotipodipendenzacumulo = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.serelazionecumulisi = new System.Windows.Forms.RadioButton();
            this.serelazionecumulino = new System.Windows.Forms.RadioButton();
            this.datafine = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.datainizio = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.toolStripCumulo = new System.Windows.Forms.ToolStrip();
            this.annullatoolStripCumulo = new System.Windows.Forms.ToolStripButton();
            this.dataGridcumuli = new System.Windows.Forms.DataGridView();
            this.Sospensioni = new System.Windows.Forms.TabPage();
            this.SospensioniAzione = new System.Windows.Forms.Label();
            this.toolStripSospensioni = new System.Windows.Forms.ToolStrip();
            this.annullatoolStripButtonSospensioni = new System.Windows.Forms.ToolStripButton();
            this.dataripresa = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbomotivosospensione = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.sesospvalidasi = new System.Windows.Forms.RadioButton();
            this.sesospvalidano = new System.Windows.Forms.RadioButton();
            this.datasospensione = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.datainiziotirocinioview = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridsospensioni = new System.Windows.Forms.DataGridView();
            this.Professionisti = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.dataiscrizioneprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.ProfessionistiAzione = new System.Windows.Forms.Label();
            this.toolStripProfessionisti = new System.Windows.Forms.ToolStrip();
            this.annullatoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.dataGridprofessionisti = new System.Windows.Forms.DataGridView();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.sepratattivosi = new System.Windows.Forms.RadioButton();
            this.sepratattivono = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.cbocollegio = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subcodiceprofessionista = new System.Windows.Forms.TextBox();
            this.numeroprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbotipoprofessionista = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.seformazionesi = new System.Windows.Forms.RadioButton();
            this.seformazioneno = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.selavorosi = new System.Windows.Forms.RadioButton();
            this.selavorono = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.datainizioprat = new System.Windows.Forms.MaskedTextBox();
            this.codicefiscaleprofessionista = new System.Windows.Forms.TextBox();
            this.nomeprofessionista = new System.Windows.Forms.TextBox();
            this.cognomeprofessionista = new System.Windows.Forms.TextBox();
            this.DatiRegistro = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.studio = new System.Windows.Forms.TextBox();
            this.postale = new System.Windows.Forms.TextBox();
            this.residenza = new System.Windows.Forms.TextBox();
            this.pec = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.provincianascita = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comunenascita = new System.Windows.Forms.TextBox();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.nome = new System.Windows.Forms.TextBox();
            this.cognome = new System.Windows.Forms.TextBox();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.esitotirociniopositivo = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.posgiuridicacassageometri = new System.Windows.Forms.TextBox();
            this.matricolacassageometri = new System.Windows.Forms.TextBox();
            this.istitutodiploma = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.seversamentoratesi = new System.Windows.Forms.RadioButton();
            this.seversamentorateno = new System.Windows.Forms.RadioButton();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.votazioneesameabilitazione = new System.Windows.Forms.MaskedTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.annoesameabilitazione = new System.Windows.Forms.MaskedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.giornidipratica = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.datafinetirocinio = new System.Windows.Forms.MaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.datainiziotirocinio = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.dataGridprovvedimenti = new System.Windows.Forms.DataGridView();
            this.label25 = new System.Windows.Forms.Label();
            this.votodiploma = new System.Windows.Forms.MaskedTextBox();
            this.annodiploma = new System.Windows.Forms.MaskedTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.basevoto60 = new System.Windows.Forms.RadioButton();
            this.basevoto100 = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.DatiRegistroPraticanti = new System.Windows.Forms.TabControl();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.datadeliberaesonero = new System.Windows.Forms.MaskedTextBox();
            this.numerodeliberaesonero = new System.Windows.Forms.MaskedTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbomotivoesonero = new System.Windows.Forms.ComboBox();
            this.Relazioni.SuspendLayout();
            this.toolStripRelazioni.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridrelazioni)).BeginInit();
            this.Cumulo.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.toolStripCumulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridcumuli)).BeginInit();
            this.Sospensioni.SuspendLayout();
            this.toolStripSospensioni.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsospensioni)).BeginInit();
            this.Professionisti.SuspendLayout();
            this.toolStripProfessionisti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprofessionisti)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.DatiRegistro.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.DatiRegistroPraticanti.SuspendLayout();
            this.SuspendLayout();
            // 
            // Relazioni
            // 
            this.Relazioni.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Relazioni.Controls.Add(this.RelazioniAzione);
            this.Relazioni.Controls.Add(this.toolStripRelazioni);
            this.Relazioni.Controls.Add(this.label1);
            this.Relazioni.Controls.Add(this.groupBox1);
            this.Relazioni.Controls.Add(this.datarelazione);
            this.Relazioni.Controls.Add(this.label2);
            this.Relazioni.Controls.Add(this.dataGridrelazioni);
            this.Relazioni.Location = new System.Drawing.Point(4, 22);
            this.Relazioni.Name = "Relazioni";
            this.Relazioni.Padding = new System.Windows.Forms.Padding(3);
            this.Relazioni.Size = new System.Drawing.Size(976, 536);
            this.Relazioni.TabIndex = 0;
            this.Relazioni.Text = "Relazioni";
            this.Relazioni.ToolTipText = "Dati relazioni";
            // 
            // RelazioniAzione
            // 
            this.RelazioniAzione.AutoSize = true;
            this.RelazioniAzione.Location = new System.Drawing.Point( 568, 11 );
            this.RelazioniAzione.Name = "RelazioniAzione";
            this.RelazioniAzione.Size = new System.Drawing.Size( 0, 13 );
            this.RelazioniAzione.TabIndex = 6;
            // 
            // toolStripRelazioni
            // 
            this.toolStripRelazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.toolStripRelazioni.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripRelazioni.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripRelazioni.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.AnnullaToolStripButtonRelazioni} );
            this.toolStripRelazioni.Location = new System.Drawing.Point( 659, 169 );
            this.toolStripRelazioni.Name = "toolStripRelazioni";
            this.toolStripRelazioni.Size = new System.Drawing.Size( 35, 25 );
            this.toolStripRelazioni.TabIndex = 4;
            this.toolStripRelazioni.Text = "toolStrip1";
            // 
            // AnnullaToolStripButtonRelazioni
            // 
            this.AnnullaToolStripButtonRelazioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AnnullaToolStripButtonRelazioni.Image = global::LanveVel.Properties.Resources.bClose;
            this.AnnullaToolStripButtonRelazioni.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AnnullaToolStripButtonRelazioni.Name = "AnnullaToolStripButtonRelazioni";
            this.AnnullaToolStripButtonRelazioni.Size = new System.Drawing.Size( 23, 22 );
            this.AnnullaToolStripButtonRelazioni.ToolTipText = "Annulla";
            this.AnnullaToolStripButtonRelazioni.Click += new System.EventHandler( this.AnnullaToolStripButtonRelazioni_Click );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label1.Location = new System.Drawing.Point( 387, 79 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 108, 15 );
            this.label1.TabIndex = 2;
            this.label1.Text = "Esito Relazione";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.esitorelazionepos );
            this.groupBox1.Controls.Add( this.esitorelazioneneg );
            this.groupBox1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox1.Location = new System.Drawing.Point( 511, 65 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 133, 33 );
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // esitorelazionepos
            // 
            this.esitorelazionepos.AutoSize = true;
            this.esitorelazionepos.Location = new System.Drawing.Point( 6, 12 );
            this.esitorelazionepos.Name = "esitorelazionepos";
            this.esitorelazionepos.Size = new System.Drawing.Size( 53, 19 );
            this.esitorelazionepos.TabIndex = 0;
            this.esitorelazionepos.TabStop = true;
            this.esitorelazionepos.Text = "Pos.";
            this.esitorelazionepos.UseVisualStyleBackColor = true;
            // 
            // esitorelazioneneg
            // 
            this.esitorelazioneneg.AutoSize = true;
            this.esitorelazioneneg.Location = new System.Drawing.Point( 76, 12 );
            this.esitorelazioneneg.Name = "esitorelazioneneg";
            this.esitorelazioneneg.Size = new System.Drawing.Size( 55, 19 );
            this.esitorelazioneneg.TabIndex = 1;
            this.esitorelazioneneg.TabStop = true;
            this.esitorelazioneneg.Text = "Neg.";
            this.esitorelazioneneg.UseVisualStyleBackColor = true;
            // 
            // datarelazione
            // 
            this.datarelazione.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datarelazione.Location = new System.Drawing.Point( 280, 78 );
            this.datarelazione.Mask = "00/00/0000";
            this.datarelazione.Name = "datarelazione";
            this.datarelazione.Size = new System.Drawing.Size( 81, 20 );
            this.datarelazione.TabIndex = 1;
            this.datarelazione.ValidatingType = typeof( System.DateTime );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label2.Location = new System.Drawing.Point( 150, 81 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 106, 15 );
            this.label2.TabIndex = 0;
            this.label2.Text = "Data Relazione";
            // 
            // dataGridrelazioni
            // 
            this.dataGridrelazioni.AllowUserToAddRows = false;
            this.dataGridrelazioni.AllowUserToDeleteRows = false;
            this.dataGridrelazioni.AllowUserToOrderColumns = true;
            this.dataGridrelazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridrelazioni.BackgroundColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridrelazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridrelazioni.Location = new System.Drawing.Point( 134, 197 );
            this.dataGridrelazioni.Name = "dataGridrelazioni";
            this.dataGridrelazioni.ReadOnly = true;
            this.dataGridrelazioni.Size = new System.Drawing.Size( 558, 303 );
            this.dataGridrelazioni.TabIndex = 5;
            this.dataGridrelazioni.DoubleClick += new System.EventHandler( this.dataGridrelazioni__DoubleClick );
            // 
            // Cumulo
            // 
            this.Cumulo.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Cumulo.Controls.Add( this.CumuloAzione );
            this.Cumulo.Controls.Add( this.label15 );
            this.Cumulo.Controls.Add( this.cbocollegicumulo );
            this.Cumulo.Controls.Add( this.label18 );
            this.Cumulo.Controls.Add( this.cbotipodipendenzacumulo );
            this.Cumulo.Controls.Add( this.groupBox9 );
            this.Cumulo.Controls.Add( this.datafine );
            this.Cumulo.Controls.Add( this.label21 );
            this.Cumulo.Controls.Add( this.label22 );
            this.Cumulo.Controls.Add( this.datainizio );
            this.Cumulo.Controls.Add( this.label23 );
            this.Cumulo.Controls.Add( this.toolStripCumulo );
            this.Cumulo.Controls.Add( this.dataGridcumuli );
            this.Cumulo.Location = new System.Drawing.Point( 4, 22 );
            this.Cumulo.Name = "Cumulo";
            this.Cumulo.Size = new System.Drawing.Size( 976, 536 );
            this.Cumulo.TabIndex = 5;
            this.Cumulo.Text = "Cumulo";
            this.Cumulo.ToolTipText = "Periodi di cumulo";
            // 
            // CumuloAzione
            // 
            this.CumuloAzione.AutoSize = true;
            this.CumuloAzione.Location = new System.Drawing.Point( 617, 17 );
            this.CumuloAzione.Name = "CumuloAzione";
            this.CumuloAzione.Size = new System.Drawing.Size( 0, 13 );
            this.CumuloAzione.TabIndex = 93;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label15.Location = new System.Drawing.Point( 281, 179 );
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size( 60, 15 );
            this.label15.TabIndex = 92;
            this.label15.Text = "Collegio";
            // 
            // cbocollegicumulo
            // 
            this.cbocollegicumulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegicumulo.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cbocollegicumulo.FormattingEnabled = true;
            this.cbocollegicumulo.Location = new System.Drawing.Point( 421, 176 );
            this.cbocollegicumulo.Name = "cbocollegicumulo";
            this.cbocollegicumulo.Size = new System.Drawing.Size( 245, 23 );
            this.cbocollegicumulo.TabIndex = 91;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label18.Location = new System.Drawing.Point( 281, 55 );
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size( 88, 15 );
            this.label18.TabIndex = 90;
            this.label18.Text = "Tipo Cumulo";
            // 
            // cbotipodipendenzacumulo
            // 
            this.cbotipodipendenzacumulo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipodipendenzacumulo.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cbotipodipendenzacumulo.FormattingEnabled = true;
            this.cbotipodipendenzacumulo.Location = new System.Drawing.Point( 421, 52 );
            this.cbotipodipendenzacumulo.Name = "cbotipodipendenzacumulo";
            this.cbotipodipendenzacumulo.Size = new System.Drawing.Size( 245, 23 );
            this.cbotipodipendenzacumulo.TabIndex = 89;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add( this.serelazionecumulisi );
            this.groupBox9.Controls.Add( this.serelazionecumulino );
            this.groupBox9.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox9.Location = new System.Drawing.Point( 421, 214 );
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size( 87, 33 );
            this.groupBox9.TabIndex = 88;
            this.groupBox9.TabStop = false;
            // 
            // serelazionecumulisi
            // 
            this.serelazionecumulisi.AutoSize = true;
            this.serelazionecumulisi.Location = new System.Drawing.Point( 6, 11 );
            this.serelazionecumulisi.Name = "serelazionecumulisi";
            this.serelazionecumulisi.Size = new System.Drawing.Size( 34, 19 );
            this.serelazionecumulisi.TabIndex = 0;
            this.serelazionecumulisi.TabStop = true;
            this.serelazionecumulisi.Text = "S";
            this.serelazionecumulisi.UseVisualStyleBackColor = true;
            // 
            // serelazionecumulino
            // 
            this.serelazionecumulino.AutoSize = true;
            this.serelazionecumulino.Location = new System.Drawing.Point( 48, 11 );
            this.serelazionecumulino.Name = "serelazionecumulino";
            this.serelazionecumulino.Size = new System.Drawing.Size( 35, 19 );
            this.serelazionecumulino.TabIndex = 1;
            this.serelazionecumulino.TabStop = true;
            this.serelazionecumulino.Text = "N";
            this.serelazionecumulino.UseVisualStyleBackColor = true;
            // 
            // datafine
            // 
            this.datafine.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datafine.Location = new System.Drawing.Point( 421, 131 );
            this.datafine.Mask = "00/00/0000";
            this.datafine.Name = "datafine";
            this.datafine.Size = new System.Drawing.Size( 81, 20 );
            this.datafine.TabIndex = 87;
            this.datafine.ValidatingType = typeof( System.DateTime );
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label21.Location = new System.Drawing.Point( 281, 132 );
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size( 69, 15 );
            this.label21.TabIndex = 86;
            this.label21.Text = "Data Fine";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label22.Location = new System.Drawing.Point( 281, 225 );
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size( 72, 15 );
            this.label22.TabIndex = 85;
            this.label22.Text = "Relazione";
            // 
            // datainizio
            // 
            this.datainizio.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datainizio.Location = new System.Drawing.Point( 421, 86 );
            this.datainizio.Mask = "00/00/0000";
            this.datainizio.Name = "datainizio";
            this.datainizio.Size = new System.Drawing.Size( 81, 20 );
            this.datainizio.TabIndex = 84;
            this.datainizio.ValidatingType = typeof( System.DateTime );
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label23.Location = new System.Drawing.Point( 281, 91 );
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size( 76, 15 );
            this.label23.TabIndex = 83;
            this.label23.Text = "Data Inizio";
            // 
            // toolStripCumulo
            // 
            this.toolStripCumulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.toolStripCumulo.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripCumulo.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripCumulo.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.annullatoolStripCumulo} );
            this.toolStripCumulo.Location = new System.Drawing.Point( 902, 272 );
            this.toolStripCumulo.Name = "toolStripCumulo";
            this.toolStripCumulo.Size = new System.Drawing.Size( 35, 25 );
            this.toolStripCumulo.TabIndex = 70;
            this.toolStripCumulo.Text = "toolStrip1";
            // 
            // annullatoolStripCumulo
            // 
            this.annullatoolStripCumulo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.annullatoolStripCumulo.Image = global::LanveVel.Properties.Resources.bClose;
            this.annullatoolStripCumulo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annullatoolStripCumulo.Name = "annullatoolStripCumulo";
            this.annullatoolStripCumulo.Size = new System.Drawing.Size( 23, 22 );
            this.annullatoolStripCumulo.Text = "toolStripButton1";
            this.annullatoolStripCumulo.ToolTipText = "Annulla";
            this.annullatoolStripCumulo.Click += new System.EventHandler( this.annullatoolStripCumulo_Click );
            // 
            // dataGridcumuli
            // 
            this.dataGridcumuli.AllowUserToAddRows = false;
            this.dataGridcumuli.AllowUserToDeleteRows = false;
            this.dataGridcumuli.AllowUserToOrderColumns = true;
            this.dataGridcumuli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridcumuli.BackgroundColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridcumuli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridcumuli.Location = new System.Drawing.Point( 3, 300 );
            this.dataGridcumuli.Name = "dataGridcumuli";
            this.dataGridcumuli.ReadOnly = true;
            this.dataGridcumuli.Size = new System.Drawing.Size( 965, 212 );
            this.dataGridcumuli.TabIndex = 69;
            this.dataGridcumuli.DoubleClick += new System.EventHandler( this.dataGridcumuli_DoubleClick );
            // 
            // Sospensioni
            // 
            this.Sospensioni.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Sospensioni.Controls.Add( this.SospensioniAzione );
            this.Sospensioni.Controls.Add( this.toolStripSospensioni );
            this.Sospensioni.Controls.Add( this.dataripresa );
            this.Sospensioni.Controls.Add( this.label17 );
            this.Sospensioni.Controls.Add( this.label16 );
            this.Sospensioni.Controls.Add( this.cbomotivosospensione );
            this.Sospensioni.Controls.Add( this.groupBox8 );
            this.Sospensioni.Controls.Add( this.datasospensione );
            this.Sospensioni.Controls.Add( this.label14 );
            this.Sospensioni.Controls.Add( this.label3 );
            this.Sospensioni.Controls.Add( this.datainiziotirocinioview );
            this.Sospensioni.Controls.Add( this.label4 );
            this.Sospensioni.Controls.Add( this.dataGridsospensioni );
            this.Sospensioni.Location = new System.Drawing.Point( 4, 22 );
            this.Sospensioni.Name = "Sospensioni";
            this.Sospensioni.Size = new System.Drawing.Size( 976, 536 );
            this.Sospensioni.TabIndex = 4;
            this.Sospensioni.Text = "Sospensioni";
            this.Sospensioni.ToolTipText = "Dati sospensioni";
            // 
            // SospensioniAzione
            // 
            this.SospensioniAzione.AutoSize = true;
            this.SospensioniAzione.Location = new System.Drawing.Point( 652, 58 );
            this.SospensioniAzione.Name = "SospensioniAzione";
            this.SospensioniAzione.Size = new System.Drawing.Size( 0, 13 );
            this.SospensioniAzione.TabIndex = 86;
            // 
            // toolStripSospensioni
            // 
            this.toolStripSospensioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.toolStripSospensioni.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripSospensioni.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSospensioni.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.annullatoolStripButtonSospensioni} );
            this.toolStripSospensioni.Location = new System.Drawing.Point( 905, 242 );
            this.toolStripSospensioni.Name = "toolStripSospensioni";
            this.toolStripSospensioni.Size = new System.Drawing.Size( 35, 25 );
            this.toolStripSospensioni.TabIndex = 85;
            this.toolStripSospensioni.Text = "toolStrip1";
            // 
            // annullatoolStripButtonSospensioni
            // 
            this.annullatoolStripButtonSospensioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.annullatoolStripButtonSospensioni.Image = global::LanveVel.Properties.Resources.bClose;
            this.annullatoolStripButtonSospensioni.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annullatoolStripButtonSospensioni.Name = "annullatoolStripButtonSospensioni";
            this.annullatoolStripButtonSospensioni.Size = new System.Drawing.Size( 23, 22 );
            this.annullatoolStripButtonSospensioni.ToolTipText = "Annulla";
            this.annullatoolStripButtonSospensioni.Click += new System.EventHandler( this.annullatoolStripButtonSospensioni_Click );
            // 
            // dataripresa
            // 
            this.dataripresa.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.dataripresa.Location = new System.Drawing.Point( 410, 208 );
            this.dataripresa.Mask = "00/00/0000";
            this.dataripresa.Name = "dataripresa";
            this.dataripresa.Size = new System.Drawing.Size( 81, 20 );
            this.dataripresa.TabIndex = 82;
            this.dataripresa.ValidatingType = typeof( System.DateTime );
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label17.Location = new System.Drawing.Point( 270, 209 );
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size( 91, 15 );
            this.label17.TabIndex = 81;
            this.label17.Text = "Data Ripresa";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label16.Location = new System.Drawing.Point( 270, 171 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 49, 15 );
            this.label16.TabIndex = 80;
            this.label16.Text = "Motivo";
            // 
            // cbomotivosospensione
            // 
            this.cbomotivosospensione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivosospensione.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cbomotivosospensione.FormattingEnabled = true;
            this.cbomotivosospensione.Location = new System.Drawing.Point( 410, 168 );
            this.cbomotivosospensione.Name = "cbomotivosospensione";
            this.cbomotivosospensione.Size = new System.Drawing.Size( 288, 23 );
            this.cbomotivosospensione.TabIndex = 79;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add( this.sesospvalidasi );
            this.groupBox8.Controls.Add( this.sesospvalidano );
            this.groupBox8.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox8.Location = new System.Drawing.Point( 410, 118 );
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size( 87, 33 );
            this.groupBox8.TabIndex = 75;
            this.groupBox8.TabStop = false;
            // 
            // sesospvalidasi
            // 
            this.sesospvalidasi.AutoSize = true;
            this.sesospvalidasi.Location = new System.Drawing.Point( 6, 11 );
            this.sesospvalidasi.Name = "sesospvalidasi";
            this.sesospvalidasi.Size = new System.Drawing.Size( 34, 19 );
            this.sesospvalidasi.TabIndex = 0;
            this.sesospvalidasi.TabStop = true;
            this.sesospvalidasi.Text = "S";
            this.sesospvalidasi.UseVisualStyleBackColor = true;
            // 
            // sesospvalidano
            // 
            this.sesospvalidano.AutoSize = true;
            this.sesospvalidano.Location = new System.Drawing.Point( 48, 11 );
            this.sesospvalidano.Name = "sesospvalidano";
            this.sesospvalidano.Size = new System.Drawing.Size( 35, 19 );
            this.sesospvalidano.TabIndex = 1;
            this.sesospvalidano.TabStop = true;
            this.sesospvalidano.Text = "N";
            this.sesospvalidano.UseVisualStyleBackColor = true;
            // 
            // datasospensione
            // 
            this.datasospensione.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datasospensione.Location = new System.Drawing.Point( 410, 92 );
            this.datasospensione.Mask = "00/00/0000";
            this.datasospensione.Name = "datasospensione";
            this.datasospensione.Size = new System.Drawing.Size( 81, 20 );
            this.datasospensione.TabIndex = 74;
            this.datasospensione.ValidatingType = typeof( System.DateTime );
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label14.Location = new System.Drawing.Point( 270, 95 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 124, 15 );
            this.label14.TabIndex = 73;
            this.label14.Text = "Data Sospensione";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label3.Location = new System.Drawing.Point( 270, 132 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 134, 15 );
            this.label3.TabIndex = 71;
            this.label3.Text = "Sospensione Valida";
            // 
            // datainiziotirocinioview
            // 
            this.datainiziotirocinioview.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datainiziotirocinioview.Location = new System.Drawing.Point( 410, 55 );
            this.datainiziotirocinioview.Mask = "00/00/0000";
            this.datainiziotirocinioview.Name = "datainiziotirocinioview";
            this.datainiziotirocinioview.Size = new System.Drawing.Size( 81, 20 );
            this.datainiziotirocinioview.TabIndex = 70;
            this.datainiziotirocinioview.ValidatingType = typeof( System.DateTime );
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label4.Location = new System.Drawing.Point( 270, 58 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 76, 15 );
            this.label4.TabIndex = 69;
            this.label4.Text = "Data Inizio";
            // 
            // dataGridsospensioni
            // 
            this.dataGridsospensioni.AllowUserToAddRows = false;
            this.dataGridsospensioni.AllowUserToDeleteRows = false;
            this.dataGridsospensioni.AllowUserToOrderColumns = true;
            this.dataGridsospensioni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridsospensioni.BackgroundColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridsospensioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsospensioni.Location = new System.Drawing.Point( 3, 270 );
            this.dataGridsospensioni.Name = "dataGridsospensioni";
            this.dataGridsospensioni.ReadOnly = true;
            this.dataGridsospensioni.Size = new System.Drawing.Size( 965, 222 );
            this.dataGridsospensioni.TabIndex = 68;
            this.dataGridsospensioni.DoubleClick += new System.EventHandler( this.dataGridsospensioni__DoubleClick );
            // 
            // Professionisti
            // 
            this.Professionisti.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Professionisti.Controls.Add( this.label5 );
            this.Professionisti.Controls.Add( this.dataiscrizioneprofessionista );
            this.Professionisti.Controls.Add( this.label20 );
            this.Professionisti.Controls.Add( this.label19 );
            this.Professionisti.Controls.Add( this.ProfessionistiAzione );
            this.Professionisti.Controls.Add( this.toolStripProfessionisti );
            this.Professionisti.Controls.Add( this.dataGridprofessionisti );
            this.Professionisti.Controls.Add( this.label13 );
            this.Professionisti.Controls.Add( this.groupBox5 );
            this.Professionisti.Controls.Add( this.label10 );
            this.Professionisti.Controls.Add( this.cbocollegio );
            this.Professionisti.Controls.Add( this.label12 );
            this.Professionisti.Controls.Add( this.subcodiceprofessionista );
            this.Professionisti.Controls.Add( this.numeroprofessionista );
            this.Professionisti.Controls.Add( this.label11 );
            this.Professionisti.Controls.Add( this.cbotipoprofessionista );
            this.Professionisti.Controls.Add( this.label9 );
            this.Professionisti.Controls.Add( this.label8 );
            this.Professionisti.Controls.Add( this.label7 );
            this.Professionisti.Controls.Add( this.groupBox3 );
            this.Professionisti.Controls.Add( this.groupBox7 );
            this.Professionisti.Controls.Add( this.label6 );
            this.Professionisti.Controls.Add( this.datainizioprat );
            this.Professionisti.Controls.Add( this.codicefiscaleprofessionista );
            this.Professionisti.Controls.Add( this.nomeprofessionista );
            this.Professionisti.Controls.Add( this.cognomeprofessionista );
            this.Professionisti.Location = new System.Drawing.Point( 4, 22 );
            this.Professionisti.Name = "Professionisti";
            this.Professionisti.Padding = new System.Windows.Forms.Padding( 3 );
            this.Professionisti.Size = new System.Drawing.Size( 976, 536 );
            this.Professionisti.TabIndex = 3;
            this.Professionisti.Text = "Professionisti";
            this.Professionisti.ToolTipText = "Dati professionisti";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label5.Location = new System.Drawing.Point( 766, 102 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 103, 15 );
            this.label5.TabIndex = 74;
            this.label5.Text = "Data Iscrizione";
            // 
            // dataiscrizioneprofessionista
            // 
            this.dataiscrizioneprofessionista.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.dataiscrizioneprofessionista.Location = new System.Drawing.Point( 778, 122 );
            this.dataiscrizioneprofessionista.Mask = "00/00/0000";
            this.dataiscrizioneprofessionista.Name = "dataiscrizioneprofessionista";
            this.dataiscrizioneprofessionista.Size = new System.Drawing.Size( 81, 20 );
            this.dataiscrizioneprofessionista.TabIndex = 73;
            this.dataiscrizioneprofessionista.ValidatingType = typeof( System.DateTime );
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label20.Location = new System.Drawing.Point( 248, 102 );
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size( 215, 15 );
            this.label20.TabIndex = 72;
            this.label20.Text = "Cognome/Nome/Denominazione";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label19.Location = new System.Drawing.Point( 603, 102 );
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size( 101, 15 );
            this.label19.TabIndex = 71;
            this.label19.Text = "Codice Fiscale";
            // 
            // ProfessionistiAzione
            // 
            this.ProfessionistiAzione.AutoSize = true;
            this.ProfessionistiAzione.Location = new System.Drawing.Point( 775, 19 );
            this.ProfessionistiAzione.Name = "ProfessionistiAzione";
            this.ProfessionistiAzione.Size = new System.Drawing.Size( 0, 13 );
            this.ProfessionistiAzione.TabIndex = 70;
            // 
            // toolStripProfessionisti
            // 
            this.toolStripProfessionisti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.toolStripProfessionisti.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripProfessionisti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripProfessionisti.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.annullatoolStripProfessionisti} );
            this.toolStripProfessionisti.Location = new System.Drawing.Point( 910, 243 );
            this.toolStripProfessionisti.Name = "toolStripProfessionisti";
            this.toolStripProfessionisti.Size = new System.Drawing.Size( 35, 25 );
            this.toolStripProfessionisti.TabIndex = 68;
            this.toolStripProfessionisti.Text = "toolStrip1";
            // 
            // annullatoolStripProfessionisti
            // 
            this.annullatoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.annullatoolStripProfessionisti.Image = global::LanveVel.Properties.Resources.bClose;
            this.annullatoolStripProfessionisti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annullatoolStripProfessionisti.Name = "annullatoolStripProfessionisti";
            this.annullatoolStripProfessionisti.Size = new System.Drawing.Size( 23, 22 );
            this.annullatoolStripProfessionisti.Text = "toolStripButton1";
            this.annullatoolStripProfessionisti.ToolTipText = "Annulla";
            this.annullatoolStripProfessionisti.Click += new System.EventHandler( this.annullatoolStripProfessionisti_Click );
            // 
            // dataGridprofessionisti
            // 
            this.dataGridprofessionisti.AllowUserToAddRows = false;
            this.dataGridprofessionisti.AllowUserToDeleteRows = false;
            this.dataGridprofessionisti.AllowUserToOrderColumns = true;
            this.dataGridprofessionisti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridprofessionisti.BackgroundColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridprofessionisti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridprofessionisti.Location = new System.Drawing.Point( 3, 271 );
            this.dataGridprofessionisti.Name = "dataGridprofessionisti";
            this.dataGridprofessionisti.ReadOnly = true;
            this.dataGridprofessionisti.Size = new System.Drawing.Size( 965, 230 );
            this.dataGridprofessionisti.TabIndex = 67;
            this.dataGridprofessionisti.DoubleClick += new System.EventHandler( this.dataGridprofessionisti__DoubleClick );
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label13.Location = new System.Drawing.Point( 605, 196 );
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size( 110, 15 );
            this.label13.TabIndex = 62;
            this.label13.Text = "Praticante Attivo";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add( this.sepratattivosi );
            this.groupBox5.Controls.Add( this.sepratattivono );
            this.groupBox5.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox5.Location = new System.Drawing.Point( 617, 211 );
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size( 87, 33 );
            this.groupBox5.TabIndex = 66;
            this.groupBox5.TabStop = false;
            // 
            // sepratattivosi
            // 
            this.sepratattivosi.AutoSize = true;
            this.sepratattivosi.Location = new System.Drawing.Point( 6, 12 );
            this.sepratattivosi.Name = "sepratattivosi";
            this.sepratattivosi.Size = new System.Drawing.Size( 34, 19 );
            this.sepratattivosi.TabIndex = 0;
            this.sepratattivosi.TabStop = true;
            this.sepratattivosi.Text = "S";
            this.sepratattivosi.UseVisualStyleBackColor = true;
            // 
            // sepratattivono
            // 
            this.sepratattivono.AutoSize = true;
            this.sepratattivono.Location = new System.Drawing.Point( 49, 11 );
            this.sepratattivono.Name = "sepratattivono";
            this.sepratattivono.Size = new System.Drawing.Size( 35, 19 );
            this.sepratattivono.TabIndex = 1;
            this.sepratattivono.TabStop = true;
            this.sepratattivono.Text = "N";
            this.sepratattivono.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label10.Location = new System.Drawing.Point( 663, 42 );
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size( 60, 15 );
            this.label10.TabIndex = 55;
            this.label10.Text = "Collegio";
            // 
            // cbocollegio
            // 
            this.cbocollegio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegio.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cbocollegio.FormattingEnabled = true;
            this.cbocollegio.Location = new System.Drawing.Point( 567, 60 );
            this.cbocollegio.Name = "cbocollegio";
            this.cbocollegio.Size = new System.Drawing.Size( 268, 23 );
            this.cbocollegio.TabIndex = 54;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label12.Location = new System.Drawing.Point( 517, 64 );
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size( 11, 15 );
            this.label12.TabIndex = 52;
            this.label12.Text = "/";
            // 
            // subcodiceprofessionista
            // 
            this.subcodiceprofessionista.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.subcodiceprofessionista.Location = new System.Drawing.Point( 534, 61 );
            this.subcodiceprofessionista.MaxLength = 255;
            this.subcodiceprofessionista.Name = "subcodiceprofessionista";
            this.subcodiceprofessionista.Size = new System.Drawing.Size( 18, 21 );
            this.subcodiceprofessionista.TabIndex = 53;
            // 
            // numeroprofessionista
            // 
            this.numeroprofessionista.Location = new System.Drawing.Point( 476, 61 );
            this.numeroprofessionista.Mask = "999999";
            this.numeroprofessionista.Name = "numeroprofessionista";
            this.numeroprofessionista.Size = new System.Drawing.Size( 40, 20 );
            this.numeroprofessionista.TabIndex = 51;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label11.Location = new System.Drawing.Point( 464, 64 );
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size( 11, 15 );
            this.label11.TabIndex = 50;
            this.label11.Text = "/";
            // 
            // cbotipoprofessionista
            // 
            this.cbotipoprofessionista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoprofessionista.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cbotipoprofessionista.FormattingEnabled = true;
            this.cbotipoprofessionista.Location = new System.Drawing.Point( 216, 60 );
            this.cbotipoprofessionista.Name = "cbotipoprofessionista";
            this.cbotipoprofessionista.Size = new System.Drawing.Size( 242, 23 );
            this.cbotipoprofessionista.TabIndex = 49;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label9.Location = new System.Drawing.Point( 128, 64 );
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size( 82, 15 );
            this.label9.TabIndex = 48;
            this.label9.Text = "Riferimento";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label8.Location = new System.Drawing.Point( 494, 196 );
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size( 83, 15 );
            this.label8.TabIndex = 61;
            this.label8.Text = "Formazione";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label7.Location = new System.Drawing.Point( 343, 196 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 130, 15 );
            this.label7.TabIndex = 60;
            this.label7.Text = "Lavoro subordinato";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add( this.seformazionesi );
            this.groupBox3.Controls.Add( this.seformazioneno );
            this.groupBox3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox3.Location = new System.Drawing.Point( 490, 211 );
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size( 87, 33 );
            this.groupBox3.TabIndex = 65;
            this.groupBox3.TabStop = false;
            // 
            // seformazionesi
            // 
            this.seformazionesi.AutoSize = true;
            this.seformazionesi.Location = new System.Drawing.Point( 6, 12 );
            this.seformazionesi.Name = "seformazionesi";
            this.seformazionesi.Size = new System.Drawing.Size( 34, 19 );
            this.seformazionesi.TabIndex = 0;
            this.seformazionesi.TabStop = true;
            this.seformazionesi.Text = "S";
            this.seformazionesi.UseVisualStyleBackColor = true;
            // 
            // seformazioneno
            // 
            this.seformazioneno.AutoSize = true;
            this.seformazioneno.Location = new System.Drawing.Point( 49, 11 );
            this.seformazioneno.Name = "seformazioneno";
            this.seformazioneno.Size = new System.Drawing.Size( 35, 19 );
            this.seformazioneno.TabIndex = 1;
            this.seformazioneno.TabStop = true;
            this.seformazioneno.Text = "N";
            this.seformazioneno.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add( this.selavorosi );
            this.groupBox7.Controls.Add( this.selavorono );
            this.groupBox7.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox7.Location = new System.Drawing.Point( 361, 211 );
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size( 87, 33 );
            this.groupBox7.TabIndex = 64;
            this.groupBox7.TabStop = false;
            // 
            // selavorosi
            // 
            this.selavorosi.AutoSize = true;
            this.selavorosi.Location = new System.Drawing.Point( 6, 11 );
            this.selavorosi.Name = "selavorosi";
            this.selavorosi.Size = new System.Drawing.Size( 34, 19 );
            this.selavorosi.TabIndex = 0;
            this.selavorosi.TabStop = true;
            this.selavorosi.Text = "S";
            this.selavorosi.UseVisualStyleBackColor = true;
            // 
            // selavorono
            // 
            this.selavorono.AutoSize = true;
            this.selavorono.Location = new System.Drawing.Point( 48, 11 );
            this.selavorono.Name = "selavorono";
            this.selavorono.Size = new System.Drawing.Size( 35, 19 );
            this.selavorono.TabIndex = 1;
            this.selavorono.TabStop = true;
            this.selavorono.Text = "N";
            this.selavorono.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label6.Location = new System.Drawing.Point( 180, 196 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 157, 15 );
            this.label6.TabIndex = 59;
            this.label6.Text = "Data Inizio Praticantato";
            // 
            // datainizioprat
            // 
            this.datainizioprat.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datainizioprat.Location = new System.Drawing.Point( 209, 220 );
            this.datainizioprat.Mask = "00/00/0000";
            this.datainizioprat.Name = "datainizioprat";
            this.datainizioprat.Size = new System.Drawing.Size( 81, 20 );
            this.datainizioprat.TabIndex = 63;
            this.datainizioprat.ValidatingType = typeof( System.DateTime );
            // 
            // codicefiscaleprofessionista
            // 
            this.codicefiscaleprofessionista.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.codicefiscaleprofessionista.Location = new System.Drawing.Point( 582, 120 );
            this.codicefiscaleprofessionista.MaxLength = 16;
            this.codicefiscaleprofessionista.Name = "codicefiscaleprofessionista";
            this.codicefiscaleprofessionista.Size = new System.Drawing.Size( 155, 21 );
            this.codicefiscaleprofessionista.TabIndex = 57;
            // 
            // nomeprofessionista
            // 
            this.nomeprofessionista.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.nomeprofessionista.Location = new System.Drawing.Point( 136, 147 );
            this.nomeprofessionista.MaxLength = 255;
            this.nomeprofessionista.Name = "nomeprofessionista";
            this.nomeprofessionista.Size = new System.Drawing.Size( 438, 21 );
            this.nomeprofessionista.TabIndex = 58;
            // 
            // cognomeprofessionista
            // 
            this.cognomeprofessionista.AcceptsReturn = true;
            this.cognomeprofessionista.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cognomeprofessionista.Location = new System.Drawing.Point( 136, 120 );
            this.cognomeprofessionista.MaxLength = 255;
            this.cognomeprofessionista.Name = "cognomeprofessionista";
            this.cognomeprofessionista.Size = new System.Drawing.Size( 438, 21 );
            this.cognomeprofessionista.TabIndex = 56;
            // 
            // DatiRegistro
            // 
            this.DatiRegistro.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.DatiRegistro.Controls.Add( this.label54 );
            this.DatiRegistro.Controls.Add( this.label55 );
            this.DatiRegistro.Controls.Add( this.datadeliberaesonero );
            this.DatiRegistro.Controls.Add( this.numerodeliberaesonero );
            this.DatiRegistro.Controls.Add( this.label56 );
            this.DatiRegistro.Controls.Add( this.cbomotivoesonero );
            this.DatiRegistro.Controls.Add( this.button2 );
            this.DatiRegistro.Controls.Add( this.button1 );
            this.DatiRegistro.Controls.Add( this.label27 );
            this.DatiRegistro.Controls.Add( this.label26 );
            this.DatiRegistro.Controls.Add( this.label28 );
            this.DatiRegistro.Controls.Add( this.studio );
            this.DatiRegistro.Controls.Add( this.postale );
            this.DatiRegistro.Controls.Add( this.residenza );
            this.DatiRegistro.Controls.Add( this.pec );
            this.DatiRegistro.Controls.Add( this.label29 );
            this.DatiRegistro.Controls.Add( this.label30 );
            this.DatiRegistro.Controls.Add( this.email );
            this.DatiRegistro.Controls.Add( this.label31 );
            this.DatiRegistro.Controls.Add( this.provincianascita );
            this.DatiRegistro.Controls.Add( this.label32 );
            this.DatiRegistro.Controls.Add( this.comunenascita );
            this.DatiRegistro.Controls.Add( this.cboposizionegiuridica );
            this.DatiRegistro.Controls.Add( this.codicefiscale );
            this.DatiRegistro.Controls.Add( this.nome );
            this.DatiRegistro.Controls.Add( this.cognome );
            this.DatiRegistro.Controls.Add( this.matricola );
            this.DatiRegistro.Controls.Add( this.label34 );
            this.DatiRegistro.Controls.Add( this.datanascita );
            this.DatiRegistro.Controls.Add( this.groupBox2 );
            this.DatiRegistro.Controls.Add( this.label33 );
            this.DatiRegistro.Controls.Add( this.label50 );
            this.DatiRegistro.Controls.Add( this.label51 );
            this.DatiRegistro.Controls.Add( this.label52 );
            this.DatiRegistro.Controls.Add( this.datarichiesta );
            this.DatiRegistro.Controls.Add( this.label24 );
            this.DatiRegistro.Controls.Add( this.esitotirociniopositivo );
            this.DatiRegistro.Controls.Add( this.label49 );
            this.DatiRegistro.Controls.Add( this.posgiuridicacassageometri );
            this.DatiRegistro.Controls.Add( this.matricolacassageometri );
            this.DatiRegistro.Controls.Add( this.istitutodiploma );
            this.DatiRegistro.Controls.Add( this.label48 );
            this.DatiRegistro.Controls.Add( this.label47 );
            this.DatiRegistro.Controls.Add( this.label46 );
            this.DatiRegistro.Controls.Add( this.groupBox6 );
            this.DatiRegistro.Controls.Add( this.label45 );
            this.DatiRegistro.Controls.Add( this.label44 );
            this.DatiRegistro.Controls.Add( this.votazioneesameabilitazione );
            this.DatiRegistro.Controls.Add( this.label43 );
            this.DatiRegistro.Controls.Add( this.annoesameabilitazione );
            this.DatiRegistro.Controls.Add( this.label42 );
            this.DatiRegistro.Controls.Add( this.label41 );
            this.DatiRegistro.Controls.Add( this.giornidipratica );
            this.DatiRegistro.Controls.Add( this.label40 );
            this.DatiRegistro.Controls.Add( this.datafinetirocinio );
            this.DatiRegistro.Controls.Add( this.label39 );
            this.DatiRegistro.Controls.Add( this.datainiziotirocinio );
            this.DatiRegistro.Controls.Add( this.label38 );
            this.DatiRegistro.Controls.Add( this.dataGridprovvedimenti );
            this.DatiRegistro.Controls.Add( this.label25 );
            this.DatiRegistro.Controls.Add( this.votodiploma );
            this.DatiRegistro.Controls.Add( this.annodiploma );
            this.DatiRegistro.Controls.Add( this.label35 );
            this.DatiRegistro.Controls.Add( this.groupBox4 );
            this.DatiRegistro.Controls.Add( this.label36 );
            this.DatiRegistro.Controls.Add( this.label37 );
            this.DatiRegistro.Location = new System.Drawing.Point( 4, 22 );
            this.DatiRegistro.Name = "DatiRegistro";
            this.DatiRegistro.Padding = new System.Windows.Forms.Padding( 3 );
            this.DatiRegistro.Size = new System.Drawing.Size( 976, 536 );
            this.DatiRegistro.TabIndex = 2;
            this.DatiRegistro.Text = "Dati Registro";
            this.DatiRegistro.ToolTipText = "Dati registro";
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject( "button2.Image" )));
            this.button2.Location = new System.Drawing.Point( 903, 112 );
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size( 47, 32 );
            this.button2.TabIndex = 129;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler( this.button2_Click );
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject( "button1.Image" )));
            this.button1.Location = new System.Drawing.Point( 462, 112 );
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size( 46, 32 );
            this.button1.TabIndex = 128;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler( this.button1_Click );
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label27.Location = new System.Drawing.Point( 8, 207 );
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size( 76, 15 );
            this.label27.TabIndex = 127;
            this.label27.Text = "Ind. Studio";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label26.Location = new System.Drawing.Point( 8, 180 );
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size( 83, 15 );
            this.label26.TabIndex = 126;
            this.label26.Text = "Ind. Postale";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label28.Location = new System.Drawing.Point( 7, 153 );
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size( 103, 15 );
            this.label28.TabIndex = 125;
            this.label28.Text = "Ind. Residenza";
            // 
            // studio
            // 
            this.studio.AcceptsReturn = true;
            this.studio.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.studio.Location = new System.Drawing.Point( 109, 204 );
            this.studio.MaxLength = 255;
            this.studio.Name = "studio";
            this.studio.Size = new System.Drawing.Size( 851, 21 );
            this.studio.TabIndex = 124;
            // 
            // postale
            // 
            this.postale.AcceptsReturn = true;
            this.postale.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.postale.Location = new System.Drawing.Point( 109, 177 );
            this.postale.MaxLength = 255;
            this.postale.Name = "postale";
            this.postale.Size = new System.Drawing.Size( 851, 21 );
            this.postale.TabIndex = 123;
            // 
            // residenza
            // 
            this.residenza.AcceptsReturn = true;
            this.residenza.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.residenza.Location = new System.Drawing.Point( 109, 150 );
            this.residenza.MaxLength = 255;
            this.residenza.Name = "residenza";
            this.residenza.Size = new System.Drawing.Size( 851, 21 );
            this.residenza.TabIndex = 122;
            // 
            // pec
            // 
            this.pec.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.pec.Location = new System.Drawing.Point( 554, 117 );
            this.pec.MaxLength = 255;
            this.pec.Name = "pec";
            this.pec.Size = new System.Drawing.Size( 341, 21 );
            this.pec.TabIndex = 119;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label29.Location = new System.Drawing.Point( 514, 120 );
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size( 31, 15 );
            this.label29.TabIndex = 121;
            this.label29.Text = "Pec";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label30.Location = new System.Drawing.Point( 7, 120 );
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size( 49, 15 );
            this.label30.TabIndex = 120;
            this.label30.Text = "E-mail";
            // 
            // email
            // 
            this.email.AcceptsReturn = true;
            this.email.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.email.Location = new System.Drawing.Point( 109, 117 );
            this.email.MaxLength = 255;
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size( 351, 21 );
            this.email.TabIndex = 118;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label31.Location = new System.Drawing.Point( 924, 69 );
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size( 35, 15 );
            this.label31.TabIndex = 117;
            this.label31.Text = "Prov";
            // 
            // provincianascita
            // 
            this.provincianascita.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.provincianascita.Location = new System.Drawing.Point( 925, 87 );
            this.provincianascita.MaxLength = 2;
            this.provincianascita.Name = "provincianascita";
            this.provincianascita.Size = new System.Drawing.Size( 34, 21 );
            this.provincianascita.TabIndex = 115;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label32.Location = new System.Drawing.Point( 664, 69 );
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size( 128, 15 );
            this.label32.TabIndex = 116;
            this.label32.Text = "Comune di Nascita";
            // 
            // comunenascita
            // 
            this.comunenascita.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.comunenascita.Location = new System.Drawing.Point( 553, 87 );
            this.comunenascita.MaxLength = 255;
            this.comunenascita.Name = "comunenascita";
            this.comunenascita.Size = new System.Drawing.Size( 366, 21 );
            this.comunenascita.TabIndex = 114;
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point( 144, 15 );
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size( 297, 23 );
            this.cboposizionegiuridica.TabIndex = 104;
            // 
            // codicefiscale
            // 
            this.codicefiscale.AcceptsReturn = true;
            this.codicefiscale.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.codicefiscale.Location = new System.Drawing.Point( 109, 82 );
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size( 149, 21 );
            this.codicefiscale.TabIndex = 110;
            // 
            // nome
            // 
            this.nome.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.nome.Location = new System.Drawing.Point( 521, 45 );
            this.nome.MaxLength = 255;
            this.nome.Name = "nome";
            this.nome.Size = new System.Drawing.Size( 438, 21 );
            this.nome.TabIndex = 108;
            // 
            // cognome
            // 
            this.cognome.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cognome.Location = new System.Drawing.Point( 521, 15 );
            this.cognome.MaxLength = 255;
            this.cognome.Name = "cognome";
            this.cognome.Size = new System.Drawing.Size( 438, 21 );
            this.cognome.TabIndex = 106;
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point( 86, 15 );
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size( 49, 20 );
            this.matricola.TabIndex = 103;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label34.Location = new System.Drawing.Point( 8, 18 );
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size( 72, 15 );
            this.label34.TabIndex = 102;
            this.label34.Text = "Num. Iscr.";
            // 
            // datanascita
            // 
            this.datanascita.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datanascita.Location = new System.Drawing.Point( 466, 86 );
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.Size = new System.Drawing.Size( 81, 20 );
            this.datanascita.TabIndex = 113;
            this.datanascita.ValidatingType = typeof( System.DateTime );
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.sessom );
            this.groupBox2.Controls.Add( this.sessof );
            this.groupBox2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox2.Location = new System.Drawing.Point( 264, 75 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size( 87, 31 );
            this.groupBox2.TabIndex = 111;
            this.groupBox2.TabStop = false;
            // 
            // sessom
            // 
            this.sessom.AutoSize = true;
            this.sessom.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.sessom.Location = new System.Drawing.Point( 5, 10 );
            this.sessom.Name = "sessom";
            this.sessom.Size = new System.Drawing.Size( 35, 17 );
            this.sessom.TabIndex = 0;
            this.sessom.TabStop = true;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            // 
            // sessof
            // 
            this.sessof.AutoSize = true;
            this.sessof.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.sessof.Location = new System.Drawing.Point( 49, 10 );
            this.sessof.Name = "sessof";
            this.sessof.Size = new System.Drawing.Size( 32, 17 );
            this.sessof.TabIndex = 1;
            this.sessof.TabStop = true;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label33.Location = new System.Drawing.Point( 357, 87 );
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size( 103, 15 );
            this.label33.TabIndex = 112;
            this.label33.Text = "Data di nascita";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label50.Location = new System.Drawing.Point( 8, 85 );
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size( 101, 15 );
            this.label50.TabIndex = 109;
            this.label50.Text = "Codice Fiscale";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label51.Location = new System.Drawing.Point( 447, 48 );
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size( 45, 15 );
            this.label51.TabIndex = 107;
            this.label51.Text = "Nome";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label52.Location = new System.Drawing.Point( 447, 20 );
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size( 68, 15 );
            this.label52.TabIndex = 105;
            this.label52.Text = "Cognome";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datarichiesta.Location = new System.Drawing.Point( 68, 319 );
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size( 81, 20 );
            this.datarichiesta.TabIndex = 80;
            this.datarichiesta.ValidatingType = typeof( System.DateTime );
            this.datarichiesta.TextChanged += new System.EventHandler( this.datarichiesta_TextChanged );
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label24.Location = new System.Drawing.Point( 59, 291 );
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size( 101, 15 );
            this.label24.TabIndex = 79;
            this.label24.Text = "Data Richiesta";
            // 
            // esitotirociniopositivo
            // 
            this.esitotirociniopositivo.AutoSize = true;
            this.esitotirociniopositivo.Location = new System.Drawing.Point( 602, 321 );
            this.esitotirociniopositivo.Name = "esitotirociniopositivo";
            this.esitotirociniopositivo.Size = new System.Drawing.Size( 71, 17 );
            this.esitotirociniopositivo.TabIndex = 32;
            this.esitotirociniopositivo.Text = "Positivo";
            this.esitotirociniopositivo.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label49.ForeColor = System.Drawing.Color.Red;
            this.label49.Location = new System.Drawing.Point( 8, 413 );
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size( 97, 15 );
            this.label49.TabIndex = 21;
            this.label49.Text = "Provvedimenti";
            // 
            // posgiuridicacassageometri
            // 
            this.posgiuridicacassageometri.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.posgiuridicacassageometri.Location = new System.Drawing.Point( 688, 361 );
            this.posgiuridicacassageometri.MaxLength = 50;
            this.posgiuridicacassageometri.Name = "posgiuridicacassageometri";
            this.posgiuridicacassageometri.Size = new System.Drawing.Size( 54, 21 );
            this.posgiuridicacassageometri.TabIndex = 41;
            // 
            // matricolacassageometri
            // 
            this.matricolacassageometri.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.matricolacassageometri.Location = new System.Drawing.Point( 564, 361 );
            this.matricolacassageometri.MaxLength = 50;
            this.matricolacassageometri.Name = "matricolacassageometri";
            this.matricolacassageometri.Size = new System.Drawing.Size( 101, 21 );
            this.matricolacassageometri.TabIndex = 39;
            // 
            // istitutodiploma
            // 
            this.istitutodiploma.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.istitutodiploma.Location = new System.Drawing.Point( 498, 251 );
            this.istitutodiploma.MaxLength = 255;
            this.istitutodiploma.Name = "istitutodiploma";
            this.istitutodiploma.Size = new System.Drawing.Size( 461, 21 );
            this.istitutodiploma.TabIndex = 20;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label48.Location = new System.Drawing.Point( 671, 364 );
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size( 11, 15 );
            this.label48.TabIndex = 40;
            this.label48.Text = "/";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label47.Location = new System.Drawing.Point( 432, 364 );
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size( 126, 15 );
            this.label47.TabIndex = 38;
            this.label47.Text = "Riferimento CIPAG";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label46.Location = new System.Drawing.Point( 159, 364 );
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size( 150, 15 );
            this.label46.TabIndex = 36;
            this.label46.Text = "Versamento rateizzato";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add( this.seversamentoratesi );
            this.groupBox6.Controls.Add( this.seversamentorateno );
            this.groupBox6.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox6.Location = new System.Drawing.Point( 319, 355 );
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size( 87, 33 );
            this.groupBox6.TabIndex = 37;
            this.groupBox6.TabStop = false;
            // 
            // seversamentoratesi
            // 
            this.seversamentoratesi.AutoSize = true;
            this.seversamentoratesi.Location = new System.Drawing.Point( 6, 12 );
            this.seversamentoratesi.Name = "seversamentoratesi";
            this.seversamentoratesi.Size = new System.Drawing.Size( 34, 19 );
            this.seversamentoratesi.TabIndex = 0;
            this.seversamentoratesi.TabStop = true;
            this.seversamentoratesi.Text = "S";
            this.seversamentoratesi.UseVisualStyleBackColor = true;
            // 
            // seversamentorateno
            // 
            this.seversamentorateno.AutoSize = true;
            this.seversamentorateno.Location = new System.Drawing.Point( 46, 12 );
            this.seversamentorateno.Name = "seversamentorateno";
            this.seversamentorateno.Size = new System.Drawing.Size( 35, 19 );
            this.seversamentorateno.TabIndex = 1;
            this.seversamentorateno.TabStop = true;
            this.seversamentorateno.Text = "N";
            this.seversamentorateno.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label45.Location = new System.Drawing.Point( 840, 322 );
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size( 31, 15 );
            this.label45.TabIndex = 77;
            this.label45.Text = "100";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label44.Location = new System.Drawing.Point( 828, 322 );
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size( 11, 15 );
            this.label44.TabIndex = 35;
            this.label44.Text = "/";
            // 
            // votazioneesameabilitazione
            // 
            this.votazioneesameabilitazione.Location = new System.Drawing.Point( 782, 319 );
            this.votazioneesameabilitazione.Mask = "999";
            this.votazioneesameabilitazione.Name = "votazioneesameabilitazione";
            this.votazioneesameabilitazione.Size = new System.Drawing.Size( 40, 20 );
            this.votazioneesameabilitazione.TabIndex = 34;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label43.Location = new System.Drawing.Point( 788, 291 );
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size( 83, 15 );
            this.label43.TabIndex = 28;
            this.label43.Text = "Voto Esame";
            // 
            // annoesameabilitazione
            // 
            this.annoesameabilitazione.Location = new System.Drawing.Point( 710, 319 );
            this.annoesameabilitazione.Mask = "9999";
            this.annoesameabilitazione.Name = "annoesameabilitazione";
            this.annoesameabilitazione.Size = new System.Drawing.Size( 40, 20 );
            this.annoesameabilitazione.TabIndex = 33;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label42.Location = new System.Drawing.Point( 691, 291 );
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size( 87, 15 );
            this.label42.TabIndex = 27;
            this.label42.Text = "Anno Esame";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label41.Location = new System.Drawing.Point( 598, 291 );
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size( 87, 15 );
            this.label41.TabIndex = 26;
            this.label41.Text = "Esito Esame";
            // 
            // giornidipratica
            // 
            this.giornidipratica.Location = new System.Drawing.Point( 508, 319 );
            this.giornidipratica.Mask = "9999";
            this.giornidipratica.Name = "giornidipratica";
            this.giornidipratica.Size = new System.Drawing.Size( 40, 20 );
            this.giornidipratica.TabIndex = 31;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label40.Location = new System.Drawing.Point( 475, 291 );
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size( 111, 15 );
            this.label40.TabIndex = 25;
            this.label40.Text = "Giorni di Pratica";
            // 
            // datafinetirocinio
            // 
            this.datafinetirocinio.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datafinetirocinio.Location = new System.Drawing.Point( 356, 319 );
            this.datafinetirocinio.Mask = "00/00/0000";
            this.datafinetirocinio.Name = "datafinetirocinio";
            this.datafinetirocinio.Size = new System.Drawing.Size( 81, 20 );
            this.datafinetirocinio.TabIndex = 30;
            this.datafinetirocinio.ValidatingType = typeof( System.DateTime );
            this.datafinetirocinio.TextChanged += new System.EventHandler( this.datafinetirocinio_TextChanged );
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label39.Location = new System.Drawing.Point( 338, 291 );
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size( 129, 15 );
            this.label39.TabIndex = 24;
            this.label39.Text = "Data Fine Tirocinio";
            // 
            // datainiziotirocinio
            // 
            this.datainiziotirocinio.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.datainiziotirocinio.Location = new System.Drawing.Point( 199, 319 );
            this.datainiziotirocinio.Mask = "00/00/0000";
            this.datainiziotirocinio.Name = "datainiziotirocinio";
            this.datainiziotirocinio.Size = new System.Drawing.Size( 81, 20 );
            this.datainiziotirocinio.TabIndex = 29;
            this.datainiziotirocinio.ValidatingType = typeof( System.DateTime );
            this.datainiziotirocinio.TextChanged += new System.EventHandler( this.datainiziotirocinio_TextChanged );
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label38.Location = new System.Drawing.Point( 175, 291 );
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size( 136, 15 );
            this.label38.TabIndex = 23;
            this.label38.Text = "Data Inizio Tirocinio";
            // 
            // dataGridprovvedimenti
            // 
            this.dataGridprovvedimenti.AllowUserToAddRows = false;
            this.dataGridprovvedimenti.AllowUserToDeleteRows = false;
            this.dataGridprovvedimenti.AllowUserToOrderColumns = true;
            this.dataGridprovvedimenti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridprovvedimenti.BackgroundColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridprovvedimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridprovvedimenti.Location = new System.Drawing.Point( 3, 431 );
            this.dataGridprovvedimenti.Name = "dataGridprovvedimenti";
            this.dataGridprovvedimenti.ReadOnly = true;
            this.dataGridprovvedimenti.Size = new System.Drawing.Size( 970, 97 );
            this.dataGridprovvedimenti.TabIndex = 22;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label25.Location = new System.Drawing.Point( 442, 254 );
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size( 50, 15 );
            this.label25.TabIndex = 19;
            this.label25.Text = "Istituto";
            // 
            // votodiploma
            // 
            this.votodiploma.Location = new System.Drawing.Point( 254, 253 );
            this.votodiploma.Mask = "999";
            this.votodiploma.Name = "votodiploma";
            this.votodiploma.Size = new System.Drawing.Size( 40, 20 );
            this.votodiploma.TabIndex = 16;
            // 
            // annodiploma
            // 
            this.annodiploma.Location = new System.Drawing.Point( 109, 254 );
            this.annodiploma.Mask = "9999";
            this.annodiploma.Name = "annodiploma";
            this.annodiploma.Size = new System.Drawing.Size( 40, 20 );
            this.annodiploma.TabIndex = 14;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label35.Location = new System.Drawing.Point( 300, 255 );
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size( 11, 15 );
            this.label35.TabIndex = 17;
            this.label35.Text = "/";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add( this.basevoto60 );
            this.groupBox4.Controls.Add( this.basevoto100 );
            this.groupBox4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.groupBox4.Location = new System.Drawing.Point( 317, 243 );
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size( 102, 31 );
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            // 
            // basevoto60
            // 
            this.basevoto60.AutoSize = true;
            this.basevoto60.Location = new System.Drawing.Point( 6, 10 );
            this.basevoto60.Name = "basevoto60";
            this.basevoto60.Size = new System.Drawing.Size( 41, 19 );
            this.basevoto60.TabIndex = 0;
            this.basevoto60.TabStop = true;
            this.basevoto60.Text = "60";
            this.basevoto60.UseVisualStyleBackColor = true;
            // 
            // basevoto100
            // 
            this.basevoto100.AutoSize = true;
            this.basevoto100.Location = new System.Drawing.Point( 47, 11 );
            this.basevoto100.Name = "basevoto100";
            this.basevoto100.Size = new System.Drawing.Size( 49, 19 );
            this.basevoto100.TabIndex = 1;
            this.basevoto100.TabStop = true;
            this.basevoto100.Text = "100";
            this.basevoto100.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label36.Location = new System.Drawing.Point( 155, 254 );
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size( 93, 15 );
            this.label36.TabIndex = 15;
            this.label36.Text = "Voto Diploma";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label37.Location = new System.Drawing.Point( 8, 254 );
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size( 97, 15 );
            this.label37.TabIndex = 13;
            this.label37.Text = "Anno Diploma";
            // 
            // DatiRegistroPraticanti
            // 
            this.DatiRegistroPraticanti.Controls.Add( this.DatiRegistro );
            this.DatiRegistroPraticanti.Controls.Add( this.Relazioni );
            this.DatiRegistroPraticanti.Controls.Add( this.Professionisti );
            this.DatiRegistroPraticanti.Controls.Add( this.Sospensioni );
            this.DatiRegistroPraticanti.Controls.Add( this.Cumulo );
            this.DatiRegistroPraticanti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatiRegistroPraticanti.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.DatiRegistroPraticanti.Location = new System.Drawing.Point( 0, 0 );
            this.DatiRegistroPraticanti.Name = "DatiRegistroPraticanti";
            this.DatiRegistroPraticanti.SelectedIndex = 0;
            this.DatiRegistroPraticanti.Size = new System.Drawing.Size( 984, 562 );
            this.DatiRegistroPraticanti.TabIndex = 0;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label54.Location = new System.Drawing.Point( 708, 397 );
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size( 115, 15 );
            this.label54.TabIndex = 134;
            this.label54.Text = "Numero delibera";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label55.Location = new System.Drawing.Point( 519, 397 );
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size( 94, 15 );
            this.label55.TabIndex = 132;
            this.label55.Text = "Data delibera";
            // 
            // datadeliberaesonero
            // 
            this.datadeliberaesonero.Location = new System.Drawing.Point( 621, 396 );
            this.datadeliberaesonero.Mask = "00/00/0000";
            this.datadeliberaesonero.Name = "datadeliberaesonero";
            this.datadeliberaesonero.Size = new System.Drawing.Size( 81, 20 );
            this.datadeliberaesonero.TabIndex = 133;
            this.datadeliberaesonero.ValidatingType = typeof( System.DateTime );
            // 
            // numerodeliberaesonero
            // 
            this.numerodeliberaesonero.Location = new System.Drawing.Point( 829, 396 );
            this.numerodeliberaesonero.Mask = "999999";
            this.numerodeliberaesonero.Name = "numerodeliberaesonero";
            this.numerodeliberaesonero.Size = new System.Drawing.Size( 40, 20 );
            this.numerodeliberaesonero.TabIndex = 135;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label56.Location = new System.Drawing.Point( 60, 397 );
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size( 149, 15 );
            this.label56.TabIndex = 130;
            this.label56.Text = "Motivo esonero quota ";
            // 
            // cbomotivoesonero
            // 
            this.cbomotivoesonero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivoesonero.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.cbomotivoesonero.FormattingEnabled = true;
            this.cbomotivoesonero.Location = new System.Drawing.Point( 219, 394 );
            this.cbomotivoesonero.Name = "cbomotivoesonero";
            this.cbomotivoesonero.Size = new System.Drawing.Size( 289, 23 );
            this.cbomotivoesonero.TabIndex = 131;
            // 
            // FrmInquiryRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size( 984, 562 );
            this.Controls.Add( this.DatiRegistroPraticanti );
            this.Name = "FrmInquiryRegistro";
            this.ShowInTaskbar = false;
            this.Text = "Interrogazione dati Registro Praticanti";
            this.Load += new System.EventHandler( this.FrmInquiryRegistro_Load );
            this.Relazioni.ResumeLayout( false );
            this.Relazioni.PerformLayout();
            this.toolStripRelazioni.ResumeLayout( false );
            this.toolStripRelazioni.PerformLayout();
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridrelazioni)).EndInit();
            this.Cumulo.ResumeLayout( false );
            this.Cumulo.PerformLayout();
            this.groupBox9.ResumeLayout( false );
            this.groupBox9.PerformLayout();
            this.toolStripCumulo.ResumeLayout( false );
            this.toolStripCumulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridcumuli)).EndInit();
            this.Sospensioni.ResumeLayout( false );
            this.Sospensioni.PerformLayout();
            this.toolStripSospensioni.ResumeLayout( false );
            this.toolStripSospensioni.PerformLayout();
            this.groupBox8.ResumeLayout( false );
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsospensioni)).EndInit();
            this.Professionisti.ResumeLayout( false );
            this.Professionisti.PerformLayout();
            this.toolStripProfessionisti.ResumeLayout( false );
            this.toolStripProfessionisti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprofessionisti)).EndInit();
            this.groupBox5.ResumeLayout( false );
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout( false );
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout( false );
            this.groupBox7.PerformLayout();
            this.DatiRegistro.ResumeLayout( false );
            this.DatiRegistro.PerformLayout();
            this.groupBox2.ResumeLayout( false );
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout( false );
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).EndInit();
            this.groupBox4.ResumeLayout( false );
            this.groupBox4.PerformLayout();
            this.DatiRegistroPraticanti.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.TabPage Cumulo;
        private System.Windows.Forms.TabPage Sospensioni;
        private System.Windows.Forms.TabPage Professionisti;
        private System.Windows.Forms.TabPage DatiRegistro;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox posgiuridicacassageometri;
        private System.Windows.Forms.TextBox matricolacassageometri;
        private System.Windows.Forms.TextBox istitutodiploma;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton seversamentoratesi;
        private System.Windows.Forms.RadioButton seversamentorateno;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.MaskedTextBox votazioneesameabilitazione;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.MaskedTextBox annoesameabilitazione;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.MaskedTextBox giornidipratica;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.MaskedTextBox datafinetirocinio;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.MaskedTextBox datainiziotirocinio;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DataGridView dataGridprovvedimenti;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox votodiploma;
        private System.Windows.Forms.MaskedTextBox annodiploma;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton basevoto60;
        private System.Windows.Forms.RadioButton basevoto100;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabControl DatiRegistroPraticanti;
        private System.Windows.Forms.CheckBox esitotirociniopositivo;
        private System.Windows.Forms.DataGridView dataGridrelazioni;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton esitorelazionepos;
        private System.Windows.Forms.RadioButton esitorelazioneneg;
        private System.Windows.Forms.MaskedTextBox datarelazione;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStripRelazioni;
        private System.Windows.Forms.TabPage Relazioni;
        private System.Windows.Forms.DataGridView dataGridprofessionisti;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton sepratattivosi;
        private System.Windows.Forms.RadioButton sepratattivono;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbocollegio;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox subcodiceprofessionista;
        private System.Windows.Forms.MaskedTextBox numeroprofessionista;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbotipoprofessionista;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton seformazionesi;
        private System.Windows.Forms.RadioButton seformazioneno;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton selavorosi;
        private System.Windows.Forms.RadioButton selavorono;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox datainizioprat;
        private System.Windows.Forms.TextBox codicefiscaleprofessionista;
        private System.Windows.Forms.TextBox nomeprofessionista;
        private System.Windows.Forms.TextBox cognomeprofessionista;
        private System.Windows.Forms.ToolStrip toolStripProfessionisti;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datainiziotirocinioview;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dataGridsospensioni;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton sesospvalidasi;
        private System.Windows.Forms.RadioButton sesospvalidano;
        private System.Windows.Forms.MaskedTextBox datasospensione;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbomotivosospensione;
        private System.Windows.Forms.MaskedTextBox dataripresa;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridView dataGridcumuli;
        private System.Windows.Forms.ToolStrip toolStripCumulo;
        private System.Windows.Forms.ToolStrip toolStripSospensioni;
        private System.Windows.Forms.Label RelazioniAzione;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label ProfessionistiAzione;
        public System.Windows.Forms.ToolStripButton AnnullaToolStripButtonRelazioni;
        private System.Windows.Forms.ToolStripButton annullatoolStripProfessionisti;
        private System.Windows.Forms.ToolStripButton annullatoolStripButtonSospensioni;
        private System.Windows.Forms.Label SospensioniAzione;
        private System.Windows.Forms.ToolStripButton annullatoolStripCumulo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbocollegicumulo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbotipodipendenzacumulo;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton serelazionecumulisi;
        private System.Windows.Forms.RadioButton serelazionecumulino;
        private System.Windows.Forms.MaskedTextBox datafine;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox datainizio;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label CumuloAzione;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox dataiscrizioneprofessionista;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox studio;
        private System.Windows.Forms.TextBox postale;
        private System.Windows.Forms.TextBox residenza;
        private System.Windows.Forms.TextBox pec;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox provincianascita;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox comunenascita;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.MaskedTextBox datadeliberaesonero;
        private System.Windows.Forms.MaskedTextBox numerodeliberaesonero;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cbomotivoesonero;

    }
}
