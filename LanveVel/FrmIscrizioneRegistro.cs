using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace LanveVel {
    /// <summary>
    /// Delibera di iscrizione al Registro: dall'aspirante praticante scelto in Gestione Registro assegna il numero
    /// di iscrizione, la posizione di praticante e l'inizio del tirocinio (DatiPraticante, VarGiuriPraticante).
    /// </summary>
    public partial class FrmIscrizioneRegistro : childForm {
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        private int mIdDatiPraticante, mIdLinkPraticantiProf;
        private string mPosizioneCorr, mDataDecorrenza, mDataSistema, mProgressivo;

        System.Data.DataRow dr;

        public FrmIscrizioneRegistro()
        {
            InitializeComponent();
        }
        private void FrmIscrizioneRegistro_Load(object sender, EventArgs e) {
            if (Modalita != string.Empty) {
                switch (Modalita.ToLower()) {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }
        public void Nuovo() {

        }

        public override bool Modifica(DataGridViewRow recordDaModificare) {
            impostaCampi();
            try {
                mIdDatiPraticante = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                DataEntityThier.IscrizioneRegistro _DataEntityThier = new DataEntityThier.IscrizioneRegistro();
                dr = _DataEntityThier.query("praticanti", "DatiPraticante.IdDatiPraticante = " + mIdDatiPraticante.ToString());
                DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                if (!algo.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "iscrizioneregistro")) {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento", "Errore Validazione Posizione");
                    base.Dispose();
                    if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }

                mDataSistema = Program.dataSistemaAccesso.ToString();
                mDataDecorrenza = dr["datadecorrenza"].ToString();
                mProgressivo = dr["progressivo"].ToString();
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                // il collegamento con il professionista, se la richiesta lo ha
                DataTable link = _dataInterface.returnData("IdLinkPraticantiProf", "LinkPraticanteProf", "IdDatiPraticante = " + mIdDatiPraticante.ToString(), "");
                mIdLinkPraticantiProf = link.Rows.Count > 0 ? Convert.ToInt32(link.Rows[0]["IdLinkPraticantiProf"].ToString()) : 0;

                matricolaProvv.Text = dr["matricola"].ToString();
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                if (dr["sesso"].ToString().ToUpper() == "M") sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;
                datarichiesta.Text = dr["datarichiesta"].ToString();
                annodiploma.Text = dr["annodiploma"].ToString();
                votodiploma.Text = dr["votodiploma"].ToString();
                istitutodiploma.Text = dr["istitutodiploma"].ToString();
                if (dr["basevotodiploma"].ToString() == "60") basevoto60.Checked = true;
                else if (dr["basevotodiploma"].ToString() == "100") basevoto100.Checked = true;
                CaricaCboPosizioneGiuridica();

            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento dei dati\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        private void impostaCampi() {
            matricolaProvv.ReadOnly = true;
            anacognome.ReadOnly = true;
            ananome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            datanascita.ReadOnly = true;
            datarichiesta.ReadOnly = true;
            groupBox1.Enabled = false;
        }
        private void impostaHashTableCampi() {
            item.Clear();
            item.Add("mIdDatiPraticante", mIdDatiPraticante.ToString());
            item.Add("mIdLinkPraticantiProf", mIdLinkPraticantiProf.ToString());
            item.Add("mDataDecorrenza", mDataDecorrenza.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            item.Add("mProgressivo", mProgressivo.ToString());
            item.Add("mGiorniPraticantato", Program.DurataPraticantato.ToString());
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
            if (basevoto60.Checked)
                item.Add("basevotodiploma", "60");
            else if (basevoto100.Checked)
                item.Add("basevotodiploma", "100");
            else
                item.Add("basevotodiploma", "0");
        }

        public override bool Salva() {
            if (ControlloDati()) {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    switch (Modalita.ToLower()) {
                        case "modifica":
                            if (Insert()) {
                                base.Dispose();
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            break;
                    }

                }
            }
            return true;
        }

        public override void HelpTopic() {

            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());

        }
        public override bool Elimina() {
            return true;
        }

        private bool ControlloDati() {
            DataEntityThier.IscrizioneRegistro _DataEntityThier = new DataEntityThier.IscrizioneRegistro();
            impostaHashTableCampi();
            string Message;
            string ControlName;
            bool Enable;
            if (_DataEntityThier.controlloDati(item, out Message, out ControlName, out Enable)) {
                return true;
            }
            else {
                MessageBox.Show(Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control ctrl in this.Controls) {
                    if (ctrl is GroupBox) {
                        foreach (Control _ctrl in ctrl.Controls) {
                            if (_ctrl.Name == ControlName) {
                                _ctrl.Focus();
                            }
                        }
                    }
                    else {
                        if (ctrl.Name == ControlName) {
                            ctrl.Focus();
                        }
                    }

                }
                return false;
            }
        }
        private bool Insert() {
            try {
                DataEntityThier.IscrizioneRegistro _DataEntityThier = new DataEntityThier.IscrizioneRegistro();
                impostaHashTableCampi();
                System.Xml.Linq.XDocument _XDocument;
                string Message;
                if (_DataEntityThier.generaXmlInsert(item, out _XDocument, out Message)) {
                    if (_dataInterface.ModifyTable(_XDocument, Program.idutente, "DatiPraticante")) {
                        return true;
                    }
                }
                else MessageBox.Show(Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Inserimento Iscrizione Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public override void setToolBarButtons() {
            foreach (ToolStripItem tstrp in ((mdiForm)MdiParent).ToolStripPrincipale.Items) {
                tstrp.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Gestione Registro", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }


        #region metodi 

        private void CaricaCboPosizioneGiuridica() {
            try {
                cboposizionegiuridica.Items.Clear();
                DataEntityThier.CaricaComboBox _DataEntityThier = new DataEntityThier.CaricaComboBox();
                // praticante in tirocinio
                cboposizionegiuridica.DataSource = _DataEntityThier.CboTipoPosizioneGiuridica("utilizzoregistro <> 0 and livello = 9");
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void generamatricola_Click(object sender, EventArgs e) {
            try {
                DataEntityThier.Algorithms algo = new DataEntityThier.Algorithms();
                matricola.Text = algo.GeneraMatricola(cboposizionegiuridica.SelectedValue.ToString(), "R").ToString();
            }
            catch (Exception ex) {

                string messaggio = "Errore sql nella generazione della matricola\r\n";

                MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

    }
}
