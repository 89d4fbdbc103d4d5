/*
 * Part of the print form: it sets which choices can be used from the selected model's name, then
 * builds record selections and sends them to a mail merge, a row count, a spreadsheet export or a
 * Crystal report. Most outputs follow the same path. CreaCondizioni fills a PreparaDatiStampa from
 * the form, and EstraiDati(true) turns it into WHERE text. That text may get extra SQL appended
 * before it goes to CreaMailmerge or to the form's dataInterface.returnData. The static
 * BtnInputBoxOK flag is shared by ShowDialogData, which sets it, and ShowDialogDataManager, which
 * reads it right after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using System.Deployment.Application;
using RenviFen;
namespace LanveVel
{
    public partial class FrmStampaListeRegistri : childForm
    {
        /// <summary>
        /// Each time the model selection changes, the VVFF and summary boxes are cleared and
        /// disabled, whatever the model is. The first two letters of the model text then pick the
        /// radio buttons. "AL" allows only rdAlbo and "RE" allows only rdRegistro, and each checks
        /// its own button. "TT" re-enables rdAlbo, rdRegistro and rdLista but leaves their checked
        /// state and rdTarghette untouched.
        /// </summary>
        private void cboModelli_SelectedValueChanged(object sender, EventArgs e)
        {
            // Nothing changes while no value is selected.
            if (cboModelli.SelectedValue != null)
            {
                ckVVFF.Enabled = false;
                ckVVFF.Checked = false;
                ckRiepilogo.Enabled = false;
                ckRiepilogo.Checked = false;
                // Text of exactly two characters fails the Length > 2 test, so a model named just
                // "AL" leaves the radio buttons as they were.
                if (cboModelli.Text != "" && cboModelli.Text.Length > 2)
                {
                    switch (cboModelli.Text.Substring(0, 2))
                    {
                        case "AL":
                            rdAlbo.Checked = true;
                            rdAlbo.Enabled = true;
                            rdRegistro.Enabled = false;
                            rdTarghette.Enabled = false;
                            rdLista.Enabled = false;
                            break;
                        case "RE":
                            rdAlbo.Enabled = false;
                            rdRegistro.Checked = true;
                            rdRegistro.Enabled = true;
                            rdTarghette.Enabled = false;
                            rdLista.Enabled = false;
                            break;
                        case "TT":
                            rdAlbo.Enabled = true;
                            rdRegistro.Enabled = true;
                            rdLista.Enabled = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Checking the summary box clears and disables the five detail options, so they can't be
        /// combined with it.
        /// </summary>
        private void ckRiepilogo_CheckedChanged(object sender, EventArgs e)
        {
            if (ckRiepilogo.Checked == true)
            {
                ckVVFF.Checked = false;
                ckVVFF.Enabled = false;
                ckSospRevoca.Checked = false;
                ckSospRevoca.Enabled = false;
                ckPratTermine.Checked = false;
                ckPratTermine.Enabled = false;
                ckPratAbilitati.Checked = false;
                ckPratAbilitati.Enabled = false;
                ckPosizioniAnno.Checked = false;
                ckPosizioniAnno.Enabled = false;
            }
            else
            {
                // On uncheck, VVFF always comes back. The four list-only options come back only
                // when the list output is the selected one.
                ckVVFF.Enabled = true;
                if (rdLista.Checked == true)
                {
                    // The chained assignment gives all four boxes the value of rdLista.Checked,
                    // which is true inside this branch.
                    ckSospRevoca.Enabled = ckPratTermine.Enabled = ckPratAbilitati.Enabled = ckPosizioniAnno.Enabled = rdLista.Checked;
                }
            }
        }
        /// <summary>
        /// Prints address labels from the model whose CodiceModello is "etichette" in any letter
        /// case. The radio button checked among residence, postal and studio picks which address
        /// columns are renamed to Indirizzo, Localita, CAP and PR.
        /// </summary>
        private void StampaTarghette()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataEntityThier.DataInterface dataInterface = new DataEntityThier.DataInterface();

                // Row 0 column 0 is PathNameModello and column 1 is TipologiaModello, following
                // the order of the select list. Only the first matching row is used.
                DataTable dtModello = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = 'etichette'", "");
                if (dtModello.Rows.Count == 0)
                {
                    MessageBox.Show("Il modello etichette non esiste", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                LettereCertificatiWord wordMailMerge = new LettereCertificatiWord();
                DataEntityThier.PreparaDatiStampa preparaStampa = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);
                // If none of the three address buttons is checked, the code stays empty and the
                // final else branch below uses the studio columns.
                string tipoIndirizzo = "";
                if (rdResidenza.Checked == true)
                    tipoIndirizzo = "R";
                else if (rdPostale.Checked == true)
                    tipoIndirizzo = "P";
                else if (rdStudio.Checked == true)
                    tipoIndirizzo = "S";
                // The conditions are built first and the address type is set after them. Both are
                // in place before EstraiDati runs inside each CreaMailmerge call.
                CreaCondizioni(preparaStampa);
                preparaStampa.TipoIndirizzo = tipoIndirizzo;
                // The third and fourth arguments are both true only when TipologiaModello, trimmed
                // and upper-cased, equals "TT". For example, " tt " gives true, true and "AL"
                // gives false, false.
                if (rdResidenza.Checked == true)
                    wordMailMerge.CreaMailmerge((string)preparaStampa.EstraiDati(true), dtModello.Rows[0][0].ToString().Trim(), dtModello.Rows[0][1].ToString().Trim().ToUpper() == "TT", dtModello.Rows[0][1].ToString().Trim().ToUpper() == "TT", false, true, "ViewListaAnagraficaEtichette", "Nominativo,IndirizzoResidenza as Indirizzo, ComuneResidenza as Localita, CapResidenza as CAP, ProvinciaResidenza as PR", "Nominativo");
                else if (rdPostale.Checked == true)
                    wordMailMerge.CreaMailmerge((string)preparaStampa.EstraiDati(true), dtModello.Rows[0][0].ToString().Trim(), dtModello.Rows[0][1].ToString().Trim().ToUpper() == "TT", dtModello.Rows[0][1].ToString().Trim().ToUpper() == "TT", false, true, "ViewListaAnagraficaEtichette", "Nominativo,IndirizzoPostale as Indirizzo, ComunePostale as Localita, CapPostale as CAP, ProvinciaPostale as PR", "Nominativo");
                else
                    wordMailMerge.CreaMailmerge((string)preparaStampa.EstraiDati(true), dtModello.Rows[0][0].ToString().Trim(), dtModello.Rows[0][1].ToString().Trim().ToUpper() == "TT", dtModello.Rows[0][1].ToString().Trim().ToUpper() == "TT", false, true, "ViewListaAnagraficaEtichette", "Nominativo,IndirizzoStudio as Indirizzo, ComuneStudio as Localita, CapStudio as CAP, ProvinciaStudio as PR", "Nominativo");
            }
            catch (IOException ioe)
            {
                // IO errors and all other errors are shown the same way. In both cases the finally
                // block restores the cursor.
                MessageBox.Show(ioe.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// dt carries the chosen model's rows, and column 0 of its first row is used as the
        /// template path. The summary-movements model is sent to the Crystal report before any
        /// protocol field is read. Other models go to a merge over ViewAlboWord when rdAlbo is
        /// checked, or over ViewRegistroWord when rdRegistro is checked. With neither checked,
        /// nothing is printed.
        /// </summary>
        private void StampaLettere(System.Data.DataTable dt)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataEntityThier.DataInterface dataInterface = new DataEntityThier.DataInterface();
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Il modello selezionato non esiste", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // This check comes before the protocol fields are parsed, so that report runs even
                // when those boxes are empty.
                if (cboModelli.Text.ToLower().IndexOf("movimento albo di sintesi") != -1)
                {
                    ElaboraMovimentiAlboDiSintesi();
                    return;
                }
                LettereCertificatiWord wordMailMerge = new LettereCertificatiWord();
                // Convert.ToInt32 throws FormatException on empty or non-numeric text. The general
                // catch below shows that as a message and stops the print.
                wordMailMerge.ProtocolloDa = Convert.ToInt32(protocolloda.Text);
                wordMailMerge.ProtocolloA = Convert.ToInt32(protocolloa.Text);
                wordMailMerge.Foglio = Convert.ToInt32(foglioda.Text);
                // The contribution check is on only for albo models whose name contains
                // "cancellazione".
                if (rdAlbo.Checked == true && cboModelli.Text.ToLower().IndexOf("cancellazione") != -1)
                    wordMailMerge.SeControlloContributivo = true;
                else
                    wordMailMerge.SeControlloContributivo = false;
                DataEntityThier.PreparaDatiStampa preparaStampa = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);
                CreaCondizioni(preparaStampa);
                if (rdAlbo.Checked == true)
                {
                    // Matching on the model name adds a reason filter. "cancellazione albo per
                    // dimissioni" adds IdMotivoVariazionePG = 2 and "…per decesso" adds
                    // IdMotivoVariazionePG = 3, the same codes the summary tables use. The spaces
                    // on both sides keep the appended text separate from the base clause.
                    string sWherePerCancTipoAlbo = "";
                    if (cboModelli.Text.ToLower().IndexOf("cancellazione albo per dimissioni") != -1)
                        sWherePerCancTipoAlbo = " AND IdMotivoVariazionePG = 2 ";
                    else if (cboModelli.Text.ToLower().IndexOf("cancellazione albo per decesso") != -1)
                        sWherePerCancTipoAlbo = " AND IdMotivoVariazionePG = 3 ";
                    wordMailMerge.CreaMailmerge(preparaStampa.EstraiDati(true) + sWherePerCancTipoAlbo, dt.Rows[0][0].ToString().Trim(), false, true, false, true, "ViewAlboWord", "*", "Cognome,Nome");
                }
                else if (rdRegistro.Checked == true)
                {
                    if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1)
                    {
                        // For "Lettera concluso tirocinio - X", tr[1].Trim() is "X". A name with
                        // no hyphen makes tr[1] throw, which the general catch reports.
                        string[] tr = cboModelli.Text.Split('-');
                        wordMailMerge.TipoLettera = tr[1].Trim();
                    }
                    wordMailMerge.CreaMailmerge((string)preparaStampa.EstraiDati(true), dt.Rows[0][0].ToString().Trim(), true, false, false, true, "ViewRegistroWord", "*", "Cognome,Nome");
                }
            }
            catch (IOException ioe)
            {
                MessageBox.Show(ioe.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the form's conditions against ViewAlboWord, sorted by surname and name, and only
        /// reports how many people match. When none match, it shows a warning instead.
        /// </summary>
        private void ComunicazioneRitiroAttestatoTesseraETimbro()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataEntityThier.PreparaDatiStampa preparaStampa = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);
                string sCampi = "Matricola, Cognome, Nome, CodiceFiscale, DataNascita, ComuneNascita";
                CreaCondizioni(preparaStampa);
                string sWhere = (string)preparaStampa.EstraiDati(true);
                // Uses the form-level dataInterface, not a local instance.
                DataTable dt = dataInterface.returnData(sCampi, "ViewAlboWord", sWhere, "Cognome, Nome");
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Nessun nominativo trovato per la ricerca", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show("Tot. nominativi trovati: " + dt.Rows.Count, cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        #region InputBox
        /// <summary>
        /// Set only by the dialog's Ok button and reset at the start of each ShowDialogData call.
        /// It must be read right after that call, before another dialog is opened.
        /// </summary>
        private static bool BtnInputBoxOK;
        /// <summary>
        /// Builds and shows a modal date prompt with a "00/00/0000" mask. ControlBox is off, so the
        /// window closes only through Ok or Annulla. The typed text is returned whichever button
        /// was used, so callers tell them apart by BtnInputBoxOK.
        /// </summary>
        public static string ShowDialogData(string caption, string labelText, string textDefault)
        {
            BtnInputBoxOK = false;
            Form prompt = new Form();
            prompt.Width = 400;
            prompt.Height = 200;
            prompt.ControlBox = false;
            prompt.StartPosition = FormStartPosition.CenterScreen;
            prompt.Text = caption;
            Label lblInput = new Label() { Left = 50, Top = 20, Width = 100, Text = labelText };
            MaskedTextBox txtInput = new MaskedTextBox() { Left = 200, Top = 20, Width = 80 };
            txtInput.Mask = "00/00/0000";
            txtInput.Text = textDefault;
            txtInput.Focus();
            Button btnOk = new Button() { Text = "Ok", Left = 200, Width = 100, Top = 80 };
            btnOk.Click += (sender, e) => { BtnInputBoxOK = true; prompt.Close(); };
            Button btnCancel = new Button() { Text = "Annulla", Left = 50, Width = 100, Top = 80 };
            btnCancel.Click += (sender, e) => { prompt.Close(); };
            prompt.Controls.Add(btnOk);
            prompt.Controls.Add(btnCancel);
            prompt.Controls.Add(lblInput);
            prompt.Controls.Add(txtInput);
            prompt.ShowDialog();
            return txtInput.Text;
        }
        /// <summary>
        /// Returns the entered exam start date, or "" when the user cancels or the date is blank or
        /// invalid. Callers therefore treat "" as "stop".
        /// </summary>
        private string ShowDialogDataManager()
        {
            try
            {
                // The default is today's short date in the current culture, shown through the
                // mask.
                string data = ShowDialogData("Inserire la data inizio esami per la sessione corrente", "Data inizio esami", DateTime.Now.ToShortDateString());
                if (BtnInputBoxOK == false)
                {
                    return "";
                }
                else
                { // controllo che sia data
                    // An empty masked box still returns its slashes and spaces, so both are
                    // removed before the blank check. For example, "  /  /" becomes "".
                    if (data.Replace("/", "").Trim() == "" || util.IsDate(data, false) == false)
                    {
                        MessageBox.Show("Data mancante o non corretta" + Environment.NewLine + "Elaborazione annullata", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return ""; ;
                    }
                    else
                        return data;
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        #endregion
        private void ComunicazioneNuovaOrdinanzaEsamiStato()
        {
            try
            {
                // The date is asked for before the wait cursor is set, so the prompt shows a
                // normal cursor. An empty result ends the method quietly, because the error, if
                // any, has already been shown.
                string sDataInizioEame = ShowDialogDataManager();
                if (sDataInizioEame == "")
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                DataEntityThier.PreparaDatiStampa preparaStampa = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);
                string sCampi = "DatiPraticante.Matricola, Cognome, Nome, CodiceFiscale, ViewRegistroWord.DataFineTirocinio, ViewRegistroWord.DataDecorrenza, DatiPraticante.TipoPosizioneGiuridica, emailPraticante As Email";
                // The join brings ViewRegistroWord's tirocinio dates next to the trainee data, on
                // IdDatiPraticante.
                string sJoin = "DatiPraticante" +
                                " Inner Join ViewRegistroWord On DatiPraticante.IdDatiPraticante = ViewRegistroWord.IdDatiPraticante";
                CreaCondizioni(preparaStampa);
                string sWhere = Convert.ToString(preparaStampa.EstraiDati(true));
                // The whole clause is lower-cased so the Replace calls find the column names in
                // any casing. The names are then qualified with DatiPraticante, so the bare names
                // don't clash across the joined tables.
                sWhere = sWhere.ToLower().Replace("matricola", "DatiPraticante.Matricola").Replace("tipoposizionegiuridica", "DatiPraticante.TipoPosizioneGiuridica");
                // The extra clause is appended after the replacements, so it keeps its own casing
                // and isn't rewritten.
                sWhere += ComunicazioneNuovaOrdinanzaEsamiStatoWhereAggiuntiva(sDataInizioEame);
                DataTable dt = dataInterface.returnData(sCampi, sJoin, sWhere, "Cognome, Nome");
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Nessun nominativo trovato per la ricerca", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Matching rows go to Print_DataGridView_Excel under a fixed title, and then the
                // count is shown.
                DataEntityThier.PrintDGV_Excel printExcel = new DataEntityThier.PrintDGV_Excel();
                printExcel.Print_DataGridView_Excel(dt, "Comunicazione nuova ordinanza esami stato");
                MessageBox.Show("Tot. nominativi trovati: " + dt.Rows.Count, cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// The clause keeps trainees with no exam year and no vote, where 0 and NULL both count.
        /// Their reference date is DataFineTirocinio for 'IP' and, for any other type, the
        /// DataDecorrenza of their 'BP' variation. That date must be on or after DataInizioEsami of
        /// the last session of the previous year and before the entered date.
        /// </summary>
        private string ComunicazioneNuovaOrdinanzaEsamiStatoWhereAggiuntiva(string dataInizioEsami)
        {
            string sWhere = "";
            // The session year is Program.annoAccesso - 1, so an access year of N reads sessions
            // of year N-1. Within that year, only the row with the highest Progressivo is used.
            sWhere += " And (DatiPraticante.AnnoEsameAbilitazione = 0 Or DatiPraticante.AnnoEsameAbilitazione Is Null)" +
                    " And (DatiPraticante.VotazioneEsameAbilitazione = 0 Or DatiPraticante.VotazioneEsameAbilitazione Is Null)" +
                    " And (Case DatiPraticante.TipoPosizioneGiuridica When 'IP' Then DatiPraticante.DataFineTirocinio Else (Select DataDecorrenza From VarGiuriPraticante Where IdDatiPraticante = DatiPraticante.IdDatiPraticante And TipoPosizioneGiuridica = 'BP') End) >= (Select DataInizioEsami From TestaSessioniEsamiPraticanti Where Anno = " + (Program.annoAccesso - 1) + " And Progressivo in (Select Max(Progressivo) From TestaSessioniEsamiPraticanti T2 Where TestaSessioniEsamiPraticanti.Anno = T2.Anno))" +
                " And (Case DatiPraticante.TipoPosizioneGiuridica When 'IP' Then DatiPraticante.DataFineTirocinio Else (Select DataDecorrenza From VarGiuriPraticante Where IdDatiPraticante = DatiPraticante.IdDatiPraticante And TipoPosizioneGiuridica = 'BP') End) < '" + util.normalize(dataInizioEsami, "datetime") + "'";
            return sWhere;
        }

        /// <summary>
        /// Builds a DataSet of eight tables for the movements summary. Each table starts from the
        /// same EstraiDati clause and adds its own position and reason filters. The names given
        /// here are the table names the DataSet hands to the report through SetDataSource.
        /// </summary>
        private DataSet CreaStrutturaMovimentiAlboDiSintesi()
        {
            try
            {
                DataSet dt = new DataSet();
                DataEntityThier.PreparaDatiStampa preparaStampa = new DataEntityThier.PreparaDatiStampa(Program.dataSistemaAccesso);
                CreaCondizioni(preparaStampa);

                string sWhere = "";
                // New registrations are 'IX' rows with no Trasferimenti row whose IdCollegi
                // differs from 185 and whose DataCancellazione equals the row's converted
                // DataDecorrenza. The third table uses the same test with In, so these two tables
                // split the 'IX' rows between them.
                sWhere = preparaStampa.EstraiDati(true) + " And TipoPosizioneGiuridica = 'IX' "+
                                                    " And IdDatiIscritto Not In (Select T.IdDatiIscritto From Trasferimenti T Where T.IdCollegi <> 185 and T.DataCancellazione = dbo.Cnv_Data_Char(DataDecorrenza))";
                DataTable dtNIsc = new DataTable();
                dtNIsc = dataInterface.returnData("*", "ViewAlbo", sWhere, "Matricola");
                dtNIsc.TableName = "NuoveIscrizioni";
                // A copy is added, so the DataSet holds its own table and doesn't share the one
                // returnData returned.
                dt.Tables.Add(dtNIsc.Copy());

                // Re-registrations are 'IX' rows whose person has a 'CA' variation dated before
                // the 'IX' variation that matches this row's decorrenza. IsNull turns a missing
                // date into '' before the comparison.
                sWhere = preparaStampa.EstraiDati(true) + " And TipoPosizioneGiuridica = 'IX' " +
                                                    " And ViewAlbo.IdDatiIscritto In " +
                                                    " (Select V.IdDatiIscritto From " +
                                                    "VarGiuriIscritto V Where V.TipoPosizioneGiuridica = 'CA' And" +
                                                    " IsNull(V.DataDecorrenza, '') < (Select IsNull(V2.DataDecorrenza,'') From " +
                                                    "VarGiuriIscritto V2 Where V2.IdDatiIscritto = V.IdDatiIscritto And " +
                                                    "V2.TipoPosizioneGiuridica = 'IX' And V2.DataDecorrenza = Dbo.Cnv_Data_Char(ViewAlbo.DataDecorrenza)))";
                dtNIsc = new DataTable();
                dtNIsc = dataInterface.returnData("*", "ViewAlbo", sWhere, "Matricola");
                dtNIsc.TableName = "Reiscrizioni";
                dt.Tables.Add(dtNIsc.Copy());

                sWhere = preparaStampa.EstraiDati(true) + " And TipoPosizioneGiuridica = 'IX' " +
                                                   " And IdDatiIscritto In (Select T.IdDatiIscritto From Trasferimenti T Where T.IdCollegi <> 185 and T.DataCancellazione = dbo.Cnv_Data_Char(DataDecorrenza))";
                dtNIsc = new DataTable();
                // CollegioProvenienza is the TabellaCollegi description of the person's transfer
                // with the latest DataCancellazione.
                string sCampi = "*, (Select TabellaCollegi.Descrizione From Trasferimenti Trasf Inner Join TabellaCollegi On Trasf.IdCollegi = TabellaCollegi.IdCollegi Where Trasf.IdDatiIscritto = ViewAlbo.IdDatiIscritto And Trasf.DataCancellazione In (Select Max(Trasf2.DataCancellazione) From Trasferimenti Trasf2 Where Trasf2.IdDatiIscritto = Trasf.IdDatiIscritto)) As CollegioProvenienza";
                dtNIsc = dataInterface.returnData(sCampi, "ViewAlbo", sWhere, "Matricola");
                dtNIsc.TableName = "NuoveIscrizioniPerTrasf";
                dt.Tables.Add(dtNIsc.Copy());

                sWhere = preparaStampa.EstraiDati(true) + " And TipoPosizioneGiuridica = 'CA' And IdMotivoVariazionePG = 2"; //2=dimettendi
                dtNIsc = new DataTable();
                dtNIsc = dataInterface.returnData("*", "ViewAlboWord", sWhere, "Cognome, Nome");
                dtNIsc.TableName = "CancellazioniPerDimissioni";
                dt.Tables.Add(dtNIsc.Copy());

                sWhere = preparaStampa.EstraiDati(true) + " And TipoPosizioneGiuridica = 'CA' And IdMotivoVariazionePG = 3"; //3=decesso
                dtNIsc = new DataTable();
                dtNIsc = dataInterface.returnData("*", "ViewAlboWord", sWhere, "Cognome, Nome");
                dtNIsc.TableName = "CancellazioniPerDecesso";
                dt.Tables.Add(dtNIsc.Copy());

                // The columns are qualified with ViewAlboWord because the join below adds
                // VarGiuriIscritto, and the filters must refer to the view's columns.
                // DataDelibera, which comes from the base clause, is qualified through the Replace
                // on the next line.
                sWhere = preparaStampa.EstraiDati(true) + " And ViewAlboWord.TipoPosizioneGiuridica = 'CA' And ViewAlboWord.IdMotivoVariazionePG = 4";//4=trasferiti
                sWhere = sWhere.Replace("DataDelibera", "ViewAlboWord.DataDelibera");
                dtNIsc = new DataTable();
                // Only the 'CA' variation with IdMotivoVariazione 4 is joined, and its IdCollegi
                // gives the destination description.
                string sJoinTrasf = "ViewAlboWord Inner Join VarGiuriIscritto On ViewAlboWord.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto And VarGiuriIscritto.TipoPosizioneGiuridica = 'CA' And VarGiuriIscritto.IdMotivoVariazione = 4 Inner Join TabellaCollegi On VarGiuriIscritto.IdCollegi = TabellaCollegi.IdCollegi";
                string sCampiTrasf = "*, TabellaCollegi.Descrizione As CollegioDestinaz";
                dtNIsc = dataInterface.returnData(sCampiTrasf, sJoinTrasf, sWhere, "Cognome, Nome");
                dtNIsc.TableName = "CancellazioniPerTrasferimento";
                dt.Tables.Add(dtNIsc.Copy());

                sWhere = preparaStampa.EstraiDati(true) + " And TipoPosizioneGiuridica = 'SX'";
                dtNIsc = new DataTable();
                dtNIsc = dataInterface.returnData("*", "ViewAlbo", sWhere, "Matricola");
                dtNIsc.TableName = "IscrizioniSTP";
                dt.Tables.Add(dtNIsc.Copy());

                sWhere = preparaStampa.EstraiDati(true) + " And TipoPosizioneGiuridica = 'SC'";
                dtNIsc = new DataTable();
                // Unlike the other ViewAlbo tables, this one is ordered by Cognome rather than
                // Matricola.
                dtNIsc = dataInterface.returnData("*", "ViewAlbo", sWhere, "Cognome");
                dtNIsc.TableName = "CancellazioniSTP";
                dt.Tables.Add(dtNIsc.Copy());
                
                return dt;
            }
            catch (Exception err)
            {
                // The error is thrown again with its message only. ElaboraMovimentiAlboDiSintesi
                // has no handler of its own, so StampaLettere's catch shows it.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Shows the movements of the chosen deliberation date (one table for each movement type,
        /// as built by CreaStrutturaMovimentiAlboDiSintesi) in the summary report.
        /// </summary>
        private void ElaboraMovimentiAlboDiSintesi()
        {
            DataSet ds = CreaStrutturaMovimentiAlboDiSintesi();
            int totMovimenti = 0;
            // The total adds the rows of all eight tables. For example, 2 new registrations and 1
            // STP cancellation give 3, and the report opens.
            foreach (DataTable tabella in ds.Tables)
                totMovimenti += tabella.Rows.Count;
            // With no movements at all, a warning naming the deliberation date from datadeliberada
            // is shown instead of an empty report.
            if (totMovimenti == 0)
            {
                MessageBox.Show("Nessun movimento trovato per la delibera del " + datadeliberada.Text, cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ReportDocument oRpt = new ReportDocument();
            // The folder comes from the app setting whose key is Program.prefixTest followed by
            // "PathReport", and the file name is fixed.
            oRpt.Load(System.Configuration.ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\MovimentiAlboDiSintesi.rpt");
            oRpt.SetDataSource(ds);
            ReportViewer rpt = new ReportViewer(oRpt);
            rpt.Text = cboModelli.Text + " - delibera del " + datadeliberada.Text;
            // The viewer opens without blocking, so the form stays usable while the report is
            // shown.
            rpt.Show();
        }
    }
}
