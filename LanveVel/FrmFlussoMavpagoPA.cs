/*
 * Verifies an emission and then writes its payment flow file, in two steps driven by two buttons.
 * Verifica emissione builds a FlussoMavpagoPA from the year, tributo and identifier fields and
 * shows its subject count, total and rows. Crea flusso reuses that same instance, adds the bank,
 * dates, texts and file location, and asks it to write the file. Crea flusso only works after a
 * verification that succeeded, because a failed or invalid one clears the shared instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Flusso delle disposizioni Mav/pagoPA di un'emissione (FlussoMavpagoPA): Verifica emissione
    /// conta soggetti e importi e controlla i codici fiscali, Crea flusso scrive il file NomeFile.txt
    /// nella cartella indicata con le righe verificate.
    /// </summary>
    public partial class FrmFlussoMavpagoPA : childForm
    {
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Shared between the two buttons: set by Verifica emissione, reset to null when it throws
        /// or reports invalid codes, then read and completed by Crea flusso.
        /// </summary>
        private FlussoMavpagoPA flusso;

        public FrmFlussoMavpagoPA()
        {
            InitializeComponent();
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                flusso = new FlussoMavpagoPA(Program.dataSistemaAccesso);
                flusso.AnnoEmissione = Convert.ToInt32(util.normalize(annoemissione.Text, "int32"));
                flusso.AnnoCompetenza = Convert.ToInt32(util.normalize(annocompetenza.Text, "int32"));
                flusso.TipoTributo = tipotributo.Text.Trim();
                flusso.IdIdentificativo = ididentificativo.Text;
                // The count, total and grid are filled even when this returns false, so the user
                // can still see the rows behind the failure.
                bool valida = flusso.VerificaEmissione();
                numsoggetti.Text = flusso.NumSoggetti.ToString();
                totale.Text = flusso.TotaleEmissione.ToString("#,##0.00");
                dataGridRisultato.DataSource = flusso.DtElaborazione;
                if (!valida)
                {
                    MessageBox.Show("Emissione con codici fiscali mancanti o errati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Clearing the instance makes Crea flusso refuse until a verification passes.
                    flusso = null;
                }
            }
            catch (Exception ex)
            {
                // Clearing here keeps an earlier verified emission from being written after a
                // failed one.
                flusso = null;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCreaSupporto_Click(object sender, EventArgs e)
        {
            // Also refuses a verified emission that produced no rows.
            if (flusso == null || flusso.DtElaborazione.Rows.Count == 0)
            {
                MessageBox.Show("Verificare prima un'emissione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!util.IsDate(datascadenza.Text, true) || percorso.Text.Trim() == "" || nomefile.Text.Trim() == "")
            {
                MessageBox.Show("Indicare data di scadenza, cartella e nome del file", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            flusso.CodiceAbiBanca = Convert.ToInt32(util.normalize(codiceabi.Text, "int32"));
            flusso.DataScadenzaPagamento = Convert.ToDateTime(datascadenza.Text);
            // Validity dates are optional: if a mask is incomplete, the property is left as it
            // already is on the instance.
            if (util.IsDate(datavaliditainizio.Text, true)) flusso.DataValiditàInizio = Convert.ToDateTime(datavaliditainizio.Text);
            if (util.IsDate(datavaliditafine.Text, true)) flusso.DataValiditàFine = Convert.ToDateTime(datavaliditafine.Text);
            flusso.CausaleDescrittiva = causaledescrittiva.Text;
            flusso.Intestazione = intestazione.Text;
            flusso.NomeFile = nomefile.Text;
            flusso.PathDir = percorso.Text.Trim();
            this.Cursor = Cursors.WaitCursor;
            // The rows written are the ones shown after verification; on false, MessageFlusso
            // carries the reason shown below.
            bool creato = flusso.CreaSupporto(flusso.DtElaborazione);
            this.Cursor = Cursors.Default;
            if (creato)
                MessageBox.Show("Flusso creato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(flusso.MessageFlusso, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Only the close and help buttons of the main toolbar stay enabled while this form is
        /// active.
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
            // The help topic id is the numeric value of menuTopic.contabile, passed as a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.contabile).ToString());
        }
    }
}
