/*
 * Shows one praticante record read-only: its registry fields, its "Versamenti/Rimborsi" grid and,
 * on request, a "Controllo Morosità" result. The host calls Modifica with a grid row whose first
 * cell holds the DatiPraticante id. Modifica locks the inputs, loads the record, fills the
 * controls and binds the receipts table. It also stores mIdDatiPraticante and mIdAnagrafica, which
 * the two button handlers then read. Before Modifica runs, mIdAnagrafica is 0 and matricola is
 * empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataEntityThier;




namespace LanveVel {
    public class FrmSituazioneContabilePraticante : childForm {


        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        private System.ComponentModel.IContainer components = null;
       
        #region " Controls  "

        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox ananome;
        private System.Windows.Forms.TextBox anacognome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox matricola;
       
        #endregion
        #region Fields (8) 
        private System.Windows.Forms.DataGridView dataGridricevute;
        
        //
        // Altri nostri Components
        // 
        private int mIdAnagrafica;
        /// <summary>
        /// Parsed from the first cell of the row passed to Modifica; used to build the record query
        /// and the receipts query.
        /// </summary>
        private int mIdDatiPraticante;
        private DataGridView dataGridmorosità;
        /// <summary>
        /// Record returned by Registro.query in Modifica; its column names drive every field filled
        /// there.
        /// </summary>
        private DataRow dr;
        private TextBox posizionegiuridica;
        private Label label46;
        private GroupBox groupBox6;
        private RadioButton seversamentoratesi;
        private RadioButton seversamentorateno;
        private GroupBox groupversamenti;
        private GroupBox groupmorosità;
        private Button btnControllo;
        private MaskedTextBox datarichiesta;
        private Label label2;
        private Button btnAnaregistro;
        #endregion 
        #region " Metodi "

        /// <summary>
        /// AllCells sizes each column to the widest value among its header and all its cells, so
        /// wide result sets scroll horizontally instead of truncating.
        /// </summary>
        public FrmSituazioneContabilePraticante() {
            InitializeComponent();

            //
            // Inserire qualsiasi codice sul costruttore richiesto da Windows Form Designer.
            //
            dataGridmorosità.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridricevute.AutoSizeColumnsMode= DataGridViewAutoSizeColumnsMode.AllCells;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Masks "00/00/0000" require all eight date digits, while "999999" on matricola allows up
        /// to six optional digits. Only the two buttons get Click handlers here.
        /// </summary>
        private void InitializeComponent() {
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.ananome = new System.Windows.Forms.TextBox();
            this.anacognome = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.dataGridricevute = new System.Windows.Forms.DataGridView();
            this.dataGridmorosità = new System.Windows.Forms.DataGridView();
            this.posizionegiuridica = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.seversamentoratesi = new System.Windows.Forms.RadioButton();
            this.seversamentorateno = new System.Windows.Forms.RadioButton();
            this.groupversamenti = new System.Windows.Forms.GroupBox();
            this.groupmorosità = new System.Windows.Forms.GroupBox();
            this.btnControllo = new System.Windows.Forms.Button();
            this.datarichiesta = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAnaregistro = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridricevute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridmorosità)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupversamenti.SuspendLayout();
            this.groupmorosità.SuspendLayout();
            this.SuspendLayout();
            // 
            // datanascita
            // 
            this.datanascita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datanascita.Location = new System.Drawing.Point(551, 75);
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
            this.groupBox1.Location = new System.Drawing.Point(211, 65);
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
            this.codicefiscale.Location = new System.Drawing.Point(380, 75);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 5;
            // 
            // ananome
            // 
            this.ananome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ananome.Location = new System.Drawing.Point(211, 39);
            this.ananome.MaxLength = 255;
            this.ananome.Name = "ananome";
            this.ananome.Size = new System.Drawing.Size(438, 21);
            this.ananome.TabIndex = 3;
            // 
            // anacognome
            // 
            this.anacognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anacognome.Location = new System.Drawing.Point(211, 12);
            this.anacognome.MaxLength = 255;
            this.anacognome.Name = "anacognome";
            this.anacognome.Size = new System.Drawing.Size(438, 21);
            this.anacognome.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Praticante";
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(107, 12);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(57, 20);
            this.matricola.TabIndex = 1;
            // 
            // dataGridricevute
            // 
            this.dataGridricevute.AllowUserToAddRows = false;
            this.dataGridricevute.AllowUserToDeleteRows = false;
            this.dataGridricevute.AllowUserToOrderColumns = true;
            this.dataGridricevute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridricevute.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridricevute.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridricevute.Location = new System.Drawing.Point(6, 20);
            this.dataGridricevute.Name = "dataGridricevute";
            this.dataGridricevute.ReadOnly = true;
            this.dataGridricevute.Size = new System.Drawing.Size(792, 120);
            this.dataGridricevute.TabIndex = 84;
            // 
            // dataGridmorosità
            // 
            this.dataGridmorosità.AllowUserToAddRows = false;
            this.dataGridmorosità.AllowUserToDeleteRows = false;
            this.dataGridmorosità.AllowUserToOrderColumns = true;
            this.dataGridmorosità.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridmorosità.BackgroundColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.dataGridmorosità.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridmorosità.Location = new System.Drawing.Point(6, 20);
            this.dataGridmorosità.Name = "dataGridmorosità";
            this.dataGridmorosità.ReadOnly = true;
            this.dataGridmorosità.Size = new System.Drawing.Size(792, 71);
            this.dataGridmorosità.TabIndex = 86;
            // 
            // posizionegiuridica
            // 
            this.posizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posizionegiuridica.Location = new System.Drawing.Point(170, 12);
            this.posizionegiuridica.MaxLength = 4;
            this.posizionegiuridica.Name = "posizionegiuridica";
            this.posizionegiuridica.Size = new System.Drawing.Size(35, 21);
            this.posizionegiuridica.TabIndex = 89;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(402, 118);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(150, 15);
            this.label46.TabIndex = 90;
            this.label46.Text = "Versamento rateizzato";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.seversamentoratesi);
            this.groupBox6.Controls.Add(this.seversamentorateno);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.Location = new System.Drawing.Point(562, 105);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(87, 40);
            this.groupBox6.TabIndex = 91;
            this.groupBox6.TabStop = false;
            // 
            // seversamentoratesi
            // 
            this.seversamentoratesi.AutoSize = true;
            this.seversamentoratesi.Location = new System.Drawing.Point(6, 12);
            this.seversamentoratesi.Name = "seversamentoratesi";
            this.seversamentoratesi.Size = new System.Drawing.Size(34, 19);
            this.seversamentoratesi.TabIndex = 0;
            this.seversamentoratesi.TabStop = true;
            this.seversamentoratesi.Text = "S";
            this.seversamentoratesi.UseVisualStyleBackColor = true;
            // 
            // seversamentorateno
            // 
            this.seversamentorateno.AutoSize = true;
            this.seversamentorateno.Location = new System.Drawing.Point(46, 12);
            this.seversamentorateno.Name = "seversamentorateno";
            this.seversamentorateno.Size = new System.Drawing.Size(35, 19);
            this.seversamentorateno.TabIndex = 1;
            this.seversamentorateno.TabStop = true;
            this.seversamentorateno.Text = "N";
            this.seversamentorateno.UseVisualStyleBackColor = true;
            // 
            // groupversamenti
            // 
            this.groupversamenti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupversamenti.Controls.Add(this.dataGridricevute);
            this.groupversamenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupversamenti.Location = new System.Drawing.Point(0, 179);
            this.groupversamenti.Name = "groupversamenti";
            this.groupversamenti.Size = new System.Drawing.Size(804, 146);
            this.groupversamenti.TabIndex = 92;
            this.groupversamenti.TabStop = false;
            this.groupversamenti.Text = "Versamenti/Rimborsi";
            // 
            // groupmorosità
            // 
            this.groupmorosità.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupmorosità.Controls.Add(this.dataGridmorosità);
            this.groupmorosità.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupmorosità.Location = new System.Drawing.Point(0, 331);
            this.groupmorosità.Name = "groupmorosità";
            this.groupmorosità.Size = new System.Drawing.Size(804, 97);
            this.groupmorosità.TabIndex = 93;
            this.groupmorosità.TabStop = false;
            this.groupmorosità.Text = "Controllo Morosità";
            // 
            // btnControllo
            // 
            this.btnControllo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnControllo.Location = new System.Drawing.Point(313, 150);
            this.btnControllo.Name = "btnControllo";
            this.btnControllo.Size = new System.Drawing.Size(157, 23);
            this.btnControllo.TabIndex = 94;
            this.btnControllo.Text = "Avvia Controllo Morosità";
            this.btnControllo.UseVisualStyleBackColor = true;
            this.btnControllo.Click += new System.EventHandler(this.btnControllo_Click);
            // 
            // datarichiesta
            // 
            this.datarichiesta.Location = new System.Drawing.Point(271, 116);
            this.datarichiesta.Mask = "00/00/0000";
            this.datarichiesta.Name = "datarichiesta";
            this.datarichiesta.Size = new System.Drawing.Size(81, 20);
            this.datarichiesta.TabIndex = 96;
            this.datarichiesta.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(142, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 15);
            this.label2.TabIndex = 95;
            this.label2.Text = "Data richiesta";
            // 
            // btnAnaregistro
            // 
            this.btnAnaregistro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnaregistro.Location = new System.Drawing.Point(654, 12);
            this.btnAnaregistro.Name = "btnAnaregistro";
            this.btnAnaregistro.Size = new System.Drawing.Size(121, 48);
            this.btnAnaregistro.TabIndex = 128;
            this.btnAnaregistro.Text = "Visualizza i dati anagrafici";
            this.btnAnaregistro.UseVisualStyleBackColor = true;
            this.btnAnaregistro.Click += new System.EventHandler(this.btnAnaregistro_Click);
            // 
            // FrmSituazioneContabilePraticante
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(196, 218, 252);
            this.ClientSize = new System.Drawing.Size(806, 440);
            this.Controls.Add(this.btnAnaregistro);
            this.Controls.Add(this.datarichiesta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnControllo);
            this.Controls.Add(this.groupmorosità);
            this.Controls.Add(this.groupversamenti);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.posizionegiuridica);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.datanascita);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.ananome);
            this.Controls.Add(this.anacognome);
            this.Name = "FrmSituazioneContabilePraticante";
            this.Text = "Situazione Contabile Praticante";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridricevute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridmorosità)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupversamenti.ResumeLayout(false);
            this.groupmorosità.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FrmSituazioneContabilePraticante_Load(object sender, EventArgs e) {
            // Only "nuovo" is dispatched, compared case-insensitively; any other Modalita value
            // does nothing.
            if (Modalita != string.Empty) {
                switch (Modalita.ToLower()) {
                    case "nuovo":
                        Nuovo();
                        break;
                   
                }
            }
        }
        public void Nuovo() {

        }

        /// <summary>
        /// impostaCampi runs before the try, so the fields stay locked even when loading fails. Any
        /// exception, such as a null first cell or a missing column, shows a message and returns
        /// false, which callers such as btnAnaregistro_Click treat as a reason to dispose the form.
        /// </summary>
        public override Boolean Modifica(DataGridViewRow recordDaModificare) {
            impostaCampi();
           
            try {
                mIdDatiPraticante = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                Registro datiPraticante = new Registro();
                // The condition is built from the already parsed integer, so only its digits reach
                // the query text.
                dr = datiPraticante.query("praticanti", "DatiPraticante.IdDatiPraticante = " + mIdDatiPraticante.ToString());
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                matricola.Text = dr["matricola"].ToString();
                posizionegiuridica.Text = dr["tipoposizionegiuridica"].ToString();
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                // The comparison is upper-cased, so "m" also checks M; any value other than M or F
                // leaves both sex buttons unchecked.
                if (dr["sesso"].ToString().ToUpper() == "M")
                    sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F")
                    sessof.Checked = true;
                // Only "S" or "s" selects S; every other value, including an empty one, selects N.
                if (dr["SeRateizzVersamento"].ToString().ToUpper() == "S")
                    seversamentoratesi.Checked = true;
                else
                    seversamentorateno.Checked = true;
                datarichiesta.Text = dr["datarichiesta"].ToString();
                GridDetailsQuery gridDetails = new GridDetailsQuery();
                gridDetails.RegistroRicevuteRimborsiGridDetails(mIdDatiPraticante.ToString());
                // The item list, table, condition and order prepared by
                // RegistroRicevuteRimborsiGridDetails for this id are passed straight to
                // returnData.
                DataTable ricevute = _dataInterface.returnData(gridDetails.itemName, gridDetails.tableName, gridDetails.whereCond, gridDetails.orderBy);
                // With zero rows the grid is left unbound and the column-hiding step is skipped,
                // which would otherwise index a column that does not exist.
                if (ricevute.Rows.Count!=0)
                {
                    dataGridricevute.DataSource = ricevute;
                    dataGridricevute.Columns[0].Visible = false;
                    dataGridricevute.Refresh();
                }
                // Appends to the existing title, e.g. "Situazione Contabile Praticante" plus "
                // 123-<cognome> <nome>"; a second Modifica call on the same form appends again.
                Text += " " + matricola.Text + "-" + anacognome.Text.Trim() + " " + ananome.Text.Trim();

            } catch (Exception ex) {
                string messaggio = "Errore sql nel caricamento dei dati\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            } finally {

            }


            return true;
        }
        /// <summary>
        /// The radio buttons are disabled both individually and through their group boxes, so the
        /// user cannot change either choice.
        /// </summary>
        private void impostaCampi()
        {
            matricola.ReadOnly= true;
            anacognome.ReadOnly= true;
            ananome.ReadOnly = true;
            codicefiscale.ReadOnly =true;
            sessof.Enabled = false;
            sessom.Enabled=false;
            datanascita.ReadOnly = true;
            groupBox1.Enabled =false;
            posizionegiuridica.ReadOnly = true;
            groupBox6.Enabled =false;
            datarichiesta.ReadOnly = true;
        }
        public override bool Salva() {
            return true;
        }
        /// <summary>
        /// The topic id is the integer value of Program.menuTopic.praticanti, converted to text.
        /// </summary>
        public override void HelpTopic() {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }
        public override bool Elimina() {
            return false;
        }
       private bool ControlloDati() {
          return true;
       }
       
       private bool Insert() {
            return false;
        }

        private bool Aggiorna() {
         
            return false;
        }
           
        /// <summary>
        /// Every main toolbar item is first disabled and then only close, print and help are
        /// re-enabled by name. This requires MdiParent to be an mdiForm and those three item names
        /// to exist, otherwise the cast or the lookup throws.
        /// </summary>
        public override void setToolBarButtons() {
            foreach (ToolStripItem Titem in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                Titem.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }




        #endregion

        /// <summary>
        /// MatricolaDa and MatricolaA are both the shown matricola, so the check covers that single
        /// number; AnnoIniziale and AnnoFinale are set to 0. An empty matricola makes
        /// Convert.ToInt32 throw a FormatException, which the catch shows in a message box.
        /// </summary>
        private void btnControllo_Click(object sender, EventArgs e)
        {
            try
            {
                if (ControlloDati())
                {
                    DataEntityThier.ControlloContributivoPraticante cnPraticante = new DataEntityThier.ControlloContributivoPraticante(Program.dataSistemaAccesso);
                    cnPraticante.AnnoIniziale= 0;
                    cnPraticante.AnnoFinale = 0;
                    cnPraticante.MatricolaDa = Convert.ToInt32(matricola.Text);
                    cnPraticante.MatricolaA = Convert.ToInt32(matricola.Text);
                    dataGridmorosità.DataSource = cnPraticante.EseguiControllo();
                    // Hiding columns 11 to 14 requires the result to have at least 15 columns;
                    // otherwise the index error is caught and shown.
                    dataGridmorosità.Columns[11].Visible = false;
                    dataGridmorosità.Columns[12].Visible = false;
                    dataGridmorosità.Columns[13].Visible = false;
                    dataGridmorosità.Columns[14].Visible = false;
                    dataGridmorosità.Refresh();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// FrmAnagraficaPersona.Modifica expects a grid row, so a one-column temporary grid carries
        /// mIdAnagrafica in the first cell of row 0.
        /// </summary>
        private void btnAnaregistro_Click(object sender, EventArgs e)
        {
            childForm _frmAnaRegistro = null;
            DataGridView temporaliDataGrid = new DataGridView();

            LanveVel.Utilities ute = new Utilities(Program.Global_MdiForm);
            _frmAnaRegistro = new FrmAnagraficaPersona(false, false, true);
            _frmAnaRegistro.GridChoice = Program.lastOpenedNodeInGrid.ToLower();

            temporaliDataGrid.Columns.Add("anaid", "anaid");
            temporaliDataGrid.Rows.Add(1);
            temporaliDataGrid.Rows[0].Cells[0].Value = mIdAnagrafica;
           
           
            _frmAnaRegistro = new FrmAnagraficaPersona(false, false, true);
            _frmAnaRegistro.GridChoice = "";
            _frmAnaRegistro.Modale = true;
            // If formExistInParent reports a matching form, this instance is closed and replaced
            // with a fresh one before it is shown.
            if (ute.formExistInParent(_frmAnaRegistro))
            {
                _frmAnaRegistro.Close();
                _frmAnaRegistro = new FrmAnagraficaPersona(false, false, true);
                _frmAnaRegistro.GridChoice = "";
            }
            if (_frmAnaRegistro != null)
            {
                _frmAnaRegistro.Modalita = "modifica";
                // If ShowNewForm refuses the form, or the form's own Modifica fails to load the
                // id, the new instance is disposed.
                if (!((mdiForm)MdiParent).ShowNewForm(_frmAnaRegistro)) _frmAnaRegistro.Dispose();
                else
                {
                    if (!_frmAnaRegistro.Modifica(temporaliDataGrid.Rows[0]))
                        _frmAnaRegistro.Dispose();
                }
            }
        }
    }
}
