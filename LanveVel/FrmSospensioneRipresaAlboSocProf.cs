/*
 * Shows one STP register record and records either a suspension or the revocation of an existing
 * suspension. Modifica loads the row by IdDatiSocProf, checks that the legal position fits this
 * action, fills the locked identity fields, loads the combos and changes the layout depending on
 * whether the current position code is "SS". Salva runs ControlloDati, asks for confirmation and
 * then, in "modifica" mode, calls Insert, which turns a hashtable of fields and control values
 * into XML and writes it to DatiSocProf. The m-prefixed fields set in Modifica are read by
 * impostaHashTableCampi, so Modifica must run before Salva.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel {
    public partial class FrmSospensioneRipresaAlboSocProf : childForm {
        /// <summary>
        /// Used only by Insert to send the generated XML to the DatiSocProf table.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared by ControlloDati and Insert. impostaHashTableCampi rebuilds it before each use,
        /// so validation and insert see the same values.
        /// </summary>
        Hashtable item = new Hashtable();
        int mIdAnagrafica;
        int mIdDatiSocProf;
        /// <summary>
        /// Code of the current legal position. "SS" selects the revocation layout and wording; any
        /// other code selects suspension. It also filters both position combos.
        /// </summary>
        string mPosizioneCorr;
        string mDataSistema;
        /// <summary>
        /// Suspension start date read from the loaded row. It is passed to the data layer through
        /// the hashtable.
        /// </summary>
        string mDataDecorrenzaultimaSospensione;
        /// <summary>
        /// Row returned by the query in Modifica. The form fields are filled from its columns.
        /// </summary>
        DataRow dr;
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmSospensioneRipresaAlboSocProf() {
            InitializeComponent();
        }

        #region Metodi Eventi
        /// <summary>
        /// ALLA CREAZIONE DEL FORM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSospensioneRipresaAlboSocProf_Load(object sender, EventArgs e) {
            // The only mode handled at load is "nuovo"; records are loaded through Modifica.
            if (Modalita != string.Empty) {
                switch (Modalita.ToLower()) {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }
        /// <summary>
        /// PULSANTE SALVA
        /// </summary>
        /// <returns></returns>
        public override bool Salva() {
            // Validation runs before the confirmation prompt. The method returns true on every
            // path, whether validation fails, the user declines, or the insert fails.
            if (ControlloDati()) {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // Only "modifica" mode writes; any other mode leaves the method without
                    // saving.
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                try {
                                    // The notification title depends on the position before
                                    // saving: "SS" gives the revocation text, any other code the
                                    // suspension text. A failure here is only shown, because the
                                    // insert has already been written.
                                    CreaNotificaWorkFlow notificaWorkflow = new CreaNotificaWorkFlow((mPosizioneCorr.Trim().ToUpper() != "SS") ? "Sospensione Iscritto S.T.P." : "Revoca sospensione Iscritto S.T.P.",
                                        Convert.ToInt32(matricola.Text), Program.idutente, cbomotivovariazione.Text);
                                } catch (Exception ex) {
                                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                                // The form is disposed after a successful insert. The opener's
                                // grid is refreshed only when the opener is named "frmGrid".
                                Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);

                            }
                            break;

                    }
                }
            }
            return true;
        }
        /// <summary>
        /// DA ASSEGNARE SEMPRE AL ANCHOR PER HELP LINE SENSIBILE AL CONTESTO
        /// </summary>
        public override void HelpTopic() {
            // The help topic id is the integer value of the socprof menu topic, passed as a
            // string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.socprof).ToString());
        }
        /// <summary>
        /// PULSANTE RIMUOVI
        /// </summary>
        /// <returns></returns>
        public override bool Elimina() {
            return true;
        }
        #endregion
        #region Metodi Funzioni
        public void Nuovo() {
        }
        /// <summary>
        /// PULSANTE MODIFICA
        /// </summary>
        /// <param name="recordDaModificare"></param>
        /// <returns></returns>
        public override bool Modifica(DataGridViewRow recordDaModificare) {
            // The identity fields are locked before loading, so they stay read-only even if
            // loading fails.
            impostaCampi();
            try {
                // The first grid cell must hold the numeric IdDatiSocProf. A null or non-numeric
                // value throws; the catch below shows it and returns false.
                mIdDatiSocProf = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                SospensioneRipresaAlboSocProf rs = new SospensioneRipresaAlboSocProf();
                // The filter is built by concatenation, but it only contains the integer parsed
                // above.
                dr = rs.query("iscrittistp", "DatiSocProf.IdDatiSocProf = " + mIdDatiSocProf.ToString());
                Algorithms testAlgorithms = new Algorithms();// (controllo se posizione compatibile con algoritmo)
                // When the position is incompatible with this action, the form shows a message,
                // closes itself and refreshes the grid, and still returns true.
                if (!testAlgorithms.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "sospensioneripresaalbosocprof")) {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    Dispose();
                    if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }
                // The system access date is kept as a string and passed to the data layer through
                // the hashtable.
                mDataSistema = Program.dataSistemaAccesso.ToString();
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                datadecorrenzaiscrizione.Text = dr["datadecorrenzaIscrizione"].ToString();
                mDataDecorrenzaultimaSospensione = dr["datadecorrenzasospensione"].ToString();
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                matricola.Text = dr["matricola"].ToString();
                denominazioneana.Text = dr["DenominazioneAna"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                // Both combo loaders read mPosizioneCorr, so they must run after it is set just
                // above.
                CaricaCboPosizioneGiuridica();
                CaricaCboMotivoVariazione();
                // Revocation: the existing suspension date and reason are shown locked, the lower
                // date label becomes "Data Revoca", and the expiry date is hidden. Suspension: the
                // second date field is hidden and the expiry date moves into its place.
                if (mPosizioneCorr.Trim().ToUpper() == "SS") {
                    lblsospensionerevoca.Text = "Data Revoca";
                    cbomotivovariazione.SelectedValue = dr["IdMotivoVariazione"].ToString();
                    datasospensione.Text = dr["datadecorrenzasospensione"].ToString();
                    datasospensione.ReadOnly = true;
                    cbomotivovariazione.Enabled = false;
                    lbldatascadenza.Visible = false;
                    datascadenza.Visible = false;
                } else {
                    lblsospensionerevoca.Visible = false;
                    datasospensioneripresa.Visible = false;
                    // With the designer layout, the expiry label moves from x 343 to 92 and its
                    // box from 451 to 225, so they take the slot of the hidden field.
                    lbldatascadenza.Left = lblsospensionerevoca.Left;
                    datascadenza.Left = datasospensioneripresa.Left;
                }
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento dei dati\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            } finally {
            }
            return true;
        }

        private void impostaCampi() {
            matricola.ReadOnly = true;
            denominazioneana.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datadecorrenzaiscrizione.ReadOnly = true;
        }
        private void impostaHashTableCampi() {
            // The four values are added first and the control values are merged in after. If
            // Modifica has not set the string fields, calling ToString on them throws.
            item.Clear();
            item.Add("mIdDatiSocProf", mIdDatiSocProf.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            item.Add("mDataDecorrenzaultimaSospensione", mDataDecorrenzaultimaSospensione.ToString());
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }
        /// <summary>
        /// Inserimento della sospensione revoca al datidettaglio albo 
        /// </summary>
        /// <returns></returns>
        private bool Insert() {
            try {
                SospensioneRipresaAlboSocProf rs = new SospensioneRipresaAlboSocProf();
                impostaHashTableCampi();
                // A false result from generaXmlInsert shows the returned error. A false result
                // from ModifyTable returns false without a message.
                if (rs.generaXmlInsert(item, out System.Xml.Linq.XDocument xmlInsert, out string errore)) {
                    if (_dataInterface.ModifyTable(xmlInsert, Program.idutente, "DatiSocProf"))
                        return true;
                } else MessageBox.Show(errore, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            } catch (Exception ex) {
                // Returning false keeps the form open, because Salva only closes it after a
                // successful insert.
                MessageBox.Show(ex.Message, "Inserimento Sospensione/Revoca Albo S.T.P.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }
        private bool Aggiorna() {
            return false;
        }
        /// <summary>
        /// SCELGO QUALI PULSANTI DELLA PULSANTIERA ATTIVARE DA QUESTO FORM
        /// </summary>
        public override void setToolBarButtons() {
            // Every toolbar item is disabled first. Then close, print and help are enabled, and
            // save and delete follow the user's rights for "Sospensione/Revoca".
            foreach (ToolStripItem tb in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                tb.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true; // X CHIUDERE LA MASCHERA FISICA ATTIVA
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Sospensione/Revoca", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Sospensione/Revoca", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true; // PULSANTE HELP LINE
        }
        #region Metodi di caricamento
        private void CaricaCboPosizioneGiuridica() {
            try {
                cboposizionegiuridica.Items.Clear();
                CaricaComboBox utilitiesCbo = new CaricaComboBox();
                // The new-position list uses level 15 for "SX" and level 16 for "SS". For other
                // codes the data source is left unset, and the SelectedIndex = 0 line below then
                // throws on the empty list; the catch shows that error.
                switch (mPosizioneCorr.ToUpper().Trim()) {
                    case "SX":
                        cboposizionegiuridica.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 15");
                        break;
                    case "SS":
                        cboposizionegiuridica.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("utilizzoalbo <> 0 and livello = 16");
                        break;
                }
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;

                cboposizionecorrente.Items.Clear();
                // Single quotes in the code are doubled so the value stays a valid SQL string
                // literal.
                cboposizionecorrente.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + mPosizioneCorr.Trim().ToUpper().Replace("'", "''") + "'");
                cboposizionecorrente.ValueMember = "getKey";
                cboposizionecorrente.DisplayMember = "getValue";
                cboposizionecorrente.SelectedIndex = 0;
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void CaricaCboMotivoVariazione() {
            try {
                cbomotivovariazione.Items.Clear();
                CaricaComboBox utilitiesCbo = new CaricaComboBox();
                // The reasons are limited to those whose description contains "SOSPENSIONE",
                // matched case-insensitively through UPPER.
                cbomotivovariazione.DataSource = utilitiesCbo.CboMotivoVariazione("utilizzoalbo <> 0 and Upper(Descrizione) like '%SOSPENSIONE%'");
                cbomotivovariazione.ValueMember = "getKey";
                cbomotivovariazione.DisplayMember = "getValue";
                cbomotivovariazione.SelectedIndex = 0;
            } catch (Exception ex) {
                string messaggioerrore = $"Errore sql nel caricamento motivi\r\n";
                MessageBox.Show(messaggioerrore + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
        private bool ControlloDati() {
            SospensioneRipresaAlboSocProf rs = new SospensioneRipresaAlboSocProf();
            impostaHashTableCampi();
            // On failure, controlloDati returns the message and the name of the control to focus.
            if (rs.controlloDati(item, out string messaggio, out string controllo, out bool radio)) {
                return true;
            }
            MessageBox.Show(messaggio, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            // The search for that control covers the form's direct children and one level inside
            // each GroupBox; deeper nesting is not searched.
            foreach (Control ctrl in this.Controls) {
                if (ctrl is GroupBox) {
                    foreach (Control ctrl1 in ctrl.Controls) {
                        if (ctrl1.Name == controllo) {
                            ctrl1.Focus();
                        }
                    }
                } else {
                    if (ctrl.Name == controllo) {
                        ctrl.Focus();
                    }
                }
            }
            return false;
        }

    }
}
