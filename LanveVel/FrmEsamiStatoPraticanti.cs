/*
 * A Windows Forms child form edits one exam session: its head fields (Anno, Progressivo,
 * Descrizione and five deadline dates), the institutes linked to it, and the candidates of each
 * institute. In "nuovo" mode only the head can be filled in, and it is written by Salva through
 * Insert. In "modifica" mode, Modifica loads the head row, fills cboIstituti, then loads every
 * candidate of the session into dataGridRighe and shows only those of the selected institute.
 * Adding or removing an institute or candidate is written at once: an EsamiStatoPraticanti method
 * builds an XML document from the shared item Hashtable, and DataInterface.ModifyTable applies it.
 * Head fields are written only by Salva. Every grid refresh runs ImpostaDataGridRighe,
 * OrdinaDataGridRighe and GestioneRowsDataGridRighe in that order, and listaIstituti backs both
 * institute combos as well as the list sent on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;
using System.Linq;
using System.Collections;

namespace LanveVel
{
    public partial class FrmEsamiStatoPraticanti : childForm
    {
        #region Variabili Locali
        /// <summary>
        /// The single data-access object for this form: every read goes through returnData, which
        /// returns a DataTable, and every write goes through ModifyTable with an XML document.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Parameter bag shared by every write and by the validation calls. Each caller clears it,
        /// adds only the keys that the matching EsamiStatoPraticanti method expects, then passes it
        /// on, so filling it for one operation discards what the previous one left.
        /// </summary>
        private Hashtable item = new Hashtable();
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Index of the candidate row last double-clicked, -1 until the first double-click. It is
        /// kept across the detail form so the same index can be read again once the grid has been
        /// reloaded.
        /// </summary>
        private int gridRowRighe = -1;
        /// <summary>
        /// Institutes of the session as key/value pairs (institute id, name). It is the DataSource
        /// of both cboIstituti and cboIstitutoDett and is sent on save by impostaHashTableCampi, so
        /// each add or remove in the list goes together with the matching database write in its
        /// handler.
        /// </summary>
        private List<MyCollection> listaIstituti = new List<MyCollection>();
        private List<MyCollection> listaTipoIrregDom = new List<MyCollection>();
        private List<MyCollection> listaPosizioni = new List<MyCollection>();
        /// <summary>
        /// Id of the session head record. It is 0 in nuovo mode and is set from the loaded row in
        /// Modifica; every filter that selects this session's institutes or candidates is built
        /// from it.
        /// </summary>
        private int mIdTesta;
        /// <summary>
        /// Head row read in Modifica. Aggiorna hands it to generaXmlUpdate; it stays null when
        /// Modifica has not run.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Link ids (IdTestaSessioniIstituti) loaded when the session opens, kept as a
        /// parenthesised comma list, for example "(12,15)". impostaHashTableCampi puts "(0)" in its
        /// place when nothing was loaded.
        /// </summary>
        private string mStrIdTestaSessIstCaricati = "";
        private string mIdCodifBasePrat = "";
        #endregion

        #region Costruttori
        public FrmEsamiStatoPraticanti()
        {
            InitializeComponent();
        }
        #endregion

        #region MenuToolbar

        /// <summary>
        /// Only "nuovo", compared lower-cased, triggers setup here. The modifica setup is done in
        /// Modifica, which calls impostaCampi itself. Any other value of Modalita, including an
        /// empty one, leaves the controls as the designer built them.
        /// </summary>
        private void FrmEsamiStatoPraticanti_Load(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Public entry point for new mode; it only applies the control states from impostaCampi.
        /// </summary>
        public void Nuovo()
        {
            impostaCampi();
        }

        /// <summary>
        /// Resets mIdTesta and enables or disables controls by mode. In modifica, the session keys
        /// Anno and Progressivo are locked. In any other mode the candidate search fields and the
        /// row delete button are disabled, because candidates can only be added once the session is
        /// saved (see btnAggiungi_Click). Save and Annulla on the row toolbar are disabled in every
        /// mode.
        /// </summary>
        void impostaCampi()
        {
            try
            {
                // Modifica calls this before reading the database row, so the id it assigns
                // afterwards is not overwritten by this reset.
                mIdTesta = 0;

                if (Modalita.ToLower() == "modifica")
                {
                    Anno.Enabled = false;
                    Progressivo.Enabled = false;
                    // The credit-history button is made visible only in modifica mode and only
                    // when Program.annoAccesso equals 2020; the designer creates it hidden.
                    if (Program.annoAccesso == 2020)
                    {
                        btnAggiornaStoricoCreditiFormativi.Visible = true;
                    }
                }
                else
                {
                    btnRicercaCand.Enabled = false;
                    txtMatrCand.Enabled = false;
                    txtCognomeCand.Enabled = false;
                    txtNomeCand.Enabled = false;
                    deleteToolStripButtonRighe.Enabled = false;
                }

                saveToolStripButtonRighe.Enabled = false;
                AnnullaToolStripButtonRighe.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Esami stato praticanti", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads the session chosen in the opener's grid. The incoming row must carry IdTesta,
        /// IdIstituto and IdDettaglioSessioniEsami cells. The method reads the head from
        /// TestaSessioni, copies it into the form, fills cboIstituti with the row's institute
        /// preselected, loads all candidates of the session, filters them to that institute and
        /// selects the row with the matching detail id. It returns false only for an exception
        /// whose message lacks "riga invisibile"; a session with no institutes returns true without
        /// loading the candidate grid.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            impostaCampi();

            try
            {
                EsamiStatoPraticanti frmdett = new EsamiStatoPraticanti();
                // The id from the incoming row is concatenated into the filter text, and the
                // returned DataRow is kept in dr for Aggiorna.
                dr = frmdett.query("TestaSessioni", "IdTesta = " + recordDaModificare.Cells["IdTesta"].Value);

                // This overwrites the 0 set by impostaCampi and must happen before
                // CaricaCboIstitutiInModifica, which filters by mIdTesta.
                mIdTesta = Convert.ToInt32(dr["IdTesta"].ToString());
                Anno.Text = dr["Anno"].ToString();
                Progressivo.Text = dr["Progressivo"].ToString();
                Descrizione.Text = dr["Descrizione"].ToString();
                DataTerminePresentazDomande.Text = dr["DataTerminePresentazDomande"].ToString();
                // The box named DataTermineRequisito is filled from the column
                // DataTermineComunicazNumeroCandidati, and impostaHashTableCampi sends it back
                // under that same column name.
                DataTermineRequisito.Text = dr["DataTermineComunicazNumeroCandidati"].ToString();
                DataTermineComunicazNominativoCand.Text = dr["DataTermineComunicazNominativoCand"].ToString();
                DataTermineConsegnaDomande.Text = dr["DataTermineConsegnaDomande"].ToString();
                DataInizioEsami.Text = dr["DataInizioEsami"].ToString();

                // Fills the combo and selects the institute of the row being edited, which decides
                // which candidates GestioneRowsDataGridRighe leaves visible.
                CaricaCboIstitutiInModifica(recordDaModificare.Cells["IdIstituto"].Value.ToString());
                //carico gli istituti della sessione nel combo
                if (cboIstituti.Items.Count == 0) return true;
             
                // The wait cursor is reset on both the normal path and the catch path below.
                Cursor.Current = Cursors.WaitCursor;
                GridDetailsQuery frmdett2 = new GridDetailsQuery();

                // The filter takes every candidate row of the session (rows that have a detail id)
                // for all institutes. Rows of other institutes are loaded too and only hidden
                // afterwards.
                frmdett2.DettaglioSessEsamiPraticGridDetails("IdTesta = " + mIdTesta + " And IdDettaglioSessioniEsami Is Not Null");
                dataGridRighe.DataSource = _dataInterface.returnData(frmdett2.itemName, frmdett2.tableName, frmdett2.whereCond, frmdett2.orderBy);
                // Same order as every other refresh: columns are configured by position, rows are
                // sorted on column 2, then rows not belonging to the selected institute are
                // hidden.
                ImpostaDataGridRighe();
                OrdinaDataGridRighe();
                GestioneRowsDataGridRighe();

                // Every row is scanned, and the row with the same IdDettaglioSessioniEsami as the
                // incoming row is selected and scrolled into view.
                foreach (DataGridViewRow riga in dataGridRighe.Rows)
                {
                    if (riga.Cells["IdDettaglioSessioniEsami"].Value.ToString() == recordDaModificare.Cells["IdDettaglioSessioniEsami"].Value.ToString())
                    {
                        riga.Selected = true;
                        dataGridRighe.FirstDisplayedScrollingRowIndex = Math.Max(riga.Index - 4, 0); // forza posizionamento in quella posizione, anche se la riga non è tra le visibili (Math.max-4 lo utilizzo per visualizzare 4 righe prima)
                        dataGridRighe.Refresh();
                    }
                }
        
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                // An exception whose message contains "riga invisibile" is treated as success: the
                // method returns true with whatever was loaded before the exception.
                if (ex.Message.ToLower().Contains("riga invisibile"))
                {
                    return true;
                }

                string msgErr = "Errore sql nel caricamento dei dati" + "\r\n";
                MessageBox.Show(msgErr + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand); return false;
            }
            finally
            {
            }

            return true;
        }

        /// <summary>
        /// Reads the institutes linked to session mIdTesta, joined to their names and ordered by
        /// name. It appends them to listaIstituti, binds cboIstituti to that list with getkey as
        /// value and getValue as text, selects idIstituto, and collects the link ids into
        /// mStrIdTestaSessIstCaricati. With no linked institutes it returns at once, leaving the
        /// combo unbound and the counter label at its designer text.
        /// </summary>
        private void CaricaCboIstitutiInModifica(string idIstituto)
        {
            try
            {
                DataTable dt1 = _dataInterface.returnData("IdTestaSessioniIstituti, IdDecodificaIstituti, IstitutiEsamiPraticanti.Denominazione",
                    "TestaSessioniEsamiPraticantiIstituti Inner Join IstitutiEsamiPraticanti On TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = IstitutiEsamiPraticanti.IdIstituto",
                    "IdTestaSessioniEsamiPraticanti = " + mIdTesta.ToString(), "IstitutiEsamiPraticanti.Denominazione");

                // Returning here keeps mStrIdTestaSessIstCaricati empty, so impostaHashTableCampi
                // later sends "(0)".
                if (dt1.Rows.Count == 0) return;

                foreach (DataRow dr in dt1.Rows)
                {
                    listaIstituti.Add(new MyCollection(dr["IdDecodificaIstituti"].ToString(), dr["Denominazione"].ToString()));
                    // Each link id is followed by a comma, so two rows with ids 12 and 15 build
                    // "12,15,". The trailing comma is cut below.
                    mStrIdTestaSessIstCaricati = mStrIdTestaSessIstCaricati + dr["IdTestaSessioniIstituti"].ToString() + ",";
                }

                // Binding sets the item list from listaIstituti; ValueMember and DisplayMember
                // name the MyCollection members used for key and text, the same names used by
                // every later rebinding.
                cboIstituti.DataSource = listaIstituti;
                cboIstituti.ValueMember = "getkey";
                cboIstituti.DisplayMember = "getValue";
                cboIstituti.SelectedValue = idIstituto;
                cboIstituti.Refresh();

                if (mStrIdTestaSessIstCaricati != "")
                {
                    // Drops the trailing comma and wraps the list in parentheses: "12,15," becomes
                    // "(12,15)".
                    mStrIdTestaSessIstCaricati = "(" + mStrIdTestaSessIstCaricati.Substring(0, mStrIdTestaSessIstCaricati.Length - 1) + ")";
                }

                AggiornaNumIstituti();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Esami stato praticanti", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Changing institute rebinds the same candidate table, then reapplies column setup, sort
        /// and the per-institute filter, so only the newly chosen institute's candidates are
        /// visible.
        /// </summary>
        private void cboIstituti_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RipopoladataGridRighePerIstituto();
            ImpostaDataGridRighe(); //li ripopolo per le modifiche
            OrdinaDataGridRighe();
            GestioneRowsDataGridRighe();
        }

        /// <summary>
        /// After a header click the grid is rebound and filtered by institute again. The fixed
        /// ascending sort on column 2 from OrdinaDataGridRighe is not reapplied here.
        /// </summary>
        private void dataGridRighe_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            RipopoladataGridRighePerIstituto();
            ImpostaDataGridRighe(); //li ripopolo per le modifiche
            GestioneRowsDataGridRighe();
        }

        /// <summary>
        /// Detaches and clears the grid, then binds the same DataTable again without reading the
        /// database. The rebinding creates new row objects, so later steps start from fresh row
        /// visibility and selection. If the grid had no DataSource, it stays bound to null.
        /// </summary>
        private void RipopoladataGridRighePerIstituto()
        {
            DataTable dtGriglia_dacheck = (DataTable)dataGridRighe.DataSource;

            PulisciDataGridRighe();

            dataGridRighe.DataSource = dtGriglia_dacheck;
        }

        /// <summary>
        /// The label shows the combo's item count; three institutes give "Istituti (3)".
        /// </summary>
        private void AggiornaNumIstituti()
        {
            lblIstituti.Text = "Istituti (" + cboIstituti.Items.Count.ToString() + ")";
        }

        /// <summary>
        /// Toggles the institute picker: a second click hides it, and nothing happens while the
        /// candidate picker is open. In nuovo mode it refuses with a message, since mIdTesta is
        /// still 0. Otherwise it loads every institute, ordered by name, into datagridIstituti and
        /// shows the panel.
        /// </summary>
        private void btnAggiungi_Click(object sender, EventArgs e)
        {
            if (groupPraticanti.Visible) return;
            if (groupIstituti.Visible)
                groupIstituti.Visible = false;
            else
            {
                if (Modalita.ToLower() == "nuovo")
                {
                    MessageBox.Show("Per inserire gli istituti (e i candidati), salvare prima la sessione e rientrarvi in modifica !",
                        this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                try
                {
                    // No filter is passed, so all institutes are listed, including those already
                    // linked; the double-click handler rejects duplicates.
                    DataTable dtIstituti = _dataInterface.returnData("*", "IstitutiEsamiPraticanti", "", "Denominazione");
                    datagridIstituti.DataSource = dtIstituti;
                    // Column 0 is hidden by position; the double-click handler reads the
                    // IdIstituto and Denominazione cells by name.
                    datagridIstituti.Columns[0].Visible = false;
                    datagridIstituti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    datagridIstituti.Refresh();
                    groupIstituti.Visible = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Links the double-clicked institute to the session. An institute whose key is already in
        /// listaIstituti is refused. In modifica mode the link is written at once through
        /// generaXmlInsertIstituto and ModifyTable; if XML generation fails, the message is shown
        /// and the list stays unchanged. Afterwards the combo is rebuilt from the enlarged list,
        /// the counter is updated and the picker is hidden.
        /// </summary>
        private void datagridIstituti_DoubleClick(object sender, EventArgs e)
        {
            if (datagridIstituti.SelectedRows.Count > 0)
            {
                int indexriga = datagridIstituti.CurrentRow.Index;

                foreach (MyCollection m in listaIstituti)
                {
                    // Keys are compared as strings, matching the text form in which MyCollection
                    // keys are stored here and in CaricaCboIstitutiInModifica.
                    if (datagridIstituti.Rows[indexriga].Cells["IdIstituto"].Value.ToString() == m.getKey.ToString())
                    {
                        MessageBox.Show("Istituto già selezionato ed inserito nella lista !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                    }
                }

                //effettiva inserimento ISTITUTO
                if (Modalita.ToLower() == "modifica")
                {
                    try
                    {
                        EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                        XDocument docModifyInsIstituto = null;
                        string msgErr = "";

                        // Cleared because earlier operations leave their own keys;
                        // generaXmlInsertIstituto receives only the session id and the institute
                        // id, both as text.
                        item.Clear();
                        item.Add("mIdTesta", mIdTesta.ToString());
                        item.Add("mIdIstituto", datagridIstituti.Rows[indexriga].Cells["IdIstituto"].Value.ToString());

                        Cursor.Current = Cursors.WaitCursor;
                        if (frm.generaXmlInsertIstituto(item, out docModifyInsIstituto, out msgErr))
                        {
                            if (_dataInterface.ModifyTable(docModifyInsIstituto, Program.idutente, "EsamiStatoPraticanti"))
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(ex.Message, "Inserimento effettivo istituto", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
                    }
                }

                //con la 0.9520 faccio come faccio con i relatori corsi: mi costruisco direttamente la datasource (per facilitare l'inserimento in tabelle alla fine) e poi ricarico linkando come è stato fatto prima con lo standard
                cboIstituti.DataSource = null; cboIstituti.Items.Clear();
                // The new entry uses the same key/name form as the loaded ones, so the duplicate
                // check above and the RemoveAll in btnElimina_Click compare like with like.
                listaIstituti.Add(new MyCollection(datagridIstituti.Rows[indexriga].Cells["IdIstituto"].Value.ToString(),
                                datagridIstituti.Rows[indexriga].Cells["Denominazione"].Value.ToString()));
                ((CurrencyManager)cboIstituti.BindingContext[listaIstituti]).Refresh(); // dopo l'eliminazione di tutti la posizione non resti a -1
                cboIstituti.DataSource = listaIstituti;
                cboIstituti.ValueMember = "getkey";
                cboIstituti.DisplayMember = "getValue";
                cboIstituti.Refresh();

                AggiornaNumIstituti();
                groupIstituti.Visible = false;
            }
            else
            {
                // Reached when the grid has no selected row, for example after a double-click on
                // the header area.
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Removes the institute selected in cboIstituti from the session. Nothing happens while
        /// the picker is open or when there are no institutes, and the removal is refused when any
        /// candidate row belongs to that institute. Otherwise the link id for (mIdTesta, institute)
        /// is looked up and deleted through generaXmlDeleteIstituto and ModifyTable. The entry then
        /// leaves listaIstituti, and the combo, counter and candidate grid are rebuilt with the
        /// first remaining institute selected.
        /// </summary>
        private void btnElimina_Click(object sender, EventArgs e)
        {
            if (groupIstituti.Visible) return;
            if (cboIstituti.Items.Count == 0) return;

            // All grid rows are scanned by IdIstituto, so every candidate of the institute has to
            // be deleted before the institute can be.
            foreach (DataGridViewRow row in dataGridRighe.Rows)
            {
                if (row.Cells["IdIstituto"].Value.ToString() == cboIstituti.SelectedValue.ToString())
                {
                    MessageBox.Show("L'istituto che si vuole eliminare è associato a uno o più candidati nella griglia sottostante !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            //effettiva ELIMINAZIONE ISTITUTO
            try
            {
                EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                XDocument docModifyDelIstituto = null;
                string msgErr = "";
                // Rows[0] below needs one link row for this session and institute; with none, the
                // index error is caught and shown under "Eliminazione effettiva istituto".
                DataTable dtTestaSessioniIstituti = _dataInterface.returnData("IdTestaSessioniIstituti", "TestaSessioniEsamiPraticantiIstituti",
                    "IdTestaSessioniEsamiPraticanti = " + mIdTesta.ToString() + " And IdDecodificaIstituti = " + cboIstituti.SelectedValue, "");

                item.Clear();
                // Only the link id is sent: the delete removes the session-institute link, not the
                // institute itself.
                item.Add("mIdTestaSessioniIstituti", dtTestaSessioniIstituti.Rows[0]["IdTestaSessioniIstituti"].ToString());
                
                Cursor.Current = Cursors.WaitCursor;
                if (frm.generaXmlDeleteIstituto(item, out docModifyDelIstituto, out msgErr))
                {
                    if (_dataInterface.ModifyTable(docModifyDelIstituto, Program.idutente, "EsamiStatoPraticanti"))
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Eliminazione effettiva istituto", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
            }
           
            //con la 0.9520 faccio come faccio con i relatori corsi: mi costruisco direttamente la datasource (per facilitare l'inserimento in tabelle alla fine) e poi ricarico linkando come è stato fatto prima con lo standard
            listaIstituti.RemoveAll(a => a.getKey == cboIstituti.SelectedValue.ToString());
            ((CurrencyManager)cboIstituti.BindingContext[listaIstituti]).Refresh(); // la posizione non resti oltre la lista accorciata

            // SelectedValue was still read before this point. Setting the DataSource to null and
            // back forces the combo to show the shortened list.
            cboIstituti.DataSource = null; cboIstituti.Items.Clear();
            cboIstituti.DataSource = listaIstituti;
            cboIstituti.ValueMember = "getkey";
            cboIstituti.DisplayMember = "getValue";
            // Selecting index 0 makes the first remaining institute current, so the grid refresh
            // below filters by it.
            if (cboIstituti.Items.Count > 0) cboIstituti.SelectedIndex = 0;
            cboIstituti.Refresh();

            AggiornaNumIstituti();
            RipopoladataGridRighePerIstituto();
            ImpostaDataGridRighe(); //li ripopolo per le modifiche
            OrdinaDataGridRighe();
            GestioneRowsDataGridRighe();

            // The confirmation is shown only after the database write and the rebuild have both
            // finished.
            MessageBox.Show("Istituto eliminato dalla lista !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Clears the search fields, unbinds the detail combo, hides and empties the two
        /// admissibility inputs and clears the results grid. Both add handlers call it before
        /// loading the combo, so each opening starts empty; only btnAggiungiPraticante_Click shows
        /// the admissibility inputs again.
        /// </summary>
        private void PulisciGroupPraticanti()
        {
            txtMatricola.Text = "";
            txtCognome.Text = "";
            txtNome.Text = "";
            txtTipoPosGiur.Text = "";
            cboIstitutoDett.DataSource = null; cboIstitutoDett.Items.Clear();
            lblDataLimiteControlloAmmissib.Visible = false;
            dataLimiteControlloAmmissib.Visible = false;
            lblAnniDiScarto.Visible = false;
            anniDiScarto.Visible = false;
            dataLimiteControlloAmmissib.Text = "";
            anniDiScarto.Text = "";
            datagridPraticanti.DataSource = null;
        }

        /// <summary>
        /// Toggles the candidate picker in praticanti mode. Before opening it requires a selected
        /// institute and valid Data termine requisito and Data inizio esami values, because the
        /// eligibility checks in btnCaricaElencoPratic_Click compare against both. A mask holding
        /// only its slashes counts as empty.
        /// </summary>
        private void btnAggiungiPraticante_Click(object sender, EventArgs e)
        {
            if (groupIstituti.Visible) return;
            if (groupPraticanti.Visible)
                groupPraticanti.Visible = false;
            else
            {
                // SelectedValue is null when cboIstituti has no institutes.
                if (cboIstituti.SelectedValue == null)
                {
                    MessageBox.Show("Prima aggiungere un istituto al menù a tendina !",   
                        this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }
                else if (DataTermineRequisito.Text.Replace("/", "").Trim() == "")
                {
                    MessageBox.Show("Digitare prima una data termine requisito !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DataTermineRequisito.Focus(); return;
                }
                else if (!utilitiesSupport.IsDate(DataTermineRequisito.Text.ToString(), false))
                {
                    MessageBox.Show("Data termine requisito errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DataTermineRequisito.Focus(); return;
                }
                else if (DataInizioEsami.Text.Replace("/", "").Trim() == "")
                {
                    MessageBox.Show("Digitare prima una data inizio esami !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DataInizioEsami.Focus(); return;
                }
                else if (!utilitiesSupport.IsDate(DataInizioEsami.Text.ToString(), false))
                {
                    MessageBox.Show("Data inizio esami errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DataInizioEsami.Focus(); return;
                }

                // Clearing first drops results and admissibility values left from an earlier
                // opening, including one in external mode.
                PulisciGroupPraticanti();
                CaricaCboIstitutoDett();

                // The admissibility inputs are shown only in this mode;
                // btnCaricaElencoPratic_Click validates them only when the title is "Scelta
                // praticanti".
                lblDataLimiteControlloAmmissib.Visible = true;
                dataLimiteControlloAmmissib.Visible = true;
                lblAnniDiScarto.Visible = true;
                anniDiScarto.Visible = true;
                // Defaults filled in on each opening; the user can change them before loading. For
                // BP candidates they are passed to ControlloAmmissibilitàEsameStato.
                dataLimiteControlloAmmissib.Text = "16/08/2012";
                anniDiScarto.Text = "5";

                groupPraticanti.Visible = true;
                // The title doubles as the mode flag: btnCaricaElencoPratic_Click and
                // btnConfermaSceltaPratic_Click compare it, lower-cased, with "scelta praticanti",
                // so changing this text changes their behaviour.
                groupPraticanti.Text = "Scelta praticanti";
                groupPraticanti.ForeColor = Color.Blue;
                // Child controls inherit the group's ForeColor, so they are set back to the normal
                // text colour and only the frame caption shows blue.
                foreach (Control ctr in groupPraticanti.Controls)
                {
                    ctr.ForeColor = SystemColors.ControlText;
                }
            }
        }

        /// <summary>
        /// Same toggle as for praticanti, but for external candidates. Only a selected institute is
        /// required, and the admissibility inputs stay hidden after PulisciGroupPraticanti. The
        /// title "Scelta esterni", like any title other than "Scelta praticanti", puts the search
        /// and confirm handlers into external mode.
        /// </summary>
        private void btnAggiungiEsterno_Click(object sender, EventArgs e)
        {
            if (groupIstituti.Visible) return;
            if (groupPraticanti.Visible)
                groupPraticanti.Visible = false;
            else
            {
                if (cboIstituti.SelectedValue == null)
                {
                    MessageBox.Show("Prima aggiungere un istituto al menù a tendina !",
                        this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }

                PulisciGroupPraticanti();
                CaricaCboIstitutoDett();
                
                groupPraticanti.Visible = true;
                groupPraticanti.Text = "Scelta esterni";
                groupPraticanti.ForeColor = Color.Red;
                foreach (Control ctr in groupPraticanti.Controls)
                {
                    ctr.ForeColor = SystemColors.ControlText;
                }
            }
        }

        /// <summary>
        /// Gives the detail combo its own BindingContext, because it is bound to the same
        /// listaIstituti as cboIstituti; with a shared context, choosing here would also move the
        /// main combo. It starts with no selection, so confirming without a choice falls back to
        /// the main combo's institute.
        /// </summary>
        private void CaricaCboIstitutoDett()
        {
            cboIstitutoDett.BindingContext = new System.Windows.Forms.BindingContext();
            cboIstitutoDett.DataSource = listaIstituti;
            cboIstitutoDett.ValueMember = "getkey";
            cboIstitutoDett.DisplayMember = "getValue";
            cboIstitutoDett.SelectedIndex = -1;
            cboIstitutoDett.Refresh();
        }

        private void cboIstitutoDett_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the picker grid from the search fields. In praticanti mode it validates the exam
        /// start date, the check date and the years, filters ViewRegistro to the IP, BP, AP and PS
        /// codes and to people with no exam year or grade recorded, then flags each row eligible or
        /// not. In external mode it reads ViewCandidatiEsterniEsami restricted to ZZ. matricolaPrat
        /// holds the row being checked, so an error message names it.
        /// </summary>
        private void btnCaricaElencoPratic_Click(object sender, EventArgs e)
        {
            string matricolaPrat = "";

            try
            {
                bool bPraticanti = false;
                // The mode comes from the panel title set by the two add handlers.
                if (groupPraticanti.Text.ToString().ToLower() == "scelta praticanti")
                {
                    bPraticanti = true;
                }

                if (bPraticanti)
                {
                    if (DataInizioEsami.Text.Replace("/", "").Trim() == "")
                    {
                        MessageBox.Show("Digitare prima una data inizio esami !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        DataInizioEsami.Focus();
                        return;
                    }
                    else if (!utilitiesSupport.IsDate(DataInizioEsami.Text.ToString(), false))
                    {
                        MessageBox.Show("Data inizio esami errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        DataInizioEsami.Focus();
                        return;
                    }

                    // The second argument of IsDate is true here and false for the other date
                    // checks; the message treats this date as missing or wrong.
                    if (!utilitiesSupport.IsDate(dataLimiteControlloAmmissib.Text.ToString(), true))
                    {
                        MessageBox.Show("Data check inizio tirocinio mancante o errata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        dataLimiteControlloAmmissib.Focus(); return;
                    }

                    // An empty or zero number of years is refused.
                    if (anniDiScarto.Text.Trim() == "" || Convert.ToInt32(anniDiScarto.Text.Trim()) == 0)
                    {
                        MessageBox.Show("Periodo per l'ammissibilità (numero anni) mancante !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        anniDiScarto.Focus(); return;
                    }
                }

                // At least one criterion is required. A name alone is refused because the name
                // condition is only added inside the surname branch below.
                if (txtMatricola.Text.Trim() == "" && txtTipoPosGiur.Text.Trim() == "" && txtCognome.Text.Trim() == "" && txtNome.Text.Trim() == "")
                {
                    MessageBox.Show("Digitare almeno uno dei campi per la ricerca " + (bPraticanti ? "praticanti" : "esterni") + " !", 
                        this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtMatricola.Focus();
                    return;
                }
                else if (txtNome.Text.Trim() != "" && txtCognome.Text.Trim() == "")
                {
                    MessageBox.Show("Se si digita un nome, digitare pure il cognome !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtCognome.Focus();
                    return;
                }

                // A typed position code is checked case-insensitively against the mode's allowed
                // set: IP, BP, AP, PS for praticanti, ZZ for external candidates.
                if (txtTipoPosGiur.Text.Trim() != "")
                {
                    if (bPraticanti)
                    {
                        if (txtTipoPosGiur.Text.Trim().ToUpper() != "IP" && txtTipoPosGiur.Text.Trim().ToUpper() != "BP" &&
                                txtTipoPosGiur.Text.Trim().ToUpper() != "AP" && txtTipoPosGiur.Text.Trim().ToUpper() != "PS")
                        {
                            MessageBox.Show("Posizioni giuridiche ammesse: IP BP AP PS !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtTipoPosGiur.Focus();
                            return;
                        }
                    }
                    else
                    {
                        if (txtTipoPosGiur.Text.Trim().ToUpper() != "ZZ")
                        {
                            MessageBox.Show("Posizione giuridica ammessa: ZZ !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txtTipoPosGiur.Focus();
                            return;
                        }
                    }
                }

              
                // Criteria are joined with " And " only between the parts present. Matricola 1234
                // and surname "Ver" give "Matricola = 1234 And Cognome Like 'Ver%'". Surname and
                // name are prefix matches with single quotes doubled. A non-numeric matricola
                // makes Convert.ToInt32 throw, and the outer catch reports it.
                string where = "";

                if (txtMatricola.Text.Trim() != "")
                {
                    where = where + "Matricola = " + Convert.ToInt32(txtMatricola.Text.Trim());
                }

                if (txtTipoPosGiur.Text.Trim() != "")
                {
                    if (where != "") where = where + " And TipoPosizioneGiuridica = '" + txtTipoPosGiur.Text.Trim() + "'"; else where = where + "TipoPosizioneGiuridica = '" + txtTipoPosGiur.Text.Trim() + "'";
                }

                if (txtCognome.Text.Trim() != "")
                {
                    if (where != "") 
                        where = where + " And Cognome Like '" + txtCognome.Text.Replace("'", "''").Trim() + "%'"; else where = where + "Cognome Like '" + txtCognome.Text.Replace("'", "''").Trim() + "%'";
                    // The name condition is appended only after a surname condition, so it always
                    // follows an existing clause.
                    if (txtNome.Text.Trim() != "") 
                        where = where + " And Nome Like '" + txtNome.Text.Replace("'", "''").Trim() + "%'";
                }

                //altri controlli di filtro

                if (bPraticanti)
                {
                    // Without a typed code the filter is limited to the four praticanti codes.
                    // These clauses start with " And ", which depends on the earlier check that at
                    // least one criterion was typed.
                    if (txtTipoPosGiur.Text.Trim() == "")
                    {
                        where = where + " And TipoPosizioneGiuridica In ('IP', 'BP', 'AP', 'PS')";
                    }
                    //esclude chi ha già sostenuto l'esame di abilitazione
                    where = where + " And IdDatiPraticante In (Select IdDatiPraticante From DatiPraticante Where " + 
                        "(AnnoEsameAbilitazione = 0 Or AnnoEsameAbilitazione Is Null) And (VotazioneEsameAbilitazione = 0 Or VotazioneEsameAbilitazione Is Null))";
                  
                    Cursor.Current = Cursors.WaitCursor;
                    // The constant column FlagGGPraticaIdonei starts at 0 on every row and is set
                    // to 1 below for eligible candidates; the DataTable is changed in memory only.
                    DataTable dtCandidati = _dataInterface.returnData("*, 0 As FlagGGPraticaIdonei", "ViewRegistro", where, "Cognome, Nome");


                    // Rows are checked one by one; an exception on any row stops the whole load,
                    // and the outer catch shows it with that row's matricola.
                    foreach (DataRow dr in dtCandidati.Rows)
                    {
                        // Updated before any check on the row, so an error message names the
                        // candidate being checked.
                        matricolaPrat = "Matr. " + dr["Matricola"].ToString() + " - " + dr["Cognome"].ToString() + " " + dr["Nome"].ToString();

                        //verifico l'ammissibilità e se rientrano nei requisiti
                       
                        if (dr["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IP")
                        {
                            // IP: eligible when DataFineTirocinio is earlier than DataInizioEsami
                            // and ControlloMorosita reports a regular position. AP and PS rows are
                            // never flagged by either branch and stay 0.
                            if (Convert.ToDateTime(dr["DataFineTirocinio"]) < Convert.ToDateTime(DataInizioEsami.Text))
                            {
                                if (ControlloMorosita(dr["Matricola"].ToString())) dr["FlagGGPraticaIdonei"] = 1; //efettuo controllo morosità apposito
                            }
                        }
                        else if (dr["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "BP")
                        {
                            // BP: the contribution check runs first, and only when it passes is
                            // ControlloAmmissibilitàEsameStato run for this matricola with the
                            // typed years and check date.
                            if (ControlloMorosita(dr["Matricola"].ToString()))
                            {
                                //richiama ControlloAmmissibilitàEsameStato con l'intervallo di scarto di anni digitato
                                try
                                {
                                    // Matricola from and to are the same value, so the check
                                    // covers this candidate only.
                                    ControlloAmmissibilitàEsameStato frmdett = new ControlloAmmissibilitàEsameStato(Program.dataSistemaAccesso);
                                    frmdett.MatricolaDa = Convert.ToInt32(dr["Matricola"]);
                                    frmdett.MatricolaA = Convert.ToInt32(dr["Matricola"]);
                                    frmdett.AnniDiScarto = Convert.ToInt32(anniDiScarto.Text);
                                    frmdett.DataLimiteControllo = Convert.ToDateTime(dataLimiteControlloAmmissib.Text);
                                    DataTable dtOut = frmdett.EseguiControllo();

                                    dtOut.TableName = "ammissibilità";

                                    // An empty result table from the check counts as eligible; any
                                    // row returned leaves the flag at 0.
                                    if (dtOut.Rows.Count == 0) dr["FlagGGPraticaIdonei"] = 1;
                                }
                                catch (Exception ex)
                                {
                                    // Rewrapped so that the outer catch shows it with
                                    // matricolaPrat appended.
                                    throw new Exception("Errore nel controllo ammissibilità all'esame di stato: " + ex.Message);
                                }
                            }
                        }

                        // Second pass on eligible IP and BP rows: a DataFineTirocinio later than
                        // Data termine requisito resets the flag to 0. For example, an end date
                        // one day after the requisito date gives 0 even when every earlier check
                        // passed.
                        if (dr["FlagGGPraticaIdonei"].ToString() == "1") //devono terminare il tirocinio entro la data termine requisito
                        {
                            if (dr["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "IP" || dr["TipoPosizioneGiuridica"].ToString().Trim().ToUpper() == "BP")
                            {
                                if (Convert.ToDateTime(dr["DataFineTirocinio"]) > Convert.ToDateTime(DataTermineRequisito.Text))
                                {
                                    dr["FlagGGPraticaIdonei"] = 0;
                                }
                            }
                        }
                    }

                    // With no rows the picker is emptied and a message shown; the flag loop above
                    // did nothing.
                    if (dtCandidati.Rows.Count == 0)
                    {
                        datagridPraticanti.DataSource = null;
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Nessun nominativo trovato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
                    }

                    datagridPraticanti.DataSource = dtCandidati;
                    foreach (DataGridViewRow riga in datagridPraticanti.Rows)
                    {
                        // Colouring reads the flag through the grid cells, so it runs after
                        // binding; rows flagged 0 get a light salmon background.
                        if (riga.Cells["FlagGGPraticaIdonei"].Value.ToString() == "0") riga.DefaultCellStyle.BackColor = Color.LightSalmon; //non idonei
                    }
                }
                else
                {
                    if (txtTipoPosGiur.Text.Trim() == "")
                    {
                        where = where + " And TipoPosizioneGiuridica In ('ZZ')";
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    // External candidates get no eligibility flag and no colouring.
                    DataTable dtCandidati = _dataInterface.returnData("*", "ViewCandidatiEsterniEsami", where, "Cognome, Nome");

                    if (dtCandidati.Rows.Count == 0)
                    {
                        datagridPraticanti.DataSource = null;
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Nessun nominativo trovato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
                    }

                    datagridPraticanti.DataSource = dtCandidati;
                }

                Cursor.Current = Cursors.Default;
                // Column 0 of either result is hidden by position; the confirm handler reads cells
                // by name.
                datagridPraticanti.Columns[0].Visible = false;
                datagridPraticanti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                datagridPraticanti.Refresh();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message + " (" + matricolaPrat + ")", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private bool RicalcolaTirocinio(int idDatiPrat, string dataInizioTirocinio)
        {
            //calcolo i giorni di pratica effettiva
            try
            {
                string strDataLavoraz = utilitiesSupport.normalize(Program.dataSistemaAccesso.ToString(), "datetime");

                CalcoloPraticantato praticantato = new CalcoloPraticantato();
                praticantato.EseguiCalcoloPraticantato(idDatiPrat,
                    utilitiesSupport.normalize(dataInizioTirocinio, "datetime"), strDataLavoraz, Convert.ToInt16(Program.DurataPraticantato));
                string strGiorni = praticantato.GiorniPraticaEffettiva.ToString();

                if (!(Convert.ToInt32(strGiorni) < 547))
                    return true;

                return false;
            }
            catch (Exception)
            {
                throw new Exception("Errore durante il calcolo tirocinio");
            }
        }

        /// <summary>
        /// Runs the contribution check for one matricola with AnnoIniziale and AnnoFinale set to 0.
        /// Returns true only when the first result row's Posizione reads "regolare", ignoring case
        /// and surrounding spaces; no rows gives false. Any failure, including a non-numeric
        /// matricola, is rethrown as a new exception naming the matricola.
        /// </summary>
        private bool ControlloMorosita(string matricolaPrat)
        {
            //controllo morosità e se è in posizione regolare
            try
            {
                ControlloContributivoPraticante frmdett = new ControlloContributivoPraticante(Program.dataSistemaAccesso); //su pratic. singolo
                frmdett.AnnoIniziale = 0;
                frmdett.AnnoFinale = 0;
                frmdett.MatricolaDa = Convert.ToInt32(matricolaPrat);
                frmdett.MatricolaA = Convert.ToInt32(matricolaPrat);
                DataTable dtOut = frmdett.EseguiControllo();

                if (dtOut.Rows.Count == 0) return false;

                if (dtOut.Rows[0]["Posizione"].ToString().ToLower().Trim() == "regolare")
                    return true;

                return false;
            }
            catch (Exception)
            {
                throw new Exception("Errore durante il controllo contributivo per la matricola " + matricolaPrat);
            }
        }

        /// <summary>
        /// Adds every selected picker row as a candidate of the session. It refuses when nothing is
        /// selected, or when any selected row is already in the candidate grid: IdDatiPraticante is
        /// compared for praticanti and IdDatiEsterno for external candidates. In that case the
        /// existing row is selected and the method stops. The target institute is the detail
        /// combo's choice or, without one, the main combo's. After a successful write the grid is
        /// reloaded, the main combo moves to the target institute and the picker closes.
        /// </summary>
        private void btnConfermaSceltaPratic_Click(object sender, EventArgs e)
        {
            if (datagridPraticanti.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            bool bPraticanti = false;
            // Same title test as in btnCaricaElencoPratic_Click, so the comparison column matches
            // the view the picker was filled from.
            if (groupPraticanti.Text.ToString().ToLower() == "scelta praticanti")
            {
                bPraticanti = true;
            }

            //effettua controlli (selezionato NON deve esserci nella lista dei candidati)
            if (bPraticanti)
            {
                foreach (DataGridViewRow riga in datagridPraticanti.SelectedRows)
                {
                    foreach (DataGridViewRow rigaDestinazione in dataGridRighe.Rows)
                    {
                        // All grid rows are compared, including hidden rows of other institutes,
                        // so a person can be a candidate for only one institute of the session;
                        // the message names that institute.
                        if (riga.Cells["IdDatiPraticante"].Value.ToString() == rigaDestinazione.Cells["IdDatiPraticante"].Value.ToString())
                        {
                            MessageBox.Show(riga.Cells["Matricola"].Value.ToString() + " - " + riga.Cells["Cognome"].Value.ToString() + " " + riga.Cells["Nome"].Value.ToString() + 
                                " già inserito come candidato \r\n (istituto: " + rigaDestinazione.Cells["Istituto"].Value.ToString() + ") !", 
                                this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            rigaDestinazione.Selected = true;
                            dataGridRighe.Refresh();
                            return;
                        }
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow riga in datagridPraticanti.SelectedRows)
                {
                    foreach (DataGridViewRow rigaDestinazione in dataGridRighe.Rows)
                    {
                        if (riga.Cells["IdDatiEsterno"].Value.ToString() == rigaDestinazione.Cells["IdDatiEsterno"].Value.ToString())
                        {
                            MessageBox.Show(riga.Cells["Matricola"].Value.ToString() + " - " + riga.Cells["Cognome"].Value.ToString() + " " + riga.Cells["Nome"].Value.ToString() +
                                " già inserito come candidato \r\n (istituto: " + rigaDestinazione.Cells["Istituto"].Value.ToString() + ") !", 
                                this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            rigaDestinazione.Selected = true;
                            dataGridRighe.Refresh();
                            return;
                        }
                    }
                }
            }

            //effettiva inserimento CANDIDATO
            try
            {
                EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                XDocument docModifyInsCandidatoParz = null;
                string msgErr = "";

                string idIstitutoConfermaPart = "";
                if (cboIstitutoDett.SelectedValue != null) idIstitutoConfermaPart = cboIstitutoDett.SelectedValue.ToString(); 
                else idIstitutoConfermaPart = cboIstituti.SelectedValue.ToString(); //se non viene scelto, è preso dall'istituto del menù del form
               
                // The link id for (session, institute) is what generaXmlInsertParziale receives.
                // Rows[0] needs that link row; in modifica mode datagridIstituti_DoubleClick
                // writes it when the institute is added.
                DataTable dtTestaSessioniIstituti = _dataInterface.returnData("IdTestaSessioniIstituti", "TestaSessioniEsamiPraticantiIstituti",
                    "IdTestaSessioniEsamiPraticanti = " + mIdTesta.ToString() + " And IdDecodificaIstituti = " + idIstitutoConfermaPart, "");

                item.Clear();
                item.Add("mIdTestaSessioniIstituti", dtTestaSessioniIstituti.Rows[0]["IdTestaSessioniIstituti"].ToString());
                // The picker grid control itself is passed, not a list of selected rows;
                // bPraticanti travels as "1" or "0".
                item.Add("dataGridPraticanti", datagridPraticanti);
                item.Add("bPraticanti", (bPraticanti ? "1" : "0")); //1 praticante, 0 esterno

                Cursor.Current = Cursors.WaitCursor;
                // When XML generation fails, only msgErr is shown and the picker stays open so the
                // choice can be corrected.
                if (frm.generaXmlInsertParziale(item, out docModifyInsCandidatoParz, out msgErr))
                {
                    if (_dataInterface.ModifyTable(docModifyInsCandidatoParz, Program.idutente, "EsamiStatoPraticanti"))
                    {
                        //richiama pure il metodo per aggiornare la griglia (lancia la query con whereCond aggiornata)
                        GridDetailsQuery frmdett2 = new GridDetailsQuery();
                        frmdett2.DettaglioSessEsamiPraticGridDetails("IdTesta = " + mIdTesta + " And IdDettaglioSessioniEsami Is Not Null");
                        // The grid is unbound and cleared before the new table is bound, so row
                        // states from the old data are dropped.
                        PulisciDataGridRighe();
                        dataGridRighe.DataSource = _dataInterface.returnData(frmdett2.itemName, frmdett2.tableName, frmdett2.whereCond, frmdett2.orderBy);

                        //sincronizzo il combo istituti con l'istituto scelto
                        if (cboIstitutoDett.SelectedValue != null)
                        {
                            // Moving the main combo here makes GestioneRowsDataGridRighe below
                            // show the institute that received the new candidates.
                            if (cboIstitutoDett.SelectedValue.ToString() != cboIstituti.SelectedValue.ToString())
                            {
                                cboIstituti.SelectedValue = cboIstitutoDett.SelectedValue;
                            }
                        }

                        ImpostaDataGridRighe();
                        OrdinaDataGridRighe();
                        GestioneRowsDataGridRighe();

                        groupPraticanti.Visible = false;
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Inserimento parziale candidato", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, selects from ViewCandidatiEffettiviEsami the session's
        /// candidates that have an IdDatiPraticante with a CumuliDipenPrat row of CodiceDipendenza
        /// 'F'. That table goes, with a fixed label, to generaXmlAggiornaStoricoCreditiFormativi,
        /// and the result is written and the grid reloaded. With no matching candidates it stops
        /// with a message.
        /// </summary>
        private void btnAggiornaStoricoCreditiFormativi_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Conferma elaborazione (per TUTTI i candidati inseriti nella sessione d'esame) ?", "Aggiornamento storico crediti formativi", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // Only effective candidates of this session who are praticanti (not external) and
                // pass the CumuliDipenPrat subquery are selected.
                string where = "IdTesta = " + mIdTesta + " And IdDettaglioSessioniEsami Is Not Null And IdDatiPraticante Is Not Null And " +
                    "IdDatiPraticante In (Select CDP.IdDatiPraticante From CumuliDipenPrat CDP Where CDP.CodiceDipendenza = 'F')";

                DataTable dtCandidati = _dataInterface.returnData("*", "ViewCandidatiEffettiviEsami", where, "IdDettaglioSessioniEsami");

                if (dtCandidati.Rows.Count == 0)
                {
                    MessageBox.Show("Nessun nominativo trovato (con i requisiti) !", "Aggiornamento storico crediti formativi", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
                }

                EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                XDocument docModifyAggStoricoCf = null;
                string msgErr = "";

                item.Clear();
                // The whole candidate table is passed under the key dtRiduzioni, together with the
                // text stored as the reason.
                item.Add("dtRiduzioni", dtCandidati);
                item.Add("strEventualiRiduzioni", "Riconoscimento crediti formativi");

                Cursor.Current = Cursors.WaitCursor;
                if (frm.generaXmlAggiornaStoricoCreditiFormativi(item, out docModifyAggStoricoCf, out msgErr))
                {
                    if (_dataInterface.ModifyTable(docModifyAggStoricoCf, Program.idutente, "EsamiStatoPraticanti"))
                    {
                        GridDetailsQuery frmdett2 = new GridDetailsQuery();
                        frmdett2.DettaglioSessEsamiPraticGridDetails("IdTesta = " + mIdTesta + " And IdDettaglioSessioniEsami Is Not Null");
                        PulisciDataGridRighe();
                        dataGridRighe.DataSource = _dataInterface.returnData(frmdett2.itemName, frmdett2.tableName, frmdett2.whereCond, frmdett2.orderBy);

                        ImpostaDataGridRighe();
                        OrdinaDataGridRighe();
                        GestioneRowsDataGridRighe();

                        groupPraticanti.Visible = false;
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Elaborazione ultimata !", "Aggiornamento storico crediti formativi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Inserimento parziale candidato", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rows.Clear is only allowed on an unbound DataGridView, so the DataSource is set to null
        /// first.
        /// </summary>
        private void PulisciDataGridRighe()
        {
            dataGridRighe.DataSource = null;
            dataGridRighe.Rows.Clear();
        }

        /// <summary>
        /// Formats the candidate grid by column position, so it depends on the column order of the
        /// DettaglioSessEsamiPraticGridDetails query: at least 22 columns, with the ids at 0, 1, 16
        /// and 17 and Matricola at 3 hidden, and several columns centred.
        /// </summary>
        private void ImpostaDataGridRighe()
        {
            // An empty grid is left unformatted; with no data the column indexes might not exist.
            if (dataGridRighe.Rows.Count == 0) return;
            dataGridRighe.Columns[0].Visible = false;//IdDettaglioSessioniEsami
            dataGridRighe.Columns[1].Visible = false;//IdIstituto
            dataGridRighe.Columns[3].Visible = false;//Matricola
            dataGridRighe.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter; //Aut
            dataGridRighe.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns[16].Visible = false;//IdDatiPraticante
            dataGridRighe.Columns[17].Visible = false;//IdDatiEsterno
            dataGridRighe.Columns[20].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;  //Cir
            dataGridRighe.Columns[21].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;  //Dip
        }

        private void OrdinaDataGridRighe()
        {
            if (dataGridRighe.Rows.Count == 0) return;
            ListSortDirection dir = ListSortDirection.Ascending;
            // Sorts ascending on whatever column sits at position 2, then sizes columns to their
            // content.
            dataGridRighe.Sort(dataGridRighe.Columns[2], dir);
            dataGridRighe.AutoResizeColumns();
            dataGridRighe.Refresh();
        }

        /// <summary>
        /// Shows only the rows whose IdIstituto equals the main combo's selected value. Other
        /// handlers look up rows by IdIstituto even when they are hidden.
        /// </summary>
        private void GestioneRowsDataGridRighe()
        {
            //visualizzazione righe per ID di select istituto
            // The current row cannot be made invisible, so it moves first to a row of the chosen
            // institute.
            DataGridViewRow rigaIstituto = dataGridRighe.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["IdIstituto"].Value.ToString() == cboIstituti.SelectedValue.ToString());
            // An institute without candidates has no such row, so the grid itself is hidden until
            // its first candidate is added.
            dataGridRighe.Visible = rigaIstituto != null || dataGridRighe.Rows.Count == 0;
            if (rigaIstituto == null) return;
            // Making a matching row visible and current before the loop lets the loop hide every
            // other row, including the one that was current before.
            rigaIstituto.Visible = true; dataGridRighe.CurrentCell = rigaIstituto.Cells["Cognome"];
            foreach (DataGridViewRow row in dataGridRighe.Rows)
            {
                if (row.Cells["IdIstituto"].Value.ToString() == cboIstituti.SelectedValue.ToString()) row.Visible = true; else row.Visible = false;
            }

            dataGridRighe.Refresh();
        }

        /// <summary>
        /// Opens the detail form for the double-clicked candidate, passing the grid, the row index,
        /// DataInizioEsami and Anno; the exam start date must be typed first.
        /// Program.SalvatoCandidatoEsami is reset before the call and read after it to learn
        /// whether the detail form saved. If it did, the grid is re-read and the row whose
        /// IdDettaglioSessioniEsami matches the one found at the remembered index of the reloaded
        /// grid is selected.
        /// </summary>
        private void dataGridRighe_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridRighe.SelectedRows.Count > 0)
            {
                if (DataInizioEsami.Text.Replace("/", "").Trim() == "")
                {
                    MessageBox.Show("Prima digitare la data inizio esami !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation); DataInizioEsami.Focus(); return;
                }

                // The index is kept in a field because it is needed again after the grid has been
                // re-read.
                gridRowRighe = dataGridRighe.CurrentRow.Index;
                // Reset so that a value left by an earlier detail form cannot trigger a reload.
                Program.SalvatoCandidatoEsami = false;

                FrmEsamiStatoPraticantiDettaglio frm = new FrmEsamiStatoPraticantiDettaglio();
                frm.Show(dataGridRighe, gridRowRighe, DataInizioEsami.Text, Anno.Text);
                // The detail form is disposed right after the Show call; the grid refresh below
                // happens only when the flag was set.
                frm.Dispose();

                if (Program.SalvatoCandidatoEsami)
                {
                    //ricarico la griglia dal db e riposiziono la riga
                    Program.SalvatoCandidatoEsami = false;

                    Cursor.Current = Cursors.WaitCursor;
                    RequeryGridCandidati();

                    foreach (DataGridViewRow riga in dataGridRighe.Rows)
                    {
                        if (riga.Cells["IdDettaglioSessioniEsami"].Value.ToString() == dataGridRighe.Rows[gridRowRighe].Cells["IdDettaglioSessioniEsami"].Value.ToString())
                        {
                            riga.Selected = true;
                            try
                            {
                                dataGridRighe.FirstDisplayedScrollingRowIndex = Math.Max(riga.Index - 4, 0); // forza posizionamento in quella posizione, anche se la riga non è tra le visibili (Math.max-4 lo utilizzo per visualizzare 4 righe prima)
                            }
                            catch (Exception) { }
                            dataGridRighe.Refresh();
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Re-reads every candidate of the session and applies the same three formatting steps as
        /// Modifica.
        /// </summary>
        private void RequeryGridCandidati()
        {
            GridDetailsQuery frmdett = new GridDetailsQuery();

            frmdett.DettaglioSessEsamiPraticGridDetails("IdTesta = " + mIdTesta + " And IdDettaglioSessioniEsami Is Not Null");
            PulisciDataGridRighe();
            dataGridRighe.DataSource = _dataInterface.returnData(frmdett.itemName, frmdett.tableName, frmdett.whereCond, frmdett.orderBy);
            ImpostaDataGridRighe();
            OrdinaDataGridRighe();
            GestioneRowsDataGridRighe();
        }

        private void saveToolStripButtonRighe_Click(object sender, EventArgs e)
        {
            //effettivamente non salvo nulla dalla griglia
        }
        
        private bool ControllaIndirizzo(bool bEsterno, string Id, string codInd)
        {
            string where = "";

            if (bEsterno)
                where = "IdAnagrafica In (Select IdAnagrafica From DatiEsterni Where IdDatiEsterno = " + Id + ") And CodiceIndirizzo = '" + codInd.Replace("'", "''") + "'";
            else
                where = "IdAnagrafica In (Select IdAnagrafica From DatiPraticante Where IdDatiPraticante= " + Id + ") And CodiceIndirizzo = '" + codInd.Replace("'", "''") + "'";

            DataTable dtIndirizzo = _dataInterface.returnData("*", "Indirizzi", where, "");

            if (dtIndirizzo.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Deletes the selected candidate from the database at once after confirmation, whether or
        /// not the session is saved later. On success the row also leaves the grid, and the grid is
        /// rebound and re-filtered.
        /// </summary>
        private void deleteToolStripButtonRighe_Click(object sender, EventArgs e)
        {
            if (dataGridRighe.SelectedRows.Count > 0)
            {
                try
                {
                    string mIdDettaglioSessioniEsami = "";
                    try
                    {
                        // The id is read from the first selected row through its index. An
                        // exception whose message contains "oggetto non impostato" asks the user
                        // to reselect the row; any other is rethrown to the outer catch.
                        mIdDettaglioSessioniEsami = dataGridRighe.Rows[dataGridRighe.SelectedRows[0].Index].Cells["IdDettaglioSessioniEsami"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.ToLower().Contains("oggetto non impostato"))
                        {
                            MessageBox.Show("Attenzione! Deselezionare e riselezionare la riga interessata (e premere di nuovo il tasto Elimina).",
                                "Eliminazione candidato", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
                        }
                        else
                        {
                            throw new Exception(ex.Message);
                        }
                    }
        
                    // The warning states that this delete is permanent and independent of saving
                    // the session.
                    if (MessageBox.Show("Attenzione! Il candidato verrà eliminato definitivamente da questa sessione d'esame, a prescindere se successivamente verrà effettuato o no il salvataggio generale della sessione. Continuare?", this.Text.ToUpper(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                        XDocument docModifyDelCandidato = null;
                        string msgErr = "";

                        item.Clear();
                        item.Add("mIdDettaglioSessioniEsami", mIdDettaglioSessioniEsami);
                     
                        Cursor.Current = Cursors.WaitCursor;
                        if (frm.generaXmlDeleteCandidato(item, out docModifyDelCandidato, out msgErr))
                        {
                            if (_dataInterface.ModifyTable(docModifyDelCandidato, Program.idutente, "EsamiStatoPraticanti"))
                            {
                                // Removing the row from a grid bound to a DataTable also removes
                                // it from the table's view, so the rebinding that follows shows
                                // the list without it.
                                dataGridRighe.Rows.Remove(dataGridRighe.SelectedRows[0]); //dopo averlo eliminato da db, lo elimino anche dalla grigla
                                RipopoladataGridRighePerIstituto();
                                ImpostaDataGridRighe(); //li ripopolo per le modifiche
                                OrdinaDataGridRighe();
                                GestioneRowsDataGridRighe();
                                MessageBox.Show("Eliminazione candidato effettuata con successo !",
                                    this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Information);

                                Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, "Eliminazione candidato", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void AnnullaToolStripButtonRighe_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Validates, asks for confirmation, then inserts or updates according to the mode. On
        /// success it disposes the form and refreshes the opener's grid when the opener is named
        /// frmGrid. It returns true in every path, including failed validation and a No answer.
        /// </summary>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (System.Windows.Forms.MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // Disposing happens before the opener refresh, so OpenerForm and
                                // GridChoice are read after this form has been disposed.
                                base.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            break;
                        case "modifica":
                            if (Aggiorna())
                            {
                                base.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            break;
                    }

                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes the whole session after confirmation, using the same item contents as a save. It
        /// returns true when the user answers No and false in every other case, including success.
        /// </summary>
        public override bool Elimina()
        {
            try
            {
                if (System.Windows.Forms.MessageBox.Show("Conferma eliminazione sessione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                    XDocument docModify = null;
                    string msgErr = "";
                    impostaHashTableCampi();

                    if (frm.generaXmlDelete(item, out docModify, out msgErr))
                    {
                        if (_dataInterface.ModifyTable(docModify, Program.idutente, "EsamiStatoPraticanti"))
                        {
                            base.Dispose();
                            if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        }
                    }
                    else MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    // Returned after the delete attempt whether it succeeded or not.
                    return false;
                }
                else return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Eliminazione sessione", MessageBoxButtons.OK, MessageBoxIcon.Hand); return false;
            }
        }

        /// <summary>
        /// Returns true when controlloDati accepts the values, or when its message is only
        /// informational (msgException). Otherwise it shows the message, focuses the control named
        /// by controlName and returns false. Only direct children of the form are searched, so a
        /// control inside groupIstituti or groupPraticanti does not get focus this way.
        /// </summary>
        private bool ControlloDati()
        {
            try
            {
                EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                string msgErr, controlName; bool msgException;

                impostaHashTableCampi();
                // The item bag is rebuilt just before validation, so validation sees the current
                // contents of the boxes.
                if (frm.controlloDati(item, out msgErr, out controlName, out msgException))
                {
                    return true;
                }
                MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                //se è un messaggio informativo (msgException) prosegue, altrimenti si posiziona sul controllo
                if (msgException) return true;

                foreach (Control c in this.Controls)
                {
                    if (c.Name == controlName)
                    {
                        c.Focus();
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand); return false;
            }
        }

        /// <summary>
        /// Exit check run when the form closes in modifica mode. An informational result becomes a
        /// Yes/No question whose answer decides; a blocking result shows the message, focuses the
        /// named top-level control and returns false.
        /// </summary>
        private bool ControlloDatiUscita()
        {
            try
            {
                EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                string msgErr, controlName; bool msgException;

                impostaHashTableCampi();
                if (frm.controlloDatiUscitaForm(item, out msgErr, out controlName, out msgException))
                {
                    return true;
                }

                if (msgException)
                {
                    // Yes lets the form close despite the notice, No keeps it open.
                    if (MessageBox.Show(msgErr, this.Text.ToUpper(), MessageBoxButtons.YesNo) == DialogResult.Yes) return true; else return false;
                }
                else
                {
                    MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    
                    foreach (Control c in this.Controls)
                    {
                        if (c.Name == controlName)
                        {
                            c.Focus();
                        }
                    }
                    
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand); return false;
            }
        }

        /// <summary>
        /// Fills item with what the session operations need: the ids, the head fields as raw text
        /// from the boxes, the loaded link-id list, the institute keys, the candidate grid control
        /// and the mode. Hashtable.Add throws on a repeated key, so each institute key in
        /// listaIstituti must be unique; datagridIstituti_DoubleClick refuses duplicates.
        /// </summary>
        private void impostaHashTableCampi()
        {
            //Imposto hashtable
            item.Clear();
            item.Add("mIdTesta", mIdTesta);
            // "(0)" keeps the parenthesised list form when no links were loaded, as in nuovo mode.
            if (mStrIdTestaSessIstCaricati == "") mStrIdTestaSessIstCaricati = "(0)";
            item.Add("mStrIdTestaSessIstCaricati", mStrIdTestaSessIstCaricati);
            item.Add("Anno", Anno.Text);
            item.Add("Progressivo", Progressivo.Text);
            item.Add("Descrizione", Descrizione.Text);
            item.Add("DataTerminePresentazDomande", DataTerminePresentazDomande.Text);
            // The text of DataTermineRequisito travels under the column name
            // DataTermineComunicazNumeroCandidati, matching how Modifica loaded it.
            item.Add("DataTermineComunicazNumeroCandidati", DataTermineRequisito.Text);
            item.Add("DataTermineComunicazNominativoCand", DataTermineComunicazNominativoCand.Text);
            item.Add("DataTermineConsegnaDomande", DataTermineConsegnaDomande.Text);
            item.Add("DataInizioEsami", DataInizioEsami.Text);
            //trasformo lato client la lista degli istituti per inserirli in TestaSessioniEsamiPraticantiIstituti
            Hashtable tblistaIstituti = new Hashtable();
            foreach (MyCollection m in listaIstituti)
            {
                tblistaIstituti.Add(m.getKey, m.getKey);
            }
            item.Add("listaIstituti", tblistaIstituti);

            // The grid control itself is passed, so the operations can reach all candidate rows,
            // hidden ones included.
            item.Add("dataGridRighe", dataGridRighe);

            // Any mode other than "nuovo" is reported as "modifica".
            if (Modalita.ToLower() == "nuovo") item.Add("ModalForm", "nuovo"); else item.Add("ModalForm", "modifica");
        }

        /// <summary>
        /// Builds the insert XML from item and writes it; returns true only when both steps
        /// succeed. XML errors are shown here, while a false from ModifyTable returns false with no
        /// message from this form.
        /// </summary>
        private bool Insert()
        {
            try
            {
                EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                XDocument xdoc = null;
                string msgErr = "";

                impostaHashTableCampi();
                if (frm.generaXmlInsert(item, out xdoc, out msgErr))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "EsamiStatoPraticanti"))
                    {
                        return true;
                    }
                }
                else MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento sessione esami", MessageBoxButtons.OK, MessageBoxIcon.Hand); return false;
            }
        }

        /// <summary>
        /// Like Insert, but generaXmlUpdate also receives dr, the head row read in Modifica.
        /// </summary>
        private bool Aggiorna()
        {
            try
            {
                EsamiStatoPraticanti frm = new EsamiStatoPraticanti();
                XDocument xdoc = null;
                string msgErr = "";

                impostaHashTableCampi();
                // dr is null unless Modifica ran; Salva calls this only in modifica mode.
                if (frm.generaXmlUpdate(item, dr, out xdoc, out msgErr))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "EsamiStatoPraticanti"))
                    {
                        return true;
                    }
                }
                else MessageBox.Show(msgErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiorna sessione esami", MessageBoxButtons.OK, MessageBoxIcon.Hand); return false;
            }
        }

        /// <summary>
        /// Selects and scrolls to the first candidate row matching the typed matricola (exact after
        /// trimming) or surname (contains, case-insensitive), with the name as well when it is
        /// given. Matricola and surname together, or a name without a surname, are refused. All
        /// rows are scanned, including those hidden for other institutes. An exception whose
        /// message contains "riga invisibile" is reported as not found for the current institute.
        /// </summary>
        private void btnRicercaCand_Click(object sender, EventArgs e)
        {
            if (txtMatrCand.Text.Trim() != "" && txtCognomeCand.Text.Trim() != "")
            {
                MessageBox.Show("Per la ricerca candidato, digitare una matricola o un cognome (eventualmente anche il nome) !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtMatrCand.Focus();
                return;
            }
            else if (txtCognomeCand.Text.Trim() == "" && txtNomeCand.Text.Trim() != "")
            {
                MessageBox.Show("Per la ricerca candidato, se si digita un nome, digitare anche il cognome !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCognomeCand.Focus();
                return;
            }

            try
            {
                // The matricola is tried first; with no match, the surname branches below are
                // skipped because the earlier check makes the surname empty in that case.
                if (txtMatrCand.Text.Trim() != "")
                {
                    foreach (DataGridViewRow riga in dataGridRighe.Rows)
                    {
                        if (riga.Cells["Matricola"].Value.ToString().Trim() == txtMatrCand.Text.Trim())
                        {
                            riga.Selected = true;
                            dataGridRighe.FirstDisplayedScrollingRowIndex = Math.Max(riga.Index - 4, 0); // forza posizionamento in quella posizione, anche se la riga non è tra le visibili (Math.max-4 lo utilizzo per visualizzare 4 righe prima)
                            dataGridRighe.Refresh();
                            return;
                        }
                    }
                }

                // A surname with no name matches on surname only; the next block handles surname
                // plus name.
                if (txtCognomeCand.Text.Trim() != "" && txtNomeCand.Text.Trim() == "")
                {
                    foreach (DataGridViewRow riga in dataGridRighe.Rows)
                    {
                        if (riga.Cells["Cognome"].Value.ToString().Trim().ToLower().Contains(txtCognomeCand.Text.ToString().Trim().ToLower()))
                        {
                            riga.Selected = true;
                            dataGridRighe.FirstDisplayedScrollingRowIndex = Math.Max(riga.Index - 4, 0); // forza posizionamento in quella posizione, anche se la riga non è tra le visibili (Math.max-4 lo utilizzo per visualizzare 4 righe prima)
                            dataGridRighe.Refresh();
                            return;
                          
                        }
                    }
                }

                if (txtCognomeCand.Text.Trim() != "" && txtNomeCand.Text.Trim() != "")
                {
                    foreach (DataGridViewRow riga in dataGridRighe.Rows) 
                    {
                        if (riga.Cells["Cognome"].Value.ToString().Trim().ToLower().Contains(txtCognomeCand.Text.Trim().ToLower()) &&
                            riga.Cells["Nome"].Value.ToString().Trim().ToLower().Contains(txtNomeCand.Text.Trim().ToLower()))
                        {
                            riga.Selected = true;
                            dataGridRighe.FirstDisplayedScrollingRowIndex = Math.Max(riga.Index - 4, 0); // forza posizionamento in quella posizione, anche se la riga non è tra le visibili (Math.max-4 lo utilizzo per visualizzare 4 righe prima)
                            dataGridRighe.Refresh();
                            return;
                        }
                    }
                }

                MessageBox.Show("Nessun candidato trovato relativo all'istituto " + cboIstituti.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                if (ex.Message.ToLower().Contains("riga invisibile"))
                {
                    MessageBox.Show("Nessun candidato trovato relativo all'istituto " + cboIstituti.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                string msgErr = "Errore nella ricerca candidati" + "\r\n";
                MessageBox.Show(msgErr + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region Metodi ereditati da ogni Maschera (override)

        /// <summary>
        /// Opens the help file at the topic of Program.menuTopic.praticanti, passed as the text of
        /// its integer value.
        /// </summary>
        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }

        /// <summary>
        /// Disables every item of the MDI parent's main toolbar, then re-enables close, print and
        /// help. Save and delete are enabled only when LevelSecurityUser grants this form's title
        /// to Program.userRoles. The form must be an MDI child of an mdiForm for the casts to work.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tsmi in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                // Disabling every item first means toolbar buttons not named below stay off while
                // this form is active.
                tsmi.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = (new LevelSecurityUser("Candidati Esami Stato Praticanti", Program.userRoles)).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = (new LevelSecurityUser("Candidati Esami Stato Praticanti", Program.userRoles)).UserEnable;
        }

        private void FrmEsamiStatoPraticanti_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question is asked in every mode and No cancels the close. In modifica mode
            // ControlloDatiUscita then runs, and the opener grid is refreshed only when it passes.
            if (MessageBox.Show("Attenzione! Se si esce senza salvare, le eventuali modifiche (dati generali sessione) andranno perse. Continuare?", this.Text.ToUpper(), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true; return;
            }

            if (Modalita.ToLower() == "modifica")
            {
                if (!ControlloDatiUscita())
                {
                    e.Cancel = true;
                    return;
                }

                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
            }
        }
        #endregion
    }
}
