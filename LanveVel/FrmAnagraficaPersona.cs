/*
 * A Windows Forms child form that creates, edits and deletes one person's registry record, with
 * contact fields, a list of addresses and, when opened that way, an extra tab for external-subject
 * or professional data. Nuovo or Modifica fills the controls. Salva gathers every field into the
 * shared Hashtable item, validates it through AnagraficaPersona and sends the XDocument it
 * generates to DataInterface.ModifyTable. Addresses are edited in a side panel and collected as
 * rows of the DataTable bound to dataGridindirizzi, and that grid is itself put into item. The
 * flags given to the constructor decide which tabs, combo boxes, help topic and toolbar
 * permissions apply.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;
using System.Data;

namespace LanveVel
{
    /// <summary>
    /// Anagrafica di una persona (AnagraficaPersona, Contatti, Indirizzi) con i dati di esterno (DatiEsterni) o di
    /// professionista (DatiProfessionista) quando la maschera è aperta da quelle griglie; in sola lettura dalla
    /// situazione contabile del praticante. Aperta da FrmAlbo o FrmRegistro, ne aggiorna i dati anagrafici.
    /// </summary>
    public partial class FrmAnagraficaPersona : childForm
    {
        /// <summary>
        /// Runs every read (returnData) and every write (ModifyTable) this form makes against the
        /// database.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Field bag built by impostaHashTableCampi and then read by ControlloDati, Insert,
        /// Aggiorna and Elimina, so it must be rebuilt before any of them runs.
        /// </summary>
        private Hashtable item = new Hashtable();
        /// <summary>
        /// Field bag for the address panel only, rebuilt by impostaHashTableCampiIndirizzi each
        /// time an address is checked.
        /// </summary>
        private Hashtable itemIndirizzi = new Hashtable();
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Zero means the address panel is adding a new row; any other value is the one-based index
        /// of the grid row being edited, so row 3 is Rows[2].
        /// </summary>
        private int gridRow = 0;
        /// <summary>
        /// Grid row captured when an address is double-clicked and passed to IndiceRiga when that
        /// address is saved.
        /// </summary>
        private DataRow rigaIndirizzi;
        /// <summary>
        /// Key of the AnagraficaPersona row; zero while a new person is being entered, so new
        /// address rows also get IdAnagrafica 0.
        /// </summary>
        private int mIdAnagrafica;
        private int mIdDatiProfessionisti = 0;
        private int mIdDatiEsterno = 0;
        /// <summary>
        /// Person row read in Modifica and passed to the update and document-store XML generators
        /// in Aggiorna; it stays null in new mode.
        /// </summary>
        private DataRow dr;

        /// <summary>
        /// Set only through the constructor or the property; changing it after construction doesn't
        /// restore a tab the constructor removed.
        /// </summary>
        private bool _esterno = false;

        public bool Esterno
        {
            get { return _esterno; }
            set { _esterno = value; }
        }

        private bool _professionista = false;

        public bool Professionista
        {
            get { return _professionista; }
            set { _professionista = value; }
        }

        /// <summary>
        /// Read only by setToolBarButtons, where it turns off save and delete whatever the user's
        /// permissions are.
        /// </summary>
        private bool _soloLettura = false;

        /// <summary>
        /// Values loaded in Modifica, compared with the edited text to decide whether the document
        /// store must also be updated.
        /// </summary>
        string _cognome = "";
        string _nome = "";
        string _codiceFiscale = "";

        /// <summary>
        /// Tabs are removed rather than hidden, so their controls aren't in DatiPersona.TabPages
        /// and ControlloDati can't select them.
        /// </summary>
        public FrmAnagraficaPersona(bool esterno, bool professionista, bool soloLettura)
        {
            InitializeComponent();

            _esterno = esterno;
            _professionista = professionista;
            _soloLettura = soloLettura;

            // le pagine dei dati di esterno e di professionista restano solo per le loro griglie
            if (!_esterno)
                DatiPersona.TabPages.Remove(DatiEsterno);
            if (!_professionista)
                DatiPersona.TabPages.Remove(DatiProfessionista);
        }

        /// <summary>
        /// Only the "nuovo" mode is handled here; for an edit the form is filled through the
        /// Modifica override instead.
        /// </summary>
        private void FrmAnagraficaPersona_Load(object sender, EventArgs e)
        {
            if (this.Modalita != string.Empty)
            {
                switch (this.Modalita.ToLower())
                {
                    case "nuovo":
                        this.Nuovo();
                        break;
                }
            }
        }

        /// <summary>
        /// Prepares an empty form: an empty address grid first, then the combo boxes for whichever
        /// of the two extra tabs the form kept.
        /// </summary>
        public void Nuovo()
        {
            impostaCampi();
            CaricaCboTipoIndirizzo();
            if (_esterno)
            {
                CaricaCboPosizioneGiuridica();
                CaricaCboCodiceAttivita(cbocodiceattivita);
            }
            if (_professionista)
            {
                CaricaCboTipoProfessionista();
                CaricaCboCollegi();
                CaricaCboCodiceAttivita(cbocodiceattivitaprof);
            }
        }

        /// <summary>
        /// Fills the form from the grid row that was picked and returns false after showing the
        /// error if any query or conversion fails. When both flags are set the external-subject
        /// branch wins and the professional tab stays empty.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // Cell 0 holds IdDatiEsterno in Anagrafica Esterni, IdDatiProfessionisti in Anagrafica
                // Professionisti, IdAnagrafica in Altre Anagrafiche and from FrmAlbo, FrmRegistro and
                // FrmSituazioneContabilePraticante.
                if (_esterno)
                {
                    CaricaCboPosizioneGiuridica();
                    CaricaCboCodiceAttivita(cbocodiceattivita);
                    // Cell 0 is parsed as an integer; an empty or non-numeric cell throws and
                    // lands in the catch below.
                    this.mIdDatiEsterno = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                    // Rows[0] assumes the key exists; with no matching row the indexer throws and
                    // the method returns false.
                    DataRow dre = _dataInterface.returnData("*", "DatiEsterni", "IdDatiEsterno = " + this.mIdDatiEsterno, "").Rows[0];
                    this.mIdAnagrafica = Convert.ToInt32(dre["IdAnagrafica"].ToString());
                    matricola.Text = dre["Matricola"].ToString();
                    cboposizionegiuridica.SelectedValue = dre["TipoPosizioneGiuridica"].ToString().Trim();
                    partitaiva.Text = dre["PartitaIva"].ToString().Trim();
                    codiceattivitaiva.Text = dre["CodiceAttivitaIva"].ToString().Trim();
                    cbocodiceattivita.SelectedValue = dre["CodiceAttivita"].ToString().Trim();
                    // numero e posizione dell'esterno non cambiano in modifica
                    matricola.ReadOnly = true;
                    generamatricola.Enabled = false;
                    cboposizionegiuridica.Enabled = false;
                }
                else if (_professionista)
                {
                    CaricaCboTipoProfessionista();
                    CaricaCboCollegi();
                    CaricaCboCodiceAttivita(cbocodiceattivitaprof);
                    this.mIdDatiProfessionisti = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                    DataRow drp = _dataInterface.returnData("*", "DatiProfessionista", "IdDatiProfessionisti = " + this.mIdDatiProfessionisti, "").Rows[0];
                    this.mIdAnagrafica = Convert.ToInt32(drp["IdAnagrafica"].ToString());
                    cbotipoprofessionista.SelectedValue = drp["TipoProfessionista"].ToString().Trim();
                    numeroprofessionista.Text = drp["NumeroProfessionista"].ToString();
                    subcodiceprofessionista.Text = drp["SubCodiceProfessionista"].ToString().Trim();
                    partitaivaprof.Text = drp["PartitaIva"].ToString().Trim();
                    codiceattivitaivaprof.Text = drp["CodiceAttivitaIva"].ToString().Trim();
                    cbocodiceattivitaprof.SelectedValue = drp["CodiceAttivita"].ToString().Trim();
                    dataiscrizionealbo.Text = utilitiesSupport.DataNormal(drp["DataIscrizAlbo"].ToString());
                    if (drp["IdCollegi"].ToString() != "") cbocollegio.SelectedValue = drp["IdCollegi"].ToString();
                }
                else
                    this.mIdAnagrafica = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());

                // The date of birth is converted in the query by dbo.CNV_DATA_NORMAL; the left
                // join keeps a person with no Contatti row, leaving PEC, Email and NumeroMobile
                // empty.
                dr = _dataInterface.returnData("IdAnagrafica, Cognome, Nome, DenominazioneAna, CodiceFiscale, Sesso, dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita, ComuneNascita, ProvinciaNascita, BelfioreNascita, PEC, Email, NumeroMobile",
                    " AnagraficaPersona Left Join Contatti On AnagraficaPersona.IdAnagrafica = Contatti.IdAnagraficaCnt",
                    " AnagraficaPersona.IdAnagrafica = " + this.mIdAnagrafica, "").Rows[0];

                // DataRow lookup by name ignores case, so a control named codicefiscale reads
                // column CodiceFiscale; a text box with no matching column throws and aborts the
                // load.
                foreach (Control item in this.Anagrafica.Controls)
                {
                    // Every TextBox or MaskedTextBox on the Anagrafica tab is filled from the
                    // column with the same name.
                    if (item is TextBox || item is MaskedTextBox)
                        item.Text = dr[item.Name].ToString().Trim();
                }
                // Any value other than M or F leaves both sex radio buttons unchecked.
                if (dr["Sesso"].ToString().ToUpper() == "M") sessom.Checked = true;
                else if (dr["Sesso"].ToString().ToUpper() == "F") sessof.Checked = true;

                // Saved untrimmed; impostaHashTableCampi trims them before comparing.
                _codiceFiscale = dr["CodiceFiscale"].ToString();
                _cognome = dr["Cognome"].ToString();
                _nome = dr["Nome"].ToString();

                CaricaCboTipoIndirizzo();

                // Every address of the person is loaded into one DataTable that the address panel
                // later appends to and edits in place.
                DataTable dt = _dataInterface.returnData("*", "Indirizzi", "idAnagrafica = " + mIdAnagrafica, "");
                if (dt.Rows.Count != 0)
                {
                    this.dataGridindirizzi.DataSource = dt;
                    this.dataGridindirizzi.Refresh();
                }
                else
                {
                    // With no address the grid is still bound to a table read from Indirizzi, so
                    // saveToolStripButton_Click has a DataTable with the right columns to add rows
                    // to.
                    dt = _dataInterface.returnData("*", "Indirizzi", " Idanagrafica=0", "");
                    this.dataGridindirizzi.DataSource = dt;
                }
                // The first column of the Indirizzi query is kept out of view.
                this.dataGridindirizzi.Columns[0].Visible = false;
                this.codicecircoscrizione.Text = "00";
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nel caricamento dati anagrafici\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return (true);
        }

        /// <summary>
        /// Puts the form into its new-person state: no key and an address grid bound to a table
        /// with the Indirizzi columns.
        /// </summary>
        private void impostaCampi()
        {
            try
            {
                this.mIdAnagrafica = 0;
                DataTable dt = _dataInterface.returnData("*", "Indirizzi", " Idanagrafica=0", "");
                this.dataGridindirizzi.DataSource = dt;

                this.codicecircoscrizione.Text = "00";
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Inserimento dati anagrafica persona", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs in finally so the grid is refreshed and its first column hidden even after
                // a query error.
                this.dataGridindirizzi.Refresh();
                this.dataGridindirizzi.Columns[0].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds item from scratch each call: ids, every field of the shown tabs, fixed flags,
        /// sex, the fiscal-code check result and the address grid itself.
        /// </summary>
        private void impostaHashTableCampi()
        {
            // Clear is needed because Hashtable.Add throws on a key that is already present, and
            // this method runs on every save or delete.
            this.item.Clear();
            this.item.Add("mIdAnagrafica", this.mIdAnagrafica.ToString());
            this.item.Add("mIdDatiEsterno", this.mIdDatiEsterno.ToString());
            this.item.Add("mIdDatiProfessionista", this.mIdDatiProfessionisti.ToString());
            // setHashTableItem adds the fields of the Anagrafica tab, and of the Esterni or
            // Professionisti tab when the form has it, keyed by control.
            this.item = this.utilitiesSupport.setHashTableItem(this.item, this.Anagrafica.Controls, false);
            if (_esterno)
                this.item = this.utilitiesSupport.setHashTableItem(this.item, this.DatiEsterno.Controls, false);
            if (_professionista)
                this.item = this.utilitiesSupport.setHashTableItem(this.item, this.DatiProfessionista.Controls, false);
            // This form only handles natural persons, so the flag is always "1".
            this.item.Add("sepersonafisica", "1");
            if (sessom.Checked)
                this.item.Add("sesso", "M");
            else if (sessof.Checked)
                this.item.Add("sesso", "F");
            else
                this.item.Add("sesso", "");
            // The fiscal code is checked here, and the result travels as "1" or "0" for
            // controlloDati to act on.
            this.item.Add("_ckCodFis", this.utilitiesSupport.CheckCodiceFiscale(this.codicefiscale.Text) ? "1" : "0");
            this.item.Add("Esterno", _esterno ? "1" : "0");
            this.item.Add("Professionista", _professionista ? "1" : "0");
            // The grid control, not a copy of its rows, is stored, so the address rows seen later
            // are those currently in the grid.
            this.item.Add("dataGridindirizzi", this.dataGridindirizzi);
            if (this.Modalita.ToLower() == "modifica")
            {
                // A changed codice fiscale or name sets AggiornaDocumentale to "1", and Aggiorna then
                // runs a second write for the document store.
                if ((_codiceFiscale.ToUpper().Trim() != this.codicefiscale.Text.ToUpper().Trim()) || (String.Compare(_cognome.Trim(), this.cognome.Text.Trim(), StringComparison.InvariantCultureIgnoreCase) != 0) || (String.Compare(_nome.Trim(), this.nome.Text.Trim(), StringComparison.InvariantCultureIgnoreCase) != 0))
                {
                    this.item.Add("AggiornaDocumentale", "1");
                }
                else
                {
                    this.item.Add("AggiornaDocumentale", "0");
                }
                // In modifica both flags are always present, so Aggiorna can read
                // item["AggiornaDocumentale"] without a missing key; in new mode neither is added.
                this.item.Add("AggiornaSocieta", "0");
            }
        }

        /// <summary>
        /// Collects the address panel fields and tags them with Tab = "Indirizzi" so
        /// controlloDatiTab knows which set of rules to apply.
        /// </summary>
        private void impostaHashTableCampiIndirizzi()
        {
            this.itemIndirizzi.Clear();
            this.itemIndirizzi = this.utilitiesSupport.setHashTableItem(this.itemIndirizzi, this.Indirizzi.Controls, false);
            this.itemIndirizzi.Add("Tab", "Indirizzi");
        }

        /// <summary>
        /// Main toolbar save: builds item, validates it, asks for confirmation, then inserts or
        /// updates by Modalita and returns true on every path.
        /// </summary>
        public override bool Salva()
        {
            // Must come before ControlloDati, which validates item rather than reading the
            // controls.
            this.impostaHashTableCampi();

            if (this.ControlloDati())
            {
                string msgcheck;
                // Text still in the address denominazione field means an address was typed but not
                // saved to the grid, so the prompt warns about it.
                if (denominazione.Text.ToString().Trim() == "")
                    msgcheck = "Conferma salvataggio?";
                else
                    msgcheck = "Acquisizione indirizzi non completata!! Conferma salvataggio?";

                if (MessageBox.Show(msgcheck, "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (this.Modalita.ToLower())
                    {
                        case "nuovo":
                            if (this.Insert())
                            {
                                if (this.OpenerForm.Name == "frmGrid")
                                    ((frmGrid)this.OpenerForm).AggiornaGrid(this.GridChoice);

                                // The opener's grid is refreshed before the form is disposed on
                                // insert; on update the order is reversed.
                                this.Dispose();
                            }
                            break;
                        case "modifica":
                            if (this.Aggiorna())
                            {
                                this.Dispose();
                                if (this.OpenerForm.Name == "frmGrid")
                                    ((frmGrid)this.OpenerForm).AggiornaGrid(this.GridChoice);
                                else
                                    switch (this.OpenerForm.Name)
                                    {
                                        case "FrmAlbo":
                                            ((FrmAlbo)this.OpenerForm).AggiornaAnagrafica();
                                            break;
                                        case "FrmRegistro":
                                            ((FrmRegistro)this.OpenerForm).AggiornaAnagrafica();
                                            break;
                                        default:
                                            break;
                                    }
                            }
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The professional topic is assigned last, so it wins if both flags are set.
        /// </summary>
        public override void HelpTopic()
        {
            string topic = ((int)Program.menuTopic.anagrafica).ToString();
            if (_esterno) topic = ((int)Program.menuTopic.esterni).ToString();
            if (_professionista) topic = ((int)Program.menuTopic.professionisti).ToString();
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, topic);
        }

        /// <summary>
        /// Returns false after the user confirms, whether or not the delete succeeds, and true when
        /// the user declines.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                AnagraficaPersona ana = new AnagraficaPersona();
                // Builds item so generaXmlDelete receives the current ids.
                impostaHashTableCampi();
                XDocument xsql;
                string err;
                if (ana.generaXmlDelete(this.item, out xsql, out err))
                {
                    if (this._dataInterface.ModifyTable(xsql, Program.idutente, "anagrafica"))
                    {
                        if (this.OpenerForm.Name == "frmGrid")
                            ((frmGrid)this.OpenerForm).AggiornaGrid(this.GridChoice);
                        this.Dispose();
                    }
                }
                else
                    MessageBox.Show(err, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Validates item through AnagraficaPersona.controlloDati, which returns a message in
        /// control and the name of the offending control in msgana.
        /// </summary>
        private bool ControlloDati()
        {
            AnagraficaPersona ana = new AnagraficaPersona();

            string control;
            string msgana;
            bool go;

            if (ana.controlloDati(this.item, out control, out msgana, out go))
            {
                return true;
            }
            else
            {
                MessageBox.Show(control, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // When go is true the message is only shown and saving continues.
                if (go)
                    return true;
                else
                {
                    // Looks for the named control among the direct children of every remaining tab
                    // page and brings its tab forward; controls nested in a container aren't
                    // found.
                    foreach (TabPage pagina in this.DatiPersona.TabPages)
                    {
                        foreach (Control c in pagina.Controls)
                        {
                            if (c.Name == msgana)
                            {
                                DatiPersona.SelectedTab = pagina;
                                c.Focus();
                            }
                        }
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Validates the address panel; on failure shows the message and focuses the control named
        /// by msgsoc, without reporting a warning-only case separately.
        /// </summary>
        private bool ControlloDatiIndirizzi()
        {
            AnagraficaPersona soc = new AnagraficaPersona();

            impostaHashTableCampiIndirizzi();

            string control;
            string msgsoc;
            bool go;

            if (soc.controlloDatiTab(this.itemIndirizzi, out control, out msgsoc, out go))
            {
                return true;
            }
            else
            {
                MessageBox.Show(control, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                foreach (Control c in this.Indirizzi.Controls)
                {
                    if (c.Name == msgsoc)
                    {
                        c.Focus();
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Generates the insert XML from item and runs it; a generation error is shown and returns
        /// false, while a failed ModifyTable returns false with no message here.
        /// </summary>
        private bool Insert()
        {
            try
            {
                AnagraficaPersona ana = new AnagraficaPersona();
                XDocument xsql;
                string err;

                if (ana.generaXmlInsert(this.item, out xsql, out err))
                {
                    if (this._dataInterface.ModifyTable(xsql, Program.idutente, "anagrafica"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(err, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Inserimento dati anagrafica persona", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes the person update and, only when a name or fiscal code changed, a second write
        /// for the document store.
        /// </summary>
        private bool Aggiorna()
        {
            try
            {
                AnagraficaPersona ana = new AnagraficaPersona();

                XDocument xsql;
                string err;
                // The row loaded in Modifica goes in with item, giving the generator the values
                // held before editing.
                if (ana.generaXmlUpdate(this.item, this.dr, out xsql, out err))
                {
                    if (this._dataInterface.ModifyTable(xsql, Program.idutente, "anagrafica"))
                    {
                        // The document-store write runs only after the main update has succeeded.
                        if (item["AggiornaDocumentale"].ToString() == "1")
                        {
                            if (ana.generaXmlAggiornaDocumentale(this.item, this.dr, out xsql, out err))
                            {
                                if (this._dataInterface.ModifyTable(xsql, Program.idutente, "anagrafica"))
                                {
                                    return true;
                                }
                            }
                            else
                                MessageBox.Show("Errore nell'aggiornamento del database della gest. documentale: " + err, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // Once the main update has run, true is returned whether the
                            // document-store write succeeds or not; only a generation error is
                            // shown.
                            return true;
                        }

                        return true;
                    }
                }
                else
                    MessageBox.Show(err, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Aggiornamento dati anagrafica persona", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Switches every main toolbar button off, then re-enables close, print and help and gives
        /// save and delete the permission of the role matching the form's kind.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }

            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;

            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = (new LevelSecurityUser("Anagrafica Persona", Program.userRoles)).UserEnable;
            // Later checks overwrite earlier ones, so the professional permission decides when
            // both flags are set.
            if (Esterno)
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = (new LevelSecurityUser("Anagrafica Esterni", Program.userRoles)).UserEnable;
            if (Professionista)
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = (new LevelSecurityUser("Anagrafica Professionisti", Program.userRoles)).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = (new LevelSecurityUser("Anagrafica Persona", Program.userRoles)).UserEnable;
            if (Esterno)
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = (new LevelSecurityUser("Anagrafica Esterni", Program.userRoles)).UserEnable;
            if (Professionista)
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = (new LevelSecurityUser("Anagrafica Professionisti", Program.userRoles)).UserEnable;

            // Read-only mode comes last so it overrides any permission granted above.
            if (_soloLettura)
            {
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// Loads the address-type list bound through getKey and getValue; selecting index 0 throws
        /// when the list is empty, and the error is shown.
        /// </summary>
        private void CaricaCboTipoIndirizzo()
        {
            try
            {
                CodiceIndirizzo.Items.Clear();
                CaricaComboBox cbo = new CaricaComboBox();

                CodiceIndirizzo.DataSource = cbo.CboTipoIndirizzo(false);
                CodiceIndirizzo.ValueMember = "getKey";
                CodiceIndirizzo.DisplayMember = "getValue";
                CodiceIndirizzo.SelectedIndex = 0;
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nel caricamento tipologia indirizzi\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save button of the address panel: checks the fields, then adds a row when gridRow is 0
        /// or overwrites row gridRow - 1, then clears and disables the panel.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // IndiceRiga is given the grid, the row captured on double-click and the current
                // index, and its result replaces gridRow.
                gridRow = IndiceRiga(dataGridindirizzi, rigaIndirizzi, gridRow);
                if (this.ControlloDatiIndirizzi())
                {
                    if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRow == 0)
                        {
                            DataTable dt = (DataTable)dataGridindirizzi.DataSource;
                            // This local dr hides the field, so the person row used by Aggiorna
                            // isn't touched.
                            DataRow dr = dt.NewRow();

                            // A new address gets Progressivo 0 and the person's current key, which
                            // is 0 while the person isn't yet saved.
                            dr["Progressivo"] = 0;
                            dr["IdAnagrafica"] = this.mIdAnagrafica;
                            // Each column is written under the name of its control, so the
                            // DataTable columns must match the control names.
                            dr["CodiceIndirizzo"] = CodiceIndirizzo.SelectedValue.ToString().Trim();
                            dr[this.denominazione.Name] = this.denominazione.Text.Trim();
                            dr[this.numerocivico.Name] = this.numerocivico.Text.Trim();
                            dr[this.lettera.Name] = this.lettera.Text.Trim();
                            dr[this.kma.Name] = this.kma.Text.Trim();
                            dr[this.kmb.Name] = this.kmb.Text.Trim();
                            dr[this.palazzina.Name] = this.palazzina.Text.Trim();
                            dr[this.scala.Name] = this.scala.Text.Trim();
                            dr[this.piano.Name] = this.piano.Text.Trim();
                            dr[this.interno.Name] = this.interno.Text.Trim();
                            dr[this.cap.Name] = this.cap.Text.Trim();
                            dr[this.comune.Name] = this.comune.Text.Trim();
                            dr[this.provincia.Name] = this.provincia.Text.Trim();
                            dr[this.codicebelfiore.Name] = this.codicebelfiore.Text.Trim();
                            dr[this.frazione.Name] = this.frazione.Text.Trim();
                            dr[this.presso.Name] = this.presso.Text.Trim();
                            dr[this.telefono.Name] = this.telefono.Text.Trim();
                            dr[this.codicecircoscrizione.Name] = this.codicecircoscrizione.Text.Trim();
                            dt.Rows.Add(dr);

                            dataGridindirizzi.DataSource = dt;
                            dataGridindirizzi.Refresh();

                            // After a save the panel's controls are disabled and emptied until new
                            // or double-click opens it again.
                            foreach (Control item in this.Indirizzi.Controls)
                            {
                                item.Enabled = false;
                                if (item is TextBox || item is MaskedTextBox)
                                {
                                    item.Text = string.Empty;
                                }
                            }
                            dataGridindirizzi.Enabled = true;
                            toolStripindirizzi.Enabled = true;
                        }
                        else
                        {
                            // Editing writes back into the cells of the selected row, keeping its
                            // position in the grid.
                            dataGridindirizzi.Rows[gridRow - 1].Cells["CodiceIndirizzo"].Value = CodiceIndirizzo.SelectedValue.ToString().Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.denominazione.Name].Value = this.denominazione.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.numerocivico.Name].Value = this.numerocivico.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.lettera.Name].Value = this.lettera.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.kma.Name].Value = this.kma.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.kmb.Name].Value = this.kmb.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.palazzina.Name].Value = this.palazzina.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.scala.Name].Value = this.scala.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.piano.Name].Value = this.piano.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.interno.Name].Value = this.interno.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.cap.Name].Value = this.cap.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.comune.Name].Value = this.comune.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.provincia.Name].Value = this.provincia.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.codicebelfiore.Name].Value = this.codicebelfiore.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.frazione.Name].Value = this.frazione.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.presso.Name].Value = this.presso.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.telefono.Name].Value = this.telefono.Text.Trim();
                            dataGridindirizzi.Rows[gridRow - 1].Cells[this.codicecircoscrizione.Name].Value = this.codicecircoscrizione.Text.Trim();

                            dataGridindirizzi.Refresh();

                            foreach (Control item in this.Indirizzi.Controls)
                            {
                                item.Enabled = false;
                                if (item is TextBox || item is MaskedTextBox)
                                {
                                    item.Text = string.Empty;
                                }
                            }
                            dataGridindirizzi.Enabled = true;
                            toolStripindirizzi.Enabled = true;
                        }
                    }
                    // Both buttons are re-enabled whenever the address passes validation, even if
                    // the user then answers No.
                    newToolStripButton.Enabled = true;
                    deleteToolStripButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the panel for a new address: gridRow 0 makes the next save add a row rather than
        /// edit one.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            Boolean svuotacampi = true;
            gridRow = 0;
            dataGridindirizzi.Enabled = true;
            newToolStripButton.Enabled = false;
            deleteToolStripButton.Enabled = false;
            // Only when an address is still in the panel is the user asked whether to keep its
            // text as a copy; answering Yes skips the clearing below.
            if (!(denominazione.Text.ToString().Trim() == ""))
            {
                if (MessageBox.Show("Duplicare l'indirizzo?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    svuotacampi = false;
                }
            }

            foreach (Control item in this.Indirizzi.Controls)
            {
                item.Enabled = true;
                if (svuotacampi)
                {
                    if (item is TextBox || item is MaskedTextBox)
                    {
                        item.Text = string.Empty;
                    }
                }
            }
            // Set after the loop because clearing the text boxes also empties this field.
            this.codicecircoscrizione.Text = "00";
        }

        /// <summary>
        /// Removes the first selected grid row; nothing is written to the database until the main
        /// save sends the grid with item.
        /// </summary>
        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridindirizzi.SelectedRows.Count > 0)
                dataGridindirizzi.Rows.Remove(this.dataGridindirizzi.SelectedRows[0]);

            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the chosen address into the panel for editing; a selection must exist, though the
        /// values come from CurrentRow.
        /// </summary>
        private void dataGridindirizzi_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridindirizzi.SelectedRows.Count > 0)
            {
                foreach (Control item in this.Indirizzi.Controls)
                {
                    item.Enabled = true;
                    if (item is TextBox || item is MaskedTextBox)
                    {
                        item.Text = string.Empty;
                    }
                }
                dataGridindirizzi.Enabled = true;
                toolStripindirizzi.Enabled = true;
                // Stored one-based so 0 can mean a new address; the fourth row, Index 3, gives
                // gridRow 4.
                gridRow = this.dataGridindirizzi.CurrentRow.Index + 1;
                // Captures the row for IndiceRiga to use when this address is saved.
                rigaIndirizzi = RigaDati(dataGridindirizzi);

                this.CodiceIndirizzo.SelectedValue = (this.dataGridindirizzi.Rows[gridRow - 1].Cells["CodiceIndirizzo"].Value).ToString();
                this.denominazione.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.denominazione.Name].Value.ToString();
                this.numerocivico.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.numerocivico.Name].Value.ToString();
                this.lettera.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.lettera.Name].Value.ToString();
                this.kma.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.kma.Name].Value.ToString();
                this.kmb.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.kmb.Name].Value.ToString();
                this.palazzina.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.palazzina.Name].Value.ToString();
                this.scala.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.scala.Name].Value.ToString();
                this.piano.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.piano.Name].Value.ToString();
                this.interno.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.interno.Name].Value.ToString();
                this.cap.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.cap.Name].Value.ToString();
                this.comune.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.comune.Name].Value.ToString();
                this.provincia.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.provincia.Name].Value.ToString();
                this.codicebelfiore.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.codicebelfiore.Name].Value.ToString();
                this.frazione.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.frazione.Name].Value.ToString();
                this.presso.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.presso.Name].Value.ToString();
                this.telefono.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.telefono.Name].Value.ToString();
                this.codicecircoscrizione.Text = dataGridindirizzi.Rows[gridRow - 1].Cells[this.codicecircoscrizione.Name].Value.ToString();
                // An empty circumscription code falls back to the same "00" used for new
                // addresses.
                if (this.codicecircoscrizione.Text.Trim() == "")
                    this.codicecircoscrizione.Text = "00";

                newToolStripButton.Enabled = true;
                // Delete stays off while a row is open in the panel.
                deleteToolStripButton.Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cancels panel editing: clears and disables the fields and re-enables new and delete
        /// without touching the grid.
        /// </summary>
        private void annullatoolStripButton_Click(object sender, EventArgs e)
        {
            newToolStripButton.Enabled = true;
            deleteToolStripButton.Enabled = true;
            foreach (Control item in this.Indirizzi.Controls)
            {
                item.Enabled = false;
                if (item is TextBox || item is MaskedTextBox)
                {
                    item.Text = string.Empty;
                }
            }
            dataGridindirizzi.Enabled = true;
            toolStripindirizzi.Enabled = true;
            this.codicecircoscrizione.Text = "00";
        }

        /// <summary>
        /// Looks up the cadastral (Belfiore) code of the address municipality from comune and
        /// provincia and writes it into codicebelfiore.
        /// </summary>
        private void btnValidaCatastale_Click(object sender, EventArgs e)
        {
            try
            {
                Algorithms al = new Algorithms();
                this.codicebelfiore.Text = al.RecuperaCodiceCatastale(this.comune.Text, this.provincia.Text, true);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same lookup as for the address, applied to the place of birth fields.
        /// </summary>
        private void btnValidaCatastaleNascita_Click(object sender, EventArgs e)
        {
            try
            {
                Algorithms al = new Algorithms();
                this.belfiorenascita.Text = al.RecuperaCodiceCatastale(this.comunenascita.Text, this.provincianascita.Text, true);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads only the legal positions selected by the filter UtilizzoEsterni &lt;&gt; 0 and
        /// selects the first.
        /// </summary>
        private void CaricaCboPosizioneGiuridica()
        {
            try
            {
                cboposizionegiuridica.Items.Clear();
                CaricaComboBox cbo = new CaricaComboBox();
                cboposizionegiuridica.DataSource = cbo.CboTipoPosizioneGiuridica("UtilizzoEsterni <> 0");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by the external and professional tabs, which each pass their own activity-code
        /// combo.
        /// </summary>
        private void CaricaCboCodiceAttivita(ComboBox cbocodice)
        {
            try
            {
                // The data source is cleared first because Items can't be cleared while one is
                // bound, which lets the method reload an already-filled combo.
                cbocodice.DataSource = null;
                cbocodice.Items.Clear();
                CaricaComboBox cbo = new CaricaComboBox();
                cbocodice.DataSource = cbo.CboCodiceAttività();
                cbocodice.ValueMember = "getKey";
                cbocodice.DisplayMember = "getValue";
                cbocodice.SelectedIndex = 0;
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nel caricamento tipologia attività\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the collegi list; Modifica then selects the stored IdCollegi only when that column
        /// isn't empty, otherwise the first entry stays selected.
        /// </summary>
        private void CaricaCboCollegi()
        {
            try
            {
                CaricaComboBox cbo = new CaricaComboBox();
                cbocollegio.DataSource = null;
                cbocollegio.Items.Clear();
                cbocollegio.DataSource = cbo.CboCollegi();
                cbocollegio.ValueMember = "getKey";
                cbocollegio.DisplayMember = "getValue";
                cbocollegio.SelectedIndex = 0;
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nel caricamento Collegi\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the professional types, keyed by getKey, the value Modifica later selects from
        /// TipoProfessionista.
        /// </summary>
        private void CaricaCboTipoProfessionista()
        {
            try
            {
                cbotipoprofessionista.DataSource = null;
                cbotipoprofessionista.Items.Clear();
                CaricaComboBox cbo = new CaricaComboBox();
                cbotipoprofessionista.DataSource = cbo.CaricaCboTipoProfessionista();
                cbotipoprofessionista.ValueMember = "getKey";
                cbotipoprofessionista.DisplayMember = "getValue";
                cbotipoprofessionista.SelectedIndex = 0;
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nel caricamento tabella Tipo Professionista\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks Algorithms.GeneraMatricola for a number based on the chosen legal position and
        /// writes it into matricola; in edit mode the button is disabled.
        /// </summary>
        private void generamatricola_Click(object sender, EventArgs e)
        {
            try
            {
                Algorithms al = new Algorithms();
                // SelectedValue is null when the combo has no selection, and ToString then throws
                // into the catch below.
                this.matricola.Text = al.GeneraMatricola(this.cboposizionegiuridica.SelectedValue.ToString(), "E").ToString();
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nella generazione della matricola\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
