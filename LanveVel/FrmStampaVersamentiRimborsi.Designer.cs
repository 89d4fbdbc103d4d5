namespace LanveVel
{
    partial class FrmStampaVersamentiRimborsi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckStampaRicevute = new System.Windows.Forms.CheckBox();
            this.ckOrdina = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbotipologia = new System.Windows.Forms.ComboBox();
            this.matricolaa = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.matricolada = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ckcausalitutte = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dataGridCausali = new System.Windows.Forms.DataGridView();
            this.ckformetutte = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.dataGridForme = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.seversamento = new System.Windows.Forms.RadioButton();
            this.serimborso = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.datavalutaa = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.datavalutada = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dataversamentoa = new System.Windows.Forms.MaskedTextBox();
            this.labelversa = new System.Windows.Forms.Label();
            this.dataversamentoda = new System.Windows.Forms.MaskedTextBox();
            this.labelversda = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.numeroricevutaa = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numeroricevutada = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.annoa = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.annoda = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCausali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridForme)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(807, 502);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(140, 40);
            this.btnStampa.TabIndex = 36;
            this.btnStampa.Text = "Avvia  Elaborazione";
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckStampaRicevute);
            this.groupBox1.Controls.Add(this.btnStampa);
            this.groupBox1.Controls.Add(this.ckOrdina);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbotipologia);
            this.groupBox1.Controls.Add(this.matricolaa);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.matricolada);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ckcausalitutte);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.dataGridCausali);
            this.groupBox1.Controls.Add(this.ckformetutte);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.dataGridForme);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.datavalutaa);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.datavalutada);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dataversamentoa);
            this.groupBox1.Controls.Add(this.labelversa);
            this.groupBox1.Controls.Add(this.dataversamentoda);
            this.groupBox1.Controls.Add(this.labelversda);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nomea);
            this.groupBox1.Controls.Add(this.cognomea);
            this.groupBox1.Controls.Add(this.nomeda);
            this.groupBox1.Controls.Add(this.lblCognome);
            this.groupBox1.Controls.Add(this.cognomeda);
            this.groupBox1.Controls.Add(this.numeroricevutaa);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numeroricevutada);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.annoa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.annoda);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(968, 584);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri di Selezione";
            // 
            // ckStampaRicevute
            // 
            this.ckStampaRicevute.AutoSize = true;
            this.ckStampaRicevute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckStampaRicevute.Location = new System.Drawing.Point(412, 483);
            this.ckStampaRicevute.Name = "ckStampaRicevute";
            this.ckStampaRicevute.Size = new System.Drawing.Size(134, 19);
            this.ckStampaRicevute.TabIndex = 39;
            this.ckStampaRicevute.Text = "Stampa Ricevute";
            this.ckStampaRicevute.UseVisualStyleBackColor = true;
            // 
            // ckOrdina
            // 
            this.ckOrdina.AutoSize = true;
            this.ckOrdina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckOrdina.Location = new System.Drawing.Point(754, 365);
            this.ckOrdina.Name = "ckOrdina";
            this.ckOrdina.Size = new System.Drawing.Size(201, 19);
            this.ckOrdina.TabIndex = 38;
            this.ckOrdina.Text = "Ordina per Cognome/Nome";
            this.ckOrdina.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(243, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 15);
            this.label3.TabIndex = 37;
            this.label3.Text = "Per tipologia";
            // 
            // cbotipologia
            // 
            this.cbotipologia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipologia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipologia.FormattingEnabled = true;
            this.cbotipologia.Location = new System.Drawing.Point(343, 199);
            this.cbotipologia.Name = "cbotipologia";
            this.cbotipologia.Size = new System.Drawing.Size(328, 23);
            this.cbotipologia.TabIndex = 36;
            this.cbotipologia.SelectionChangeCommitted += new System.EventHandler(this.cbotipologia_SelectionChangeCommitted);
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(653, 363);
            this.matricolaa.Mask = "999999";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(50, 21);
            this.matricolaa.TabIndex = 19;
            this.matricolaa.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(489, 366);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 15);
            this.label9.TabIndex = 18;
            this.label9.Text = "Al Num. Iscrizione";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(386, 363);
            this.matricolada.Mask = "999999";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(53, 21);
            this.matricolada.TabIndex = 17;
            this.matricolada.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(218, 366);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 15);
            this.label10.TabIndex = 16;
            this.label10.Text = "Dal Num. Iscrizione";
            // 
            // ckcausalitutte
            // 
            this.ckcausalitutte.AutoSize = true;
            this.ckcausalitutte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckcausalitutte.Location = new System.Drawing.Point(146, 201);
            this.ckcausalitutte.Name = "ckcausalitutte";
            this.ckcausalitutte.Size = new System.Drawing.Size(58, 19);
            this.ckcausalitutte.TabIndex = 5;
            this.ckcausalitutte.Text = "Tutte";
            this.ckcausalitutte.UseVisualStyleBackColor = true;
            this.ckcausalitutte.CheckedChanged += new System.EventHandler(this.ckcausalitutte_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(16, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 15);
            this.label6.TabIndex = 4;
            this.label6.Text = "Causali";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // dataGridCausali
            // 
            this.dataGridCausali.AllowUserToAddRows = false;
            this.dataGridCausali.AllowUserToDeleteRows = false;
            this.dataGridCausali.AllowUserToOrderColumns = true;
            this.dataGridCausali.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridCausali.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridCausali.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridCausali.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridCausali.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridCausali.Location = new System.Drawing.Point(6, 228);
            this.dataGridCausali.Name = "dataGridCausali";
            this.dataGridCausali.ReadOnly = true;
            this.dataGridCausali.Size = new System.Drawing.Size(956, 70);
            this.dataGridCausali.TabIndex = 7;
            this.dataGridCausali.DoubleClick += new System.EventHandler(this.dataGridCausali_DoubleClick);
            // 
            // ckformetutte
            // 
            this.ckformetutte.AutoSize = true;
            this.ckformetutte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckformetutte.Location = new System.Drawing.Point(146, 55);
            this.ckformetutte.Name = "ckformetutte";
            this.ckformetutte.Size = new System.Drawing.Size(58, 19);
            this.ckformetutte.TabIndex = 3;
            this.ckformetutte.Text = "Tutte";
            this.ckformetutte.UseVisualStyleBackColor = true;
            this.ckformetutte.CheckedChanged += new System.EventHandler(this.ckformetutte_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Blue;
            this.label30.Location = new System.Drawing.Point(15, 56);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(125, 15);
            this.label30.TabIndex = 2;
            this.label30.Text = "Forme Pagamento";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label30.Click += new System.EventHandler(this.label30_Click);
            // 
            // dataGridForme
            // 
            this.dataGridForme.AllowUserToAddRows = false;
            this.dataGridForme.AllowUserToDeleteRows = false;
            this.dataGridForme.AllowUserToOrderColumns = true;
            this.dataGridForme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridForme.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridForme.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridForme.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridForme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridForme.Location = new System.Drawing.Point(6, 74);
            this.dataGridForme.Name = "dataGridForme";
            this.dataGridForme.ReadOnly = true;
            this.dataGridForme.Size = new System.Drawing.Size(956, 119);
            this.dataGridForme.TabIndex = 6;
            this.dataGridForme.DoubleClick += new System.EventHandler(this.dataGridForme_DoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.seversamento);
            this.groupBox2.Controls.Add(this.serimborso);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(343, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 33);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // seversamento
            // 
            this.seversamento.AutoSize = true;
            this.seversamento.Location = new System.Drawing.Point(28, 11);
            this.seversamento.Name = "seversamento";
            this.seversamento.Size = new System.Drawing.Size(97, 19);
            this.seversamento.TabIndex = 0;
            this.seversamento.TabStop = true;
            this.seversamento.Text = "Versamenti";
            this.seversamento.UseVisualStyleBackColor = true;
            this.seversamento.CheckedChanged += new System.EventHandler(this.seversamento_CheckedChanged);
            // 
            // serimborso
            // 
            this.serimborso.AutoSize = true;
            this.serimborso.Location = new System.Drawing.Point(212, 11);
            this.serimborso.Name = "serimborso";
            this.serimborso.Size = new System.Drawing.Size(83, 19);
            this.serimborso.TabIndex = 1;
            this.serimborso.TabStop = true;
            this.serimborso.Text = "Rimborsi";
            this.serimborso.UseVisualStyleBackColor = true;
            this.serimborso.CheckedChanged += new System.EventHandler(this.serimborso_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(243, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "Tipologia";
            // 
            // datavalutaa
            // 
            this.datavalutaa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datavalutaa.Location = new System.Drawing.Point(864, 447);
            this.datavalutaa.Mask = "00/00/0000";
            this.datavalutaa.Name = "datavalutaa";
            this.datavalutaa.Size = new System.Drawing.Size(81, 20);
            this.datavalutaa.TabIndex = 35;
            this.datavalutaa.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(751, 450);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 15);
            this.label7.TabIndex = 34;
            this.label7.Text = "Alla data Valuta";
            // 
            // datavalutada
            // 
            this.datavalutada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datavalutada.Location = new System.Drawing.Point(664, 447);
            this.datavalutada.Mask = "00/00/0000";
            this.datavalutada.Name = "datavalutada";
            this.datavalutada.Size = new System.Drawing.Size(81, 20);
            this.datavalutada.TabIndex = 33;
            this.datavalutada.ValidatingType = typeof(System.DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(541, 450);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 15);
            this.label8.TabIndex = 32;
            this.label8.Text = "Dalla data Valuta";
            // 
            // dataversamentoa
            // 
            this.dataversamentoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataversamentoa.Location = new System.Drawing.Point(445, 447);
            this.dataversamentoa.Mask = "00/00/0000";
            this.dataversamentoa.Name = "dataversamentoa";
            this.dataversamentoa.Size = new System.Drawing.Size(81, 20);
            this.dataversamentoa.TabIndex = 31;
            this.dataversamentoa.ValidatingType = typeof(System.DateTime);
            // 
            // labelversa
            // 
            this.labelversa.AutoSize = true;
            this.labelversa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelversa.Location = new System.Drawing.Point(282, 450);
            this.labelversa.Name = "labelversa";
            this.labelversa.Size = new System.Drawing.Size(143, 15);
            this.labelversa.TabIndex = 30;
            this.labelversa.Text = "Alla data Versamento";
            // 
            // dataversamentoda
            // 
            this.dataversamentoda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataversamentoda.Location = new System.Drawing.Point(169, 447);
            this.dataversamentoda.Mask = "00/00/0000";
            this.dataversamentoda.Name = "dataversamentoda";
            this.dataversamentoda.Size = new System.Drawing.Size(81, 20);
            this.dataversamentoda.TabIndex = 29;
            this.dataversamentoda.ValidatingType = typeof(System.DateTime);
            // 
            // labelversda
            // 
            this.labelversda.AutoSize = true;
            this.labelversda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelversda.Location = new System.Drawing.Point(13, 450);
            this.labelversda.Name = "labelversda";
            this.labelversda.Size = new System.Drawing.Size(153, 15);
            this.labelversda.TabIndex = 28;
            this.labelversda.Text = "Dalla data Versamento";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 420);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(181, 15);
            this.label4.TabIndex = 24;
            this.label4.Text = "Al Cognome -Denom/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(576, 420);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(369, 21);
            this.nomea.TabIndex = 27;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(202, 420);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(369, 21);
            this.cognomea.TabIndex = 25;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(577, 390);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(369, 21);
            this.nomeda.TabIndex = 23;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(13, 393);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(187, 15);
            this.lblCognome.TabIndex = 20;
            this.lblCognome.Text = "Dal Cognome-Denom/Nome";
            this.lblCognome.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(202, 390);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(369, 21);
            this.cognomeda.TabIndex = 21;
            // 
            // numeroricevutaa
            // 
            this.numeroricevutaa.Location = new System.Drawing.Point(653, 332);
            this.numeroricevutaa.Mask = "99999";
            this.numeroricevutaa.Name = "numeroricevutaa";
            this.numeroricevutaa.Size = new System.Drawing.Size(50, 21);
            this.numeroricevutaa.TabIndex = 15;
            this.numeroricevutaa.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(489, 335);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "Al Num. ";
            // 
            // numeroricevutada
            // 
            this.numeroricevutada.Location = new System.Drawing.Point(386, 332);
            this.numeroricevutada.Mask = "99999";
            this.numeroricevutada.Name = "numeroricevutada";
            this.numeroricevutada.Size = new System.Drawing.Size(53, 21);
            this.numeroricevutada.TabIndex = 13;
            this.numeroricevutada.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(218, 335);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 15);
            this.label27.TabIndex = 12;
            this.label27.Text = "Dal Num.";
            // 
            // annoa
            // 
            this.annoa.Location = new System.Drawing.Point(653, 304);
            this.annoa.Mask = "9999";
            this.annoa.Name = "annoa";
            this.annoa.Size = new System.Drawing.Size(40, 21);
            this.annoa.TabIndex = 11;
            this.annoa.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(489, 307);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "All'Anno di Emissione";
            // 
            // annoda
            // 
            this.annoda.Location = new System.Drawing.Point(386, 304);
            this.annoda.Mask = "9999";
            this.annoda.Name = "annoda";
            this.annoda.Size = new System.Drawing.Size(40, 21);
            this.annoda.TabIndex = 9;
            this.annoda.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedInt32_TypeValidationCompleted);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(218, 307);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(156, 15);
            this.label33.TabIndex = 8;
            this.label33.Text = "Dall'Anno di Emissione";
            // 
            // FrmStampaVersamentiRimborsi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(984, 599);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmStampaVersamentiRimborsi";
            this.ShowInTaskbar = false;
            this.Text = "Lista Ricevute/PagoPA";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridCausali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridForme)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox numeroricevutaa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox numeroricevutada;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.MaskedTextBox annoa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox annoda;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox nomeda;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox cognomeda;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nomea;
        private System.Windows.Forms.TextBox cognomea;
        private System.Windows.Forms.MaskedTextBox dataversamentoa;
        private System.Windows.Forms.Label labelversa;
        private System.Windows.Forms.MaskedTextBox dataversamentoda;
        private System.Windows.Forms.Label labelversda;
        private System.Windows.Forms.MaskedTextBox datavalutaa;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox datavalutada;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton seversamento;
        private System.Windows.Forms.RadioButton serimborso;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridView dataGridForme;
        private System.Windows.Forms.CheckBox ckcausalitutte;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dataGridCausali;
        private System.Windows.Forms.CheckBox ckformetutte;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox matricolaa;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox matricolada;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbotipologia;
        private System.Windows.Forms.CheckBox ckOrdina;
        private System.Windows.Forms.CheckBox ckStampaRicevute;
    }
}
