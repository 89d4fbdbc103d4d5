/*
 * Shows one S.T.P. record read-only and runs the ControlloContributivoSTP check for that matricola
 * alone, binding its result to the grid. Modifica loads the record through AlboSocProf from the id
 * in the given row's first cell and fills the boxes. The check button later parses the matricola
 * box, so it depends on Modifica having filled it. The MDI parent's toolbar is cut down to close,
 * print and help.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel {
    /// <summary>
    /// Controllo contabile di una S.T.P. (contesto "Controllo Contabile Iscritto S.T.P." di Gestione Albo S.T.P.),
    /// come FrmSituazioneContabilePraticante: anni dall'iscrizione all'anno di accesso.
    /// </summary>
    public partial class FrmSituazioneContabileSocProf : childForm {
        /// <summary>
        /// Id read from the row in Modifica; dr holds the record loaded for it.
        /// </summary>
        private int mIdDatiSocProf;
        private DataRow dr;

        public FrmSituazioneContabileSocProf() {
            InitializeComponent();
            // Applied after InitializeComponent so each result bound later sizes its columns to
            // all cell contents.
            dataGridmorosità.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private void FrmSituazioneContabileSocProf_Load(object sender, EventArgs e) {
            // Only mode "nuovo", compared in lower case, leads anywhere here; loading is done by
            // Modifica.
            if (Modalita != string.Empty) {
                switch (Modalita.ToLower()) {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }
        public void Nuovo() {
        }

        /// <summary>
        /// La riga della griglia "gestione albo s.t.p." ha in Cells[0] l'IdDatiSocProf.
        /// </summary>
        public override Boolean Modifica(DataGridViewRow recordDaModificare) {
            impostaCampi();
            try {
                // A null or non-numeric cell, or a query that throws, lands in the catch and
                // returns false; boxes already filled keep their new text.
                mIdDatiSocProf = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                AlboSocProf datiSocProf = new AlboSocProf();
                dr = datiSocProf.query("stp", "DatiSocProf.IdDatiSocProf = " + mIdDatiSocProf.ToString());
                matricola.Text = dr["matricola"].ToString();
                posizionegiuridica.Text = dr["tipoposizionegiuridica"].ToString();
                denominazioneana.Text = dr["denominazioneana"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datadecorrenzaiscrizione.Text = dr["DatadecorrenzaIscrizione"].ToString();
                // Appends to the current title: matricola 45 and denominazione "X " give " 45-X".
                Text += " " + matricola.Text + "-" + denominazioneana.Text.Trim();
            } catch (Exception ex) {
                string messaggio = "Errore sql nel caricamento dei dati\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        private void impostaCampi() {
            matricola.ReadOnly = true;
            posizionegiuridica.ReadOnly = true;
            denominazioneana.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datadecorrenzaiscrizione.ReadOnly = true;
        }
        /// <summary>
        /// Nothing is editable, so saving writes nothing and reports success.
        /// </summary>
        public override bool Salva() {
            return true;
        }
        public override void HelpTopic() {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.socprof).ToString());
        }
        public override bool Elimina() {
            return false;
        }
        public override void setToolBarButtons() {
            // Requires MdiParent to be an mdiForm; every item is disabled before close, print and
            // help are turned back on.
            foreach (ToolStripItem Titem in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                Titem.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void btnControllo_Click(object sender, EventArgs e) {
            try {
                DataEntityThier.ControlloContributivoSTP cnSocProf = new DataEntityThier.ControlloContributivoSTP(Program.dataSistemaAccesso);
                // Dall'anno di iscrizione (AnnoIniziale 0) all'anno della data di sistema, per questa sola S.T.P.
                cnSocProf.AnnoIniziale = 0;
                cnSocProf.AnnoFinale = Convert.ToInt16(Program.dataSistemaAccesso.Year);
                // Matricola 45 sets both bounds to 45, so only that S.T.P. is checked; empty or
                // non-numeric text makes Convert throw, and the message is shown while the grid
                // keeps its previous content.
                cnSocProf.MatricolaDa = Convert.ToInt32(matricola.Text);
                cnSocProf.MatricolaA = Convert.ToInt32(matricola.Text);
                dataGridmorosità.DataSource = cnSocProf.EseguiControllo();
                dataGridmorosità.Refresh();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
