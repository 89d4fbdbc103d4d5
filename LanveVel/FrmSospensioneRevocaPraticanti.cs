/*
 * Lets a user edit a practitioner's suspension, or revoke one. Modifica loads the record picked in
 * the opener's grid, checks that its legal position fits this action, fills locked identity fields
 * and the combo boxes, and changes the layout depending on whether the current position is "PS".
 * Salva then validates through ControlloDati and, in "modifica" mode, calls Insert, which turns
 * the same hashtable into XML and writes it against "DatiPraticante". It then raises a workflow
 * notification and closes the form. The fields set in Modifica feed the hashtable, so Modifica
 * must run before Salva.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace LanveVel
{
    public partial class FrmSospensioneRevocaPraticanti : LanveVel.childForm
    {
        /// <summary>
        /// Shared data access object, used by Modifica for the open-suspension lookup and by Insert
        /// for the table write.
        /// </summary>
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        int mIdAnagrafica;
        int mIdDatiIscritto;
        string mPosizioneCorr;
        string mDataSistema;
        string mDataDecorrenzaultimaSospensione;
        /// <summary>
        /// Nothing here changes this from 0; it reaches the hashtable under the key
        /// "mProgVarGiuriPrat".
        /// </summary>
        int mProgVarGiuriP = 0;
        /// <summary>
        /// Rebuilt by impostaHashTableCampi before each validation and each insert, so it always
        /// reflects the current field and control values.
        /// </summary>
        Hashtable item = new Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Practitioner row loaded in Modifica; its columns fill the fields and controls.
        /// </summary>
        DataRow dr;
        public FrmSospensioneRevocaPraticanti()
        {
            InitializeComponent();
        }
        private void FrmSospensioneRevocaPraticanti_Load(object sender, EventArgs e)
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
        public void Nuovo()
        {

        }

        /// <summary>
        /// Expects Cells[0] to hold the IdDatiPraticante and Cells[1] a date string. Returns true
        /// even when the user declines or the position is incompatible, since the form has already
        /// been disposed then; it returns false only when an exception is caught.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            DataEntityThier.UtilitiesSupport utilityDataType = new DataEntityThier.UtilitiesSupport();
            // Locks the identity fields first, so they stay read-only whichever path follows.
            impostaCampi();
            try
            {
                // Only forms opened from somewhere other than FrmRegistro ask for confirmation;
                // the name comparison ignores case.
                if (OpenerForm.Name.ToLower() != "FrmRegistro".ToLower())
                {
                    if (MessageBox.Show("ATTENZIONE, utilizzare questa funzione solo per revocare vecchie sospensioni. \n Dal mese di febbraio 2015 il provvedimento di sospensione/revoca per i praticanti deve essere " +
                        " gestito tramite la scheda sospensioni presente nella funzione variazione registro perché in tal modo viene correttamente calcolato il periodo di interruzione del tirocinio." +
                        "Vuole proseguire comunque con questa funzione?", "Messaggio di avviso", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.Dispose();
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        return true;
                    }
                }
                // A non-numeric cell makes Convert.ToInt32 throw, which the outer catch reports
                // before returning false.
                mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                DataEntityThier.SospensioneRevocaPraticanti oRegistroIscPrat = new DataEntityThier.SospensioneRevocaPraticanti();
                dr = oRegistroIscPrat.query("iscrittiPrat", "DatiPraticante.IdDatiPraticante = " + mIdDatiIscritto.ToString());

                DataEntityThier.Algorithms function = new DataEntityThier.Algorithms();
                // SePGCongruente decides whether the stored position type is allowed for the
                // "sospensionerevocapraticanti" action; on a mismatch the form closes without
                // loading anything else.
                if(!function.SePGCongruente(dr["tipoposizionegiuridica"].ToString(),"sospensionerevocapraticanti"))
                {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    this.Dispose();
                    if (OpenerForm.Name == "frmGrid")
                        ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }

                mDataSistema = Program.dataSistemaAccesso.ToString();
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                datadecorrenzaiscrizione.Text = dr["datadecorrenzaIscrizione"].ToString();
                // Kept for the hashtable; a DBNull column becomes an empty string through
                // ToString.
                mDataDecorrenzaultimaSospensione = dr["datadecorrenzasospensione"].ToString();
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                matricola.Text = dr["matricola"].ToString();
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();

                // A sex value other than M or F leaves both radio buttons unchecked.
                if (dr["sesso"].ToString().ToUpper() == "M")
                    sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F")
                    sessof.Checked = true;
                // Must come after mPosizioneCorr is set, because CaricaCboPosizioneGiuridica
                // chooses its list from it.
                CaricaCboPosizioneGiuridica();
                CaricaCboMotivoVariazione();
                // "PS" means an existing suspension is being revoked: the label becomes "Data
                // Revoca", the motive and suspension date come from the record and are locked, and
                // the grid date goes into the revocation date. Any other position sets up a new
                // suspension.
                if (mPosizioneCorr.Trim().ToUpper() == "PS")
                {
                    lblsospensionerevoca.Text = "Data Revoca";
                    cbomotivovariazione.SelectedValue = dr["IdMotivoVariazione"].ToString();
                    datasospensione.Text = dr["datadecorrenzasospensione"].ToString();
                    datasospensione.ReadOnly = true;
                    cbomotivovariazione.Enabled = false;
                    if (utilityDataType.IsDate(recordDaModificare.Cells[1].Value.ToString(), false))
                        datasospensioneripresa.Text = recordDaModificare.Cells[1].Value.ToString();
                }
                else
                {
                    // With no revocation involved, the second date and its label are hidden, and
                    // the grid date becomes the suspension date.
                    lblsospensionerevoca.Visible = false;
                    datasospensioneripresa.Visible = false;
                    if (utilityDataType.IsDate(recordDaModificare.Cells[1].Value.ToString(), false))
                        datasospensione.Text = recordDaModificare.Cells[1].Value.ToString();

                    // Looks up the motive description of suspensions for this practitioner whose
                    // dataRipresa is null or empty, that is, not yet resumed.
                    DataTable dt = _dataInterface.returnData("TipoMotSospPratic.Descrizione", "SospensRipresePratic inner join TipoMotSospPratic " +
                        " on SospensRipresePratic.IdMotivoSospensione = TipoMotSospPratic.IdMotivoSospensione",
                        " SospensRipresePratic.IdDatiPraticante = " + mIdDatiIscritto.ToString() + " and isnull(dataRipresa,'') = ''","");
                    // The motive is preselected only when exactly one open suspension exists; with
                    // zero or several, the first item set by CaricaCboMotivoVariazione remains.
                    if (dt.Rows.Count == 1)
                    {
                        // FindString returns -1 when no item starts with the description, which
                        // clears the selection; any exception is swallowed so loading goes on.
                        try { cbomotivovariazione.SelectedIndex = cbomotivovariazione.FindString(dt.Rows[0]["Descrizione"].ToString().ToLower()); }
                        catch (Exception exc) { }
                    }
                }
            }
            catch (Exception err)
            {
                string mess = "Errore sql nel caricamento dei dati\r\n";
                MessageBox.Show(mess + err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
            return true;
        }
        /// <summary>
        /// Makes every identity field non-editable; the sex radios are disabled both one by one and
        /// through their group box.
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
        }
        /// <summary>
        /// Precondition: Modifica has run, since mDataSistema and mPosizioneCorr are null until
        /// then and ToString on them would throw.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            item.Add("mDataDecorrenzaultimaSospensione", mDataDecorrenzaultimaSospensione.ToString());
            // Stored as an int, unlike the other entries, which are strings.
            item.Add("mProgVarGiuriPrat", mProgVarGiuriP);
            // Adds the values of the form's controls; the returned table replaces the field.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        /// <summary>
        /// Returns true on every path, including failed validation or a declined confirmation; only
        /// "modifica" mode saves anything.
        /// </summary>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "modifica":
                            if (Insert())
                            {


                                try
                                {
                                    // The notification title follows the current position: not
                                    // "PS" gives "Sospensione Praticante", "PS" gives "Revoca
                                    // sospensione Praticante". A non-numeric matricola throws into
                                    // the catch, which shows the message but still lets the form
                                    // close.
                                    DataEntityThier.CreaNotificaWorkFlow oRequestNotifaction =
                                        new DataEntityThier.CreaNotificaWorkFlow((mPosizioneCorr.Trim().ToUpper() != "PS" ? "Sospensione Praticante" : "Revoca sospensione Praticante"), Convert.ToInt32(matricola.Text),
                                        Program.idutente, cbomotivovariazione.Text);
                                }

                                catch (Exception exc)
                                {
                                    MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                }

                                // The form is disposed before the opener grid is refreshed; when
                                // the opener is not frmGrid, the user is told to refresh it by
                                // hand.
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                else
                                {
                                    MessageBox.Show("Riaggiornare la griglia principale per acquisire i cambiamenti della P.G", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            break;
                    }
                }
            }
            return true;
        }
        public override void HelpTopic()
        {
            // The help topic id is the integer value of the praticanti menu topic.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }
        public override bool Elimina()
        {
            return true;
        }
        /// <summary>
        /// Validation is done by controlloDati, which returns the message and the name of the
        /// offending control. On failure every control with that name gets focus, searching
        /// top-level controls and one level inside group boxes.
        /// </summary>
        private bool ControlloDati()
        {
            DataEntityThier.SospensioneRevocaPraticanti oSospensioneRevoca = new DataEntityThier.SospensioneRevocaPraticanti();
            impostaHashTableCampi();
            string messaggio;
            string control;

            bool tipocontrollo;
            if (oSospensioneRevoca.controlloDati(item, out messaggio, out control, out tipocontrollo))
            {
                return true;
            }
            else
            {
                MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This loop variable hides the hashtable field of the same name, so inside the
                // loop item is a Control.
                foreach (Control item in this.Controls)
                {
                    if (item is GroupBox)
                    {
                        foreach (Control item1 in ((GroupBox)item).Controls)
                        {
                            if (item1.Name == control)
                            {
                                item1.Focus();
                            }
                        }
                    }
                    else
                    {
                        if (item.Name == control)
                        {
                            item.Focus();
                        }
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Returns false when XML generation fails (its message is shown), when ModifyTable returns
        /// false (no message here) or on an exception.
        /// </summary>
        private bool Insert()
        {
            try
            {
                DataEntityThier.SospensioneRevocaPraticanti oSospensioneRevoca = new DataEntityThier.SospensioneRevocaPraticanti();
                impostaHashTableCampi();
                System.Xml.Linq.XDocument xml;
                string mess;
                if (oSospensioneRevoca.generaXmlInsert(item, out xml, out mess))
                {
                    // Writes the XML with the current user id against "DatiPraticante".
                    if (_dataInterface.ModifyTable(xml, Program.idutente, "DatiPraticante"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(mess, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Inserimento Sospensione/Revoca Praticanti", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private bool Aggiorna()
        {
            return false;
        }
        /// <summary>
        /// Turns off every toolbar item, then turns on close, print and help unconditionally; save
        /// and delete follow UserEnable for "Sospensione/Revoca" given the user's roles.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            DataEntityThier.LevelSecurityUser levelSecurity = new DataEntityThier.LevelSecurityUser("Sospensione/Revoca", Program.userRoles);
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = levelSecurity.UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = levelSecurity.UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        private void CaricaCboPosizioneGiuridica()
        {
            try
            {
                this.cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox caricaCombo = new DataEntityThier.CaricaComboBox();

                // "IP" lists positions at livello 17 and "PS" those at livello 9. Any other code
                // leaves the list unbound; with no items, SelectedIndex = 0 throws into the catch,
                // which also skips the current-position combo.
                switch (mPosizioneCorr.ToUpper().Trim())
                {
                    case "IP":
                        this.cboposizionegiuridica.DataSource = caricaCombo.CboTipoPosizioneGiuridica("utilizzoregistro <> 0 and livello = 17");
                        break;
                    case "PS":

                        this.cboposizionegiuridica.DataSource = caricaCombo.CboTipoPosizioneGiuridica("utilizzoregistro <> 0 and livello = 9");
                        break;

                }

                this.cboposizionegiuridica.ValueMember = "getKey";
                this.cboposizionegiuridica.DisplayMember = "getValue";
                this.cboposizionegiuridica.SelectedIndex = 0;

                this.cboposizionecorrente.Items.Clear();
                // Shows only the current position; single quotes are doubled so the code can sit
                // inside the quoted filter, for example O'X becomes O''X.
                this.cboposizionecorrente.DataSource = caricaCombo.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + mPosizioneCorr.Trim().ToUpper().Replace("'", "''") + "'");
                this.cboposizionecorrente.ValueMember = "getKey";
                this.cboposizionecorrente.DisplayMember = "getValue";
                this.cboposizionecorrente.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                string mess = "Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(mess + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CaricaCboMotivoVariazione()
        {
            try
            {
                cbomotivovariazione.Items.Clear();
                DataEntityThier.CaricaComboBox caricaCombo = new DataEntityThier.CaricaComboBox();
                // Only motives used by the register whose description contains SOSPENSIONE, in any
                // case, are offered.
                cbomotivovariazione.DataSource = caricaCombo.CboMotivoVariazione("utilizzoregistro <> 0 and Upper(Descrizione) like '%SOSPENSIONE%'");
                cbomotivovariazione.ValueMember = "getKey";
                cbomotivovariazione.DisplayMember = "getValue";
                cbomotivovariazione.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                string mess = "Errore sql nel caricamento motivi\r\n";
                MessageBox.Show(mess + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This is the handler the designer attaches to Load; it is empty, so all setup happens in
        /// Modifica.
        /// </summary>
        private void FrmSospensioneRevocaPraticanti_Load_1(object sender, EventArgs e)
        {

        }
    }
}
