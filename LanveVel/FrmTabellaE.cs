/*
 * Edits one row of the TipoAttivita table, made of a code of up to four characters and a
 * description of up to 50. When Modalita is "nuovo" the load handler prepares the form for a new
 * record, while Modifica reads the row keyed by a grid row's first cell into the text boxes, locks
 * the code and keeps the row in dr. Validation, insert, update and delete each rebuild the shared
 * item hashtable from the form's controls, hand it to a Tabelle object that checks it or builds a
 * transaction XML document, and send that XML to ModifyTable with the current user id. After a
 * successful write, an opener named frmGrid is refreshed and the form is disposed. Aggiorna reads
 * dr, so Modifica must have loaded a row before an update.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;
using RenviFen;

namespace LanveVel
{
    ///<summary>
    /// Classe form da cui ereditano i form per la gestione delle tabelle
    #region Class FrmTabellaE
    public class FrmTabellaE : childForm
    {
        /// <summary>
        /// One data access object serves both the read in Modifica and every ModifyTable write.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();

        /// <summary>
        /// Shared field map, rebuilt by impostaHashTableCampi before every validation and write; it
        /// holds the table name under "tabella" plus the values collected from the controls.
        /// </summary>
        Hashtable item = new Hashtable();
        /// <summary>
        /// Row loaded by Modifica; Aggiorna passes it to generaXmlUpdate together with the new
        /// values, and nothing assigns it when a record is created.
        /// </summary>
        DataRow dr;

        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        private System.ComponentModel.IContainer components = null;
        private Label lblIdent;
        private TextBox codiceattivita;
        private TextBox descrizione;
        private Label label1;

        public FrmTabellaE()
        {
            InitializeComponent();
        }

        #region private void FrmTabellaE_Load(object sender, EventArgs e)
        private void FrmTabellaE_Load(object sender, EventArgs e)
        {
            // Only "nuovo", compared case-insensitively, triggers setup here; an empty or other
            // Modalita leaves the form as designed.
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
        #endregion private void FrmTabellaE_Load(object sender, EventArgs e)

        #region public void Nuovo()
        ///<summary>
        /// Imposta il form per l'inserimento di un nuovo record
        public void Nuovo()
        {
            impostaCampi();
        }
        #endregion public void Nuovo()

        #region public override bool Modifica(DataGridViewRow recordDaModificare)
        ///<summary>
        /// Imposta il form per la modifica di un record
        ///<param name="recordDaModificare">
        /// DataGridViewRow Record da modificare
        ///</param>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            DataTable dt;

            try
            {
                // Quotes in the key are doubled, so a code such as A'B becomes A''B inside the
                // quoted literal of the filter.
                dt = _dataInterface.returnData("CodiceAttivita, Descrizione", "TipoAttivita", "CodiceAttivita ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "");
                // If no row matches, Rows[0] throws; the catch below shows the error and returns
                // false.
                dr = dt.Rows[0];
                codiceattivita.Text = dr["CodiceAttivita"].ToString();
                descrizione.Text = dr["descrizione"].ToString().Trim();
                // The code identifies the row being edited, so it is locked while the description
                // stays editable.
                codiceattivita.ReadOnly = true;
            }
            catch (Exception e)
            {
                string messaggio = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(messaggio + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                dt = null;
            }
            return true;
        }
        #endregion public override bool Modifica(DataGridViewRow recordDaModificare)

        #region private void impostaCampi()
        ///<summary>
        /// Imposta i campi con i valori di default
        private void impostaCampi()
        {
        }
        #endregion private void impostaCampi()

        #region private void impostaHashTableCampi()
        ///<summary>
        /// Imposta i campi dell'hashtable per la creazione dell'xml di transazione per l'aggiornamento della tabella
        private void impostaHashTableCampi()
        {
            // Clearing first drops values from the previous call; without it, Add would throw on
            // the already present "tabella" key.
            item.Clear();
            item.Add("tabella", "TipoAttivita");
            // The map returned by setHashTableItem replaces item, with values taken from the
            // form's direct child controls.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }
        #endregion private void impostaHashTableCampi()

        #region public override bool Salva()
        ///<summary>
        /// Salva il record
        public override bool Salva()
        {
            // Validation runs before the confirmation prompt, so invalid data shows its message
            // and no prompt appears.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only "nuovo" and "modifica" lead to a write; any other mode does nothing.
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // The Name check guards the cast, so an opener that is not frmGrid
                                // is simply not refreshed.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia attività");
                                Dispose();
                            }
                            break;
                        case "modifica":
                            if (Aggiorna())
                            {
                                Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia attività");
                            }
                            break;
                    }
                }
            }
            // True is returned in every case: after a failed validation, a declined prompt, a
            // failed write or a success.
            return true;
        }
        #endregion public override bool Salva()

        #region public override void HelpTopic()
        ///<summary>
        /// Mostra il topic di help richiamato da f1
        public override void HelpTopic()
        {
            // The help topic id is the integer value of the tabelle menu topic, passed as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }
        #endregion public override void HelpTopic()

        #region public override bool Elimina()
        ///<summary>
        /// Elimina il record
        public override bool Elimina()
        {
            Tabelle tabelle;

            XDocument transXml = null;
            string stringaControllo = null;

            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                tabelle = new Tabelle();
                impostaHashTableCampi();


                // On failure, generaXmlDelete leaves in stringaControllo the message shown in the
                // else branch.
                if (tabelle.generaXmlDelete(item, out transXml, out stringaControllo))
                {
                    // A false result from ModifyTable shows nothing here, and the form stays open.
                    if (_dataInterface.ModifyTable(transXml, Program.idutente, "TipoAttivita"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("tipologia attività");
                        Dispose();
                    }
                }
                else
                    MessageBox.Show(stringaControllo, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Once the user confirms, false is returned whether or not the delete succeeded;
                // true means only that the user declined.
                return false;
            }
            else
                return true;
        }
        #endregion public override bool Elimina()

        #region private bool ControlloDati()
        ///<summary>
        /// Controlla i dati per l'inserimento
        private bool ControlloDati()
        {

            Tabelle tabelle;

            string strControllo;
            string controlliClient;
            Boolean nextFocus;

            tabelle = new Tabelle();
            impostaHashTableCampi();

            // On failure, controlloDati supplies both the message and the name of the control that
            // should get focus.
            if (tabelle.controlloDati(item, out strControllo, out controlliClient, out nextFocus))
                return true;
            else
            {
                MessageBox.Show(strControllo, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the form's direct child controls are searched, and each one whose Name
                // equals controlliClient is focused.
                foreach (Control control in this.Controls)
                {
                    if (control.Name == controlliClient)
                    {
                        control.Focus();
                    }
                }
                return false;
            }
        }
        #endregion private bool ControlloDati()

        #region private bool Insert()
        ///<summary>
        /// Inserisce un nuovo record
        private bool Insert()
        {
            try
            {
                Tabelle tabelle = new Tabelle();
                impostaHashTableCampi();
                XDocument transXml;
                string stringaControllo;
                // On failure, generaXmlInsert leaves the error in stringaControllo, which is shown
                // below.
                if (tabelle.generaXmlInsert(item, out transXml, out stringaControllo))
                {
                    if (_dataInterface.ModifyTable(transXml, Program.idutente, "TipoAttivita"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(stringaControllo, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Reached when XML generation fails, after its message is shown, or when
                // ModifyTable returns false, with no message here.
                return false;
            }
            catch (Exception er)
            {
                // Exceptions from building the map, the XML or the write end up here as a message
                // and a false result.
                MessageBox.Show(er.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion private bool Insert()

        #region private bool Aggiorna()
        ///<summary>
        /// Aggiorna il record
        private bool Aggiorna()
        {
            try
            {
                Tabelle tabelle = new Tabelle();
                impostaHashTableCampi();
                XDocument transXml = null;
                string stringaControllo = null;
                // dr supplies the values read by Modifica, alongside the edited values in item.
                if (tabelle.generaXmlUpdate(item, dr, out transXml, out stringaControllo))
                {
                    if (_dataInterface.ModifyTable(transXml, Program.idutente, "TipoAttivita"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(stringaControllo, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception er)
            {
                // Exceptions are reported with their own caption and turn into a false result, the
                // same as a failed write.
                MessageBox.Show(er.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion private bool Aggiorna()

        #region public override void setToolBarButtons()
        ///<summary>
        /// Sovrascrive il metodo di child form al fine di attivare / disattivare in maniera concordante ai diritti utente i pulsanti del toolStrip
        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled first, so only the five buttons named below end up
            // enabled.
            foreach (ToolStripItem itm in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                itm.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        #endregion public override void setToolBarButtons()

        #region protected override void Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and the call comes from Dispose
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion protected override void Dispose(bool disposing)

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Il metodo InitializeComponent non deve essere modificato.
        /// Il contenuto del metodo può essere modificato utilizzando l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIdent = new System.Windows.Forms.Label();
            this.codiceattivita = new System.Windows.Forms.TextBox();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(225, 100);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(51, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // codiceattivita
            // 
            this.codiceattivita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codiceattivita.Location = new System.Drawing.Point(299, 97);
            this.codiceattivita.MaxLength = 4;
            this.codiceattivita.Name = "codiceattivita";
            this.codiceattivita.Size = new System.Drawing.Size(48, 21);
            this.codiceattivita.TabIndex = 1;
            // 
            // descrizione
            // 
            this.descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(71, 160);
            this.descrizione.MaxLength = 50;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(583, 21);
            this.descrizione.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(296, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrizione";
            // 
            // FrmTabellaE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.codiceattivita);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaE";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tipologia Attività";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Codice generato da Progettazione Windows Form
    }
    #endregion Class FrmTabellaE
}
