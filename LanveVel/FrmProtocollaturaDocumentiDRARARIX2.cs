using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Configuration;
using System.Collections.Generic;


namespace LanveVel
{
    public partial class FrmProtocollaturaDocumentiDRARARIX2 : childForm
    {
        private DataEntityThier.UtilitiesSupport util = new DataEntityThier.UtilitiesSupport ();
        /// <summary>
        /// Data-access object through which getDatiIscritti runs its register queries; it is
        /// created with the form and shared by the analysis and the processing run.
        /// </summary>
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Full paths of the common attachments picked in btnAllegati_Click. Both steps copy every
        /// entry beside each main document with txtPrefissoComuni put in front of its file name, so
        /// the same files go out with every document.
        /// </summary>
        List<string> allegati = new List<string>();
        /// <summary>
        /// Messages gathered by the analysis, one for each file moved aside. The list is cleared at
        /// the start of each analysis and shown in a dialog at the end when it is not empty.
        /// </summary>
        List<string> errori = new List<string>();

        public FrmProtocollaturaDocumentiDRARARIX2 ()
        {
            InitializeComponent ();
            // Processing stays disabled until an analysis finds at least one sendable document and
            // no name clashes.
            btnElaboraProtocolliSpedizioni.Enabled = false;
            // The counters are hidden until an analysis fills them.
            grpStato.Visible = false;
            // The designer starts this box checked; clearing it here means the analysis discards
            // documents without individual attachments only if the user ticks it.
            ckControllaPresenza.Checked = false;
            // Default footer appended to every message body, after four blank lines. The token
            // @@@@@indirizzomittente@@@@ is replaced at send time with "PEC:" or "e-mail:"
            // followed by the user's address taken from the mail settings.
            txtTestoFisso.Text = Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine+
                "___________________________________________________________________"+ Environment.NewLine+
                "Ordine Professionale Esempio Nord"+ Environment.NewLine+
                "Viale Esempio 1 - 00000 Città Esempio"+ Environment.NewLine+
                "Tel.0000000000 – fax.0000000000"+ Environment.NewLine+
                "@@@@@indirizzomittente@@@@"+ Environment.NewLine+ Environment.NewLine+
                "Le informazioni contenute nella presente comunicazione e i relativi allegati possono essere riservati e sono, comunque, rivolti esclusivamente ai soggetti destinatari degli stessi."+
                Environment.NewLine+ "La diffusione, la distribuzione e/ o la copiatura dei documenti trasmessi da parte di qualsiasi soggetto diverso dal destinatario è proibita ai sensi dell’art. 616 del codice penale e ai sensi del Regolamento UE n. 2016 / 679 recante il “General Data Protection Regulation” (GDPR)."+
                Environment.NewLine+ "Se avete ricevuto questo messaggio per errore, vi preghiamo di distruggerlo e di informare immediatamente il Ordine Professionale Esempio Nord scrivendo all’indirizzo e-mail MAILTO:info@ordine-esempio.example.";
        }

