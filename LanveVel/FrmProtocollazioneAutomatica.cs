/*
 * Collects, in a modal dialog, the parameters for an automatic protocol registration: a category,
 * up to three topics, an object, a transmission type and, depending on the mode set through
 * TipoFunzione, an external body and an email subject and message. Show fills the combo boxes from
 * a service client whose address comes from the app setting Program.prefixTest +
 * "ServerServiziWCF", shows the extra controls the mode needs, then runs ShowDialog. Choosing a
 * category reloads the three topic lists from the same service. On Conferma,
 * ControlloDatiProtAutomatica validates the choices, the selected codes are copied into the fields
 * behind the public properties, and ConfermaProt becomes true. The caller reads those properties
 * after Show returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;

namespace LanveVel
{

    /// <summary>
    /// The result fields are filled by btnConfermaParamProt_Click and, for the email address, by
    /// ControlloDatiProtAutomatica, then exposed through the properties below; the mode field is
    /// the only input read on the way in.
    /// </summary>
    public class FrmProtocollazioneAutomatica : Form
    {
        /// <summary>
        /// Stays false unless confirm passes validation, so the caller can tell a confirmed dialog
        /// from one closed with Annulla or the window's close box.
        /// </summary>
        private bool _confermaProt;
		/// <summary>
		/// Category and topic codes are copied from the combos' SelectedValue on confirm;
		/// _codArgom2 and _codArgom3 may be "" when fewer than three topics are chosen.
		/// </summary>
		private string _codCategoria;
		private string _codArgom1;
		private string _codArgom2;
        private string _codArgom3;
        /// <summary>
        /// Holds the displayed text of the object combo, not its value code.
        /// </summary>
        private string _descOggetto;
        private string _codTrasmissione;
        /// <summary>
        /// Set only for the modes that show the external-body combo; otherwise it keeps its
        /// previous value, which is null on a fresh form.
        /// </summary>
        private string _rifEnteEsterno;
        private string _rifEnteEsterno2;
        /// <summary>
        /// The mode string is lowered before it is compared in Show, in the confirm handler and in
        /// validation, so case does not matter; any unknown value behaves like "".
        /// </summary>
        private string _tipoFunzione;
        /// <summary>
        /// Filled during validation, in the PEC closure mode only, with the email of the chosen
        /// body; it is "" in every other mode.
        /// </summary>
        private string _emailAnaMittDest;
        private string _oggettoEmail;
        private string _messaggioEmail;

        private System.Windows.Forms.GroupBox groupProtocollo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboTrasmissione;
        private System.Windows.Forms.Button btnConfermaParamProt;
        private System.Windows.Forms.Button btnAnnullaParamProt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboOggetti;
        private System.Windows.Forms.ComboBox cboArgomenti3;
        private System.Windows.Forms.ComboBox cboArgomenti2;
        private System.Windows.Forms.ComboBox cboArgomenti1;
        private System.Windows.Forms.ComboBox cboCategorie;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblEnteEsterno;
        private System.Windows.Forms.ComboBox cboEnteEsterno;
        private System.Windows.Forms.GroupBox groupEmail;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtOggetto;
        private System.Windows.Forms.TextBox txtMessaggio;
        private System.Windows.Forms.Label lblEnteEsterno2;
        private System.Windows.Forms.ComboBox cboEnteEsterno2;

        private System.ComponentModel.IContainer components = null;

        public bool ConfermaProt
        {
            get { return _confermaProt; }
            set { _confermaProt = value; }
        }
        public string CodCategoria
        {
            get { return _codCategoria; }
            set { _codCategoria = value; }
        }
        public string CodArgom1
        {
            get { return _codArgom1; }
            set { _codArgom1 = value; }
        }
        public string CodArgom2
        {
			get { return _codArgom2; }
			set { _codArgom2 = value; }
        }
        public string CodArgom3
        {
            get { return _codArgom3; }
            set { _codArgom3 = value; }
        }
        public string DescOggetto
        {
			get { return _descOggetto; }
            set { _descOggetto = value; }
        }
        public string CodTrasmissione
        {
            get { return _codTrasmissione; }
            set { _codTrasmissione = value; }
        }
        public string RifEnteEsterno
        {
            get { return _rifEnteEsterno; }
            set { _rifEnteEsterno = value; }
        }
        public string RifEnteEsterno2
        {
            get { return _rifEnteEsterno2; }
            set { _rifEnteEsterno2 = value; }
        }
        /// <summary>
        /// Write-only, and it must be set before Show, because Show reads it once to decide which
        /// extra controls appear.
        /// </summary>
        public string TipoFunzione
        {
            set { _tipoFunzione = value; }
        }

        public string EmailAnaMittDest
        {
            get { return _emailAnaMittDest; }
        }
        /// <summary>
        /// These remain null unless the mode is the PEC closure or "con invio email" and confirm
        /// succeeded; the text is trimmed.
        /// </summary>
        public string OggettoEmail
        {
            get { return _oggettoEmail; }
        }
        public string MessaggioEmail
        {
            get { return _messaggioEmail; }
        }

        /// <summary>
        /// Starts with every optional control hidden; Show reveals the ones the current mode needs.
        /// </summary>
        public FrmProtocollazioneAutomatica()
        {
            InitializeComponent();
            _tipoFunzione = "";
            lblEnteEsterno.Visible = false;
            cboEnteEsterno.Visible = false;
            lblEnteEsterno2.Visible = false;
            cboEnteEsterno2.Visible = false;
            _emailAnaMittDest = "";
            groupEmail.Visible = false;
            txtOggetto.Text = "";
            txtMessaggio.Text = "";
            // Child controls inherit ForeColor, so after the group caption is made blue each loop
            // sets the children back to the normal text colour.
            groupProtocollo.ForeColor = System.Drawing.Color.Blue;

            foreach (System.Windows.Forms.Control c in groupProtocollo.Controls)
                c.ForeColor = System.Drawing.SystemColors.ControlText;

            groupEmail.ForeColor = System.Drawing.Color.Blue;

            foreach (System.Windows.Forms.Control c in groupEmail.Controls)
                c.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// apre la form
        /// </summary>
        new public void Show()
        {
            // The new Show hides Form.Show only when it is called through this type. It is modal
            // and returns after the dialog closes. A failing loader lands in the catch, so the
            // dialog never opens and ConfermaProt stays false.
            try
            {
                Cursor = Cursors.WaitCursor;
                // The topic combos are not filled here; they stay empty until the user picks a
                // category.
                CaricaCboCategorieProt();
                CaricaCboOggetti();
                CaricaCboTrasmissione();

                // Example: a mode of "CIPAG Richiesta Chiusura PEC" lowers to "cipag richiesta
                // chiusura pec", which loads the external bodies and shows both the body combo and
                // the email group.
                switch (_tipoFunzione.ToLower())
                {
                    case "cipag richiesta chiusura pec":
                        CaricaCboEnteEsterno();
                        lblEnteEsterno.Visible = true;
                        cboEnteEsterno.Visible = true;
                        groupEmail.Visible = true;
                        break;
                    case "richiesta revoca firma digitale cancellati":
                    case "richiesta revoca firma digitale iscritti sospesi":
                        CaricaCboEnteEsterno();
                        lblEnteEsterno.Visible = true;
                        cboEnteEsterno.Visible = true;
                        break;
                    case "con invio email":
                        groupEmail.Visible = true;
                        break;
                    default:
                        break;
                }

                Cursor = Cursors.Default;
                // The cursor is reset before ShowDialog, because ShowDialog blocks until the form
                // closes.
                ShowDialog();
            }
            catch (Exception exc)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(exc.Message, Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Gestione Protocollo

        /// <summary>
        /// Caricamento Combo Categorie
        /// </summary>
        private void CaricaCboCategorieProt()
        {
            try
            {
                // A new service client is built on every load, using the address read from the app
                // settings under the prefixed key.
                DataEntityThier.ProtocollazioneAutomatica protocollazioneAutomatica = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                // The same ReqTitolario call serves categories here, with an empty second
                // argument, and topics in CaricaCboArgomenti, with the category code; each binds
                // different member names.
                Array CodTitolarioUtente = protocollazioneAutomatica.ReqTitolario(Program.idutente.ToString(), "");

                // DataSource is cleared before Items.Clear, because Items cannot be changed while
                // a data source is bound.
                cboCategorie.DataSource = null;
                cboCategorie.Items.Clear();

                cboCategorie.DataSource = CodTitolarioUtente;
                // The member names are resolved by data binding against the array's element type,
                // so the element type must expose these properties.
                cboCategorie.ValueMember = "CodiceSettore_XML";
                cboCategorie.DisplayMember = "DescrizioneSettore_XML";
                // "" is the value ControlloDatiProtAutomatica reads as no category chosen.
                cboCategorie.SelectedValue = "";
                cboCategorie.Refresh();

                // Topics depend on the category, so they are emptied whenever the categories are
                // reloaded.
                PulisciCboArgomenti();
            }
            catch (Exception exc)
            {
                // The message is wrapped so that Show's catch can report which list failed to
                // load.
                throw new Exception("Errore nel caricamento delle categorie (protocollo): " +
                                    exc.Message);
            }
        }

        /// <summary>
        /// Al cambio Categoria Ricarico l'elenco degli argomenti
        /// </summary>
        private void cboCategorie_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            // SelectionChangeCommitted fires on user selection, not when the code sets
            // SelectedValue, so loading the form does not reach this handler. Picking the entry
            // with an empty code leaves the three topic lists empty.
            PulisciCboArgomenti();
            if (cboCategorie.SelectedValue.ToString() != "")
            {
                CaricaCboArgomenti();
            }
        }

        /// <summary>
        /// Unbinds and empties all three topic combos; DataSource is set to null first so that
        /// Items.Clear is allowed.
        /// </summary>
        private void PulisciCboArgomenti()
        {
            cboArgomenti1.DataSource = null;
            cboArgomenti1.Items.Clear();
            cboArgomenti2.DataSource = null;
            cboArgomenti2.Items.Clear();
            cboArgomenti3.DataSource = null;
            cboArgomenti3.Items.Clear();
        }

        /// <summary>
        /// Caricamento Combo Argomenti
        /// </summary>
        private void CaricaCboArgomenti()
        {
            try
            {
                DataEntityThier.ProtocollazioneAutomatica protocollazioneAutomatica = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                // All three combos bind to the same array. Each gets its own BindingContext first;
                // otherwise they would share one currency manager, and choosing a topic in one
                // would move the other two.
                Array CodArgomUtente = protocollazioneAutomatica.ReqTitolario(Program.idutente.ToString(), cboCategorie.SelectedValue.ToString());

                //primo combo
                cboArgomenti1.BindingContext = new BindingContext();
                cboArgomenti1.DataSource = CodArgomUtente;
                cboArgomenti1.ValueMember = "CodiceArgomento_XML";
                cboArgomenti1.DisplayMember = "DescrizioneArgomento_XML";
                // "" is the starting value that validation treats as no topic chosen in this list.
                cboArgomenti1.SelectedValue = "";
                cboArgomenti1.Refresh();
                //secondo combo
                cboArgomenti2.BindingContext = new BindingContext();
                cboArgomenti2.DataSource = CodArgomUtente;
                cboArgomenti2.ValueMember = "CodiceArgomento_XML";
                cboArgomenti2.DisplayMember = "DescrizioneArgomento_XML";
                cboArgomenti2.SelectedValue = "";
                cboArgomenti2.Refresh();
                //terzo combo
                cboArgomenti3.BindingContext = new BindingContext();
                cboArgomenti3.DataSource = CodArgomUtente;
                cboArgomenti3.ValueMember = "CodiceArgomento_XML";
                cboArgomenti3.DisplayMember = "DescrizioneArgomento_XML";
                cboArgomenti3.SelectedValue = "";
                cboArgomenti3.Refresh();
            }
            catch (Exception exc)
            {
                // Unlike the other loaders, this one reports its own error instead of throwing,
                // because it runs from the category event handler, where no caller catches.
                MessageBox.Show("Errore nel caricamento degli argomenti (protocollo): " +
                                exc.Message, Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Caricamento Combo OGGETTI
        /// </summary>
        private void CaricaCboOggetti()
        {
            try
            {
                DataEntityThier.ProtocollazioneAutomatica protocollazioneAutomatica = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                // The object list is requested for the current user only; it does not depend on
                // the category.
                Array CodOggettiUtente = protocollazioneAutomatica.ReqOggetti(Program.idutente.ToString());

                cboOggetti.DataSource = null;
                cboOggetti.Items.Clear();

                cboOggetti.DataSource = CodOggettiUtente;
                // The object code is bound as the value, but confirm stores the display text in
                // DescOggetto.
                cboOggetti.ValueMember = "Codice_XML";
                cboOggetti.DisplayMember = "Descrizione_XML";
                cboOggetti.SelectedValue = "";
                cboOggetti.Refresh();
            }
            catch (Exception exc)
            {
                throw new Exception("Errore nel caricamento degli oggetti (protocollo): " +
                                    exc.Message);
            }
        }

        /// <summary>
        /// Caricamento Combo Tipi Trasmissione
        /// </summary>
        private void CaricaCboTrasmissione()
        {
            try
            {
                DataEntityThier.ProtocollazioneAutomatica protocollazioneAutomatica = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                // The transmission types also depend only on the user id; the chosen code becomes
                // CodTrasmissione on confirm.
                Array CodTrasmissioneUtente = protocollazioneAutomatica.ReqTrasmissione(Program.idutente.ToString());

                cboTrasmissione.DataSource = null;
                cboTrasmissione.Items.Clear();

                cboTrasmissione.DataSource = CodTrasmissioneUtente;
                cboTrasmissione.ValueMember = "Codice_XML";
                cboTrasmissione.DisplayMember = "Descrizione_XML";
                cboTrasmissione.SelectedValue = "";
                cboTrasmissione.Refresh();
            }
            catch (Exception exc)
            {
                throw new Exception("Errore nel caricamento dei tipi trasmissione (protocollo): " +
                                    exc.Message);
            }
        }

        /// <summary>
        /// Caricamento Combo ente esterno
        /// </summary>
        private void CaricaCboEnteEsterno()
        {
            try
            {
                DataEntityThier.ProtocollazioneAutomatica protocollazioneAutomatica = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                // An empty reference and 0 fetch the whole list of bodies; validation later calls
                // the same method with a specific reference and number.
                Array EnteEsternoUtente = protocollazioneAutomatica.ReqAnagraficaMittDest(Program.idutente.ToString(), "", 0);

                // Both body combos bind to EnteEsternoUtente, so each gets its own BindingContext
                // to keep their selections independent.
                cboEnteEsterno.BindingContext = new BindingContext();
                cboEnteEsterno.DataSource = null;
                cboEnteEsterno.Items.Clear();

                cboEnteEsterno.DataSource = EnteEsternoUtente;
                // The validation for the PEC mode splits these values on ';' into a reference and
                // a number.
                cboEnteEsterno.ValueMember = "RifAnag_XML";
                cboEnteEsterno.DisplayMember = "Descrizione_XML";
                cboEnteEsterno.SelectedValue = "";
                cboEnteEsterno.Refresh();

                cboEnteEsterno2.BindingContext = new BindingContext();
                cboEnteEsterno2.DataSource = null;
                cboEnteEsterno2.Items.Clear();

                cboEnteEsterno2.DataSource = EnteEsternoUtente;
                cboEnteEsterno2.ValueMember = "RifAnag_XML";
                cboEnteEsterno2.DisplayMember = "Descrizione_XML";
                cboEnteEsterno2.SelectedValue = "";
                cboEnteEsterno2.Refresh();
            }
            catch (Exception exc)
            {
                throw new Exception("Errore nel caricamento elenco enti esterni (protocollo): " + exc.Message);
            }
        }

        /// <summary>
        /// Chiudo chiedendo conferma
        /// </summary>
        private void btnAnnullaParamProt_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, so the user is asked to confirm leaving; answering No
            // keeps the dialog open.
            Close();
        }

        /// <summary>
        /// Per confermare i parametri della protocollazione carico gli altri dati, li metto in variabili globali e chiudo
        /// </summary>
        private void btnConfermaParamProt_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Validation shows its own message and moves the focus, so a failure simply
                // returns and leaves the form open.
                if (ControlloDatiProtAutomatica() == false)
                    return;

                _confermaProt = true;
                _codCategoria = cboCategorie.SelectedValue.ToString();
                _codArgom1 = cboArgomenti1.SelectedValue.ToString();
                _codArgom2 = cboArgomenti2.SelectedValue.ToString();
                _codArgom3 = cboArgomenti3.SelectedValue.ToString();
                // The object is stored as display text (Text), while every other choice is stored
                // as a code (SelectedValue).
                _descOggetto = cboOggetti.Text;
                _codTrasmissione = cboTrasmissione.SelectedValue.ToString();


                // Only the extra fields for the current mode are copied. The same mode cases
                // appear in Show and in validation and must stay in step with this switch.
                switch (_tipoFunzione.ToLower())
                {
                    case "cipag richiesta chiusura pec":
                        _rifEnteEsterno = cboEnteEsterno.SelectedValue.ToString();
                        _oggettoEmail = txtOggetto.Text.Trim();
                        _messaggioEmail = txtMessaggio.Text.Trim();
                        break;
                    case "richiesta revoca firma digitale cancellati":
                    case "richiesta revoca firma digitale iscritti sospesi":
                        _rifEnteEsterno = cboEnteEsterno.SelectedValue.ToString();
                        break;
                    case "con invio email":
                        _oggettoEmail = txtOggetto.Text.Trim();
                        _messaggioEmail = txtMessaggio.Text.Trim();
                        break;
                    default:
                        break;
                }

                // The closing handler is unhooked so a confirmed close skips the discard prompt.
                FormClosing -= FrmProtocollazioneAutomatica_FormClosing;
                Close();
            }
            catch (Exception exc)
            {
                // Any exception while reading the selections is shown here and the form stays
                // open.
                MessageBox.Show(exc.Message, "Parametri per la protocollazione automatica",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false at the first failing check, after showing a message and focusing the
        /// control at fault. The checks run in order: category, topics, object, transmission, then
        /// the mode-specific ones.
        /// </summary>
        private bool ControlloDatiProtAutomatica()
        {
            if (cboCategorie.SelectedValue.ToString() == "")
            {
                MessageBox.Show("Selezionare una categoria", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboCategorie.Focus();
                return false;
            }

            #region Controlli Argomenti
            // Each holds a topic code, where "" means no topic was chosen in that list.
            string a1 = cboArgomenti1.SelectedValue.ToString();
            string a2 = cboArgomenti2.SelectedValue.ToString();
            string a3 = cboArgomenti3.SelectedValue.ToString();

            // The rules are at least one topic, filled from the first list down with no gaps, and
            // no repeats. When the a1 == a2 check runs, a1 is already non-empty, so a1 = "X", a2 =
            // "", a3 = "" passes, while a1 = "X", a2 = "X" fails.
            if (a1 == "" && a2 == "" && a3 == "")
            {
                MessageBox.Show("Selezionare almeno un argomento", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboArgomenti1.Focus();
                return false;
            }
            else if (a1 == "" && a2 != "")
            {
                MessageBox.Show("Se si selezionano meno di tre argomenti, selezionarli comunque a partire dalla prima delle tre liste argomenti", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboArgomenti2.Focus();
                return false;
            }
            else if (a2 == "" && a3 != "")
            {
                MessageBox.Show("Se si selezionano meno di tre argomenti, selezionarli comunque a partire dalla prima delle tre liste argomenti", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboArgomenti3.Focus();
                return false;
            }
            else if (a1 == a2 || a1 == a3)
            {
                MessageBox.Show("Attenzione, gli argomenti selezionati non possono essere gli stessi", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboArgomenti1.Focus();
                return false;
            }
            else if (a2 != "" && a3 != "")
            {
                if (a2 == a3)
                {
                    MessageBox.Show("Attenzione, gli argomenti selezionati non possono essere gli stessi", Text,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboArgomenti3.Focus();
                    return false;
                }
            }
            #endregion
            if (cboOggetti.SelectedValue.ToString() == "")
            {
                MessageBox.Show("Selezionare un oggetto", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboOggetti.Focus();
                return false;
            }
            if (cboTrasmissione.SelectedValue.ToString() == "")
            {
                MessageBox.Show("Selezionare un tipo trasmissione", Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboTrasmissione.Focus();
                return false;
            }
            switch (_tipoFunzione.ToLower())
            {
                case "cipag richiesta chiusura pec":
                    // This combo is editable (it is not DropDownList), so SelectedValue is tested
                    // for null as well as for "".
                    if (cboEnteEsterno.SelectedValue == null ||
                        cboEnteEsterno.SelectedValue.ToString() == "")
                    {
                        MessageBox.Show("Selezionare un ente esterno", Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cboEnteEsterno.Focus();
                        return false;
                    }

                    DataEntityThier.ProtocollazioneAutomatica protocollazioneAutomatica = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                    // Example: a value of "123;0" gives RifAnag "123" and RifAnnullamento 0. A
                    // value without ';' makes [1] throw, and the confirm handler's catch reports
                    // it.
                    string RifAnag = cboEnteEsterno.SelectedValue.ToString().Split(';')[0];
                    int RifAnnullamento = Convert.ToInt32(cboEnteEsterno.SelectedValue.ToString().Split(';')[1]);
                    // A second service call, this time for the chosen body, fetches the records
                    // whose Email_XML is checked below.
                    List<DataEntityThier.ServizioProtocollo.AnagraficaMittDest> CodAnagMittDest = protocollazioneAutomatica.ReqAnagraficaMittDest(Program.idutente.ToString(), RifAnag, RifAnnullamento).ToList();
                    // Only a result of exactly two entries is accepted, and the loop leaves the
                    // Email_XML of the last one in _emailAnaMittDest. Any other count, including
                    // none, is reported as email not found.
                    if (CodAnagMittDest != null && CodAnagMittDest.Count == 2)
                    {
                        foreach (DataEntityThier.ServizioProtocollo.AnagraficaMittDest AnagraficaMittDest in CodAnagMittDest)
                        {
                            _emailAnaMittDest = AnagraficaMittDest.Email_XML;
                        }
                        // A value with no '@' counts as a missing email.
                        if (_emailAnaMittDest.IndexOf("@") == -1)
                        {
                            MessageBox.Show("Attenzione! Email non trovata per l'ente selezionato", Text,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            cboEnteEsterno.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Attenzione! Email non trovata per l'ente selezionato", Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cboEnteEsterno.Focus();
                        return false;
                    }

                    // Subject and message are checked after trimming, so text made only of
                    // whitespace is rejected; the "con invio email" case repeats these checks.
                    if (txtOggetto.Text.Trim() == "")
                    {
                        MessageBox.Show("Digitare un oggetto", Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtOggetto.Focus();
                        return false;
                    }
                    if (txtMessaggio.Text.Trim() == "")
                    {
                        MessageBox.Show("Digitare un messaggio", Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtMessaggio.Focus();
                        return false;
                    }
                    break;
                case "richiesta revoca firma digitale cancellati":
                case "richiesta revoca firma digitale iscritti sospesi":
                    if (cboEnteEsterno.SelectedValue == null ||
                        cboEnteEsterno.SelectedValue.ToString() == "")
                    {
                        MessageBox.Show("Selezionare un ente esterno", Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cboEnteEsterno.Focus();
                        return false;
                    }
                    break;
                case "con invio email":
                    if (txtOggetto.Text.Trim() == "")
                    {
                        MessageBox.Show("Digitare un oggetto", Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtOggetto.Focus();
                        return false;
                    }
                    if (txtMessaggio.Text.Trim() == "")
                    {
                        MessageBox.Show("Digitare un messaggio", Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtMessaggio.Focus();
                        return false;
                    }
                    break;
                default:
                    break;
            }

            return true;
        }

        /// <summary>
        /// Runs for any close that is not a confirmed one, including Annulla and the window's close
        /// box. Answering No sets e.Cancel, which keeps the form open with its selections.
        /// </summary>
        private void FrmProtocollazioneAutomatica_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            string Msg = "Attenzione! Se si esce senza confermare, gli eventuali" + Environment.NewLine +
                         "dati selezionati andranno persi. Continuare?";
            if (MessageBox.Show(Msg, Text.ToUpper(), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls and wires the two button clicks, the category
        /// SelectionChangeCommitted and FormClosing to the handlers above. The category, topic,
        /// object and transmission combos use DropDownList, so only listed entries can be picked,
        /// while the two body combos accept typing with suggest-append completion. The subject is
        /// limited to 100 characters and the message to 255.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupProtocollo = new System.Windows.Forms.GroupBox();
            this.lblEnteEsterno = new System.Windows.Forms.Label();
            this.cboEnteEsterno = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboTrasmissione = new System.Windows.Forms.ComboBox();
            this.btnConfermaParamProt = new System.Windows.Forms.Button();
            this.btnAnnullaParamProt = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.cboOggetti = new System.Windows.Forms.ComboBox();
            this.cboArgomenti3 = new System.Windows.Forms.ComboBox();
            this.cboArgomenti2 = new System.Windows.Forms.ComboBox();
            this.cboArgomenti1 = new System.Windows.Forms.ComboBox();
            this.cboCategorie = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupEmail = new System.Windows.Forms.GroupBox();
            this.txtMessaggio = new System.Windows.Forms.TextBox();
            this.txtOggetto = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblEnteEsterno2 = new System.Windows.Forms.Label();
            this.cboEnteEsterno2 = new System.Windows.Forms.ComboBox();
            this.groupProtocollo.SuspendLayout();
            this.groupEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupProtocollo
            // 
            this.groupProtocollo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupProtocollo.Controls.Add(this.lblEnteEsterno2);
            this.groupProtocollo.Controls.Add(this.cboEnteEsterno2);
            this.groupProtocollo.Controls.Add(this.lblEnteEsterno);
            this.groupProtocollo.Controls.Add(this.cboEnteEsterno);
            this.groupProtocollo.Controls.Add(this.label13);
            this.groupProtocollo.Controls.Add(this.cboTrasmissione);
            this.groupProtocollo.Controls.Add(this.btnConfermaParamProt);
            this.groupProtocollo.Controls.Add(this.btnAnnullaParamProt);
            this.groupProtocollo.Controls.Add(this.label12);
            this.groupProtocollo.Controls.Add(this.cboOggetti);
            this.groupProtocollo.Controls.Add(this.cboArgomenti3);
            this.groupProtocollo.Controls.Add(this.cboArgomenti2);
            this.groupProtocollo.Controls.Add(this.cboArgomenti1);
            this.groupProtocollo.Controls.Add(this.cboCategorie);
            this.groupProtocollo.Controls.Add(this.label24);
            this.groupProtocollo.Controls.Add(this.label28);
            this.groupProtocollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupProtocollo.Location = new System.Drawing.Point(101, 22);
            this.groupProtocollo.Name = "groupProtocollo";
            this.groupProtocollo.Size = new System.Drawing.Size(757, 269);
            this.groupProtocollo.TabIndex = 1;
            this.groupProtocollo.TabStop = false;
            this.groupProtocollo.Text = "                                                                           Selezione parametri";
            // 
            // lblEnteEsterno
            // 
            this.lblEnteEsterno.AutoSize = true;
            this.lblEnteEsterno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnteEsterno.Location = new System.Drawing.Point(3, 205);
            this.lblEnteEsterno.Name = "lblEnteEsterno";
            this.lblEnteEsterno.Size = new System.Drawing.Size(88, 15);
            this.lblEnteEsterno.TabIndex = 160;
            this.lblEnteEsterno.Text = "Ente esterno";
            // 
            // cboEnteEsterno
            // 
            this.cboEnteEsterno.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEnteEsterno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEnteEsterno.FormattingEnabled = true;
            this.cboEnteEsterno.Location = new System.Drawing.Point(102, 202);
            this.cboEnteEsterno.Name = "cboEnteEsterno";
            this.cboEnteEsterno.Size = new System.Drawing.Size(649, 23);
            this.cboEnteEsterno.TabIndex = 157;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 176);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 15);
            this.label13.TabIndex = 158;
            this.label13.Text = "Trasmissione";
            // 
            // cboTrasmissione
            // 
            this.cboTrasmissione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTrasmissione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTrasmissione.FormattingEnabled = true;
            this.cboTrasmissione.Location = new System.Drawing.Point(102, 173);
            this.cboTrasmissione.Name = "cboTrasmissione";
            this.cboTrasmissione.Size = new System.Drawing.Size(337, 23);
            this.cboTrasmissione.TabIndex = 156;
            // 
            // btnConfermaParamProt
            // 
            this.btnConfermaParamProt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfermaParamProt.Location = new System.Drawing.Point(679, 86);
            this.btnConfermaParamProt.Name = "btnConfermaParamProt";
            this.btnConfermaParamProt.Size = new System.Drawing.Size(72, 25);
            this.btnConfermaParamProt.TabIndex = 161;
            this.btnConfermaParamProt.Text = "Conferma";
            this.btnConfermaParamProt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnConfermaParamProt.UseVisualStyleBackColor = true;
            this.btnConfermaParamProt.Click += new System.EventHandler(this.btnConfermaParamProt_Click);
            // 
            // btnAnnullaParamProt
            // 
            this.btnAnnullaParamProt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnullaParamProt.Location = new System.Drawing.Point(679, 28);
            this.btnAnnullaParamProt.Name = "btnAnnullaParamProt";
            this.btnAnnullaParamProt.Size = new System.Drawing.Size(72, 25);
            this.btnAnnullaParamProt.TabIndex = 160;
            this.btnAnnullaParamProt.Text = "Annulla";
            this.btnAnnullaParamProt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAnnullaParamProt.UseVisualStyleBackColor = true;
            this.btnAnnullaParamProt.Click += new System.EventHandler(this.btnAnnullaParamProt_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(2, 147);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 15);
            this.label12.TabIndex = 65;
            this.label12.Text = "Oggetti";
            // 
            // cboOggetti
            // 
            this.cboOggetti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOggetti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOggetti.FormattingEnabled = true;
            this.cboOggetti.Location = new System.Drawing.Point(102, 144);
            this.cboOggetti.Name = "cboOggetti";
            this.cboOggetti.Size = new System.Drawing.Size(649, 23);
            this.cboOggetti.TabIndex = 155;
            // 
            // cboArgomenti3
            // 
            this.cboArgomenti3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArgomenti3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboArgomenti3.FormattingEnabled = true;
            this.cboArgomenti3.Location = new System.Drawing.Point(102, 115);
            this.cboArgomenti3.Name = "cboArgomenti3";
            this.cboArgomenti3.Size = new System.Drawing.Size(422, 23);
            this.cboArgomenti3.TabIndex = 154;
            // 
            // cboArgomenti2
            // 
            this.cboArgomenti2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArgomenti2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboArgomenti2.FormattingEnabled = true;
            this.cboArgomenti2.Location = new System.Drawing.Point(102, 86);
            this.cboArgomenti2.Name = "cboArgomenti2";
            this.cboArgomenti2.Size = new System.Drawing.Size(422, 23);
            this.cboArgomenti2.TabIndex = 153;
            // 
            // cboArgomenti1
            // 
            this.cboArgomenti1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArgomenti1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboArgomenti1.FormattingEnabled = true;
            this.cboArgomenti1.Location = new System.Drawing.Point(102, 57);
            this.cboArgomenti1.Name = "cboArgomenti1";
            this.cboArgomenti1.Size = new System.Drawing.Size(422, 23);
            this.cboArgomenti1.TabIndex = 152;
            // 
            // cboCategorie
            // 
            this.cboCategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategorie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategorie.FormattingEnabled = true;
            this.cboCategorie.Location = new System.Drawing.Point(102, 28);
            this.cboCategorie.Name = "cboCategorie";
            this.cboCategorie.Size = new System.Drawing.Size(228, 23);
            this.cboCategorie.TabIndex = 151;
            this.cboCategorie.SelectionChangeCommitted += new System.EventHandler(this.cboCategorie_SelectionChangeCommitted);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(0, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 15);
            this.label24.TabIndex = 55;
            this.label24.Text = "Categorie";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(1, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(72, 15);
            this.label28.TabIndex = 59;
            this.label28.Text = "Argomenti";
            // 
            // groupEmail
            // 
            this.groupEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupEmail.Controls.Add(this.txtMessaggio);
            this.groupEmail.Controls.Add(this.txtOggetto);
            this.groupEmail.Controls.Add(this.label20);
            this.groupEmail.Controls.Add(this.label19);
            this.groupEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupEmail.Location = new System.Drawing.Point(101, 297);
            this.groupEmail.Name = "groupEmail";
            this.groupEmail.Size = new System.Drawing.Size(757, 111);
            this.groupEmail.TabIndex = 2;
            this.groupEmail.TabStop = false;
            this.groupEmail.Text = "                                                                                Dati Email";
            // 
            // txtMessaggio
            // 
            this.txtMessaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessaggio.Location = new System.Drawing.Point(102, 55);
            this.txtMessaggio.MaxLength = 255;
            this.txtMessaggio.Multiline = true;
            this.txtMessaggio.Name = "txtMessaggio";
            this.txtMessaggio.Size = new System.Drawing.Size(649, 45);
            this.txtMessaggio.TabIndex = 2;
            // 
            // txtOggetto
            // 
            this.txtOggetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOggetto.Location = new System.Drawing.Point(102, 27);
            this.txtOggetto.MaxLength = 100;
            this.txtOggetto.Name = "txtOggetto";
            this.txtOggetto.Size = new System.Drawing.Size(649, 21);
            this.txtOggetto.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(6, 30);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 15);
            this.label20.TabIndex = 55;
            this.label20.Text = "Oggetto";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(6, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 15);
            this.label19.TabIndex = 59;
            this.label19.Text = "Messaggio";
            // 
            // lblEnteEsterno2
            // 
            this.lblEnteEsterno2.AutoSize = true;
            this.lblEnteEsterno2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnteEsterno2.Location = new System.Drawing.Point(3, 234);
            this.lblEnteEsterno2.Name = "lblEnteEsterno2";
            this.lblEnteEsterno2.Size = new System.Drawing.Size(158, 15);
            this.lblEnteEsterno2.TabIndex = 162;
            this.lblEnteEsterno2.Text = "Ente esterno (no email)";
            // 
            // cboEnteEsterno2
            // 
            this.cboEnteEsterno2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEnteEsterno2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEnteEsterno2.FormattingEnabled = true;
            this.cboEnteEsterno2.Location = new System.Drawing.Point(167, 231);
            this.cboEnteEsterno2.Name = "cboEnteEsterno2";
            this.cboEnteEsterno2.Size = new System.Drawing.Size(584, 23);
            this.cboEnteEsterno2.TabIndex = 158;
            // 
            // FrmProtocollazioneAutomatica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(984, 421);
            this.Controls.Add(this.groupEmail);
            this.Controls.Add(this.groupProtocollo);
            this.Name = "FrmProtocollazioneAutomatica";
            this.Text = "Protocollazione automatica";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProtocollazioneAutomatica_FormClosing);
            this.groupProtocollo.ResumeLayout(false);
            this.groupProtocollo.PerformLayout();
            this.groupEmail.ResumeLayout(false);
            this.groupEmail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
