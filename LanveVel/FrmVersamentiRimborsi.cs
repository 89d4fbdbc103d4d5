using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmVersamentiRimborsi : childForm
    {
        /// <summary>
        /// The subject of the receipt: exactly one of the four ids is set (items mIdIscritto,
        /// mIdPraticante, mIdEsterno, mIdSTP); the others stay 0 and are written as null.
        /// </summary>
        private int mIdIscritto = 0;
        private int mIdPraticante = 0;
        private int mIdEsterno = 0;
        private int mIdSTP = 0;
        /// <summary>"V" for a payment receipt, "R" for a refund (item mIdTipoRicevuta).</summary>
        private string mIdTipoRicevuta = "V";
        private string mStatoContabilizzazione = "";
        /// <summary>"V" when the receipt was already posted: a change or a delete then copies its
        /// lines to ContabilizzazioneRicevute first (item azioneContabilizzazione).</summary>
        private string mAzioneContabilizzazione = "";
        DataRow dr;
        DataTable dtRighe;
        DataInterface _dataInterface = new DataInterface();
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        public FrmVersamentiRimborsi(int idIscritto, int idPraticante, int idEsterno, int idSTP)
        {
            InitializeComponent();
            mIdIscritto = idIscritto;
            mIdPraticante = idPraticante;
            mIdEsterno = idEsterno;
            mIdSTP = idSTP;
            CaricaCboTipoSoggetto();
            CaricaCboFormePagamento();
            CaricaCboCausali();
        }

        private void FrmVersamentiRimborsi_Load(object sender, EventArgs e)
        {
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
            impostaCampi();
            annoricevuta.Text = Program.dataSistemaAccesso.Year.ToString();
            datapagamento.Text = Program.dataSistemaAccesso.ToShortDateString();
            datavaluta.Text = Program.dataSistemaAccesso.ToShortDateString();
            importototale.Text = "0";
            CaricaRighe("0=1");
            // A subject passed by the caller is shown at once.
            if (mIdIscritto + mIdPraticante + mIdEsterno + mIdSTP > 0) CaricaSoggetto();
        }

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                RicevuteRimborsi ricevute = new RicevuteRimborsi();
                // The grid shows the type as "Versamento"/"Rimborso": its first letter is the key.
                string tipo = recordDaModificare.Cells["TipoRicevuta"].Value.ToString().Substring(0, 1).ToUpper();
                string where = "TipoRicevuta = '" + tipo.Replace("'", "''") + "' and AnnoRicevuta = " + Convert.ToInt32(recordDaModificare.Cells["AnnoRicevuta"].Value).ToString() +
                               " and NumeroRicevuta = " + Convert.ToInt32(recordDaModificare.Cells["NumeroRicevuta"].Value).ToString();
                dr = ricevute.query("testaricevuta", where);

                mIdTipoRicevuta = dr["TipoRicevuta"].ToString().Trim();
                rdversamento.Checked = mIdTipoRicevuta == "V";
                rdrimborso.Checked = mIdTipoRicevuta != "V";
                grpTipoRicevuta.Enabled = false;
                mIdIscritto = Convert.ToInt32(dr["IdDatiIscritto"]);
                mIdPraticante = Convert.ToInt32(dr["IdDatiPraticante"]);
                mIdEsterno = Convert.ToInt32(dr["IdDatiEsterno"]);
                mIdSTP = Convert.ToInt32(dr["IdDatiSocProf"]);
                CaricaSoggetto();
                annoricevuta.Text = dr["AnnoRicevuta"].ToString();
                numeroricevuta.Text = dr["NumeroRicevuta"].ToString();
                datapagamento.Text = dr["DataPagamento"].ToString();
                datavaluta.Text = dr["DataValuta"].ToString();
                cboformapagamento.SelectedValue = dr["IdFormePagamento"].ToString();
                importototale.Text = Math.Round(Convert.ToDecimal(dr["ImportoTotale"]), 2, MidpointRounding.AwayFromZero).ToString();
                sebollo.Checked = dr["SeBollo"].ToString().Trim() == "S";
                selegale.Checked = dr["SeLegale"].ToString().Trim() == "S";
                ContabilizzazioneInibita.Checked = dr["ContabilizzazioneInibita"].ToString() == "1";
                mStatoContabilizzazione = dr["StatoContabilizzazione"].ToString();
                // A receipt whose number is not beyond the last one posted for its year has
                // reached the accounts.
                DataRow drNumerazione = new GestioneEsercizi().query("", "Esercizio = " + Convert.ToInt32(dr["AnnoRicevuta"]).ToString());
                int ultimaContabilizzata = Convert.ToInt32(drNumerazione[mIdTipoRicevuta == "V" ? "UltimaRicevutaContab" : "UltimoRimborsoContab"]);
                mAzioneContabilizzazione = Convert.ToInt32(dr["NumeroRicevuta"]) <= ultimaContabilizzata ? "V" : "";
                CaricaRighe(where);
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento della ricevuta" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void impostaCampi()
        {
            rdversamento.Checked = true;
            pulisciRiga();
        }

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
        /// The lines of the receipt, in the layout the receipt print reads too.
        /// </summary>
        private void CaricaRighe(string where)
        {
            GridDetailsQuery gridDetails = new GridDetailsQuery();
            gridDetails.DettaglioRicevuteModificaGridDetails(where);
            dtRighe = _dataInterface.returnData(gridDetails.itemName, gridDetails.tableName, gridDetails.whereCond, gridDetails.orderBy);
            dataGridRighe.DataSource = dtRighe;
            dataGridRighe.Columns["Segnalazione"].Visible = false;
            dataGridRighe.Columns["AnnoVisibileinStampa"].Visible = false;
        }

        private void CaricaSoggetto()
        {
            RicevuteRimborsi ricevute = new RicevuteRimborsi();
            DataRow drSoggetto;
            if (mIdIscritto > 0)
            {
                drSoggetto = ricevute.query("datiiscritto", "IdDatiIscritto = " + mIdIscritto.ToString());
                cbotiposoggetto.SelectedValue = "I";
            }
            else if (mIdPraticante > 0)
            {
                drSoggetto = ricevute.query("datipraticante", "IdDatiPraticante = " + mIdPraticante.ToString());
                cbotiposoggetto.SelectedValue = "P";
            }
            else if (mIdEsterno > 0)
            {
                drSoggetto = ricevute.query("datiesterno", "IdDatiEsterno = " + mIdEsterno.ToString());
                cbotiposoggetto.SelectedValue = "E";
            }
            else
            {
                drSoggetto = ricevute.query("datisocprof", "IdDatiSocProf = " + mIdSTP.ToString());
                cbotiposoggetto.SelectedValue = "S";
            }
            matricola.Text = drSoggetto["Matricola"].ToString();
            nominativo.Text = Convert.ToBoolean(drSoggetto["SePersonaFisica"]) ? drSoggetto["Cognome"].ToString().Trim() + " " + drSoggetto["Nome"].ToString().Trim() : drSoggetto["DenominazioneAna"].ToString().Trim();
            codicefiscale.Text = drSoggetto["CodiceFiscale"].ToString().Trim();
        }

        private void btnricerca_Click(object sender, EventArgs e)
        {
            long numero;
            if (!long.TryParse(matricola.Text.Trim(), out numero))
            {
                MessageBox.Show("Digitare la matricola", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RicevuteRimborsi ricevute = new RicevuteRimborsi();
            mIdIscritto = 0;
            mIdPraticante = 0;
            mIdEsterno = 0;
            mIdSTP = 0;
            try
            {
                switch (cbotiposoggetto.SelectedValue.ToString())
                {
                    case "I":
                        mIdIscritto = Convert.ToInt32(ricevute.query("datiiscritto", "Matricola = " + numero.ToString())["IdDatiIscritto"]);
                        break;
                    case "P":
                        mIdPraticante = Convert.ToInt32(ricevute.query("datipraticante", "Matricola = " + numero.ToString())["IdDatiPraticante"]);
                        break;
                    case "E":
                        mIdEsterno = Convert.ToInt32(ricevute.query("datiesterno", "Matricola = " + numero.ToString())["IdDatiEsterno"]);
                        break;
                    case "S":
                        mIdSTP = Convert.ToInt32(ricevute.query("datisocprof", "Matricola = " + numero.ToString())["IdDatiSocProf"]);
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
            mIdTipoRicevuta = rdversamento.Checked ? "V" : "R";
        }

        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("mIdTipoRicevuta", mIdTipoRicevuta);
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
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        private void btnaggiungiriga_Click(object sender, EventArgs e)
        {
            try
            {
                RicevuteRimborsi ricevute = new RicevuteRimborsi();
                impostaHashTableCampi();
                if (!ricevute.controlloDatiTab(item, out string msg, out string TextBoxName, out bool visualizzaMsg))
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
            if (dataGridRighe.SelectedRows.Count > 0)
                dtRighe.Rows.RemoveAt(dataGridRighe.SelectedRows[0].Index);
        }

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
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                // The receipt number was given by the insert: the receipt is
                                // printed from what was saved.
                                numeroricevuta.Text = item["numeroricevuta"].ToString();
                                DialogResult drStampa = MessageBox.Show("Anteprima stampa ricevuta n. " + numeroricevuta.Text + " (No per l'invio alla stampante predefinita)?", "Conferma la stampa", MessageBoxButtons.YesNoCancel);
                                if (drStampa == DialogResult.Yes)
                                    new StampaRicevuta(mIdTipoRicevuta, annoricevuta.Text, numeroricevuta.Text, false, true);
                                else if (drStampa == DialogResult.No)
                                    new StampaRicevuta(mIdTipoRicevuta, annoricevuta.Text, numeroricevuta.Text, false, false);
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

        public override void Stampa()
        {
            if (numeroricevuta.Text.Trim() != "")
                new StampaRicevuta(mIdTipoRicevuta, annoricevuta.Text, numeroricevuta.Text, true, true);
        }

        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.contabile).ToString());
        }

        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RicevuteRimborsi ricevute = new RicevuteRimborsi();
                impostaHashTableCampi();
                if (ricevute.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestaRicevuta"))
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

        private bool ControlloDati()
        {
            RicevuteRimborsi ricevute = new RicevuteRimborsi();
            impostaHashTableCampi();
            if (mIdIscritto + mIdPraticante + mIdEsterno + mIdSTP == 0)
            {
                MessageBox.Show("Selezionare il soggetto della ricevuta", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricola.Focus();
                return false;
            }
            if (ricevute.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;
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

        private bool Insert()
        {
            try
            {
                RicevuteRimborsi ricevute = new RicevuteRimborsi();
                impostaHashTableCampi();
                if (ricevute.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestaRicevuta")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento ricevuta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                RicevuteRimborsi ricevute = new RicevuteRimborsi();
                impostaHashTableCampi();
                if (ricevute.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TestaRicevuta")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento ricevuta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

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
            cbocausale.DataSource = new CaricaComboBox().CboCausaliVersamento("AttivoSelezione <> 0");
            cbocausale.ValueMember = "getKey";
            cbocausale.DisplayMember = "getValue";
        }
    }
}
