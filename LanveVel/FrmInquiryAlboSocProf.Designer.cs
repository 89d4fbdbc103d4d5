namespace LanveVel {
    public partial class FrmInquiryAlboSocProf {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.AlboSocProf = new System.Windows.Forms.TabControl();
            this.DatiAlbo = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DenominazioneAna = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AnnoCostituzione = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.AnnoRegistrazioneCCIAA = new System.Windows.Forms.TextBox();
            this.NumeroregistrazioneCCIAA = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.matricolacassageometri = new System.Windows.Forms.TextBox();
            this.posgiuridicacassageometri = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DatadecorrenzaIscrizione = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DatadecorrenzaCancellazione = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.studio = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.postale = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.pec = new System.Windows.Forms.TextBox();
            this.groupBoxanzianita = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dataprimaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.cbocollegioprimaiscrizione = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.anzianitàtotale = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.anzianitàcontinuativa = new System.Windows.Forms.MaskedTextBox();
            this.Provvedimenti = new System.Windows.Forms.TabPage();
            this.dataGridprovvedimenti = new System.Windows.Forms.DataGridView();
            this.Soci = new System.Windows.Forms.TabPage();
            this.dataGridSoci = new System.Windows.Forms.DataGridView();
            this.Trasferimenti = new System.Windows.Forms.TabPage();
            this.dataGridtrasferimenti = new System.Windows.Forms.DataGridView();
            this.Esoneri = new System.Windows.Forms.TabPage();
            this.dataGridesoneri = new System.Windows.Forms.DataGridView();
            this.Sanzioni = new System.Windows.Forms.TabPage();
            this.dataGridsanzioni = new System.Windows.Forms.DataGridView();
            this.Sigilli = new System.Windows.Forms.TabPage();
            this.dataGridsigilli = new System.Windows.Forms.DataGridView();
            this.AlboSocProf.SuspendLayout();
            this.DatiAlbo.SuspendLayout();
            this.groupBoxanzianita.SuspendLayout();
            this.Provvedimenti.SuspendLayout();
            this.Soci.SuspendLayout();
            this.Trasferimenti.SuspendLayout();
            this.Esoneri.SuspendLayout();
            this.Sanzioni.SuspendLayout();
            this.Sigilli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSoci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridesoneri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsanzioni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsigilli)).BeginInit();
            this.SuspendLayout();
            // 
            // AlboSocProf
            // 
            this.AlboSocProf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AlboSocProf.Controls.Add(this.DatiAlbo);
            this.AlboSocProf.Controls.Add(this.Provvedimenti);
            this.AlboSocProf.Controls.Add(this.Soci);
            this.AlboSocProf.Controls.Add(this.Trasferimenti);
            this.AlboSocProf.Controls.Add(this.Esoneri);
            this.AlboSocProf.Controls.Add(this.Sanzioni);
            this.AlboSocProf.Controls.Add(this.Sigilli);
            this.AlboSocProf.Location = new System.Drawing.Point(0, 0);
            this.AlboSocProf.Name = "AlboSocProf";
            this.AlboSocProf.Size = new System.Drawing.Size(784, 412);
            this.AlboSocProf.TabIndex = 0;
            // 
            // DatiAlbo
            // 
            this.DatiAlbo.Controls.Add(this.label1);
            this.DatiAlbo.Controls.Add(this.matricola);
            this.DatiAlbo.Controls.Add(this.cboposizionegiuridica);
            this.DatiAlbo.Controls.Add(this.label2);
            this.DatiAlbo.Controls.Add(this.DenominazioneAna);
            this.DatiAlbo.Controls.Add(this.label3);
            this.DatiAlbo.Controls.Add(this.codicefiscale);
            this.DatiAlbo.Controls.Add(this.label4);
            this.DatiAlbo.Controls.Add(this.partitaiva);
            this.DatiAlbo.Controls.Add(this.label5);
            this.DatiAlbo.Controls.Add(this.codiceattivitaiva);
            this.DatiAlbo.Controls.Add(this.label6);
            this.DatiAlbo.Controls.Add(this.AnnoCostituzione);
            this.DatiAlbo.Controls.Add(this.label7);
            this.DatiAlbo.Controls.Add(this.AnnoRegistrazioneCCIAA);
            this.DatiAlbo.Controls.Add(this.NumeroregistrazioneCCIAA);
            this.DatiAlbo.Controls.Add(this.label8);
            this.DatiAlbo.Controls.Add(this.matricolacassageometri);
            this.DatiAlbo.Controls.Add(this.posgiuridicacassageometri);
            this.DatiAlbo.Controls.Add(this.label9);
            this.DatiAlbo.Controls.Add(this.DatadecorrenzaIscrizione);
            this.DatiAlbo.Controls.Add(this.label10);
            this.DatiAlbo.Controls.Add(this.DatadecorrenzaCancellazione);
            this.DatiAlbo.Controls.Add(this.label11);
            this.DatiAlbo.Controls.Add(this.studio);
            this.DatiAlbo.Controls.Add(this.label12);
            this.DatiAlbo.Controls.Add(this.postale);
            this.DatiAlbo.Controls.Add(this.label13);
            this.DatiAlbo.Controls.Add(this.email);
            this.DatiAlbo.Controls.Add(this.pec);
            this.DatiAlbo.Controls.Add(this.groupBoxanzianita);
            this.DatiAlbo.Location = new System.Drawing.Point(4, 22);
            this.DatiAlbo.Name = "DatiAlbo";
            this.DatiAlbo.Size = new System.Drawing.Size(776, 386);
            this.DatiAlbo.TabIndex = 1;
            this.DatiAlbo.Text = "Dati Albo";
            this.DatiAlbo.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Num.Iscr.";
            // 
            // matricola
            // 
            this.matricola.Mask = "999999";
            this.matricola.Location = new System.Drawing.Point(150, 12);
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(57, 20);
            this.matricola.TabIndex = 3;
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(215, 11);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Denominazione";
            // 
            // DenominazioneAna
            // 
            this.DenominazioneAna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DenominazioneAna.Location = new System.Drawing.Point(150, 45);
            this.DenominazioneAna.MaxLength = 255;
            this.DenominazioneAna.Name = "DenominazioneAna";
            this.DenominazioneAna.Size = new System.Drawing.Size(600, 21);
            this.DenominazioneAna.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(150, 77);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(320, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.TabIndex = 9;
            this.label4.Text = "Partita IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partitaiva.Location = new System.Drawing.Point(410, 77);
            this.partitaiva.MaxLength = 20;
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.Size = new System.Drawing.Size(120, 21);
            this.partitaiva.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(545, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "Cod. attività";
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivitaiva.Location = new System.Drawing.Point(650, 77);
            this.codiceattivitaiva.MaxLength = 20;
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.Size = new System.Drawing.Size(100, 21);
            this.codiceattivitaiva.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 15);
            this.label6.TabIndex = 13;
            this.label6.Text = "Anno costituzione";
            // 
            // AnnoCostituzione
            // 
            this.AnnoCostituzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnnoCostituzione.Location = new System.Drawing.Point(150, 109);
            this.AnnoCostituzione.Name = "AnnoCostituzione";
            this.AnnoCostituzione.Size = new System.Drawing.Size(50, 21);
            this.AnnoCostituzione.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(215, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 15);
            this.label7.TabIndex = 15;
            this.label7.Text = "Registrazione CCIAA";
            // 
            // AnnoRegistrazioneCCIAA
            // 
            this.AnnoRegistrazioneCCIAA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnnoRegistrazioneCCIAA.Location = new System.Drawing.Point(360, 109);
            this.AnnoRegistrazioneCCIAA.Name = "AnnoRegistrazioneCCIAA";
            this.AnnoRegistrazioneCCIAA.Size = new System.Drawing.Size(50, 21);
            this.AnnoRegistrazioneCCIAA.TabIndex = 16;
            // 
            // NumeroregistrazioneCCIAA
            // 
            this.NumeroregistrazioneCCIAA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumeroregistrazioneCCIAA.Location = new System.Drawing.Point(416, 109);
            this.NumeroregistrazioneCCIAA.Name = "NumeroregistrazioneCCIAA";
            this.NumeroregistrazioneCCIAA.Size = new System.Drawing.Size(114, 21);
            this.NumeroregistrazioneCCIAA.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 144);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "Cassa Geometri";
            // 
            // matricolacassageometri
            // 
            this.matricolacassageometri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.matricolacassageometri.Location = new System.Drawing.Point(150, 141);
            this.matricolacassageometri.Name = "matricolacassageometri";
            this.matricolacassageometri.Size = new System.Drawing.Size(120, 21);
            this.matricolacassageometri.TabIndex = 19;
            // 
            // posgiuridicacassageometri
            // 
            this.posgiuridicacassageometri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posgiuridicacassageometri.Location = new System.Drawing.Point(276, 141);
            this.posgiuridicacassageometri.Name = "posgiuridicacassageometri";
            this.posgiuridicacassageometri.Size = new System.Drawing.Size(50, 21);
            this.posgiuridicacassageometri.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 15);
            this.label9.TabIndex = 21;
            this.label9.Text = "Data iscrizione";
            // 
            // DatadecorrenzaIscrizione
            // 
            this.DatadecorrenzaIscrizione.Mask = "00/00/0000";
            this.DatadecorrenzaIscrizione.Location = new System.Drawing.Point(150, 174);
            this.DatadecorrenzaIscrizione.Name = "DatadecorrenzaIscrizione";
            this.DatadecorrenzaIscrizione.ValidatingType = typeof(System.DateTime);
            this.DatadecorrenzaIscrizione.Size = new System.Drawing.Size(81, 20);
            this.DatadecorrenzaIscrizione.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(245, 176);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(125, 15);
            this.label10.TabIndex = 23;
            this.label10.Text = "Data cancellazione";
            // 
            // DatadecorrenzaCancellazione
            // 
            this.DatadecorrenzaCancellazione.Mask = "00/00/0000";
            this.DatadecorrenzaCancellazione.Location = new System.Drawing.Point(380, 174);
            this.DatadecorrenzaCancellazione.Name = "DatadecorrenzaCancellazione";
            this.DatadecorrenzaCancellazione.ValidatingType = typeof(System.DateTime);
            this.DatadecorrenzaCancellazione.Size = new System.Drawing.Size(81, 20);
            this.DatadecorrenzaCancellazione.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 208);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 15);
            this.label11.TabIndex = 25;
            this.label11.Text = "Sede";
            // 
            // studio
            // 
            this.studio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.studio.Location = new System.Drawing.Point(150, 205);
            this.studio.Name = "studio";
            this.studio.Size = new System.Drawing.Size(600, 21);
            this.studio.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 240);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 15);
            this.label12.TabIndex = 27;
            this.label12.Text = "Recapito postale";
            // 
            // postale
            // 
            this.postale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.postale.Location = new System.Drawing.Point(150, 237);
            this.postale.Name = "postale";
            this.postale.Size = new System.Drawing.Size(600, 21);
            this.postale.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 272);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 15);
            this.label13.TabIndex = 29;
            this.label13.Text = "Email / PEC";
            // 
            // email
            // 
            this.email.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.email.Location = new System.Drawing.Point(150, 269);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(295, 21);
            this.email.TabIndex = 30;
            // 
            // pec
            // 
            this.pec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pec.Location = new System.Drawing.Point(455, 269);
            this.pec.Name = "pec";
            this.pec.Size = new System.Drawing.Size(295, 21);
            this.pec.TabIndex = 31;
            // 
            // groupBoxanzianita
            // 
            this.groupBoxanzianita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxanzianita.Controls.Add(this.label14);
            this.groupBoxanzianita.Controls.Add(this.dataprimaiscrizione);
            this.groupBoxanzianita.Controls.Add(this.cbocollegioprimaiscrizione);
            this.groupBoxanzianita.Controls.Add(this.label15);
            this.groupBoxanzianita.Controls.Add(this.anzianitàtotale);
            this.groupBoxanzianita.Controls.Add(this.label16);
            this.groupBoxanzianita.Controls.Add(this.anzianitàcontinuativa);
            this.groupBoxanzianita.Location = new System.Drawing.Point(12, 300);
            this.groupBoxanzianita.Name = "groupBoxanzianita";
            this.groupBoxanzianita.Size = new System.Drawing.Size(738, 75);
            this.groupBoxanzianita.TabIndex = 32;
            this.groupBoxanzianita.TabStop = false;
            this.groupBoxanzianita.Text = "Anzianità";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 15);
            this.label14.TabIndex = 33;
            this.label14.Text = "Prima iscrizione";
            // 
            // dataprimaiscrizione
            // 
            this.dataprimaiscrizione.Mask = "00/00/0000";
            this.dataprimaiscrizione.Location = new System.Drawing.Point(140, 20);
            this.dataprimaiscrizione.Name = "dataprimaiscrizione";
            this.dataprimaiscrizione.ValidatingType = typeof(System.DateTime);
            this.dataprimaiscrizione.Size = new System.Drawing.Size(81, 20);
            this.dataprimaiscrizione.TabIndex = 34;
            // 
            // cbocollegioprimaiscrizione
            // 
            this.cbocollegioprimaiscrizione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegioprimaiscrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegioprimaiscrizione.FormattingEnabled = true;
            this.cbocollegioprimaiscrizione.Location = new System.Drawing.Point(230, 19);
            this.cbocollegioprimaiscrizione.Name = "cbocollegioprimaiscrizione";
            this.cbocollegioprimaiscrizione.Size = new System.Drawing.Size(330, 23);
            this.cbocollegioprimaiscrizione.TabIndex = 35;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 15);
            this.label15.TabIndex = 36;
            this.label15.Text = "Totale";
            // 
            // anzianitàtotale
            // 
            this.anzianitàtotale.Mask = "999";
            this.anzianitàtotale.Location = new System.Drawing.Point(140, 48);
            this.anzianitàtotale.Name = "anzianitàtotale";
            this.anzianitàtotale.Size = new System.Drawing.Size(40, 20);
            this.anzianitàtotale.TabIndex = 37;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(230, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 15);
            this.label16.TabIndex = 38;
            this.label16.Text = "Continuativa";
            // 
            // anzianitàcontinuativa
            // 
            this.anzianitàcontinuativa.Mask = "999";
            this.anzianitàcontinuativa.Location = new System.Drawing.Point(330, 48);
            this.anzianitàcontinuativa.Name = "anzianitàcontinuativa";
            this.anzianitàcontinuativa.Size = new System.Drawing.Size(40, 20);
            this.anzianitàcontinuativa.TabIndex = 39;
            // 
            // Provvedimenti
            // 
            this.Provvedimenti.Controls.Add(this.dataGridprovvedimenti);
            this.Provvedimenti.Location = new System.Drawing.Point(4, 22);
            this.Provvedimenti.Name = "Provvedimenti";
            this.Provvedimenti.Size = new System.Drawing.Size(776, 386);
            this.Provvedimenti.TabIndex = 40;
            this.Provvedimenti.Text = "Provvedimenti";
            this.Provvedimenti.UseVisualStyleBackColor = true;
            // 
            // dataGridprovvedimenti
            // 
            this.dataGridprovvedimenti.AllowUserToAddRows = false;
            this.dataGridprovvedimenti.AllowUserToDeleteRows = false;
            this.dataGridprovvedimenti.AllowUserToOrderColumns = true;
            this.dataGridprovvedimenti.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridprovvedimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridprovvedimenti.ReadOnly = true;
            this.dataGridprovvedimenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridprovvedimenti.Location = new System.Drawing.Point(3, 3);
            this.dataGridprovvedimenti.Name = "dataGridprovvedimenti";
            this.dataGridprovvedimenti.Size = new System.Drawing.Size(770, 380);
            this.dataGridprovvedimenti.TabIndex = 41;
            // 
            // Soci
            // 
            this.Soci.Controls.Add(this.dataGridSoci);
            this.Soci.Location = new System.Drawing.Point(4, 22);
            this.Soci.Name = "Soci";
            this.Soci.Size = new System.Drawing.Size(776, 386);
            this.Soci.TabIndex = 42;
            this.Soci.Text = "Soci";
            this.Soci.UseVisualStyleBackColor = true;
            // 
            // dataGridSoci
            // 
            this.dataGridSoci.AllowUserToAddRows = false;
            this.dataGridSoci.AllowUserToDeleteRows = false;
            this.dataGridSoci.AllowUserToOrderColumns = true;
            this.dataGridSoci.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridSoci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSoci.ReadOnly = true;
            this.dataGridSoci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridSoci.Location = new System.Drawing.Point(3, 3);
            this.dataGridSoci.Name = "dataGridSoci";
            this.dataGridSoci.Size = new System.Drawing.Size(770, 380);
            this.dataGridSoci.TabIndex = 43;
            // 
            // Trasferimenti
            // 
            this.Trasferimenti.Controls.Add(this.dataGridtrasferimenti);
            this.Trasferimenti.Location = new System.Drawing.Point(4, 22);
            this.Trasferimenti.Name = "Trasferimenti";
            this.Trasferimenti.Size = new System.Drawing.Size(776, 386);
            this.Trasferimenti.TabIndex = 44;
            this.Trasferimenti.Text = "Trasferimenti";
            this.Trasferimenti.UseVisualStyleBackColor = true;
            // 
            // dataGridtrasferimenti
            // 
            this.dataGridtrasferimenti.AllowUserToAddRows = false;
            this.dataGridtrasferimenti.AllowUserToDeleteRows = false;
            this.dataGridtrasferimenti.AllowUserToOrderColumns = true;
            this.dataGridtrasferimenti.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridtrasferimenti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridtrasferimenti.ReadOnly = true;
            this.dataGridtrasferimenti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridtrasferimenti.Location = new System.Drawing.Point(3, 3);
            this.dataGridtrasferimenti.Name = "dataGridtrasferimenti";
            this.dataGridtrasferimenti.Size = new System.Drawing.Size(770, 380);
            this.dataGridtrasferimenti.TabIndex = 45;
            // 
            // Esoneri
            // 
            this.Esoneri.Controls.Add(this.dataGridesoneri);
            this.Esoneri.Location = new System.Drawing.Point(4, 22);
            this.Esoneri.Name = "Esoneri";
            this.Esoneri.Size = new System.Drawing.Size(776, 386);
            this.Esoneri.TabIndex = 46;
            this.Esoneri.Text = "Esoneri";
            this.Esoneri.UseVisualStyleBackColor = true;
            // 
            // dataGridesoneri
            // 
            this.dataGridesoneri.AllowUserToAddRows = false;
            this.dataGridesoneri.AllowUserToDeleteRows = false;
            this.dataGridesoneri.AllowUserToOrderColumns = true;
            this.dataGridesoneri.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridesoneri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridesoneri.ReadOnly = true;
            this.dataGridesoneri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridesoneri.Location = new System.Drawing.Point(3, 3);
            this.dataGridesoneri.Name = "dataGridesoneri";
            this.dataGridesoneri.Size = new System.Drawing.Size(770, 380);
            this.dataGridesoneri.TabIndex = 47;
            // 
            // Sanzioni
            // 
            this.Sanzioni.Controls.Add(this.dataGridsanzioni);
            this.Sanzioni.Location = new System.Drawing.Point(4, 22);
            this.Sanzioni.Name = "Sanzioni";
            this.Sanzioni.Size = new System.Drawing.Size(776, 386);
            this.Sanzioni.TabIndex = 48;
            this.Sanzioni.Text = "Sanzioni";
            this.Sanzioni.UseVisualStyleBackColor = true;
            // 
            // dataGridsanzioni
            // 
            this.dataGridsanzioni.AllowUserToAddRows = false;
            this.dataGridsanzioni.AllowUserToDeleteRows = false;
            this.dataGridsanzioni.AllowUserToOrderColumns = true;
            this.dataGridsanzioni.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridsanzioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsanzioni.ReadOnly = true;
            this.dataGridsanzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridsanzioni.Location = new System.Drawing.Point(3, 3);
            this.dataGridsanzioni.Name = "dataGridsanzioni";
            this.dataGridsanzioni.Size = new System.Drawing.Size(770, 380);
            this.dataGridsanzioni.TabIndex = 49;
            // 
            // Sigilli
            // 
            this.Sigilli.Controls.Add(this.dataGridsigilli);
            this.Sigilli.Location = new System.Drawing.Point(4, 22);
            this.Sigilli.Name = "Sigilli";
            this.Sigilli.Size = new System.Drawing.Size(776, 386);
            this.Sigilli.TabIndex = 50;
            this.Sigilli.Text = "Sigilli";
            this.Sigilli.UseVisualStyleBackColor = true;
            // 
            // dataGridsigilli
            // 
            this.dataGridsigilli.AllowUserToAddRows = false;
            this.dataGridsigilli.AllowUserToDeleteRows = false;
            this.dataGridsigilli.AllowUserToOrderColumns = true;
            this.dataGridsigilli.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridsigilli.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridsigilli.ReadOnly = true;
            this.dataGridsigilli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridsigilli.Location = new System.Drawing.Point(3, 3);
            this.dataGridsigilli.Name = "dataGridsigilli";
            this.dataGridsigilli.Size = new System.Drawing.Size(770, 380);
            this.dataGridsigilli.TabIndex = 51;
            // 
            // FrmInquiryAlboSocProf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(784, 412);
            this.Controls.Add(this.AlboSocProf);
            this.Name = "FrmInquiryAlboSocProf";
            this.Text = "Interrogazione Dati Albo S.T.P.";
            this.Load += new System.EventHandler(this.FrmInquiryAlboSocProf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridprovvedimenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSoci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridtrasferimenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridesoneri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsanzioni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridsigilli)).EndInit();
            this.Sigilli.ResumeLayout(false);
            this.Sigilli.PerformLayout();
            this.Sanzioni.ResumeLayout(false);
            this.Sanzioni.PerformLayout();
            this.Esoneri.ResumeLayout(false);
            this.Esoneri.PerformLayout();
            this.Trasferimenti.ResumeLayout(false);
            this.Trasferimenti.PerformLayout();
            this.Soci.ResumeLayout(false);
            this.Soci.PerformLayout();
            this.Provvedimenti.ResumeLayout(false);
            this.Provvedimenti.PerformLayout();
            this.groupBoxanzianita.ResumeLayout(false);
            this.groupBoxanzianita.PerformLayout();
            this.DatiAlbo.ResumeLayout(false);
            this.DatiAlbo.PerformLayout();
            this.AlboSocProf.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl AlboSocProf;
        private System.Windows.Forms.TabPage DatiAlbo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox DenominazioneAna;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox partitaiva;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox codiceattivitaiva;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox AnnoCostituzione;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox AnnoRegistrazioneCCIAA;
        private System.Windows.Forms.TextBox NumeroregistrazioneCCIAA;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox matricolacassageometri;
        private System.Windows.Forms.TextBox posgiuridicacassageometri;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox DatadecorrenzaIscrizione;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox DatadecorrenzaCancellazione;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox studio;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox postale;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.TextBox pec;
        private System.Windows.Forms.GroupBox groupBoxanzianita;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox dataprimaiscrizione;
        private System.Windows.Forms.ComboBox cbocollegioprimaiscrizione;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox anzianitàtotale;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox anzianitàcontinuativa;
        private System.Windows.Forms.TabPage Provvedimenti;
        private System.Windows.Forms.DataGridView dataGridprovvedimenti;
        private System.Windows.Forms.TabPage Soci;
        private System.Windows.Forms.DataGridView dataGridSoci;
        private System.Windows.Forms.TabPage Trasferimenti;
        private System.Windows.Forms.DataGridView dataGridtrasferimenti;
        private System.Windows.Forms.TabPage Esoneri;
        private System.Windows.Forms.DataGridView dataGridesoneri;
        private System.Windows.Forms.TabPage Sanzioni;
        private System.Windows.Forms.DataGridView dataGridsanzioni;
        private System.Windows.Forms.TabPage Sigilli;
        private System.Windows.Forms.DataGridView dataGridsigilli;
    }
}
