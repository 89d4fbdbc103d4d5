/*
 * Lets the user create, edit and delete rows of TabellaParametriex818: an identifier, a validity
 * start and end date, and a last assigned code. In "nuovo" mode the load handler fills in
 * defaults; Modifica loads the row picked in the grid and keeps it in dr. Salva validates the form
 * with ControlloDati, then inserts or updates through XML built by Tabelle and sent to
 * DataInterface.ModifyTable. After a successful save or delete, the opening grid is refreshed and
 * the form disposes itself. Each of these steps first rebuilds the shared item hashtable from the
 * table name, mId and the form's controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Xml.Linq;
namespace LanveVel
{
    public partial class FrmTabellaH1 : childForm
    {
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Identifier of the row being edited; only Modifica sets it, so in new mode it stays 0.
        /// </summary>
        private int mId;
        /// <summary>
        /// Row as loaded by Modifica; Aggiorna passes it to generaXmlUpdate, so an update needs
        /// Modifica to have run first.
        /// </summary>
        private System.Data.DataRow dr;
        private Hashtable item = new Hashtable();
        private DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        public FrmTabellaH1()
        {
            InitializeComponent();
            // With int as ValidatingType, TypeValidationCompleted reports whether the text parses
            // as an int; maskedInt32_TypeValidationCompleted handles that result.
            ultimocodiceassegnato.ValidatingType = typeof(int);
        }

        private void FrmTabellaH1_Load(object sender, EventArgs e)
        {
            if (Modalita != string.Empty)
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
        public void Nuovo()
        {
            impostaCampi();
        }



        public override Boolean Modifica(DataGridViewRow recordDaModificare)
        {


            // The row identifier is taken from the first cell of the selected grid row.
            mId = Convert.ToInt32(recordDaModificare.Cells[0].Value);
            try
            {

                // Dates pass through the database function CNV_DATA_NORMAL before going into the
                // date masks; if no row matches, Rows[0] throws, the catch below shows the error
                // and the method returns false.
                dr = _dataInterface.returnData(" IdParametri,dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataDecorrenza, dbo.CNV_DATA_NORMAL(Datatermine) as Datatermine, UltimoCodiceAssegnato", "TabellaParametriex818","IdParametri =" + mId.ToString(), "").Rows[0];


                idparametri.Text = dr["IdParametri"].ToString();
                ultimocodiceassegnato.Text=dr["ultimocodiceassegnato"].ToString();
                datadecorrenza.Text = dr["DataDecorrenza"].ToString();
                datatermine.Text = dr["Datatermine"].ToString() ; 

            }
            catch (Exception ex)
            {
                string strms = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(strms + ex.Message, Text,
                                 MessageBoxButtons.OK, MessageBoxIcon.Stop);
                 return false;
            }
            finally
            {
            }

            return true;


        }

        private void impostaCampi()
        {
            // The start date is "02/01/" followed by the access year, and the code starts at 0.
            datadecorrenza.Text = "02/01/" + Program.annoAccesso.ToString();
            ultimocodiceassegnato.Text = "0";
        }

        private void impostaHashTableCampi()
        {
            // Clearing first matters because item is a reused field and Hashtable.Add throws on a
            // duplicate key.
            item.Clear();
            item.Add("tabella", "TabellaParametriex818");
            item.Add("mId", mId.ToString());
            /* aggiungo item di tutti i controlli per generare xml */
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }


        /// <summary>
        /// Returns true whatever happens, including failed validation, a declined confirmation or a
        /// failed save.
        /// </summary>
        public override Boolean Salva()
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
                                // The opener's grid is refreshed only when the opener is the form
                                // named frmGrid.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri ex 818");
                                Dispose();
                            }
                            break;
                        case "modifica":
                            if (Aggiorna())
                            {
                                Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri ex 818");
                            }
                            break;
                        default:
                            break;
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
        /// Returns false when the user confirms, even if the delete succeeds, and true when they
        /// decline. A false result from ModifyTable shows no message here.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DataEntityThier.Tabelle tb = new DataEntityThier.Tabelle();
                impostaHashTableCampi();
                XDocument xdoc;
                string strmerr;
                if (tb.generaXmlDelete(item, out xdoc, out strmerr))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaParametriex818"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("parametri ex 818");
                        Dispose();
                    }
                }
                else
                    MessageBox.Show(strmerr, Text,
                                     MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            else
                return true;

        }


        /// <summary>
        /// On failure, strmId names the control to blame; the loop searches only the form's
        /// top-level controls by Name and focuses a match.
        /// </summary>
        private Boolean ControlloDati()
        {
            DataEntityThier.Tabelle tb = new DataEntityThier.Tabelle();
            impostaHashTableCampi();

           
            string strmerr;
            string strmId;

            
            /* eseguo i controlli di base */
            Boolean Esito;
            if (tb.controlloDati(item, out strmerr, out strmId, out Esito))
            {
                return true;
            }
            else
            {
                MessageBox.Show(strmerr, Text,
                                 MessageBoxButtons.OK, MessageBoxIcon.Stop);
                foreach (Control c in Controls)
                {
                    if (c.Name == strmId)
                    {
                        c.Focus();
                    }
                }
                return false;
            }
        }


        /// <summary>
        /// Returns true only when both the XML generation and ModifyTable succeed. A false from
        /// ModifyTable returns false with no message here, and any exception is shown and turned
        /// into false.
        /// </summary>
        private bool Insert()
        {
          
            try
            {
                DataEntityThier.Tabelle tb = new DataEntityThier.Tabelle();
                impostaHashTableCampi();
                XDocument xdoc;
                string strmerr;
               
               
                if (tb.generaXmlInsert(item, out xdoc, out strmerr))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaParametriex818")) 
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(strmerr, Text,
                                     MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;

            }
            catch (Exception Exp)
            {
                MessageBox.Show(Exp.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
           
        }

        /// <summary>
        /// Works like Insert, but passes the row loaded by Modifica in dr to generaXmlUpdate.
        /// </summary>
        private bool Aggiorna()
        {
            
            try
            {
                DataEntityThier.Tabelle tb = new DataEntityThier.Tabelle();
                impostaHashTableCampi();
                XDocument xdoc;
                string strmerr;
               
                if (tb.generaXmlUpdate(item, dr, out xdoc, out strmerr))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaParametriex818"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(strmerr, Text,
                                     MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;

            }
            catch (Exception Exp)
            {
                MessageBox.Show(Exp.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
           
        }



        /// <summary>
        /// Save and delete follow the user's rights on "tabelle" from Program.userRoles, while
        /// close, print and help are always enabled.
        /// </summary>
        public override void setToolBarButtons()
        {
            //disabilito la toolstrip ereditata e la scorro
            foreach (object Itm in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                ((ToolStripItem)Itm).Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle",Program.userRoles).UserEnable ;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;



        }

        /// <summary>
        /// When the text does not parse as the control's ValidatingType, the form shows an error
        /// and moves focus back to the sending control, matched by name among the top-level
        /// controls.
        /// </summary>
        private void maskedInt32_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            if (!e.IsValidInput)
            {
                MessageBox.Show("Campo errato", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                foreach (Control c in Controls)
                {
                    if (c.Name == ((Control)sender).Name)
                    {
                        c.Focus();
                    }
                }
            }
        }



    }
}
