/*
 * Validates a four-digit year and builds an AnagrafeNazionale from the access date and that year.
 * It then binds its Result to the grid and later exports the same object into the Excel template
 * typed by the user. The two buttons share the anagrafe field, so Esporta works only after an
 * Elabora run has set it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Elenco dell'Albo per l'anagrafe nazionale (AnagrafeNazionale, SpElencoAlboAnagrafeNazionale):
    /// iscritti, sospesi e cancellati dall'anno indicato, con i controlli in ProcStatus; l'elenco si
    /// esporta nel modello Excel indicato.
    /// </summary>
    public partial class FrmAnagrafeNazionale : childForm
    {
        /// <summary>
        /// Replaced on every Elabora click and read by Esporta; null until the first run.
        /// </summary>
        private AnagrafeNazionale anagrafe;

        public FrmAnagrafeNazionale()
        {
            InitializeComponent();
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            // The mask accepts only digits and the prompt characters are not part of Text, so a
            // trimmed length of 4 means every position is filled; e.g. "202" stops here, while
            // "2020" parses to 2020 below.
            if (annodecorrenza.Text.Trim().Length != 4)
            {
                MessageBox.Show("Indicare l'anno di decorrenza delle cancellazioni", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                annodecorrenza.Focus();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            anagrafe = new AnagrafeNazionale(Program.dataSistemaAccesso, Convert.ToInt32(annodecorrenza.Text));
            this.Cursor = Cursors.Default;
            // A non-empty Message marks a failed run; the grid then keeps whatever it showed
            // before.
            if (anagrafe.Message != "")
            {
                MessageBox.Show(anagrafe.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            dataGridRisultato.DataSource = anagrafe.Result;
        }

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            // Blocks export before any run; the template path from modello is passed exactly as
            // typed, without trimming.
            if (anagrafe == null || anagrafe.Result == null)
            {
                MessageBox.Show("Avviare prima l'elaborazione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            bool esportato = anagrafe.ExportToExcel(modello.Text);
            this.Cursor = Cursors.Default;
            // On a failed export the same Message property carries the reason shown to the user.
            if (esportato)
                MessageBox.Show("Esportazione completata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(anagrafe.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        public override void setToolBarButtons()
        {
            // Disables every item of the MDI parent's main toolbar, then re-enables only close and
            // help; MdiParent must be an mdiForm or the cast throws.
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            // The topic id sent to the help file is the integer value of the menuTopic entry.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.anagraficanazionale).ToString());
        }
    }
}
