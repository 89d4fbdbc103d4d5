namespace LanveVel
{
    partial class FrmVersamentiRimborsi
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
            this.grpTipoRicevuta = new System.Windows.Forms.GroupBox();
            this.rdversamento = new System.Windows.Forms.RadioButton();
            this.rdrimborso = new System.Windows.Forms.RadioButton();
            this.lblnumero = new System.Windows.Forms.Label();
            this.annoricevuta = new System.Windows.Forms.TextBox();
            this.numeroricevuta = new System.Windows.Forms.TextBox();
            this.lbltiposoggetto = new System.Windows.Forms.Label();
            this.cbotiposoggetto = new System.Windows.Forms.ComboBox();
            this.lblmatricola = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.btnricerca = new System.Windows.Forms.Button();
            this.nominativo = new System.Windows.Forms.TextBox();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.lbldatapagamento = new System.Windows.Forms.Label();
            this.datapagamento = new System.Windows.Forms.MaskedTextBox();
            this.lbldatavaluta = new System.Windows.Forms.Label();
            this.datavaluta = new System.Windows.Forms.MaskedTextBox();
            this.lblformapagamento = new System.Windows.Forms.Label();
            this.cboformapagamento = new System.Windows.Forms.ComboBox();
            this.lblimportototale = new System.Windows.Forms.Label();
            this.importototale = new System.Windows.Forms.TextBox();
            this.sebollo = new System.Windows.Forms.CheckBox();
            this.selegale = new System.Windows.Forms.CheckBox();
            this.ContabilizzazioneInibita = new System.Windows.Forms.CheckBox();
            this.grpRiga = new System.Windows.Forms.GroupBox();
            this.lblannocompetenza = new System.Windows.Forms.Label();
            this.annocompetenza = new System.Windows.Forms.MaskedTextBox();
            this.lblcausale = new System.Windows.Forms.Label();
            this.cbocausale = new System.Windows.Forms.ComboBox();
            this.lblimporto = new System.Windows.Forms.Label();
            this.importo = new System.Windows.Forms.TextBox();
            this.lblordinativo = new System.Windows.Forms.Label();
            this.annoordinativo = new System.Windows.Forms.MaskedTextBox();
            this.tipoordinativo = new System.Windows.Forms.TextBox();
            this.numeroordinativo = new System.Windows.Forms.MaskedTextBox();
            this.progordinativo = new System.Windows.Forms.MaskedTextBox();
            this.btnaggiungiriga = new System.Windows.Forms.Button();
            this.btneliminariga = new System.Windows.Forms.Button();
            this.dataGridRighe = new System.Windows.Forms.DataGridView();
            this.grpTipoRicevuta.SuspendLayout();
            this.grpRiga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTipoRicevuta
            // 
            this.grpTipoRicevuta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTipoRicevuta.Location = new System.Drawing.Point(20, 10);
            this.grpTipoRicevuta.Name = "grpTipoRicevuta";
            this.grpTipoRicevuta.Size = new System.Drawing.Size(250, 50);
            this.grpTipoRicevuta.TabIndex = 0;
            this.grpTipoRicevuta.Text = "Tipo";
            this.grpTipoRicevuta.Controls.Add(this.rdversamento);
            this.grpTipoRicevuta.Controls.Add(this.rdrimborso);
            // 
            // rdversamento
            // 
            this.rdversamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdversamento.Location = new System.Drawing.Point(15, 20);
            this.rdversamento.Name = "rdversamento";
            this.rdversamento.TabIndex = 1;
            this.rdversamento.Text = "Versamento";
            this.rdversamento.AutoSize = true;
            this.rdversamento.UseVisualStyleBackColor = true;
            this.rdversamento.CheckedChanged += new System.EventHandler(this.rdversamento_CheckedChanged);
            // 
            // rdrimborso
            // 
            this.rdrimborso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdrimborso.Location = new System.Drawing.Point(130, 20);
            this.rdrimborso.Name = "rdrimborso";
            this.rdrimborso.TabIndex = 2;
            this.rdrimborso.Text = "Rimborso";
            this.rdrimborso.AutoSize = true;
            this.rdrimborso.UseVisualStyleBackColor = true;
            // 
            // lblnumero
            // 
            this.lblnumero.AutoSize = true;
            this.lblnumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnumero.Location = new System.Drawing.Point(300, 28);
            this.lblnumero.Name = "lblnumero";
            this.lblnumero.TabIndex = 3;
            this.lblnumero.Text = "Anno/Numero";
            // 
            // annoricevuta
            // 
            this.annoricevuta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annoricevuta.ReadOnly = true;
            this.annoricevuta.Location = new System.Drawing.Point(400, 25);
            this.annoricevuta.Name = "annoricevuta";
            this.annoricevuta.Size = new System.Drawing.Size(50, 21);
            this.annoricevuta.TabIndex = 4;
            // 
            // numeroricevuta
            // 
            this.numeroricevuta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeroricevuta.ReadOnly = true;
            this.numeroricevuta.Location = new System.Drawing.Point(460, 25);
            this.numeroricevuta.Name = "numeroricevuta";
            this.numeroricevuta.Size = new System.Drawing.Size(70, 21);
            this.numeroricevuta.TabIndex = 5;
            // 
            // lbltiposoggetto
            // 
            this.lbltiposoggetto.AutoSize = true;
            this.lbltiposoggetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltiposoggetto.Location = new System.Drawing.Point(20, 75);
            this.lbltiposoggetto.Name = "lbltiposoggetto";
            this.lbltiposoggetto.TabIndex = 6;
            this.lbltiposoggetto.Text = "Soggetto";
            // 
            // cbotiposoggetto
            // 
            this.cbotiposoggetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotiposoggetto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotiposoggetto.FormattingEnabled = true;
            this.cbotiposoggetto.Location = new System.Drawing.Point(110, 72);
            this.cbotiposoggetto.Name = "cbotiposoggetto";
            this.cbotiposoggetto.Size = new System.Drawing.Size(150, 21);
            this.cbotiposoggetto.TabIndex = 7;
            // 
            // lblmatricola
            // 
            this.lblmatricola.AutoSize = true;
            this.lblmatricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmatricola.Location = new System.Drawing.Point(280, 75);
            this.lblmatricola.Name = "lblmatricola";
            this.lblmatricola.TabIndex = 8;
            this.lblmatricola.Text = "Matricola";
            // 
            // matricola
            // 
            this.matricola.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.matricola.Mask = "999999";
            this.matricola.Location = new System.Drawing.Point(360, 72);
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(60, 21);
            this.matricola.TabIndex = 9;
            // 
            // btnricerca
            // 
            this.btnricerca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnricerca.Location = new System.Drawing.Point(430, 70);
            this.btnricerca.Name = "btnricerca";
            this.btnricerca.Size = new System.Drawing.Size(70, 25);
            this.btnricerca.TabIndex = 10;
            this.btnricerca.Text = "Cerca";
            this.btnricerca.UseVisualStyleBackColor = true;
            this.btnricerca.Click += new System.EventHandler(this.btnricerca_Click);
            // 
            // nominativo
            // 
            this.nominativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nominativo.ReadOnly = true;
            this.nominativo.Location = new System.Drawing.Point(510, 72);
            this.nominativo.Name = "nominativo";
            this.nominativo.Size = new System.Drawing.Size(250, 21);
            this.nominativo.TabIndex = 11;
            // 
            // codicefiscale
            // 
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.ReadOnly = true;
            this.codicefiscale.Location = new System.Drawing.Point(770, 72);
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(130, 21);
            this.codicefiscale.TabIndex = 12;
            // 
            // lbldatapagamento
            // 
            this.lbldatapagamento.AutoSize = true;
            this.lbldatapagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatapagamento.Location = new System.Drawing.Point(20, 113);
            this.lbldatapagamento.Name = "lbldatapagamento";
            this.lbldatapagamento.TabIndex = 13;
            this.lbldatapagamento.Text = "Data pagamento";
            // 
            // datapagamento
            // 
            this.datapagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datapagamento.Mask = "00/00/0000";
            this.datapagamento.Location = new System.Drawing.Point(140, 110);
            this.datapagamento.Name = "datapagamento";
            this.datapagamento.Size = new System.Drawing.Size(80, 21);
            this.datapagamento.TabIndex = 14;
            // 
            // lbldatavaluta
            // 
            this.lbldatavaluta.AutoSize = true;
            this.lbldatavaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldatavaluta.Location = new System.Drawing.Point(240, 113);
            this.lbldatavaluta.Name = "lbldatavaluta";
            this.lbldatavaluta.TabIndex = 15;
            this.lbldatavaluta.Text = "Data valuta";
            // 
            // datavaluta
            // 
            this.datavaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datavaluta.Mask = "00/00/0000";
            this.datavaluta.Location = new System.Drawing.Point(340, 110);
            this.datavaluta.Name = "datavaluta";
            this.datavaluta.Size = new System.Drawing.Size(80, 21);
            this.datavaluta.TabIndex = 16;
            // 
            // lblformapagamento
            // 
            this.lblformapagamento.AutoSize = true;
            this.lblformapagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblformapagamento.Location = new System.Drawing.Point(440, 113);
            this.lblformapagamento.Name = "lblformapagamento";
            this.lblformapagamento.TabIndex = 17;
            this.lblformapagamento.Text = "Forma pagamento";
            // 
            // cboformapagamento
            // 
            this.cboformapagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboformapagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboformapagamento.FormattingEnabled = true;
            this.cboformapagamento.Location = new System.Drawing.Point(570, 110);
            this.cboformapagamento.Name = "cboformapagamento";
            this.cboformapagamento.Size = new System.Drawing.Size(250, 21);
            this.cboformapagamento.TabIndex = 18;
            // 
            // lblimportototale
            // 
            this.lblimportototale.AutoSize = true;
            this.lblimportototale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimportototale.Location = new System.Drawing.Point(20, 148);
            this.lblimportototale.Name = "lblimportototale";
            this.lblimportototale.TabIndex = 19;
            this.lblimportototale.Text = "Importo totale";
            // 
            // importototale
            // 
            this.importototale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importototale.Location = new System.Drawing.Point(140, 145);
            this.importototale.Name = "importototale";
            this.importototale.Size = new System.Drawing.Size(100, 21);
            this.importototale.TabIndex = 20;
            // 
            // sebollo
            // 
            this.sebollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sebollo.Location = new System.Drawing.Point(270, 146);
            this.sebollo.Name = "sebollo";
            this.sebollo.TabIndex = 21;
            this.sebollo.Text = "Bollo";
            this.sebollo.AutoSize = true;
            this.sebollo.UseVisualStyleBackColor = true;
            // 
            // selegale
            // 
            this.selegale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selegale.Location = new System.Drawing.Point(360, 146);
            this.selegale.Name = "selegale";
            this.selegale.TabIndex = 22;
            this.selegale.Text = "Legale";
            this.selegale.AutoSize = true;
            this.selegale.UseVisualStyleBackColor = true;
            // 
            // ContabilizzazioneInibita
            // 
            this.ContabilizzazioneInibita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContabilizzazioneInibita.Location = new System.Drawing.Point(460, 146);
            this.ContabilizzazioneInibita.Name = "ContabilizzazioneInibita";
            this.ContabilizzazioneInibita.TabIndex = 23;
            this.ContabilizzazioneInibita.Text = "Contabilizzazione inibita";
            this.ContabilizzazioneInibita.AutoSize = true;
            this.ContabilizzazioneInibita.UseVisualStyleBackColor = true;
            // 
            // grpRiga
            // 
            this.grpRiga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRiga.Location = new System.Drawing.Point(20, 180);
            this.grpRiga.Name = "grpRiga";
            this.grpRiga.Size = new System.Drawing.Size(880, 85);
            this.grpRiga.TabIndex = 24;
            this.grpRiga.Text = "Dettaglio";
            this.grpRiga.Controls.Add(this.lblannocompetenza);
            this.grpRiga.Controls.Add(this.annocompetenza);
            this.grpRiga.Controls.Add(this.lblcausale);
            this.grpRiga.Controls.Add(this.cbocausale);
            this.grpRiga.Controls.Add(this.lblimporto);
            this.grpRiga.Controls.Add(this.importo);
            this.grpRiga.Controls.Add(this.lblordinativo);
            this.grpRiga.Controls.Add(this.annoordinativo);
            this.grpRiga.Controls.Add(this.tipoordinativo);
            this.grpRiga.Controls.Add(this.numeroordinativo);
            this.grpRiga.Controls.Add(this.progordinativo);
            this.grpRiga.Controls.Add(this.btnaggiungiriga);
            this.grpRiga.Controls.Add(this.btneliminariga);
            // 
            // lblannocompetenza
            // 
            this.lblannocompetenza.AutoSize = true;
            this.lblannocompetenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblannocompetenza.Location = new System.Drawing.Point(10, 25);
            this.lblannocompetenza.Name = "lblannocompetenza";
            this.lblannocompetenza.TabIndex = 25;
            this.lblannocompetenza.Text = "Anno comp.";
            // 
            // annocompetenza
            // 
            this.annocompetenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annocompetenza.Mask = "9999";
            this.annocompetenza.Location = new System.Drawing.Point(10, 45);
            this.annocompetenza.Name = "annocompetenza";
            this.annocompetenza.Size = new System.Drawing.Size(50, 21);
            this.annocompetenza.TabIndex = 26;
            // 
            // lblcausale
            // 
            this.lblcausale.AutoSize = true;
            this.lblcausale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcausale.Location = new System.Drawing.Point(80, 25);
            this.lblcausale.Name = "lblcausale";
            this.lblcausale.TabIndex = 27;
            this.lblcausale.Text = "Causale";
            // 
            // cbocausale
            // 
            this.cbocausale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocausale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocausale.FormattingEnabled = true;
            this.cbocausale.Location = new System.Drawing.Point(80, 45);
            this.cbocausale.Name = "cbocausale";
            this.cbocausale.Size = new System.Drawing.Size(300, 21);
            this.cbocausale.TabIndex = 28;
            // 
            // lblimporto
            // 
            this.lblimporto.AutoSize = true;
            this.lblimporto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimporto.Location = new System.Drawing.Point(390, 25);
            this.lblimporto.Name = "lblimporto";
            this.lblimporto.TabIndex = 29;
            this.lblimporto.Text = "Importo";
            // 
            // importo
            // 
            this.importo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importo.Location = new System.Drawing.Point(390, 45);
            this.importo.Name = "importo";
            this.importo.Size = new System.Drawing.Size(90, 21);
            this.importo.TabIndex = 30;
            // 
            // lblordinativo
            // 
            this.lblordinativo.AutoSize = true;
            this.lblordinativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblordinativo.Location = new System.Drawing.Point(490, 25);
            this.lblordinativo.Name = "lblordinativo";
            this.lblordinativo.TabIndex = 31;
            this.lblordinativo.Text = "Mandato: anno, tipo, numero, prog.";
            // 
            // annoordinativo
            // 
            this.annoordinativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annoordinativo.Mask = "9999";
            this.annoordinativo.Location = new System.Drawing.Point(490, 45);
            this.annoordinativo.Name = "annoordinativo";
            this.annoordinativo.Size = new System.Drawing.Size(45, 21);
            this.annoordinativo.TabIndex = 32;
            // 
            // tipoordinativo
            // 
            this.tipoordinativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tipoordinativo.MaxLength = 1;
            this.tipoordinativo.Location = new System.Drawing.Point(540, 45);
            this.tipoordinativo.Name = "tipoordinativo";
            this.tipoordinativo.Size = new System.Drawing.Size(25, 21);
            this.tipoordinativo.TabIndex = 33;
            // 
            // numeroordinativo
            // 
            this.numeroordinativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numeroordinativo.Mask = "999999";
            this.numeroordinativo.Location = new System.Drawing.Point(570, 45);
            this.numeroordinativo.Name = "numeroordinativo";
            this.numeroordinativo.Size = new System.Drawing.Size(60, 21);
            this.numeroordinativo.TabIndex = 34;
            // 
            // progordinativo
            // 
            this.progordinativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progordinativo.Mask = "9";
            this.progordinativo.Location = new System.Drawing.Point(635, 45);
            this.progordinativo.Name = "progordinativo";
            this.progordinativo.Size = new System.Drawing.Size(25, 21);
            this.progordinativo.TabIndex = 35;
            // 
            // btnaggiungiriga
            // 
            this.btnaggiungiriga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnaggiungiriga.Location = new System.Drawing.Point(680, 42);
            this.btnaggiungiriga.Name = "btnaggiungiriga";
            this.btnaggiungiriga.Size = new System.Drawing.Size(85, 27);
            this.btnaggiungiriga.TabIndex = 36;
            this.btnaggiungiriga.Text = "Aggiungi";
            this.btnaggiungiriga.UseVisualStyleBackColor = true;
            this.btnaggiungiriga.Click += new System.EventHandler(this.btnaggiungiriga_Click);
            // 
            // btneliminariga
            // 
            this.btneliminariga.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btneliminariga.Location = new System.Drawing.Point(775, 42);
            this.btneliminariga.Name = "btneliminariga";
            this.btneliminariga.Size = new System.Drawing.Size(85, 27);
            this.btneliminariga.TabIndex = 37;
            this.btneliminariga.Text = "Elimina";
            this.btneliminariga.UseVisualStyleBackColor = true;
            this.btneliminariga.Click += new System.EventHandler(this.btneliminariga_Click);
            // 
            // dataGridRighe
            // 
            this.dataGridRighe.AllowUserToAddRows = false;
            this.dataGridRighe.AllowUserToDeleteRows = false;
            this.dataGridRighe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridRighe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridRighe.MultiSelect = false;
            this.dataGridRighe.ReadOnly = true;
            this.dataGridRighe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridRighe.Location = new System.Drawing.Point(20, 275);
            this.dataGridRighe.Name = "dataGridRighe";
            this.dataGridRighe.Size = new System.Drawing.Size(880, 300);
            this.dataGridRighe.TabIndex = 38;
            // 
            // FrmVersamentiRimborsi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 590);
            this.Controls.Add(this.dataGridRighe);
            this.Controls.Add(this.grpRiga);
            this.Controls.Add(this.ContabilizzazioneInibita);
            this.Controls.Add(this.selegale);
            this.Controls.Add(this.sebollo);
            this.Controls.Add(this.importototale);
            this.Controls.Add(this.lblimportototale);
            this.Controls.Add(this.cboformapagamento);
            this.Controls.Add(this.lblformapagamento);
            this.Controls.Add(this.datavaluta);
            this.Controls.Add(this.lbldatavaluta);
            this.Controls.Add(this.datapagamento);
            this.Controls.Add(this.lbldatapagamento);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.nominativo);
            this.Controls.Add(this.btnricerca);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.lblmatricola);
            this.Controls.Add(this.cbotiposoggetto);
            this.Controls.Add(this.lbltiposoggetto);
            this.Controls.Add(this.numeroricevuta);
            this.Controls.Add(this.annoricevuta);
            this.Controls.Add(this.lblnumero);
            this.Controls.Add(this.grpTipoRicevuta);
            this.Name = "FrmVersamentiRimborsi";
            this.Text = "Versamenti Diretti/Rimborsi";
            this.Load += new System.EventHandler(this.FrmVersamentiRimborsi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRighe)).EndInit();
            this.grpTipoRicevuta.ResumeLayout(false);
            this.grpTipoRicevuta.PerformLayout();
            this.grpRiga.ResumeLayout(false);
            this.grpRiga.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpTipoRicevuta;
        private System.Windows.Forms.RadioButton rdversamento;
        private System.Windows.Forms.RadioButton rdrimborso;
        private System.Windows.Forms.Label lblnumero;
        private System.Windows.Forms.TextBox annoricevuta;
        private System.Windows.Forms.TextBox numeroricevuta;
        private System.Windows.Forms.Label lbltiposoggetto;
        private System.Windows.Forms.ComboBox cbotiposoggetto;
        private System.Windows.Forms.Label lblmatricola;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Button btnricerca;
        private System.Windows.Forms.TextBox nominativo;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label lbldatapagamento;
        private System.Windows.Forms.MaskedTextBox datapagamento;
        private System.Windows.Forms.Label lbldatavaluta;
        private System.Windows.Forms.MaskedTextBox datavaluta;
        private System.Windows.Forms.Label lblformapagamento;
        private System.Windows.Forms.ComboBox cboformapagamento;
        private System.Windows.Forms.Label lblimportototale;
        private System.Windows.Forms.TextBox importototale;
        private System.Windows.Forms.CheckBox sebollo;
        private System.Windows.Forms.CheckBox selegale;
        private System.Windows.Forms.CheckBox ContabilizzazioneInibita;
        private System.Windows.Forms.GroupBox grpRiga;
        private System.Windows.Forms.Label lblannocompetenza;
        private System.Windows.Forms.MaskedTextBox annocompetenza;
        private System.Windows.Forms.Label lblcausale;
        private System.Windows.Forms.ComboBox cbocausale;
        private System.Windows.Forms.Label lblimporto;
        private System.Windows.Forms.TextBox importo;
        private System.Windows.Forms.Label lblordinativo;
        private System.Windows.Forms.MaskedTextBox annoordinativo;
        private System.Windows.Forms.TextBox tipoordinativo;
        private System.Windows.Forms.MaskedTextBox numeroordinativo;
        private System.Windows.Forms.MaskedTextBox progordinativo;
        private System.Windows.Forms.Button btnaggiungiriga;
        private System.Windows.Forms.Button btneliminariga;
        private System.Windows.Forms.DataGridView dataGridRighe;
    }
}
