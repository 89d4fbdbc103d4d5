/*
 * Shows one trainee's registration read-only, lists their measures in a grid, and on save removes
 * the measure the user clicked and restores the position "IP". Modifica loads the record into dr,
 * the fields, the position combo and the grid. A grid click copies the chosen row's position and
 * dates into fields. Salva runs ControlloDati, which builds item from those fields and validates
 * it, asks for confirmation, then Aggiorna turns item and dr into an update. Aggiorna reads dr and
 * item as left by Modifica and ControlloDati, so those must run first.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace LanveVel
{
    public partial class FrmRipristinoPosGiurPraticanti : childForm
    {
        #region dichiarazioni

        /// <summary>
        /// Holds the clicked row's index plus one; the reads in the click handler subtract one
        /// again.
        /// </summary>
        int gridRowProvvedimenti = 0;
        /// <summary>
        /// These three hold values copied from the clicked grid row. They stay empty until a row is
        /// clicked, and are emptied again when a click finds no selected row.
        /// </summary>
        string mDataDecorrDaCanc = "";
        string mPosGiurDaCanc = "";
        string mDataTermineDaCanc = "";
        int mIdAnagrafica;
        /// <summary>
        /// Stays 0 in this class and is sent as "mProgVarGiuriPrat".
        /// </summary>
        int mProgVarGiuriP = 0;
        int mIdDatiIscritto;
        string mPosizioneCorr;
        string mDataSistema;

        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Set by Modifica and passed by Aggiorna to the XML generator together with item.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Rebuilt on each ControlloDati call; Aggiorna uses it as left by that call.
        /// </summary>
        Hashtable item = new Hashtable();      

        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();

        #endregion

        public FrmRipristinoPosGiurPraticanti()
        {
            InitializeComponent();
        }

        private void FrmRipristinoPosGiurIscrittiPraticanti_Load(object sender, EventArgs e)
        {
            // Only "nuovo" is handled, and Nuovo has no body, so loading fills nothing; the record
            // arrives through Modifica.
            switch (Modalita.ToLower())
            {
                case "nuovo":
                    Nuovo();
                    break;
            }
        }

        private void impostaCampi()
        {
            // Every field is locked, so the only user input is the choice of a grid row.
            matricola.ReadOnly = true;
            anacognome.ReadOnly = true;
            ananome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            sessof.Enabled = false;
            sessom.Enabled = false;
            datanascita.ReadOnly = true;
            datadecorrenzaiscrizione.ReadOnly = true;
            cboposizionecorrente.Enabled = false;
            groupBox1.Enabled = false;
        }

        public void Nuovo()
        {          
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            impostaCampi();

            try
            {
                // Cell 0 of the caller's row holds the id; parsing it as an integer keeps the
                // filter below numeric.
                mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                DataEntityThier.SospensioneRevocaPraticanti getInfo = new DataEntityThier.SospensioneRevocaPraticanti();
                dr = getInfo.query("iscrittiPrat", "DatiPraticante.IdDatiPraticante = " + mIdDatiIscritto.ToString());
                DataEntityThier.Algorithms funzioni = new DataEntityThier.Algorithms();

                // The access date is captured once here and later sent in item.
                mDataSistema = Program.dataSistemaAccesso.ToString();
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());

                datadecorrenzaiscrizione.Text = dr["datadecorrenzaIscrizione"].ToString();
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                matricola.Text = dr["matricola"].ToString();
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                // Compared case-insensitively; any value other than M or F leaves both buttons
                // unchecked.
                if (dr["sesso"].ToString().ToUpper() == "M") sessom.Checked = true; else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;

                // Must follow the read of mPosizioneCorr, which the combo's filter uses.
                CaricaCboPosizioneGiuridica();

                // GRID PROVVEDIMENTI
                DataEntityThier.GridDetailsQuery _griddetailRipPosGiur = new DataEntityThier.GridDetailsQuery();
                _griddetailRipPosGiur.RipristinoPosGiurPraticantiGridDetail(mIdDatiIscritto.ToString());
                // Sorted by DataDecorrenza descending, so the newest measure comes first. With no
                // rows the grid stays unbound and ImpostaGrid, which indexes columns 0 and 1, is
                // not called.
                DataTable dtab = _dataInterface.returnData(_griddetailRipPosGiur.itemName, _griddetailRipPosGiur.tableName, _griddetailRipPosGiur.whereCond, "DataDecorrenza Desc");
                if (dtab.Rows.Count != 0)
                {
                    dataGridprovvedimenti.DataSource = dtab;
                    ImpostaGrid();
                }

                this.Text += " " + matricola.Text + "-" + anacognome.Text.Trim() + " " + ananome.Text.Trim();
            }
            catch (Exception e)
            {
                // Any failure while loading is shown and reported as false to the caller.
                string strErrore = "Errore sql nel caricamento dei dati" + "\r\n";
                MessageBox.Show(strErrore + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
            return true;
        }

        private void CaricaCboPosizioneGiuridica()
        {
            try
            {
                DataEntityThier.CaricaComboBox cboPosizGiur = new DataEntityThier.CaricaComboBox();
                cboposizionecorrente.Items.Clear();
                // Matches the current position type case-insensitively, with single quotes doubled
                // so a value like O'X becomes O''X inside the SQL literal. SelectedIndex 0 then
                // shows the first entry.
                cboposizionecorrente.DataSource = cboPosizGiur.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + mPosizioneCorr.Trim().ToUpper().Replace("'", "''") +  "'");
                cboposizionecorrente.ValueMember = "getKey";
                cboposizionecorrente.DisplayMember = "getValue";
                cboposizionecorrente.SelectedIndex = 0;
            }
            catch (Exception)
            {
                // The original exception is replaced; Modifica's catch shows this message.
                throw new Exception("Errore sql nel caricamento posizione giuridiche");
            }

        }

        private void ImpostaGrid()
        {
            // Column 0 holds the id and is hidden.
            dataGridprovvedimenti.Columns[0].Visible = false;
            dataGridprovvedimenti.Columns[1].HeaderText = "Num.Iscr.";
            dataGridprovvedimenti.Font = new Font(DefaultFont, FontStyle.Bold);
            dataGridprovvedimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            foreach (DataGridViewColumn col in dataGridprovvedimenti.Columns)
            {
                // Sorting is turned off so the displayed order stays newest first.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dataGridprovvedimenti.Refresh();
        }

        private void dataGridprovvedimenti_Click(object sender, EventArgs e)
        {
            if (dataGridprovvedimenti.SelectedRows.Count > 0)
            {
                // Clicking the third row stores 3 and then reads Rows[2].
                gridRowProvvedimenti = dataGridprovvedimenti.CurrentRow.Index + 1;
                // These column names must be present in the grid detail query's result, or the
                // lookup fails.
                mPosGiurDaCanc = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["TipoPosizioneGiuridica"].Value.ToString();
                mDataDecorrDaCanc = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["DataDecorrenza"].Value.ToString();
                mDataTermineDaCanc = dataGridprovvedimenti.Rows[gridRowProvvedimenti - 1].Cells["DataRevoca"].Value.ToString();
            }
            else
            {
                mPosGiurDaCanc = "";
                mDataDecorrDaCanc = "";
                mDataTermineDaCanc = "";
                System.Windows.Forms.MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // IMPOSTAZIONE dichiarazioni per SALVATAGGIO   
        private void impostaHashTableCampi()
        {   // --- INITIALIZE ---
            // Cleared first because Hashtable.Add throws on a duplicate key, which would break a
            // second save attempt.
            item.Clear();
            //      ---  inserimenti campi  ---
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            // The restored position is always "IP".
            item.Add("mPosGiurRipristino", "IP");
            item.Add("mPosGiurDaCanc", mPosGiurDaCanc);
            item.Add("mDataDecorrDaCanc", mDataDecorrDaCanc);
            item.Add("mDataTermineDaCanc", mDataTermineDaCanc);
            // The grid control itself is passed, not values read from it.
            item.Add("dataGridProvv", dataGridprovvedimenti);
            item.Add("mProgVarGiuriPrat", mProgVarGiuriP);
            //    ---  inserimento campi in ITEM  ---
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        private bool ControlloDati()
        {
            DataEntityThier.RipristinoPosGiurPraticanti cd = new DataEntityThier.RipristinoPosGiurPraticanti();
            impostaHashTableCampi();
            string strErrore, strNameControl;
            bool isValido;
            // On failure the validator returns the message and the name of the control to focus.
            if (cd.controlloDati(item, out strErrore, out strNameControl, out isValido))
            {
                return true;
            }
            else
            {
                // ERRORE
                MessageBox.Show(strErrore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Searches top-level controls and one level inside each GroupBox; anything nested
                // deeper is not found.
                foreach (Control control in this.Controls)
                {
                    if (control is GroupBox)
                    {
                        foreach (Control control1 in control.Controls)
                        {
                            if (control1.Name == strNameControl)
                            {
                                control1.Focus();
                            }
                        }
                    }
                    else
                    {
                        if (control.Name == strNameControl)
                        {
                            control.Focus();
                        }
                    }
                }
                return false;
            }

        }
        
        public override bool Salva()
        {
            // Salva returns true on every path: failed validation, a declined confirmation and a
            // failed update alike.
            if (ControlloDati())
            {
                string strSalvataggio;
                strSalvataggio = "Conferma salvataggio cancellazione posiz. giuridica " + mPosGiurDaCanc.Trim() + Environment.NewLine +
                    "con ripristino della posizione IP ?";
                if (System.Windows.Forms.MessageBox.Show(strSalvataggio, "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Only "modifica" writes anything after confirmation.
                    switch (Modalita.ToLower())
                    {
                        case "modifica":
                            // The form is closed and the opener refreshed only when the update
                            // succeeds; the opener grid is refreshed only if its name is
                            // "frmGrid".
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            break;
                    }
                    return true;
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
            try
            {
                DataEntityThier.RipristinoPosGiurPraticanti update = new DataEntityThier.RipristinoPosGiurPraticanti();
                System.Xml.Linq.XDocument xmlDocument;
                string strErrore;
                // The update is built from item and the row loaded in Modifica. A generation
                // failure shows its message; a false from ModifyTable returns false with no
                // message here.
                if (update.generaXmlUpdate(item, dr, out xmlDocument, out strErrore))
                {
                    if (_dataInterface.ModifyTable(xmlDocument, Program.idutente, "RipristinoPosGiurPraticanti")) 
                    {
                        return true;
                    }
                }
                else MessageBox.Show(strErrore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Any exception is shown with a fixed caption and the update counts as failed.
                MessageBox.Show(ex.Message, "Annullamento sospensione praticanti", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override bool Elimina()
        {
            return true;
        }

        public override void setToolBarButtons()
        {
            // Disables every toolbar item, then re-enables close, print and help. Save is enabled
            // only when the user's roles allow "Gestione Praticanti".
            foreach (ToolStripItem items in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                items.Enabled = false;
            }

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Gestione Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            // The topic id is the integer value of this form's enum entry, passed as a string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.formHelpArrayEnum.RipristinoPosGiurPraticanti).ToString());
        }

    }
}
