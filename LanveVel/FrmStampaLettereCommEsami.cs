using DataEntityThier;
using System;
using System.Data;
using System.Windows.Forms;

namespace LanveVel
{
    /// <summary>
    /// Prospetti Excel delle commissioni della sessione d'esame della riga scelta
    /// (ProspettiCommEsamiStatoPraticanti): il modello è nella cartella PathModelli, con il nome del prospetto.
    /// </summary>
    public partial class FrmStampaLettereCommEsami : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        string mIdTesta = "";

        public FrmStampaLettereCommEsami()
        {
            InitializeComponent();
            rdControlloQuote.Checked = true;
            anno.Text = Program.annoAccesso.ToString();
        }

        /// <summary>
        /// La sessione della riga di "commissioni esami stato praticanti" (colonna IdTesta).
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // Converting to an integer keeps only a number in the SQL filter built below; a
                // value that is not numeric throws and is reported as a load error.
                mIdTesta = Convert.ToInt32(recordDaModificare.Cells["IdTesta"].Value).ToString();
                // Rows[0] throws when no session has this IdTesta, so the form reports the error
                // and returns false.
                DataRow dr = _dataInterface.returnData("Anno, Progressivo, Descrizione", "TestaSessioniEsamiPraticanti", "IdTesta = " + mIdTesta, "").Rows[0];
                sessione.Text = dr["Anno"].ToString() + "/" + dr["Progressivo"].ToString() + " " + dr["Descrizione"].ToString().Trim();
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento dei dati" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            // If no option is checked, the quota check is used; if several are, the last one
            // checked in this list wins.
            RadioButton scelta = rdControlloQuote;
            foreach (RadioButton rd in new[] { rdControlloQuote, rdCommissariDefinitivi, rdSegnalazioneMinistero, rdSegnalazioneCommissari })
                if (rd.Checked) scelta = rd;

            // The template name is the option's label in lower case, so "Controllo quote
            // commissari" looks for "controllo quote commissari.xlt". Renaming a label changes
            // which template is looked for.
            string pathFile = System.IO.Path.Combine(System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "PathModelli"], scelta.Text.ToLower() + ".xlt");
            if (!System.IO.File.Exists(pathFile))
            {
                MessageBox.Show("Il modello " + scelta.Text.Trim() + ".xlt non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ProspettiCommEsamiStatoPraticanti prospetti = new ProspettiCommEsamiStatoPraticanti() { IdTesta = mIdTesta };
                string nomeFile;
                if (scelta == rdCommissariDefinitivi)
                {
                    // Only this report takes the year, and the year is passed as typed.
                    prospetti.ElaboraCommissariDefinitivi(pathFile, Program.dataSistemaAccesso, "", anno.Text);
                    nomeFile = "Commissari Definitivi";
                }
                else if (scelta == rdSegnalazioneMinistero)
                {
                    prospetti.ElaboraSegnalazioneMinistero(pathFile, Program.dataSistemaAccesso, "");
                    nomeFile = "SEGNALAZIONE MINISTERO";
                }
                else if (scelta == rdSegnalazioneCommissari)
                {
                    prospetti.ElaboraSegnalazioneCommissari(pathFile, Program.dataSistemaAccesso, "");
                    nomeFile = "SEGNALAZIONE COMMISSARI";
                }
                else
                {
                    prospetti.ElaboraControlloQuoteCommissari(pathFile, Program.dataSistemaAccesso, "");
                    nomeFile = "CONTROLLO QUOTE COMMISSARI";
                }
                this.Cursor = Cursors.Default;
                // Slashes in the short date become underscores so the name shown can be a file
                // name.
                MessageBox.Show(nomeFile + " " + Program.dataSistemaAccesso.ToShortDateString().Replace("/", "_") + ".XLSX salvato sul desktop.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The cursor is reset here too, so a failed report does not leave it busy.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }

        public override void setToolBarButtons()
        {
            // Every toolbar button is disabled first, then only Close and Help are enabled again.
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
