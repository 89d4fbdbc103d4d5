/*
 * Lets the user move the candidates of one exam session, optionally limited to a surname/name
 * range, to a chosen institute. Modifica fills the locked session fields from a grid row and loads
 * the institute list. Salva then validates the inputs, queries both the candidates in range and
 * the whole session, asks for confirmation and calls Aggiorna. Aggiorna writes the chosen
 * institute into the matching session rows, collects the distinct institutes and the existing
 * header ids, and sends them as an XML update. The fields mIdTesta, mDtSelect and mDtSessione
 * carry state between these steps, so Modifica must run before Salva and ElaboraRicerca before
 * Aggiorna.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmEsamiStatoPraticantiIstituti : childForm
    {
        /// <summary>
        /// Parameter bag handed to generaXmlUpdate; impostaHashTableCampi clears and refills it on
        /// every save.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport util = new UtilitiesSupport();
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Session header id taken from the grid row in Modifica; impostaCampi resets it to 0, and
        /// CaricaElencoIdTestaSessioniIstituti uses it to look up the existing institute headers.
        /// </summary>
        int mIdTesta;
        /// <summary>
        /// Existing header ids joined by commas inside parentheses, for example "(3,7)", or empty
        /// when the session has none.
        /// </summary>
        string mStrIdTestaSessIstCaricati = "";
        DataRow dr;
        /// <summary>
        /// mDtSelect holds the candidates inside the requested range and mDtSessione every
        /// candidate of the session; ElaboraRicerca refills both, each ordered by Cognome, Nome.
        /// </summary>
        DataTable mDtSelect, mDtSessione;
        /// <summary>
        /// Backing list for the institute combo; its first entry has an empty key, so no institute
        /// is chosen by default.
        /// </summary>
        List<MyCollection> listaIstituti = new List<MyCollection>();

        public FrmEsamiStatoPraticantiIstituti()
        {
            InitializeComponent();
        }

        private void FrmEsamiStatoPraticantiIstituti_Load(object sender, EventArgs e)
        {
            // Only the "nuovo" mode is handled here; editing arrives through Modifica instead.
            if (Modalita != String.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo": Nuovo(); break;
                }
            }            
        }      
       
        public void Nuovo()
        {            
        }

        /// <summary>
        /// Cells are read by position: 0 is the session header id, 1 the year, 2 the progressive, 3
        /// the description. If a cell is missing or the id is not an integer, the error is shown
        /// and the method returns false.
        /// </summary>
        public override bool Modifica(System.Windows.Forms.DataGridViewRow recordDaModificare)
        {
            // Runs before the row is read, so the fields are locked and the combo is filled even
            // when reading the row fails.
            impostaCampi();
            try
            {
                mIdTesta = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                Anno.Text = recordDaModificare.Cells[1].Value.ToString();
                Progressivo.Text = recordDaModificare.Cells[2].Value.ToString();
                Descrizione.Text = recordDaModificare.Cells[3].Value.ToString();
            }
            catch (Exception ex)
            {
                string strMessage = "Errore nel caricamento dei dati" + Environment.NewLine;
                MessageBox.Show(strMessage + ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }
            return true;
        }

        private void impostaCampi()
        {
            // Reset so that a failed read in Modifica leaves no id from an earlier row.
            mIdTesta = 0;

            Anno.Enabled = false;
            Progressivo.Enabled = false;
            Descrizione.Enabled = false;

            CaricaCboIstituti();
        }

        private void CaricaCboIstituti()
        {                  
            try
            {
                DataTable dtIstituti = _dataInterface.returnData("IdIstituto, Denominazione", "IstitutiEsamiPraticanti", "", "Denominazione");
                // With no institutes the combo stays unbound, its SelectedValue is null, and
                // ControlloDati refuses to save.
                if (dtIstituti.Rows.Count == 0)
                    return;

                // The blank entry gives an empty SelectedValue, which ControlloDati also rejects.
                listaIstituti.Add(new MyCollection("", ""));

                foreach (DataRow dr in dtIstituti.Rows)
                {
                    listaIstituti.Add(new MyCollection(dr["IdIstituto"].ToString(), dr["Denominazione"].ToString()));
                }

                cboIstituti.DataSource = listaIstituti;
                cboIstituti.ValueMember = "getkey";
                cboIstituti.DisplayMember = "getValue";
                cboIstituti.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Esami stato praticanti - Assegnazione istituti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region GestioneDati

        /// <summary>
        /// Checks run in order; the first failure shows a message, focuses the offending box and
        /// returns false. A name bound needs its surname. When one bound has both surname and name,
        /// the other bound, if it has a surname, needs a name too, because ElaboraRicerca then
        /// compares surname and name joined. For example, from "B" to "A" fails the first test
        /// because "B".CompareTo("A") is positive.
        /// </summary>
        private bool ControlloDati()
        {
            // This is an ordinal-style string comparison of the surname bounds only. It applies
            // only when the "to" surname is given, so an open-ended "from" bound is allowed.
            if (cognomea.Text.Trim() != "" && cognomeda.Text.Trim().CompareTo(cognomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }
            else
                if (nomeda.Text.ToString().Trim() != "" && cognomeda.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome dal, digitare anche il cognome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cognomeda.Focus();
                    return false;
                }
                else
                    if (nomea.Text.ToString().Trim() != "" && cognomea.Text.ToString().Trim() == "")
                    {
                        MessageBox.Show("Se si digita il nome al, digitare anche il cognome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cognomea.Focus();
                        return false;
                    }
            if (cognomeda.Text.ToString().Trim() != "" && nomeda.Text.ToString().Trim() != "")
                if (cognomea.Text.ToString().Trim() != "" && nomea.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome dal, digitare anche il nome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nomea.Focus();
                    return false;
                }
            if (cognomea.Text.ToString().Trim() != "" && nomea.Text.ToString().Trim() != "")
                if (cognomeda.Text.ToString().Trim() != "" && nomeda.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome al, digitare anche il nome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nomeda.Focus();
                    return false;
                }
            // SelectedValue is null when the combo is unbound and empty when the blank entry is
            // selected.
            if (cboIstituti.SelectedValue == null || cboIstituti.SelectedValue.ToString() == "")
            {
                MessageBox.Show("Scegliere un istituto a cui assegnare i candidati !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboIstituti.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a filter string for returnData in which every clause ends in " And "; the year
        /// and progressive clause is always present.
        /// </summary>
        private void ElaboraRicerca()
        {
            string strPar;
            strPar = "Anno = " + Anno.Text + " And Progressivo = " + Progressivo.Text + " And ";
            // When only a surname is given, the bound applies to the surname alone; single quotes
            // are doubled so they stay inside the literal.
            if (cognomeda.Text.Trim() != "" && nomeda.Text.Trim() == "")
                strPar += "Rtrim(Cognome) >= '" + cognomeda.Text.Trim().Replace("'", "''") + "' And ";
            if (cognomea.Text.Trim() != "" && nomea.Text.Trim() == "")
                strPar += "Rtrim(Cognome) <= '" + cognomea.Text.Trim().Replace("'", "''") + "' And ";

            // When surname and name are both given, the bound is their joined text: from surname
            // "AB" and name "C" gives Rtrim(Cognome) + Rtrim(Nome) >= 'ABC'.
            if (nomeda.Text.Trim() != "" && cognomeda.Text.Trim() != "")
                strPar += "Rtrim(Cognome) + Rtrim(Nome) >= '" + cognomeda.Text.Trim().Replace("'", "''") + nomeda.Text.Trim().Replace("'", "''") + "' And ";
            if (nomea.Text.Trim() != "" && cognomea.Text.Trim() != "")
                strPar += "Rtrim(Cognome) + Rtrim(Nome) <= '" + cognomea.Text.Trim().Replace("'", "''") + nomea.Text.Trim().Replace("'", "''") + "' And ";

            // Drops the last " And " (5 characters). With year 1, progressive 2 and no bounds,
            // "Anno = 1 And Progressivo = 2 And " becomes "Anno = 1 And Progressivo = 2".
            strPar = strPar.Substring(0, strPar.Length - 5);

            mDtSelect = new DataTable();
            mDtSelect = _dataInterface.returnData("*", "ViewCandidatiEffettiviEsami", strPar, "Cognome, Nome");

            // Same session without the range, so Aggiorna can send every row of the session, not
            // just the changed ones.
            strPar = "Anno = " + Anno.Text + " And Progressivo = " + Progressivo.Text;
            mDtSessione = new DataTable();
            mDtSessione = _dataInterface.returnData("*", "ViewCandidatiEffettiviEsami", strPar, "Cognome, Nome");            
        }

        /// <summary>
        /// Returns true on every path, including a failed validation and an empty selection; the
        /// form closes only after Aggiorna succeeds.
        /// </summary>
        public override bool Salva()
        {            
            if (ControlloDati())
            {                
                ElaboraRicerca();
                string strMess = "";
                string strCognomi = "";

                if (mDtSelect.Rows.Count == 0)
                {
                    MessageBox.Show("Nessun nominativo trovato per la selezione !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
                // Equal counts mean the range covers the whole session, so the message names no
                // range.
                if (mDtSelect.Rows.Count == mDtSessione.Rows.Count)
                {
                    strMess = "Conferma elaborazione per tutti i candidati della sessione ?";
                }
                else
                {
                    // The rows are sorted by Cognome, Nome, so the first and last give the range
                    // shown; the empty case returned above, so both rows exist.
                    DataTable dtCogn = mDtSelect.AsEnumerable().Take(1).CopyToDataTable();
                    DataTable dtCogn2 = mDtSelect.AsEnumerable().Reverse().Take(1).CopyToDataTable();
                    strCognomi = " da " + dtCogn.Rows[0]["Cognome"].ToString().Trim() + " " + dtCogn.Rows[0]["Nome"].ToString().Trim();
                    strCognomi += " a " + dtCogn2.Rows[0]["Cognome"].ToString().Trim() + " " + dtCogn2.Rows[0]["Nome"].ToString().Trim() + " ?";
                    strMess = "Conferma elaborazione" + strCognomi;
                }
                if (MessageBox.Show(strMess, "Conferma", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {   
                    Cursor.Current = Cursors.WaitCursor;                    
                    if (Aggiorna())
                    {
                        // The opener grid is refreshed only when the opener is the "frmGrid" form.
                        this.Dispose();
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    }
                    Cursor.Current = Cursors.Default;
                }           
            }
            return true;
        }

        /// <summary>
        /// Returns true only when both generaXmlUpdate and ModifyTable succeed. Any exception,
        /// including the one rethrown by CaricaElencoIdTestaSessioniIstituti, is shown and gives
        /// false.
        /// </summary>
        private bool Aggiorna()
        {            
            try
            {
                CaricaElencoIdTestaSessioniIstituti();
                // Each session row whose IdDettaglioSessioniEsami appears in the selection gets
                // the chosen institute; other rows keep their own, and all rows go into the
                // update.
                foreach (DataRow dr in mDtSessione.Rows)
                {
                    foreach (DataRow dr2 in mDtSelect.Rows)
                    {
                        if (dr["IdDettaglioSessioniEsami"].ToString() == dr2["IdDettaglioSessioniEsami"].ToString())
                        {
                            dr["IdIstituto"] = cboIstituti.SelectedValue;
                        }
                    }                    
                }

                DataTable dtIstituti = new DataTable();
                // One row for each institute still used anywhere in the session after the
                // reassignment.
                dtIstituti = GetDistinct(mDtSessione);

                EsamiStatoPraticantiIstituti proc = new EsamiStatoPraticantiIstituti();
                XDocument doc = null;
                string mStrErrorMessage = "";
                impostaHashTableCampi(dtIstituti);
                if (proc.generaXmlUpdate(item, dr, out doc, out mStrErrorMessage))
                {
                    if (_dataInterface.ModifyTable(doc, Program.idutente, "EsamiStatoPraticantiIstituti"))
                    {                        
                        return true;
                    }
                }
                else
                    MessageBox.Show(mStrErrorMessage, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            catch (Exception exCmd)
            {
                MessageBox.Show(exCmd.Message, "Elaborazione assegnazione istituti", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void CaricaElencoIdTestaSessioniIstituti()
        {            
            try
            {
                mStrIdTestaSessIstCaricati = "";
                DataTable dtTestatiSessione = _dataInterface.returnData("IdTestaSessioniIstituti, IdDecodificaIstituti", "TestaSessioniEsamiPraticantiIstituti",
                        "IdTestaSessioniEsamiPraticanti = " + mIdTesta.ToString(), "IdTestaSessioniIstituti");
                // Leaves the list empty, which impostaHashTableCampi turns into "(0)".
                if (dtTestatiSessione.Rows.Count == 0)
                    return;

                foreach (DataRow dr in dtTestatiSessione.Rows)
                {
                    mStrIdTestaSessIstCaricati += dr["IdTestaSessioniIstituti"].ToString() + ",";
                }
                if (mStrIdTestaSessIstCaricati != "")
                {
                    // Removes the trailing comma and adds parentheses: "3,7," becomes "(3,7)".
                    mStrIdTestaSessIstCaricati = "(" + mStrIdTestaSessIstCaricati.Substring(0, mStrIdTestaSessIstCaricati.Length - 1) + ")";
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel caricamento elenco decodifica istituti da db: " + ex.Message);
            }
        }
        
        /// <summary>
        /// Returns a new one-column table of the distinct IdIstituto values in ascending order; the
        /// (int) cast expects every row to hold an integer id.
        /// </summary>
        private static DataTable GetDistinct(DataTable dt)
        {
            var results = from r in dt.Rows.Cast<DataRow>().OrderBy(dr => (int)dr["IdIstituto"])
                          select new
                          {
                              IdIstituto = r["IdIstituto"],
                          };

            dt = new DataTable();
            dt.Columns.Add("IdIstituto", typeof(int));
            DataRow newDr;

            // Anonymous types compare by member values, so Distinct drops repeated ids: ids
            // ordered 2, 2, 5 become 2, 5.
            foreach (var r in results.Distinct())
            {
                newDr = dt.NewRow();
                newDr["IdIstituto"] = Convert.ToInt32(r.IdIstituto);
                dt.Rows.Add(newDr);
            } 
          return dt;
        }

        private void impostaHashTableCampi(DataTable dtIstituti)
        {
            item.Clear();
            item.Add("mIdTesta", mIdTesta);

            // An empty list becomes "(0)", so the value always has at least one element in
            // parentheses.
            if (mStrIdTestaSessIstCaricati == "") mStrIdTestaSessIstCaricati = "(0)";
            item.Add("mStrIdTestaSessIstCaricati", mStrIdTestaSessIstCaricati);            
            item.Add("dtIstituti", dtIstituti);
            item.Add("dtSessione", mDtSessione);
        }
        #endregion

        public override void HelpTopic()
        {
            // Opens the help file at the topic number of Program.menuTopic.praticanti.
            System.Windows.Forms.Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }

        /// <summary>
        /// Disables every toolbar button, then enables close, print and help. Save and delete are
        /// enabled only when LevelSecurityUser grants the user's roles the "Candidati Esami Stato
        /// Praticanti" permission.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tsi in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tsi.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Candidati Esami Stato Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Candidati Esami Stato Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
