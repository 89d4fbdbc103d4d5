/*
 * Shows a professional's identity read-only and lets the user pick an activity code and a legal
 * position and enter or generate a registration number, then saves them as an Esterni record.
 * Modifica fills the form for editing: it reads the ID from the grid row, loads both combo boxes,
 * then copies the professional's row into the controls and keeps its IdAnagrafica. Salva runs
 * ControlloDati and, after the user confirms in "modifica" mode, Insert. Both rebuild the shared
 * item hashtable from the form's controls plus mIdAnagrafica before passing it to Esterni. After a
 * successful save the opening grid is refreshed and the form disposes itself.
 */
using System;
using System.Windows.Forms;
using DataEntityThier;
using System.Xml.Linq;
using System.Data.SqlClient;

namespace LanveVel {
    /// <summary>
    /// Overrides Modifica, Salva, Elimina, HelpTopic and setToolBarButtons of childForm; Modalita,
    /// OpenerForm and GridChoice are inherited and are not set in this class.
    /// </summary>
    public class FrmAssegnazioneMatricolaEsterno : childForm {
        //Codifiche per Assegnare una matricola all'Esterno (VALIDO SOLO SE C'E' TiLiquidaMatricolaEsterno)
        private System.Data.DataRow dr;//datarow di appoggio

        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbocodiceattivita;
        private System.Windows.Forms.TextBox codiceattivitaiva;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// The mask accepts up to eleven digits.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox partitaiva;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        /// <summary>
        /// The mask accepts up to six digits; generamatricola_Click overwrites the text with a
        /// generated value.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Button generamatricola;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox codicefiscaleprofessionista;
        private System.Windows.Forms.TextBox nomeprofessionista;
        private System.Windows.Forms.TextBox cognomeprofessionista;
        private System.Windows.Forms.TextBox denominazione;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private int mIdprofessionista = 0;//mIdprofessionista utilizzato internamente nella classe x l'aggiornamento
        /// <summary>
        /// Set from the loaded row in Modifica and added to item under the key "mIdAnagrafica". It
        /// stays 0 if Modifica never ran or failed before reading that column.
        /// </summary>
        private int mIdAnagrafica = 0;
        private DataInterface _dataInterface = new DataInterface();//campo nel quale viene conservato l'oggetto utilizzato per la trasmissione dei dati fra il client e il server
        /// <summary>
        /// Rebuilt by impostaHashTableCampi before each validation and each insert, so both see the
        /// current control values.
        /// </summary>
        private System.Collections.Hashtable item = new System.Collections.Hashtable();
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();//oggetto utilitiesSupport di supporto 
        private System.ComponentModel.IContainer components = null;

        //Costruttore della classe
        public FrmAssegnazioneMatricolaEsterno() {
            InitializeComponent();
        }

        /// <summary>
        /// Only the "nuovo" mode is handled, compared case-insensitively. Any other mode does
        /// nothing on load and relies on Modifica having filled the controls.
        /// </summary>
        private void FrmAssegnazioneMatricolaEsterno_Load(object sender, EventArgs e) {
            if (this.Modalita != string.Empty) {
                switch (this.Modalita.ToLower()) {
                    //caso nuova anagrafica
                    case "nuovo":
                        this.Nuovo();
                        break;
                }
            }
        }
        
        //Scatta alla presentazione della finestra
        public void Nuovo() {
            this.impostaCampi();
        }

