/*
 * Runs two batch flows that register outgoing protocol entries for a list of people and deliver
 * the related letters. The first reads parameters from a dialog and selects recipients with the
 * form's print conditions. For each person it then requests a protocol number from the DRARARIX2
 * service, emails a notice quoting it, and cancels the number if the email fails. The second
 * previews Word letters and, after confirmation, takes each row of dtProtAut in turn: it prints
 * PDFs into a timestamped work folder, validates and archives the row's protocol number,
 * optionally copies the files locally and, for some models, emails them. Both gather skipped
 * recipients in a text log shown at the end through CreaFormDinamica, and both restore the default
 * cursor in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataEntityThier;
using System.Configuration;
using System.IO;

namespace LanveVel
{
    public partial class FrmStampaListeRegistri : childForm
    {
        #region funzioni per la protocollatura automatica 
        /// <summary>
        /// For each recipient found by the selected model, obtains a new outgoing protocol number
        /// and sends an email that quotes it. A person with no email is skipped, and a number whose
        /// email fails is cancelled again. Row failures are logged so the batch continues; only
        /// errors outside the row loop, or from the cancellation call itself, stop the run.
        /// </summary>
        void ProtocollAutomatDRARARIX2SoloMessaggioEmail()
        {
            string percorsoStampaPdf;
            DataEntityThier.EmailDRARARIX2 mail = new DataEntityThier.EmailDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            percorsoStampaPdf = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];

            try
            {
                // Loads the current user's SMTP account; its host, port, credentials and sender
                // address are copied into every send request below.
                mail.GetEmailSettings(Program.idutente, "smtp");

                // The form collects the protocol parameters: classification, object, transmission
                // code, organigramma, and email subject and text. They are read from its
                // properties after Show and Dispose return, and ConfermaProt false means the user
                // abandoned.
                FrmProtocollazioneAutomaticaDRARARIX2 frmTID = new FrmProtocollazioneAutomaticaDRARARIX2();
                frmTID.TipoFunzione = "con invio email";
                frmTID.Show();
                frmTID.Dispose();
                if (!frmTID.ConfermaProt) return;

                if (!ControlloDatiProtAutomatica()) return;

                // The transmission code must contain "EM" in any case, so "em" or "PEM" pass and
                // "RA" is rejected, because every message here goes out with TipoInvio "em".
                if (frmTID.CodTrasmissione.IndexOf("EM", StringComparison.InvariantCultureIgnoreCase) == -1)
                {
                    MessageBox.Show("La modalità di trasmissione selezionata nei parametri di protocollatura non coincide con la modalità di spedizione prevista (INVIO INTERNET)"
                        , "Protocollatura e spedizione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                PreparaDatiStampa paramStampe = new PreparaDatiStampa(Program.dataSistemaAccesso);
                string campi = "", tabelle = "";
                // CreaCondizioni fills paramStampe from the form's filters, and EstraiDati(true)
                // turns them into the condition string passed to returnData for both models.
                CreaCondizioni(paramStampe);
                string condizioni = (string)paramStampe.EstraiDati(true);
                DataTable dtRisult = new DataTable();
                // Only models "1001" and "1002" are handled; any other value leaves dtRisult
                // empty, so the run ends at the "no names found" warning.
                switch (cboModelli.SelectedValue.ToString())
                {
                    case "1001":
                        campi = "Matricola, Cognome, Nome, email";
                        // Register members come from ViewAlboWord, ordered by surname and then
                        // name.
                        dtRisult = dataInterface.returnData(campi, "ViewAlboWord", condizioni, "Cognome, Nome");
                        break;
                    case "1002":
                        // An empty string from the dialog means it was cancelled, and the method
                        // returns before any protocol is created.
                        string condOrdinanza = ShowDialogDataManager();
                        if (condOrdinanza == "") return;
                        // The trainee's email is aliased to Email. DataRow column lookup ignores
                        // case when no exact-case match exists, so dr["email"] and dr["matricola"]
                        // below resolve for both models.
                        campi = "DatiPraticante.Matricola, Cognome, Nome, emailPraticante As Email";
                        tabelle = "DatiPraticante Inner Join ViewRegistroWord On DatiPraticante.IdDatiPraticante = ViewRegistroWord.IdDatiPraticante";
                        // The whole condition text is lowercased, and the matricola and position
                        // fields are then qualified so they resolve against DatiPraticante in the
                        // join. The lowercasing also applies to any literal values inside the
                        // conditions.
                        condizioni = condizioni.ToLower().Replace("matricola", "DatiPraticante.Matricola").Replace("tipoposizionegiuridica", "DatiPraticante.TipoPosizioneGiuridica");
                        condizioni += ComunicazioneNuovaOrdinanzaEsamiStatoWhereAggiuntiva(condOrdinanza);
                        dtRisult = dataInterface.returnData(campi, tabelle, condizioni, "Cognome, Nome");
                        break;
                }
                if (dtRisult.Rows.Count == 0)
                {
                    MessageBox.Show("Nessun nominativo trovato per la ricerca", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Nothing is protocolled until the user confirms the total count.
                if (MessageBox.Show("Tot. nominativi trovati: " + dtRisult.Rows.Count + Environment.NewLine + "Conferma protocollazione?", cboModelli.Text, MessageBoxButtons.YesNo) == DialogResult.No) return;

                // One client is shared by all rows; its parameter properties are reassigned at the
                // start of each row.
                ProtocollazioneAutomaticaDRARARIX2 protocollatoreTID = new ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
                string numProt = "", emailFileLog = "";
                int numErr = 0;

                foreach (DataRow dr in dtRisult.Rows)
                {
                    // A null or blank email counts as an error, and the row is skipped without
                    // requesting a protocol number.
                    if (dr["email"] == DBNull.Value || string.IsNullOrEmpty(dr["email"].ToString().Trim()))
                    {
                        emailFileLog += "Matricola:" + dr["Matricola"].ToString() + " - Impossibile includere il geometra nella spedizione perché non ha un indirizzo di posta valido\n";
                        numErr++;
                        continue;
                    }
                    // numErrPrima holds the count before this row, so the catch below can tell
                    // whether the failure was already logged. numProt is reset so that only a
                    // number obtained for this row can be cancelled.
                    int numErrPrima = numErr;
                    numProt = "";
                    try
                    {
                        //Parametri specifici per la protocollatura automatica DRARARIX2
                        var org = new List<DataEntityThier.ServizioProtocolloDRARARIX2.Organigramma>();
                        var ana = new List<DataEntityThier.ServizioProtocolloDRARARIX2.AnagraficaGeometri>();

                        // The sender is the organigramma entry picked on the form; each request
                        // carries exactly one sender and one recipient.
                        org.Add(new DataEntityThier.ServizioProtocolloDRARARIX2.Organigramma() { IdOrganigramma_XML = frmTID.Codorganigramma});

                        protocollatoreTID.CodArg = frmTID.CodArgom;
                        protocollatoreTID.DescOggetto = frmTID.DescOggetto;
                        protocollatoreTID.CodTrasmissione = frmTID.CodTrasmissione;
                        protocollatoreTID.IdOrganigramma = frmTID.Codorganigramma;
                        protocollatoreTID.IdTipologiaProtocollo = frmTID.IdTipologiaProtocollo;

                        var dataProtRequest = new DataEntityThier.ServizioProtocolloDRARARIX2.DataProtocolloRequest();
                        ana.Clear();

                        // The recipient is identified only by the person's matricola.
                        ana.Add(new DataEntityThier.ServizioProtocolloDRARARIX2.AnagraficaGeometri() { Matricola_XML = dr["matricola"].ToString() });

                        // Year and document date come from the local clock when the row is
                        // processed; DataDocumento uses the yyyy-MM-dd format.
                        dataProtRequest.AnnoEsercizio_XML = DateTime.Now.Year.ToString();
                        dataProtRequest.TipologiaProtocollo_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.TipologiaProtocollo() { IdTipologiaProtocollo_XML = frmTID.IdTipologiaProtocollo };
                        dataProtRequest.TipoProtocollo_XML = "uscita";
                        dataProtRequest.DataDocumento_XML = DateTime.Now.ToString("yyyy-MM-dd");
                        // The document origin is the transmission code trimmed and lowercased, so
                        // " EM " becomes "em".
                        dataProtRequest.CodiceOrigineDocumento_XML = frmTID.CodTrasmissione.Trim().ToLower();
                        dataProtRequest.Mittenti_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.MittentiDestinatari() { ListOrganigramma_XML = org.ToArray() };
                        dataProtRequest.Destinatari_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.MittentiDestinatari() { ListAnagraficaGeometri_XML = ana.ToArray() };
                        dataProtRequest.Titolario_XML = new DataEntityThier.ServizioProtocolloDRARARIX2.Titolario() { IdArgomento_XML = frmTID.CodArgom };

                        // Protocolla returns a status flag, the new number and a status message;
                        // only Status true yields a number to email.
                        var dataProt = protocollatoreTID.Protocolla(protocollatoreTID.GuidUserDRARARIX2, dataProtRequest);
                        if (dataProt.Status_XML == true)
                        {
                            numProt = dataProt.NumeroProtocollo_XML;
                            //Se il protocollo è valido spedisco il messaggio di posta
                            var dsrIn = new DataEntityThier.ServizioWorkFlow.DataSendEmailReturn();
                            // The send request identifies the protocol just obtained by year,
                            // "uscita", tipologia and number.
                            dsrIn.AnnoProtocollo_XML = DateTime.Now.Year.ToString();
                            dsrIn.TipoProtocollo_XML = "uscita";
                            dsrIn.TipologiaProtocollo_XML = frmTID.IdTipologiaProtocollo;
                            dsrIn.NumeroProtocollo_XML = numProt;
                            dsrIn.SeRispostaWorkFlow_XML = false;
                            dsrIn.Matricola_XML = dr["matricola"].ToString();
                            dsrIn.IdAnagrafica_XML = "";
                            dsrIn.SmtpServerEmail_XML = mail.Host;
                            dsrIn.SmtpSSL_XML = mail.Ssl;
                            dsrIn.SmtpUserName_XML = mail.UserName;
                            dsrIn.SmtpPassword_XML = mail.Password;
                            dsrIn.SmtpPortNumber_XML = mail.Port;
                            dsrIn.MsgFrom_XML = dsrIn.MsgFromNome_XML = mail.EmailUtente;
                            dsrIn.MsgTO_XML = dr["email"].ToString();
                            dsrIn.MsgSubject_XML = frmTID.OggettoEmail;
                            // The number is trimmed and zero-padded to seven digits, so "123"
                            // becomes "0000123". It is followed by today's short date and the
                            // form's message text.
                            dsrIn.MsgBody_XML = "Prot. Uscita N. " + numProt.Trim().PadLeft(7, '0') + " del " + DateTime.Now.ToShortDateString() + "\n\n" + frmTID.MessaggioEmail.Trim() + "\n\n\n";
                            // The HTML body is the plain body with each newline turned into <br>.
                            dsrIn.MsgBodyHtml_XML = dsrIn.MsgBody_XML.Replace("\n", "<br>");
                            dsrIn.TipoInvio_XML = "em";
                            try
                            {
                                var retDSR = mail.SendEmail(protocollatoreTID.GuidUserDRARARIX2, dsrIn, "", "", "");
                                // Only the first result is checked, and "ok" in any case counts as
                                // success; any other text is raised so the handler below records
                                // it.
                                if (retDSR[0].RetEsitoInvio_XML.ToUpper() != "OK") throw new Exception(retDSR[0].RetEsitoInvio_XML);
                            }
                            catch (Exception err)
                            {
                                emailFileLog += "Indirizzo:" + dr["email"].ToString() + " Impossibile inviare il messaggio di posta per il protocollo num.: " + numProt + ", protocollo annullato:" + err.Message + "\n";
                                numErr++;
                                // The empty throw sends control to the outer catch. There numErr
                                // already differs from numErrPrima, so nothing is logged twice,
                                // and numProt is set, so the fresh number is cancelled.
                                throw new Exception();
                            }
                        }
                        else
                        {
                            // With a failed status no number was assigned, so the row is logged
                            // and counted but nothing is cancelled.
                            protocollatoreTID.CloseService();
                            emailFileLog += "Indirizzo:" + dr["email"].ToString() + " - Protocollatura non riuscita per il seguente errore: \n" + dataProt.StatusMessage_XML + "\n";
                            numErr++;
                        }
                    }
                    catch (Exception err)
                    {
                        // Logs only failures not recorded yet, such as exceptions thrown by
                        // Protocolla itself.
                        if (numErr == numErrPrima)
                        {
                            emailFileLog += "Matricola:" + dr["Matricola"].ToString() + " - Errore durante la protocollatura: " + err.Message + "\n";
                            numErr++;
                        }
                        //Annullamento di un protocollo non andato a buon fine
                        if (numProt != "")
                        {
                            // Cancellation targets this year's outgoing protocol with the number
                            // in numProt. An exception from AnnullaProtocollo is not caught here
                            // and ends the whole run through the outer handler.
                            var rifp = new DataEntityThier.ServizioProtocolloDRARARIX2.RiferimentoProtocollo();
                            rifp.AnnoEsercizio_XML = DateTime.Now.Year.ToString();
                            rifp.NumeroProtocollo_XML = numProt;
                            var tipPro = new DataEntityThier.ServizioProtocolloDRARARIX2.TipologiaProtocollo();
                            tipPro.IdTipologiaProtocollo_XML = "3";
                            rifp.TipologiaProtocollo_XML = tipPro;
                            rifp.TipoProtocollo_XML = "uscita";
                            protocollatoreTID.AnnullaProtocollo(protocollatoreTID.GuidUserDRARARIX2, rifp);
                        }
                    }
                }

                // A non-empty log means at least one row was skipped or failed; the log and the
                // error count are shown before the summary message.
                if (!string.IsNullOrEmpty(emailFileLog))
                {
                    CreaFormDinamica(emailFileLog, "Elenco di controllo errori riscontrati", numErr);
                    MessageBox.Show("Elaborazione terminata con errori.", "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else MessageBox.Show("Elaborazione terminata con successo.", "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // Reached for failures outside the per-row handler, such as loading settings, the
                // query or a failed cancellation. Rows processed before the failure keep their
                // protocol numbers and sent emails.
                MessageBox.Show(ex.Message, "Elaborazione interrotta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Produces, protocols and delivers letters from Word models for the rows in dtProtAut. It
        /// runs a preview first. After the user confirms, it prints each row's PDFs, validates and
        /// archives the row's existing protocol number, optionally copies the PDFs to a local
        /// folder, and sends them by email or PEC for the models that need it. Any exception stops
        /// the batch, and rows finished before it keep their effects.
        /// </summary>
        void ProtocollazioneAutomatica()
        {
            string emailFileLog = "", percorsoStampaPdf, percorsoCopiaStampaPdf = "";
            int numErr = 0;
            // Stays null until the preview starts, which tells the error handler that this run
            // cannot have started any Word process yet.
            HashSet<int> wordPidsPreesistenti = null;

            DataEntityThier.Email mail = new DataEntityThier.Email(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);

            try
            {
                // The account loaded depends on the model name: the plain SMTP account for the
                // PEC-closure request and the PEC account for the two trainee models. Other models
                // load no account and send nothing.
                if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1) mail.GetEmailSettings(Program.idutente, "smtp");
                if (cboModelli.Text.ToLower().IndexOf("comunicazione iscrizione praticanti") != -1 || cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                {
                    mail.GetEmailSettings(Program.idutente, "smtppec");
                }

                FrmProtocollazioneAutomatica frm = new FrmProtocollazioneAutomatica();
                // Matching is by substring of the lowercased combo text; if several phrases match,
                // the last assignment wins.
                if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1) frm.TipoFunzione = "cipag richiesta chiusura pec";
                if (cboModelli.Text.ToLower().IndexOf("firma digitale cancellati") != -1) frm.TipoFunzione = "richiesta revoca firma digitale cancellati";
                if (cboModelli.Text.ToLower().IndexOf("firma digitale iscritti sospesi") != -1) frm.TipoFunzione = "richiesta revoca firma digitale iscritti sospesi";
                if (cboModelli.Text.ToLower().IndexOf("comunicazione iscrizione praticanti") != -1 || cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                {
                    frm.TipoFunzione = "con invio email";
                }
                frm.Show();
                frm.Dispose();
                if (!frm.ConfermaProt) return;

                if (!ControlloDatiProtAutomatica()) return;

                percorsoCopiaStampaPdf = "";
                // Cancelling the folder dialog leaves the path empty, which disables the local
                // copies later, just as answering No does.
                if (MessageBox.Show("Salvare i documenti (pdf) su un percorso locale ?", "Protocollazione automatica", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    fbd.Description = "Seleziona il percorso di destinazione";
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        percorsoCopiaStampaPdf = fbd.SelectedPath;
                    }
                    fbd.Dispose();
                }

                this.Cursor = Cursors.WaitCursor;
                // Snapshot of the Word process ids taken before the preview, so only Word
                // instances started by this run are ended later.
                wordPidsPreesistenti = new HashSet<int>();
                foreach (System.Diagnostics.Process wp in System.Diagnostics.Process.GetProcessesByName("WinWord")) wordPidsPreesistenti.Add(wp.Id);

                // Loads the selected model's file path and type; the same table serves the preview
                // and every row's main letter.
                DataTable dtr = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Idmodelli = " +
                                        cboModelli.SelectedValue.ToString(), "");
                // The first argument true runs the preview pass, with no row, output path or start
                // sheet.
                StampaLettereProtocollAutomatica(true, null, "", 0, dtr);

                this.Cursor = Cursors.Default;

                // Answering No returns here: no protocol is validated and the Word processes are
                // left running.
                if (MessageBox.Show("Conferma elaborazione (prima verificare i documenti prodotti) ?", "Protocollazione automatica", MessageBoxButtons.YesNo) == DialogResult.No) return;

                this.Cursor = Cursors.WaitCursor;

                // Every WinWord process started since the preview began is ended; Word processes
                // that were already running are left alone. The short pause after each gives Word
                // time to release the files produced by the preview.
                var processi = System.Diagnostics.Process.GetProcessesByName("WinWord");
                foreach (var p in processi)
                {
                    if (wordPidsPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    System.Threading.Thread.Sleep(200);
                }
                // Each run gets a new work folder named with an 18-digit timestamp down to
                // ten-thousandths of a second. It holds every PDF of the run and is deleted at the
                // end or on failure.
                pathCartellaTmpProtAut = ConfigurationManager.AppSettings[Program.prefixTest + "PathProtocolloDocumentiTmp"] + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                Directory.CreateDirectory(pathCartellaTmpProtAut);

                string nomeFilePdf = "", nomeFilePdf2 = "", pathFileStampaPdf = "", pathFileStampaPdf2 = "";
                string strAppoggio;
                // Server document root that replaces the drive or share of each local PDF path
                // before archiving.
                percorsoStampaPdf = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
                // The start sheet is the typed number minus one, increased before each row. Typing
                // 3 gives 2, so rows print from sheets 3, 4, 5 and so on. An empty box or 1 gives
                // 0, which never grows, and non-numeric text throws before any row.
                int iFoglioDa = foglioda.Text.Trim() != "" ? Convert.ToInt32(foglioda.Text) - 1 : 0;

                // ciclo
                foreach (DataRow dr in dtProtAut.Rows)
                {
                    // A stamp of the form yyyyMMdd_HHmmss with one-second resolution; together
                    // with the model name and the matricola it forms the PDF file name.
                    strAppoggio = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + "_" +
                                    DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');
                    nomeFilePdf = cboModelli.Text + " " + dr["Matricola"].ToString() + " " + strAppoggio + ".pdf";
                    pathFileStampaPdf = pathCartellaTmpProtAut + "\\" + nomeFilePdf;
                    // Only the concluded-traineeship model produces a second PDF, the certificate.
                    // For every other model pathFileStampaPdf2 stays empty, and the later checks
                    // rely on that.
                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        nomeFilePdf2 = "RE - Certificazione Concluso Tirocinio " + dr["Matricola"].ToString() + " " + strAppoggio + ".pdf";
                        pathFileStampaPdf2 = pathCartellaTmpProtAut + "\\" + nomeFilePdf2;
                    }

                    if (iFoglioDa > 0) iFoglioDa++;
                    // Prints this row's letter to its PDF path in the work folder, at the current
                    // start sheet.
                    StampaLettereProtocollAutomatica(false, dr, pathFileStampaPdf, iFoglioDa, dtr);

                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        // Finds the certificate model by type RE and code; if no such model
                        // exists, Rows[0] throws and the run stops.
                        strAppoggio = "TipologiaModello = 'RE' And LOWER(codicemodello) LIKE '%certificazione concluso tirocinio%'";
                        DataTable dtStampQuest;
                        dtStampQuest = dataInterface.returnData("IdModelli", "TabDefModelliWord", strAppoggio, "");
                        DataTable dtr2 = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Idmodelli = " + dtStampQuest.Rows[0]["IdModelli"].ToString(), "");
                        StampaLettereProtocollAutomatica(false, dr, pathFileStampaPdf2, iFoglioDa, dtr2);
                    }

                    // A fresh protocol client is created for each row, with the classification
                    // chosen on the form.
                    DataEntityThier.ProtocollazioneAutomatica protocollatore = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
                    protocollatore.CodSettore = frm.CodCategoria;
                    protocollatore.CodArg0 = frm.CodArgom1;
                    protocollatore.CodArg1 = frm.CodArgom2;
                    protocollatore.CodArg2 = frm.CodArgom3;
                    protocollatore.DescOggetto = frm.DescOggetto;
                    protocollatore.CodTrasmissione = frm.CodTrasmissione;
                    // The PEC-closure request always gets one external entity, even an empty one,
                    // while the digital-signature revocations add it only when it is filled. Other
                    // models leave ListaEntiEsterni unset.
                    if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1)
                    {
                        var listaEnti = new List<string>();
                        listaEnti.Add(frm.RifEnteEsterno);
                        protocollatore.ListaEntiEsterni = listaEnti;
                    }
                    if (cboModelli.Text.ToLower().IndexOf("firma digitale cancellati") != -1 || cboModelli.Text.ToLower().IndexOf("firma digitale iscritti sospesi") != -1)
                    {
                        var listaEnti = new List<string>();
                        if (frm.RifEnteEsterno != "") listaEnti.Add(frm.RifEnteEsterno);
                        protocollatore.ListaEntiEsterni = listaEnti;
                    }

                    //VALIDAZIONE PROTOCOLLO + ARCHIVIAZIONE DOCUMENTALE
                    protocollatore.ValidazioneProtocollo(System.DateTime.Now.Year.ToString(), "USCITA", Program.idutente.ToString(), dr["Matricola"].ToString(), dr["NumProt"].ToString());
                    if (protocollatore.StatusMessage.ToUpper() != "OK") throw new Exception("Errore nella fase di validazione del protocollo num. " + dr["NumProt"].ToString() + " per la matricola " + dr["Matricola"].ToString());

                    // The local path's root is replaced by the server root. D:\work\x.pdf loses
                    // "D:\" and becomes percorsoStampaPdf + "\work\x.pdf", so the archive receives
                    // a path under the server root.
                    string filePDFCopiaServer = pathFileStampaPdf.Substring(Path.GetPathRoot(pathFileStampaPdf).Length);
                    filePDFCopiaServer = percorsoStampaPdf + "\\" + filePDFCopiaServer;
                    var listaDoc = new List<string>();
                    listaDoc.Add(filePDFCopiaServer);
                    // When present, the certificate is archived under the same protocol as the
                    // letter.
                    if (pathFileStampaPdf2 != "")
                    {
                        filePDFCopiaServer = pathFileStampaPdf2.Substring(Path.GetPathRoot(pathFileStampaPdf2).Length);
                        filePDFCopiaServer = percorsoStampaPdf + "\\" + filePDFCopiaServer;
                        listaDoc.Add(filePDFCopiaServer);
                    }
                    protocollatore.ArchiviazioneDocumentaleMultipleDocs(DateTime.Now.Year.ToString(), "USCITA", Program.idutente.ToString(), dr["Matricola"].ToString(), dr["NumProt"].ToString(),
                        listaDoc, DateTime.Now.ToShortDateString());
                    // Unlike validation, archiving reports success with an empty StatusMessage;
                    // any text stops the run.
                    if (protocollatore.StatusMessage.ToUpper() != "") throw new Exception("Errore nella fase di archiviazione documentale - protocollo num. " + dr["NumProt"].ToString() + ", matricola " + dr["Matricola"].ToString());

                    // Copies are named "Matricola Cognome Nome.pdf" and overwrite any existing
                    // file of that name.
                    if (percorsoCopiaStampaPdf != "")
                    {
                        strAppoggio = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + ".pdf";
                        File.Copy(pathFileStampaPdf, percorsoCopiaStampaPdf + "\\" +strAppoggio, true);
                        if (pathFileStampaPdf2 != "")
                        {
                            if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                            {
                                strAppoggio = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + " Certificazione concluso tirocinio.pdf";
                                File.Copy(pathFileStampaPdf2, percorsoCopiaStampaPdf + "\\" + strAppoggio, true);
                            }   
                        }
                    }

                    // Attachment paths and display names are paired by position in these two
                    // lists, which are rebuilt for every row.
                    var listaAllegatiPhSend = new List<string>();
                    var listaAllegatiNameSend = new List<string>();
                    if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1)
                    {
                        strAppoggio = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + ".pdf";

                        // Sent from the user's own address to the recipient chosen on the form,
                        // with the PDF attached as "Matricola Cognome Nome.pdf"; any answer but
                        // "OK" stops the run.
                        strAppoggio = mail.SendEmail(mail.UserName, mail.Password, mail.Host, Convert.ToInt32(mail.Port), mail.Ssl
                            , mail.EmailUtente, mail.EmailUtente, frm.EmailAnaMittDest, frm.OggettoEmail, frm.MessaggioEmail
                            , "", pathFileStampaPdf, strAppoggio, percorsoStampaPdf);

                        if (strAppoggio.ToUpper() != "OK")
                        {
                            throw new Exception("Errore invio email per la matricola " + dr["Matricola"].ToString() + ": " + strAppoggio);
                        }
                    }
                    if (cboModelli.Text.ToLower().IndexOf("comunicazione iscrizione praticanti") != -1)
                    {
                        // An address is accepted when it merely contains "@". A missing one is
                        // logged with the professional's details and counted, and processing goes
                        // on to the next send.
                        if (dr["PecProf"].ToString().IndexOf("@") != -1)
                        {
                            strAppoggio = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + ".pdf";
                            strAppoggio = mail.SendEmail(mail.UserName, mail.Password, mail.Host, Convert.ToInt32(mail.Port), mail.Ssl
                            , mail.UserName, mail.UserName, dr["PecProf"].ToString().Trim(), frm.OggettoEmail, frm.MessaggioEmail
                            , "", pathFileStampaPdf, strAppoggio, percorsoStampaPdf);
                            if (strAppoggio.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio PEC per la matricola " + dr["Matricola"].ToString() + ": " + strAppoggio);
                            }
                        }
                        else
                        {
                            emailFileLog = emailFileLog + dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim()
                                + " (" + dr["MatricolaProf"].ToString().Trim()
                                + " " + dr["CognomeProf"].ToString().Trim()
                                + " " + dr["NomeProf"].ToString().Trim() + ")" + Environment.NewLine;
                            numErr = numErr + 1;
                        }
                        // The trainee's own address is handled the same way; a failed send stops
                        // the run, while a missing address is only logged.
                        if (dr["emailPraticante"].ToString().IndexOf("@") != -1)
                        {
                            strAppoggio = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + ".pdf";
                            strAppoggio = mail.SendEmail(mail.UserName, mail.Password, mail.Host, Convert.ToInt32(mail.Port), mail.Ssl
                            , mail.UserName, mail.UserName, dr["emailPraticante"].ToString().Trim(), frm.OggettoEmail, frm.MessaggioEmail
                            , "", pathFileStampaPdf, strAppoggio, percorsoStampaPdf);
                            if (strAppoggio.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio email (al praticante stesso) per la matricola " + dr["Matricola"].ToString() + ": " + strAppoggio);
                            }
                        }
                        else
                        {
                            emailFileLog = emailFileLog + dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim()
                               + " (email praticante)" + Environment.NewLine;
                            numErr = numErr + 1;
                        }
                    }
                    // The professional receives the letter alone. The certificate is appended to
                    // the lists only afterwards, so the trainee gets both the letter and the
                    // certificate.
                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        strAppoggio = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + ".pdf";
                        listaAllegatiPhSend.Add(pathFileStampaPdf);
                        listaAllegatiNameSend.Add(strAppoggio);
                        if (dr["PecProf"].ToString().IndexOf("@") != -1)
                        {
                            strAppoggio = mail.SendEmailAllegatiMultipli(mail.UserName, mail.Password, mail.Host, Convert.ToInt32(mail.Port), mail.Ssl
                            , mail.UserName, mail.UserName, dr["PecProf"].ToString().Trim(), frm.OggettoEmail, frm.MessaggioEmail
                            , "", listaAllegatiPhSend, listaAllegatiNameSend, percorsoStampaPdf);
                            if (strAppoggio.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio PEC per la matricola " + dr["Matricola"].ToString() + ": " + strAppoggio);
                            }
                        }
                        else
                        {
                            emailFileLog = emailFileLog + dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + Environment.NewLine;
                            numErr = numErr + 1;
                        }
                        if (dr["emailPraticante"].ToString().IndexOf("@") != -1)
                        {
                            strAppoggio = dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + " Certificazione concluso tirocinio.pdf";
                            //Aggiunto allegato
                            listaAllegatiPhSend.Add(pathFileStampaPdf2);
                            listaAllegatiNameSend.Add(strAppoggio);
                            strAppoggio = mail.SendEmailAllegatiMultipli(mail.UserName, mail.Password, mail.Host, Convert.ToInt32(mail.Port), mail.Ssl
                            , mail.UserName, mail.UserName, dr["emailPraticante"].ToString().Trim(), frm.OggettoEmail, frm.MessaggioEmail
                            , "", listaAllegatiPhSend, listaAllegatiNameSend, percorsoStampaPdf);
                            if (strAppoggio.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio email (al praticante stesso) per la matricola " + dr["Matricola"].ToString() + ": " + strAppoggio);
                            }
                        }
                        else
                        {
                            emailFileLog = emailFileLog + dr["Matricola"].ToString().Trim() + " " + dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim()
                               + " (email praticante)" + Environment.NewLine;
                            numErr = numErr + 1;
                        }
                    }
                }
                // Reached only when every row succeeded; the work folder and its PDFs are removed,
                // while the local copies stay.
                Directory.Delete(pathCartellaTmpProtAut, true);
                if (percorsoCopiaStampaPdf == "")
                {
                    MessageBox.Show("Elaborazione terminata con successo.", "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Elaborazione terminata con successo." + Environment.NewLine + "I file (pdf) sono stati salvati nella cartella:" + Environment.NewLine + percorsoCopiaStampaPdf
                        , "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The log of missing addresses is shown after the success message, and only for
                // the two trainee models.
                if (cboModelli.Text.ToLower().IndexOf("comunicazione iscrizione praticanti") != -1 || cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                {
                    if (emailFileLog != "")
                    {
                        CreaFormDinamica(emailFileLog, "Elenco praticanti con PEC (del professionista associato) mancante", numErr);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the Word processes started by this run are ended again and the
                // work folder is removed, so a later run starts from a clean state.
                var processi = System.Diagnostics.Process.GetProcessesByName("WinWord");
                foreach (var p in processi)
                {
                    // A null snapshot means the failure came before the preview, so no Word
                    // process is ended.
                    if (wordPidsPreesistenti == null || wordPidsPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    System.Threading.Thread.Sleep(200);
                }
                // The existence check also covers failures that happen before the work folder is
                // created.
                if (Directory.Exists(pathCartellaTmpProtAut)) Directory.Delete(pathCartellaTmpProtAut, true);
                MessageBox.Show(ex.Message, "Elaborazione interrotta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
