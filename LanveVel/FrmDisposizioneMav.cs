using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmDisposizioneMav : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        DataRow dr;

        // La disposizione, la sua tabella e la sua chiave: qui le disposizioni consolidate (EmissioneMavpagoPA),
        // in FrmNuovoMavMassivo quelle del flusso massivo in preparazione (TmpEmissioneMavpagoPA)
        protected ITable mav = new DisposizioniMav();
        protected string tabella = "EmissioneMavpagoPA";
        protected string chiave = "IdEmissioneMavpagoPA";
        protected string chiaveItem = "mIdEmissioneMavpagoPA";

        // Chiave della disposizione in modifica
        private string mIdDisposizione;

        public FrmDisposizioneMav()
        {
            InitializeComponent();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                dr = mav.query("", tabella + "." + chiave + " = " + Convert.ToInt32(recordDaModificare.Cells[chiave].Value).ToString());
                mIdDisposizione = dr[chiave].ToString();

                CaricaComboBox carica = new CaricaComboBox();
                cbocausale.DataSource = carica.CboCausaliVersamento("naturaGiuridica in ('I') and AttivoSelezione <> 0");
                cbocausale.ValueMember = "getKey";
                cbocausale.DisplayMember = "getValue";
                CodiceIndirizzo.DataSource = carica.CboTipoIndirizzo(false);
                CodiceIndirizzo.ValueMember = "getKey";
                CodiceIndirizzo.DisplayMember = "getValue";

                matricola.Text = dr["Matricola"].ToString();
                cognome.Text = dr["Cognome"].ToString().Trim();
                nome.Text = dr["Nome"].ToString().Trim();
                codicefiscale.Text = dr["CodiceFiscale"].ToString().Trim();
                identificativo.Text = dr["IdIdentificativo"].ToString().Trim();
                annoemissione.Text = dr["AnnoEmissione"].ToString();
                annocompetenza.Text = dr["AnnoCompetenza"].ToString();
                importo.Text = Convert.ToDouble(dr["Importo"].ToString()).ToString("0.00");
                cbocausale.SelectedValue = dr["IdCodiceCausali"].ToString().Trim();
                CodiceIndirizzo.SelectedValue = dr["CodiceIndirizzo"].ToString().Trim();
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento della disposizione" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void impostaHashTableCampi()
        {
            item.Clear();
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
            item[chiaveItem] = mIdDisposizione;
            // L'identificativo della disposizione si ricompone come nell'emissione:
            // identificativo, anno emissione, anno competenza, causale su 4 caratteri, codice fiscale
            item["mNewDisposizione"] = identificativo.Text.Trim() + annoemissione.Text + annocompetenza.Text + item["cbocausale"].ToString().Trim().PadRight(4, ' ') + codicefiscale.Text.Trim();
        }

        private bool ControlloDati()
        {
            impostaHashTableCampi();
            if (mav.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;

            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            foreach (Control cont in this.Controls)
            {
                if (cont.Name == TextBoxName)
                {
                    cont.Focus();
                }
            }
            return false;
        }

        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (Aggiorna())
                    {
                        AggiornaGriglia();
                        this.Dispose();
                    }
                }
            }
            return true;
        }

        private bool Aggiorna()
        {
            try
            {
                impostaHashTableCampi();
                if (mav.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, tabella)) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento disposizione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                impostaHashTableCampi();
                if (mav.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, tabella))
                    {
                        AggiornaGriglia();
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        // La griglia che ha aperto la maschera (frmGrid) si rilegge con la sezione di GridChoice
        private void AggiornaGriglia()
        {
            if (GridChoice != "")
                ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.contabile).ToString());
        }

        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Consolidamento RAV", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Consolidamento RAV", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
