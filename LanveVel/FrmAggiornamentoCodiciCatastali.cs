/*
 * Lets the user choose a file and, after a confirmation prompt, runs an AggiornaCodiciCatastali
 * update for either foreign states or Italian municipalities, depending on the radio buttons. The
 * update's OutputMsg and its two result lists are combined into the result box. An opening frmGrid
 * is then asked to refresh its catastal codes view. Toolbar items come from the MDI parent, and
 * whether the update button is enabled depends on the user's "tabelle" role.
 */
using DataEntityThier;
using System;
using System.IO;
using System.Windows.Forms;

namespace LanveVel
{
    /// <summary>
    /// Aggiorna la tabella dei codici catastali (Belfiore) dal file dei comuni italiani o degli stati esteri
    /// scelto dall'utente (campi separati da ';', prima riga di intestazione).
    /// </summary>
    public partial class FrmAggiornamentoCodiciCatastali : childForm
    {
        public FrmAggiornamentoCodiciCatastali()
        {
            InitializeComponent();
            // The Italian option is checked by default so one mode is always selected;
            // btnAggiorna_Click treats anything other than rdEstero checked as Italian.
            rdItalia.Checked = true;
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            // L'aggiornamento riguarda l'intera tabella, non la riga scelta in griglia
            return true;
        }

        private void btnSfoglia_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Title = this.Text;
                dialogo.Filter = "File CSV (*.csv;*.txt)|*.csv;*.txt|Tutti i file (*.*)|*.*";
                if (dialogo.ShowDialog() == DialogResult.OK) txtFile.Text = dialogo.FileName;
            }
        }

        private void btnAggiorna_Click(object sender, EventArgs e)
        {
            // The path is trimmed for both checks and for the value passed on, so a path made only
            // of spaces counts as empty.
            if (txtFile.Text.Trim() == "" || !File.Exists(txtFile.Text.Trim()))
            {
                MessageBox.Show("Selezionare il file da elaborare", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFile.Focus();
                return;
            }
            if (MessageBox.Show("Confermi l'aggiornamento dei codici catastali?", "Conferma", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

            // Utente is set before either run; the chosen path goes into FileEstero or FileItalia
            // and is also passed as the method argument.
            AggiornaCodiciCatastali aggiorna = new AggiornaCodiciCatastali();
            aggiorna.Utente = Program.idutente;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (rdEstero.Checked)
                {
                    aggiorna.FileEstero = txtFile.Text.Trim();
                    aggiorna.EseguiAggiornamentoStatiEsteri(aggiorna.FileEstero);
                }
                else
                {
                    aggiorna.FileItalia = txtFile.Text.Trim();
                    aggiorna.EseguiAggiornamento(aggiorna.FileItalia);
                }

                string esito = "Aggiornamento eseguito." + Environment.NewLine + aggiorna.OutputMsg;
                // Each list is appended only when it is non-null and non-empty, one item per line,
                // so a run with nothing to report shows just OutputMsg.
                if (aggiorna.ListaComuniConDescrizCambiata != null && aggiorna.ListaComuniConDescrizCambiata.Count > 0)
                    esito += Environment.NewLine + "Denominazioni cambiate (codice, denominazione precedente, indirizzi):" + Environment.NewLine + string.Join(Environment.NewLine, aggiorna.ListaComuniConDescrizCambiata) + Environment.NewLine;
                if (aggiorna.ListaNominativiCodDeprecatoUtilizzato != null && aggiorna.ListaNominativiCodDeprecatoUtilizzato.Count > 0)
                    esito += Environment.NewLine + "Codici deprecati presenti negli indirizzi (codice;denominazione;codice fiscale;nominativo):" + Environment.NewLine + string.Join(Environment.NewLine, aggiorna.ListaNominativiCodDeprecatoUtilizzato) + Environment.NewLine;
                txtEsito.Text = esito;

                // The refresh happens only when the opener's Name is "frmGrid", because the cast
                // to frmGrid depends on that name.
                if (OpenerForm != null && OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("codici catastali");
            }
            catch (Exception ex)
            {
                // Any exception from the update skips the grid refresh and shows its message both
                // in the result box and in a dialog.
                txtEsito.Text = ex.Message;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The wait cursor is restored whether the update succeeds or fails.
                this.Cursor = Cursors.Default;
            }
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
        }

        public override void setToolBarButtons()
        {
            // Every main toolbar item is disabled first, and then only close and help are
            // re-enabled.
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
            btnAggiorna.Enabled = new LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
        }
    }
}
