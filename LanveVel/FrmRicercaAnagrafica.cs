/*
 * A search dialog for registry records: the user fills any of the surname, first name or tax code
 * boxes and presses the search button, which is also the form's accept button. The click handler
 * checks that at least one box has text, builds a criteria string of LIKE clauses joined by "and",
 * and asks the data layer for matching rows sorted by surname then name, shown in the read-only
 * grid. Double-click or Enter on the grid copies the chosen row's NumIscr and tipoAnagrafica into
 * the values exposed by Matricola and TipoAnagrafica and closes the form, so a caller can read
 * them afterwards.
 */
using System;
using System.Windows.Forms;
using DataEntityThier;



namespace LanveVel
    {
    public partial class FrmRicercaAnagrafica : Form
        {
        Utilities _utilities = new Utilities(null);
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Stays "" (and the matricola stays 0) if the form is closed without picking a row.
        /// </summary>
        private string _tipoAnagrafica = "";
        private string _filtroAnagrafica = "";
        private int _matricola = 0;
        public string TipoAnagrafica
            {
            get
                {
                return _tipoAnagrafica;
                }
            }
        /// <summary>
        /// When non-empty, restricts results to rows whose tipoAnagrafica equals this value
        /// exactly; when empty, no type restriction is applied.
        /// </summary>
        public string FiltroAnagrafica
            {
            get
                {
                return _filtroAnagrafica;
                }
            set { _filtroAnagrafica = value; }
            }

        public Int32 Matricola
            {
            get
                {
                return _matricola;
                }
            }
        public FrmRicercaAnagrafica()
            { 
            InitializeComponent();
            // Makes Enter pressed in the text boxes run btnricerca_Click.
            this.AcceptButton = this.btnricerca;
            }

       
        private void FrmRicercaAnagrafica_Load(object sender, EventArgs e)
            {
            initFormControl();
            }

        /// <summary>
        /// Clears surname and name only; the tax code box keeps its text.
        /// </summary>
        private void initFormControl()
            {
            cognome.Text = "";
            nome.Text = "";
            }

        bool _controlloDati()
            {
            // The non-short-circuit & gives the same result as && here, since the operands have no
            // side effects. A box holding only spaces counts as filled.
            if (cognome.Text.Equals(String.Empty) &
                nome.Text.Equals(String.Empty) &
                codicefiscale.Text.Equals(String.Empty))
                {
                MessageBox.Show("Valorizzare almeno un campo per la ricerca", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognome.Focus();
                return false;
                }
            else
                return true;
            }


        private void btnricerca_Click(object sender, EventArgs e)
            {
            string criteri = "";

            if (_controlloDati())
                {
                    RicercaAnagrafica RA = new RicercaAnagrafica();
 
                    if (!cognome.Text.Equals(String.Empty))
                    {
                            // Quotes are doubled to escape the SQL literal, then trimmed. Surname
                            // is a prefix match, while name and tax code match anywhere; e.g.
                            // "D'Amico " gives " Cognome Like 'D''Amico%' and ".
                            criteri = criteri + " Cognome Like '" + cognome.Text.Replace("'", "''").Trim() + "%' and ";
                    }


                    if (!nome.Text.Equals(String.Empty))
                    {
                        criteri = criteri + " nome Like '%" + nome.Text.Replace("'", "''").Trim() + "%' and ";
                    }

                    if (!codicefiscale.Text.Equals(String.Empty))
                    {
                        criteri = criteri + " codicefiscale Like '%" + codicefiscale.Text.Replace("'", "''").Trim() + "%' and ";
                    }

            
                    // Every earlier clause ends with "and ", so a closing term is always appended:
                    // the type filter or the always-true "0=0". With only name "Rossi" and no
                    // filter: " nome Like '%Rossi%' and  0=0".
                    if (!(FiltroAnagrafica == ""))
                        criteri = criteri + " tipoAnagrafica = '" + FiltroAnagrafica.Replace("'", "''") +"'";
                    else
			            criteri += " 0=0"; 

                    dataGriddettagli.DataSource = _dataInterface.returnData(RA.generaQueryGrid("").itemName, RA.generaQueryGrid("").tableName, criteri, "Cognome,Nome");
                    dataGriddettagli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    dataGriddettagli.Refresh();
                    // The first column of the result is hidden from view.
                    dataGriddettagli.Columns[0].Visible = false;
                    
                    dataGriddettagli.Focus();
                }
            }

        /// <summary>
        /// Prefers the first selected row; otherwise falls back to the current row. row is Index +
        /// 1 so that 0 means no current row, e.g. current index 0 gives row 1 and reads Rows[0].
        /// </summary>
        private void dataGriddettagli_DoubleClick(object sender, EventArgs e)
            {
            if (dataGriddettagli.SelectedRows.Count > 0)
                {
                _matricola = Convert.ToInt32(dataGriddettagli.SelectedRows[0].Cells["NumIscr"].Value.ToString());
                _tipoAnagrafica = dataGriddettagli.SelectedRows[0].Cells["tipoAnagrafica"].Value.ToString();

                this.Close();
                }
            else
                {
                int row = dataGriddettagli.CurrentRow == null ? 0 : dataGriddettagli.CurrentRow.Index + 1;
                if (row > 0)
                    {
                    _matricola = Convert.ToInt32(dataGriddettagli.Rows[row - 1].Cells["NumIscr"].Value);
                    _tipoAnagrafica = dataGriddettagli.Rows[row - 1].Cells["tipoAnagrafica"].Value.ToString();
                    this.Close();
                    }
                }
            }

        /// <summary>
        /// Enter acts only when exactly one row is selected, or when the grid holds exactly one
        /// row; otherwise the form stays open.
        /// </summary>
        private void dataGriddettagli_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Enter)
                {
                if (dataGriddettagli.SelectedRows.Count==1)
                    {
                    _matricola = Convert.ToInt32(dataGriddettagli.SelectedRows[0].Cells["NumIscr"].Value.ToString());
                    _tipoAnagrafica = dataGriddettagli.SelectedRows[0].Cells["tipoAnagrafica"].Value.ToString();

                    this.Close();
                    }
                else
                    {
                    // With AllowUserToAddRows false, Rows.Count counts only data rows, so 1 means
                    // a single search result.
                    if (dataGriddettagli.Rows.Count==1)
                        {
                        _matricola = Convert.ToInt32(dataGriddettagli.Rows[0].Cells["NumIscr"].Value.ToString());
                        _tipoAnagrafica = dataGriddettagli.Rows[0].Cells["tipoAnagrafica"].Value.ToString();
                        this.Close();
                        }
                    }
                }
            }
        }
    }
