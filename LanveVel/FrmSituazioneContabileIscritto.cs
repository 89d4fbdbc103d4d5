/*
 * Shows one member's record read-only and runs the ControlloContributivoIscritti check for that
 * member alone, binding its result to the grid. Modifica loads the record through Albo from the id
 * in the given row's first cell and fills the boxes. The check button reads the matricola back
 * from its box, so it relies on Modifica having filled it. The MDI parent's toolbar is reduced to
 * close, print and help.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel {
    /// <summary>
    /// Controllo contabile di un iscritto (contesto "Controllo Contabile Iscritto" di Gestione Albo),
    /// come FrmSituazioneContabilePraticante: anni dall'iscrizione all'anno di accesso.
    /// </summary>
    public partial class FrmSituazioneContabileIscritto : childForm {
        /// <summary>
        /// Id taken from the row in Modifica; dr keeps the record loaded for it.
        /// </summary>
        private int mIdDatiIscritto;
        private DataRow dr;

        public FrmSituazioneContabileIscritto() {
            InitializeComponent();
            // Set after InitializeComponent so every result bound later sizes its columns to the
            // content of all cells.
            dataGridmorosità.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private void FrmSituazioneContabileIscritto_Load(object sender, EventArgs e) {
            // Only mode "nuovo", in any letter case, calls anything here; the data itself is
            // loaded in Modifica.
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
        /// La riga della griglia "gestione albo" ha in Cells[0] l'IdDatiIscritto.
        /// </summary>
        public override Boolean Modifica(DataGridViewRow recordDaModificare) {
            impostaCampi();
            try {
                // A null or non-numeric cell, or a query that throws, ends in the error box with
                // false; boxes filled before the failure keep their new text.
                mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                Albo datiIscritto = new Albo();
                dr = datiIscritto.query("iscritto", "DatiIscritto.IdDatiIscritto = " + mIdDatiIscritto.ToString());
                matricola.Text = dr["matricola"].ToString();
                posizionegiuridica.Text = dr["tipoposizionegiuridica"].ToString();
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datadecorrenzaiscrizione.Text = dr["DatadecorrenzaIscrizione"].ToString();
                // Appends to the current title: matricola 123, cognome "A " and nome "B" give "
                // 123-A B".
                Text += " " + matricola.Text + "-" + anacognome.Text.Trim() + " " + ananome.Text.Trim();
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
            anacognome.ReadOnly = true;
            ananome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datadecorrenzaiscrizione.ReadOnly = true;
        }
        /// <summary>
        /// The boxes are read-only, so there is nothing to write and saving reports success.
        /// </summary>
        public override bool Salva() {
            return true;
        }
        public override void HelpTopic() {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());
        }
        public override bool Elimina() {
            return false;
        }
        public override void setToolBarButtons() {
            // Requires MdiParent to be an mdiForm; all items are disabled first so only the three
            // enabled below stay usable.
            foreach (ToolStripItem Titem in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                Titem.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void btnControllo_Click(object sender, EventArgs e) {
            try {
                DataEntityThier.ControlloContributivoIscritti cnIscritto = new DataEntityThier.ControlloContributivoIscritti(Program.dataSistemaAccesso);
                // Dall'anno di iscrizione (AnnoIniziale 0) all'anno della data di sistema, per questo solo iscritto
                cnIscritto.AnnoIniziale = 0;
                cnIscritto.AnnoFinale = Convert.ToInt16(Program.dataSistemaAccesso.Year);
                // Matricola 123 sets both bounds to 123, a range of exactly one; empty or
                // non-numeric text makes Convert throw, and the catch shows the message without
                // touching the grid.
                cnIscritto.MatricolaDa = Convert.ToInt32(matricola.Text);
                cnIscritto.MatricolaA = Convert.ToInt32(matricola.Text);
                dataGridmorosità.DataSource = cnIscritto.EseguiControllo();
                dataGridmorosità.Refresh();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
