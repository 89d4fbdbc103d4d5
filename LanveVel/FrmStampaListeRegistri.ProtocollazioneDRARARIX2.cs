/*
 * Runs automatic outgoing protocol registration for the letters of the Word model chosen in
 * cboModelli. A first pass selects people from the albo or registro view, reserves or checks one
 * protocol number per person and merges the whole batch in Word so the user can check it. After
 * confirmation, a second pass merges one PDF per person into a timestamped temporary folder,
 * validates each number, archives the PDFs under the server document path, may copy them to a
 * local folder and, depending on the model, sends them by email or PEC. Both passes share the
 * dtProtAut table, whose NumProt column the first pass fills and the second reads. Which steps run
 * is decided by substrings of the lowercased model name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using System.IO;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Threading;
using System.Dynamic;
using System.Configuration;
using RenviFen;
using Microsoft.Office.Interop;

namespace LanveVel
{
    public partial class FrmStampaListeRegistri : childForm
    {
        void ProtocollazioneAutomaticaDRARARIX2()
        {
            // objEmail gets sender settings only when the model name matches one of the three
            // emailing models, and the sending branches further down run only for those same
            // models.
            EmailDRARARIX2 objEmail = new EmailDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);
            string ServerPathDocumenti = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
            // Collects one text line for each missing PEC or email address. cntPraticantiSenzaPec
            // counts those lines, so a row missing both addresses adds two lines and counts 2.
            string txtPraticantiSenzaPec = "";
            // Stays null until just before the preview pass. The catch block reads null as "no
            // Word process was recorded" and then kills none.
            HashSet<int> wordPidsPreesistenti = null;
            int cntPraticantiSenzaPec=0;
            try
            {
                if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1)
                {
                    // The cipag model loads the "smtp" settings, while the two praticanti models
                    // load "smtppec". Host, Port, Ssl, UserName and Password from these settings
                    // are what every send below uses.
                    objEmail.GetEmailSettings(Program.idutente, "smtp");
                }
                if (cboModelli.Text.ToLower().IndexOf("comunicazione iscrizione praticanti") != -1 ||
                    cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                {
                    objEmail.GetEmailSettings(Program.idutente, "smtppec");
                }
                FrmProtocollazioneAutomaticaDRARARIX2 dlg = new FrmProtocollazioneAutomaticaDRARARIX2();
                // These checks are independent ifs. If a model name matched more than one, the
                // last matching assignment would win. A name matching none leaves TipoFunzione
                // unset.
                if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1)
                {
                    dlg.TipoFunzione = "cipag richiesta chiusura pec";
                }
                if (cboModelli.Text.ToLower().IndexOf("firma digitale cancellati") != -1)
                {
                    dlg.TipoFunzione = "richiesta revoca firma digitale cancellati";
                }
                if (cboModelli.Text.ToLower().IndexOf("firma digitale iscritti sospesi") != -1)
                {
                    dlg.TipoFunzione = "richiesta revoca firma digitale iscritti sospesi";
                }
                if (cboModelli.Text.ToLower().IndexOf("comunicazione iscrizione praticanti") != -1 ||
                    cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                {
                    dlg.TipoFunzione = "con invio email";
                }
                dlg.Show();
                dlg.Dispose();
                // Returning here happens before any protocol number is reserved or any Word
                // document is produced.
                if (!dlg.ConfermaProt)
                {
                    return;
                }
                if (!ControlloDatiProtAutomatica())
                {
                    return;
                }
                string PathFileName = "";
                // PathFileName stays "" when the user answers No or cancels the folder browser. An
                // empty value means no local copies are made, and the final success message
                // changes to match.
                if (MessageBox.Show("Salvare i documenti (pdf) su un percorso locale ?", "Protocollazione automatica", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    FolderBrowserDialog dlg2 = new FolderBrowserDialog();
                    dlg2.Description = "Seleziona il percorso di destinazione";
                    if (dlg2.ShowDialog() == DialogResult.OK)
                    {
                        PathFileName = dlg2.SelectedPath;
                    }
                    dlg2.Dispose();
                }
                this.Cursor = Cursors.WaitCursor;
                wordPidsPreesistenti = new HashSet<int>();
                // The PIDs are captured before the preview pass starts Word, so the kill loops
                // later can tell this run's Word processes from ones the user already had open.
                foreach (Process wp in Process.GetProcessesByName("WinWord")) wordPidsPreesistenti.Add(wp.Id);
                // The first column of dt is PathNameModello, which
                // StampaLettereProtocollAutomaticaDRARARIX2 reads as Rows[0][0] to get the
                // template path.
                DataTable dt = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Idmodelli = " + cboModelli.SelectedValue.ToString(), "");
                // Preview pass: with bPrenotazione true, the called method fills dtProtAut,
                // assigns NumProt to every row and merges all selected people into one Word
                // document. The row, output path and sheet arguments are not used in this pass.
                StampaLettereProtocollAutomaticaDRARARIX2(true, null, "", 0, dt, dlg.CodArgom, dlg.Codorganigramma, dlg.IdTipologiaProtocollo);
                this.Cursor = Cursors.Default;
                // Nothing in this method releases the numbers the preview pass reserved when the
                // user answers No here.
                if (MessageBox.Show("Conferma elaborazione (prima verificare i documenti prodotti) ?", "Protocollazione automatica", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // Every WinWord process started since the preview began is killed before the
                // per-row documents are produced, with a 200 ms pause after each kill. Word
                // processes that were already running are left alone.
                Process[] wordProcesses = Process.GetProcessesByName("WinWord");
                foreach (Process wordProcess in wordProcesses)
                {
                    Process p = wordProcess;
                    if (wordPidsPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    System.Threading.Thread.Sleep(200);
                }
                // Each run gets its own folder, named from the current time down to
                // ten-thousandths of a second under the configured temporary path. The path is
                // kept in a field so the catch block can remove it.
                pathCartellaTmpProtAut = ConfigurationManager.AppSettings[Program.prefixTest + "PathProtocolloDocumentiTmp"] + "\\" + DateTime.Now.ToString("yyyyMMddHHmmssffff");
                Directory.CreateDirectory(pathCartellaTmpProtAut);
                string nomefilePDF = "";
                string nomefilePDFtirocinio = "";
                string FilePathNameFileDoc = "";
                string FilePathNameFileDocTirocinio = "";
                string ServerPathDoc = ConfigurationManager.AppSettings[Program.prefixTest + "ServerPathDocumenti"];
                int nFoglio;
                if (foglioda.Text.Trim() != "")
                {
                    // Convert.ToInt32 throws on non-numeric text. The catch block then ends the
                    // run before any row is processed.
                    nFoglio = System.Convert.ToInt32(foglioda.Text) - 1;
                }
                else
                {
                    nFoglio = 0;
                }
                // Rows are handled in dtProtAut order (Cognome, Nome). An exception on any row
                // stops the batch at once. Earlier rows stay validated, archived and sent, and
                // later rows are left untouched.
                foreach (DataRow row in dtProtAut.Rows)
                {
                    // DataMail has the form yyyyMMdd_HHmmss. For example, model "X" and matricola
                    // 1234 give "X 1234 <DataMail>.pdf" inside the temporary folder.
                    string DataMail = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + "_" + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');
                    nomefilePDF = cboModelli.Text + " " + row["Matricola"].ToString() + " " + DataMail + ".pdf";
                    FilePathNameFileDoc = pathCartellaTmpProtAut + "\\" + nomefilePDF;

                    // The certificate path is set only for the concluso tirocinio model. Otherwise
                    // it stays "", and the later checks use that to skip archiving and copying a
                    // second file.
                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        nomefilePDFtirocinio = "RE - Certificazione Concluso Tirocinio " + row["Matricola"].ToString() + " " + DataMail + ".pdf";
                        FilePathNameFileDocTirocinio = pathCartellaTmpProtAut + "\\" + nomefilePDFtirocinio;
                    }
                    // With a start sheet of 3, nFoglio begins at 2 and each row takes 3, 4, 5 and
                    // so on. With no start sheet (blank, or the 0 ControlloDati puts there) it
                    // stays at or below 0 for every row.
                    if (nFoglio >= 0 && foglioda.Text.Trim() != "") nFoglio++;     //altrimenti ripete sempre lo stesso foglio
                    // Per-row pass: merges only this row into FilePathNameFileDoc, using its
                    // NumProt as both ends of the protocol range.
                    StampaLettereProtocollAutomaticaDRARARIX2(false, row, FilePathNameFileDoc, nFoglio, dt, dlg.CodArgom, dlg.Codorganigramma, dlg.IdTipologiaProtocollo);


                    //lettera tirocinio (certificazione concluso)
                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        // The certificate template is looked up again for every row. The first row
                        // matching TipologiaModello 'RE' and the codicemodello substring is used.
                        // If none matches, Rows[0] throws and the batch stops in the catch block.
                        String sql = "TipologiaModello = 'RE' And LOWER(codicemodello) LIKE '%certificazione concluso tirocinio%'";
                        DataTable dtTirocinio = dataInterface.returnData("IdModelli", "TabDefModelliWord", sql, "");
                        DataTable dtT = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Idmodelli = " + dtTirocinio.Rows[0]["IdModelli"].ToString(), "");
                        StampaLettereProtocollAutomaticaDRARARIX2(false, row, FilePathNameFileDocTirocinio, nFoglio, dtT, dlg.CodArgom, dlg.Codorganigramma, dlg.IdTipologiaProtocollo);
                    }

                    // A new service object is created for each row. Its StatusMessage reflects the
                    // last call made on it, which is why it is checked right after each call.
                    ProtocollazioneAutomaticaDRARARIX2 objProtAut = new ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
                    objProtAut.CodArg = dlg.CodArgom;
                    objProtAut.DescOggetto = dlg.DescOggetto;
                    objProtAut.CodTrasmissione = dlg.CodTrasmissione;
                    objProtAut.IdOrganigramma = dlg.Codorganigramma;
                    objProtAut.IdTipologiaProtocollo = dlg.IdTipologiaProtocollo;
                    // For the cipag model, the list always carries RifEnteEsterno, even when it is
                    // empty. For the firma digitale models, it is set only when RifEnteEsterno is
                    // non-empty. Other models set no external bodies.
                    if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1)
                    {
                        List<string> ListaEntiEsterni = new List<string>();
                        ListaEntiEsterni.Add(dlg.RifEnteEsterno);
                        objProtAut.ListaEntiEsterni = ListaEntiEsterni;
                    }
                    if (cboModelli.Text.ToLower().IndexOf("firma digitale cancellati") != -1 ||
                        cboModelli.Text.ToLower().IndexOf("firma digitale iscritti sospesi") != -1)
                    {

                        if (dlg.RifEnteEsterno!="")
                        {
                            List<string> ListaEntiEsterni = new List<string>();
                            ListaEntiEsterni.Add(dlg.RifEnteEsterno);
                            objProtAut.ListaEntiEsterni = ListaEntiEsterni;
                        }
                    }
                    // Validation must report "OK", compared case-insensitively, or the whole batch
                    // stops at this row.
                    objProtAut.ValidazioneProtocollo(System.DateTime.Now.Year.ToString(), "uscita", objProtAut.GuidUserDRARARIX2,
                        row["Matricola"].ToString(), row["NumProt"].ToString());
                    if (objProtAut.StatusMessage.ToUpper() != "OK")
                    {
                        throw new Exception("Errore nella fase di validazione del protocollo num. " + row["NumProt"].ToString() + " per la matricola " + row["Matricola"].ToString());
                    }
                    // Maps the local temporary path onto the server share by dropping its root.
                    // For example, "D:\Tmp\Run\a.pdf" loses "D:\" and becomes ServerPathDoc +
                    // "\Tmp\Run\a.pdf", so the same relative folder must be reachable under
                    // ServerPathDocumenti.
                    string pathFile = FilePathNameFileDoc.Substring(Path.GetPathRoot(FilePathNameFileDoc).Length);
                    pathFile = ServerPathDoc + "\\" + pathFile;
                    List<string> fileList = new List<string>();
                    fileList.Add(pathFile);

                    //lettera tirocinio (certificazione concluso)
                    if (FilePathNameFileDocTirocinio != "")
                    {
                        pathFile = FilePathNameFileDocTirocinio.Substring(Path.GetPathRoot(FilePathNameFileDocTirocinio).Length);
                        pathFile = ServerPathDoc + "\\" + pathFile;
                        fileList.Add(pathFile);
                    }
                    
                    // Only the cipag model turns off calcoloFirmaDig. Archiving success is
                    // signalled by an empty StatusMessage, unlike validation's "OK", so any
                    // returned text aborts the batch.
                    bool calcoloFirmaDig = true;
                    if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1) calcoloFirmaDig = false;
                    objProtAut.ArchiviazioneDocumentaleMultipleDocs(System.DateTime.Now.Year.ToString(), "uscita", objProtAut.GuidUserDRARARIX2,
                        row["Matricola"].ToString(), row["NumProt"].ToString(),fileList, System.DateTime.Now.ToShortDateString(), calcoloFirmaDig);
                    if (objProtAut.StatusMessage.ToUpper() != "")
                    {
                        throw new Exception("Errore nella fase di archiviazione documentale - protocollo num. " + row["NumProt"].ToString() + ", matricola " + row["Matricola"].ToString());
                    }

                    if (PathFileName!="")
                    {
                        // Local copies are named "Matricola Cognome Nome.pdf" and overwrite any
                        // existing file of that name in the chosen folder.
                        string nomePdfCodaccesso = row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + ".pdf";
                        File.Copy(FilePathNameFileDoc, PathFileName + "\\" + nomePdfCodaccesso, true);
                        //lettera tirocinio (certificazione concluso)
                        if (FilePathNameFileDocTirocinio != "")
                        {
                            if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                            {
                                nomePdfCodaccesso = row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + " Certificazione concluso tirocinio.pdf";
                                File.Copy(FilePathNameFileDocTirocinio, PathFileName + "\\" + nomePdfCodaccesso, true);
                            }
                        }
                    }

                    // For the cipag model, one email per row goes through the workflow service,
                    // carrying the protocol year, type, typology and number. Every row goes to the
                    // same dlg.EmailAnaMittDest address, and only the first returned result is
                    // checked.
                    if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1)
                    {
                        string nomePdfCodaccesso = row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + ".pdf";
                        DataEntityThier.ServizioWorkFlow.DataSendEmailReturn objPar = new DataEntityThier.ServizioWorkFlow.DataSendEmailReturn();
                        objPar.AnnoProtocollo_XML = System.DateTime.Now.Year.ToString();
                        objPar.TipoProtocollo_XML = "uscita";
                        objPar.TipologiaProtocollo_XML = dlg.IdTipologiaProtocollo;
                        objPar.NumeroProtocollo_XML = row["NumProt"].ToString();
                        objPar.SeRispostaWorkFlow_XML = false;
                        objPar.Matricola_XML = "";
                        objPar.IdAnagrafica_XML = dlg.RifEnteEsterno; //idanagrafica dello studio o ordine;
                        objPar.SmtpServerEmail_XML = objEmail.Host;
                        objPar.SmtpSSL_XML = objEmail.Ssl;
                        objPar.SmtpUserName_XML = objEmail.UserName;
                        objPar.SmtpPassword_XML = objEmail.Password;
                        objPar.SmtpPortNumber_XML = objEmail.Port;
                        objPar.MsgFrom_XML = objPar.MsgFromNome_XML = objEmail.EmailUtente;
                        objPar.MsgTO_XML = dlg.EmailAnaMittDest;
                        objPar.MsgSubject_XML = dlg.OggettoEmail;
                        // The HTML body is the dialog text with each \n turned into <br>. The
                        // plain body keeps the original line breaks.
                        objPar.MsgBodyHtml_XML = dlg.MessaggioEmail.Replace("\n", "<br>");
                        objPar.MsgBody_XML = dlg.MessaggioEmail;
                        objPar.TipoInvio_XML = "em";
                        List<DataEntityThier.ServizioWorkFlow.DataSendEmailReturn> ret = objEmail.SendEmail(objProtAut.GuidUserDRARARIX2,
                            objPar, FilePathNameFileDoc, nomePdfCodaccesso, ServerPathDocumenti);
                        if (ret[0].RetEsitoInvio_XML.ToUpper() != "OK")
                        {
                            throw new Exception("Errore invio email per la matricola " + row["Matricola"].ToString() + ": " + ret[0].RetEsitoInvio_XML);
                        }
                    }

                    // For the comunicazione iscrizione praticanti model, each row triggers two
                    // independent sends with the same PDF: one to the professional's PEC and one
                    // to the trainee's email. An address counts only if it contains "@". A missing
                    // address is recorded and skipped, but a failed send stops the batch.
                    if (cboModelli.Text.ToLower().IndexOf("comunicazione iscrizione praticanti") != -1)
                    {
                        //PEC
                        if (row["PecProf"].ToString().IndexOf("@") != -1)
                        {
                            string nomePdfCodaccesso = row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + ".pdf";
                            string ret = objEmail.SendEmailNoProtocollo(objEmail.UserName, objEmail.Password, objEmail.Host,
                                Convert.ToInt32(objEmail.Port), objEmail.Ssl, objEmail.UserName, objEmail.UserName, row["PecProf"].ToString().Trim(),
                                dlg.OggettoEmail, dlg.MessaggioEmail, "", FilePathNameFileDoc, nomePdfCodaccesso, ServerPathDocumenti);
                            if (ret.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio PEC per la matricola " + row["Matricola"].ToString() + ": " + ret);
                            }
                        }
                        else
                        {
                            // Each line reads the trainee's matricola, surname and name, followed
                            // in brackets by the associated professional's matricola, surname and
                            // name.
                            txtPraticantiSenzaPec = txtPraticantiSenzaPec + row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + " (" + row["MatricolaProf"].ToString().Trim() + " " + row["CognomeProf"].ToString().Trim() + " " + row["NomeProf"].ToString().Trim() + ")" + Environment.NewLine;
                            cntPraticantiSenzaPec++;
                        }
                        //email
                        if (row["emailPraticante"].ToString().IndexOf("@") != -1)
                        {//emailPraticante
                            string nomePdfCodaccesso = row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + ".pdf";
                            string ret = objEmail.SendEmailNoProtocollo(objEmail.UserName, objEmail.Password, objEmail.Host,
                                Convert.ToInt32(objEmail.Port), objEmail.Ssl, objEmail.UserName, objEmail.UserName, row["emailPraticante"].ToString().Trim(),
                                dlg.OggettoEmail, dlg.MessaggioEmail, "", FilePathNameFileDoc, nomePdfCodaccesso, ServerPathDocumenti);
                            if (ret.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio email (al praticante stesso) per la matricola " + row["Matricola"].ToString() + ": " + ret);
                            }
                        }
                        else
                        {
                            txtPraticantiSenzaPec = txtPraticantiSenzaPec + row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + " (email praticante)" + Environment.NewLine;
                            cntPraticantiSenzaPec++;
                        }
                    }
                    
                    // For the concluso tirocinio model, the professional's PEC gets only the
                    // letter. The trainee's email gets both the letter and the certificate,
                    // because the certificate is appended to docs only after the PEC has been
                    // sent.
                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        string nomePdfCodaccesso = row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + ".pdf";

                        List<string> docs = new List<string>();
                        List<string> nomilistaDoc = new List<string>();
                        docs.Add(FilePathNameFileDoc);
                        nomilistaDoc.Add(nomePdfCodaccesso);
                        //PEC
                        if (row["PecProf"].ToString().IndexOf("@") != -1)
                        {
                            string ret = objEmail.SendEmailNoProtocolloAllegatiMultipli(objEmail.UserName, objEmail.Password, objEmail.Host,
                                Convert.ToInt32(objEmail.Port), objEmail.Ssl, objEmail.UserName, objEmail.UserName, row["PecProf"].ToString().Trim(),
                                dlg.OggettoEmail, dlg.MessaggioEmail, "", docs, nomilistaDoc,
                                ServerPathDocumenti);
                            if (ret.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio PEC per la matricola " + row["Matricola"].ToString() + ": " + ret);
                            }
                        }
                        else
                        {
                            // Unlike the praticanti branch, this line carries no bracketed
                            // professional details.
                            txtPraticantiSenzaPec = txtPraticantiSenzaPec + row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + Environment.NewLine;
                            cntPraticantiSenzaPec++;
                        }
                        //email
                        if (row["emailPraticante"].ToString().IndexOf("@") != -1)
                        {//emailPraticante
                            //certificazione concluso tirocinio
                            string nomePdfCodaccesso2 = row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + " Certificazione concluso tirocinio.pdf";
                            // This must stay after the PEC send. Moving it earlier would attach
                            // the certificate to the professional's PEC as well.
                            docs.Add(FilePathNameFileDocTirocinio);
                            nomilistaDoc.Add(nomePdfCodaccesso2);
                            string ret = objEmail.SendEmailNoProtocolloAllegatiMultipli(objEmail.UserName, objEmail.Password, objEmail.Host,
                                Convert.ToInt32(objEmail.Port), objEmail.Ssl, objEmail.UserName, objEmail.UserName, row["emailPraticante"].ToString().Trim(),
                                dlg.OggettoEmail, dlg.MessaggioEmail, "", docs, nomilistaDoc,
                                ServerPathDocumenti);
                            if (ret.ToUpper() != "OK")
                            {
                                throw new Exception("Errore invio email (al praticante stesso) per la matricola " + row["Matricola"].ToString() + ": " + ret);
                            }
                        }
                        else
                        {
                            txtPraticantiSenzaPec = txtPraticantiSenzaPec + row["Matricola"].ToString().Trim() + " " + row["Cognome"].ToString().Trim() + " " + row["Nome"].ToString().Trim() + " (email praticante)" + Environment.NewLine;
                            cntPraticantiSenzaPec++;
                        }
                    }
                }
                // Reached only when every row has succeeded. The local copies were already made
                // above, so this removes only the temporary PDFs.
                Directory.Delete(pathCartellaTmpProtAut, true);

                if (PathFileName == "")
                {
                    MessageBox.Show("Elaborazione terminata con successo.", "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Elaborazione terminata con successo." + Environment.NewLine + "I file (pdf) sono stati salvati nella cartella:" + Environment.NewLine + PathFileName, "Protocollazione automatica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The list of missing addresses is shown only for the two praticanti models, and
                // only when at least one address was missing.
                if (cboModelli.Text.ToLower().IndexOf("comunicazione iscrizione praticanti") != -1 ||
                    cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                {
                    if (txtPraticantiSenzaPec != "")
                    {
                        CreaFormDinamica(txtPraticantiSenzaPec, "Elenco praticanti con PEC (del professionista associato) mancante", cntPraticantiSenzaPec);
                    }
                }
            }
            catch (Exception ex)
            {
                Process[] wordProcesses = Process.GetProcessesByName("WinWord");
                // On failure, the Word processes started by this run are killed again and the
                // temporary folder is removed. Protocol numbers that were already reserved or
                // used are not released here.
                foreach (Process wordProcess in wordProcesses)
                {
                    Process p = wordProcess;
                    // When wordPidsPreesistenti is null, the failure came before the PIDs were
                    // recorded, so no Word process is touched.
                    if (wordPidsPreesistenti == null || wordPidsPreesistenti.Contains(p.Id)) continue;
                    p.Kill();
                    System.Threading.Thread.Sleep(200);
                }
                // The Exists check means a failure before the folder was created deletes nothing.
                if (Directory.Exists(pathCartellaTmpProtAut))
                {
                    Directory.Delete(pathCartellaTmpProtAut, true);
                }
                MessageBox.Show(ex.Message, "Elaborazione interrotta", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the normal cursor both after success and after the catch block.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Runs one of two passes. With bPrenotazione true, it selects people from the form's
        /// conditions, fills dtProtAut, assigns protocol numbers and merges the whole batch; dr,
        /// PathFileName and progFoglio are ignored. With false, it merges the single row dr into
        /// PathFileName at sheet progFoglio, taking that row's NumProt. Every exception is rethrown
        /// with an "Errore" prefix.
        /// </summary>
        private void StampaLettereProtocollAutomaticaDRARARIX2(bool bPrenotazione,
            DataRow dr, string PathFileName, int progFoglio, DataTable dt, string idArgomento, string idOrganigramma,
            string idTipologiaProtocollo)
        {
            try
            {
                // An empty dt means the selected model id matched no row in TabDefModelliWord.
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("Il modello selezionato non esiste");
                }
                LettereCertificatiWord fld = new LettereCertificatiWord();
                // The sheet starts from foglioda. The per-row pass later replaces it with
                // progFoglio.
                fld.Foglio = System.Convert.ToInt32(foglioda.Text);
                PreparaDatiStampa objVisualizza = new PreparaDatiStampa(Program.dataSistemaAccesso);
                if (bPrenotazione)
                {
                    // Conditions from the form are built only for the preview pass, because the
                    // per-row pass filters by matricola instead.
                    CreaCondizioni(objVisualizza);
                }
                string sqlTableName;
                string condizioni;
                string campi;

                if (bPrenotazione)
                {
                    // Stays "" when neither rdAlbo nor rdRegistro is checked.
                    sqlTableName = "";
                    if (rdAlbo.Checked)
                    {
                        sqlTableName = "ViewAlboWord";
                    }
                    else if (rdRegistro.Checked)
                    {
                        sqlTableName = "ViewRegistroWord";
                    }
                    string ext_matr_in = "";
                    if (rdAlbo.Checked)
                    {
                        // For albo models, the dimissioni letter adds IdMotivoVariazionePG = 2 and
                        // the decesso letter adds IdMotivoVariazionePG = 3. The same filter is
                        // rebuilt for the albo merge below, so the preview and the reserved rows
                        // match.
                        if (cboModelli.Text.ToLower().IndexOf("cancellazione albo per dimissioni") != -1)
                            ext_matr_in = " AND IdMotivoVariazionePG = 2 ";
                        else if (cboModelli.Text.ToLower().IndexOf("cancellazione albo per decesso") != -1)
                            ext_matr_in = " AND IdMotivoVariazionePG = 3 ";
                    }
                    condizioni = objVisualizza.EstraiDati(true) + ext_matr_in;
                    // Adds an empty NumProt column to every row. The reservation below fills it,
                    // and the per-row pass reads it.
                    campi = "*, '' As NumProt";
                    dtProtAut = new DataTable();
                    dtProtAut = dataInterface.returnData(campi, sqlTableName, condizioni, "Cognome, Nome");
                    if (dtProtAut.Rows.Count == 0)
                    {
                        throw new Exception("Nessun nominativo trovato per la ricerca");
                    }

                    ProtocollazioneAutomaticaDRARARIX2 objProtAut = new ProtocollazioneAutomaticaDRARARIX2(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"], Program.user);
                    // Without pre-booked numbers, the service reserves one number per row. With
                    // pre-booked numbers, it checks that the range typed in protocolloda and
                    // protocolloa is usable.
                    if (!ckNumeriProtPrenotati.Checked)
                    {
                        objProtAut.PrenotazioneProtocollo(System.DateTime.Now.Year.ToString(), "uscita", objProtAut.GuidUserDRARARIX2,
                            dtProtAut.Rows.Count.ToString(), idArgomento, idOrganigramma, idTipologiaProtocollo);
                        if (objProtAut.StatusMessage.ToUpper() == "OK")
                        {
                            // The array is read from its end. With three numbers [a0,a1,a2], row 0
                            // gets a2, row 1 gets a1 and row 2 gets a0. ProtocolloDa is a2 and
                            // ProtocolloA is a0, so the first row gets ProtocolloDa, just as in
                            // the pre-booked branch.
                            fld.ProtocolloA = System.Convert.ToInt32(objProtAut.ANumeriProtPrenotati[0]);
                            fld.ProtocolloDa = System.Convert.ToInt32(objProtAut.ANumeriProtPrenotati[objProtAut.ANumeriProtPrenotati.Length - 1]);
                            int i = objProtAut.ANumeriProtPrenotati.Length - 1;
                            foreach (DataRow dr2 in dtProtAut.Rows)
                            {
                                dr2["NumProt"] = objProtAut.ANumeriProtPrenotati[i];
                                i--;
                            }
                        }
                        else
                        {
                            throw new Exception("nella fase di prenotazione numeri protocollo");
                        }
                    }
                    else
                    {
                        objProtAut.ControlloPrenotazioneProtocollo(System.DateTime.Now.Year.ToString(), "uscita", objProtAut.GuidUserDRARARIX2,
                            dtProtAut.Rows.Count.ToString(), protocolloda.Text, protocolloa.Text, idArgomento, idOrganigramma,
                            idTipologiaProtocollo);
                        if (objProtAut.StatusMessage.ToUpper() == "OK")
                        {
                            fld.ProtocolloDa = System.Convert.ToInt32(protocolloda.Text);
                            fld.ProtocolloA = System.Convert.ToInt32(protocolloa.Text);
                            // Numbers are assigned upward from protocolloda. For example, 120 with
                            // three rows gives 120, 121 and 122.
                            int i = System.Convert.ToInt32(protocolloda.Text);
                            foreach (DataRow dr2 in dtProtAut.Rows)
                            {
                                dr2["NumProt"] = i.ToString();
                                i++;
                            }
                        }
                        else
                        {
                            // ElencoNumProtUtilizzati lists the numbers already used, separated by
                            // ";". They are shown comma-separated after the status message.
                            if (objProtAut.ElencoNumProtUtilizzati != "")
                            {
                                throw new Exception(objProtAut.StatusMessage + ": " + objProtAut.ElencoNumProtUtilizzati.Replace(";", ", "));
                            }
                            else
                            {
                                throw new Exception(objProtAut.StatusMessage);
                            }
                        }
                    }
                }
                string sqlFile = "";
                if (!bPrenotazione)
                {
                    // The per-row merge selects only this matricola from the view. ProtocolloDa
                    // and ProtocolloA are both set to the row's NumProt.
                    sqlFile = "Matricola = " + dr["Matricola"].ToString();
                    fld.ProtocollAutomatica = true;
                    fld.ProtocolloDa = System.Convert.ToInt32(dr["NumProt"]);
                    fld.ProtocolloA = System.Convert.ToInt32(dr["NumProt"]);
                    fld.OutputPathFile = PathFileName;
                    fld.Foglio = progFoglio;
                }
                if (rdAlbo.Checked)
                {
                    // The contribution check is switched on for every albo model whose name
                    // contains "cancellazione".
                    if (rdAlbo.Checked && cboModelli.Text.ToLower().IndexOf("cancellazione") != -1)
                        fld.SeControlloContributivo = true;
                    else
                        fld.SeControlloContributivo = false;
                    if (!bPrenotazione)
                    {
                        // The albo and registro merges differ only in the view name and the first
                        // two flags passed to CreaMailmerge.
                        fld.CreaMailmerge(sqlFile, dt.Rows[0][0].ToString().Trim(), false, true, false, true, "ViewAlboWord", "*", "Cognome,Nome");
                    }
                    else
                    {
                        string ext_matr_in = "";
                        if (cboModelli.Text.ToLower().IndexOf("cancellazione albo per dimissioni") != -1)
                            ext_matr_in = " AND IdMotivoVariazionePG = 2 ";
                        else if (cboModelli.Text.ToLower().IndexOf("cancellazione albo per decesso") != -1)
                            ext_matr_in = " AND IdMotivoVariazionePG = 3 ";
                        fld.CreaMailmerge(objVisualizza.EstraiDati(true) + ext_matr_in, dt.Rows[0][0].ToString().Trim(), false, true, false, true, "ViewAlboWord", "*", "Cognome,Nome");
                    }
                }
                else if (rdRegistro.Checked)
                {

                    //altrimenti nella stampa se sto sul modello lettera tirocinio (certificazione concluso) mi sbaglia l'intestazione
                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        // Takes the text after the first '-' in the model name as TipoLettera. For
                        // example, "Registro - Lettera concluso tirocinio" gives "Lettera concluso
                        // tirocinio". A name without '-' makes splits[1] throw.
                        string[] splits = cboModelli.Text.Split('-');
                        fld.TipoLettera = splits[1].Trim();
                    }

                    if (!bPrenotazione)
                    {
                        fld.CreaMailmerge(sqlFile, dt.Rows[0][0].ToString().Trim(), true, false, false, true, "ViewRegistroWord", "*", "Cognome,Nome");
                    }
                    else
                    {
                        // The registro preview uses only the form's conditions, with no
                        // IdMotivoVariazionePG filter.
                        fld.CreaMailmerge((string)objVisualizza.EstraiDati(true), dt.Rows[0][0].ToString().Trim(), true, false, false, true, "ViewRegistroWord", "*", "Cognome,Nome");

                        //lettera tirocinio (certificazione concluso)
                        if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                        {
                            String sql = "TipologiaModello = 'RE' And LOWER(codicemodello) LIKE '%certificazione concluso tirocinio%'";
                            DataTable dtTirocinio = dataInterface.returnData("PathNameModello", "TabDefModelliWord", sql, "");
                            // For the concluso tirocinio model, the preview also merges the
                            // certificate template for the same selection, so both documents can
                            // be checked before confirming.
                            fld.CreaMailmerge((string)objVisualizza.EstraiDati(true), dtTirocinio.Rows[0]["PathNameModello"].ToString().Trim(), true, false, false, true, "ViewRegistroWord", "*", "Cognome,Nome");
                        }
                    }
                }
            }
            catch (IOException ex)
            {
                // The caller shows ex.Message, so the user sees these prefixes. For example, a
                // failed reservation appears as "Errore: nella fase di prenotazione numeri
                // protocollo".
                throw new Exception("Errore nel processo elaborazione documenti: " + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception("Errore: " + ex.Message);
            }
        }
    }
}
