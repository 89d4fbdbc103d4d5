/*
 * A Windows Forms child window that selects practitioners by enrolment number, surname, year of
 * competence and legal position, runs a contribution check and shows or exports the result as a
 * Crystal report. Edit fills the legal-position grid and the arrears filter combo and hides the
 * year fields; the checkbox handlers then toggle those fields, the protocol range and the grid's
 * selection flags. The print button first runs ControlloDati, which turns blank numeric fields
 * into "0" so the later Convert calls can parse them, then builds a
 * ControlloContributivoPraticante from the inputs and binds its table to the report. When letters
 * are requested, the same table is passed to StampaLettere, which writes a semicolon-separated
 * data file of debtors and hands it to a Word mail merge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace LanveVel
{   
    public class FrmStampaSituazioneMorositàPraticanti : childForm
    {
        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox matricolaa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox matricolada;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox nomeda;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox cognomeda;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nomea;
        private System.Windows.Forms.TextBox cognomea;
        private System.Windows.Forms.CheckBox solorateizzati;
        private System.Windows.Forms.CheckBox stampalettere;
        private System.Windows.Forms.ComboBox cbofiltro;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox protocolloa;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox protocolloda;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ckPgTutte;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.DataGridView dataGridPg;
        private System.Windows.Forms.CheckBox ckStampaPerExcel;
        private System.Windows.Forms.CheckBox ckFiltraAnno;
        private System.Windows.Forms.MaskedTextBox annoa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox annoda;
        private System.Windows.Forms.Label label33;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, sets the input masks (four digits for years, five for
        /// enrolment numbers, six for protocol numbers) and attaches the click, double-click and
        /// checked-changed handlers used below.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckFiltraAnno = new System.Windows.Forms.CheckBox();
            this.annoa = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.annoda = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.ckPgTutte = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.dataGridPg = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.matricolaa = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.matricolada = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.solorateizzati = new System.Windows.Forms.CheckBox();
            this.stampalettere = new System.Windows.Forms.CheckBox();
            this.cbofiltro = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.protocolloa = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.protocolloda = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ckStampaPerExcel = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPg)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(352, 418);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(160, 32);
            this.btnStampa.TabIndex = 5;
            this.btnStampa.Text = "Avvia elaborazione";
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckFiltraAnno);
            this.groupBox1.Controls.Add(this.annoa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.annoda);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.ckPgTutte);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.dataGridPg);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nomea);
            this.groupBox1.Controls.Add(this.cognomea);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nomeda);
            this.groupBox1.Controls.Add(this.lblCognome);
            this.groupBox1.Controls.Add(this.cognomeda);
            this.groupBox1.Controls.Add(this.matricolaa);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.matricolada);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(99, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(697, 339);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri di Selezione";
            // 
            // ckFiltraAnno
            // 
            this.ckFiltraAnno.AutoSize = true;
            this.ckFiltraAnno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckFiltraAnno.Location = new System.Drawing.Point(581, 27);
            this.ckFiltraAnno.Name = "ckFiltraAnno";
            this.ckFiltraAnno.Size = new System.Drawing.Size(108, 17);
            this.ckFiltraAnno.TabIndex = 4;
            this.ckFiltraAnno.Text = "Filtra per anno";
            this.ckFiltraAnno.UseVisualStyleBackColor = true;
            this.ckFiltraAnno.CheckedChanged += new System.EventHandler(this.ckFiltraAnno_CheckedChanged);
            // 
            // annoa
            // 
            this.annoa.Location = new System.Drawing.Point(535, 25);
            this.annoa.Mask = "9999";
            this.annoa.Name = "annoa";
            this.annoa.Size = new System.Drawing.Size(40, 21);
            this.annoa.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(353, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "All\'Anno di Competenza";
            // 
            // annoda
            // 
            this.annoda.Location = new System.Drawing.Point(266, 25);
            this.annoda.Mask = "9999";
            this.annoda.Name = "annoda";
            this.annoda.Size = new System.Drawing.Size(40, 21);
            this.annoda.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(66, 26);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(169, 15);
            this.label33.TabIndex = 0;
            this.label33.Text = "Dall\'Anno di Competenza";
            // 
            // ckPgTutte
            // 
            this.ckPgTutte.AutoSize = true;
            this.ckPgTutte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPgTutte.Location = new System.Drawing.Point(355, 189);
            this.ckPgTutte.Name = "ckPgTutte";
            this.ckPgTutte.Size = new System.Drawing.Size(58, 19);
            this.ckPgTutte.TabIndex = 18;
            this.ckPgTutte.Text = "Tutte";
            this.ckPgTutte.UseVisualStyleBackColor = true;
            this.ckPgTutte.CheckedChanged += new System.EventHandler(this.ckPgTutte_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Blue;
            this.label30.Location = new System.Drawing.Point(179, 190);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(136, 15);
            this.label30.TabIndex = 17;
            this.label30.Text = "Posizioni Giuridiche";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dataGridPg
            // 
            this.dataGridPg.AllowUserToAddRows = false;
            this.dataGridPg.AllowUserToDeleteRows = false;
            this.dataGridPg.AllowUserToOrderColumns = true;
            this.dataGridPg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridPg.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridPg.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.dataGridPg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridPg.Location = new System.Drawing.Point(6, 214);
            this.dataGridPg.Name = "dataGridPg";
            this.dataGridPg.ReadOnly = true;
            this.dataGridPg.Size = new System.Drawing.Size(685, 119);
            this.dataGridPg.TabIndex = 19;
            this.dataGridPg.DoubleClick += new System.EventHandler(this.dataGridPg_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(66, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 15);
            this.label5.TabIndex = 15;
            this.label5.Text = "Nome";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(66, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "Al Cognome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(166, 169);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(412, 21);
            this.nomea.TabIndex = 16;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(166, 139);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(412, 21);
            this.cognomea.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(66, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "Nome";
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(166, 112);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(412, 21);
            this.nomeda.TabIndex = 12;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(66, 82);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(94, 15);
            this.lblCognome.TabIndex = 9;
            this.lblCognome.Text = "Dal Cognome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(166, 82);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(412, 21);
            this.cognomeda.TabIndex = 10;
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(527, 50);
            this.matricolaa.Mask = "99999";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(51, 21);
            this.matricolaa.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(353, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Al Num. Iscr.";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(265, 50);
            this.matricolada.Mask = "99999";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(51, 21);
            this.matricolada.TabIndex = 6;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(66, 51);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(98, 15);
            this.label27.TabIndex = 5;
            this.label27.Text = "Dal Num. Iscr.";
            // 
            // solorateizzati
            // 
            this.solorateizzati.AutoSize = true;
            this.solorateizzati.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.solorateizzati.Location = new System.Drawing.Point(372, 372);
            this.solorateizzati.Name = "solorateizzati";
            this.solorateizzati.Size = new System.Drawing.Size(111, 17);
            this.solorateizzati.TabIndex = 3;
            this.solorateizzati.Text = "Solo Rateizzati";
            this.solorateizzati.UseVisualStyleBackColor = true;
            // 
            // stampalettere
            // 
            this.stampalettere.AutoSize = true;
            this.stampalettere.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stampalettere.Location = new System.Drawing.Point(81, 23);
            this.stampalettere.Name = "stampalettere";
            this.stampalettere.Size = new System.Drawing.Size(159, 17);
            this.stampalettere.TabIndex = 0;
            this.stampalettere.Text = "Stampa lettere sollecito";
            this.stampalettere.UseVisualStyleBackColor = true;
            this.stampalettere.CheckedChanged += new System.EventHandler(this.stampalettere_CheckedChanged);
            // 
            // cbofiltro
            // 
            this.cbofiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbofiltro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbofiltro.FormattingEnabled = true;
            this.cbofiltro.Location = new System.Drawing.Point(26, 372);
            this.cbofiltro.Name = "cbofiltro";
            this.cbofiltro.Size = new System.Drawing.Size(297, 23);
            this.cbofiltro.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(125, 354);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 15);
            this.label6.TabIndex = 1;
            this.label6.Text = "Filtro Morosità";
            // 
            // protocolloa
            // 
            this.protocolloa.Location = new System.Drawing.Point(188, 85);
            this.protocolloa.Mask = "999999";
            this.protocolloa.Name = "protocolloa";
            this.protocolloa.Size = new System.Drawing.Size(59, 20);
            this.protocolloa.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(126, 15);
            this.label12.TabIndex = 3;
            this.label12.Text = "Al Num. Protocollo";
            // 
            // protocolloda
            // 
            this.protocolloda.Location = new System.Drawing.Point(188, 51);
            this.protocolloda.Mask = "999999";
            this.protocolloda.Name = "protocolloda";
            this.protocolloda.Size = new System.Drawing.Size(59, 20);
            this.protocolloda.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(136, 15);
            this.label13.TabIndex = 1;
            this.label13.Text = "Dal Num. Protocollo";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.stampalettere);
            this.groupBox2.Controls.Add(this.protocolloa);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.protocolloda);
            this.groupBox2.Location = new System.Drawing.Point(576, 349);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(273, 128);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // ckStampaPerExcel
            // 
            this.ckStampaPerExcel.AutoSize = true;
            this.ckStampaPerExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckStampaPerExcel.Location = new System.Drawing.Point(99, 427);
            this.ckStampaPerExcel.Name = "ckStampaPerExcel";
            this.ckStampaPerExcel.Size = new System.Drawing.Size(201, 17);
            this.ckStampaPerExcel.TabIndex = 4;
            this.ckStampaPerExcel.Text = "Preparazione stampa per Excel";
            this.ckStampaPerExcel.UseVisualStyleBackColor = true;
            // 
            // FrmStampaSituazioneMorositàPraticanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(872, 500);
            this.Controls.Add(this.ckStampaPerExcel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbofiltro);
            this.Controls.Add(this.solorateizzati);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnStampa);
            this.Name = "FrmStampaSituazioneMorositàPraticanti";
            this.Text = "Controllo versamenti e morosità Praticanti";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPg)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for disposable components; it stays null unless components are added to it,
        /// which Dispose checks for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Variabili        
        Timer time = new Timer();
        /// <summary>
        /// Shared data access object used by CaricaGridPosizioniGiuridiche; StampaLettere creates
        /// its own instance instead.
        /// </summary>
        DataEntityThier.DataInterface dataInterface = new DataEntityThier.DataInterface();
        #endregion

        /// <summary>
        /// The protocol range only matters when reminder letters are printed, so both fields start
        /// disabled and are enabled by stampalettere_CheckedChanged.
        /// </summary>
        public FrmStampaSituazioneMorositàPraticanti()
        {
            InitializeComponent();
            protocolloda.Enabled = false;
            protocolloa.Enabled = false;
        }

        private void FrmStampaSituazioneMorositàPraticanti_Load(object sender, EventArgs e)
        {
            // Modalita is a string held by the base form; only "nuovo", compared
            // case-insensitively, leads to an action, and any other non-empty value is ignored.
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;

                    default:
                        break;
                }
            }
            
        }
        #region Metodi
        public void Nuovo()
        {
        }

        /// <summary>
        /// Prepares the form for use: loads only the legal positions whose UtilizzoRegistro is
        /// non-zero, fills the filter combo, and resets the year filter to unchecked with both
        /// years "0" and their labels and boxes hidden, matching the unchecked state set by
        /// ckFiltraAnno_CheckedChanged.
        /// </summary>
        public override bool Edit()
        {
            dataGridPg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            CaricaGridPosizioniGiuridiche("UtilizzoRegistro <> 0");
            CaricaCboTipoMorosità();
            ckFiltraAnno.Checked = false;
            annoa.Text = "0";
            annoda.Text = "0";
            label33.Visible = false;
            label1.Visible = false;
            annoa.Visible = false;
            annoda.Visible = false;
            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the help file at the topic number of the print section, converted from the
            // Program.menuTopic enum to its integer text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }

        public override bool Elimina()
        {
            return false;
        }

        /// <summary>
        /// Validates the ranges and normalises blanks, returning false and focusing the start field
        /// when a range is reversed. Blank years, enrolment numbers and protocol numbers become
        /// "0", so an empty form always passes and btnStampa_Click can convert every field without
        /// a format error. Example: from-year 2021 and to-year 2019 shows "Controllare
        /// l'intervallo" and returns false, while 0 to 0 passes.
        /// </summary>
        private bool ControlloDati()
        {
            if (annoda.Text.ToString().Trim() == "")
                annoda.Text = "0";

            if (annoa.Text.ToString().Trim() == "")
                annoa.Text = "0";

            // Years are compared as Int16; the four-digit mask caps them at 9999, which fits.
            if (Convert.ToInt16(annoda.Text) > Convert.ToInt16(annoa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoda.Focus();
                return false;
            }

            if (matricolada.Text.ToString().Trim() == "")
                matricolada.Text = "0";

            if (matricolaa.Text.ToString().Trim() == "")
                matricolaa.Text = "0";

            // Enrolment numbers are five digits at most, so Int32 holds them; a from-value of 0
            // with any to-value always passes.
            if (Convert.ToInt32(matricolada.Text) > Convert.ToInt32(matricolaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricolada.Focus();
                return false;
            }
            // The protocol fields are only defaulted, with no range check, since StampaLettere
            // uses just the starting number.
            if (protocolloda.Text.ToString().Trim() == "")
                protocolloda.Text = "0";

            if (protocolloa.Text.ToString().Trim() == "")
                protocolloa.Text = "0";

            return true;
        }

        private bool Insert()
        {
            return false;
        }

        private bool Aggiorna()
        {
            return false;
        }

        /// <summary>
        /// Builds the legal-position query for the given filter, runs it through the shared data
        /// interface and binds the resulting DataTable to the grid. Any error shows a message and
        /// leaves the grid's previous data source in place. ckPgTutte_CheckedChanged and
        /// btnStampa_Click rely on this table having Selezionato and TipoPosizioneGiuridica
        /// columns.
        /// </summary>
        private void CaricaGridPosizioniGiuridiche(string where)
        {
            try
            {
                DataEntityThier.GridDetailsQuery myQuery = new DataEntityThier.GridDetailsQuery();

                myQuery.ListaPosizioniGiuridiche(where);
                DataTable dt = dataInterface.returnData(myQuery.itemName, myQuery.tableName, myQuery.whereCond, myQuery.orderBy);

                dataGridPg.DataSource = dt;
                dataGridPg.Refresh();
            }
            catch (Exception e)
            {
                string err = "Errore sql nel caricamento tabella posizioni giuridiche\r\n";
                MessageBox.Show(err + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            
        }
        /// <summary>
        /// Refills the arrears filter combo from the list returned by CboFiltroControlloMorosità,
        /// removes the entry at position 4, and binds getKey as value and getValue as text. The
        /// list must have at least five entries, otherwise RemoveAt throws and the catch shows the
        /// SQL error message.
        /// </summary>
        private void CaricaCboTipoMorosità()
        {
            try
            {
                // The data source is cleared before Items.Clear because a ComboBox does not allow
                // its Items collection to be changed while it is data-bound.
                cbofiltro.DataSource = null;
                cbofiltro.Items.Clear();
                DataEntityThier.CaricaComboBox scmb = new DataEntityThier.CaricaComboBox();

                cbofiltro.DataSource = scmb.CboFiltroControlloMorosità();
                ((System.Collections.IList)cbofiltro.DataSource).RemoveAt(4);
                cbofiltro.ValueMember = "getKey";
                cbofiltro.DisplayMember = "getValue";
                // Selecting index 0 guarantees SelectedValue is set when btnStampa_Click reads it.
                cbofiltro.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                string err = "Errore sql nel caricamento tabella tipi morosità\r\n";
                MessageBox.Show(err + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        /// <summary>
        /// Disables every button on the MDI parent's main toolbar and then re-enables only close,
        /// print and help, since this form has nothing to create, save or delete. MdiParent must be
        /// an mdiForm or the cast throws.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem c in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                c.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }

        /// <summary>
        /// Runs only after ControlloDati has passed. It loads the Excel or on-screen report
        /// template from the PathReport setting, whose key takes Program.prefixTest as prefix,
        /// fills the check object from the form, runs it, filters the report by the combo value,
        /// then exports or shows it and optionally prints letters. Any exception restores the
        /// cursor and shows its message.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument myDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (ckStampaPerExcel.Checked)
                        myDocument.Load(System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + @"\SituazioneContributivaPraticantiPerExcel.rpt");
                    else
                        myDocument.Load(System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + @"\SituazioneContributivaPraticanti.rpt");

                    // The check is built with the system access date from Program; SoloPraticanti
                    // is always set to false here.
                    DataEntityThier.ControlloContributivoPraticante Controllo = new DataEntityThier.ControlloContributivoPraticante(Program.dataSistemaAccesso);
                    Controllo.SoloRateizzati = solorateizzati.Checked;
                    Controllo.SoloPraticanti = false;

                    Controllo.MatricolaDa = Convert.ToInt32(matricolada.Text);
                    Controllo.MatricolaA = Convert.ToInt32(matricolaa.Text);

                    // With the year filter off, both years are sent as 0 whatever the boxes
                    // contain.
                    if (ckFiltraAnno.Checked)
                    {
                        Controllo.AnnoIniziale = Convert.ToInt16(annoda.Text);
                        Controllo.AnnoFinale = Convert.ToInt16(annoa.Text);
                    }

                    else
                    {
                        Controllo.AnnoIniziale = 0;
                        Controllo.AnnoFinale = 0;
                    }
                    

                    Controllo.CognomeDa = cognomeda.Text.Trim();
                    Controllo.CognomeA = cognomea.Text.Trim();

                    Controllo.PosizioniGiuridiche = "";

                    // Collects the selected legal positions as a quoted, comma-separated list,
                    // then drops the trailing comma. Example: rows "A" and "C" selected gives
                    // "'A','C',", trimmed to "'A','C'"; with none selected the list stays an empty
                    // string.
                    foreach (DataGridViewRow rg in dataGridPg.Rows)
                    {
                        if (Convert.ToBoolean(rg.Cells["Selezionato"].Value))
                        {
                            Controllo.PosizioniGiuridiche = Controllo.PosizioniGiuridiche + "'" + rg.Cells["TipoPosizioneGiuridica"].Value.ToString() + "',";
                        }
                    }
                    if (Controllo.PosizioniGiuridiche != "")
                        Controllo.PosizioniGiuridiche = Controllo.PosizioniGiuridiche.Remove(Controllo.PosizioniGiuridiche.Length - 1, 1);

                    DataTable dt = Controllo.EseguiControllo();

                    
                    myDocument.SetDataSource(dt);
                    // Maps the combo key to a Crystal record selection formula on the upper-cased
                    // Posizione field: 0 keeps REGOLARE rows, 1 A DEBITO, 2 A CREDITO, 4 either A
                    // CREDITO or A DEBITO, while 9 and any other key clear the formula so every
                    // row prints.
                    switch (cbofiltro.SelectedValue.ToString())
                    {
                        case "9":
                            {
                                myDocument.DataDefinition.RecordSelectionFormula = "";
                                break;
                            }
                        case "0":
                            {
                                myDocument.DataDefinition.RecordSelectionFormula = "ucase({DtControllo.Posizione}) = '" + "REGOLARE" + "'";
                                break;
                            }
                        case "1":
                            {
                                myDocument.DataDefinition.RecordSelectionFormula = "ucase({DtControllo.Posizione}) = '" + "A DEBITO" + "'";
                                break;
                            }
                        case "2":
                            {
                                myDocument.DataDefinition.RecordSelectionFormula = "ucase({DtControllo.Posizione}) = '" + "A CREDITO" + "'";
                                break;
                            }
                        case "4":
                            {
                                myDocument.DataDefinition.RecordSelectionFormula = "ucase({DtControllo.Posizione}) = '" + "A CREDITO" + "' or " + "ucase({DtControllo.Posizione}) = '" + "A DEBITO" + "' ";
                                break;
                            }

                        default:
                            myDocument.DataDefinition.RecordSelectionFormula = "";
                            break;
                    }
                    
                   

                    // In Excel mode the report is exported to the user's desktop, with the system
                    // access date in long format and any slash turned into an underscore in the
                    // file name, and a message names the file; otherwise a report viewer window
                    // shows it.
                    if (ckStampaPerExcel.Checked)
                    {
                        myDocument.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.ExcelRecord, Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\SituazioneContributivaPraticanti_" + Program.dataSistemaAccesso.ToLongDateString().Replace("/", "_") + ".xls");
                            MessageBox.Show("File SituazioneContributivaPraticanti_" + Program.dataSistemaAccesso.ToLongDateString().Replace("/", "_") + ".xls salvato sul desktop.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        new RenviFen.ReportViewer(myDocument) { Text = "Controllo versamenti e morosità Praticanti" }.Show();

                    // Letters use the full unfiltered table from the check, not the rows kept by
                    // the selection formula; StampaLettere itself chooses the debtor rows.
                    if (stampalettere.Checked)
                        StampaLettere(dt);

                    this.Cursor = Cursors.Default;
                }

                catch (Exception ext)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ext.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        

        /// <summary>
        /// Checking the letters option enables the protocol range; unchecking it clears both fields
        /// and disables them, so ControlloDati later turns them into "0".
        /// </summary>
        private void stampalettere_CheckedChanged(object sender, EventArgs e)
        {
            if (stampalettere.Checked)
            {
                protocolloda.Enabled = true;
                protocolloa.Enabled = true;
            }
            else
            {
                protocolloda.Text = "";
                protocolloa.Text = "";
                protocolloda.Enabled = false;
                protocolloa.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the Selezionato flag on every row of the bound DataTable to match the checkbox; the
        /// DataSource must be the DataTable loaded by CaricaGridPosizioniGiuridiche, or the cast
        /// throws.
        /// </summary>
        private void ckPgTutte_CheckedChanged(object sender, EventArgs e)
        {
            if (ckPgTutte.Checked)
            {
                foreach (DataRow row in ((DataTable)dataGridPg.DataSource).Rows)
                {
                    row["Selezionato"] = true; 
                }
            }
            else
            {
                foreach (DataRow row in ((DataTable)dataGridPg.DataSource).Rows)
                {
                    row["Selezionato"] = false; 
                }
            }
        }

        /// <summary>
        /// Inverts the first column's value in the current row, but only while at least one row is
        /// selected; a null value converts to false and becomes true.
        /// </summary>
        private void dataGridPg_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridPg.SelectedRows.Count > 0)
            {
                dataGridPg[0, dataGridPg.CurrentRow.Index].Value = (!Convert.ToBoolean(dataGridPg[0, dataGridPg.CurrentRow.Index].Value));
            }
        }

        /// <summary>
        /// Writes a semicolon-separated data file in the temp folder and merges it into the Word
        /// template coded 'Sollecito pagamento rate praticanti'. The header row lists the columns
        /// of ViewRegistroWord; each data row is that view's row for a debtor, with amount due,
        /// stamp duty, transfers and protocol number filled in. An empty input table only shows a
        /// message. IO and other errors are shown as messages, and finally always restores the
        /// cursor.
        /// </summary>
        private void StampaLettere(DataTable dtcontr)
        {
            try
            {
                if (dtcontr.Rows.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    DataEntityThier.DataInterface dataInterfaceLettere = new DataEntityThier.DataInterface();
                    DataTable dt = dataInterfaceLettere.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "CodiceModello = 'Sollecito pagamento rate praticanti'", "");

                    string currentFileName = "";
                    int matricola = 0;
                  

                    // percorso modello
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Il modello selezionato non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        currentFileName = dt.Rows[0][0].ToString().Trim();
                    }

                    dt.Dispose();

                    LettereCertificatiWord myLettere = new LettereCertificatiWord();

                    DateTime myDatetime = DateTime.Now;
                    // The file name is the current time down to ten-thousandths of a second, e.g.
                    // 20240105143012 followed by four fraction digits and .txt, which keeps runs
                    // from reusing a name.
                    String filename = System.IO.Path.GetTempPath()
                        + "\\" + myDatetime.ToString("yyyyMMddHHmmssffff") + ".txt";

                    string riga = "";
                    DataEntityThier.Algorithms myAlg = new DataEntityThier.Algorithms();
                    decimal importobollo = 0;

                    //prelievo protocollo di inizio stampa
                    int numprot = 0;
                    // Holds the next protocol number to print; it starts at the user's from-value,
                    // and ControlloDati has already turned a blank into 0.
                    numprot = Convert.ToInt32(protocolloda.Text);

                    //crea il file di testo e le intestazioni
                    DataTable mydatatable = dataInterfaceLettere.returnData("*", "ViewRegistroWord", "0=1", "");
                                        
                    System.IO.StreamWriter writer = null;
                    
	                writer = System.IO.File.CreateText(filename);

                    foreach (DataColumn dr in mydatatable.Columns)
	                {                        
                        riga += dr.ColumnName.Trim() + ";";
	                }
                    writer.Write(riga + "\r\n");
                    riga = "";

                    // Sorting the view by Nominativo and copying it to a new table makes letters,
                    // and their protocol numbers, follow name order.
                    DataView dv = dtcontr.DefaultView;
                    dv.Sort = "Nominativo";
                    dtcontr = dv.ToTable();

                    
                    foreach (DataRow dr in dtcontr.Rows)
                    {
                        importobollo = 0;
                        // Only rows whose position is A DEBITO and whose balance, rounded half
                        // away from zero to two decimals, is above zero produce a letter; 0.004
                        // rounds to 0.00 and is skipped.
                        if (dr["Posizione"].ToString().ToUpper().Trim() == "A DEBITO" && Math.Round(Convert.ToDecimal(dr["DebitoCredito"]), 2, MidpointRounding.AwayFromZero) > 0)
                        {
                            // Takes the first ViewRegistroWord row for the enrolment number; if
                            // there is none, Rows[0] throws and the outer catch ends the whole
                            // letter run.
                            DataRow dr1 = dataInterfaceLettere.returnData("*", "ViewRegistroWord", "Matricola = " + dr["matricola"].ToString(), "").Rows[0];                           

                            // Finds the stamp-duty bands valid today whose taxable threshold is at
                            // or below the debt; the debt's comma is replaced with a dot so SQL
                            // reads it as a decimal. When several bands match, the loop keeps the
                            // last row returned.
                            DataTable dtbollo = dataInterfaceLettere.returnData("*", "TabellaBollo", "DataDecorrenza <= '" + Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd") + "' and DataTermine >= '" + Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd") + "' and Imponibile <= " + dr["DebitoCredito"].ToString().Replace(",", "."), "");
                            foreach (DataRow drbollo in dtbollo.Rows)
                            {
                                importobollo = Math.Round(Convert.ToDecimal(drbollo["ImportoBollo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                            // Example: a debt of 120.455 rounds to 120.46; with a 2.00 stamp duty
                            // DaPagare becomes 122.46, and ImportoBollo is only overwritten when
                            // the duty is positive.
                            dr1["DaPagare"] = Math.Round(Convert.ToDecimal(dr["DebitoCredito"]), 2, MidpointRounding.AwayFromZero) + importobollo;

                            if (importobollo > 0)
                            {
                                dr1["ImportoBollo"] = importobollo;
                            }

                            mydatatable.ImportRow(dr1);
                        }                        

                    }


                    // Builds one output line per imported row by walking the columns in table
                    // order. The matricola variable is set when that column is reached, so the
                    // transfer lookups see the current row's number only if the matricola column
                    // comes before them.
                    foreach (DataRow dr in mydatatable.Rows)
                    {
                        riga = "";
                        foreach (DataColumn col in dr.Table.Columns)
                        {
                            switch (col.ColumnName.Trim().ToLower())
                            {
                                case "matricola":
                                    matricola = Convert.ToInt32(dr[col].ToString().Trim());
                                    riga = riga + dr[col].ToString().Trim() + ";";
                                    break;
                                case "dapagare":
                                case "importobollo":                            
                                    // Amounts are written with exactly two decimals, using the
                                    // current culture's decimal separator.
                                    riga = riga + String.Format("{0:0.00}", dr[col]) + ";";
                                    break;
                                case "notatrasferimento":
                                    // If the practitioner has any transfer record, a fixed
                                    // sentence replaces the column's own text; otherwise the
                                    // view's value is kept.
                                    DataTable dttrasferimento = dataInterfaceLettere.returnData("TabellaCollegi.Sigla, dbo.CNV_DATA_NORMAL(Trasferimenti.Dataiscrizione) AS DataIscrizione,dbo.CNV_DATA_NORMAL(Trasferimenti.DataCancellazione) AS DataCancellazione", "Trasferimenti INNER JOIN TabellaCollegi ON TabellaCollegi.IdCollegi = Trasferimenti.IdCollegi inner join DatiIscritto on Trasferimenti.IdDatiIscritto = DatiIscritto.IdDatiIscritto", "matricola = " + matricola.ToString(), "DataIscrizione");
                                    if (dttrasferimento.Rows.Count > 0)
                                    {
                                        riga += "Il geometra é stato trasferito da:;";
                                    }
                                    else
                                    {
                                        riga = riga + dr[col].ToString().Trim() + ";";
                                    }
                                    break;
                                case "trasferimenti":
                                    // Lists transfers in ascending enrolment-date order, each as
                                    // code, enrolment date and cancellation date, adding a
                                    // carriage return after every second entry. Example: three
                                    // transfers give entry1 entry2, a line break, entry3, then the
                                    // closing semicolon.
                                    DataTable dt2 = dataInterfaceLettere.returnData("TabellaCollegi.Sigla, dbo.CNV_DATA_WORD(Trasferimenti.Dataiscrizione) AS DataIscrizione,dbo.CNV_DATA_WORD(Trasferimenti.DataCancellazione) AS DataCancellazione", "Trasferimenti INNER JOIN TabellaCollegi ON TabellaCollegi.IdCollegi = Trasferimenti.IdCollegi inner join DatiIscritto on Trasferimenti.IdDatiIscritto = DatiIscritto.IdDatiIscritto", "matricola = " + matricola.ToString(), "Trasferimenti.DataIscrizione asc");
                                    short i = 0;
                                    if (dt2.Rows.Count > 0)
                                    {

                                        foreach (DataRow rigatrasf in dt2.Rows)
                                        {
                                            riga = riga + "  " + rigatrasf["Sigla"].ToString().Trim() + " " + rigatrasf["DataIscrizione"].ToString().Trim() + "   " + rigatrasf["DataCancellazione"].ToString().Trim() + "     ";
                                            i++;
                                            if (i == 2)
                                            {
                                                riga += "\r";
                                                i = 0;
                                            }

                                        }
                                        riga += ";";
                                    }
                                    else
                                    {
                                        riga = riga + dr[col].ToString().Trim() + ";";
                                    }

                                    break;

                                case "protocollo":
                                    // With a starting number above zero, letters get consecutive
                                    // numbers in name order, e.g. start 100 with three debtors
                                    // gives 100, 101, 102; with 0 the view's own protocol value is
                                    // printed.
                                    if (Convert.ToInt32(protocolloda.Text) > 0)
                                    {
                                        riga = riga + numprot.ToString().Trim() + ";";
                                        numprot = numprot + 1;
                                    }
                                    else
                                        riga = riga + dr[col].ToString().Trim() + ";";
                                    break;
                                default:
                                    riga = riga + dr[col].ToString().Trim() + ";";
                                    break;
                            }

                          
                        }
                        writer.Write(riga + "\r\n");
                    }


                    // The file must be closed before the merge so its full contents are flushed to
                    // disk for the merge to read.
                    writer.Close();

                    myLettere.CreaMailmergeByFile(currentFileName, filename);

                }
                else
                   MessageBox.Show("Non ci sono lettere da stampare", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            

            catch (System.IO.IOException e)
            {
                MessageBox.Show(e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
             
            catch (Exception e)
            {
                MessageBox.Show(e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          
            finally
            {
                this.Cursor = Cursors.Default;
            }
    }



        /// <summary>
        /// Checking the year filter shows the fields with a default range from 0 to the current
        /// year; unchecking hides them and resets both to 0, matching the state Edit sets.
        /// </summary>
        private void ckFiltraAnno_CheckedChanged(object sender, EventArgs e)
        {
            if (ckFiltraAnno.Checked)
            {
                annoda.Text = "0";
                annoa.Text = DateTime.Now.Year.ToString();
                label33.Visible = true;
                label1.Visible = true;
                annoa.Visible = true;
                annoda.Visible = true;
            }
            else
            {
                annoda.Text = "0";
                annoa.Text = "0";
                label33.Visible = false;
                label1.Visible = false;
                annoa.Visible = false;
                annoda.Visible = false;
            }
        }
}
}
