using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataEntityThier;

namespace LanveVel
{
    /// <summary>
    /// Finestra principale MDI: a sinistra l'albero delle sezioni, in alto la barra ToolStripPrincipale,
    /// al centro le maschere (childForm) aperte. Le sezioni dell'albero aprono frmGrid, le altre voci
    /// aprono direttamente la maschera indicata nel Name del nodo.
    /// </summary>
    public partial class mdiForm : Form
    {
        Utilities _utilities;
        MdiClient _areaMaschere;

        public mdiForm()
        {
            InitializeComponent();
            _utilities = new Utilities(this);
            foreach (Control c in Controls)
                if (c is MdiClient) _areaMaschere = (MdiClient)c;
            // Carattere del video di questa postazione (file FileVideoConfig)
            if (Program.resize) treeViewMenu.Font = new Font(treeViewMenu.Font.FontFamily, (float)Program.font);
        }

        private void mdiForm_Load(object sender, EventArgs e)
        {
            this.Text = Program.applicationName + " - Utente: " + Program.user + " - Data di sistema: " + Program.dataSistemaAccesso.ToShortDateString();
            caricaAlbero();
            impostaToolBarIniziale();
        }

        private void mdiForm_Shown(object sender, EventArgs e)
        {
            // Alert dei provvedimenti in scadenza per l'utente collegato
            try
            {
                DataTable dt = new AlertProvvedimenti().CaricaDati(Program.idutente);
                if (dt.Rows.Count > 0) new FrmAlertProvvedimenti().Show(dt);
                // Notifiche degli stessi provvedimenti per workflow ed email, secondo i parametri dell'utente
                new AlertProvvedimenti().GestioneAlertWorkFlow(Program.idutente, Program.dataSistemaAccesso.ToShortDateString());
                new AlertProvvedimenti().GestioneAlertEmail(Program.idutente, Program.dataSistemaAccesso.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Alert provvedimenti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Alla chiusura del programma si chiude ogni maschera aperta, ciascuna con i propri controlli.
        /// </summary>
        private void mdiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _utilities.closeAllDisplayedForms();
        }

        #region Albero
        private void caricaAlbero()
        {
            TreeNode ramo = aggiungiRamo("Albo", Program.menuTopic.iscritti);
            aggiungiSezioni(ramo, "Gestione Albo", "Annullamento Sospensione Iscritti Albo", "Storico cancellazioni VVFF");
            aggiungiForm(ramo, "Verifica duplicati posizioni provvisorie", "FrmVerificaDuplicatiAlboregistro");

            ramo = aggiungiRamo("Albo S.T.P.", Program.menuTopic.socprof);
            aggiungiSezioni(ramo, "Gestione Albo S.T.P.", "S.T.P.");

            ramo = aggiungiRamo("Registro Praticanti", Program.menuTopic.praticanti);
            aggiungiSezioni(ramo, "Gestione Registro", "Annullamento Sospensione Praticanti", "Candidati Esami Stato Praticanti", "Commissioni Esami Stato Praticanti");

            ramo = aggiungiRamo("Anagrafiche", Program.menuTopic.anagrafica);
            aggiungiSezioni(ramo, "Altre Anagrafiche", "Anagrafica Esterni", "Anagrafica Professionisti");

            ramo = aggiungiRamo("Contabilità", Program.menuTopic.contabile);
            aggiungiSezioni(ramo, "Gestione Versamenti Diretti/Rimborsi", "Riepilogo Contabilizzazioni", "Disposizioni Mav/pagoPA",
                "Emissione flusso massivo disposizioni Mav/pagoPA", "Pagamenti/Rimborsi pagoPA", "Cassetto pagamenti non importati");
            aggiungiForm(ramo, "Consolidamento emissioni Mav/pagoPA", "FrmConsolidamentoMavpagoPA");
            aggiungiForm(ramo, "Import flussi pagamento pagoPA", "FrmContabilizzazionePagamentipagoPA");
            aggiungiForm(ramo, "Flusso disposizioni Mav/pagoPA", "FrmFlussoMavpagoPA");

            ramo = aggiungiRamo("Esercizi", Program.menuTopic.esercizi);
            aggiungiSezioni(ramo, "Gestione Esercizi");

            ramo = aggiungiRamo("Esattoriale", Program.menuTopic.esattoriale);
            aggiungiSezioni(ramo, "Gestione Distinte", "Gestione Rimborsi Distinte", "Gestione Ruoli e Provvedimenti", "Emissione nuovo RAV", "Elenco ruoli cancellati manualmente");
            aggiungiForm(ramo, "Minuta Ruolo 450", "FrmMinutaRuolo450");

            ramo = aggiungiRamo("Medaglie", Program.menuTopic.medaglie);
            aggiungiSezioni(ramo, "Gestione Medaglie");
            aggiungiForm(ramo, "Calcolo anzianità Medaglie", "FrmCalcoloAnzianitàMedaglie");

            ramo = aggiungiRamo("Rientri Postali", Program.menuTopic.rientripostali);
            aggiungiSezioni(ramo, "Gestione Rientri Postali");

            ramo = aggiungiRamo("Utenti", Program.menuTopic.utenti);
            aggiungiSezioni(ramo, "Utenti", "Parametri Notifiche Workflow");

            ramo = aggiungiRamo("Tabelle", Program.menuTopic.tabelle);
            aggiungiSezioni(ramo, _utilities.elencoTabelleDB().ToArray());

            ramo = aggiungiRamo("Stampe", Program.menuTopic.stampe);
            aggiungiForm(ramo, "Stampa Liste/Registri", "FrmStampaListeRegistri");
            aggiungiForm(ramo, "Consegna Tesserini", "FrmStampaConsegnaTesserini");
            aggiungiForm(ramo, "Situazione contabile incassi quote", "FrmStampaContabileIncassiQuote");
            aggiungiForm(ramo, "Elenco di controllo esoneri deliberati", "FrmStampaElencoControlloEsoneriDeliberati");
            aggiungiForm(ramo, "Stampa Lista Provvedimenti Esattoriali", "FrmStampaListaProvvedimentiEsattoriali");
            aggiungiForm(ramo, "Stampa Lista Versamenti Esattoriali", "FrmStampaListaVersamentiEsattoriali");
            aggiungiForm(ramo, "Stampa Lista controllo Firme Digitali giacenti", "FrmStampaListeControlloFirmeDigitali");
            aggiungiForm(ramo, "Stampa riepilogativa Iscritti", "FrmStampaProspettoRiepilogativoIscritti");
            aggiungiForm(ramo, "Scadenzario Relazioni/Curriculum Praticanti", "FrmStampaScadenzarioPraticanti");
            aggiungiForm(ramo, "Controllo versamenti e morosità Praticanti", "FrmStampaSituazioneMorositàPraticanti");
            aggiungiForm(ramo, "Lista Ricevute/PagoPA", "FrmStampaVersamentiRimborsi");
            aggiungiForm(ramo, "Protocollatura e spedizione documenti", "FrmProtocollaturaDocumentiDRARARIX2");
            aggiungiForm(ramo, "Controllo Professionisti/Praticanti", "FrmControlloProfessionistiPraticanti");
            aggiungiForm(ramo, "Ritiro/Consegna Sigilli", "FrmRitiroConsegnaSigilli");

            ramo = aggiungiRamo("Anagrafe Nazionale", Program.menuTopic.anagraficanazionale);
            aggiungiForm(ramo, "Verifica Allineamento Iscritti - Anagrafe Unica", "FrmAnagrafeUnica");
            aggiungiForm(ramo, "Elenco Albo per Anagrafe Nazionale", "FrmAnagrafeNazionale");

            ramo = aggiungiRamo("Anagrafe Tributaria", Program.menuTopic.tributaria);
            aggiungiForm(ramo, "Fornitura Anagrafe Tributaria", "FrmAnagrafeTributaria");
        }

        /// <summary>
        /// Nodo di gruppo: il Name inizia con ROOT e il Tag porta l'argomento della guida del ramo.
        /// </summary>
        private TreeNode aggiungiRamo(string testo, Program.menuTopic argomento)
        {
            TreeNode ramo = treeViewMenu.Nodes.Add("ROOT" + testo, testo);
            ramo.Tag = argomento;
            return ramo;
        }

        /// <summary>
        /// Sezioni aperte in frmGrid: il testo del nodo è il nome della sezione di AggiornaGrid.
        /// </summary>
        private void aggiungiSezioni(TreeNode ramo, params string[] sezioni)
        {
            foreach (string sezione in sezioni) ramo.Nodes.Add("frmGrid", sezione);
        }

        /// <summary>
        /// Maschere aperte direttamente dall'albero: il Name del nodo è il nome della classe.
        /// </summary>
        private void aggiungiForm(TreeNode ramo, string testo, string nomeForm)
        {
            ramo.Nodes.Add(nomeForm, testo);
        }

        private void treeViewMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeViewMenu.SelectedNode = e.Node;
            apriNodo(e.Node);
        }

        private void treeViewMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) apriNodo(treeViewMenu.SelectedNode);
        }

