/*
 * Collects filters for receipts of payments (versamenti) or refunds (rimborsi), then either opens
 * a Crystal report that lists them or prints the matching receipts one at a time. Edit fills the
 * payment-form grid, the causale grid and the type combo. The grids' "Selezionato" column, changed
 * by double-click, by the "Tutte" boxes or by a type choice, becomes the set of IDs to filter on.
 * On the start button, ControlloDati first validates the fields and writes defaults into blank
 * ones, and both output paths then read those normalized texts. The report path turns the filters
 * into a Crystal record selection formula plus header formula fields, while StampaRicevute applies
 * the same filters in memory with LINQ on the table returned by ElencoRicevute.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DataEntityThier;
using CrystalDecisions.CrystalReports.Engine;
using RenviFen;
using System.Configuration;


namespace LanveVel
{
    public partial class FrmStampaVersamentiRimborsi : childForm
    {
        string whereCond = "";
        /// <summary>
        /// Only IsDate is used from this helper, to check the typed date bounds.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        DataInterface dataInterface = new DataInterface();
        /// <summary>
        /// Holds the last table loaded by Edit or by the type combo. Each grid keeps the reference
        /// it was handed, so assigning this field again does not rebind a grid that is already
        /// bound.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// The two grids' designed heights, recorded in the constructor so the label clicks can
        /// switch each grid between its normal and enlarged size.
        /// </summary>
        int _dataGridForme = 0;
        int _dataGridCausali = 0;

        public FrmStampaVersamentiRimborsi()
        {
            InitializeComponent();
            // The masks only restrict keystrokes. Setting ValidatingType to int makes each box
            // parse its text as an integer on validation and raise TypeValidationCompleted, which
            // maskedInt32_TypeValidationCompleted handles.
            this.matricolada.ValidatingType = typeof(int);
            this.matricolaa.ValidatingType = typeof(int);
            this.annoda.ValidatingType = typeof(int);
            this.annoa.ValidatingType = typeof(int);
            this.numeroricevutada.ValidatingType = typeof(int);
            this.numeroricevutaa.ValidatingType = typeof(int);
            // Read right after InitializeComponent, so the designer sizes are captured before any
            // click enlarges a grid.
            _dataGridCausali = dataGridCausali.Height;
            _dataGridForme = dataGridForme.Height;
        }

        private void FrmStampaVersamentiRimborsi_Load(object sender, EventArgs e)
        {
            // Modalita comes from the base form. Only the value "nuovo", compared without regard
            // to case, leads to a call, and Nuovo has an empty body.
            if (base.Modalita != string.Empty)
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

        public override bool Edit()
        {
            // The year range defaults to "up to the access year" with an empty start, which
            // ControlloDati later turns into 0.
            this.annoa.Text = Program.dataSistemaAccesso.Year.ToString();
            this.annoda.Text = "";
            // Checking the radio button may raise seversamento_CheckedChanged. The labels are also
            // set here because no event is raised if the button was already checked.
            this.seversamento.Checked = true;
            this.labelversda.Text = "Dalla data Versamento";
            this.labelversa.Text = "Alla data Versamento";
            GridDetailsQuery gridDetailsQuery = new GridDetailsQuery();
            // Only entries whose AttivoSelezione is nonzero are offered. The table must carry the
            // Selezionato and IdFormePagamento columns that btnStampa_Click and StampaRicevute
            // read.
            gridDetailsQuery.ListaFormePagamento("AttivoSelezione <> 0");
            this.dt = this.dataInterface.returnData(gridDetailsQuery.itemName, gridDetailsQuery.tableName, gridDetailsQuery.whereCond, gridDetailsQuery.orderBy);
            this.dataGridForme.DataSource = this.dt;
            this.dataGridForme.Refresh();
            this.dataGridForme.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The same query object is reused for the causali list and read through the same four
            // fields.
            gridDetailsQuery.ListaCausali("AttivoSelezione <> 0");
            this.dt = this.dataInterface.returnData(gridDetailsQuery.itemName, gridDetailsQuery.tableName, gridDetailsQuery.whereCond, gridDetailsQuery.orderBy);
            this.dataGridCausali.DataSource = this.dt;
            this.dataGridCausali.Refresh();
            this.dataGridCausali.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The combo is loaded last. Setting its index in code does not raise
            // SelectionChangeCommitted, so the causali grid keeps the unfiltered list loaded
            // above.
            CaricaCboTipologia();

            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the program's help file at the topic whose ID is the numeric value of
            // menuTopic.stampe, passed as a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }

        public override bool Elimina()
        {
            return false;
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first error, showing a message and
        /// focusing the offending box. It also writes defaults into blank fields, so the form's
        /// texts change even when it returns true.
        /// </summary>
        private bool ControlloDati()
        {
            // Blank years become the widest range: the start becomes 0 and the end becomes the
            // access year.
            if (annoda.Text.ToString().Trim() == "") annoda.Text = "0";
            if (annoa.Text.ToString().Trim() == "") annoa.Text = Program.dataSistemaAccesso.Year.ToString();
            // A blank or 0 receipt number means no bound, so the start becomes 1 and the end
            // becomes 999999. The | operator evaluates both comparisons and gives the same result
            // as ||.
            if (numeroricevutada.Text.ToString().Trim() == "" | numeroricevutada.Text.ToString().Trim() == "0") numeroricevutada.Text = "1";
            if (numeroricevutaa.Text.ToString().Trim() == "" | numeroricevutaa.Text.ToString().Trim() == "0") numeroricevutaa.Text = "999999";
            // Runs after the defaults are written, so a blank box never reaches Convert.ToInt16.
            if (Convert.ToInt16(annoda.Text) > Convert.ToInt16(annoa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoda.Focus();
                return false;
            }
            // For the registration number (matricola), 0 means "no bound", and both output paths
            // skip a bound whose text is "0". For example, from 100 with a blank end gives 100 >
            // 0, so the range is rejected and an upper bound must be typed.
            if (matricolada.Text.ToString().Trim() == "") matricolada.Text = "0";
            if (matricolaa.Text.ToString().Trim() == "") matricolaa.Text = "0";
            if (Convert.ToInt32(matricolada.Text) > Convert.ToInt32(matricolaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricolada.Focus();
                return false;
            }

            // A name without its surname is rejected, because the name filters always compare
            // surname and name together.
            if (nomeda.Text.ToString().Trim() != "" && cognomeda.Text.ToString().Trim() == "")
            {
                MessageBox.Show("Se si digita il nome dal, digitare anche il cognome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }

            if (nomea.Text.ToString().Trim() != "" && cognomea.Text.ToString().Trim() == "")
            {
                MessageBox.Show("Se si digita il nome al, digitare anche il cognome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomea.Focus();
                return false;
            }

            // When the start bound has both surname and name, and the end bound has a surname but
            // no name, the end name is required so that both bounds use the same surname+name
            // comparison. The next block checks the reverse case.
            if (cognomeda.Text.ToString().Trim() != "" && nomeda.Text.ToString().Trim() != "")
            {
                if (cognomea.Text.ToString().Trim() != "" && nomea.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome dal, digitare anche il nome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nomea.Focus();
                    return false;
                }
            }



            if (cognomea.Text.ToString().Trim() != "" && nomea.Text.ToString().Trim() != "")
            {
                if (cognomeda.Text.ToString().Trim() != "" && nomeda.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome al, digitare anche il nome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nomeda.Focus();
                    return false;
                }
            }

            // Blank bounds have already become 1 and 999999 at this point, so they pass this
            // check.
            if (Convert.ToInt32(numeroricevutada.Text) > Convert.ToInt32(numeroricevutaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                numeroricevutada.Focus();
                return false;
            }

            // An untouched date box still shows the mask's slashes, so they are stripped before
            // the blank test. A blank date is allowed and means no bound; only filled text is
            // passed to util.IsDate.
            if (dataversamentoda.Text.Replace("/", "").Trim() != "" && !util.IsDate(dataversamentoda.Text, true))
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataversamentoda.Focus();
                return false;
            }

            if (dataversamentoa.Text.Replace("/", "").Trim() != "" && !util.IsDate(dataversamentoa.Text, true))
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataversamentoa.Focus();
                return false;
            }

            // The order is checked only when both ends are filled; a start later than the end is
            // rejected.
            if (dataversamentoda.Text.Replace("/", "").Trim() != "" && dataversamentoa.Text.Replace("/", "").Trim() != "")
            {
                if (Convert.ToDateTime(dataversamentoda.Text) > Convert.ToDateTime(dataversamentoa.Text))
                {
                    MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataversamentoda.Focus();
                    return false;
                }
            }

            if (datavalutada.Text.Replace("/", "").Trim() != "" && !util.IsDate(datavalutada.Text, true))
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                datavalutada.Focus();
                return false;
            }

            if (datavalutaa.Text.Replace("/", "").Trim() != "" && !util.IsDate(datavalutaa.Text, true))
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                datavalutaa.Focus();
                return false;
            }

            if (datavalutada.Text.Replace("/", "").Trim() != "" && datavalutaa.Text.Replace("/", "").Trim() != "")
            {
                if (Convert.ToDateTime(datavalutada.Text) > Convert.ToDateTime(datavalutaa.Text))
                {
                    MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    datavalutada.Focus();
                    return false;
                }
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

        #region FUNZIONI PER GESTIRE PULSANTI

        /// <summary>
        /// Disables every item on the MDI parent's main toolstrip, then re-enables only close,
        /// print and help by key. The cast requires the form to be a child of an mdiForm.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem o in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                o.Enabled = false;
            }

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        #endregion

        #region BUTTON CLICK

        private void btnStampa_Click(object sender, EventArgs e)
        {
            ReportDocument cr;
            ReportViewer crystalReportViewer;
            DataRow rr;
            string s = "";
            string[] sliste;

            // ControlloDati both validates and fills blank fields, so the conversions below see
            // normalized texts; for example, a blank end receipt number is already 999999.
            if (ControlloDati())
            {
                // With "Stampa Ricevute" checked, the receipts are filtered in memory and printed
                // one by one instead of being shown as a list report.
                if (ckStampaRicevute.Checked)
                {
                    StampaRicevute();
                }
                else
                {
                    cr = new ReportDocument();

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // The sort option decides which report file is opened. The folder comes
                        // from the app setting named Program.prefixTest + "PathReport".
                        if (ckOrdina.Checked)
                            cr.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaVersamentiOrdAnagrafica.rpt", CrystalDecisions.Shared.OpenReportMethod.OpenReportByDefault);
                        else
                            cr.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaVersamenti.rpt", CrystalDecisions.Shared.OpenReportMethod.OpenReportByDefault);

                        // Loads rows for the chosen type, year range and receipt-number range;
                        // every other filter is applied through the Crystal formula built below.
                        ElencoRicevute ele = new ElencoRicevute();
                        ele.SeRicevute = seversamento.Checked;
                        ele.SeRimborsi = serimborso.Checked;
                        ele.AnnoIniziale = Convert.ToInt16(annoda.Text.ToString());
                        ele.AnnoFinale = Convert.ToInt16(annoa.Text.ToString());
                        ele.NumeroRicevutaDa = Convert.ToInt32(numeroricevutada.Text.ToString());
                        ele.NumeroRicevutaA = Convert.ToInt32(numeroricevutaa.Text.ToString());
                        cr.SetDataSource(ele.EseguiElenco());


                        // The formula is built as a chain of terms, each ending in " and ", and is
                        // closed at the end with "0 = 0". Header fields such as HDDFPAGAM hold
                        // Crystal string literals, so each starts and ends with a single quote.
                        cr.DataDefinition.RecordSelectionFormula = "";
                        cr.DataDefinition.FormulaFields["HDDFPAGAM"].Text = "'";
                        if (!ckformetutte.Checked)
                        {
                            // Each selected payment form adds "{Riepilogo.IdFormePagamento} = 'X'
                            // or" inside a parenthesis. If none is selected, the text is exactly
                            // "(" and is cleared; this test works here because the formula is
                            // still empty at this point.
                            cr.DataDefinition.RecordSelectionFormula += "(";
                            foreach (DataRow r in ((DataTable)this.dataGridForme.DataSource).Rows)
                            {
                                rr = (DataRow)r;
                                if (Convert.ToBoolean(rr["Selezionato"].ToString()) == true)
                                {
                                    cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " {Riepilogo.IdFormePagamento} = '" + rr["IdFormePagamento"].ToString().Trim() + "' or";
                                    cr.DataDefinition.FormulaFields["HDDFPAGAM"].Text = cr.DataDefinition.FormulaFields["HDDFPAGAM"].Text + rr["IdFormePagamento"].ToString().Trim() + " ";
                                }
                            }
                            if (cr.DataDefinition.RecordSelectionFormula == "(")
                            {
                                cr.DataDefinition.RecordSelectionFormula = "";
                            }
                            else
                            {
                                // The "@" marks the end so that only the trailing "or" is removed.
                                // With A and B selected, "( ... = 'A' or ... = 'B' or" becomes "(
                                // ... = 'A' or ... = 'B' ) and ".
                                cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + "@";
                                cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula.Replace("or@", "");
                                cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + ") and ";
                            }
                        }
                        cr.DataDefinition.FormulaFields["HDDFPAGAM"].Text = cr.DataDefinition.FormulaFields["HDDFPAGAM"].Text + "'";
                        cr.DataDefinition.FormulaFields["HDCAUSALI"].Text = "'";
                        if (!ckcausalitutte.Checked)
                        {
                            // Builds the same kind of group for causali. Here the formula may
                            // already hold the payment-form group, so with no causale selected the
                            // "(" test fails and the text ends in "(@) and ". Removing "@" just
                            // below and "() and" before the closing "0 = 0" drops that empty
                            // group.
                            cr.DataDefinition.RecordSelectionFormula += "(";
                            foreach (DataRow r in ((DataTable)this.dataGridCausali.DataSource).Rows)
                            {
                                rr = (DataRow)r;
                                if (Convert.ToBoolean(rr["Selezionato"].ToString()) == true)
                                {
                                    cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " {Riepilogo.IdCodiceCausali} = '" + rr["IdCodiceCausali"].ToString().Trim() + "' or";
                                    cr.DataDefinition.FormulaFields["HDCAUSALI"].Text = cr.DataDefinition.FormulaFields["HDCAUSALI"].Text + rr["IdCodiceCausali"].ToString().Trim() + " ";
                                }
                            }
                            if (cr.DataDefinition.RecordSelectionFormula == "(")
                            {
                                cr.DataDefinition.RecordSelectionFormula = "";
                            }
                            else
                            {
                                cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + "@";
                                cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula.Replace("or@", "");
                                cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + ") and ";
                            }
                        }
                        cr.DataDefinition.FormulaFields["HDCAUSALI"].Text = cr.DataDefinition.FormulaFields["HDCAUSALI"].Text + "'";
                        // Clears any "@" left behind by an empty causali group.
                        cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula.Replace("@", "");



                        // Each date bound becomes a dateValue comparison on the typed text. The
                        // header reads "dal X al Y", or only one part when one end is blank.
                        cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text = "'";
                        if (datavalutada.Text.Replace("/", "").Trim() != "")
                        {
                            cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " {Riepilogo.DataValuta} >= dateValue('" + datavalutada.Text + "') and ";
                            cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text = cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text + "dal " + datavalutada.Text;
                        }
                        if (datavalutaa.Text.Replace("/", "").Trim() != "")
                        {
                            cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " {Riepilogo.DataValuta} <= dateValue('" + datavalutaa.Text + "') and ";
                            cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text = cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text + " al " + datavalutaa.Text;
                        }
                        cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text = cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text + "'";

                        cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text = "'";
                        if (dataversamentoda.Text.Replace("/", "").Trim() != "")
                        {
                            cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " {Riepilogo.DataPagamento} >= dateValue('" + dataversamentoda.Text + "') and ";
                            cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text = cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text + "dal " + dataversamentoda.Text;
                        }
                        if (dataversamentoa.Text.Replace("/", "").Trim() != "")
                        {
                            cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " {Riepilogo.DataPagamento} <= dateValue('" + dataversamentoa.Text + "') and ";
                            cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text = cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text + " al " + dataversamentoa.Text;
                        }
                        cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text = cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text + "'";

                        // A header left as just two quotes means no filter was applied, so
                        // readable text replaces it.
                        if (cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text == "''") cr.DataDefinition.FormulaFields["HDDATAPAGAMENTO"].Text = "'Tutto il periodo'";
                        if (cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text == "''") cr.DataDefinition.FormulaFields["HDDATAVALUTA"].Text = "'Tutto il periodo'";

                        if (cr.DataDefinition.FormulaFields["HDDFPAGAM"].Text == "''") cr.DataDefinition.FormulaFields["HDDFPAGAM"].Text = "'Tutte le forme'";
                        if (cr.DataDefinition.FormulaFields["HDCAUSALI"].Text == "''") cr.DataDefinition.FormulaFields["HDCAUSALI"].Text = "'Tutte le causali'";

                        // A matricola of "0", the ControlloDati default, adds no bound. The number
                        // goes into the formula without quotes, so the comparison is numeric.
                        if (matricolada.Text.Trim() != "0")
                        {
                            cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " {Riepilogo.matricola} >= " + matricolada.Text.Trim() + " and ";
                        }
                        if (matricolaa.Text.Trim() != "0")
                        {
                            cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " {Riepilogo.matricola} <= " + matricolaa.Text.Trim() + " and ";
                        }

                        // The surname-only comparison applies only when no name is given for that
                        // bound. Single quotes in the typed text are doubled so they stay inside
                        // the Crystal string literal.
                        if (cognomeda.Text.Trim() != "" && nomeda.Text.Trim() == "")
                        {
                            cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " Trim({Riepilogo.cognome}) >= '" + cognomeda.Text.Trim().Replace("'", "''") + "' and ";
                        }

                        if (cognomea.Text.Trim() != "" && nomea.Text.Trim() == "")
                        {
                            cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula + " Trim({Riepilogo.cognome}) <='" + cognomea.Text.Trim().Replace("'", "''") + "' and ";
                        }

                        // With a name, the bound compares the trimmed surname followed directly by
                        // the trimmed name, with no separator, against the typed surname plus
                        // name.
                        if (nomeda.Text.Trim() != "")
                        {
                            s = cr.DataDefinition.RecordSelectionFormula;
                            sliste = new string[5];
                            sliste[0] = s;
                            sliste[1] = " Trim({Riepilogo.cognome}) + Trim({Riepilogo.nome}) >= '";
                            sliste[2] = cognomeda.Text.Trim().Replace("'", "''");
                            sliste[3] = nomeda.Text.Trim().Replace("'", "''");
                            sliste[4] = "' and ";
                            cr.DataDefinition.RecordSelectionFormula = string.Concat(sliste);
                        }

                        if (nomea.Text.Trim() != "")
                        {
                            s = cr.DataDefinition.RecordSelectionFormula;
                            sliste = new string[5];
                            sliste[0] = s;
                            sliste[1] = " Trim({Riepilogo.cognome}) + Trim({Riepilogo.nome}) <='";
                            sliste[2] = cognomea.Text.Trim().Replace("'", "''");
                            sliste[3] = nomea.Text.Trim().Replace("'", "''");
                            sliste[4] = "' and ";
                            cr.DataDefinition.RecordSelectionFormula = string.Concat(sliste);
                        }

                        // Drops an empty "()" group; "0 = 0" then closes the trailing " and ".
                        // With no filter at all, the formula is just "0 = 0".
                        cr.DataDefinition.RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula.Replace("() and", "");
                        cr.DataDefinition.RecordSelectionFormula += "0 = 0";
                        // The first subreport gets the same selection formula, so the report must
                        // contain at least one subreport.
                        cr.Subreports[0].RecordSelectionFormula = cr.DataDefinition.RecordSelectionFormula;

                        // The viewer opens modeless, and its title follows the chosen type.
                        crystalReportViewer = new ReportViewer(cr);
                        if (this.seversamento.Checked == true)
                            ((System.Windows.Forms.Form)crystalReportViewer).Text = "Lista Versamenti";
                        else
                            ((System.Windows.Forms.Form)crystalReportViewer).Text = "Lista Rimborsi";
                        ((System.Windows.Forms.Form)crystalReportViewer).Show();

                        Cursor = Cursors.Default;
                    }
                    catch (Exception ex)
                    {
                        // Any failure while loading or filling the report is shown to the user and
                        // the cursor is restored; nothing is rethrown.
                        MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Lancia la stampa delle ricevute che hanno una data di valuta e versamento compresa
        /// ed il tipo è Versamento o Rimborso e non un bollettino
        /// </summary>
        private void StampaRicevute()
        {
            DataTable dtriep = new DataTable();
            EnumerableRowCollection<DataRow> query;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Uses the same type, year and receipt-number filters as the list report; every
                // other filter is applied below to the returned table.
                ElencoRicevute ele = new ElencoRicevute();

                ele.SeRicevute = seversamento.Checked;
                ele.SeRimborsi = serimborso.Checked;
                ele.AnnoIniziale = Convert.ToInt16(annoda.Text.ToString());
                ele.AnnoFinale = Convert.ToInt16(annoa.Text.ToString());
                ele.NumeroRicevutaDa = Convert.ToInt32(numeroricevutada.Text.ToString());
                ele.NumeroRicevutaA = Convert.ToInt32(numeroricevutaa.Text.ToString());

                dtriep = ele.EseguiElenco();

                // Selected causale IDs are trimmed, uppercased and joined with ";". An empty
                // string means nothing was selected, and the table is left unfiltered.
                if (!ckcausalitutte.Checked)
                {
                    string IdCausali = "";
                    foreach (DataRow r in ((DataTable)this.dataGridCausali.DataSource).Rows)
                    {
                        if (Convert.ToBoolean(r["Selezionato"].ToString()) == true)
                        {
                            IdCausali = IdCausali + r["IdCodiceCausali"].ToString().Trim().ToUpper() + ";";
                        }
                    }
                    if (IdCausali != "")
                    {
                        // The trailing ";" is cut before splitting, so "A;B;" gives A and B, and
                        // each row's ID must equal one of them exactly.
                        string[] aIdCausali = IdCausali.Substring(0, IdCausali.Length - 1).Split(';');
                        var query3 = from a in dtriep.AsEnumerable()
                                     where aIdCausali.Contains(a["IdCodiceCausali"].ToString().Trim().ToUpper())
                                     select a;
                        // CopyToDataTable throws on an empty sequence, hence the Any check, with
                        // Clear used otherwise. Every filter below follows the same pattern.
                        if (query3.Any()) dtriep = query3.CopyToDataTable();
                        else dtriep.Clear();
                    }
                }


                // Runs after the causale filter because the rebuilt table has no IdCodiceCausali
                // column. Rows that differ only in columns outside the ten kept ones collapse into
                // a single row.
                dtriep = GetDistinct(dtriep);


                // Unlike causali, a payment form matches when its trimmed, uppercased ID contains
                // a selected ID as a substring; for example, selecting "B" also keeps "AB".
                if (!ckformetutte.Checked)
                {
                    string IdFormePag = "";
                    foreach (DataRow r in ((DataTable)this.dataGridForme.DataSource).Rows)
                    {
                        if (Convert.ToBoolean(r["Selezionato"].ToString()) == true)
                        {
                            IdFormePag = IdFormePag + r["IdFormePagamento"].ToString().Trim().ToUpper() + ";";
                        }
                    }
                    if (IdFormePag != "")
                    {
                        IdFormePag = IdFormePag.Substring(0, IdFormePag.Length - 1);
                        string[] aIdFormePag = IdFormePag.Split(';');


                        var query2 = from a in dtriep.AsEnumerable()
                                     from s in aIdFormePag
                                     where a.Field<string>("IdFormePagamento").Trim().ToUpper().Contains(s)
                                     select a;

                        if (query2.Any()) dtriep = query2.CopyToDataTable();
                        else dtriep.Clear();
                    }
                }


                // The typed Field<DateTime> and Field<Int32> reads below rely on the typed columns
                // that GetDistinct builds.
                if (datavalutada.Text.Replace("/", "").Trim() != "")
                {
                    query = from a in dtriep.AsEnumerable()
                            where a.Field<DateTime>("DataValuta") >= Convert.ToDateTime(datavalutada.Text)
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }
                if (datavalutaa.Text.Replace("/", "").Trim() != "")
                {
                    query = from a in dtriep.AsEnumerable()
                            where a.Field<DateTime>("DataValuta") <= Convert.ToDateTime(datavalutaa.Text)
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }
                if (dataversamentoda.Text.Replace("/", "").Trim() != "")
                {
                    query = from a in dtriep.AsEnumerable()
                            where a.Field<DateTime>("DataPagamento") >= Convert.ToDateTime(dataversamentoda.Text)
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }
                if (dataversamentoa.Text.Replace("/", "").Trim() != "")
                {
                    query = from a in dtriep.AsEnumerable()
                            where a.Field<DateTime>("DataPagamento") <= Convert.ToDateTime(dataversamentoa.Text)
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }



                // A "0" bound is skipped, as in the list report.
                if (matricolada.Text.Trim() != "0")
                {
                    query = from a in dtriep.AsEnumerable()
                            where a.Field<Int32>("Matricola") >= Convert.ToInt32(matricolada.Text.Trim())
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }
                if (matricolaa.Text.Trim() != "0")
                {
                    query = from a in dtriep.AsEnumerable()
                            where a.Field<Int32>("Matricola") <= Convert.ToInt32(matricolaa.Text.Trim())
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }


                // Compares uppercased text with String.CompareTo; for example, a start of "m"
                // keeps surnames from "M" onward in culture order.
                if (cognomeda.Text.Trim() != "" && nomeda.Text.Trim() == "")
                {
                    query = from a in dtriep.AsEnumerable()
                            where a.Field<string>("Cognome").ToUpper().CompareTo(cognomeda.Text.ToString().Trim().ToUpper()) >= 0
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }

                if (cognomea.Text.Trim() != "" && nomea.Text.Trim() == "")
                {
                    query = from a in dtriep.AsEnumerable()
                            where a.Field<string>("Cognome").ToUpper().CompareTo(cognomea.Text.ToString().Trim().ToUpper()) <= 0
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }

                // Both sides compare surname and name concatenated and uppercased, matching the
                // formula used in the list report.
                if (nomeda.Text.Trim() != "")
                {
                    query = from a in dtriep.AsEnumerable()
                            where (a.Field<string>("Cognome").ToUpper() + a.Field<string>("Nome").ToUpper()).CompareTo(cognomeda.Text.ToString().Trim().ToUpper() + nomeda.Text.ToString().Trim().ToUpper()) >= 0
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }
                if (nomea.Text.Trim() != "")
                {
                    query = from a in dtriep.AsEnumerable()
                            where (a.Field<string>("Cognome").ToUpper() + a.Field<string>("Nome").ToUpper()).CompareTo(cognomea.Text.ToString().Trim().ToUpper() + nomea.Text.ToString().Trim().ToUpper()) <= 0
                            select a;
                    if (query.Any()) dtriep = query.CopyToDataTable();
                    else dtriep.Clear();
                }



                if (dtriep.Rows.Count > 0)
                {
                    // Sorts by surname followed by name. Without this option, rows keep the order
                    // left by the filters.
                    if (ckOrdina.Checked)
                    {
                        var result = from dr in dtriep.AsEnumerable()
                                     orderby dr.Field<string>("Cognome") + dr.Field<string>("Nome")
                                     select dr;
                        dtriep = result.CopyToDataTable();
                    }


                    // Yes and No each create one StampaRicevuta per row, with the last argument
                    // true or false respectively; Cancel prints nothing.
                    DialogResult d = MessageBox.Show("Anteprima stampa ricevuta (No per l'invio alla stampante predefinita)?", "Conferma la stampa", MessageBoxButtons.YesNoCancel);

                    if (d == DialogResult.Yes)
                    {
                        foreach (DataRow dr in dtriep.Rows)
                        {
                            // Only rows whose TipoRicevuta is V or R, in either case, are passed
                            // on, with the type uppercased.
                            if (dr["TipoRicevuta"].ToString().ToUpper() == "V" || dr["TipoRicevuta"].ToString().ToUpper() == "R")
                            {
                                StampaRicevuta ricevuta = new StampaRicevuta(dr["TipoRicevuta"].ToString().Substring(0, 1).ToUpper(), dr["AnnoRicevuta"].ToString(), dr["NumeroRicevuta"].ToString(), false, true);
                            }
                        }
                    }
                    else if (d == DialogResult.No)
                    {
                        foreach (DataRow dr in dtriep.Rows)
                        {
                            if (dr["TipoRicevuta"].ToString().ToUpper() == "V" || dr["TipoRicevuta"].ToString().ToUpper() == "R")
                            {
                                StampaRicevuta ricevuta = new StampaRicevuta(dr["TipoRicevuta"].ToString().Substring(0, 1).ToUpper(), dr["AnnoRicevuta"].ToString(), dr["NumeroRicevuta"].ToString(), false, false);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Nessun dato trovato per la ricerca", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }


                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Anonymous types compare by value on every property, so Distinct drops rows that are
        /// equal in all ten listed columns; any other input columns are discarded.
        /// </summary>
        private static DataTable GetDistinct(DataTable dt)
        {
            var query = (from DataRow dr in dt.Rows
                         select new {
                                        IdFormePagamento = dr["IdFormePagamento"],
                                        Descrizione = dr["Descrizione"],
                                        TipoRicevuta = dr["TipoRicevuta"],
                                        AnnoRicevuta = dr["AnnoRicevuta"],
                                        NumeroRicevuta = dr["NumeroRicevuta"],
                                        DataPagamento = dr["DataPagamento"],
                                        DataValuta = dr["DataValuta"],
                                        Matricola = dr["Matricola"],
                                        Cognome = dr["Cognome"],
                                        Nome = dr["Nome"]
                         }).Distinct();
            // Rebuilds a table with typed columns, converting each value to its column type, so
            // later Field<T> reads get the expected types.
            dt = new DataTable();

            dt.Columns.Add("IdFormePagamento", typeof(string));
            dt.Columns.Add("Descrizione", typeof(string));
            dt.Columns.Add("TipoRicevuta", typeof(string));
            dt.Columns.Add("AnnoRicevuta", typeof(short));
            dt.Columns.Add("NumeroRicevuta", typeof(int));
            dt.Columns.Add("DataPagamento", typeof(DateTime));
            dt.Columns.Add("DataValuta", typeof(DateTime));
            dt.Columns.Add("Matricola", typeof(int));
            dt.Columns.Add("Cognome", typeof(string));
            dt.Columns.Add("Nome", typeof(string));

            foreach (var str in query)
            {
                DataRow dr;
                dr = dt.NewRow();
                dr["IdFormePagamento"] = str.IdFormePagamento.ToString();
                dr["Descrizione"] = str.Descrizione.ToString();
                dr["TipoRicevuta"] = str.TipoRicevuta.ToString();
                dr["AnnoRicevuta"] = Convert.ToInt16(str.AnnoRicevuta);
                dr["NumeroRicevuta"] = Convert.ToInt32(str.NumeroRicevuta);
                dr["DataPagamento"] = Convert.ToDateTime(str.DataPagamento);
                dr["DataValuta"] = Convert.ToDateTime(str.DataValuta);
                dr["Matricola"] = Convert.ToInt32(str.Matricola);
                dr["Cognome"] = str.Cognome.ToString();
                dr["Nome"] = str.Nome.ToString();
                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice moves, so each handler acts
        /// only for the button that becomes checked, and the date labels follow the chosen type.
        /// </summary>
        private void seversamento_CheckedChanged(object sender, EventArgs e)
        {
            if (seversamento.Checked == true)
            {
                this.labelversda.Text = "Dalla data Versamento";
                this.labelversa.Text = "Alla data Versamento";
            }
        }
        private void serimborso_CheckedChanged(object sender, EventArgs e)
        {
            if (serimborso.Checked == true)
            {
                this.labelversda.Text = "Dalla data Rimborso";
                this.labelversa.Text = "Alla data Rimborso";
            }
        }


        /// <summary>
        /// The grid is read-only, so a double-click is the way to flip the first column's value in
        /// the current row. It acts only when at least one row is selected.
        /// </summary>
        private void dataGridForme_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridForme.SelectedRows.Count > 0)
            {
                dataGridForme[0, this.dataGridForme.CurrentRow.Index].Value = !Convert.ToBoolean(dataGridForme[0, this.dataGridForme.CurrentRow.Index].Value);
            }
        }
        private void dataGridCausali_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridCausali.SelectedRows.Count > 0)
            {
                dataGridCausali[0, this.dataGridCausali.CurrentRow.Index].Value = !Convert.ToBoolean(dataGridCausali[0, this.dataGridCausali.CurrentRow.Index].Value);
            }
        }
        /// <summary>
        /// Wired to CheckedChanged, so it also runs when code changes Checked. For example,
        /// cbotipologia_SelectionChangeCommitted unchecking the causali box clears every causale in
        /// the current table.
        /// </summary>
        private void ckformetutte_Click(object sender, EventArgs e)
        {
            DataRow rr;
            if (ckformetutte.Checked)
            {
                foreach (DataRow r in ((DataTable)this.dataGridForme.DataSource).Rows)
                {
                    rr = (DataRow)r;
                    rr["Selezionato"] = true;
                }
            }
            else
            {
                foreach (DataRow r in ((DataTable)this.dataGridForme.DataSource).Rows)
                {
                    rr = (DataRow)r;
                    rr["Selezionato"] = false;
                }
            }
        }
        private void ckcausalitutte_Click(object sender, EventArgs e)
        {
            DataRow rr;
            if (ckcausalitutte.Checked)
            {
                foreach (DataRow r in ((DataTable)this.dataGridCausali.DataSource).Rows)
                {
                    rr = (DataRow)r;
                    rr["Selezionato"] = true;
                }
            }
            else
            {
                foreach (DataRow r in ((DataTable)this.dataGridCausali.DataSource).Rows)
                {
                    rr = (DataRow)r;
                    rr["Selezionato"] = false;
                }
            }
        }

        /// <summary>
        /// Imposta il valore a 0 per le maskedintegr se non valido
        /// </summary>
        private void maskedInt32_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // IsValidInput is false when the text does not parse as the int ValidatingType set in
            // the constructor. The handler then sets "0" on the control in the form's Controls
            // collection that has the sender's name.
            if (!e.IsValidInput)
            {
                foreach (System.Windows.Forms.Control c in this.Controls)
                {
                    if (c.Name == ((System.Windows.Forms.Control)sender).Name)
                    {
                        c.Text = "0";
                    }
                }
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {
            // Compares against the recorded height plus 150 to tell whether the grid is enlarged.
            // When enlarging, BringToFront lets the grid overlap the controls below; when
            // shrinking, SendToBack puts it behind them again.
            if (dataGridCausali.Height == _dataGridCausali + 150)
            {
                dataGridCausali.SendToBack();
                dataGridCausali.Height = _dataGridCausali;
            }
            else
            {
                dataGridCausali.BringToFront();
                dataGridCausali.Height = _dataGridCausali + 150;
            }
        }

        private void label30_Click(object sender, EventArgs e)
        {
            // Same toggle with 100 pixels, for example from the designed 119 to 219 and back.
            if (dataGridForme.Height == _dataGridForme + 100)
            {
                dataGridForme.SendToBack();
                dataGridForme.Height = _dataGridForme;
            }
            else
            {
                dataGridForme.BringToFront();
                dataGridForme.Height = _dataGridForme + 100;
            }
        }

        private void CaricaCboTipologia()
        {
            var c = new CaricaComboBox();

            // DataSource is cleared first because Items cannot be changed while the combo is
            // data-bound.
            this.cbotipologia.DataSource = null;
            this.cbotipologia.Items.Clear();

            this.cbotipologia.DataSource = c.CboTipologiaCausaliVersamento(); ;
            this.cbotipologia.ValueMember = "getKey";
            this.cbotipologia.DisplayMember = "getValue";

            // Needs a non-empty list, and does not raise SelectionChangeCommitted, which fires
            // only on user choices.
            this.cbotipologia.SelectedIndex = 0;
        }

        private void cbotipologia_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string whre = "";
            // Unchecking "Tutte" runs ckcausalitutte_Click, which clears Selezionato in the
            // current causali table before the grid is reloaded.
            ckcausalitutte.Checked = false;
            if (this.cbotipologia.SelectedValue != null)
            {

                // Each known type code maps to a FlagControllo filter that also admits 'RIS'. The
                // text starts with "and" so it can follow "AttivoSelezione <> 0 "; for example,
                // code "02" gives "AttivoSelezione <> 0 and (FlagControllo = 'CA' OR FlagControllo
                // = 'RIS')". Any other code gives no filter.
                switch (this.cbotipologia.SelectedValue.ToString().Trim())
                {
                    case "01":
                        whre = "and (FlagControllo = 'QI' OR FlagControllo = 'RIS')";
                        break;
                    case "02":
                        whre = "and (FlagControllo = 'CA' OR FlagControllo = 'RIS')";
                        break;
                    case "03":
                        whre = "and (FlagControllo = 'MO' OR FlagControllo = 'RIS')";
                        break;
                    case "20":
                        whre = "and (FlagControllo = 'TE' OR FlagControllo = 'RIS')";
                        break;
                    case "21":
                        whre = "and (FlagControllo = 'CERT' OR FlagControllo = 'RIS')";
                        break;
                    case "23":
                        whre = "and (FlagControllo = 'PARC' OR FlagControllo = 'RIS')";
                        break;
                    case "24":
                        whre = "and (FlagControllo = 'SS' OR FlagControllo = 'RIS')";
                        break;
                    case "47":
                        whre = "and (FlagControllo = 'TB' OR FlagControllo = 'RIS')";
                        break;
                    default:
                        whre = "";
                        break;
                }

            }
            else
            {
                whre = "";
            }


            GridDetailsQuery gridDetailsQuery = new GridDetailsQuery();
            gridDetailsQuery.ListaCausali("AttivoSelezione <> 0 " + whre);
            this.dt = this.dataInterface.returnData(gridDetailsQuery.itemName, gridDetailsQuery.tableName, gridDetailsQuery.whereCond, gridDetailsQuery.orderBy);
            this.dataGridCausali.DataSource = this.dt;
            this.dataGridCausali.Refresh();
            this.dataGridCausali.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // With a filter, every listed causale is marked, so both print paths restrict output
            // to this type's causali. With no filter, the rows keep their Selezionato values as
            // loaded, and setting Checked to false again raises no event.
            if (whre == "") ckcausalitutte.Checked = false;
            else
            {
                foreach (DataRow r in ((DataTable)this.dataGridCausali.DataSource).Rows)
                {
                    r["Selezionato"] = true;
                }
            }

        }

        #endregion
    }
}
