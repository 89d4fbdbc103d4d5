/*
 * Takes a matricola and a date from the form and shows the anzianità and medaglia type computed by
 * CalcoloAnzianitàMedaglie. The date is validated first, then the matricola is resolved to an
 * IdDatiIscritto through DataInterface. Only then is the calculation run. Errors from the lookup
 * or the calculation are shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Anzianità d'iscrizione di un iscritto e medaglia che le spetta (CalcoloAnzianitàMedaglie) alla
    /// data indicata, con o senza le iscrizioni precedenti dello stesso codice fiscale.
    /// </summary>
    public partial class FrmCalcoloAnzianitàMedaglie : childForm
    {
        private UtilitiesSupport util = new UtilitiesSupport();

        public FrmCalcoloAnzianitàMedaglie()
        {
            InitializeComponent();
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            // A rejected date stops here, before the database is queried.
            if (!util.IsDate(datafine.Text, true))
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                datafine.Focus();
                return;
            }
            try
            {
                // The matricola is normalized as int32 and placed into the filter text. Only the
                // first returned row is used below.
                DataTable iscritto = new DataInterface().returnData("IdDatiIscritto", "DatiIscritto", "Matricola = " + util.normalize(matricola.Text, "int32"), "");
                if (iscritto.Rows.Count == 0)
                {
                    MessageBox.Show("Matricola inesistente", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    matricola.Focus();
                    return;
                }
                // Inputs are set before EseguiCalcolo, and the Out properties are read only after
                // it has run.
                CalcoloAnzianitàMedaglie calcolo = new CalcoloAnzianitàMedaglie();
                calcolo.IdIscritto = Convert.ToInt32(iscritto.Rows[0]["IdDatiIscritto"]);
                calcolo.DataFine = Convert.ToDateTime(datafine.Text);
                calcolo.TrattaStorico = ckStorico.Checked;
                calcolo.EseguiCalcolo();
                anzianitatotale.Text = calcolo.OutAnzianitàTotale.ToString();
                tipomedaglia.Text = calcolo.OutTipoMedaglia;
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, conversion or calculation ends up here, and the
                // result boxes keep their previous text.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled first. That includes close and help, so they must be
            // re-enabled after the loop.
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the int value of the medaglie menu topic, passed as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.medaglie).ToString());
        }
    }
}
