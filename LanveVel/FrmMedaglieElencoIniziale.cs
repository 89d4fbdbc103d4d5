/*
 * Builds a list of members whose seniority at a calculation date falls within an entered range,
 * shows it in a grid with the years returned by CalcolaMedaglie for each row, and saves it through
 * Medaglie and DataInterface. The shared table dtElenco ties the two steps together.
 * btnCalcola_Click fills it, and Salva turns it, along with the form's control values, into an XML
 * document for the "Medaglie" table. Saving is refused until a calculation has assigned that
 * table.
 */
using DataEntityThier;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    /// <summary>
    /// Elenco iniziale della cerimonia di consegna delle medaglie: calcola gli iscritti con l'anzianità
    /// richiesta (ElaboraElencoMedaglie) e registra la medaglia di ciascuno (Medaglie.generaXmlInsert).
    /// </summary>
    public partial class FrmMedaglieElencoIniziale : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Reused on every save: impostaHashTableCampi clears it and refills it before each call to
        /// generaXmlInsert.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Null until EseguiCalcolo first returns. It is assigned before the medal columns are
        /// filled, so an exception later in the same click still leaves it non-null.
        /// </summary>
        DataTable dtElenco;

        public FrmMedaglieElencoIniziale()
        {
            InitializeComponent();
            // The three processing modes are keyed "I", "C" and "T", and SelectedValue yields
            // these keys for ElaboraElencoMedaglie.
            List<MyCollection> coll = new List<MyCollection>();
            coll.Add(new MyCollection("I", "Iscritti"));
            coll.Add(new MyCollection("C", "Cancellati"));
            coll.Add(new MyCollection("T", "Tutti"));
            cboTipoElaborazione.DataSource = coll;
            cboTipoElaborazione.ValueMember = "getkey";
            cboTipoElaborazione.DisplayMember = "getValue";
        }

        private void FrmMedaglieElencoIniziale_Load(object sender, EventArgs e)
        {
            // Only the mode "nuovo", in any letter case, loads the defaults; any other non-empty
            // mode leaves the fields untouched.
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
            DataCerimonia.Text = Program.dataSistemaAccesso.ToString("dd/MM/yyyy");
            // The calculation date defaults to the last day of the access year, so access year N
            // gives "31/12/N".
            DataCalcoloAnzianità.Text = "31/12/" + Program.annoAccesso.ToString();
            AnzianitàDa.Text = "25";
            Anzianitàa.Text = "99";
            cboTipoElaborazione.SelectedValue = "I";
        }

        /// <summary>
        /// Calcola l'elenco degli iscritti con l'anzianità compresa tra i due limiti alla data di calcolo;
        /// per ciascuno mostra anche gli anni delle medaglie già ricevute.
        /// </summary>
        private void btnCalcola_Click(object sender, EventArgs e)
        {
            if (!utilitiesSupport.IsDate(DataCalcoloAnzianità.Text))
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DataCalcoloAnzianità.Focus();
                return;
            }
            // Because || short-circuits, Convert.ToInt32 runs only after both texts pass
            // isNumeric. Equal bounds such as 25 and 25 pass, while 30 and 25 are rejected.
            if (!utilitiesSupport.isNumeric(AnzianitàDa.Text) || !utilitiesSupport.isNumeric(Anzianitàa.Text) || Convert.ToInt32(AnzianitàDa.Text) > Convert.ToInt32(Anzianitàa.Text))
            {
                MessageBox.Show("Verificare l'intervallo di anzianità", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                AnzianitàDa.Focus();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ElaboraElencoMedaglie elabora = new ElaboraElencoMedaglie();
                elabora.DataFine = Convert.ToDateTime(DataCalcoloAnzianità.Text);
                elabora.TrattaStorico = ckTrattaStorico.Checked;
                elabora.TipoElaborazione = cboTipoElaborazione.SelectedValue.ToString();
                elabora.AnzianitàDa = Convert.ToInt32(AnzianitàDa.Text);
                elabora.Anzianitàa = Convert.ToInt32(Anzianitàa.Text);
                dtElenco = elabora.EseguiCalcolo();

                // The medal-year columns are added to the returned table so the grid can show them
                // next to each member.
                dtElenco.Columns.Add("AnnoArgento", typeof(short));
                dtElenco.Columns.Add("AnnoOro", typeof(short));
                dtElenco.Columns.Add("AnnoPlatino", typeof(short));
                foreach (DataRow dr in dtElenco.Rows)
                {
                    // Reading fields of a deleted DataRow throws, so such rows are skipped.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    // Creates one CalcolaMedaglie per member, keyed by that row's IddatiIscritto
                    // value, and copies its three years into the new columns.
                    CalcolaMedaglie medaglie = new CalcolaMedaglie(Convert.ToInt32(dr["IddatiIscritto"]));
                    dr["AnnoArgento"] = medaglie.AnnoArgento;
                    dr["AnnoOro"] = medaglie.AnnoOro;
                    dr["AnnoPlatino"] = medaglie.AnnoPlatino;
                }
                dataGridElenco.DataSource = dtElenco;
                dataGridElenco.Columns["IdDatiIscritto"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Calcolo elenco medaglie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor on both success and error, since the catch only shows the
                // message.
                this.Cursor = Cursors.Default;
            }
        }

        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("datatable", dtElenco);
            // Passes the table entry together with the form's Controls to setHashTableItem and
            // keeps the hashtable it returns.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        public override bool Salva()
        {
            // Every path returns true, so the return value does not tell the caller whether
            // anything was written.
            if (dtElenco == null)
            {
                MessageBox.Show("Calcolare l'elenco prima di salvare", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnCalcola.Focus();
                return true;
            }
            if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    Medaglie medaglie = new Medaglie();
                    impostaHashTableCampi();
                    // When generaXmlInsert succeeds, the XML is written under the current user id.
                    // If the write reports success, an opener named "frmGrid" is refreshed and the
                    // form is disposed. A false result from ModifyTable shows no message here.
                    if (medaglie.generaXmlInsert(item, out XDocument xdoc, out string msg))
                    {
                        if (_dataInterface.ModifyTable(xdoc, Program.idutente, "Medaglie"))
                        {
                            if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("gestione medaglie");
                            this.Dispose();
                        }
                    }
                    else
                        MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Inserimento medaglie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the integer value of the medaglie enum member, passed as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.medaglie).ToString());
        }

        public override void setToolBarButtons()
        {
            // Every toolbar button is disabled first, then close, print and help are re-enabled.
            // Save is enabled only when LevelSecurityUser grants "Gestione Medaglie" to the user's
            // roles.
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Medaglie", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
