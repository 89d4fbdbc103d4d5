/*
 * Edit form for one row of the TipoPosGiuridiche table: a code, a description, three usage flags
 * and two ranges of matricole. On load, "nuovo" mode prepares blank defaults, while Modifica fills
 * the fields from the grid's selected row and keeps that row in dr along with its original range
 * values. Validation, insert, update and delete each rebuild the shared item Hashtable from the
 * controls through impostaHashTableCampi. Tabelle then turns it into XML, and
 * DataInterface.ModifyTable applies it. After a successful write the opener grid is refreshed and
 * the form disposed; Aggiorna relies on Modifica having set dr first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using System.Xml.Linq;




namespace LanveVel
{
    public partial class FrmTabellaG : childForm
    {
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Key/value set describing the current record, cleared and refilled before every
        /// validation, insert, update and delete, so it always mirrors the controls at that moment.
        /// </summary>
        private Hashtable item = new Hashtable();
        /// <summary>
        /// Set only by Modifica; Aggiorna hands it to generaXmlUpdate as the original row, so in
        /// "nuovo" mode it stays null.
        /// </summary>
        private DataRow dr; //per la modifica dei dati
        /// <summary>
        /// Range values as read from the database by Modifica; they stay 0 for a new record and
        /// travel in item under their own field names.
        /// </summary>
        int _saveirangeda = 0;
        int _saveirangea = 0;
        int _saveiirangeda = 0;
        int _saveiirangea = 0;
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        #region Constructor
        public FrmTabellaG()
        {
            InitializeComponent();

            // With an Int32 ValidatingType, each masked box parses its text on validation and
            // raises TypeValidationCompleted, where unparsable input is reset to "0".
            irangematricoleda.ValidatingType = typeof(System.Int32);
            irangematricolea.ValidatingType = typeof(System.Int32);
            iirangematricoleda.ValidatingType = typeof(System.Int32);
            iirangematricolea.ValidatingType = typeof(System.Int32);

        }
        #endregion

        #region Eventi Form

        private void FrmTabellaG_Load(object sender, EventArgs e)
        {
            // Only "nuovo" is handled here, case-insensitively; in other modes the fields keep
            // their designer values until Modifica fills them.
            if (this.Modalita != String.Empty)
            {
                switch (this.Modalita.ToLower())
                {
                    case "nuovo":
                        {
                            Nuovo();
                            break;
                        }
                }
            }
        }
        #endregion

        #region Form Handler globali
        //se Nuovo (creo un nuovo record)
        public void Nuovo()
        {
            impostaCampi();
            // A new record can only be for external use: the other two options are unchecked and
            // disabled, and both ranges start at 0.
            utilizzoalbo.Checked = false;
            utilizzoalbo.Enabled = false;
            utilizzoregistro.Checked = false;
            utilizzoregistro.Enabled = false;
            utilizzoesterni.Checked = true;
            irangematricoleda.Text = "0";
            irangematricolea.Text = "0";
            iirangematricoleda.Text = "0";
            iirangematricolea.Text = "0";
        }
        //se Modifica (utilizzo un record preso dalla griglia)
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try 
            { 
                // Reads the row whose key equals the first cell of the grid row; single quotes are
                // doubled so the key fits in the SQL literal, e.g. O'K becomes 'O''K'. If no row
                // matches, Rows[0] throws and the catch reports it and returns false.
                dr = _dataInterface.returnData("TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa, IRangeMatricoleA, IIRangeMatricoleDa,IIRangeMatricoleA", "TipoPosGiuridiche", "TipoPosizioneGiuridica ='"+recordDaModificare.Cells[0].Value.ToString().Replace("'", "''")+"'", "").Rows[0];
                tipoposizionegiuridica.Text = dr["TipoPosizioneGiuridica"].ToString();
                descrizione.Text = dr["descrizione"].ToString().Trim();
                // Converting the string form means only text such as "True" or "False" is
                // accepted; any other value throws and ends in the catch.
                utilizzoalbo.Checked = Convert.ToBoolean(dr["UtilizzoAlbo"].ToString());
                utilizzoregistro.Checked = Convert.ToBoolean(dr["UtilizzoRegistro"].ToString());
                utilizzoesterni.Checked = Convert.ToBoolean(dr["UtilizzoEsterni"].ToString());
                irangematricoleda.Text = dr["irangematricoleda"].ToString().Trim();
                irangematricolea.Text = dr["irangematricolea"].ToString().Trim();
                iirangematricoleda.Text = dr["iirangematricoleda"].ToString().Trim();
                iirangematricolea.Text = dr["iirangematricolea"].ToString().Trim();
                // Kept as integers for item; an empty or non-numeric column value makes
                // Convert.ToInt32 throw, so Modifica returns false.
                _saveirangeda = Convert.ToInt32(dr["irangematricoleda"].ToString().Trim());
                _saveirangea = Convert.ToInt32(dr["irangematricolea"].ToString().Trim());
                _saveiirangeda = Convert.ToInt32(dr["iirangematricoleda"].ToString().Trim());
                _saveiirangea = Convert.ToInt32(dr["iirangematricolea"].ToString().Trim());

                // In edit mode the key and the three flags are locked; only the description and
                // the ranges can change.
                tipoposizionegiuridica.ReadOnly = true;
                utilizzoalbo.Enabled = false;
                utilizzoregistro.Enabled = false;
                utilizzoesterni.Enabled = false;
            }
            #region Try - Catch - Finally
            catch (Exception ex)
            {
                string strMessage;
                strMessage = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(strMessage + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
            #endregion
            return true;
        }
        private void impostaCampi()
        {
        }
        private void impostaHashTableCampi()
        {
            // Cleared first because Hashtable.Add throws on a duplicate key, and this method runs
            // twice per save (ControlloDati, then Insert or Aggiorna).
            item.Clear();
            item.Add("tabella", "TipoPosGiuridiche");
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            // The flags are stored as the strings "1" or "0" from the radio buttons' state.
            if (utilizzoesterni.Checked) item.Add("seutilizzoesterni", "1"); else item.Add("seutilizzoesterni", "0");
            if (utilizzoalbo.Checked) item.Add("seutilizzoalbo", "1"); else item.Add("seutilizzoalbo", "0");
            if (utilizzoregistro.Checked) item.Add("seutilizzoregistro", "1"); else item.Add("seutilizzoregistro", "0");
            item.Add("_saveirangea", this._saveirangea);
            item.Add("_saveirangeda", this._saveirangeda);
            item.Add("_saveiirangea", this._saveiirangea);
            item.Add("_saveiirangeda", this._saveiirangeda);
        }

        #endregion

        #region Form Eventi

        //salvataggio dati
        public override bool Salva()
        {
            // Every path returns true; failed validation, a "No" answer or a failed write are
            // reported only through message boxes, and success is signalled by disposing the form.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (this.Modalita.ToLower())
                    {
                        //nuovo record
                        case "nuovo":
                            {
                                if (this.Insert())
                                {
                                    // The grid is refreshed only when the opener is named frmGrid,
                                    // then the form is closed.
                                    if (this.OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("codifica posizioni giuridiche");
                                    this.Dispose();
                                }
                                break;
                            }
                        //modifica
                        case "modifica":
                            {
                                if (this.Aggiorna())
                                {
                                    //torno al form chiamante per aggiornare eventuali dati se form principale (caso speciale)
                                    this.Dispose();
                                    // Unlike the insert branch, the form is disposed before the
                                    // opener grid is refreshed.
                                    if (this.OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("codifica posizioni giuridiche");
                                }
                                break;
                            }
                    }
                    return true;
                }
            }
            return true;
        }

        public override void HelpTopic() // aiuto
        {
            // The help topic id is the integer value of the tabelle menu topic, passed as a
            // string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }
        /// <summary>
        /// Returns true if the user declines, and false after any confirmed attempt, whether or not
        /// the delete succeeded.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                XDocument strXml;string strErr;
                if (tab.generaXmlDelete(item,out strXml,out strErr))
                {
                    // When ModifyTable returns false nothing is shown here and the form stays
                    // open.
                    if (_dataInterface.ModifyTable(strXml, Program.idutente, "TipoPosGiuridiche"))
                    {
                        if (this.OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("codifica posizioni giuridiche");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(strErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private bool ControlloDati()
        {
            Tabelle tab = new Tabelle();
            impostaHashTableCampi();
            string strErr, strFocus;
            bool strSaveorInsert;
            // On failure Tabelle supplies the message and the name of the control to focus.
            if (tab.controlloDati(item, out strErr, out strFocus, out strSaveorInsert))
            {
                return true;
            }
            //se falso evidenzio il campo di errore
            else
            {
                MessageBox.Show(strErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the form's direct children are searched, so controls inside groupBox1, such
                // as the radio buttons, are never focused by this loop.
                foreach (Control ctr in this.Controls)
                {
                    if (ctr.Name == strFocus)
                    {
                        ctr.Focus();
                    }
                } 
                return false;
            }
        }

        private bool Insert()
        {
            try
            {
                // Any exception from XML generation or the write is turned into a message box and
                // a false result.
                Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                XDocument strXml; string strErr;
                if (tab.generaXmlInsert(item,out strXml,out strErr))
                {
                    if (_dataInterface.ModifyTable(strXml, Program.idutente, "TipoPosGiuridiche"))
                    {
                        return true;
                    }
                }
                else MessageBox.Show(strErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                XDocument strXml; string strErr;
                // Both the new values in item and the original row dr go to the update generator.
                if (tab.generaXmlUpdate(item,dr,out strXml,out strErr))
                {
                    if (_dataInterface.ModifyTable(strXml, Program.idutente, "TipoPosGiuridiche"))
                    {
                        return true;
                    }
                }
                else MessageBox.Show(strErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled first; close, print and help are then always enabled,
            // while save and delete depend on the user's roles for "tabelle".
            foreach (ToolStripItem mi in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                mi.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        /// <summary>
        /// Riporta a zero il campo se il valore inserito non è un intero valido
        /// </summary>
        private void maskedInt32_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // The sender is matched by name among the form's direct children; all four masked
            // boxes sit directly on the form, so text that does not parse as Int32 in any of them
            // becomes "0".
            if (!e.IsValidInput)
            {
                foreach (Control ctr in this.Controls)
                {
                    if (ctr.Name == ((Control)sender).Name)
                        {
                            ctr.Text = "0";
                        }
                    }
               }
        }

        #endregion
    }
}
