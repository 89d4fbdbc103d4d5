namespace LanveVel
{
    partial class FrmInquiryAlbo
    {
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.Albo = new System.Windows.Forms.TabControl();
            this.DatiAlbo = new System.Windows.Forms.TabPage();
            this.Trasferimenti = new System.Windows.Forms.TabPage();
            this.Esoneri = new System.Windows.Forms.TabPage();
            this.Sanzioni = new System.Windows.Forms.TabPage();
            this.Sigilli = new System.Windows.Forms.TabPage();
            this.FirmaDigitale = new System.Windows.Forms.TabPage();
            this.ProvvSosp = new System.Windows.Forms.TabPage();
            this.Sospensioni = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cognome = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nome = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comunenascita = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.provincianascita = new System.Windows.Forms.TextBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.residenza = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.postale = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.studio = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.pec = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.NumeroMobile = new System.Windows.Forms.TextBox();
            this.SeVisibilePosta = new System.Windows.Forms.CheckBox();
            this.SeVisibilePartitaIVA = new System.Windows.Forms.CheckBox();
            this.SeVisibileNumeroMobile = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.annodiploma = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.votodiploma = new System.Windows.Forms.MaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.annoesameabilitazione = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.votazioneesameabilitazione = new System.Windows.Forms.MaskedTextBox();
            this.basevoto60 = new System.Windows.Forms.RadioButton();
            this.basevoto100 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.annolaurea = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.votolaurea = new System.Windows.Forms.MaskedTextBox();
            this.ckVotoLaureaLode = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.segeometralaureatosi = new System.Windows.Forms.RadioButton();
            this.segeometralaureatono = new System.Windows.Forms.RadioButton();
            this.esenzioneesamesi = new System.Windows.Forms.RadioButton();
            this.esenzioneesameno = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbocodiceattivita = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.partitaivastudio = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.codiceattivitaivastudio = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.entedipendente = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.matricolacassageometri = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.posgiuridicacassageometri = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cbocollegioprimaiscrizione = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.anzianitàtotale = new System.Windows.Forms.MaskedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.anzianitàcontinuativa = new System.Windows.Forms.MaskedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.dataprimaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxmedaglie = new System.Windows.Forms.GroupBox();
            this.checkBoxArgento = new System.Windows.Forms.CheckBox();
            this.annoargento = new System.Windows.Forms.TextBox();
            this.checkBoxOro = new System.Windows.Forms.CheckBox();
            this.annooro = new System.Windows.Forms.TextBox();
            this.checkBoxPlatino = new System.Windows.Forms.CheckBox();
            this.annoplatino = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.numiscrizionevigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.dataiscrizionevigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.annoprotvigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.numeroprotvigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.emissionecertvigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.sericonsegnatesserino = new System.Windows.Forms.CheckBox();
            this.sericonsegnasigillo = new System.Windows.Forms.CheckBox();
            this.lblAvviso = new System.Windows.Forms.Label();
            this.dataGridprovvedimenti = new System.Windows.Forms.DataGridView();
            this.toolStripTrasferimenti = new System.Windows.Forms.ToolStrip();
            this.AnnullaToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.TrasferimentiAzione = new System.Windows.Forms.Label();
            this.dataGridtrasferimenti = new System.Windows.Forms.DataGridView();
            this.label38 = new System.Windows.Forms.Label();
            this.dataiscrizionetrasf = new System.Windows.Forms.MaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.datacancellazionetrasf = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cbocollegiotrasf = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbomotivotrasf = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.seregolarecontrsi = new System.Windows.Forms.RadioButton();
            this.seregolarecontrno = new System.Windows.Forms.RadioButton();
            this.toolStripEsoneri = new System.Windows.Forms.ToolStrip();
            this.annullatoolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.EsoneriAzione = new System.Windows.Forms.Label();
            this.dataGridesoneri = new System.Windows.Forms.DataGridView();
            this.label42 = new System.Windows.Forms.Label();
            this.annoesonero = new System.Windows.Forms.MaskedTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cbomotivoesonero = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.datadeliberaesonero = new System.Windows.Forms.MaskedTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numerodeliberaesonero = new System.Windows.Forms.MaskedTextBox();
            this.toolStripSanzioni = new System.Windows.Forms.ToolStrip();
            this.annullatoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.SanzioneAzione = new System.Windows.Forms.Label();
            this.dataGridsanzioni = new System.Windows.Forms.DataGridView();
            this.label46 = new System.Windows.Forms.Label();
            this.cbomotivosanzioni = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.datadeliberasanzione = new System.Windows.Forms.MaskedTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.numerodeliberasanzione = new System.Windows.Forms.MaskedTextBox();
            this.toolStripSigilli = new System.Windows.Forms.ToolStrip();
            this.annullatoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.SigilliAzione = new System.Windows.Forms.Label();
            this.dataGridsigilli = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.dataprovvedimento = new System.Windows.Forms.MaskedTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.sigilliconsegnati = new System.Windows.Forms.MaskedTextBox();
            this.tipoprovvedimentoc = new System.Windows.Forms.RadioButton();
            this.tipoprovvedimentor = new System.Windows.Forms.RadioButton();
            this.toolStripFirma = new System.Windows.Forms.ToolStrip();
            this.annullatoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.FirmaAzione = new System.Windows.Forms.Label();
            this.dataGridfirma = new System.Windows.Forms.DataGridView();
            this.label51 = new System.Windows.Forms.Label();
            this.dataconsegnafirma = new System.Windows.Forms.MaskedTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.dataritirofirma = new System.Windows.Forms.MaskedTextBox();
            this.toolStripProvvSosp = new System.Windows.Forms.ToolStrip();
            this.annullatoolStripButtonProvvSosp = new System.Windows.Forms.ToolStripButton();
            this.dataGridProvvSosp = new System.Windows.Forms.DataGridView();
            this.gBoxProvvSosp = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.DataProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cboAnniSospDa = new System.Windows.Forms.ComboBox();
            this.cboAnniSospA = new System.Windows.Forms.ComboBox();
            this.AnniSospensione = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.DataDeliberaProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.NumDeliberaProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.NoteProvvSosp = new System.Windows.Forms.TextBox();
            this.dataGridsospensioni = new System.Windows.Forms.DataGridView();
            this.label58 = new System.Windows.Forms.Label();
            this.cboMotivoVariazioneSosp = new System.Windows.Forms.ComboBox();
            this.Albo.SuspendLayout();
            this.DatiAlbo.SuspendLayout();
            this.Trasferimenti.SuspendLayout();
            this.Esoneri.SuspendLayout();
            this.Sanzioni.SuspendLayout();
            this.Sigilli.SuspendLayout();
            this.FirmaDigitale.SuspendLayout();
            this.ProvvSosp.SuspendLayout();
            this.Sospensioni.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBoxmedaglie.SuspendLayout();
            this.toolStripTrasferimenti.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.toolStripEsoneri.SuspendLayout();
            this.toolStripSanzioni.SuspendLayout();
            this.toolStripSigilli.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStripFirma.SuspendLayout();
            this.toolStripProvvSosp.SuspendLayout();
            this.gBoxProvvSosp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridesoneri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsanzioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsigilli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridfirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProvvSosp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsospensioni)).BeginInit();
            this.SuspendLayout();
            // 
            // Albo
            // 
            this.Albo.Controls.Add(this.DatiAlbo);
            this.Albo.Controls.Add(this.Trasferimenti);
            this.Albo.Controls.Add(this.Esoneri);
            this.Albo.Controls.Add(this.Sanzioni);
            this.Albo.Controls.Add(this.Sigilli);
            this.Albo.Controls.Add(this.FirmaDigitale);
            this.Albo.Controls.Add(this.ProvvSosp);
            this.Albo.Controls.Add(this.Sospensioni);
            this.Albo.Location = new System.Drawing.Point(0, 0);
            this.Albo.Size = new System.Drawing.Size(984, 640);
            this.Albo.Name = "Albo";
            this.Albo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Albo.TabIndex = 0;
            // 
            // DatiAlbo
            // 
            this.DatiAlbo.Controls.Add(this.label1);
            this.DatiAlbo.Controls.Add(this.matricola);
            this.DatiAlbo.Controls.Add(this.label2);
            this.DatiAlbo.Controls.Add(this.cboposizionegiuridica);
            this.DatiAlbo.Controls.Add(this.label3);
            this.DatiAlbo.Controls.Add(this.cognome);
            this.DatiAlbo.Controls.Add(this.label4);
            this.DatiAlbo.Controls.Add(this.nome);
            this.DatiAlbo.Controls.Add(this.label5);
            this.DatiAlbo.Controls.Add(this.codicefiscale);
            this.DatiAlbo.Controls.Add(this.label6);
            this.DatiAlbo.Controls.Add(this.datanascita);
            this.DatiAlbo.Controls.Add(this.groupBox2);
            this.DatiAlbo.Controls.Add(this.label7);
            this.DatiAlbo.Controls.Add(this.comunenascita);
            this.DatiAlbo.Controls.Add(this.label8);
            this.DatiAlbo.Controls.Add(this.provincianascita);
            this.DatiAlbo.Controls.Add(this.label9);
            this.DatiAlbo.Controls.Add(this.residenza);
            this.DatiAlbo.Controls.Add(this.label10);
            this.DatiAlbo.Controls.Add(this.postale);
            this.DatiAlbo.Controls.Add(this.label11);
            this.DatiAlbo.Controls.Add(this.studio);
            this.DatiAlbo.Controls.Add(this.label12);
            this.DatiAlbo.Controls.Add(this.email);
            this.DatiAlbo.Controls.Add(this.button1);
            this.DatiAlbo.Controls.Add(this.label13);
            this.DatiAlbo.Controls.Add(this.pec);
            this.DatiAlbo.Controls.Add(this.button2);
            this.DatiAlbo.Controls.Add(this.label14);
            this.DatiAlbo.Controls.Add(this.NumeroMobile);
            this.DatiAlbo.Controls.Add(this.SeVisibilePosta);
            this.DatiAlbo.Controls.Add(this.SeVisibilePartitaIVA);
            this.DatiAlbo.Controls.Add(this.SeVisibileNumeroMobile);
            this.DatiAlbo.Controls.Add(this.label15);
            this.DatiAlbo.Controls.Add(this.annodiploma);
            this.DatiAlbo.Controls.Add(this.label16);
            this.DatiAlbo.Controls.Add(this.votodiploma);
            this.DatiAlbo.Controls.Add(this.groupBox4);
            this.DatiAlbo.Controls.Add(this.label17);
            this.DatiAlbo.Controls.Add(this.annoesameabilitazione);
            this.DatiAlbo.Controls.Add(this.label18);
            this.DatiAlbo.Controls.Add(this.votazioneesameabilitazione);
            this.DatiAlbo.Controls.Add(this.groupBox10);
            this.DatiAlbo.Controls.Add(this.label19);
            this.DatiAlbo.Controls.Add(this.annolaurea);
            this.DatiAlbo.Controls.Add(this.label20);
            this.DatiAlbo.Controls.Add(this.votolaurea);
            this.DatiAlbo.Controls.Add(this.ckVotoLaureaLode);
            this.DatiAlbo.Controls.Add(this.groupBox9);
            this.DatiAlbo.Controls.Add(this.label21);
            this.DatiAlbo.Controls.Add(this.partitaiva);
            this.DatiAlbo.Controls.Add(this.label22);
            this.DatiAlbo.Controls.Add(this.codiceattivitaiva);
            this.DatiAlbo.Controls.Add(this.label23);
            this.DatiAlbo.Controls.Add(this.cbocodiceattivita);
            this.DatiAlbo.Controls.Add(this.label24);
            this.DatiAlbo.Controls.Add(this.partitaivastudio);
            this.DatiAlbo.Controls.Add(this.label25);
            this.DatiAlbo.Controls.Add(this.codiceattivitaivastudio);
            this.DatiAlbo.Controls.Add(this.label26);
            this.DatiAlbo.Controls.Add(this.entedipendente);
            this.DatiAlbo.Controls.Add(this.label27);
            this.DatiAlbo.Controls.Add(this.matricolacassageometri);
            this.DatiAlbo.Controls.Add(this.label28);
            this.DatiAlbo.Controls.Add(this.posgiuridicacassageometri);
            this.DatiAlbo.Controls.Add(this.label29);
            this.DatiAlbo.Controls.Add(this.cbocollegioprimaiscrizione);
            this.DatiAlbo.Controls.Add(this.label30);
            this.DatiAlbo.Controls.Add(this.anzianitàtotale);
            this.DatiAlbo.Controls.Add(this.label31);
            this.DatiAlbo.Controls.Add(this.anzianitàcontinuativa);
            this.DatiAlbo.Controls.Add(this.label32);
            this.DatiAlbo.Controls.Add(this.dataprimaiscrizione);
            this.DatiAlbo.Controls.Add(this.groupBoxmedaglie);
            this.DatiAlbo.Controls.Add(this.label33);
            this.DatiAlbo.Controls.Add(this.numiscrizionevigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.label34);
            this.DatiAlbo.Controls.Add(this.dataiscrizionevigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.label35);
            this.DatiAlbo.Controls.Add(this.annoprotvigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.label36);
            this.DatiAlbo.Controls.Add(this.numeroprotvigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.label37);
            this.DatiAlbo.Controls.Add(this.emissionecertvigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.sericonsegnatesserino);
            this.DatiAlbo.Controls.Add(this.sericonsegnasigillo);
            this.DatiAlbo.Controls.Add(this.lblAvviso);
            this.DatiAlbo.Controls.Add(this.dataGridprovvedimenti);
            this.DatiAlbo.Location = new System.Drawing.Point(4, 22);
            this.DatiAlbo.Size = new System.Drawing.Size(976, 614);
            this.DatiAlbo.Name = "DatiAlbo";
            this.DatiAlbo.Padding = new System.Windows.Forms.Padding(3);
            this.DatiAlbo.AutoScroll = true;
            this.DatiAlbo.TabIndex = 0;
            this.DatiAlbo.Text = "Dati Albo";
            // 
            // Trasferimenti
            // 
            this.Trasferimenti.Controls.Add(this.toolStripTrasferimenti);
            this.Trasferimenti.Controls.Add(this.TrasferimentiAzione);
            this.Trasferimenti.Controls.Add(this.dataGridtrasferimenti);
            this.Trasferimenti.Controls.Add(this.label38);
            this.Trasferimenti.Controls.Add(this.dataiscrizionetrasf);
            this.Trasferimenti.Controls.Add(this.label39);
            this.Trasferimenti.Controls.Add(this.datacancellazionetrasf);
            this.Trasferimenti.Controls.Add(this.label40);
            this.Trasferimenti.Controls.Add(this.cbocollegiotrasf);
            this.Trasferimenti.Controls.Add(this.label41);
            this.Trasferimenti.Controls.Add(this.cbomotivotrasf);
            this.Trasferimenti.Controls.Add(this.groupBox11);
            this.Trasferimenti.Location = new System.Drawing.Point(4, 22);
            this.Trasferimenti.Size = new System.Drawing.Size(976, 614);
            this.Trasferimenti.Name = "Trasferimenti";
            this.Trasferimenti.Padding = new System.Windows.Forms.Padding(3);
            this.Trasferimenti.TabIndex = 1;
            this.Trasferimenti.Text = "Trasferimenti";
            // 
            // Esoneri
            // 
            this.Esoneri.Controls.Add(this.toolStripEsoneri);
            this.Esoneri.Controls.Add(this.EsoneriAzione);
            this.Esoneri.Controls.Add(this.dataGridesoneri);
            this.Esoneri.Controls.Add(this.label42);
            this.Esoneri.Controls.Add(this.annoesonero);
            this.Esoneri.Controls.Add(this.label43);
            this.Esoneri.Controls.Add(this.cbomotivoesonero);
            this.Esoneri.Controls.Add(this.label44);
            this.Esoneri.Controls.Add(this.datadeliberaesonero);
            this.Esoneri.Controls.Add(this.label45);
            this.Esoneri.Controls.Add(this.numerodeliberaesonero);
            this.Esoneri.Location = new System.Drawing.Point(4, 22);
            this.Esoneri.Size = new System.Drawing.Size(976, 614);
            this.Esoneri.Name = "Esoneri";
            this.Esoneri.Padding = new System.Windows.Forms.Padding(3);
            this.Esoneri.TabIndex = 2;
            this.Esoneri.Text = "Esoneri";
            // 
            // Sanzioni
            // 
            this.Sanzioni.Controls.Add(this.toolStripSanzioni);
            this.Sanzioni.Controls.Add(this.SanzioneAzione);
            this.Sanzioni.Controls.Add(this.dataGridsanzioni);
            this.Sanzioni.Controls.Add(this.label46);
            this.Sanzioni.Controls.Add(this.cbomotivosanzioni);
            this.Sanzioni.Controls.Add(this.label47);
            this.Sanzioni.Controls.Add(this.datadeliberasanzione);
            this.Sanzioni.Controls.Add(this.label48);
            this.Sanzioni.Controls.Add(this.numerodeliberasanzione);
            this.Sanzioni.Location = new System.Drawing.Point(4, 22);
            this.Sanzioni.Size = new System.Drawing.Size(976, 614);
            this.Sanzioni.Name = "Sanzioni";
            this.Sanzioni.Padding = new System.Windows.Forms.Padding(3);
            this.Sanzioni.TabIndex = 3;
            this.Sanzioni.Text = "Sanzioni";
            // 
            // Sigilli
            // 
            this.Sigilli.Controls.Add(this.toolStripSigilli);
            this.Sigilli.Controls.Add(this.SigilliAzione);
            this.Sigilli.Controls.Add(this.dataGridsigilli);
            this.Sigilli.Controls.Add(this.groupBox1);
            this.Sigilli.Controls.Add(this.label49);
            this.Sigilli.Controls.Add(this.dataprovvedimento);
            this.Sigilli.Controls.Add(this.label50);
            this.Sigilli.Controls.Add(this.sigilliconsegnati);
            this.Sigilli.Location = new System.Drawing.Point(4, 22);
            this.Sigilli.Size = new System.Drawing.Size(976, 614);
            this.Sigilli.Name = "Sigilli";
            this.Sigilli.Padding = new System.Windows.Forms.Padding(3);
            this.Sigilli.TabIndex = 4;
            this.Sigilli.Text = "Sigilli";
            // 
            // FirmaDigitale
            // 
            this.FirmaDigitale.Controls.Add(this.toolStripFirma);
            this.FirmaDigitale.Controls.Add(this.FirmaAzione);
            this.FirmaDigitale.Controls.Add(this.dataGridfirma);
            this.FirmaDigitale.Controls.Add(this.label51);
            this.FirmaDigitale.Controls.Add(this.dataconsegnafirma);
            this.FirmaDigitale.Controls.Add(this.label52);
            this.FirmaDigitale.Controls.Add(this.dataritirofirma);
            this.FirmaDigitale.Location = new System.Drawing.Point(4, 22);
            this.FirmaDigitale.Size = new System.Drawing.Size(976, 614);
            this.FirmaDigitale.Name = "FirmaDigitale";
            this.FirmaDigitale.Padding = new System.Windows.Forms.Padding(3);
            this.FirmaDigitale.TabIndex = 5;
            this.FirmaDigitale.Text = "Firma Digitale";
            // 
            // ProvvSosp
            // 
            this.ProvvSosp.Controls.Add(this.toolStripProvvSosp);
            this.ProvvSosp.Controls.Add(this.dataGridProvvSosp);
            this.ProvvSosp.Controls.Add(this.gBoxProvvSosp);
            this.ProvvSosp.Location = new System.Drawing.Point(4, 22);
            this.ProvvSosp.Size = new System.Drawing.Size(976, 614);
            this.ProvvSosp.Name = "ProvvSosp";
            this.ProvvSosp.Padding = new System.Windows.Forms.Padding(3);
            this.ProvvSosp.TabIndex = 6;
            this.ProvvSosp.Text = "Rif. provvedimenti Sospensione";
            // 
            // Sospensioni
            // 
            this.Sospensioni.Controls.Add(this.dataGridsospensioni);
            this.Sospensioni.Controls.Add(this.label58);
            this.Sospensioni.Controls.Add(this.cboMotivoVariazioneSosp);
            this.Sospensioni.Location = new System.Drawing.Point(4, 22);
            this.Sospensioni.Size = new System.Drawing.Size(976, 614);
            this.Sospensioni.Name = "Sospensioni";
            this.Sospensioni.Padding = new System.Windows.Forms.Padding(3);
            this.Sospensioni.TabIndex = 7;
            this.Sospensioni.Text = "Sospensioni";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Matricola";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(81, 10);
            this.matricola.Size = new System.Drawing.Size(60, 20);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(179, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Posizione giuridica";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(320, 10);
            this.cboposizionegiuridica.Size = new System.Drawing.Size(300, 21);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Cognome";
            // 
            // cognome
            // 
            this.cognome.Location = new System.Drawing.Point(67, 38);
            this.cognome.Size = new System.Drawing.Size(220, 20);
            this.cognome.Name = "cognome";
            this.cognome.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(295, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Nome";
            // 
            // nome
            // 
            this.nome.Location = new System.Drawing.Point(331, 38);
            this.nome.Size = new System.Drawing.Size(200, 20);
            this.nome.Name = "nome";
            this.nome.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(539, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Location = new System.Drawing.Point(645, 38);
            this.codicefiscale.Size = new System.Drawing.Size(140, 20);
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Data nascita";
            // 
            // datanascita
            // 
            this.datanascita.Location = new System.Drawing.Point(102, 66);
            this.datanascita.Size = new System.Drawing.Size(78, 20);
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.sessom);
            this.groupBox2.Controls.Add(this.sessof);
            this.groupBox2.Location = new System.Drawing.Point(188, 66);
            this.groupBox2.Size = new System.Drawing.Size(120, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sesso";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(316, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Comune nascita";
            // 
            // comunenascita
            // 
            this.comunenascita.Location = new System.Drawing.Point(422, 66);
            this.comunenascita.Size = new System.Drawing.Size(220, 20);
            this.comunenascita.Name = "comunenascita";
            this.comunenascita.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(650, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Prov.";
            // 
            // provincianascita
            // 
            this.provincianascita.Location = new System.Drawing.Point(693, 66);
            this.provincianascita.Size = new System.Drawing.Size(35, 20);
            this.provincianascita.Name = "provincianascita";
            this.provincianascita.TabIndex = 16;
            // 
            // sessom
            // 
            this.sessom.AutoSize = true;
            this.sessom.Location = new System.Drawing.Point(10, 13);
            this.sessom.Size = new System.Drawing.Size(40, 17);
            this.sessom.Name = "sessom";
            this.sessom.TabIndex = 0;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            // 
            // sessof
            // 
            this.sessof.AutoSize = true;
            this.sessof.Location = new System.Drawing.Point(58, 13);
            this.sessof.Size = new System.Drawing.Size(40, 17);
            this.sessof.Name = "sessof";
            this.sessof.TabIndex = 1;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Residenza";
            // 
            // residenza
            // 
            this.residenza.Location = new System.Drawing.Point(81, 108);
            this.residenza.Size = new System.Drawing.Size(760, 20);
            this.residenza.Name = "residenza";
            this.residenza.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 139);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Indirizzo postale";
            // 
            // postale
            // 
            this.postale.Location = new System.Drawing.Point(137, 136);
            this.postale.Size = new System.Drawing.Size(740, 20);
            this.postale.Name = "postale";
            this.postale.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 167);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Studio";
            // 
            // studio
            // 
            this.studio.Location = new System.Drawing.Point(60, 164);
            this.studio.Size = new System.Drawing.Size(760, 20);
            this.studio.Name = "studio";
            this.studio.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 195);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "E-mail";
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(60, 192);
            this.email.Size = new System.Drawing.Size(250, 20);
            this.email.Name = "email";
            this.email.TabIndex = 24;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(318, 192);
            this.button1.Size = new System.Drawing.Size(30, 23);
            this.button1.Name = "button1";
            this.button1.TabIndex = 25;
            this.button1.Text = "@";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(356, 195);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "PEC";
            // 
            // pec
            // 
            this.pec.Location = new System.Drawing.Point(385, 192);
            this.pec.Size = new System.Drawing.Size(250, 20);
            this.pec.Name = "pec";
            this.pec.TabIndex = 27;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(643, 192);
            this.button2.Size = new System.Drawing.Size(30, 23);
            this.button2.Name = "button2";
            this.button2.TabIndex = 28;
            this.button2.Text = "@";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(681, 195);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "Cellulare";
            // 
            // NumeroMobile
            // 
            this.NumeroMobile.Location = new System.Drawing.Point(752, 192);
            this.NumeroMobile.Size = new System.Drawing.Size(120, 20);
            this.NumeroMobile.Name = "NumeroMobile";
            this.NumeroMobile.TabIndex = 30;
            // 
            // SeVisibilePosta
            // 
            this.SeVisibilePosta.AutoSize = true;
            this.SeVisibilePosta.Location = new System.Drawing.Point(10, 222);
            this.SeVisibilePosta.Size = new System.Drawing.Size(150, 17);
            this.SeVisibilePosta.Name = "SeVisibilePosta";
            this.SeVisibilePosta.TabIndex = 31;
            this.SeVisibilePosta.Text = "Visibile posta";
            this.SeVisibilePosta.UseVisualStyleBackColor = true;
            // 
            // SeVisibilePartitaIVA
            // 
            this.SeVisibilePartitaIVA.AutoSize = true;
            this.SeVisibilePartitaIVA.Location = new System.Drawing.Point(168, 222);
            this.SeVisibilePartitaIVA.Size = new System.Drawing.Size(170, 17);
            this.SeVisibilePartitaIVA.Name = "SeVisibilePartitaIVA";
            this.SeVisibilePartitaIVA.TabIndex = 32;
            this.SeVisibilePartitaIVA.Text = "Visibile partita IVA";
            this.SeVisibilePartitaIVA.UseVisualStyleBackColor = true;
            // 
            // SeVisibileNumeroMobile
            // 
            this.SeVisibileNumeroMobile.AutoSize = true;
            this.SeVisibileNumeroMobile.Location = new System.Drawing.Point(346, 222);
            this.SeVisibileNumeroMobile.Size = new System.Drawing.Size(180, 17);
            this.SeVisibileNumeroMobile.Name = "SeVisibileNumeroMobile";
            this.SeVisibileNumeroMobile.TabIndex = 33;
            this.SeVisibileNumeroMobile.Text = "Visibile numero mobile";
            this.SeVisibileNumeroMobile.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 253);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "Anno diploma";
            // 
            // annodiploma
            // 
            this.annodiploma.Location = new System.Drawing.Point(102, 250);
            this.annodiploma.Size = new System.Drawing.Size(40, 20);
            this.annodiploma.Mask = "9999";
            this.annodiploma.Name = "annodiploma";
            this.annodiploma.TabIndex = 35;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(150, 253);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "Voto diploma";
            // 
            // votodiploma
            // 
            this.votodiploma.Location = new System.Drawing.Point(242, 250);
            this.votodiploma.Size = new System.Drawing.Size(35, 20);
            this.votodiploma.Mask = "999";
            this.votodiploma.Name = "votodiploma";
            this.votodiploma.TabIndex = 37;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.basevoto60);
            this.groupBox4.Controls.Add(this.basevoto100);
            this.groupBox4.Location = new System.Drawing.Point(285, 250);
            this.groupBox4.Size = new System.Drawing.Size(140, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 38;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Base voto diploma";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(453, 253);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(165, 13);
            this.label17.TabIndex = 39;
            this.label17.Text = "Anno esame abilitazione";
            // 
            // annoesameabilitazione
            // 
            this.annoesameabilitazione.Location = new System.Drawing.Point(622, 250);
            this.annoesameabilitazione.Size = new System.Drawing.Size(40, 20);
            this.annoesameabilitazione.Mask = "9999";
            this.annoesameabilitazione.Name = "annoesameabilitazione";
            this.annoesameabilitazione.TabIndex = 40;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(670, 253);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(67, 13);
            this.label18.TabIndex = 41;
            this.label18.Text = "Votazione";
            // 
            // votazioneesameabilitazione
            // 
            this.votazioneesameabilitazione.Location = new System.Drawing.Point(741, 250);
            this.votazioneesameabilitazione.Size = new System.Drawing.Size(35, 20);
            this.votazioneesameabilitazione.Mask = "999";
            this.votazioneesameabilitazione.Name = "votazioneesameabilitazione";
            this.votazioneesameabilitazione.TabIndex = 42;
            // 
            // basevoto60
            // 
            this.basevoto60.AutoSize = true;
            this.basevoto60.Location = new System.Drawing.Point(10, 13);
            this.basevoto60.Size = new System.Drawing.Size(50, 17);
            this.basevoto60.Name = "basevoto60";
            this.basevoto60.TabIndex = 0;
            this.basevoto60.Text = "60";
            this.basevoto60.UseVisualStyleBackColor = true;
            // 
            // basevoto100
            // 
            this.basevoto100.AutoSize = true;
            this.basevoto100.Location = new System.Drawing.Point(68, 13);
            this.basevoto100.Size = new System.Drawing.Size(50, 17);
            this.basevoto100.Name = "basevoto100";
            this.basevoto100.TabIndex = 1;
            this.basevoto100.Text = "100";
            this.basevoto100.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.segeometralaureatosi);
            this.groupBox10.Controls.Add(this.segeometralaureatono);
            this.groupBox10.Location = new System.Drawing.Point(10, 292);
            this.groupBox10.Size = new System.Drawing.Size(150, 36);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabIndex = 43;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Geometra laureato";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(168, 295);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 13);
            this.label19.TabIndex = 44;
            this.label19.Text = "Anno laurea";
            // 
            // annolaurea
            // 
            this.annolaurea.Location = new System.Drawing.Point(253, 292);
            this.annolaurea.Size = new System.Drawing.Size(40, 20);
            this.annolaurea.Mask = "9999";
            this.annolaurea.Name = "annolaurea";
            this.annolaurea.TabIndex = 45;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(301, 295);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(81, 13);
            this.label20.TabIndex = 46;
            this.label20.Text = "Voto laurea";
            // 
            // votolaurea
            // 
            this.votolaurea.Location = new System.Drawing.Point(386, 292);
            this.votolaurea.Size = new System.Drawing.Size(35, 20);
            this.votolaurea.Mask = "999";
            this.votolaurea.Name = "votolaurea";
            this.votolaurea.TabIndex = 47;
            // 
            // ckVotoLaureaLode
            // 
            this.ckVotoLaureaLode.AutoSize = true;
            this.ckVotoLaureaLode.Location = new System.Drawing.Point(429, 292);
            this.ckVotoLaureaLode.Size = new System.Drawing.Size(60, 17);
            this.ckVotoLaureaLode.Name = "ckVotoLaureaLode";
            this.ckVotoLaureaLode.TabIndex = 48;
            this.ckVotoLaureaLode.Text = "Lode";
            this.ckVotoLaureaLode.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.esenzioneesamesi);
            this.groupBox9.Controls.Add(this.esenzioneesameno);
            this.groupBox9.Location = new System.Drawing.Point(517, 292);
            this.groupBox9.Size = new System.Drawing.Size(170, 36);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabIndex = 49;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Esenzione esame abilitazione";
            // 
            // segeometralaureatosi
            // 
            this.segeometralaureatosi.AutoSize = true;
            this.segeometralaureatosi.Location = new System.Drawing.Point(10, 13);
            this.segeometralaureatosi.Size = new System.Drawing.Size(50, 17);
            this.segeometralaureatosi.Name = "segeometralaureatosi";
            this.segeometralaureatosi.TabIndex = 0;
            this.segeometralaureatosi.Text = "Si";
            this.segeometralaureatosi.UseVisualStyleBackColor = true;
            // 
            // segeometralaureatono
            // 
            this.segeometralaureatono.AutoSize = true;
            this.segeometralaureatono.Location = new System.Drawing.Point(68, 13);
            this.segeometralaureatono.Size = new System.Drawing.Size(50, 17);
            this.segeometralaureatono.Name = "segeometralaureatono";
            this.segeometralaureatono.TabIndex = 1;
            this.segeometralaureatono.Text = "No";
            this.segeometralaureatono.UseVisualStyleBackColor = true;
            // 
            // esenzioneesamesi
            // 
            this.esenzioneesamesi.AutoSize = true;
            this.esenzioneesamesi.Location = new System.Drawing.Point(10, 13);
            this.esenzioneesamesi.Size = new System.Drawing.Size(50, 17);
            this.esenzioneesamesi.Name = "esenzioneesamesi";
            this.esenzioneesamesi.TabIndex = 0;
            this.esenzioneesamesi.Text = "Si";
            this.esenzioneesamesi.UseVisualStyleBackColor = true;
            // 
            // esenzioneesameno
            // 
            this.esenzioneesameno.AutoSize = true;
            this.esenzioneesameno.Location = new System.Drawing.Point(68, 13);
            this.esenzioneesameno.Size = new System.Drawing.Size(50, 17);
            this.esenzioneesameno.Name = "esenzioneesameno";
            this.esenzioneesameno.TabIndex = 1;
            this.esenzioneesameno.Text = "No";
            this.esenzioneesameno.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 339);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 13);
            this.label21.TabIndex = 50;
            this.label21.Text = "Partita IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Location = new System.Drawing.Point(95, 336);
            this.partitaiva.Size = new System.Drawing.Size(90, 20);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.TabIndex = 51;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(193, 339);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(123, 13);
            this.label22.TabIndex = 52;
            this.label22.Text = "Cod. attività IVA";
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Location = new System.Drawing.Point(320, 336);
            this.codiceattivitaiva.Size = new System.Drawing.Size(70, 20);
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.MaxLength = 10;
            this.codiceattivitaiva.TabIndex = 53;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(398, 339);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(109, 13);
            this.label23.TabIndex = 54;
            this.label23.Text = "Codice attività";
            // 
            // cbocodiceattivita
            // 
            this.cbocodiceattivita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocodiceattivita.FormattingEnabled = true;
            this.cbocodiceattivita.Location = new System.Drawing.Point(511, 336);
            this.cbocodiceattivita.Size = new System.Drawing.Size(300, 21);
            this.cbocodiceattivita.Name = "cbocodiceattivita";
            this.cbocodiceattivita.TabIndex = 55;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 367);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(165, 13);
            this.label24.TabIndex = 56;
            this.label24.Text = "P. IVA studio associato";
            // 
            // partitaivastudio
            // 
            this.partitaivastudio.Location = new System.Drawing.Point(179, 364);
            this.partitaivastudio.Size = new System.Drawing.Size(90, 20);
            this.partitaivastudio.Mask = "99999999999";
            this.partitaivastudio.Name = "partitaivastudio";
            this.partitaivastudio.TabIndex = 57;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(277, 367);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(172, 13);
            this.label25.TabIndex = 58;
            this.label25.Text = "Cod. attività IVA studio";
            // 
            // codiceattivitaivastudio
            // 
            this.codiceattivitaivastudio.Location = new System.Drawing.Point(453, 364);
            this.codiceattivitaivastudio.Size = new System.Drawing.Size(70, 20);
            this.codiceattivitaivastudio.Name = "codiceattivitaivastudio";
            this.codiceattivitaivastudio.MaxLength = 10;
            this.codiceattivitaivastudio.TabIndex = 59;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(531, 367);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(109, 13);
            this.label26.TabIndex = 60;
            this.label26.Text = "Ente dipendente";
            // 
            // entedipendente
            // 
            this.entedipendente.Location = new System.Drawing.Point(644, 364);
            this.entedipendente.Size = new System.Drawing.Size(230, 20);
            this.entedipendente.Name = "entedipendente";
            this.entedipendente.TabIndex = 61;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 395);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(172, 13);
            this.label27.TabIndex = 62;
            this.label27.Text = "Matricola Cassa Geometri";
            // 
            // matricolacassageometri
            // 
            this.matricolacassageometri.Location = new System.Drawing.Point(186, 392);
            this.matricolacassageometri.Size = new System.Drawing.Size(90, 20);
            this.matricolacassageometri.Name = "matricolacassageometri";
            this.matricolacassageometri.TabIndex = 63;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(284, 395);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(207, 13);
            this.label28.TabIndex = 64;
            this.label28.Text = "Pos. giuridica Cassa Geometri";
            // 
            // posgiuridicacassageometri
            // 
            this.posgiuridicacassageometri.Location = new System.Drawing.Point(495, 392);
            this.posgiuridicacassageometri.Size = new System.Drawing.Size(50, 20);
            this.posgiuridicacassageometri.Name = "posgiuridicacassageometri";
            this.posgiuridicacassageometri.TabIndex = 65;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(553, 395);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(179, 13);
            this.label29.TabIndex = 66;
            this.label29.Text = "Collegio prima iscrizione";
            // 
            // cbocollegioprimaiscrizione
            // 
            this.cbocollegioprimaiscrizione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegioprimaiscrizione.FormattingEnabled = true;
            this.cbocollegioprimaiscrizione.Location = new System.Drawing.Point(736, 392);
            this.cbocollegioprimaiscrizione.Size = new System.Drawing.Size(200, 21);
            this.cbocollegioprimaiscrizione.Name = "cbocollegioprimaiscrizione";
            this.cbocollegioprimaiscrizione.TabIndex = 67;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 423);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(116, 13);
            this.label30.TabIndex = 68;
            this.label30.Text = "Anzianità totale";
            // 
            // anzianitàtotale
            // 
            this.anzianitàtotale.Location = new System.Drawing.Point(130, 420);
            this.anzianitàtotale.Size = new System.Drawing.Size(40, 20);
            this.anzianitàtotale.Name = "anzianitàtotale";
            this.anzianitàtotale.TabIndex = 69;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(178, 423);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(158, 13);
            this.label31.TabIndex = 70;
            this.label31.Text = "Anzianità continuativa";
            // 
            // anzianitàcontinuativa
            // 
            this.anzianitàcontinuativa.Location = new System.Drawing.Point(340, 420);
            this.anzianitàcontinuativa.Size = new System.Drawing.Size(40, 20);
            this.anzianitàcontinuativa.Name = "anzianitàcontinuativa";
            this.anzianitàcontinuativa.TabIndex = 71;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(388, 423);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(151, 13);
            this.label32.TabIndex = 72;
            this.label32.Text = "Data prima iscrizione";
            // 
            // dataprimaiscrizione
            // 
            this.dataprimaiscrizione.Location = new System.Drawing.Point(543, 420);
            this.dataprimaiscrizione.Size = new System.Drawing.Size(78, 20);
            this.dataprimaiscrizione.Mask = "00/00/0000";
            this.dataprimaiscrizione.Name = "dataprimaiscrizione";
            this.dataprimaiscrizione.TabIndex = 73;
            // 
            // groupBoxmedaglie
            // 
            this.groupBoxmedaglie.Controls.Add(this.checkBoxArgento);
            this.groupBoxmedaglie.Controls.Add(this.annoargento);
            this.groupBoxmedaglie.Controls.Add(this.checkBoxOro);
            this.groupBoxmedaglie.Controls.Add(this.annooro);
            this.groupBoxmedaglie.Controls.Add(this.checkBoxPlatino);
            this.groupBoxmedaglie.Controls.Add(this.annoplatino);
            this.groupBoxmedaglie.Location = new System.Drawing.Point(10, 448);
            this.groupBoxmedaglie.Size = new System.Drawing.Size(500, 42);
            this.groupBoxmedaglie.Name = "groupBoxmedaglie";
            this.groupBoxmedaglie.TabIndex = 74;
            this.groupBoxmedaglie.TabStop = false;
            this.groupBoxmedaglie.Text = "Medaglie";
            // 
            // checkBoxArgento
            // 
            this.checkBoxArgento.AutoSize = true;
            this.checkBoxArgento.Location = new System.Drawing.Point(10, 16);
            this.checkBoxArgento.Size = new System.Drawing.Size(73, 17);
            this.checkBoxArgento.Name = "checkBoxArgento";
            this.checkBoxArgento.TabIndex = 0;
            this.checkBoxArgento.Text = "Argento";
            this.checkBoxArgento.UseVisualStyleBackColor = true;
            // 
            // annoargento
            // 
            this.annoargento.Location = new System.Drawing.Point(88, 16);
            this.annoargento.Size = new System.Drawing.Size(45, 20);
            this.annoargento.Name = "annoargento";
            this.annoargento.TabIndex = 1;
            // 
            // checkBoxOro
            // 
            this.checkBoxOro.AutoSize = true;
            this.checkBoxOro.Location = new System.Drawing.Point(161, 16);
            this.checkBoxOro.Size = new System.Drawing.Size(50, 17);
            this.checkBoxOro.Name = "checkBoxOro";
            this.checkBoxOro.TabIndex = 2;
            this.checkBoxOro.Text = "Oro";
            this.checkBoxOro.UseVisualStyleBackColor = true;
            // 
            // annooro
            // 
            this.annooro.Location = new System.Drawing.Point(219, 16);
            this.annooro.Size = new System.Drawing.Size(45, 20);
            this.annooro.Name = "annooro";
            this.annooro.TabIndex = 3;
            // 
            // checkBoxPlatino
            // 
            this.checkBoxPlatino.AutoSize = true;
            this.checkBoxPlatino.Location = new System.Drawing.Point(292, 16);
            this.checkBoxPlatino.Size = new System.Drawing.Size(73, 17);
            this.checkBoxPlatino.Name = "checkBoxPlatino";
            this.checkBoxPlatino.TabIndex = 4;
            this.checkBoxPlatino.Text = "Platino";
            this.checkBoxPlatino.UseVisualStyleBackColor = true;
            // 
            // annoplatino
            // 
            this.annoplatino.Location = new System.Drawing.Point(365, 16);
            this.annoplatino.Size = new System.Drawing.Size(45, 20);
            this.annoplatino.Name = "annoplatino";
            this.annoplatino.TabIndex = 5;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 501);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(137, 13);
            this.label33.TabIndex = 75;
            this.label33.Text = "N. iscrizione VV.F.";
            // 
            // numiscrizionevigilidelfuoco
            // 
            this.numiscrizionevigilidelfuoco.Location = new System.Drawing.Point(151, 498);
            this.numiscrizionevigilidelfuoco.Size = new System.Drawing.Size(60, 20);
            this.numiscrizionevigilidelfuoco.Name = "numiscrizionevigilidelfuoco";
            this.numiscrizionevigilidelfuoco.TabIndex = 76;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(219, 501);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(116, 13);
            this.label34.TabIndex = 77;
            this.label34.Text = "Data iscr. VV.F.";
            // 
            // dataiscrizionevigilidelfuoco
            // 
            this.dataiscrizionevigilidelfuoco.Location = new System.Drawing.Point(339, 498);
            this.dataiscrizionevigilidelfuoco.Size = new System.Drawing.Size(78, 20);
            this.dataiscrizionevigilidelfuoco.Mask = "00/00/0000";
            this.dataiscrizionevigilidelfuoco.Name = "dataiscrizionevigilidelfuoco";
            this.dataiscrizionevigilidelfuoco.TabIndex = 78;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(425, 501);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(74, 13);
            this.label35.TabIndex = 79;
            this.label35.Text = "Anno prot.";
            // 
            // annoprotvigilidelfuoco
            // 
            this.annoprotvigilidelfuoco.Location = new System.Drawing.Point(503, 498);
            this.annoprotvigilidelfuoco.Size = new System.Drawing.Size(40, 20);
            this.annoprotvigilidelfuoco.Mask = "9999";
            this.annoprotvigilidelfuoco.Name = "annoprotvigilidelfuoco";
            this.annoprotvigilidelfuoco.TabIndex = 80;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(551, 501);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(74, 13);
            this.label36.TabIndex = 81;
            this.label36.Text = "Num. prot.";
            // 
            // numeroprotvigilidelfuoco
            // 
            this.numeroprotvigilidelfuoco.Location = new System.Drawing.Point(629, 498);
            this.numeroprotvigilidelfuoco.Size = new System.Drawing.Size(55, 20);
            this.numeroprotvigilidelfuoco.Mask = "999999";
            this.numeroprotvigilidelfuoco.Name = "numeroprotvigilidelfuoco";
            this.numeroprotvigilidelfuoco.TabIndex = 82;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(692, 501);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(109, 13);
            this.label37.TabIndex = 83;
            this.label37.Text = "Emissione cert.";
            // 
            // emissionecertvigilidelfuoco
            // 
            this.emissionecertvigilidelfuoco.Location = new System.Drawing.Point(805, 498);
            this.emissionecertvigilidelfuoco.Size = new System.Drawing.Size(78, 20);
            this.emissionecertvigilidelfuoco.Mask = "00/00/0000";
            this.emissionecertvigilidelfuoco.Name = "emissionecertvigilidelfuoco";
            this.emissionecertvigilidelfuoco.TabIndex = 84;
            // 
            // sericonsegnatesserino
            // 
            this.sericonsegnatesserino.AutoSize = true;
            this.sericonsegnatesserino.Location = new System.Drawing.Point(10, 526);
            this.sericonsegnatesserino.Size = new System.Drawing.Size(164, 17);
            this.sericonsegnatesserino.Name = "sericonsegnatesserino";
            this.sericonsegnatesserino.TabIndex = 85;
            this.sericonsegnatesserino.Text = "Riconsegna tesserino";
            this.sericonsegnatesserino.UseVisualStyleBackColor = true;
            // 
            // sericonsegnasigillo
            // 
            this.sericonsegnasigillo.AutoSize = true;
            this.sericonsegnasigillo.Location = new System.Drawing.Point(158, 526);
            this.sericonsegnasigillo.Size = new System.Drawing.Size(150, 17);
            this.sericonsegnasigillo.Name = "sericonsegnasigillo";
            this.sericonsegnasigillo.TabIndex = 86;
            this.sericonsegnasigillo.Text = "Riconsegna sigillo";
            this.sericonsegnasigillo.UseVisualStyleBackColor = true;
            // 
            // lblAvviso
            // 
            this.lblAvviso.AutoSize = true;
            this.lblAvviso.Location = new System.Drawing.Point(420, 529);
            this.lblAvviso.Name = "lblAvviso";
            this.lblAvviso.Size = new System.Drawing.Size(20, 13);
            this.lblAvviso.TabIndex = 87;
            this.lblAvviso.Text = "";
            this.lblAvviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // dataGridprovvedimenti
            // 
            this.dataGridprovvedimenti.AllowUserToAddRows = false;
            this.dataGridprovvedimenti.AllowUserToDeleteRows = false;
            this.dataGridprovvedimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridprovvedimenti.Location = new System.Drawing.Point(10, 556);
            this.dataGridprovvedimenti.Size = new System.Drawing.Size(930, 130);
            this.dataGridprovvedimenti.MultiSelect = false;
            this.dataGridprovvedimenti.Name = "dataGridprovvedimenti";
            this.dataGridprovvedimenti.ReadOnly = true;
            this.dataGridprovvedimenti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridprovvedimenti.TabIndex = 88;
            // 
            // toolStripTrasferimenti
            // 
            this.toolStripTrasferimenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AnnullaToolStripButtonTrasf});
            this.toolStripTrasferimenti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTrasferimenti.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTrasferimenti.Location = new System.Drawing.Point(10, 8);
            this.toolStripTrasferimenti.Size = new System.Drawing.Size(72, 25);
            this.toolStripTrasferimenti.Name = "toolStripTrasferimenti";
            this.toolStripTrasferimenti.TabIndex = 0;
            this.toolStripTrasferimenti.Text = "toolStripTrasferimenti";
            // 
            // AnnullaToolStripButtonTrasf
            // 
            this.AnnullaToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AnnullaToolStripButtonTrasf.Name = "AnnullaToolStripButtonTrasf";
            this.AnnullaToolStripButtonTrasf.Size = new System.Drawing.Size(58, 22);
            this.AnnullaToolStripButtonTrasf.Text = "Annulla";
            this.AnnullaToolStripButtonTrasf.Click += new System.EventHandler(this.AnnullaToolStripButtonTrasferimenti_Click);
            // 
            // TrasferimentiAzione
            // 
            this.TrasferimentiAzione.AutoSize = true;
            this.TrasferimentiAzione.Location = new System.Drawing.Point(300, 13);
            this.TrasferimentiAzione.Name = "TrasferimentiAzione";
            this.TrasferimentiAzione.Size = new System.Drawing.Size(20, 13);
            this.TrasferimentiAzione.TabIndex = 1;
            this.TrasferimentiAzione.Text = "";
            this.TrasferimentiAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // dataGridtrasferimenti
            // 
            this.dataGridtrasferimenti.AllowUserToAddRows = false;
            this.dataGridtrasferimenti.AllowUserToDeleteRows = false;
            this.dataGridtrasferimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridtrasferimenti.Location = new System.Drawing.Point(10, 40);
            this.dataGridtrasferimenti.Size = new System.Drawing.Size(950, 300);
            this.dataGridtrasferimenti.MultiSelect = false;
            this.dataGridtrasferimenti.Name = "dataGridtrasferimenti";
            this.dataGridtrasferimenti.ReadOnly = true;
            this.dataGridtrasferimenti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridtrasferimenti.TabIndex = 2;
            this.dataGridtrasferimenti.DoubleClick += new System.EventHandler(this.dataGridTrasferimenti__DoubleClick);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 357);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(109, 13);
            this.label38.TabIndex = 3;
            this.label38.Text = "Data iscrizione";
            // 
            // dataiscrizionetrasf
            // 
            this.dataiscrizionetrasf.Location = new System.Drawing.Point(123, 354);
            this.dataiscrizionetrasf.Size = new System.Drawing.Size(78, 20);
            this.dataiscrizionetrasf.Mask = "00/00/0000";
            this.dataiscrizionetrasf.Name = "dataiscrizionetrasf";
            this.dataiscrizionetrasf.TabIndex = 4;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(209, 357);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 13);
            this.label39.TabIndex = 5;
            this.label39.Text = "Data cancellazione";
            // 
            // datacancellazionetrasf
            // 
            this.datacancellazionetrasf.Location = new System.Drawing.Point(343, 354);
            this.datacancellazionetrasf.Size = new System.Drawing.Size(78, 20);
            this.datacancellazionetrasf.Mask = "00/00/0000";
            this.datacancellazionetrasf.Name = "datacancellazionetrasf";
            this.datacancellazionetrasf.TabIndex = 6;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(429, 357);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(60, 13);
            this.label40.TabIndex = 7;
            this.label40.Text = "Collegio";
            // 
            // cbocollegiotrasf
            // 
            this.cbocollegiotrasf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegiotrasf.FormattingEnabled = true;
            this.cbocollegiotrasf.Location = new System.Drawing.Point(493, 354);
            this.cbocollegiotrasf.Size = new System.Drawing.Size(230, 21);
            this.cbocollegiotrasf.Name = "cbocollegiotrasf";
            this.cbocollegiotrasf.TabIndex = 8;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 387);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(46, 13);
            this.label41.TabIndex = 9;
            this.label41.Text = "Motivo";
            // 
            // cbomotivotrasf
            // 
            this.cbomotivotrasf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivotrasf.FormattingEnabled = true;
            this.cbomotivotrasf.Location = new System.Drawing.Point(60, 384);
            this.cbomotivotrasf.Size = new System.Drawing.Size(300, 21);
            this.cbomotivotrasf.Name = "cbomotivotrasf";
            this.cbomotivotrasf.TabIndex = 10;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.seregolarecontrsi);
            this.groupBox11.Controls.Add(this.seregolarecontrno);
            this.groupBox11.Location = new System.Drawing.Point(368, 384);
            this.groupBox11.Size = new System.Drawing.Size(190, 36);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Regolarità contributiva";
            // 
            // seregolarecontrsi
            // 
            this.seregolarecontrsi.AutoSize = true;
            this.seregolarecontrsi.Location = new System.Drawing.Point(10, 13);
            this.seregolarecontrsi.Size = new System.Drawing.Size(50, 17);
            this.seregolarecontrsi.Name = "seregolarecontrsi";
            this.seregolarecontrsi.TabIndex = 0;
            this.seregolarecontrsi.Text = "Si";
            this.seregolarecontrsi.UseVisualStyleBackColor = true;
            // 
            // seregolarecontrno
            // 
            this.seregolarecontrno.AutoSize = true;
            this.seregolarecontrno.Location = new System.Drawing.Point(68, 13);
            this.seregolarecontrno.Size = new System.Drawing.Size(50, 17);
            this.seregolarecontrno.Name = "seregolarecontrno";
            this.seregolarecontrno.TabIndex = 1;
            this.seregolarecontrno.Text = "No";
            this.seregolarecontrno.UseVisualStyleBackColor = true;
            // 
            // toolStripEsoneri
            // 
            this.toolStripEsoneri.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.annullatoolStripButtonEsoneri});
            this.toolStripEsoneri.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEsoneri.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEsoneri.Location = new System.Drawing.Point(10, 8);
            this.toolStripEsoneri.Size = new System.Drawing.Size(72, 25);
            this.toolStripEsoneri.Name = "toolStripEsoneri";
            this.toolStripEsoneri.TabIndex = 0;
            this.toolStripEsoneri.Text = "toolStripEsoneri";
            // 
            // annullatoolStripButtonEsoneri
            // 
            this.annullatoolStripButtonEsoneri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonEsoneri.Name = "annullatoolStripButtonEsoneri";
            this.annullatoolStripButtonEsoneri.Size = new System.Drawing.Size(58, 22);
            this.annullatoolStripButtonEsoneri.Text = "Annulla";
            this.annullatoolStripButtonEsoneri.Click += new System.EventHandler(this.AnnullaToolStripButtonEsoneri_Click);
            // 
            // EsoneriAzione
            // 
            this.EsoneriAzione.AutoSize = true;
            this.EsoneriAzione.Location = new System.Drawing.Point(300, 13);
            this.EsoneriAzione.Name = "EsoneriAzione";
            this.EsoneriAzione.Size = new System.Drawing.Size(20, 13);
            this.EsoneriAzione.TabIndex = 1;
            this.EsoneriAzione.Text = "";
            this.EsoneriAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // dataGridesoneri
            // 
            this.dataGridesoneri.AllowUserToAddRows = false;
            this.dataGridesoneri.AllowUserToDeleteRows = false;
            this.dataGridesoneri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridesoneri.Location = new System.Drawing.Point(10, 40);
            this.dataGridesoneri.Size = new System.Drawing.Size(950, 300);
            this.dataGridesoneri.MultiSelect = false;
            this.dataGridesoneri.Name = "dataGridesoneri";
            this.dataGridesoneri.ReadOnly = true;
            this.dataGridesoneri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridesoneri.TabIndex = 2;
            this.dataGridesoneri.DoubleClick += new System.EventHandler(this.dataGridesoneri__DoubleClick);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 357);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(88, 13);
            this.label42.TabIndex = 3;
            this.label42.Text = "Anno esonero";
            // 
            // annoesonero
            // 
            this.annoesonero.Location = new System.Drawing.Point(102, 354);
            this.annoesonero.Size = new System.Drawing.Size(40, 20);
            this.annoesonero.Mask = "9999";
            this.annoesonero.Name = "annoesonero";
            this.annoesonero.TabIndex = 4;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(150, 357);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(46, 13);
            this.label43.TabIndex = 5;
            this.label43.Text = "Motivo";
            // 
            // cbomotivoesonero
            // 
            this.cbomotivoesonero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivoesonero.FormattingEnabled = true;
            this.cbomotivoesonero.Location = new System.Drawing.Point(200, 354);
            this.cbomotivoesonero.Size = new System.Drawing.Size(300, 21);
            this.cbomotivoesonero.Name = "cbomotivoesonero";
            this.cbomotivoesonero.TabIndex = 6;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 387);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(95, 13);
            this.label44.TabIndex = 7;
            this.label44.Text = "Data delibera";
            // 
            // datadeliberaesonero
            // 
            this.datadeliberaesonero.Location = new System.Drawing.Point(109, 384);
            this.datadeliberaesonero.Size = new System.Drawing.Size(78, 20);
            this.datadeliberaesonero.Mask = "00/00/0000";
            this.datadeliberaesonero.Name = "datadeliberaesonero";
            this.datadeliberaesonero.TabIndex = 8;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(195, 387);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(95, 13);
            this.label45.TabIndex = 9;
            this.label45.Text = "Num. delibera";
            // 
            // numerodeliberaesonero
            // 
            this.numerodeliberaesonero.Location = new System.Drawing.Point(294, 384);
            this.numerodeliberaesonero.Size = new System.Drawing.Size(40, 20);
            this.numerodeliberaesonero.Mask = "9999";
            this.numerodeliberaesonero.Name = "numerodeliberaesonero";
            this.numerodeliberaesonero.TabIndex = 10;
            // 
            // toolStripSanzioni
            // 
            this.toolStripSanzioni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.annullatoolStripButtonSanzioni});
            this.toolStripSanzioni.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSanzioni.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSanzioni.Location = new System.Drawing.Point(10, 8);
            this.toolStripSanzioni.Size = new System.Drawing.Size(72, 25);
            this.toolStripSanzioni.Name = "toolStripSanzioni";
            this.toolStripSanzioni.TabIndex = 0;
            this.toolStripSanzioni.Text = "toolStripSanzioni";
            // 
            // annullatoolStripButtonSanzioni
            // 
            this.annullatoolStripButtonSanzioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonSanzioni.Name = "annullatoolStripButtonSanzioni";
            this.annullatoolStripButtonSanzioni.Size = new System.Drawing.Size(58, 22);
            this.annullatoolStripButtonSanzioni.Text = "Annulla";
            this.annullatoolStripButtonSanzioni.Click += new System.EventHandler(this.AnnullaToolStripButtonSanzioni_Click);
            // 
            // SanzioneAzione
            // 
            this.SanzioneAzione.AutoSize = true;
            this.SanzioneAzione.Location = new System.Drawing.Point(300, 13);
            this.SanzioneAzione.Name = "SanzioneAzione";
            this.SanzioneAzione.Size = new System.Drawing.Size(20, 13);
            this.SanzioneAzione.TabIndex = 1;
            this.SanzioneAzione.Text = "";
            this.SanzioneAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // dataGridsanzioni
            // 
            this.dataGridsanzioni.AllowUserToAddRows = false;
            this.dataGridsanzioni.AllowUserToDeleteRows = false;
            this.dataGridsanzioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsanzioni.Location = new System.Drawing.Point(10, 40);
            this.dataGridsanzioni.Size = new System.Drawing.Size(950, 300);
            this.dataGridsanzioni.MultiSelect = false;
            this.dataGridsanzioni.Name = "dataGridsanzioni";
            this.dataGridsanzioni.ReadOnly = true;
            this.dataGridsanzioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridsanzioni.TabIndex = 2;
            this.dataGridsanzioni.DoubleClick += new System.EventHandler(this.dataGridsanzioni__DoubleClick);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 357);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(46, 13);
            this.label46.TabIndex = 3;
            this.label46.Text = "Motivo";
            // 
            // cbomotivosanzioni
            // 
            this.cbomotivosanzioni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivosanzioni.FormattingEnabled = true;
            this.cbomotivosanzioni.Location = new System.Drawing.Point(60, 354);
            this.cbomotivosanzioni.Size = new System.Drawing.Size(300, 21);
            this.cbomotivosanzioni.Name = "cbomotivosanzioni";
            this.cbomotivosanzioni.TabIndex = 4;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(368, 357);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(95, 13);
            this.label47.TabIndex = 5;
            this.label47.Text = "Data delibera";
            // 
            // datadeliberasanzione
            // 
            this.datadeliberasanzione.Location = new System.Drawing.Point(467, 354);
            this.datadeliberasanzione.Size = new System.Drawing.Size(78, 20);
            this.datadeliberasanzione.Mask = "00/00/0000";
            this.datadeliberasanzione.Name = "datadeliberasanzione";
            this.datadeliberasanzione.TabIndex = 6;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(553, 357);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(95, 13);
            this.label48.TabIndex = 7;
            this.label48.Text = "Num. delibera";
            // 
            // numerodeliberasanzione
            // 
            this.numerodeliberasanzione.Location = new System.Drawing.Point(652, 354);
            this.numerodeliberasanzione.Size = new System.Drawing.Size(40, 20);
            this.numerodeliberasanzione.Mask = "9999";
            this.numerodeliberasanzione.Name = "numerodeliberasanzione";
            this.numerodeliberasanzione.TabIndex = 8;
            // 
            // toolStripSigilli
            // 
            this.toolStripSigilli.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.annullatoolStripButtonSigilli});
            this.toolStripSigilli.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSigilli.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSigilli.Location = new System.Drawing.Point(10, 8);
            this.toolStripSigilli.Size = new System.Drawing.Size(72, 25);
            this.toolStripSigilli.Name = "toolStripSigilli";
            this.toolStripSigilli.TabIndex = 0;
            this.toolStripSigilli.Text = "toolStripSigilli";
            // 
            // annullatoolStripButtonSigilli
            // 
            this.annullatoolStripButtonSigilli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonSigilli.Name = "annullatoolStripButtonSigilli";
            this.annullatoolStripButtonSigilli.Size = new System.Drawing.Size(58, 22);
            this.annullatoolStripButtonSigilli.Text = "Annulla";
            this.annullatoolStripButtonSigilli.Click += new System.EventHandler(this.AnnullaToolStripButtonSigilli_Click);
            // 
            // SigilliAzione
            // 
            this.SigilliAzione.AutoSize = true;
            this.SigilliAzione.Location = new System.Drawing.Point(300, 13);
            this.SigilliAzione.Name = "SigilliAzione";
            this.SigilliAzione.Size = new System.Drawing.Size(20, 13);
            this.SigilliAzione.TabIndex = 1;
            this.SigilliAzione.Text = "";
            this.SigilliAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // dataGridsigilli
            // 
            this.dataGridsigilli.AllowUserToAddRows = false;
            this.dataGridsigilli.AllowUserToDeleteRows = false;
            this.dataGridsigilli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsigilli.Location = new System.Drawing.Point(10, 40);
            this.dataGridsigilli.Size = new System.Drawing.Size(950, 300);
            this.dataGridsigilli.MultiSelect = false;
            this.dataGridsigilli.Name = "dataGridsigilli";
            this.dataGridsigilli.ReadOnly = true;
            this.dataGridsigilli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridsigilli.TabIndex = 2;
            this.dataGridsigilli.DoubleClick += new System.EventHandler(this.dataGridsigilli__DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tipoprovvedimentoc);
            this.groupBox1.Controls.Add(this.tipoprovvedimentor);
            this.groupBox1.Location = new System.Drawing.Point(10, 354);
            this.groupBox1.Size = new System.Drawing.Size(200, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo provvedimento";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(218, 357);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 13);
            this.label49.TabIndex = 4;
            this.label49.Text = "Data provvedimento";
            // 
            // dataprovvedimento
            // 
            this.dataprovvedimento.Location = new System.Drawing.Point(352, 354);
            this.dataprovvedimento.Size = new System.Drawing.Size(78, 20);
            this.dataprovvedimento.Mask = "00/00/0000";
            this.dataprovvedimento.Name = "dataprovvedimento";
            this.dataprovvedimento.TabIndex = 5;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(438, 357);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 13);
            this.label50.TabIndex = 6;
            this.label50.Text = "Sigilli consegnati";
            // 
            // sigilliconsegnati
            // 
            this.sigilliconsegnati.Location = new System.Drawing.Point(572, 354);
            this.sigilliconsegnati.Size = new System.Drawing.Size(35, 20);
            this.sigilliconsegnati.Mask = "999";
            this.sigilliconsegnati.Name = "sigilliconsegnati";
            this.sigilliconsegnati.TabIndex = 7;
            // 
            // tipoprovvedimentoc
            // 
            this.tipoprovvedimentoc.AutoSize = true;
            this.tipoprovvedimentoc.Location = new System.Drawing.Point(10, 13);
            this.tipoprovvedimentoc.Size = new System.Drawing.Size(80, 17);
            this.tipoprovvedimentoc.Name = "tipoprovvedimentoc";
            this.tipoprovvedimentoc.TabIndex = 0;
            this.tipoprovvedimentoc.Text = "Consegna";
            this.tipoprovvedimentoc.UseVisualStyleBackColor = true;
            // 
            // tipoprovvedimentor
            // 
            this.tipoprovvedimentor.AutoSize = true;
            this.tipoprovvedimentor.Location = new System.Drawing.Point(98, 13);
            this.tipoprovvedimentor.Size = new System.Drawing.Size(70, 17);
            this.tipoprovvedimentor.Name = "tipoprovvedimentor";
            this.tipoprovvedimentor.TabIndex = 1;
            this.tipoprovvedimentor.Text = "Ritiro";
            this.tipoprovvedimentor.UseVisualStyleBackColor = true;
            // 
            // toolStripFirma
            // 
            this.toolStripFirma.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.annullatoolStripButtonFirma});
            this.toolStripFirma.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFirma.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFirma.Location = new System.Drawing.Point(10, 8);
            this.toolStripFirma.Size = new System.Drawing.Size(72, 25);
            this.toolStripFirma.Name = "toolStripFirma";
            this.toolStripFirma.TabIndex = 0;
            this.toolStripFirma.Text = "toolStripFirma";
            // 
            // annullatoolStripButtonFirma
            // 
            this.annullatoolStripButtonFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonFirma.Name = "annullatoolStripButtonFirma";
            this.annullatoolStripButtonFirma.Size = new System.Drawing.Size(58, 22);
            this.annullatoolStripButtonFirma.Text = "Annulla";
            this.annullatoolStripButtonFirma.Click += new System.EventHandler(this.AnnullaToolStripButtonFirma_Click);
            // 
            // FirmaAzione
            // 
            this.FirmaAzione.AutoSize = true;
            this.FirmaAzione.Location = new System.Drawing.Point(300, 13);
            this.FirmaAzione.Name = "FirmaAzione";
            this.FirmaAzione.Size = new System.Drawing.Size(20, 13);
            this.FirmaAzione.TabIndex = 1;
            this.FirmaAzione.Text = "";
            this.FirmaAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // dataGridfirma
            // 
            this.dataGridfirma.AllowUserToAddRows = false;
            this.dataGridfirma.AllowUserToDeleteRows = false;
            this.dataGridfirma.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridfirma.Location = new System.Drawing.Point(10, 40);
            this.dataGridfirma.Size = new System.Drawing.Size(950, 300);
            this.dataGridfirma.MultiSelect = false;
            this.dataGridfirma.Name = "dataGridfirma";
            this.dataGridfirma.ReadOnly = true;
            this.dataGridfirma.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridfirma.TabIndex = 2;
            this.dataGridfirma.DoubleClick += new System.EventHandler(this.dataGridfirma__DoubleClick);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 357);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(95, 13);
            this.label51.TabIndex = 3;
            this.label51.Text = "Data consegna";
            // 
            // dataconsegnafirma
            // 
            this.dataconsegnafirma.Location = new System.Drawing.Point(109, 354);
            this.dataconsegnafirma.Size = new System.Drawing.Size(78, 20);
            this.dataconsegnafirma.Mask = "00/00/0000";
            this.dataconsegnafirma.Name = "dataconsegnafirma";
            this.dataconsegnafirma.TabIndex = 4;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(195, 357);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(81, 13);
            this.label52.TabIndex = 5;
            this.label52.Text = "Data ritiro";
            // 
            // dataritirofirma
            // 
            this.dataritirofirma.Location = new System.Drawing.Point(280, 354);
            this.dataritirofirma.Size = new System.Drawing.Size(78, 20);
            this.dataritirofirma.Mask = "00/00/0000";
            this.dataritirofirma.Name = "dataritirofirma";
            this.dataritirofirma.TabIndex = 6;
            // 
            // toolStripProvvSosp
            // 
            this.toolStripProvvSosp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.annullatoolStripButtonProvvSosp});
            this.toolStripProvvSosp.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripProvvSosp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripProvvSosp.Location = new System.Drawing.Point(10, 8);
            this.toolStripProvvSosp.Size = new System.Drawing.Size(72, 25);
            this.toolStripProvvSosp.Name = "toolStripProvvSosp";
            this.toolStripProvvSosp.TabIndex = 0;
            this.toolStripProvvSosp.Text = "toolStripProvvSosp";
            // 
            // annullatoolStripButtonProvvSosp
            // 
            this.annullatoolStripButtonProvvSosp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonProvvSosp.Name = "annullatoolStripButtonProvvSosp";
            this.annullatoolStripButtonProvvSosp.Size = new System.Drawing.Size(58, 22);
            this.annullatoolStripButtonProvvSosp.Text = "Annulla";
            this.annullatoolStripButtonProvvSosp.Click += new System.EventHandler(this.annullatoolStripButtonProvvSosp_Click);
            // 
            // dataGridProvvSosp
            // 
            this.dataGridProvvSosp.AllowUserToAddRows = false;
            this.dataGridProvvSosp.AllowUserToDeleteRows = false;
            this.dataGridProvvSosp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridProvvSosp.Location = new System.Drawing.Point(10, 40);
            this.dataGridProvvSosp.Size = new System.Drawing.Size(950, 280);
            this.dataGridProvvSosp.MultiSelect = false;
            this.dataGridProvvSosp.Name = "dataGridProvvSosp";
            this.dataGridProvvSosp.ReadOnly = true;
            this.dataGridProvvSosp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridProvvSosp.TabIndex = 1;
            this.dataGridProvvSosp.DoubleClick += new System.EventHandler(this.dataGridProvvSosp_DoubleClick);
            // 
            // gBoxProvvSosp
            // 
            this.gBoxProvvSosp.Controls.Add(this.label53);
            this.gBoxProvvSosp.Controls.Add(this.DataProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.label54);
            this.gBoxProvvSosp.Controls.Add(this.cboAnniSospDa);
            this.gBoxProvvSosp.Controls.Add(this.cboAnniSospA);
            this.gBoxProvvSosp.Controls.Add(this.AnniSospensione);
            this.gBoxProvvSosp.Controls.Add(this.label55);
            this.gBoxProvvSosp.Controls.Add(this.DataDeliberaProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.label56);
            this.gBoxProvvSosp.Controls.Add(this.NumDeliberaProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.label57);
            this.gBoxProvvSosp.Controls.Add(this.NoteProvvSosp);
            this.gBoxProvvSosp.Location = new System.Drawing.Point(10, 334);
            this.gBoxProvvSosp.Size = new System.Drawing.Size(950, 150);
            this.gBoxProvvSosp.Name = "gBoxProvvSosp";
            this.gBoxProvvSosp.TabIndex = 2;
            this.gBoxProvvSosp.TabStop = false;
            this.gBoxProvvSosp.Text = "Anni interessati dal provvedimento";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 27);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 13);
            this.label53.TabIndex = 0;
            this.label53.Text = "Data provvedimento";
            // 
            // DataProvvSosp
            // 
            this.DataProvvSosp.Location = new System.Drawing.Point(144, 24);
            this.DataProvvSosp.Size = new System.Drawing.Size(78, 20);
            this.DataProvvSosp.Mask = "00/00/0000";
            this.DataProvvSosp.Name = "DataProvvSosp";
            this.DataProvvSosp.TabIndex = 1;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(250, 27);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(151, 13);
            this.label54.TabIndex = 2;
            this.label54.Text = "Scelta periodo (da/a)";
            // 
            // cboAnniSospDa
            // 
            this.cboAnniSospDa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnniSospDa.FormattingEnabled = true;
            this.cboAnniSospDa.Location = new System.Drawing.Point(405, 24);
            this.cboAnniSospDa.Size = new System.Drawing.Size(70, 21);
            this.cboAnniSospDa.Name = "cboAnniSospDa";
            this.cboAnniSospDa.TabIndex = 3;
            // 
            // cboAnniSospA
            // 
            this.cboAnniSospA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnniSospA.FormattingEnabled = true;
            this.cboAnniSospA.Location = new System.Drawing.Point(483, 24);
            this.cboAnniSospA.Size = new System.Drawing.Size(70, 21);
            this.cboAnniSospA.Name = "cboAnniSospA";
            this.cboAnniSospA.TabIndex = 4;
            // 
            // AnniSospensione
            // 
            this.AnniSospensione.Location = new System.Drawing.Point(561, 24);
            this.AnniSospensione.Size = new System.Drawing.Size(330, 20);
            this.AnniSospensione.Name = "AnniSospensione";
            this.AnniSospensione.MaxLength = 255;
            this.AnniSospensione.ReadOnly = true;
            this.AnniSospensione.TabStop = false;
            this.AnniSospensione.TabIndex = 5;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 57);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(95, 13);
            this.label55.TabIndex = 6;
            this.label55.Text = "Data delibera";
            // 
            // DataDeliberaProvvSosp
            // 
            this.DataDeliberaProvvSosp.Location = new System.Drawing.Point(109, 54);
            this.DataDeliberaProvvSosp.Size = new System.Drawing.Size(78, 20);
            this.DataDeliberaProvvSosp.Mask = "00/00/0000";
            this.DataDeliberaProvvSosp.Name = "DataDeliberaProvvSosp";
            this.DataDeliberaProvvSosp.TabIndex = 7;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(195, 57);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(95, 13);
            this.label56.TabIndex = 8;
            this.label56.Text = "Num. delibera";
            // 
            // NumDeliberaProvvSosp
            // 
            this.NumDeliberaProvvSosp.Location = new System.Drawing.Point(294, 54);
            this.NumDeliberaProvvSosp.Size = new System.Drawing.Size(40, 20);
            this.NumDeliberaProvvSosp.Mask = "9999";
            this.NumDeliberaProvvSosp.Name = "NumDeliberaProvvSosp";
            this.NumDeliberaProvvSosp.TabIndex = 9;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 87);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(32, 13);
            this.label57.TabIndex = 10;
            this.label57.Text = "Note";
            // 
            // NoteProvvSosp
            // 
            this.NoteProvvSosp.Location = new System.Drawing.Point(46, 84);
            this.NoteProvvSosp.Size = new System.Drawing.Size(860, 50);
            this.NoteProvvSosp.Name = "NoteProvvSosp";
            this.NoteProvvSosp.MaxLength = 255;
            this.NoteProvvSosp.Multiline = true;
            this.NoteProvvSosp.TabIndex = 11;
            // 
            // dataGridsospensioni
            // 
            this.dataGridsospensioni.AllowUserToAddRows = false;
            this.dataGridsospensioni.AllowUserToDeleteRows = false;
            this.dataGridsospensioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsospensioni.Location = new System.Drawing.Point(10, 40);
            this.dataGridsospensioni.Size = new System.Drawing.Size(950, 300);
            this.dataGridsospensioni.MultiSelect = false;
            this.dataGridsospensioni.Name = "dataGridsospensioni";
            this.dataGridsospensioni.ReadOnly = true;
            this.dataGridsospensioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridsospensioni.TabIndex = 0;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 357);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(46, 13);
            this.label58.TabIndex = 1;
            this.label58.Text = "Motivo";
            // 
            // cboMotivoVariazioneSosp
            // 
            this.cboMotivoVariazioneSosp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotivoVariazioneSosp.FormattingEnabled = true;
            this.cboMotivoVariazioneSosp.Location = new System.Drawing.Point(60, 354);
            this.cboMotivoVariazioneSosp.Size = new System.Drawing.Size(330, 21);
            this.cboMotivoVariazioneSosp.Name = "cboMotivoVariazioneSosp";
            this.cboMotivoVariazioneSosp.TabIndex = 2;
            // 
            // FrmInquiryAlbo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 640);
            this.Controls.Add(this.Albo);
            this.Name = "FrmInquiryAlbo";
            this.Text = "Interrogazione Dati Albo";
            this.Load += new System.EventHandler(this.FrmInquiryAlbo_Load);
            this.gBoxProvvSosp.ResumeLayout(false);
            this.gBoxProvvSosp.PerformLayout();
            this.toolStripProvvSosp.ResumeLayout(false);
            this.toolStripProvvSosp.PerformLayout();
            this.toolStripFirma.ResumeLayout(false);
            this.toolStripFirma.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStripSigilli.ResumeLayout(false);
            this.toolStripSigilli.PerformLayout();
            this.toolStripSanzioni.ResumeLayout(false);
            this.toolStripSanzioni.PerformLayout();
            this.toolStripEsoneri.ResumeLayout(false);
            this.toolStripEsoneri.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.toolStripTrasferimenti.ResumeLayout(false);
            this.toolStripTrasferimenti.PerformLayout();
            this.groupBoxmedaglie.ResumeLayout(false);
            this.groupBoxmedaglie.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Sospensioni.ResumeLayout(false);
            this.Sospensioni.PerformLayout();
            this.ProvvSosp.ResumeLayout(false);
            this.ProvvSosp.PerformLayout();
            this.FirmaDigitale.ResumeLayout(false);
            this.FirmaDigitale.PerformLayout();
            this.Sigilli.ResumeLayout(false);
            this.Sigilli.PerformLayout();
            this.Sanzioni.ResumeLayout(false);
            this.Sanzioni.PerformLayout();
            this.Esoneri.ResumeLayout(false);
            this.Esoneri.PerformLayout();
            this.Trasferimenti.ResumeLayout(false);
            this.Trasferimenti.PerformLayout();
            this.DatiAlbo.ResumeLayout(false);
            this.DatiAlbo.PerformLayout();
            this.Albo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridesoneri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsanzioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsigilli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridfirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProvvSosp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsospensioni)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
