/*
 * Edits one workflow notification setting: event type, condition, recipient user, and activation
 * and deactivation dates. The constructor fills the three combo boxes before any record is loaded,
 * so Modifica can later select saved values by key. Modifica reads the record into the shared row
 * dr, which Aggiorna passes on when building the update. Salva validates, asks for confirmation,
 * and then inserts or updates depending on Modalita. Validation, insert and update each rebuild
 * the shared item hashtable from the form's controls before handing it to ParametriWorkflow to
 * check the data or build XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmParametriNotificheWorkflow : childForm
    {
        /// <summary>
        /// Id of the edited notification, read in Modifica and sent in item under "mIdNotifica"; it
        /// stays 0 for a new record.
        /// </summary>
        private int mIdNotifica = 0;
        /// <summary>
        /// Record loaded by Modifica; Aggiorna passes it to generaXmlUpdate together with the new
        /// values.
        /// </summary>
        DataRow dr;
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Field values shared by ControlloDati, Insert and Aggiorna; impostaHashTableCampi refills
        /// it before each use.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmParametriNotificheWorkflow()
        {
            // Combo boxes are filled here, not in Load, so their items already exist when Modifica
            // assigns SelectedValue.
            InitializeComponent();
            CaricaCboTipoNotifica(); 
            CaricaCboUffici();
            CaricaCboCondizioni();
        }

        private void FrmParametriNotificheWorkflow_Load(object sender, EventArgs e)
        {
            // Only "nuovo" needs work on load; in edit mode the fields are filled by Modifica.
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
            // A new setting starts active from today.
            dataattivazione.Text = DateTime.Now.ToShortDateString();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            // The id is parsed outside the try block, so a non-numeric Id cell throws to the
            // caller instead of showing the error message.
            mIdNotifica = Convert.ToInt32(recordDaModificare.Cells["Id"].Value.ToString());
            try
            {
                // Rows[0] throws when no record matches; the catch turns that into a message and a
                // false result.
                dr = _dataInterface.returnData("dbo.ParametriNotificheWorkFlow.Id, dbo.ParametriNotificheWorkFlow.IdTabellaEventi, dbo.CNV_DATA_NORMAL(dbo.ParametriNotificheWorkFlow.DataAttivazione) as DataAttivazione, dbo.CNV_DATA_NORMAL(dbo.ParametriNotificheWorkFlow.DataDisattivazione) as DataDisattivazione, dbo.ParametriNotificheWorkFlow.userId,dbo.ParametriNotificheWorkFlow.Condizioni", " dbo.ParametriNotificheWorkFlow", " dbo.ParametriNotificheWorkFlow.Id = '" + mIdNotifica + "'", "").Rows[0];

                // DataRow falls back to a case-insensitive name lookup, so "dataattivazione" finds
                // the DataAttivazione alias.
                dataattivazione.Text = dr["dataattivazione"].ToString();
                datadisattivazione.Text = dr["datadisattivazione"].ToString();
                // CaricaCboTipoNotifica stores the raw column value as the key, so the text is
                // turned back into an Int32 for the selection to match it.
                cboTipoNotifica.SelectedValue=Convert.ToInt32(dr["IdTabellaEventi"].ToString());                
                cboUfficio.SelectedValue = dr["UserId"].ToString();
                // Trimmed because the condition keys in CaricaCboCondizioni have no padding; for
                // example, "Tutte le condizioni   " becomes "Tutte le condizioni" and selects the
                // first entry.
                cboCondizioni.SelectedValue = dr["Condizioni"].ToString().Trim();
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento parametri notifiche" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }

            return true;
        }
        
        private void impostaCampi()
        {
        }

        private void impostaHashTableCampi()
        {
            // Cleared first, so no key from an earlier validation or save is left in the table.
            item.Clear();
            item.Add("mIdNotifica", mIdNotifica.ToString());
            // setHashTableItem returns the table that replaces item, so the id added above must be
            // added before this call.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        public override bool Salva()
        {
            // Every path returns true, whatever the outcome. The result shows only through the
            // messages and through whether the form is disposed.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {

                                // After an insert, the opener grid is reloaded only when the form
                                // was opened from frmGrid.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri notifiche workflow");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri notifiche workflow");
                            }
                            return true;
                    }
                }
            }
            return true;

        }

        public override void HelpTopic()
        {

            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.utenti).ToString());

        }

        public override bool Elimina()
        {
            return true;
        }

        private bool ControlloDati()
        {
            // controlloDati reports the error text and the name of the control to focus through
            // out parameters.
            var parametriWF = new ParametriWorkflow();
            impostaHashTableCampi();
            if (parametriWF.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;
            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Only the form's direct child controls are searched, and each one whose name matches
            // gets focus.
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
                var parametriWF = new ParametriWorkflow();
                impostaHashTableCampi();
                // A message is shown only when the XML cannot be built; if ModifyTable returns
                // false, the method returns false silently.
                if (parametriWF.generaXmlInsert(item,out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "ParametriNotificheWorkFlow")) return true;
                }
                else 
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento parametri", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                var parametriWF = new ParametriWorkflow();
                impostaHashTableCampi();
                // The update XML is built from both the current values in item and the loaded row
                // dr, so Modifica must have run first.
                if (parametriWF.generaXmlUpdate(item,dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "utenti")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento parametri", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override void setToolBarButtons()
        {
            // The toolbar is shared with the MDI parent, so every item is disabled first and then
            // only those this form uses are turned back on.
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Utenti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = false ;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void CaricaCboTipoNotifica()
        {
            DataTable dtb = new DataTable();

            try
            {
                cboTipoNotifica.Items.Clear();
                dtb = _dataInterface.returnData("IdTabellaEventi, Descrizione", "TabellaEventiNotificheWorkFlow", "","idTabellaEventi");
                // With no event rows the combo stays empty and no item is selected.
                if (dtb.Rows.Count == 0) return;
                List<MyCollection> collectiones = new List<MyCollection>();

                foreach (DataRow dr in dtb.Rows)
                {
                    collectiones.Add(new MyCollection(dr["IdTabellaEventi"], dr["Descrizione"].ToString().Trim()));
                }
                // Binding through DataSource: each MyCollection is shown by getValue and
                // identified by getKey.
                cboTipoNotifica.DataSource = collectiones;
                cboTipoNotifica.ValueMember = "getKey";
                cboTipoNotifica.DisplayMember = "getValue";
                // Selecting index 0 gives a new record a default event; this line is reached only
                // when there is at least one row.
                cboTipoNotifica.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento Tabella eventi" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaCboCondizioni()
        {
            try
            {
                cboCondizioni.Items.Clear();

                List<MyCollection> collectiones = new List<MyCollection>();
                // Key and display text differ here, so the value saved is the long key and the
                // text shown is the short one.
                collectiones.Add(new MyCollection("Tutte le condizioni", "Tutte"));
                collectiones.Add(new MyCollection("Vigili del Fuoco (ex 818)", "Vigili del Fuoco (ex 818)"));

                cboCondizioni.DataSource = collectiones;
                cboCondizioni.ValueMember = "getKey";
                cboCondizioni.DisplayMember = "getValue";
                cboCondizioni.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento Tabella condizioni" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaCboUffici()
        {
            DataTable dtb = new DataTable();

            try
            {
                cboUfficio.Items.Clear();
                // Lists each user once, named as trimmed surname plus name and sorted by that
                // name, keeping only profiles whose validity period contains today's date.
                dtb = _dataInterface.returnData("distinct Ud.UserId as CodiceUtente, rtrim(Ud.Cognome) + ' ' + rtrim(Ud.Nome)  as NomeUtente", " GDOCUFIN.dbo.UsersDetails Ud inner join  GDOCUFIN.dbo.UserProfile Up on Ud.UserId = Up.UserId",
                    " convert(date,Up.DataInizioValidità) <= '" + utilitiesSupport.normalize(DateTime.Now.ToShortDateString(),"datetime") + "' and convert(date,Up.DataFineValidità) >= '" + utilitiesSupport.normalize(DateTime.Now.ToShortDateString(), "datetime") + "'", "NomeUtente");
                if (dtb.Rows.Count == 0) return;
                List<MyCollection> collectiones = new List<MyCollection>();

                foreach (DataRow dr in dtb.Rows)
                {
                    // Keys are stored as strings, so Modifica selects the recipient with the
                    // UserId text.
                    collectiones.Add(new MyCollection(dr["CodiceUtente"].ToString(), dr["NomeUtente"].ToString().Trim()));
                }

                cboUfficio.DataSource = collectiones;
                cboUfficio.ValueMember = "getKey";
                cboUfficio.DisplayMember = "getValue";
                cboUfficio.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento Uffici protocollo" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

}
