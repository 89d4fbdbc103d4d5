namespace LanveVel
{
    partial class FrmSospensioneRipresaAlbo
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; in caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.numerodelibera = new System.Windows.Forms.MaskedTextBox();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.ananome = new System.Windows.Forms.TextBox();
            this.anacognome = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbomotivovariazione = new System.Windows.Forms.ComboBox();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.datadecorrenzaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.lblsospensionerevoca = new System.Windows.Forms.Label();
            this.datasospensioneripresa = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.datasospensione = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboposizionecorrente = new System.Windows.Forms.ComboBox();
            this.gBoxProvvSosp = new System.Windows.Forms.GroupBox();
            this.NumDeliberaProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCancellaAnniSosp = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cboAnniSospA = new System.Windows.Forms.ComboBox();
            this.DataDeliberaProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.cboAnniSospDa = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.AnniSospensione = new System.Windows.Forms.TextBox();
            this.NoteProvvSosp = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DataProvvSosp = new System.Windows.Forms.MaskedTextBox();
            this.lbldatascadenza = new System.Windows.Forms.Label();
            this.datascadenza = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1.SuspendLayout();
            this.gBoxProvvSosp.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(225, 290);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(278, 23);
            this.cboposizionegiuridica.TabIndex = 12;
            // 
            // numerodelibera
            // 
            this.numerodelibera.Location = new System.Drawing.Point(468, 330);
            this.numerodelibera.Mask = "9999";
            this.numerodelibera.Name = "numerodelibera";
            this.numerodelibera.Size = new System.Drawing.Size(35, 20);
            this.numerodelibera.TabIndex = 16;
            // 
            // datanascita
            // 
            this.datanascita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datanascita.Location = new System.Drawing.Point(506, 69);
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
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(149, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 33);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // sessom
            // 
            this.sessom.AutoSize = true;
            this.sessom.Location = new System.Drawing.Point(28, 11);
            this.sessom.Name = "sessom";
            this.sessom.Size = new System.Drawing.Size(37, 19);
            this.sessom.TabIndex = 0;
            this.sessom.TabStop = true;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            // 
            // sessof
            // 
            this.sessof.AutoSize = true;
            this.sessof.Location = new System.Drawing.Point(85, 11);
            this.sessof.Name = "sessof";
            this.sessof.Size = new System.Drawing.Size(33, 19);
            this.sessof.TabIndex = 1;
            this.sessof.TabStop = true;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(320, 69);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 5;
            // 
            // ananome
            // 
            this.ananome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ananome.Location = new System.Drawing.Point(149, 37);
            this.ananome.MaxLength = 255;
            this.ananome.Name = "ananome";
            this.ananome.Size = new System.Drawing.Size(438, 21);
            this.ananome.TabIndex = 3;
            // 
            // anacognome
            // 
            this.anacognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anacognome.Location = new System.Drawing.Point(149, 10);
            this.anacognome.MaxLength = 255;
            this.anacognome.Name = "anacognome";
            this.anacognome.Size = new System.Drawing.Size(438, 21);
            this.anacognome.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(29, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Iscritto";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // datadelibera
            // 
            this.datadelibera.Location = new System.Drawing.Point(225, 330);
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.Size = new System.Drawing.Size(81, 20);
            this.datadelibera.TabIndex = 14;
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(94, 331);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 15);
            this.label14.TabIndex = 13;
            this.label14.Text = "Data delibera";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(343, 331);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "Numero delibera";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(472, 202);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 15);
            this.label15.TabIndex = 19;
            this.label15.Text = "Motivo";
            // 
            // cbomotivovariazione
            // 
            this.cbomotivovariazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivovariazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivovariazione.FormattingEnabled = true;
            this.cbomotivovariazione.Location = new System.Drawing.Point(346, 220);
            this.cbomotivovariazione.Name = "cbomotivovariazione";
            this.cbomotivovariazione.Size = new System.Drawing.Size(305, 23);
            this.cbomotivovariazione.TabIndex = 20;
            this.cbomotivovariazione.SelectionChangeCommitted += new System.EventHandler(this.cbomotivovariazione_SelectionChangeCommitted);
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(85, 10);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(58, 20);
            this.matricola.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(94, 293);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 15);
            this.label16.TabIndex = 11;
            this.label16.Text = "Nuova Posizione";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(92, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "Data iscrizione";
            // 
            // datadecorrenzaiscrizione
            // 
            this.datadecorrenzaiscrizione.Location = new System.Drawing.Point(225, 120);
            this.datadecorrenzaiscrizione.Mask = "00/00/0000";
            this.datadecorrenzaiscrizione.Name = "datadecorrenzaiscrizione";
            this.datadecorrenzaiscrizione.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenzaiscrizione.TabIndex = 10;
            this.datadecorrenzaiscrizione.ValidatingType = typeof(System.DateTime);
            // 
            // lblsospensionerevoca
            // 
            this.lblsospensionerevoca.AutoSize = true;
            this.lblsospensionerevoca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsospensionerevoca.Location = new System.Drawing.Point(92, 260);
            this.lblsospensionerevoca.Name = "lblsospensionerevoca";
            this.lblsospensionerevoca.Size = new System.Drawing.Size(122, 15);
            this.lblsospensionerevoca.TabIndex = 17;
            this.lblsospensionerevoca.Text = "Data sospensione";
            // 
            // datasospensioneripresa
            // 
            this.datasospensioneripresa.Location = new System.Drawing.Point(225, 259);
            this.datasospensioneripresa.Mask = "00/00/0000";
            this.datasospensioneripresa.Name = "datasospensioneripresa";
            this.datasospensioneripresa.Size = new System.Drawing.Size(81, 20);
            this.datasospensioneripresa.TabIndex = 18;
            this.datasospensioneripresa.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(92, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 15);
            this.label6.TabIndex = 25;
            this.label6.Text = "Data sospensione";
            // 
            // datasospensione
            // 
            this.datasospensione.Location = new System.Drawing.Point(225, 219);
            this.datasospensione.Mask = "00/00/0000";
            this.datasospensione.Name = "datasospensione";
            this.datasospensione.Size = new System.Drawing.Size(81, 20);
            this.datasospensione.TabIndex = 18;
            this.datasospensione.ValidatingType = typeof(System.DateTime);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(92, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 15);
            this.label5.TabIndex = 27;
            this.label5.Text = "Posizione corrente";
            // 
            // cboposizionecorrente
            // 
            this.cboposizionecorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionecorrente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionecorrente.FormattingEnabled = true;
            this.cboposizionecorrente.Location = new System.Drawing.Point(225, 176);
            this.cboposizionecorrente.Name = "cboposizionecorrente";
            this.cboposizionecorrente.Size = new System.Drawing.Size(278, 23);
            this.cboposizionecorrente.TabIndex = 28;
            // 
            // gBoxProvvSosp
            // 
            this.gBoxProvvSosp.Controls.Add(this.NumDeliberaProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.label9);
            this.gBoxProvvSosp.Controls.Add(this.btnCancellaAnniSosp);
            this.gBoxProvvSosp.Controls.Add(this.label10);
            this.gBoxProvvSosp.Controls.Add(this.cboAnniSospA);
            this.gBoxProvvSosp.Controls.Add(this.DataDeliberaProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.cboAnniSospDa);
            this.gBoxProvvSosp.Controls.Add(this.label8);
            this.gBoxProvvSosp.Controls.Add(this.AnniSospensione);
            this.gBoxProvvSosp.Controls.Add(this.NoteProvvSosp);
            this.gBoxProvvSosp.Controls.Add(this.label7);
            this.gBoxProvvSosp.Controls.Add(this.label1);
            this.gBoxProvvSosp.Controls.Add(this.DataProvvSosp);
            this.gBoxProvvSosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBoxProvvSosp.Location = new System.Drawing.Point(12, 387);
            this.gBoxProvvSosp.Name = "gBoxProvvSosp";
            this.gBoxProvvSosp.Size = new System.Drawing.Size(946, 151);
            this.gBoxProvvSosp.TabIndex = 29;
            this.gBoxProvvSosp.TabStop = false;
            this.gBoxProvvSosp.Text = "Anni interessati dal provvedimento";
            // 
            // NumDeliberaProvvSosp
            // 
            this.NumDeliberaProvvSosp.Location = new System.Drawing.Point(418, 63);
            this.NumDeliberaProvvSosp.Mask = "9999";
            this.NumDeliberaProvvSosp.Name = "NumDeliberaProvvSosp";
            this.NumDeliberaProvvSosp.Size = new System.Drawing.Size(35, 22);
            this.NumDeliberaProvvSosp.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(268, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(139, 15);
            this.label9.TabIndex = 32;
            this.label9.Text = "Num. delibera provv.";
            // 
            // btnCancellaAnniSosp
            // 
            this.btnCancellaAnniSosp.Image = global::LanveVel.Properties.Resources.delete;
            this.btnCancellaAnniSosp.Location = new System.Drawing.Point(898, 34);
            this.btnCancellaAnniSosp.Name = "btnCancellaAnniSosp";
            this.btnCancellaAnniSosp.Size = new System.Drawing.Size(24, 22);
            this.btnCancellaAnniSosp.TabIndex = 24;
            this.btnCancellaAnniSosp.TabStop = false;
            this.btnCancellaAnniSosp.UseVisualStyleBackColor = true;
            this.btnCancellaAnniSosp.Click += new System.EventHandler(this.btnCancellaAnniSosp_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(27, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(135, 15);
            this.label10.TabIndex = 30;
            this.label10.Text = "Data delibera provv.";
            // 
            // cboAnniSospA
            // 
            this.cboAnniSospA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnniSospA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAnniSospA.FormattingEnabled = true;
            this.cboAnniSospA.Location = new System.Drawing.Point(495, 33);
            this.cboAnniSospA.Name = "cboAnniSospA";
            this.cboAnniSospA.Size = new System.Drawing.Size(71, 23);
            this.cboAnniSospA.TabIndex = 22;
            this.cboAnniSospA.SelectionChangeCommitted += new System.EventHandler(this.cboAnniSospA_SelectionChangeCommitted);
            // 
            // DataDeliberaProvvSosp
            // 
            this.DataDeliberaProvvSosp.Location = new System.Drawing.Point(169, 62);
            this.DataDeliberaProvvSosp.Mask = "00/00/0000";
            this.DataDeliberaProvvSosp.Name = "DataDeliberaProvvSosp";
            this.DataDeliberaProvvSosp.Size = new System.Drawing.Size(81, 22);
            this.DataDeliberaProvvSosp.TabIndex = 25;
            this.DataDeliberaProvvSosp.ValidatingType = typeof(System.DateTime);
            // 
            // cboAnniSospDa
            // 
            this.cboAnniSospDa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnniSospDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAnniSospDa.FormattingEnabled = true;
            this.cboAnniSospDa.Location = new System.Drawing.Point(418, 33);
            this.cboAnniSospDa.Name = "cboAnniSospDa";
            this.cboAnniSospDa.Size = new System.Drawing.Size(71, 23);
            this.cboAnniSospDa.TabIndex = 21;
            this.cboAnniSospDa.SelectionChangeCommitted += new System.EventHandler(this.cboAnniSospDa_SelectionChangeCommitted);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(270, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(142, 15);
            this.label8.TabIndex = 145;
            this.label8.Text = "Scelta periodo (da/a)";
            // 
            // AnniSospensione
            // 
            this.AnniSospensione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnniSospensione.Location = new System.Drawing.Point(572, 35);
            this.AnniSospensione.MaxLength = 255;
            this.AnniSospensione.Name = "AnniSospensione";
            this.AnniSospensione.ReadOnly = true;
            this.AnniSospensione.Size = new System.Drawing.Size(320, 21);
            this.AnniSospensione.TabIndex = 23;
            this.AnniSospensione.TabStop = false;
            // 
            // NoteProvvSosp
            // 
            this.NoteProvvSosp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteProvvSosp.Location = new System.Drawing.Point(83, 90);
            this.NoteProvvSosp.MaxLength = 255;
            this.NoteProvvSosp.Multiline = true;
            this.NoteProvvSosp.Name = "NoteProvvSosp";
            this.NoteProvvSosp.Size = new System.Drawing.Size(841, 45);
            this.NoteProvvSosp.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(27, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 15);
            this.label7.TabIndex = 143;
            this.label7.Text = "Note";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "Data provvedimento";
            // 
            // DataProvvSosp
            // 
            this.DataProvvSosp.Location = new System.Drawing.Point(169, 34);
            this.DataProvvSosp.Mask = "00/00/0000";
            this.DataProvvSosp.Name = "DataProvvSosp";
            this.DataProvvSosp.Size = new System.Drawing.Size(81, 22);
            this.DataProvvSosp.TabIndex = 20;
            this.DataProvvSosp.ValidatingType = typeof(System.DateTime);
            // 
            // lbldatascadenza
            // 
            this.lbldatascadenza.AutoSize = true;
            this.lbldatascadenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatascadenza.Location = new System.Drawing.Point(343, 260);
            this.lbldatascadenza.Name = "lbldatascadenza";
            this.lbldatascadenza.Size = new System.Drawing.Size(102, 15);
            this.lbldatascadenza.TabIndex = 30;
            this.lbldatascadenza.Text = "Data scadenza";
            // 
            // datascadenza
            // 
            this.datascadenza.Location = new System.Drawing.Point(451, 259);
            this.datascadenza.Mask = "00/00/0000";
            this.datascadenza.Name = "datascadenza";
            this.datascadenza.Size = new System.Drawing.Size(81, 20);
            this.datascadenza.TabIndex = 19;
            this.datascadenza.ValidatingType = typeof(System.DateTime);
            // 
            // FrmSospensioneRipresaAlbo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.lbldatascadenza);
            this.Controls.Add(this.datascadenza);
            this.Controls.Add(this.gBoxProvvSosp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboposizionecorrente);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.datasospensione);
            this.Controls.Add(this.lblsospensionerevoca);
            this.Controls.Add(this.datasospensioneripresa);
            this.Controls.Add(this.datadecorrenzaiscrizione);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbomotivovariazione);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.datadelibera);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.datanascita);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.ananome);
            this.Controls.Add(this.anacognome);
            this.Controls.Add(this.numerodelibera);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Name = "FrmSospensioneRipresaAlbo";
            this.Text = "Sospensione/Revoca";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gBoxProvvSosp.ResumeLayout(false);
            this.gBoxProvvSosp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.MaskedTextBox numerodelibera;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox ananome;
        private System.Windows.Forms.TextBox anacognome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbomotivovariazione;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datadecorrenzaiscrizione;
        private System.Windows.Forms.Label lblsospensionerevoca;
        private System.Windows.Forms.MaskedTextBox datasospensioneripresa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox datasospensione;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboposizionecorrente;
        private System.Windows.Forms.GroupBox gBoxProvvSosp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox DataProvvSosp;
        private System.Windows.Forms.TextBox NoteProvvSosp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox AnniSospensione;
        private System.Windows.Forms.ComboBox cboAnniSospDa;
        private System.Windows.Forms.ComboBox cboAnniSospA;
        private System.Windows.Forms.Button btnCancellaAnniSosp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox DataDeliberaProvvSosp;
        private System.Windows.Forms.MaskedTextBox NumDeliberaProvvSosp;
        private System.Windows.Forms.Label lbldatascadenza;
        private System.Windows.Forms.MaskedTextBox datascadenza;
    }
}
