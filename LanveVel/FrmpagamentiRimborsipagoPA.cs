/*
 * Enters or edits a pagoPA payment or refund: a header for one subject, plus its lines, held in a
 * grid. The constructor stores the subject ids and fills the combos. Load prepares a blank payment
 * in "nuovo" mode. Modifica loads an existing header and its lines, or, when a cassetto id was
 * given, proposes that entry's data as a new payment. The line buttons edit the in-memory table
 * behind the grid. Save and delete rebuild the shared item Hashtable, which
 * PagamentiRimborsipagoPA checks and turns into an XDocument that DataInterface.ModifyTable
 * applies to TestapagoPA.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmpagamentiRimborsipagoPA : childForm
    {
        /// <summary>
        /// The subject of the payment: exactly one of the four ids is set (items mIdIscritto,
        /// mIdPraticante, mIdEsterno, mIdSTP); the others stay 0 and are written as null.
        /// </summary>
        private int mIdIscritto = 0;
        private int mIdPraticante = 0;
        private int mIdEsterno = 0;
        private int mIdSTP = 0;
        /// <summary>"V" for a payment, "R" for a refund (item mIdTipopagoPA).</summary>
        private string mIdTipopagoPA = "V";
        /// <summary>
        /// The entry of CassettorecuperopagoPA (a payment the import could not attach) this payment
        /// is recorded from; the insert removes it from the box (item mIdCassetto). Empty otherwise.
        /// </summary>
        private string mIdCassetto = "";
        /// <summary>
        /// Posting state read from the header by Modifica, passed on as item
        /// statoContabilizzazione; stays empty for a new payment.
        /// </summary>
        private string mStatoContabilizzazione = "";
        /// <summary>"V" when the payment was already posted: a change or a delete then copies its
        /// lines to ContabilizzazionepagoPA first (item azioneContabilizzazione).</summary>
        private string mAzioneContabilizzazione = "";
        /// <summary>
        /// Header row read by Modifica; Aggiorna hands it to generaXmlUpdate, so an update relies
        /// on Modifica having loaded it first.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Lines table set by CaricaRighe and bound to dataGridRighe; rows added or removed here
        /// reach the save through the grid placed in item.
        /// </summary>
        DataTable dtRighe;
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Shared by every save, delete and line check, and rebuilt by impostaHashTableCampi before
        /// each use; after Insert, Salva reads its numeropagopa entry to show the assigned number.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        /// <summary>
        /// An id passed as 0 means that kind of subject is not set. The combos are filled here,
        /// before Load, so Nuovo and CaricaSoggetto find items to select; a non-empty idCassetto
        /// routes Modifica to ModificaDaCassetto.
        /// </summary>
        public FrmpagamentiRimborsipagoPA(int idIscritto, int idPraticante, int idEsterno, int idSTP, string idCassetto)
        {
            InitializeComponent();
            mIdCassetto = idCassetto;
            mIdIscritto = idIscritto;
            mIdPraticante = idPraticante;
            mIdEsterno = idEsterno;
            mIdSTP = idSTP;
            CaricaCboTipoSoggetto();
            CaricaCboFormePagamento();
            CaricaCboCausali();
        }

        private void FrmpagamentiRimborsipagoPA_Load(object sender, EventArgs e)
        {
            // Only "nuovo" is handled here, case-insensitively; an existing payment is filled in
            // by Modifica instead.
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

        /// <summary>
        /// Resets the form to a blank payment dated on the access date, typed as a payment ("V")
        /// with a zero total.
        /// </summary>
        public void Nuovo()
        {
            impostaCampi();
            annopagopa.Text = Program.dataSistemaAccesso.Year.ToString();
            datapagamento.Text = Program.dataSistemaAccesso.ToShortDateString();
            datavaluta.Text = Program.dataSistemaAccesso.ToShortDateString();
            importototale.Text = "0";
            // The condition 0=1 matches no row, so the grid gets the lines table with its columns
            // but no rows; btnaggiungiriga needs those columns for NewRow.
            CaricaRighe("0=1");
            // A subject passed by the caller is shown at once.
            if (mIdIscritto + mIdPraticante + mIdEsterno + mIdSTP > 0) CaricaSoggetto();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            if (mIdCassetto != "") return ModificaDaCassetto();
            try
            {
                PagamentiRimborsipagoPA pagamenti = new PagamentiRimborsipagoPA();
                // The grid shows the type as "Versamento"/"Rimborso": its first letter is the key.
                string tipo = recordDaModificare.Cells["TipopagoPA"].Value.ToString().Substring(0, 1).ToUpper();
                // Year and number pass through Convert.ToInt32, so only integers reach the
                // condition text, and quotes in the type are doubled; the same where then loads
                // this header's lines in CaricaRighe.
                string where = "TipopagoPA = '" + tipo.Replace("'", "''") + "' and AnnopagoPA = " + Convert.ToInt32(recordDaModificare.Cells["AnnopagoPA"].Value).ToString() +
                               " and NumeropagoPA = " + Convert.ToInt32(recordDaModificare.Cells["NumeropagoPA"].Value).ToString();
                dr = pagamenti.query("testapagoPA", where);

                mIdTipopagoPA = dr["TipopagoPA"].ToString().Trim();
                rdversamento.Checked = mIdTipopagoPA == "V";
                rdrimborso.Checked = mIdTipopagoPA != "V";
                // The type is part of the key in where, so it is locked for an existing payment.
                grpTipoRicevuta.Enabled = false;
                mIdIscritto = Convert.ToInt32(dr["IdDatiIscritto"]);
                mIdPraticante = Convert.ToInt32(dr["IdDatiPraticante"]);
                mIdEsterno = Convert.ToInt32(dr["IdDatiEsterno"]);
                mIdSTP = Convert.ToInt32(dr["IdDatiSocProf"]);
                // Shows the subject by the first non-zero id, in the order iscritto, praticante,
                // esterno, STP.
                CaricaSoggetto();
                annopagopa.Text = dr["AnnopagoPA"].ToString();
                numeropagopa.Text = dr["NumeropagoPA"].ToString();
                iddisposizione.Text = dr["IdDisposizione"].ToString().Trim();
                datapagamento.Text = dr["DataPagamento"].ToString();
                datavaluta.Text = dr["DataValuta"].ToString();
                cboformapagamento.SelectedValue = dr["IdFormePagamento"].ToString();
                // Rounds away from zero to two places: 12.345 becomes 12.35, where the default
                // banker's rounding would give 12.34.
                importototale.Text = Math.Round(Convert.ToDecimal(dr["ImportoTotale"]), 2, MidpointRounding.AwayFromZero).ToString();
                sebollo.Checked = dr["SeBollo"].ToString().Trim() == "S";
                selegale.Checked = dr["SeLegale"].ToString().Trim() == "S";
                ContabilizzazioneInibita.Checked = dr["ContabilizzazioneInibita"].ToString() == "1";
                mStatoContabilizzazione = dr["StatoContabilizzazione"].ToString();
                // A payment that has a posting state has reached the accounts.
                mAzioneContabilizzazione = mStatoContabilizzazione.Trim() != "" ? "V" : "";
                CaricaRighe(where);
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento del pagamento" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A payment of the "cassetto pagamenti non importati": its data are proposed for a new
        /// payment, which on saving takes the entry out of the box.
        /// </summary>
        private bool ModificaDaCassetto()
        {
            try
            {
                // isnull turns a missing subject into 0, so the four ids convert without error.
                DataRow drCassetto = _dataInterface.returnData("IdCassettopagoPA, IdDisposizione, AnnoCompetenza, isnull(IdDatiIscritto, 0) as IdDatiIscritto, isnull(IdDatiPraticante, 0) as IdDatiPraticante, " +
                                                               "isnull(IdDatiEsterno, 0) as IdDatiEsterno, isnull(IdDatiSocProf, 0) as IdDatiSocProf, dbo.CNV_DATA_NORMAL(DataPagamento) as DataPagamento, ImportoTotale, IdFormePagamento",
                                                               "CassettorecuperopagoPA", "IdCassettopagoPA = " + Convert.ToInt32(mIdCassetto).ToString(), "").Rows[0];
                // Switching to "nuovo" sends the later Salva to Insert; Nuovo runs first so its
                // defaults are then overwritten by the entry's values.
                Modalita = "nuovo";
                Nuovo();
                mIdIscritto = Convert.ToInt32(drCassetto["IdDatiIscritto"]);
                mIdPraticante = Convert.ToInt32(drCassetto["IdDatiPraticante"]);
                mIdEsterno = Convert.ToInt32(drCassetto["IdDatiEsterno"]);
                mIdSTP = Convert.ToInt32(drCassetto["IdDatiSocProf"]);
                // With no subject in the entry, the user must search by matricola; ControlloDati
                // refuses to save while all four ids are 0.
                if (mIdIscritto + mIdPraticante + mIdEsterno + mIdSTP > 0) CaricaSoggetto();
                iddisposizione.Text = drCassetto["IdDisposizione"].ToString().Trim();
                datapagamento.Text = drCassetto["DataPagamento"].ToString();
                // The value date is proposed equal to the payment date.
                datavaluta.Text = drCassetto["DataPagamento"].ToString();
                cboformapagamento.SelectedValue = drCassetto["IdFormePagamento"].ToString();
                importototale.Text = Math.Round(Convert.ToDecimal(drCassetto["ImportoTotale"]), 2, MidpointRounding.AwayFromZero).ToString();
                annocompetenza.Text = drCassetto["AnnoCompetenza"].ToString();
                // Proposes a single line for the whole amount: the line amount field takes the
                // total, ready for btnaggiungiriga.
                importo.Text = importototale.Text;
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento del cassetto di recupero" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Setting the radio to payment also sets mIdTipopagoPA through rdversamento_CheckedChanged
        /// when the check changes.
        /// </summary>
        private void impostaCampi()
        {
            rdversamento.Checked = true;
            pulisciRiga();
        }

        /// <summary>
        /// Clears the line entry fields after each added line; the cause goes to the first item, or
        /// to none when the list is empty.
        /// </summary>
        private void pulisciRiga()
        {
            annocompetenza.Text = Program.dataSistemaAccesso.Year.ToString();
            cbocausale.SelectedIndex = cbocausale.Items.Count > 0 ? 0 : -1;
            importo.Text = "0";
            annoordinativo.Text = "0";
            tipoordinativo.Text = "";
            numeroordinativo.Text = "0";
            progordinativo.Text = "0";
        }

        /// <summary>
        /// The lines of the payment.
        /// </summary>
        private void CaricaRighe(string where)
        {
            GridDetailsQuery gridDetails = new GridDetailsQuery();
            gridDetails.DettagliopagoPAModificaGridDetails(where);
            dtRighe = _dataInterface.returnData(gridDetails.itemName, gridDetails.tableName, gridDetails.whereCond, gridDetails.orderBy);
            dataGridRighe.DataSource = dtRighe;
            dataGridRighe.Columns["Segnalazione"].Visible = false;
            dataGridRighe.Columns["AnnoVisibileinStampa"].Visible = false;
        }

        /// <summary>
        /// Also sets the subject-type combo to the matching key, I, P, E or S, so btnricerca and
        /// the display agree.
        /// </summary>
        private void CaricaSoggetto()
        {
            PagamentiRimborsipagoPA pagamenti = new PagamentiRimborsipagoPA();
            DataRow drSoggetto;
            if (mIdIscritto > 0)
            {
                drSoggetto = pagamenti.query("datiiscritto", "IdDatiIscritto = " + mIdIscritto.ToString());
                cbotiposoggetto.SelectedValue = "I";
            }
            else if (mIdPraticante > 0)
            {
                drSoggetto = pagamenti.query("datipraticante", "IdDatiPraticante = " + mIdPraticante.ToString());
                cbotiposoggetto.SelectedValue = "P";
            }
            else if (mIdEsterno > 0)
            {
                drSoggetto = pagamenti.query("datiesterno", "IdDatiEsterno = " + mIdEsterno.ToString());
                cbotiposoggetto.SelectedValue = "E";
            }
            else
            {
                drSoggetto = pagamenti.query("datisocprof", "IdDatiSocProf = " + mIdSTP.ToString());
                cbotiposoggetto.SelectedValue = "S";
            }
            matricola.Text = drSoggetto["Matricola"].ToString();
            // A natural person shows as surname then name, for example "Rossi Mario"; otherwise
            // the company name is shown.
            nominativo.Text = Convert.ToBoolean(drSoggetto["SePersonaFisica"]) ? drSoggetto["Cognome"].ToString().Trim() + " " + drSoggetto["Nome"].ToString().Trim() : drSoggetto["DenominazioneAna"].ToString().Trim();
            codicefiscale.Text = drSoggetto["CodiceFiscale"].ToString().Trim();
        }

        /// <summary>
        /// Looks up the subject by matricola within the chosen type. The matricola must parse as a
        /// long. All four ids are cleared first, so at most one is set; when the lookup throws, the
        /// ids stay 0 and ControlloDati will block saving.
        /// </summary>
        private void btnricerca_Click(object sender, EventArgs e)
        {
            long numero;
            if (!long.TryParse(matricola.Text.Trim(), out numero))
            {
                MessageBox.Show("Digitare la matricola", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            PagamentiRimborsipagoPA pagamenti = new PagamentiRimborsipagoPA();
            mIdIscritto = 0;
            mIdPraticante = 0;
            mIdEsterno = 0;
            mIdSTP = 0;
            try
            {
                switch (cbotiposoggetto.SelectedValue.ToString())
                {
                    case "I":
                        mIdIscritto = Convert.ToInt32(pagamenti.query("datiiscritto", "Matricola = " + numero.ToString())["IdDatiIscritto"]);
                        break;
                    case "P":
                        mIdPraticante = Convert.ToInt32(pagamenti.query("datipraticante", "Matricola = " + numero.ToString())["IdDatiPraticante"]);
                        break;
                    case "E":
                        mIdEsterno = Convert.ToInt32(pagamenti.query("datiesterno", "Matricola = " + numero.ToString())["IdDatiEsterno"]);
                        break;
                    case "S":
                        mIdSTP = Convert.ToInt32(pagamenti.query("datisocprof", "Matricola = " + numero.ToString())["IdDatiSocProf"]);
                        break;
                }
                CaricaSoggetto();
            }
            catch (Exception)
            {
                nominativo.Text = "";
                codicefiscale.Text = "";
                MessageBox.Show("Matricola non trovata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rdversamento_CheckedChanged(object sender, EventArgs e)
        {
            // Only the payment radio has this handler: when it is unchecked, the refund radio
            // holds the check and the type becomes "R".
            mIdTipopagoPA = rdversamento.Checked ? "V" : "R";
        }

        /// <summary>
        /// Clears item and adds the form state under fixed keys: ids as strings, flags as "S"/"N",
        /// the grid itself and the cassetto id. It then passes item and the form's Controls to
        /// setHashTableItem and keeps the Hashtable it returns.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("mIdTipopagoPA", mIdTipopagoPA);
            item.Add("mIdIscritto", mIdIscritto.ToString());
            item.Add("mIdPraticante", mIdPraticante.ToString());
            item.Add("mIdEsterno", mIdEsterno.ToString());
            item.Add("mIdSTP", mIdSTP.ToString());
            item.Add("DataSistema", Program.dataSistemaAccesso.ToShortDateString());
            item.Add("dataGridRighe", dataGridRighe);
            item.Add("sebollochar", sebollo.Checked ? "S" : "N");
            item.Add("selegalechar", selegale.Checked ? "S" : "N");
            item.Add("statoContabilizzazione", mStatoContabilizzazione);
            item.Add("azioneContabilizzazione", mAzioneContabilizzazione);
            item.Add("mIdCassetto", mIdCassetto);
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        /// <summary>
        /// Checks the line fields with controlloDatiTab before building the row; on failure focus
        /// goes to the named control inside grpRiga.
        /// </summary>
        private void btnaggiungiriga_Click(object sender, EventArgs e)
        {
            try
            {
                PagamentiRimborsipagoPA pagamenti = new PagamentiRimborsipagoPA();
                impostaHashTableCampi();
                if (!pagamenti.controlloDatiTab(item, out string msg, out string TextBoxName, out bool visualizzaMsg))
                {
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    foreach (Control cont in grpRiga.Controls)
                    {
                        if (cont.Name == TextBoxName) cont.Focus();
                    }
                    return;
                }
                DataRow riga = dtRighe.NewRow();
                riga["AnnoCompetenza"] = Convert.ToInt32(annocompetenza.Text.Trim());
                riga["Importo"] = Math.Round(Convert.ToDecimal(importo.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                riga["CodiceCausale"] = cbocausale.SelectedValue.ToString();
                riga["DescrCausale"] = cbocausale.Text;
                riga["Segnalazione"] = "";
                // The "0" prefix turns an empty field into 0 and leaves a number unchanged: "12"
                // becomes "012", which is 12.
                riga["AnnoOrdinativo"] = Convert.ToInt32("0" + annoordinativo.Text.Trim());
                riga["TipoOrdinativo"] = tipoordinativo.Text.Trim().ToUpper();
                riga["NumeroOrdinativo"] = Convert.ToInt32("0" + numeroordinativo.Text.Trim());
                riga["ProgOrdinativo"] = Convert.ToInt32("0" + progordinativo.Text.Trim());
                riga["AnnoVisibileinStampa"] = true;
                dtRighe.Rows.Add(riga);
                pulisciRiga();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btneliminariga_Click(object sender, EventArgs e)
        {
            // Removes only the first selected row, by its grid index.
            if (dataGridRighe.SelectedRows.Count > 0)
                dtRighe.Rows.RemoveAt(dataGridRighe.SelectedRows[0].Index);
        }

        /// <summary>
        /// Returns true in every path, whether the save succeeded, failed or was cancelled; the
        /// form is disposed only on success.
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
                                // An empty GridChoice means there is no opener grid to refresh.
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                numeropagopa.Text = item["numeropagopa"].ToString();
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }

        /// <summary>
        /// After a confirmed attempt it returns false, whether or not the delete succeeded; a
        /// cancel returns true. The item includes azioneContabilizzazione, so a posted payment
        /// follows the copy rule in the field note.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                PagamentiRimborsipagoPA pagamenti = new PagamentiRimborsipagoPA();
                impostaHashTableCampi();
                if (pagamenti.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestapagoPA"))
                    {
                        if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// The subject check runs before the PagamentiRimborsipagoPA checks. On failure the focus
        /// search covers only the form's direct child controls.
        /// </summary>
        private bool ControlloDati()
        {
            PagamentiRimborsipagoPA pagamenti = new PagamentiRimborsipagoPA();
            impostaHashTableCampi();
            if (mIdIscritto + mIdPraticante + mIdEsterno + mIdSTP == 0)
            {
                MessageBox.Show("Selezionare il soggetto del pagamento", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricola.Focus();
                return false;
            }
            if (pagamenti.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;
            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            foreach (Control cont in this.Controls)
            {
                if (cont.Name == TextBoxName)
                {
                    cont.Focus();
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false both when generaXmlInsert fails, with its message shown, and when
        /// ModifyTable returns false, with no message from here.
        /// </summary>
        private bool Insert()
        {
            try
            {
                PagamentiRimborsipagoPA pagamenti = new PagamentiRimborsipagoPA();
                impostaHashTableCampi();
                if (pagamenti.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestapagoPA")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento pagamento pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                PagamentiRimborsipagoPA pagamenti = new PagamentiRimborsipagoPA();
                impostaHashTableCampi();
                // Uses the header row from Modifica together with the current values in item.
                if (pagamenti.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestapagoPA")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento pagamento pagoPA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Disables every toolbar button, then enables close, print and help; save and delete
        /// follow the user's rights for "Contabilizzazione Ricevute".
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Contabilizzazione Ricevute", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Contabilizzazione Ricevute", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// The keys I, P, E and S are the values that CaricaSoggetto sets and btnricerca switches
        /// on.
        /// </summary>
        private void CaricaCboTipoSoggetto()
        {
            cbotiposoggetto.DataSource = new System.Collections.Generic.List<MyCollection>()
            {
                new MyCollection("I", "Iscritto Albo"),
                new MyCollection("P", "Praticante"),
                new MyCollection("E", "Esterno"),
                new MyCollection("S", "S.T.P.")
            };
            cbotiposoggetto.ValueMember = "getKey";
            cbotiposoggetto.DisplayMember = "getValue";
        }

        private void CaricaCboFormePagamento()
        {
            cboformapagamento.DataSource = new CaricaComboBox().CboFormePagamento();
            cboformapagamento.ValueMember = "getKey";
            cboformapagamento.DisplayMember = "getValue";
        }

        private void CaricaCboCausali()
        {
            // Only causes whose AttivoSelezione is non-zero are offered for new lines.
            cbocausale.DataSource = new CaricaComboBox().CboCausaliVersamento("AttivoSelezione <> 0");
            cbocausale.ValueMember = "getKey";
            cbocausale.DisplayMember = "getValue";
        }
    }
}
