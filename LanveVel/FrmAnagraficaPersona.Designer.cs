namespace LanveVel {
    partial class FrmAnagraficaPersona {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.DatiPersona = new System.Windows.Forms.TabControl();
            this.Anagrafica = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cognome = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.nome = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.denominazioneana = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.groupSesso = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comunenascita = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.provincianascita = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.belfiorenascita = new System.Windows.Forms.TextBox();
            this.btnValidaCatastaleNascita = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.email = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.pec = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.numeromobile = new System.Windows.Forms.TextBox();
            this.Indirizzi = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.CodiceIndirizzo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.denominazione = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numerocivico = new System.Windows.Forms.MaskedTextBox();
            this.lettera = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.kma = new System.Windows.Forms.MaskedTextBox();
            this.kmb = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.palazzina = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.scala = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.piano = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.interno = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comune = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.frazione = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.codicecircoscrizione = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cap = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.provincia = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.codicebelfiore = new System.Windows.Forms.TextBox();
            this.btnValidaCatastale = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.presso = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.telefono = new System.Windows.Forms.TextBox();
            this.toolStripindirizzi = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.annullatoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dataGridindirizzi = new System.Windows.Forms.DataGridView();
            this.DatiEsterno = new System.Windows.Forms.TabPage();
            this.label35 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.generamatricola = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbocodiceattivita = new System.Windows.Forms.ComboBox();
            this.DatiProfessionista = new System.Windows.Forms.TabPage();
            this.label44 = new System.Windows.Forms.Label();
            this.cbotipoprofessionista = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numeroprofessionista = new System.Windows.Forms.MaskedTextBox();
            this.subcodiceprofessionista = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cbocollegio = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.dataiscrizionealbo = new System.Windows.Forms.MaskedTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.partitaivaprof = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.codiceattivitaivaprof = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbocodiceattivitaprof = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridindirizzi)).BeginInit();
            this.DatiPersona.SuspendLayout();
            this.Anagrafica.SuspendLayout();
            this.groupSesso.SuspendLayout();
            this.Indirizzi.SuspendLayout();
            this.toolStripindirizzi.SuspendLayout();
            this.DatiEsterno.SuspendLayout();
            this.DatiProfessionista.SuspendLayout();
            this.SuspendLayout();
            // 
            // DatiPersona
            // 
            this.DatiPersona.Controls.Add(this.Anagrafica);
            this.DatiPersona.Controls.Add(this.Indirizzi);
            this.DatiPersona.Controls.Add(this.DatiEsterno);
            this.DatiPersona.Controls.Add(this.DatiProfessionista);
            this.DatiPersona.SelectedIndex = 0;
            this.DatiPersona.Location = new System.Drawing.Point(3, 3);
            this.DatiPersona.Name = "DatiPersona";
            this.DatiPersona.Size = new System.Drawing.Size(984, 560);
            this.DatiPersona.TabIndex = 0;
            // 
            // Anagrafica
            // 
            this.Anagrafica.Controls.Add(this.label1);
            this.Anagrafica.Controls.Add(this.cognome);
            this.Anagrafica.Controls.Add(this.label25);
            this.Anagrafica.Controls.Add(this.nome);
            this.Anagrafica.Controls.Add(this.label27);
            this.Anagrafica.Controls.Add(this.denominazioneana);
            this.Anagrafica.Controls.Add(this.label2);
            this.Anagrafica.Controls.Add(this.codicefiscale);
            this.Anagrafica.Controls.Add(this.groupSesso);
            this.Anagrafica.Controls.Add(this.label3);
            this.Anagrafica.Controls.Add(this.datanascita);
            this.Anagrafica.Controls.Add(this.label5);
            this.Anagrafica.Controls.Add(this.comunenascita);
            this.Anagrafica.Controls.Add(this.label7);
            this.Anagrafica.Controls.Add(this.provincianascita);
            this.Anagrafica.Controls.Add(this.label32);
            this.Anagrafica.Controls.Add(this.belfiorenascita);
            this.Anagrafica.Controls.Add(this.btnValidaCatastaleNascita);
            this.Anagrafica.Controls.Add(this.label29);
            this.Anagrafica.Controls.Add(this.email);
            this.Anagrafica.Controls.Add(this.label28);
            this.Anagrafica.Controls.Add(this.pec);
            this.Anagrafica.Controls.Add(this.label43);
            this.Anagrafica.Controls.Add(this.numeromobile);
            this.Anagrafica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Anagrafica.Location = new System.Drawing.Point(4, 24);
            this.Anagrafica.Name = "Anagrafica";
            this.Anagrafica.Size = new System.Drawing.Size(976, 532);
            this.Anagrafica.TabIndex = 1;
            this.Anagrafica.Text = "Anagrafica";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Cognome";
            // 
            // cognome
            // 
            this.cognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognome.Location = new System.Drawing.Point(176, 12);
            this.cognome.MaxLength = 100;
            this.cognome.Name = "cognome";
            this.cognome.Size = new System.Drawing.Size(300, 21);
            this.cognome.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(12, 42);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 15);
            this.label25.TabIndex = 4;
            this.label25.Text = "Nome";
            // 
            // nome
            // 
            this.nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nome.Location = new System.Drawing.Point(176, 39);
            this.nome.MaxLength = 100;
            this.nome.Name = "nome";
            this.nome.Size = new System.Drawing.Size(300, 21);
            this.nome.TabIndex = 5;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 69);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 15);
            this.label27.TabIndex = 6;
            this.label27.Text = "Denominazione";
            // 
            // denominazioneana
            // 
            this.denominazioneana.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denominazioneana.Location = new System.Drawing.Point(176, 66);
            this.denominazioneana.MaxLength = 255;
            this.denominazioneana.Name = "denominazioneana";
            this.denominazioneana.Size = new System.Drawing.Size(438, 21);
            this.denominazioneana.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "Codice Fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(176, 93);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 9;
            // 
            // groupSesso
            // 
            this.groupSesso.Controls.Add(this.sessom);
            this.groupSesso.Controls.Add(this.sessof);
            this.groupSesso.Location = new System.Drawing.Point(350, 82);
            this.groupSesso.Name = "groupSesso";
            this.groupSesso.Size = new System.Drawing.Size(140, 40);
            this.groupSesso.TabIndex = 10;
            this.groupSesso.TabStop = false;
            this.groupSesso.Text = "Sesso";
            // 
            // sessom
            // 
            this.sessom.AutoSize = true;
            this.sessom.Location = new System.Drawing.Point(10, 16);
            this.sessom.Name = "sessom";
            this.sessom.Size = new System.Drawing.Size(32, 17);
            this.sessom.TabIndex = 11;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            // 
            // sessof
            // 
            this.sessof.AutoSize = true;
            this.sessof.Location = new System.Drawing.Point(70, 16);
            this.sessof.Name = "sessof";
            this.sessof.Size = new System.Drawing.Size(32, 17);
            this.sessof.TabIndex = 12;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 15);
            this.label3.TabIndex = 13;
            this.label3.Text = "Data di nascita";
            // 
            // datanascita
            // 
            this.datanascita.Location = new System.Drawing.Point(176, 128);
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.Size = new System.Drawing.Size(81, 20);
            this.datanascita.TabIndex = 14;
            this.datanascita.ValidatingType = typeof(System.DateTime);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 15);
            this.label5.TabIndex = 15;
            this.label5.Text = "Comune di nascita";
            // 
            // comunenascita
            // 
            this.comunenascita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comunenascita.Location = new System.Drawing.Point(176, 154);
            this.comunenascita.MaxLength = 100;
            this.comunenascita.Name = "comunenascita";
            this.comunenascita.Size = new System.Drawing.Size(300, 21);
            this.comunenascita.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(490, 157);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 15);
            this.label7.TabIndex = 17;
            this.label7.Text = "Provincia";
            // 
            // provincianascita
            // 
            this.provincianascita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.provincianascita.Location = new System.Drawing.Point(570, 154);
            this.provincianascita.MaxLength = 2;
            this.provincianascita.Name = "provincianascita";
            this.provincianascita.Size = new System.Drawing.Size(34, 21);
            this.provincianascita.TabIndex = 18;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(12, 184);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(122, 15);
            this.label32.TabIndex = 19;
            this.label32.Text = "Codice Catastale";
            // 
            // belfiorenascita
            // 
            this.belfiorenascita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.belfiorenascita.Location = new System.Drawing.Point(176, 181);
            this.belfiorenascita.MaxLength = 4;
            this.belfiorenascita.Name = "belfiorenascita";
            this.belfiorenascita.Size = new System.Drawing.Size(71, 21);
            this.belfiorenascita.TabIndex = 20;
            // 
            // btnValidaCatastaleNascita
            // 
            this.btnValidaCatastaleNascita.Location = new System.Drawing.Point(255, 180);
            this.btnValidaCatastaleNascita.Name = "btnValidaCatastaleNascita";
            this.btnValidaCatastaleNascita.Size = new System.Drawing.Size(112, 23);
            this.btnValidaCatastaleNascita.TabIndex = 21;
            this.btnValidaCatastaleNascita.Text = "Valida Catastale";
            this.btnValidaCatastaleNascita.UseVisualStyleBackColor = true;
            this.btnValidaCatastaleNascita.Click += new System.EventHandler(this.btnValidaCatastaleNascita_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(12, 218);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(52, 15);
            this.label29.TabIndex = 22;
            this.label29.Text = "E-mail";
            // 
            // email
            // 
            this.email.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.email.Location = new System.Drawing.Point(176, 215);
            this.email.MaxLength = 255;
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(438, 21);
            this.email.TabIndex = 23;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(12, 245);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 15);
            this.label28.TabIndex = 24;
            this.label28.Text = "Pec";
            // 
            // pec
            // 
            this.pec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pec.Location = new System.Drawing.Point(176, 242);
            this.pec.MaxLength = 255;
            this.pec.Name = "pec";
            this.pec.Size = new System.Drawing.Size(438, 21);
            this.pec.TabIndex = 25;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(12, 272);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(108, 15);
            this.label43.TabIndex = 26;
            this.label43.Text = "Num. cellulare";
            // 
            // numeromobile
            // 
            this.numeromobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeromobile.Location = new System.Drawing.Point(176, 269);
            this.numeromobile.MaxLength = 50;
            this.numeromobile.Name = "numeromobile";
            this.numeromobile.Size = new System.Drawing.Size(201, 21);
            this.numeromobile.TabIndex = 27;
            // 
            // Indirizzi
            // 
            this.Indirizzi.Controls.Add(this.label24);
            this.Indirizzi.Controls.Add(this.CodiceIndirizzo);
            this.Indirizzi.Controls.Add(this.label6);
            this.Indirizzi.Controls.Add(this.denominazione);
            this.Indirizzi.Controls.Add(this.label9);
            this.Indirizzi.Controls.Add(this.numerocivico);
            this.Indirizzi.Controls.Add(this.lettera);
            this.Indirizzi.Controls.Add(this.label11);
            this.Indirizzi.Controls.Add(this.kma);
            this.Indirizzi.Controls.Add(this.kmb);
            this.Indirizzi.Controls.Add(this.label12);
            this.Indirizzi.Controls.Add(this.palazzina);
            this.Indirizzi.Controls.Add(this.label13);
            this.Indirizzi.Controls.Add(this.scala);
            this.Indirizzi.Controls.Add(this.label14);
            this.Indirizzi.Controls.Add(this.piano);
            this.Indirizzi.Controls.Add(this.label15);
            this.Indirizzi.Controls.Add(this.interno);
            this.Indirizzi.Controls.Add(this.label18);
            this.Indirizzi.Controls.Add(this.comune);
            this.Indirizzi.Controls.Add(this.label21);
            this.Indirizzi.Controls.Add(this.frazione);
            this.Indirizzi.Controls.Add(this.label30);
            this.Indirizzi.Controls.Add(this.codicecircoscrizione);
            this.Indirizzi.Controls.Add(this.label16);
            this.Indirizzi.Controls.Add(this.cap);
            this.Indirizzi.Controls.Add(this.label20);
            this.Indirizzi.Controls.Add(this.provincia);
            this.Indirizzi.Controls.Add(this.label19);
            this.Indirizzi.Controls.Add(this.codicebelfiore);
            this.Indirizzi.Controls.Add(this.btnValidaCatastale);
            this.Indirizzi.Controls.Add(this.label22);
            this.Indirizzi.Controls.Add(this.presso);
            this.Indirizzi.Controls.Add(this.label23);
            this.Indirizzi.Controls.Add(this.telefono);
            this.Indirizzi.Controls.Add(this.toolStripindirizzi);
            this.Indirizzi.Controls.Add(this.dataGridindirizzi);
            this.Indirizzi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.Indirizzi.Location = new System.Drawing.Point(4, 24);
            this.Indirizzi.Name = "Indirizzi";
            this.Indirizzi.Size = new System.Drawing.Size(976, 532);
            this.Indirizzi.TabIndex = 28;
            this.Indirizzi.Text = "Recapiti";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(150, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 15);
            this.label24.TabIndex = 29;
            this.label24.Text = "Tipo";
            // 
            // CodiceIndirizzo
            // 
            this.CodiceIndirizzo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodiceIndirizzo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CodiceIndirizzo.FormattingEnabled = true;
            this.CodiceIndirizzo.Location = new System.Drawing.Point(259, 6);
            this.CodiceIndirizzo.Name = "CodiceIndirizzo";
            this.CodiceIndirizzo.Size = new System.Drawing.Size(256, 23);
            this.CodiceIndirizzo.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(150, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 15);
            this.label6.TabIndex = 31;
            this.label6.Text = "Indirizzo";
            // 
            // denominazione
            // 
            this.denominazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denominazione.Location = new System.Drawing.Point(259, 44);
            this.denominazione.MaxLength = 35;
            this.denominazione.Name = "denominazione";
            this.denominazione.Size = new System.Drawing.Size(303, 21);
            this.denominazione.TabIndex = 32;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(150, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 15);
            this.label9.TabIndex = 33;
            this.label9.Text = "Civico";
            // 
            // numerocivico
            // 
            this.numerocivico.Location = new System.Drawing.Point(259, 91);
            this.numerocivico.Mask = "99999";
            this.numerocivico.Name = "numerocivico";
            this.numerocivico.Size = new System.Drawing.Size(59, 20);
            this.numerocivico.TabIndex = 34;
            // 
            // lettera
            // 
            this.lettera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lettera.Location = new System.Drawing.Point(315, 91);
            this.lettera.MaxLength = 2;
            this.lettera.Name = "lettera";
            this.lettera.Size = new System.Drawing.Size(28, 21);
            this.lettera.TabIndex = 35;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(370, 94);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 15);
            this.label11.TabIndex = 36;
            this.label11.Text = "Km";
            // 
            // kma
            // 
            this.kma.Location = new System.Drawing.Point(400, 92);
            this.kma.Mask = "999";
            this.kma.Name = "kma";
            this.kma.Size = new System.Drawing.Size(41, 20);
            this.kma.TabIndex = 37;
            // 
            // kmb
            // 
            this.kmb.Location = new System.Drawing.Point(450, 92);
            this.kmb.Mask = "999";
            this.kmb.Name = "kmb";
            this.kmb.Size = new System.Drawing.Size(41, 20);
            this.kmb.TabIndex = 38;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(520, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 15);
            this.label12.TabIndex = 39;
            this.label12.Text = "Palazzina";
            // 
            // palazzina
            // 
            this.palazzina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.palazzina.Location = new System.Drawing.Point(531, 91);
            this.palazzina.MaxLength = 3;
            this.palazzina.Name = "palazzina";
            this.palazzina.Size = new System.Drawing.Size(31, 21);
            this.palazzina.TabIndex = 40;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(585, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 15);
            this.label13.TabIndex = 41;
            this.label13.Text = "Scala";
            // 
            // scala
            // 
            this.scala.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scala.Location = new System.Drawing.Point(589, 91);
            this.scala.MaxLength = 3;
            this.scala.Name = "scala";
            this.scala.Size = new System.Drawing.Size(31, 21);
            this.scala.TabIndex = 42;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(634, 74);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 15);
            this.label14.TabIndex = 43;
            this.label14.Text = "Piano";
            // 
            // piano
            // 
            this.piano.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.piano.Location = new System.Drawing.Point(638, 91);
            this.piano.MaxLength = 3;
            this.piano.Name = "piano";
            this.piano.Size = new System.Drawing.Size(32, 21);
            this.piano.TabIndex = 44;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(683, 74);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 15);
            this.label15.TabIndex = 45;
            this.label15.Text = "Interno";
            // 
            // interno
            // 
            this.interno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.interno.Location = new System.Drawing.Point(687, 91);
            this.interno.MaxLength = 4;
            this.interno.Name = "interno";
            this.interno.Size = new System.Drawing.Size(50, 21);
            this.interno.TabIndex = 46;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(150, 132);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 15);
            this.label18.TabIndex = 47;
            this.label18.Text = "Comune";
            // 
            // comune
            // 
            this.comune.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comune.Location = new System.Drawing.Point(259, 129);
            this.comune.MaxLength = 40;
            this.comune.Name = "comune";
            this.comune.Size = new System.Drawing.Size(438, 21);
            this.comune.TabIndex = 48;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(150, 167);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 15);
            this.label21.TabIndex = 49;
            this.label21.Text = "Frazione";
            // 
            // frazione
            // 
            this.frazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frazione.Location = new System.Drawing.Point(259, 164);
            this.frazione.MaxLength = 21;
            this.frazione.Name = "frazione";
            this.frazione.Size = new System.Drawing.Size(303, 21);
            this.frazione.TabIndex = 50;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(620, 167);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 15);
            this.label30.TabIndex = 51;
            this.label30.Text = "Municipio";
            // 
            // codicecircoscrizione
            // 
            this.codicecircoscrizione.Location = new System.Drawing.Point(703, 165);
            this.codicecircoscrizione.Mask = "99";
            this.codicecircoscrizione.Name = "codicecircoscrizione";
            this.codicecircoscrizione.Size = new System.Drawing.Size(32, 20);
            this.codicecircoscrizione.TabIndex = 52;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(150, 197);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 15);
            this.label16.TabIndex = 53;
            this.label16.Text = "CAP";
            // 
            // cap
            // 
            this.cap.Location = new System.Drawing.Point(259, 194);
            this.cap.Mask = "00000";
            this.cap.Name = "cap";
            this.cap.Size = new System.Drawing.Size(59, 20);
            this.cap.TabIndex = 54;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(360, 197);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 15);
            this.label20.TabIndex = 55;
            this.label20.Text = "Provincia";
            // 
            // provincia
            // 
            this.provincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.provincia.Location = new System.Drawing.Point(442, 194);
            this.provincia.MaxLength = 2;
            this.provincia.Name = "provincia";
            this.provincia.Size = new System.Drawing.Size(34, 21);
            this.provincia.TabIndex = 56;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(490, 197);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(122, 15);
            this.label19.TabIndex = 57;
            this.label19.Text = "Codice Catastale";
            // 
            // codicebelfiore
            // 
            this.codicebelfiore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicebelfiore.Location = new System.Drawing.Point(627, 194);
            this.codicebelfiore.MaxLength = 4;
            this.codicebelfiore.Name = "codicebelfiore";
            this.codicebelfiore.Size = new System.Drawing.Size(71, 21);
            this.codicebelfiore.TabIndex = 58;
            // 
            // btnValidaCatastale
            // 
            this.btnValidaCatastale.Location = new System.Drawing.Point(703, 192);
            this.btnValidaCatastale.Name = "btnValidaCatastale";
            this.btnValidaCatastale.Size = new System.Drawing.Size(112, 23);
            this.btnValidaCatastale.TabIndex = 59;
            this.btnValidaCatastale.Text = "Valida Catastale";
            this.btnValidaCatastale.UseVisualStyleBackColor = true;
            this.btnValidaCatastale.Click += new System.EventHandler(this.btnValidaCatastale_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(150, 224);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(31, 15);
            this.label22.TabIndex = 60;
            this.label22.Text = "C/O";
            // 
            // presso
            // 
            this.presso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presso.Location = new System.Drawing.Point(260, 221);
            this.presso.MaxLength = 60;
            this.presso.Name = "presso";
            this.presso.Size = new System.Drawing.Size(438, 21);
            this.presso.TabIndex = 61;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(150, 259);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 15);
            this.label23.TabIndex = 62;
            this.label23.Text = "Telefono";
            // 
            // telefono
            // 
            this.telefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.telefono.Location = new System.Drawing.Point(259, 256);
            this.telefono.MaxLength = 50;
            this.telefono.Name = "telefono";
            this.telefono.Size = new System.Drawing.Size(184, 21);
            this.telefono.TabIndex = 63;
            // 
            // toolStripindirizzi
            // 
            this.toolStripindirizzi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.toolStripindirizzi.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripindirizzi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.newToolStripButton,
            this.deleteToolStripButton,
            this.annullatoolStripButton});
            this.toolStripindirizzi.Location = new System.Drawing.Point(680, 288);
            this.toolStripindirizzi.Name = "toolStripindirizzi";
            this.toolStripindirizzi.Size = new System.Drawing.Size(290, 25);
            this.toolStripindirizzi.TabIndex = 64;
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(47, 22);
            this.saveToolStripButton.Text = "Salva";
            this.saveToolStripButton.ToolTipText = "Salva";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(47, 22);
            this.newToolStripButton.Text = "Nuovo";
            this.newToolStripButton.ToolTipText = "Nuovo";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // deleteToolStripButton
            // 
            this.deleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.deleteToolStripButton.Name = "deleteToolStripButton";
            this.deleteToolStripButton.Size = new System.Drawing.Size(61, 22);
            this.deleteToolStripButton.Text = "Elimina";
            this.deleteToolStripButton.ToolTipText = "Elimina";
            this.deleteToolStripButton.Click += new System.EventHandler(this.deleteToolStripButton_Click);
            // 
            // annullatoolStripButton
            // 
            this.annullatoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.annullatoolStripButton.Name = "annullatoolStripButton";
            this.annullatoolStripButton.Size = new System.Drawing.Size(61, 22);
            this.annullatoolStripButton.Text = "Annulla";
            this.annullatoolStripButton.ToolTipText = "Annulla";
            this.annullatoolStripButton.Click += new System.EventHandler(this.annullatoolStripButton_Click);
            // 
            // dataGridindirizzi
            // 
            this.dataGridindirizzi.AllowUserToAddRows = false;
            this.dataGridindirizzi.AllowUserToDeleteRows = false;
            this.dataGridindirizzi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridindirizzi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridindirizzi.ReadOnly = true;
            this.dataGridindirizzi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridindirizzi.Location = new System.Drawing.Point(6, 316);
            this.dataGridindirizzi.Name = "dataGridindirizzi";
            this.dataGridindirizzi.Size = new System.Drawing.Size(964, 212);
            this.dataGridindirizzi.TabIndex = 69;
            this.dataGridindirizzi.DoubleClick += new System.EventHandler(this.dataGridindirizzi_DoubleClick);
            // 
            // DatiEsterno
            // 
            this.DatiEsterno.Controls.Add(this.label35);
            this.DatiEsterno.Controls.Add(this.matricola);
            this.DatiEsterno.Controls.Add(this.generamatricola);
            this.DatiEsterno.Controls.Add(this.label38);
            this.DatiEsterno.Controls.Add(this.cboposizionegiuridica);
            this.DatiEsterno.Controls.Add(this.label39);
            this.DatiEsterno.Controls.Add(this.partitaiva);
            this.DatiEsterno.Controls.Add(this.label40);
            this.DatiEsterno.Controls.Add(this.codiceattivitaiva);
            this.DatiEsterno.Controls.Add(this.label41);
            this.DatiEsterno.Controls.Add(this.cbocodiceattivita);
            this.DatiEsterno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.DatiEsterno.Location = new System.Drawing.Point(4, 24);
            this.DatiEsterno.Name = "DatiEsterno";
            this.DatiEsterno.Size = new System.Drawing.Size(976, 532);
            this.DatiEsterno.TabIndex = 70;
            this.DatiEsterno.Text = "Dati Esterno";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(12, 15);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(108, 15);
            this.label35.TabIndex = 71;
            this.label35.Text = "Numero Esterno";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(176, 13);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(68, 20);
            this.matricola.TabIndex = 72;
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(250, 11);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(94, 23);
            this.generamatricola.TabIndex = 73;
            this.generamatricola.Text = "Genera Numero";
            this.generamatricola.UseVisualStyleBackColor = true;
            this.generamatricola.Click += new System.EventHandler(this.generamatricola_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(12, 47);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(143, 15);
            this.label38.TabIndex = 74;
            this.label38.Text = "Posizione Giuridica";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(176, 44);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 75;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(12, 79);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(87, 15);
            this.label39.TabIndex = 76;
            this.label39.Text = "Partita IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Location = new System.Drawing.Point(176, 77);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.Size = new System.Drawing.Size(113, 20);
            this.partitaiva.TabIndex = 77;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(12, 111);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(143, 15);
            this.label40.TabIndex = 78;
            this.label40.Text = "Codice Attività IVA";
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivitaiva.Location = new System.Drawing.Point(176, 108);
            this.codiceattivitaiva.MaxLength = 20;
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.Size = new System.Drawing.Size(150, 21);
            this.codiceattivitaiva.TabIndex = 79;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(12, 143);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(66, 15);
            this.label41.TabIndex = 80;
            this.label41.Text = "Attività";
            // 
            // cbocodiceattivita
            // 
            this.cbocodiceattivita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocodiceattivita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocodiceattivita.FormattingEnabled = true;
            this.cbocodiceattivita.Location = new System.Drawing.Point(176, 140);
            this.cbocodiceattivita.Name = "cbocodiceattivita";
            this.cbocodiceattivita.Size = new System.Drawing.Size(438, 23);
            this.cbocodiceattivita.TabIndex = 81;
            // 
            // DatiProfessionista
            // 
            this.DatiProfessionista.Controls.Add(this.label44);
            this.DatiProfessionista.Controls.Add(this.cbotipoprofessionista);
            this.DatiProfessionista.Controls.Add(this.label45);
            this.DatiProfessionista.Controls.Add(this.numeroprofessionista);
            this.DatiProfessionista.Controls.Add(this.subcodiceprofessionista);
            this.DatiProfessionista.Controls.Add(this.label46);
            this.DatiProfessionista.Controls.Add(this.cbocollegio);
            this.DatiProfessionista.Controls.Add(this.label47);
            this.DatiProfessionista.Controls.Add(this.dataiscrizionealbo);
            this.DatiProfessionista.Controls.Add(this.label48);
            this.DatiProfessionista.Controls.Add(this.partitaivaprof);
            this.DatiProfessionista.Controls.Add(this.label49);
            this.DatiProfessionista.Controls.Add(this.codiceattivitaivaprof);
            this.DatiProfessionista.Controls.Add(this.label50);
            this.DatiProfessionista.Controls.Add(this.cbocodiceattivitaprof);
            this.DatiProfessionista.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.DatiProfessionista.Location = new System.Drawing.Point(4, 24);
            this.DatiProfessionista.Name = "DatiProfessionista";
            this.DatiProfessionista.Size = new System.Drawing.Size(976, 532);
            this.DatiProfessionista.TabIndex = 82;
            this.DatiProfessionista.Text = "Dati Professionista";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(12, 15);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(143, 15);
            this.label44.TabIndex = 83;
            this.label44.Text = "Tipo Professionista";
            // 
            // cbotipoprofessionista
            // 
            this.cbotipoprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipoprofessionista.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipoprofessionista.FormattingEnabled = true;
            this.cbotipoprofessionista.Location = new System.Drawing.Point(176, 12);
            this.cbotipoprofessionista.Name = "cbotipoprofessionista";
            this.cbotipoprofessionista.Size = new System.Drawing.Size(278, 23);
            this.cbotipoprofessionista.TabIndex = 84;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(12, 47);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(122, 15);
            this.label45.TabIndex = 85;
            this.label45.Text = "Numero/Subcodice";
            // 
            // numeroprofessionista
            // 
            this.numeroprofessionista.Location = new System.Drawing.Point(176, 45);
            this.numeroprofessionista.Mask = "999999";
            this.numeroprofessionista.Name = "numeroprofessionista";
            this.numeroprofessionista.Size = new System.Drawing.Size(68, 20);
            this.numeroprofessionista.TabIndex = 86;
            // 
            // subcodiceprofessionista
            // 
            this.subcodiceprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subcodiceprofessionista.Location = new System.Drawing.Point(250, 44);
            this.subcodiceprofessionista.MaxLength = 10;
            this.subcodiceprofessionista.Name = "subcodiceprofessionista";
            this.subcodiceprofessionista.Size = new System.Drawing.Size(50, 21);
            this.subcodiceprofessionista.TabIndex = 87;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(12, 79);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(66, 15);
            this.label46.TabIndex = 88;
            this.label46.Text = "Collegio";
            // 
            // cbocollegio
            // 
            this.cbocollegio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegio.FormattingEnabled = true;
            this.cbocollegio.Location = new System.Drawing.Point(176, 76);
            this.cbocollegio.Name = "cbocollegio";
            this.cbocollegio.Size = new System.Drawing.Size(438, 23);
            this.cbocollegio.TabIndex = 89;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(12, 111);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(150, 15);
            this.label47.TabIndex = 90;
            this.label47.Text = "Data iscrizione albo";
            // 
            // dataiscrizionealbo
            // 
            this.dataiscrizionealbo.Location = new System.Drawing.Point(176, 109);
            this.dataiscrizionealbo.Mask = "00/00/0000";
            this.dataiscrizionealbo.Name = "dataiscrizionealbo";
            this.dataiscrizionealbo.Size = new System.Drawing.Size(81, 20);
            this.dataiscrizionealbo.TabIndex = 91;
            this.dataiscrizionealbo.ValidatingType = typeof(System.DateTime);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(12, 143);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(87, 15);
            this.label48.TabIndex = 92;
            this.label48.Text = "Partita IVA";
            // 
            // partitaivaprof
            // 
            this.partitaivaprof.Location = new System.Drawing.Point(176, 141);
            this.partitaivaprof.Mask = "99999999999";
            this.partitaivaprof.Name = "partitaivaprof";
            this.partitaivaprof.Size = new System.Drawing.Size(113, 20);
            this.partitaivaprof.TabIndex = 93;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(12, 175);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(143, 15);
            this.label49.TabIndex = 94;
            this.label49.Text = "Codice Attività IVA";
            // 
            // codiceattivitaivaprof
            // 
            this.codiceattivitaivaprof.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivitaivaprof.Location = new System.Drawing.Point(176, 172);
            this.codiceattivitaivaprof.MaxLength = 20;
            this.codiceattivitaivaprof.Name = "codiceattivitaivaprof";
            this.codiceattivitaivaprof.Size = new System.Drawing.Size(150, 21);
            this.codiceattivitaivaprof.TabIndex = 95;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(12, 207);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(66, 15);
            this.label50.TabIndex = 96;
            this.label50.Text = "Attività";
            // 
            // cbocodiceattivitaprof
            // 
            this.cbocodiceattivitaprof.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocodiceattivitaprof.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocodiceattivitaprof.FormattingEnabled = true;
            this.cbocodiceattivitaprof.Location = new System.Drawing.Point(176, 204);
            this.cbocodiceattivitaprof.Name = "cbocodiceattivitaprof";
            this.cbocodiceattivitaprof.Size = new System.Drawing.Size(438, 23);
            this.cbocodiceattivitaprof.TabIndex = 97;
            // 
            // FrmAnagraficaPersona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(990, 566);
            this.Controls.Add(this.DatiPersona);
            this.Name = "FrmAnagraficaPersona";
            this.Text = "Anagrafica Persona";
            this.Load += new System.EventHandler(this.FrmAnagraficaPersona_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridindirizzi)).EndInit();
            this.DatiProfessionista.ResumeLayout(false);
            this.DatiProfessionista.PerformLayout();
            this.DatiEsterno.ResumeLayout(false);
            this.DatiEsterno.PerformLayout();
            this.toolStripindirizzi.ResumeLayout(false);
            this.toolStripindirizzi.PerformLayout();
            this.Indirizzi.ResumeLayout(false);
            this.Indirizzi.PerformLayout();
            this.groupSesso.ResumeLayout(false);
            this.groupSesso.PerformLayout();
            this.Anagrafica.ResumeLayout(false);
            this.Anagrafica.PerformLayout();
            this.DatiPersona.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl DatiPersona;
        private System.Windows.Forms.TabPage Anagrafica;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox denominazioneana;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.GroupBox groupSesso;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox comunenascita;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox provincianascita;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox belfiorenascita;
        private System.Windows.Forms.Button btnValidaCatastaleNascita;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox pec;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox numeromobile;
        private System.Windows.Forms.TabPage Indirizzi;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox CodiceIndirizzo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox denominazione;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox numerocivico;
        private System.Windows.Forms.TextBox lettera;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox kma;
        private System.Windows.Forms.MaskedTextBox kmb;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox palazzina;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox scala;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox piano;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox interno;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox comune;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox frazione;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox codicecircoscrizione;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox cap;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox provincia;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox codicebelfiore;
        private System.Windows.Forms.Button btnValidaCatastale;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox presso;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox telefono;
        private System.Windows.Forms.ToolStrip toolStripindirizzi;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton deleteToolStripButton;
        private System.Windows.Forms.ToolStripButton annullatoolStripButton;
        private System.Windows.Forms.DataGridView dataGridindirizzi;
        private System.Windows.Forms.TabPage DatiEsterno;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Button generamatricola;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.MaskedTextBox partitaiva;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox codiceattivitaiva;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cbocodiceattivita;
        private System.Windows.Forms.TabPage DatiProfessionista;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cbotipoprofessionista;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.MaskedTextBox numeroprofessionista;
        private System.Windows.Forms.TextBox subcodiceprofessionista;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cbocollegio;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.MaskedTextBox dataiscrizionealbo;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.MaskedTextBox partitaivaprof;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox codiceattivitaivaprof;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cbocodiceattivitaprof;
    }
}
