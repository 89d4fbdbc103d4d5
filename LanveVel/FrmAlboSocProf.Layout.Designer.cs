namespace LanveVel
{
    partial class FrmAlboSocProf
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
            this.label34 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.DenominazioneAna = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.btnAnaregistro = new System.Windows.Forms.Button();
            this.btnstorico = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.AnnoCostituzione = new System.Windows.Forms.MaskedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.AnnoRegistrazioneCCIAA = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.NumeroregistrazioneCCIAA = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.matricolacassageometri = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.posgiuridicacassageometri = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.dataprimaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cbocollegioprimaiscrizione = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.anzianitàtotale = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.anzianitàcontinuativa = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.dataGridprovvedimenti = new System.Windows.Forms.DataGridView();
            this.groupBoxprovvedimenti = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.matricolaprovvedimenti = new System.Windows.Forms.MaskedTextBox();
            this.cboposizioneprovvedimenti = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cbomotivovariazione = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.datadecorrenza = new System.Windows.Forms.MaskedTextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.datascadenza = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbocollegiprovvedimenti = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.sequotadovutasi = new System.Windows.Forms.RadioButton();
            this.sequotadovutano = new System.Windows.Forms.RadioButton();
            this.toolStripprovvedimenti = new System.Windows.Forms.ToolStrip();
            this.savetoolStripprovvedimenti = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripprovvedimenti = new System.Windows.Forms.ToolStripButton();
            this.groupVariazioni = new System.Windows.Forms.GroupBox();
            this.datagridVariazioni = new System.Windows.Forms.DataGridView();
            this.Trasferimenti = new System.Windows.Forms.TabPage();
            this.TrasferimentiAzione = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataiscrizionetrasf = new System.Windows.Forms.MaskedTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.datacancellazionetrasf = new System.Windows.Forms.MaskedTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbocollegiotrasf = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbomotivotrasf = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.seregolarecontrsi = new System.Windows.Forms.RadioButton();
            this.seregolarecontrno = new System.Windows.Forms.RadioButton();
            this.toolStripTrasferimenti = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.AnnullaToolStripButtonTrasf = new System.Windows.Forms.ToolStripButton();
            this.dataGridtrasferimenti = new System.Windows.Forms.DataGridView();
            this.Esoneri = new System.Windows.Forms.TabPage();
            this.EsoneriAzione = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.annoesonero = new System.Windows.Forms.MaskedTextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.datainserimentoesonero = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.datadeliberaesonero = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numerodeliberaesonero = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbomotivoesonero = new System.Windows.Forms.ComboBox();
            this.toolStripEsoneri = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.newtoolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonEsoneri = new System.Windows.Forms.ToolStripButton();
            this.dataGridesoneri = new System.Windows.Forms.DataGridView();
            this.Sanzioni = new System.Windows.Forms.TabPage();
            this.SanzioneAzione = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.datadeliberasanzione = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numerodeliberasanzione = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbomotivosanzioni = new System.Windows.Forms.ComboBox();
            this.toolStripSanzioni = new System.Windows.Forms.ToolStrip();
            this.savetoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.newtoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonSanzioni = new System.Windows.Forms.ToolStripButton();
            this.dataGridsanzioni = new System.Windows.Forms.DataGridView();
            this.Sigilli = new System.Windows.Forms.TabPage();
            this.SigilliAzione = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tipoprovvedimentoc = new System.Windows.Forms.RadioButton();
            this.tipoprovvedimentor = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.dataprovvedimento = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.sigilliconsegnati = new System.Windows.Forms.MaskedTextBox();
            this.toolStripSigilli = new System.Windows.Forms.ToolStrip();
            this.savetoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.newtoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonSigilli = new System.Windows.Forms.ToolStripButton();
            this.dataGridsigilli = new System.Windows.Forms.DataGridView();
            this.FirmaDigitale = new System.Windows.Forms.TabPage();
            this.FirmaAzione = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dataconsegnafirma = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dataritirofirma = new System.Windows.Forms.MaskedTextBox();
            this.toolStripFirma = new System.Windows.Forms.ToolStrip();
            this.savetoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.newtoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButtonFirma = new System.Windows.Forms.ToolStripButton();
            this.dataGridfirma = new System.Windows.Forms.DataGridView();
            this.StrutturaSoc = new System.Windows.Forms.TabPage();
            this.groupSoci = new System.Windows.Forms.GroupBox();
            this.lblSociAzione = new System.Windows.Forms.Label();
            this.btnricerca = new System.Windows.Forms.Button();
            this.RecuperaProfessionista = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.cbotipoprofessionista = new System.Windows.Forms.ComboBox();
            this.numeroprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.subcodiceprofessionista = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbocollegio = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cognomeprofessionista = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.nomeprofessionista = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.codicefiscaleprofessionista = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.dataiscrizioneprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.ckLegale = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mskTxtQuotaSocio = new System.Windows.Forms.MaskedTextBox();
            this.toolStripProfessionisti = new System.Windows.Forms.ToolStrip();
            this.savetoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.newtoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.deletetoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripProfessionisti = new System.Windows.Forms.ToolStripButton();
            this.dataGridSoci = new System.Windows.Forms.DataGridView();
            this.Albo.SuspendLayout();
            this.DatiAlbo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).BeginInit();
            this.groupBoxprovvedimenti.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStripprovvedimenti.SuspendLayout();
            this.groupVariazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridVariazioni)).BeginInit();
            this.Trasferimenti.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.toolStripTrasferimenti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).BeginInit();
            this.Esoneri.SuspendLayout();
            this.toolStripEsoneri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridesoneri)).BeginInit();
            this.Sanzioni.SuspendLayout();
            this.toolStripSanzioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsanzioni)).BeginInit();
            this.Sigilli.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStripSigilli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsigilli)).BeginInit();
            this.FirmaDigitale.SuspendLayout();
            this.toolStripFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridfirma)).BeginInit();
            this.StrutturaSoc.SuspendLayout();
            this.groupSoci.SuspendLayout();
            this.toolStripProfessionisti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSoci)).BeginInit();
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
            this.Albo.Controls.Add(this.StrutturaSoc);
            this.Albo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Albo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Albo.Location = new System.Drawing.Point(0, 0);
            this.Albo.Name = "Albo";
            this.Albo.SelectedIndex = 0;
            this.Albo.Size = new System.Drawing.Size(984, 700);
            // 
            // DatiAlbo
            // 
            this.DatiAlbo.Controls.Add(this.label34);
            this.DatiAlbo.Controls.Add(this.matricola);
            this.DatiAlbo.Controls.Add(this.cboposizionegiuridica);
            this.DatiAlbo.Controls.Add(this.label31);
            this.DatiAlbo.Controls.Add(this.DenominazioneAna);
            this.DatiAlbo.Controls.Add(this.label33);
            this.DatiAlbo.Controls.Add(this.codicefiscale);
            this.DatiAlbo.Controls.Add(this.label22);
            this.DatiAlbo.Controls.Add(this.partitaiva);
            this.DatiAlbo.Controls.Add(this.label21);
            this.DatiAlbo.Controls.Add(this.codiceattivitaiva);
            this.DatiAlbo.Controls.Add(this.btnAnaregistro);
            this.DatiAlbo.Controls.Add(this.btnstorico);
            this.DatiAlbo.Controls.Add(this.label37);
            this.DatiAlbo.Controls.Add(this.AnnoCostituzione);
            this.DatiAlbo.Controls.Add(this.label42);
            this.DatiAlbo.Controls.Add(this.AnnoRegistrazioneCCIAA);
            this.DatiAlbo.Controls.Add(this.label16);
            this.DatiAlbo.Controls.Add(this.NumeroregistrazioneCCIAA);
            this.DatiAlbo.Controls.Add(this.label47);
            this.DatiAlbo.Controls.Add(this.matricolacassageometri);
            this.DatiAlbo.Controls.Add(this.label48);
            this.DatiAlbo.Controls.Add(this.posgiuridicacassageometri);
            this.DatiAlbo.Controls.Add(this.label25);
            this.DatiAlbo.Controls.Add(this.dataprimaiscrizione);
            this.DatiAlbo.Controls.Add(this.label24);
            this.DatiAlbo.Controls.Add(this.cbocollegioprimaiscrizione);
            this.DatiAlbo.Controls.Add(this.label40);
            this.DatiAlbo.Controls.Add(this.anzianitàtotale);
            this.DatiAlbo.Controls.Add(this.label38);
            this.DatiAlbo.Controls.Add(this.anzianitàcontinuativa);
            this.DatiAlbo.Controls.Add(this.label49);
            this.DatiAlbo.Controls.Add(this.dataGridprovvedimenti);
            this.DatiAlbo.Controls.Add(this.groupBoxprovvedimenti);
            this.DatiAlbo.Controls.Add(this.groupVariazioni);
            this.DatiAlbo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.DatiAlbo.Location = new System.Drawing.Point(4, 22);
            this.DatiAlbo.Name = "DatiAlbo";
            this.DatiAlbo.Padding = new System.Windows.Forms.Padding(3);
            this.DatiAlbo.Size = new System.Drawing.Size(976, 674);
            this.DatiAlbo.TabIndex = 0;
            this.DatiAlbo.Text = "Dati Albo";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(8, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(86, 15);
            this.label34.Text = "Num. Iscr.";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(86, 15);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(49, 20);
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(144, 15);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(297, 23);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(455, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 15);
            this.label31.Text = "Denominazione";
            // 
            // DenominazioneAna
            // 
            this.DenominazioneAna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DenominazioneAna.Location = new System.Drawing.Point(570, 15);
            this.DenominazioneAna.MaxLength = 255;
            this.DenominazioneAna.Name = "DenominazioneAna";
            this.DenominazioneAna.Size = new System.Drawing.Size(390, 21);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(8, 48);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(118, 15);
            this.label33.Text = "Codice Fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(109, 45);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(149, 21);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(270, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 15);
            this.label22.Text = "Partita IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Location = new System.Drawing.Point(360, 45);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.Size = new System.Drawing.Size(90, 20);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(465, 48);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(142, 15);
            this.label21.Text = "Cod. Attività IVA";
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivitaiva.Location = new System.Drawing.Point(590, 45);
            this.codiceattivitaiva.MaxLength = 10;
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.Size = new System.Drawing.Size(100, 21);
            // 
            // btnAnaregistro
            // 
            this.btnAnaregistro.Location = new System.Drawing.Point(720, 43);
            this.btnAnaregistro.Name = "btnAnaregistro";
            this.btnAnaregistro.Size = new System.Drawing.Size(110, 25);
            this.btnAnaregistro.Text = "Anagrafica";
            this.btnAnaregistro.UseVisualStyleBackColor = true;
            this.btnAnaregistro.Click += new System.EventHandler(this.btnAnaregistro_Click_1);
            // 
            // btnstorico
            // 
            this.btnstorico.Location = new System.Drawing.Point(840, 43);
            this.btnstorico.Name = "btnstorico";
            this.btnstorico.Size = new System.Drawing.Size(120, 25);
            this.btnstorico.Text = "Storico variazioni";
            this.btnstorico.UseVisualStyleBackColor = true;
            this.btnstorico.Click += new System.EventHandler(this.btnstorico_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(8, 83);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(142, 15);
            this.label37.Text = "Anno Costituzione";
            // 
            // AnnoCostituzione
            // 
            this.AnnoCostituzione.Location = new System.Drawing.Point(140, 80);
            this.AnnoCostituzione.Mask = "9999";
            this.AnnoCostituzione.Name = "AnnoCostituzione";
            this.AnnoCostituzione.Size = new System.Drawing.Size(40, 20);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(200, 83);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(126, 15);
            this.label42.Text = "Anno Reg. CCIAA";
            // 
            // AnnoRegistrazioneCCIAA
            // 
            this.AnnoRegistrazioneCCIAA.Location = new System.Drawing.Point(325, 80);
            this.AnnoRegistrazioneCCIAA.Mask = "9999";
            this.AnnoRegistrazioneCCIAA.Name = "AnnoRegistrazioneCCIAA";
            this.AnnoRegistrazioneCCIAA.Size = new System.Drawing.Size(40, 20);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(385, 83);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(126, 15);
            this.label16.Text = "Num. Reg. CCIAA";
            // 
            // NumeroregistrazioneCCIAA
            // 
            this.NumeroregistrazioneCCIAA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumeroregistrazioneCCIAA.Location = new System.Drawing.Point(510, 80);
            this.NumeroregistrazioneCCIAA.MaxLength = 50;
            this.NumeroregistrazioneCCIAA.Name = "NumeroregistrazioneCCIAA";
            this.NumeroregistrazioneCCIAA.Size = new System.Drawing.Size(150, 21);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(680, 83);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(142, 15);
            this.label47.Text = "Riferimento CIPAG";
            // 
            // matricolacassageometri
            // 
            this.matricolacassageometri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.matricolacassageometri.Location = new System.Drawing.Point(815, 80);
            this.matricolacassageometri.Name = "matricolacassageometri";
            this.matricolacassageometri.Size = new System.Drawing.Size(90, 21);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(910, 83);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(14, 15);
            this.label48.Text = "/";
            // 
            // posgiuridicacassageometri
            // 
            this.posgiuridicacassageometri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posgiuridicacassageometri.Location = new System.Drawing.Point(925, 80);
            this.posgiuridicacassageometri.Name = "posgiuridicacassageometri";
            this.posgiuridicacassageometri.Size = new System.Drawing.Size(35, 21);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(8, 118);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(174, 15);
            this.label25.Text = "Data prima iscrizione";
            // 
            // dataprimaiscrizione
            // 
            this.dataprimaiscrizione.Location = new System.Drawing.Point(160, 115);
            this.dataprimaiscrizione.Name = "dataprimaiscrizione";
            this.dataprimaiscrizione.Size = new System.Drawing.Size(130, 20);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(305, 118);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(70, 15);
            this.label24.Text = "Collegio";
            // 
            // cbocollegioprimaiscrizione
            // 
            this.cbocollegioprimaiscrizione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegioprimaiscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegioprimaiscrizione.FormattingEnabled = true;
            this.cbocollegioprimaiscrizione.Location = new System.Drawing.Point(375, 115);
            this.cbocollegioprimaiscrizione.Name = "cbocollegioprimaiscrizione";
            this.cbocollegioprimaiscrizione.Size = new System.Drawing.Size(260, 23);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(650, 118);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(134, 15);
            this.label40.Text = "Anzianità totale";
            // 
            // anzianitàtotale
            // 
            this.anzianitàtotale.Location = new System.Drawing.Point(770, 115);
            this.anzianitàtotale.Name = "anzianitàtotale";
            this.anzianitàtotale.Size = new System.Drawing.Size(40, 20);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(825, 118);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(102, 15);
            this.label38.Text = "continuativa";
            // 
            // anzianitàcontinuativa
            // 
            this.anzianitàcontinuativa.Location = new System.Drawing.Point(920, 115);
            this.anzianitàcontinuativa.Name = "anzianitàcontinuativa";
            this.anzianitàcontinuativa.Size = new System.Drawing.Size(40, 20);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(8, 150);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(110, 15);
            this.label49.Text = "Provvedimenti";
            // 
            // dataGridprovvedimenti
            // 
            this.dataGridprovvedimenti.AllowUserToAddRows = false;
            this.dataGridprovvedimenti.AllowUserToDeleteRows = false;
            this.dataGridprovvedimenti.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridprovvedimenti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridprovvedimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridprovvedimenti.Location = new System.Drawing.Point(3, 170);
            this.dataGridprovvedimenti.MultiSelect = false;
            this.dataGridprovvedimenti.Name = "dataGridprovvedimenti";
            this.dataGridprovvedimenti.ReadOnly = true;
            this.dataGridprovvedimenti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridprovvedimenti.Size = new System.Drawing.Size(970, 140);
            this.dataGridprovvedimenti.DoubleClick += new System.EventHandler(this.dataGridprovvedimenti_DoubleClick);
            // 
            // groupBoxprovvedimenti
            // 
            this.groupBoxprovvedimenti.Controls.Add(this.label51);
            this.groupBoxprovvedimenti.Controls.Add(this.matricolaprovvedimenti);
            this.groupBoxprovvedimenti.Controls.Add(this.cboposizioneprovvedimenti);
            this.groupBoxprovvedimenti.Controls.Add(this.label29);
            this.groupBoxprovvedimenti.Controls.Add(this.cbomotivovariazione);
            this.groupBoxprovvedimenti.Controls.Add(this.label54);
            this.groupBoxprovvedimenti.Controls.Add(this.datarichiesta);
            this.groupBoxprovvedimenti.Controls.Add(this.label53);
            this.groupBoxprovvedimenti.Controls.Add(this.datadecorrenza);
            this.groupBoxprovvedimenti.Controls.Add(this.label71);
            this.groupBoxprovvedimenti.Controls.Add(this.datascadenza);
            this.groupBoxprovvedimenti.Controls.Add(this.label27);
            this.groupBoxprovvedimenti.Controls.Add(this.datadelibera);
            this.groupBoxprovvedimenti.Controls.Add(this.label28);
            this.groupBoxprovvedimenti.Controls.Add(this.numerodelibera);
            this.groupBoxprovvedimenti.Controls.Add(this.label50);
            this.groupBoxprovvedimenti.Controls.Add(this.cbocollegiprovvedimenti);
            this.groupBoxprovvedimenti.Controls.Add(this.label30);
            this.groupBoxprovvedimenti.Controls.Add(this.groupBox6);
            this.groupBoxprovvedimenti.Controls.Add(this.toolStripprovvedimenti);
            this.groupBoxprovvedimenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxprovvedimenti.Location = new System.Drawing.Point(3, 315);
            this.groupBoxprovvedimenti.Name = "groupBoxprovvedimenti";
            this.groupBoxprovvedimenti.Size = new System.Drawing.Size(970, 150);
            this.groupBoxprovvedimenti.TabStop = false;
            this.groupBoxprovvedimenti.Text = "Provvedimento";
            this.groupBoxprovvedimenti.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(10, 25);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(86, 15);
            this.label51.Text = "Num. Iscr.";
            // 
            // matricolaprovvedimenti
            // 
            this.matricolaprovvedimenti.Location = new System.Drawing.Point(110, 23);
            this.matricolaprovvedimenti.Mask = "999999";
            this.matricolaprovvedimenti.Name = "matricolaprovvedimenti";
            this.matricolaprovvedimenti.Size = new System.Drawing.Size(49, 20);
            // 
            // cboposizioneprovvedimenti
            // 
            this.cboposizioneprovvedimenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizioneprovvedimenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizioneprovvedimenti.FormattingEnabled = true;
            this.cboposizioneprovvedimenti.Location = new System.Drawing.Point(170, 21);
            this.cboposizioneprovvedimenti.Name = "cboposizioneprovvedimenti";
            this.cboposizioneprovvedimenti.Size = new System.Drawing.Size(280, 23);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(470, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 15);
            this.label29.Text = "Motivo";
            // 
            // cbomotivovariazione
            // 
            this.cbomotivovariazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivovariazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivovariazione.FormattingEnabled = true;
            this.cbomotivovariazione.Location = new System.Drawing.Point(530, 21);
            this.cbomotivovariazione.Name = "cbomotivovariazione";
            this.cbomotivovariazione.Size = new System.Drawing.Size(420, 23);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(10, 60);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(118, 15);
            this.label54.Text = "Data Richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(125, 58);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(225, 60);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(126, 15);
            this.label53.Text = "Data Decorrenza";
            // 
            // datadecorrenza
            // 
            this.datadecorrenza.Location = new System.Drawing.Point(350, 58);
            this.datadecorrenza.Mask = "00/00/0000";
            this.datadecorrenza.Name = "datadecorrenza";
            this.datadecorrenza.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenza.ValidatingType = typeof(System.DateTime);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(450, 60);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(110, 15);
            this.label71.Text = "Data Scadenza";
            // 
            // datascadenza
            // 
            this.datascadenza.Location = new System.Drawing.Point(565, 58);
            this.datascadenza.Mask = "00/00/0000";
            this.datascadenza.Name = "datascadenza";
            this.datascadenza.Size = new System.Drawing.Size(81, 20);
            this.datascadenza.ValidatingType = typeof(System.DateTime);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(665, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 15);
            this.label27.Text = "Data Delibera";
            // 
            // datadelibera
            // 
            this.datadelibera.Location = new System.Drawing.Point(770, 58);
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(10, 95);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 15);
            this.label28.Text = "Num. Delibera";
            // 
            // numerodelibera
            // 
            this.numerodelibera.Location = new System.Drawing.Point(125, 93);
            this.numerodelibera.Mask = "999999";
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(49, 20);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(200, 95);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(70, 15);
            this.label50.Text = "Collegio";
            // 
            // cbocollegiprovvedimenti
            // 
            this.cbocollegiprovvedimenti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegiprovvedimenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegiprovvedimenti.FormattingEnabled = true;
            this.cbocollegiprovvedimenti.Location = new System.Drawing.Point(270, 91);
            this.cbocollegiprovvedimenti.Name = "cbocollegiprovvedimenti";
            this.cbocollegiprovvedimenti.Size = new System.Drawing.Size(280, 23);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(570, 95);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(102, 15);
            this.label30.Text = "Quota dovuta";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.sequotadovutasi);
            this.groupBox6.Controls.Add(this.sequotadovutano);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(680, 83);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(87, 33);
            this.groupBox6.TabStop = false;
            // 
            // sequotadovutasi
            // 
            this.sequotadovutasi.AutoSize = true;
            this.sequotadovutasi.Location = new System.Drawing.Point(6, 11);
            this.sequotadovutasi.Name = "sequotadovutasi";
            this.sequotadovutasi.Size = new System.Drawing.Size(31, 17);
            this.sequotadovutasi.TabStop = true;
            this.sequotadovutasi.Text = "S";
            this.sequotadovutasi.UseVisualStyleBackColor = true;
            // 
            // sequotadovutano
            // 
            this.sequotadovutano.AutoSize = true;
            this.sequotadovutano.Location = new System.Drawing.Point(48, 11);
            this.sequotadovutano.Name = "sequotadovutano";
            this.sequotadovutano.Size = new System.Drawing.Size(31, 17);
            this.sequotadovutano.TabStop = true;
            this.sequotadovutano.Text = "N";
            this.sequotadovutano.UseVisualStyleBackColor = true;
            // 
            // toolStripprovvedimenti
            // 
            this.toolStripprovvedimenti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripprovvedimenti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripprovvedimenti.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripprovvedimenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savetoolStripprovvedimenti,
            this.annullatoolStripprovvedimenti});
            this.toolStripprovvedimenti.Location = new System.Drawing.Point(820, 118);
            this.toolStripprovvedimenti.Name = "toolStripprovvedimenti";
            this.toolStripprovvedimenti.Size = new System.Drawing.Size(126, 25);
            this.toolStripprovvedimenti.Text = "toolStripprovvedimenti";
            // 
            // savetoolStripprovvedimenti
            // 
            this.savetoolStripprovvedimenti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripprovvedimenti.Name = "savetoolStripprovvedimenti";
            this.savetoolStripprovvedimenti.Size = new System.Drawing.Size(43, 22);
            this.savetoolStripprovvedimenti.Text = "Salva";
            this.savetoolStripprovvedimenti.ToolTipText = "Salva";
            this.savetoolStripprovvedimenti.Click += new System.EventHandler(this.savetoolStripprovvedimenti_Click);
            // 
            // annullatoolStripprovvedimenti
            // 
            this.annullatoolStripprovvedimenti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripprovvedimenti.Name = "annullatoolStripprovvedimenti";
            this.annullatoolStripprovvedimenti.Size = new System.Drawing.Size(57, 22);
            this.annullatoolStripprovvedimenti.Text = "Annulla";
            this.annullatoolStripprovvedimenti.ToolTipText = "Annulla";
            this.annullatoolStripprovvedimenti.Click += new System.EventHandler(this.annullatoolStripprovvedimenti_Click);
            // 
            // groupVariazioni
            // 
            this.groupVariazioni.Controls.Add(this.datagridVariazioni);
            this.groupVariazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupVariazioni.Location = new System.Drawing.Point(3, 470);
            this.groupVariazioni.Name = "groupVariazioni";
            this.groupVariazioni.Size = new System.Drawing.Size(970, 198);
            this.groupVariazioni.TabStop = false;
            this.groupVariazioni.Text = "Storico variazioni";
            this.groupVariazioni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupVariazioni.Visible = false;
            // 
            // datagridVariazioni
            // 
            this.datagridVariazioni.AllowUserToAddRows = false;
            this.datagridVariazioni.AllowUserToDeleteRows = false;
            this.datagridVariazioni.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.datagridVariazioni.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.datagridVariazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagridVariazioni.Location = new System.Drawing.Point(6, 20);
            this.datagridVariazioni.MultiSelect = false;
            this.datagridVariazioni.Name = "datagridVariazioni";
            this.datagridVariazioni.ReadOnly = true;
            this.datagridVariazioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridVariazioni.Size = new System.Drawing.Size(958, 172);
            // 
            // Trasferimenti
            // 
            this.Trasferimenti.Controls.Add(this.TrasferimentiAzione);
            this.Trasferimenti.Controls.Add(this.label2);
            this.Trasferimenti.Controls.Add(this.dataiscrizionetrasf);
            this.Trasferimenti.Controls.Add(this.label55);
            this.Trasferimenti.Controls.Add(this.datacancellazionetrasf);
            this.Trasferimenti.Controls.Add(this.label56);
            this.Trasferimenti.Controls.Add(this.cbocollegiotrasf);
            this.Trasferimenti.Controls.Add(this.label1);
            this.Trasferimenti.Controls.Add(this.cbomotivotrasf);
            this.Trasferimenti.Controls.Add(this.label57);
            this.Trasferimenti.Controls.Add(this.groupBox11);
            this.Trasferimenti.Controls.Add(this.toolStripTrasferimenti);
            this.Trasferimenti.Controls.Add(this.dataGridtrasferimenti);
            this.Trasferimenti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Trasferimenti.Location = new System.Drawing.Point(4, 22);
            this.Trasferimenti.Name = "Trasferimenti";
            this.Trasferimenti.Padding = new System.Windows.Forms.Padding(3);
            this.Trasferimenti.Size = new System.Drawing.Size(976, 674);
            this.Trasferimenti.TabIndex = 1;
            this.Trasferimenti.Text = "Trasferimenti";
            // 
            // TrasferimentiAzione
            // 
            this.TrasferimentiAzione.AutoSize = true;
            this.TrasferimentiAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TrasferimentiAzione.Location = new System.Drawing.Point(700, 17);
            this.TrasferimentiAzione.Name = "TrasferimentiAzione";
            this.TrasferimentiAzione.Size = new System.Drawing.Size(0, 15);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(270, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 15);
            this.label2.Text = "Data Iscrizione";
            // 
            // dataiscrizionetrasf
            // 
            this.dataiscrizionetrasf.Location = new System.Drawing.Point(440, 52);
            this.dataiscrizionetrasf.Mask = "00/00/0000";
            this.dataiscrizionetrasf.Name = "dataiscrizionetrasf";
            this.dataiscrizionetrasf.Size = new System.Drawing.Size(81, 20);
            this.dataiscrizionetrasf.ValidatingType = typeof(System.DateTime);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(270, 90);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(150, 15);
            this.label55.Text = "Data Cancellazione";
            // 
            // datacancellazionetrasf
            // 
            this.datacancellazionetrasf.Location = new System.Drawing.Point(440, 87);
            this.datacancellazionetrasf.Mask = "00/00/0000";
            this.datacancellazionetrasf.Name = "datacancellazionetrasf";
            this.datacancellazionetrasf.Size = new System.Drawing.Size(81, 20);
            this.datacancellazionetrasf.ValidatingType = typeof(System.DateTime);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(270, 125);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(70, 15);
            this.label56.Text = "Collegio";
            // 
            // cbocollegiotrasf
            // 
            this.cbocollegiotrasf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegiotrasf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegiotrasf.FormattingEnabled = true;
            this.cbocollegiotrasf.Location = new System.Drawing.Point(440, 121);
            this.cbocollegiotrasf.Name = "cbocollegiotrasf";
            this.cbocollegiotrasf.Size = new System.Drawing.Size(300, 23);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(270, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 15);
            this.label1.Text = "Motivo";
            // 
            // cbomotivotrasf
            // 
            this.cbomotivotrasf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivotrasf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivotrasf.FormattingEnabled = true;
            this.cbomotivotrasf.Location = new System.Drawing.Point(440, 156);
            this.cbomotivotrasf.Name = "cbomotivotrasf";
            this.cbomotivotrasf.Size = new System.Drawing.Size(300, 23);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(270, 200);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(190, 15);
            this.label57.Text = "Regolarità contributiva";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.seregolarecontrsi);
            this.groupBox11.Controls.Add(this.seregolarecontrno);
            this.groupBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(440, 188);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(87, 33);
            this.groupBox11.TabStop = false;
            // 
            // seregolarecontrsi
            // 
            this.seregolarecontrsi.AutoSize = true;
            this.seregolarecontrsi.Location = new System.Drawing.Point(6, 11);
            this.seregolarecontrsi.Name = "seregolarecontrsi";
            this.seregolarecontrsi.Size = new System.Drawing.Size(31, 17);
            this.seregolarecontrsi.TabStop = true;
            this.seregolarecontrsi.Text = "S";
            this.seregolarecontrsi.UseVisualStyleBackColor = true;
            // 
            // seregolarecontrno
            // 
            this.seregolarecontrno.AutoSize = true;
            this.seregolarecontrno.Location = new System.Drawing.Point(48, 11);
            this.seregolarecontrno.Name = "seregolarecontrno";
            this.seregolarecontrno.Size = new System.Drawing.Size(31, 17);
            this.seregolarecontrno.TabStop = true;
            this.seregolarecontrno.Text = "N";
            this.seregolarecontrno.UseVisualStyleBackColor = true;
            // 
            // toolStripTrasferimenti
            // 
            this.toolStripTrasferimenti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripTrasferimenti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTrasferimenti.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTrasferimenti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButtonTrasf,
            this.newToolStripButtonTrasf,
            this.deleteToolStripButtonTrasf,
            this.AnnullaToolStripButtonTrasf});
            this.toolStripTrasferimenti.Location = new System.Drawing.Point(680, 240);
            this.toolStripTrasferimenti.Name = "toolStripTrasferimenti";
            this.toolStripTrasferimenti.Size = new System.Drawing.Size(240, 25);
            this.toolStripTrasferimenti.Text = "toolStripTrasferimenti";
            // 
            // saveToolStripButtonTrasf
            // 
            this.saveToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveToolStripButtonTrasf.Name = "saveToolStripButtonTrasf";
            this.saveToolStripButtonTrasf.Size = new System.Drawing.Size(43, 22);
            this.saveToolStripButtonTrasf.Text = "Salva";
            this.saveToolStripButtonTrasf.ToolTipText = "Salva";
            this.saveToolStripButtonTrasf.Enabled = false;
            this.saveToolStripButtonTrasf.Click += new System.EventHandler(this.saveToolStripTrasferimenti_Click);
            // 
            // newToolStripButtonTrasf
            // 
            this.newToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newToolStripButtonTrasf.Name = "newToolStripButtonTrasf";
            this.newToolStripButtonTrasf.Size = new System.Drawing.Size(43, 22);
            this.newToolStripButtonTrasf.Text = "Nuovo";
            this.newToolStripButtonTrasf.ToolTipText = "Nuovo";
            this.newToolStripButtonTrasf.Click += new System.EventHandler(this.newToolStripButtonTrasferimenti_Click);
            // 
            // deleteToolStripButtonTrasf
            // 
            this.deleteToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteToolStripButtonTrasf.Name = "deleteToolStripButtonTrasf";
            this.deleteToolStripButtonTrasf.Size = new System.Drawing.Size(57, 22);
            this.deleteToolStripButtonTrasf.Text = "Elimina";
            this.deleteToolStripButtonTrasf.ToolTipText = "Elimina";
            this.deleteToolStripButtonTrasf.Click += new System.EventHandler(this.deleteToolStripTrasferimenti_Click);
            // 
            // AnnullaToolStripButtonTrasf
            // 
            this.AnnullaToolStripButtonTrasf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AnnullaToolStripButtonTrasf.Name = "AnnullaToolStripButtonTrasf";
            this.AnnullaToolStripButtonTrasf.Size = new System.Drawing.Size(57, 22);
            this.AnnullaToolStripButtonTrasf.Text = "Annulla";
            this.AnnullaToolStripButtonTrasf.ToolTipText = "Annulla";
            this.AnnullaToolStripButtonTrasf.Click += new System.EventHandler(this.AnnullaToolStripButtonTrasferimenti_Click);
            // 
            // dataGridtrasferimenti
            // 
            this.dataGridtrasferimenti.AllowUserToAddRows = false;
            this.dataGridtrasferimenti.AllowUserToDeleteRows = false;
            this.dataGridtrasferimenti.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridtrasferimenti.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridtrasferimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridtrasferimenti.Location = new System.Drawing.Point(3, 270);
            this.dataGridtrasferimenti.MultiSelect = false;
            this.dataGridtrasferimenti.Name = "dataGridtrasferimenti";
            this.dataGridtrasferimenti.ReadOnly = true;
            this.dataGridtrasferimenti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridtrasferimenti.Size = new System.Drawing.Size(965, 396);
            this.dataGridtrasferimenti.DoubleClick += new System.EventHandler(this.dataGridTrasferimenti__DoubleClick);
            // 
            // Esoneri
            // 
            this.Esoneri.Controls.Add(this.EsoneriAzione);
            this.Esoneri.Controls.Add(this.label7);
            this.Esoneri.Controls.Add(this.annoesonero);
            this.Esoneri.Controls.Add(this.label70);
            this.Esoneri.Controls.Add(this.datainserimentoesonero);
            this.Esoneri.Controls.Add(this.label6);
            this.Esoneri.Controls.Add(this.datadeliberaesonero);
            this.Esoneri.Controls.Add(this.label5);
            this.Esoneri.Controls.Add(this.numerodeliberaesonero);
            this.Esoneri.Controls.Add(this.label8);
            this.Esoneri.Controls.Add(this.cbomotivoesonero);
            this.Esoneri.Controls.Add(this.toolStripEsoneri);
            this.Esoneri.Controls.Add(this.dataGridesoneri);
            this.Esoneri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Esoneri.Location = new System.Drawing.Point(4, 22);
            this.Esoneri.Name = "Esoneri";
            this.Esoneri.Padding = new System.Windows.Forms.Padding(3);
            this.Esoneri.Size = new System.Drawing.Size(976, 674);
            this.Esoneri.TabIndex = 2;
            this.Esoneri.Text = "Esoneri";
            // 
            // EsoneriAzione
            // 
            this.EsoneriAzione.AutoSize = true;
            this.EsoneriAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EsoneriAzione.Location = new System.Drawing.Point(700, 17);
            this.EsoneriAzione.Name = "EsoneriAzione";
            this.EsoneriAzione.Size = new System.Drawing.Size(0, 15);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(270, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 15);
            this.label7.Text = "Anno Esonero";
            // 
            // annoesonero
            // 
            this.annoesonero.Location = new System.Drawing.Point(440, 52);
            this.annoesonero.Mask = "9999";
            this.annoesonero.Name = "annoesonero";
            this.annoesonero.Size = new System.Drawing.Size(40, 20);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(270, 90);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(134, 15);
            this.label70.Text = "Data Inserimento";
            // 
            // datainserimentoesonero
            // 
            this.datainserimentoesonero.Location = new System.Drawing.Point(440, 87);
            this.datainserimentoesonero.Mask = "00/00/0000";
            this.datainserimentoesonero.Name = "datainserimentoesonero";
            this.datainserimentoesonero.Size = new System.Drawing.Size(81, 20);
            this.datainserimentoesonero.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(270, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 15);
            this.label6.Text = "Data Delibera";
            // 
            // datadeliberaesonero
            // 
            this.datadeliberaesonero.Location = new System.Drawing.Point(440, 122);
            this.datadeliberaesonero.Mask = "00/00/0000";
            this.datadeliberaesonero.Name = "datadeliberaesonero";
            this.datadeliberaesonero.Size = new System.Drawing.Size(81, 20);
            this.datadeliberaesonero.ValidatingType = typeof(System.DateTime);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(270, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 15);
            this.label5.Text = "Num. Delibera";
            // 
            // numerodeliberaesonero
            // 
            this.numerodeliberaesonero.Location = new System.Drawing.Point(440, 157);
            this.numerodeliberaesonero.Mask = "999999";
            this.numerodeliberaesonero.Name = "numerodeliberaesonero";
            this.numerodeliberaesonero.Size = new System.Drawing.Size(49, 20);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(270, 195);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 15);
            this.label8.Text = "Motivo";
            // 
            // cbomotivoesonero
            // 
            this.cbomotivoesonero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivoesonero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivoesonero.FormattingEnabled = true;
            this.cbomotivoesonero.Location = new System.Drawing.Point(440, 191);
            this.cbomotivoesonero.Name = "cbomotivoesonero";
            this.cbomotivoesonero.Size = new System.Drawing.Size(300, 23);
            // 
            // toolStripEsoneri
            // 
            this.toolStripEsoneri.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripEsoneri.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEsoneri.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEsoneri.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButtonEsoneri,
            this.newtoolStripButtonEsoneri,
            this.deletetoolStripButtonEsoneri,
            this.annullatoolStripButtonEsoneri});
            this.toolStripEsoneri.Location = new System.Drawing.Point(680, 240);
            this.toolStripEsoneri.Name = "toolStripEsoneri";
            this.toolStripEsoneri.Size = new System.Drawing.Size(240, 25);
            this.toolStripEsoneri.Text = "toolStripEsoneri";
            // 
            // saveToolStripButtonEsoneri
            // 
            this.saveToolStripButtonEsoneri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveToolStripButtonEsoneri.Name = "saveToolStripButtonEsoneri";
            this.saveToolStripButtonEsoneri.Size = new System.Drawing.Size(43, 22);
            this.saveToolStripButtonEsoneri.Text = "Salva";
            this.saveToolStripButtonEsoneri.ToolTipText = "Salva";
            this.saveToolStripButtonEsoneri.Enabled = false;
            this.saveToolStripButtonEsoneri.Click += new System.EventHandler(this.saveToolStripEsoneri_Click);
            // 
            // newtoolStripButtonEsoneri
            // 
            this.newtoolStripButtonEsoneri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonEsoneri.Name = "newtoolStripButtonEsoneri";
            this.newtoolStripButtonEsoneri.Size = new System.Drawing.Size(43, 22);
            this.newtoolStripButtonEsoneri.Text = "Nuovo";
            this.newtoolStripButtonEsoneri.ToolTipText = "Nuovo";
            this.newtoolStripButtonEsoneri.Click += new System.EventHandler(this.newToolStripButtonEsoneri_Click);
            // 
            // deletetoolStripButtonEsoneri
            // 
            this.deletetoolStripButtonEsoneri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonEsoneri.Name = "deletetoolStripButtonEsoneri";
            this.deletetoolStripButtonEsoneri.Size = new System.Drawing.Size(57, 22);
            this.deletetoolStripButtonEsoneri.Text = "Elimina";
            this.deletetoolStripButtonEsoneri.ToolTipText = "Elimina";
            this.deletetoolStripButtonEsoneri.Click += new System.EventHandler(this.deleteToolStripEsoneri_Click);
            // 
            // annullatoolStripButtonEsoneri
            // 
            this.annullatoolStripButtonEsoneri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonEsoneri.Name = "annullatoolStripButtonEsoneri";
            this.annullatoolStripButtonEsoneri.Size = new System.Drawing.Size(57, 22);
            this.annullatoolStripButtonEsoneri.Text = "Annulla";
            this.annullatoolStripButtonEsoneri.ToolTipText = "Annulla";
            this.annullatoolStripButtonEsoneri.Click += new System.EventHandler(this.AnnullaToolStripButtonEsoneri_Click);
            // 
            // dataGridesoneri
            // 
            this.dataGridesoneri.AllowUserToAddRows = false;
            this.dataGridesoneri.AllowUserToDeleteRows = false;
            this.dataGridesoneri.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridesoneri.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridesoneri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridesoneri.Location = new System.Drawing.Point(3, 270);
            this.dataGridesoneri.MultiSelect = false;
            this.dataGridesoneri.Name = "dataGridesoneri";
            this.dataGridesoneri.ReadOnly = true;
            this.dataGridesoneri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridesoneri.Size = new System.Drawing.Size(965, 396);
            this.dataGridesoneri.DoubleClick += new System.EventHandler(this.dataGridesoneri__DoubleClick);
            // 
            // Sanzioni
            // 
            this.Sanzioni.Controls.Add(this.SanzioneAzione);
            this.Sanzioni.Controls.Add(this.label3);
            this.Sanzioni.Controls.Add(this.datadeliberasanzione);
            this.Sanzioni.Controls.Add(this.label4);
            this.Sanzioni.Controls.Add(this.numerodeliberasanzione);
            this.Sanzioni.Controls.Add(this.label9);
            this.Sanzioni.Controls.Add(this.cbomotivosanzioni);
            this.Sanzioni.Controls.Add(this.toolStripSanzioni);
            this.Sanzioni.Controls.Add(this.dataGridsanzioni);
            this.Sanzioni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Sanzioni.Location = new System.Drawing.Point(4, 22);
            this.Sanzioni.Name = "Sanzioni";
            this.Sanzioni.Padding = new System.Windows.Forms.Padding(3);
            this.Sanzioni.Size = new System.Drawing.Size(976, 674);
            this.Sanzioni.TabIndex = 3;
            this.Sanzioni.Text = "Sanzioni";
            // 
            // SanzioneAzione
            // 
            this.SanzioneAzione.AutoSize = true;
            this.SanzioneAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SanzioneAzione.Location = new System.Drawing.Point(700, 17);
            this.SanzioneAzione.Name = "SanzioneAzione";
            this.SanzioneAzione.Size = new System.Drawing.Size(0, 15);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(270, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 15);
            this.label3.Text = "Data Delibera";
            // 
            // datadeliberasanzione
            // 
            this.datadeliberasanzione.Location = new System.Drawing.Point(440, 52);
            this.datadeliberasanzione.Mask = "00/00/0000";
            this.datadeliberasanzione.Name = "datadeliberasanzione";
            this.datadeliberasanzione.Size = new System.Drawing.Size(81, 20);
            this.datadeliberasanzione.ValidatingType = typeof(System.DateTime);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(270, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 15);
            this.label4.Text = "Num. Delibera";
            // 
            // numerodeliberasanzione
            // 
            this.numerodeliberasanzione.Location = new System.Drawing.Point(440, 87);
            this.numerodeliberasanzione.Mask = "999999";
            this.numerodeliberasanzione.Name = "numerodeliberasanzione";
            this.numerodeliberasanzione.Size = new System.Drawing.Size(49, 20);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(270, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 15);
            this.label9.Text = "Motivo";
            // 
            // cbomotivosanzioni
            // 
            this.cbomotivosanzioni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivosanzioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivosanzioni.FormattingEnabled = true;
            this.cbomotivosanzioni.Location = new System.Drawing.Point(440, 121);
            this.cbomotivosanzioni.Name = "cbomotivosanzioni";
            this.cbomotivosanzioni.Size = new System.Drawing.Size(300, 23);
            // 
            // toolStripSanzioni
            // 
            this.toolStripSanzioni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripSanzioni.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSanzioni.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSanzioni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savetoolStripButtonSanzioni,
            this.newtoolStripButtonSanzioni,
            this.deletetoolStripButtonSanzioni,
            this.annullatoolStripButtonSanzioni});
            this.toolStripSanzioni.Location = new System.Drawing.Point(680, 240);
            this.toolStripSanzioni.Name = "toolStripSanzioni";
            this.toolStripSanzioni.Size = new System.Drawing.Size(240, 25);
            this.toolStripSanzioni.Text = "toolStripSanzioni";
            // 
            // savetoolStripButtonSanzioni
            // 
            this.savetoolStripButtonSanzioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripButtonSanzioni.Name = "savetoolStripButtonSanzioni";
            this.savetoolStripButtonSanzioni.Size = new System.Drawing.Size(43, 22);
            this.savetoolStripButtonSanzioni.Text = "Salva";
            this.savetoolStripButtonSanzioni.ToolTipText = "Salva";
            this.savetoolStripButtonSanzioni.Enabled = false;
            this.savetoolStripButtonSanzioni.Click += new System.EventHandler(this.saveToolStripSanzioni_Click);
            // 
            // newtoolStripButtonSanzioni
            // 
            this.newtoolStripButtonSanzioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonSanzioni.Name = "newtoolStripButtonSanzioni";
            this.newtoolStripButtonSanzioni.Size = new System.Drawing.Size(43, 22);
            this.newtoolStripButtonSanzioni.Text = "Nuovo";
            this.newtoolStripButtonSanzioni.ToolTipText = "Nuovo";
            this.newtoolStripButtonSanzioni.Click += new System.EventHandler(this.newToolStripButtonSanzioni_Click);
            // 
            // deletetoolStripButtonSanzioni
            // 
            this.deletetoolStripButtonSanzioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonSanzioni.Name = "deletetoolStripButtonSanzioni";
            this.deletetoolStripButtonSanzioni.Size = new System.Drawing.Size(57, 22);
            this.deletetoolStripButtonSanzioni.Text = "Elimina";
            this.deletetoolStripButtonSanzioni.ToolTipText = "Elimina";
            this.deletetoolStripButtonSanzioni.Click += new System.EventHandler(this.deleteToolStripSanzioni_Click);
            // 
            // annullatoolStripButtonSanzioni
            // 
            this.annullatoolStripButtonSanzioni.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonSanzioni.Name = "annullatoolStripButtonSanzioni";
            this.annullatoolStripButtonSanzioni.Size = new System.Drawing.Size(57, 22);
            this.annullatoolStripButtonSanzioni.Text = "Annulla";
            this.annullatoolStripButtonSanzioni.ToolTipText = "Annulla";
            this.annullatoolStripButtonSanzioni.Click += new System.EventHandler(this.AnnullaToolStripButtonSanzioni_Click);
            // 
            // dataGridsanzioni
            // 
            this.dataGridsanzioni.AllowUserToAddRows = false;
            this.dataGridsanzioni.AllowUserToDeleteRows = false;
            this.dataGridsanzioni.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridsanzioni.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridsanzioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsanzioni.Location = new System.Drawing.Point(3, 270);
            this.dataGridsanzioni.MultiSelect = false;
            this.dataGridsanzioni.Name = "dataGridsanzioni";
            this.dataGridsanzioni.ReadOnly = true;
            this.dataGridsanzioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridsanzioni.Size = new System.Drawing.Size(965, 396);
            this.dataGridsanzioni.DoubleClick += new System.EventHandler(this.dataGridsanzioni__DoubleClick);
            // 
            // Sigilli
            // 
            this.Sigilli.Controls.Add(this.SigilliAzione);
            this.Sigilli.Controls.Add(this.label10);
            this.Sigilli.Controls.Add(this.groupBox1);
            this.Sigilli.Controls.Add(this.label11);
            this.Sigilli.Controls.Add(this.dataprovvedimento);
            this.Sigilli.Controls.Add(this.label12);
            this.Sigilli.Controls.Add(this.sigilliconsegnati);
            this.Sigilli.Controls.Add(this.toolStripSigilli);
            this.Sigilli.Controls.Add(this.dataGridsigilli);
            this.Sigilli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Sigilli.Location = new System.Drawing.Point(4, 22);
            this.Sigilli.Name = "Sigilli";
            this.Sigilli.Padding = new System.Windows.Forms.Padding(3);
            this.Sigilli.Size = new System.Drawing.Size(976, 674);
            this.Sigilli.TabIndex = 4;
            this.Sigilli.Text = "Sigilli";
            // 
            // SigilliAzione
            // 
            this.SigilliAzione.AutoSize = true;
            this.SigilliAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SigilliAzione.Location = new System.Drawing.Point(700, 17);
            this.SigilliAzione.Name = "SigilliAzione";
            this.SigilliAzione.Size = new System.Drawing.Size(0, 15);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(270, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 15);
            this.label10.Text = "Provvedimento";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tipoprovvedimentoc);
            this.groupBox1.Controls.Add(this.tipoprovvedimentor);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(440, 43);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(190, 33);
            this.groupBox1.TabStop = false;
            // 
            // tipoprovvedimentoc
            // 
            this.tipoprovvedimentoc.AutoSize = true;
            this.tipoprovvedimentoc.Location = new System.Drawing.Point(6, 11);
            this.tipoprovvedimentoc.Name = "tipoprovvedimentoc";
            this.tipoprovvedimentoc.Size = new System.Drawing.Size(80, 17);
            this.tipoprovvedimentoc.TabStop = true;
            this.tipoprovvedimentoc.Text = "Consegna";
            this.tipoprovvedimentoc.UseVisualStyleBackColor = true;
            // 
            // tipoprovvedimentor
            // 
            this.tipoprovvedimentor.AutoSize = true;
            this.tipoprovvedimentor.Location = new System.Drawing.Point(100, 11);
            this.tipoprovvedimentor.Name = "tipoprovvedimentor";
            this.tipoprovvedimentor.Size = new System.Drawing.Size(66, 17);
            this.tipoprovvedimentor.TabStop = true;
            this.tipoprovvedimentor.Text = "Ritiro";
            this.tipoprovvedimentor.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(270, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 15);
            this.label11.Text = "Data Provvedimento";
            // 
            // dataprovvedimento
            // 
            this.dataprovvedimento.Location = new System.Drawing.Point(440, 92);
            this.dataprovvedimento.Mask = "00/00/0000";
            this.dataprovvedimento.Name = "dataprovvedimento";
            this.dataprovvedimento.Size = new System.Drawing.Size(81, 20);
            this.dataprovvedimento.ValidatingType = typeof(System.DateTime);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(270, 130);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 15);
            this.label12.Text = "Sigilli consegnati";
            // 
            // sigilliconsegnati
            // 
            this.sigilliconsegnati.Location = new System.Drawing.Point(440, 127);
            this.sigilliconsegnati.Mask = "999";
            this.sigilliconsegnati.Name = "sigilliconsegnati";
            this.sigilliconsegnati.Size = new System.Drawing.Size(40, 20);
            // 
            // toolStripSigilli
            // 
            this.toolStripSigilli.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripSigilli.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripSigilli.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSigilli.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savetoolStripButtonSigilli,
            this.newtoolStripButtonSigilli,
            this.deletetoolStripButtonSigilli,
            this.annullatoolStripButtonSigilli});
            this.toolStripSigilli.Location = new System.Drawing.Point(680, 240);
            this.toolStripSigilli.Name = "toolStripSigilli";
            this.toolStripSigilli.Size = new System.Drawing.Size(240, 25);
            this.toolStripSigilli.Text = "toolStripSigilli";
            // 
            // savetoolStripButtonSigilli
            // 
            this.savetoolStripButtonSigilli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripButtonSigilli.Name = "savetoolStripButtonSigilli";
            this.savetoolStripButtonSigilli.Size = new System.Drawing.Size(43, 22);
            this.savetoolStripButtonSigilli.Text = "Salva";
            this.savetoolStripButtonSigilli.ToolTipText = "Salva";
            this.savetoolStripButtonSigilli.Enabled = false;
            this.savetoolStripButtonSigilli.Click += new System.EventHandler(this.saveToolStripSigilli_Click);
            // 
            // newtoolStripButtonSigilli
            // 
            this.newtoolStripButtonSigilli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonSigilli.Name = "newtoolStripButtonSigilli";
            this.newtoolStripButtonSigilli.Size = new System.Drawing.Size(43, 22);
            this.newtoolStripButtonSigilli.Text = "Nuovo";
            this.newtoolStripButtonSigilli.ToolTipText = "Nuovo";
            this.newtoolStripButtonSigilli.Click += new System.EventHandler(this.newToolStripButtonSigilli_Click);
            // 
            // deletetoolStripButtonSigilli
            // 
            this.deletetoolStripButtonSigilli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonSigilli.Name = "deletetoolStripButtonSigilli";
            this.deletetoolStripButtonSigilli.Size = new System.Drawing.Size(57, 22);
            this.deletetoolStripButtonSigilli.Text = "Elimina";
            this.deletetoolStripButtonSigilli.ToolTipText = "Elimina";
            this.deletetoolStripButtonSigilli.Click += new System.EventHandler(this.deleteToolStripSigilli_Click);
            // 
            // annullatoolStripButtonSigilli
            // 
            this.annullatoolStripButtonSigilli.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonSigilli.Name = "annullatoolStripButtonSigilli";
            this.annullatoolStripButtonSigilli.Size = new System.Drawing.Size(57, 22);
            this.annullatoolStripButtonSigilli.Text = "Annulla";
            this.annullatoolStripButtonSigilli.ToolTipText = "Annulla";
            this.annullatoolStripButtonSigilli.Click += new System.EventHandler(this.AnnullaToolStripButtonSigilli_Click);
            // 
            // dataGridsigilli
            // 
            this.dataGridsigilli.AllowUserToAddRows = false;
            this.dataGridsigilli.AllowUserToDeleteRows = false;
            this.dataGridsigilli.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridsigilli.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridsigilli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsigilli.Location = new System.Drawing.Point(3, 270);
            this.dataGridsigilli.MultiSelect = false;
            this.dataGridsigilli.Name = "dataGridsigilli";
            this.dataGridsigilli.ReadOnly = true;
            this.dataGridsigilli.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridsigilli.Size = new System.Drawing.Size(965, 396);
            this.dataGridsigilli.DoubleClick += new System.EventHandler(this.dataGridsigilli__DoubleClick);
            // 
            // FirmaDigitale
            // 
            this.FirmaDigitale.Controls.Add(this.FirmaAzione);
            this.FirmaDigitale.Controls.Add(this.label13);
            this.FirmaDigitale.Controls.Add(this.dataconsegnafirma);
            this.FirmaDigitale.Controls.Add(this.label14);
            this.FirmaDigitale.Controls.Add(this.dataritirofirma);
            this.FirmaDigitale.Controls.Add(this.toolStripFirma);
            this.FirmaDigitale.Controls.Add(this.dataGridfirma);
            this.FirmaDigitale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.FirmaDigitale.Location = new System.Drawing.Point(4, 22);
            this.FirmaDigitale.Name = "FirmaDigitale";
            this.FirmaDigitale.Padding = new System.Windows.Forms.Padding(3);
            this.FirmaDigitale.Size = new System.Drawing.Size(976, 674);
            this.FirmaDigitale.TabIndex = 5;
            this.FirmaDigitale.Text = "Firma Digitale";
            // 
            // FirmaAzione
            // 
            this.FirmaAzione.AutoSize = true;
            this.FirmaAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FirmaAzione.Location = new System.Drawing.Point(700, 17);
            this.FirmaAzione.Name = "FirmaAzione";
            this.FirmaAzione.Size = new System.Drawing.Size(0, 15);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(270, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 15);
            this.label13.Text = "Data Consegna";
            // 
            // dataconsegnafirma
            // 
            this.dataconsegnafirma.Location = new System.Drawing.Point(440, 52);
            this.dataconsegnafirma.Mask = "00/00/0000";
            this.dataconsegnafirma.Name = "dataconsegnafirma";
            this.dataconsegnafirma.Size = new System.Drawing.Size(81, 20);
            this.dataconsegnafirma.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(270, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.Text = "Data Ritiro";
            // 
            // dataritirofirma
            // 
            this.dataritirofirma.Location = new System.Drawing.Point(440, 87);
            this.dataritirofirma.Mask = "00/00/0000";
            this.dataritirofirma.Name = "dataritirofirma";
            this.dataritirofirma.Size = new System.Drawing.Size(81, 20);
            this.dataritirofirma.ValidatingType = typeof(System.DateTime);
            // 
            // toolStripFirma
            // 
            this.toolStripFirma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripFirma.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripFirma.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFirma.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savetoolStripButtonFirma,
            this.newtoolStripButtonFirma,
            this.deletetoolStripButtonFirma,
            this.annullatoolStripButtonFirma});
            this.toolStripFirma.Location = new System.Drawing.Point(680, 240);
            this.toolStripFirma.Name = "toolStripFirma";
            this.toolStripFirma.Size = new System.Drawing.Size(240, 25);
            this.toolStripFirma.Text = "toolStripFirma";
            // 
            // savetoolStripButtonFirma
            // 
            this.savetoolStripButtonFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripButtonFirma.Name = "savetoolStripButtonFirma";
            this.savetoolStripButtonFirma.Size = new System.Drawing.Size(43, 22);
            this.savetoolStripButtonFirma.Text = "Salva";
            this.savetoolStripButtonFirma.ToolTipText = "Salva";
            this.savetoolStripButtonFirma.Enabled = false;
            this.savetoolStripButtonFirma.Click += new System.EventHandler(this.saveToolStripFirma_Click);
            // 
            // newtoolStripButtonFirma
            // 
            this.newtoolStripButtonFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripButtonFirma.Name = "newtoolStripButtonFirma";
            this.newtoolStripButtonFirma.Size = new System.Drawing.Size(43, 22);
            this.newtoolStripButtonFirma.Text = "Nuovo";
            this.newtoolStripButtonFirma.ToolTipText = "Nuovo";
            this.newtoolStripButtonFirma.Click += new System.EventHandler(this.newToolStripButtonFirma_Click);
            // 
            // deletetoolStripButtonFirma
            // 
            this.deletetoolStripButtonFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripButtonFirma.Name = "deletetoolStripButtonFirma";
            this.deletetoolStripButtonFirma.Size = new System.Drawing.Size(57, 22);
            this.deletetoolStripButtonFirma.Text = "Elimina";
            this.deletetoolStripButtonFirma.ToolTipText = "Elimina";
            this.deletetoolStripButtonFirma.Click += new System.EventHandler(this.deleteToolStripFirma_Click);
            // 
            // annullatoolStripButtonFirma
            // 
            this.annullatoolStripButtonFirma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButtonFirma.Name = "annullatoolStripButtonFirma";
            this.annullatoolStripButtonFirma.Size = new System.Drawing.Size(57, 22);
            this.annullatoolStripButtonFirma.Text = "Annulla";
            this.annullatoolStripButtonFirma.ToolTipText = "Annulla";
            this.annullatoolStripButtonFirma.Click += new System.EventHandler(this.AnnullaToolStripButtonFirma_Click);
            // 
            // dataGridfirma
            // 
            this.dataGridfirma.AllowUserToAddRows = false;
            this.dataGridfirma.AllowUserToDeleteRows = false;
            this.dataGridfirma.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridfirma.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridfirma.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridfirma.Location = new System.Drawing.Point(3, 270);
            this.dataGridfirma.MultiSelect = false;
            this.dataGridfirma.Name = "dataGridfirma";
            this.dataGridfirma.ReadOnly = true;
            this.dataGridfirma.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridfirma.Size = new System.Drawing.Size(965, 396);
            this.dataGridfirma.DoubleClick += new System.EventHandler(this.dataGridfirma__DoubleClick);
            // 
            // StrutturaSoc
            // 
            this.StrutturaSoc.Controls.Add(this.groupSoci);
            this.StrutturaSoc.Controls.Add(this.toolStripProfessionisti);
            this.StrutturaSoc.Controls.Add(this.dataGridSoci);
            this.StrutturaSoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.StrutturaSoc.Location = new System.Drawing.Point(4, 22);
            this.StrutturaSoc.Name = "StrutturaSoc";
            this.StrutturaSoc.Padding = new System.Windows.Forms.Padding(3);
            this.StrutturaSoc.Size = new System.Drawing.Size(976, 674);
            this.StrutturaSoc.TabIndex = 6;
            this.StrutturaSoc.Text = "Struttura Societaria";
            // 
            // groupSoci
            // 
            this.groupSoci.Controls.Add(this.lblSociAzione);
            this.groupSoci.Controls.Add(this.btnricerca);
            this.groupSoci.Controls.Add(this.RecuperaProfessionista);
            this.groupSoci.Controls.Add(this.label20);
            this.groupSoci.Controls.Add(this.cbotipoprofessionista);
            this.groupSoci.Controls.Add(this.numeroprofessionista);
            this.groupSoci.Controls.Add(this.label19);
            this.groupSoci.Controls.Add(this.subcodiceprofessionista);
            this.groupSoci.Controls.Add(this.label18);
            this.groupSoci.Controls.Add(this.cbocollegio);
            this.groupSoci.Controls.Add(this.label17);
            this.groupSoci.Controls.Add(this.cognomeprofessionista);
            this.groupSoci.Controls.Add(this.label23);
            this.groupSoci.Controls.Add(this.nomeprofessionista);
            this.groupSoci.Controls.Add(this.label32);
            this.groupSoci.Controls.Add(this.codicefiscaleprofessionista);
            this.groupSoci.Controls.Add(this.label35);
            this.groupSoci.Controls.Add(this.dataiscrizioneprofessionista);
            this.groupSoci.Controls.Add(this.ckLegale);
            this.groupSoci.Controls.Add(this.label15);
            this.groupSoci.Controls.Add(this.mskTxtQuotaSocio);
            this.groupSoci.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSoci.Location = new System.Drawing.Point(3, 6);
            this.groupSoci.Name = "groupSoci";
            this.groupSoci.Size = new System.Drawing.Size(965, 195);
            this.groupSoci.TabStop = false;
            this.groupSoci.Text = "Socio";
            // 
            // lblSociAzione
            // 
            this.lblSociAzione.AutoSize = true;
            this.lblSociAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSociAzione.Location = new System.Drawing.Point(780, 20);
            this.lblSociAzione.Name = "lblSociAzione";
            this.lblSociAzione.Size = new System.Drawing.Size(0, 15);
            this.lblSociAzione.Visible = false;
            // 
            // btnricerca
            // 
            this.btnricerca.Location = new System.Drawing.Point(20, 20);
            this.btnricerca.Name = "btnricerca";
            this.btnricerca.Size = new System.Drawing.Size(100, 25);
            this.btnricerca.Text = "Ricerca";
            this.btnricerca.UseVisualStyleBackColor = true;
            this.btnricerca.Click += new System.EventHandler(this.btnricerca_Click);
            // 
            // RecuperaProfessionista
            // 
            this.RecuperaProfessionista.Location = new System.Drawing.Point(130, 20);
            this.RecuperaProfessionista.Name = "RecuperaProfessionista";
            this.RecuperaProfessionista.Size = new System.Drawing.Size(100, 25);
            this.RecuperaProfessionista.Text = "Recupera";
            this.RecuperaProfessionista.UseVisualStyleBackColor = true;
            this.RecuperaProfessionista.Click += new System.EventHandler(this.RecuperaProfessionista_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(10, 60);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 15);
            this.label20.Text = "Riferimento";
            // 
            // cbotipoprofessionista
            // 
            this.cbotipoprofessionista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipoprofessionista.FormattingEnabled = true;
            this.cbotipoprofessionista.Location = new System.Drawing.Point(110, 56);
            this.cbotipoprofessionista.Name = "cbotipoprofessionista";
            this.cbotipoprofessionista.Size = new System.Drawing.Size(240, 23);
            // 
            // numeroprofessionista
            // 
            this.numeroprofessionista.Location = new System.Drawing.Point(370, 57);
            this.numeroprofessionista.Mask = "999999";
            this.numeroprofessionista.Name = "numeroprofessionista";
            this.numeroprofessionista.Size = new System.Drawing.Size(49, 20);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(422, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(14, 15);
            this.label19.Text = "/";
            // 
            // subcodiceprofessionista
            // 
            this.subcodiceprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subcodiceprofessionista.Location = new System.Drawing.Point(435, 57);
            this.subcodiceprofessionista.MaxLength = 1;
            this.subcodiceprofessionista.Name = "subcodiceprofessionista";
            this.subcodiceprofessionista.Size = new System.Drawing.Size(18, 21);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(480, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.Text = "Collegio";
            // 
            // cbocollegio
            // 
            this.cbocollegio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegio.FormattingEnabled = true;
            this.cbocollegio.Location = new System.Drawing.Point(550, 56);
            this.cbocollegio.Name = "cbocollegio";
            this.cbocollegio.Size = new System.Drawing.Size(280, 23);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(10, 95);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(174, 15);
            this.label17.Text = "Cognome/Denominazione";
            // 
            // cognomeprofessionista
            // 
            this.cognomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeprofessionista.Location = new System.Drawing.Point(200, 92);
            this.cognomeprofessionista.Name = "cognomeprofessionista";
            this.cognomeprofessionista.Size = new System.Drawing.Size(430, 21);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(10, 125);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 15);
            this.label23.Text = "Nome";
            // 
            // nomeprofessionista
            // 
            this.nomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeprofessionista.Location = new System.Drawing.Point(200, 122);
            this.nomeprofessionista.Name = "nomeprofessionista";
            this.nomeprofessionista.Size = new System.Drawing.Size(430, 21);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(650, 95);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(118, 15);
            this.label32.Text = "Codice Fiscale";
            // 
            // codicefiscaleprofessionista
            // 
            this.codicefiscaleprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscaleprofessionista.Location = new System.Drawing.Point(770, 92);
            this.codicefiscaleprofessionista.MaxLength = 16;
            this.codicefiscaleprofessionista.Name = "codicefiscaleprofessionista";
            this.codicefiscaleprofessionista.Size = new System.Drawing.Size(155, 21);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(650, 125);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(126, 15);
            this.label35.Text = "Data Iscrizione";
            // 
            // dataiscrizioneprofessionista
            // 
            this.dataiscrizioneprofessionista.Location = new System.Drawing.Point(770, 122);
            this.dataiscrizioneprofessionista.Mask = "00/00/0000";
            this.dataiscrizioneprofessionista.Name = "dataiscrizioneprofessionista";
            this.dataiscrizioneprofessionista.Size = new System.Drawing.Size(81, 20);
            this.dataiscrizioneprofessionista.ValidatingType = typeof(System.DateTime);
            // 
            // ckLegale
            // 
            this.ckLegale.AutoSize = true;
            this.ckLegale.Location = new System.Drawing.Point(10, 160);
            this.ckLegale.Name = "ckLegale";
            this.ckLegale.Size = new System.Drawing.Size(171, 17);
            this.ckLegale.Text = "Legale rappresentante";
            this.ckLegale.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(250, 160);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 15);
            this.label15.Text = "Quota";
            // 
            // mskTxtQuotaSocio
            // 
            this.mskTxtQuotaSocio.Location = new System.Drawing.Point(310, 157);
            this.mskTxtQuotaSocio.Mask = "999.99";
            this.mskTxtQuotaSocio.Name = "mskTxtQuotaSocio";
            this.mskTxtQuotaSocio.Size = new System.Drawing.Size(50, 20);
            // 
            // toolStripProfessionisti
            // 
            this.toolStripProfessionisti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripProfessionisti.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripProfessionisti.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripProfessionisti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savetoolStripProfessionisti,
            this.newtoolStripProfessionisti,
            this.deletetoolStripProfessionisti,
            this.annullatoolStripProfessionisti});
            this.toolStripProfessionisti.Location = new System.Drawing.Point(680, 210);
            this.toolStripProfessionisti.Name = "toolStripProfessionisti";
            this.toolStripProfessionisti.Size = new System.Drawing.Size(240, 25);
            this.toolStripProfessionisti.Text = "toolStripProfessionisti";
            // 
            // savetoolStripProfessionisti
            // 
            this.savetoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.savetoolStripProfessionisti.Name = "savetoolStripProfessionisti";
            this.savetoolStripProfessionisti.Size = new System.Drawing.Size(43, 22);
            this.savetoolStripProfessionisti.Text = "Salva";
            this.savetoolStripProfessionisti.ToolTipText = "Salva";
            this.savetoolStripProfessionisti.Click += new System.EventHandler(this.savetoolStripProfessionisti_Click);
            // 
            // newtoolStripProfessionisti
            // 
            this.newtoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newtoolStripProfessionisti.Name = "newtoolStripProfessionisti";
            this.newtoolStripProfessionisti.Size = new System.Drawing.Size(43, 22);
            this.newtoolStripProfessionisti.Text = "Nuovo";
            this.newtoolStripProfessionisti.ToolTipText = "Nuovo";
            this.newtoolStripProfessionisti.Click += new System.EventHandler(this.newtoolStripProfessionisti_Click);
            // 
            // deletetoolStripProfessionisti
            // 
            this.deletetoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deletetoolStripProfessionisti.Name = "deletetoolStripProfessionisti";
            this.deletetoolStripProfessionisti.Size = new System.Drawing.Size(57, 22);
            this.deletetoolStripProfessionisti.Text = "Elimina";
            this.deletetoolStripProfessionisti.ToolTipText = "Elimina";
            this.deletetoolStripProfessionisti.Click += new System.EventHandler(this.deletetoolStripProfessionisti_Click);
            // 
            // annullatoolStripProfessionisti
            // 
            this.annullatoolStripProfessionisti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripProfessionisti.Name = "annullatoolStripProfessionisti";
            this.annullatoolStripProfessionisti.Size = new System.Drawing.Size(57, 22);
            this.annullatoolStripProfessionisti.Text = "Annulla";
            this.annullatoolStripProfessionisti.ToolTipText = "Annulla";
            this.annullatoolStripProfessionisti.Click += new System.EventHandler(this.annullatoolStripProfessionisti_Click);
            // 
            // dataGridSoci
            // 
            this.dataGridSoci.AllowUserToAddRows = false;
            this.dataGridSoci.AllowUserToDeleteRows = false;
            this.dataGridSoci.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridSoci.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridSoci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSoci.Location = new System.Drawing.Point(3, 240);
            this.dataGridSoci.MultiSelect = false;
            this.dataGridSoci.Name = "dataGridSoci";
            this.dataGridSoci.ReadOnly = true;
            this.dataGridSoci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSoci.Size = new System.Drawing.Size(965, 426);
            this.dataGridSoci.DoubleClick += new System.EventHandler(this.dataGridSoci_DoubleClick);
            // 
            // FrmAlboSocProf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(984, 700);
            this.Controls.Add(this.Albo);
            this.Name = "FrmAlboSocProf";
            this.ShowInTaskbar = false;
            this.Text = "Dati Albo S.T.P.";
            this.Load += new System.EventHandler(this.FrmAlboSocProf_Load);
            this.Albo.ResumeLayout(false);
            this.DatiAlbo.ResumeLayout(false);
            this.DatiAlbo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).EndInit();
            this.groupBoxprovvedimenti.ResumeLayout(false);
            this.groupBoxprovvedimenti.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.toolStripprovvedimenti.ResumeLayout(false);
            this.toolStripprovvedimenti.PerformLayout();
            this.groupVariazioni.ResumeLayout(false);
            this.groupVariazioni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridVariazioni)).EndInit();
            this.Trasferimenti.ResumeLayout(false);
            this.Trasferimenti.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.toolStripTrasferimenti.ResumeLayout(false);
            this.toolStripTrasferimenti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).EndInit();
            this.Esoneri.ResumeLayout(false);
            this.Esoneri.PerformLayout();
            this.toolStripEsoneri.ResumeLayout(false);
            this.toolStripEsoneri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridesoneri)).EndInit();
            this.Sanzioni.ResumeLayout(false);
            this.Sanzioni.PerformLayout();
            this.toolStripSanzioni.ResumeLayout(false);
            this.toolStripSanzioni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsanzioni)).EndInit();
            this.Sigilli.ResumeLayout(false);
            this.Sigilli.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStripSigilli.ResumeLayout(false);
            this.toolStripSigilli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsigilli)).EndInit();
            this.FirmaDigitale.ResumeLayout(false);
            this.FirmaDigitale.PerformLayout();
            this.toolStripFirma.ResumeLayout(false);
            this.toolStripFirma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridfirma)).EndInit();
            this.StrutturaSoc.ResumeLayout(false);
            this.StrutturaSoc.PerformLayout();
            this.groupSoci.ResumeLayout(false);
            this.groupSoci.PerformLayout();
            this.toolStripProfessionisti.ResumeLayout(false);
            this.toolStripProfessionisti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSoci)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
