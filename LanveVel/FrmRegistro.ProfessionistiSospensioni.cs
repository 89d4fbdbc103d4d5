/*
 * Drives two tabs of the registry form: the supervising professional tab and the suspensions tab.
 * A double-click on either grid copies the current row's cells into the edit controls and switches
 * to "Modifica" mode. The New, Cancel and Delete buttons enable, clear or remove rows, and the
 * combo loaders bind lookup lists whose items expose getKey and getValue. Validation sends a
 * key/value collection built from the tab's controls to DataEntityThier.Registro.controlloDatiTab.
 * The handlers share the 1-based row indices gridRowProfessionisti and gridRowSospensioni, where 0
 * marks a new suspension, plus mIdDatiProfessionisti and mIdDatiIscritto, which go to the
 * validator and the practice checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmRegistro : childForm
    {
        /**
         * Evento doppio click sulla griglia dei professionisti
         */
        void dataGridprofessionisti__DoubleClick(object sender, EventArgs e)
        {
            // A selected row is required, but the row actually loaded is CurrentRow, and every
            // later cell lookup goes through the index taken from it.
            if (dataGridprofessionisti.SelectedRows.Count > 0)
            {

                // Controls holds only direct children, so this clears text boxes placed straight
                // on the tab. Those inside group boxes are overwritten by the assignments below
                // instead.
                foreach (Control ctrl in (Professionisti.Controls))
                {
                    if (ctrl is TextBox | ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }

                seTabChange = true;

                groupBox7.Enabled = true;
                groupBox3.Enabled = true;
                groupBox5.Enabled = true;

                datainizioprat.ReadOnly = false;

                datainizioprat.Enabled = true;

                dataGridprofessionisti.Enabled = true;
                toolStripProfessionisti.Enabled = true;

                ProfessionistiAzione.Text = "Modifica";
                ProfessionistiAzione.ForeColor = Color.Red;

                RecuperaProfessionista.Enabled = false;

                // The stored index is 1-based, so each lookup below subtracts 1. For example, a
                // double-click on the third row gives Index 2, stores 3, and reads Rows[2].
                gridRowProfessionisti = dataGridprofessionisti.CurrentRow.Index + 1;
                rigaProfessionisti = RigaDati(dataGridprofessionisti);


                // Both ids go through ToString and Convert.ToInt32, so each cell must hold an
                // integer. No exception is caught in this handler.
                mIdDatiProfessionisti = Convert.ToInt32(dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["IdDatiProfessionisti"].Value.ToString());

                mIdDatiIscritto = Convert.ToInt32(dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["idDatiIscritto"].Value.ToString());

                // The type combo is rebound first because rebinding resets it to index 0. Setting
                // SelectedValue only after the list is loaded lets the row's type code find its
                // item.
                CaricaCboTipoProfessionista();
                cbotipoprofessionista.SelectedValue = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["tipologiaprof"].Value.ToString();



                CaricaCboCollegi("Professionisti");
                // A positive professional id means the row refers to a professional record, whose
                // college, sub-code and code come from the row. With 0 the row is tied to an
                // enrolled member: the college key is fixed to "185" and the number comes from
                // matricola, as in the "A" branch of RecuperaProfessionista_Click.
                if (mIdDatiProfessionisti > 0)
                {
                    cbocollegio.SelectedValue = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["IdCollegi"].Value.ToString();
                    subcodiceprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["subcod"].Value.ToString();
                    numeroprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["cod"].Value.ToString();
                }
                else
                {
                    cbocollegio.SelectedValue = "185";
                    numeroprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["matricola"].Value.ToString();


                }
                cognomeprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["cognome"].Value.ToString();
                // A non-blank denominazione replaces the surname, so the surname box holds the
                // company name when there is one.
                if(!(dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["denominazione"].Value.ToString().Trim() == ""))
                  cognomeprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["denominazione"].Value.ToString();
                    
                nomeprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["nome"].Value.ToString();
                codicefiscaleprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["codicefiscale"].Value.ToString();

                datainizioprat.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["DataInizioPrat"].Value.ToString();

                dataiscrizioneprofessionista.Text = dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["DataIscrizione"].Value.ToString();

                // Only "S" selects the yes radio button. Any other value, empty included, selects
                // no, and the same rule applies to the next two pairs.
                if (dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["PraticanteAttivo"].Value.ToString() == "S")
                    sepratattivosi.Checked = true;
                else
                    sepratattivono.Checked = true;

                if (dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["SeLavoroSubordinato"].Value.ToString() == "S")
                    selavorosi.Checked = true;
                else
                    selavorono.Checked = true;

                if (dataGridprofessionisti.Rows[gridRowProfessionisti - 1].Cells["SeFormazione"].Value.ToString() == "S")
                    seformazionesi.Checked = true;
                else
                    seformazioneno.Checked = true;

                // While editing, New and Delete stay off and the type and college combos are
                // locked. annullatoolStripProfessionisti_Click turns New and Delete back on.
                newtoolStripProfessionisti.Enabled = false;
                deletetoolStripProfessionisti.Enabled = false;
                cbotipoprofessionista.Enabled = false;
                cbocollegio.Enabled = false;


            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }

        /// <summary>
        /// Runs the warnings of ControlloProfessionista, then the validator on the tab's fields. On
        /// failure it shows the validator's message and moves focus toward the control whose name
        /// comes back in inputControl. It returns true only when controlloDatiTab does.
        /// </summary>
        private bool ControlloDatiProfessionisti()
        {
            // The warnings shown here never change the return value; a save can go ahead even
            // after them.
            ControlloProfessionista();

            DataEntityThier.Registro registro = new DataEntityThier.Registro();
            impostaHashTableCampiProfessionisti();
            string error;
            string inputControl;
            bool bError;

            if (registro.controlloDatiTab(itemProfessionisti, out error, out inputControl, out bError) == true)
            {
                return true;
            }
            else
            {
                MessageBox.Show(error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // The search reaches direct children and one level inside group boxes. The first
                // match ends it with false, and no match still returns false.
                foreach (Control ctrl in this.Professionisti.Controls)
                {
                    if (ctrl is GroupBox)
                    {
                        foreach (Control cl in ctrl.Controls)
                        {
                            if (cl.Name == inputControl)
                            {
                                // When the named control sits inside a group box, the group box is
                                // what receives focus, not the inner control cl.
                                ctrl.Focus();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        if (ctrl.Name == inputControl)
                        {
                            ctrl.Focus();
                            return false;
                        }
                    }

                }
                return false;
            }


        }


        /// <summary>
        /// Rebuilds itemProfessionisti from scratch on each validation. The "Tab" key names the
        /// section, and the three ids are sent as strings. setHashTableItem then adds the tab's
        /// control values and its result replaces the collection. Finally each yes/no radio pair is
        /// added under its own key.
        /// </summary>
        private void impostaHashTableCampiProfessionisti()
        {
            itemProfessionisti.Clear();
            itemProfessionisti.Add("Tab", "Professionisti");
            itemProfessionisti.Add("mIdDatiProfessionisti", mIdDatiProfessionisti.ToString());
            itemProfessionisti.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            itemProfessionisti.Add("mIdDatiPraticante", mIdDatiPraticante.ToString());

            // The three radio keys are added after this call, so they are set from the radio
            // buttons here rather than taken from the control scan.
            itemProfessionisti = utilitiesSupport.setHashTableItem(itemProfessionisti, Professionisti.Controls, false);

            // Tri-state mapping: "S" when yes is checked, "N" when no is checked, and an empty
            // string when neither is. The same rule is used for seformazione and sepratattivo.
            if (selavorosi.Checked == true)
                itemProfessionisti.Add("selavorosubordinato", "S");
            else
                if (selavorono.Checked == true)
                itemProfessionisti.Add("selavorosubordinato", "N");
            else
                itemProfessionisti.Add("selavorosubordinato", "");


            if (seformazionesi.Checked == true)
                itemProfessionisti.Add("seformazione", "S");
            else
                if (seformazioneno.Checked == true)
                itemProfessionisti.Add("seformazione", "N");
            else
                itemProfessionisti.Add("seformazione", "");

            if (sepratattivosi.Checked == true)
                itemProfessionisti.Add("sepratattivo", "S");
            else
                if (sepratattivono.Checked == true)
                itemProfessionisti.Add("sepratattivo", "N");
            else
                itemProfessionisti.Add("sepratattivo", "");
        }




        /// <summary>
        /// Fills the professional fields from the record referenced by datiLink. That record must
        /// have a positive _idTable and a _tableType of "A" (enrolled member) or "P"
        /// (professional); otherwise an error is shown. Any exception, including a query that
        /// returns no rows, ends in the SQL error message box.
        /// </summary>
        private void RecuperaProfessionista_Click(object sender, EventArgs e)
        {
            string strEsito;
            try
            {
                if (datiLink._idTable > 0)
                {
                    if (!(datiLink._tableType == "A" | datiLink._tableType == "P"))
                    {
                        strEsito = "Selezionare un Iscritto o un Professionista" + "\r\n";
                        System.Windows.Forms.MessageBox.Show(strEsito, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }
                    // Both ids are reset so that only the one matching the chosen source is
                    // non-zero. The id left at zero is what impostaHashTableCampiProfessionisti
                    // then sends to the validator.
                    mIdDatiIscritto = 0;
                    mIdDatiProfessionisti = 0;
                    System.Data.DataRow dataRow;

                    switch (datiLink._tableType)
                    {
                        case "A":
                            // For a member, the registration date is the latest DataDecorrenza
                            // among that member's VarGiuriIscritto rows whose upper-cased
                            // TipoPosizioneGiuridica is IX or ES, formatted by dbo.CNV_DATA_WORD.
                            // Rows[0] throws when the id matches nothing, and the catch below
                            // reports it.
                            dataRow = _dataInterface.returnData("*,dbo.CNV_DATA_WORD((SELECT MAX(DataDecorrenza) AS Expr1 FROM dbo.VarGiuriIscritto WHERE (IdDatiIscritto = dbo.DatiIscritto.IdDatiIscritto) AND (UPPER(TipoPosizioneGiuridica) IN ('IX', 'ES')))) AS DatadecorrenzaIscrizione", "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiIscritto = " + datiLink._idTable.ToString(), "").Rows[0];


                            // A member always gets college key "185", type "G" and an empty
                            // sub-code. The college combo is not reloaded here, so its current
                            // list must already contain that key.
                            cbocollegio.SelectedValue = "185";
                            CaricaCboTipoProfessionista();
                            cbotipoprofessionista.SelectedValue = "G";
                            mIdDatiIscritto = Convert.ToInt32(dataRow["IdDatiIscritto"].ToString());
                            numeroprofessionista.Text = dataRow["matricola"].ToString();
                            subcodiceprofessionista.Text = "";

                            cognomeprofessionista.Text = dataRow["cognome"].ToString();
                            nomeprofessionista.Text = dataRow["nome"].ToString();
                            codicefiscaleprofessionista.Text = dataRow["codicefiscale"].ToString();
                            dataiscrizioneprofessionista.Text = dataRow["DatadecorrenzaIscrizione"].ToString();

                            break;
                        case "P":
                            // A professional keeps the college and type stored on its own record,
                            // and the registration date comes from DataIscrizAlbo through the same
                            // formatting function.
                            dataRow = _dataInterface.returnData("*,dbo.CNV_DATA_WORD(DataIscrizAlbo) as Dataiscrizione", "DatiProfessionista inner join AnagraficaPersona on DatiProfessionista.IdAnagrafica=AnagraficaPersona.IdAnagrafica", "IdDatiProfessionisti = " + datiLink._idTable.ToString(), "").Rows[0];


                            cbocollegio.SelectedValue = dataRow["IdCollegi"].ToString();
                            CaricaCboTipoProfessionista();
                            cbotipoprofessionista.SelectedValue = dataRow["tipoprofessionista"].ToString();

                            mIdDatiProfessionisti = Convert.ToInt32(dataRow["IdDatiProfessionisti"].ToString());
                            numeroprofessionista.Text = dataRow["numeroprofessionista"].ToString();
                            subcodiceprofessionista.Text = dataRow["subcodiceprofessionista"].ToString();

                            // When SepersonaFisica is false, the record is not a natural person
                            // and its denominazioneana goes into the surname box instead of
                            // cognome.
                            if (!Convert.ToBoolean(dataRow["SepersonaFisica"]))
                                cognomeprofessionista.Text = dataRow["denominazioneana"].ToString();
                            else
                                cognomeprofessionista.Text = dataRow["cognome"].ToString();

                            nomeprofessionista.Text = dataRow["nome"].ToString();
                            codicefiscaleprofessionista.Text = dataRow["codicefiscale"].ToString();
                            dataiscrizioneprofessionista.Text = dataRow["Dataiscrizione"].ToString();

                            break;
                    }
                }
                else
                {
                    strEsito = "Selezionare un Iscritto o un Professionista" + "\r\n";
                    System.Windows.Forms.MessageBox.Show(strEsito, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                strEsito = "Errore sql nel caricamento dati professionista" + "\r\n";
                System.Windows.Forms.MessageBox.Show(strEsito + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Binds the college list to cbocollegio for "Professionisti" or to cbocollegicumulo for
        /// "Cumulo"; any other argument does nothing. An empty list makes SelectedIndex = 0 throw,
        /// which is caught and reported like a load failure.
        /// </summary>
        private void CaricaCboCollegi(string tabella)
        {


            DataEntityThier.CaricaComboBox caricaCombo;
            string strEsito;

            try
            {
                caricaCombo = new DataEntityThier.CaricaComboBox();

                switch (tabella)
                {
                    case "Professionisti":
                        // DataSource is cleared before Items.Clear because WinForms does not allow
                        // changing Items while a data source is bound.
                        this.cbocollegio.DataSource = null;
                        this.cbocollegio.Items.Clear();

                        this.cbocollegio.DataSource = caricaCombo.CboCollegi();
                        // getKey and getValue are the members of the items returned by
                        // CaricaComboBox that supply each entry's value and its shown text. The
                        // other loaders in this file use the same names.
                        this.cbocollegio.ValueMember = "getKey";
                        this.cbocollegio.DisplayMember = "getValue";
                        this.cbocollegio.SelectedIndex = 0;

                        break;
                    case "Cumulo":
                        this.cbocollegicumulo.DataSource = null;
                        this.cbocollegicumulo.Items.Clear();

                        this.cbocollegicumulo.DataSource = caricaCombo.CboCollegi();

                        this.cbocollegicumulo.ValueMember = "getKey";
                        this.cbocollegicumulo.DisplayMember = "getValue";
                        this.cbocollegicumulo.SelectedIndex = 0;

                        break;
                }
            }
            catch (Exception ex)
            {

                strEsito = "Errore sql nel caricamento tabella Collegi" + "\r\n";
                System.Windows.Forms.MessageBox.Show(strEsito + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Loads the dependency-type lookup for the cumulo tab with the same reset, bind and
        /// select-first steps. Failures show a message box instead of propagating.
        /// </summary>
        private void CaricaCboTipoDipendenza()
        {

            DataEntityThier.CaricaComboBox caricaCombo;

            try
            {

                caricaCombo = new DataEntityThier.CaricaComboBox();
                cbotipodipendenzacumulo.DataSource = null;
                cbotipodipendenzacumulo.Items.Clear();

                cbotipodipendenzacumulo.DataSource = caricaCombo.CboTipoDipendenzaCumuli();

                cbotipodipendenzacumulo.ValueMember = "getKey";
                cbotipodipendenzacumulo.DisplayMember = "getValue";
                cbotipodipendenzacumulo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string strEsito;

                strEsito = "Errore sql nel caricamento tabella Tipo Dipendenza" + "\r\n";
                System.Windows.Forms.MessageBox.Show(strEsito + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Loads the suspension reasons that the suspension editor later selects by
        /// IdMotivoSospensione.
        /// </summary>
        private void CaricaCboMotivoSospensione()
        {


            try
            {
                this.cbomotivosospensione.DataSource = null;
                this.cbomotivosospensione.Items.Clear();

                DataEntityThier.CaricaComboBox caricaCombo;

                caricaCombo = new DataEntityThier.CaricaComboBox();

                this.cbomotivosospensione.DataSource = caricaCombo.CboMotivoSospensionePraticante();
                this.cbomotivosospensione.ValueMember = "getKey";
                this.cbomotivosospensione.DisplayMember = "getValue";
                this.cbomotivosospensione.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

                string strEsito;

                strEsito = "Errore sql nel caricamento tabella motivi Sospensione" + "\r\n";
                System.Windows.Forms.MessageBox.Show(strEsito + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Reloaded by the double-click and the recovery handler before they set SelectedValue,
        /// because binding moves the selection back to the first item.
        /// </summary>
        private void CaricaCboTipoProfessionista()
        {

            try
            {
                this.cbotipoprofessionista.DataSource = null;
                this.cbotipoprofessionista.Items.Clear();


              CaricaComboBox caricaCombo = new CaricaComboBox();

                this.cbotipoprofessionista.DataSource = caricaCombo.CaricaCboTipoProfessionista();
                this.cbotipoprofessionista.ValueMember = "getKey";
                this.cbotipoprofessionista.DisplayMember = "getValue";
                this.cbotipoprofessionista.SelectedIndex = 0;

            }
            catch (Exception ex)
            {


                string strEsito;

                strEsito = "Errore sql nel caricamento tabella Tipo Professionista" + "\r\n";
                System.Windows.Forms.MessageBox.Show(strEsito + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// The filter string is passed to CboMotivoVariazione, which decides how it applies. Only
        /// the reasons matching utilizzoregistro &lt;&gt; 0 are requested.
        /// </summary>
        private void CaricaCboMotivoVariazione()
        {

            try
            {
                this.cbomotivovariazione.DataSource = null;
                this.cbomotivovariazione.Items.Clear();


                DataEntityThier.CaricaComboBox caricaCombo = new DataEntityThier.CaricaComboBox();

                this.cbomotivovariazione.DataSource = caricaCombo.CboMotivoVariazione("utilizzoregistro <> 0");
                this.cbomotivovariazione.ValueMember = "getKey";
                this.cbomotivovariazione.DisplayMember = "getValue";
                this.cbomotivovariazione.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                string strEsito;

                strEsito = "Errore sql nel caricamento posizione giuridiche" + "\r\n";
                System.Windows.Forms.MessageBox.Show(strEsito + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);


            }
        }

        /// <summary>
        /// Loads the exemption reasons with the same reset, bind and select-first steps.
        /// </summary>
        private void CaricaCboMotivoEsoneri()
        {


            try
            {
                this.cbomotivoesonero.DataSource = null;
                this.cbomotivoesonero.Items.Clear();


                DataEntityThier.CaricaComboBox caricaCombo = new DataEntityThier.CaricaComboBox();

                this.cbomotivoesonero.DataSource = caricaCombo.CboMotivoEsoneriPraticanti(); ;
                this.cbomotivoesonero.ValueMember = "getKey";
                this.cbomotivoesonero.DisplayMember = "getValue";
                this.cbomotivoesonero.SelectedIndex = 0;


            }
            catch (Exception ex)
            {


                string strEsito;

                strEsito = "Errore sql nel caricamento motivi esonero" + "\r\n";
                System.Windows.Forms.MessageBox.Show(strEsito + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Leaves edit mode. Every direct child of the tab is disabled and its text boxes are
        /// emptied. The grid, the tool strip and its New and Delete buttons are enabled again, and
        /// both ids go back to 0 so a later recovery or validation starts with no linked record.
        /// </summary>
        private void annullatoolStripProfessionisti_Click(object sender, EventArgs e)
        {

            foreach (Control ctrl in (Professionisti.Controls))
            {
                ctrl.Enabled = false;
                if (ctrl is TextBox | ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            newtoolStripProfessionisti.Enabled = true;
            deletetoolStripProfessionisti.Enabled = true;
            dataGridprofessionisti.Enabled = true;
            toolStripProfessionisti.Enabled = true;

            ProfessionistiAzione.Text = "";
            ProfessionistiAzione.Enabled = true;

            mIdDatiIscritto = 0;
            mIdDatiProfessionisti = 0;


        }

        /// <summary>
        /// Shows up to two warnings and never blocks. The seniority check runs only when the
        /// registration date parses. The active-trainee limit check runs only when the
        /// active-practice yes button is checked. Both use Program.dataSistemaAccesso as the
        /// reference date.
        /// </summary>
        private void ControlloProfessionista()
        {
            DataEntityThier.CalcoloPraticantato calcolo = new DataEntityThier.CalcoloPraticantato();

            if (utilitiesSupport.IsDate(dataiscrizioneprofessionista.Text, true))
            {
                if (!calcolo.ControlloAnzianitàProfessionista(Program.dataSistemaAccesso, Convert.ToDateTime(dataiscrizioneprofessionista.Text)))
                    MessageBox.Show("L'anzianità iscrittiva del professionista è inferiore al minimo previsto", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            if (sepratattivosi.Checked)
            {
                if (!calcolo.ControlloPraticantiAttivi(Program.dataSistemaAccesso, mIdDatiProfessionisti, mIdDatiIscritto))
                    MessageBox.Show("Il professionista ha superato il numero massimo di tirocinanti", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Saves the suspension being edited or added. It first builds a temporary two-column grid
        /// holding every suspension's start and resume dates, with the form values in place of the
        /// edited row or appended as a new one. That grid is sorted and validated as a whole; only
        /// after validation and confirmation does the real grid change.
        /// </summary>
        private void savetoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {

            try
            {
                // IndiceRiga re-derives the edited row's 1-based index from the rigaSospensioni
                // snapshot taken at double-click. The result is used below with the same
                // convention: 0 for a new record, n for row n.
                gridRowSospensioni = IndiceRiga(dataGridsospensioni, rigaSospensioni, gridRowSospensioni);

                // dtgTmp is never shown. It only carries the proposed set of dates to the sort
                // helper and to the validator.
                DataGridView dtgTmp = new DataGridView();

                dtgTmp.ColumnCount = 2;
                dtgTmp.Columns[0].Name = "DataSospensione";
                dtgTmp.Columns[1].Name = "DataRipresa";
                dtgTmp.Columns[0].SortMode = DataGridViewColumnSortMode.Automatic;

                dtgTmp.Columns[0].ValueType = typeof(DateTime);

                int r = 0;

                foreach (DataGridViewRow item in dataGridsospensioni.Rows)
                {
                    {
                        string[] row;

                        // When editing, the row at position gridRowSospensioni - 1 takes the form
                        // values. For example, with three rows and gridRowSospensioni = 2, rows 1
                        // and 3 are copied and row 2 comes from the edit fields.
                        if (gridRowSospensioni != 0)
                        {
                            if (r == gridRowSospensioni - 1)
                            {
                                row = new[] { datasospensione.Text,  utilitiesSupport.normalizzacampoVuotoGrid(dataripresa.Text).ToString() };
                            }
                            else
                                row = new[] { item.Cells["DataSospensione"].Value.ToString(), item.Cells["DataRipresa"].Value.ToString() };
                        }
                        else
                            row = new string[] { item.Cells["DataSospensione"].Value.ToString(), item.Cells["DataRipresa"].Value.ToString() };

                        dtgTmp.Rows.Add(row);

                    }

                    r++;
                }

                //ordinamento sequenziale delle date

                if (gridRowSospensioni == 0)
                {
                    string[]
                    row = new[] { datasospensione.Text, utilitiesSupport.normalizzacampoVuotoGrid(dataripresa.Text).ToString() };
                        dtgTmp.Rows.Add(row);
                }

                // Sorting happens before validation, so the validator sees the dates in sequential
                // order no matter where the new or edited row was placed.
                utilitiesSupport._tmpGridSort(dtgTmp);

                if (ControlloDatiSospensioni(dtgTmp))
                {

                    // Answering No leaves the form in edit mode with its values, so the user can
                    // correct and save again.
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DataTable grid = new DataTable();

                        if (gridRowSospensioni == 0)
                        {
                            //Aggiunta nuovo record
                            grid = (DataTable)this.dataGridsospensioni.DataSource;
                            DataRow dr;

                            dr = grid.NewRow();
                            dr["Progressivo"] = 0;
                            dr["IdMotivoSospensione"] = cbomotivosospensione.SelectedValue.ToString();

                            dr["DataSospensione"] = datasospensione.Text;
                            if (sesospvalidasi.Checked)
                                dr["SeSospValida"] = "S";
                            else
                                dr["SeSospValida"] = "N";


                            dr["Motivo"] = cbomotivosospensione.Text;

                            dr["DataRipresa"] = utilitiesSupport.normalizzacampoVuotoGrid(dataripresa.Text);

                            grid.Rows.Add(dr);

                        }
                        else
                        {
                            // An edit writes straight into the cells of the grid row, keeping its
                            // position instead of creating a new one.
                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["IdMotivoSospensione"].Value = cbomotivosospensione.SelectedValue.ToString();

                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataSospensione"].Value = datasospensione.Text;
                            if (sesospvalidasi.Checked)
                                dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["SeSospValida"].Value = "S";
                            else
                                dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["SeSospValida"].Value = "N";

                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataRipresa"].Value = utilitiesSupport.normalizzacampoVuotoGrid(dataripresa.Text);

                            dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["Motivo"].Value = cbomotivosospensione.Text;


                        }

                        dataGridsospensioni.Refresh();

                        // After a save the tab is reset like a cancel. Inputs are disabled and
                        // emptied, then the grid and its buttons are re-enabled.
                        foreach (Control ctrl in (Sospensioni.Controls))
                        {
                            ctrl.Enabled = false;
                            if (ctrl is TextBox | ctrl is MaskedTextBox)
                            {
                                ctrl.Text = string.Empty;
                            }
                        }

                        dataGridsospensioni.Enabled = true;
                        toolStripSospensioni.Enabled = true;
                        newtoolStripButtonSospensioni.Enabled = true;
                        deletetoolStripButtonSospensioni.Enabled = true;

                        SospensioniAzione.Text = "";

                        datainiziotirocinioview.Text = datainiziotirocinio.Text;


                        // The tab caption shows the row count after the change.
                        Sospensioni.Text = "Sospensioni (" + dataGridsospensioni.RowCount.ToString() + ")";

                        // Durations are recalculated after every save. The practice period is also
                        // recalculated only when the legal position code, trimmed and upper-cased,
                        // is "IP".
                        CalcolaDurateSospensioni();

                        if (cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "IP")
                        {
                            // A failed recalculation is thrown into this method's own catch and
                            // shown as a message. The grid changes made above are not undone.
                            if (!RicalcolaTirocinio(true))
                                throw new Exception("Errore nella fase di ricalcolo delle durate del tirocinio");
                        }
                    }
                }


            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /**
         * Evento doppio click sulla griglia delle sospensioni
         */
        void dataGridsospensioni__DoubleClick(object sender, EventArgs e)
        {
            // Loads the current row into the suspension editor. Every direct child of the tab is
            // enabled and cleared before the row's values are copied in.
            if (dataGridsospensioni.SelectedRows.Count > 0)
            {
                SospensioniAzione.Text = "Modifica";
                seTabChange = true;
                SospensioniAzione.ForeColor = Color.Red;

                dataGridsospensioni.Enabled = true;
                toolStripSospensioni.Enabled = true;

                // The 1-based index marks this as an edit; the save handler compares it with 0 to
                // choose between edit and insert.
                gridRowSospensioni = dataGridsospensioni.CurrentRow.Index + 1;
                rigaSospensioni = RigaDati(dataGridsospensioni);

                foreach (Control ctrl in (Sospensioni.Controls))
                {
                    ctrl.Enabled = true;
                    if (ctrl is TextBox | ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }

                // The start-date view is read-only here and mirrors datainiziotirocinio, the field
                // the validator actually receives.
                datainiziotirocinioview.Enabled = false;
                datainiziotirocinioview.Text = datainiziotirocinio.Text;

                cbomotivosospensione.SelectedValue = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["IdMotivoSospensione"].Value.ToString();

                datasospensione.Text = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataSospensione"].Value.ToString();

                // Only "S" selects the valid button; anything else selects not valid.
                if (dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["SeSospValida"].Value.ToString() == "S")
                    sesospvalidasi.Checked = true;
                else
                    sesospvalidano.Checked = true;


                dataripresa.Text = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataRipresa"].Value.ToString();

                gridRowSospensioni = dataGridsospensioni.CurrentRow.Index + 1;


                // New and Delete stay disabled until a save or a cancel re-enables them.
                newtoolStripButtonSospensioni.Enabled = false;
                deletetoolStripButtonSospensioni.Enabled = false;


            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }

        /// <summary>
        /// Prepares a new suspension. gridRowSospensioni = 0 is what makes the save handler append
        /// a row instead of editing one.
        /// </summary>
        private void newtoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {
            seTabChange = true;
            gridRowSospensioni = 0;

            dataGridsospensioni.Enabled = true;
            toolStripSospensioni.Enabled = true;

            newtoolStripButtonSospensioni.Enabled = false;
            deletetoolStripButtonSospensioni.Enabled = false;

            SospensioniAzione.Text = "Nuovo";
            SospensioniAzione.ForeColor = Color.Red;

            foreach (Control ctrl in (Sospensioni.Controls))
            {
                ctrl.Enabled = true;
                if (ctrl is TextBox | ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }

            datainiziotirocinioview.Enabled = false;
            datainiziotirocinioview.Text = datainiziotirocinio.Text;

            // New suspensions default to valid.
            sesospvalidasi.Checked = true;


        }

        /// <summary>
        /// Removes the first selected row without asking for confirmation, then updates the caption
        /// and the durations. With the "IP" legal position it also recalculates the practice
        /// period; a failure is shown in a message box because there is no try block here.
        /// </summary>
        private void deletetoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {
            seTabChange = true;
            if (dataGridsospensioni.SelectedRows.Count > 0)
            {

                dataGridsospensioni.Rows.Remove(dataGridsospensioni.SelectedRows[0]);

                Sospensioni.Text = "Sospensioni (" + dataGridsospensioni.RowCount.ToString() + ")";

                CalcolaDurateSospensioni();

                if (cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "IP")
                {
                    if (!RicalcolaTirocinio(true))
                        MessageBox.Show("Errore nella fase di ricalcolo delle durate del tirocinio", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }

        }

        /// <summary>
        /// Cancels the suspension edit with the same reset a save uses. gridRowSospensioni keeps
        /// its value until New or a double-click sets it again.
        /// </summary>
        private void annullatoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in (Sospensioni.Controls))
            {
                ctrl.Enabled = false;
                if (ctrl is TextBox | ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }

            dataGridsospensioni.Enabled = true;
            toolStripSospensioni.Enabled = true;
            newtoolStripButtonSospensioni.Enabled = true;
            deletetoolStripButtonSospensioni.Enabled = true;

            SospensioniAzione.Text = "";

            datainiziotirocinioview.Text = datainiziotirocinio.Text;


        }

        /// <summary>
        /// Validates the proposed suspensions held in _grid rather than the live grid. On failure
        /// it shows the error, focuses every direct child of the tab whose name matches
        /// inputControl, and returns false.
        /// </summary>
        private bool ControlloDatiSospensioni(DataGridView _grid)
        {
            DataEntityThier.Registro registro = new DataEntityThier.Registro();

            impostaHashTableCampiSospensioni(_grid);

            string error;
            string inputControl;
            bool bError;


            if (registro.controlloDatiTab(itemSospensioni, out error, out inputControl, out bError) == true)
            {
              
                return true;
            }
            else
            {
                MessageBox.Show(error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Unlike the professional check, this search does not look inside group boxes and
                // does not stop at the first match.
                foreach (Control ctrl in this.Sospensioni.Controls)
                {
                    if (ctrl.Name == inputControl)
                    {
                            ctrl.Focus(); 
                    }
                }
                return false;
            }


        }

        /// <summary>
        /// Rebuilds itemSospensioni for the validator. It holds the tab's control values, the
        /// practice start date from datainiziotirocinio, the validity flag as S, N or empty, the
        /// excluded row index and the temporary grid itself.
        /// </summary>
        private void impostaHashTableCampiSospensioni(DataGridView _grid)
        {
            itemSospensioni.Clear();
            itemSospensioni.Add("Tab", "Sospensioni");

            itemSospensioni = utilitiesSupport.setHashTableItem(itemSospensioni, Sospensioni.Controls, false);

            itemSospensioni.Add("datainiziotirocinio", datainiziotirocinio.Text);

            if (sesospvalidasi.Checked)
                itemSospensioni.Add("sesospvalida", "S");
            else
                if (sesospvalidano.Checked)
                itemSospensioni.Add("sesospvalida", "N");
            else
                itemSospensioni.Add("sesospvalida", "");

            // RowExclude is the 0-based position of the edited row: editing the third row sends
            // "2", and a new record, with gridRowSospensioni = 0, sends "-1".
            itemSospensioni.Add("RowExclude", (gridRowSospensioni - 1).ToString());

            // The grid object itself, not a copy of its values, is stored under "DataGrid" for
            // controlloDatiTab.
            itemSospensioni.Add("DataGrid", _grid);



        }

    }
}
