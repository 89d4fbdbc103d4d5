/*
 * Exports the register of members chosen on this form to Access database files or to CSV files,
 * and runs the form controls and checks that go with those exports. EsportaInAccess and
 * EsportaInCSV follow the same steps: read the address type from the radio buttons, let
 * CreaCondizioni fill a PreparaDatiStampa with the filter, then branch on the value in
 * cboFormatoAccess. ckCSV_CheckedChanged refills that combo through CaricaCboFormatoCSV, so the
 * same codes mean different exports in the two methods. The Access path can add sanctions,
 * suspension history and operator tables, and can then send the file to the web site through an
 * external client or an FTP upload. The court-certificate CSV path builds its rows in memory,
 * looks up foreign birth states through TrovaStatoEstero, and writes files of at most 3000 rows
 * each.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using DataEntityThier;
using System.Runtime.InteropServices;
using RenviFen;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace LanveVel
{
    public partial class FrmStampaListeRegistri : childForm
    {

        /// <summary>
        /// Builds one or more Access files for the format chosen in cboFormatoAccess. Each export
        /// is a call to Algorithms.EsportaAccess with a file name, the WHERE text from
        /// PreparaDatiStampa.EstraiDati, an ORDER BY, a source view, a target table and a select
        /// list. Every error is shown in a message box rather than passed to the caller.
        /// </summary>
        private void EsportaInAccess()
        {
            try
            {
                // When sanctions are included, the user must confirm first; answering No returns
                // before the cursor changes, and the finally block still resets it.
                if(ckSanzioni.Checked == true)
                {
                    if(System.Windows.Forms.MessageBox.Show("ATTENZIONE, per esportazioni dell'intera anagrafica che non implicano l'aggiornamento dell'albo on line togliere la spunta all'opzione Includere provv. disciplinari, Proseguire ?","Conferma l'esportazione",MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }

                this.Cursor = Cursors.WaitCursor;
                // One Algorithms instance serves all the calls below, so case 4 can later read its
                // PathFileAccess for the site update.
                Algorithms a = new Algorithms();

                PreparaDatiStampa p = new PreparaDatiStampa(Program.dataSistemaAccesso);
                // Tipo stays empty when none of the three address radio buttons is checked.
                String Tipo = "";
                if (rdResidenza.Checked == true)
                    Tipo = "R";
                else if (rdPostale.Checked == true)
                    Tipo = "P";
                else if (rdStudio.Checked == true)
                    Tipo = "S";

                

                // CreaCondizioni runs before TipoIndirizzo is set; every EstraiDati(true) call
                // below then returns the WHERE text as an object that is cast to string.
                CreaCondizioni(p);
                p.TipoIndirizzo = Tipo;
                String pathfileAccess = "";

                String conn = ConfigurationManager.AppSettings[Program.prefixTest + "ConsoleConnection"];
                String PathModello = ConfigurationManager.AppSettings[Program.prefixTest + "PathModelli"];
               
                
                // With nothing selected, SelectedValue is null, ToString throws, and the general
                // catch shows the message; any value not matched by a case skips straight to the
                // success message.
                switch (cboFormatoAccess.SelectedValue.ToString().Trim())
                {
                    case "1":  //Condomini Capitolini
                         pathfileAccess = ConfigurationManager.AppSettings[Program.prefixTest + "PathModelli"];
                        a.EsportaAccess(Program.dataSistemaAccesso.ToShortDateString(), pathfileAccess, "ALBO CIRCOLARE BILANCIO", (string)p.EstraiDati(true), "Cognome,Nome", "ViewListaAnagraficaEtichette", "ALBO", "Cognome, Nome ,IndirizzoResidenza as Indirizzo, ComuneResidenza as Comune, ProvinciaResidenza as Provincia, CapResidenza as CAP, Titolo",conn, PathModello,"@",false);
                        break;

                    // For a Praticante with an empty postal address, each address column (street,
                    // town, CAP, province) falls back to the residence value; every other row uses
                    // the postal address.
                    case "2": //Geopunto
                        pathfileAccess = ConfigurationManager.AppSettings[Program.prefixTest + "PathModelli"];
                        a.EsportaAccess(Program.dataSistemaAccesso.ToShortDateString(), pathfileAccess, "ALBO GEOPUNTO", (string)p.EstraiDati(true), "Cognome,Nome", "ViewListaAnagraficaEtichette", "ALBO", "Cognome, Nome ,case when Titolo = 'Praticante' and isnull(IndirizzoPostale,'') = '' then IndirizzoResidenza else IndirizzoPostale end as Indirizzo,case when Titolo = 'Praticante' and isnull(IndirizzoPostale,'') = '' then ComuneResidenza else  ComunePostale end as Comune, case when Titolo = 'Praticante' and isnull(IndirizzoPostale,'') = '' then CapResidenza else CapPostale end as CAP, case when Titolo = 'Praticante' and isnull(IndirizzoPostale,'') = '' then Provinciaresidenza else ProvinciaPostale end as Provincia,Titolo", conn, PathModello,"@",false);
                        break;

                    // Builds the online listing with columns renamed for display; the phone prefix
                    // column is always a single blank.
                    case "3": //Albo per pubblicazione on line
                        pathfileAccess = ConfigurationManager.AppSettings[Program.prefixTest + "PathModelli"];
                        a.EsportaAccess(Program.dataSistemaAccesso.ToShortDateString(), pathfileAccess, "ALBO ONLINE", (string)p.EstraiDati(true), "Cognome,Nome", "ViewListaAnagraficaEtichette", "ALBO", "Cognome, Nome ,Matricola as [Numero Iscrizione], CodiceFiscale as [Codice Fiscale], ComuneNascita as [Località Nascita], DataNascita as [Data di Nascita],PartitaIva as [Partita IVA], IndirizzoStudio as [Indirizzo Studio], ComuneStudio as [Località Studio], CapStudio  as [CAP Studio], ProvinciaStudio as [Provincia Studio],' ' as [Prefisso Telefono Studio],TelefonoStudio as [Telefono Studio], email as Posta, Titolo", conn, PathModello,"@",false);
                        break;

                    // Exports the full register and, if requested, the sanctions and suspension
                    // tables and the operator stamp into the same named file.
                    case "4":   //Esportazione Registro Access

                        String filtroSanzioni = "";
                        String filtroStoricoSanzioni = "";

                        // Both filters are appended after the WHERE text from EstraiDati, which is
                        // why each starts with " and".
                        if (ckSanzioni.Checked == true)
                        {
                            // Keeps every member whose legal position is not 'CA'. A 'CA' member
                            // is kept only when the cancellation reason code is 5 and the
                            // converted cancellation date is on or after the start date typed by
                            // the user. Both sides of the date test are text: Cnv_Data_Char output
                            // against util.normalize output.
                            filtroSanzioni = " and ((case when TipoPosizioneGiuridica <> 'CA' then 1 else case when TipoPosizioneGiuridica = 'CA' and [Codice Motivo Cancellazione] = 5 and isnull(dbo.Cnv_Data_Char([Data Cancellazione]),'') >= '" + util.normalize(datainiziosanzioni.Text.ToString(), "datetime") + "' then 1 else 0 end end = 1)) ";
                            // Limits the sanctions table to resolutions dated on or after the same
                            // start date.
                            filtroStoricoSanzioni = " and isnull(dbo.Cnv_Data_Char(DataDeliberaSanzione),'') >= '" + util.normalize(datainiziosanzioni.Text.ToString(), "datetime") + "'";
                        }

                        pathfileAccess = ConfigurationManager.AppSettings[Program.prefixTest + "PathModelli"];
                        String NomeFileAccess = "ALBO GENERICO";


                        // The site version setting picks both the file name and the column list; a
                        // missing setting makes ToUpper throw, and the general catch reports it.
                        if (ConfigurationManager.AppSettings[Program.prefixTest + "VersionSiteWeb"].ToUpper() == "DNN804")
                        {
                            NomeFileAccess = "ALBO GENERICODNN804";

                            // This variant adds mobile number, visibility flags, studio VAT fields
                            // and a TimeStampAggiornamento column that holds today's date as text,
                            // with PrefissoMobile always empty.
                            a.EsportaAccess(Program.dataSistemaAccesso.ToShortDateString(), pathfileAccess, NomeFileAccess, (string)p.EstraiDati(true) + filtroSanzioni, "Cognome,Nome", "ViewAlboRegistroAccess", "ALBO", "Cognome, Nome, matricola as [Numero Iscrizione], [Data Iscrizione], [Data Reiscrizione], TipoPosizioneGiuridica as Posizione, [Indirizzo Residenza], ComuneResidenza as [Località Residenza],[Provincia Residenza], CapResidenza as [Cap Residenza], [Prefisso Telefono residenza], [Telefono Residenza], [Indirizzo Postale], ComunePostale as [Località Postale],  [Provincia Postale], CapPostale as [Cap Postale],[Prefisso Telefono Postale], [Telefono Postale], [Indirizzo Studio], ComuneStudio as  [Località Studio], [Provincia Studio], CapStudio as [Cap Studio],[Prefisso Telefono Studio], [Telefono Studio], [Anno Diploma], [Data Sospensione], [Codice Motivo Sospensione], [Motivo Sospensione], [Codice Fiscale], [Data Cancellazione], [Codice Motivo Cancellazione], [Motivo Cancellazione], [Località di Nascita], [Data di Nascita], [Partita IVA], CodiceIVA, [Matricola Cassa], [Posizione Cassa], [Descrizione Posizione Cassa], [Codice Attività], [Descrizione Attività], Posta, Titolo, PEC, FirmaDigConsegna, FirmaDigRitiro,'' AS PrefissoMobile,  NumeroMobile,SeVisibilePosta,SeVisibileNumeroMobile,SeVisibilePartitaIVA,'" + DateTime.Now.ToShortDateString() + "' as TimeStampAggiornamento,PartitaIvaStudio,CodiceAttivitaIvaStudio", conn, PathModello, "@", false);
                        }
                        else
                        {
                            a.EsportaAccess(Program.dataSistemaAccesso.ToShortDateString(), pathfileAccess, NomeFileAccess, (string)p.EstraiDati(true) + filtroSanzioni, "Cognome,Nome", "ViewAlboRegistroAccess", "ALBO", "Cognome, Nome, matricola as [Numero Iscrizione], [Data Iscrizione], [Data Reiscrizione], TipoPosizioneGiuridica as Posizione, [Indirizzo Residenza], ComuneResidenza as [Località Residenza],[Provincia Residenza], CapResidenza as [Cap Residenza], [Prefisso Telefono residenza], [Telefono Residenza], [Indirizzo Postale], ComunePostale as [Località Postale],  [Provincia Postale], CapPostale as [Cap Postale],[Prefisso Telefono Postale], [Telefono Postale], [Indirizzo Studio], ComuneStudio as  [Località Studio], [Provincia Studio], CapStudio as [Cap Studio],[Prefisso Telefono Studio], [Telefono Studio], [Anno Diploma], [Data Sospensione], [Codice Motivo Sospensione], [Motivo Sospensione], [Codice Fiscale], [Data Cancellazione], [Codice Motivo Cancellazione], [Motivo Cancellazione], [Località di Nascita], [Data di Nascita], [Partita IVA], CodiceIVA, [Matricola Cassa], [Posizione Cassa], [Descrizione Posizione Cassa], [Codice Attività], [Descrizione Attività], Posta, Titolo, PEC, FirmaDigConsegna, FirmaDigRitiro", conn, PathModello, "@", false);
                        }

                        // The ALBO export above passes false as the last argument, while the
                        // SANZIONI, STORICOSOSPENSIONI and UTENTI exports into the same file pass
                        // true; any new table added to this file should follow the pattern of
                        // these later calls.
                        if (ckSanzioni.Checked)
                        {
                            a.EsportaAccess(Program.dataSistemaAccesso.ToShortDateString(), pathfileAccess, NomeFileAccess, (string)p.EstraiDati(true) + filtroStoricoSanzioni, "Cognome,Nome", "ViewAlboSanzioni", "SANZIONI", "matricola as [Numero Iscrizione],DataDeliberaSanzione as [Data Delibera], MotivoSanzione as [Motivo] ", conn, PathModello, "@", true);
                            // The suspension history takes the plain register filter, without the
                            // sanctions date filter.
                            a.EsportaAccess(Program.dataSistemaAccesso.ToShortDateString(), pathfileAccess, NomeFileAccess, (string)p.EstraiDati(true), "Cognome,Nome", "ViewStoricoSospensioni", "STORICOSOSPENSIONI", "matricola as [Numero Iscrizione],[Data Storico Sospensione] as [Data Sospensione], [Motivo Storico Sospensione] as [Motivo],[Data Storico Termine] as [Data Revoca]", conn, PathModello, "@", true);
                        }

                        // Writes one TIMESTAMP row for the logged-in user, with today's date and
                        // the operator's full name; the ORDER BY is left empty.
                        a.EsportaAccess(Program.dataSistemaAccesso.ToShortDateString(), pathfileAccess, NomeFileAccess, "UserId = '" + Program.idutente + "'", "", "UTENTI", "[TIMESTAMP]", "'" + DateTime.Now.ToShortDateString() + "' as DataAggiornamento,Cognome + ' ' + Nome as Operatore", conn, PathModello, "@", true);

                        // The site update runs only after every table above has been written.
                        if (ckSito.Checked == true)
                        {
                            if (ConfigurationManager.AppSettings[Program.prefixTest + "VersionSiteWeb"].ToUpper() == "DNN804")
                            {
                                // Starts the configured site client with year, date, user name
                                // twice, user id, the AggiornaAlbo command and the quoted Access
                                // path, then blocks the UI thread until the client exits. The exit
                                // code is read but not checked.
                                using (Process process = Process.Start(new ProcessStartInfo
                                {
                                    Arguments = Program.annoAccesso + " " + Program.dataSistemaAccesso.ToShortDateString() + " " + Program.user + " " + Program.user + " " + Program.idutente + " AggiornaAlbo \"" + a.PathFileAccess + "\"",
                                    FileName = ConfigurationManager.AppSettings[Program.prefixTest + "PathSiteWebClient"] + "\\" + ConfigurationManager.AppSettings[Program.prefixTest + "ExeSiteWebClient"],
                                    WindowStyle = ProcessWindowStyle.Normal,
                                    CreateNoWindow = true
                                }))
                                {
                                    process.WaitForExit();
                                    int exitCode = process.ExitCode;
                                }
                            }
                            else
                            {
                                // In the other site mode, the user must confirm before the FTP
                                // upload.
                                if (MessageBox.Show("ATTENZIONE, è sicuro di trasferire i dati sul sito MELDEREL ?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    FtpService f = new FtpService();
                                    // Rebuilds the path of the exported file on the desktop.
                                    // Slashes in the short date become underscores so the date can
                                    // be part of a file name; the file is uploaded under the fixed
                                    // name ALBO.MDB.
                                    f.PathFileUpload = Environment.GetEnvironmentVariable("userprofile").ToString()  + "\\desktop\\" + NomeFileAccess + "_" + Program.dataSistemaAccesso.ToShortDateString().Replace("/", "_") + ".MDB";
                                    f.SeUpdateAlbo = false;
                                    f.NomeFileUpload = "ALBO.MDB";
                                    // The string returned by UploadFTPAlbo is shown as it is, and
                                    // the general success message still follows.
                                    System.Windows.Forms.MessageBox.Show(f.UploadFTPAlbo(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                        break;
                }

                // Reached after any case, including a site upload the user declined.
                System.Windows.Forms.MessageBox.Show("Trasferimento eseguito con successo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (IOException io)
            {
                System.Windows.Forms.MessageBox.Show(io.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Restores the cursor on every exit: success, either catch, or the early return.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes CSV exports for the CSV formats loaded into cboFormatoAccess. Cases 1 and 2 query
        /// ViewAlboRegistroAccess through Algorithms.EsportaCSV. Case 3 builds the rows itself and
        /// passes them in a DataTable. Errors are shown in message boxes.
        /// </summary>
        private void EsportaInCSV()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Algorithms a = new Algorithms();

                PreparaDatiStampa p = new PreparaDatiStampa(Program.dataSistemaAccesso);
                String Tipo = "";
                if (rdResidenza.Checked == true)
                    Tipo = "R";
                else if (rdPostale.Checked == true)
                    Tipo = "P";
                else if (rdStudio.Checked == true)
                    Tipo = "S";

        

                // Same filter setup as EsportaInAccess; the codes below are CSV format codes, not
                // the Access ones.
                CreaCondizioni(p);
                p.TipoIndirizzo = Tipo;

                String conn = ConfigurationManager.AppSettings[Program.prefixTest + "ConsoleConnection"];
                String PathModello = ConfigurationManager.AppSettings[Program.prefixTest + "PathModelli"];
                String NomeFileCSV = "";

                switch (cboFormatoAccess.SelectedValue.ToString().Trim())
                {
                    case "1":   //Esportazione registro in formato csv

                        // Files go to the user's desktop, with the short date made file-safe by
                        // turning slashes into underscores.
                        NomeFileCSV = Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\ALBO GENERICO _" + Program.dataSistemaAccesso.ToShortDateString().Replace("/", "_") + ".CSV";

                        a.EsportaCSV(Program.dataSistemaAccesso.ToShortDateString(), "", NomeFileCSV, (string)p.EstraiDati(true), "Cognome,Nome", "ViewAlboRegistroAccess", "ALBO", "Cognome, Nome, matricola as [Numero Iscrizione], [Data Iscrizione], [Data Reiscrizione], TipoPosizioneGiuridica as Posizione, [Indirizzo Residenza], ComuneResidenza as [Località Residenza],[Provincia Residenza], CapResidenza as [Cap Residenza], [Prefisso Telefono residenza], [Telefono Residenza], [Indirizzo Postale], ComunePostale as [Località Postale],  [Provincia Postale], CapPostale as [Cap Postale],[Prefisso Telefono Postale], [Telefono Postale], [Indirizzo Studio], ComuneStudio as  [Località Studio], [Provincia Studio], CapStudio as [Cap Studio],[Prefisso Telefono Studio], [Telefono Studio], [Anno Diploma], [Data Sospensione], [Codice Motivo Sospensione], [Motivo Sospensione], [Codice Fiscale], [Data Cancellazione], [Codice Motivo Cancellazione], [Motivo Cancellazione], [Località di Nascita], [Data di Nascita], [Partita IVA], CodiceIVA, [Matricola Cassa], [Posizione Cassa], [Descrizione Posizione Cassa], [Codice Attività], [Descrizione Attività], Posta, Titolo, PEC, FirmaDigConsegna, FirmaDigRitiro", conn, PathModello, false, "", true, null);

                        System.Windows.Forms.MessageBox.Show("Elaborazione terminata (file salvato sul desktop)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;

                    case "2":   //Esportazione registro in formato csv per trasferimento ad applicativo terzo contenente indirizzi email e pec  

                        NomeFileCSV = Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\ALBO ELENCO EMAIL_PEC _" + Program.dataSistemaAccesso.ToShortDateString().Replace("/", "_") + ".CSV";

                        // Exports only the identity and mail columns. Compared with case 1, the
                        // boolean and text arguments are switched (true, "posta;pec", false); the
                        // message shown next says an errors file is produced as well.
                        a.EsportaCSV(Program.dataSistemaAccesso.ToShortDateString(), "", NomeFileCSV, (string)p.EstraiDati(true), "Cognome,Nome", "ViewAlboRegistroAccess", "ALBO", "matricola,Cognome, Nome,[Codice Fiscale], Posta, PEC", conn, PathModello, true, "posta;pec", false, null);

                        System.Windows.Forms.MessageBox.Show("Trasferimento eseguito con successo, sul desktop è disponibile un nuovo file CSV denominato ALBO ELENCO EMAIL_PEC (data odierna) compatibile con il programma INVIO EMAIL.\n Nel file ERRORI ALBO ELENCO EMAIL_PEC (data odierna) sono elencati i nominativi che hanno gli indirizzi email/pec errati.\nSe nel campo email o PEC del soggetto ci sono più indirizzi, il programma seleziona solo il primo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        DialogResult dialogResult1 = System.Windows.Forms.MessageBox.Show("Attivare il programma INVIO EMAIL ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dialogResult1 == DialogResult.Yes)
                        {
                            // Starts the mail program without waiting. Disposing the Process
                            // object only releases the handle, so the started program keeps
                            // running.
                            using (System.Diagnostics.Process run = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                            {
                                FileName = ConfigurationManager.AppSettings[Program.prefixTest + "PathSendEmail"] + "\\SendEmailClient\\SendEmailClient.EXE",
                                WindowStyle = ProcessWindowStyle.Normal,
                                CreateNoWindow = true
                            }))
                            {

                            }
                        }

                        break;

                    // Court-certificate requests: one CSV row per member, with birthplace data
                    // taken from the tax code.
                    case "3":   //Certificazioni Giudiziali  

                        // SUBSTRING(CodiceFiscale, 12, 4) takes characters 12 to 15 of the Italian
                        // tax code, the cadastral code of the birthplace. Columns with no data
                        // source are selected as empty strings so the DataTable has every output
                        // column.
                        String strSelect = "Matricola, Cognome, Nome, SUBSTRING(CodiceFiscale, 12, 4) As CodiceCatastaleComuneItaliano, '' As DescrizioneComuneStraniero, DataNascita, ComuneNascita, '' As CodiceBelfioreStato, '' As Paternita, Sesso, CodiceFiscale, '' As CUI";
                        String strWhere = (string)p.EstraiDati(true);


                        // Queries directly through dataInterface rather than Algorithms, because
                        // the rows must be checked and reshaped before writing.
                        System.Data.DataTable d = dataInterface.returnData(strSelect, "ViewAlboWord", strWhere, "Cognome, Nome");

    
                        // An empty result stops here; the return still passes through the finally
                        // block.
                        if(d.Rows.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Nessun nominativo trovato per la ricerca", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        // Rows per output file; going over it splits the export into numbered
                        // files.
                        int righeperfile = 3000;
                        DataTable dt = new DataTable();
                        // Clone copies the columns but no rows. Matricola and ComuneNascita are
                        // dropped from the output, but they are still read from the source rows
                        // for the error list and the foreign-state lookup.
                        dt = d.Clone();
                        dt.Columns.Remove("Matricola");
                        dt.Columns.Remove("ComuneNascita");

                        // n counts files written; o counts rows in the current chunk and goes back
                        // to 0 after each write.
                        int n = 0;
                        int o = 0;
                        List<string> errori = new List<string>();
                        String strErr1 = "";
                        foreach (DataRow r in d.Rows)
                        {
                            o = o + 1;
                            strErr1 = "";
                            // The first check assigns and the later ones append. Each message ends
                            // with ", ", and the last two characters are cut when the line is
                            // built.
                            if (r["Cognome"].ToString().Trim() == "" || r["Nome"].ToString().Trim() == "") strErr1 = "Cognome e/o Nome mancanti, ";
                            if (r["DataNascita"].ToString().Trim() == "") strErr1 = strErr1 + "Data di nascita mancante, ";
                            if (r["Sesso"].ToString().Trim() == "") strErr1 = strErr1 + "Sesso mancante, ";
                            // A tax code starting with XXX counts as missing.
                            if (r["CodiceFiscale"].ToString().Trim() == "" || r["CodiceFiscale"].ToString().Trim().Substring(0, 3).ToUpper() == "XXX") strErr1 = strErr1 + "Codice fiscale mancante, ";
                            if (strErr1 != "")
                            {
                                // Error line layout: matricola right-aligned in 6 characters, then
                                // "Cognome Nome" right-aligned in 30, then ": " and the problems.
                                // For example, a member missing only the sex gets "...: Sesso
                                // mancante".
                                strErr1 = r["Matricola"].ToString().Trim().PadLeft(6, ' ') + " " + (r["Cognome"].ToString().Trim() + " " + r["Nome"].ToString().Trim()).PadLeft(30,' ') + ": " + strErr1.Substring(0, strErr1.Length - 2);
                                errori.Add(strErr1);
                            }

                            // The first row of each chunk empties dt, so each file holds only its
                            // own chunk; on the very first row dt is already empty.
                            if (o == 1)
                            {
                                dt.Clear();
                            }

                            DataRow row = dt.NewRow();
                            row["Cognome"] = r["Cognome"];
                            row["Nome"] = r["Nome"];
                            
                                // In the tax code, a cadastral code starting with Z marks a
                                // foreign state. It moves to CodiceBelfioreStato, the Italian code
                                // column is blanked, and the state name comes from
                                // TrovaStatoEstero.
                                if (r["CodiceCatastaleComuneItaliano"].ToString().StartsWith("Z", StringComparison.OrdinalIgnoreCase))
                            {
                                row["CodiceCatastaleComuneItaliano"] = "";
                                row["DescrizioneComuneStraniero"] = TrovaStatoEstero(r["CodiceCatastaleComuneItaliano"].ToString().Trim(), r["ComuneNascita"].ToString().Trim());
                                row["CodiceBelfioreStato"] = r["CodiceCatastaleComuneItaliano"];
                                
                            }
                            else
                            {
                                // Italian birthplaces copy the selected columns, which leaves the
                                // description and state code empty.
                                row["CodiceCatastaleComuneItaliano"] = r["CodiceCatastaleComuneItaliano"];
                                row["DescrizioneComuneStraniero"] = r["DescrizioneComuneStraniero"];
                                row["CodiceBelfioreStato"] = r["CodiceBelfioreStato"];
                                
                            }
                            row["DataNascita"] = r["DataNascita"];
                            row["Paternita"] = r["Paternita"];
                            row["Sesso"] = r["Sesso"];
                            row["CodiceFiscale"] = r["CodiceFiscale"];
                        
                            dt.Rows.Add(row);


                            // A chunk is written when it reaches 3000 rows or at the last source
                            // row. For example, 7000 rows give files 1, 2 and 3 after rows 3000,
                            // 6000 and 7000; exactly 3000 rows give a single write, because both
                            // conditions hold on the same row.
                            if (o == righeperfile || d.Rows.IndexOf(r) + 1 == d.Rows.Count)
                            {
                                n = n + 1;
                                string orario = DateTime.Now.ToString("HHmmss");
                                // The file number is added only when the total is over 3000, and
                                // HHmmss keeps files written on the same date from sharing a name.
                                NomeFileCSV = Environment.GetEnvironmentVariable("userprofile").ToString() + "\\desktop\\RICHIESTA CERTIFICATI GIUDIZIALI " + (d.Rows.Count <= righeperfile ? "" : n.ToString()) + "_" + Program.dataSistemaAccesso.ToShortDateString().Replace("/", "_") + "_" + orario + ".CSV";
                                // The query arguments are empty and dt is passed last, so the rows
                                // of this chunk are what gets written.
                                a.EsportaCSV(Program.dataSistemaAccesso.ToShortDateString(), "", NomeFileCSV, "", "", "", "", "", conn, PathModello, false, "", false, dt);
                                o = 0;
                            }
                        }
                        // The message matches the split: one file when rows are 3000 or fewer,
                        // otherwise n files.
                        if(!(d.Rows.Count > righeperfile )) 
                            System.Windows.Forms.MessageBox.Show("Elaborazione terminata (file salvato sul desktop)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            System.Windows.Forms.MessageBox.Show("Elaborazione terminata: " + n + " file salvati sul desktop", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        if(errori.Count > 0)
                        {
                            // The anomaly list goes to a relative path, so it lands in the
                            // process's current directory. Process.Start then opens it in the
                            // program associated with .txt files.
                            System.IO.File.WriteAllLines("AnomalieRichiestaCertificatiGiudiziali.txt", errori.ToArray());
                            System.Diagnostics.Process.Start("AnomalieRichiestaCertificatiGiudiziali.txt");
                        }
                        break;
                }

            }
            catch (IOException io)
            {
                System.Windows.Forms.MessageBox.Show(io.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Restores the cursor after success, an error, or the early return for an empty
                // result.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the foreign-state name for a cadastral code by looking it up in the Belfiore
        /// table. When there is no row or the name is blank, it returns the comuneNascita passed
        /// in.
        /// </summary>
        private string TrovaStatoEstero(string catastale, string comuneNascita)
        {
            string c = "";
            try
            {
                // A null code is treated as empty, and single quotes are doubled so the value
                // stays inside its SQL string literal.
                DataTable d = dataInterface.returnData("Comune", "Belfiore", "Catastale = '" + (catastale ?? "").Replace("'", "''") + "'","");
                if (d.Rows.Count == 0 || d.Rows[0]["Comune"].ToString().Trim() == "")
                {
                    c = comuneNascita;
                }
                else
                {
                    c = d.Rows[0]["Comune"].ToString().Trim();
                }

                return c;
            }
            catch (Exception ex)
            {
                // The failure is rethrown with the code in the message, and EsportaInCSV's general
                // catch shows it to the user.
                throw new Exception("Errore nella ricerca dello stato estero per il cod. belfiore " + catastale + ": " + ex.Message);
            }


        }

        /// <summary>
        /// groupEx818 is shown only while ckVVFF is checked.
        /// </summary>
        private void ckVVFF_CheckedChanged(object sender, EventArgs e)
        {
            if (ckVVFF.Checked == true)
                groupEx818.Visible = true;
            else
                groupEx818.Visible = false;
        }

        /// <summary>
        /// Switches the form between CSV mode and the other output modes.
        /// </summary>
        private void ckCSV_CheckedChanged(object sender, EventArgs e)
        {
            if (ckCSV.Checked == true)
            {
                cboFormatoAccess.Enabled = true;
                // CSV mode excludes Access, letters and VVFF, so each is cleared and disabled, and
                // the combo is reloaded with the CSV formats.
                ckAccess.Checked = false;
                ckAccess.Enabled = false;
                CaricaCboFormatoCSV();
                ckLettere.Checked = false;
                ckLettere.Enabled = false;
                ckVVFF.Enabled = false;
                ckVVFF.Checked = false;
            }
            else
            {
                cboFormatoAccess.Enabled = false;
                // DataSource must be cleared before Items.Clear, because WinForms does not allow
                // Items to change while the combo is data-bound.
                cboFormatoAccess.DataSource = null;
                cboFormatoAccess.Items.Clear();
                ckAccess.Enabled = true;
                ckLettere.Enabled = true;
                rdPostale.Enabled = true;
                rdResidenza.Enabled = true;
                rdStudio.Enabled = true;
                groupBox3.Enabled = true;
                rdAlbo.Enabled = true;
                rdLista.Enabled = true;
                rdRegistro.Enabled = true;
                rdTarghette.Enabled = true;
                // Leaving CSV mode always clears the sanctions and site options, disables them and
                // makes the sanctions start date read-only.
                ckSanzioni.Checked = false;
                ckSito.Checked = false;
                ckSanzioni.Enabled = false;
                ckSito.Enabled = false;
                datainiziosanzioni.ReadOnly = true;
                ckVVFF.Enabled = true;
            }
        }
        
		/// <summary>
		/// Automatic numbering hides the manual range and offers the reserved-numbers option;
		/// manual numbering shows the range and enables printing.
		/// </summary>
		private void ckProtocollazioneAutomatica_CheckedChanged(object sender, EventArgs e)
        {
            if (ckProtocollazioneAutomatica.Checked == true)
            {
                ckNumeriProtPrenotati.Visible = true;
                ckNumeriProtPrenotati.Checked = false;
                lblProtDa.Visible = false;
                lblProtA.Visible = false;
                protocolloda.Visible = false;
                protocolloa.Visible = false;
            }
            else
            {
                ckNumeriProtPrenotati.Visible = false;
                // Checked is set before the Visible lines. If ckNumeriProtPrenotati_CheckedChanged
                // runs as a result, it hides the range fields, and the lines that follow make them
                // visible again.
                ckNumeriProtPrenotati.Checked = false;
                lblProtDa.Visible = true;
                lblProtA.Visible = true;
                protocolloda.Visible = true;
                protocolloa.Visible = true;
                btnStampa.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the range fields only for reserved numbers. Unchecking resets both to "0", which
        /// ControlloDatiProtAutomatica treats as not entered.
        /// </summary>
        private void ckNumeriProtPrenotati_CheckedChanged(object sender, EventArgs e)
        {
            if (ckNumeriProtPrenotati.Checked == true)
            {
                lblProtDa.Visible = true;
                lblProtA.Visible = true;
                protocolloda.Visible = true;
                protocolloa.Visible = true;
            }
            else
            {
                lblProtDa.Visible = false;
                lblProtA.Visible = false;
                protocolloda.Visible = false;
                protocolloa.Visible = false;
                protocolloda.Text = "0";
                protocolloa.Text = "0";
            }
        }

        /// <summary>
        /// Returns true when reserved numbers are off, or when both range values are filled,
        /// non-zero and in order; otherwise it warns, focuses the start field and returns false.
        /// For example, 10 to 5 fails and 5 to 10 passes. Text that is not a number makes
        /// Convert.ToInt32 throw to the caller.
        /// </summary>
        private bool ControlloDatiProtAutomatica()
        {
            if (ckNumeriProtPrenotati.Checked == true)
            {
                if (protocolloda.Text.ToString().Trim() == "" || protocolloa.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Digitare un intervallo numeri protocollo, altrimenti togliere la spunta a Numeri prot. già prenotati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    protocolloda.Focus();
                    return false;
                }
                if (Convert.ToInt32(protocolloda.Text) == 0 || Convert.ToInt32(protocolloa.Text) == 0)
                {
                    MessageBox.Show("Digitare un intervallo numeri protocollo, altrimenti togliere la spunta a Numeri prot. già prenotati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    protocolloda.Focus();
                    return false;
                }
                if (Convert.ToInt32(protocolloda.Text) > Convert.ToInt32(protocolloa.Text))
                {
                    MessageBox.Show("Verificare l'intervallo dei numeri protocollo digitati", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    protocolloda.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows strElenco in a fixed-size modal window that can only be closed with OK, and blocks
        /// until then. The count label is left blank when count is 0 or less.
        /// </summary>
        private void CreaFormDinamica(string strElenco, string intestazione, int count)
        {
            try
            {
                Form prompt = new Form() { Width = 1100, Height = 450, FormBorderStyle = FormBorderStyle.FixedDialog, Text = intestazione, ControlBox = false, StartPosition = FormStartPosition.CenterScreen };
                String intest = "";
                if(count > 0)
                {
                    intest = "Occorrenze (" + count + ")"; 
                }
                Label label = new Label() { Left = 0, Top = 20, Text = intest };
                TextBox textBox = new TextBox() { Left = 30, Top = 40, Width = 900, Height = 300, Multiline = true, ScrollBars = ScrollBars.Vertical };
                textBox.Text = strElenco;
                // DialogResult OK closes the modal form by itself, and AcceptButton also lets
                // Enter press it.
                Button confirmation = new Button() { Text = "OK", Left = 1000, Width = 40, Height = 30, Top = 380, DialogResult = DialogResult.OK };
                confirmation.Click += (sender, e) => { prompt.Close(); };
                prompt.Controls.Add(textBox);
                prompt.Controls.Add(confirmation);
                prompt.Controls.Add(label);
                prompt.AcceptButton = confirmation;
                prompt.ShowDialog();

            }
            catch (Exception ex)
            {
                // Any failure is rethrown with a fixed message about the final panel of names
                // missing a PEC, followed by the original message.
                throw new Exception("Errore elaborazione pannello finale con elenco nominativi PEC mancante: " + ex.Message);
            }

        }
    }
}
