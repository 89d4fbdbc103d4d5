/*
 * Shows one member's record read-only and lets the user restore a legal position by picking a
 * measure row in the grid. Modifica takes the id from the first cell of the row it is given, loads
 * the record into dr and the fields, limits the combo to the current position, and fills the grid
 * with the newest entries first. A grid click stores the position type and effective date of the
 * chosen row. Salva gathers the form state into item, has it validated, asks for confirmation, and
 * Aggiorna builds the update XML from item and dr. Modifica must run before Salva, and Aggiorna
 * relies on the item that the validation step just filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using System.Collections;
using System.Xml.Linq;
using System.Drawing;

namespace LanveVel
{
    public partial class FrmRipristinoPosGiurIscrittiAlbo : childForm
    {
        private int mIdAnagrafica = 0;  //Id Anagafrica
        private int mIdDatiIscritto = 0;  //Id scritto
        private string mPosizioneCorr;  // posizione giuridica corrente
        private string mDataSistema;  // data di sistema
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();  // Metodi raccolta dati da tabelle
        /// <summary>
        /// Holds the clicked row index plus one, so 0 means no row has been clicked yet.
        /// </summary>
        private int gridRowProvvedimenti = 0;  //riga evidenziata grid provvedimenti
        /// <summary>
        /// Both restore values stay empty until a grid row is clicked, and they are reset to empty
        /// when a click finds no selected row.
        /// </summary>
        private string mDataDecorrRipristino = "";  // data riferimento ripristino
        private string mPosGiurRipristino = "";  // posizione giuridica ripristino
        /// <summary>
        /// Record row loaded by Modifica, reused later by Aggiorna to build the update.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Key/value bag rebuilt by impostaHashTableCampi and shared by the validation and update
        /// steps.
        /// </summary>
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();

        public FrmRipristinoPosGiurIscrittiAlbo()
        {
            InitializeComponent();
        }




        #region EVENTI FORM
        private void FrmRipristinoPosGiurIscrittiAlbo_Load(object sender, EventArgs e)
        {
            // Only "nuovo" is handled here, and Nuovo does nothing, so in edit mode the data
            // arrives only through Modifica.
            if (Modalita != String.Empty)
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
        }


        #endregion



        /// <summary>
        /// Locks every data field, so the grid selection is the only input the user gives on this
        /// form.
        /// </summary>
        private void impostaCampi()
        {
            matricola.ReadOnly = true;
            anacognome.ReadOnly = true;
            ananome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            sessof.Enabled = false;
            sessom.Enabled = false;

            datanascita.ReadOnly = true;
            datadecorrenzaiscrizione.ReadOnly = true;

            cboposizionecorrente.Enabled = false;
            groupBox1.Enabled=false;
        }
        /// <summary>
        /// Inserimento nuovo record (nessuna operazione)
        /// </summary>
        public void Nuovo()
        {

        }

        /// <summary>
        /// Metodo di appoggio per caricare i dati del iscritto 
        /// </summary>
        /// <param name="recordDaModificare">riga della griglia da caricare</param>
        /// <returns>esito caricamento</returns>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            impostaCampi();
            try
            {
                try
                {
                    // The first cell of the caller's row must hold IdDatiIscritto; a null cell
                    // throws and is reported by the catch below.
                    mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());

                    SospensioneRipresaAlbo sospensione = new SospensioneRipresaAlbo();
                    dr = sospensione.query("iscritti", "DatiIscritto.IdDatiIscritto = " + mIdDatiIscritto.ToString());

                    Algorithms algo = new Algorithms();
                    mDataSistema = Program.dataSistemaAccesso.ToString();

                    mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                    datadecorrenzaiscrizione.Text = dr["datadecorrenzaIscrizione"].ToString();
                    mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                    matricola.Text = dr["matricola"].ToString();
                    anacognome.Text = dr["cognome"].ToString();
                    ananome.Text = dr["nome"].ToString();
                    codicefiscale.Text = dr["codicefiscale"].ToString();
                    datanascita.Text = dr["datanascita"].ToString();
                    // The match ignores case; any value other than M or F leaves both radio
                    // buttons unchecked.
                    if (dr["sesso"].ToString().ToUpper() == "M") sessom.Checked = true;
                    else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;

                    // Must come after mPosizioneCorr is set, because the combo filter is built
                    // from it.
                    CaricaCboPosizioneGiuridica();

                    GridDetailsQuery queryProv = new GridDetailsQuery();
                    queryProv.RipristinoPosGiurIscrittiAlboGridDetail(mIdDatiIscritto.ToString());
                    // Sorting by DataDecorrenza descending puts the most recent measure in the
                    // first row.
                    DataTable dt_prov = _dataInterface.returnData(queryProv.itemName, queryProv.tableName, queryProv.whereCond, "DataDecorrenza Desc");

                    // With no rows the grid stays unbound and ImpostaGrid is skipped, since it
                    // indexes columns 0 to 2.
                    if (dt_prov.Rows.Count != 0)
                    {
                        dataGridprovvedimenti.DataSource = dt_prov;

                        ImpostaGrid();
                    }

                    // Appends the matricola, a dash, then the trimmed surname and name to the
                    // existing title.
                    this.Text = this.Text + " " + matricola.Text + "-" + anacognome.Text.Trim() + " " + ananome.Text.Trim();

                }
                catch (Exception ex)
                {
                    // Also catches the exception rethrown by CaricaCboPosizioneGiuridica, so any
                    // load failure shows one message and returns false.
                    string messaggio = "Errore sql nel caricamento dei dati\r\n";
                    MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            finally { }
            return true;
        }

        /// <summary>
        /// Caricamento combo Posizione Giuridica
        /// </summary>
        private void CaricaCboPosizioneGiuridica()
        {
            try
            {
                CaricaComboBox new_cbo = new CaricaComboBox();
                cboposizionecorrente.Items.Clear();
                // Doubling single quotes keeps a position value that contains an apostrophe inside
                // the SQL string literal.
                cboposizionecorrente.DataSource = new_cbo.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + mPosizioneCorr.Trim().ToUpper().Replace("'", "''") + "'");
                cboposizionecorrente.ValueMember = "getKey";
                cboposizionecorrente.DisplayMember = "getValue";
                // Needs at least one matching entry; any failure in this block becomes a generic
                // exception that Modifica's catch displays.
                cboposizionecorrente.SelectedIndex = 0;

            }
            catch (Exception)
            {
                throw new Exception("Errore sql nel caricamento posizione giuridiche");
            }
        }


        /// <summary>
        /// Metodo per la grid principale dei provvedimenti
        /// </summary>
        private void ImpostaGrid()
        {
            // Hides the first two columns and relabels the third, so this depends on the column
            // order of the provvedimenti query.
            dataGridprovvedimenti.Columns[0].Visible = false;
            dataGridprovvedimenti.Columns[1].Visible = false;
            dataGridprovvedimenti.Columns[2].HeaderText = "Num.Iscr.";
            dataGridprovvedimenti.Font = new Font(Control.DefaultFont, FontStyle.Bold);
            dataGridprovvedimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            foreach (DataGridViewColumn column in dataGridprovvedimenti.Columns)
            {
                // Blocks header sorting, leaving the rows in the descending date order set by the
                // query.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dataGridprovvedimenti.Refresh();

        }


        private void dataGridprovvedimenti_Click(object sender, EventArgs e)
        {
            if (dataGridprovvedimenti.SelectedRows.Count > 0)
            {
                // Example: clicking the first row gives index 0, so 1 is stored and Rows[0] is
                // read on the next lines.
                gridRowProvvedimenti = dataGridprovvedimenti.CurrentRow.Index + 1;
                // Reads the cells by column name, so the query must return TipoPosizioneGiuridica
                // and DataDecorrenza.
                mPosGiurRipristino = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString();
                mDataDecorrRipristino = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["DataDecorrenza"].Value.ToString();
            }
            else
            {
                mPosGiurRipristino = "";
                mDataDecorrRipristino = "";

                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// Aggiornamento hashtable per tutti i campi desiderati
        /// </summary>
        private void impostaHashTableCampi()
        {
            // Clearing first matters because Hashtable.Add throws on a duplicate key, and a failed
            // validation followed by another save would otherwise add the same keys again.
            item.Clear();
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
          
            item.Add("mPosGiurRipristino", mPosGiurRipristino);
            item.Add("mDataDecorrRipristino", mDataDecorrRipristino);
           
            // Passes the grid object itself, not its values, for the validation to inspect.
            item.Add("dataGridProvv", dataGridprovvedimenti);


            // The returned table replaces item, adding values read from the form's controls.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }


        /// <summary>
        /// Se i campi obbligatori NON sono vuoti ritorna true altrimenti false
        /// </summary>
        /// <returns></returns>
        private bool ControlloDati()
        {
            RipristinoPosGiurIscrittiAlbo sospRip = new RipristinoPosGiurIscrittiAlbo();
            impostaHashTableCampi();

            string risposta = "";
            string controlFocus = "";
            Boolean focusOnGroupbox;

            // On failure the validator returns the message text and the name of the control to
            // focus.
            if (sospRip.controlloDati(item, out risposta, out controlFocus, out focusOnGroupbox)) return true;

            #region post message and control focus
            MessageBox.Show(risposta, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Searches top-level controls and only one level inside group boxes, which is where
            // the sex radio buttons sit.
            foreach (Control c in Controls)
            {
                if (c is GroupBox)
                {
                    foreach (Control ctrl in c.Controls)
                    {
                        if (ctrl.Name == controlFocus)
                        {
                            ctrl.Focus();
                        }
                    }
                }
                else
                {
                    if (c.Name == controlFocus)
                    {
                        c.Focus();
                    }
                }
            }
            #endregion
            return false;
        }

        /// <summary>
        /// Ripristino iscritti albo
        /// </summary>
        /// <returns></returns>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                // The effective date is shown in the short date format of the current culture.
                string messaggio = "Conferma salvataggio ripristino posiz. giuridica " + mPosGiurRipristino.Trim() + System.Environment.NewLine + "con data decorrenza " + Convert.ToDateTime(mDataDecorrRipristino).ToShortDateString() + " ?";
                if (System.Windows.Forms.MessageBox.Show(messaggio, "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only "modifica" mode writes anything; every other path, including a No
                    // answer, still returns true.
                    switch (Modalita.ToLower())
                    {
                        case "modifica":
                            if (Aggiorna())
                            {
                                // After a successful update the form is disposed, and the opener
                                // grid is refreshed only when it is named frmGrid.
                                Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);


                            }
                            return true;

                    }
                }

            }
            return true;
        }


        /// <summary>
        /// Metodo di appoggio per effettuare la INSERT di un nuovo record
        /// </summary>
        /// <returns></returns>
        private bool Insert()
        {
            return false;
        }


        /// <summary>
        /// Metodo di appoggio per effettuare l'UPDATE del record
        /// </summary>
        /// <returns></returns>
        private bool Aggiorna()
        {
            try
            {

                RipristinoPosGiurIscrittiAlbo sospRip = new RipristinoPosGiurIscrittiAlbo();
                XDocument doc;
                string message;
                // Uses the item built during ControlloDati together with dr from Modifica; a false
                // result from ModifyTable returns false without a message.
                if (sospRip.generaXmlUpdate(item, dr, out doc, out message))
                {
                    if (_dataInterface.ModifyTable(doc, Program.idutente, "RipristinoPosGiurIscrittiAlbo")) return true;
                }
                else MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Any exception from building or sending the update is shown and turned into a
                // false result.
                MessageBox.Show(ex.Message, "Annullamento sospensione iscritti Albo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        public override Boolean Elimina()
        {
            return true;
        }


        /// <summary>
        /// Disables every toolbar button, then enables close, print and help, while save follows
        /// the user's rights for "Gestione Albo".
        /// </summary>
        public override void setToolBarButtons()
        {
            //disabilita toolbarbuttons
            foreach (ToolStripItem ts in ((mdiForm)MdiParent).ToolStripPrincipale.Items){ ts.Enabled = false;}

            // imposta abilitazione
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the int value of the iscritti menu topic, passed to ShowHelp as
            // a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());
        }

    }
}
