/*
 * Shows one trainee's register record across five tabs: main registry data with its list of
 * measures, reports, supervising professionals, suspensions and accumulation periods. Modifica is
 * the entry point. It takes the id from the chosen row, locks most fields, copies the main record
 * into controls that share its column names, then binds each tab's grid from a GridDetailsQuery
 * description through DataInterface.returnData. When a grid has no rows, the query is repeated
 * with a condition that matches none, so the grid still gets its columns. Double-clicking a detail
 * row copies it into that tab's fields, and the tab's cancel button clears and disables them
 * again. Edits to the three training dates are pushed into the measures grid according to each
 * row's position type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmInquiryRegistro : LanveVel.childForm
    {
        /// <summary>
        /// Key of the trainee record on screen. It is read from the first cell of the row passed to
        /// Modifica and used in every detail query and in the training-period calculation.
        /// </summary>
        private int mIdDatiPraticante;
        /// <summary>
        /// Id of the member record behind the professional row last opened, read from its
        /// idDatiIscritto cell; the professionals cancel button resets it to 0.
        /// </summary>
        private int mIdDatiIscritto = 0;
        private int mIdAnagrafica;
        /// <summary>
        /// Id of the report row last opened by double-click, read from its IdRelazioni cell.
        /// </summary>
        private int mIdRelazioni;
        /// <summary>
        /// Id of the professional row last opened. Above 0, the double-click takes college, code
        /// and sub-code from the row; at 0 it uses the fixed college key and the row's matricola.
        /// The cancel button resets it to 0.
        /// </summary>
        private int mIdDatiProfessionisti = 0;

        /// <summary>
        /// Data access object shared by all loads; returnData(item, table, where, order) produces
        /// each DataTable bound to the detail grids.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Main record returned by the inquirypraticanti query. Modifica copies values by name, so
        /// its columns must match the Name of each text control on the Dati Registro tab.
        /// </summary>
        private DataRow dr;

        private Hashtable item = new Hashtable();
        private Hashtable itemRelazioni = new Hashtable();
        private Hashtable itemProfessionisti = new Hashtable();
        private Hashtable itemSospensioni = new Hashtable();
        private Hashtable itemCumuli = new Hashtable();

        /// <summary>
        /// Helper used by RicalcolaTirocinio for date checks and normalization; the TextChanged
        /// handlers create their own instance instead.
        /// </summary>
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        /// <summary>
        /// One-based position of the row last opened in each detail grid, stored as
        /// CurrentRow.Index + 1, so every read subtracts 1: with CurrentRow.Index 2 the field holds
        /// 3 and the code reads Rows[2].
        /// </summary>
        int gridRowRelazioni = 0;
        int gridRowProfessionisti = 0;
        int gridRowSospensioni = 0;
        int gridRowCumuli = 0;
        /// <summary>
        /// Set to true whenever a detail row is opened by double-click.
        /// </summary>
        bool seTabChange = false;
        /// <summary>
        /// Filled only for CP records while Modifica scans the measures grid; the order of the rows
        /// decides their final values.
        /// </summary>
        bool seBP = false;
        bool seIP = false;

        /// <summary>
        /// After the designer builds the controls, each of the five grids is set to size every
        /// column to all its cells, header included, so loaded values are not truncated.
        /// </summary>
        public FrmInquiryRegistro()
        {
            InitializeComponent();
            dataGridprofessionisti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridrelazioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridsospensioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridcumuli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridprovvedimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }
        /// <summary>
        /// On load, only the mode "nuovo" triggers an action, and it is matched in any letter case;
        /// any other non-empty mode does nothing here.
        /// </summary>
        private void FrmInquiryRegistro_Load(object sender, EventArgs e)
        {
            if (Modalita != String.Empty)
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
        /// Loads everything for the trainee whose id is in the first cell of the row. It returns
        /// true, or shows an error box and returns false if any step inside the inner try throws.
        /// The id conversion sits before the try, so a first cell that is not integer text throws
        /// to the caller with no message.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            this.mIdDatiPraticante = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
            try
            {
                DataEntityThier.Registro acc;
                DataEntityThier.GridDetailsQuery gridDets;
                DataTable dtC;
                try
                {
                    // Fields are locked before values arrive; the later steps only add further
                    // read-only settings.
                    impostaCampi();
                    acc = new DataEntityThier.Registro();
                    // The filter is built from the integer id, so id 42 gives
                    // "DatiPraticante.IdDatiPraticante = 42".
                    this.dr = acc.query("inquirypraticanti", "DatiPraticante.IdDatiPraticante = " + this.mIdDatiPraticante.ToString());
                    this.mIdAnagrafica = Convert.ToInt32(this.dr["IdAnagrafica"].ToString());
                    // Every TextBox and MaskedTextBox on the tab takes the column named like the
                    // control; a missing column throws and ends the load in the catch below.
                    // Filling the start, request and end dates here fires their TextChanged
                    // handlers. The measures grid is bound only further down, so on a first load
                    // those handlers find no rows to change.
                    foreach (Control ctrl in this.DatiRegistro.Controls)
                    {
                        switch (ctrl.Name.ToLower().Trim())
                        {
                            // The two exemption-deliberation fields are skipped here and filled
                            // from the exemptions query near the end.
                            case "datadeliberaesonero":
                            case "numerodeliberaesonero":
                            continue;
                        }
                        if (ctrl is TextBox || ctrl is MaskedTextBox)
                            ctrl.Text = this.dr[ctrl.Name].ToString();
                    }
                    // Sex is compared in upper case as "M" or "F"; any other value leaves both
                    // radio buttons unchecked.
                    if (this.dr["sesso"].ToString().ToUpper() == "M")
                        this.sessom.Checked = true;
                    else if (this.dr["sesso"].ToString().ToUpper() == "F")
                        this.sessof.Checked = true;
                    // The diploma scale must be exactly "60" or "100"; any other text leaves both
                    // options unchecked.
                    if (this.dr["basevotodiploma"].ToString() == "60")
                        this.basevoto60.Checked = true;
                    else if (this.dr["basevotodiploma"].ToString() == "100")
                        this.basevoto100.Checked = true;
                    // Only "S", in any case, selects instalment payment; every other value, empty
                    // included, selects N.
                    if (this.dr["SeRateizzVersamento"].ToString().ToUpper() == "S")
                        this.seversamentoratesi.Checked = true;
                    else
                        this.seversamentorateno.Checked = true;
                    // Only "P", in any case, checks the positive-outcome box; anything else clears
                    // it.
                    if (this.dr["EsitoTirocinio"].ToString().ToUpper() == "P")
                        this.esitotirociniopositivo.Checked = true;
                    else
                        this.esitotirociniopositivo.Checked = false;
                    // The caption joins matricola, trimmed surname and trimmed name, for example
                    // "Dati Registro 001234-Surname Name".
                    this.Text = "Dati Registro " + this.matricola.Text + "-" + this.cognome.Text.Trim() + " " + this.nome.Text.Trim();

                    // The position combo is loaded with only the record's own position type, so
                    // index 0 shows that single value.
                    CaricaCboPosizioneGiuridica(this.dr["tipoposizionegiuridica"].ToString());

                    // For IP records, the end of training and the days of practice are recomputed
                    // without passing the on-screen grids. The results overwrite the values just
                    // copied from the record.
                    if (this.dr["tipoposizionegiuridica"].ToString().Trim() == "IP")
                        RicalcolaTirocinio(false);

                    // One GridDetailsQuery is reused for every tab. Each *GridDetail call prepares
                    // the item list, table, filter and order that the next returnData reads, so
                    // each call must come right before its query.
                    gridDets = new DataEntityThier.GridDetailsQuery();
                    gridDets.RegistroGridDetail(this.mIdDatiPraticante.ToString());
                    dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, gridDets.whereCond, gridDets.orderBy);
                    
                    // The measures grid is bound only when rows exist. With none it has no
                    // columns, so the column settings below are skipped as well.
                    if (dtC.Rows.Count != 0)
                    {
                        this.dataGridprovvedimenti.DataSource = dtC;
                        // Columns are addressed by position, so changing the query's column order
                        // moves the hidden column and the Num.Iscr. header.
                        this.dataGridprovvedimenti.Columns[1].Visible = false;
                        this.dataGridprovvedimenti.Columns[0].HeaderText = "Num.Iscr.";
                        this.dataGridprovvedimenti.Refresh();
                    }

                    // For CP records the measure rows are scanned in order: an IP row sets seIP,
                    // and a BP row clears seIP and sets seBP. Rows IP then BP end with seIP false
                    // and seBP true; rows BP then IP end with both true.
                    if (this.dr["tipoposizionegiuridica"].ToString().Trim().ToUpper() == "CP")
                    {
                        foreach (DataGridViewRow sRow in this.dataGridprovvedimenti.Rows)
                        {
                            if (sRow.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IP")
                            {
                                seIP = true;
                            }
                            if (sRow.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "BP")
                            {
                                this.seIP = false;
                                this.seBP = true;
                            }
                        }
                    }

                    // The same query object is switched to the reports filter for this trainee.
                    gridDets.RelazioniGridDetail(this.mIdDatiPraticante.ToString());
                    dtC.Dispose();
                    dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, gridDets.whereCond, gridDets.orderBy);
                    // With rows, the grid shows them and the tab caption gets the count, so three
                    // rows give "Relazioni (3)".
                    if (dtC.Rows.Count != 0)
                    {
                        this.dataGridrelazioni.DataSource = dtC;
                        this.dataGridrelazioni.Refresh();
                        this.dataGridrelazioni.Columns[0].Visible = false;
                        this.Relazioni.Text = "Relazioni (" + dtC.Rows.Count.ToString() + ")";
                    }
                    else
                    {
                        // With no rows, the query is repeated with "Idrelazioni = 0" so the grid
                        // still receives the table's columns and column 0 can be hidden; the
                        // caption stays plain.
                        dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, "Idrelazioni = 0", gridDets.orderBy);
                        this.dataGridrelazioni.DataSource = dtC;
                        this.dataGridrelazioni.Refresh();
                        this.dataGridrelazioni.Columns[0].Visible = false;
                    }

                    // The suspensions tab shows a read-only copy of the training start. The
                    // start-date handler and the suspension double-click and cancel keep it equal
                    // to the main field.
                    this.datainiziotirocinioview.Text = this.datainiziotirocinio.Text;
                    this.datainiziotirocinioview.ReadOnly = true;
                    // The reason combo is filled before the grid so a later double-click can
                    // select a row's reason in it.
                    CaricaCboMotivoSospensione();
                    gridDets.SospensioniGridDetail(this.mIdDatiPraticante.ToString());
                    dtC.Dispose();
                    dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, gridDets.whereCond, gridDets.orderBy);
                    if (dtC.Rows.Count != 0)
                    {
                        this.dataGridsospensioni.DataSource = dtC;
                        this.dataGridsospensioni.Refresh();
                        this.dataGridsospensioni.Columns[0].Visible = false;
                        this.dataGridsospensioni.Columns[1].Visible = false;
                        this.Sospensioni.Text = "Sospensioni (" + dtC.Rows.Count.ToString() + ")";
                    }
                    else
                    {
                        // "0=1" matches no row, giving an empty table that still carries the
                        // columns, so columns 0 and 1 can be hidden by index.
                        dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, "0=1", gridDets.orderBy);
                        this.dataGridsospensioni.DataSource = dtC;
                        this.dataGridsospensioni.Refresh();
                        this.dataGridsospensioni.Columns[0].Visible = false;
                        this.dataGridsospensioni.Columns[1].Visible = false;
                    }

                    // The dependency-type and college combos for accumulation periods are loaded
                    // before the grid data, ready for the double-click handler.
                    gridDets.CumuliGridDetail(this.mIdDatiPraticante.ToString());
                    CaricaCboTipoDipendenza();
                    CaricaCboCollegi("Cumulo");
                    dtC.Dispose();
                    dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, gridDets.whereCond, gridDets.orderBy);
                    if (dtC.Rows.Count != 0)
                    {
                        this.dataGridcumuli.DataSource = dtC;
                        this.dataGridcumuli.Refresh();
                        this.dataGridcumuli.Columns[0].Visible = false;
                        this.dataGridcumuli.Columns[1].Visible = false;
                        // The caption becomes "Cumuli (n)"; with no rows it keeps the designer
                        // text "Cumulo".
                        this.Cumulo.Text = "Cumuli (" + dtC.Rows.Count.ToString() + ")";
                    }
                    else
                    {
                        dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, "0=1", gridDets.orderBy);
                        this.dataGridcumuli.DataSource = dtC;
                        this.dataGridcumuli.Refresh();
                        this.dataGridcumuli.Columns[0].Visible = false;
                        this.dataGridcumuli.Columns[1].Visible = false;
                    }

                    // The professionals grid hides its first four columns by index in both
                    // branches.
                    gridDets.ProfessionistiGridDetail(this.mIdDatiPraticante.ToString());
                    CaricaCboCollegi("Professionisti");
                    dtC.Dispose();
                    dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, gridDets.whereCond, gridDets.orderBy);
                    if (dtC.Rows.Count != 0)
                    {
                        this.dataGridprofessionisti.DataSource = dtC;
                        this.dataGridprofessionisti.Refresh();
                        this.dataGridprofessionisti.Columns[0].Visible = false;
                        this.dataGridprofessionisti.Columns[1].Visible = false;
                        this.dataGridprofessionisti.Columns[2].Visible = false;
                        this.dataGridprofessionisti.Columns[3].Visible = false;
                        this.Professionisti.Text = "Professionisti (" + dtC.Rows.Count.ToString() + ")";
                    }
                    else
                    {
                        dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, "0=1", gridDets.orderBy);
                        this.dataGridprofessionisti.DataSource = dtC;
                        this.dataGridprofessionisti.Refresh();
                        this.dataGridprofessionisti.Columns[0].Visible = false;
                        this.dataGridprofessionisti.Columns[1].Visible = false;
                        this.dataGridprofessionisti.Columns[2].Visible = false;
                        this.dataGridprofessionisti.Columns[3].Visible = false;
                    }

                    // For exemptions, only the first returned row is used. With no rows, the date
                    // and number fields stay empty and the reason combo stays on its first entry.
                    gridDets.EsoneriPraticantiGridDetails(this.mIdDatiPraticante.ToString());
                    CaricaCboMotivoEsoneri();
                    dtC.Dispose();
                    dtC = _dataInterface.returnData(gridDets.itemName, gridDets.tableName, gridDets.whereCond, gridDets.orderBy);
                    if (dtC.Rows.Count != 0)
                    {
                        this.datadeliberaesonero.Text = dtC.Rows[0]["DataDelibera"].ToString();
                        this.numerodeliberaesonero.Text = dtC.Rows[0]["NumeroDelibera"].ToString();
                        // The reason is selected by taking the row's IdMotivoEsonero as text as
                        // the key.
                        cbomotivoesonero.SelectedValue = dtC.Rows[0]["IdMotivoEsonero"].ToString();
                    }

                    // The professionals tab is reset last. Every control is disabled, but the text
                    // fields are cleared, enabled again and made read-only, so they can be read
                    // while the rest stays inactive until a row is opened.
                    foreach (Control ctrl in this.Professionisti.Controls)
                    {
                        ctrl.Enabled = false;
                        if (ctrl is TextBox || ctrl is MaskedTextBox)
                        {
                            ctrl.Text = string.Empty;
                            ctrl.Enabled = true;
                            if( ctrl is TextBox )
                            {
                                TextBox t = (TextBox) ctrl;
                                t.ReadOnly = true;
                            }
                            else
                            {
                                MaskedTextBox m = (MaskedTextBox) ctrl;
                                m.ReadOnly = true; 
                            }
                        }
                    }
                    // The loop also disabled the grid and tool strip, so they are enabled again to
                    // let the user open a row or cancel.
                    this.dataGridprofessionisti.Enabled = true;
                    this.toolStripProfessionisti.Enabled = true;
                }
                catch (Exception ex)
                {
                    // Any failure above ends here with the SQL error text and a false result;
                    // controls filled before the failure keep their values.
                    string msgError = "Errore sql nel caricamento dati registro\r\n";
                    MessageBox.Show(msgError + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            finally
            {
            }

             return true;
        }

        /// <summary>
        /// Makes the identity, address, professional and exemption fields read-only or disabled,
        /// and pre-selects S for suspension validity. Email, pec, training dates and the diploma
        /// and exam fields are left untouched and stay editable.
        /// </summary>
        private void impostaCampi()
        {
            this.matricola.ReadOnly = true;
            this.cognome.ReadOnly = true;
            this.nome.ReadOnly = true;
            this.codicefiscale.ReadOnly = true;
            this.sessof.Enabled = false;
            this.sessom.Enabled = false;
            this.cboposizionegiuridica.Enabled = false;
            this.datanascita.ReadOnly = true;
            this.comunenascita.ReadOnly = true;
            this.provincianascita.ReadOnly = true;
            this.residenza.ReadOnly = true;
            this.postale.ReadOnly = true;
            this.studio.ReadOnly = true;

            this.cbotipoprofessionista.Enabled = false;
            this.numeroprofessionista.ReadOnly = true;
            this.subcodiceprofessionista.ReadOnly = true;
            this.cognomeprofessionista.ReadOnly = true;
            this.dataiscrizioneprofessionista.ReadOnly = true;
            this.nomeprofessionista.ReadOnly = true;
            this.codicefiscaleprofessionista.ReadOnly = true;
            this.cbocollegio.Enabled = false;
            // Suspension validity starts on S until a suspension row is opened.
            this.sesospvalidasi.Checked = true;
            this.cbomotivoesonero.Enabled = false;
            this.datadeliberaesonero.Enabled = false;
            this.numerodeliberaesonero.Enabled = false;
        }

        public override bool Salva()
        {
            return true;
        }

        /// <summary>
        /// Opens the program help file at the topic whose id is the integer value of the praticanti
        /// menu topic, passed as text.
        /// </summary>
        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }

        public override bool Elimina()
        {
            return true;
        }

        private bool Insert()
        {
            return true;
        }

        private bool Aggiorna()
        {
            return true;
        }

        /// <summary>
        /// When the training start becomes a valid date, it is copied to the suspensions tab and
        /// into the measures grid. IP rows take it as decorrenza date, and AP rows take it as
        /// revoca date unless the record's own position is AP. Any exception, such as a missing
        /// column, ends the update silently.
        /// </summary>
        private void datainiziotirocinio_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UtilitiesSupport ud = new UtilitiesSupport();
                if (ud.IsDate(this.datainiziotirocinio.Text, false))
                {
                    this.datainiziotirocinioview.Text = this.datainiziotirocinio.Text; //aggiorno in sospensioni
                    foreach (DataGridViewRow drow in this.dataGridprovvedimenti.Rows)
                    {
                        //IP
                        if (drow.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IP")
                        {
                            drow.Cells["datadecorrenza"].Value = this.datainiziotirocinio.Text;
                        }
                        //AP
                        if (drow.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "AP" & !(cboposizionegiuridica.SelectedValue.ToString() == "AP"))
                        {
                            drow.Cells["datarevoca"].Value = this.datainiziotirocinio.Text;
                        }
                    }
                    this.dataGridprovvedimenti.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// When the request date is valid, each measure row whose datarichiesta cell is not DBNull
        /// takes the new date, and AP rows also take it as decorrenza date. Exceptions are
        /// swallowed.
        /// </summary>
        private void datarichiesta_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UtilitiesSupport ud = new UtilitiesSupport();
                if (ud.IsDate(this.datarichiesta.Text,true))
                {
                    foreach (DataGridViewRow drow in this.dataGridprovvedimenti.Rows)
                    {
                        // Rows holding DBNull have no request date and keep it empty.
                        if (!(drow.Cells["datarichiesta"].Value == DBNull.Value))
                        {
                            drow.Cells["datarichiesta"].Value = this.datarichiesta.Text;
                        }
                        //AP
                        if (drow.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "AP")
                        {
                            drow.Cells["datadecorrenza"].Value = this.datarichiesta.Text;
                        }
                    }
                    this.dataGridprovvedimenti.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When the training end is valid, the same date becomes the revoca date of IP rows and the
        /// decorrenza date of BP rows. RicalcolaTirocinio writes this field, so a recalculation
        /// also reaches this handler.
        /// </summary>
        private void datafinetirocinio_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UtilitiesSupport ud = new UtilitiesSupport();
                if (ud.IsDate(this.datafinetirocinio.Text, true))
                {
                    foreach (DataGridViewRow drow in this.dataGridprovvedimenti.Rows)
                    {
                        //IP
                        if (drow.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "IP")
                        {
                            drow.Cells["datarevoca"].Value = this.datafinetirocinio.Text;
                        }
                        //BP
                        if (drow.Cells["tipoposizionegiuridica"].Value.ToString().Trim().ToUpper() == "BP")
                        {
                            drow.Cells["datadecorrenza"].Value = this.datafinetirocinio.Text;
                        }
                    }
                    this.dataGridprovvedimenti.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disables every button on the MDI parent's main tool strip, then enables close, print and
        /// help by item name. MdiParent must be an mdiForm whose strip has items with those names,
        /// or the cast or the lookup fails.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tbi in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tbi.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// Fills the position combo with only the entries of type tipoPos. The value is trimmed and
        /// each single quote doubled before it enters the filter, so "AB'C" gives
        /// tipoposizionegiuridica = 'AB''C'. If nothing matches, selecting index 0 throws and the
        /// error box appears.
        /// </summary>
        private void CaricaCboPosizioneGiuridica(string tipoPos)
        {
            try
            {
                // The data source must be detached before Items.Clear, which WinForms rejects
                // while a combo is bound.
                this.cboposizionegiuridica.DataSource = null;
                this.cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox caricaCbo = new DataEntityThier.CaricaComboBox();
                cboposizionegiuridica.DataSource = caricaCbo.CboTipoPosizioneGiuridica("tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "'");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string msgError = "Errore sql nel caricamento posizione giuridiche\r\n";
                MessageBox.Show(msgError + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recomputes the training period and writes the end date and days of actual practice back
        /// to the main tab. It returns true on success, or shows the message and returns false on
        /// any failure.
        /// </summary>
        private bool RicalcolaTirocinio(bool usaDtTemporanei)
        {
            try
            {
                string dtFine = "";
                // The end bound is the form's end date when it is a valid date, otherwise the
                // program's system access date; both are normalized for "datetime".
                if (utilitiesSupport.IsDate(this.datafinetirocinio.Text, false))
                    dtFine = utilitiesSupport.normalize(this.datafinetirocinio.Text, "datetime");
                else
                    dtFine = utilitiesSupport.normalize(Program.dataSistemaAccesso.ToString(), "datetime");
                DataEntityThier.CalcoloPraticantato calcolaPrat = new DataEntityThier.CalcoloPraticantato();
                // When true, the calculation is also given the cumuli and suspension grids as they
                // are on screen; Modifica passes false, so it gets neither.
                if (usaDtTemporanei)
                {
                    calcolaPrat.CumuliDt = this.dataGridcumuli;
                    calcolaPrat.SospensioniDt = this.dataGridsospensioni;
                }
                // The duration is converted to Int16, so a value above 32767 throws an
                // OverflowException, which lands in the catch below.
                calcolaPrat.EseguiCalcoloPraticantato(mIdDatiPraticante,
                                                                           utilitiesSupport.normalize(this.datainiziotirocinio.Text, "datetime"),
                                                                           dtFine,
                                                                           Convert.ToInt16(Program.DurataPraticantato));
                // The end date is written as two-digit day, two-digit month and four-digit year
                // joined by dashes. Assigning it fires datafinetirocinio_TextChanged, which
                // updates the measures grid.
                this.datafinetirocinio.Text = Convert.ToDateTime(calcolaPrat.DataFinePraticantato.ToString()).ToString("dd-MM-yyyy");
                this.giornidipratica.Text = calcolaPrat.GiorniPraticaEffettiva.ToString();
                return true;
 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region CODICE_RELAZIONE

        /// <summary>
        /// Opens the current report row: the tab's controls are enabled and emptied, then date and
        /// outcome are filled from the row. With no selected row, it shows a warning instead.
        /// </summary>
        private void dataGridrelazioni__DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridrelazioni.SelectedRows.Count > 0)  // se ho selezionato una riga
            {
                //click editing
                foreach (Control ctrl in this.Relazioni.Controls)
                {
                    // These assignments repeat on every pass of the loop; only their final state
                    // matters.
                    this.RelazioniAzione.Text = "";
                    this.seTabChange = true;
                    this.RelazioniAzione.ForeColor = Color.Red;
                    ctrl.Enabled = true;
                    this.dataGridrelazioni.Enabled = true;
                    this.toolStripRelazioni.Enabled = true;
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // Stored one-based: CurrentRow.Index 0 gives 1, and the reads below use Rows[0].
                this.gridRowRelazioni = this.dataGridrelazioni.CurrentRow.Index + 1;
                this.mIdRelazioni = Convert.ToInt32(this.dataGridrelazioni.Rows[this.gridRowRelazioni - 1].Cells["IdRelazioni"].Value.ToString());
                // The date cell is looked up through the text box's Name, so the grid column must
                // be called datarelazione.
                this.datarelazione.Text = this.dataGridrelazioni.Rows[this.gridRowRelazioni - 1].Cells[this.datarelazione.Name].Value.ToString();
                // Only "P" selects positive; any other value, empty included, selects negative.
                if (this.dataGridrelazioni.Rows[this.gridRowRelazioni - 1].Cells["esitorelazione"].Value.ToString() == "P")
                    this.esitorelazionepos.Checked = true;
                else
                    this.esitorelazioneneg.Checked = true;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }


        }

        /// <summary>
        /// Disables every control on the reports tab and empties the text fields. The grid and tool
        /// strip, disabled by the loop too, are enabled again so another row can be opened.
        /// </summary>
        private void AnnullaToolStripButtonRelazioni_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in this.Relazioni.Controls)
            {
                ctrl.Enabled = false;
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            this.dataGridrelazioni.Enabled = true;
            this.toolStripRelazioni.Enabled = true;
            this.RelazioniAzione.Text = "";
        }
        #endregion CODICE_RELAZIONE

        #region CODICE_PROFESSIONISTA

        /// <summary>
        /// Fills the professional fields from the current row. Only the three yes/no groups and the
        /// practice start date become editable; the text fields stay read-only from Modifica, and
        /// both combos are disabled again at the end.
        /// </summary>
        private void dataGridprofessionisti__DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridprofessionisti.SelectedRows.Count > 0)  // se ho selezionato una riga
            {
                foreach (Control ctrl in this.Professionisti.Controls)
                {
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }

                this.seTabChange = true;
                this.groupBox7.Enabled = true;
                this.groupBox3.Enabled = true;
                this.groupBox5.Enabled = true;
                this.datainizioprat.ReadOnly = false;
                this.datainizioprat.Enabled = true;



                this.dataGridprofessionisti.Enabled = true;
                this.toolStripProfessionisti.Enabled = true;
                this.ProfessionistiAzione.Text = "";
                this.ProfessionistiAzione.ForeColor = Color.Red;

                //click editing
                this.gridRowProfessionisti = this.dataGridprofessionisti.CurrentRow.Index + 1;
                // Both id cells must hold integer text; otherwise Convert throws, and nothing in
                // this handler catches it.
                this.mIdDatiProfessionisti = Convert.ToInt32(this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["IdDatiProfessionisti"].Value.ToString());

                this.mIdDatiIscritto = Convert.ToInt32(this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["idDatiIscritto"].Value.ToString());

                //carico la tipologia del praticante ( normale o titolare)
                CaricaCboTipoProfessionista();
                // The type combo is reloaded first so the row's tipologiaprof key can be selected.
                this.cbotipoprofessionista.SelectedValue = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["tipologiaprof"].Value.ToString();
                // The college combo is reloaded and reset to index 0 before the selection below.
                CaricaCboCollegi("Professionisti");
                //se il professionista sta già in T0_iscritti
                if (this.mIdDatiProfessionisti > 0)
                {
                    this.cbocollegio.SelectedValue = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["IdCollegi"].Value.ToString();
                        this.subcodiceprofessionista.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["subcod"].Value.ToString();
                        this.numeroprofessionista.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["cod"].Value.ToString();
                }
                else //  se il professionista ha da iscriversi
                {
                        // With no existing professional id, the fixed college key "185" is
                        // selected and the row's matricola goes into the number field.
                        this.cbocollegio.SelectedValue = "185";
                        this.numeroprofessionista.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["matricola"].Value.ToString();
                }

                this.cognomeprofessionista.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["cognome"].Value.ToString();
                // A non-blank denominazione replaces the surname in the surname field.
                if (!(this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["denominazione"].Value.ToString().Trim() == "")) //sovrascrive
                    this.cognomeprofessionista.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["denominazione"].Value.ToString();
                this.nomeprofessionista.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["nome"].Value.ToString();
                this.codicefiscaleprofessionista.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["codicefiscale"].Value.ToString();
                this.datainizioprat.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["DataInizioPrat"].Value.ToString();
                this.dataiscrizioneprofessionista.Text = this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["DataIscrizione"].Value.ToString();

                // For each of the three flags, "S" selects yes and anything else, empty included,
                // selects no.
                if (this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["PraticanteAttivo"].Value.ToString() == "S")
                    this.sepratattivosi.Checked = true;
                else
                    this.sepratattivono.Checked = true;

                if (this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["SeLavoroSubordinato"].Value.ToString() == "S")
                    this.selavorosi.Checked = true;
                else
                    this.selavorono.Checked = true;

                if (this.dataGridprofessionisti.Rows[this.gridRowProfessionisti - 1].Cells["SeFormazione"].Value.ToString() == "S")
                    this.seformazionesi.Checked = true;
                else
                    this.seformazioneno.Checked = true;

                // Both combos are disabled again after being set, so the type and college stay as
                // loaded.
                this.cbotipoprofessionista.Enabled = false;
                this.cbocollegio.Enabled = false;

            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Caricamento della combo dei collegi
        /// </summary>
        private void CaricaCboCollegi(string tabella)
        {
            DataEntityThier.CaricaComboBox caricaCbo;
            try
            {
                caricaCbo = new DataEntityThier.CaricaComboBox();     
                // The match on the tab name is exact and case-sensitive: "Professionisti" fills
                // the professionals combo, "Cumulo" fills the cumuli combo, and anything else
                // changes nothing. Both lists come from CboCollegi; an empty list makes
                // SelectedIndex 0 throw, and the error box appears.
                switch(tabella)
                {
                    case "Professionisti":
                        this.cbocollegio.DataSource = null;
                        this.cbocollegio.Items.Clear();
                        this.cbocollegio.DataSource = caricaCbo.CboCollegi();
                        this.cbocollegio.ValueMember = "getKey";
                        this.cbocollegio.DisplayMember = "getValue";
                        this.cbocollegio.SelectedIndex = 0;
                    break;
                    case "Cumulo":
                        this.cbocollegicumulo.DataSource = null;
                        this.cbocollegicumulo.Items.Clear();
                        this.cbocollegicumulo.DataSource = caricaCbo.CboCollegi();
                        this.cbocollegicumulo.ValueMember = "getKey";
                        this.cbocollegicumulo.DisplayMember = "getValue";
                        this.cbocollegicumulo.SelectedIndex = 0;
                    break;
                }
            }

            catch (Exception ex)
            {
                string msgError = "Errore sql nel caricamento tabella Collegi\r\n";
                MessageBox.Show(msgError + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Caricamento della combo dei tipo dipendenza
        /// </summary>
        private void CaricaCboTipoDipendenza()
        {
            try
            {
                DataEntityThier.CaricaComboBox caricaCbo;
                caricaCbo = new DataEntityThier.CaricaComboBox();
                // Same steps as the other combo loaders: unbind, clear, bind with getKey as value
                // and getValue as text, then select the first entry. An empty list throws at
                // SelectedIndex and is reported.
                this.cbotipodipendenzacumulo.DataSource = null;
                this.cbotipodipendenzacumulo.Items.Clear();
                this.cbotipodipendenzacumulo.DataSource = caricaCbo.CboTipoDipendenzaCumuli();
                this.cbotipodipendenzacumulo.ValueMember = "getKey";
                this.cbotipodipendenzacumulo.DisplayMember = "getValue";
                this.cbotipodipendenzacumulo.SelectedIndex = 0;
            }

            catch (Exception ex)
            {
                string msgError = "Errore sql nel caricamento tabella Tipo Dipendenza\r\n";
                MessageBox.Show(msgError + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Caricamento della combo dei motivi di sospensione
        /// </summary>
        private void CaricaCboMotivoSospensione()
        {
            try
            {
                this.cbomotivosospensione.DataSource = null;
                this.cbomotivosospensione.Items.Clear();
                DataEntityThier.CaricaComboBox caricaCbo = new DataEntityThier.CaricaComboBox();
                cbomotivosospensione.DataSource = caricaCbo.CboMotivoSospensionePraticante();
                cbomotivosospensione.ValueMember = "getKey";
                cbomotivosospensione.DisplayMember = "getValue";
                cbomotivosospensione.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string msgError = "Errore sql nel caricamento tabella motivi Sospensione\r\n";
                MessageBox.Show(msgError + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Caricamento della combo dei tipo professionista
        /// </summary>
        private void CaricaCboTipoProfessionista()
        {
            try
            {
                this.cbotipoprofessionista.DataSource = null;
                this.cbotipoprofessionista.Items.Clear();
                DataEntityThier.CaricaComboBox caricaCbo;
                caricaCbo = new DataEntityThier.CaricaComboBox();
                this.cbotipoprofessionista.DataSource = caricaCbo.CaricaCboTipoProfessionista();
                this.cbotipoprofessionista.ValueMember = "getKey";
                this.cbotipoprofessionista.DisplayMember = "getValue";
                this.cbotipoprofessionista.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string msgError = "Errore sql nel caricamento tabella Tipo Professionista\r\n";
                MessageBox.Show(msgError + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads exemption reasons with the same unbind, clear, bind and select-first steps.
        /// Modifica calls it before reading the exemption row so the reason key can be selected.
        /// </summary>
        private void CaricaCboMotivoEsoneri()
        {
            try
            {
                this.cbomotivoesonero.DataSource = null;
                this.cbomotivoesonero.Items.Clear();
                DataEntityThier.CaricaComboBox caricaCbo = new DataEntityThier.CaricaComboBox();
                cbomotivoesonero.DataSource = caricaCbo.CboMotivoEsoneriPraticanti();
                cbomotivoesonero.ValueMember = "getKey";
                cbomotivoesonero.DisplayMember = "getValue";
                cbomotivoesonero.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                string msgError = "Errore sql nel caricamento motivi esonero\r\n";
                MessageBox.Show(msgError + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disables and clears the professionals tab, then enables the grid, tool strip and action
        /// label again. Both ids are reset to 0.
        /// </summary>
        private void annullatoolStripProfessionisti_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in this.Professionisti.Controls)
            {
                ctrl.Enabled = false;
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            this.dataGridprofessionisti.Enabled = true;
            this.toolStripProfessionisti.Enabled = true;
            this.ProfessionistiAzione.Text = "";
            this.ProfessionistiAzione.Enabled = true;
            this.mIdDatiIscritto = 0;
            this.mIdDatiProfessionisti =0;
        }

        #endregion CODICE_PROFESSIONISTA

        #region CODICE_SOSPENSIONI

        /// <summary>
        /// Opens the current suspension row: all tab controls are enabled and text emptied, then
        /// reason, dates and validity come from the row. With no selected row, it shows a warning.
        /// </summary>
        private void dataGridsospensioni__DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridsospensioni.SelectedRows.Count > 0)  // se ho selezionato una riga
            {
                //click editing
                this.SospensioniAzione.Text = "";
                this.seTabChange = true;
                this.SospensioniAzione.ForeColor = Color.Red;
                this.dataGridsospensioni.Enabled = true;
                this.toolStripSospensioni.Enabled = true;
                
                // One-based like the other grid positions; it is computed again at the end with
                // the same value.
                this.gridRowSospensioni = this.dataGridsospensioni.CurrentRow.Index + 1;

                foreach (Control ctrl in this.Sospensioni.Controls)
                {
                    ctrl.Enabled = true;
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // The loop enabled and emptied the start-date copy, so it is disabled again and
                // refilled from the main tab.
                this.datainiziotirocinioview.Enabled = false;
                this.datainiziotirocinioview.Text = this.datainiziotirocinio.Text;

                // The reason is selected by taking the row's IdMotivoSospensione as text as the
                // key.
                this.cbomotivosospensione.SelectedValue = this.dataGridsospensioni.Rows[this.gridRowSospensioni - 1].Cells["IdMotivoSospensione"].Value.ToString();
                this.datasospensione.Text = this.dataGridsospensioni.Rows[this.gridRowSospensioni - 1].Cells["DataSospensione"].Value.ToString();
                // Only "S" marks the suspension valid; anything else selects N.
                if (this.dataGridsospensioni.Rows[this.gridRowSospensioni - 1].Cells["SeSospValida"].Value.ToString() == "S")
                    this.sesospvalidasi.Checked = true;
                else
                    this.sesospvalidano.Checked = true;
                this.dataripresa.Text = this.dataGridsospensioni.Rows[this.gridRowSospensioni - 1].Cells["DataRipresa"].Value.ToString();

                this.gridRowSospensioni = this.dataGridsospensioni.CurrentRow.Index + 1;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Clears and disables the suspensions tab, then enables the grid and tool strip. The
        /// start-date copy is refilled after the loop empties it, so the tab still shows the
        /// training start.
        /// </summary>
        private void annullatoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in this.Sospensioni.Controls)
            {
                ctrl.Enabled = false;
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            this.dataGridsospensioni.Enabled = true;
            this.toolStripSospensioni.Enabled = true;
            this.SospensioniAzione.Text = "";
            this.datainiziotirocinioview.Text = this.datainiziotirocinio.Text;
        }

        #endregion CODICE_SOSPENSIONI

        #region CODICE_CUMULO

        /// <summary>
        /// Clears and disables the accumulation tab, then enables the grid and tool strip so
        /// another row can be opened.
        /// </summary>
        private void annullatoolStripCumulo_Click(object sender, EventArgs e)
        {
            foreach (Control ctrl in this.Cumulo.Controls)
            {
                ctrl.Enabled = false;
                if (ctrl is TextBox || ctrl is MaskedTextBox)
                {
                    ctrl.Text = string.Empty;
                }
            }
            this.dataGridcumuli.Enabled = true;
            this.toolStripCumulo.Enabled = true;
            this.CumuloAzione.Text = "";
        }

        /// <summary>
        /// Opens the current accumulation row: all tab controls are enabled and text emptied, then
        /// type, college, dates and report flag come from the row.
        /// </summary>
        private void dataGridcumuli_DoubleClick(object sender, EventArgs e)
        {
            if (this.dataGridcumuli.SelectedRows.Count > 0)  // se ho selezionato una riga
            {
                //click editing
                this.CumuloAzione.Text = "";
                this.seTabChange = true;
                this.CumuloAzione.ForeColor = Color.Red;
                this.dataGridcumuli.Enabled = true;
                this.toolStripCumulo.Enabled = true;

                this.gridRowCumuli = this.dataGridcumuli.CurrentRow.Index + 1;

                foreach (Control ctrl in this.Cumulo.Controls)
                {
                    ctrl.Enabled = true;
                    if (ctrl is TextBox || ctrl is MaskedTextBox)
                    {
                        ctrl.Text = string.Empty;
                    }
                }
                // The dependency type is selected by the row's Codice cell taken as text.
                this.cbotipodipendenzacumulo.SelectedValue = this.dataGridcumuli.Rows[this.gridRowCumuli - 1].Cells["Codice"].Value.ToString();
                // A DBNull college selects the key "0"; otherwise the row's IdCollegi, as text, is
                // selected.
                if (this.dataGridcumuli.Rows[this.gridRowCumuli - 1].Cells["IdCollegi"].Value == DBNull.Value)
                    this.cbocollegicumulo.SelectedValue = "0";
                else
                    this.cbocollegicumulo.SelectedValue = this.dataGridcumuli.Rows[this.gridRowCumuli - 1].Cells["IdCollegi"].Value.ToString();
                this.datainizio.Text = this.dataGridcumuli.Rows[this.gridRowCumuli - 1].Cells["DataInizio"].Value.ToString();
                this.datafine.Text = this.dataGridcumuli.Rows[this.gridRowCumuli - 1].Cells["DataFine"].Value.ToString();

                // Only "S" selects yes for the report flag; any other value selects N.
                if (this.dataGridcumuli.Rows[this.gridRowCumuli - 1].Cells["Relazione"].Value.ToString() == "S")
                    this.serelazionecumulisi.Checked = true;
                else
                    this.serelazionecumulino.Checked = true;

                this.gridRowCumuli = this.dataGridcumuli.CurrentRow.Index + 1;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion CODICE_CUMULO

        /// <summary>
        /// Hands "mailto:" plus the trimmed email address to the shell, which opens the default
        /// mail handler. An empty field passes a bare "mailto:". Failures, such as no registered
        /// handler, are shown in a message box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                string myUrl = "mailto:" + this.email.Text.Trim();

                Process myBrowser = new Process();
                myBrowser.StartInfo.FileName = myUrl;
                myBrowser.StartInfo.UseShellExecute = true;
                myBrowser.StartInfo.RedirectStandardOutput = false;
                myBrowser.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the email button, using the trimmed pec address.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string myUrl = "mailto:" + this.pec.Text.Trim();

                Process myBrowser = new Process();
                myBrowser.StartInfo.FileName = myUrl;
                myBrowser.StartInfo.UseShellExecute = true;
                myBrowser.StartInfo.RedirectStandardOutput = false;
                myBrowser.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

 
    }
}
