using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanveVel
{
    public partial class FrmAlboSocProf : LanveVel.childForm
    {

        /// <summary>
        /// Saves the Firma text boxes into the grid. In insert mode it appends a row; in modify
        /// mode it overwrites the recomputed row. It then clears the fields, re-sorts, and restores
        /// the toolbar and the MDI main save button.
        /// </summary>
        private void saveToolStripFirma_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ControlloDatiFirma())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Data.DataTable dtData;
                        System.Data.DataRow drRow;
                        // gridRowFirma is 0 for a new entry and otherwise a 1-based grid position
                        // (CurrentRow.Index + 1). The first grid row is stored as 1 and read back
                        // with Rows[gridRowFirma - 1].
                        if ((this.gridRowFirma == 0))
                        {
                            dtData = ((System.Data.DataTable)(this.dataGridfirma.DataSource));
                            drRow = dtData.NewRow();
                            drRow["dataconsegnafirma"] = this.utilitiesSupport.normalizzacampoVuotoGrid(this.dataconsegnafirma.Text.Trim());
                            drRow["dataritirofirma"] = this.utilitiesSupport.normalizzacampoVuotoGrid(this.dataritirofirma.Text.Trim());
                            dtData.Rows.Add(drRow);
                            this.dataGridfirma.DataSource = ((object)(dtData));
                        }
                        else
                        {
                            // The stored position is recomputed through IndiceRiga from rigaFirma
                            // before writing. The grid is re-sorted descending on column 2 after
                            // every save and delete, so rows can change place.
                            this.gridRowFirma = IndiceRiga(this.dataGridfirma, this.rigaFirma, this.gridRowFirma);
                            this.dataGridfirma.Rows[(this.gridRowFirma - 1)].Cells["dataconsegnafirma"].Value = this.utilitiesSupport.normalizzacampoVuotoGrid(this.dataconsegnafirma.Text.Trim());
                            this.dataGridfirma.Rows[(this.gridRowFirma - 1)].Cells["dataritirofirma"].Value = this.utilitiesSupport.normalizzacampoVuotoGrid(this.dataritirofirma.Text.Trim());
                        }
                        dataGridfirma.Refresh();
                        foreach (System.Windows.Forms.Control tbSelpage in this.FirmaDigitale.Controls)
                        {
                            if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                            {
                                tbSelpage.Text = string.Empty;
                            }
                        }
                        System.ComponentModel.ListSortDirection direction = ListSortDirection.Descending;

                        // Sorts on column 2 by position, so changing the grid's column order
                        // changes the sort key.
                        dataGridfirma.Sort(dataGridfirma.Columns[2], direction);
                        // The main save button, disabled while in new or modify mode, is restored
                        // according to the user's "Gestione Albo" rights.
                        this.newtoolStripButtonFirma.Enabled = true;
                        this.deletetoolStripButtonFirma.Enabled = true;
                        this.savetoolStripButtonFirma.Enabled = false;
                        this.FirmaAzione.Text = "";
                        ((LanveVel.mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                    }

                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }

        }

        /// <summary>
        /// Puts the Firma tab in insert mode: gridRowFirma 0 makes the next save append a row. The
        /// MDI parent's main save button stays disabled until this entry is saved or cancelled.
        /// </summary>
        private void newToolStripButtonFirma_Click(object sender, System.EventArgs e)
        {
            this.gridRowFirma = 0;
            this.dataGridfirma.Enabled = true;
            this.toolStripFirma.Enabled = true;
            this.savetoolStripButtonFirma.Enabled = true;
            this.newtoolStripButtonFirma.Enabled = false;
            this.deletetoolStripButtonFirma.Enabled = false;
            this.FirmaAzione.Text = "Nuovo";
            this.FirmaAzione.ForeColor = System.Drawing.Color.Red;
            foreach (System.Windows.Forms.Control tbSelpage in this.FirmaDigitale.Controls)
            {
                tbSelpage.Enabled = true;
                if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                {
                    tbSelpage.Text = string.Empty;
                }
            }
            tipoprovvedimentoc.Focus();
            ((LanveVel.mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        private void deleteToolStripFirma_Click(object sender, System.EventArgs e)
        {
            if (dataGridfirma.SelectedRows.Count > 0)
            {
                dataGridfirma.Rows.Remove(dataGridfirma.SelectedRows[0]);
                System.ComponentModel.ListSortDirection direction = ListSortDirection.Descending;
                dataGridfirma.Sort(dataGridfirma.Columns[2], direction);

            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Loads the selected row into the Firma fields for modification and remembers its position
        /// and data for the save handler.
        /// </summary>
        private void dataGridfirma__DoubleClick(object sender, System.EventArgs e)
        {
            if (dataGridfirma.SelectedRows.Count > 0)
            {
                this.FirmaAzione.Text = "Modifica";
                this.FirmaAzione.ForeColor = System.Drawing.Color.Red;
                foreach (System.Windows.Forms.Control tbSelpage in this.FirmaDigitale.Controls)
                {
                    tbSelpage.Enabled = true;
                    dataGridfirma.Enabled = true;
                    this.toolStripFirma.Enabled = true;
                    if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                    {
                        tbSelpage.Text = string.Empty;
                    }
                }
                this.gridRowFirma = (this.dataGridfirma.CurrentRow.Index + 1);
                this.rigaFirma = RigaDati(this.dataGridfirma);
                this.dataconsegnafirma.Text = this.dataGridfirma.Rows[(this.gridRowFirma - 1)].Cells["dataconsegnafirma"].Value.ToString();
                this.dataritirofirma.Text = this.dataGridfirma.Rows[(this.gridRowFirma - 1)].Cells["dataritirofirma"].Value.ToString();
                this.newtoolStripButtonFirma.Enabled = false;
                this.deletetoolStripButtonFirma.Enabled = false;
                this.savetoolStripButtonFirma.Enabled = true;
                ((LanveVel.mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Validates the Firma fields through AlboSocProf.controlloDatiTab. On failure it shows the
        /// returned message and tries to focus the named control.
        /// </summary>
        private bool ControlloDatiFirma()
        {
            DataEntityThier.AlboSocProf objControllo = new DataEntityThier.AlboSocProf();
            this.impostaHashTableCampiFirma();

            string cExcep;
            string cTabPage;
            bool bFocus;
            if (objControllo.controlloDatiTab(this.itemFirma, out cExcep, out cTabPage, out bFocus) == true)
            {
                return true;
            }
            else
            {
                MessageBox.Show(cExcep, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                foreach (System.Windows.Forms.Control tbSelpage in FirmaDigitale.Controls)
                {
                    // Focuses the control whose Name equals the returned cTabPage; if no name
                    // matches, focus does not move.
                    if (tbSelpage.Name == cTabPage)
                    {
                        tbSelpage.Focus();
                    }
                }
                return false;
            }
        }
        private void impostaHashTableCampiFirma()
        {
            this.itemSigilli.Clear();
            this.itemSigilli = this.utilitiesSupport.setHashTableItem(this.itemFirma, FirmaDigitale.Controls, false);
            this.itemSigilli.Add("Tab", "Firma");
        }

        private void AnnullaToolStripButtonFirma_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.Control tbSelpage in this.FirmaDigitale.Controls)
            {
                if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                {
                    tbSelpage.Text = string.Empty;
                }
            }
            // Leaves edit mode without touching the grid, restoring the buttons and the main save
            // button as after a save.
            this.newtoolStripButtonFirma.Enabled = true;
            this.deletetoolStripButtonFirma.Enabled = true;
            this.savetoolStripButtonFirma.Enabled = false;
            this.FirmaAzione.Text = "";
            ((LanveVel.mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }


        //comuni a tutti
        private void btnstorico_Click(object sender, System.EventArgs e)
        {
            // Toggles the history panel. The history is queried only when the panel is being
            // shown, so each opening reloads it.
            if (groupVariazioni.Visible == true)
                groupVariazioni.Visible = false;
            else
            {
                try
                {
                    System.Collections.Hashtable item = new System.Collections.Hashtable();
                    item.Add("primarykeyname", "IdDatiSocProf");
                    item.Add("primarykeyvalue", mIdDatiSocProf.ToString());
                    DataEntityThier.StoricoVariazioni cStorico = new DataEntityThier.StoricoVariazioni(item, "DatiSocProf", xImageDati, mIdDatiSocProf, 0);
                    datagridVariazioni.DataSource = cStorico.Risultati;
                    datagridVariazioni.Refresh();
                    // The column is renamed by position.
                    datagridVariazioni.Columns[2].HeaderText = "DatiVariati";
                    datagridVariazioni.AutoSizeColumnsMode = this.datagridVariazioni.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                    groupVariazioni.Visible = true;
                }
                catch (System.Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        //tab Soci Professionisti
        private void CaricaSoci()
        {
            System.Data.DataTable dtbl;
            DataEntityThier.GridDetailsQuery queryObj = new DataEntityThier.GridDetailsQuery();
            queryObj.SociGridDetail(Convert.ToString(mIdDatiSocProf));
            dtbl = _dataInterface.returnData(queryObj.itemName, queryObj.tableName, queryObj.whereCond, queryObj.orderBy);
            if ((dtbl.Rows.Count != 0))
            {
                dataGridSoci.DataSource = dtbl;
            }
            else
            {
                // With no rows, the query is repeated with an always-false condition so the grid
                // still gets an empty table with the full column schema. The column settings below
                // go up to index 15, and saving a new socio calls NewRow on this table.
                dtbl = _dataInterface.returnData(queryObj.itemName, queryObj.tableName, "0=1", queryObj.orderBy);
                dataGridSoci.DataSource = dtbl;
            }
            dataGridSoci.Refresh();
            // Columns are addressed by position, so these indexes depend on the column order of
            // the SociGridDetail query, which must return at least 16 columns.
            dataGridSoci.Columns[0].Visible = false;
            dataGridSoci.Columns[1].Visible = false;
            dataGridSoci.Columns[2].Visible = false;
            dataGridSoci.Columns[3].Visible = false;
            dataGridSoci.Columns[4].Visible = false;
            dataGridSoci.Columns[5].Visible = false;
            dataGridSoci.Columns[6].Visible = false;
            dataGridSoci.Columns[8].Width = 50;
            dataGridSoci.Columns[9].Width = 60;
            dataGridSoci.Columns[15].Width = 70;
            dataGridSoci.Columns[9].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridSoci.Columns[15].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;

            ImpostaCampiSoci();
        }
        private void ImpostaCampiSoci()
        {

            foreach (System.Windows.Forms.Control tbSelpage in groupSoci.Controls)
            {
                tbSelpage.Enabled = false;
                // Every control is disabled first, then text boxes are re-enabled as read-only.
                // Their contents stay readable and selectable, while combos, check boxes and
                // buttons stay inactive.
                if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                {
                    tbSelpage.Text = string.Empty;
                    tbSelpage.Enabled = true;
                    if (tbSelpage is System.Windows.Forms.TextBox)
                    {
                        System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)tbSelpage;
                        tb.ReadOnly = true;
                    }
                    else
                    {
                        System.Windows.Forms.MaskedTextBox mk = (System.Windows.Forms.MaskedTextBox)tbSelpage;
                        mk.ReadOnly = true;
                    }
                }
            }
            dataGridSoci.Enabled = true;
            toolStripProfessionisti.Enabled = true;
        }
        /// <summary>
        /// Rebuilt from scratch on every validation so no value from a previous entry remains.
        /// </summary>
        private void impostaHashTableCampiSoci(string tipoIns)
        {
            this.itemSoci.Clear();
            this.itemSoci.Add("Tab", "Soci");
            this.itemSoci.Add("mIdDatiProfessionisti", mIdDatiProfessionisti.ToString());
            this.itemSoci.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            this.itemSoci.Add("mIdDatiEsterno", mIdDatiEsterno.ToString());
            if (ckLegale.Checked)
                this.itemSoci.Add("seLegale", "S");
            else
                this.itemSoci.Add("seLegale", "N");
            this.itemSoci.Add("QuotaSocio", mskTxtQuotaSocio.Text);
            // The validator receives the grid object itself alongside the field values.
            this.itemSoci.Add("dataGridSoci", this.dataGridSoci);
            this.itemSoci.Add("TipoIns", tipoIns);
        }

        private void CaricaCboTipoProfessionista()
        {
            string tErrore;
            try
            {
                this.cbotipoprofessionista.DataSource = null;
                this.cbotipoprofessionista.Items.Clear();
                DataEntityThier.CaricaComboBox objCbo = new DataEntityThier.CaricaComboBox();
                this.cbotipoprofessionista.DataSource = objCbo.CaricaCboTipoProfessionista();
                this.cbotipoprofessionista.ValueMember = "getKey";
                this.cbotipoprofessionista.DisplayMember = "getValue";
                // SelectedIndex 0 throws when the loaded list is empty; the catch reports it as a
                // loading error.
                cbotipoprofessionista.SelectedIndex = 0;
            }
            catch (System.Exception Ex)
            {
                tErrore = "Errore sql nel caricamento tabella Tipo Professionista\r\n";
                MessageBox.Show(tErrore + Ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }
        private void btnricerca_Click(object sender, System.EventArgs e)
        {
            FrmRicercaLegaliRappresentanti f;
            f = new FrmRicercaLegaliRappresentanti();
            f.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            f.Dispose();
        }

        private void RecuperaProfessionista_Click(object sender, System.EventArgs e)
        {
            System.Data.DataRow dtRow;
            string tErrore;
            try
            {
                // An _idTable of 0 or less is treated as nothing selected.
                if (datiLink._idTable > 0)
                {
                    // Only types A, P and E can be linked. Any other selection is refused and
                    // leaves the current ids untouched.
                    if (datiLink._tableType != "A" & datiLink._tableType != "P" & datiLink._tableType != "E")
                    {
                        tErrore = "Selezionare un Iscritto o un Professionista o un Esterno\r\n";
                        MessageBox.Show(tErrore, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    }
                    else
                    {
                        // All three ids are reset before the switch so at most one is non-zero
                        // afterwards. The save handler picks the row layout by testing
                        // mIdDatiIscritto, then mIdDatiProfessionisti, and otherwise takes the
                        // external branch.
                        mIdDatiIscritto = 0;
                        mIdDatiProfessionisti = 0;
                        mIdDatiEsterno = 0;
                        switch (datiLink._tableType)
                        {
                            case "A":
                                // Rows[0] throws when no record matches the id; the catch below
                                // reports it as a loading error. The computed column takes the
                                // latest DataDecorrenza among the iscritto's VarGiuriIscritto rows
                                // whose upper-cased TipoPosizioneGiuridica is IX or ES.
                                dtRow = _dataInterface.returnData("*,dbo.CNV_DATA_WORD((SELECT MAX(DataDecorrenza) AS Expr1 FROM dbo.VarGiuriIscritto WHERE (IdDatiIscritto = dbo.DatiIscritto.IdDatiIscritto) AND (UPPER(TipoPosizioneGiuridica) IN ('IX', 'ES')))) AS DatadecorrenzaIscrizione", "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiIscritto = " + datiLink._idTable.ToString(), "").Rows[0];
                                cbocollegio.SelectedValue = ("185");
                                // The combo is reloaded before its value is set.
                                // CaricaCboTipoProfessionista rebinds the data source and selects
                                // index 0, which would overwrite any earlier selection.
                                CaricaCboTipoProfessionista();
                                cbotipoprofessionista.SelectedValue = "G";
                                mIdDatiIscritto = Convert.ToInt32(dtRow["IdDatiIscritto"].ToString());
                                numeroprofessionista.Text = dtRow["matricola"].ToString();
                                subcodiceprofessionista.Text = "";
                                cognomeprofessionista.Text = dtRow["cognome"].ToString();
                                nomeprofessionista.Text = dtRow["nome"].ToString();
                                codicefiscaleprofessionista.Text = dtRow["codicefiscale"].ToString();
                                dataiscrizioneprofessionista.Text = dtRow["DatadecorrenzaIscrizione"].ToString();
                                break;
                            case "P":
                                dtRow = _dataInterface.returnData("*,dbo.CNV_DATA_WORD(DataIscrizAlbo) as Dataiscrizione", "DatiProfessionista inner join AnagraficaPersona on DatiProfessionista.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiProfessionisti = " + datiLink._idTable.ToString(), "").Rows[0];
                                cbocollegio.SelectedValue = dtRow["IdCollegi"].ToString();
                                CaricaCboTipoProfessionista();
                                cbotipoprofessionista.SelectedValue = dtRow["tipoprofessionista"].ToString();
                                mIdDatiProfessionisti = Convert.ToInt32(dtRow["IdDatiProfessionisti"].ToString());
                                numeroprofessionista.Text = dtRow["numeroprofessionista"].ToString();
                                subcodiceprofessionista.Text = dtRow["subcodiceprofessionista"].ToString();
                                // When SepersonaFisica is true the surname is shown; otherwise
                                // denominazioneana fills the surname box.
                                if (Convert.ToBoolean(dtRow["SepersonaFisica"]))
                                    //nominativo della persona
                                    cognomeprofessionista.Text = dtRow["cognome"].ToString();
                                else
                                    cognomeprofessionista.Text = dtRow["denominazioneana"].ToString();
                                nomeprofessionista.Text = dtRow["nome"].ToString();
                                codicefiscaleprofessionista.Text = dtRow["codicefiscale"].ToString();
                                dataiscrizioneprofessionista.Text = dtRow["Dataiscrizione"].ToString();
                                break;
                            case "E":
                                // Dataiscrizione is selected as Null so the column exists under
                                // the same name as for the other types. DBNull.ToString() gives an
                                // empty string for the text box.
                                dtRow = _dataInterface.returnData("*,Null as Dataiscrizione", "DatiEsterni inner join AnagraficaPersona on DatiEsterni.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiEsterno = " + datiLink._idTable.ToString(), "").Rows[0];
                                mIdDatiEsterno = Convert.ToInt32(dtRow["IdDatiEsterno"].ToString());
                                numeroprofessionista.Text = dtRow["matricola"].ToString();
                                subcodiceprofessionista.Text = "";
                                if (Convert.ToBoolean(dtRow["SepersonaFisica"]))
                                {
                                    //nominativo della persona
                                    cognomeprofessionista.Text = dtRow["cognome"].ToString();
                                    nomeprofessionista.Text = dtRow["nome"].ToString();
                                }
                                else
                                    cognomeprofessionista.Text = dtRow["denominazioneana"].ToString();
                                nomeprofessionista.Text = dtRow["nome"].ToString();
                                codicefiscaleprofessionista.Text = dtRow["codicefiscale"].ToString();
                                dataiscrizioneprofessionista.Text = dtRow["Dataiscrizione"].ToString();
                                break;
                        }
                    }
                }
                else
                {
                    tErrore = "Selezionare un Iscritto o un Professionista\r\n";
                    MessageBox.Show(tErrore, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
            catch (System.Exception Ex)
            {
                tErrore = "Errore sql nel caricamento dati professionista\r\n";
                MessageBox.Show(tErrore + Ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// gridRowSoci 0 marks insert mode. The three ids are cleared so only a record fetched
        /// after this point decides the row layout on save.
        /// </summary>
        private void newtoolStripProfessionisti_Click(object sender, System.EventArgs e)
        {
            this.gridRowSoci = 0;
            dataGridSoci.Enabled = true;
            toolStripProfessionisti.Enabled = true;
            newtoolStripProfessionisti.Enabled = false;
            deletetoolStripProfessionisti.Enabled = false;
            mIdDatiIscritto = 0;
            mIdDatiProfessionisti = 0;
            mIdDatiEsterno = 0;
            foreach (System.Windows.Forms.Control tbSelpage in groupSoci.Controls)
            {
                if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                {
                    tbSelpage.Text = string.Empty;
                }
            }
            ckLegale.Checked = false;
            ckLegale.Enabled = true;
            mskTxtQuotaSocio.Enabled = true;
            mskTxtQuotaSocio.ReadOnly = false;
            RecuperaProfessionista.Focus();
            lblSociAzione.Visible = true;
            lblSociAzione.Text = "Nuovo";
            lblSociAzione.ForeColor = System.Drawing.Color.Red;
            lblSociAzione.Enabled = true;
            RecuperaProfessionista.Enabled = true;
            btnricerca.Enabled = true;
        }
        private void savetoolStripProfessionisti_Click(object sender, System.EventArgs e)
        {
            try
            {
                string TipoIns;
                TipoIns = "M";
                // The position is recomputed through IndiceRiga from the row data captured at
                // double-click, and the result also picks the mode: 0 means insert ("I"), anything
                // else modify ("M"). This has to run before ControlloDatiSoci, which passes
                // TipoIns on to the validator.
                gridRowSoci = IndiceRiga(dataGridSoci, rigaSoci, gridRowSoci);
                if (gridRowSoci == 0) TipoIns = "I";
                if (ControlloDatiSoci(TipoIns))
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Data.DataTable dtData;
                        System.Data.DataRow drRow;
                        if ((this.gridRowSoci == 0))
                        {
                            dtData = ((System.Data.DataTable)(this.dataGridSoci.DataSource));
                            drRow = dtData.NewRow();
                            // Iscritto takes precedence over professionista, and the external
                            // branch is used when both are 0. An iscritto keeps its number in
                            // matricola with Cod and SubCod set to 0; a professionista keeps it in
                            // Cod and SubCod with matricola set to 0.
                            if (mIdDatiIscritto > 0)
                            {
                                drRow["IdDatiProfessionisti"] = 0;
                                drRow["IdDatiIscritto"] = this.mIdDatiIscritto.ToString();
                                drRow["IdDatiEsterno"] = 0;
                                drRow["tipologiaprof"] = this.cbotipoprofessionista.SelectedValue.ToString();
                                drRow["tipoprof"] = this.cbotipoprofessionista.Text;
                                drRow["Cod"] = 0;
                                drRow["SubCod"] = 0;
                                drRow["matricola"] = numeroprofessionista.Text;
                            }
                            else if (mIdDatiProfessionisti > 0)
                            {
                                drRow["IdDatiProfessionisti"] = mIdDatiProfessionisti;
                                drRow["IdDatiIscritto"] = 0;
                                drRow["IdDatiEsterno"] = 0;
                                drRow["tipologiaprof"] = this.cbotipoprofessionista.SelectedValue.ToString();
                                drRow["tipoprof"] = this.cbotipoprofessionista.Text;
                                drRow["Cod"] = this.numeroprofessionista.Text;
                                drRow["SubCod"] = subcodiceprofessionista.Text;
                                drRow["matricola"] = 0;
                            }
                            else
                            {
                                drRow["IdDatiEsterno"] = mIdDatiEsterno;
                                drRow["IdDatiProfessionisti"] = 0;
                                drRow["IdDatiIscritto"] = 0;
                                drRow["tipologiaprof"] = "";
                                drRow["tipoprof"] = "";
                                drRow["Cod"] = 0;
                                drRow["SubCod"] = 0;
                                drRow["matricola"] = this.numeroprofessionista.Text;
                            }
                            drRow["IdCollegi"] = this.cbocollegio.SelectedValue.ToString();
                            drRow["DataIscrizione"] = this.utilitiesSupport.normalizzacampoVuotoGrid(this.dataiscrizioneprofessionista.Text);
                            // An empty first name means the record has a single name, which goes
                            // into denominazione instead of Cognome and Nome.
                            if (this.nomeprofessionista.Text.Trim() == "")
                                drRow["denominazione"] = this.cognomeprofessionista.Text;
                            else
                            {
                                drRow["Cognome"] = cognomeprofessionista.Text;
                                drRow["Nome"] = nomeprofessionista.Text;
                            }
                            drRow["CodiceFiscale"] = this.codicefiscaleprofessionista.Text;
                            if (this.ckLegale.Checked)
                                drRow["seLegale"] = "S";
                            else
                                drRow["seLegale"] = "N";
                            // A trimmed text of only "," is treated as no amount. Otherwise the
                            // comma is stripped and the digits parsed: "12,50" becomes 1250 and is
                            // kept as typed, while "0,00" becomes 0 and is stored as "0,00".
                            if (this.mskTxtQuotaSocio.Text.Trim() == "," || Convert.ToInt32(this.mskTxtQuotaSocio.Text.Trim().Replace(",", "")) == 0)
                                drRow["QuotaSocio"] = "0,00";
                            else
                                drRow["QuotaSocio"] = this.mskTxtQuotaSocio.Text;
                            dtData.Rows.Add(drRow);
                            this.dataGridSoci.DataSource = ((object)(dtData));
                            dataGridSoci.Refresh();
                            foreach (System.Windows.Forms.Control tbSelpage in this.groupSoci.Controls)
                            {
                                tbSelpage.Enabled = false;
                                if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                                {
                                    tbSelpage.Text = string.Empty;
                                }
                            }
                            dataGridSoci.Enabled = true;
                            this.toolStripProfessionisti.Enabled = true;
                            this.newtoolStripProfessionisti.Enabled = true;
                            this.deletetoolStripProfessionisti.Enabled = true;
                            this.lblSociAzione.Text = "";
                            this.lblSociAzione.Visible = false;
                        }
                        else
                        {
                            // Modify writes back only seLegale and QuotaSocio. The double-click
                            // handler disables the combo boxes and the fetch button, so the
                            // identity columns stay as loaded.
                            if (this.ckLegale.Checked)
                                dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["seLegale"].Value = "S";
                            else
                                dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["seLegale"].Value = "N";
                            if (this.mskTxtQuotaSocio.Text.Trim() == "," || Convert.ToInt32(this.mskTxtQuotaSocio.Text.Trim().Replace(",", "")) == 0)
                                dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["QuotaSocio"].Value = "0,00";
                            else
                                dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["QuotaSocio"].Value = this.mskTxtQuotaSocio.Text;
                            dataGridSoci.Refresh();
                            foreach (System.Windows.Forms.Control tbSelpage in this.groupSoci.Controls)
                            {
                                tbSelpage.Enabled = false;
                                if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                                {
                                    tbSelpage.Text = string.Empty;
                                }
                            }
                            dataGridSoci.Enabled = true;
                            this.toolStripProfessionisti.Enabled = true;
                            this.newtoolStripProfessionisti.Enabled = true;
                            this.deletetoolStripProfessionisti.Enabled = true;
                            this.lblSociAzione.Text = "";
                            this.lblSociAzione.Visible = false;
                        }
                        // Shared reset after either branch: the type combo is unbound and the
                        // collegio combo goes back to its first entry.
                        ckLegale.Checked = false;
                        cbotipoprofessionista.DataSource = null;
                        cbocollegio.SelectedIndex = 0;
                    }

                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }
        private void deletetoolStripProfessionisti_Click(object sender, System.EventArgs e)
        {
            if (dataGridSoci.SelectedRows.Count > 0)
            {
                this.dataGridSoci.Rows.Remove(this.dataGridSoci.SelectedRows[0]);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Cancel also clears the three ids so a later save cannot reuse the record fetched for the
        /// abandoned entry.
        /// </summary>
        private void annullatoolStripProfessionisti_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.Control tbSelpage in this.groupSoci.Controls)
            {
                tbSelpage.Enabled = false;
                if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                {
                    tbSelpage.Text = string.Empty;
                }
            }
            ckLegale.Checked = false;
            cbotipoprofessionista.DataSource = null;
            cbocollegio.SelectedIndex = 0;
            this.newtoolStripProfessionisti.Enabled = true;
            this.deletetoolStripProfessionisti.Enabled = true;
            dataGridSoci.Enabled = true;
            this.toolStripProfessionisti.Enabled = true;
            this.lblSociAzione.Text = "";
            this.lblSociAzione.Visible = false;
            this.lblSociAzione.Enabled = true;
            mIdDatiIscritto = 0;
            mIdDatiProfessionisti = 0;
            mIdDatiEsterno = 0;
        }
        private void dataGridSoci_DoubleClick(object sender, System.EventArgs e)
        {
            if (dataGridSoci.SelectedRows.Count > 0)
            {
                string quotaa;
                string[] quota;
                foreach (System.Windows.Forms.Control tbSelpage in this.groupSoci.Controls)
                {
                    if (tbSelpage is System.Windows.Forms.TextBox | tbSelpage is System.Windows.Forms.MaskedTextBox)
                    {
                        tbSelpage.Text = string.Empty;
                    }
                }
                dataGridSoci.Enabled = true;
                this.toolStripProfessionisti.Enabled = true;
                this.lblSociAzione.Visible = true;
                this.lblSociAzione.Text = "Modifica";
                this.lblSociAzione.ForeColor = System.Drawing.Color.Red;
                RecuperaProfessionista.Enabled = false;
                // Stored 1-based so that 0 keeps meaning "new row". For example, the first grid
                // row gives 1 and is read as Rows[0].
                gridRowSoci = (this.dataGridSoci.CurrentRow.Index + 1);
                rigaSoci = RigaDati(dataGridSoci);
                mIdDatiProfessionisti = Convert.ToInt32(dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["IdDatiProfessionisti"].Value.ToString());
                mIdDatiIscritto = Convert.ToInt32(dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["IdDatiIscritto"].Value.ToString());
                mIdDatiEsterno = Convert.ToInt32(dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["IdDatiEsterno"].Value.ToString());
                // Only non-external rows carry a tipologiaprof to restore. The combo is reloaded
                // first because reloading resets the selection to index 0.
                if (mIdDatiEsterno == 0)
                {
                    CaricaCboTipoProfessionista();
                    cbotipoprofessionista.SelectedValue = dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["tipologiaprof"].Value.ToString();
                    cbocollegio.SelectedIndex = 0;
                }
                if (mIdDatiProfessionisti > 0)
                {
                    cbocollegio.SelectedValue = dataGridSoci.Rows[gridRowSoci - 1].Cells["IdCollegi"].Value.ToString();
                    subcodiceprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["subcod"].Value.ToString();
                    numeroprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["cod"].Value.ToString();
                }
                else if (mIdDatiIscritto > 0)
                {
                    // This is the same fixed collegio value that RecuperaProfessionista sets for
                    // an iscritto.
                    cbocollegio.SelectedValue = "185";
                    numeroprofessionista.Text = dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["matricola"].Value.ToString();
                }
                else
                {
                    numeroprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["matricola"].Value.ToString();
                }
                cognomeprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["cognome"].Value.ToString();
                nomeprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["nome"].Value.ToString();
                codicefiscaleprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["codicefiscale"].Value.ToString();
                dataiscrizioneprofessionista.Text = dataGridSoci.Rows[gridRowSoci - 1].Cells["DataIscrizione"].Value.ToString();
                if (dataGridSoci.Rows[gridRowSoci - 1].Cells["seLegale"].Value.ToString() == "S")
                {
                    ckLegale.Checked = true;
                }
                else
                {
                    ckLegale.Checked = false;
                }
                quotaa = dataGridSoci.Rows[(this.gridRowSoci - 1)].Cells["QuotaSocio"].Value.ToString();
                quota = quotaa.Split(',');
                string quotaintera;
                quotaintera = quota[0].ToString();
                // The integer part is left-padded with spaces to three characters so the digits
                // line up in the masked box; for example "5,00" becomes "  5,00". An integer part
                // of any other length leaves the box empty, as cleared above.
                if (quotaintera.Length == 1)
                {
                    mskTxtQuotaSocio.Text = "  " + quotaa;
                }
                if (quotaintera.Length == 2)
                {
                    mskTxtQuotaSocio.Text = " " + quotaa;
                }
                if (quotaintera.Length == 3)
                {
                    mskTxtQuotaSocio.Text = quotaa;
                }
                newtoolStripProfessionisti.Enabled = false;
                deletetoolStripProfessionisti.Enabled = false;
                cbotipoprofessionista.Enabled = false;
                cbocollegio.Enabled = false;
                ckLegale.Enabled = true;
                mskTxtQuotaSocio.Enabled = true;
                mskTxtQuotaSocio.ReadOnly = false;
                // The grid stays disabled while a row is in modify mode so no other row can be
                // picked; save and cancel enable it again.
                dataGridSoci.Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Validates the socio entry with the given insert or modify mode. On failure it shows the
        /// message and focuses the control named by cTabPage, or the GroupBox that contains it.
        /// </summary>
        private bool ControlloDatiSoci(string tipoIns)
        {
            DataEntityThier.AlboSocProf objControllo = new DataEntityThier.AlboSocProf();
            this.impostaHashTableCampiSoci(tipoIns);
            string cExcep;
            string cTabPage;
            bool bFocus;
            if (objControllo.controlloDatiTab(this.itemSoci, out cExcep, out cTabPage, out bFocus) == true)
            {
                return true;
            }
            else
            {
                MessageBox.Show(cExcep, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                foreach (System.Windows.Forms.Control tbSelpage in groupSoci.Controls)
                {
                    if (tbSelpage is System.Windows.Forms.GroupBox)
                    {

                        foreach (System.Windows.Forms.Control ctlcontroll in ((System.Windows.Forms.GroupBox)tbSelpage).Controls)
                        {
                            if (ctlcontroll.Name == cTabPage)
                            {
                                // A match inside a nested GroupBox focuses the GroupBox itself,
                                // and only one level of nesting is searched. The method returns at
                                // the first match.
                                tbSelpage.Focus();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        if (tbSelpage.Name == cTabPage)
                        {
                            tbSelpage.Focus();
                            return false;
                        }
                    }
                }
                return false;
            }

        }
    }
}
