/*
 * Edits one commissioner row of DettaglioCommissioniEsamiPraticanti: a member of the Albo assigned
 * to a session, an institute and a commission number, with effective/substitute flags, subject and
 * notes. Three combos cascade session → institute → commission, and each reload queries with its
 * parent's SelectedValue. The caricamento flag stops that cascade while Modifica restores the
 * saved selections one level at a time. Save and delete collect the fields into the item hashtable
 * and let CommissioniEsamiStatoPraticanti validate them and build an XML document, which goes to
 * DataInterface.ModifyTable; on success the opener grid is refreshed and the form disposed.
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
    public partial class FrmCommissioniEsamiStatoPraticanti : childForm
    {
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Field values for validation and XML generation, rebuilt by impostaHashTableCampi before
        /// every check, insert, update or delete.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
        /// <summary>
        /// Row read by Modifica; Aggiorna passes it to generaXmlUpdate, so an update relies on
        /// Modifica having filled it first.
        /// </summary>
        DataRow dr;

        // Riga di DettaglioCommissioniEsamiPraticanti e commissario (iscritto all'Albo)
        int mIdDettaglioComm = 0;
        /// <summary>
        /// Set by Modifica or by a successful matricola lookup, and reset to 0 when a lookup
        /// starts; saved as the commissioner id.
        /// </summary>
        int mIdDatiIscritto = 0;
        /// <summary>
        /// While true, neither the combo loaders nor the SelectedIndexChanged handlers cascade to
        /// the child combo, so Modifica can set each saved selection before loading the next level.
        /// </summary>
        bool caricamento = false;

        public FrmCommissioniEsamiStatoPraticanti()
        {
            InitializeComponent();
        }

        private void FrmCommissioniEsamiStatoPraticanti_Load(object sender, EventArgs e)
        {
            // Only "nuovo", compared in lower case, fills the combos here; other modes load
            // nothing in this handler.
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
            CaricaCboSessione();
        }

        /// <summary>
        /// Loads the record matching the grid row's institute link and member ids and fills the
        /// controls from it; shows the error and returns false if any step throws.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // Both ids pass through Convert.ToInt32 before being concatenated into the filter,
                // so a non-numeric cell throws into the catch.
                dr = new CommissioniEsamiStatoPraticanti().query("TestaSessioni",
                    "DettaglioCommissioniEsamiPraticanti.IdTestaSessioniIstituti = " + Convert.ToInt32(recordDaModificare.Cells["IdTestaSessioniIstituti"].Value).ToString() +
                    " And DettaglioCommissioniEsamiPraticanti.IdDatiIscritto = " + Convert.ToInt32(recordDaModificare.Cells["IdDatiIscritto"].Value).ToString());

                mIdDettaglioComm = Convert.ToInt32(dr["IdDettCommEsamiPratic"]);
                // With caricamento set, each Carica call fills only its own combo. The parent
                // value must be selected before the child is loaded, because the child query reads
                // the parent's SelectedValue; the SelectedIndexChanged raised by setting
                // SelectedValue is silenced by the same flag.
                caricamento = true;
                CaricaCboSessione();
                cboSessione.SelectedValue = dr["IdTesta"].ToString();
                CaricaCboIstituto();
                cboIstituto.SelectedValue = dr["IdTestaSessioniIstituti"].ToString();
                CaricaCboCommissioni();
                cboCommissioni.SelectedValue = dr["NumeroCommissione"].ToString();
                // Cleared before the remaining fields so later user changes to the combos cascade
                // again.
                caricamento = false;

                mIdDatiIscritto = Convert.ToInt32(dr["IdDatiIscritto"]);
                DataTable dtIscritto = _dataInterface.returnData("Matricola, Cognome, Nome", "ViewAlbo", "IdDatiIscritto = " + mIdDatiIscritto.ToString(), "");
                // With no matching ViewAlbo row, matricola and nominativo keep their current text.
                if (dtIscritto.Rows.Count > 0)
                {
                    matricola.Text = dtIscritto.Rows[0]["Matricola"].ToString();
                    // The trimmed parts are joined by a space and trimmed again, so an empty Nome
                    // leaves just the surname with no trailing space.
                    nominativo.Text = (dtIscritto.Rows[0]["Cognome"].ToString().Trim() + " " + dtIscritto.Rows[0]["Nome"].ToString().Trim()).Trim();
                }
                // A DBNull flag reads as unchecked; the && keeps Convert.ToBoolean from ever
                // receiving DBNull.
                SeEffettivo.Checked = dr["SeEffettivo"] != DBNull.Value && Convert.ToBoolean(dr["SeEffettivo"]);
                SeSupplente.Checked = dr["SeSupplente"] != DBNull.Value && Convert.ToBoolean(dr["SeSupplente"]);
                SePosizioneRegolare.Checked = dr["SePosizioneRegolare"] != DBNull.Value && Convert.ToBoolean(dr["SePosizioneRegolare"]);
                Materia.Text = dr["Materia"].ToString().Trim();
                Note.Text = dr["Note"].ToString().Trim();
                ProgInserimento.Text = dr["ProgInserimento"].ToString();
            }
            catch (Exception ex)
            {
                // Reset here too, so a failed load does not leave the cascade switched off.
                caricamento = false;
                String msg = "Errore sql nel caricamento dei dati" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sessioni d'esame dell'anno di accesso.
        /// </summary>
        void CaricaCboSessione()
        {
            List<MyCollection> coll = new List<MyCollection>();
            // Only sessions of Program.annoAccesso, ordered by Progressivo; the shown text is
            // Anno, a slash, Progressivo, a space and the trimmed description.
            foreach (DataRow r in _dataInterface.returnData("IdTesta, Anno, Progressivo, Descrizione", "TestaSessioniEsamiPraticanti",
                                                            "Anno = " + Program.annoAccesso.ToString(), "Progressivo").Rows)
            {
                coll.Add(new MyCollection(r["IdTesta"].ToString(), r["Anno"].ToString() + "/" + r["Progressivo"].ToString() + " " + r["Descrizione"].ToString().Trim()));
            }
            cboSessione.DataSource = coll;
            cboSessione.ValueMember = "getkey";
            cboSessione.DisplayMember = "getValue";
            // Outside Modifica the institute list follows the newly loaded sessions.
            if (!caricamento) CaricaCboIstituto();
        }

        /// <summary>
        /// Istituti della sessione scelta (TestaSessioniEsamiPraticantiIstituti).
        /// </summary>
        void CaricaCboIstituto()
        {
            List<MyCollection> coll = new List<MyCollection>();
            // With no session selected the list stays empty, so the institute combo is cleared
            // instead of keeping a stale list.
            if (cboSessione.SelectedValue != null)
            {
                // The key is the IdTestaSessioniIstituti of the session-institute link, not the
                // institute id; names come from IstitutiEsamiPraticanti through the join and are
                // sorted.
                foreach (DataRow r in _dataInterface.returnData("IdTestaSessioniIstituti, IstitutiEsamiPraticanti.Denominazione",
                        "TestaSessioniEsamiPraticantiIstituti Inner Join IstitutiEsamiPraticanti On TestaSessioniEsamiPraticantiIstituti.IdDecodificaIstituti = IstitutiEsamiPraticanti.IdIstituto",
                        "IdTestaSessioniEsamiPraticanti = " + Convert.ToInt32(cboSessione.SelectedValue).ToString(), "IstitutiEsamiPraticanti.Denominazione").Rows)
                {
                    coll.Add(new MyCollection(r["IdTestaSessioniIstituti"].ToString(), r["Denominazione"].ToString().Trim()));
                }
            }
            cboIstituto.DataSource = coll;
            cboIstituto.ValueMember = "getkey";
            cboIstituto.DisplayMember = "getValue";
            if (!caricamento) CaricaCboCommissioni();
        }

        /// <summary>
        /// Numeri di commissione assegnati ai candidati dell'istituto scelto.
        /// </summary>
        void CaricaCboCommissioni()
        {
            List<MyCollection> coll = new List<MyCollection>();
            if (cboIstituto.SelectedValue != null)
            {
                // Distinct non-null commission numbers already given to the institute's
                // candidates, ascending; the number is both key and text, so rows 1, 1, 2 and null
                // give the items "1" and "2".
                foreach (DataRow r in _dataInterface.returnData("Distinct NumeroCommissione", "DettaglioSessioniEsamiPraticanti",
                        "IdTestaSessioniIstituti = " + Convert.ToInt32(cboIstituto.SelectedValue).ToString() + " And NumeroCommissione Is Not Null", "NumeroCommissione").Rows)
                {
                    coll.Add(new MyCollection(r["NumeroCommissione"].ToString(), r["NumeroCommissione"].ToString()));
                }
            }
            cboCommissioni.DataSource = coll;
            cboCommissioni.ValueMember = "getkey";
            cboCommissioni.DisplayMember = "getValue";
        }

        private void cboSessione_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!caricamento) CaricaCboIstituto();
        }

        private void cboIstituto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!caricamento) CaricaCboCommissioni();
        }

        /// <summary>
        /// Sceglie il commissario tra gli iscritti all'Albo per matricola.
        /// </summary>
        private void btnAggiungiIscritto_Click(object sender, EventArgs e)
        {
            // The earlier selection is cleared first, so any failed lookup leaves no commissioner
            // id to be saved.
            mIdDatiIscritto = 0;
            nominativo.Text = "";
            // The numeric check comes first because Convert.ToInt32 on the text would otherwise
            // throw.
            if (!utilitiesSupport.isNumeric(matricola.Text))
            {
                MessageBox.Show("Valorizzare la matricola", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricola.Focus();
                return;
            }
            DataTable dt = _dataInterface.returnData("IdDatiIscritto, Cognome, Nome", "ViewAlbo", "Matricola = " + Convert.ToInt32(matricola.Text).ToString(), "");
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Matricola non trovata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricola.Focus();
                return;
            }
            // If several rows share the matricola, the first one returned is used.
            mIdDatiIscritto = Convert.ToInt32(dt.Rows[0]["IdDatiIscritto"]);
            nominativo.Text = (dt.Rows[0]["Cognome"].ToString().Trim() + " " + dt.Rows[0]["Nome"].ToString().Trim()).Trim();
        }

        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("mIdDettaglioComm", mIdDettaglioComm.ToString());
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            // A missing combo selection is stored as an empty string rather than null.
            item.Add("mIdTestaSessioniIstituti", cboIstituto.SelectedValue == null ? "" : cboIstituto.SelectedValue.ToString());
            item.Add("NumComm", cboCommissioni.SelectedValue == null ? "" : cboCommissioni.SelectedValue.ToString());
            // item is replaced by what setHashTableItem returns for the form's Controls, on top of
            // the four keys set above.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        /// <summary>
        /// Returns true on every path; the outcome shows only in whether the form is disposed.
        /// Validation runs before the confirmation prompt, and a mode other than nuovo or modifica
        /// saves nothing.
        /// </summary>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                // The grid refresh happens only when the opener is named
                                // "frmGrid".
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("commissioni esami stato praticanti");
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("commissioni esami stato praticanti");
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the user declines, and false after a confirmed attempt whether or not
        /// the delete succeeded; the row to delete is identified through mIdDettaglioComm in item.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                CommissioniEsamiStatoPraticanti commissioni = new CommissioniEsamiStatoPraticanti();
                impostaHashTableCampi();
                if (commissioni.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    // If ModifyTable returns false no message is shown here and the form stays
                    // open.
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "DettaglioCommissioniEsamiPraticanti"))
                    {
                        if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid("commissioni esami stato praticanti");
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        private bool ControlloDati()
        {
            CommissioniEsamiStatoPraticanti commissioni = new CommissioniEsamiStatoPraticanti();
            impostaHashTableCampi();
            if (commissioni.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;

            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Only the form's direct Controls are searched, so a matching control inside a
            // container does not get focus.
            foreach (Control cont in this.Controls)
            {
                if (cont.Name == TextBoxName)
                {
                    cont.Focus();
                }
            }
            return false;
        }

        private bool Insert()
        {
            try
            {
                CommissioniEsamiStatoPraticanti commissioni = new CommissioniEsamiStatoPraticanti();
                impostaHashTableCampi();
                if (commissioni.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    // A false ModifyTable falls through to return false with no message here;
                    // exceptions from building or writing are shown by the catch under its own
                    // title.
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "DettaglioCommissioniEsamiPraticanti")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento commissario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                CommissioniEsamiStatoPraticanti commissioni = new CommissioniEsamiStatoPraticanti();
                impostaHashTableCampi();
                // Combines the row loaded by Modifica with the current field values.
                if (commissioni.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "DettaglioCommissioniEsamiPraticanti")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento commissario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }

        /// <summary>
        /// Every toolbar button is disabled first; then close, print and help are enabled, while
        /// save and delete follow UserEnable of LevelSecurityUser for this section and
        /// Program.userRoles.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Commissioni Esami Stato Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Commissioni Esami Stato Praticanti", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
