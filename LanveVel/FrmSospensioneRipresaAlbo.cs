/*
 * Drives a form that suspends a member of the register or lifts an existing suspension. Modifica
 * loads one member's row, rejects members whose legal position is incompatible, fills the personal
 * fields as read-only and adapts the date fields to the current position ("IS" or otherwise). The
 * year pickers let the user build a text list of years and ranges in AnniSospensione. Salva then
 * validates the inputs, asks for confirmation, writes the change, raises a workflow notification
 * and closes the form. Every save step reads the shared Hashtable item, which
 * impostaHashTableCampi rebuilds from the member fields and the form's controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmSospensioneRipresaAlbo : childForm
    {

        #region "oggetti e variabili globali"
        /// <summary>
        /// Filled by impostaHashTableCampi and read by both controlloDati and generaXmlInsert, so
        /// each of them sees the current state of the form.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        private Hashtable item = new Hashtable();
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// The values below are set in Modifica; impostaHashTableCampi calls ToString on them, so
        /// Modifica must run before any save.
        /// </summary>
        private int mIdAnagrafica;
        private int mIdDatiIscritto;
        private string mPosizioneCorr;
        private string mDataSistema;
        private string mDataDecorrenzaultimaSospensione;
        /// <summary>
        /// The member's row loaded in Modifica; it is kept for the life of the form.
        /// </summary>
        private DataRow dr;
        #endregion

        /// <summary>
        /// The tooltip labels the image-only button that clears the selected years.
        /// </summary>
        public FrmSospensioneRipresaAlbo(){
            InitializeComponent();

            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(btnCancellaAnniSosp, "Pulisci campo anni/periodi");
        }

        #region "Form-load"
        /// <summary>
        /// Only the "nuovo" mode is handled here; the edit path enters through Modifica, which the
        /// caller invokes with the selected grid row.
        /// </summary>
        private void FrmSospensioneRipresaAlbo_Load(object sender, EventArgs e)
        {
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }
        #endregion

        #region "funzioni toolbar"
        #region "Funzioni: Nuovo-Modifica-Salva-Elimina"
        public void Nuovo()
        {
        }
        /// <summary>
        /// Reads the member id from the first cell of the grid row and loads that member's data.
        /// Returns false only when loading throws; an incompatible position also returns true,
        /// after the form has been closed.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            impostaCampi();
            try
            {
                mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                SospensioneRipresaAlbo sr = new SospensioneRipresaAlbo();
                dr = sr.query("iscritti", "DatiIscritto.IdDatiIscritto = "+ mIdDatiIscritto.ToString());

                Algorithms alg = new Algorithms();
                // When the current position does not fit this kind of measure, the form disposes
                // itself and refreshes the opener grid, so none of the fields below are filled.
                if (!alg.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "sospensioneripresaalbo")) {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    this.Dispose();
                    if (OpenerForm.Name == "frmGrid")
                        ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }


                mDataSistema = Program.dataSistemaAccesso.ToString();
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                datadecorrenzaiscrizione.Text = dr["datadecorrenzaIscrizione"].ToString();
                // Kept aside so it can be passed on to the validation and XML steps through item.
                mDataDecorrenzaultimaSospensione = dr["datadecorrenzasospensione"].ToString();
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                matricola.Text = dr["matricola"].ToString();
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                if (dr["sesso"].ToString().ToUpper() == "M")
                    sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F")
                    sessof.Checked = true;

                // Both loaders read mPosizioneCorr, so it must be assigned first.
                CaricaCboPosizioneGiuridica();
                CaricaCboMotivoVariazione();
                // For a member at "IS" the form shows the existing suspension as fixed: its date
                // and motive are locked, the second date is labelled as a revocation date, and the
                // expiry date is hidden.
                if (mPosizioneCorr.Trim().ToUpper() == "IS")                //iscritto
                {
                    lblsospensionerevoca.Text = "Data Revoca";
                    cbomotivovariazione.SelectedValue = dr["IdMotivoVariazione"].ToString();
                    datasospensione.Text = dr["datadecorrenzasospensione"].ToString();
                    datasospensione.ReadOnly = true;
                    cbomotivovariazione.Enabled = false;
                    lbldatascadenza.Visible = false;
                    datascadenza.Visible = false;
                }
                else //sospeso
                {
                    // For any other position the revocation date is hidden and the expiry date
                    // moves into its place on the left.
                    lblsospensionerevoca.Visible = false;
                    datasospensioneripresa.Visible = false;
                    lbldatascadenza.Left = lblsospensionerevoca.Left;
                    datascadenza.Left = datasospensioneripresa.Left;
                }

            }
            catch (Exception e)
            {
                string messaggio = "Errore sql nel caricamento dei dati" + "\r\n";
                MessageBox.Show(messaggio + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally { }
            return true;
        }

        /// <summary>
        /// Locks every personal field and hides the year-selection box, which only
        /// cbomotivovariazione_SelectionChangeCommitted shows again.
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
            groupBox1.Enabled = false;
            gBoxProvvSosp.Visible = false;
        }

        /// <summary>
        /// Clear is needed because Hashtable.Add throws on a key that is already present, and this
        /// runs again on every save attempt. The year table is left empty when no years were
        /// chosen; otherwise the periods text is converted into it, e.g. "1980-1982 1990 ".
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            item.Add("mDataDecorrenzaultimaSospensione", mDataDecorrenzaultimaSospensione.ToString());
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            DataTable dt = new DataTable();
            if (AnniSospensione.Text != "")
            {
                dt = utilitiesSupport.ConvertiPeriodiInElencoAnni(AnniSospensione.Text);
            }
            item.Add("dtAnniSosp", dt);
        }

        /// <summary>
        /// Saving happens only in "modifica" mode, after validation and a Yes answer. The method
        /// returns true on every path, including a failed check or a failed write.
        /// </summary>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "modifica":
                            if (Insert())
                            {
                                try
                                {
                                    // The notification title depends on the current position: "IS"
                                    // gives the lifting of a suspension, any other value a new
                                    // suspension. A failure here is only shown; the form still
                                    // closes, because the data has already been written.
                                    CreaNotificaWorkFlow nwf = new CreaNotificaWorkFlow((mPosizioneCorr.Trim().ToUpper() != "IS") ? "Sospensione Iscritto" : "Revoca sospensione Iscritto"
                                        , Convert.ToInt32(matricola.Text)
                                        , Program.idutente
                                        , cbomotivovariazione.Text);
                                }
                                catch (Exception e) { MessageBox.Show(e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());
        }

        /// <summary>
        /// Nothing is deleted from this form; the method only reports success.
        /// </summary>
        public override bool Elimina()
        {
            return true; ;
        }

        /// <summary>
        /// When validation fails, the message is shown and focus goes to the control named in
        /// delField. The search covers the top-level controls and the children of group boxes one
        /// level down.
        /// </summary>
        private Boolean ControlloDati()
        {
            SospensioneRipresaAlbo sr = new SospensioneRipresaAlbo();
            impostaHashTableCampi();
            string delMessage;
            string delField;
            Boolean delOption;
            if (sr.controlloDati(item, out delMessage, out delField, out delOption))
            { return true; }
            else
            {
                MessageBox.Show(delMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control tb in this.Controls)
                {
                    if (tb is GroupBox)
                    {
                        foreach (Control grb in tb.Controls)
                        {
                            if (grb.Name == delField)
                            {
                                grb.Focus();
                            }
                        }

                    }
                    else
                    {
                        if (tb.Name == delField)
                        {
                            tb.Focus();
                        }
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Builds the update XML from item and sends it to the "DatiIscritto" table. It returns
        /// false without a message if ModifyTable refuses, and shows the message if the XML cannot
        /// be built or any step throws.
        /// </summary>
        private Boolean Insert()
        {
            try
            {

                SospensioneRipresaAlbo SR = new SospensioneRipresaAlbo();
                impostaHashTableCampi();
                XDocument xdoc;
                string message;
                if (SR.generaXmlInsert(item, out xdoc, out message))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "DatiIscritto"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Inserimento Cancellazione Albo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private Boolean Aggiorna()
        {
            return false;
        }
        #endregion
        /// <summary>
        /// Turns off every toolbar item first, then turns back on close, print and help. Save and
        /// delete depend on the user's rights for "Sospensione/Revoca".
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tsi in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
                tsi.Enabled = false;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Sospensione/Revoca", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Sospensione/Revoca", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        #endregion

        #region "Metodi degli Oggetti"
        /// <summary>
        /// The choice of new positions depends on the current one: "IX" lists level-10 positions,
        /// "IS" lists level-11 positions. The current-position combo is filtered by the code
        /// itself, with single quotes doubled for the query text.
        /// </summary>
        private void CaricaCboPosizioneGiuridica()
        {
            try
            {
                cboposizionegiuridica.Items.Clear();
                CaricaComboBox ccb = new CaricaComboBox();
                switch (mPosizioneCorr.ToUpper().Trim())
                {
                    case "IX":
                        cboposizionegiuridica.DataSource = ccb.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 10");
                        break;
                    case "IS":
                        cboposizionegiuridica.DataSource = ccb.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 11");
                        break;
                }

                // Any failure here, including an empty list when SelectedIndex is set, ends in the
                // catch and only shows a message.
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;

                cboposizionecorrente.Items.Clear();
                cboposizionecorrente.DataSource = ccb.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + mPosizioneCorr.Trim().ToUpper().Replace("'", "''") + "'");
                cboposizionecorrente.ValueMember = "getKey";
                cboposizionecorrente.DisplayMember = "getValue";
                cboposizionecorrente.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                string messaggio = "Errore sql nel caricamento posizione giuridiche" + "\r\n";
                MessageBox.Show(messaggio + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists only the motives whose description contains "SOSPENSIONE" and preselects the first
        /// one.
        /// </summary>
        private void CaricaCboMotivoVariazione()
        {
            try
            {
                cbomotivovariazione.Items.Clear();
                CaricaComboBox ccb = new CaricaComboBox();
                cbomotivovariazione.DataSource = ccb.CboMotivoVariazione("utilizzoalbo <> 0 and Upper(Descrizione) like '%SOSPENSIONE%'");
                cbomotivovariazione.ValueMember = "getKey";
                cbomotivovariazione.DisplayMember = "getValue";
                cbomotivovariazione.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                string messaggio = "Errore sql nel caricamento motivi" + "\r\n";
                MessageBox.Show(messaggio + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "Metodi degli Eventi"
        /// <summary>
        /// The year box is shown only when the motive value is "8" or "11", the current position is
        /// "IX" and the chosen new position is "IS". Any other combination clears the box and hides
        /// it again, so stale years are not saved.
        /// </summary>
        private void cbomotivovariazione_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((cbomotivovariazione.SelectedValue.ToString() == "8" || cbomotivovariazione.SelectedValue.ToString() == "11") && mPosizioneCorr.ToUpper().Trim() == "IX"
                        && cboposizionegiuridica.SelectedValue.ToString() == "IS")
            {
                CaricaCboAnniSospDa(0);
                gBoxProvvSosp.Visible = true;
                DataProvvSosp.Focus();
            }
            else {
                PuliscigBoxProvvSosp();
                gBoxProvvSosp.Visible = false;
            }
        }
                
        /// <summary>
        /// Resets every input in the year-selection box, including both year lists.
        /// </summary>
        private void PuliscigBoxProvvSosp()
        {
            DataProvvSosp.Text = "";
            cboAnniSospDa.Items.Clear();
            cboAnniSospA.Items.Clear();
            AnniSospensione.Text = "";
            DataDeliberaProvvSosp.Text = "";
            NumDeliberaProvvSosp.Text = "";
            NoteProvvSosp.Text = "";
        }

        /// <summary>
        /// A start of 0 means the default first year, 1976. The list runs up to Program.annoAccesso
        /// inclusive and is empty when the start is later than that year.
        /// </summary>
        private void CaricaCboAnniSospDa(int annoInizioElenco)
        {
            if (annoInizioElenco == 0)
            {
                annoInizioElenco = 1976;
            }
            cboAnniSospDa.Items.Clear();
            
            for (int i = annoInizioElenco; i <= Program.annoAccesso; i++)
            {
                cboAnniSospDa.Items.Add(i.ToString());
            }
            cboAnniSospDa.Refresh();
        }

        /// <summary>
        /// Appends the chosen year followed by a space, then reloads both lists. The "to" list must
        /// be loaded first because it reads cboAnniSospDa.Text, which changes once the "from" list
        /// is cleared. Example: picking 1980 gives "1980 ", the "to" list runs from 1981, and the
        /// "from" list restarts at 1981.
        /// </summary>
        private void cboAnniSospDa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboAnniSospDa.Text != "")
            {
                AnniSospensione.Text = AnniSospensione.Text + cboAnniSospDa.Text + " ";
                CaricaCboAnniSospA();
                CaricaCboAnniSospDa(Convert.ToInt32(cboAnniSospDa.Text) + 1);
            }
        }

        private void CaricaCboAnniSospA()
        {
            cboAnniSospA.Items.Clear();
            for (int i = Convert.ToInt32(cboAnniSospDa.Text) + 1; i <= Program.annoAccesso; i++)
            {
                cboAnniSospA.Items.Add(i.ToString());
            }
            cboAnniSospA.Refresh();
        }

        /// <summary>
        /// Replaces the trailing space with "-year". Example: "1980 " becomes "1980-1985 ", the
        /// next "from" list starts at 1986, and the "to" list is emptied until a new start year is
        /// picked.
        /// </summary>
        private void cboAnniSospA_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboAnniSospA.Text != "")
            {
                AnniSospensione.Text = AnniSospensione.Text.Substring(0, AnniSospensione.Text.Length - 1) + "-" + cboAnniSospA.Text + " ";
                CaricaCboAnniSospDa(Convert.ToInt32(cboAnniSospA.Text) + 1);
                cboAnniSospA.Items.Clear();
            }
        }

        /// <summary>
        /// Clears all chosen periods and restarts the "from" list at the default first year.
        /// </summary>
        private void btnCancellaAnniSosp_Click(object sender, EventArgs e)
        {
            AnniSospensione.Text = "";
            CaricaCboAnniSospDa(0);
            cboAnniSospA.Items.Clear();
        }
        #endregion
    }
}