        /// <summary>
        /// The first cell of the row must hold the professional's ID. The combo boxes are filled
        /// before the row is copied because setting SelectedValue only selects an item that is
        /// already in the list.
        /// </summary>
        public override bool Modifica(System.Windows.Forms.DataGridViewRow recordDaModificare) {
            //Creo un professionista completo
            try {
                // Carica l'iscritto da modificare utilizzando l'ID
                this.mIdprofessionista = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                this.CaricaCboCodiceAttività("esterni");
                this.CaricaCboPosizioneGiuridica("");
                this.matricola.ReadOnly = false;
                this.generamatricola.Enabled = true;
                
                DataEntityThier.Professionisti AnagProfessionisti = new DataEntityThier.Professionisti();
                
                // The ID is an int, so the concatenated filter can only hold digits. A failed
                // cast, a missing column or a null cell throws and is reported below as an SQL
                // error, leaving the form partly filled.
                dr = (System.Data.DataRow)AnagProfessionisti.query("", "IdDatiProfessionisti = " + this.mIdprofessionista.ToString());
                
                this.cbocodiceattivita.SelectedValue = dr["CodiceAttivita"].ToString().Trim();
                this.partitaiva.Text = dr["partitaiva"].ToString();
                this.codiceattivitaiva.Text = dr["CodiceAttivitaIva"].ToString().Trim();
                this.cognomeprofessionista.Text = dr["Cognome"].ToString().Trim();
                this.nomeprofessionista.Text = dr["nome"].ToString().Trim();
                this.denominazione.Text = dr["Denominazione"].ToString().Trim();
                this.codicefiscaleprofessionista.Text = dr["CodiceFiscale"].ToString().Trim();
                // Read last, so an exception on an earlier column leaves the previous value of
                // mIdAnagrafica in place.
                this.mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
            }
            catch (Exception ex) {
                string messaggio = "Errore sql nel caricamento dei dati del professionista\r\n";
                MessageBox.Show(messaggio + ex.Message, Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally {
            }
            return true;
        }

        private void impostaCampi() {
        }
        //Funzione che permette di caricare i valori dei campi di testo e dei combo in una hashtable
        private void impostaHashTableCampi() {
            //Carico tutti i controlli editor presenti nel form ad eccezione di quelli che in more information non sono indicati come editabili 
            item.Clear();
            // The returned table replaces item. Hashtable.Add on the next line throws if the
            // returned table already holds the key "mIdAnagrafica".
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            //Aggiungo il campo IDANAGRAFICA agli elementi dell'hashtable
            item.Add("mIdAnagrafica", this.mIdAnagrafica.ToString());
        }

        //Funzione fondamentale per la gestione delle operazioni di salvataggio dati nel DB
        public override bool Salva() {
            // Returns true in every case: when validation fails, when the user answers No, and
            // when the insert fails.
            if (ControlloDati()) { //Se l'esito del controllo è andato a buon fine possiamo procedere al salvataggio 

                if (MessageBox.Show("Conferma salvataggio?", "Conferma", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                    // Only "modifica" mode saves. In any other mode the confirmation has no
                    // effect.
                    switch (this.Modalita.ToLower()) {
                        case "modifica": //Salvo i dati
                            // Saving calls Insert, which sends XML built by generaXmlInsert. On
                            // failure the form stays open so the user can correct the data.
                            if (this.Insert()) { //Inserisce esito dell'inserimento
                                // The grid is refreshed only when the opener's Name is "frmGrid";
                                // the cast relies on that name. Dispose then closes this form.
                                if (this.OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid(GridChoice); //Eseguo l'aggiornamento per la griglia del chiamante
                                this.Dispose();
                            };
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Funzione che permette di aprire la guida in linea della maschera
        /// </summary>
        public override void HelpTopic() {
            //Apre l’Help in linea collegato al form
            //Parametro 1 = Programma nel quale viene eseguita l’azione
            //Parametro 2 = Nome del file della guida da chiamare
            //Parametro 3 = Indica il richiamo del metodo ShowHelp
            //Parametro 4 = idtopic da fare visualizzare
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esterni).ToString());

        }

        /// <summary>
        /// Reports success without touching any data.
        /// </summary>
        public override bool Elimina() {
            return true;
        }

        //Funzione che verifica che tutti i dati della maschera soddisfino tutte le condizioni richieste dal programma (obbligatorietà , conversioni dati , ecc...)
        private bool ControlloDati() {
            DataEntityThier.Esterni oOEsterni = new DataEntityThier.Esterni();
            impostaHashTableCampi();
            string messaggio;
            string nomecampo;
            bool stampaRisultato;

            // On failure Esterni returns the message to show and, in nomecampo, the name of the
            // control to focus.
            if (oOEsterni.controlloDati(item, out messaggio, out nomecampo, out stampaRisultato)) {
                return true;
            }
            else {
                MessageBox.Show(messaggio, this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Searches only the form's direct children. If no control has that name, focus
                // does not change.
                foreach (Control oControl in this.Controls) {
                    if (oControl.Name == nomecampo)
                        oControl.Focus();
                }
                return false;
            }
        }
        
        /// <summary>
        /// Questa funzione esegue la insert sul DB
        /// </summary>
        private Boolean Insert() {
            try {
                DataEntityThier.Esterni oOEsterni = new DataEntityThier.Esterni();
                impostaHashTableCampi();

                XDocument xmlEsterni;
                string messaggioEsterni = string.Empty;

                // A false result from generaXmlInsert shows its message. A false result from
                // ModifyTable falls through to return false without a message.
                if (oOEsterni.generaXmlInsert(item, out xmlEsterni, out messaggioEsterni)) {
                    //Aggiorno il DB                    
                    if (this._dataInterface.ModifyTable(xmlEsterni, Program.idutente, "Esterni")) {                        
                        return true;
                    }
                }
                else
                    MessageBox.Show(messaggioEsterni, this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex) {
                // Exceptions from either step are shown under this title and reported as a failed
                // insert.
                MessageBox.Show(ex.Message, "Inserimento dati Esterni",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }        
        
        /// <summary>
        /// Questa funzione aggiorna i dati nel database utilizzando la funzione ModifyTable
        /// </summary>
        private bool Aggiorna() {
            // Returns true without touching the database.
            return true;
        }
        
        /// <summary>
        /// DataSource is cleared before Items because Items cannot be changed while the combo is
        /// bound. The new list binds to items exposing getKey and getValue. An empty list makes
        /// SelectedIndex = 0 throw, which the catch below reports.
        /// </summary>
        private void CaricaCboCodiceAttività(string tabella)
        {
            try
            {         
                   
                DataEntityThier.CaricaComboBox  iCombo = new CaricaComboBox();
                
                this.cbocodiceattivita.DataSource = null;
                this.cbocodiceattivita.Items.Clear();
                        
                this.cbocodiceattivita.DataSource = iCombo.CboCodiceAttività();
                this.cbocodiceattivita.ValueMember = "getKey";
                this.cbocodiceattivita.DisplayMember = "getValue";
                this.cbocodiceattivita.SelectedIndex = 0;

            }
            catch (Exception ex) {
                string messaggio = "Errore sql nel caricamento tabella Codici Attività\r\n";
                MessageBox.Show(messaggio + ex.Message, Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                       
            
        }
        
        /// <summary>
        /// An empty tipoPos lists every position whose UtilizzoEsterni is nonzero. Otherwise the
        /// type is also filtered, with quotes doubled so the value stays one SQL literal: A'B
        /// becomes 'A''B'. Modifica passes an empty string.
        /// </summary>
        private void CaricaCboPosizioneGiuridica(string tipoPos) {
            try {
                this.cboposizionegiuridica.DataSource = null;
                this.cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox iCombo = new CaricaComboBox();
                if (tipoPos == "")
                    this.cboposizionegiuridica.DataSource = iCombo.CboTipoPosizioneGiuridica("UtilizzoEsterni <> 0");
                else
                    this.cboposizionegiuridica.DataSource = iCombo.CboTipoPosizioneGiuridica("tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "' and UtilizzoEsterni <> 0");
                this.cboposizionegiuridica.ValueMember = "getKey";
                this.cboposizionegiuridica.DisplayMember = "getValue";
                this.cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception ex) {
                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(messaggio + ex.Message, Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Disables every toolbar item, then re-enables close, print and help. Save is enabled only
        /// when LevelSecurityUser grants "Anagrafica Esterni" to the user's roles. Each named item
        /// must exist, or the indexer returns null and the call throws.
        /// </summary>
        public override void setToolBarButtons() {
            foreach (System.Windows.Forms.ToolStripItem oItem in ((mdiForm)MdiParent).ToolStripPrincipale.Items) oItem.Enabled = false;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Anagrafica Esterni", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void generamatricola_Click(object sender, EventArgs e) {
            try {
                DataEntityThier.Algorithms oOAlgorithms = new DataEntityThier.Algorithms();
                // Generates from the key of the selected legal position and the fixed type "E".
                // With nothing selected, SelectedValue is null and ToString throws; the catch
                // below reports it.
                this.matricola.Text = oOAlgorithms.GeneraMatricola(this.cboposizionegiuridica.SelectedValue.ToString(), "E").ToString(); ;
            }
            catch (Exception ex) {
                string messaggio = "Errore sql nella generazione della matricola\r\n";
                MessageBox.Show(messaggio + ex.Message, Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region form designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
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
            this.label41 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbocodiceattivita = new System.Windows.Forms.ComboBox();
            this.codiceattivitaiva = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.partitaiva = new System.Windows.Forms.MaskedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.generamatricola = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.codicefiscaleprofessionista = new System.Windows.Forms.TextBox();
            this.nomeprofessionista = new System.Windows.Forms.TextBox();
            this.cognomeprofessionista = new System.Windows.Forms.TextBox();
            this.denominazione = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(333, 170);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(34, 15);
            this.label41.TabIndex = 53;
            this.label41.Text = "P.G.";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(526, 252);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 15);
            this.label26.TabIndex = 51;
            this.label26.Text = "Attività";
            // 
            // cbocodiceattivita
            // 
            this.cbocodiceattivita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbocodiceattivita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbocodiceattivita.FormattingEnabled = true;
            this.cbocodiceattivita.Location = new System.Drawing.Point(415, 269);
            this.cbocodiceattivita.Name = "cbocodiceattivita";
            this.cbocodiceattivita.Size = new System.Drawing.Size(262, 23);
            this.cbocodiceattivita.TabIndex = 52;
            // 
            // codiceattivitaiva
            // 
            this.codiceattivitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivitaiva.Location = new System.Drawing.Point(340, 269);
            this.codiceattivitaiva.MaxLength = 6;
            this.codiceattivitaiva.Name = "codiceattivitaiva";
            this.codiceattivitaiva.Size = new System.Drawing.Size(69, 21);
            this.codiceattivitaiva.TabIndex = 50;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(213, 272);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(121, 15);
            this.label31.TabIndex = 49;
            this.label31.Text = "Codice Attività IVA";
            // 
            // partitaiva
            // 
            this.partitaiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partitaiva.Location = new System.Drawing.Point(113, 271);
            this.partitaiva.Mask = "99999999999";
            this.partitaiva.Name = "partitaiva";
            this.partitaiva.Size = new System.Drawing.Size(94, 20);
            this.partitaiva.TabIndex = 48;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(34, 272);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(73, 15);
            this.label32.TabIndex = 47;
            this.label32.Text = "Partita IVA";
            // 
            // cboposizionegiuridica
            // 
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(373, 166);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(304, 23);
            this.cboposizionegiuridica.TabIndex = 46;
            // 
            // matricola
            // 
            this.matricola.Location = new System.Drawing.Point(113, 167);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(56, 20);
            this.matricola.TabIndex = 44;
            // 
            // generamatricola
            // 
            this.generamatricola.Location = new System.Drawing.Point(175, 166);
            this.generamatricola.Name = "generamatricola";
            this.generamatricola.Size = new System.Drawing.Size(112, 23);
            this.generamatricola.TabIndex = 45;
            this.generamatricola.Text = "Genera Numero";
            this.generamatricola.UseVisualStyleBackColor = true;
            this.generamatricola.Click += new System.EventHandler(this.generamatricola_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(34, 170);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 15);
            this.label25.TabIndex = 43;
            this.label25.Text = "Matricola";
            // 
            // codicefiscaleprofessionista
            // 
            this.codicefiscaleprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscaleprofessionista.Location = new System.Drawing.Point(522, 35);
            this.codicefiscaleprofessionista.MaxLength = 16;
            this.codicefiscaleprofessionista.Name = "codicefiscaleprofessionista";
            this.codicefiscaleprofessionista.ReadOnly = true;
            this.codicefiscaleprofessionista.Size = new System.Drawing.Size(155, 21);
            this.codicefiscaleprofessionista.TabIndex = 55;
            // 
            // nomeprofessionista
            // 
            this.nomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeprofessionista.Location = new System.Drawing.Point(63, 62);
            this.nomeprofessionista.MaxLength = 255;
            this.nomeprofessionista.Name = "nomeprofessionista";
            this.nomeprofessionista.ReadOnly = true;
            this.nomeprofessionista.Size = new System.Drawing.Size(438, 21);
            this.nomeprofessionista.TabIndex = 56;
            // 
            // cognomeprofessionista
            // 
            this.cognomeprofessionista.AcceptsReturn = true;
            this.cognomeprofessionista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeprofessionista.Location = new System.Drawing.Point(63, 35);
            this.cognomeprofessionista.MaxLength = 255;
            this.cognomeprofessionista.Name = "cognomeprofessionista";
            this.cognomeprofessionista.ReadOnly = true;
            this.cognomeprofessionista.Size = new System.Drawing.Size(438, 21);
            this.cognomeprofessionista.TabIndex = 54;
            // 
            // denominazione
            // 
            this.denominazione.AcceptsReturn = true;
            this.denominazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denominazione.Location = new System.Drawing.Point(63, 89);
            this.denominazione.MaxLength = 255;
            this.denominazione.Name = "denominazione";
            this.denominazione.ReadOnly = true;
            this.denominazione.Size = new System.Drawing.Size(438, 21);
            this.denominazione.TabIndex = 57;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(545, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 15);
            this.label14.TabIndex = 58;
            this.label14.Text = "Codice Fiscale";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(213, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 15);
            this.label1.TabIndex = 59;
            this.label1.Text = "Professionista";
            // 
            // FrmAssegnazioneMatricolaEsterno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.denominazione);
            this.Controls.Add(this.codicefiscaleprofessionista);
            this.Controls.Add(this.nomeprofessionista);
            this.Controls.Add(this.cognomeprofessionista);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cbocodiceattivita);
            this.Controls.Add(this.codiceattivitaiva);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.partitaiva);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.generamatricola);
            this.Controls.Add(this.label25);
            this.Name = "FrmAssegnazioneMatricolaEsterno";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Assegnazione matricola da Esterno al Professionista";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmAssegnazioneMatricolaEsterno_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion        
        #endregion
    }
}
