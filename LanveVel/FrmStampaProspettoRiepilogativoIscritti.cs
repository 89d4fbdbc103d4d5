/*
 * Lets the user pick a range of competence years, runs a summary check on enrolled members over
 * that range and shows the result in the RiepilogoIscritti report. btnStampa_Click validates the
 * years with ControlloDati, copies them into a ControlloRiepilogativoIscritti through
 * CreaCondizioni, keeps a copy of the returned DataSet in dtSave and records the time of the run.
 * usaidatisalvati_Click shows that saved DataSet in the same report again without rerunning the
 * check. Edit presets the end year and disables the reuse button, and a successful run enables it
 * again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using RenviFen;

using CrystalDecisions.CrystalReports.Engine;

namespace LanveVel
{
    public partial class FrmStampaProspettoRiepilogativoIscritti : childForm
    {
        private Timer time = new Timer();
        private DataEntityThier.UtilitiesSupport util = new DataEntityThier.UtilitiesSupport();
        /// <summary>
        /// Holds the result of the last successful run so it can be shown again; it starts as an
        /// empty DataSet, not null.
        /// </summary>
        private DataSet dtSave = new DataSet();
        /// <summary>
        /// Time of the last run, shown in the reuse button's caption and in the title of the viewer
        /// it opens.
        /// </summary>
        private DateTime _oraElaborazione;


        #region Metodo generale

        public FrmStampaProspettoRiepilogativoIscritti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the "nuovo" mode, matched case-insensitively, does anything here, and Nuovo is
        /// empty, so loading the form leaves its fields as the designer set them.
        /// </summary>
        private void FrmStampaProspettoRiepilogativoIscritti_Load(object sender, EventArgs e)
        {
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                    default:
                        break;
                }
            }
        }


        public void Nuovo()
        {
        }
        public override Boolean Edit()
        {
            // The end year defaults to the year of the access date, which is also the highest year
            // ControlloDati accepts.
            annoa.Text = Program.dataSistemaAccesso.Year.ToString();
            usaidatisalvati.Enabled = false;
            return true;
           
        }

        /// <summary>
        /// Always reports success, because the form writes nothing.
        /// </summary>
        public override Boolean Salva()
        {

            return true;
           
            
        }


        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }


        /// <summary>
        /// Always reports failure, because the form has nothing to delete.
        /// </summary>
        public override bool Elimina()
        {
            return false;
        }


        #endregion

        #region funzioni private


        /// <summary>
        /// Blank year boxes become "0" before parsing, so an empty start year passes as 0 and later
        /// leaves that bound unset. A range is rejected when the start is after the end, or when
        /// the end is after the access year; for example 2019 to 2021 with an access year of 2020
        /// fails on the second test.
        /// </summary>
        private Boolean ControlloDati()
        {
            if (annoda.Text.ToString().Trim() == "") annoda.Text = "0";
            if (annoa.Text.ToString().Trim() == "") annoa.Text = "0";
            if (Convert.ToInt16(annoda.Text) > Convert.ToInt16(annoa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                annoda.Focus();
                return false;
            }

            if (Convert.ToInt16(annoa.Text) > Program.dataSistemaAccesso.Year)
            {
                MessageBox.Show("Controllare l'intervallo", Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                annoda.Focus();
                return false;
            }
            return true;
        }



        private bool Insert()
        {
            return false;
        }

        private bool Aggiorna()
        {
            return false;
        }

        /// <summary>
        /// Disables every item on the parent's main toolbar, then re-enables only close, print and
        /// help; MdiParent must be an mdiForm or the cast throws.
        /// </summary>
        public override void setToolBarButtons()
        {
            //disabilito la toolstrip ereditata e la scorro
            foreach (object Itm in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                ((ToolStripItem)Itm).Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;


        }




        #endregion

        #region funzioni creazione condizioni

        /// <summary>
        /// Must run after ControlloDati, which puts "0" in blank boxes; Convert.ToInt16 throws on
        /// empty text. Only positive years are copied, so a 0 leaves that bound at whatever the
        /// check object already holds.
        /// </summary>
        private void CreaCondizioni(DataEntityThier.ControlloRiepilogativoIscritti ccontrParm)
        {
            //Anno di analisi
            if (Convert.ToInt16(annoda.Text) > 0) ccontrParm.AnnoIniziale = Convert.ToInt16(annoda.Text);

            //Anno di analisi
            if (Convert.ToInt16(annoa.Text) > 0) ccontrParm.AnnoFinale = Convert.ToInt16(annoa.Text);

        }

        #endregion

        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                ReportDocument reportDoc = new ReportDocument();
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The report path is read from the app settings under the key
                    // Program.prefixTest followed by "PathReport".
                    reportDoc.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\RiepilogoIscritti.rpt");
                    DataEntityThier.ControlloRiepilogativoIscritti contrParm = new DataEntityThier.ControlloRiepilogativoIscritti(Program.dataSistemaAccesso);
                    CreaCondizioni(contrParm);
                    // Copy detaches the saved data from the DataSet returned by the check, so
                    // dtSave keeps this run's rows for later reuse.
                    this.dtSave = contrParm.EseguiControllo().Copy();
                    reportDoc.SetDataSource(this.dtSave);
                    this.usaidatisalvati.Enabled = true;
                    _oraElaborazione = DateTime.Now;
                    usaidatisalvati.Text = "Usa i dati elaborati alle " + _oraElaborazione.ToShortTimeString();
                    ReportViewer _rView = new ReportViewer(reportDoc);
                    _rView.Text = "Situazione riepilogativa Iscritti";
                    _rView.Show();
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    // If the failure happens before dtSave is assigned, the saved data and the
                    // button text from the previous run stay as they were.
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the report file again on each click so every viewer gets its own ReportDocument
        /// bound to the same saved DataSet.
        /// </summary>
        private void usaidatisalvati_Click(object sender, EventArgs e)
        {

            if (this.dtSave != null)
            {
                ReportDocument reportDoc = new ReportDocument();
                try
                {
                    Cursor = Cursors.WaitCursor;
                    reportDoc.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\RiepilogoIscritti.rpt");
                    reportDoc.SetDataSource(this.dtSave);
                    ReportViewer _rView = new ReportViewer(reportDoc);
                    _rView.Text = "(Dati salvati alle " + _oraElaborazione.ToShortTimeString().Trim() + ") Controllo Contributivo Iscritti";
                    _rView.Show();
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    Cursor = Cursors.Default;
                }
            }
        }


    }
}
