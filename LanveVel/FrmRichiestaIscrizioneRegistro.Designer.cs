namespace LanveVel {
    partial class FrmRichiestaIscrizioneRegistro {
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
            this.label4 = new System.Windows.Forms.Label();
            this.anacognome = new System.Windows.Forms.TextBox();
            this.ananome = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.annoprotocollo = new System.Windows.Forms.MaskedTextBox();
            this.numeroprotocollo = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.generamatricola = new System.Windows.Forms.Button();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.annodiploma = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.votodiploma = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxbasevoto = new System.Windows.Forms.GroupBox();
            this.basevoto60 = new System.Windows.Forms.RadioButton();
            this.basevoto100 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.istitutodiploma = new System.Windows.Forms.TextBox();
            this.groupBoxprofessionista = new System.Windows.Forms.GroupBox();
            this.RecuperaProfessionista = new System.Windows.Forms.Button();
            this.numeroprofessionista = new System.Windows.Forms.TextBox();
            this.cognomeprofessionista = new System.Windows.Forms.TextBox();
            this.nomeprofessionista = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.datainizioprat = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxlavoro = new System.Windows.Forms.GroupBox();
            this.selavorosi = new System.Windows.Forms.RadioButton();
            this.selavorono = new System.Windows.Forms.RadioButton();
            this.groupBoxformazione = new System.Windows.Forms.GroupBox();
            this.seformazionesi = new System.Windows.Forms.RadioButton();
            this.seformazioneno = new System.Windows.Forms.RadioButton();
            this.groupBoxpratattivo = new System.Windows.Forms.GroupBox();
            this.sepratattivosi = new System.Windows.Forms.RadioButton();
            this.sepratattivono = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBoxbasevoto.SuspendLayout();
            this.groupBoxprofessionista.SuspendLayout();
            this.groupBoxlavoro.SuspendLayout();
            this.groupBoxformazione.SuspendLayout();
            this.groupBoxpratattivo.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Richiedente";
            // 
            // anacognome
            // 
            this.anacognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anacognome.Location = new System.Drawing.Point(170, 9);
            this.anacognome.MaxLength = 50;
            this.anacognome.Name = "anacognome";
            this.anacognome.Size = new System.Drawing.Size(210, 21);
            this.anacognome.TabIndex = 1;
            // 
            // ananome
            // 
            this.ananome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ananome.Location = new System.Drawing.Point(390, 9);
            this.ananome.MaxLength = 50;
            this.ananome.Name = "ananome";
            this.ananome.Size = new System.Drawing.Size(210, 21);
            this.ananome.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "Codice fiscale";
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(170, 41);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(340, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 15);
            this.label10.TabIndex = 5;
            this.label10.Text = "Data di nascita";
            // 
            // datanascita
            // 
            this.datanascita.Location = new System.Drawing.Point(470, 42);
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.Size = new System.Drawing.Size(81, 20);
            this.datanascita.TabIndex = 6;
            this.datanascita.ValidatingType = typeof(System.DateTime);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.sessom);
            this.groupBox1.Controls.Add(this.sessof);
            this.groupBox1.Location = new System.Drawing.Point(170, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 40);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sesso";
            // 
            // sessom
            // 
            this.sessom.AutoSize = true;
            this.sessom.Location = new System.Drawing.Point(10, 16);
            this.sessom.Name = "sessom";
            this.sessom.Size = new System.Drawing.Size(32, 17);
            this.sessom.TabIndex = 8;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            // 
            // sessof
            // 
            this.sessof.AutoSize = true;
            this.sessof.Location = new System.Drawing.Point(70, 16);
            this.sessof.Name = "sessof";
            this.sessof.Size = new System.Drawing.Size(32, 17);
            this.sessof.TabIndex = 9;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Data richiesta";
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(170, 120);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.TabIndex = 11;
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(270, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Protocollo anno/numero";
            // 
            // annoprotocollo
            // 
            this.annoprotocollo.Location = new System.Drawing.Point(440, 120);
            this.annoprotocollo.Mask = "9999";
            this.annoprotocollo.Name = "annoprotocollo";
            this.annoprotocollo.Size = new System.Drawing.Size(50, 20);
            this.annoprotocollo.TabIndex = 13;
            // 
            // numeroprotocollo
            // 
            this.numeroprotocollo.Location = new System.Drawing.Point(495, 120);
            this.numeroprotocollo.Mask = "999999";
            this.numeroprotocollo.Name = "numeroprotocollo";
            this.numeroprotocollo.Size = new System.Drawing.Size(68, 20);
            this.numeroprotocollo.TabIndex = 14;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 154);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(129, 15);
            this.label27.TabIndex = 15;
            this.label27.Text = "Numero Iscrizione";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(170, 152);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(68, 20);
            this.matricola.TabIndex = 16;
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(236, 150);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(94, 23);
            this.generamatricola.TabIndex = 17;
            this.generamatricola.Text = "Genera Numero";
            this.generamatricola.UseVisualStyleBackColor = true;
            this.generamatricola.Click += new System.EventHandler(this.generamatricola_Click);
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(335, 151);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 15);
            this.label11.TabIndex = 19;
            this.label11.Text = "Anno diploma";
            // 
            // annodiploma
            // 
            this.annodiploma.Location = new System.Drawing.Point(170, 186);
            this.annodiploma.Mask = "9999";
            this.annodiploma.Name = "annodiploma";
            this.annodiploma.Size = new System.Drawing.Size(50, 20);
            this.annodiploma.TabIndex = 20;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(230, 188);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 15);
            this.label12.TabIndex = 21;
            this.label12.Text = "Voto diploma";
            // 
            // votodiploma
            // 
            this.votodiploma.Location = new System.Drawing.Point(335, 186);
            this.votodiploma.Mask = "999";
            this.votodiploma.Name = "votodiploma";
            this.votodiploma.Size = new System.Drawing.Size(41, 20);
            this.votodiploma.TabIndex = 22;
            // 
            // groupBoxbasevoto
            // 
            this.groupBoxbasevoto.Controls.Add(this.basevoto60);
            this.groupBoxbasevoto.Controls.Add(this.basevoto100);
            this.groupBoxbasevoto.Location = new System.Drawing.Point(400, 172);
            this.groupBoxbasevoto.Name = "groupBoxbasevoto";
            this.groupBoxbasevoto.Size = new System.Drawing.Size(200, 40);
            this.groupBoxbasevoto.TabIndex = 23;
            this.groupBoxbasevoto.TabStop = false;
            this.groupBoxbasevoto.Text = "Base voto";
            // 
            // basevoto60
            // 
            this.basevoto60.AutoSize = true;
            this.basevoto60.Location = new System.Drawing.Point(10, 16);
            this.basevoto60.Name = "basevoto60";
            this.basevoto60.Size = new System.Drawing.Size(39, 17);
            this.basevoto60.TabIndex = 24;
            this.basevoto60.Text = "60";
            this.basevoto60.UseVisualStyleBackColor = true;
            // 
            // basevoto100
            // 
            this.basevoto100.AutoSize = true;
            this.basevoto100.Location = new System.Drawing.Point(90, 16);
            this.basevoto100.Name = "basevoto100";
            this.basevoto100.Size = new System.Drawing.Size(46, 17);
            this.basevoto100.TabIndex = 25;
            this.basevoto100.Text = "100";
            this.basevoto100.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 222);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(122, 15);
            this.label13.TabIndex = 26;
            this.label13.Text = "Istituto diploma";
            // 
            // istitutodiploma
            // 
            this.istitutodiploma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.istitutodiploma.Location = new System.Drawing.Point(170, 219);
            this.istitutodiploma.MaxLength = 255;
            this.istitutodiploma.Name = "istitutodiploma";
            this.istitutodiploma.Size = new System.Drawing.Size(430, 21);
            this.istitutodiploma.TabIndex = 27;
            // 
            // groupBoxprofessionista
            // 
            this.groupBoxprofessionista.Controls.Add(this.RecuperaProfessionista);
            this.groupBoxprofessionista.Controls.Add(this.numeroprofessionista);
            this.groupBoxprofessionista.Controls.Add(this.cognomeprofessionista);
            this.groupBoxprofessionista.Controls.Add(this.nomeprofessionista);
            this.groupBoxprofessionista.Controls.Add(this.label14);
            this.groupBoxprofessionista.Controls.Add(this.datainizioprat);
            this.groupBoxprofessionista.Controls.Add(this.groupBoxlavoro);
            this.groupBoxprofessionista.Controls.Add(this.groupBoxformazione);
            this.groupBoxprofessionista.Controls.Add(this.groupBoxpratattivo);
            this.groupBoxprofessionista.Location = new System.Drawing.Point(12, 250);
            this.groupBoxprofessionista.Name = "groupBoxprofessionista";
            this.groupBoxprofessionista.Size = new System.Drawing.Size(590, 165);
            this.groupBoxprofessionista.TabIndex = 28;
            this.groupBoxprofessionista.TabStop = false;
            this.groupBoxprofessionista.Text = "Professionista presso cui si svolge la pratica";
            // 
            // RecuperaProfessionista
            // 
            this.RecuperaProfessionista.Location = new System.Drawing.Point(10, 20);
            this.RecuperaProfessionista.Name = "RecuperaProfessionista";
            this.RecuperaProfessionista.Size = new System.Drawing.Size(160, 23);
            this.RecuperaProfessionista.TabIndex = 29;
            this.RecuperaProfessionista.Text = "Recupera Professionista";
            this.RecuperaProfessionista.UseVisualStyleBackColor = true;
            this.RecuperaProfessionista.Click += new System.EventHandler(this.RecuperaProfessionista_Click);
            // 
            // numeroprofessionista
            // 
            this.numeroprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeroprofessionista.Location = new System.Drawing.Point(180, 21);
            this.numeroprofessionista.Name = "numeroprofessionista";
            this.numeroprofessionista.Size = new System.Drawing.Size(60, 21);
            this.numeroprofessionista.TabIndex = 30;
            // 
            // cognomeprofessionista
            // 
            this.cognomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeprofessionista.Location = new System.Drawing.Point(250, 21);
            this.cognomeprofessionista.Name = "cognomeprofessionista";
            this.cognomeprofessionista.Size = new System.Drawing.Size(160, 21);
            this.cognomeprofessionista.TabIndex = 31;
            // 
            // nomeprofessionista
            // 
            this.nomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeprofessionista.Location = new System.Drawing.Point(420, 21);
            this.nomeprofessionista.Name = "nomeprofessionista";
            this.nomeprofessionista.Size = new System.Drawing.Size(160, 21);
            this.nomeprofessionista.TabIndex = 32;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(143, 15);
            this.label14.TabIndex = 33;
            this.label14.Text = "Data inizio pratica";
            // 
            // datainizioprat
            // 
            this.datainizioprat.Location = new System.Drawing.Point(180, 54);
            this.datainizioprat.Mask = "00/00/0000";
            this.datainizioprat.Name = "datainizioprat";
            this.datainizioprat.Size = new System.Drawing.Size(81, 20);
            this.datainizioprat.TabIndex = 34;
            this.datainizioprat.ValidatingType = typeof(System.DateTime);
            // 
            // groupBoxlavoro
            // 
            this.groupBoxlavoro.Controls.Add(this.selavorosi);
            this.groupBoxlavoro.Controls.Add(this.selavorono);
            this.groupBoxlavoro.Location = new System.Drawing.Point(10, 80);
            this.groupBoxlavoro.Name = "groupBoxlavoro";
            this.groupBoxlavoro.Size = new System.Drawing.Size(185, 40);
            this.groupBoxlavoro.TabIndex = 35;
            this.groupBoxlavoro.TabStop = false;
            this.groupBoxlavoro.Text = "Lavoro subordinato";
            // 
            // selavorosi
            // 
            this.selavorosi.AutoSize = true;
            this.selavorosi.Location = new System.Drawing.Point(10, 16);
            this.selavorosi.Name = "selavorosi";
            this.selavorosi.Size = new System.Drawing.Size(39, 17);
            this.selavorosi.TabIndex = 36;
            this.selavorosi.Text = "Si";
            this.selavorosi.UseVisualStyleBackColor = true;
            // 
            // selavorono
            // 
            this.selavorono.AutoSize = true;
            this.selavorono.Location = new System.Drawing.Point(90, 16);
            this.selavorono.Name = "selavorono";
            this.selavorono.Size = new System.Drawing.Size(39, 17);
            this.selavorono.TabIndex = 37;
            this.selavorono.Text = "No";
            this.selavorono.UseVisualStyleBackColor = true;
            // 
            // groupBoxformazione
            // 
            this.groupBoxformazione.Controls.Add(this.seformazionesi);
            this.groupBoxformazione.Controls.Add(this.seformazioneno);
            this.groupBoxformazione.Location = new System.Drawing.Point(200, 80);
            this.groupBoxformazione.Name = "groupBoxformazione";
            this.groupBoxformazione.Size = new System.Drawing.Size(185, 40);
            this.groupBoxformazione.TabIndex = 38;
            this.groupBoxformazione.TabStop = false;
            this.groupBoxformazione.Text = "Formazione";
            // 
            // seformazionesi
            // 
            this.seformazionesi.AutoSize = true;
            this.seformazionesi.Location = new System.Drawing.Point(10, 16);
            this.seformazionesi.Name = "seformazionesi";
            this.seformazionesi.Size = new System.Drawing.Size(39, 17);
            this.seformazionesi.TabIndex = 39;
            this.seformazionesi.Text = "Si";
            this.seformazionesi.UseVisualStyleBackColor = true;
            // 
            // seformazioneno
            // 
            this.seformazioneno.AutoSize = true;
            this.seformazioneno.Location = new System.Drawing.Point(90, 16);
            this.seformazioneno.Name = "seformazioneno";
            this.seformazioneno.Size = new System.Drawing.Size(39, 17);
            this.seformazioneno.TabIndex = 40;
            this.seformazioneno.Text = "No";
            this.seformazioneno.UseVisualStyleBackColor = true;
            // 
            // groupBoxpratattivo
            // 
            this.groupBoxpratattivo.Controls.Add(this.sepratattivosi);
            this.groupBoxpratattivo.Controls.Add(this.sepratattivono);
            this.groupBoxpratattivo.Location = new System.Drawing.Point(390, 80);
            this.groupBoxpratattivo.Name = "groupBoxpratattivo";
            this.groupBoxpratattivo.Size = new System.Drawing.Size(185, 40);
            this.groupBoxpratattivo.TabIndex = 41;
            this.groupBoxpratattivo.TabStop = false;
            this.groupBoxpratattivo.Text = "Pratica attiva";
            // 
            // sepratattivosi
            // 
            this.sepratattivosi.AutoSize = true;
            this.sepratattivosi.Location = new System.Drawing.Point(10, 16);
            this.sepratattivosi.Name = "sepratattivosi";
            this.sepratattivosi.Size = new System.Drawing.Size(39, 17);
            this.sepratattivosi.TabIndex = 42;
            this.sepratattivosi.Text = "Si";
            this.sepratattivosi.UseVisualStyleBackColor = true;
            // 
            // sepratattivono
            // 
            this.sepratattivono.AutoSize = true;
            this.sepratattivono.Location = new System.Drawing.Point(90, 16);
            this.sepratattivono.Name = "sepratattivono";
            this.sepratattivono.Size = new System.Drawing.Size(39, 17);
            this.sepratattivono.TabIndex = 43;
            this.sepratattivono.Text = "No";
            this.sepratattivono.UseVisualStyleBackColor = true;
            // 
            // FrmRichiestaIscrizioneRegistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(620, 430);
            this.Controls.Add(this.groupBoxprofessionista);
            this.Controls.Add(this.istitutodiploma);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBoxbasevoto);
            this.Controls.Add(this.votodiploma);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.annodiploma);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.generamatricola);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.numeroprotocollo);
            this.Controls.Add(this.annoprotocollo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datarichiesta);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.datanascita);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ananome);
            this.Controls.Add(this.anacognome);
            this.Controls.Add(this.label4);
            this.Name = "FrmRichiestaIscrizioneRegistro";
            this.Text = "Richiesta Iscrizione Registro";
            this.Load += new System.EventHandler(this.FrmRichiestaIscrizioneRegistro_Load);
            this.groupBoxpratattivo.ResumeLayout(false);
            this.groupBoxpratattivo.PerformLayout();
            this.groupBoxformazione.ResumeLayout(false);
            this.groupBoxformazione.PerformLayout();
            this.groupBoxlavoro.ResumeLayout(false);
            this.groupBoxlavoro.PerformLayout();
            this.groupBoxprofessionista.ResumeLayout(false);
            this.groupBoxprofessionista.PerformLayout();
            this.groupBoxbasevoto.ResumeLayout(false);
            this.groupBoxbasevoto.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox anacognome;
        private System.Windows.Forms.TextBox ananome;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox datarichiesta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox annoprotocollo;
        private System.Windows.Forms.MaskedTextBox numeroprotocollo;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Button generamatricola;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox annodiploma;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox votodiploma;
        private System.Windows.Forms.GroupBox groupBoxbasevoto;
        private System.Windows.Forms.RadioButton basevoto60;
        private System.Windows.Forms.RadioButton basevoto100;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox istitutodiploma;
        private System.Windows.Forms.GroupBox groupBoxprofessionista;
        private System.Windows.Forms.Button RecuperaProfessionista;
        private System.Windows.Forms.TextBox numeroprofessionista;
        private System.Windows.Forms.TextBox cognomeprofessionista;
        private System.Windows.Forms.TextBox nomeprofessionista;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox datainizioprat;
        private System.Windows.Forms.GroupBox groupBoxlavoro;
        private System.Windows.Forms.RadioButton selavorosi;
        private System.Windows.Forms.RadioButton selavorono;
        private System.Windows.Forms.GroupBox groupBoxformazione;
        private System.Windows.Forms.RadioButton seformazionesi;
        private System.Windows.Forms.RadioButton seformazioneno;
        private System.Windows.Forms.GroupBox groupBoxpratattivo;
        private System.Windows.Forms.RadioButton sepratattivosi;
        private System.Windows.Forms.RadioButton sepratattivono;
    }
}
