/*
 * Copies the form fields into a fresh AnagrafeTributaria, asks it to create the support file and,
 * on success, shows its DtRisultato rows in the grid. Nothing persists between clicks: each press
 * builds a new object from the current field values, so a retry always uses what is on screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Fornitura all'anagrafe tributaria (AnagrafeTributaria.CreaSupporto): i dati dell'ente e della
    /// fornitura della maschera, il file i-anagt + anno nella cartella indicata; la griglia mostra le
    /// righe inviate con le segnalazioni dei controlli.
    /// </summary>
    public partial class FrmAnagrafeTributaria : childForm
    {

        public FrmAnagrafeTributaria()
        {
            InitializeComponent();
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            AnagrafeTributaria tributaria = new AnagrafeTributaria(Program.dataSistemaAccesso);
            // Only the year and the folder are trimmed; every other value is passed as typed,
            // spaces included.
            tributaria.AnnoRiferimentoDati = annoriferimento.Text.Trim();
            tributaria.CodiceFornitura = codicefornitura.Text;
            // The mask allows up to seven digits; a partly filled mask yields a shorter string,
            // since prompt characters are left out of Text.
            tributaria.ProgFileInviato = progressivo.Text;
            tributaria.FlagRiciclo = flagriciclo.Text;
            tributaria.CodiceFiscale = codicefiscale.Text;
            tributaria.Denominazione = denominazione.Text;
            tributaria.Indirizzo = indirizzo.Text;
            tributaria.Comune = comune.Text;
            tributaria.Cap = cap.Text;
            tributaria.Provincia = provincia.Text;
            tributaria.NaturaEnte = naturaente.Text;
            tributaria.PathDir = percorso.Text.Trim();
            this.Cursor = Cursors.WaitCursor;
            bool creato = tributaria.CreaSupporto();
            this.Cursor = Cursors.Default;
            // On failure the grid keeps any earlier result and MessageSeq gives the reason.
            if (!creato)
            {
                MessageBox.Show(tributaria.MessageSeq, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            dataGridRisultato.DataSource = tributaria.DtRisultato;
            MessageBox.Show("Supporto creato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public override void setToolBarButtons()
        {
            // Only close and help stay enabled on the parent toolbar; MdiParent must be an
            // mdiForm.
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            // The topic id is the integer value of the tributaria menu topic.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tributaria).ToString());
        }
    }
}
