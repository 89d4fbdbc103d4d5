/*
 * Edits a record of the TipoDipendenzaCumuli table, made of a code and a description, together
 * with its list of periods. In "nuovo" mode the load handler hides every period control, so only
 * the main record is entered. Modifica loads an existing row into dr and the text fields, and
 * binds its periods from TipoDipendenzaCumuliQuotaperPeriodo to gridCumuli as a DataTable. The add
 * and remove buttons change only that in-memory table. ControlloDati, Insert, Aggiorna and Elimina
 * each rebuild the shared item Hashtable, pass it to Tabelle and, for writes, send the resulting
 * XDocument to ModifyTable; a successful write refreshes an opener frmGrid and disposes the form.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaL2 : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared by validation, insert, update and delete; impostaHashTableCampi clears and
        /// refills it before each use, so entries from an earlier call are not carried over.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Row loaded by Modifica and passed to generaXmlUpdate by Aggiorna, so an update needs
        /// Modifica to have run first; in "nuovo" mode it stays null.
        /// </summary>
        DataRow dr;

        public FrmTabellaL2()
        {
            InitializeComponent();
        }

        private void FrmTabellaL2_Load(object sender, EventArgs e)
        {
            // The mode is lower-cased before matching, so "Nuovo" and "NUOVO" both select Nuovo;
            // any other mode leaves the period controls visible.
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

        public void Nuovo()
        {
            impostaCampi();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // The key comes from the first cell of the grid row, with single quotes doubled so
                // a code like O'B stays inside the SQL literal; if no row matches, Rows[0] throws
                // and the catch returns false.
                dr = _dataInterface.returnData("CodiceDipendenza, Descrizione", "TipoDipendenzaCumuli", "CodiceDipendenza = '" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];

                codicedipendenza.Text = dr["CodiceDipendenza"].ToString().Trim();
                descrizione.Text = dr["Descrizione"].ToString().Trim();
                // The code identifies the row held in dr, so it cannot be edited in modification
                // mode.
                codicedipendenza.ReadOnly = true;
                // The columns are aliased in lower case because the add and remove handlers use
                // these exact names on the bound DataTable; dates go through dbo.CNV_DATA_NORMAL
                // and the rows are sorted by DataDecorrenza.
                gridCumuli.DataSource = _dataInterface.returnData("dbo.CNV_DATA_NORMAL(DataDecorrenza) as datadecorrenza, dbo.CNV_DATA_NORMAL(DataTermine) as datatermine, PercentualeQuotaIscrizione as percentualequotaiscrizione, ImportoFissoQuotaIscrizione as importofissoquotaiscrizione",
                                                                  "TipoDipendenzaCumuliQuotaperPeriodo", "CodiceDipendenza = '" + dr["CodiceDipendenza"].ToString().Replace("'", "''") + "'", "DataDecorrenza");
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento della tabella" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void impostaCampi()
        {
            // I periodi si registrano in modifica (l'inserimento scrive la sola tipologia)
            lbldatadecorrenza.Visible = false;
            datadecorrenza.Visible = false;
            lbldatatermine.Visible = false;
            datatermine.Visible = false;
            lblpercentualequotaiscrizione.Visible = false;
            percentualequotaiscrizione.Visible = false;
            lblimportofissoquotaiscrizione.Visible = false;
            importofissoquotaiscrizione.Visible = false;
            gridCumuli.Visible = false;
            btnAggiungiPeriodo.Visible = false;
            btnEliminaPeriodo.Visible = false;
        }

        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("tabella", "TipoDipendenzaCumuli");
            item.Add("gridCumuli", gridCumuli);
            // The table name and the grid are entered first, then setHashTableItem adds the form's
            // controls, and the table it returns replaces item.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        public override bool Salva()
        {
            // Salva returns true on every path, including failed validation, a No answer or a
            // failed write; the form stays open in those cases because Dispose runs only after a
            // successful write.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia dipendenze/cumuli");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia dipendenze/cumuli");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }

        /// <summary>
        /// Returns false once the user confirms, whether or not the delete succeeded, and true when
        /// the user declines.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    // Deletion uses the same ModifyTable call as insert and update, just with XML
                    // from generaXmlDelete; the message from Tabelle is shown only when the XML
                    // cannot be built.
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TipoDipendenzaCumuli"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia dipendenze/cumuli");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        private bool ControlloDati()
        {
            Tabelle tab = new Tabelle();
            impostaHashTableCampi();
            // On failure, Tabelle returns the error text and the name of the control that should
            // receive focus.
            if (tab.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;

            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Only direct children of the form are searched, so a control placed inside a
            // container is not focused.
            foreach (Control cont in this.Controls)
            {
                if (cont.Name == TextBoxName)
                {
                    cont.Focus();
                }
            }
            return false;
        }

        private bool Insert()
        {
            try
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    // A false result from ModifyTable shows no message here and ends at return
                    // false.
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TipoDipendenzaCumuli")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                if (tab.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TipoDipendenzaCumuli")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Disables every toolbar button, then enables close, print and help; save and delete
        /// follow the user's rights on "tabelle".
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// Aggiunge al dettaglio il periodo (decorrenza, termine, percentuale e importo fisso) dei campi di dettaglio.
        /// </summary>
        private void btnAggiungiPeriodo_Click(object sender, EventArgs e)
        {
            // The start date is required. The end date may be blank, and text made only of slashes
            // and spaces counts as blank; otherwise it must also be a valid date.
            if (!utilitiesSupport.IsDate(datadecorrenza.Text) || (datatermine.Text.Replace("/", "").Trim() != "" && !utilitiesSupport.IsDate(datatermine.Text)))
            {
                MessageBox.Show("Valorizzare correttamente il periodo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                datadecorrenza.Focus();
                return;
            }
            DataTable dt = (DataTable)gridCumuli.DataSource;
            DataRow riga = dt.NewRow();
            riga["datadecorrenza"] = datadecorrenza.Text;
            // A blank end date is stored as an empty string.
            riga["datatermine"] = utilitiesSupport.IsDate(datatermine.Text) ? datatermine.Text : "";
            // The text is normalized with the "float" option and then parsed with the invariant
            // culture, so the decimal separator must be a dot; text that cannot be parsed raises a
            // FormatException from this handler.
            riga["percentualequotaiscrizione"] = Convert.ToDecimal(utilitiesSupport.normalize(percentualequotaiscrizione.Text, "float"), System.Globalization.CultureInfo.InvariantCulture);
            riga["importofissoquotaiscrizione"] = Convert.ToDecimal(utilitiesSupport.normalize(importofissoquotaiscrizione.Text, "float"), System.Globalization.CultureInfo.InvariantCulture);
            // Nothing is written to the database here; the grid reaches Tabelle through item when
            // the record is saved.
            dt.Rows.Add(riga);
            // The fields are cleared after each row is added, ready for the next period.
            datadecorrenza.Text = "";
            datatermine.Text = "";
            percentualequotaiscrizione.Text = "";
            importofissoquotaiscrizione.Text = "";
        }

        private void btnEliminaPeriodo_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed. Rows.Remove takes it out of the table
            // entirely instead of marking it as deleted.
            if (gridCumuli.SelectedRows.Count > 0)
                ((DataTable)gridCumuli.DataSource).Rows.Remove(((DataRowView)gridCumuli.SelectedRows[0].DataBoundItem).Row);
            else
                MessageBox.Show("Nessuna riga selezionata !", Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

    }
}
