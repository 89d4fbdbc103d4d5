/*
 * Edits one row of TabellaParametriControlloProfessionista, which holds a validity start date, an
 * end date and two two-digit integer limits keyed by IdParametri. Modalita picks the path: "nuovo"
 * fills default values on load, while Modifica loads an existing row by id and keeps it in dr.
 * Validation, insert, update and delete each rebuild the shared item hashtable from the form's
 * controls and pass it to Tabelle, which checks it or builds an XML document that
 * DataInterface.ModifyTable applies. After a successful write, the opener grid is refreshed when
 * it is frmGrid, and the form is disposed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using System.Xml.Linq;

namespace LanveVel
{
    public partial class FrmTabellaT : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Reused by every save, check and delete; impostaHashTableCampi clears and refills it, so
        /// it only reflects the controls as they were at its last call.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmTabellaT()
        {
            InitializeComponent();
            // With mask "99", setting int here makes each box parse its text as an integer on
            // validation and raise TypeValidationCompleted, handled by
            // maskedInt32_TypeValidationCompleted.
            this.anzianitàminima.ValidatingType = typeof(int);
            this.maxpraticantiattivi.ValidatingType = typeof(int);
        }

        private void FrmTabellaT_Load(object sender, EventArgs e)
        {
            // Only "nuovo" is acted on; any other mode leaves the controls untouched here, so
            // their contents come from whatever filled them, such as Modifica.
            if (this.Modalita != string.Empty)
            {
                switch (this.Modalita.ToLower())
                {
                    case "nuovo":
                        this.Nuovo();
                        break;
                }
            }
        }

        /// <summary>
        /// Assigned only in Modifica, so it stays 0 for a new record; impostaHashTableCampi copies
        /// it into item under "mId".
        /// </summary>
        private int mId;
        /// <summary>
        /// Null until Modifica loads a row; Aggiorna passes it to generaXmlUpdate as the current
        /// stored row.
        /// </summary>
        DataRow dr;

        public void Nuovo()
        {
            impostaCampi();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            // The first cell of the selected grid row carries the id; this conversion sits outside
            // the try, so a non-numeric cell throws to the caller instead of showing the message
            // below.
            this.mId = System.Convert.ToInt32(recordDaModificare.Cells[0].Value);
            try
            {
                // CNV_DATA_NORMAL turns the stored dates into text for the masked date boxes;
                // Rows[0] throws when no row matches, which the catch turns into an error message
                // and a false result.
                this.dr = this._dataInterface.returnData(" IdParametri,dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataDecorrenza, dbo.CNV_DATA_NORMAL(Datatermine) as Datatermine, AnzianitàMinima, MaxPraticantiAttivi", "TabellaParametriControlloProfessionista", "IdParametri =" + this.mId.ToString(), "").Rows[0];

                this.idparametri.Text = dr["IdParametri"].ToString();
                // DataRow lookup by column name ignores case, so the lowercase names match
                // AnzianitàMinima and MaxPraticantiAttivi from the query.
                this.anzianitàminima.Text = dr["anzianitàminima"].ToString();
                this.maxpraticantiattivi.Text = dr["maxpraticantiattivi"].ToString();
                this.datadecorrenza.Text = dr["DataDecorrenza"].ToString();
                this.datatermine.Text = dr["Datatermine"].ToString();
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
            return true;
        }

        private void impostaCampi()
        {
            // Defaults cover the access year: for annoAccesso Y the range is "02/01/Y" to
            // "31/12/Y", and both limits start at "0".
            this.datadecorrenza.Text = "02/01/" + Program.annoAccesso.ToString();
            this.datatermine.Text = "31/12/" + Program.annoAccesso.ToString();
            this.anzianitàminima.Text = "0";
            this.maxpraticantiattivi.Text = "0";
        }

        private void impostaHashTableCampi()
        {
            // Clearing first is required because Hashtable.Add throws on a key that is already
            // present, such as "tabella" from an earlier call.
            item.Clear();
            item.Add("tabella", "TabellaParametriControlloProfessionista");
            item.Add("mId", this.mId.ToString());
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        public override bool Salva()
        {
            // Validation runs before the confirmation prompt, and the mode then chooses between
            // Insert and Aggiorna.
            if (this.ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (this.Modalita.ToLower())
                    {
                        case "nuovo":
                            if (this.Insert())
                            {
                                if (this.OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("parametri controllo professionista");
                                this.Dispose();
                            }
                            break;
                        case "modifica":
                            if (this.Aggiorna())
                            {
                                this.Dispose();
                                if (this.OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("parametri controllo professionista");
                            }
                            break;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the numeric value of menuTopic.tabelle, passed as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }

        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Tabelle tabella = new Tabelle();
                XDocument xDoc = null;
                string messaggio = null;
                // The delete XML is built from item, whose "mId" identifies the row; a failure to
                // build it shows the returned message and returns false.
                this.impostaHashTableCampi();
                if (tabella.generaXmlDelete(item, out xDoc, out messaggio))
                {
                        if (this._dataInterface.ModifyTable(xDoc, Program.idutente, "TabellaParametriControlloProfessionista"))
                        {
                            if (this.OpenerForm.Name == "frmGrid") ((frmGrid)this.OpenerForm).AggiornaGrid("parametri controllo professionista");
                            this.Dispose();
                        }
                    }
                else
                {
                    MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        private bool ControlloDati()
        {
            Tabelle tabella = new Tabelle();
            this.impostaHashTableCampi();
            string errore, controllo;
            bool controlloCampoSingolo;
            // On failure Tabelle returns the error text and, in controllo, the name of the
            // offending control, which the loop below focuses so the user lands on that field.
            if (tabella.controlloDati(item, out errore, out controllo, out controlloCampoSingolo))
            {
                return true;
            }
            else
            {
                MessageBox.Show(errore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control ctl in this.Controls)
                {
                    if (ctl.Name == controllo)
                    {
                        ctl.Focus();
                    }
                }
                return false;
            }
        }

        private bool Insert()
        {
            try
            {
                Tabelle tabella = new Tabelle();
                this.impostaHashTableCampi();
                XDocument xDoc;
                string messaggio;
                // Returns true only when the XML is built and ModifyTable succeeds; a false from
                // ModifyTable falls through to the final false with no message from this method.
                if (tabella.generaXmlInsert(this.item, out xDoc, out messaggio))
                {
                    if (this._dataInterface.ModifyTable(xDoc, Program.idutente, "TabellaParametriControlloProfessionista"))
                    {
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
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
                Tabelle tabella = new Tabelle();
                this.impostaHashTableCampi();
                XDocument xDoc;
                string messaggio;
                // The update XML is built from both the current control values in item and the row
                // loaded by Modifica.
                if (tabella.generaXmlUpdate(this.item, this.dr, out xDoc, out messaggio))
                {
                    if (this._dataInterface.ModifyTable(xDoc, Program.idutente, "TabellaParametriControlloProfessionista"))
                    {
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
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
            // Every toolbar item is disabled first, then close, print and help are re-enabled,
            // while save and delete follow the user's rights on "tabelle"; MdiParent must be an
            // mdiForm or the cast throws.
            foreach (ToolStripItem ts in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                ts.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            if (new LevelSecurityUser("tabelle", Program.userRoles).UserEnable)
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = true;
            else
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            if (new LevelSecurityUser("tabelle", Program.userRoles).UserEnable)
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = true;
            else
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = false;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void maskedInt32_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // IsValidInput is false when the box's text cannot be parsed as an int; the loop finds
            // the sender among the form's direct controls by Name and refocuses it.
            if (!e.IsValidInput)
            {
                MessageBox.Show("Campo errato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                foreach (Control ctl in this.Controls)
                {
                    if (ctl.Name == ((Control)sender).Name)
                    {
                        ctl.Focus();
                    }
                }
            }
        }
    }
}
