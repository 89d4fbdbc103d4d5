/*
 * Lets the user create, edit or delete one row of the TipoMotRitMedaglie table, a code of up to
 * four characters plus a description of up to fifty, inside the MDI child-form framework. The host
 * sets Modalita, calls Modifica to load an existing row into the text boxes, and later calls Salva
 * or Elimina from the toolbar. Validation, insert, update and delete all first rebuild the shared
 * item Hashtable through impostaHashTableCampi; Tabelle turns it into an XML document that
 * DataInterface.ModifyTable applies for Program.idutente. The row loaded by Modifica stays in dr
 * and is the basis of the update, so Modifica must run before an update is saved.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Tabella motivi ritiro medaglie
    /// </summary>
    public class FrmTabellaK : childForm
    {
        /// <summary>
        /// Row as read by Modifica; it stays null until Modifica succeeds, and Aggiorna passes it
        /// to generaXmlUpdate.
        /// </summary>
        private DataRow dr;
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt from scratch by impostaHashTableCampi before each validation, insert, update or
        /// delete.
        /// </summary>
        private Hashtable item= new Hashtable();
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// handles form
        /// </summary>
        public FrmTabellaK()
        {
            InitializeComponent();
        }

        private void FrmTabellaK_Load(object sender, System.EventArgs e)
        {
            // Check form usage (Insert, Update, etc.)
            if (Modalita != string.Empty)
            {
                // Lower-casing lets any capitalisation of the mode match; no other mode does
                // anything here, because in edit mode the fields are filled by Modifica instead.
                switch (Modalita.ToLower())
                {
                    // Insert
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }

        /// <summary>
        /// creates a new record.
        /// </summary>
        public void Nuovo()
        {
            // impostaCampi has an empty body, so a new record starts from the blank values set by
            // the designer.
            impostaCampi();
        }

        /// <summary>
        /// Overload Modifica
        /// </summary>
        /// <param name="recordDaModificare">reecord to modify</param>
        /// <returns>edit status (bool)</returns>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // Single quotes in the selected key are doubled so that they stay inside the SQL
                // literal, e.g. A'B becomes idtiporitiro ='A''B'. When no row matches, Rows[0]
                // throws, and the catch below reports it and returns false.
                dr = _dataInterface.returnData("idtiporitiro, Descrizione", "TipoMotRitMedaglie", "idtiporitiro ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'","").Rows[0];

                idtiporitiro.Text = dr["idtiporitiro"].ToString();
                descrizione.Text = dr["descrizione"].ToString().Trim();

                // The code is the key just used for the lookup, so it is locked while an existing
                // row is edited; in insert mode it stays editable.
                idtiporitiro.ReadOnly = true;
            }
            catch (Exception ex)
            {
                string msg = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        #region controllo dati
        private void impostaHashTableCampi()
        {
            // Clearing first keeps entries from a previous call out of the new XML.
            item.Clear();
            item.Add("tabella", "TipoMotRitMedaglie");
            // The Hashtable returned by setHashTableItem, filled from the form's top-level
            // controls, replaces item.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }
        #endregion
        /// <summary>
        /// stores data
        /// </summary>
        /// <returns>boolean</returns>
        public override bool Salva()
        {
            // ControlloDati shows its own message and moves the focus when the check fails. Salva
            // returns true on every path, whether the user confirms or not.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        // --- INSERT ----------
                        case "nuovo":
                            if (Insert())
                            {
                                // The opener is recognised by its Name, and its grid is refreshed
                                // with the key "motivo ritiro medaglie" so that the change shows
                                // up.
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("motivo ritiro medaglie");
                                this.Dispose();
                            }
                                return true;
                        // --- UPDATE ----------
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("motivo ritiro medaglie");
                            }
                                return true;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Carica l'help in linea specifico della form
        /// </summary>
        public override void HelpTopic()
        {
            // The help topic id is the integer value of Program.menuTopic.tabelle, passed as a
            // string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }
        /// <summary>
        /// deletes record
        /// </summary>
        /// <returns>boolean</returns>
        public override bool Elimina()
        {
                    // Declining returns true and leaves the form open. After a confirmed attempt
                    // the method returns false whatever the outcome.
                    if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                    Tabelle tab = new Tabelle();
                        impostaHashTableCampi();            
                        XDocument docMod;
                        string output;
                        // The delete XML is built from the same control values as an insert; on
                        // failure, output carries the message shown below.
                        if (tab.generaXmlDelete(item, out docMod, out output))
                        {
                            // If ModifyTable returns false, the form stays open and no message is
                            // shown here.
                            if (_dataInterface.ModifyTable(docMod, Program.idutente, "TipoMotRitMedaglie"))
                            {
                                if (OpenerForm.Name == "frmGrid")
                                    ((frmGrid)OpenerForm).AggiornaGrid("motivo ritiro medaglie");
                                this.Dispose();
                            }

                        }
                        else
                            MessageBox.Show(output, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                    }
            return true;             
        }              
        #region metodo interno
        private bool ControlloDati()
        {
           DataEntityThier.Tabelle tab = new DataEntityThier.Tabelle();
            impostaHashTableCampi();
            string msg; string control; bool record;
            // The check returns the message to show and the name of the control to focus.
            if (tab.controlloDati(item, out msg, out control, out record))
            {
                return true;
            }
            else
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Only direct children of the form are searched, matched by Name against the
                // returned control name.
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.Name == control)
                    {
                        ctrl.Focus();
                    }
                }
                return false;
            };
        }
        /// <summary>
        /// INSERT INTO the table
        /// </summary>
        /// <returns>true if it's successful</returns>
        private bool Insert()
        {
            // Any exception while building or applying the XML is shown under its own title and
            // reported as false.
            try
            {
             DataEntityThier.Tabelle tab = new DataEntityThier.Tabelle();
                impostaHashTableCampi();
                XDocument docMod;
                string msg;
                if (tab.generaXmlInsert(item, out docMod, out msg))
                {
                    // A false result from ModifyTable gives false without a message from this
                    // method.
                    if (_dataInterface.ModifyTable(docMod, Program.idutente, "TipoMotRitMedaglie"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        private bool Aggiorna()
        {
            try
            {
            Tabelle tab = new Tabelle();
                impostaHashTableCampi();
                XDocument docMod;
                string msg;
                // The update XML receives both the current control values and the row originally
                // loaded into dr.
                if (tab.generaXmlUpdate(item, dr,out docMod, out msg ))
                {
                    if (_dataInterface.ModifyTable(docMod, Program.idutente, "TipoMotRitMedaglie"))
                    {
                        return true;
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
     }
     
     #endregion

        /// <summary>
        /// abilita/disabilita i tastini nella toolbar secondo le impostazioni di Security
        /// </summary>
        public override void setToolBarButtons()
        {
            // Every toolbar button is disabled first and then selectively re-enabled. Save and
            // delete depend on LevelSecurityUser for "tabelle"; close, print and help are always
            // on. The loop variable item hides the form's item field inside this loop.
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = (new LevelSecurityUser("tabelle", Program.userRoles)).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = (new LevelSecurityUser("tabelle", Program.userRoles)).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        /// <summary>
        /// disponi la form
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so in practice only base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private System.Windows.Forms.Label lblIdent;
        /// <summary>
        /// Its Name equals the column name read back in Modifica; MaxLength caps the code at four
        /// characters.
        /// </summary>
        private System.Windows.Forms.TextBox idtiporitiro;
        /// <summary>
        /// Its Name is the column name used in Modifica; MaxLength caps the description at fifty
        /// characters.
        /// </summary>
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIdent = new System.Windows.Forms.Label();
            this.idtiporitiro = new System.Windows.Forms.TextBox();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(260, 99);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(51, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // idtiporitiro
            // 
            this.idtiporitiro.AcceptsReturn = true;
            this.idtiporitiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idtiporitiro.Location = new System.Drawing.Point(353, 96);
            this.idtiporitiro.MaxLength = 4;
            this.idtiporitiro.Name = "idtiporitiro";
            this.idtiporitiro.Size = new System.Drawing.Size(48, 21);
            this.idtiporitiro.TabIndex = 1;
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
            // FrmTabellaK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.idtiporitiro);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaK";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Motivo Ritiro Medaglie";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaK_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
