/*
 * Builds protocol-numbered Word letters for the albo or registro views, exports a
 * semicolon-separated list of online-seminar attendees from an Excel file, and keeps the form's
 * list filters mutually exclusive. StampaLettereProtocollAutomatica runs in two modes: with
 * bPrenotazione true it queries every matching person into the form field dtProtAut, reserves or
 * checks protocol numbers through the protocol service, writes one number per row and merges the
 * whole selection; with bPrenotazione false it merges the single record dr, filtered by its
 * Matricola and using its NumProt. ElencoSeminariOnLine reads the Excel rows, looks up each fiscal
 * code in ViewAnagraficaAlbo and writes a CSV beside the source file. The four filter checkboxes
 * each reload the position grid with their own condition and disable the other filters while they
 * are checked.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Configuration;
using System.IO;

namespace LanveVel
{
    public partial class FrmStampaListeRegistri : childForm
    {
        /// <summary>
        /// dt holds the chosen model, and its first cell is the template path passed to every
        /// CreaMailmerge call. Errors thrown inside are rethrown with a prefix: IOException gets
        /// "Errore nel processo elaborazione documenti: " and any other exception, including those
        /// raised here on purpose, gets "Errore: ".
        /// </summary>
        private void StampaLettereProtocollAutomatica(Boolean bPrenotazione, DataRow dr, string PathFileName, Int32 progFoglio, DataTable dt)
        {
            try
            {
                   
                // Checked first, because every later merge reads dt.Rows[0][0].
                if (dt.Rows.Count == 0) { throw new Exception("Il modello selezionato non esiste"); }

                LettereCertificatiWord ObjWord = new LettereCertificatiWord();

                string sWhere;

                // A non-numeric sheet number makes Convert.ToInt32 throw, which is reported with
                // the "Errore: " prefix. In single-record mode this value is replaced by
                // progFoglio.
                ObjWord.Foglio = Convert.ToInt32(foglioda.Text);
                DataEntityThier.PreparaDatiStampa PrepStampa = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);

                if (bPrenotazione)
                {
                    // Only reservation mode fills PrepStampa's conditions, and EstraiDati(true)
                    // builds its WHERE clause from them.
                    CreaCondizioni(PrepStampa);
                }

                string viewWord, strCampi, strOrder;
                DataEntityThier.ProtocollazioneAutomatica ProtocolloAutomatica;
                int i;
                DataRow rec;
                int protocolloprog;

                if (bPrenotazione)
                {
                    viewWord = "";

                    if (rdAlbo.Checked)
                    {
                        viewWord = "ViewAlboWord";
                    }
                    else if (rdRegistro.Checked)
                    {
                        viewWord = "ViewRegistroWord";
                    }
                    // For Albo models whose name contains "cancellazione", only rows with
                    // IdMotivoVariazionePG = 2 are selected. The merge call for Albo adds the same
                    // filter, so it covers the same people who received numbers.
                    sWhere = PrepStampa.EstraiDati(true) + (rdAlbo.Checked && cboModelli.Text.ToLower().IndexOf("cancellazione") != -1 ? " AND IdMotivoVariazionePG = 2 " : "");
                    // The empty NumProt column gives each row a field to hold its protocol number.
                    strCampi = "*, '' As NumProt";
                    strOrder = "Cognome, Nome";

                    dtProtAut = new DataTable();
                    dtProtAut = dataInterface.returnData(strCampi, viewWord, sWhere, strOrder);
                    // The process stops before any protocol number is reserved if the selection is
                    // empty.
                    if (dtProtAut.Rows.Count == 0)
                    {
                        throw new Exception("Nessun nominativo trovato per la ricerca");
                    }

                    // The service address is read from the AppSettings key formed by
                    // Program.prefixTest plus "ServerServiziWCF".
                    ProtocolloAutomatica = new DataEntityThier.ProtocollazioneAutomatica(ConfigurationManager.AppSettings[Program.prefixTest + "ServerServiziWCF"]);

                    // When the numbers were not reserved earlier, the method reserves as many
                    // outgoing numbers for the current year as there are rows.
                    if (!ckNumeriProtPrenotati.Checked)
                    {
                        //Prenota i numeri protocollo
                        ProtocolloAutomatica.PrenotazioneProtocollo(DateTime.Now.Year.ToString(), "USCITA", Program.idutente.ToString(), dtProtAut.Rows.Count.ToString());

                        if (ProtocolloAutomatica.StatusMessage.ToUpper() == "OK")
                        {
                            // The first and last reserved numbers give the printed range. For
                            // example, the reserved numbers ["120","121","122"] give ProtocolloDa
                            // 120 and ProtocolloA 122.
                            ObjWord.ProtocolloDa = Convert.ToInt32(ProtocolloAutomatica.ANumeriProtPrenotati[0]);
                            ObjWord.ProtocolloA = Convert.ToInt32(ProtocolloAutomatica.ANumeriProtPrenotati[ProtocolloAutomatica.ANumeriProtPrenotati.Length - 1]);

                            i = 0;
                            // Numbers are assigned in order to the rows sorted by Cognome, Nome.
                            // This requires the reserved array to have at least as many entries as
                            // dtProtAut has rows.
                            foreach (DataRow rec1 in dtProtAut.Rows)
                            {
                                rec = rec1;
                                rec["NumProt"] = ProtocolloAutomatica.ANumeriProtPrenotati[i];
                                i++;
                            }
                        }
                        else
                        {
                            throw new Exception("nella fase di prenotazione numeri protocollo");
                        }
                    }
                    else
                    {
                        //Controlla la not tenuta delle prenotazioni e che siano nel range chiesto
                        ProtocolloAutomatica.ControlloPrenotazioneProtocollo(DateTime.Now.Year.ToString(),
                                                                    "USCITA",
                                                                    Program.idutente.ToString(),
                                                                    dtProtAut.Rows.Count.ToString(),
                                                                    protocolloda.Text,
                                                                    protocolloa.Text);

                        if (ProtocolloAutomatica.StatusMessage.ToUpper() == "OK")
                        {
                            ObjWord.ProtocolloDa = Convert.ToInt32(protocolloda.Text);
                            ObjWord.ProtocolloA = Convert.ToInt32(protocolloa.Text);
                            // Numbers are assigned one after another starting from protocolloda.
                            // For example, protocolloda 50 with four rows gives 50, 51, 52 and 53.
                            // protocolloa is only used as the printed upper bound.
                            protocolloprog = Convert.ToInt32(protocolloda.Text);

                            foreach (DataRow rec1 in dtProtAut.Rows)
                            {
                                rec = rec1;
                                rec["NumProt"] = protocolloprog.ToString();
                                protocolloprog++;
                            }
                        }
                        else
                        {
                            // When the service lists numbers already in use, they are shown in the
                            // message with "; " turned into ", ".
                            if (ProtocolloAutomatica.ElencoNumProtUtilizzati != "")
                            {
                                throw new Exception(ProtocolloAutomatica.StatusMessage + ": " + ProtocolloAutomatica.ElencoNumProtUtilizzati.Replace(";", ", "));
                            }
                            else
                            {
                                throw new Exception(ProtocolloAutomatica.StatusMessage);
                            }
                        }
                    }
                }
                        
                string sWhereStampa;
                sWhereStampa = "";
                // In single-record mode, dr must carry Matricola and NumProt, as the rows of
                // dtProtAut do. The range collapses to that one number, and the output goes to
                // PathFileName.
                if (!bPrenotazione)
                {
                    sWhereStampa = "Matricola = " + dr["Matricola"].ToString();
                    ObjWord.ProtocollAutomatica = true;
                    ObjWord.ProtocolloDa = Convert.ToInt32(dr["NumProt"]);
                    ObjWord.ProtocolloA = Convert.ToInt32(dr["NumProt"]);
                    ObjWord.OutputPathFile = PathFileName;
                    ObjWord.Foglio = progFoglio;
                }

                if (rdAlbo.Checked)
                {
                                            
                    // Models whose name contains "cancellazione" turn on the contribution check
                    // for the Albo merge.
                    if (rdAlbo.Checked && cboModelli.Text.ToLower().IndexOf("cancellazione") != -1)
                        ObjWord.SeControlloContributivo = true;
                    else
                        ObjWord.SeControlloContributivo = false;

                    if (!bPrenotazione)
                    {
                        // The Albo and Registro calls differ in their first two boolean flags
                        // (false,true here against true,false for Registro). Both use the view,
                        // all columns and the Cognome,Nome order.
                        ObjWord.CreaMailmerge(sWhereStampa, dt.Rows[0][0].ToString().Trim(), false, true, false, true, "ViewAlboWord", "*", "Cognome,Nome");
                    }
                    else
                    {
                        ObjWord.CreaMailmerge((string)PrepStampa.EstraiDati(true) + (cboModelli.Text.ToLower().IndexOf("cancellazione") != -1 ? " AND IdMotivoVariazionePG = 2 " : ""),
                                                dt.Rows[0][0].ToString().Trim(),
                                                false,
                                                true,
                                                false,
                                                true,
                                                "ViewAlboWord",
                                                        "*",
                                                        "Cognome,Nome");
                    }

                }
                else if (rdRegistro.Checked)
                {
                    // For "lettera concluso tirocinio" models, the model name must contain a '-'.
                    // TipoLettera is the trimmed text after the first '-', so "Lettera concluso
                    // tirocinio - Finale" gives "Finale".
                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        string[] values = cboModelli.Text.Split(new Char[] { '-' });
                        ObjWord.TipoLettera = values[1].Trim();
                    }

                    if (!bPrenotazione)
                    {
                        ObjWord.CreaMailmerge(sWhereStampa, dt.Rows[0][0].ToString().Trim(), true, false, false, true, "ViewRegistroWord", "*", "Cognome,Nome");
                    }
                    else
                    {
                        ObjWord.CreaMailmerge((string)PrepStampa.EstraiDati(true),
                                                dt.Rows[0][0].ToString().Trim(),
                                                        true,
                                                        false,
                                                        false,
                                                        true,
                                                        "ViewRegistroWord",
                                                                "*",
                                                                "Cognome,Nome");

                        //se è lettera concluso tirocinio allora faccio partire la stampa della certificazione tirocinio
                        if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                        {
                            // In reservation mode a tirocinio letter is followed by a second merge
                            // over the same selection, using the certificate template taken from
                            // TabDefModelliWord. At least one matching model row must exist,
                            // because Rows[0] is read directly.
                            sWhere = "TipologiaModello = 'RE' And LOWER(codicemodello) LIKE '%certificazione concluso tirocinio%'";
                            DataTable dtInfoCertTirocinio =
                                        dataInterface.returnData("PathNameModello", "TabDefModelliWord", sWhere, "");

                            ObjWord.CreaMailmerge((string)PrepStampa.EstraiDati(true),
                                                dtInfoCertTirocinio.Rows[0]["PathNameModello"].ToString().Trim(),
                                                        true,
                                                        false,
                                                        false,
                                                        true,
                                                        "ViewRegistroWord",
                                                                "*",
                                                                "Cognome,Nome");
                        }
                    }
                }
            }
            catch (IOException eIOExc)
            {
                throw new Exception("Errore nel processo elaborazione documenti: " + eIOExc.Message);
            }
            catch (Exception eExc)
            {
                throw new Exception("Errore: " + eExc.Message);
            }
        }

        /// <summary>
        /// Asks for an Excel file, imports its names, and writes FileName.csv in the same folder.
        /// Each line holds matricola;cognome;nome;codicefiscale;email;pec; and a final count is
        /// shown. If the dialog is cancelled, nothing happens.
        /// </summary>
        private void ElencoSeminariOnLine()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

                //scelta file
                OpenFileDialog op = new OpenFileDialog();
                op.Title = "Seleziona file da elaborare";
                op.Filter = "Excel files (*.xls, *.xlsx)|*.xls; *.xlsx";
                
                string pathfilesegnalazioni = "";
                string directory = "";
                Int32 conta = 0;

                if (op.ShowDialog() == DialogResult.OK)
                {
                    pathfilesegnalazioni = op.FileName;
                }
                // The dialog is released as soon as the path has been read, because only FileName
                // is needed afterwards.
                op.Dispose();

                // An empty path means the user cancelled the dialog.
                if (pathfilesegnalazioni != "")
                {
                    directory = System.IO.Path.GetDirectoryName(pathfilesegnalazioni);
                    DataEntityThier.Algorithms ObjAlgoritms = new DataEntityThier.Algorithms();
                    DataTable dtElencoIscritti = ObjAlgoritms.ImportaDaExcelNominativiSeminariOnline(pathfilesegnalazioni);

                    if ((dtElencoIscritti != null) && (dtElencoIscritti.Rows.Count > 0))
                    {
                        // For a source file C:\dati\iscritti.xlsx, the output is
                        // C:\dati\iscritti.csv, and an existing file of that name is overwritten.
                        using (StreamWriter file = new StreamWriter(System.IO.Path.Combine(directory, System.IO.Path.GetFileNameWithoutExtension(pathfilesegnalazioni) + ".csv")))
                        {
                            foreach (DataRow row in dtElencoIscritti.Rows)
                            {
                                try
                                {
                                    // Quotes in the fiscal code are doubled so the value stays
                                    // inside the SQL literal. The subquery keeps only the highest
                                    // matricola per fiscal code, so a match normally returns one
                                    // row.
                                    DataTable dtTemp = dataInterface.returnData("Matricola, isnull(cognome,'') as cognome, isnull(nome,'') as nome, isnull(codicefiscale,'') as codicefiscale,isnull(email,'') as email,isnull(pec,'') as pec",
                                                                               "ViewAnagraficaAlbo",
                                                                               "CodiceFiscale = '" + row["codicefiscale"].ToString().Replace("'", "''") + "' and matricola in (select max(matricola) from ViewAnagraficaAlbo VV where vv.codicefiscale = ViewAnagraficaAlbo.codicefiscale)",
                                                                               "");
                                    // A row is written from the register only when exactly one
                                    // record is found. Otherwise the line gets the 999999999
                                    // placeholder with the surname and fiscal code from Excel and
                                    // empty fields, keeping the same six columns.
                                    if ((dtTemp != null) && (dtTemp.Rows.Count == 1))
                                    {
                                        file.WriteLine(dtTemp.Rows[0]["matricola"].ToString().Trim() + ";" +
                                                       dtTemp.Rows[0]["cognome"].ToString().Trim() + ";" +
                                                       dtTemp.Rows[0]["nome"].ToString().Trim() + ";" +
                                                       dtTemp.Rows[0]["codicefiscale"].ToString().Trim() + ";" +
                                                       dtTemp.Rows[0]["email"].ToString().Trim() + ";" +
                                                       dtTemp.Rows[0]["pec"].ToString().Trim() + ";");
                                    }
                                    else
                                    {
                                        file.WriteLine("999999999;" +
                                                       row["cognome"].ToString().Trim() + ";;" +
                                                       row["codicefiscale"].ToString().Trim() + ";;;");
                                    }
                                    
                                    // conta counts every written line, including placeholder
                                    // lines.
                                    conta++;
                                }
                                catch
                                {
                                    // If the lookup fails, the same placeholder line is written.
                                    // If even that write fails, the export stops, and the using
                                    // block still closes the file with the lines written so far.
                                    try
                                    {
                                        file.WriteLine("999999999;" +
                                                        row["cognome"].ToString().Trim() + ";;" +
                                                        row["codicefiscale"].ToString().Trim() + ";;;");
                                        conta++;
                                    }
                                    catch (Exception exx)
                                    {
                                        throw new Exception("Attenzione file generato non completato per il seguente errore: " + exx.Message);
                                    }
                                }
                            }
                        }

                        MessageBox.Show("Elaborazione terminata con successo. Sono stati esportati " + conta.ToString() + " nominativi.", "Genera elenco per seminari online", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else throw new Exception("Dal file non è stato possibile estrarre dati utili, verificare che il file non sia vuoto");
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept when the exception is rethrown. The finally block
                // restores the cursor in every case.
                throw new Exception(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// While checked, this filter limits the grid to UtilizzoRegistro positions and locks out
        /// the other three filters. Unchecking it clears its date range and re-enables them.
        /// </summary>
        private void ckPratTermine_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckPratTermine.Checked)
            {
                dataPratTermineDal.Text = "";
                dataPratTermineAl.Text = "";

                ckSospRevoca.Enabled = true;
                ckPratAbilitati.Enabled = true;
                ckPosizioniAnno.Enabled = true;
            }
            else
            {
                CaricaGridPosizioniGiuridiche("UtilizzoRegistro <> 0");

                // Each filter is unchecked before it is disabled. Its own handler may re-enable
                // the other filters, and the lines that follow disable them again.
                ckSospRevoca.Checked = false;
                ckSospRevoca.Enabled = false;

                ckPratAbilitati.Checked = false;
                ckPratAbilitati.Enabled = false;

                ckPosizioniAnno.Checked = false;
                ckPosizioniAnno.Enabled = false;

            }
        }

        private void ckSospRevoca_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckSospRevoca.Checked)
            {
                dataSospRevocaDal.Text = "";
                dataSospRevocaAl.Text = "";

                ckPratTermine.Enabled = true;
                ckPratAbilitati.Enabled = true;
                ckPosizioniAnno.Enabled = true;
            }
            else
            {
                // Unlike the other filters, suspension/revocation loads positions used by the
                // albo.
                CaricaGridPosizioniGiuridiche("UtilizzoAlbo <> 0");

                ckPratTermine.Checked = false;
                ckPratTermine.Enabled = false;

                ckPratAbilitati.Checked = false;
                ckPratAbilitati.Enabled = false;

                ckPosizioniAnno.Checked = false;
                ckPosizioniAnno.Enabled = false;
            }
        }

        /// <summary>
        /// This filter leaves ckPosizioniAnno untouched. Checking ckPosizioniAnno afterwards
        /// unchecks this one through its own handler.
        /// </summary>
        private void ckPratAbilitati_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckPratAbilitati.Checked)
            {
                annoEsameDal.Text = "";
                annoEsameAl.Text = "";

                ckPratTermine.Enabled = true;
                ckSospRevoca.Enabled = true;
            }
            else
            {
                CaricaGridPosizioniGiuridiche("UtilizzoRegistro <> 0");

                ckPratTermine.Checked = false;
                ckPratTermine.Enabled = false;

                ckSospRevoca.Checked = false;
                ckSospRevoca.Enabled = false;
            }
        }

        /// <summary>
        /// There is no date range to clear here. The grid is limited to the IP and IX position
        /// types.
        /// </summary>
        private void ckPosizioniAnno_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckPosizioniAnno.Checked)
            {
                ckPratTermine.Enabled = true;
                ckSospRevoca.Enabled = true;
                ckPratAbilitati.Enabled = true;
            }
            else
            {
                CaricaGridPosizioniGiuridiche("TipoPosizioneGiuridica = 'IP' OR TipoPosizioneGiuridica = 'IX'");

                ckPratTermine.Checked = false;
                ckPratTermine.Enabled = false;

                ckSospRevoca.Checked = false;
                ckSospRevoca.Enabled = false;

                ckPratAbilitati.Checked = false;
                ckPratAbilitati.Enabled = false;
            }
        }
        
        /// <summary>
        /// Hiding the extra options unchecks every CheckBox placed directly in groupOpAgg, so
        /// hidden options cannot stay active.
        /// </summary>
        private void ckOpAgg_CheckedChanged(object sender, EventArgs e)
        {
            if (ckOpAgg.Checked)
                groupOpAgg.Visible = true;
            else
            {
                groupOpAgg.Visible = false;
                foreach (Control ctr in groupOpAgg.Controls)
                {
                    if (ctr is CheckBox)
                        ((CheckBox)ctr).Checked = false;
                }                
            }
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
