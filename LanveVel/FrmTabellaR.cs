/*
 * Maintains the Word template table TabDefModelliWord. Modifica loads a row by its numeric
 * IdModelli into the fields and the four type radio buttons. Save and delete turn the controls
 * plus a two-letter type code into a Hashtable, which Tabelle converts to XML for
 * DataInterface.ModifyTable. The code maps AL, RE and EP to Albo, Registro and Esami praticanti on
 * load and back on save; any other stored value shows as Tutti and Tutti saves as TT. Ricerca
 * fills the path from a file dialog opened in the configured template folder, and the Word button
 * runs a mail merge of that template against a data view chosen by the selected type.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Configuration;
using Microsoft.Office.Interop.Word;
using DataEntityThier;
using Word = Microsoft.Office.Interop.Word; 

namespace LanveVel
{
    public partial class FrmTabellaR : childForm
    {
        /// <summary>
        /// One data access object serves both the read in Modifica and every ModifyTable write.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Field map rebuilt by impostaHashTableCampi before each check, insert, update or delete.
        /// </summary>
        private Hashtable item = new Hashtable();
        /// <summary>
        /// Key from the first cell of the grid row, converted to int so the query embeds a number.
        /// </summary>
        private int mId;
        /// <summary>
        /// Row loaded by Modifica; it stays null in "nuovo" mode, and Aggiorna passes it to
        /// generaXmlUpdate as the original values.
        /// </summary>
        private DataRow dr;
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmTabellaR()
        {
            InitializeComponent();
        }

        private void FrmTabellaR_Load(object sender, EventArgs e)
        {
            // Only "nuovo", in any letter case, needs setup on load; edit mode is filled by
            // Modifica.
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

        //NUOVO
        public void Nuovo()
        {
            impostaCampi();
            // The Word button is disabled only on the new-record path, so the merge runs on a
            // loaded record.
            btnWord.Enabled = false;
        }

        //MODIFICA
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            //****************CARICAMENTO DATI DA DB****************
            mId = Convert.ToInt32(recordDaModificare.Cells[0].Value);
            // The Convert.ToInt32 above sits outside this try, so only the read and the field
            // loading are caught here.
            try
            {
                //Lettura tabella su DB
                dr = _dataInterface.returnData("*", "TabDefModelliWord", "IdModelli =" + mId.ToString(), "").Rows[0];

                //Caricamento tabella
                idmodelli.Text = dr["IdModelli"].ToString();
                // The key field is disabled here as it is in impostaCampi, so IdModelli is never
                // typed by the user.
                idmodelli.Enabled = false;
                codicemodello.Text = dr["codicemodello"].ToString();
                pathnamemodello.Text = dr["pathnamemodello"].ToString();
                // Codes are compared in upper case, so "ep" checks Esami praticanti; any other
                // value, including an empty one, checks Tutti.
                if (dr["TipologiaModello"].ToString().ToUpper() == "AL") sealbo.Checked = true;
                else if (dr["TipologiaModello"].ToString().ToUpper() == "RE") seregistro.Checked = true;
                else if (dr["TipologiaModello"].ToString().ToUpper() == "EP") seesamipraticanti.Checked = true;
                else setutti.Checked = true;
            }
            catch (Exception expSql)
            {
                // An empty result also lands here, because Rows[0] throws, and the caller gets
                // false.
                string strExpSql = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(strExpSql + expSql.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }

            return true;
        }

        private void impostaCampi()
        {
            // A new record starts with Registro checked, so it saves as RE unless the user changes
            // it.
            idmodelli.Enabled = false;
            seregistro.Checked = true;
        }

        //Imposta la hastable per chiave:valore per fare l'XML
        private void impostaHashTableCampi()
        {
            // Cleared first because Hashtable.Add throws on a duplicate key, and the map is
            // rebuilt on every call.
            item.Clear();
            item.Add("tabella", "TabDefModelliWord");
            // setHashTableItem gets the map and the form's top-level controls, and its return
            // value replaces item.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            // Exactly one type code is added from the radio buttons; with none checked the code is
            // TT.
            if (sealbo.Checked) item.Add("tipologiamodello", "AL");
            else if (seregistro.Checked) item.Add("tipologiamodello", "RE");
            else if (seesamipraticanti.Checked) item.Add("tipologiamodello", "EP");
            else item.Add("tipologiamodello", "TT");
        }

        //SALVA (nuovo e modifica)
        public override bool Salva()
        {
            // ControlloDati rebuilds item, and Insert or Aggiorna rebuild it again from the same
            // controls.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // "modelli word" names the grid content to reload.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("modelli word");
                                this.Dispose();
                            }
                            // True is returned whether or not Insert succeeded; on failure the
                            // form stays open.
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("modelli word");
                            }
                            return true;
                    }
                }
            }

            // Every path of Salva returns true, including a failed check or a declined
            // confirmation.
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }

        //ELIMINA
        public override bool Elimina()
        {
            // Declining returns true; a confirmed delete returns false whatever the write does.
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                Tabelle tabella = new Tabelle();

                XDocument user;
                string msg;

                // The delete XML is built from the values now in the controls, type code included.
                impostaHashTableCampi();

                if (tabella.generaXmlDelete(item, out user, out msg))
                {
                    if (_dataInterface.ModifyTable(user, Program.idutente, "TabDefModelliWord"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("modelli word");
                        this.Dispose();
                    }

                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;

            }
            else
                return true;

        }

        //Controllo dati
        private bool ControlloDati()
        {
            Tabelle tabella = new Tabelle();

            string msg;
            string nomeObject;
            bool contLoop;

            impostaHashTableCampi();

            // controlloDati gives the message and the name of the control to focus when the map
            // fails its checks.
            if (!tabella.controlloDati(item, out msg, out nomeObject, out contLoop))
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Only top-level controls are searched, so the radio buttons inside groupBox4 are
                // not reached by this loop.
                foreach (Control con in this.Controls)
                {
                    if (con.Name == nomeObject)
                    {
                        con.Focus();
                    }
                }

                return false;
            }

            return true;
        }

        //Inserisce i dati nel db
        private bool Insert()
        {
            try
            {
                Tabelle tabella = new Tabelle();

                XDocument user;
                string msg;

                impostaHashTableCampi();

                // A false result from generaXmlInsert carries its reason in msg, shown below.
                if (tabella.generaXmlInsert(item, out user, out msg))
                {
                    // A false result from ModifyTable returns false with no message from this
                    // method.
                    if (_dataInterface.ModifyTable(user, Program.idutente, "TabDefModelliWord"))
                    {
                        return true;
                    }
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

        //Aggiorna i dati nel db
        private bool Aggiorna()
        {
            try
            {
                Tabelle tabella = new Tabelle();

                XDocument user;
                string msg;

                impostaHashTableCampi();

                // dr, the row read in Modifica, is passed next to the new values from item.
                if (tabella.generaXmlUpdate(item, dr, out user, out msg))
                {
                    if (_dataInterface.ModifyTable(user, Program.idutente, "TabDefModelliWord"))
                    {
                        return true;
                    }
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

        //Imposta i tasti della toolbar abilitati o meno
        public override void setToolBarButtons()
        {
            //Disabilita tutti i bottoni
            foreach (ToolStripItem t in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                // Every toolbar item is disabled first, then only close, print, help and the
                // role-checked save and delete are enabled again.
                t.Enabled = false;
            }

            //Abilita i bottoni per questa maschera
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true; //Chiudi maschera

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }

        private void btnricercamodello_Click(object sender, EventArgs e)
        {
            // Only .dot template files are listed.
            openFileDialogWord.Filter = "ELENCO MODELLI files (*.dot)|*.dot";
            openFileDialogWord.Title = "Selezionare un modello Word";
            AppSettingsReader settingsReader = new AppSettingsReader();
            string pathMod = string.Empty;
            // The start folder comes from the app setting named Program.prefixTest plus
            // "PathModelli"; GetValue throws if the key is missing, and this call is outside any
            // try.
            pathMod = (String)settingsReader.GetValue(Program.prefixTest+"PathModelli", pathMod.GetType());
            // Trimming then appending gives exactly one trailing backslash: "C:\Mod\\" and
            // "C:\Mod" both become "C:\Mod\".
            openFileDialogWord.InitialDirectory = pathMod.TrimEnd('\\') + "\\";
            openFileDialogWord.FilterIndex = 2;
            // RestoreDirectory puts the process current directory back after the dialog closes.
            openFileDialogWord.RestoreDirectory = true;

            if (openFileDialogWord.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The full path of the chosen file fills the field saved as pathnamemodello.
                    pathnamemodello.Text = openFileDialogWord.FileName;
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "Tabella Modelli", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnWord_Click(object sender, EventArgs e)
        {
            try
            {
                // Every merge call passes "0=1" and the lower-cased template path; the flags and
                // the view change with the selected type, and Albo or Registro use the last call
                // with an empty view name and their own checked states as the first two flags.
                LettereCertificatiWord lcw = new LettereCertificatiWord();
                // For Tutti, a code equal to "etichette" after trimming, in any case, merges
                // renamed address columns from ViewListaAnagraficaEtichette; any other code merges
                // every column of ViewListaAnagrafica.
                if (setutti.Checked)
                {
                    if (codicemodello.Text.ToLower().Trim() == "etichette")
                        lcw.CreaMailmerge("0=1", pathnamemodello.Text.ToLower(), true, true, true, false, "ViewListaAnagraficaEtichette", "Nominativo,IndirizzoResidenza as Indirizzo, ComuneResidenza as Localita, CapResidenza as CAP, ProvinciaResidenza as PR", "");
                    else
                        lcw.CreaMailmerge("0=1", pathnamemodello.Text.ToLower(), true, true, true, false, "ViewListaAnagrafica", "*", "");
                }
                else if (seesamipraticanti.Checked)
                    if (pathnamemodello.Text.ToLower().IndexOf("commissari") != -1) //stampa per commissari tabella commissari
                    {
                        // Under Esami praticanti, a path with "commissari" anywhere in it, as in a
                        // file named commissari.dot, merges ViewCommissariEsami; any other path
                        // merges ViewCandidatiEffettiviEsami.
                        lcw.CreaMailmerge("0=1", pathnamemodello.Text.ToLower(), false, false, true, false, "ViewCommissariEsami", "*", "");
                    }
                    else //stampa per candidato effettivo  tabella candidati
                    {
                        lcw.CreaMailmerge("0=1", pathnamemodello.Text.ToLower(), false, false, true, false, "ViewCandidatiEffettiviEsami", "*", "");
                    }
                else
                    lcw.CreaMailmerge("0=1", pathnamemodello.Text.ToLower(), seregistro.Checked, sealbo.Checked, true, false, "", "*", "");
            }
            catch (System.IO.IOException ex)
            {
                // IO errors and all other exceptions are shown alike, with their message and the
                // form title.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