        /// <summary>
        /// Runs Nuovo when the inherited Modalita equals "nuovo" in any letter case; an empty or
        /// different value leaves the form as the constructor set it up.
        /// </summary>
        private void FrmProtocollaturaDocumentiDRARARIX2_Load (object sender, EventArgs e)
        {
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower ())
                {
                    case ("nuovo"):
                        Nuovo ();
                        break;
                }
            }
        }

        /// <summary>
        /// Called from the load handler for the "nuovo" mode; its body is empty, so that mode adds
        /// no setup.
        /// </summary>
        public void Nuovo ()
        {
        }

        /// <summary>
        /// Edit and Salva return true without changing anything, while Elimina, Insert and Aggiorna
        /// return false.
        /// </summary>
        public override bool Edit ()
        {
            return true;
        }

        public override bool Salva ()
        {
            return true;
        }

        /// <summary>
        /// Opens the application help file at the topic whose numeric id is the int value of
        /// Program.menuTopic.stampe.
        /// </summary>
        public override void HelpTopic ()
        {
            Help.ShowHelp (this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString ());
        }

        public override bool Elimina ()
        {
            return false;
        }

        /// <summary>
        /// Only check before analysis: a main-document folder must have been chosen. An empty path
        /// box shows an error and returns false; whether the folder still exists is not tested
        /// here.
        /// </summary>
        private bool ControlloDati ()
        {
            if (string.IsNullOrEmpty (pathnamefile.Text))
            {
                MessageBox.Show ("Attenzione !!! Selezionare il percorso dove sono contenuti i documenti", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private bool Insert ()
        {
            return false;
        }

        private bool Aggiorna ()
        {
            return false;
        }

        /// <summary>
        /// Sets the parent window's shared toolbar: every item is disabled first, then close, print
        /// and help are enabled again. The cast needs the form to be an MDI child of mdiForm, and
        /// each named item must exist in ToolStripPrincipale, since a missing key yields null and
        /// the call then fails.
        /// </summary>
        public override void setToolBarButtons ()
        {
            foreach (ToolStripItem tsi in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                tsi.Enabled = false;
            }
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// The run starts only after the user accepts a warning that protocols are not reserved
        /// beforehand and that a failed document loses its protocol; answering No does nothing.
        /// </summary>
        private void btnElaboraProtocolliSpedizioni_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Attenzione !!! Questa funzione di protocollatura non prevede la prenotazione preventiva dei protocolli e pertanto per ogni documento ed in caso di errori il protocollo sarà annullato."+"\n" +
                "Al termine dell'elaborazione, nella sottocartella LOG creata nella cartella dei documenti, saranno disponibili i file di log contenenti l'esito della protocollatura e dell'eventuale spedizione dei documenti trattati."+"\n" +
                "Confermi l'avvio dell'elaborazione?","Conferma", MessageBoxButtons.YesNo)==DialogResult.Yes)
                ProtocollazioneAutomaticaDRARARIX2();
        }

        /// <summary>
        /// Processes every file in the main folder: it checks the recipient again, creates an
        /// outgoing protocol, copies the document and its attachments to a temporary folder,
        /// archives them under the protocol and, for PEC or e-mail, sends the message. A failure
        /// after the number is known cancels that protocol and moves on to the next file, while a
        /// failure before the loop ends the whole run in the outer catch.
        /// </summary>
        private void ProtocollazioneAutomaticaDRARARIX2()
        {
            // Mail helper bound to the service address from app settings. Like every setting read
            // in this method, the key is Program.prefixTest followed by the setting name.
            DataEntityThier.EmailDRARARIX2 emailService = new DataEntityThier.EmailDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            try
            {
                if (sePEC.Checked || seEmail.Checked)
                {
                    if (ckTestInvio.Checked)
                        MessageBox.Show("ATTENZIONE!!! SEI IN MODALITA' DI TEST, LA PROTOCOLLATURA NON SARA' EFFETTUATA E SARA' SPEDITO UN MESSAGGIO DI PROVA ALL'INDIRIZZO DELL'UTENTE", "Protocollatura e spedizione", MessageBoxButtons.OK, MessageBoxIcon.Error);


                    // Settings are loaded only for PEC or e-mail: "smtp" for standard e-mail and
                    // "smtppec" for PEC. Both the test send and the real send later read Host,
                    // Port, UserName, Password, Ssl and EmailUtente from this object, so this call
                    // must come first.
                    emailService.GetEmailSettings(Program.idutente, seEmail.Checked ? "smtp" : "smtppec");
                }

                // The parameter form supplies what the protocol and the message need: organigram
                // code, topic, subject, transmission code, protocol type, mail subject and mail
                // text. ConfermaProt false ends the run with nothing done.
                FrmProtocollazioneAutomaticaDRARARIX2 F = new FrmProtocollazioneAutomaticaDRARARIX2();
                F.TipoFunzione = "invio dipende dalla trasmissione";
                F.Show();
                F.Dispose();
                if (!F.ConfermaProt)
                {
                    return;
                }
                // Checks, ignoring case, that the transmission code agrees with the shipping
                // option: PEC needs "PEC" in the code, e-mail needs "EM", and Altro needs neither.
                // For example the code "PEC" passes with PEC but fails with e-mail, because "PEC"
                // contains no "EM"; any code containing "EM" fails with Altro.
                if (!((!seAltro.Checked || (F.CodTrasmissione.IndexOf("EM", StringComparison.InvariantCultureIgnoreCase) == -1 && F.CodTrasmissione.IndexOf("PEC", StringComparison.InvariantCultureIgnoreCase) == -1))
                    && (!sePEC.Checked || F.CodTrasmissione.IndexOf("PEC", StringComparison.InvariantCultureIgnoreCase) != -1)
                    && (!seEmail.Checked || F.CodTrasmissione.IndexOf("EM", StringComparison.InvariantCultureIgnoreCase) != -1)))
                {
                    MessageBox.Show("La modalità di trasmissione selezionata nei parametri di protocollatura non coincide con l'opzione di spedizione scelta", "Protocollatura e spedizione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Test mode creates no protocol. It mails the first file returned by
                // Directory.GetFiles, with the common and matching individual attachments, to the
                // user's own address and then returns. An empty folder makes fileEntries[0] throw;
                // that error is reported only after the temporary folder has been removed.
                if (ckTestInvio.Checked)
                {
                    string fromPath = string.Empty;
                    try
                    {
                        // Temporary folder under the configured local path, named by the current
                        // time down to ten-thousandths of a second, so runs started moments apart
                        // get separate folders.
                        fromPath = ConfigurationManager.AppSettings[Program.prefixTest + "PathProtocolloDocumentiTmp"] + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                        Directory.CreateDirectory(fromPath);
                        string serverPath = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
                        // Attachments are handed to the mail service by server path, so the local
                        // drive root is cut off and the rest is appended to ServerPathDocumenti.
                        // For example fromPath D:\Tmp\X has the root D:\ (3 characters), leaving
                        // Tmp\X, so a file becomes ServerPathDocumenti\Tmp\X\name.
                        string relPath = fromPath.Substring(Path.GetPathRoot(fromPath).Length);
                        relPath = serverPath + "\\" + relPath;


                        string[] fileEntries = Directory.GetFiles(pathnamefile.Text);
                        // The main document is copied without a prefix and is always first in the
                        // attachment list.
                        File.Copy(fileEntries[0], fromPath + "\\" + Path.GetFileName(fileEntries[0]));

                        List<string> filePathAllegatiSrc = new List<string>();
                        filePathAllegatiSrc.Add(relPath + "\\" + Path.GetFileName(fileEntries[0]));

                        foreach (string sourcePath in allegati)
                        {
                            // File.Copy does not overwrite here, so two copies that end up with
                            // the same name make the test fail. The analysis checks that prefixed
                            // common names do not match a main document or an individual
                            // attachment.
                            File.Copy(sourcePath, fromPath + "\\" + txtPrefissoComuni.Text.Trim() + Path.GetFileName(sourcePath));
                            filePathAllegatiSrc.Add(relPath + "\\" + txtPrefissoComuni.Text.Trim() + Path.GetFileName(sourcePath));
                        }

                        if (!string.IsNullOrEmpty(pathAllegatiSingoli.Text))
                        {
                            // Any error while reading or copying individual attachments is
                            // swallowed, so the test message goes out with whatever was copied
                            // before the error.
                            try
                            {
                                // Individual attachments belong to a document when the first 16
                                // characters of both file names match, ignoring case. A name
                                // shorter than 16 characters is compared whole.
                                string[] singoliEntries = Directory.GetFiles(pathAllegatiSingoli.Text).Where(x => PrimiSedici(Path.GetFileName(x)) == PrimiSedici(Path.GetFileName(fileEntries[0]))).ToArray();
                                if (singoliEntries != null)
                                {
                                    foreach (string sourcePath in singoliEntries)
                                    {
                                        File.Copy(sourcePath, fromPath + "\\" + txtPrefissoSingoli.Text.Trim() + Path.GetFileName(sourcePath));
                                        filePathAllegatiSrc.Add(relPath + "\\" + txtPrefissoSingoli.Text.Trim() + Path.GetFileName(sourcePath));
                                    }
                                }
                            }
                            catch
                            {}
                        }

                        // The send call takes one signer entry per attachment; each one is empty
                        // here, which keeps the two lists the same length.
                        List<string> firmatari = new List<string>();
                        foreach (string s in filePathAllegatiSrc)
                        {
                            firmatari.Add("");
                        }
                        // The account and the From address are both the configured user name, and
                        // the recipient is the user's own address. The body starts with the
                        // literal 9999999, which already has seven digits so PadLeft adds nothing.
                        // It continues with today's short date, the text from the parameter form
                        // and the footer with its token replaced.
                        string errorSend = emailService.SendEmailNoProtocolloAllegatiMultipli(emailService.UserName,
                                emailService.Password,
                                emailService.Host,
                                Convert.ToInt32(emailService.Port),
                                emailService.Ssl,
                                emailService.UserName,
                                emailService.UserName,
                                emailService.EmailUtente,
                                F.OggettoEmail,
                                "Prot. Uscita N. " + "9999999".Trim().PadLeft(7, '0') + " del " + DateTime.Now.ToShortDateString() + "\n\n" + F.MessaggioEmail.Trim() + "\n\n\n" + txtTestoFisso.Text.Replace("@@@@@indirizzomittente@@@@",(sePEC.Checked ? "PEC:" : "e-mail:") + emailService.EmailUtente),
                                "",
                                filePathAllegatiSrc,
                                firmatari,
                                "");

                        // Any reply other than OK, in any letter case, becomes an error.
                        if (errorSend.ToUpper() != "OK")
                        {
                            throw new Exception("Errore invio messaggio di posta di test, errore:" + errorSend);
                        }
                    }

                    catch (Exception ex)
                    {
                        // Rethrown with the message only; the finally block below runs first, and
                        // the outer catch then shows the message.
                        throw new Exception(ex.Message);
                    }
                    finally
                    {
                        // Runs on success and on failure: it removes the temporary copies and
                        // shows the end-of-test notice, which therefore appears before any error
                        // box from the outer catch.
                        if(Directory.Exists(fromPath))
                            Directory.Delete(fromPath,true);
                        MessageBox.Show("Fase di test terminata", "Protocollatura/spedizione documenti", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    return;
                }
                // The log folder sits under the main-document folder. Each run creates a new file
                // named with the current time, so earlier logs are kept.
                if (!Directory.Exists(pathnamefile.Text + "\\LOG"))
                    Directory.CreateDirectory(pathnamefile.Text + "\\LOG");
                // The outer finally restores the cursor whatever happens.
                this.Cursor = Cursors.WaitCursor;
                string fromPath1 = string.Empty;
                using (StreamWriter log = File.CreateText(pathnamefile.Text + "\\LOG\\LogProtocollatura" + DateTime.Now.ToString("yyyyMMddHHmmssffff") + ".TXT"))
                {
                    // One temporary path serves the whole run. Each document creates the folder
                    // after it gets its protocol, and the per-document finally deletes it, so a
                    // document never finds copies left by the previous one.
                    fromPath1 = ConfigurationManager.AppSettings[Program.prefixTest + "PathProtocolloDocumentiTmp"] + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                    // Protocol service client for the configured server and the current user. Its
                    // GuidUserDRARARIX2 is passed to Protocolla, the archive call, the send and
                    // the cancel.
                    DataEntityThier.ProtocollazioneAutomaticaDRARARIX2 protezioneDRARARIX2 = new DataEntityThier.ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
                    string numProt = "";
                    string testo = "";
                    // Only files directly inside the folder are listed, so the SCARTATI,
                    // NONINVIABILI and LOG subfolders are not processed.
                    string[] fileEntries = Directory.GetFiles(pathnamefile.Text);
                    foreach (string fileName in fileEntries)
                    {
                        // Reset for each document: the catch below cancels a protocol only when
                        // this holds a number obtained for the current file.
                        numProt = "";
                        try
                        {
                            #region ELABORAZIONE

                            List<DataEntityThier.ServizioProtocolloDRARARIX2.Organigramma> mittente = new List<DataEntityThier.ServizioProtocolloDRARARIX2.Organigramma>();
                            List<DataEntityThier.ServizioProtocolloDRARARIX2.AnagraficaGeometri> destinatario = new List<DataEntityThier.ServizioProtocolloDRARARIX2.AnagraficaGeometri>();


                            // The sender is the organigram code from the parameter form; a new
                            // list is built for each document.
                            mittente.Add(new DataEntityThier.ServizioProtocolloDRARARIX2.Organigramma { IdOrganigramma_XML =  F.Codorganigramma});
                            

                            // The analysis checks are repeated here. Each failed check writes a
                            // log line and leaves testo non-empty, which skips protocol creation
                            // for this file.
                            DataTable dt = getDatiIscritti(Path.GetFileNameWithoutExtension(fileName).Trim());
                            testo = "";
                            if (dt.Rows.Count == 0)
                            {
                                testo = "Documento : " + fileName.Trim() + " - Protocollo non inviato, anagrafica o dati dell'iscritto non trovati" + "\r\n";
                                log.WriteLine(testo);
                            }
                            else
                            {
                                if (dt.Rows.Count > 1)
                                {
                                    testo = "Documento : " + fileName.Trim() + " - Protocollo non inviato, sono presenti più anagrafiche con lo stesso codice fiscale" + "\r\n";
                                    log.WriteLine(testo);
                                }
                                else
                                {
                                    // An address counts as missing when it is DBNull, blank or has
                                    // no "@". Only the column for the chosen shipping type is
                                    // checked, and Altro checks neither.
                                    if (sePEC.Checked && (dt.Rows[0]["Pec"]==DBNull.Value || dt.Rows[0]["Pec"].ToString().Trim() == "" || dt.Rows[0]["Pec"].ToString().IndexOf("@") == -1))
                                    {
                                        testo = "Documento : " + fileName.Trim() + " - Protocollo non inviato, indirizzo PEC del destinatario non presente o errato, documento non inviabile" + "\r\n";
                                        log.WriteLine(testo);
                                    }
                                    else if(seEmail.Checked && (dt.Rows[0]["email"]==DBNull.Value || dt.Rows[0]["email"].ToString().Trim() == "" || dt.Rows[0]["email"].ToString().IndexOf("@") == -1))
                                    {
                                        testo = "Documento : " + fileName.Trim() + " - Protocollo non inviato, indirizzo e-mail del destinatario non presente o errato, documento non inviabile" + "\r\n";
                                        log.WriteLine(testo);
                                    }
                                }
                            }

                            // An empty testo means every check passed.
                            if (testo == "")
                            {
                                // The protocol parameters from the form are copied onto the client
                                // for every document.
                                protezioneDRARARIX2.CodArg = F.CodArgom;
                                protezioneDRARARIX2.DescOggetto = F.DescOggetto;
                                protezioneDRARARIX2.CodTrasmissione = F.CodTrasmissione;
                                protezioneDRARARIX2.IdOrganigramma = F.Codorganigramma;
                                protezioneDRARARIX2.IdTipologiaProtocollo = F.IdTipologiaProtocollo;

                                DataEntityThier.ServizioProtocolloDRARARIX2.DataProtocolloRequest datiReq = new DataEntityThier.ServizioProtocolloDRARARIX2.DataProtocolloRequest();
                                destinatario.Clear();
                                // The recipient is identified only by the matricola of the single
                                // row found.
                                destinatario.Add(new DataEntityThier.ServizioProtocolloDRARARIX2.AnagraficaGeometri { Matricola_XML = dt.Rows[0]["matricola"].ToString() });


                                // The request describes an outgoing protocol dated today
                                // (yyyy-MM-dd) for the current year. The origin code is the
                                // transmission code trimmed and lower-cased, so " PEC " becomes
                                // "pec".
                                datiReq.AnnoEsercizio_XML = DateTime.Now.Year.ToString();
                                datiReq.TipologiaProtocollo_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.TipologiaProtocollo { IdTipologiaProtocollo_XML = F.IdTipologiaProtocollo };
                                datiReq.TipoProtocollo_XML = "uscita";
                                datiReq.DataDocumento_XML = DateTime.Now.ToString("yyyy-MM-dd");
                                datiReq.CodiceOrigineDocumento_XML = F.CodTrasmissione.Trim().ToLower();
                                datiReq.Mittenti_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.MittentiDestinatari { ListOrganigramma_XML = mittente.ToArray() };
                                datiReq.Destinatari_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.MittentiDestinatari { ListAnagraficaGeometri_XML = destinatario.ToArray() };
                                datiReq.Titolario_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.Titolario {IdArgomento_XML = F.CodArgom };


                                DataEntityThier.ServizioProtocolloDRARARIX2.DataProtocolloReturn retProtocollo = protezioneDRARARIX2.Protocolla(protezioneDRARARIX2.GuidUserDRARARIX2, datiReq);
                                // Status_XML true means a number was assigned; only from this
                                // point can a later error lead to cancellation.
                                if (retProtocollo.Status_XML)
                                {

                                    // Once numProt is set, any later failure for this document
                                    // makes the catch cancel the protocol.
                                    numProt = retProtocollo.NumeroProtocollo_XML;
                                    Directory.CreateDirectory(fromPath1);
                                    string serverPath = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
                                    // Same server-path mapping as in test mode: the local root is
                                    // dropped and the rest is appended to ServerPathDocumenti.
                                    string relPath = fromPath1.Substring(Path.GetPathRoot(fromPath1).Length);
                                    relPath = serverPath + "\\" + relPath;
                                    File.Copy(fileName, fromPath1 + "\\" + Path.GetFileName(fileName));
                                    List<DataEntityThier.ServizioProtocolloDRARARIX2.Documenti> docAllegati = new List<DataEntityThier.ServizioProtocolloDRARARIX2.Documenti>();
                                    DataEntityThier.ServizioProtocolloDRARARIX2.Documenti provM = new DataEntityThier.ServizioProtocolloDRARARIX2.Documenti();
                                    provM.AnnoProtocollo_XML = DateTime.Now.Year.ToString();
                                    provM.DataDocumento_XML = DateTime.Now.ToShortDateString();
                                    provM.NumeroProtocollo_XML = numProt;
                                    provM.TipoProtocollo_XML = "uscita";
                                    provM.TipologiaProtocollo_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.TipologiaProtocollo { IdTipologiaProtocollo_XML = F.IdTipologiaProtocollo };
                                    provM.PathDoc_XML = relPath + "\\" + Path.GetFileName(fileName);
                                    // The main document is marked as principal only for Altro;
                                    // with PEC or e-mail it carries false, like the attachments.
                                    provM.SeDocumentoPrincipale_XML = (sePEC.Checked || seEmail.Checked ? false : true);
                                    provM.SeAssociato_XML = false;
                                    provM.SeContactCenter_XML = false;
                                    provM.SeDatiSensibili_XML = false;
                                    docAllegati.Add(provM);

                                    // Common attachments are archived under the same protocol
                                    // number with the common prefix, in the order they were
                                    // picked.
                                    foreach (string sourcePath in allegati)
                                    {
                                        File.Copy(sourcePath, fromPath1 + "\\" + txtPrefissoComuni.Text.Trim() + Path.GetFileName(sourcePath));
                                        DataEntityThier.ServizioProtocolloDRARARIX2.Documenti provA = new DataEntityThier.ServizioProtocolloDRARARIX2.Documenti();
                                        provA.AnnoProtocollo_XML = DateTime.Now.Year.ToString();
                                        provA.DataDocumento_XML = DateTime.Now.ToShortDateString();
                                        provA.NumeroProtocollo_XML = numProt;
                                        provA.TipoProtocollo_XML = "uscita";
                                        provA.TipologiaProtocollo_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.TipologiaProtocollo { IdTipologiaProtocollo_XML = F.IdTipologiaProtocollo };
                                        provA.PathDoc_XML = relPath + "\\" + txtPrefissoComuni.Text.Trim() + Path.GetFileName(sourcePath);
                                        provA.SeDocumentoPrincipale_XML = false;
                                        provA.SeAssociato_XML = false;
                                        provA.SeContactCenter_XML = false;
                                        provA.SeDatiSensibili_XML = false;
                                        docAllegati.Add(provA);
                                    }

                                    if (!string.IsNullOrEmpty(pathAllegatiSingoli.Text))
                                    {
                                        // As in test mode, errors while reading the
                                        // individual-attachment folder are swallowed, and the
                                        // document is archived and sent with the attachments
                                        // gathered so far.
                                        try
                                        {
                                            // This uses a 16-character prefix match like the
                                            // test branch. A name shorter than 16 characters is
                                            // compared whole.
                                            string[] singoliEntries = Directory.GetFiles(pathAllegatiSingoli.Text).Where(x => PrimiSedici(Path.GetFileName(x)) == PrimiSedici(Path.GetFileName(fileName))).ToArray();
                                            if (singoliEntries != null)
                                            {
                                                foreach (string sourcePath in singoliEntries)
                                                {
                                                    File.Copy(sourcePath, fromPath1 + "\\" + txtPrefissoSingoli.Text.Trim() + Path.GetFileName(sourcePath));
                                                    DataEntityThier.ServizioProtocolloDRARARIX2.Documenti provS = new DataEntityThier.ServizioProtocolloDRARARIX2.Documenti();
                                                    provS.AnnoProtocollo_XML = DateTime.Now.Year.ToString();
                                                    provS.DataDocumento_XML = DateTime.Now.ToShortDateString();
                                                    provS.NumeroProtocollo_XML = numProt;
                                                    provS.TipoProtocollo_XML = "uscita";
                                                    provS.TipologiaProtocollo_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.TipologiaProtocollo { IdTipologiaProtocollo_XML = F.IdTipologiaProtocollo };
                                                    provS.PathDoc_XML = relPath + "\\" + txtPrefissoSingoli.Text.Trim() + Path.GetFileName(sourcePath);
                                                    provS.SeDocumentoPrincipale_XML = false;
                                                    provS.SeAssociato_XML = false;
                                                    provS.SeContactCenter_XML = false;
                                                    provS.SeDatiSensibili_XML = false;
                                                    docAllegati.Add(provS);
                                                }
                                            }
                                        }
                                        catch
                                        { }
                                    }


                                    // Archives the main document and every attachment under the
                                    // protocol, keyed by the recipient's matricola. The copies
                                    // must already be in the temporary folder, since the paths
                                    // reach it through the server share.
                                    protezioneDRARARIX2.ArchiviazioneDocumentaleMultipleDocsServiceFormat(DateTime.Now.Year.ToString(),
                                        "uscita",
                                        protezioneDRARARIX2.GuidUserDRARARIX2,
                                        dt.Rows[0]["matricola"].ToString(),
                                        numProt,
                                        docAllegati,
                                        DateTime.Now.ToShortDateString());

                                    // Any non-empty status message from the archive call counts as
                                    // failure. The log line is written first, then an exception
                                    // with an empty message is thrown, so the catch below cancels
                                    // the protocol without logging a second time.
                                    if (protezioneDRARARIX2.StatusMessage.ToUpper() != "")
                                    {
                                        testo = "Documento : " + fileName.Trim() + "Impossibile associare il documento principale al protocollo num.: " + numProt + ", protocollo annullato:" + retProtocollo.StatusMessage_XML;
                                        log.WriteLine(testo);
                                        throw new Exception();
                                    }
                                    //SPEDIZIONE
                                    if (sePEC.Checked || seEmail.Checked)
                                    {
                                        DataEntityThier.ServizioWorkFlow.DataSendEmailReturn dette = new  DataEntityThier.ServizioWorkFlow.DataSendEmailReturn();
                                        List<string> filePathAllegatiSrc = new List<string>();
                                        // The attachment paths are the archived ones, main
                                        // document first.
                                        foreach (DataEntityThier.ServizioProtocolloDRARARIX2.Documenti doc in docAllegati)
                                        {
                                            filePathAllegatiSrc.Add (doc.PathDoc_XML);
                                        }
                                        dette.AnnoProtocollo_XML = DateTime.Now.Year.ToString();
                                        dette.TipoProtocollo_XML = "uscita";
                                        dette.TipologiaProtocollo_XML = F.IdTipologiaProtocollo;
                                        dette.NumeroProtocollo_XML = numProt;
                                        dette.SeRispostaWorkFlow_XML = false;
                                        dette.Matricola_XML = dt.Rows[0]["matricola"].ToString();
                                        dette.IdAnagrafica_XML = "";
                                        dette.SmtpServerEmail_XML = emailService.Host;
                                        dette.SmtpSSL_XML = emailService.Ssl;
                                        dette.SmtpUserName_XML = emailService.UserName;
                                        dette.SmtpPassword_XML = emailService.Password;
                                        dette.SmtpPortNumber_XML = emailService .Port ;
                                        dette.ListAttachPath_XML = filePathAllegatiSrc.ToArray();
                                        // The From name and the From address are both the user's
                                        // address; To is the PEC or the e-mail column, according
                                        // to the option.
                                        dette.MsgFromNome_XML = dette.MsgFrom_XML = emailService.EmailUtente;
                                        dette.MsgTO_XML = sePEC.Checked ? dt.Rows[0]["PEC"].ToString() : dt.Rows[0]["email"].ToString();
                                        dette.MsgSubject_XML = F.OggettoEmail;
                                        // The header pads numProt to seven digits, so "123" gives
                                        // "Prot. Uscita N. 0000123 del " followed by today's short
                                        // date, then the form's message and the footer with its
                                        // token replaced.
                                        dette.MsgBody_XML =
                                            "Prot. Uscita N. " + numProt.Trim().PadLeft(7, '0') + " del " + DateTime.Now.ToShortDateString() + "\n\n" +
                                            F.MessaggioEmail.Trim() + "\n\n\n" +
                                            txtTestoFisso.Text.Replace("@@@@@indirizzomittente@@@@",(sePEC.Checked ? "PEC:" : "e-mail:") + emailService.EmailUtente); //Msgbody
                                        // The HTML body is the plain body with every "\n" turned
                                        // into "<br>".
                                        dette.MsgBodyHtml_XML = dette.MsgBody_XML.Replace ("\n","<br>"); //MsgBodyHtml
                                        dette.TipoInvio_XML =  sePEC.Checked ? "pec" : "em";
                                        try
                                        {
                                            // Only the first result's outcome is read. Anything
                                            // other than OK is logged with its message, then an
                                            // exception with an empty message is thrown, so the
                                            // outer catch cancels the protocol without another log
                                            // line.
                                            List<DataEntityThier.ServizioWorkFlow.DataSendEmailReturn> retInvio = emailService.SendEmail(protezioneDRARARIX2.GuidUserDRARARIX2, dette, "", "", "");
                                            if (retInvio[0].RetEsitoInvio_XML.ToUpper() != "OK")
                                            {
                                                throw new Exception(retInvio[0].RetEsitoInvio_XML);
                                            }
                                        }
                                        catch (Exception elem)
                                        {
                                            testo = "Documento : " + fileName.Trim() + "Impossibile inviare il messaggio di posta per il protocollo num.: " + numProt + ", protocollo annullato:" + elem.Message;
                                            log.WriteLine(testo);
                                            throw new Exception();
                                        }
                                    }
                                }
                                else
                                {
                                    // Protocol creation failed, so there is no number to cancel.
                                    // The client is closed and the failure logged, and the
                                    // non-empty testo suppresses the success line.
                                    protezioneDRARARIX2.CloseService();
                                    testo = "Documento : " + fileName.Trim() + " - Protocollatura non riuscita per il seguente errore: " + retProtocollo.StatusMessage_XML;
                                    log.WriteLine(testo);
                                }

                            }
                            // testo is still empty here only when the protocol, the archive and
                            // any send all succeeded.
                            if (testo == "")
                            {
                                testo = "Documento : " + fileName.Trim() + " - Protocollatura ed eventuale spedizione eseguita con successo, numero di protocollo assegnato: " + numProt;
                                log.WriteLine(testo);
                            }
                            #endregion ELABORAZIONE
                        }
                        catch (Exception ex)
                        {
                            // A line is logged here only when none has been written for this file
                            // yet, for example when a copy or a service call throws. That case
                            // logs "Elaborazione interrotta" with the error's message.
                            if (!testo.StartsWith("Documento : " + fileName.Trim())) log.WriteLine("Documento : " + fileName.Trim() + " - Elaborazione interrotta: " + ex.Message);
                            // Cancellation runs only when this file obtained a number, so
                            // documents skipped by the checks or refused by Protocolla are left
                            // alone.
                            if (numProt != "")
                            {
                                // Reference of the protocol to cancel: current year, the number
                                // obtained, outgoing, with a fixed type id.
                                DataEntityThier.ServizioProtocolloDRARARIX2.RiferimentoProtocollo estremi = new DataEntityThier.ServizioProtocolloDRARARIX2.RiferimentoProtocollo();

                                estremi.AnnoEsercizio_XML = DateTime.Now.Year.ToString();
                                estremi.NumeroProtocollo_XML = numProt;
                                estremi.TipologiaProtocollo_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.TipologiaProtocollo { IdTipologiaProtocollo_XML = "3" };
                                estremi.TipoProtocollo_XML = "uscita";
                                protezioneDRARARIX2.AnnullaProtocollo(protezioneDRARARIX2.GuidUserDRARARIX2, estremi);
                            }
                        }
                        finally
                        {
                            // The temporary copies are removed after every document, whether it
                            // succeeded or not.
                            if (Directory.Exists(fromPath1)) Directory.Delete(fromPath1, true);
                        }

                    }
                }

                // Shown after the loop even when some documents failed; the per-document results
                // are only in the log.
                MessageBox.Show("Elaborazione terminata, nella cartella LOG sono presenti i file di log con i risultati dell'elaborazione", "Protocollatura/spedizione documenti", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch (Exception ex)
            {
                // Errors outside the per-document handling, such as the mail settings or the test
                // send, end the run here.
                MessageBox.Show(ex.Message, "Elaborazione interrotta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Upper-cases a name and cuts it to at most 16 characters to pair a document with its
        /// individual attachments. For example "ABCDEFGHIJKLMNOP.pdf" and
        /// "abcdefghijklmnop_all.pdf" both give "ABCDEFGHIJKLMNOP". A shorter name keeps its
        /// extension, so "a.pdf" gives "A.PDF" and matches only a file with that same name.
        /// </summary>
        private static string PrimiSedici(string nome)
        {
            return nome.ToUpper().Substring(0, Math.Min(16, nome.Length));
        }

        private void btnricercacartella_Click(object sender, EventArgs e)
        {
            // Choosing a folder invalidates any earlier analysis. Cancelling the dialog clears the
            // path, which ControlloDati then rejects.
            btnElaboraProtocolliSpedizioni.Enabled = false;
            grpStato.Visible = false;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    pathnamefile.Text = folderBrowserDialog1.SelectedPath;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Protocollatura e spedizione documenti", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                pathnamefile.Text = "";
        }

        /// <summary>
        /// Sorts the main folder's files by recipient data. No match or several matches send a file
        /// to SCARTATI, and a missing or invalid address for the chosen channel sends it to
        /// NONINVIABILI. With the presence check on, a file without a matching individual
        /// attachment also goes to SCARTATI. The files left in the folder are the ones the
        /// processing step will read.
        /// </summary>
        private void btnAnalizzaDocumenti_Click(object sender, EventArgs e)
        {
            try
            {
                if (ControlloDati())
                {
                    if (MessageBox.Show("Confermi l'avvio del controllo?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Each file adds one to documenti and one to exactly one of the other
                        // three counters, so the total equals their sum. For example 10 files with
                        // 2 discarded and 1 unsendable show 7 sendable.
                        int documenti = 0;
                        int scartati = 0;
                        int inviabili = 0;
                        int nonInviabili = 0;

                        if (!Directory.Exists(pathnamefile.Text + "\\SCARTATI"))
                            Directory.CreateDirectory(pathnamefile.Text + "\\SCARTATI");

                        if (!Directory.Exists(pathnamefile.Text + "\\NONINVIABILI"))
                            Directory.CreateDirectory(pathnamefile.Text + "\\NONINVIABILI");

                        // Cleared for each run, so the dialog at the end lists only this analysis.
                        errori.Clear();
                        string[] fileEntries = Directory.GetFiles(pathnamefile.Text);
                        foreach (string fileName in fileEntries)
                        {

                            // An error from the lookup stops the loop and is shown by the catch at
                            // the end; files already moved stay where they are.
                            DataTable dt = getDatiIscritti(Path.GetFileNameWithoutExtension(fileName).Trim());

                            if (dt.Rows.Count == 0)
                            {
                                errori.Add(fileName + " Impossibile reperire i dati anagrafici o la matricola per la protocollazione, documento scartato");
                                // A move is a copy with overwrite followed by a delete, so a file
                                // already in SCARTATI with the same name is replaced.
                                File.Copy(fileName, Path.GetDirectoryName(fileName) + "\\SCARTATI\\" + Path.GetFileName(fileName), true);
                                File.Delete(fileName);
                                scartati = scartati + 1;
                                documenti++;
                            }
                            else
                            {
                                if (dt.Rows.Count > 1)
                                {
                                    errori.Add(fileName + " Sono presenti più anagrafiche con lo stesso codice fiscale, documento scartato");
                                    File.Copy(fileName, Path.GetDirectoryName(fileName) + "\\SCARTATI\\" + Path.GetFileName(fileName), true);
                                    File.Delete(fileName);
                                    scartati = scartati + 1;
                                    documenti++;
                                }
                                else
                                {
                                    if (sePEC.Checked && (dt.Rows[0]["Pec"]==DBNull.Value || dt.Rows[0]["Pec"].ToString().Trim() == "" || dt.Rows[0]["Pec"].ToString().IndexOf("@") == -1))
                                    {
                                        errori.Add(fileName + " Indirizzo PEC del destinatario non presente o errato, documento non inviabile");
                                        File.Copy(fileName, Path.GetDirectoryName(fileName) + "\\NONINVIABILI\\" + Path.GetFileName(fileName), true);
                                        File.Delete(fileName);
                                        nonInviabili = nonInviabili + 1;
                                        documenti++;
                                    }
                                    else if(seEmail.Checked && (dt.Rows[0]["email"]==DBNull.Value || dt.Rows[0]["email"].ToString().Trim() == "" || dt.Rows[0]["email"].ToString().IndexOf("@") == -1))
                                    {
                                        errori.Add(fileName + " Indirizzo e-mail del destinatario non presente o errato, documento non inviabile");
                                        File.Copy(fileName, Path.GetDirectoryName(fileName) + "\\NONINVIABILI\\" + Path.GetFileName(fileName), true);
                                        File.Delete(fileName);
                                        nonInviabili = nonInviabili + 1;
                                        documenti++;
                                    }
                                    else
                                    {
                                        // The presence check runs only when an
                                        // individual-attachment folder is set and the box is
                                        // ticked. Otherwise any document with a valid address is
                                        // sendable.
                                        if (!string.IsNullOrEmpty(pathAllegatiSingoli.Text) && ckControllaPresenza.Checked)
                                        {
                                            string[] singoliEntries = Directory.GetFiles(pathAllegatiSingoli.Text);
                                            
                                            // With the presence check on, a document must have at
                                            // least one individual attachment whose first 16 name
                                            // characters match its own. A name shorter than 16
                                            // characters is compared whole.
                                            if(!singoliEntries.Any(x=> PrimiSedici(Path.GetFileName(x)) == PrimiSedici(Path.GetFileName(fileName))))
                                            {
                                                errori.Add(fileName + " Impossibile reperire uno o più allegati singoli, documento scartato");
                                                File.Copy(fileName, Path.GetDirectoryName(fileName) + "\\SCARTATI\\" + Path.GetFileName(fileName), true);
                                                File.Delete(fileName);
                                                scartati = scartati + 1;
                                                documenti++;
                                            }
                                            else
                                            {
                                                documenti++;
                                                inviabili = inviabili + 1;
                                            }
                                        }
                                        else
                                        {
                                            documenti++;
                                            inviabili = inviabili + 1;
                                        }
                                    }
                                }
                            }
                        }

                        mskDocumentiInviabili.Text = inviabili.ToString();
                        mskDocumentiNonInviabili.Text = nonInviabili.ToString();
                        mskDocumentiScartati.Text = scartati.ToString();
                        mskDocumentiTot.Text = documenti.ToString();

                        grpStato.Visible = true;

                        // Stays off unless the checks below all pass. A clash throws to the catch
                        // below, which leaves the button off and skips the error-list dialog.
                        btnElaboraProtocolliSpedizioni.Enabled = false;

                        if (inviabili > 0)
                        {
                            // controllo se ci sono lo stesso allegati singoli con lo stesso nome dei documenti principali
                            bool noCopia = false;
                            if (!string.IsNullOrEmpty(pathAllegatiSingoli.Text))
                            {
                                 string[] singoliEntries = Directory.GetFiles(pathAllegatiSingoli.Text);
                                // A clash is an individual attachment whose prefixed name exists
                                // in the main folder. For example with prefix "ALL_", the
                                // attachment "X.pdf" clashes only if the main folder holds
                                // "ALL_X.pdf".
                                noCopia =  singoliEntries.Any(x => File.Exists(pathnamefile.Text + "\\" + txtPrefissoSingoli.Text.Trim() + Path.GetFileName(x)));
                            }

                            if (noCopia)
                            {
                                throw new Exception("ATTENZIONE!!! Ci sono allegati singoli che hanno lo stesso nome file dei documenti principali.\n" +
                                    "Utilizzare il campo prefisso per assegnare un prefisso comune agli allegati singoli al fine di distinguerli dai documenti principali");
                            }

                            foreach (string sourcePath in allegati)
                            {
                                // Each common attachment, with its prefix, must not share a name
                                // with a main document or with a file in the individual-attachment
                                // folder.
                                if (File.Exists(pathnamefile.Text + "\\" + txtPrefissoComuni.Text.Trim() + Path.GetFileName(sourcePath)))
                                {
                                    throw new Exception("ATTENZIONE!!! Ci sono allegati comuni che hanno lo stesso nome file dei documenti principali.\n" +
                                        "Utilizzare il campo prefisso per assegnare un prefisso comune agli allegati comuni al fine di distinguerli dai documenti principali");
                                }
                                if (File.Exists(pathAllegatiSingoli.Text + "\\" + txtPrefissoComuni.Text.Trim() + Path.GetFileName(sourcePath)))
                                {
                                    throw new Exception("ATTENZIONE!!! Ci sono allegati comuni che hanno lo stesso nome file degli allegati singoli.\n" +
                                        "Utilizzare il campo prefisso per assegnare un prefisso comune agli allegati comuni al fine di distinguerli dagli allegati singoli");
                                }

                            }

                            // The only place the processing button is enabled and highlighted.
                            btnElaboraProtocolliSpedizioni.Enabled = true;
                            btnElaboraProtocolliSpedizioni.ForeColor = System.Drawing.Color.White;
                            btnElaboraProtocolliSpedizioni.BackColor = System.Drawing.Color.BlueViolet;

                        }
                        // The list of moved files is shown only when the analysis gets this far
                        // without an exception.
                        if (errori.Count > 0)
                        {
                            CreaFormDinamica(errori, "Elenco di controllo errori riscontrati", errori.Count);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Protocollatura documenti", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Replaces the common-attachment list: it is cleared before the dialog opens, so Cancel
        /// leaves none. The box lists the names joined by ";", for example "a.pdf;b.pdf;".
        /// </summary>
        private void btnAllegati_Click(object sender, EventArgs e)
        {
            btnElaboraProtocolliSpedizioni.Enabled = false;
            grpStato.Visible = false;
            openFileDialog1.Multiselect = true;
            allegati.Clear();
            txtAllegati.Text = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (string sourcePath in openFileDialog1.FileNames)
                {
                    allegati.Add(sourcePath);
                    txtAllegati.Text = txtAllegati.Text + Path.GetFileName(sourcePath) + ";";
                }
            }
            else
                txtAllegati.Text = "";
        }

        /// <summary>
        /// Returns the register rows for a fiscal code taken from a file name. Single quotes are
        /// doubled before the code is put into the SQL literal, so O'X becomes O''X. Each query
        /// keeps only the person's highest matricola in that register, leaving out the listed
        /// position types. More than one row can come back when several people share the code or
        /// the left join with Contatti gives several rows. If no register option is checked, the
        /// table comes back empty.
        /// </summary>
        private DataTable getDatiIscritti(string codiceFiscale)
        {
            DataTable dt = new DataTable();
            try
            {
                if (codiceFiscale != null)
                    codiceFiscale = codiceFiscale.Replace("'", "''");
                // Albo reads DatiIscritto and ignores positions IA, AS, CS and ES when taking the
                // highest matricola; this option is checked by default, and the STP and Registro
                // options are disabled in the designer.
                if(seAlbo.Checked)
                    dt = _dataInterface.returnData("*", "AnagraficaPersona left join Contatti on AnagraficaPersona.IdAnagrafica = Contatti.IdAnagraficaCnt inner Join DatiIscritto on DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                        " isnull(AnagraficaPersona.CodiceFiscale,'') = '" + codiceFiscale.Trim() + "' and Datiiscritto.Matricola in (select max(dd.matricola) from DatiIscritto dd  inner join AnagraficaPersona ana on dd.IdAnagrafica = Ana.IdAnagrafica and ana.CodiceFiscale = '" + codiceFiscale.Trim() + "' where dd.tipoPosizionegiuridica NOT IN ('IA','AS','CS','ES'))","");
                // STP reads DatiSocProf and leaves out position SA.
                if(seSTP.Checked)
                    dt = _dataInterface.returnData("*", "AnagraficaPersona left join Contatti on AnagraficaPersona.IdAnagrafica = Contatti.IdAnagraficaCnt inner Join DatiSocProf on DatiSocProf.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                        " isnull(AnagraficaPersona.CodiceFiscale,'') = '" + codiceFiscale.Trim() + "' and DatiSocProf.Matricola in (select max(dd.matricola) from DatiSocProf dd  inner join AnagraficaPersona ana on dd.IdAnagrafica = Ana.IdAnagrafica and ana.CodiceFiscale = '" + codiceFiscale.Trim() + "' where dd.tipoPosizionegiuridica <> 'SA')", "");
                // Registro reads DatiPraticante and leaves out position AP.
                if(seRegistro.Checked)
                    dt = _dataInterface.returnData("*", "AnagraficaPersona left join Contatti on AnagraficaPersona.IdAnagrafica = Contatti.IdAnagraficaCnt inner Join DatiPraticante on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                        " isnull(AnagraficaPersona.CodiceFiscale,'') = '" + codiceFiscale.Trim() + "' and DatiPraticante.Matricola in (select max(dd.matricola) from DatiPraticante dd  inner join AnagraficaPersona ana on dd.IdAnagrafica = Ana.IdAnagrafica and ana.CodiceFiscale = '" + codiceFiscale.Trim() + "' where dd.tipoPosizionegiuridica <> 'AP')", "");
                
                return dt;
            }
            catch (Exception ex)
            {
                // Rethrown with the message only. The analysis shows it in a message box, while
                // the processing run logs it for the current document and moves on.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds and shows a fixed-size modal dialog with one line per message, an occurrence
        /// count and an OK button. A count of zero leaves the label empty. Errors while building it
        /// are rethrown with a prefix and shown by the analysis handler's catch.
        /// </summary>
        private void CreaFormDinamica(List<string> strElenco, string intestazione, int count)
        {
            try
            {
                Form prompt;
                prompt = new Form() { Width = 1100, Height = 450, FormBorderStyle = FormBorderStyle.FixedDialog, Text = intestazione, ControlBox = false, StartPosition = FormStartPosition.CenterScreen };
                string strOccorrenze = "";
                if (count > 0)
                {
                    strOccorrenze = "Occorrenze (" + count + ")";
                }

                Label labelOcc = new Label() { Left = 0, Top = 20, Text = strOccorrenze };

                var textBox = new TextBox { Left = 30, Top = 40, Width = 900, Height = 300, Multiline = true, ScrollBars = ScrollBars.Vertical };
                foreach (string s in strElenco)
                {
                    textBox.Text = textBox.Text + s + "\r\n";
                }

                Button confirmation = new Button() { Text = "OK", Left = 1000, Width = 40, Height = 30, Top = 380, DialogResult = DialogResult.OK };
                // OK carries DialogResult.OK, which closes the modal dialog by itself; this
                // handler closes it as well.
                confirmation.Click += (sender5, e5) => { prompt.Close(); };
                prompt.Controls.Add(textBox);
                prompt.Controls.Add(confirmation);
                prompt.Controls.Add(labelOcc);
                prompt.AcceptButton = confirmation;

                prompt.ShowDialog();
            }
            catch (Exception ex)
            {
                throw new Exception("Errore elaborazione pannello finale per la visualizzazione degli errori: " + ex.Message);
            }

        }

        /// <summary>
        /// Fires both when PEC becomes checked and when it is cleared. Either way processing is
        /// disabled and test mode is switched back on, so a real send needs the user to clear the
        /// test box again.
        /// </summary>
        private void sePEC_CheckedChanged(object sender, EventArgs e)
        {
            btnElaboraProtocolliSpedizioni.Enabled = false;
            ckTestInvio.Visible = true;
            ckTestInvio.Checked = true;
        }

        /// <summary>
        /// Same as for PEC: any change to this option disables processing and turns test mode back
        /// on.
        /// </summary>
        private void seEmail_CheckedChanged(object sender, EventArgs e)
        {
            btnElaboraProtocolliSpedizioni.Enabled = false;
            ckTestInvio.Visible = true;
            ckTestInvio.Checked = true;
        }

        /// <summary>
        /// With Altro nothing is mailed, so the test box is hidden and cleared and the button reads
        /// "Protocolla". Leaving Altro restores the send wording and checks the test box again.
        /// </summary>
        private void seAltro_CheckedChanged(object sender, EventArgs e)
        {
            btnElaboraProtocolliSpedizioni.Enabled = false;
            if (seAltro.Checked)
            {
                btnElaboraProtocolliSpedizioni.Text = "Protocolla";
                ckTestInvio.Visible = false;
                ckTestInvio.Checked = false;
            }
            else
            {
                btnElaboraProtocolliSpedizioni.Text = "Protocolla ed invia";
                ckTestInvio.Visible = true;
                ckTestInvio.Checked = true;
            }
        }

        /// <summary>
        /// Choosing a new folder invalidates the analysis. Cancelling clears the path, which turns
        /// off matching and presence checks for individual attachments.
        /// </summary>
        private void btnAllegatiSingoli_Click(object sender, EventArgs e)
        {
            btnElaboraProtocolliSpedizioni.Enabled = false;
            grpStato.Visible = false;
            if (folderBrowserDialog2.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    pathAllegatiSingoli.Text = folderBrowserDialog2.SelectedPath;
                
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Protocollatura e spedizione documenti", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                pathAllegatiSingoli.Text = "";
        }

        /// <summary>
        /// The presence check changes which documents the analysis keeps, so the counts are hidden
        /// and processing stays disabled until the analysis is run again.
        /// </summary>
        private void ckControllaPresenza_CheckedChanged(object sender, EventArgs e)
        {
            btnElaboraProtocolliSpedizioni.Enabled = false;
            grpStato.Visible = false;
        }
    }
}
