using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmRiepilogoContabilizzazioni : childForm
    {
        public FrmRiepilogoContabilizzazioni()
        {
            InitializeComponent();
        }

        // Sola consultazione di una contabilizzazione: nessun salvataggio né eliminazione
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                DataRow dr = new RiepilogoContabilizzazioni().query("", "IcgsRielContab.IdContabilizzazione = " + Convert.ToInt32(recordDaModificare.Cells["IdContabilizzazione"].Value).ToString());

                idcontabilizzazione.Text = dr["IdContabilizzazione"].ToString();
                datacontabilizzazione.Text = dr["DataContabilizzazione"].ToString();
                computername.Text = dr["ComputerName"].ToString().Trim();
                utente.Text = dr["Utente"].ToString().Trim();
                stato.Text = dr["Stato"].ToString().Trim();
                errore.Text = dr["Errore"].ToString().Trim();
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento della contabilizzazione" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override Boolean Elimina()
        {
            return true;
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
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
