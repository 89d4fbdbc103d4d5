/*
 * Builds a filtered list of seals delivered or withdrawn. When the process button is clicked, the
 * form copies its range filters into a RitiroConsegnaSigilli object: registration number, surname
 * and name, the decorrenza and provvedimento dates, the seal number and the two check boxes. It
 * then calls EstraiDati and binds the returned table to the result grid. Any failure is reported
 * in a message box, and the cursor is restored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Elenco dei sigilli consegnati o ritirati (RitiroConsegnaSigilli): i filtri della maschera
    /// diventano i limiti della classe, il risultato va nella griglia.
    /// </summary>
    public partial class FrmRitiroConsegnaSigilli : childForm
    {
        /// <summary>
        /// Shared helper for this form: it supplies normalize before each integer conversion and
        /// IsDate before each date conversion.
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();

        public FrmRitiroConsegnaSigilli()
        {
            InitializeComponent();
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RitiroConsegnaSigilli sigilli = new RitiroConsegnaSigilli(Program.dataSistemaAccesso);
                // The text goes through normalize with "int32" before Convert.ToInt32. If the
                // conversion still throws, the catch below shows the message and no query runs.
                sigilli.MatricolaDa = Convert.ToInt32(util.normalize(matricolada.Text, "int32"));
                sigilli.MatricolaA = Convert.ToInt32(util.normalize(matricolaa.Text, "int32"));
                sigilli.CognomeDa = cognomeda.Text;
                sigilli.CognomeA = cognomea.Text;
                sigilli.NomeDa = nomeda.Text;
                sigilli.NomeA = nomea.Text;
                // Le date vuote restano DateTime.MinValue, cioè nessun limite
                if (util.IsDate(datadecorrenzada.Text, true)) sigilli.DataDecorrenzaDa = Convert.ToDateTime(datadecorrenzada.Text);
                if (util.IsDate(datadecorrenzaa.Text, true)) sigilli.DataDecorrenzaA = Convert.ToDateTime(datadecorrenzaa.Text);
                if (util.IsDate(dataprovvedimentoda.Text, true)) sigilli.DataProvvedimentoDa = Convert.ToDateTime(dataprovvedimentoda.Text);
                if (util.IsDate(dataprovvedimentoa.Text, true)) sigilli.DataProvvedimentoA = Convert.ToDateTime(dataprovvedimentoa.Text);
                // Checking ckVecchiSigilli sends 2; otherwise 1 is sent.
                sigilli.SeConsegnaRitiro = ckVecchiSigilli.Checked ? 2 : 1;
                sigilli.SeRitiroSi = ckRitiro.Checked;
                sigilli.NumSigillo = Convert.ToInt32(util.normalize(numsigillo.Text, "int32"));
                DataTable dt = (DataTable)sigilli.EstraiDati(false);
                dataGridRisultato.DataSource = dt;
                // The grid is bound before the empty check, so an empty result still replaces the
                // previous rows, and only then is the notice shown.
                if (dt.Rows.Count == 0) MessageBox.Show("Nessun dato da elaborare", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // If a conversion or EstraiDati fails, DataSource is never assigned, so the grid
                // keeps its previous content.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public override void setToolBarButtons()
        {
            // Every toolbar button is disabled first, so only the two re-enabled below stay active
            // on this form.
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }
    }
}
