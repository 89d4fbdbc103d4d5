/*
 * Searches people in either the enrolled-member table (DatiIscritto) or the trainee table
 * (DatiPraticante), each joined to AnagraficaPersona, by prefix on surname, name and fiscal code,
 * and lists the matches in a read-only grid. Double-clicking a row with position type AP or IA
 * lets a user holding either of two roles delete it after confirmation. The delete is sent to
 * ModifyTable as an XML document of two DELETE statements. The rdAlbo radio button is shared
 * state: it picks the table for the search and again for the delete, so switching it between a
 * search and a double-click makes the delete read id columns that the displayed grid does not
 * have.
 */
namespace LanveVel
{
    public partial class FrmVerificaDuplicatiAlboregistro : childForm
    {
        string _cognome;
        string _nome;
        string _codicefiscale;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox cognome;
        private System.Windows.Forms.TextBox nome;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGriddettagli;
        private System.Windows.Forms.Button btnricerca;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rdAlbo;
        private System.Windows.Forms.RadioButton rdRegistro;
        private System.Windows.Forms.Label label49;
        private Utilities _utilities = new Utilities(null);
        /// <summary>
        /// One instance serves both the grid query in btnricerca_Click and the two ModifyTable
        /// calls in the double-click handler.
        /// </summary>
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();

        public FrmVerificaDuplicatiAlboregistro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clipboard copies from the grid carry only cell values, without the column header row.
        /// </summary>
        private void FrmVerificaDuplicatiAlboregistro_Load(object sender, System.EventArgs e)
        {
            initFormControl();
            dataGriddettagli.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
        }

        /// <summary>
        /// Checking rdAlbo guarantees that one radio button is always selected, so every "else"
        /// branch on rdAlbo.Checked below means the trainee register.
        /// </summary>
        void initFormControl()
        {
            cognome.Text = "";
            nome.Text = "";
            codicefiscale.Text = "";
            rdAlbo.Checked = true;
        }

