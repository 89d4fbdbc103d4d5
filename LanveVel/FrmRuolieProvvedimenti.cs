/*
 * Opens one existing Ruoli row and lets the user add provvedimenti to it or delete it. Modifica
 * takes the row key from the caller's grid row and reloads the row into dr. It stores the key in
 * the mId fields, fills the read-only header, binds the three combos and lists the
 * SgraviDiscarichi rows. Those key fields and dr are state shared with CaricaProvvedimenti,
 * impostaHashTableCampi, Salva and Elimina, so Modifica must run first. Salva validates through
 * ControlloDati, inserts generated XML into SgraviDiscarichi and reloads the list. Elimina sends a
 * delete for Ruoli, refreshes the opener's grid and disposes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmRuolieProvvedimenti : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt by impostaHashTableCampi before each validation, insert or delete. It carries
        /// the control values plus the row key and the role amount.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// The Ruoli row loaded by Modifica; impostaHashTableCampi reads its Importo again later.
        /// </summary>
        DataRow dr;

        // Chiave della riga di Ruoli in consultazione
        private string mIdAnnoRuolo;
        private string mIdAnnoCompetenza;
        private string mIdTipoRuolo;
        private string mIdTipoTributo;
        private string mIdDatiIscritto;

        public FrmRuolieProvvedimenti()
        {
            InitializeComponent();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // La griglia mostra il tipo ruolo descritto (Ordinario/Suppletivo): qui torna al codice
                mIdTipoRuolo = recordDaModificare.Cells["TipoRuolo"].Value.ToString() == "Ordinario" ? "O" : "S";
                // The numeric key parts go through Convert.ToInt32, and TipoTributo has each
                // single quote doubled. For example, O'X becomes 'O''X', so the apostrophe stays
                // inside the string literal of the condition.
                dr = new RuolieProvvedimenti().query("", "Ruoli.AnnoRuolo = " + Convert.ToInt32(recordDaModificare.Cells["AnnoRuolo"].Value).ToString() +
                                                         " and Ruoli.AnnoCompetenza = " + Convert.ToInt32(recordDaModificare.Cells["AnnoCompetenza"].Value).ToString() +
                                                         " and Ruoli.TipoRuolo = '" + mIdTipoRuolo + "'" +
                                                         " and Ruoli.TipoTributo = '" + recordDaModificare.Cells["TipoTributo"].Value.ToString().Replace("'", "''") + "'" +
                                                         " and Ruoli.IdDatiIscritto = " + Convert.ToInt32(recordDaModificare.Cells["IdDatiIscritto"].Value).ToString());
                // The key is re-read from the loaded row rather than from the grid cells.
                // TipoTributo is trimmed, so every later condition uses the trimmed code, while
                // mIdTipoRuolo stays as derived above.
                mIdAnnoRuolo = dr["AnnoRuolo"].ToString();
                mIdAnnoCompetenza = dr["AnnoCompetenza"].ToString();
                mIdTipoTributo = dr["TipoTributo"].ToString().Trim();
                mIdDatiIscritto = dr["IdDatiIscritto"].ToString();

                matricola.Text = dr["Matricola"].ToString();
                cognome.Text = dr["Cognome"].ToString().Trim();
                nome.Text = dr["Nome"].ToString().Trim();
                annoruolo.Text = mIdAnnoRuolo;
                annocompetenza.Text = mIdAnnoCompetenza;
                tiporuolo.Text = recordDaModificare.Cells["TipoRuolo"].Value.ToString();
                tipotributo.Text = mIdTipoTributo;
                // The amount is parsed from its string form with the current culture and shown
                // with Program.euroNumericFormat.
                importoruolo.Text = Convert.ToDouble(dr["Importo"].ToString()).ToString(Program.euroNumericFormat);
                idcartella.Text = dr["IdCartella"].ToString().Trim();

                CaricaComboBox carica = new CaricaComboBox();
                // Each list is bound by its getKey and getValue members, so SelectedValue yields
                // the key and the user sees the description.
                cbotipoprovvedimento.DataSource = new RuolieProvvedimenti().CboTipoProvvedimento();
                cbotipoprovvedimento.ValueMember = "getKey";
                cbotipoprovvedimento.DisplayMember = "getValue";
                cbomotivo.DataSource = carica.CboMotivoSgravio();
                cbomotivo.ValueMember = "getKey";
                cbomotivo.DisplayMember = "getValue";
                cboesito.DataSource = carica.CboEsitoSgraviDiscarichi();
                cboesito.ValueMember = "getKey";
                cboesito.DisplayMember = "getValue";

                // This runs last because its condition is built from the key fields assigned
                // above.
                CaricaProvvedimenti();
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento del ruolo" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void CaricaProvvedimenti()
        {
            // Same key as the Ruoli row, applied to SgraviDiscarichi. The numeric parts are placed
            // in the condition unquoted, so they must already hold values from Modifica.
            generaQuery q = new RuolieProvvedimenti().generaQueryProvvedimenti("SgraviDiscarichi.AnnoRuolo = " + mIdAnnoRuolo +
                                                                              " and SgraviDiscarichi.AnnoCompetenza = " + mIdAnnoCompetenza +
                                                                              " and SgraviDiscarichi.TipoRuolo = '" + mIdTipoRuolo + "'" +
                                                                              " and SgraviDiscarichi.TipoTributo = '" + mIdTipoTributo.Replace("'", "''") + "'" +
                                                                              " and SgraviDiscarichi.IdDatiIscritto = " + mIdDatiIscritto);
            dgvProvvedimenti.DataSource = _dataInterface.returnData(q.itemName, q.tableName, q.whereCond, q.orderBy);
            // Hides the first column, and only when the returned source produced any columns, so
            // an empty shape does not fail on index 0.
            if (dgvProvvedimenti.Columns.Count > 0) dgvProvvedimenti.Columns[0].Visible = false;
        }

        private void impostaHashTableCampi()
        {
            // The table is cleared and then replaced by what setHashTableItem returns from the
            // form's Controls.
            item.Clear();
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
            item["mIdAnnoRuolo"] = mIdAnnoRuolo;
            item["mIdAnnoCompetenza"] = mIdAnnoCompetenza;
            item["mIdTipoRuolo"] = mIdTipoRuolo;
            item["mIdTipoTributo"] = mIdTipoTributo;
            item["mIdDatiIscritto"] = mIdDatiIscritto;
            // Written with the invariant culture whatever the user's locale. For example, 1234.5
            // becomes "1234.5", not "1234,5".
            item["mImportoRuolo"] = Convert.ToDecimal(dr["Importo"]).ToString(CultureInfo.InvariantCulture);
        }

        private bool ControlloDati()
        {
            RuolieProvvedimenti ruolo = new RuolieProvvedimenti();
            impostaHashTableCampi();
            if (ruolo.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;

            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Only controls directly inside groupBoxProvvedimento are searched. If none has the
            // returned name, the focus does not change.
            foreach (Control cont in groupBoxProvvedimento.Controls)
            {
                if (cont.Name == TextBoxName)
                {
                    cont.Focus();
                }
            }
            return false;
        }

        // Salva registra un nuovo provvedimento (sgravio o discarico) sulla riga di ruolo
        public override bool Salva()
        {
            // Salva returns true in every path: failed validation, declined confirmation, failed
            // generation, failed write or exception.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        RuolieProvvedimenti ruolo = new RuolieProvvedimenti();
                        // If the XML cannot be generated, msg explains why and nothing is written.
                        if (ruolo.generaXmlInsert(item, out XDocument xdoc, out string msg))
                        {
                            // On success the list is reloaded and the entry fields are reset.
                            // Motivo and esito keep their selections. A false result shows nothing
                            // here.
                            if (_dataInterface.ModifyTable(xdoc, Program.idutente, "SgraviDiscarichi"))
                            {
                                CaricaProvvedimenti();
                                cbotipoprovvedimento.SelectedIndex = 0;
                                numero.Text = "";
                                elenco.Text = "";
                                datarichiesta.Text = "";
                                datadefinizione.Text = "";
                                importoprovvedimento.Text = "";
                            }
                        }
                        else
                            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Inserimento provvedimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return true;
        }

        // Elimina cancella la riga di ruolo: la cancellazione resta nel log (elenco ruoli cancellati manualmente)
        public override bool Elimina()
        {
            // Returns false after any confirmed attempt, whether or not the delete succeeded, and
            // true when the user declines.
            if (MessageBox.Show("Conferma eliminazione del ruolo?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RuolieProvvedimenti ruolo = new RuolieProvvedimenti();
                // The delete XML is generated from the same table as the insert, which holds the
                // row key gathered here.
                impostaHashTableCampi();
                if (ruolo.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "Ruoli"))
                    {
                        // The opener is refreshed only when GridChoice is set. In that case
                        // OpenerForm is cast to frmGrid.
                        if (GridChoice != "")
                            ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        // Disposing closes the form once the Ruoli row is gone, since its key no
                        // longer matches a row.
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }

        /// <summary>
        /// Close and help are always enabled. Save and delete depend on the user's roles for
        /// "Gestione Distinte", computed once for each button.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
