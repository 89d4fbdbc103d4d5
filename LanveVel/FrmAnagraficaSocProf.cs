/*
 * Editing form for one company record of the S.T.P. kind, with three tabs: name and contacts,
 * addresses, and the registration request with its list of partners. For an existing record,
 * Modifica loads the row and its addresses, then CreaImmagineDati keeps an XML snapshot that the
 * two history panels compare against; Nuovo prepares an empty form instead. Addresses and partners
 * are edited only inside their grid-bound DataTables through each tab's toolbar. Nothing reaches
 * the database until Salva puts every field and both grids into the shared `item` Hashtable, has
 * Societa check it and build XML, and sends that XML through DataInterface.ModifyTable. The fields
 * gridRow and gridRowSoci hold the row being edited, with 0 meaning a new row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;
using System.Data;
using LanveVel.Properties;
using RenviFen;

namespace LanveVel
{
    public partial class FrmAnagraficaSocProf : childForm
    {
        /// <summary>
        /// Carries every read and write in this form: the four-argument returnData calls pass a
        /// select list, a FROM clause, a WHERE condition and an ORDER BY, in that order, and get
        /// back a DataTable; ModifyTable runs an XML change set for the user in Program.idutente.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Holds all of the record's values for Societa: validation, insert, update, delete and the
        /// history snapshot all read it. impostaHashTableCampi clears it and rebuilds it before
        /// each of those uses, so it always shows the current screen.
        /// </summary>
        private Hashtable item = new Hashtable();
        /// <summary>
        /// Holds one partner's values for Societa.controlloDatiTab; impostaHashTableCampiSoci
        /// rebuilds it each time a partner is about to be saved.
        /// </summary>
        private Hashtable itemSoci = new Hashtable();
        /// <summary>
        /// Holds the address tab's current field values, rebuilt by impostaHashTableCampiIndirizzi
        /// just before the address check.
        /// </summary>
        private Hashtable itemIndirizzi = new Hashtable();
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// One-based index of the address grid row being edited, where 0 means the next save
        /// appends a new row. For example, double-clicking the third row sets 3, and the save then
        /// writes to Rows[2].
        /// </summary>
        private int gridRow = 0;
        /// <summary>
        /// Same one-based convention for the partner grid: 0 makes
        /// savetoolStripProfessionisti_Click insert a row, and any other value names the row that
        /// is updated.
        /// </summary>
        private int gridRowSoci = 0;
        /// <summary>
        /// Row captured when an address is double-clicked; the address save passes it to IndiceRiga
        /// to work out which row to update.
        /// </summary>
        private DataRow rigaIndirizzi;
        /// <summary>
        /// Key of the record shown. impostaCampi sets it to 0 for a new record; Modifica takes it
        /// from the chosen row. It is used in the queries and copied into each new address row.
        /// </summary>
        private int mIdAnagrafica;
        /// <summary>
        /// These three ids name the source record of the partner now shown in the fields.
        /// RecuperaProfessionista zeroes all three and then sets one. The partner save picks its
        /// branch by testing them in the order iscritto, professionista, then esterno.
        /// </summary>
        private int mIdDatiIscritto = 0;
        private int mIdDatiProfessionisti = 0;
        private int mIdDatiEsterno = 0;
        /// <summary>
        /// Passed to Societa as the text of the "mProgressivo" entry of `item`.
        /// </summary>
        private int mProgressivo;
        /// <summary>
        /// First row returned by the Modifica query. generaXmlUpdate and
        /// generaXmlAggiornaDocumentale receive it next to `item`, as the values the record had
        /// when it was loaded.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Update XML built by CreaImmagineDati from the values just loaded; both StoricoVariazioni
        /// calls receive it as the reference image.
        /// </summary>
        private XDocument xImageDati;

        /// <summary>
        /// When true, setToolBarButtons takes the save and delete permissions from the "Anagrafica
        /// Esterni" security area instead of "Anagrafica Persona".
        /// </summary>
        private bool _esterno = false;

        public bool Esterno
        {
            get { return _esterno; }
            set { _esterno = value; }
        }

        /// <summary>
        /// When true, setToolBarButtons takes save and delete permissions from "Anagrafica
        /// Professionisti". It is tested after Esterno, so it wins if both flags are set.
        /// </summary>
        private bool _professionista = false;

        public bool Professionista
        {
            get { return _professionista; }
            set { _professionista = value; }
        }

        /// <summary>
        /// When true, setToolBarButtons turns off save and delete after every permission check,
        /// whatever the user's roles allow.
        /// </summary>
        private bool _soloLettura = false;

        /// <summary>
        /// Name and fiscal code exactly as loaded by Modifica. impostaHashTableCampi compares them
        /// with the current text to decide whether the document store must be updated as well.
        /// </summary>
        string _denominazioneAna = "";
        string _codiceFiscale = "";       

        /// <summary>
        /// Both history panels start hidden; their Storico buttons show and hide them. The two mail
        /// buttons show only an image, so tooltips give their meaning.
        /// </summary>
        public FrmAnagraficaSocProf()
        {
            InitializeComponent();
            groupVariazioni.Visible = false;
            gruppovariazioniIndirizzo.Visible = false;

            _professionista = false;
            _esterno = false;
            _soloLettura = false;

            ToolTip toolTip1 = new ToolTip();
            ToolTip toolTip2 = new ToolTip();

            toolTip1.SetToolTip(this.button1, "Invia una mail");
            toolTip2.SetToolTip(this.button2, "Invia una PEC");
        }

		/// <summary>
		/// Only the "nuovo" mode triggers setup here; any other Modalita leaves the form as the
		/// designer built it, so an existing record must be filled through Modifica.
		/// </summary>
		private void FrmAnagraficaSocProf_Load(object sender, EventArgs e)
		{	
			// The mode text is lowered before the switch, so "Nuovo" and "NUOVO" also match the
			// case below.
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
        /// Order matters: impostaCampi resets the key to 0 and binds an empty address table, and
        /// CaricaSoci loads the collegio list before it binds the partner grid and locks its
        /// fields. The other combos follow. The request date defaults to
        /// Program.dataSistemaAccesso, written in short-date form to fit the "00/00/0000" mask.
        /// </summary>
        public void Nuovo()
        {
            impostaCampi();
            this.CaricaSoci();
            // A new record has no snapshot to compare against, so the history button is hidden.
            btnstorico.Visible = false;
            CaricaCboTipoIndirizzo();
            CaricaCboPosizioneGiuridica();
            CaricaCboCollegiProvenienza();
            datarichiesta.Text = Program.dataSistemaAccesso.ToShortDateString();
        }

        /// <summary>
        /// Loads the record whose key is in cell 0 of the chosen grid row. Any failure, including a
        /// missing row, which makes Rows[0] throw, is caught, shown, and returns false so the
        /// caller can abandon the edit. On success the history buttons show only if the snapshot
        /// could be built.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                this.mIdAnagrafica = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());

                // The left join keeps a record that has no Contatti row; its PEC, Email and
                // NumeroMobile columns come back as DBNull, and DBNull.ToString gives an empty
                // string.
                dr = _dataInterface.returnData("IdAnagrafica, DenominazioneAna, CodiceFiscale, PEC, Email, NumeroMobile", 
                    " AnagraficaPersona Left Join Contatti On AnagraficaPersona.IdAnagrafica = Contatti.IdAnagraficaCnt", 
                    " AnagraficaPersona.IdAnagrafica = " + this.mIdAnagrafica, "").Rows[0];

                // Fills the Anagrafica tab by control name. Each TextBox or MaskedTextBox on that
                // tab must have a column with the same name, matched case-insensitively by
                // DataRow. A control with no matching column throws, and the whole load fails into
                // the catch.
                foreach (Control item in this.Anagrafica.Controls)
                {
                    if (item is TextBox || item is MaskedTextBox)
                        item.Text = dr[item.Name].ToString().Trim();
                }
                
                // Kept before any editing so that a later save can tell whether the fiscal code or
                // the name changed.
                _codiceFiscale =  dr["CodiceFiscale"].ToString();
                _denominazioneAna = dr["DenominazioneAna"].ToString();

                // The address type list is loaded before the grid is bound, so a double-click can
                // select a row's CodiceIndirizzo by value.
                CaricaCboTipoIndirizzo();

                DataTable dt = _dataInterface.returnData("*", "Indirizzi", "idAnagrafica = " + mIdAnagrafica, "");
                // When the record has no addresses, a query with Idanagrafica=0 still binds a
                // DataTable with the Indirizzi columns. The address save casts DataSource to
                // DataTable and calls NewRow on it, so the grid must always hold a table.
                if (dt.Rows.Count != 0)
                {
                    this.dataGridindirizzi.DataSource = dt;
                    this.dataGridindirizzi.Refresh();
                }
                else
                {
                    dt = _dataInterface.returnData("*", "Indirizzi", " Idanagrafica=0","");
                    this.dataGridindirizzi.DataSource = dt;
                }
                // Municipio defaults to "00", the value the address handlers also restore.
                this.codicecircoscrizione.Text = "00";
                this.CaricaSoci();

                // The snapshot reuses the update XML generator on the unchanged values; if it
                // fails, there is no reference to compare with, so both history buttons are
                // hidden.
                if (this.CreaImmagineDati())
                {
                    btnstorico.Visible = true;
                    btnStoricoIndirizzi.Visible = true;
                }
                else
                {
                    btnstorico.Visible = false;
                    btnStoricoIndirizzi.Visible = false;
                }
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nel caricamento dati anagrafici società\r\n";
                MessageBox.Show(controlname+e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }

            return (true);
        }

		/// <summary>
		/// GridDetailsQuery.SociGridDetail fills in the select list, table, condition and order for
		/// the partner grid; the argument is 0 written as text. When no rows come back, the same
		/// query is rerun with "0=1", so the grid is still bound to an empty table with the right
		/// columns. The partner save adds rows to that table. The column indexes used below need at
		/// least 16 columns.
		/// </summary>
		private void CaricaSoci() 
		{
			DataTable dt;
		    int i = 0;
			GridDetailsQuery dg = new GridDetailsQuery();

			dg.SociGridDetail(i.ToString());
            // The collegio combo is refilled before the grid is bound; it is also reset by index
            // after every partner save.
            this.CaricaCboCollegi();

            dt = _dataInterface.returnData(dg.itemName,dg.tableName,dg.whereCond,dg.orderBy);
			if (dt.Rows.Count !=0)
			{
				this.dataGridSoci.DataSource = dt;
			}
			else
			{
				dt = _dataInterface.returnData(dg.itemName,dg.tableName,"0=1",dg.orderBy);
				this.dataGridSoci.DataSource = dt;
			}
		    this.dataGridSoci.Refresh();
			// The first seven columns are hidden but stay in the table, and the double-click and
			// save code reads and writes them by name.
			this.dataGridSoci.Columns[0].Visible = false;
            this.dataGridSoci.Columns[1].Visible = false;
			this.dataGridSoci.Columns[2].Visible = false;
            this.dataGridSoci.Columns[3].Visible = false;
            this.dataGridSoci.Columns[4].Visible = false;
            this.dataGridSoci.Columns[5].Visible = false;
            this.dataGridSoci.Columns[6].Visible = false;
            this.dataGridSoci.Columns[8].Width = 50;
            this.dataGridSoci.Columns[9].Width = 60;
            this.dataGridSoci.Columns[15].Width = 70;
            this.dataGridSoci.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            this.dataGridSoci.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            // Partner fields start cleared and locked until a partner is added or double-clicked.
            ImpostaCampiSoci();
		}

        /// <summary>
        /// Prepares the address tab for a new record: the key becomes 0 and the grid gets an empty
        /// Indirizzi table. The finally block hides the first grid column whether or not the query
        /// succeeded.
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
				MessageBox.Show(e1.Message,"Inserimento dati anagrafica persona",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			finally
			{
                this.dataGridindirizzi.Refresh();
                this.dataGridindirizzi.Columns[0].Visible = false;
            }
		}

        /// <summary>
        /// First disables every control in the partner group, then enables only text and masked
        /// boxes, clearing them and making them read-only. They can show data but not take typing.
        /// Buttons, combos and the checkbox stay disabled until New or a double-click enables them.
        /// The grid and its toolbar are turned back on at the end.
        /// </summary>
        private void ImpostaCampiSoci()
		{
			foreach (Control item in this.groupSoci.Controls)
			{
                item.Enabled = false;
				if (item is TextBox || item is MaskedTextBox)
				{
					item.Text = string.Empty;
					item.Enabled = true;
					if (item is TextBox)
					{
						TextBox item1 = (TextBox)item;
						item1.ReadOnly = true;
					}
					else
					{
						MaskedTextBox item2 = (MaskedTextBox)item;
						item2.ReadOnly = true;
					}
				}
            }
            dataGridSoci.Enabled = true;
            toolStripProfessionisti.Enabled = true;

        }

		/// <summary>
		/// Puts every field of the record into `item`. Hashtable.Add throws on a key that already
		/// exists, so none of the keys added after setHashTableItem may also come from the
		/// Anagrafica tab controls. Both grids go in as DataGridView objects, so Societa reads the
		/// edited rows directly.
		/// </summary>
		private void impostaHashTableCampi()
		{
			this.item.Clear();
			this.item.Add("mProgressivo", this.mProgressivo.ToString());
			this.item.Add("mIdAnagrafica", this.mIdAnagrafica.ToString());
			// setHashTableItem returns the table to keep, which replaces the field; the entries
			// after this one are added to whatever it returned.
			this.item = this.utilitiesSupport.setHashTableItem(this.item, this.Anagrafica.Controls, false);
			// This form always sends "0" for sepersonafisica.
			this.item.Add("sepersonafisica", "0");
            this.item.Add("dataGridindirizzi", this.dataGridindirizzi);
            // AggiornaDocumentale is added only in "modifica" mode, and Aggiorna reads it only in
            // that mode. The fiscal code comparison ignores case and spaces at the ends, and the
            // name comparison ignores case. So stored "Alfa srl" against typed "ALFA SRL " gives
            // "0", while any changed letter gives "1".
            if (this.Modalita.ToLower() == "modifica")
            {
                if ((_codiceFiscale.ToUpper().Trim() != this.codicefiscale.Text.ToUpper().Trim()) || (String.Compare(_denominazioneAna.Trim(), this.denominazioneana.Text.Trim(), StringComparison.InvariantCultureIgnoreCase) != 0))
                {
                    this.item.Add("AggiornaDocumentale", "1");
                }
                else
                {
                    this.item.Add("AggiornaDocumentale", "0");
                }
            }
            this.item.Add("matricola", this.matricola.Text);
            // SelectedValue is stored as an object, null when the combo has no binding; Hashtable
            // accepts null values.
            this.item.Add("cboposizionegiuridica", cboposizionegiuridica.SelectedValue);
            this.item.Add("partitaiva", this.partitaiva.Text);
            this.item.Add("codiceattivitaiva", this.codiceattivitaiva.Text);
            this.item.Add("AnnoCostituzione", AnnoCostituzione.Text);
            this.item.Add("AnnoRegistrazioneCCIAA", AnnoRegistrazioneCCIAA.Text);
            this.item.Add("NumeroregistrazioneCCIAA", NumeroregistrazioneCCIAA.Text);            
            this.item.Add("datarichiesta", this.datarichiesta.Text);
            this.item.Add("cbocollegioprovenienza", cbocollegioprovenienza.SelectedValue);
            this.item.Add("dataGridSoci", this.dataGridSoci);
            // AllowUserToAddRows is false, so Rows.Count counts only real partner rows, and "1"
            // means at least one partner is present.
            if (this.dataGridSoci.Rows.Count > 0)
            {
                this.item.Add("Soci", "1");
            }
            else
                this.item.Add("Soci", "0");
            // "M" for an update and "I" for any other mode, matching the branch that Salva will
            // take.
            if (this.Modalita.ToLower() == "modifica")
                this.item.Add("ModoIns", "M");
            else
                this.item.Add("ModoIns", "I");
        }

		/// <summary>
		/// Collects the address tab fields. The "Tab" entry names the tab under check, in the same
		/// way impostaHashTableCampiSoci sends "Soci".
		/// </summary>
		private void impostaHashTableCampiIndirizzi()
		{
			this.itemIndirizzi.Clear();
			this.itemIndirizzi = this.utilitiesSupport.setHashTableItem(this.itemIndirizzi, this.Indirizzi.Controls, false);
            this.itemIndirizzi.Add("Tab", "Indirizzi");
		}

        /// <summary>
        /// Builds `item` before the check, because ControlloDati reads it. If the street field
        /// still holds text, the confirmation warns that an address was typed but never put into
        /// the grid. Insert or Aggiorna then runs by mode. On success the opener is refreshed and
        /// the form closed. Every path that does not throw returns true.
        /// </summary>
        public override bool Salva()
		{
			this.impostaHashTableCampi();
			
            if (this.ControlloDati())
			{
                string msgcheck;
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
                                // The generic grid opener is told to reload its list with this
                                // form's GridChoice before the form is disposed.
                                if (this.OpenerForm.Name == "frmGrid")
                                    ((frmGrid)this.OpenerForm).AggiornaGrid(this.GridChoice);

                                this.Dispose();
                            }
                            break;
                        case "modifica":
                            if (this.Aggiorna())
                            {                                
                                this.Dispose();
                                // After an update the opener is refreshed by its form name: the
                                // generic grid reloads, FrmAlboSocProf reloads its record data,
                                // and any other opener gets no refresh.
                                if (this.OpenerForm.Name == "frmGrid")
                                    ((frmGrid)this.OpenerForm).AggiornaGrid(this.GridChoice);
                                else
                                    switch (this.OpenerForm.Name)
                                    {
                                        case "FrmAlboSocProf":
                                            ((FrmAlboSocProf)this.OpenerForm).AggiornaAnagrafica();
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
		/// Opens the help file at the topic whose id is the integer value of
		/// Program.menuTopic.socprof, passed as text.
		/// </summary>
		public override void HelpTopic()
		{
			Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.socprof).ToString());
        }

		/// <summary>
		/// Asks for confirmation, then has Societa build the delete XML from `item` and runs it. A
		/// successful run refreshes a grid opener and closes the form. Once the user confirms, the
		/// method returns false whether or not the delete worked. Declining returns true. A failed
		/// ModifyTable shows no message here.
		/// </summary>
		public override bool Elimina()
		{
			if (MessageBox.Show("Conferma eliminazione?","Conferma",MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Societa soc = new Societa();
				impostaHashTableCampi();
				XDocument xsql;
				string err;
				if (soc.generaXmlDelete(this.item, out xsql,out err))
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
        /// Societa.controlloDati returns a message, the name of the control to blame, and a go
        /// flag. When the check fails but go is true, the message works as a warning and the save
        /// goes on. Otherwise the named control is looked up on the Anagrafica tab, then in the
        /// registration group, and the matching tab is selected before focus moves. For example, a
        /// bad partitaiva selects tab 2 and focuses that box.
        /// </summary>
        private bool ControlloDati()
        {
            Societa soc = new Societa();

            string control;
            string msgsoc;
            bool go;

            if (soc.controlloDati(this.item, out control, out msgsoc, out go))
            {
                return true;
            }
            else
            {
                MessageBox.Show(control, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (go)
                    return true;
                else
                {
                    foreach (Control c in this.Anagrafica.Controls)
                    {
                        if (c.Name == msgsoc)
                        {
                            // The tab must be selected before Focus, because a control on a hidden
                            // tab page cannot take focus.
                            DatiPersona.SelectedIndex = 0;
                            c.Focus();
                        }
                    }

                    foreach (Control c in this.groupRichIscriz.Controls)
                    {
                        if (c.Name == msgsoc)
                        {
                            // In "modifica" mode, selecting this tab fires
                            // DatiPersona_SelectedIndexChanged, which refuses it and returns to
                            // the Anagrafica tab.
                            DatiPersona.SelectedIndex = 2;
                            c.Focus();
                        }
                    }

                    // The recover button sits in the partner group, which the loops above do not
                    // search, so only the tab is switched; this is where a missing partner shows
                    // up.
                    if (msgsoc.ToLower() == "recuperaprofessionista")
                    {
                        DatiPersona.SelectedIndex = 2;
                    }

                    return false;
                }
            }
        }

        /// <summary>
        /// Checks the address fields with the shared tab validator. The go flag is not read, so any
        /// failed check blocks the address save. The blamed control is focused by name on the
        /// Indirizzi tab.
        /// </summary>
        private bool ControlloDatiIndirizzi()
        {
            Societa soc = new Societa();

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
		/// Has Societa turn `item` into insert XML and runs it under the "anagrafica" category. It
		/// returns true only when both steps succeed. A failed ModifyTable returns false with no
		/// message here, and exceptions are shown under their own caption.
		/// </summary>
		private bool Insert()
		{
			try
			{
				Societa soc = new Societa();
				XDocument xsql;
				string err;

				if (soc.generaXmlInsert(this.item, out xsql,out err))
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
				MessageBox.Show(e1.Message, "Inserimento dati anagrafica società", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Builds update XML from the current `item` and the loaded row `dr`, and runs it. After
		/// that main update succeeds, a changed name or fiscal code also triggers the
		/// document-store XML and a second ModifyTable. The method returns true once the main
		/// update has gone through, whatever the result of that second step.
		/// </summary>
		private bool Aggiorna()
		{
			try
			{
                Societa soc = new Societa();

                XDocument xsql;
				string err;
                if (soc.generaXmlUpdate(this.item, this.dr, out xsql,out err))
				{
                    if (this._dataInterface.ModifyTable(xsql, Program.idutente, "anagrafica"))
                    {
                        if (item["AggiornaDocumentale"].ToString() == "1")
                        {
                            // xsql is passed by ref, so the XML from the main update is handed
                            // in and replaced with the document-store XML.
                            if (soc.generaXmlAggiornaDocumentale(this.item, this.dr, out xsql, out err))
                            {
                                if (this._dataInterface.ModifyTable(xsql, Program.idutente, "anagrafica"))
                                {
                                    return true;
                                }
                            }
                            else
                                MessageBox.Show("Errore nell'aggiornamento del database della gest. documentale: " + err, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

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
				MessageBox.Show(e1.Message, "Aggiornamento dati anagrafica società", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
            }
        }

        /// <summary>
        /// Runs the update XML generator on the values that Modifica has just loaded and keeps the
        /// result as the reference for the history panels. Any failure, including an exception,
        /// returns false, and Modifica then hides the history buttons.
        /// </summary>
        private bool CreaImmagineDati()
        {
            try
            {
                this.impostaHashTableCampi();
                Societa soc = new Societa();
                XDocument image;
                string err;
                if (soc.generaXmlUpdate(this.item, this.dr, out image, out err))
                {
                    this.xImageDati = image;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

		/// <summary>
		/// Disables every item of the MDI parent's main toolbar and then turns back on close, print
		/// and help. Save and delete follow the user's roles for a security area that starts as
		/// "Anagrafica Persona". Esterno and then Professionista can replace that area, and
		/// _soloLettura has the last word.
		/// </summary>
		public override void setToolBarButtons()
		{
			foreach (ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
			{
				item.Enabled = false;
			}

			((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;

            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = (new LevelSecurityUser("Anagrafica Persona", Program.userRoles)).UserEnable;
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

            if (_soloLettura)
            {
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = false;
            }
			((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
		}

        /// <summary>
        /// Binds the address type combo to CaricaComboBox.CboTipoIndirizzoSocieta(false), using the
        /// item properties getKey for the value and getValue for the text. SelectedIndex 0 throws
        /// on an empty list, and the catch reports it as a loading error.
        /// </summary>
        private void CaricaCboTipoIndirizzo()
        {
            try
            {
                CodiceIndirizzo.Items.Clear();
                CaricaComboBox cbo = new CaricaComboBox();

                CodiceIndirizzo.DataSource = cbo.CboTipoIndirizzoSocieta(false);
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
        /// Validates the address fields and, after confirmation, writes them into the bound table.
        /// When gridRow is 0 a new row is appended; otherwise the cells of Rows[gridRow - 1] are
        /// overwritten. Columns are looked up by control name, so each field's Name must match an
        /// Indirizzi column. After a passed check, New and Delete are enabled again even if the
        /// user answers No.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // IndiceRiga gets the grid, the row captured on double-click and the current
                // value, and its result decides between insert and update below.
                gridRow = IndiceRiga(dataGridindirizzi, rigaIndirizzi, gridRow);
                if (this.ControlloDatiIndirizzi())
                {
                    if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRow == 0)
                        {
                            DataTable dt = (DataTable)dataGridindirizzi.DataSource;
                            DataRow dr = dt.NewRow();

                            // A new row gets Progressivo 0 and the key of the record being edited.
                            dr["Progressivo"] = 0;
                            dr["IdAnagrafica"] = this.mIdAnagrafica;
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

                            // The grid and the toolbar are children of the Indirizzi tab, so this
                            // loop disables them too; the two lines after it turn them back on and
                            // leave only the entry fields disabled.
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
                            // Editing the cells through the grid changes the bound DataRow, so
                            // Salva later passes the changed table to Societa.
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
        /// Prepares the tab for a new address: gridRow 0 makes the next save append. If a street is
        /// already typed, the user may keep the current values as a starting copy, and answering No
        /// clears them. All tab controls are enabled. Delete is disabled until the entry is saved
        /// or cancelled.
        /// </summary>
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            Boolean svuotacampi = true;
            gridRow = 0;
            dataGridindirizzi.Enabled = true;
            newToolStripButton.Enabled = false;
            deleteToolStripButton.Enabled = false;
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
            // Municipio returns to "00" even when the other values are kept for a copy.
            this.codicecircoscrizione.Text = "00";
        }

        /// <summary>
        /// Removing the selected row from the bound grid also takes it out of its DataTable. The
        /// database sees the change only when Salva passes the grid to Societa.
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
        /// Loads the chosen address into the fields for editing. gridRow becomes CurrentRow.Index +
        /// 1, so the next save updates that row; for example, the first row gives gridRow 1. Values
        /// are read by column name. A blank Municipio becomes "00". New stays available, and Delete
        /// is off while the row is open.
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
                // The row index comes from CurrentRow, while the check above only requires some
                // row to be selected.
                gridRow = this.dataGridindirizzi.CurrentRow.Index + 1;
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
                if (this.codicecircoscrizione.Text.Trim() == "")
                    this.codicecircoscrizione.Text = "00";

                newToolStripButton.Enabled = true;
                deleteToolStripButton.Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Drops the entry in progress: clears and disables the fields, turns the grid and the
        /// toolbar back on, and restores Municipio to "00". The grid data is left unchanged.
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
        /// Asks Algorithms.RecuperaCodiceCatastale for the cadastral code of the typed comune and
        /// provincia, passing true as the third argument, and writes the answer into
        /// codicebelfiore; any exception is shown.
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
        /// While editing an existing record, the S.T.P. tab may not be opened: selecting it shows a
        /// message and switches back to the Anagrafica tab. Setting SelectedTab fires this handler
        /// again, and that second call does nothing because the tab is then Anagrafica.
        /// </summary>
        private void DatiPersona_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Modalita.ToLower() == "modifica")
            {
                if (DatiPersona.SelectedTab == DatiSTP)
                {
                    MessageBox.Show("Pagina non disponibile", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DatiPersona.SelectedTab = this.Anagrafica;
                    return;
                }
            }
        }

        /// <summary>
        /// Hands a "mailto:" URI with the e-mail address to the shell, so the system's default mail
        /// program opens a new message. An empty field still starts the program with a bare
        /// "mailto:".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string mailtoLink = "mailto:" + this.email.Text.Trim();
                ProcessStartInfo start = new ProcessStartInfo()
                {
                    FileName = mailtoLink,
                    UseShellExecute = true,
                    RedirectStandardOutput = false,
                };
                Process proc = new Process() { StartInfo = start, };
                proc.Start();

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the e-mail button, but it addresses the message to the PEC field.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string mailtoLink = "mailto:" + this.pec.Text.Trim();
                ProcessStartInfo start = new ProcessStartInfo()
                {
                    FileName = mailtoLink,
                    UseShellExecute = true,
                    RedirectStandardOutput = false,
                };
                Process proc = new Process() { StartInfo = start, };
                proc.Start();

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void generacf_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles the history panel. On opening it, StoricoVariazioni gets the key name and value
        /// of this record, the table name, the snapshot taken at load and two zeros, and its
        /// Risultati are shown. Column 2 must exist, because its header is renamed. Errors are
        /// shown and leave the panel hidden.
        /// </summary>
        private void btnStorico_Click(object sender, EventArgs e)
        {
            if (groupVariazioni.Visible)
                groupVariazioni.Visible = false;
            else
            {
                try
                {
                    Hashtable hs = new Hashtable();
                    hs.Add("primarykeyname", "IdAnagrafica");
                    hs.Add("primarykeyvalue", mIdAnagrafica.ToString());
                    StoricoVariazioni storvar = new StoricoVariazioni(hs, "AnagraFicaPersona", this.xImageDati, 0, 0);

                    datagridVariazioni.DataSource = storvar.Risultati;
                    datagridVariazioni.Refresh();
                    datagridVariazioni.Columns[2].HeaderText = "DatiVariati";
                    datagridVariazioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    groupVariazioni.Visible = true;
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Toggles the address history panel for the current grid row. The record key and that
        /// row's CodiceIndirizzo are passed as "value" and "value1", together with the same
        /// snapshot used for the record history. Opening it needs a selected row.
        /// </summary>
        private void btnStoricoIndirizzi_Click(object sender, EventArgs e)
        {
            if (gruppovariazioniIndirizzo.Visible)
                gruppovariazioniIndirizzo.Visible = false;
            else
            {
                try
                {
                    if (this.dataGridindirizzi.SelectedRows.Count > 0)
                    {
                        Hashtable hs = new Hashtable();
                        hs.Add("value", mIdAnagrafica.ToString());
                        hs.Add("value1", this.dataGridindirizzi.Rows[this.dataGridindirizzi.CurrentRow.Index].Cells["CodiceIndirizzo"].Value.ToString());
                        StoricoVariazioni storvar = new StoricoVariazioni(hs, "Indirizzi", this.xImageDati, 0, 0);

                        datagridVariazioniIndirizzo.DataSource = storvar.Risultati;
                        datagridVariazioniIndirizzo.Refresh();
                        datagridVariazioniIndirizzo.Columns[2].HeaderText = "DatiVariati";
                        datagridVariazioniIndirizzo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        gruppovariazioniIndirizzo.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void groupVariazioni_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the search form as a modal dialog and disposes it on return. It fills nothing in
        /// this form; RecuperaProfessionista then reads the selection from datiLink.
        /// </summary>
        private void btnricerca_Click(object sender, EventArgs e)
        {
            FrmRicercaLegaliRappresentanti frmRicercaLegaliRappresentanti = new FrmRicercaLegaliRappresentanti();
            frmRicercaLegaliRappresentanti.ShowDialog();
            frmRicercaLegaliRappresentanti.Dispose();
        }

        /// <summary>
        /// Fills the partner fields from the record named by datiLink. _idTable must be positive
        /// and _tableType must be "A", "P" or "E", each type reading its own table joined with
        /// AnagraficaPersona. All three source ids are zeroed first, so only the matching one is
        /// nonzero after a load. For example, type "P" with id 42 queries "IdDatiProfessionisti =
        /// 42". A missing row makes Rows[0] throw, which is reported as a loading error.
        /// </summary>
        private void RecuperaProfessionista_Click(object sender, EventArgs e)
        {
            string controlname;
            try
            {
                if (datiLink._idTable > 0)
                {
                    // The non-short-circuit & evaluates all three comparisons, and on booleans it
                    // gives the same result as &&.
                    if (!(datiLink._tableType=="A") & !(datiLink._tableType == "P") & !(datiLink._tableType == "E"))
                    {
                        controlname = "Selezionare un Iscritto o un Professionista o un Esterno\r\n";
                        MessageBox.Show(controlname, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        mIdDatiIscritto = 0;
                        mIdDatiProfessionisti = 0;
                        mIdDatiEsterno = 0;

                        DataRow dr;
                        switch (datiLink._tableType)
                        {
                            case "A":
                                // The extra column takes the latest DataDecorrenza among the
                                // member's VarGiuriIscritto rows whose position type is 'IX' or
                                // 'ES' in upper case, formatted by dbo.CNV_DATA_WORD, and shows it
                                // as the enrolment date.
                                dr = _dataInterface.returnData("*,dbo.CNV_DATA_WORD((SELECT MAX(DataDecorrenza) AS Expr1 FROM dbo.VarGiuriIscritto WHERE (IdDatiIscritto = dbo.DatiIscritto.IdDatiIscritto) AND (UPPER(TipoPosizioneGiuridica) IN ('IX', 'ES')))) AS DatadecorrenzaIscrizione",
                                    "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiIscritto = " + datiLink._idTable.ToString(), "").Rows[0];

                                // The type list is reloaded here before its value is set, because
                                // the partner save and cancel unbind it by setting DataSource to
                                // null.
                                cbocollegio.SelectedValue = "185";
                                CaricaCboTipoProfessionista();
                                cbotipoprofessionista.SelectedValue = "G";

                                // For this type the matricola goes into the number field and the
                                // sub-code stays empty; the save then records Cod and SubCod as 0.
                                mIdDatiIscritto = Convert.ToInt32(dr["IdDatiIscritto"].ToString());
                                numeroprofessionista.Text = dr["matricola"].ToString();
                                subcodiceprofessionista.Text = "";
                                cognomeprofessionista.Text = dr["cognome"].ToString();                                
                                nomeprofessionista.Text = dr["nome"].ToString();
                                codicefiscaleprofessionista.Text = dr["codicefiscale"].ToString();
                                dataiscrizioneprofessionista.Text = dr["DatadecorrenzaIscrizione"].ToString();
                                break;
                            case "P":
                                dr = _dataInterface.returnData("*,dbo.CNV_DATA_WORD(DataIscrizAlbo) as Dataiscrizione",
                                "DatiProfessionista inner join AnagraficaPersona on DatiProfessionista.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiProfessionisti = " + datiLink._idTable.ToString(), "").Rows[0];

                                // The collegio and type come from the professional's own row, and
                                // the number and sub-code go into the two code fields that the
                                // save stores as Cod and SubCod.
                                cbocollegio.SelectedValue = dr["IdCollegi"].ToString();
                                CaricaCboTipoProfessionista();
                                cbotipoprofessionista.SelectedValue = dr["tipoprofessionista"].ToString();

                                mIdDatiProfessionisti = Convert.ToInt32(dr["IdDatiProfessionisti"].ToString());
                                numeroprofessionista.Text = dr["numeroprofessionista"].ToString();
                                subcodiceprofessionista.Text = dr["subcodiceprofessionista"].ToString();
                                // When the professional is not a natural person, the company name
                                // is shown in the surname field; the partner save then stores it
                                // as "denominazione" when the first-name field is empty.
                                if (!Convert.ToBoolean(dr["SepersonaFisica"]))
                                {
                                    cognomeprofessionista.Text = dr["denominazioneana"].ToString();
                                }
                                else
                                {
                                    cognomeprofessionista.Text = dr["cognome"].ToString();
                                }
                                nomeprofessionista.Text = dr["nome"].ToString();
                                codicefiscaleprofessionista.Text = dr["codicefiscale"].ToString();
                                dataiscrizioneprofessionista.Text = dr["Dataiscrizione"].ToString();
                                break;
                            case "E":
                                // Outside records have no enrolment date, so the query selects
                                // Null and the date field ends up empty. The collegio and type
                                // combos are not set for this type.
                                dr = _dataInterface.returnData("*,Null as Dataiscrizione",
                                    "DatiEsterni inner join AnagraficaPersona on DatiEsterni.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiEsterno = " + datiLink._idTable.ToString(), "").Rows[0];

                                mIdDatiEsterno = Convert.ToInt32(dr["IdDatiEsterno"].ToString());
                                numeroprofessionista.Text = dr["matricola"].ToString();
                                subcodiceprofessionista.Text = "";
                                if (Convert.ToBoolean(dr["SepersonaFisica"]))
                                {
                                    cognomeprofessionista.Text = dr["cognome"].ToString();
                                }
                                else
                                {
                                    cognomeprofessionista.Text = dr["denominazioneana"].ToString();
                                }
                                nomeprofessionista.Text = dr["nome"].ToString();
                                codicefiscaleprofessionista.Text = dr["codicefiscale"].ToString();
                                dataiscrizioneprofessionista.Text = dr["Dataiscrizione"].ToString();
                                break;
                        }                        
                    }
                }
                else
                {
                    controlname = "Selezionare un Iscritto o un Professionista\r\n";
                    MessageBox.Show(controlname, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e1)
            {
                controlname = "Errore sql nel caricamento dati professionista\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the legal position combo to CboTipoPosizioneGiuridica, passing the filter
        /// condition text as written, and selects the first entry; generamatricola later reads its
        /// selected key.
        /// </summary>
        private void CaricaCboPosizioneGiuridica()
        {
            try
            {
                cboposizionegiuridica.Items.Clear();
                CaricaComboBox cbo = new CaricaComboBox();
                cboposizionegiuridica.DataSource = cbo.CboTipoPosizioneGiuridica("UtilizzoAlbo <> 0 And Livello = 13");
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
        /// DataSource is set to null before Items.Clear because WinForms does not allow changes to
        /// Items while a DataSource is bound; the first collegio in the list is then selected.
        /// </summary>
        private void CaricaCboCollegiProvenienza()
        {
            try
            {
                cbocollegioprovenienza.DataSource = null;
                cbocollegioprovenienza.Items.Clear();
                CaricaComboBox cbo = new CaricaComboBox();
                cbocollegioprovenienza.DataSource = cbo.CboCollegi();
                cbocollegioprovenienza.ValueMember = "getKey";
                cbocollegioprovenienza.DisplayMember = "getValue";
                cbocollegioprovenienza.SelectedIndex = 0;
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nel caricamento Collegi Provenienza\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same rebinding as the collegio of origin list, for the partner's collegio combo, which
        /// is also reset by index after each partner save or cancel.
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
        /// Unbound by the partner save and cancel, so it is refilled each time a partner is loaded
        /// or double-clicked, before a value is selected.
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
        /// Collects the partner values that the shared validator checks. All three source ids are
        /// sent so Societa can tell the kind of partner, the legal flag becomes "S" or "N", the
        /// share is the raw masked text, and the grid goes in to allow checks against the rows
        /// already there.
        /// </summary>
        private void impostaHashTableCampiSoci(string tipoIns)
        {
            this.itemSoci.Clear();
            this.itemSoci.Add("Tab", "Soci");

            this.itemSoci.Add("mIdDatiProfessionisti", mIdDatiProfessionisti.ToString());
            this.itemSoci.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            this.itemSoci.Add("mIdDatiEsterno", mIdDatiEsterno.ToString());
            
            if (ckLegale.Checked)
                this.itemSoci.Add("seLegale", "S");
            else
                this.itemSoci.Add("seLegale", "N");
            this.itemSoci.Add("QuotaSocio", mskTxtQuotaSocio.Text);
            this.itemSoci.Add("dataGridSoci", this.dataGridSoci);
            this.itemSoci.Add("TipoIns", tipoIns);
        }

        /// <summary>
        /// Starts a new partner: gridRowSoci 0 makes the save insert, and the source ids are
        /// cleared so only the next recovery sets one. The text fields stay read-only and can only
        /// be filled by RecuperaProfessionista. Only the share box becomes editable, and the legal
        /// checkbox is enabled. The red "Nuovo" label shows the mode until save or cancel.
        /// </summary>
        private void newtoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            gridRowSoci = 0;
            dataGridSoci.Enabled = true;
            toolStripProfessionisti.Enabled = true;
            newtoolStripProfessionisti.Enabled = false;
            deletetoolStripProfessionisti.Enabled = false;

            mIdDatiIscritto = 0;
            mIdDatiProfessionisti = 0;
            mIdDatiEsterno = 0;
            foreach (Control item in groupSoci.Controls)
            {
                if (item is TextBox || item is MaskedTextBox)
                {
                    item.Text = string.Empty;
                }
            }
            ckLegale.Checked = false;
            ckLegale.Enabled = true;
            mskTxtQuotaSocio.Enabled = true;
            mskTxtQuotaSocio.ReadOnly = false;
            this.RecuperaProfessionista.Focus();
            lblSociAzione.Visible = true;
            lblSociAzione.Text = "Nuovo";
            lblSociAzione.ForeColor = Color.Red;
            lblSociAzione.Enabled = true;
            this.RecuperaProfessionista.Enabled = true;
            this.btnricerca.Enabled = true;
        }

        /// <summary>
        /// Validates the partner, and after confirmation either appends a row to the bound table or
        /// updates the open row. A new row is shaped by its source: a member keeps the matricola
        /// with Cod and SubCod 0, a professional keeps Cod and SubCod with matricola 0, and
        /// anything else is stored as an outside person with empty type fields. After either branch
        /// the partner fields are cleared and locked.
        /// </summary>
        private void savetoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            try
            {
                string tipoIns = "M";
                // The insert/update choice goes to validation as "I" or "M", matching the branch
                // taken below.
                if (gridRowSoci == 0)
                    tipoIns = "I";

                if (ControlloDatiSoci(tipoIns))
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (gridRowSoci == 0)
                        {
                            DataTable dt = (DataTable)dataGridSoci.DataSource;
                            DataRow dr = dt.NewRow();

                            if (mIdDatiIscritto>0)
                            {
                                dr["IdDatiProfessionisti"] = 0;
                                dr["IdDatiIscritto"] = mIdDatiIscritto.ToString();
                                dr["IdDatiEsterno"] = 0;
                                dr["tipologiaprof"] = cbotipoprofessionista.SelectedValue.ToString();
                                dr["tipoprof"] = cbotipoprofessionista.Text;
                                dr["Cod"] = 0;
                                dr["SubCod"] = 0;
                                dr["matricola"] = numeroprofessionista.Text;
                            }
                            else if (mIdDatiProfessionisti>0)
                            {
                                dr["IdDatiProfessionisti"] = mIdDatiProfessionisti;
                                dr["IdDatiIscritto"] = 0;
                                dr["IdDatiEsterno"] = 0;
                                dr["tipologiaprof"] = cbotipoprofessionista.SelectedValue.ToString();
                                dr["tipoprof"] = cbotipoprofessionista.Text;
                                dr["Cod"] = numeroprofessionista.Text;
                                dr["SubCod"] = subcodiceprofessionista.Text;
                                dr["matricola"] = 0;
                            }
                            else
                            {
                                dr["IdDatiEsterno"] = mIdDatiEsterno;
                                dr["IdDatiProfessionisti"] = 0;
                                dr["IdDatiIscritto"] = 0;
                                dr["tipologiaprof"] = "";
                                dr["tipoprof"] = "";
                                dr["Cod"] = 0;
                                dr["SubCod"] = 0;
                                dr["matricola"] = numeroprofessionista.Text;
                            }
                            // The collegio is stored for every kind of partner, outside persons
                            // included; for them it is whatever entry the combo currently shows.
                            dr["IdCollegi"] = cbocollegio.SelectedValue.ToString();                            
                            dr["DataIscrizione"] = utilitiesSupport.normalizzacampoVuotoGrid(dataiscrizioneprofessionista.Text);
                            // An empty first name makes the surname text the row's
                            // "denominazione"; this is how a company partner is stored. Otherwise
                            // it is split into Cognome and Nome.
                            if (nomeprofessionista.Text.Trim() == "")
                                dr["denominazione"] = cognomeprofessionista.Text;
                            else
                            {
                                dr["Cognome"] = cognomeprofessionista.Text;
                                dr["Nome"] = nomeprofessionista.Text;
                            }
                            dr["CodiceFiscale"] = codicefiscaleprofessionista.Text;
                            if (ckLegale.Checked)
                                dr["seLegale"] = "S";
                            else
                                dr["seLegale"] = "N";
                            // The code treats "," as the separator shown by the "999.99" mask. An
                            // untouched mask trims to "," and short-circuits to "0,00" before
                            // Convert would fail. "  0,00" becomes "000", which is 0, and also
                            // stores "0,00". "  5,50" becomes 550, which is nonzero, so the typed
                            // text is stored as it is.
                            if (mskTxtQuotaSocio.Text.Trim() == "," || Convert.ToInt32(mskTxtQuotaSocio.Text.Trim().Replace(",","")) == 0)
                                dr["QuotaSocio"] = "0,00";
                            else
                                dr["QuotaSocio"] = mskTxtQuotaSocio.Text;

                            dt.Rows.Add(dr);

                            dataGridSoci.DataSource = dt;
                            dataGridSoci.Refresh();

                            // This clears and disables every control in the group, buttons and
                            // combos included; only the grid and its toolbar come back, and the
                            // New and Delete buttons are enabled again.
                            foreach (Control item in groupSoci.Controls)
                            {
                                item.Enabled = false;
                                if (item is TextBox || item is MaskedTextBox)
                                {
                                    item.Text = string.Empty;
                                }
                            }
                            dataGridSoci.Enabled = true;
                            toolStripProfessionisti.Enabled = true;
                            newtoolStripProfessionisti.Enabled = true;
                            deletetoolStripProfessionisti.Enabled = true;
                            lblSociAzione.Text = "";
                            lblSociAzione.Visible = false;
                        }
                        else
                        {
                            // Only the legal flag and the share can change on an existing partner;
                            // its identity columns stay as they were first recovered.
                            if (ckLegale.Checked)
                                dataGridSoci.Rows[gridRowSoci - 1].Cells["seLegale"].Value = "S";
                            else
                                dataGridSoci.Rows[gridRowSoci - 1].Cells["seLegale"].Value = "N";
                            if (mskTxtQuotaSocio.Text.Trim() == "," || Convert.ToInt32(mskTxtQuotaSocio.Text.Trim().Replace(",", "")) == 0)
                                dataGridSoci.Rows[gridRowSoci - 1].Cells["QuotaSocio"].Value = "0,00";
                            else
                                dataGridSoci.Rows[gridRowSoci - 1].Cells["QuotaSocio"].Value = mskTxtQuotaSocio.Text;
                            dataGridSoci.Refresh();

                            foreach (Control item in groupSoci.Controls)
                            {
                                item.Enabled = false;
                                if (item is TextBox || item is MaskedTextBox)
                                {
                                    item.Text = string.Empty;
                                }
                            }
                            dataGridSoci.Enabled = true;
                            toolStripProfessionisti.Enabled = true;
                            newtoolStripProfessionisti.Enabled = true;
                            deletetoolStripProfessionisti.Enabled = true;
                            lblSociAzione.Text = "";
                            lblSociAzione.Visible = false;
                        }
                        // After either branch the checkbox is cleared, the type combo is unbound
                        // until the next load, and the collegio returns to its first entry.
                        ckLegale.Checked = false;
                        cbotipoprofessionista.DataSource = null;
                        cbocollegio.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the selected partner from the bound grid and its table; the database changes
        /// only when Salva passes the grid to Societa.
        /// </summary>
        private void deletetoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            if (this.dataGridSoci.SelectedRows.Count > 0)
                dataGridSoci.Rows.Remove(this.dataGridSoci.SelectedRows[0]);
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Drops the partner entry in progress: clears and disables the fields, unbinds the type
        /// list, resets the collegio and zeroes all three source ids. The grid keeps its rows.
        /// </summary>
        private void annullatoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            foreach (Control item in groupSoci.Controls)
            {
                item.Enabled = false;
                if (item is TextBox || item is MaskedTextBox)
                {
                    item.Text = string.Empty;
                }
            }
            ckLegale.Checked = false;
            cbotipoprofessionista.DataSource = null;
            cbocollegio.SelectedIndex = 0;
            newtoolStripProfessionisti.Enabled = true;
            deletetoolStripProfessionisti.Enabled = true;
            dataGridSoci.Enabled = true;
            toolStripProfessionisti.Enabled = true;
            lblSociAzione.Text = "";
            lblSociAzione.Visible = false;
            lblSociAzione.Enabled = true;
            mIdDatiIscritto = 0;
            mIdDatiProfessionisti = 0;
            mIdDatiEsterno = 0;
    }

        /// <summary>
        /// Opens the selected partner for editing. gridRowSoci becomes the row index plus one, so
        /// the next save updates it. The three source ids come from the hidden columns and decide
        /// which fields are filled. Only the legal flag and the share stay editable. The grid, New,
        /// Delete and the recover button are disabled until the entry is saved or cancelled.
        /// </summary>
        private void dataGridSoci_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridSoci.SelectedRows.Count > 0)
            {
                foreach (Control item in groupSoci.Controls)
                {
                    if (item is TextBox || item is MaskedTextBox)
                    {
                        item.Text = string.Empty;
                    }
                }
                dataGridSoci.Enabled = true;
                toolStripProfessionisti.Enabled = true;
                lblSociAzione.Visible = true;
                lblSociAzione.Text = "Modifica";
                lblSociAzione.ForeColor = Color.Red;
                this.RecuperaProfessionista.Enabled = false;
                gridRowSoci = this.dataGridSoci.CurrentRow.Index + 1;

                mIdDatiProfessionisti = Convert.ToInt32(dataGridSoci.Rows[gridRowSoci - 1].Cells["IdDatiProfessionisti"].Value.ToString());
                mIdDatiIscritto = Convert.ToInt32(dataGridSoci.Rows[gridRowSoci - 1].Cells["IdDatiIscritto"].Value.ToString());
                mIdDatiEsterno = Convert.ToInt32(dataGridSoci.Rows[gridRowSoci - 1].Cells["IdDatiEsterno"].Value.ToString());
                // Any partner that is not an outside person gets its type list reloaded and its
                // stored type selected; the collegio is then reset and may be set again just
                // below.
                if (mIdDatiEsterno == 0)
                {
                    CaricaCboTipoProfessionista();
                    this.cbotipoprofessionista.SelectedValue = (dataGridSoci.Rows[gridRowSoci - 1].Cells["tipologiaprof"].Value).ToString();
                    this.cbocollegio.SelectedIndex = 0;
                }
                if (mIdDatiProfessionisti > 0)
                {
                    this.cbocollegio.SelectedValue = (dataGridSoci.Rows[gridRowSoci - 1].Cells["IdCollegi"].Value).ToString();
                    this.subcodiceprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["subcod"].Value.ToString();
                    this.numeroprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["cod"].Value.ToString();
                }
                else if (mIdDatiIscritto > 0)
                {
                    this.cbocollegio.SelectedValue = "185";
                    this.numeroprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["matricola"].Value.ToString();
                }
                else
                {
                    this.numeroprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["matricola"].Value.ToString();
                }                
                this.cognomeprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["cognome"].Value.ToString();
                this.nomeprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["nome"].Value.ToString();
                this.codicefiscaleprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["codicefiscale"].Value.ToString();
                this.dataiscrizioneprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["DataIscrizione"].Value.ToString();
                if (dataGridSoci.Rows[gridRowSoci - 1].Cells["seLegale"].Value.ToString() == "S")
                    ckLegale.Checked = true;
                else
                    ckLegale.Checked = false;

                // The "999.99" mask needs three digit positions before the separator, so the
                // integer part is padded on the left with spaces. For example, "5,50" has integer
                // part "5" and is shown as "  5,50", "25,00" as " 25,00", and "100,00" unchanged.
                // An integer part of any other length leaves the box empty.
                string xprov = dataGridSoci.Rows[gridRowSoci - 1].Cells["QuotaSocio"].Value.ToString();
                string[] ratepayerstateCode = xprov.Split(new char[] { ',' });
                string prov = ratepayerstateCode[0].ToString();
                if (prov.Length == 1)
                {
                    this.mskTxtQuotaSocio.Text = "  " + xprov;
                }
                if (prov.Length == 2)
                {
                    this.mskTxtQuotaSocio.Text = " " + xprov;
                }
                if (prov.Length == 3)
                {
                    this.mskTxtQuotaSocio.Text = xprov;
                }

                newtoolStripProfessionisti.Enabled = false;
                deletetoolStripProfessionisti.Enabled = false;
                cbotipoprofessionista.Enabled = false;
                cbocollegio.Enabled = false;
                ckLegale.Enabled = true;
                mskTxtQuotaSocio.Enabled = true;
                mskTxtQuotaSocio.ReadOnly = false;
                dataGridSoci.Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the partner Hashtable and runs the shared tab validator. On failure it shows the
        /// message and focuses the control named in the result: one found directly in the partner
        /// group gets focus, and one inside a nested GroupBox makes that GroupBox take focus. It
        /// returns false whether or not a control was found.
        /// </summary>
        private bool ControlloDatiSoci(string tipoIns)
        {
            Societa soc = new Societa();
            impostaHashTableCampiSoci(tipoIns);

            string control;
            string msgsoc;
            bool go;

            if (soc.controlloDatiTab(this.itemSoci, out control, out msgsoc, out go))
            {
                return true;
            }
            else
            {
                MessageBox.Show(control, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                foreach (Control c in groupSoci.Controls)
                {
                    if (c is GroupBox)
                    {
                        foreach (Control item in c.Controls)
                        {
                            if (item.Name == msgsoc)
                            {
                                c.Focus();
                                return false;
                            }
                        }
                    }
                    else if (c.Name == msgsoc)
                    {
                        c.Focus();
                        return false;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Asks Algorithms.GeneraMatricola for a new number, passing the selected legal position
        /// key and "R", and writes it into the six-digit matricola box. With no position selected,
        /// SelectedValue is null, so ToString throws and the catch reports it.
        /// </summary>
        private void generamatricola_Click(object sender, EventArgs e)
        {
            try
            {
                Algorithms al = new Algorithms();
                this.matricola.Text = al.GeneraMatricola(this.cboposizionegiuridica.SelectedValue.ToString(),"R").ToString();
            }
            catch (Exception e1)
            {
                string controlname = "Errore sql nella generazione della matricola\r\n";
                MessageBox.Show(controlname + e1.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
