/*
 * Edits one record of the TipoMotiviSgraDisc table, which has a code of up to 4 characters and a
 * description of up to 50. Modifica reads the record picked in a grid into dr and locks the code.
 * Salva checks the fields, asks for confirmation, then builds insert or update XML from the item
 * hashtable of control values and passes it to DataInterface.ModifyTable; Elimina does the same
 * with delete XML. After a successful write the form refreshes an opener named frmGrid and
 * disposes itself.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataEntityThier;
using System.Xml.Linq;

namespace LanveVel
{
    public class FrmTabellaM : LanveVel.childForm
    {
        /// <summary>
        /// Row loaded by Modifica; Aggiorna passes it to generaXmlUpdate, so an update needs a
        /// successful Modifica first.
        /// </summary>
        DataRow dr;
        Label lblIdent;
        TextBox idmotivo;
        TextBox descrizione;
        Label label1;

        private System.ComponentModel.IContainer components = null;

        public FrmTabellaM()
        {
            InitializeComponent();
        }

        private void FrmTabellaM_Load(object sender, EventArgs e)
        {
            // Only "nuovo" is handled here, in any letter case; any other mode does nothing on
            // load.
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
            // impostaCampi has an empty body, so a new record starts with the empty designer text
            // boxes.
            impostaCampi();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            string messaggio;

            try
            {
                // The key comes from the row's first cell, with quotes doubled, so A'B becomes
                // 'A''B' in the filter. If no row matches, Rows[0] throws, and the catch below
                // returns false.
                dr = _dataInterface.returnData("idmotivo, Descrizione", "TipoMotiviSgraDisc", "idmotivo ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];
                idmotivo.Text = dr["idmotivo"].ToString();
                // The description is trimmed but the code is copied as stored.
                descrizione.Text = dr["descrizione"].ToString().Trim();
                // Locking the code keeps the key that was used to load dr from being changed
                // before the update.
                idmotivo.ReadOnly = true;
            }

            catch (Exception ex)
            {
                messaggio = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void impostaCampi()
        {

        }

        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt by impostaHashTableCampi before each validation, insert, update or delete.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        private void impostaHashTableCampi()
        {
            // Clearing first drops the previous call's entries; the table name is added before the
            // control values are merged in.
            item.Clear();
            item.Add("tabella", "TipoMotiviSgraDisc");
            // The returned hashtable replaces the field, so item is whatever setHashTableItem
            // returns.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            // The opener is checked by name before the cast to frmGrid; any other
                            // opener is not refreshed.
                            if (Insert())
                            {   if (OpenerForm.Name == "frmGrid") 
                                ((frmGrid)OpenerForm).AggiornaGrid("motivazioni sgravi/discarichi");
                                // In "nuovo" the grid is refreshed before Dispose, while in
                                // "modifica" Dispose comes first.
                                this.Dispose();
                            }
                            break;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") 
                                  ((frmGrid)OpenerForm).AggiornaGrid("motivazioni sgravi/discarichi");
                            }
                            break;
                    }
                }
            }

            // Returns true whether validation failed, the user declined, or the write failed.
            return true;
        }


        public override void HelpTopic()
        {
            // The topic id is the enum value cast to int and turned into text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.helptopicClass.frmTabellaM).ToString());
        }

        public override bool Elimina()
        {
            Tabelle DatiTab;
            XDocument outXDoc = null;
            string outError = null;

            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    DatiTab = new Tabelle();
                    impostaHashTableCampi();
                    // The delete XML is built from the current control values, not from dr.
                    if (DatiTab.generaXmlDelete(item, out outXDoc, out outError))
                    {
                        if (_dataInterface.ModifyTable(outXDoc, Program.idutente, "TipoMotiviSgraDisc"))
                        {
                            if (OpenerForm.Name == "frmGrid") 
                            ((frmGrid)OpenerForm).AggiornaGrid("motivazioni sgravi/discarichi");
                            this.Dispose();
                        }
                    }
                    else
                        MessageBox.Show(outError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Returns false after any delete attempt, successful or not; only declining
                    // the confirmation returns true. With no catch block, exceptions reach the
                    // caller.
                    return false;
                }
                finally
                {
                   
                }
               
            }
            else
                return true;
        }

        private bool ControlloDati()
        {

            Tabelle DatiTab;
            string errore;
            string nomeCampoFocus;
            bool dbnull;

            DatiTab = new Tabelle();
            impostaHashTableCampi();
            // On failure controlloDati supplies the message and the name of the control to focus;
            // dbnull is not used afterwards.
            if (DatiTab.controlloDati(item, out errore, out nomeCampoFocus, out dbnull))
                return true;
            else
            {
                MessageBox.Show(errore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only the form's top-level controls are searched for nomeCampoFocus.
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl.Name == nomeCampoFocus)
                    {
                        ctrl.Focus();
                    }
                }
                return false;
            }
        }

        private bool Insert()
        {
            try
            {
                Tabelle DatiTab;
                XDocument outXDoc;
                string outError;

                DatiTab = new Tabelle();
                impostaHashTableCampi();
                // If the XML is built but ModifyTable returns false, no message is shown here and
                // the result is false.
                if (DatiTab.generaXmlInsert(item, out outXDoc, out outError))
                {
                    if (_dataInterface.ModifyTable(outXDoc, Program.idutente, "TipoMotiviSgraDisc"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(outError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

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
                Tabelle DatiTab;
                XDocument outXDoc;
                string outError;

                DatiTab = new Tabelle();
                impostaHashTableCampi();
                // dr supplies the loaded row alongside the edited values; if dr is null here, any
                // exception is caught below.
                if (DatiTab.generaXmlUpdate(item, dr, out outXDoc, out outError))
                {
                    if (_dataInterface.ModifyTable(outXDoc, Program.idutente, "TipoMotiviSgraDisc"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(outError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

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
            // Every toolbar item is disabled first, then only the listed ones are enabled again.
            foreach (ToolStripItem ctr in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                ctr.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }

#region Codice generato da Windows Form Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on an explicit Dispose, not on
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);

        }

        /// <summary>
        /// The text boxes are named idmotivo and descrizione, matching the column names read in
        /// Modifica.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIdent = new System.Windows.Forms.Label();
            this.idmotivo = new System.Windows.Forms.TextBox();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(260, 99);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(51, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice";
            this.lblIdent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.idmotivo.AcceptsReturn = true;
            this.idmotivo.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idmotivo.Location = new System.Drawing.Point(353, 96);
            this.idmotivo.MaxLength = 4;
            this.idmotivo.Name = "idmotivo";
            this.idmotivo.Size = new System.Drawing.Size(48, 21);
            this.idmotivo.TabIndex = 1;

            this.descrizione.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(71, 160);
            this.descrizione.MaxLength = 50;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(583, 21);
            this.descrizione.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(296, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrizione";
            // 
            // FrmTabellaM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.idmotivo);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaM";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Motivazioni Sgravi/Discarichi";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
#endregion

    }
}
