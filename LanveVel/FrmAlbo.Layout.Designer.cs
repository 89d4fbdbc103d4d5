namespace LanveVel
{
    partial class FrmAlbo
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
            this.StampaTess = new System.Windows.Forms.TabPage();
            this.ProvvSosp = new System.Windows.Forms.TabPage();
            this.Sospensioni = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.btnAnaregistro = new System.Windows.Forms.Button();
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
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.annodiploma = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.votodiploma = new System.Windows.Forms.MaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.annoesameabilitazione = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.votazioneesameabilitazione = new System.Windows.Forms.MaskedTextBox();
            this.basevoto60 = new System.Windows.Forms.RadioButton();
            this.basevoto100 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.annolaurea = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.votolaurea = new System.Windows.Forms.MaskedTextBox();
            this.ckVotoLaureaLode = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.segeometralaureatosi = new System.Windows.Forms.RadioButton();
            this.segeometralaureatono = new System.Windows.Forms.RadioButton();
            this.esenzioneesamesi = new System.Windows.Forms.RadioButton();
            this.esenzioneesameno = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbocodiceattivita = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.partitaivastudio = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.codiceattivitaivastudio = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.entedipendente = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.matricolacassageometri = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.posgiuridicacassageometri = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbocollegioprimaiscrizione = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.anzianitàtotale = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.anzianitàcontinuativa = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.dataprimaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxmedaglie = new System.Windows.Forms.GroupBox();
            this.checkBoxArgento = new System.Windows.Forms.CheckBox();
            this.annoargento = new System.Windows.Forms.TextBox();
            this.checkBoxOro = new System.Windows.Forms.CheckBox();
            this.annooro = new System.Windows.Forms.TextBox();
            this.checkBoxPlatino = new System.Windows.Forms.CheckBox();
            this.annoplatino = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numiscrizionevigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.dataiscrizionevigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.annoprotvigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numeroprotvigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.emissionecertvigilidelfuoco = new System.Windows.Forms.MaskedTextBox();
            this.btnEmettiCertex818 = new System.Windows.Forms.Button();
            this.btnRistampa = new System.Windows.Forms.Button();
            this.sericonsegnatesserino = new System.Windows.Forms.CheckBox();
            this.sericonsegnasigillo = new System.Windows.Forms.CheckBox();
            this.btnstorico = new System.Windows.Forms.Button();
            this.ckAttesaNotificaSosp = new System.Windows.Forms.CheckBox();
            this.ckProvvNonUfficializzato = new System.Windows.Forms.CheckBox();
            this.dataGridprovvedimenti = new System.Windows.Forms.DataGridView();
            this.groupBoxprovvedimenti = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.matricolaprovvedimenti = new System.Windows.Forms.MaskedTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cboposizioneprovvedimenti = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cbomotivovariazione = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbocollegiprovvedimenti = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.sequotadovutasi = new System.Windows.Forms.RadioButton();
            this.sequotadovutano = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.datascadenza = new System.Windows.Forms.MaskedTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.toolStripprovvedimenti = new System.Windows.Forms.ToolStrip();
            this.savetoolStripprovvedimenti = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripprovvedimenti = new System.Windows.Forms.ToolStripButton();
            this.groupVariazioni = new System.Windows.Forms.GroupBox();
            this.datagridVariazioni = new System.Windows.Forms.DataGridView();
            this.toolStripTrasferimenti = new System.Windows.Forms.ToolStrip();
            this.newToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.AnnullaToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.TrasferimentiAzione = new System.Windows.Forms.Label();
            this.dataGridtrasferimenti = new System.Windows.Forms.DataGridView();
            this.label39 = new System.Windows.Forms.Label();
            this.dataiscrizionetrasf = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.datacancellazionetrasf = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbocollegiotrasf = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cbomotivotrasf = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.seregolarecontrsi = new System.Windows.Forms.RadioButton();
            this.seregolarecontrno = new System.Windows.Forms.RadioButton();
            this.toolStripEsoneri = new System.Windows.Forms.ToolStrip();
            this.newtoolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.EsoneriAzione = new System.Windows.Forms.Label();
            this.dataGridesoneri = new System.Windows.Forms.DataGridView();
            this.label43 = new System.Windows.Forms.Label();
            this.annoesonero = new System.Windows.Forms.MaskedTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cbomotivoesonero = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.datainserimentoesonero = new System.Windows.Forms.MaskedTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.datadeliberaesonero = new System.Windows.Forms.MaskedTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.numerodeliberaesonero = new System.Windows.Forms.MaskedTextBox();
            this.toolStripSanzioni = new System.Windows.Forms.ToolStrip();
            this.newtoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.savetoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.SanzioneAzione = new System.Windows.Forms.Label();
            this.dataGridsanzioni = new System.Windows.Forms.DataGridView();
            this.label48 = new System.Windows.Forms.Label();
            this.cbomotivosanzioni = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.datadeliberasanzione = new System.Windows.Forms.MaskedTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.numerodeliberasanzione = new System.Windows.Forms.MaskedTextBox();
            this.toolStripSigilli = new System.Windows.Forms.ToolStrip();
            this.newtoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.savetoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.SigilliAzione = new System.Windows.Forms.Label();
            this.dataGridsigilli = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.dataprovvedimento = new System.Windows.Forms.MaskedTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.sigilliconsegnati = new System.Windows.Forms.MaskedTextBox();
            this.tipoprovvedimentoc = new System.Windows.Forms.RadioButton();
            this.tipoprovvedimentor = new System.Windows.Forms.RadioButton();
            this.toolStripFirma = new System.Windows.Forms.ToolStrip();
            this.newtoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.savetoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.FirmaAzione = new System.Windows.Forms.Label();
            this.dataGridfirma = new System.Windows.Forms.DataGridView();
            this.label53 = new System.Windows.Forms.Label();
            this.dataconsegnafirma = new System.Windows.Forms.MaskedTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.dataritirofirma = new System.Windows.Forms.MaskedTextBox();
            this.gbDati = new System.Windows.Forms.GroupBox();
            this.gbIscrizione = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtNominativoStampa = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtComuneNascitaStampa = new System.Windows.Forms.TextBox();
            this.mskDataPrimaIscrizAlbo = new System.Windows.Forms.MaskedTextBox();
            this.gbPrinters = new System.Windows.Forms.GroupBox();
            this.gbPrint = new System.Windows.Forms.GroupBox();
            this.gbMag = new System.Windows.Forms.GroupBox();
            this.cboPrn = new System.Windows.Forms.ComboBox();
            this.cbFront = new System.Windows.Forms.CheckBox();
            this.cbBack = new System.Windows.Forms.CheckBox();
            this.cbMag = new System.Windows.Forms.CheckBox();
            this.btnLeggiCodMag = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblVersions = new System.Windows.Forms.Label();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lbMagStatus = new System.Windows.Forms.Label();
            this.lblTrack1 = new System.Windows.Forms.Label();
            this.lblTrack2 = new System.Windows.Forms.Label();
            this.lblTrack3 = new System.Windows.Forms.Label();
            this.lblAvviso = new System.Windows.Forms.Label();
            this.btnStampaTesserino = new System.Windows.Forms.Button();
            this.toolStripProvvSosp = new System.Windows.Forms.ToolStrip();
            this.newtoolStripButtonProvvSosp = new System.Windows.Forms.ToolStripButton();
            this.savetoolStripButtonProvvSosp = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonProvvSosp = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonProvvSosp = new System.Windows.Forms.ToolStripButton();
            this.lblProvvSospAzione = new System.Windows.Forms.Label();
            this.dataGridProvvSosp = new System.Windows.Forms.DataGridView();
            this.gBoxProvvSosp = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.DataProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cboAnniSospDa = new System.Windows.Forms.ComboBox();
            this.cboAnniSospA = new System.Windows.Forms.ComboBox();
            this.AnniSospensione = new System.Windows.Forms.TextBox();
            this.btnCancellaAnniSosp = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.DataDeliberaProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.NumDeliberaProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.NoteProvvSosp = new System.Windows.Forms.TextBox();
            this.toolStripSospensioni = new System.Windows.Forms.ToolStrip();
            this.newtoolStripButtonSospensioni = new System.Windows.Forms.ToolStripButton();
            this.savetoolStripButtonSospensioni = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonSospensioni = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonSospensioni = new System.Windows.Forms.ToolStripButton();
            this.SospensioniAzione = new System.Windows.Forms.Label();
            this.dataGridsospensioni = new System.Windows.Forms.DataGridView();
            this.label62 = new System.Windows.Forms.Label();
            this.txtPosGiurSospensioni = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.DataSospensione = new System.Windows.Forms.MaskedTextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.cboMotivoVariazioneSosp = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.DataDeliberaSosp = new System.Windows.Forms.MaskedTextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.NumDeliberaSosp = new System.Windows.Forms.MaskedTextBox();
            this.lblDataScadenzaSosp = new System.Windows.Forms.Label();
            this.DataScadenzaSosp = new System.Windows.Forms.MaskedTextBox();
            this.lblDataRevocaSosp = new System.Windows.Forms.Label();
            this.DataRevocaSosp = new System.Windows.Forms.MaskedTextBox();
            this.Albo.SuspendLayout();
            this.DatiAlbo.SuspendLayout();
            this.Trasferimenti.SuspendLayout();
            this.Esoneri.SuspendLayout();
            this.Sanzioni.SuspendLayout();
            this.Sigilli.SuspendLayout();
            this.FirmaDigitale.SuspendLayout();
            this.StampaTess.SuspendLayout();
            this.ProvvSosp.SuspendLayout();
            this.Sospensioni.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBoxmedaglie.SuspendLayout();
            this.groupBoxprovvedimenti.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStripprovvedimenti.SuspendLayout();
            this.groupVariazioni.SuspendLayout();
            this.toolStripTrasferimenti.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.toolStripEsoneri.SuspendLayout();
            this.toolStripSanzioni.SuspendLayout();
            this.toolStripSigilli.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStripFirma.SuspendLayout();
            this.gbDati.SuspendLayout();
            this.gbIscrizione.SuspendLayout();
            this.gbPrinters.SuspendLayout();
            this.gbPrint.SuspendLayout();
            this.gbMag.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbStatus.SuspendLayout();
            this.toolStripProvvSosp.SuspendLayout();
            this.gBoxProvvSosp.SuspendLayout();
            this.toolStripSospensioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagridVariazioni)).BeginInit();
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
            this.Albo.Controls.Add(this.StampaTess);
            this.Albo.Controls.Add(this.ProvvSosp);
            this.Albo.Controls.Add(this.Sospensioni);
            this.Albo.Location = new System.Drawing.Point(0, 0);
            this.Albo.Size = new System.Drawing.Size(984, 640);
            this.Albo.Name = "Albo";
            this.Albo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Albo.TabIndex = 0;
            this.Albo.SelectedIndexChanged += new System.EventHandler(this.Albo_SelectedIndexChanged);
            // 
            // DatiAlbo
            // 
            this.DatiAlbo.Controls.Add(this.label1);
            this.DatiAlbo.Controls.Add(this.matricola);
            this.DatiAlbo.Controls.Add(this.btnAnaregistro);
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
            this.DatiAlbo.Controls.Add(this.annodiploma);
            this.DatiAlbo.Controls.Add(this.label8);
            this.DatiAlbo.Controls.Add(this.votodiploma);
            this.DatiAlbo.Controls.Add(this.groupBox4);
            this.DatiAlbo.Controls.Add(this.label9);
            this.DatiAlbo.Controls.Add(this.annoesameabilitazione);
            this.DatiAlbo.Controls.Add(this.label10);
            this.DatiAlbo.Controls.Add(this.votazioneesameabilitazione);
            this.DatiAlbo.Controls.Add(this.groupBox10);
            this.DatiAlbo.Controls.Add(this.label11);
            this.DatiAlbo.Controls.Add(this.annolaurea);
            this.DatiAlbo.Controls.Add(this.label12);
            this.DatiAlbo.Controls.Add(this.votolaurea);
            this.DatiAlbo.Controls.Add(this.ckVotoLaureaLode);
            this.DatiAlbo.Controls.Add(this.groupBox9);
            this.DatiAlbo.Controls.Add(this.label13);
            this.DatiAlbo.Controls.Add(this.partitaiva);
            this.DatiAlbo.Controls.Add(this.label14);
            this.DatiAlbo.Controls.Add(this.codiceattivitaiva);
            this.DatiAlbo.Controls.Add(this.label15);
            this.DatiAlbo.Controls.Add(this.cbocodiceattivita);
            this.DatiAlbo.Controls.Add(this.label16);
            this.DatiAlbo.Controls.Add(this.partitaivastudio);
            this.DatiAlbo.Controls.Add(this.label17);
            this.DatiAlbo.Controls.Add(this.codiceattivitaivastudio);
            this.DatiAlbo.Controls.Add(this.label18);
            this.DatiAlbo.Controls.Add(this.entedipendente);
            this.DatiAlbo.Controls.Add(this.label19);
            this.DatiAlbo.Controls.Add(this.matricolacassageometri);
            this.DatiAlbo.Controls.Add(this.label20);
            this.DatiAlbo.Controls.Add(this.posgiuridicacassageometri);
            this.DatiAlbo.Controls.Add(this.label21);
            this.DatiAlbo.Controls.Add(this.cbocollegioprimaiscrizione);
            this.DatiAlbo.Controls.Add(this.label22);
            this.DatiAlbo.Controls.Add(this.anzianitàtotale);
            this.DatiAlbo.Controls.Add(this.label23);
            this.DatiAlbo.Controls.Add(this.anzianitàcontinuativa);
            this.DatiAlbo.Controls.Add(this.label24);
            this.DatiAlbo.Controls.Add(this.dataprimaiscrizione);
            this.DatiAlbo.Controls.Add(this.groupBoxmedaglie);
            this.DatiAlbo.Controls.Add(this.label25);
            this.DatiAlbo.Controls.Add(this.numiscrizionevigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.label26);
            this.DatiAlbo.Controls.Add(this.dataiscrizionevigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.label27);
            this.DatiAlbo.Controls.Add(this.annoprotvigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.label28);
            this.DatiAlbo.Controls.Add(this.numeroprotvigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.label29);
            this.DatiAlbo.Controls.Add(this.emissionecertvigilidelfuoco);
            this.DatiAlbo.Controls.Add(this.btnEmettiCertex818);
            this.DatiAlbo.Controls.Add(this.btnRistampa);
            this.DatiAlbo.Controls.Add(this.sericonsegnatesserino);
            this.DatiAlbo.Controls.Add(this.sericonsegnasigillo);
            this.DatiAlbo.Controls.Add(this.btnstorico);
            this.DatiAlbo.Controls.Add(this.ckAttesaNotificaSosp);
            this.DatiAlbo.Controls.Add(this.ckProvvNonUfficializzato);
            this.DatiAlbo.Controls.Add(this.dataGridprovvedimenti);
            this.DatiAlbo.Controls.Add(this.groupBoxprovvedimenti);
            this.DatiAlbo.Controls.Add(this.groupVariazioni);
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
            this.Trasferimenti.Controls.Add(this.label39);
            this.Trasferimenti.Controls.Add(this.dataiscrizionetrasf);
            this.Trasferimenti.Controls.Add(this.label40);
            this.Trasferimenti.Controls.Add(this.datacancellazionetrasf);
            this.Trasferimenti.Controls.Add(this.label41);
            this.Trasferimenti.Controls.Add(this.cbocollegiotrasf);
            this.Trasferimenti.Controls.Add(this.label42);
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
            this.Esoneri.Controls.Add(this.label43);
            this.Esoneri.Controls.Add(this.annoesonero);
            this.Esoneri.Controls.Add(this.label44);
            this.Esoneri.Controls.Add(this.cbomotivoesonero);
            this.Esoneri.Controls.Add(this.label45);
            this.Esoneri.Controls.Add(this.datainserimentoesonero);
            this.Esoneri.Controls.Add(this.label46);
            this.Esoneri.Controls.Add(this.datadeliberaesonero);
            this.Esoneri.Controls.Add(this.label47);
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
            this.Sanzioni.Controls.Add(this.label48);
            this.Sanzioni.Controls.Add(this.cbomotivosanzioni);
            this.Sanzioni.Controls.Add(this.label49);
            this.Sanzioni.Controls.Add(this.datadeliberasanzione);
            this.Sanzioni.Controls.Add(this.label50);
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
            this.Sigilli.Controls.Add(this.label51);
            this.Sigilli.Controls.Add(this.dataprovvedimento);
            this.Sigilli.Controls.Add(this.label52);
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
            this.FirmaDigitale.Controls.Add(this.label53);
            this.FirmaDigitale.Controls.Add(this.dataconsegnafirma);
            this.FirmaDigitale.Controls.Add(this.label54);
            this.FirmaDigitale.Controls.Add(this.dataritirofirma);
            this.FirmaDigitale.Location = new System.Drawing.Point(4, 22);
            this.FirmaDigitale.Size = new System.Drawing.Size(976, 614);
            this.FirmaDigitale.Name = "FirmaDigitale";
            this.FirmaDigitale.Padding = new System.Windows.Forms.Padding(3);
            this.FirmaDigitale.TabIndex = 5;
            this.FirmaDigitale.Text = "Firma Digitale";
            // 
            // StampaTess
            // 
            this.StampaTess.Controls.Add(this.gbDati);
            this.StampaTess.Controls.Add(this.gbIscrizione);
            this.StampaTess.Controls.Add(this.gbPrinters);
            this.StampaTess.Controls.Add(this.gbPrint);
            this.StampaTess.Controls.Add(this.gbMag);
            this.StampaTess.Controls.Add(this.groupBox3);
            this.StampaTess.Controls.Add(this.gbStatus);
            this.StampaTess.Controls.Add(this.lblAvviso);
            this.StampaTess.Controls.Add(this.btnStampaTesserino);
            this.StampaTess.Location = new System.Drawing.Point(4, 22);
            this.StampaTess.Size = new System.Drawing.Size(976, 614);
            this.StampaTess.Name = "StampaTess";
            this.StampaTess.Padding = new System.Windows.Forms.Padding(3);
            this.StampaTess.TabIndex = 6;
            this.StampaTess.Text = "Stampa Tesserino";
            // 
            // ProvvSosp
            // 
            this.ProvvSosp.Controls.Add(this.toolStripProvvSosp);
            this.ProvvSosp.Controls.Add(this.lblProvvSospAzione);
            this.ProvvSosp.Controls.Add(this.dataGridProvvSosp);
            this.ProvvSosp.Controls.Add(this.gBoxProvvSosp);
            this.ProvvSosp.Location = new System.Drawing.Point(4, 22);
            this.ProvvSosp.Size = new System.Drawing.Size(976, 614);
            this.ProvvSosp.Name = "ProvvSosp";
            this.ProvvSosp.Padding = new System.Windows.Forms.Padding(3);
            this.ProvvSosp.TabIndex = 7;
            this.ProvvSosp.Text = "Rif. provvedimenti Sospensione";
            // 
            // Sospensioni
            // 
            this.Sospensioni.Controls.Add(this.toolStripSospensioni);
            this.Sospensioni.Controls.Add(this.SospensioniAzione);
            this.Sospensioni.Controls.Add(this.dataGridsospensioni);
            this.Sospensioni.Controls.Add(this.label62);
            this.Sospensioni.Controls.Add(this.txtPosGiurSospensioni);
            this.Sospensioni.Controls.Add(this.label63);
            this.Sospensioni.Controls.Add(this.DataSospensione);
            this.Sospensioni.Controls.Add(this.label64);
            this.Sospensioni.Controls.Add(this.cboMotivoVariazioneSosp);
            this.Sospensioni.Controls.Add(this.label65);
            this.Sospensioni.Controls.Add(this.DataDeliberaSosp);
            this.Sospensioni.Controls.Add(this.label66);
            this.Sospensioni.Controls.Add(this.NumDeliberaSosp);
            this.Sospensioni.Controls.Add(this.lblDataScadenzaSosp);
            this.Sospensioni.Controls.Add(this.DataScadenzaSosp);
            this.Sospensioni.Controls.Add(this.lblDataRevocaSosp);
            this.Sospensioni.Controls.Add(this.DataRevocaSosp);
            this.Sospensioni.Location = new System.Drawing.Point(4, 22);
            this.Sospensioni.Size = new System.Drawing.Size(976, 614);
            this.Sospensioni.Name = "Sospensioni";
            this.Sospensioni.Padding = new System.Windows.Forms.Padding(3);
            this.Sospensioni.TabIndex = 8;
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
            // btnAnaregistro
            // 
            this.btnAnaregistro.Location = new System.Drawing.Point(149, 10);
            this.btnAnaregistro.Size = new System.Drawing.Size(130, 23);
            this.btnAnaregistro.Name = "btnAnaregistro";
            this.btnAnaregistro.TabIndex = 2;
            this.btnAnaregistro.Text = "Anagrafica persona";
            this.btnAnaregistro.UseVisualStyleBackColor = true;
            this.btnAnaregistro.Click += new System.EventHandler(this.btnAnaregistro_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(317, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Posizione giuridica";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(458, 10);
            this.cboposizionegiuridica.Size = new System.Drawing.Size(300, 21);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Cognome";
            // 
            // cognome
            // 
            this.cognome.Location = new System.Drawing.Point(67, 38);
            this.cognome.Size = new System.Drawing.Size(220, 20);
            this.cognome.Name = "cognome";
            this.cognome.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(295, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Nome";
            // 
            // nome
            // 
            this.nome.Location = new System.Drawing.Point(331, 38);
            this.nome.Size = new System.Drawing.Size(200, 20);
            this.nome.Name = "nome";
            this.nome.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(539, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Location = new System.Drawing.Point(645, 38);
            this.codicefiscale.Size = new System.Drawing.Size(140, 20);
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Data nascita";
            // 
            // datanascita
            // 
            this.datanascita.Location = new System.Drawing.Point(102, 66);
            this.datanascita.Size = new System.Drawing.Size(78, 20);
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.TabIndex = 12;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.sessom);
            this.groupBox2.Controls.Add(this.sessof);
            this.groupBox2.Location = new System.Drawing.Point(188, 66);
            this.groupBox2.Size = new System.Drawing.Size(120, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sesso";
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Anno diploma";
            // 
            // annodiploma
            // 
            this.annodiploma.Location = new System.Drawing.Point(102, 108);
            this.annodiploma.Size = new System.Drawing.Size(40, 20);
            this.annodiploma.Mask = "9999";
            this.annodiploma.Name = "annodiploma";
            this.annodiploma.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(150, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Voto diploma";
            // 
            // votodiploma
            // 
            this.votodiploma.Location = new System.Drawing.Point(242, 108);
            this.votodiploma.Size = new System.Drawing.Size(35, 20);
            this.votodiploma.Mask = "999";
            this.votodiploma.Name = "votodiploma";
            this.votodiploma.TabIndex = 17;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.basevoto60);
            this.groupBox4.Controls.Add(this.basevoto100);
            this.groupBox4.Location = new System.Drawing.Point(285, 108);
            this.groupBox4.Size = new System.Drawing.Size(140, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Base voto diploma";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(453, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(165, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Anno esame abilitazione";
            // 
            // annoesameabilitazione
            // 
            this.annoesameabilitazione.Location = new System.Drawing.Point(622, 108);
            this.annoesameabilitazione.Size = new System.Drawing.Size(40, 20);
            this.annoesameabilitazione.Mask = "9999";
            this.annoesameabilitazione.Name = "annoesameabilitazione";
            this.annoesameabilitazione.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(670, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Votazione";
            // 
            // votazioneesameabilitazione
            // 
            this.votazioneesameabilitazione.Location = new System.Drawing.Point(741, 108);
            this.votazioneesameabilitazione.Size = new System.Drawing.Size(35, 20);
            this.votazioneesameabilitazione.Mask = "999";
            this.votazioneesameabilitazione.Name = "votazioneesameabilitazione";
            this.votazioneesameabilitazione.TabIndex = 22;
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
            this.groupBox10.Location = new System.Drawing.Point(10, 150);
            this.groupBox10.Size = new System.Drawing.Size(150, 36);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabIndex = 23;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Geometra laureato";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(168, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Anno laurea";
            // 
            // annolaurea
            // 
            this.annolaurea.Location = new System.Drawing.Point(253, 150);
            this.annolaurea.Size = new System.Drawing.Size(40, 20);
            this.annolaurea.Mask = "9999";
            this.annolaurea.Name = "annolaurea";
            this.annolaurea.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(301, 153);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Voto laurea";
            // 
            // votolaurea
            // 
            this.votolaurea.Location = new System.Drawing.Point(386, 150);
            this.votolaurea.Size = new System.Drawing.Size(35, 20);
            this.votolaurea.Mask = "999";
            this.votolaurea.Name = "votolaurea";
            this.votolaurea.TabIndex = 27;
            // 
            // ckVotoLaureaLode
            // 
            this.ckVotoLaureaLode.AutoSize = true;
            this.ckVotoLaureaLode.Location = new System.Drawing.Point(429, 150);
            this.ckVotoLaureaLode.Size = new System.Drawing.Size(60, 17);
            this.ckVotoLaureaLode.Name = "ckVotoLaureaLode";
            this.ckVotoLaureaLode.TabIndex = 28;
            this.ckVotoLaureaLode.Text = "Lode";
            this.ckVotoLaureaLode.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.esenzioneesamesi);
            this.groupBox9.Controls.Add(this.esenzioneesameno);
            this.groupBox9.Location = new System.Drawing.Point(517, 150);
            this.groupBox9.Size = new System.Drawing.Size(170, 36);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabIndex = 29;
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
            this.segeometralaureatosi.CheckedChanged += new System.EventHandler(this.segeometralaureatosi_CheckedChanged);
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
            this.segeometralaureatono.CheckedChanged += new System.EventHandler(this.segeometralaureatono_CheckedChanged);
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
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 197);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Partita IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Location = new System.Drawing.Point(95, 194);
            this.partitaiva.Size = new System.Drawing.Size(90, 20);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.TabIndex = 31;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(193, 197);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(123, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Cod. attività IVA";
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Location = new System.Drawing.Point(320, 194);
            this.codiceattivitaiva.Size = new System.Drawing.Size(70, 20);
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.MaxLength = 10;
            this.codiceattivitaiva.TabIndex = 33;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(398, 197);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "Codice attività";
            // 
            // cbocodiceattivita
            // 
            this.cbocodiceattivita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocodiceattivita.FormattingEnabled = true;
            this.cbocodiceattivita.Location = new System.Drawing.Point(511, 194);
            this.cbocodiceattivita.Size = new System.Drawing.Size(300, 21);
            this.cbocodiceattivita.Name = "cbocodiceattivita";
            this.cbocodiceattivita.TabIndex = 35;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 225);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(165, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "P. IVA studio associato";
            // 
            // partitaivastudio
            // 
            this.partitaivastudio.Location = new System.Drawing.Point(179, 222);
            this.partitaivastudio.Size = new System.Drawing.Size(90, 20);
            this.partitaivastudio.Mask = "99999999999";
            this.partitaivastudio.Name = "partitaivastudio";
            this.partitaivastudio.TabIndex = 37;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(277, 225);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(172, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Cod. attività IVA studio";
            // 
            // codiceattivitaivastudio
            // 
            this.codiceattivitaivastudio.Location = new System.Drawing.Point(453, 222);
            this.codiceattivitaivastudio.Size = new System.Drawing.Size(70, 20);
            this.codiceattivitaivastudio.Name = "codiceattivitaivastudio";
            this.codiceattivitaivastudio.MaxLength = 10;
            this.codiceattivitaivastudio.TabIndex = 39;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(531, 225);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 13);
            this.label18.TabIndex = 40;
            this.label18.Text = "Ente dipendente";
            // 
            // entedipendente
            // 
            this.entedipendente.Location = new System.Drawing.Point(644, 222);
            this.entedipendente.Size = new System.Drawing.Size(230, 20);
            this.entedipendente.Name = "entedipendente";
            this.entedipendente.TabIndex = 41;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 253);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(172, 13);
            this.label19.TabIndex = 42;
            this.label19.Text = "Matricola Cassa Geometri";
            // 
            // matricolacassageometri
            // 
            this.matricolacassageometri.Location = new System.Drawing.Point(186, 250);
            this.matricolacassageometri.Size = new System.Drawing.Size(90, 20);
            this.matricolacassageometri.Name = "matricolacassageometri";
            this.matricolacassageometri.TabIndex = 43;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(284, 253);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(207, 13);
            this.label20.TabIndex = 44;
            this.label20.Text = "Pos. giuridica Cassa Geometri";
            // 
            // posgiuridicacassageometri
            // 
            this.posgiuridicacassageometri.Location = new System.Drawing.Point(495, 250);
            this.posgiuridicacassageometri.Size = new System.Drawing.Size(50, 20);
            this.posgiuridicacassageometri.Name = "posgiuridicacassageometri";
            this.posgiuridicacassageometri.TabIndex = 45;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(553, 253);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(179, 13);
            this.label21.TabIndex = 46;
            this.label21.Text = "Collegio prima iscrizione";
            // 
            // cbocollegioprimaiscrizione
            // 
            this.cbocollegioprimaiscrizione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegioprimaiscrizione.FormattingEnabled = true;
            this.cbocollegioprimaiscrizione.Location = new System.Drawing.Point(736, 250);
            this.cbocollegioprimaiscrizione.Size = new System.Drawing.Size(200, 21);
            this.cbocollegioprimaiscrizione.Name = "cbocollegioprimaiscrizione";
            this.cbocollegioprimaiscrizione.TabIndex = 47;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 281);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(116, 13);
            this.label22.TabIndex = 48;
            this.label22.Text = "Anzianità totale";
            // 
            // anzianitàtotale
            // 
            this.anzianitàtotale.Location = new System.Drawing.Point(130, 278);
            this.anzianitàtotale.Size = new System.Drawing.Size(40, 20);
            this.anzianitàtotale.Name = "anzianitàtotale";
            this.anzianitàtotale.TabIndex = 49;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(178, 281);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(158, 13);
            this.label23.TabIndex = 50;
            this.label23.Text = "Anzianità continuativa";
            // 
            // anzianitàcontinuativa
            // 
            this.anzianitàcontinuativa.Location = new System.Drawing.Point(340, 278);
            this.anzianitàcontinuativa.Size = new System.Drawing.Size(40, 20);
            this.anzianitàcontinuativa.Name = "anzianitàcontinuativa";
            this.anzianitàcontinuativa.TabIndex = 51;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(388, 281);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(151, 13);
            this.label24.TabIndex = 52;
            this.label24.Text = "Data prima iscrizione";
            // 
            // dataprimaiscrizione
            // 
            this.dataprimaiscrizione.Location = new System.Drawing.Point(543, 278);
            this.dataprimaiscrizione.Size = new System.Drawing.Size(78, 20);
            this.dataprimaiscrizione.Mask = "00/00/0000";
            this.dataprimaiscrizione.Name = "dataprimaiscrizione";
            this.dataprimaiscrizione.TabIndex = 53;
            // 
            // groupBoxmedaglie
            // 
            this.groupBoxmedaglie.Controls.Add(this.checkBoxArgento);
            this.groupBoxmedaglie.Controls.Add(this.annoargento);
            this.groupBoxmedaglie.Controls.Add(this.checkBoxOro);
            this.groupBoxmedaglie.Controls.Add(this.annooro);
            this.groupBoxmedaglie.Controls.Add(this.checkBoxPlatino);
            this.groupBoxmedaglie.Controls.Add(this.annoplatino);
            this.groupBoxmedaglie.Location = new System.Drawing.Point(10, 306);
            this.groupBoxmedaglie.Size = new System.Drawing.Size(500, 42);
            this.groupBoxmedaglie.Name = "groupBoxmedaglie";
            this.groupBoxmedaglie.TabIndex = 54;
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
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 359);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(137, 13);
            this.label25.TabIndex = 55;
            this.label25.Text = "N. iscrizione VV.F.";
            // 
            // numiscrizionevigilidelfuoco
            // 
            this.numiscrizionevigilidelfuoco.Location = new System.Drawing.Point(151, 356);
            this.numiscrizionevigilidelfuoco.Size = new System.Drawing.Size(60, 20);
            this.numiscrizionevigilidelfuoco.Name = "numiscrizionevigilidelfuoco";
            this.numiscrizionevigilidelfuoco.TabIndex = 56;
            this.numiscrizionevigilidelfuoco.TextChanged += new System.EventHandler(this.numiscrizionevigilidelfuoco_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(219, 359);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(116, 13);
            this.label26.TabIndex = 57;
            this.label26.Text = "Data iscr. VV.F.";
            // 
            // dataiscrizionevigilidelfuoco
            // 
            this.dataiscrizionevigilidelfuoco.Location = new System.Drawing.Point(339, 356);
            this.dataiscrizionevigilidelfuoco.Size = new System.Drawing.Size(78, 20);
            this.dataiscrizionevigilidelfuoco.Mask = "00/00/0000";
            this.dataiscrizionevigilidelfuoco.Name = "dataiscrizionevigilidelfuoco";
            this.dataiscrizionevigilidelfuoco.TabIndex = 58;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(425, 359);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(74, 13);
            this.label27.TabIndex = 59;
            this.label27.Text = "Anno prot.";
            // 
            // annoprotvigilidelfuoco
            // 
            this.annoprotvigilidelfuoco.Location = new System.Drawing.Point(503, 356);
            this.annoprotvigilidelfuoco.Size = new System.Drawing.Size(40, 20);
            this.annoprotvigilidelfuoco.Mask = "9999";
            this.annoprotvigilidelfuoco.Name = "annoprotvigilidelfuoco";
            this.annoprotvigilidelfuoco.TabIndex = 60;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(551, 359);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(74, 13);
            this.label28.TabIndex = 61;
            this.label28.Text = "Num. prot.";
            // 
            // numeroprotvigilidelfuoco
            // 
            this.numeroprotvigilidelfuoco.Location = new System.Drawing.Point(629, 356);
            this.numeroprotvigilidelfuoco.Size = new System.Drawing.Size(55, 20);
            this.numeroprotvigilidelfuoco.Mask = "999999";
            this.numeroprotvigilidelfuoco.Name = "numeroprotvigilidelfuoco";
            this.numeroprotvigilidelfuoco.TabIndex = 62;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(692, 359);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(109, 13);
            this.label29.TabIndex = 63;
            this.label29.Text = "Emissione cert.";
            // 
            // emissionecertvigilidelfuoco
            // 
            this.emissionecertvigilidelfuoco.Location = new System.Drawing.Point(805, 356);
            this.emissionecertvigilidelfuoco.Size = new System.Drawing.Size(78, 20);
            this.emissionecertvigilidelfuoco.Mask = "00/00/0000";
            this.emissionecertvigilidelfuoco.Name = "emissionecertvigilidelfuoco";
            this.emissionecertvigilidelfuoco.TabIndex = 64;
            // 
            // btnEmettiCertex818
            // 
            this.btnEmettiCertex818.Location = new System.Drawing.Point(10, 384);
            this.btnEmettiCertex818.Size = new System.Drawing.Size(170, 23);
            this.btnEmettiCertex818.Name = "btnEmettiCertex818";
            this.btnEmettiCertex818.TabIndex = 65;
            this.btnEmettiCertex818.Text = "Emetti certificato ex 818";
            this.btnEmettiCertex818.UseVisualStyleBackColor = true;
            this.btnEmettiCertex818.Click += new System.EventHandler(this.btnEmettiCertex818_Click);
            // 
            // btnRistampa
            // 
            this.btnRistampa.Location = new System.Drawing.Point(188, 384);
            this.btnRistampa.Size = new System.Drawing.Size(130, 23);
            this.btnRistampa.Name = "btnRistampa";
            this.btnRistampa.TabIndex = 66;
            this.btnRistampa.Text = "Ristampa certificato";
            this.btnRistampa.UseVisualStyleBackColor = true;
            this.btnRistampa.Click += new System.EventHandler(this.btnRistampa_Click);
            // 
            // sericonsegnatesserino
            // 
            this.sericonsegnatesserino.AutoSize = true;
            this.sericonsegnatesserino.Location = new System.Drawing.Point(356, 384);
            this.sericonsegnatesserino.Size = new System.Drawing.Size(164, 17);
            this.sericonsegnatesserino.Name = "sericonsegnatesserino";
            this.sericonsegnatesserino.TabIndex = 67;
            this.sericonsegnatesserino.Text = "Riconsegna tesserino";
            this.sericonsegnatesserino.UseVisualStyleBackColor = true;
            // 
            // sericonsegnasigillo
            // 
            this.sericonsegnasigillo.AutoSize = true;
            this.sericonsegnasigillo.Location = new System.Drawing.Point(504, 384);
            this.sericonsegnasigillo.Size = new System.Drawing.Size(150, 17);
            this.sericonsegnasigillo.Name = "sericonsegnasigillo";
            this.sericonsegnasigillo.TabIndex = 68;
            this.sericonsegnasigillo.Text = "Riconsegna sigillo";
            this.sericonsegnasigillo.UseVisualStyleBackColor = true;
            // 
            // btnstorico
            // 
            this.btnstorico.Location = new System.Drawing.Point(702, 384);
            this.btnstorico.Size = new System.Drawing.Size(130, 23);
            this.btnstorico.Name = "btnstorico";
            this.btnstorico.TabIndex = 69;
            this.btnstorico.Text = "Storico variazioni";
            this.btnstorico.UseVisualStyleBackColor = true;
            this.btnstorico.Click += new System.EventHandler(this.btnstorico_Click);
            // 
            // ckAttesaNotificaSosp
            // 
            this.ckAttesaNotificaSosp.AutoSize = true;
            this.ckAttesaNotificaSosp.Location = new System.Drawing.Point(10, 416);
            this.ckAttesaNotificaSosp.Size = new System.Drawing.Size(460, 30);
            this.ckAttesaNotificaSosp.Name = "ckAttesaNotificaSosp";
            this.ckAttesaNotificaSosp.TabIndex = 70;
            this.ckAttesaNotificaSosp.Text = "Attiva messaggio notifica sospensione non andata a buon fine";
            this.ckAttesaNotificaSosp.UseVisualStyleBackColor = true;
            // 
            // ckProvvNonUfficializzato
            // 
            this.ckProvvNonUfficializzato.AutoSize = true;
            this.ckProvvNonUfficializzato.Location = new System.Drawing.Point(480, 416);
            this.ckProvvNonUfficializzato.Size = new System.Drawing.Size(472, 30);
            this.ckProvvNonUfficializzato.Name = "ckProvvNonUfficializzato";
            this.ckProvvNonUfficializzato.TabIndex = 71;
            this.ckProvvNonUfficializzato.Text = "Provvedimento adottato dal Consiglio e non ancora ufficializzato";
            this.ckProvvNonUfficializzato.UseVisualStyleBackColor = true;
            // 
            // dataGridprovvedimenti
            // 
            this.dataGridprovvedimenti.AllowUserToAddRows = false;
            this.dataGridprovvedimenti.AllowUserToDeleteRows = false;
            this.dataGridprovvedimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridprovvedimenti.Location = new System.Drawing.Point(10, 452);
            this.dataGridprovvedimenti.Size = new System.Drawing.Size(930, 130);
            this.dataGridprovvedimenti.MultiSelect = false;
            this.dataGridprovvedimenti.Name = "dataGridprovvedimenti";
            this.dataGridprovvedimenti.ReadOnly = true;
            this.dataGridprovvedimenti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridprovvedimenti.TabIndex = 72;
            this.dataGridprovvedimenti.DoubleClick += new System.EventHandler(this.dataGridprovvedimenti_DoubleClick);
            // 
            // groupBoxprovvedimenti
            // 
            this.groupBoxprovvedimenti.Controls.Add(this.label30);
            this.groupBoxprovvedimenti.Controls.Add(this.matricolaprovvedimenti);
            this.groupBoxprovvedimenti.Controls.Add(this.label31);
            this.groupBoxprovvedimenti.Controls.Add(this.cboposizioneprovvedimenti);
            this.groupBoxprovvedimenti.Controls.Add(this.label32);
            this.groupBoxprovvedimenti.Controls.Add(this.cbomotivovariazione);
            this.groupBoxprovvedimenti.Controls.Add(this.label33);
            this.groupBoxprovvedimenti.Controls.Add(this.cbocollegiprovvedimenti);
            this.groupBoxprovvedimenti.Controls.Add(this.groupBox6);
            this.groupBoxprovvedimenti.Controls.Add(this.label34);
            this.groupBoxprovvedimenti.Controls.Add(this.datarichiesta);
            this.groupBoxprovvedimenti.Controls.Add(this.label35);
            this.groupBoxprovvedimenti.Controls.Add(this.datadecorrenza);
            this.groupBoxprovvedimenti.Controls.Add(this.label36);
            this.groupBoxprovvedimenti.Controls.Add(this.datascadenza);
            this.groupBoxprovvedimenti.Controls.Add(this.label37);
            this.groupBoxprovvedimenti.Controls.Add(this.datadelibera);
            this.groupBoxprovvedimenti.Controls.Add(this.label38);
            this.groupBoxprovvedimenti.Controls.Add(this.numerodelibera);
            this.groupBoxprovvedimenti.Controls.Add(this.toolStripprovvedimenti);
            this.groupBoxprovvedimenti.Location = new System.Drawing.Point(10, 590);
            this.groupBoxprovvedimenti.Size = new System.Drawing.Size(930, 110);
            this.groupBoxprovvedimenti.Name = "groupBoxprovvedimenti";
            this.groupBoxprovvedimenti.TabIndex = 73;
            this.groupBoxprovvedimenti.TabStop = false;
            this.groupBoxprovvedimenti.Text = "Provvedimento";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(67, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Matricola";
            // 
            // matricolaprovvedimenti
            // 
            this.matricolaprovvedimenti.Location = new System.Drawing.Point(81, 20);
            this.matricolaprovvedimenti.Size = new System.Drawing.Size(60, 20);
            this.matricolaprovvedimenti.Mask = "999999";
            this.matricolaprovvedimenti.Name = "matricolaprovvedimenti";
            this.matricolaprovvedimenti.TabIndex = 1;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(149, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 2;
            this.label31.Text = "Posizione";
            // 
            // cboposizioneprovvedimenti
            // 
            this.cboposizioneprovvedimenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizioneprovvedimenti.FormattingEnabled = true;
            this.cboposizioneprovvedimenti.Location = new System.Drawing.Point(220, 20);
            this.cboposizioneprovvedimenti.Size = new System.Drawing.Size(230, 21);
            this.cboposizioneprovvedimenti.Name = "cboposizioneprovvedimenti";
            this.cboposizioneprovvedimenti.TabIndex = 3;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(458, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(46, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "Motivo";
            // 
            // cbomotivovariazione
            // 
            this.cbomotivovariazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivovariazione.FormattingEnabled = true;
            this.cbomotivovariazione.Location = new System.Drawing.Point(508, 20);
            this.cbomotivovariazione.Size = new System.Drawing.Size(230, 21);
            this.cbomotivovariazione.Name = "cbomotivovariazione";
            this.cbomotivovariazione.TabIndex = 5;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 51);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "Collegio";
            // 
            // cbocollegiprovvedimenti
            // 
            this.cbocollegiprovvedimenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegiprovvedimenti.FormattingEnabled = true;
            this.cbocollegiprovvedimenti.Location = new System.Drawing.Point(74, 48);
            this.cbocollegiprovvedimenti.Size = new System.Drawing.Size(230, 21);
            this.cbocollegiprovvedimenti.Name = "cbocollegiprovvedimenti";
            this.cbocollegiprovvedimenti.TabIndex = 7;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.sequotadovutasi);
            this.groupBox6.Controls.Add(this.sequotadovutano);
            this.groupBox6.Location = new System.Drawing.Point(312, 48);
            this.groupBox6.Size = new System.Drawing.Size(140, 36);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Quota dovuta";
            // 
            // sequotadovutasi
            // 
            this.sequotadovutasi.AutoSize = true;
            this.sequotadovutasi.Location = new System.Drawing.Point(10, 13);
            this.sequotadovutasi.Size = new System.Drawing.Size(50, 17);
            this.sequotadovutasi.Name = "sequotadovutasi";
            this.sequotadovutasi.TabIndex = 0;
            this.sequotadovutasi.Text = "Si";
            this.sequotadovutasi.UseVisualStyleBackColor = true;
            // 
            // sequotadovutano
            // 
            this.sequotadovutano.AutoSize = true;
            this.sequotadovutano.Location = new System.Drawing.Point(68, 13);
            this.sequotadovutano.Size = new System.Drawing.Size(50, 17);
            this.sequotadovutano.Name = "sequotadovutano";
            this.sequotadovutano.TabIndex = 1;
            this.sequotadovutano.Text = "No";
            this.sequotadovutano.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 83);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(102, 13);
            this.label34.TabIndex = 9;
            this.label34.Text = "Data richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(116, 80);
            this.datarichiesta.Size = new System.Drawing.Size(78, 20);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.TabIndex = 10;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(202, 83);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(109, 13);
            this.label35.TabIndex = 11;
            this.label35.Text = "Data decorrenza";
            // 
            // datadecorrenza
            // 
            this.datadecorrenza.Location = new System.Drawing.Point(315, 80);
            this.datadecorrenza.Size = new System.Drawing.Size(78, 20);
            this.datadecorrenza.Mask = "00/00/0000";
            this.datadecorrenza.Name = "datadecorrenza";
            this.datadecorrenza.TabIndex = 12;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(401, 83);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(95, 13);
            this.label36.TabIndex = 13;
            this.label36.Text = "Data scadenza";
            // 
            // datascadenza
            // 
            this.datascadenza.Location = new System.Drawing.Point(500, 80);
            this.datascadenza.Size = new System.Drawing.Size(78, 20);
            this.datascadenza.Mask = "00/00/0000";
            this.datascadenza.Name = "datascadenza";
            this.datascadenza.TabIndex = 14;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(586, 83);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 13);
            this.label37.TabIndex = 15;
            this.label37.Text = "Data delibera";
            // 
            // datadelibera
            // 
            this.datadelibera.Location = new System.Drawing.Point(685, 80);
            this.datadelibera.Size = new System.Drawing.Size(78, 20);
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.TabIndex = 16;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(771, 83);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 13);
            this.label38.TabIndex = 17;
            this.label38.Text = "Num. delibera";
            // 
            // numerodelibera
            // 
            this.numerodelibera.Location = new System.Drawing.Point(870, 80);
            this.numerodelibera.Size = new System.Drawing.Size(40, 20);
            this.numerodelibera.Mask = "9999";
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.TabIndex = 18;
            // 
            // toolStripprovvedimenti
            // 
            this.toolStripprovvedimenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savetoolStripprovvedimenti, this.annullatoolStripprovvedimenti});
            this.toolStripprovvedimenti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripprovvedimenti.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripprovvedimenti.Location = new System.Drawing.Point(600, 50);
            this.toolStripprovvedimenti.Size = new System.Drawing.Size(134, 25);
            this.toolStripprovvedimenti.Name = "toolStripprovvedimenti";
            this.toolStripprovvedimenti.TabIndex = 19;
            this.toolStripprovvedimenti.Text = "toolStripprovvedimenti";
            // 
            // savetoolStripprovvedimenti
            // 
            this.savetoolStripprovvedimenti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripprovvedimenti.Name = "savetoolStripprovvedimenti";
            this.savetoolStripprovvedimenti.Size = new System.Drawing.Size(58, 22);
            this.savetoolStripprovvedimenti.Text = "Salva";
            this.savetoolStripprovvedimenti.Click += new System.EventHandler(this.savetoolStripprovvedimenti_Click);
            // 
            // annullatoolStripprovvedimenti
            // 
            this.annullatoolStripprovvedimenti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripprovvedimenti.Name = "annullatoolStripprovvedimenti";
            this.annullatoolStripprovvedimenti.Size = new System.Drawing.Size(58, 22);
            this.annullatoolStripprovvedimenti.Text = "Annulla";
            this.annullatoolStripprovvedimenti.Click += new System.EventHandler(this.annullatoolStripprovvedimenti_Click);
            // 
            // groupVariazioni
            // 
            this.groupVariazioni.Controls.Add(this.datagridVariazioni);
            this.groupVariazioni.Location = new System.Drawing.Point(10, 708);
            this.groupVariazioni.Size = new System.Drawing.Size(930, 200);
            this.groupVariazioni.Name = "groupVariazioni";
            this.groupVariazioni.TabIndex = 74;
            this.groupVariazioni.TabStop = false;
            this.groupVariazioni.Text = "Storico variazioni";
            // 
            // datagridVariazioni
            // 
            this.datagridVariazioni.AllowUserToAddRows = false;
            this.datagridVariazioni.AllowUserToDeleteRows = false;
            this.datagridVariazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridVariazioni.Location = new System.Drawing.Point(6, 19);
            this.datagridVariazioni.Size = new System.Drawing.Size(918, 175);
            this.datagridVariazioni.MultiSelect = false;
            this.datagridVariazioni.Name = "datagridVariazioni";
            this.datagridVariazioni.ReadOnly = true;
            this.datagridVariazioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridVariazioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagridVariazioni.TabIndex = 0;
            // 
            // toolStripTrasferimenti
            // 
            this.toolStripTrasferimenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButtonTrasf, this.saveToolStripButtonTrasf, this.deleteToolStripButtonTrasf, this.AnnullaToolStripButtonTrasf});
            this.toolStripTrasferimenti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTrasferimenti.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTrasferimenti.Location = new System.Drawing.Point(10, 8);
            this.toolStripTrasferimenti.Size = new System.Drawing.Size(258, 25);
            this.toolStripTrasferimenti.Name = "toolStripTrasferimenti";
            this.toolStripTrasferimenti.TabIndex = 0;
            this.toolStripTrasferimenti.Text = "toolStripTrasferimenti";
            // 
            // newToolStripButtonTrasf
            // 
            this.newToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newToolStripButtonTrasf.Name = "newToolStripButtonTrasf";
            this.newToolStripButtonTrasf.Size = new System.Drawing.Size(58, 22);
            this.newToolStripButtonTrasf.Text = "Nuovo";
            this.newToolStripButtonTrasf.Click += new System.EventHandler(this.newToolStripButtonTrasferimenti_Click);
            // 
            // saveToolStripButtonTrasf
            // 
            this.saveToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveToolStripButtonTrasf.Enabled = false;
            this.saveToolStripButtonTrasf.Name = "saveToolStripButtonTrasf";
            this.saveToolStripButtonTrasf.Size = new System.Drawing.Size(58, 22);
            this.saveToolStripButtonTrasf.Text = "Salva";
            this.saveToolStripButtonTrasf.Click += new System.EventHandler(this.saveToolStripTrasferimenti_Click);
            // 
            // deleteToolStripButtonTrasf
            // 
            this.deleteToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteToolStripButtonTrasf.Name = "deleteToolStripButtonTrasf";
            this.deleteToolStripButtonTrasf.Size = new System.Drawing.Size(58, 22);
            this.deleteToolStripButtonTrasf.Text = "Elimina";
            this.deleteToolStripButtonTrasf.Click += new System.EventHandler(this.deleteToolStripTrasferimenti_Click);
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
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 357);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(109, 13);
            this.label39.TabIndex = 3;
            this.label39.Text = "Data iscrizione";
            // 
            // dataiscrizionetrasf
            // 
            this.dataiscrizionetrasf.Location = new System.Drawing.Point(123, 354);
            this.dataiscrizionetrasf.Size = new System.Drawing.Size(78, 20);
            this.dataiscrizionetrasf.Mask = "00/00/0000";
            this.dataiscrizionetrasf.Name = "dataiscrizionetrasf";
            this.dataiscrizionetrasf.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(209, 357);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 13);
            this.label40.TabIndex = 5;
            this.label40.Text = "Data cancellazione";
            // 
            // datacancellazionetrasf
            // 
            this.datacancellazionetrasf.Location = new System.Drawing.Point(343, 354);
            this.datacancellazionetrasf.Size = new System.Drawing.Size(78, 20);
            this.datacancellazionetrasf.Mask = "00/00/0000";
            this.datacancellazionetrasf.Name = "datacancellazionetrasf";
            this.datacancellazionetrasf.TabIndex = 6;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(429, 357);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 13);
            this.label41.TabIndex = 7;
            this.label41.Text = "Collegio";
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
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 387);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 9;
            this.label42.Text = "Motivo";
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
            this.newtoolStripButtonEsoneri, this.saveToolStripButtonEsoneri, this.deletetoolStripButtonEsoneri, this.annullatoolStripButtonEsoneri});
            this.toolStripEsoneri.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEsoneri.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEsoneri.Location = new System.Drawing.Point(10, 8);
            this.toolStripEsoneri.Size = new System.Drawing.Size(258, 25);
            this.toolStripEsoneri.Name = "toolStripEsoneri";
            this.toolStripEsoneri.TabIndex = 0;
            this.toolStripEsoneri.Text = "toolStripEsoneri";
            // 
            // newtoolStripButtonEsoneri
            // 
            this.newtoolStripButtonEsoneri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonEsoneri.Name = "newtoolStripButtonEsoneri";
            this.newtoolStripButtonEsoneri.Size = new System.Drawing.Size(58, 22);
            this.newtoolStripButtonEsoneri.Text = "Nuovo";
            this.newtoolStripButtonEsoneri.Click += new System.EventHandler(this.newToolStripButtonEsoneri_Click);
            // 
            // saveToolStripButtonEsoneri
            // 
            this.saveToolStripButtonEsoneri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveToolStripButtonEsoneri.Enabled = false;
            this.saveToolStripButtonEsoneri.Name = "saveToolStripButtonEsoneri";
            this.saveToolStripButtonEsoneri.Size = new System.Drawing.Size(58, 22);
            this.saveToolStripButtonEsoneri.Text = "Salva";
            this.saveToolStripButtonEsoneri.Click += new System.EventHandler(this.saveToolStripEsoneri_Click);
            // 
            // deletetoolStripButtonEsoneri
            // 
            this.deletetoolStripButtonEsoneri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonEsoneri.Name = "deletetoolStripButtonEsoneri";
            this.deletetoolStripButtonEsoneri.Size = new System.Drawing.Size(58, 22);
            this.deletetoolStripButtonEsoneri.Text = "Elimina";
            this.deletetoolStripButtonEsoneri.Click += new System.EventHandler(this.deleteToolStripEsoneri_Click);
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
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 357);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(88, 13);
            this.label43.TabIndex = 3;
            this.label43.Text = "Anno esonero";
            // 
            // annoesonero
            // 
            this.annoesonero.Location = new System.Drawing.Point(102, 354);
            this.annoesonero.Size = new System.Drawing.Size(40, 20);
            this.annoesonero.Mask = "9999";
            this.annoesonero.Name = "annoesonero";
            this.annoesonero.TabIndex = 4;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(150, 357);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 13);
            this.label44.TabIndex = 5;
            this.label44.Text = "Motivo";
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
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(508, 357);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(116, 13);
            this.label45.TabIndex = 7;
            this.label45.Text = "Data inserimento";
            // 
            // datainserimentoesonero
            // 
            this.datainserimentoesonero.Location = new System.Drawing.Point(628, 354);
            this.datainserimentoesonero.Size = new System.Drawing.Size(78, 20);
            this.datainserimentoesonero.Mask = "00/00/0000";
            this.datainserimentoesonero.Name = "datainserimentoesonero";
            this.datainserimentoesonero.TabIndex = 8;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 387);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(95, 13);
            this.label46.TabIndex = 9;
            this.label46.Text = "Data delibera";
            // 
            // datadeliberaesonero
            // 
            this.datadeliberaesonero.Location = new System.Drawing.Point(109, 384);
            this.datadeliberaesonero.Size = new System.Drawing.Size(78, 20);
            this.datadeliberaesonero.Mask = "00/00/0000";
            this.datadeliberaesonero.Name = "datadeliberaesonero";
            this.datadeliberaesonero.TabIndex = 10;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(195, 387);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(95, 13);
            this.label47.TabIndex = 11;
            this.label47.Text = "Num. delibera";
            // 
            // numerodeliberaesonero
            // 
            this.numerodeliberaesonero.Location = new System.Drawing.Point(294, 384);
            this.numerodeliberaesonero.Size = new System.Drawing.Size(40, 20);
            this.numerodeliberaesonero.Mask = "9999";
            this.numerodeliberaesonero.Name = "numerodeliberaesonero";
            this.numerodeliberaesonero.TabIndex = 12;
            // 
            // toolStripSanzioni
            // 
            this.toolStripSanzioni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newtoolStripButtonSanzioni, this.savetoolStripButtonSanzioni, this.deletetoolStripButtonSanzioni, this.annullatoolStripButtonSanzioni});
            this.toolStripSanzioni.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSanzioni.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSanzioni.Location = new System.Drawing.Point(10, 8);
            this.toolStripSanzioni.Size = new System.Drawing.Size(258, 25);
            this.toolStripSanzioni.Name = "toolStripSanzioni";
            this.toolStripSanzioni.TabIndex = 0;
            this.toolStripSanzioni.Text = "toolStripSanzioni";
            // 
            // newtoolStripButtonSanzioni
            // 
            this.newtoolStripButtonSanzioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonSanzioni.Name = "newtoolStripButtonSanzioni";
            this.newtoolStripButtonSanzioni.Size = new System.Drawing.Size(58, 22);
            this.newtoolStripButtonSanzioni.Text = "Nuovo";
            this.newtoolStripButtonSanzioni.Click += new System.EventHandler(this.newToolStripButtonSanzioni_Click);
            // 
            // savetoolStripButtonSanzioni
            // 
            this.savetoolStripButtonSanzioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripButtonSanzioni.Enabled = false;
            this.savetoolStripButtonSanzioni.Name = "savetoolStripButtonSanzioni";
            this.savetoolStripButtonSanzioni.Size = new System.Drawing.Size(58, 22);
            this.savetoolStripButtonSanzioni.Text = "Salva";
            this.savetoolStripButtonSanzioni.Click += new System.EventHandler(this.saveToolStripSanzioni_Click);
            // 
            // deletetoolStripButtonSanzioni
            // 
            this.deletetoolStripButtonSanzioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonSanzioni.Name = "deletetoolStripButtonSanzioni";
            this.deletetoolStripButtonSanzioni.Size = new System.Drawing.Size(58, 22);
            this.deletetoolStripButtonSanzioni.Text = "Elimina";
            this.deletetoolStripButtonSanzioni.Click += new System.EventHandler(this.deleteToolStripSanzioni_Click);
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
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 357);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(46, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "Motivo";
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
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(368, 357);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(95, 13);
            this.label49.TabIndex = 5;
            this.label49.Text = "Data delibera";
            // 
            // datadeliberasanzione
            // 
            this.datadeliberasanzione.Location = new System.Drawing.Point(467, 354);
            this.datadeliberasanzione.Size = new System.Drawing.Size(78, 20);
            this.datadeliberasanzione.Mask = "00/00/0000";
            this.datadeliberasanzione.Name = "datadeliberasanzione";
            this.datadeliberasanzione.TabIndex = 6;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(553, 357);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(95, 13);
            this.label50.TabIndex = 7;
            this.label50.Text = "Num. delibera";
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
            this.newtoolStripButtonSigilli, this.savetoolStripButtonSigilli, this.deletetoolStripButtonSigilli, this.annullatoolStripButtonSigilli});
            this.toolStripSigilli.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSigilli.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSigilli.Location = new System.Drawing.Point(10, 8);
            this.toolStripSigilli.Size = new System.Drawing.Size(258, 25);
            this.toolStripSigilli.Name = "toolStripSigilli";
            this.toolStripSigilli.TabIndex = 0;
            this.toolStripSigilli.Text = "toolStripSigilli";
            // 
            // newtoolStripButtonSigilli
            // 
            this.newtoolStripButtonSigilli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonSigilli.Name = "newtoolStripButtonSigilli";
            this.newtoolStripButtonSigilli.Size = new System.Drawing.Size(58, 22);
            this.newtoolStripButtonSigilli.Text = "Nuovo";
            this.newtoolStripButtonSigilli.Click += new System.EventHandler(this.newToolStripButtonSigilli_Click);
            // 
            // savetoolStripButtonSigilli
            // 
            this.savetoolStripButtonSigilli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripButtonSigilli.Enabled = false;
            this.savetoolStripButtonSigilli.Name = "savetoolStripButtonSigilli";
            this.savetoolStripButtonSigilli.Size = new System.Drawing.Size(58, 22);
            this.savetoolStripButtonSigilli.Text = "Salva";
            this.savetoolStripButtonSigilli.Click += new System.EventHandler(this.saveToolStripSigilli_Click);
            // 
            // deletetoolStripButtonSigilli
            // 
            this.deletetoolStripButtonSigilli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonSigilli.Name = "deletetoolStripButtonSigilli";
            this.deletetoolStripButtonSigilli.Size = new System.Drawing.Size(58, 22);
            this.deletetoolStripButtonSigilli.Text = "Elimina";
            this.deletetoolStripButtonSigilli.Click += new System.EventHandler(this.deleteToolStripSigilli_Click);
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
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(218, 357);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 13);
            this.label51.TabIndex = 4;
            this.label51.Text = "Data provvedimento";
            // 
            // dataprovvedimento
            // 
            this.dataprovvedimento.Location = new System.Drawing.Point(352, 354);
            this.dataprovvedimento.Size = new System.Drawing.Size(78, 20);
            this.dataprovvedimento.Mask = "00/00/0000";
            this.dataprovvedimento.Name = "dataprovvedimento";
            this.dataprovvedimento.TabIndex = 5;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(438, 357);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 13);
            this.label52.TabIndex = 6;
            this.label52.Text = "Sigilli consegnati";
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
            this.newtoolStripButtonFirma, this.savetoolStripButtonFirma, this.deletetoolStripButtonFirma, this.annullatoolStripButtonFirma});
            this.toolStripFirma.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFirma.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFirma.Location = new System.Drawing.Point(10, 8);
            this.toolStripFirma.Size = new System.Drawing.Size(258, 25);
            this.toolStripFirma.Name = "toolStripFirma";
            this.toolStripFirma.TabIndex = 0;
            this.toolStripFirma.Text = "toolStripFirma";
            // 
            // newtoolStripButtonFirma
            // 
            this.newtoolStripButtonFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonFirma.Name = "newtoolStripButtonFirma";
            this.newtoolStripButtonFirma.Size = new System.Drawing.Size(58, 22);
            this.newtoolStripButtonFirma.Text = "Nuovo";
            this.newtoolStripButtonFirma.Click += new System.EventHandler(this.newToolStripButtonFirma_Click);
            // 
            // savetoolStripButtonFirma
            // 
            this.savetoolStripButtonFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripButtonFirma.Enabled = false;
            this.savetoolStripButtonFirma.Name = "savetoolStripButtonFirma";
            this.savetoolStripButtonFirma.Size = new System.Drawing.Size(58, 22);
            this.savetoolStripButtonFirma.Text = "Salva";
            this.savetoolStripButtonFirma.Click += new System.EventHandler(this.saveToolStripFirma_Click);
            // 
            // deletetoolStripButtonFirma
            // 
            this.deletetoolStripButtonFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonFirma.Name = "deletetoolStripButtonFirma";
            this.deletetoolStripButtonFirma.Size = new System.Drawing.Size(58, 22);
            this.deletetoolStripButtonFirma.Text = "Elimina";
            this.deletetoolStripButtonFirma.Click += new System.EventHandler(this.deleteToolStripFirma_Click);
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
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 357);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(95, 13);
            this.label53.TabIndex = 3;
            this.label53.Text = "Data consegna";
            // 
            // dataconsegnafirma
            // 
            this.dataconsegnafirma.Location = new System.Drawing.Point(109, 354);
            this.dataconsegnafirma.Size = new System.Drawing.Size(78, 20);
            this.dataconsegnafirma.Mask = "00/00/0000";
            this.dataconsegnafirma.Name = "dataconsegnafirma";
            this.dataconsegnafirma.TabIndex = 4;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(195, 357);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(81, 13);
            this.label54.TabIndex = 5;
            this.label54.Text = "Data ritiro";
            // 
            // dataritirofirma
            // 
            this.dataritirofirma.Location = new System.Drawing.Point(280, 354);
            this.dataritirofirma.Size = new System.Drawing.Size(78, 20);
            this.dataritirofirma.Mask = "00/00/0000";
            this.dataritirofirma.Name = "dataritirofirma";
            this.dataritirofirma.TabIndex = 6;
            // 
            // gbDati
            // 
            this.gbDati.Controls.Add(this.label55);
            this.gbDati.Controls.Add(this.txtNominativoStampa);
            this.gbDati.Controls.Add(this.label56);
            this.gbDati.Controls.Add(this.txtComuneNascitaStampa);
            this.gbDati.Location = new System.Drawing.Point(10, 10);
            this.gbDati.Size = new System.Drawing.Size(560, 80);
            this.gbDati.Name = "gbDati";
            this.gbDati.TabIndex = 0;
            this.gbDati.TabStop = false;
            this.gbDati.Text = "Dati del tesserino";
            // 
            // gbIscrizione
            // 
            this.gbIscrizione.Controls.Add(this.mskDataPrimaIscrizAlbo);
            this.gbIscrizione.Location = new System.Drawing.Point(578, 10);
            this.gbIscrizione.Size = new System.Drawing.Size(200, 80);
            this.gbIscrizione.Name = "gbIscrizione";
            this.gbIscrizione.TabIndex = 1;
            this.gbIscrizione.TabStop = false;
            this.gbIscrizione.Text = "Data prima iscrizione";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 23);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(74, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "Nominativo";
            // 
            // txtNominativoStampa
            // 
            this.txtNominativoStampa.Location = new System.Drawing.Point(88, 20);
            this.txtNominativoStampa.Size = new System.Drawing.Size(420, 20);
            this.txtNominativoStampa.Name = "txtNominativoStampa";
            this.txtNominativoStampa.TabIndex = 1;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 51);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 13);
            this.label56.TabIndex = 2;
            this.label56.Text = "Nascita";
            // 
            // txtComuneNascitaStampa
            // 
            this.txtComuneNascitaStampa.Location = new System.Drawing.Point(67, 48);
            this.txtComuneNascitaStampa.Size = new System.Drawing.Size(420, 20);
            this.txtComuneNascitaStampa.Name = "txtComuneNascitaStampa";
            this.txtComuneNascitaStampa.TabIndex = 3;
            // 
            // mskDataPrimaIscrizAlbo
            // 
            this.mskDataPrimaIscrizAlbo.Location = new System.Drawing.Point(10, 30);
            this.mskDataPrimaIscrizAlbo.Size = new System.Drawing.Size(78, 20);
            this.mskDataPrimaIscrizAlbo.Mask = "00/00/0000";
            this.mskDataPrimaIscrizAlbo.Name = "mskDataPrimaIscrizAlbo";
            this.mskDataPrimaIscrizAlbo.TabIndex = 0;
            // 
            // gbPrinters
            // 
            this.gbPrinters.Controls.Add(this.cboPrn);
            this.gbPrinters.Location = new System.Drawing.Point(10, 100);
            this.gbPrinters.Size = new System.Drawing.Size(370, 55);
            this.gbPrinters.Name = "gbPrinters";
            this.gbPrinters.TabIndex = 2;
            this.gbPrinters.TabStop = false;
            this.gbPrinters.Text = "Stampante";
            // 
            // gbPrint
            // 
            this.gbPrint.Controls.Add(this.cbFront);
            this.gbPrint.Controls.Add(this.cbBack);
            this.gbPrint.Location = new System.Drawing.Point(388, 100);
            this.gbPrint.Size = new System.Drawing.Size(190, 55);
            this.gbPrint.Name = "gbPrint";
            this.gbPrint.Enabled = false;
            this.gbPrint.TabIndex = 3;
            this.gbPrint.TabStop = false;
            this.gbPrint.Text = "Stampa";
            // 
            // gbMag
            // 
            this.gbMag.Controls.Add(this.cbMag);
            this.gbMag.Controls.Add(this.btnLeggiCodMag);
            this.gbMag.Location = new System.Drawing.Point(586, 100);
            this.gbMag.Size = new System.Drawing.Size(200, 55);
            this.gbMag.Name = "gbMag";
            this.gbMag.Enabled = false;
            this.gbMag.TabIndex = 4;
            this.gbMag.TabStop = false;
            this.gbMag.Text = "Banda magnetica";
            // 
            // cboPrn
            // 
            this.cboPrn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrn.FormattingEnabled = true;
            this.cboPrn.Location = new System.Drawing.Point(10, 22);
            this.cboPrn.Size = new System.Drawing.Size(350, 21);
            this.cboPrn.Name = "cboPrn";
            this.cboPrn.TabIndex = 0;
            this.cboPrn.SelectedIndexChanged += new System.EventHandler(this.cboPrn_SelectedIndexChanged);
            // 
            // cbFront
            // 
            this.cbFront.AutoSize = true;
            this.cbFront.Location = new System.Drawing.Point(10, 22);
            this.cbFront.Size = new System.Drawing.Size(70, 17);
            this.cbFront.Name = "cbFront";
            this.cbFront.TabIndex = 0;
            this.cbFront.Text = "Fronte";
            this.cbFront.UseVisualStyleBackColor = true;
            this.cbFront.CheckedChanged += new System.EventHandler(this.cbFront_CheckedChanged);
            // 
            // cbBack
            // 
            this.cbBack.AutoSize = true;
            this.cbBack.Location = new System.Drawing.Point(88, 22);
            this.cbBack.Size = new System.Drawing.Size(70, 17);
            this.cbBack.Name = "cbBack";
            this.cbBack.TabIndex = 1;
            this.cbBack.Text = "Retro";
            this.cbBack.UseVisualStyleBackColor = true;
            this.cbBack.CheckedChanged += new System.EventHandler(this.cbBack_CheckedChanged);
            // 
            // cbMag
            // 
            this.cbMag.AutoSize = true;
            this.cbMag.Location = new System.Drawing.Point(10, 22);
            this.cbMag.Size = new System.Drawing.Size(80, 17);
            this.cbMag.Name = "cbMag";
            this.cbMag.TabIndex = 0;
            this.cbMag.Text = "Codifica";
            this.cbMag.UseVisualStyleBackColor = true;
            // 
            // btnLeggiCodMag
            // 
            this.btnLeggiCodMag.Location = new System.Drawing.Point(93, 22);
            this.btnLeggiCodMag.Size = new System.Drawing.Size(100, 23);
            this.btnLeggiCodMag.Name = "btnLeggiCodMag";
            this.btnLeggiCodMag.TabIndex = 1;
            this.btnLeggiCodMag.Text = "Leggi codifica";
            this.btnLeggiCodMag.UseVisualStyleBackColor = true;
            this.btnLeggiCodMag.Click += new System.EventHandler(this.btnLeggiCodMag_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblVersions);
            this.groupBox3.Location = new System.Drawing.Point(10, 170);
            this.groupBox3.Size = new System.Drawing.Size(780, 45);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Versioni SDK";
            // 
            // lblVersions
            // 
            this.lblVersions.AutoSize = true;
            this.lblVersions.Location = new System.Drawing.Point(10, 19);
            this.lblVersions.Name = "lblVersions";
            this.lblVersions.Size = new System.Drawing.Size(20, 13);
            this.lblVersions.TabIndex = 0;
            this.lblVersions.Text = "";
            // 
            // gbStatus
            // 
            this.gbStatus.Controls.Add(this.lblStatus);
            this.gbStatus.Controls.Add(this.lbMagStatus);
            this.gbStatus.Controls.Add(this.lblTrack1);
            this.gbStatus.Controls.Add(this.lblTrack2);
            this.gbStatus.Controls.Add(this.lblTrack3);
            this.gbStatus.Location = new System.Drawing.Point(10, 230);
            this.gbStatus.Size = new System.Drawing.Size(780, 130);
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.TabIndex = 6;
            this.gbStatus.TabStop = false;
            this.gbStatus.Text = "Stato";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 21);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(20, 13);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "";
            // 
            // lbMagStatus
            // 
            this.lbMagStatus.AutoSize = true;
            this.lbMagStatus.Location = new System.Drawing.Point(10, 42);
            this.lbMagStatus.Name = "lbMagStatus";
            this.lbMagStatus.Size = new System.Drawing.Size(20, 13);
            this.lbMagStatus.TabIndex = 1;
            this.lbMagStatus.Text = "";
            // 
            // lblTrack1
            // 
            this.lblTrack1.AutoSize = true;
            this.lblTrack1.Location = new System.Drawing.Point(10, 63);
            this.lblTrack1.Name = "lblTrack1";
            this.lblTrack1.Size = new System.Drawing.Size(20, 13);
            this.lblTrack1.TabIndex = 2;
            this.lblTrack1.Text = "";
            // 
            // lblTrack2
            // 
            this.lblTrack2.AutoSize = true;
            this.lblTrack2.Location = new System.Drawing.Point(10, 84);
            this.lblTrack2.Name = "lblTrack2";
            this.lblTrack2.Size = new System.Drawing.Size(20, 13);
            this.lblTrack2.TabIndex = 3;
            this.lblTrack2.Text = "";
            // 
            // lblTrack3
            // 
            this.lblTrack3.AutoSize = true;
            this.lblTrack3.Location = new System.Drawing.Point(10, 105);
            this.lblTrack3.Name = "lblTrack3";
            this.lblTrack3.Size = new System.Drawing.Size(20, 13);
            this.lblTrack3.TabIndex = 4;
            this.lblTrack3.Text = "";
            // 
            // lblAvviso
            // 
            this.lblAvviso.AutoSize = true;
            this.lblAvviso.Location = new System.Drawing.Point(10, 381);
            this.lblAvviso.Name = "lblAvviso";
            this.lblAvviso.Size = new System.Drawing.Size(20, 13);
            this.lblAvviso.TabIndex = 7;
            this.lblAvviso.Text = "";
            this.lblAvviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // btnStampaTesserino
            // 
            this.btnStampaTesserino.Location = new System.Drawing.Point(10, 405);
            this.btnStampaTesserino.Size = new System.Drawing.Size(160, 23);
            this.btnStampaTesserino.Name = "btnStampaTesserino";
            this.btnStampaTesserino.Enabled = false;
            this.btnStampaTesserino.TabIndex = 8;
            this.btnStampaTesserino.Text = "Stampa tesserino";
            this.btnStampaTesserino.UseVisualStyleBackColor = true;
            this.btnStampaTesserino.Click += new System.EventHandler(this.btnStampaTesserino_Click);
            // 
            // toolStripProvvSosp
            // 
            this.toolStripProvvSosp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newtoolStripButtonProvvSosp, this.savetoolStripButtonProvvSosp, this.deletetoolStripButtonProvvSosp, this.annullatoolStripButtonProvvSosp});
            this.toolStripProvvSosp.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripProvvSosp.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripProvvSosp.Location = new System.Drawing.Point(10, 8);
            this.toolStripProvvSosp.Size = new System.Drawing.Size(258, 25);
            this.toolStripProvvSosp.Name = "toolStripProvvSosp";
            this.toolStripProvvSosp.TabIndex = 0;
            this.toolStripProvvSosp.Text = "toolStripProvvSosp";
            // 
            // newtoolStripButtonProvvSosp
            // 
            this.newtoolStripButtonProvvSosp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonProvvSosp.Name = "newtoolStripButtonProvvSosp";
            this.newtoolStripButtonProvvSosp.Size = new System.Drawing.Size(58, 22);
            this.newtoolStripButtonProvvSosp.Text = "Nuovo";
            this.newtoolStripButtonProvvSosp.Click += new System.EventHandler(this.newtoolStripButtonProvvSosp_Click);
            // 
            // savetoolStripButtonProvvSosp
            // 
            this.savetoolStripButtonProvvSosp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripButtonProvvSosp.Enabled = false;
            this.savetoolStripButtonProvvSosp.Name = "savetoolStripButtonProvvSosp";
            this.savetoolStripButtonProvvSosp.Size = new System.Drawing.Size(58, 22);
            this.savetoolStripButtonProvvSosp.Text = "Salva";
            this.savetoolStripButtonProvvSosp.Click += new System.EventHandler(this.savetoolStripButtonProvvSosp_Click);
            // 
            // deletetoolStripButtonProvvSosp
            // 
            this.deletetoolStripButtonProvvSosp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonProvvSosp.Name = "deletetoolStripButtonProvvSosp";
            this.deletetoolStripButtonProvvSosp.Size = new System.Drawing.Size(58, 22);
            this.deletetoolStripButtonProvvSosp.Text = "Elimina";
            this.deletetoolStripButtonProvvSosp.Click += new System.EventHandler(this.deletetoolStripButtonProvvSosp_Click);
            // 
            // annullatoolStripButtonProvvSosp
            // 
            this.annullatoolStripButtonProvvSosp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonProvvSosp.Name = "annullatoolStripButtonProvvSosp";
            this.annullatoolStripButtonProvvSosp.Size = new System.Drawing.Size(58, 22);
            this.annullatoolStripButtonProvvSosp.Text = "Annulla";
            this.annullatoolStripButtonProvvSosp.Click += new System.EventHandler(this.annullatoolStripButtonProvvSosp_Click);
            // 
            // lblProvvSospAzione
            // 
            this.lblProvvSospAzione.AutoSize = true;
            this.lblProvvSospAzione.Location = new System.Drawing.Point(300, 13);
            this.lblProvvSospAzione.Name = "lblProvvSospAzione";
            this.lblProvvSospAzione.Size = new System.Drawing.Size(20, 13);
            this.lblProvvSospAzione.TabIndex = 1;
            this.lblProvvSospAzione.Text = "";
            this.lblProvvSospAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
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
            this.dataGridProvvSosp.TabIndex = 2;
            this.dataGridProvvSosp.DoubleClick += new System.EventHandler(this.dataGridProvvSosp_DoubleClick);
            // 
            // gBoxProvvSosp
            // 
            this.gBoxProvvSosp.Controls.Add(this.label57);
            this.gBoxProvvSosp.Controls.Add(this.DataProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.label58);
            this.gBoxProvvSosp.Controls.Add(this.cboAnniSospDa);
            this.gBoxProvvSosp.Controls.Add(this.cboAnniSospA);
            this.gBoxProvvSosp.Controls.Add(this.AnniSospensione);
            this.gBoxProvvSosp.Controls.Add(this.btnCancellaAnniSosp);
            this.gBoxProvvSosp.Controls.Add(this.label59);
            this.gBoxProvvSosp.Controls.Add(this.DataDeliberaProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.label60);
            this.gBoxProvvSosp.Controls.Add(this.NumDeliberaProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.label61);
            this.gBoxProvvSosp.Controls.Add(this.NoteProvvSosp);
            this.gBoxProvvSosp.Location = new System.Drawing.Point(10, 334);
            this.gBoxProvvSosp.Size = new System.Drawing.Size(950, 150);
            this.gBoxProvvSosp.Name = "gBoxProvvSosp";
            this.gBoxProvvSosp.TabIndex = 3;
            this.gBoxProvvSosp.TabStop = false;
            this.gBoxProvvSosp.Text = "Anni interessati dal provvedimento";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 27);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(130, 13);
            this.label57.TabIndex = 0;
            this.label57.Text = "Data provvedimento";
            // 
            // DataProvvSosp
            // 
            this.DataProvvSosp.Location = new System.Drawing.Point(144, 24);
            this.DataProvvSosp.Size = new System.Drawing.Size(78, 20);
            this.DataProvvSosp.Mask = "00/00/0000";
            this.DataProvvSosp.Name = "DataProvvSosp";
            this.DataProvvSosp.TabIndex = 1;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(250, 27);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(151, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "Scelta periodo (da/a)";
            // 
            // cboAnniSospDa
            // 
            this.cboAnniSospDa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnniSospDa.FormattingEnabled = true;
            this.cboAnniSospDa.Location = new System.Drawing.Point(405, 24);
            this.cboAnniSospDa.Size = new System.Drawing.Size(70, 21);
            this.cboAnniSospDa.Name = "cboAnniSospDa";
            this.cboAnniSospDa.TabIndex = 3;
            this.cboAnniSospDa.SelectionChangeCommitted += new System.EventHandler(this.cboAnniSospDa_SelectionChangeCommitted);
            // 
            // cboAnniSospA
            // 
            this.cboAnniSospA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnniSospA.FormattingEnabled = true;
            this.cboAnniSospA.Location = new System.Drawing.Point(483, 24);
            this.cboAnniSospA.Size = new System.Drawing.Size(70, 21);
            this.cboAnniSospA.Name = "cboAnniSospA";
            this.cboAnniSospA.TabIndex = 4;
            this.cboAnniSospA.SelectionChangeCommitted += new System.EventHandler(this.cboAnniSospA_SelectionChangeCommitted);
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
            // btnCancellaAnniSosp
            // 
            this.btnCancellaAnniSosp.Location = new System.Drawing.Point(899, 24);
            this.btnCancellaAnniSosp.Size = new System.Drawing.Size(24, 23);
            this.btnCancellaAnniSosp.Name = "btnCancellaAnniSosp";
            this.btnCancellaAnniSosp.TabStop = false;
            this.btnCancellaAnniSosp.TabIndex = 6;
            this.btnCancellaAnniSosp.Text = "X";
            this.btnCancellaAnniSosp.UseVisualStyleBackColor = true;
            this.btnCancellaAnniSosp.Click += new System.EventHandler(this.btnCancellaAnniSosp_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 57);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(95, 13);
            this.label59.TabIndex = 7;
            this.label59.Text = "Data delibera";
            // 
            // DataDeliberaProvvSosp
            // 
            this.DataDeliberaProvvSosp.Location = new System.Drawing.Point(109, 54);
            this.DataDeliberaProvvSosp.Size = new System.Drawing.Size(78, 20);
            this.DataDeliberaProvvSosp.Mask = "00/00/0000";
            this.DataDeliberaProvvSosp.Name = "DataDeliberaProvvSosp";
            this.DataDeliberaProvvSosp.TabIndex = 8;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(195, 57);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(95, 13);
            this.label60.TabIndex = 9;
            this.label60.Text = "Num. delibera";
            // 
            // NumDeliberaProvvSosp
            // 
            this.NumDeliberaProvvSosp.Location = new System.Drawing.Point(294, 54);
            this.NumDeliberaProvvSosp.Size = new System.Drawing.Size(40, 20);
            this.NumDeliberaProvvSosp.Mask = "9999";
            this.NumDeliberaProvvSosp.Name = "NumDeliberaProvvSosp";
            this.NumDeliberaProvvSosp.TabIndex = 10;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 87);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(32, 13);
            this.label61.TabIndex = 11;
            this.label61.Text = "Note";
            // 
            // NoteProvvSosp
            // 
            this.NoteProvvSosp.Location = new System.Drawing.Point(46, 84);
            this.NoteProvvSosp.Size = new System.Drawing.Size(860, 50);
            this.NoteProvvSosp.Name = "NoteProvvSosp";
            this.NoteProvvSosp.MaxLength = 255;
            this.NoteProvvSosp.Multiline = true;
            this.NoteProvvSosp.TabIndex = 12;
            // 
            // toolStripSospensioni
            // 
            this.toolStripSospensioni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newtoolStripButtonSospensioni, this.savetoolStripButtonSospensioni, this.deletetoolStripButtonSospensioni, this.annullatoolStripButtonSospensioni});
            this.toolStripSospensioni.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSospensioni.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSospensioni.Location = new System.Drawing.Point(10, 8);
            this.toolStripSospensioni.Size = new System.Drawing.Size(258, 25);
            this.toolStripSospensioni.Name = "toolStripSospensioni";
            this.toolStripSospensioni.TabIndex = 0;
            this.toolStripSospensioni.Text = "toolStripSospensioni";
            // 
            // newtoolStripButtonSospensioni
            // 
            this.newtoolStripButtonSospensioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonSospensioni.Name = "newtoolStripButtonSospensioni";
            this.newtoolStripButtonSospensioni.Size = new System.Drawing.Size(58, 22);
            this.newtoolStripButtonSospensioni.Text = "Nuovo";
            this.newtoolStripButtonSospensioni.Click += new System.EventHandler(this.newtoolStripButtonSospensioni_Click);
            // 
            // savetoolStripButtonSospensioni
            // 
            this.savetoolStripButtonSospensioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripButtonSospensioni.Enabled = false;
            this.savetoolStripButtonSospensioni.Name = "savetoolStripButtonSospensioni";
            this.savetoolStripButtonSospensioni.Size = new System.Drawing.Size(58, 22);
            this.savetoolStripButtonSospensioni.Text = "Salva";
            this.savetoolStripButtonSospensioni.Click += new System.EventHandler(this.savetoolStripButtonSospensioni_Click);
            // 
            // deletetoolStripButtonSospensioni
            // 
            this.deletetoolStripButtonSospensioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonSospensioni.Name = "deletetoolStripButtonSospensioni";
            this.deletetoolStripButtonSospensioni.Size = new System.Drawing.Size(58, 22);
            this.deletetoolStripButtonSospensioni.Text = "Elimina";
            this.deletetoolStripButtonSospensioni.Click += new System.EventHandler(this.deletetoolStripButtonSospensioni_Click);
            // 
            // annullatoolStripButtonSospensioni
            // 
            this.annullatoolStripButtonSospensioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonSospensioni.Name = "annullatoolStripButtonSospensioni";
            this.annullatoolStripButtonSospensioni.Size = new System.Drawing.Size(58, 22);
            this.annullatoolStripButtonSospensioni.Text = "Annulla";
            this.annullatoolStripButtonSospensioni.Click += new System.EventHandler(this.annullatoolStripButtonSospensioni_Click);
            // 
            // SospensioniAzione
            // 
            this.SospensioniAzione.AutoSize = true;
            this.SospensioniAzione.Location = new System.Drawing.Point(300, 13);
            this.SospensioniAzione.Name = "SospensioniAzione";
            this.SospensioniAzione.Size = new System.Drawing.Size(20, 13);
            this.SospensioniAzione.TabIndex = 1;
            this.SospensioniAzione.Text = "";
            this.SospensioniAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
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
            this.dataGridsospensioni.TabIndex = 2;
            this.dataGridsospensioni.DoubleClick += new System.EventHandler(this.dataGridsospensioni_DoubleClick);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 357);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(67, 13);
            this.label62.TabIndex = 3;
            this.label62.Text = "Posizione";
            // 
            // txtPosGiurSospensioni
            // 
            this.txtPosGiurSospensioni.Location = new System.Drawing.Point(81, 354);
            this.txtPosGiurSospensioni.Size = new System.Drawing.Size(35, 20);
            this.txtPosGiurSospensioni.Name = "txtPosGiurSospensioni";
            this.txtPosGiurSospensioni.ReadOnly = true;
            this.txtPosGiurSospensioni.TabStop = false;
            this.txtPosGiurSospensioni.TabIndex = 4;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(124, 357);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(116, 13);
            this.label63.TabIndex = 5;
            this.label63.Text = "Data sospensione";
            // 
            // DataSospensione
            // 
            this.DataSospensione.Location = new System.Drawing.Point(244, 354);
            this.DataSospensione.Size = new System.Drawing.Size(78, 20);
            this.DataSospensione.Mask = "00/00/0000";
            this.DataSospensione.Name = "DataSospensione";
            this.DataSospensione.TabIndex = 6;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(330, 357);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(46, 13);
            this.label64.TabIndex = 7;
            this.label64.Text = "Motivo";
            // 
            // cboMotivoVariazioneSosp
            // 
            this.cboMotivoVariazioneSosp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotivoVariazioneSosp.FormattingEnabled = true;
            this.cboMotivoVariazioneSosp.Location = new System.Drawing.Point(380, 354);
            this.cboMotivoVariazioneSosp.Size = new System.Drawing.Size(330, 21);
            this.cboMotivoVariazioneSosp.Name = "cboMotivoVariazioneSosp";
            this.cboMotivoVariazioneSosp.TabIndex = 8;
            this.cboMotivoVariazioneSosp.SelectionChangeCommitted += new System.EventHandler(this.cboMotivoVariazioneSosp_SelectionChangeCommitted);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 387);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(95, 13);
            this.label65.TabIndex = 9;
            this.label65.Text = "Data delibera";
            // 
            // DataDeliberaSosp
            // 
            this.DataDeliberaSosp.Location = new System.Drawing.Point(109, 384);
            this.DataDeliberaSosp.Size = new System.Drawing.Size(78, 20);
            this.DataDeliberaSosp.Mask = "00/00/0000";
            this.DataDeliberaSosp.Name = "DataDeliberaSosp";
            this.DataDeliberaSosp.TabIndex = 10;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(195, 387);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(95, 13);
            this.label66.TabIndex = 11;
            this.label66.Text = "Num. delibera";
            // 
            // NumDeliberaSosp
            // 
            this.NumDeliberaSosp.Location = new System.Drawing.Point(294, 384);
            this.NumDeliberaSosp.Size = new System.Drawing.Size(40, 20);
            this.NumDeliberaSosp.Mask = "9999";
            this.NumDeliberaSosp.Name = "NumDeliberaSosp";
            this.NumDeliberaSosp.TabIndex = 12;
            // 
            // lblDataScadenzaSosp
            // 
            this.lblDataScadenzaSosp.AutoSize = true;
            this.lblDataScadenzaSosp.Location = new System.Drawing.Point(10, 417);
            this.lblDataScadenzaSosp.Name = "lblDataScadenzaSosp";
            this.lblDataScadenzaSosp.Size = new System.Drawing.Size(95, 13);
            this.lblDataScadenzaSosp.TabIndex = 13;
            this.lblDataScadenzaSosp.Text = "Data scadenza";
            // 
            // DataScadenzaSosp
            // 
            this.DataScadenzaSosp.Location = new System.Drawing.Point(110, 414);
            this.DataScadenzaSosp.Size = new System.Drawing.Size(78, 20);
            this.DataScadenzaSosp.Mask = "00/00/0000";
            this.DataScadenzaSosp.Name = "DataScadenzaSosp";
            this.DataScadenzaSosp.TabIndex = 14;
            // 
            // lblDataRevocaSosp
            // 
            this.lblDataRevocaSosp.AutoSize = true;
            this.lblDataRevocaSosp.Location = new System.Drawing.Point(220, 417);
            this.lblDataRevocaSosp.Name = "lblDataRevocaSosp";
            this.lblDataRevocaSosp.Size = new System.Drawing.Size(81, 13);
            this.lblDataRevocaSosp.TabIndex = 15;
            this.lblDataRevocaSosp.Text = "Data revoca";
            // 
            // DataRevocaSosp
            // 
            this.DataRevocaSosp.Location = new System.Drawing.Point(300, 414);
            this.DataRevocaSosp.Size = new System.Drawing.Size(78, 20);
            this.DataRevocaSosp.Mask = "00/00/0000";
            this.DataRevocaSosp.Name = "DataRevocaSosp";
            this.DataRevocaSosp.TabIndex = 16;
            // 
            // FrmAlbo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 640);
            this.Controls.Add(this.Albo);
            this.Name = "FrmAlbo";
            this.Text = "Dati Albo";
            this.Load += new System.EventHandler(this.FrmAlbo_Load);
            this.toolStripSospensioni.ResumeLayout(false);
            this.toolStripSospensioni.PerformLayout();
            this.gBoxProvvSosp.ResumeLayout(false);
            this.gBoxProvvSosp.PerformLayout();
            this.toolStripProvvSosp.ResumeLayout(false);
            this.toolStripProvvSosp.PerformLayout();
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbMag.ResumeLayout(false);
            this.gbMag.PerformLayout();
            this.gbPrint.ResumeLayout(false);
            this.gbPrint.PerformLayout();
            this.gbPrinters.ResumeLayout(false);
            this.gbPrinters.PerformLayout();
            this.gbIscrizione.ResumeLayout(false);
            this.gbIscrizione.PerformLayout();
            this.gbDati.ResumeLayout(false);
            this.gbDati.PerformLayout();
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
            this.groupVariazioni.ResumeLayout(false);
            this.groupVariazioni.PerformLayout();
            this.toolStripprovvedimenti.ResumeLayout(false);
            this.toolStripprovvedimenti.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBoxprovvedimenti.ResumeLayout(false);
            this.groupBoxprovvedimenti.PerformLayout();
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
            this.StampaTess.ResumeLayout(false);
            this.StampaTess.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.datagridVariazioni)).EndInit();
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
