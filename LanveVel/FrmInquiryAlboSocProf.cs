/*
 * Shows one professional-company register record read-only. Modifica does the work. It takes the
 * id from the selected grid row and locks the fields. It then loads the record row into the text
 * boxes by column name, fills the two combos and computes seniority. Last, it fills six detail
 * grids through CaricaGriglia. The id and the two date strings are fields set in Modifica and read
 * later by CalcolaAnzianità. The position combo must be loaded before that call. Salva and Elimina
 * only return true, and the toolbar keeps just close, print and help.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Interrogazione (sola lettura) di una S.T.P. dell'Albo, come FrmInquiryAlbo per l'iscritto:
    /// dati della società, anzianità (CalcoloAnzianitàIscrittiSTP) e le griglie di provvedimenti,
    /// soci, trasferimenti, esoneri, sanzioni e sigilli.
    /// </summary>
    public partial class FrmInquiryAlboSocProf : childForm
    {
        /// <summary>
        /// Used only by CaricaGriglia to read the detail tables.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Set in Modifica and read by CalcolaAnzianità, together with the two date strings below,
        /// which keep the raw row text until conversion.
        /// </summary>
        private int mIdDatiSocProf;
        private string mDecorrenzaIscrizione;
        private string mDeliberaCancellazione;
        private DataRow dr;

        public FrmInquiryAlboSocProf()
        {
            InitializeComponent();
        }

        private void FrmInquiryAlboSocProf_Load(object sender, EventArgs e)
        {
            // Only the mode "nuovo" (any case) is handled, and Nuovo does nothing; other modes
            // leave the form as designed.
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower())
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

        /// <summary>
        /// La riga della griglia "gestione albo s.t.p." ha in Cells[0] l'IdDatiSocProf.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            // This conversion sits before the try, so a missing or non-numeric id is not caught by
            // the message box below.
            mIdDatiSocProf = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
            try
            {
                // Locking runs first, so the fields are never editable while they are being
                // filled.
                impostaCampi();
                AlboSocProf cAlbo = new AlboSocProf();
                dr = cAlbo.query("inquirystp", "DatiSocProf.IdDatiSocProf = " + mIdDatiSocProf.ToString());
                mDecorrenzaIscrizione = dr["DatadecorrenzaIscrizione"].ToString();
                mDeliberaCancellazione = dr["DataDeliberaCancellazione"].ToString();

                // Ogni TextBox o MaskedTextBox della pagina DatiAlbo ha il nome della colonna che mostra
                foreach (Control c in DatiAlbo.Controls)
                {
                    // The row indexer throws if a control name is not a column; the catch below
                    // then reports it as a load error.
                    if (c is TextBox | c is MaskedTextBox) c.Text = dr[c.Name].ToString();
                }
                this.Text = "Interrogazione Dati Albo S.T.P. " + matricola.Text + "-" + DenominazioneAna.Text.Trim();

                // The combo's source is filtered to the record's own position type, so its
                // SelectedValue is that type when CalcolaAnzianità reads it.
                CaricaCboPosizioneGiuridica(dr["tipoposizionegiuridica"].ToString());
                CaricaCboCollegi();
                // L'anzianità non si calcola per la S.T.P. in attesa di iscrizione
                if (dr["tipoposizionegiuridica"].ToString().Trim().ToUpper() != "SA")
                    CalcolaAnzianità();

                // One GridDetailsQuery is reused: each *Details call overwrites its query fields
                // before the paired CaricaGriglia. The provvedimenti grid alone uses a fixed
                // order. The trailing numbers are column indexes to hide, e.g. 0..6 on the soci
                // grid.
                GridDetailsQuery queryParameters = new GridDetailsQuery();
                queryParameters.AlboSocProfGridDetail(mIdDatiSocProf.ToString());
                CaricaGriglia(dataGridprovvedimenti, queryParameters, "DataRevoca asc", 0, 1);
                queryParameters.SociGridDetail(mIdDatiSocProf.ToString());
                CaricaGriglia(dataGridSoci, queryParameters, queryParameters.orderBy, 0, 1, 2, 3, 4, 5, 6);
                queryParameters.TrasferimentiSocProfGridDetails(mIdDatiSocProf.ToString());
                CaricaGriglia(dataGridtrasferimenti, queryParameters, queryParameters.orderBy, 0, 1, 2, 3);
                queryParameters.EsoneriSocProfGridDetails(mIdDatiSocProf.ToString());
                CaricaGriglia(dataGridesoneri, queryParameters, queryParameters.orderBy, 1, 2);
                queryParameters.SanzioniSocProfGridDetails(mIdDatiSocProf.ToString());
                CaricaGriglia(dataGridsanzioni, queryParameters, queryParameters.orderBy, 0, 1, 2);
                queryParameters.SigilliSocProfGridDetails(mIdDatiSocProf.ToString());
                CaricaGriglia(dataGridsigilli, queryParameters, queryParameters.orderBy, 0, 1);
            }
            catch (Exception ex)
            {
                // Every failure in the block, including a missing column, gets this message and
                // makes Modifica return false.
                string messaggio = "Errore sql nel caricamento dei dati\r\n";
                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Carica una griglia di dettaglio nascondendo le colonne degli identificativi; senza
        /// righe la griglia resta vuota.
        /// </summary>
        private void CaricaGriglia(DataGridView griglia, GridDetailsQuery queryParameters, string orderBy, params int[] colonneNascoste)
        {
            DataTable dTable = _dataInterface.returnData(queryParameters.itemName, queryParameters.tableName, queryParameters.whereCond, orderBy);
            // With no rows the grid and its tab caption are left untouched.
            if (dTable.Rows.Count != 0)
            {
                griglia.DataSource = dTable;
                griglia.Refresh();
                // Each hidden index must exist in the result. The parent must be a TabPage, whose
                // caption gets the count appended: "X" with 3 rows becomes "X (3)".
                foreach (int i in colonneNascoste) griglia.Columns[i].Visible = false;
                ((TabPage)griglia.Parent).Text += " (" + dTable.Rows.Count.ToString() + ")";
            }
        }

        private void impostaCampi()
        {
            foreach (Control c in DatiAlbo.Controls)
            {
                // TextBoxBase covers both TextBox and MaskedTextBox.
                if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = true;
            }
            // ComboBox has no ReadOnly, so the combos are disabled instead.
            cboposizionegiuridica.Enabled = false;
            dataprimaiscrizione.ReadOnly = true;
            anzianitàtotale.ReadOnly = true;
            anzianitàcontinuativa.ReadOnly = true;
            cbocollegioprimaiscrizione.Enabled = false;
        }

        /// <summary>
        /// Reports success without saving anything.
        /// </summary>
        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            // The topic id is the numeric value of menuTopic.socprof as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.socprof).ToString());
        }

        public override bool Elimina()
        {
            return true;
        }

        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled, then three are re-enabled by name; MdiParent must be
            // an mdiForm.
            foreach (ToolStripItem t in ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items)
            {
                t.Enabled = false;
            }
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void CalcolaAnzianità()
        {
            try
            {
                CalcoloAnzianitàIscrittiSTP cAnzianità = new CalcoloAnzianitàIscrittiSTP();
                cAnzianità.IdIscrittoSocProf = mIdDatiSocProf;
                // Seniority is counted up to January 1 of the access year, e.g. 2024 gives
                // 01/01/2024; day and month are both 01, so culture order does not matter.
                cAnzianità.DataFine = Convert.ToDateTime("01/01/" + Program.dataSistemaAccesso.Year.ToString());
                cAnzianità.PosizioneGiuridica = cboposizionegiuridica.SelectedValue.ToString();
                // An empty date string throws here, and the catch below shows the message and
                // leaves the output fields unfilled.
                cAnzianità.DataPrimaIscrizioneCollegio = Convert.ToDateTime(mDecorrenzaIscrizione);
                // The cancellation date is passed only for position "SC".
                if (cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "SC")
                    cAnzianità.DataCancellazione = Convert.ToDateTime(mDeliberaCancellazione);
                cAnzianità.Eseguicalcolo();
                anzianitàtotale.Text = cAnzianità.OutAnniIscrizioneTotali.ToString();
                anzianitàcontinuativa.Text = cAnzianità.OutAnniIscrizioneContinua.ToString();
                dataprimaiscrizione.Text = cAnzianità.OutDataPrimaIscrizioneEffettiva.ToString();
                cbocollegioprimaiscrizione.SelectedValue = cAnzianità.OutIdCollegioPrimaIscrizione.ToString();
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown, so Modifica goes on to load the grids.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaCboPosizioneGiuridica(string tipoPos)
        {
            CaricaComboBox utilitiesCbo = new CaricaComboBox();
            // Quotes are doubled for the SQL literal, and both sides are upper-cased for a
            // case-insensitive match.
            cboposizionegiuridica.DataSource = utilitiesCbo.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + tipoPos.Trim().ToUpper().Replace("'", "''") + "'");
            cboposizionegiuridica.ValueMember = "getKey";
            cboposizionegiuridica.DisplayMember = "getValue";
        }

        private void CaricaCboCollegi()
        {
            CaricaComboBox utilitiesCbo = new CaricaComboBox();
            cbocollegioprimaiscrizione.DataSource = utilitiesCbo.CboCollegi();
            cbocollegioprimaiscrizione.ValueMember = "getKey";
            cbocollegioprimaiscrizione.DisplayMember = "getValue";
        }
    }
}
