/*
 * Verifies a role for the typed year and type through MinutaRuolo450, shows its rows in the grid,
 * and then writes the support file from the header values on the form. The two buttons share the
 * minuta field. The verify button keeps it only when VerificaRuolo returns true and clears it on
 * failure or exception. Crea supporto refuses to run unless minuta holds a verified object with at
 * least one row, so verification must always come first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Minuta del ruolo nel tracciato a 450 caratteri (MinutaRuolo450): Verifica ruolo carica e
    /// controlla le righe del ruolo (anno e tipo), Crea supporto scrive il file con i campi di testata
    /// indicati nella maschera.
    /// </summary>
    public partial class FrmMinutaRuolo450 : childForm
    {
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Set by btnElabora_Click and read by btnCreaSupporto_Click; null means there is no valid
        /// verified role to write.
        /// </summary>
        private MinutaRuolo450 minuta;

        public FrmMinutaRuolo450()
        {
            InitializeComponent();
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                minuta = new MinutaRuolo450(Program.dataSistemaAccesso);
                // A year that fails conversion throws here, goes to the catch, and leaves minuta
                // null.
                minuta.AnnoRuolo = Convert.ToInt32(util.normalize(annoruolo.Text, "int32"));
                minuta.TipoRuolo = tiporuolo.Text;
                bool valido = minuta.VerificaRuolo();
                // The grid is bound before validity is checked, so the rows the warning refers to
                // stay visible even when the role is rejected.
                dataGridRisultato.DataSource = minuta.DtElaborazione;
                if (!valido)
                {
                    MessageBox.Show("Ruolo con dati mancanti o errati: vedere le segnalazioni", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Clearing the object blocks Crea supporto until a later verification
                    // succeeds.
                    minuta = null;
                }
                else
                    MessageBox.Show("Soggetti: " + minuta.NumSoggetti.ToString() + " - Totale ruolo: " + minuta.TotaleRuolo.ToString("#,##0.00"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                minuta = null;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCreaSupporto_Click(object sender, EventArgs e)
        {
            // This guard also stops an object that was verified but produced no rows.
            if (minuta == null || minuta.DtElaborazione.Rows.Count == 0)
            {
                MessageBox.Show("Verificare prima un ruolo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Header values are copied on every click, so edits made after verification are used
            // without verifying again.
            minuta.PathDir = percorso.Text.Trim();
            minuta.TipoAtto = tipoatto.Text;
            minuta.CampoB = campoB.Text;
            minuta.CampoG = campoG.Text;
            minuta.CampoH = campoH.Text;
            minuta.CampoI = campoI.Text;
            minuta.CampoJ = campoJ.Text;
            minuta.CampoK = campoK.Text;
            minuta.CampoL = campoL.Text;
            minuta.CampoM = campoM.Text;
            minuta.CampoN = campoN.Text;
            minuta.CampoO = campoO.Text;
            minuta.CampoP = campoP.Text;
            minuta.CampoR = campoR.Text;
            // A blank or whitespace-only value becomes "0", while any other value passes
            // untrimmed, so "  " gives "0" but " 5" stays " 5".
            minuta.CampoS = campoS.Text.Trim() == "" ? "0" : campoS.Text;
            minuta.CampoY = campoY.Text;
            minuta.CampoZ = campoZ.Text;
            minuta.CampoAA = campoAA.Text;
            minuta.CampoBB = campoBB.Text;
            minuta.CampoCC = campoCC.Text;
            minuta.CampoDD = campoDD.Text;
            minuta.CampoHH = campoHH.Text;
            minuta.CampoII = campoII.Text;
            minuta.RecordM10_1 = recordm10_1.Text;
            minuta.RecordM10_2 = recordm10_2.Text;
            minuta.RecordM10_3 = recordm10_3.Text;
            minuta.RecordM10_4 = recordm10_4.Text;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The verified table is handed back to the object. On false, MessageMinuta holds
                // the reason shown to the user.
                if (minuta.CreaSupporto(minuta.DtElaborazione))
                    MessageBox.Show("Supporto creato", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(minuta.MessageMinuta, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled, then only close and help are turned back on.
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }
    }
}
