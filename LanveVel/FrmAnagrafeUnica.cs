/*
 * Lets the user pick an Excel .xltx template and export records filtered by legal position (IX, IS
 * or both). The constructor disables export and checks both boxes. Choosing a file fills the
 * read-only path box and enables export. The export click validates the input, builds an SQL IN
 * filter, creates AnagrafeUnica with Program.dataSistemaAccesso and that filter, calls
 * ExportToExcel and reports AnagrafeUnica.Message on failure. Nuovo is empty, and Modifica, Salva,
 * Elimina and Edit do nothing but return true.
 */
using System;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using DataEntityThier;
using RenviFen;
using Word = Microsoft.Office.Interop.Word;
using System.Runtime.InteropServices;

namespace LanveVel
{
    public partial class FrmAnagrafeUnica : childForm
    {
        private DataInterface _dataInterface = new DataInterface();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();

        public FrmAnagrafeUnica()
        {
            InitializeComponent();
            // Export stays off until a template is chosen, because the path box is read-only and
            // is filled only from the file dialog.
            btnesporta.Enabled = false;
            ckIX.Checked = true;
            ckIS.Checked = true;
        }

        private void FrmAnagrafeUnica_Load(object sender, EventArgs e)
        {
            // Only the mode "nuovo", in any letter case, is acted on, and it calls Nuovo, which is
            // empty.
            if (this.Modalita != string.Empty)
            {
                switch (this.Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }

        public void Nuovo()
        {
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.anagraficanazionale).ToString());
        }

        public override bool Elimina()
        {
            return true;
        }

        public override bool Edit()
        {
            return true;
        }

        /// <summary>
        /// Shows an error and returns false when no template path is set or both boxes are
        /// unchecked, so the IN list built for the export is never empty.
        /// </summary>
        private bool ControllaDati()
        {
            if (pathnamemodello.Text.Trim() == "")
            {
                MessageBox.Show("Selezionare il modello Excel", "Anagrafe Unica", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false; ;
            }
            if ((!ckIX.Checked)&&(!ckIS.Checked))
            {
                MessageBox.Show("Selezionare almeno una posizione giuridica", "Anagrafe Unica", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The cast throws InvalidCastException if MdiParent is not an mdiForm; all items are
        /// disabled first, then close, print and help are re-enabled by name.
        /// </summary>
        public override void setToolBarButtons()
        {
            //disabilita tutti i bottoni                  
            foreach (ToolStripItem b in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                b.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void btnricercamodello_Click(object sender, EventArgs e)
        {
            openFileDialogWord.Filter = "ELENCO MODELLI files (*.XLTX)|*.XLTX";
            openFileDialogWord.Title = "Selezionare un modello Excel";
            AppSettingsReader settingsReader = new AppSettingsReader();
            string pathModelli = string.Empty;
            // The settings key carries Program.prefixTest in front of "PathModelli", so the
            // template folder is read from whichever key that prefix selects.
            pathModelli = (string)settingsReader.GetValue(Program.prefixTest + "PathModelli", pathModelli.GetType());
            openFileDialogWord.InitialDirectory = pathModelli;
            openFileDialogWord.FilterIndex = 2;
            openFileDialogWord.RestoreDirectory = true;

            if (openFileDialogWord.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    pathnamemodello.Text = openFileDialogWord.FileName;
                    btnesporta.Enabled = true;
                }
                catch (Exception ex)
                {
                    // Let the user know what went wrong.
                    MessageBox.Show(ex.Message, "Anagrafe Unica", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnesporta_Click(object sender, EventArgs e)
        {
            try
            {

                if (ControllaDati())
                {
                    // With both boxes checked the filter becomes "ViewAlbo.TipoPosizioneGiuridica
                    // In ('IX','IS')"; with only IS it becomes "In ('IS')".
                    string filtergiuridica = "";
                    if (ckIX.Checked)
                    {
                        filtergiuridica += @"'IX'";
                    }

                    if (ckIS.Checked)
                    {
                        // A comma is added only when IX is already in the list.
                        if (filtergiuridica == "") filtergiuridica = @"'IS'"; else filtergiuridica += @",'IS'";
                    }

                    filtergiuridica = "ViewAlbo.TipoPosizioneGiuridica In ("+ filtergiuridica + ")";
                    this.Cursor = Cursors.WaitCursor;
                    AnagrafeUnica anag = new AnagrafeUnica(Program.dataSistemaAccesso, filtergiuridica);
                    // A non-empty Message after construction is shown as an error, and the export
                    // is not attempted.
                    if (anag.Message!="")
                    {
                        MessageBox.Show(anag.Message, "Anagrafe Unica", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // On false, the reason is read from the same Message property.
                        if (!anag.ExportToExcel(pathnamemodello.Text)) MessageBox.Show(anag.Message, "Anagrafe Unica", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else MessageBox.Show("Esportazione terminata con successo", "Anagrafe Unica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    this.Cursor = Cursors.Default;
                }
                
            }
            catch (Exception ex)
            {
                // The cursor is reset here too, because an exception thrown above skips the normal
                // reset.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Anagrafe Unica", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
