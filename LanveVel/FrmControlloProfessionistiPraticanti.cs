/*
 * One button handler does the work: it copies each from/to filter and the active-trainees checkbox
 * into ElaboraControlloProfessionistiPraticanti, built with Program.dataSistemaAccesso, and binds
 * the table it returns to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Controllo dei professionisti e dei loro praticanti (ElaboraControlloProfessionistiPraticanti):
    /// i filtri della maschera diventano i limiti della classe, il risultato va nella griglia.
    /// </summary>
    public partial class FrmControlloProfessionistiPraticanti : childForm
    {
        private UtilitiesSupport util = new UtilitiesSupport();

        public FrmControlloProfessionistiPraticanti()
        {
            InitializeComponent();
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ElaboraControlloProfessionistiPraticanti controllo = new ElaboraControlloProfessionistiPraticanti(Program.dataSistemaAccesso);
                controllo.Ordine = ordine.Text;
                // The masked text passes through util.normalize with "int32" before
                // Convert.ToInt32; if either call throws, the catch shows the message and the grid
                // keeps its previous data.
                controllo.MatricolaDa = Convert.ToInt32(util.normalize(matricolada.Text, "int32"));
                controllo.MatricolaA = Convert.ToInt32(util.normalize(matricolaa.Text, "int32"));
                controllo.SubcodiceDa = subcodiceda.Text;
                controllo.SubcodiceA = subcodicea.Text;
                controllo.CognomeDa = cognomeda.Text;
                controllo.CognomeA = cognomea.Text;
                controllo.NomeDa = nomeda.Text;
                controllo.NomeA = nomea.Text;
                controllo.SoloPraticanti = ckSoloPraticanti.Checked;
                DataTable dt = controllo.EseguiControllo();
                // Bound before the row count is checked, so an empty result still clears earlier
                // rows from the grid.
                dataGridRisultato.DataSource = dt;
                if (dt.Rows.Count == 0) MessageBox.Show("Nessun dato da elaborare", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                // In finally, so the default cursor comes back both after success and after a
                // caught error.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Every toolbar button is disabled except close and help.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            // Opens the help topic whose id is the stampe entry of Program.menuTopic.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }
    }
}
