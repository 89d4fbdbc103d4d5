namespace LanveVel {
    partial class FrmRichiestaIscrizioneAlbo {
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
            this.annoesameabilitazione = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxesenzione = new System.Windows.Forms.GroupBox();
            this.esenzioneesamesi = new System.Windows.Forms.RadioButton();
            this.esenzioneesameno = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbocodiceattivita = new System.Windows.Forms.ComboBox();
            this.groupBoxlaurea = new System.Windows.Forms.GroupBox();
            this.segeometralaureatosi = new System.Windows.Forms.RadioButton();
            this.segeometralaureatono = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.annolaurea = new System.Windows.Forms.MaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.votolaurea = new System.Windows.Forms.MaskedTextBox();
            this.ckVotoLaureaLode = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbocollegioprovenienza = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxbasevoto.SuspendLayout();
            this.groupBoxesenzione.SuspendLayout();
            this.groupBoxlaurea.SuspendLayout();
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
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 154);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(129, 15);
            this.label27.TabIndex = 12;
            this.label27.Text = "Numero Iscrizione";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(170, 152);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(68, 20);
            this.matricola.TabIndex = 13;
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(236, 150);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(94, 23);
            this.generamatricola.TabIndex = 14;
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
            this.cboposizionegiuridica.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 15);
            this.label11.TabIndex = 16;
            this.label11.Text = "Anno diploma";
            // 
            // annodiploma
            // 
            this.annodiploma.Location = new System.Drawing.Point(170, 186);
            this.annodiploma.Mask = "9999";
            this.annodiploma.Name = "annodiploma";
            this.annodiploma.Size = new System.Drawing.Size(50, 20);
            this.annodiploma.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(230, 188);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 15);
            this.label12.TabIndex = 18;
            this.label12.Text = "Voto diploma";
            // 
            // votodiploma
            // 
            this.votodiploma.Location = new System.Drawing.Point(335, 186);
            this.votodiploma.Mask = "999";
            this.votodiploma.Name = "votodiploma";
            this.votodiploma.Size = new System.Drawing.Size(41, 20);
            this.votodiploma.TabIndex = 19;
            // 
            // groupBoxbasevoto
            // 
            this.groupBoxbasevoto.Controls.Add(this.basevoto60);
            this.groupBoxbasevoto.Controls.Add(this.basevoto100);
            this.groupBoxbasevoto.Location = new System.Drawing.Point(400, 172);
            this.groupBoxbasevoto.Name = "groupBoxbasevoto";
            this.groupBoxbasevoto.Size = new System.Drawing.Size(200, 40);
            this.groupBoxbasevoto.TabIndex = 20;
            this.groupBoxbasevoto.TabStop = false;
            this.groupBoxbasevoto.Text = "Base voto";
            // 
            // basevoto60
            // 
            this.basevoto60.AutoSize = true;
            this.basevoto60.Location = new System.Drawing.Point(10, 16);
            this.basevoto60.Name = "basevoto60";
            this.basevoto60.Size = new System.Drawing.Size(39, 17);
            this.basevoto60.TabIndex = 21;
            this.basevoto60.Text = "60";
            this.basevoto60.UseVisualStyleBackColor = true;
            // 
            // basevoto100
            // 
            this.basevoto100.AutoSize = true;
            this.basevoto100.Location = new System.Drawing.Point(90, 16);
            this.basevoto100.Name = "basevoto100";
            this.basevoto100.Size = new System.Drawing.Size(46, 17);
            this.basevoto100.TabIndex = 22;
            this.basevoto100.Text = "100";
            this.basevoto100.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 230);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(171, 15);
            this.label13.TabIndex = 23;
            this.label13.Text = "Anno esame abilitazione";
            // 
            // annoesameabilitazione
            // 
            this.annoesameabilitazione.Location = new System.Drawing.Point(190, 228);
            this.annoesameabilitazione.Mask = "9999";
            this.annoesameabilitazione.Name = "annoesameabilitazione";
            this.annoesameabilitazione.Size = new System.Drawing.Size(50, 20);
            this.annoesameabilitazione.TabIndex = 24;
            // 
            // groupBoxesenzione
            // 
            this.groupBoxesenzione.Controls.Add(this.esenzioneesamesi);
            this.groupBoxesenzione.Controls.Add(this.esenzioneesameno);
            this.groupBoxesenzione.Location = new System.Drawing.Point(335, 214);
            this.groupBoxesenzione.Name = "groupBoxesenzione";
            this.groupBoxesenzione.Size = new System.Drawing.Size(265, 40);
            this.groupBoxesenzione.TabIndex = 25;
            this.groupBoxesenzione.TabStop = false;
            this.groupBoxesenzione.Text = "Esenzione esame abilitazione";
            // 
            // esenzioneesamesi
            // 
            this.esenzioneesamesi.AutoSize = true;
            this.esenzioneesamesi.Location = new System.Drawing.Point(10, 16);
            this.esenzioneesamesi.Name = "esenzioneesamesi";
            this.esenzioneesamesi.Size = new System.Drawing.Size(39, 17);
            this.esenzioneesamesi.TabIndex = 26;
            this.esenzioneesamesi.Text = "Si";
            this.esenzioneesamesi.UseVisualStyleBackColor = true;
            // 
            // esenzioneesameno
            // 
            this.esenzioneesameno.AutoSize = true;
            this.esenzioneesameno.Location = new System.Drawing.Point(90, 16);
            this.esenzioneesameno.Name = "esenzioneesameno";
            this.esenzioneesameno.Size = new System.Drawing.Size(39, 17);
            this.esenzioneesameno.TabIndex = 27;
            this.esenzioneesameno.Text = "No";
            this.esenzioneesameno.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(12, 270);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(87, 15);
            this.label39.TabIndex = 28;
            this.label39.Text = "Partita IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Location = new System.Drawing.Point(170, 268);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.Size = new System.Drawing.Size(113, 20);
            this.partitaiva.TabIndex = 29;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(300, 270);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(143, 15);
            this.label15.TabIndex = 30;
            this.label15.Text = "Codice attività IVA";
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivitaiva.Location = new System.Drawing.Point(450, 267);
            this.codiceattivitaiva.MaxLength = 10;
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.Size = new System.Drawing.Size(150, 21);
            this.codiceattivitaiva.TabIndex = 31;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(12, 302);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 15);
            this.label16.TabIndex = 32;
            this.label16.Text = "Attività";
            // 
            // cbocodiceattivita
            // 
            this.cbocodiceattivita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocodiceattivita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocodiceattivita.FormattingEnabled = true;
            this.cbocodiceattivita.Location = new System.Drawing.Point(170, 299);
            this.cbocodiceattivita.Name = "cbocodiceattivita";
            this.cbocodiceattivita.Size = new System.Drawing.Size(430, 23);
            this.cbocodiceattivita.TabIndex = 33;
            // 
            // groupBoxlaurea
            // 
            this.groupBoxlaurea.Controls.Add(this.segeometralaureatosi);
            this.groupBoxlaurea.Controls.Add(this.segeometralaureatono);
            this.groupBoxlaurea.Location = new System.Drawing.Point(12, 330);
            this.groupBoxlaurea.Name = "groupBoxlaurea";
            this.groupBoxlaurea.Size = new System.Drawing.Size(230, 40);
            this.groupBoxlaurea.TabIndex = 34;
            this.groupBoxlaurea.TabStop = false;
            this.groupBoxlaurea.Text = "Geometra laureato";
            // 
            // segeometralaureatosi
            // 
            this.segeometralaureatosi.AutoSize = true;
            this.segeometralaureatosi.Location = new System.Drawing.Point(10, 16);
            this.segeometralaureatosi.Name = "segeometralaureatosi";
            this.segeometralaureatosi.Size = new System.Drawing.Size(39, 17);
            this.segeometralaureatosi.TabIndex = 35;
            this.segeometralaureatosi.Text = "Si";
            this.segeometralaureatosi.UseVisualStyleBackColor = true;
            // 
            // segeometralaureatono
            // 
            this.segeometralaureatono.AutoSize = true;
            this.segeometralaureatono.Location = new System.Drawing.Point(90, 16);
            this.segeometralaureatono.Name = "segeometralaureatono";
            this.segeometralaureatono.Size = new System.Drawing.Size(39, 17);
            this.segeometralaureatono.TabIndex = 36;
            this.segeometralaureatono.Text = "No";
            this.segeometralaureatono.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(250, 346);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 15);
            this.label17.TabIndex = 37;
            this.label17.Text = "Anno laurea";
            // 
            // annolaurea
            // 
            this.annolaurea.Location = new System.Drawing.Point(345, 344);
            this.annolaurea.Mask = "9999";
            this.annolaurea.Name = "annolaurea";
            this.annolaurea.Size = new System.Drawing.Size(50, 20);
            this.annolaurea.TabIndex = 38;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(400, 346);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(87, 15);
            this.label18.TabIndex = 39;
            this.label18.Text = "Voto laurea";
            // 
            // votolaurea
            // 
            this.votolaurea.Location = new System.Drawing.Point(490, 344);
            this.votolaurea.Mask = "999";
            this.votolaurea.Name = "votolaurea";
            this.votolaurea.Size = new System.Drawing.Size(41, 20);
            this.votolaurea.TabIndex = 40;
            // 
            // ckVotoLaureaLode
            // 
            this.ckVotoLaureaLode.AutoSize = true;
            this.ckVotoLaureaLode.Location = new System.Drawing.Point(535, 346);
            this.ckVotoLaureaLode.Name = "ckVotoLaureaLode";
            this.ckVotoLaureaLode.Size = new System.Drawing.Size(53, 17);
            this.ckVotoLaureaLode.TabIndex = 41;
            this.ckVotoLaureaLode.Text = "Lode";
            this.ckVotoLaureaLode.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(12, 388);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(171, 15);
            this.label19.TabIndex = 42;
            this.label19.Text = "Collegio di provenienza";
            // 
            // cbocollegioprovenienza
            // 
            this.cbocollegioprovenienza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocollegioprovenienza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocollegioprovenienza.FormattingEnabled = true;
            this.cbocollegioprovenienza.Location = new System.Drawing.Point(190, 385);
            this.cbocollegioprovenienza.Name = "cbocollegioprovenienza";
            this.cbocollegioprovenienza.Size = new System.Drawing.Size(410, 23);
            this.cbocollegioprovenienza.TabIndex = 43;
            // 
            // FrmRichiestaIscrizioneAlbo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(620, 425);
            this.Controls.Add(this.cbocollegioprovenienza);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.ckVotoLaureaLode);
            this.Controls.Add(this.votolaurea);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.annolaurea);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.groupBoxlaurea);
            this.Controls.Add(this.cbocodiceattivita);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.codiceattivitaiva);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.partitaiva);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.groupBoxesenzione);
            this.Controls.Add(this.annoesameabilitazione);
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
            this.Name = "FrmRichiestaIscrizioneAlbo";
            this.Text = "Richiesta Iscrizione Albo";
            this.Load += new System.EventHandler(this.FrmRichiestaIscrizioneAlbo_Load);
            this.groupBoxlaurea.ResumeLayout(false);
            this.groupBoxlaurea.PerformLayout();
            this.groupBoxesenzione.ResumeLayout(false);
            this.groupBoxesenzione.PerformLayout();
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
        private System.Windows.Forms.MaskedTextBox annoesameabilitazione;
        private System.Windows.Forms.GroupBox groupBoxesenzione;
        private System.Windows.Forms.RadioButton esenzioneesamesi;
        private System.Windows.Forms.RadioButton esenzioneesameno;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.MaskedTextBox partitaiva;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox codiceattivitaiva;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbocodiceattivita;
        private System.Windows.Forms.GroupBox groupBoxlaurea;
        private System.Windows.Forms.RadioButton segeometralaureatosi;
        private System.Windows.Forms.RadioButton segeometralaureatono;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox annolaurea;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.MaskedTextBox votolaurea;
        private System.Windows.Forms.CheckBox ckVotoLaureaLode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbocollegioprovenienza;
    }
}
