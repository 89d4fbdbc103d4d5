/*
 * Collects the parameters for an automatic protocol registration and hands them back to the
 * caller: organisational unit, protocol type, a four-level classification (title, category,
 * subcategory, topic), transmission type and, for some functions, an external entity and an email
 * subject and body. The caller sets TipoFunzione and then calls Show. Show loads every list
 * through the service wrapper cProt, shows or hides the entity and email sections for that
 * function, and opens the form modally. The classification combos cascade by filtering, in memory,
 * the single titolario list fetched during Show. On confirmation the choices are validated, copied
 * into private fields exposed as properties, and ConfermaProt is set; the caller reads these after
 * Show returns.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Collections.Generic;
using System.Data.Common;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Office.Interop.Word;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Security;
using System.Security.Cryptography;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmProtocollazioneAutomaticaDRARARIX2 : Form
    {
        /// <summary>
        /// Service wrapper built in the constructor. Every list load and the entity email lookup go
        /// through it, each call passing its GuidUserDRARARIX2.
        /// </summary>
        private ProtocollazioneAutomaticaDRARARIX2 cProt = null;
        /// <summary>
        /// Flat list in which each entry carries the ids and descriptions of all four
        /// classification levels. CaricaCboTitolario fills it, and the three
        /// SelectionChangeCommitted handlers filter it, so those handlers depend on it being loaded
        /// first.
        /// </summary>
        private List<DataEntityThier.ServizioProtocolloDRARARIX2.Titolario> titolario = null;

        public FrmProtocollazioneAutomaticaDRARARIX2()
        {
            // Must run before the lines below, which touch designer-created controls.
            InitializeComponent();

            _tipoFunzione = "";
            // The entity pickers and the email group start hidden; Show reveals them only for the
            // functions that need them.
            lblEnteEsterno.Visible = false;
            cboEnteEsterno.Visible = false;
            lblEnteEsterno2.Visible = false;
            cboEnteEsterno2.Visible = false;
            _emailAnaMittDest = "";
            groupEmail.Visible = false;
            txtOggetto.Text = "";
            txtMessaggio.Text = "";

            //Colore controlli
            groupProtocollo.ForeColor = Color.Blue;
            Control card;
            // ForeColor set on a group box is inherited by its children. Resetting each child to
            // ControlText after making the group blue leaves only the group caption blue.
            foreach (Object item in groupProtocollo.Controls)
            {
                card = (Control)item;
                card.ForeColor = SystemColors.ControlText;
            }

            //Colore controlli
            groupEmail.ForeColor = Color.Blue;
            foreach (Object item in groupEmail.Controls)
            {
                card = (Control)item;
                card.ForeColor = SystemColors.ControlText;
            }

            // The service address comes from app settings under a key prefixed with
            // Program.prefixTest. A missing key passes null to ProtocollazioneAutomaticaDRARARIX2.
            cProt = new ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
        }

        // valori restituiti

        private bool _confermaProt = false;
        /// <summary>
        /// Set to true only by btnConfermaParamProt_Click after validation passes. Closing the form
        /// any other way leaves it false, and then the other returned values are not meaningful.
        /// </summary>
        public bool ConfermaProt
        {
            get { return _confermaProt; }
            set { _confermaProt = value; }
        }

        /// <summary>
        /// IdArgomento_XML of the chosen topic, copied on confirmation.
        /// </summary>
        private string _codArgom = "";
        public string CodArgom
        {
            get { return _codArgom; }
            set { _codArgom = value; }
        }

        /// <summary>
        /// IdOrganigramma_XML of the chosen requesting unit, copied on confirmation.
        /// </summary>
        private string _codorganigramma = "";
        public string Codorganigramma
        {
            get { return _codorganigramma; }
            set { _codorganigramma = value; }
        }

        /// <summary>
        /// Nothing in this form assigns it; it keeps whatever the caller set.
        /// </summary>
        private string _descOggetto = "";
        public string DescOggetto
        {
            get { return _descOggetto; }
            set { _descOggetto = value; }
        }

        /// <summary>
        /// Codice_XML of the chosen transmission, copied on confirmation.
        /// </summary>
        private string _codTrasmissione = "";
        public string CodTrasmissione
        {
            get { return _codTrasmissione; }
            set { _codTrasmissione = value; }
        }

        /// <summary>
        /// IdAnagrafica_XML of the chosen external entity. It is set only for the "cipag richiesta
        /// chiusura pec" function and the two digital-signature revocation functions.
        /// </summary>
        private string _rifEnteEsterno = "";
        public string RifEnteEsterno
        {
            get { return _rifEnteEsterno; }
            set { _rifEnteEsterno = value; }
        }

        private string _rifEnteEsterno2 = "";
        public string RifEnteEsterno2
        {
            get { return _rifEnteEsterno2; }
            set { _rifEnteEsterno2 = value; }
        }

        /// <summary>
        /// Write-only. It is lowercased and compared with fixed lowercase strings in Show,
        /// btnConfermaParamProt_Click and ControlloDatiProtAutomatica, so it must be set before
        /// Show. A value matching no case shows only the base sections and adds no extra checks.
        /// </summary>
        private string _tipoFunzione = "";
        public string TipoFunzione
        {
            set { _tipoFunzione = value; }
        }

        /// <summary>
        /// Filled as a side effect of validation for the cipag function, from the single entity
        /// record returned by the service.
        /// </summary>
        private string _emailAnaMittDest = "";
        public string EmailAnaMittDest
        {
            get { return _emailAnaMittDest; }
        }

        /// <summary>
        /// Trimmed subject text, copied on confirmation for the cipag function and both email
        /// functions.
        /// </summary>
        private string _oggettoEmail = "";
        public string OggettoEmail
        {
            get { return _oggettoEmail; }
        }

        /// <summary>
        /// Trimmed message text, copied under the same conditions as OggettoEmail.
        /// </summary>
        private string _messaggioEmail = "";
        public string MessaggioEmail
        {
            get { return _messaggioEmail; }
        }

        /// <summary>
        /// Declared without override, so it hides Form.Show: only calls made through this form's
        /// own type run the loading below, while a Form-typed reference gets the plain non-modal
        /// Show. It blocks until the dialog closes. If a loader throws, its message is shown, the
        /// dialog never opens and ConfermaProt stays false.
        /// </summary>
        public void Show()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Carico organigramma
                CaricaCboOrganigramma();
                // Carico titolario
                CaricaCboTitolario();
                // Carico trasmissione
                CaricaCboTrasmissione();

                // Cases are lowercase because the switch value is lowercased, so the caller's
                // casing does not matter.
                switch (_tipoFunzione.ToLower())
                {
                    case "cipag richiesta chiusura pec"://Cipag

                        // The cipag function needs both a recipient entity and email text, so both
                        // sections are shown.
                        CaricaCboEnteEsterno();
                        lblEnteEsterno.Visible = true;
                        cboEnteEsterno.Visible = true;
                        groupEmail.Visible = true;

                        break;

                    // Both revocation functions need an entity but no email text.
                    case "richiesta revoca firma digitale cancellati":
                    case "richiesta revoca firma digitale iscritti sospesi":
                        {
                            CaricaCboEnteEsterno();
                            lblEnteEsterno.Visible = true;
                            cboEnteEsterno.Visible = true;
                            break;
                        }
                    // The email group is shown whatever transmission is chosen.
                    case "con invio email":
                        groupEmail.Visible = true;
                        break;
                    case "invio dipende dalla trasmissione":
                        // This flag must be set before ShowDialog. The SelectedIndexChanged
                        // handler fired during CaricaCboTrasmissione saw it false, so it is run
                        // again here to apply the initially selected transmission.
                        seInvioPostaElettronicaDipendedallaTrasmissione = true;
                        cboTrasmissione_SelectedIndexChanged(cboTrasmissione, EventArgs.Empty);
                        break;


                }

                // Reset before ShowDialog, which does not return until the form closes.
                this.Cursor = Cursors.Default;

                ShowDialog();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// One ReqDataUser call feeds two combos: the user's organisational units and the protocol
        /// types.
        /// </summary>
        private void CaricaCboOrganigramma()
        {
            // DataSource is cleared before Items.Clear because WinForms throws if Items is changed
            // while the combo is data-bound.
            cboOrganigramma.DataSource = null;
            cboOrganigramma.Items.Clear();

            var dataUserReturn = cProt.ReqDataUser(cProt.GuidUserDRARARIX2);

            cboOrganigramma.DataSource = dataUserReturn.ListOrganigrammaUser_XML.ToArray();

            // These names are properties of the objects returned by the service, so they must
            // match those types exactly.
            cboOrganigramma.ValueMember = "IdOrganigramma_XML";
            cboOrganigramma.DisplayMember = "Descrizione_XML";

            cboOrganigramma.Refresh();

            cboTipologiaProtocollo.DataSource = null;
            cboTipologiaProtocollo.Items.Clear();

            cboTipologiaProtocollo.DataSource = dataUserReturn.ListTipologiaProtocollo_XML.ToArray();

            cboTipologiaProtocollo.ValueMember = "IdTipologiaProtocollo_XML";
            cboTipologiaProtocollo.DisplayMember = "DescrizioneTipologiaProtocollo_XML";

            cboTipologiaProtocollo.Refresh();
        }

        /// <summary>
        /// Fills the four levels from top to bottom. Each level is filtered by the SelectedValue of
        /// the level above, which after binding is that level's first item. Distinct on anonymous
        /// types compares every property, so repeated rows collapse into one entry. For example,
        /// rows (T1,C1), (T1,C1), (T1,C2) give one title T1 and the categories C1 and C2.
        /// </summary>
        private void CaricaCboTitolario()
        {
            try
            {
                titolario = cProt.ReqTitolario(cProt.GuidUserDRARARIX2);

                //Titolo
                cboTitolo.DataSource = null;
                cboTitolo.Items.Clear();
                // Titles get no OrderBy, unlike the three lower levels, which are sorted by
                // description.
                cboTitolo.DataSource = titolario.Select(x => new
                {
                    x.IdTitoloArgomento_XML,
                    x.DescrizioneTitolo_XML,
                }).Distinct().ToArray();
                cboTitolo.ValueMember = "IdTitoloArgomento_XML";
                cboTitolo.DisplayMember = "DescrizioneTitolo_XML";
                cboTitolo.Refresh();

                //Categorie
                cboCategorie.DataSource = null;
                cboCategorie.Items.Clear();
                cboCategorie.DataSource = titolario.Where(y => y.IdTitoloArgomento_XML == cboTitolo.SelectedValue.ToString())
                    .Select(x => new
                    {
                        x.IdCategoriaArgomento_XML,
                        x.DescrizioneCategoria_XML,
                    }).Distinct().OrderBy(o => o.DescrizioneCategoria_XML).ToArray();
                cboCategorie.ValueMember = "IdCategoriaArgomento_XML";
                cboCategorie.DisplayMember = "DescrizioneCategoria_XML";
                cboCategorie.Refresh();

                //Sottocategorie
                CboSottoCategorie.DataSource = null;
                CboSottoCategorie.Items.Clear();
                CboSottoCategorie.DataSource = titolario.Where(y => y.IdCategoriaArgomento_XML == cboCategorie.SelectedValue.ToString())
                    .Select(x => new
                    {
                        x.IdSottoCategoriaArgomento_XML,
                        x.DescrizioneSottoCategoria_XML,
                    }).Distinct().OrderBy(o => o.DescrizioneSottoCategoria_XML).ToArray();
                CboSottoCategorie.ValueMember = "IdSottoCategoriaArgomento_XML";
                CboSottoCategorie.DisplayMember = "DescrizioneSottoCategoria_XML";
                CboSottoCategorie.Refresh();

                //Argomenti
                cboArgomenti.DataSource = null;
                cboArgomenti.Items.Clear();
                cboArgomenti.DataSource = titolario.Where(y => y.IdSottoCategoriaArgomento_XML == CboSottoCategorie.SelectedValue.ToString())
                    .Select(x => new
                    {
                        x.IdArgomento_XML,
                        x.DescrizioneArgomento_XML,
                    }).Distinct().OrderBy(o => o.DescrizioneArgomento_XML).ToArray();
                cboArgomenti.ValueMember = "IdArgomento_XML";
                cboArgomenti.DisplayMember = "DescrizioneArgomento_XML";
                cboArgomenti.Refresh();
            }
            catch (Exception ex)
            {
                // Only the inner message is kept, behind a prefix. Show catches this and displays
                // it. An empty list leaving a SelectedValue null also ends up here.
                throw new Exception("Errore nel caricamento delle categorie (protocollo): " + ex.Message);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when DataSource is reassigned
        /// in code. Rebinding the child combos here therefore does not trigger their own handlers,
        /// and this method must rebuild every lower level itself. Each level defaults to its first
        /// item.
        /// </summary>
        private void cboTitolo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Guards against an item whose id is an empty string.
            if (cboTitolo.SelectedValue.ToString() != "")
            {
                //Categoria
                cboCategorie.DataSource = null;
                cboCategorie.Items.Clear();
                cboCategorie.DataSource = titolario.Where(y => y.IdTitoloArgomento_XML == cboTitolo.SelectedValue.ToString())
                    .Select(x => new
                    {
                        x.IdCategoriaArgomento_XML,
                        x.DescrizioneCategoria_XML,
                    }).Distinct().OrderBy(o => o.DescrizioneCategoria_XML).ToArray();
                cboCategorie.ValueMember = "IdCategoriaArgomento_XML";
                cboCategorie.DisplayMember = "DescrizioneCategoria_XML";
                cboCategorie.Refresh();

                //Sottocategoria
                CboSottoCategorie.DataSource = null;
                CboSottoCategorie.Items.Clear();
                CboSottoCategorie.DataSource = titolario.Where(y => y.IdCategoriaArgomento_XML == cboCategorie.SelectedValue.ToString())
                    .Select(x => new
                    {
                        x.IdSottoCategoriaArgomento_XML,
                        x.DescrizioneSottoCategoria_XML,
                    }).Distinct().OrderBy(o => o.DescrizioneSottoCategoria_XML).ToArray();
                CboSottoCategorie.ValueMember = "IdSottoCategoriaArgomento_XML";
                CboSottoCategorie.DisplayMember = "DescrizioneSottoCategoria_XML";
                CboSottoCategorie.Refresh();

                //Argomenti
                cboArgomenti.DataSource = null;
                cboArgomenti.Items.Clear();
                cboArgomenti.DataSource = titolario.Where(y => y.IdSottoCategoriaArgomento_XML == CboSottoCategorie.SelectedValue.ToString())
                    .Select(x => new
                    {
                        x.IdArgomento_XML,
                        x.DescrizioneArgomento_XML,
                    }).Distinct().OrderBy(o => o.DescrizioneArgomento_XML).ToArray();
                cboArgomenti.ValueMember = "IdArgomento_XML";
                cboArgomenti.DisplayMember = "DescrizioneArgomento_XML";
                cboArgomenti.Refresh();
            }
        }

        /// <summary>
        /// Rebuilds only the two levels below the category; the title stays as it is.
        /// </summary>
        private void cboCategorie_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboCategorie.SelectedValue.ToString() != "")
            {
                CboSottoCategorie.DataSource = null;
                CboSottoCategorie.Items.Clear();
                CboSottoCategorie.DataSource = titolario.Where(y => y.IdCategoriaArgomento_XML == cboCategorie.SelectedValue.ToString())
                    .Select(x => new
                    {
                        x.IdSottoCategoriaArgomento_XML,
                        x.DescrizioneSottoCategoria_XML,
                    }).Distinct().OrderBy(o => o.DescrizioneSottoCategoria_XML).ToArray();
                CboSottoCategorie.ValueMember = "IdSottoCategoriaArgomento_XML";
                CboSottoCategorie.DisplayMember = "DescrizioneSottoCategoria_XML";
                CboSottoCategorie.Refresh();

                //Argomenti
                cboArgomenti.DataSource = null;
                cboArgomenti.Items.Clear();
                cboArgomenti.DataSource = titolario.Where(y => y.IdSottoCategoriaArgomento_XML == CboSottoCategorie.SelectedValue.ToString())
                    .Select(x => new
                    {
                        x.IdArgomento_XML,
                        x.DescrizioneArgomento_XML,
                    }).Distinct().OrderBy(o => o.DescrizioneArgomento_XML).ToArray();
                cboArgomenti.ValueMember = "IdArgomento_XML";
                cboArgomenti.DisplayMember = "DescrizioneArgomento_XML";
                cboArgomenti.Refresh();
            }
        }

        /// <summary>
        /// Only the topic list depends on the subcategory.
        /// </summary>
        private void CboSottoCategorie_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (CboSottoCategorie.SelectedValue.ToString() != "")
            {
                //Argomento
                cboArgomenti.DataSource = null;
                cboArgomenti.Items.Clear();
                cboArgomenti.DataSource = titolario.Where(y => y.IdSottoCategoriaArgomento_XML == CboSottoCategorie.SelectedValue.ToString())
                     .Select(x => new
                     {
                         x.IdArgomento_XML,
                         x.DescrizioneArgomento_XML,
                     }).Distinct().OrderBy(o => o.DescrizioneArgomento_XML).ToArray();
                cboArgomenti.ValueMember = "IdArgomento_XML";
                cboArgomenti.DisplayMember = "DescrizioneArgomento_XML";
                cboArgomenti.Refresh();
            }
        }

        /// <summary>
        /// The transmission list is bound directly as the service returns it. Its Codice_XML values
        /// drive the email-visibility rule in cboTrasmissione_SelectedIndexChanged.
        /// </summary>
        private void CaricaCboTrasmissione()
        {
            try
            {
                cboTrasmissione.DataSource = null;
                cboTrasmissione.Items.Clear();
                cboTrasmissione.DataSource = cProt.ReqTrasmissione(cProt.GuidUserDRARARIX2);
                cboTrasmissione.ValueMember = "Codice_XML";
                cboTrasmissione.DisplayMember = "Descrizione_XML";
                cboTrasmissione.Refresh();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel caricamento dei tipi trasmissione (protocollo): " + ex.Message);
            }
        }

        /// <summary>
        /// Both pickers are filled from separate ReqAnagraficaMittDest calls. Each gets a fresh
        /// BindingContext, so its current item is tracked on its own rather than through the form's
        /// context.
        /// </summary>
        private void CaricaCboEnteEsterno()
        {
            try
            {
                cboEnteEsterno.BindingContext = new BindingContext();
                cboEnteEsterno.Items.Clear();
                cboEnteEsterno.DataSource = cProt.ReqAnagraficaMittDest(cProt.GuidUserDRARARIX2).ToArray();
                cboEnteEsterno.ValueMember = "IdAnagrafica_XML";
                cboEnteEsterno.DisplayMember = "Descrizione_XML";
                // An item is selected only if one has the value "". Otherwise the picker starts
                // with nothing selected and SelectedValue is null, which
                // ControlloDatiProtAutomatica rejects just as it rejects "". The user must
                // therefore pick an entity explicitly.
                cboEnteEsterno.SelectedValue = "";
                cboEnteEsterno.Refresh();

                cboEnteEsterno2.BindingContext = new BindingContext();
                cboEnteEsterno2.Items.Clear();
                cboEnteEsterno2.DataSource = cProt.ReqAnagraficaMittDest(cProt.GuidUserDRARARIX2).ToArray();
                cboEnteEsterno2.ValueMember = "IdAnagrafica_XML";
                cboEnteEsterno2.DisplayMember = "Descrizione_XML";
                cboEnteEsterno2.SelectedValue = "";
                cboEnteEsterno2.Refresh();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nel caricamento elenco enti esterni (protocollo): " + ex.Message);
            }
        }


        /// <summary>
        /// This close still runs FrmProtocollazioneAutomaticaDRARARIX2_FormClosing, so the user is
        /// asked to confirm, and ConfermaProt stays false.
        /// </summary>
        private void btnAnnullaParamProt_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validation runs first, so no returned value changes when it fails and the form stays
        /// open. Any exception is shown in a message box and the form stays open too.
        /// </summary>
        private void btnConfermaParamProt_Click(object sender, EventArgs e)
        {
            try
            {
                //Controllo dati immessi
                if (!ControlloDatiProtAutomatica()) return;

                //Imposta per la conferma del protocollo
                _confermaProt = true;


                _codArgom = cboArgomenti.SelectedValue.ToString();
                _codTrasmissione = cboTrasmissione.SelectedValue.ToString();
                _codorganigramma = cboOrganigramma.SelectedValue.ToString();
                _idTipologiaProtocollo = cboTipologiaProtocollo.SelectedValue.ToString();


                // Which extra values are copied depends on the function. Fields not copied keep
                // their earlier values, which start as "".
                switch (_tipoFunzione.ToLower())
                {
                    case "cipag richiesta chiusura pec":

                        _rifEnteEsterno = cboEnteEsterno.SelectedValue.ToString();
                        _oggettoEmail = txtOggetto.Text.Trim();
                        _messaggioEmail = txtMessaggio.Text.Trim();
                        break;

                    case "richiesta revoca firma digitale cancellati":
                    case "richiesta revoca firma digitale iscritti sospesi":
                        {
                            _rifEnteEsterno = cboEnteEsterno.SelectedValue.ToString();
                            break;
                        }
                    // Subject and message are copied even while the email group is hidden. For the
                    // transmission-dependent function, a non-email transmission has already
                    // cleared both boxes, so they come back as "".
                    case "con invio email":
                    case "invio dipende dalla trasmissione":
                        _oggettoEmail = txtOggetto.Text.Trim();
                        _messaggioEmail = txtMessaggio.Text.Trim();
                        break;
                }

                //Per non chiedere di salvare dati
                FormClosing -= FrmProtocollazioneAutomaticaDRARARIX2_FormClosing;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Parametri per la protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks run in a fixed order. The first failure shows a message, moves focus to the
        /// offending control and returns false, and the form stays open. For the cipag function it
        /// also queries the service and stores the entity's email as a side effect.
        /// </summary>
        private bool ControlloDatiProtAutomatica()
        {
            string cod = cboArgomenti.SelectedValue.ToString();
            if (cod == "")
            {
                MessageBox.Show("Selezionare almeno un argomento", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboArgomenti.Focus();
                return false;
            }

            cod = cboTrasmissione.SelectedValue.ToString();
            if (cod == "")
            {
                MessageBox.Show("Selezionare un tipo trasmissione", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboTrasmissione.Focus();
                return false;
            }

            string CodAna;
            List<DataEntityThier.ServizioProtocolloDRARARIX2.AnagraficaSocieta> ElencoAnaSoc;
            switch (_tipoFunzione.ToLower())
            {
                case "cipag richiesta chiusura pec":

                    // Null means nothing was picked, or the typed text matches no item; "" means
                    // an item with an empty id was picked. Both are rejected.
                    if (cboEnteEsterno.SelectedValue != null)
                    {
                        if (cboEnteEsterno.SelectedValue.ToString() == "")
                        {
                            MessageBox.Show("Selezionare un ente esterno", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cboEnteEsterno.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Selezionare un ente esterno", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cboEnteEsterno.Focus();
                        return false;
                    }

                    CodAna = cboEnteEsterno.SelectedValue.ToString();
                    // The lookup by id must return exactly one record, and that record's email
                    // must contain "@". A record whose Email_XML is, say, "n/a" gives IndexOf -1
                    // and is rejected.
                    ElencoAnaSoc = cProt.ReqAnagraficaMittDestByID(cProt.GuidUserDRARARIX2, CodAna);
                    if (ElencoAnaSoc != null && ElencoAnaSoc.Count == 1)
                    {
                        // Stored before the "@" check, so after a failed check the field may hold
                        // an address without "@".
                        _emailAnaMittDest = ElencoAnaSoc[0].Email_XML;
                        if (_emailAnaMittDest.IndexOf("@") == -1)
                        {
                            MessageBox.Show("Attenzione! Email non trovata per l'ente selezionato", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cboEnteEsterno.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Attenzione! Email non trovata per l'ente selezionato", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cboEnteEsterno.Focus();
                        return false;
                    }
                    if (txtOggetto.Text.Trim() == "")
                    {
                        MessageBox.Show("Digitare un oggetto", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtOggetto.Focus();
                        return false;
                    }
                    if (txtMessaggio.Text.Trim() == "")
                    {
                        MessageBox.Show("Digitare un messaggio", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtMessaggio.Focus();
                        return false;
                    }
                    break;

                case "richiesta revoca firma digitale cancellati":
                case "richiesta revoca firma digitale iscritti sospesi":
                    {
                        if (cboEnteEsterno.SelectedValue != null)
                        {
                            if (cboEnteEsterno.SelectedValue.ToString() == "")
                            {
                                MessageBox.Show("Selezionare un ente esterno", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                cboEnteEsterno.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Selezionare un ente esterno", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cboEnteEsterno.Focus();
                            return false;
                        }
                        break;
                    }
                case "con invio email":
                    {
                        if (txtOggetto.Text.Trim() == "")
                        {
                            MessageBox.Show("Digitare un oggetto", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtOggetto.Focus();
                            return false;
                        }
                        if (txtMessaggio.Text.Trim() == "")
                        {
                            MessageBox.Show("Digitare un messaggio", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtMessaggio.Focus();
                            return false;
                        }
                        break;
                    }
                // Uses the same rule as cboTrasmissione_SelectedIndexChanged. Subject and message
                // are required only when the transmission code contains "EM" or "PEC", ignoring
                // case. A code such as "pec01" requires them, while "RACC" does not.
                case "invio dipende dalla trasmissione":
                    {
                        if (seInvioPostaElettronicaDipendedallaTrasmissione)
                        {
                            if ((cboTrasmissione.SelectedValue.ToString().IndexOf("EM", StringComparison.InvariantCultureIgnoreCase) != -1) ||
                               (cboTrasmissione.SelectedValue.ToString().IndexOf("PEC", StringComparison.InvariantCultureIgnoreCase) != -1))
                            {
                                if (txtOggetto.Text.Trim() == "")
                                {
                                    MessageBox.Show("Digitare un oggetto", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    txtOggetto.Focus();
                                    return false;
                                }
                                if (txtMessaggio.Text.Trim() == "")
                                {
                                    MessageBox.Show("Digitare un messaggio", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    txtMessaggio.Focus();
                                    return false;
                                }
                            }
                        }
                        break;
                    }
            }

            return true;
        }

        /// <summary>
        /// Runs on every close while subscribed, including Annulla and the title-bar button;
        /// answering No cancels the close.
        /// </summary>
        private void FrmProtocollazioneAutomaticaDRARARIX2_FormClosing(object sender, FormClosingEventArgs e)
        {
            string msg = "Attenzione! Se si esce senza confermare, gli eventuali" + Environment.NewLine + "dati selezionati andranno persi. Continuare?";

            if (MessageBox.Show(msg, Text.ToUpper(), MessageBoxButtons.YesNo) == DialogResult.No)
                e.Cancel = true;
        }

        /// <summary>
        /// Set only by Show for the "invio dipende dalla trasmissione" function. While it is false
        /// the handler below does nothing, and the email group keeps the visibility Show gave it.
        /// </summary>
        private bool seInvioPostaElettronicaDipendedallaTrasmissione = false;
        /// <summary>
        /// Shows the email group when the transmission code contains "EM" or "PEC", ignoring case.
        /// Otherwise it hides the group and clears subject and message, so text typed for an email
        /// transmission is not returned after switching to one without email.
        /// </summary>
        private void cboTrasmissione_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (seInvioPostaElettronicaDipendedallaTrasmissione)
            {
                if ((cboTrasmissione.SelectedValue.ToString().IndexOf("EM", StringComparison.InvariantCultureIgnoreCase) != -1) ||
                    (cboTrasmissione.SelectedValue.ToString().IndexOf("PEC", StringComparison.InvariantCultureIgnoreCase) != -1))
                {
                    groupEmail.Visible = true;
                }
                else
                {
                    groupEmail.Visible = false;
                    txtOggetto.Text = "";
                    txtMessaggio.Text = "";
                }
            }
        }

        /// <summary>
        /// Tipologia protocollo
        /// </summary>
        private string _idTipologiaProtocollo = "";
        /// <summary>
        /// IdTipologiaProtocollo_XML of the chosen protocol type, copied on confirmation.
        /// </summary>
        public string IdTipologiaProtocollo
        {
            get { return _idTipologiaProtocollo; }
            set { _idTipologiaProtocollo = value; }
        }
    }
}