        /// <summary>
        /// Apre la maschera del nodo: il Name del nodo è il nome della classe. Per le sezioni (frmGrid)
        /// la griglia aperta viene chiusa e il testo del nodo diventa Program.lastSelectedNode.
        /// </summary>
        internal void apriNodo(TreeNode nodo)
        {
            if (nodo == null || nodo.Name.StartsWith("ROOT")) return;
            Type tipo = Type.GetType("LanveVel." + nodo.Name);
            if (tipo == null)
            {
                MessageBox.Show("Funzione non disponibile: " + nodo.Text, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (nodo.Name == "frmGrid")
                {
                    _utilities.closeGridForm();
                    Program.lastSelectedNode = nodo.Text;
                }
                childForm f = (childForm)Activator.CreateInstance(tipo);
                if (nodo.Name == "frmGrid")
                {
                    // La griglia occupa l'area della finestra principale
                    f.StartPosition = FormStartPosition.Manual;
                    f.Location = new Point(0, 0);
                    f.Size = new Size(_areaMaschere.ClientSize.Width - 4, _areaMaschere.ClientSize.Height - 4);
                }
                else if (_utilities.formExistInParent(f))
                {
                    Form aperta = _utilities.getFormObject(f);
                    f.Dispose();
                    aperta.Activate();
                    return;
                }
                if (!ShowNewForm(f)) f.Dispose();
                // Le maschere aperte dall'albero si preparano (griglie e liste dei filtri) in Edit
                else if (nodo.Name != "frmGrid" && tipo.GetMethod("Edit").DeclaringType != typeof(childForm)) f.Edit();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Riabilita l'albero alla chiusura di una maschera modale (vedi ShowNewForm).
        /// </summary>
        public void enableTree()
        {
            treeViewMenu.Enabled = true;
        }
        #endregion

        #region Maschere figlie
        /// <summary>
        /// Apre una maschera figlia: la form attiva ne diventa l'OpenerForm; una maschera modale
        /// disabilita l'albero fino alla sua chiusura. Ritorna false se la maschera non si apre.
        /// </summary>
        public bool ShowNewForm(childForm f)
        {
            try
            {
                f.OpenerForm = ActiveMdiChild;
                f.MdiParent = this;
                if (f.Modale) treeViewMenu.Enabled = false;
                f.Show();
                // Mono: un errore nel Load della maschera stacca l'area MDI dalla finestra principale
                if (_areaMaschere.Parent == null) Controls.Add(_areaMaschere);
                return true;
            }
            catch (Exception ex)
            {
                if (f.Modale) treeViewMenu.Enabled = true;
                MessageBox.Show(ex.Message, f.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Chiamata da ogni childForm alla sua chiusura (dal suo Dispose, quando può essere ancora tra le
        /// MdiChildren): chiusa la maschera, la barra la imposta la maschera che resta attiva (Mono non
        /// la riattiva con MdiChildActivate), o torna allo stato iniziale se non ne resta nessuna.
        /// </summary>
        public void chiusuraChildForm()
        {
            BeginInvoke((MethodInvoker)delegate { if (figliaAttiva() != null) figliaAttiva().setToolBarButtons(); else impostaToolBarIniziale(); });
        }

        private void mdiForm_MdiChildActivate(object sender, EventArgs e)
        {
            childForm attiva = ActiveMdiChild as childForm;
            if (attiva != null && !attiva.IsDisposed && attiva.MdiParent == this) attiva.setToolBarButtons();
        }

        private void impostaToolBarIniziale()
        {
            foreach (ToolStripItem item in ToolStripPrincipale.Items) item.Enabled = false;
            helpToolStripButton.Enabled = true;
            ricercapersonaToolStripButton.Enabled = true;
        }

        private childForm figliaAttiva()
        {
            return ActiveMdiChild as childForm;
        }
        #endregion

        #region ToolStripPrincipale
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null) figliaAttiva().NuovoRecord();
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            // apriInModifica è della griglia (frmGrid)
            if (ActiveMdiChild != null && ActiveMdiChild.GetType().GetMethod("apriInModifica") != null)
                ActiveMdiChild.GetType().GetMethod("apriInModifica").Invoke(ActiveMdiChild, null);
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null) figliaAttiva().Salva();
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null) figliaAttiva().Elimina();
        }

        private void searchToolStripButton_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null) figliaAttiva().Search();
        }

        private void copyToolStripButton1_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null) figliaAttiva().Copy();
        }

        private void linkToostripButton_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null) figliaAttiva().Link();
        }

        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null) figliaAttiva().Stampa();
        }

        private void excelToolStripButton_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null) figliaAttiva().EsportaInExcel();
        }

        private void ricercapersonaToolStripButton_Click(object sender, EventArgs e)
        {
            FrmRicercaAnagrafica ricerca = new FrmRicercaAnagrafica();
            ricerca.ShowDialog();
            ricerca.Dispose();
        }

        /// <summary>
        /// La griglia e la finestra vuota usano la guida del ramo dell'albero selezionato
        /// (Program.menuTopic), le altre maschere la propria HelpTopic.
        /// </summary>
        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            if (figliaAttiva() != null && figliaAttiva().GetType().Name != "frmGrid")
            {
                figliaAttiva().HelpTopic();
                return;
            }
            TreeNode nodo = treeViewMenu.SelectedNode;
            if (nodo == null)
            {
                Help.ShowHelp(this, Program.helpfile);
                return;
            }
            while (nodo.Parent != null) nodo = nodo.Parent;
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)(Program.menuTopic)nodo.Tag).ToString());
        }

        private void closeToolStripButton_Click(object sender, EventArgs e)
        {
            _utilities.closeActiveForm();
        }
        #endregion
    }

    /// <summary>
    /// Program.Global_MdiForm chiama la finestra principale frmMain.
    /// </summary>
    public class frmMain : mdiForm { }
}
