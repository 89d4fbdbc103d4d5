/*
 * Searches members and professionals by surname or company name, first name and tax code, then
 * returns the chosen row through the static datiLink fields and closes. The search button checks
 * the input, joins one condition per filled field and binds the returnData result to the grid. A
 * grid double-click or Enter goes through scegliRiga, which sets the type letter and the
 * identifier before closing.
 */
using System;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
    {
    /// <summary>
    /// Ricerca di un iscritto o di un professionista (ViewAnaProfessionisti): la riga scelta va in
    /// datiLink (tipo A iscritto, P professionista, E esterno, e identificativo), che il pulsante
    /// "Recupera Professionista" della maschera chiamante legge.
    /// </summary>
    public partial class FrmRicercaProfessionisti : Form
        {
        /// <summary>
        /// One DataInterface per form, shared by every search.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();

        public FrmRicercaProfessionisti()
            {
            InitializeComponent();
            // Enter typed in a search box triggers btnricerca.
            this.AcceptButton = this.btnricerca;
            }

        private void FrmRicercaProfessionisti_Load(object sender, EventArgs e)
            {
            // The tax code field is not reset on load.
            cognome.Text = "";
            nome.Text = "";
            }

        bool _controlloDati()
            {
            // Returns false, with an error message and focus on the surname, only when all three
            // fields are empty.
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
                RicercaProfessionisti RP = new RicercaProfessionisti();
                // Every condition ends in " and " so that the final " 0=0" closes the expression.
                // Quotes are doubled before trimming. For example, name Rossi alone yields " nome
                // Like '%Rossi%' and  0=0". Surname is matched as a prefix of Cognome or
                // DenominazioneAna.
                if (!cognome.Text.Equals(String.Empty))
                    criteri = criteri + " (Cognome Like '" + cognome.Text.Replace("'", "''").Trim() + "%' or DenominazioneAna Like '" + cognome.Text.Replace("'", "''").Trim() + "%') and ";
                if (!nome.Text.Equals(String.Empty))
                    criteri = criteri + " nome Like '%" + nome.Text.Replace("'", "''").Trim() + "%' and ";
                if (!codicefiscale.Text.Equals(String.Empty))
                    criteri = criteri + " codicefiscale Like '%" + codicefiscale.Text.Replace("'", "''").Trim() + "%' and ";
                criteri += " 0=0";

                // The query's fields and table come from RicercaProfessionisti.generaQueryGrid,
                // and the rows are ordered by Cognome, then Nome.
                dataGriddettagli.DataSource = _dataInterface.returnData(RP.generaQueryGrid("").itemName, RP.generaQueryGrid("").tableName, criteri, "Cognome,Nome");
                dataGriddettagli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dataGriddettagli.Refresh();
                // The first result column stays loaded but is not shown.
                dataGriddettagli.Columns[0].Visible = false;
                dataGriddettagli.Focus();
                }
            }

        /// <summary>
        /// Passa la riga scelta a datiLink e chiude la ricerca.
        /// </summary>
        private void scegliRiga(DataGridViewRow riga)
            {
            // An unlisted TipoAnagrafica leaves _tableType at its previous value, while _idTable
            // is still overwritten.
            switch (riga.Cells["TipoAnagrafica"].Value.ToString())
                {
                case "Iscritto":
                    datiLink._tableType = "A";
                    break;
                case "Professionista":
                    datiLink._tableType = "P";
                    break;
                case "Esterno":
                    datiLink._tableType = "E";
                    break;
                }
            datiLink._idTable = Convert.ToInt32(riga.Cells["IdIscritto"].Value);
            // Both datiLink fields are written before the form closes.
            this.Close();
            }

        private void dataGriddettagli_DoubleClick(object sender, EventArgs e)
            {
            // Uses the selected row if there is one, otherwise the current row.
            if (dataGriddettagli.SelectedRows.Count > 0)
                scegliRiga(dataGriddettagli.SelectedRows[0]);
            else if (dataGriddettagli.CurrentRow != null)
                scegliRiga(dataGriddettagli.CurrentRow);
            }

        private void dataGriddettagli_KeyDown(object sender, KeyEventArgs e)
            {
            if (e.KeyCode == Keys.Enter)
                {
                // With several rows and no single selection, Enter does nothing.
                if (dataGriddettagli.SelectedRows.Count == 1)
                    scegliRiga(dataGriddettagli.SelectedRows[0]);
                else if (dataGriddettagli.Rows.Count == 1)
                    scegliRiga(dataGriddettagli.Rows[0]);
                }
            }
        }
    }
