/*
 * Shows the rows of a given DataTable in a modal grid of alerts about expiring suspension
 * measures, and lets the user confirm reading one by double-clicking it. A double click asks for
 * confirmation and copies the selected row's key values into the shared item Hashtable. Salva then
 * runs Insert, which turns that table into an XML document and writes it to
 * NotificheAlertProvvedimenti through DataInterface. After a successful write, the grid is
 * reloaded from AlertProvvedimenti.CaricaDati for Program.idutente.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmAlertProvvedimenti : Form
    {
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Field name to string value map read by generaXmlInsert; ImpostaHashTableCampi must fill
        /// it before every Insert.
        /// </summary>
        private Hashtable item = new Hashtable();

        /// <summary>
        /// Holds the current row's index plus one, so the first grid row gives 1.
        /// </summary>
        int gridRowRighe = 0;

        public FrmAlertProvvedimenti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the grid before ShowDialog, so the rows are there when the dialog opens; the call
        /// blocks until the form is closed.
        /// </summary>
        public void Show(DataTable dt)
        {
            CaricaDati(dt);
            ShowDialog();
        }

        private void CaricaDati(DataTable dt)
        {
            // Clearing the source first makes the grid rebind and regenerate its columns, which is
            // why ImpostaGrid must run after every bind.
            dataGridRighe.DataSource = null;
            dataGridRighe.DataSource = dt;
            ImpostaGrid();
        }

        private void ImpostaGrid()
        {
            // Each named column must exist in the bound table; a missing name makes the indexer
            // return null and the next property access throw.
            dataGridRighe.Columns["IdDatiIscritto"].Visible = false;
            dataGridRighe.Columns["IdTabellaParametriAlertProvvedimentiUtenti"].Visible = false;
            dataGridRighe.Columns["TipoPosizioneGiuridica"].HeaderText = "Pos. giur.";
            dataGridRighe.Columns["DataDecorrenza"].HeaderText = "Decorrenza";
            dataGridRighe.Columns["DataScadenza"].HeaderText = "Scadenza";
            dataGridRighe.Columns["MotivoVariazione"].HeaderText = "Motivo variazione";

            dataGridRighe.Columns["Matricola"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridRighe.Columns["Cognome"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridRighe.Columns["Nome"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridRighe.Columns["DataDecorrenza"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridRighe.Columns["DataScadenza"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridRighe.Columns["MotivoVariazione"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            dataGridRighe.Columns["TipoPosizioneGiuridica"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns["Matricola"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns["TipoPosizioneGiuridica"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns["DataDecorrenza"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridRighe.Columns["DataScadenza"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;

            dataGridRighe.Refresh();
        }

        private void dataGridRighe_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double click may leave a current cell but no selected row; selecting the
                // current row lets the save go ahead in that case.
                if (dataGridRighe.SelectedRows.Count == 0)
                {
                    if (dataGridRighe.CurrentRow != null)
                    {
                        dataGridRighe.Rows[dataGridRighe.CurrentRow.Index].Selected = true;
                    }
                }
                if (dataGridRighe.SelectedRows.Count > 0)
                {
                    gridRowRighe = dataGridRighe.CurrentRow.Index + 1;

                    // Answering No returns before anything is written.
                    if (MessageBox.Show("Conferma salvataggio?", this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                    // Only the first entry of SelectedRows is saved, even when several rows are
                    // selected.
                    ImpostaHashTableCampi(dataGridRighe.SelectedRows[0]);

                    // Salva throws on failure, so the success message and the reload are skipped
                    // and the catch below reports the error.
                    Salva();

                    MessageBox.Show("Salvataggio effettuato con successo !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    AlertProvvedimenti i = new AlertProvvedimenti();
                    DataTable dt = i.CaricaDati(Program.idutente);
                    CaricaDati(dt);
                }
                else
                {
                    MessageBox.Show("Nessuna riga selezionata !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImpostaHashTableCampi(DataGridViewRow riga) {
            item.Clear();

            item.Add("tabella", "NotificheAlertProvvedimenti");
            // A null cell value throws here, while DBNull becomes an empty string.
            item.Add("mIdTabParamAlertProvvUtenti", riga.Cells["IdTabellaParametriAlertProvvedimentiUtenti"].Value.ToString());
            // The notification date comes from Program.dataSistemaAccesso in the current culture's
            // short date format.
            item.Add("DataNotifica", Program.dataSistemaAccesso.ToShortDateString());
            item.Add("DataDecorrProvv", riga.Cells["DataDecorrenza"].Value.ToString());
            item.Add("Matricola", riga.Cells["Matricola"].Value.ToString());
            item.Add("PosGiur", riga.Cells["TipoPosizioneGiuridica"].Value.ToString());
            item.Add("SeLetto", "1");

            // The table returned by setHashTableItem becomes the new item, and Insert reads that
            // one.
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        private bool ControlloDati()
        {
            // Always returns true, so Salva always goes on to Insert.
            return true ;
        }

        private void Salva()
        {
            try
            {
                if (ControlloDati())
                {
                    // Insert reports its own failures with a message and returns false; a false
                    // result stops the save, so the caller does not show the success message.
                    if  (!Insert())
                    {
                        throw new Exception("Inserimento non riuscito");
                      
                    }
                }

            }

            catch (Exception ex)
            {
                // The user sees this prefix followed by the inner message; when Insert has already
                // shown its own error, two messages appear.
                string mess = "Errore nel salvataggio dei dati" + Environment.NewLine;
                throw new Exception(mess + ex.Message);
            }
        }

    private bool Insert()
    {
        try
        {
            DataEntityThier.AlertProvvedimenti clsAlertProvvedimenti = new DataEntityThier.AlertProvvedimenti();
           
            XDocument doc;
            string messageError;

            // A false result from generaXmlInsert shows its messageError. A false result from
            // ModifyTable shows nothing here and falls through to return false.
            if (clsAlertProvvedimenti.generaXmlInsert(item, out doc, out messageError))
            {
                if (_dataInterface.ModifyTable(doc, Program.idutente, "NotificheAlertProvvedimenti"))
                {
                    return true;
                }
            }
            else
                MessageBox.Show(messageError, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
           
            return false;
           
            }
        catch (Exception ex)
        {
            // Exceptions from building the XML or from writing it are shown under a fixed caption
            // and turned into a false result.
            MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    }
}