        /// <summary>
        /// Returns false only when all three boxes are exactly empty. A box holding only spaces
        /// passes, and after Trim in btnricerca_Click it becomes the pattern '%'.
        /// </summary>
        bool _controlloDati()
        {
            if ((cognome.Text.Equals(string.Empty) & nome.Text.Equals(string.Empty) & codicefiscale.Text.Equals(string.Empty)))
            {
                System.Windows.Forms.MessageBox.Show("Valorizzare almeno un campo per la ricerca", "Attenzione", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                cognome.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Disables every item on the MDI parent's main toolbar, then re-enables close, print, help
        /// and person search by name, leaving save off. MdiParent must be an mdiForm, or the cast
        /// throws.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (System.Windows.Forms.ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["ricercapersonatoolstripbutton"].Enabled = true;
        }

        /// <summary>
        /// Runs only after _controlloDati passes. Any failure in building or running the query is
        /// shown as a message box, and the grid keeps its previous contents.
        /// </summary>
        private void btnricerca_Click(object sender, System.EventArgs e)
        {
            if (!_controlloDati()) return;
            try
            {
                // Each filter doubles single quotes, trims, appends % for a prefix match and ends
                // with " and ". The trailing " 0=0" closes the chain. Example: surname D'Ar alone
                // gives " (Cognome Like 'D''Ar%') and  0=0".
                string _where = "";
                if (!cognome.Text.Equals(string.Empty))
                {
                    _where += " (Cognome Like '" + cognome.Text.Replace("'", "''").Trim() + "%') and ";
                }

                if (!nome.Text.Equals(string.Empty))
                {
                    _where += " nome Like '" + nome.Text.Replace("'", "''").Trim() + "%' and ";
                }

                if (!codicefiscale.Text.Equals(string.Empty))
                {
                    _where += " codicefiscale Like '" + codicefiscale.Text.Replace("'", "''").Trim() + "%' and ";
                }
                _where += " 0=0";
                // Both queries select the same columns except the first, which is the id of the
                // register row. The cell names TipoPosizioneGiuridica, Matricola and the id column
                // are read back by the double-click handler.
                if (rdAlbo.Checked == true)
                {
                    dataGriddettagli.DataSource = _dataInterface.returnData("IddatiIscritto, Matricola, TipoPosizioneGiuridica, AnagraficaPersona.IdAnagrafica,Cognome, Nome, CodiceFiscale,dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita", "DatiIscritto inner join AnagraficaPersona on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica", _where, "Cognome, Nome");
                }
                else
                {
                    dataGriddettagli.DataSource = _dataInterface.returnData("IddatiPraticante, Matricola, TipoPosizioneGiuridica, AnagraficaPersona.IdAnagrafica,Cognome, Nome, CodiceFiscale,dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita", "DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica", _where, "Cognome, Nome");
                }

                // These settings are applied after DataSource because the grid's columns are
                // generated from the bound data. Column 0, the register row id, stays available to
                // code but is hidden from view.
                dataGriddettagli.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
                dataGriddettagli.Refresh();
                dataGriddettagli.Columns[0].Visible = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Requires a permission check, a selected row, an allowed position type and a Yes answer,
        /// in that order. With no selected row nothing happens and no message is shown.
        /// </summary>
        private void dataGriddettagli_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // The non-short-circuit | builds both LevelSecurityUser objects. Access is granted
                // if either the register or the roll enrolment-request role is enabled.
                if (new DataEntityThier.LevelSecurityUser("Richiesta Iscrizione Registro", Program.userRoles).UserEnable | new DataEntityThier.LevelSecurityUser("Richiesta Iscrizione Albo", Program.userRoles).UserEnable)
                {
                    if (dataGriddettagli.SelectedRows.Count > 0)
                    {
                        // The comparison is case-insensitive and ignores surrounding spaces, so "
                        // ap" is accepted. Any other type gets the warning below.
                        if (dataGriddettagli.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().ToUpper().Trim() == "AP" | dataGriddettagli.SelectedRows[0].Cells["TipoPosizioneGiuridica"].Value.ToString().ToUpper().Trim() == "IA")
                        {
                            if (System.Windows.Forms.MessageBox.Show("Conferma eliminazione?", "Conferma", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                System.Xml.Linq.XDocument _query;
                                bool _eseguito = false;
                                if (rdAlbo.Checked)
                                {

                                    // Builds a single "row" element with table1 holding the
                                    // VarGiuriIscritto delete and table2 holding the DatiIscritto
                                    // delete. Both are keyed on the selected row's id and
                                    // Matricola, with the values pasted into the SQL text.
                                    _query = new System.Xml.Linq.XDocument(
                                       new object[] {
                                                   new System.Xml.Linq.XElement("row",
                                                   new object[] { new System.Xml.Linq.XElement("table1",
                                                   new object[] {
                                                   new System.Xml.Linq.XAttribute("name", "VarGiuriIscritto"),
                                                  new System.Xml.Linq.XAttribute("action", ""),
                                                  new System.Xml.Linq.XAttribute("value", "Delete from VarGiuriIscritto where IdDatiIscritto = " + dataGriddettagli.SelectedRows[0].Cells["IdDatiIscritto"].Value.ToString() + " and Matricola = " + dataGriddettagli.SelectedRows[0].Cells["Matricola"].Value.ToString())}), new System.Xml.Linq.XElement("table2", new object[] {
                                     new System.Xml.Linq.XAttribute("name", "datiIscritto"),
                                     new System.Xml.Linq.XAttribute("action", ""),
                                     new System.Xml.Linq.XAttribute("value", "Delete from DatiIscritto where IdDatiIscritto = " + dataGriddettagli.SelectedRows[0].Cells["IdDatiIscritto"].Value.ToString() + " and Matricola = " + dataGriddettagli.SelectedRows[0].Cells["Matricola"].Value.ToString())})}) });
 
                                    // The same document is passed twice with different third
                                    // arguments. The second call runs only if the first returns
                                    // true, and _eseguito ends up holding the result of the last
                                    // call made.
                                    _eseguito = _dataInterface.ModifyTable(_query, Program.idutente, "LocXAmbiente");
                                    if (_eseguito)
                                    {
                                        _eseguito = _dataInterface.ModifyTable(_query, Program.idutente, "VarGiuriIscritto");
                                    }
                                }
                                else
                                {
                                    // Mirrors the roll branch, using VarGiuriPraticante and
                                    // datiPraticante keyed on IdDatiPraticante and Matricola.
                                    _query = new System.Xml.Linq.XDocument(
                                          new object[] { new System.Xml.Linq.XElement("row",
                                                   new object[] { new System.Xml.Linq.XElement("table1",
                                                   new object[] {
                                                   new System.Xml.Linq.XAttribute("name", "VarGiuriPraticante"),
                                                  new System.Xml.Linq.XAttribute("action", ""),
                                                  new System.Xml.Linq.XAttribute("value", "Delete from VarGiuriPraticante where IdDatiPraticante = " + dataGriddettagli.SelectedRows[0].Cells["IdDatiPraticante"].Value.ToString() + " and Matricola = " + dataGriddettagli.SelectedRows[0].Cells["Matricola"].Value.ToString())}), new System.Xml.Linq.XElement("table2", new object[] {
                                     new System.Xml.Linq.XAttribute("name", "datiPraticante"),
                                     new System.Xml.Linq.XAttribute("action", ""),
                                     new System.Xml.Linq.XAttribute("value", "Delete from datiPraticante where IdDatiPraticante = " + dataGriddettagli.SelectedRows[0].Cells["IdDatiPraticante"].Value.ToString() + " and Matricola = " + dataGriddettagli.SelectedRows[0].Cells["Matricola"].Value.ToString())})}) });
 
                                    _eseguito = _dataInterface.ModifyTable(_query, Program.idutente, "LocXAmbiente");
                                    if (_eseguito)
                                    {
                                        _eseguito = _dataInterface.ModifyTable(_query, Program.idutente, "VarGiuriPraticante");
                                    }
                                }
                                // The success message appears only when both calls returned true;
                                // a false result shows nothing. The grid is not reloaded here, so
                                // the deleted row stays visible until the next search.
                                if (_eseguito)
                                    System.Windows.Forms.MessageBox.Show("Cancellazione eseguita con successo");
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("ATTENZIONE!!! E\' POSSIBILE SELEZIONARE SOLO UNA POSIZIONE PROVVISORIA");
                        }

                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("Utente non abilitato");
            }
            catch (System.Exception ex)
            {
                // Exceptions from the security check, cell lookups or ModifyTable all end here as
                // a plain message box.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

    }
}
