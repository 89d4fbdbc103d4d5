/*
 * Edits one user record in the "utenti" table, including its role, its per-function write
 * permissions and two sets of SMTP settings (Email and PEC). In "nuovo" mode the Load handler
 * calls Nuovo; otherwise Modifica receives a grid row, fills every field from the database and
 * keeps that row in dr for the later update. Salva, Elimina and ControlloDati each rebuild the
 * shared item Hashtable through impostaHashTableCampi and pass it to a Utenti object, which
 * produces the XML that DataInterface.ModifyTable applies. After a successful write an opener
 * named "frmGrid" is refreshed and this form is disposed. The two test buttons send a sample
 * message with the SMTP values currently on screen.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmUtenti : LanveVel.childForm
    {
        /// <summary>
        /// Set only by Modifica from the selected grid row, so it keeps its default value in
        /// "nuovo" mode; it is still written into item as "mUserId".
        /// </summary>
        private Guid mUserId;
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Row loaded by Modifica, holding the stored values; Aggiorna passes it to
        /// generaXmlUpdate, so an update needs Modifica to have run first.
        /// </summary>
        private DataRow dr;
        /// <summary>
        /// Field name to value map handed to Utenti for validation and XML generation; it is
        /// rebuilt from the controls before every use.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
      
        public FrmUtenti()
        {
            InitializeComponent();
            // Column sizing is set here because the designer leaves it at its default, so the
            // permission columns widen to fit their content.
            dataGridAbilitazioni.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;

            ToolTip toolTip1 = new ToolTip();
            ToolTip toolTip2 = new ToolTip();
            toolTip1.SetToolTip(btnEmail, "Prova parametri Email");
            toolTip2.SetToolTip(btnPEC, "Prova parametri PEC");
          
        }
        private void FrmUtenti_Load(object sender, EventArgs e)
        {
            // Only "nuovo" needs work at load time; edit mode is filled by Modifica, and any other
            // mode leaves the form empty.
            if (Modalita != "")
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
        /// The order matters: CaricaCboRuoli selects the first role while the grid has no
        /// DataSource, so RoleId_SelectedValueChanged returns early; the grid is then filled with
        /// every function enabled for writing and locked until a role is chosen.
        /// </summary>
        public void Nuovo()
        {
             impostaCampi();
             CaricaCboRuoli();
             CaricaAbilitazioni(true);
             dataGridAbilitazioni.Enabled = false;
        }
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            // Cells[0] must hold the user's GUID as text; this parse sits outside the try, so a
            // malformed value throws to the caller instead of showing the error box below.
            mUserId = new Guid(recordDaModificare.Cells[0].Value.ToString());
            try
            {
                // The inner join with UsersInRoles supplies RoleId; if no row matches, Rows[0]
                // throws and the catch returns false with a message.
                dr = _dataInterface.returnData("*", " Utenti inner join UsersInRoles on UsersInRoles.UserId = Utenti.UserId", " utenti.UserId = '" + mUserId + "'", "").Rows[0];
  
                UserName.Text = dr["userName"].ToString();
                Password.Text = dr["Password"].ToString();
                Cognome.Text = dr["Cognome"].ToString();
                Nome.Text = dr["Nome"].ToString();
                Email.Text = dr["Email"].ToString();
                PasswordDomanda.Text = dr["PasswordDomanda"].ToString();
                PasswordRisposta.Text = dr["PasswordRisposta"].ToString();
                // ToString() turns a DBNull into an empty string, which Convert.ToBoolean rejects
                // with a FormatException; the catch below then reports it as an SQL loading error.
                UtenteBloccato.Checked = Convert.ToBoolean(dr["UtenteBloccato"].ToString());

                SmtpHostEmail.Text = dr["SmtpHostEmail"].ToString();
                // The "99999" mask lets the port box accept up to five digits.
                SmtpPortEmail.Text = dr["SmtpPortEmail"].ToString();
                ckSSLEmail.Checked = Convert.ToBoolean(dr["SmtpSSLEmail"]);
                SmtpUserNameEmail.Text = dr["SmtpUserNameEmail"].ToString();
                SmtpPasswordEmail.Text = dr["SmtpPasswordEmail"].ToString();

                SmtpHostPEC.Text = dr["SmtpHostPEC"].ToString();
                SmtpPortPEC.Text = dr["SmtpPortPEC"].ToString();
                ckSSLPEC.Checked = Convert.ToBoolean(dr["SmtpSSLPEC"]);
                SmtpUserNamePEC.Text = dr["SmtpUserNamePEC"].ToString();
                SmtpPasswordPEC.Text = dr["SmtpPasswordPEC"].ToString();

                // Roles must be loaded before SelectedValue is set, because the value is matched
                // against the getKey member of the bound list.
                CaricaCboRuoli();
                RoleId.SelectedValue = dr["RoleId"];
                // Loads only the functions already linked to this user; role rules in
                // RoleId_SelectedValueChanged are not applied here because the grid was unbound
                // when the role was set.
                CaricaAbilitazioni(false);
            }
            catch (Exception ex)
            {
                string message = "Errore sql nel caricamento utenti.\r\n";
                MessageBox.Show(message + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        private void impostaCampi()
        {
           
        }
        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Both senders are built with the same endpoint, read from an AppSettings key prefixed
            // with Program.prefixTest; only one of them is used below.
            Email mail = new DataEntityThier.Email(System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            EmailDRARARIX2 mail2 = new EmailDRARARIX2(System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            try
            {
                // The test goes to the address in the user's own Email field, and that same
                // address is passed for all three address arguments.
                if (MessageBox.Show("Destinatario: " + Email.Text.Trim() + Environment.NewLine + "Conferma invio?", "Prova invio Email",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;
                string ris = "";
                // Any value of "SetVerDraraRix" other than "DRARARIX2", including a missing key,
                // selects Email.SendEmail; otherwise EmailDRARARIX2.SendEmailNoProtocollo gets the
                // same arguments. An empty port makes Convert.ToInt32 throw, and the catch shows
                // that message.
                if (System.Configuration.ConfigurationManager.AppSettings["SetVerDraraRix"] != "DRARARIX2")
                ris = mail.SendEmail(SmtpUserNameEmail.Text.Trim(), SmtpPasswordEmail.Text.Trim(), SmtpHostEmail.Text.Trim(), 
                   Convert.ToInt32(SmtpPortEmail.Text), ckSSLEmail.Checked, Email.Text.Trim(), Email.Text.Trim(), Email.Text.Trim(), 
                   "Prova invio Email", "Messaggio di prova", "", @"\\fileserver.example\\Applicazioni\TiIscritti300\PathModelli\ExternalParms.XML", "AllegatoTest.XML", "");
                else
                    ris = mail2.SendEmailNoProtocollo(SmtpUserNameEmail.Text.Trim(), SmtpPasswordEmail.Text.Trim(), SmtpHostEmail.Text.Trim(),
                   Convert.ToInt32(SmtpPortEmail.Text), ckSSLEmail.Checked, Email.Text.Trim(), Email.Text.Trim(), Email.Text.Trim(),
                   "Prova invio Email", "Messaggio di prova", "", @"\\fileserver.example\\Applicazioni\TiIscritti300\PathModelli\ExternalParms.XML", "AllegatoTest.XML", "");
                // Success is only a reply of "OK" in any letter case; any other reply is turned
                // into an exception so that the single catch reports every failure the same way.
                if (ris.ToUpper() != "OK")
                {
                    throw new Exception("Errore: " + ris);
                } 
                MessageBox.Show("Invio eseguito, controllare.", "Prova invio Email", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Prova invio Email", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void btnPEC_Click(object sender, EventArgs e)
        {
            Email mail = new DataEntityThier.Email(System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            EmailDRARARIX2 mail2 = new EmailDRARARIX2(System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            try
            {
                // Unlike the Email test, the PEC test sends to the PEC username, which is also
                // used for the three address arguments.
                if (MessageBox.Show("Destinatario: " + SmtpUserNamePEC.Text.Trim() + Environment.NewLine + "Conferma invio?", "Prova invio PEC",
                    MessageBoxButtons.YesNo) == DialogResult.No) return;
                string ris = "";
                if (System.Configuration.ConfigurationManager.AppSettings["SetVerDraraRix"] != "DRARARIX2")
                    ris = mail.SendEmail(SmtpUserNamePEC.Text.Trim(), SmtpPasswordPEC.Text.Trim(), SmtpHostPEC.Text.Trim(),
                       Convert.ToInt32(SmtpPortPEC.Text), ckSSLPEC.Checked, SmtpUserNamePEC.Text.Trim(), SmtpUserNamePEC.Text.Trim(), SmtpUserNamePEC.Text.Trim(),
                       "Prova invio PEC", "Messaggio di prova", "", @"\\fileserver.example\\Applicazioni\TiIscritti300\PathModelli\ExternalParms.XML", "AllegatoTest.XML", "");
                else
                    ris = mail2.SendEmailNoProtocollo(SmtpUserNamePEC.Text.Trim(), SmtpPasswordPEC.Text.Trim(), SmtpHostPEC.Text.Trim(),
                   Convert.ToInt32(SmtpPortPEC.Text), ckSSLPEC.Checked, SmtpUserNamePEC.Text.Trim(), SmtpUserNamePEC.Text.Trim(), SmtpUserNamePEC.Text.Trim(),
                   "Prova invio PEC", "Messaggio di prova", "", @"\\fileserver.example\\Applicazioni\TiIscritti300\PathModelli\ExternalParms.XML", "AllegatoTest.XML", "");
                if (ris.ToUpper() != "OK")
                {
                    throw new Exception("Errore: " + ris);
                }
                MessageBox.Show("Invio eseguito, controllare.", "Prova invio PEC", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Prova invio PEC", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Builds item from the checkboxes and then from the form's controls via utilitiesSupport;
        /// the returned table replaces item.
        /// </summary>
        private void impostaHashTableCampi()
        {
            // Clearing first is required because Hashtable.Add throws on a key that is already
            // present, and this method runs again on every save or delete attempt.
            item.Clear();
            item.Add("mUserId", mUserId.ToString());
            // SSL flags are stored as the strings "1" and "0" rather than as booleans, for example
            // a ticked PEC box adds "SmtpSSLPEC" = "1".
            if (ckSSLEmail.Checked) item.Add("SmtpSSLEmail", "1"); else item.Add("SmtpSSLEmail", "0");
            if (ckSSLPEC.Checked) item.Add("SmtpSSLPEC", "1"); else item.Add("SmtpSSLPEC", "0");

            item =utilitiesSupport.setHashTableItem(item, Controls, false);

        }
        /// <summary>
        /// Returns true on every path, including a failed validation or a "No" answer; the visible
        /// outcome is whether the form disposes itself.
        /// </summary>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // The name check guards the cast, so an opener with any other name
                                // is left unrefreshed.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("utenti");
                                Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("utenti");
                            }
                            return true;
                        default:
                            break;
                    }
                }
            }
            return true;
        }
        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.utenti).ToString());
        }
        /// <summary>
        /// Returns false once deletion has been confirmed, whatever the database result, and true
        /// when the user declines.
        /// </summary>
        public override bool Elimina()
        {
            XDocument xmlTabella;
            string descrErrore;
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Utenti tabella = new Utenti();
                impostaHashTableCampi();
                // The delete XML is built from the same item map used for saving, so it carries
                // "mUserId" and the current field values.
                if (tabella.generaXmlDelete(item, out xmlTabella, out descrErrore))
                {
                    // Program.idutente, the logged-in user's id, is passed along with the table
                    // name to ModifyTable.
                    if (_dataInterface.ModifyTable(xmlTabella, Program.idutente, "utenti"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("utenti");
                        Dispose();
                    }
                }
                else MessageBox.Show(descrErrore, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Controllo la validità dei campi previsti per la tabella utenti e restituisco l'informazione
        /// </summary>
        /// <returns></returns>
        private bool ControlloDati()
        {
            Utenti tabella = new Utenti();
            impostaHashTableCampi();
            string message;
            string controllo;
            bool focus;
            // On failure Utenti returns the message and the name of the control to focus.
            if (tabella.controlloDati(item, out message,out controllo, out focus))
            {
                return true;
            }
            else
            {
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Only the form's top-level controls are searched, so a field inside a group box,
                // such as the SMTP or password-question boxes, is not matched and gets no focus.
                foreach (Control ctrl in Controls)
                    if (ctrl.Name == controllo) ctrl.Focus();
                return false;
            }
        }
        private bool Insert()
        {
            try
            {
                Utenti tabella = new Utenti();
                impostaHashTableCampi();
                XDocument xmlTabella;
                string descrErrore;
                // Returns false with a message when XML generation fails, and false without one
                // when ModifyTable returns false; exceptions are shown and also give false.
                if (tabella.generaXmlInsert(item, out xmlTabella, out descrErrore))
                {
                    if (_dataInterface.ModifyTable(xmlTabella, Program.idutente, "utenti"))
                    {
                        return true;
                    }
                }
                else MessageBox.Show(descrErrore, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento dati utenti", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        private bool Aggiorna()
        {
            try
            {
                Utenti tabella = new Utenti();
                impostaHashTableCampi();
                XDocument xmlTabella;
                string descrErrore;
                // Receives both the edited values and the row loaded by Modifica, so dr must not
                // be null here.
                if (tabella.generaXmlUpdate(item, dr, out xmlTabella, out descrErrore))
                {
                    if (_dataInterface.ModifyTable(xmlTabella, Program.idutente, "utenti"))
                    {
                        return true;
                    }
                }
                else MessageBox.Show(descrErrore, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati utenti", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        /// <summary>
        /// Cambia lo stato dei tasti della toolbar in base a quelli richiesti per la maschera
        /// </summary>
        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled first, then close, print and help are re-enabled,
            // while save and delete follow LevelSecurityUser("Utenti",
            // Program.userRoles).UserEnable. The cast requires this form to be hosted by an
            // mdiForm.
            foreach (ToolStripItem x in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                x.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Utenti", Program.userRoles).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Utenti", Program.userRoles).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        private void CaricaCboRuoli()
        {
            DataTable dt;
            List<MyCollection> ListaRes;
            try
            {
                RoleId.Items.Clear();
                // LoweredRoleName becomes the displayed text, which RoleId_SelectedValueChanged
                // compares against "administrator" and "guest".
                dt = _dataInterface.returnData("RoleId, LoweredRoleName", "Roles", "", "");

                // With no roles the combo is left empty and no role is selected.
                if (dt.Rows.Count == 0) return;
                ListaRes = new List<MyCollection>();
                // Inside this loop dr is the local DataRow, which hides the form's dr field that
                // holds the loaded user.
                foreach (DataRow dr in dt.Rows)
                {

                    ListaRes.Add(new MyCollection(dr["RoleId"],
                        dr["LoweredRoleName"].ToString().Trim())
                        );

                }

                RoleId.DataSource = ListaRes;
                RoleId.ValueMember = "getKey";
                RoleId.DisplayMember = "getValue";
                // Selecting index 0 raises SelectedValueChanged, so the first role's rules apply
                // if the permission grid is already bound.
                RoleId.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string message = "Errore sql nel caricamento ruoli\r\n";
                MessageBox.Show(message + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Carica le funzioni della procedura con le relative abilitazioni -> dataGridView
        /// </summary>
        /// <param name="_nuovoUtente">true per inserimento nuovo utente, false per l'update</param>
        private void CaricaAbilitazioni(bool _nuovoUtente)
        {
            DataTable dt = new DataTable();
            try
            {
                // A new user gets every function from TabellaFunzioniProcedura with
                // AbilitatoScrittura forced to true; an existing user gets only the functions
                // linked in LinkUserFunzioni, with their stored flags.
                if (_nuovoUtente)
                    dt = _dataInterface.returnData("IdFunzione,UPPER(Descrizione) as Funzione, Convert(bit,'1') as AbilitatoScrittura", "TabellaFunzioniProcedura", "", "");
                else
                {
                    dt = _dataInterface.returnData("LinkUserFunzioni.IdFunzione,UPPER(Descrizione) as Funzione, AbilitatoScrittura",
                        "LinkUserFunzioni INNER JOIN TabellaFunzioniProcedura ON LinkUserFunzioni.IdFunzione = TabellaFunzioniProcedura.IdFunzione", "UserId = '" + mUserId.ToString() + "'", "");
                }

                dataGridAbilitazioni.DataSource = dt;


                // Column 0 is IdFunzione and stays hidden; column 1 is the description and column
                // 2 is AbilitatoScrittura, which the double-click handler toggles.
                dataGridAbilitazioni.Columns[0].Visible = false;

                dataGridAbilitazioni.Refresh();
            }
            catch (Exception ex)
            {
                string message = "Errore sql nel caricamento abilitazioni\r\n";
                MessageBox.Show(message + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void RoleId_SelectedValueChanged(object sender, EventArgs e)
        {
            // While the grid is unbound, as during the first CaricaCboRuoli call, there are no
            // rows to update.
            if (dataGridAbilitazioni.DataSource == null) return;

            DataRow dr;
            // Matching uses the lowered display text. "administrator" sets every row to writable
            // and "guest" sets every row to read-only, and both lock the grid; any other role
            // unlocks it for manual changes. For example, choosing "guest" with three functions
            // sets all three flags to false.
            switch (RoleId.Text.ToString().ToLower().Trim())
            {
                case "administrator":
                    foreach (DataRow dr2 in ((DataTable)dataGridAbilitazioni.DataSource).Rows)
                    {
                        dr = (DataRow)dr2;
                        dr["AbilitatoScrittura"] = true;
                    }
                    dataGridAbilitazioni.Enabled = false;
                    break;
                case "guest":
                    foreach (DataRow dr2 in ((DataTable)dataGridAbilitazioni.DataSource).Rows)
                    {
                        dr = (DataRow)dr2;
                        dr["AbilitatoScrittura"] = false;
                    }
                    dataGridAbilitazioni.Enabled = false;
                    break;
                default:
                    dataGridAbilitazioni.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The grid is read-only, so a double-click is the only way to change a permission, and it
        /// toggles the current row's AbilitatoScrittura value in the bound DataTable.
        /// </summary>
        private void dataGridAbilitazioni_DoubleClick(object sender, EventArgs e)
        {
            // At least one row must be selected, but the value flipped belongs to CurrentRow, the
            // row holding the current cell.
            if (dataGridAbilitazioni.SelectedRows.Count> 0)
            {
                dataGridAbilitazioni[2, dataGridAbilitazioni.CurrentRow.Index].Value = !Convert.ToBoolean(dataGridAbilitazioni[2, dataGridAbilitazioni.CurrentRow.Index].Value);
            }
        }
    }
}
