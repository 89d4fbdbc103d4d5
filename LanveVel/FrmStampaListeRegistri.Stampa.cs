/*
 * Drives the print and export screen for registry lists. The output check boxes and radio buttons
 * enable and disable each other, and btnStampa_Click reads them in a fixed priority to pick one
 * kind of output. Each list-kind radio reloads the position-type grid through
 * CaricaGridPosizioniGiuridiche. The grid's Selezionato column feeds both the on-screen summary
 * label and the quoted list that CreaCondizioni writes into PreparaDatiStampa. On the Crystal
 * Reports path, CreaCondizioni copies the filter fields and extra flags are added; EstraiDati
 * supplies the data, then formula fields, sort order and viewer title are set from the same
 * controls. The form field SePosizioniAnnoSospesiInclusi carries the user's answer about suspended
 * members from the prompt into the data object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using Microsoft.Win32;

using CrystalDecisions.CrystalReports.Engine;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmStampaListeRegistri : childForm
    {
        // popola griglia con posizioni giuridiche
        private void CaricaGridPosizioniGiuridiche(string where)
        {
            // An exception from building or running the query is shown in a message box and
            // swallowed, so the grid keeps the data source it had before.
            try
            {
                // The selection label is cleared because the grid is about to be replaced, and the
                // old text would no longer match its rows.
                posizioniSelezionate.Text = "";
                GridDetailsQuery objGrid = new GridDetailsQuery();
                // The condition is passed on as given; the callers here pass either an empty
                // string or conditions on UtilizzoAlbo and UtilizzoRegistro.
                objGrid.ListaPosizioniGiuridiche(where);
                // returnData uses the columns, table, condition and ordering that GridDetailsQuery
                // prepared. The resulting DataTable becomes the grid's data source, which
                // ckPgTutte_CheckedChanged later casts back to DataTable.
                DataTable dt = dataInterface.returnData(objGrid.itemName, objGrid.tableName, objGrid.whereCond, objGrid.orderBy);
                dataGridPg.DataSource = dt;
                dataGridPg.Refresh();
            }
            catch (Exception ex)
            {
                string msg = "Errore sql nel caricamento tabella posizioni giuridiche\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Limits the MDI toolbar to close, print and help while this screen is active. Every
        /// button is disabled first, then those three are re-enabled by key. The casts require the
        /// form to be hosted in an mdiForm parent.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;

        }
        /// <summary>
        /// Copies the filter controls into the PreparaDatiStampa object before extraction. Integer
        /// and date conversions use Convert, so text that cannot be converted raises an exception
        /// in the caller; in btnStampa_Click that exception is caught and shown.
        /// </summary>
        private void CreaCondizioni(PreparaDatiStampa ccontrParm)
        {
            // TipoDocum is chosen by a substring match on the lowercased model name. The three
            // checks are independent, so if several phrases match the last one wins, and if none
            // matches TipoDocum keeps its previous value.
            if (ckLettere.Checked)
            {
                if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1) {
                    ccontrParm.TipoDocum = "1";
                }
                if (cboModelli.Text.ToLower().IndexOf("firma digitale cancellati") != -1)
                {
                    ccontrParm.TipoDocum = "2";
                }
                if (cboModelli.Text.ToLower().IndexOf("firma digitale iscritti sospesi") != -1)
                {
                    ccontrParm.TipoDocum = "3";
                }
            }
            // Both matricola bounds are converted unconditionally, so these boxes must hold
            // integers; an empty box throws FormatException.
            ccontrParm.MatricolaDa = Convert.ToInt32(matricolada.Text);
            ccontrParm.MatricolaA = Convert.ToInt32(matricolaa.Text);
            ccontrParm.CognomeDa = cognomeda.Text.Trim();
            ccontrParm.CognomeA = cognomea.Text.Trim();
            ccontrParm.NomeDa = nomeda.Text.Trim();
            ccontrParm.NomeA = nomea.Text.Trim();
            ccontrParm.ComuneDa = comuneDa.Text.Trim();
            ccontrParm.ComuneA = comuneA.Text.Trim();
            ccontrParm.CapDa = capDa.Text.Trim();
            ccontrParm.CapA = capA.Text.Trim();
            // Each date bound is set only when util.IsDate accepts the text; otherwise the
            // property keeps the value PreparaDatiStampa already held.
            if (util.IsDate(datadeliberada.Text, true)) ccontrParm.DataDeliberaDa = Convert.ToDateTime(datadeliberada.Text);
            if (util.IsDate(datadeliberaa.Text, true)) ccontrParm.DataDeliberaA = Convert.ToDateTime(datadeliberaa.Text);
            if (util.IsDate(datadecorrenzada.Text, true)) ccontrParm.DataDecorrenzaDa = Convert.ToDateTime(datadecorrenzada.Text);
            if (util.IsDate(datadecorrenzaa.Text, true)) ccontrParm.DataDecorrenzaA = Convert.ToDateTime(datadecorrenzaa.Text);
            ccontrParm.IndirizziMancanti = ckIndirizziMancanti.Checked;
            ccontrParm.VVFF = ckVVFF.Checked;
            if (util.IsDate(ex818DatadomandaDa.Text, true)) ccontrParm.Ex818DatadomandaDa = Convert.ToDateTime(ex818DatadomandaDa.Text);
            if (util.IsDate(ex818DatadomandaA.Text, true)) ccontrParm.Ex818DatadomandaA = Convert.ToDateTime(ex818DatadomandaA.Text);
            if (util.IsDate(ex818DataEmissioneDa.Text, true)) ccontrParm.Ex818DataEmissioneDa = Convert.ToDateTime(ex818DataEmissioneDa.Text);
            if (util.IsDate(ex818DataEmissioneA.Text, true)) ccontrParm.Ex818DataEmissioneA = Convert.ToDateTime(ex818DataEmissioneA.Text);
            // Protocol year and number are optional: blank text leaves the properties untouched,
            // and any other text must be an integer.
            if (ex818AnnoProtocollo.Text.Trim() != "") ccontrParm.Ex818AnnoProtocollo = Convert.ToInt32(ex818AnnoProtocollo.Text);
            if (ex818NumeroProtocollo.Text.Trim() != "") ccontrParm.Ex818NumeroProtocollo = Convert.ToInt32(ex818NumeroProtocollo.Text);
            // Reset first, so that calling this again on the same object does not append to an
            // earlier list.
            ccontrParm.PosizioniGiuridiche = "";
            // Builds a list of quoted type codes from the rows whose Selezionato cell is true.
            // With rows A and B selected the loop produces 'A','B', and the trailing comma is then
            // removed to give 'A','B'.
            foreach (DataGridViewRow dr in dataGridPg.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["Selezionato"].Value))
                {
                    ccontrParm.PosizioniGiuridiche += "'" + dr.Cells["TipoPosizioneGiuridica"].Value.ToString() + "',";
                }
            }
            // The trailing comma is trimmed only when at least one row was added, because Remove
            // on an empty string would throw; with no selection the property stays empty.
            if (ccontrParm.PosizioniGiuridiche != "")
                ccontrParm.PosizioniGiuridiche = ccontrParm.PosizioniGiuridiche.Remove(ccontrParm.PosizioniGiuridiche.Length - 1, 1);
        }
        /// <summary>
        /// Produces one kind of output per click, in this priority: seminar CSV, then (only after
        /// ControlloDati passes) Access export, CSV export, letters, labels, and finally a Crystal
        /// report.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
			// elenco seminari online
			if (ckSeminariOnline.Checked) {
                // The seminar list ignores every other option and bypasses ControlloDati. Its
                // errors are caught and shown here.
                try
                {
                    // The user is told, before the file choice, where the SendEmail CSV is written
                    // and how unmatched names are handled.
                    MessageBox.Show("E' stata selezionata l'opzione per generare un elenco degli inviti ai seminari online in formato SendEmail.\nSelezionare il percorso dove è presente l'elenco da aggiornare, nella stessa cartella sarà creato un CSV per l'utilizzo con SendEmail.\nI nominativi non trovati nell'anagrafica saranno comunque inseriti nel CSV con i campi utili non valorizzati.", "Genera elenco SendEmail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ElencoSeminariOnLine();
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);}
				// Returning here keeps the seminar run from falling through into the normal checks
				// and outputs.
				return;
			}

            // Nothing below runs unless ControlloDati returns true.
            if (ControlloDati())
            {
                // The export boxes are tested before the letter box. Their CheckedChanged handlers
                // clear each other, so normally at most one of them is checked.
                if (ckAccess.Checked)
                {
                    EsportaInAccess();
                }
                else if (ckCSV.Checked)
                {
                    EsportaInCSV();
                }
                else if (ckLettere.Checked)
                {
                    if (ckProtocollazioneAutomatica.Checked)
                    {
                        // The match is on a lowercased substring of the visible model name, so
                        // renaming that model in the list changes which branch runs.
                        if (cboModelli.Text.ToLower().IndexOf("movimento albo di sintesi") != -1) //lettera agli iscritti mov
                        {
                            MessageBox.Show("Protocollazione automatica non attiva per questa funzione", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            // The AppSettings value decides which protocol path is used. Any value
                            // other than DRARARIX2, including a missing key, takes the older path.
                            if (System.Configuration.ConfigurationManager.AppSettings["SetVerDraraRix"] != "DRARARIX2")
                                ProtocollazioneAutomatica();
                            else
                            {
                                // Models 1001 and 1002 are e-mail-only under DRARARIX2, and they
                                // cannot use protocol numbers that are already reserved.
                                if (cboModelli.SelectedValue.ToString() == "1001" || cboModelli.SelectedValue.ToString() == "1002")
                                {
                                    if (ckNumeriProtPrenotati.Checked)
                                    {
                                        MessageBox.Show("Numeri di protocollo già prenotati non gestiti per questa funzione", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    ProtocollAutomatDRARARIX2SoloMessaggioEmail();
                                }
                                else
                                {
                                    ProtocollazioneAutomaticaDRARARIX2();
                                }
                            }
                                
                        } 
                    }
                    else
                    {
                        // Without automatic protocol numbering, models 1001 and 1002 have
                        // dedicated procedures, and every other model is printed from the Word
                        // model table.
                        if (cboModelli.SelectedValue.ToString() == "1001") //ritiro attestato tessera
                        {
                            ComunicazioneRitiroAttestatoTesseraETimbro();
                        }
                        else if (cboModelli.SelectedValue.ToString() == "1002") //esami di stato
                        {
                            ComunicazioneNuovaOrdinanzaEsamiStato();
                        }
                        else
                        {
                            // The selected value is converted to Int32 before it is placed in the
                            // condition, so a non-numeric value throws instead of producing a
                            // query. The returned path and model type drive StampaLettere.
                            DataTable dt = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Idmodelli = " + Convert.ToInt32(cboModelli.SelectedValue.ToString()), "");
                            StampaLettere(dt);
                            // A second pass follows the tirocinio letter. Models of type RE whose
                            // lowercased codicemodello contains the certification phrase are
                            // fetched and passed to StampaLettere after the first letter.
                            if (cboModelli.Text.ToLower().IndexOf("lettera concluso tirocinio") != -1) //aggiunge la stampa della certificazione tirocinio
                            {
                                string where = "TipologiaModello = 'RE' And LOWER(codicemodello) LIKE '%certificazione concluso tirocinio%'";
                                DataTable dt2 = dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", where, "");
                                StampaLettere(dt2);
                            }
                        }
                    }
                }
                else if (rdTarghette.Checked)
                {
                    // Labels are handled entirely by StampaTarghette and skip the report code
                    // below.
                    StampaTarghette();
                }
                else
                {
                    //stampa report
                    ReportDocument oRpt = new ReportDocument();
                    // The try covers report loading, data extraction and formula setup. On any
                    // error the cursor is restored, the message is shown and no viewer opens.
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        string tipo = "";
                        string TipoIndirizzo = "";
                        string pagtitolo = "";

                        // The report kind comes from three radio buttons, checked in this order.
                        // If none of them is checked, tipo stays empty, no case matches and no
                        // .rpt file is loaded.
                        if (rdLista.Checked) tipo = "L";
                        else if (rdAlbo.Checked) tipo = "A";
                        else if (rdRegistro.Checked) tipo = "R";
                        switch (tipo)
                        {
                            case "L":
                                if (ckPratAbilitati.Checked)
                                {
                                    // Every Load builds its path from the AppSettings key
                                    // "PathReport" with Program.prefixTest prepended, so the
                                    // prefix decides which configured folder is read.
                                    oRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaPraticantiAbilitati.rpt");
                                }
                                else
                                {
                                    if (ckRiepilogo.Checked)
                                        oRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaAnagraficaRiepilogo.rpt");
                                    else if (ckPosizioniAnno.Checked)
                                    {
                                        oRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaPosizioniAnno.rpt");
                                        // The answer is stored in the form field so it reaches the
                                        // data object further down. When this report is not
                                        // chosen, the field keeps the value from an earlier click.
                                        if (MessageBox.Show("Includere nel conteggio anche i sospesi?", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            SePosizioniAnnoSospesiInclusi = true;
                                        }
                                        else
                                            SePosizioniAnnoSospesiInclusi = false;
                                    }
                                    else
                                        oRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaAnagrafica.rpt");
                                    // Every list except the abilitati one gets this title; with
                                    // ckPratAbilitati checked pagtitolo stays empty. The summary
                                    // report's title is replaced just before the viewer is shown.
                                    pagtitolo = "Lista Anagrafica";
                                }
                                break;
                            case "A":
                                if (ckVVFF.Checked)
                                {
                                    // With VVFF checked, the albo uses its own report file and
                                    // title.
                                    oRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\AlboVVFF.rpt");
                                    pagtitolo = "Albo Ex. Legge 818/84";
                                }
                                else {
                                    oRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\Albo.rpt");
                                    pagtitolo = "Albo";
                                }
                                break;
                            case "R":
                                // Registro has a single report file whatever other options are
                                // set.
                                oRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\Registro.rpt");
                                pagtitolo = "Registro";
                                break;
                        }
                        // The address type is R, P or S according to the radio buttons. With none
                        // of them checked it stays empty, and an empty value goes into both the
                        // data object and the formula.
                        if (rdResidenza.Checked) TipoIndirizzo = "R";
                        else if (rdPostale.Checked) TipoIndirizzo = "P";
                        else if (rdStudio.Checked) TipoIndirizzo = "S";

                        // CreaCondizioni fills the shared filters; the assignments that follow add
                        // the settings that apply only to the report path.
                        PreparaDatiStampa datistampa = new PreparaDatiStampa(Program.dataSistemaAccesso);
                        CreaCondizioni(datistampa);
                        datistampa.TipoProspetto = tipo;
                        datistampa.TipoIndirizzo = TipoIndirizzo;
                        datistampa.ControlloSospensioniPraticanti = ckSospPraticanti.Checked;
                        datistampa.SePratTermineTirocinio = ckPratTermine.Checked;
                        datistampa.SeSospRevoca = ckSospRevoca.Checked;
                        datistampa.SePratAbilitati = ckPratAbilitati.Checked;
                        datistampa.SePosizioniAnno = ckPosizioniAnno.Checked;
                        datistampa.SePosizioniAnnoSospesiInclusi = SePosizioniAnnoSospesiInclusi;
                        // The tirocinio-end and suspension/revocation options both write DataVarDa
                        // and DataVarA. If both are checked, any date the second block accepts
                        // overwrites the first. The first block passes false to util.IsDate and
                        // the second passes true.
                        if (ckPratTermine.Checked)
                        {
                            if (util.IsDate(dataPratTermineDal.Text, false)) datistampa.DataVarDa = Convert.ToDateTime(dataPratTermineDal.Text);
                            if (util.IsDate(dataPratTermineAl.Text, false)) datistampa.DataVarA = Convert.ToDateTime(dataPratTermineAl.Text);
                        }
                        if (ckSospRevoca.Checked)
                        {
                            if (util.IsDate(dataSospRevocaDal.Text, true)) datistampa.DataVarDa = Convert.ToDateTime(dataSospRevocaDal.Text);
                            if (util.IsDate(dataSospRevocaAl.Text, true)) datistampa.DataVarA = Convert.ToDateTime(dataSospRevocaAl.Text);
                        }
                        if (ckPratAbilitati.Checked) { 
                            // The exam-year range is applied only when both years are filled in;
                            // if only one year is given, neither property is set.
                            if (annoEsameDal.Text != "" && annoEsameAl.Text != "")
                            {
                                datistampa.AnnoEsameAbilitazDa = Convert.ToInt32(annoEsameDal.Text);
                                datistampa.AnnoEsameAbilitazA = Convert.ToInt32(annoEsameAl.Text);
                            }
                        }
                        
                        // Builds three fixed slots, one per outcome, each holding a letter or a
                        // space followed by a semicolon. For example, positive and definitive
                        // checked with negative unchecked gives "P; ;D;".
                        if (ckEsitiCorso.Checked)
                            datistampa.ControlloEsitiCorsoAlternativo =
                                (ckEsitiPos.Checked ? "P;" : " ;") +
                                (ckEsitiNeg.Checked ? "N;" : " ;") +
                                (ckEsitiDef.Checked ? "D;" : " ;");

                        // The extracted data is bound to the report before any formula or sort
                        // field is changed.
                        if (tipo == "R")
                        {
                            oRpt.SetDataSource(datistampa.EstraiDati(false));
                        }
                        else
                        {
                            oRpt.SetDataSource(datistampa.EstraiDati(false));
                        }

                        // The TipoIndirizzo formula is left alone for the summary and per-year
                        // reports. For the others the code is wrapped in single quotes, so the
                        // formula yields a string literal such as 'P'.
                        if (!ckRiepilogo.Checked && !ckPosizioniAnno.Checked)
                            oRpt.DataDefinition.FormulaFields["TipoIndirizzo"].Text = "'" + TipoIndirizzo + "'";
                        
                        // VVFF gets 'V' when the option is checked. Otherwise it is set to an
                        // empty literal, again skipped for the summary and per-year reports.
                        if (ckVVFF.Checked) oRpt.DataDefinition.FormulaFields["VVFF"].Text = "'V'";
                        else
                        {
                            if(!ckRiepilogo.Checked && !ckPosizioniAnno.Checked)
                                oRpt.DataDefinition.FormulaFields["VVFF"].Text = "''";
                        }
                            
                        // PratTermine and SospRevoca are set to 'S' only when checked; when
                        // unchecked, the formulas keep the text stored in the .rpt file.
                        if (ckPratTermine.Checked) oRpt.DataDefinition.FormulaFields["PratTermine"].Text = "'S'";
                        if (ckSospRevoca.Checked) oRpt.DataDefinition.FormulaFields["SospRevoca"].Text = "'S'";
                        //riscrittura filtro
                        string filtro = "Selezione : ";
                        // Matricola counts as a criterion whenever its upper bound is not the text
                        // "0".
                        if (matricolaa.Text.Trim() != "0") filtro += "Matricola ";
                        if (cognomea.Text.Trim() != "") filtro += "Cognome ";
                        if (nomea.Text.Trim() != "") filtro += "Nome ";
                        if (comuneA.Text.Trim() != "") filtro += "Comune ";
                        if (capA.Text.Trim() != "") filtro += "CAP ";
                        if (util.IsDate(datadeliberada.Text, true)) filtro += "dalla data Delibera " + datadeliberada.Text + " ";
                        if (util.IsDate(datadeliberaa.Text, true)) filtro += "alla data Delibera " + datadeliberaa.Text + " ";
                        if (util.IsDate(datadecorrenzada.Text, true)) filtro += "dalla data Decorrenza " + datadecorrenzada.Text + " ";
                        if (util.IsDate(datadecorrenzaa.Text, true)) filtro += "alla data Decorrenza " + datadecorrenzaa.Text + " ";
                        // When no criterion was added, the bare prefix is dropped. The flag notes
                        // below can then stand alone, or the caption can be empty.
                        if (filtro == "Selezione : ") filtro = "";
                        if(ckSospPraticanti.Checked) filtro += "(Controllo interruzione/sospensione tirocinio)";
                        if(ckEsitiCorso.Checked) filtro += "(Controllo esiti corso alternativo praticanti)";
                        // The caption is placed between single quotes so the Filtro formula
                        // receives it as a string literal.
                        oRpt.DataDefinition.FormulaFields["Filtro"].Text = "'" + filtro + "'";
                        
                        // The single & evaluates both operands. When an upper matricola is given
                        // and the report is not the summary, the first sort field is redirected to
                        // Matricola in ascending order. Each view name is paired with the report
                        // loaded for that case: ViewRegistroWord for abilitati lists,
                        // ViewListaAnagrafica for other lists, ViewAlbo for albo, and ViewRegistro
                        // for anything else.
                        if (matricolaa.Text.Trim() != "0" & !ckRiepilogo.Checked)
                        {
                            SortField oSort = oRpt.DataDefinition.SortFields[0];
                            if (tipo=="L")
                                if (ckPratAbilitati.Checked)
                                    oSort.Field = (FieldDefinition)oRpt.Database.Tables["ViewRegistroWord"].Fields["Matricola"];
                                else
                                    oSort.Field = (FieldDefinition)oRpt.Database.Tables["ViewListaAnagrafica"].Fields["Matricola"];
                            else if (tipo == "A")
                                oSort.Field = (FieldDefinition)oRpt.Database.Tables["ViewAlbo"].Fields["Matricola"];
                            else
                                oSort.Field = (FieldDefinition)oRpt.Database.Tables["ViewRegistro"].Fields["Matricola"];
                            oRpt.DataDefinition.SortFields[0].SortDirection = CrystalDecisions.Shared.SortDirection.AscendingOrder;
                        }
                        // The viewer receives the configured ReportDocument. Its caption defaults
                        // to pagtitolo, and the summary report overrides it.
                        RenviFen.ReportViewer rpt = new RenviFen.ReportViewer(oRpt);
                        rpt.Text = pagtitolo;
                        if (ckRiepilogo.Checked) {
                                rpt.Text = "Riepilogo Controllo Contributivo Iscritti";
                         }

                        rpt.Show();
                        // The wait cursor is cleared only after the viewer is shown; the catch
                        // clears it when something fails.
                        this.Cursor = Cursors.Default;
                    }
                    catch (Exception err)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// A double-click toggles the boolean in column 0 of the current row, then rebuilds the
        /// label from every row's Selezionato cell; rows A and C selected give "(A) (C) ". Nothing
        /// happens unless at least one row is selected.
        /// </summary>
        private void dataGridPg_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridPg.SelectedRows.Count > 0)
            {
                dataGridPg[0, dataGridPg.CurrentRow.Index].Value = !Convert.ToBoolean(dataGridPg[0, dataGridPg.CurrentRow.Index].Value);
                posizioniSelezionate.Text = "";
                foreach (DataGridViewRow dr in dataGridPg.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["Selezionato"].Value))
                    {
                        posizioniSelezionate.Text += "(" + dr.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim() + ") ";
                    }
                }
            }
        }
        /// <summary>
        /// Sets Selezionato on the rows of the bound DataTable rather than through grid cells. The
        /// label is written inside the loop, so with an empty table it keeps its previous text.
        /// </summary>
        private void ckPgTutte_CheckedChanged(object sender, EventArgs e)
        {
            if (ckPgTutte.Checked)
            {
                foreach (DataRow dr in ((DataTable)dataGridPg.DataSource).Rows)
                {
                    dr["Selezionato"] = true;
                    posizioniSelezionate.Text = "Tutte";
                }
            }
            else
            {
                foreach (DataRow dr in ((DataTable)dataGridPg.DataSource).Rows)
                {
                    dr["Selezionato"] = false;
                    posizioniSelezionate.Text = "";
                }
            }
        }

        /// <summary>
        /// Access export excludes CSV, letters and the VVFF option. Checking it loads the format
        /// combo, and the chosen format then adjusts the address and list radios.
        /// </summary>
        private void ckAccess_CheckedChanged(object sender, EventArgs e)
        {
            if(ckAccess.Checked)
            {
                cboFormatoAccess.Enabled = true;
                ckCSV.Checked = false;
                ckCSV.Enabled = false;
                CaricaCboFormatoAccess();
                ckLettere.Checked = false;
                ckLettere.Enabled = false;
                //vvff
                ckVVFF.Enabled = false;
                ckVVFF.Checked=false;
            }
            else
            {
                // Unchecking clears the format combo and re-enables every radio and group the
                // format cases may have locked. Sanctions and site options are unchecked and
                // disabled, and the sanctions start date is made read-only again.
                cboFormatoAccess.Enabled = false;
                cboFormatoAccess.DataSource = null;
                cboFormatoAccess.Items.Clear();
                ckCSV.Enabled = true;
                ckLettere.Enabled = true;
                rdPostale.Enabled = true;
                rdResidenza.Enabled = true;
                rdStudio.Enabled = true;
                groupBox3.Enabled = true;
                rdAlbo.Enabled=true;
                rdLista.Enabled=true;
                rdRegistro.Enabled = true;
                rdTarghette.Enabled = true;
                ckSanzioni.Checked = false;
                ckSito.Checked = false;
                ckSanzioni.Enabled = false;
                ckSito.Enabled = false;
                datainiziosanzioni.ReadOnly = true;
                
                //vvff
                ckVVFF.Enabled = true;
            }
        }

        //ecdl-vvff
        private void ckLettere_CheckedChanged(object sender, EventArgs e)
        {
            // Letter mode turns on the model combo and protocol fields, excludes both exports,
            // reloads the models and preselects automatic protocol numbering.
            if (ckLettere.Checked)
            {
                cboModelli.Enabled = true;
                protocolloda.Enabled = true;
                protocolloa.Enabled = true;
                foglioda.Enabled = true;
                ckAccess.Checked = false;
                ckCSV.Checked = false;
                ckAccess.Enabled=false;
                ckCSV.Enabled = false;
                CaricaCboModelli();
                ckProtocollazioneAutomatica.Visible = true;
                ckProtocollazioneAutomatica.Checked = true;
            }
            else
            {
                // Leaving letter mode clears the protocol and sheet boxes. It also hides both
                // protocol options and unchecks them, so btnStampa_Click does not act on choices
                // that are no longer visible.
                cboModelli.Enabled = false;
                cboModelli.DataSource = null;
                cboModelli.Items.Clear();
                protocolloda.Text = "";
                protocolloa.Text = "";
                foglioda.Text = "";
                protocolloda.Enabled = false;
                protocolloa.Enabled = false;
                foglioda.Enabled = false;
                ckAccess.Enabled = true;
                ckCSV.Enabled = true;
                rdPostale.Enabled = true;
                rdResidenza.Enabled = true;
                rdStudio.Enabled = true;
                groupBox3.Enabled = true;
                rdAlbo.Enabled = true;
                rdLista.Enabled = true;
                rdRegistro.Enabled = true;
                rdTarghette.Enabled = true;
                ckProtocollazioneAutomatica.Visible = false;
                ckProtocollazioneAutomatica.Checked = false;
                ckNumeriProtPrenotati.Visible = false;
                ckNumeriProtPrenotati.Checked = false;
            }
        }
        /// <summary>
        /// Each list-kind radio reloads the position grid with its own filter, which also clears
        /// the selection label, and then sets which extra options apply. Lista passes no condition;
        /// the other modes filter on UtilizzoAlbo and UtilizzoRegistro.
        /// </summary>
        private void rdLista_CheckedChanged(object sender, EventArgs e)
        {
            if (rdLista.Checked)
            {
                CaricaGridPosizioniGiuridiche("");
                ckAccess.Enabled = true;
                ckCSV.Enabled = true;
                ckLettere.Enabled = true;
                ckVVFF.Enabled = true;
                ckVVFF.Checked = false;
                ckRiepilogo.Enabled = true;
                ckRiepilogo.Checked = false;
                //prog. agg.
                ckSospPraticanti.Enabled = false;
                ckSospPraticanti.Checked = false;
                ckEsitiCorso.Enabled = false;
                ckEsitiCorso.Checked = false;
                ckEsitiPos.Checked = false;
                ckEsitiNeg.Checked = false;
                ckEsitiDef.Checked = false;
                grpEsitiCorso.Enabled = false;
                // These controls take the value of rdLista.Checked, so inside this branch they are
                // all enabled.
                ckSospRevoca.Enabled = rdLista.Checked;
                dataSospRevocaDal.Enabled = rdLista.Checked;
                dataSospRevocaAl.Enabled = rdLista.Checked;
                ckPratTermine.Enabled = rdLista.Checked;
                dataPratTermineDal.Enabled = rdLista.Checked;
                dataPratTermineAl.Enabled = rdLista.Checked;
                ckPratAbilitati.Enabled = rdLista.Checked;
                ckPosizioniAnno.Enabled = rdLista.Checked;
                annoEsameDal.Enabled = rdLista.Checked;
                annoEsameAl.Enabled = rdLista.Checked;
            }

        }
        private void rdAlbo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdAlbo.Checked)
            {
                CaricaGridPosizioniGiuridiche("UtilizzoAlbo <> 0");
                ckAccess.Enabled = true;
                ckCSV.Enabled = true;
                // VVFF is reset only when letters are off, so a VVFF choice made in letter mode
                // survives the switch to Albo.
                if (!ckLettere.Checked) //vvff
                {
                    ckVVFF.Enabled = true;
                    ckVVFF.Checked = false;
                }
                ckLettere.Enabled = true;
                ckRiepilogo.Enabled = false;
                ckRiepilogo.Checked = false;
                //prog. agg.
                ckSospPraticanti.Enabled = false;
                ckSospPraticanti.Checked = false;
                ckEsitiCorso.Enabled = false;
                ckEsitiCorso.Checked = false;
                ckEsitiPos.Checked = false;
                ckEsitiNeg.Checked = false;
                ckEsitiDef.Checked = false;
                grpEsitiCorso.Enabled = false;
                // Enabled follows rdLista's current state, which ties the tirocinio, suspension,
                // abilitati and per-year options to list mode. Their check boxes are also cleared
                // here.
                ckSospRevoca.Enabled = rdLista.Checked;
                ckSospRevoca.Checked = false;
                dataSospRevocaDal.Enabled = rdLista.Checked;
                dataSospRevocaAl.Enabled = rdLista.Checked;
                ckPratTermine.Enabled = rdLista.Checked;
                ckPratTermine.Checked = false;
                dataPratTermineDal.Enabled = rdLista.Checked;
                dataPratTermineAl.Enabled = rdLista.Checked;
                ckPratAbilitati.Enabled = rdLista.Checked;
                ckPratAbilitati.Checked = false;
                ckPosizioniAnno.Enabled = rdLista.Checked;
                ckPosizioniAnno.Checked = false;
                annoEsameDal.Enabled = rdLista.Checked;
                annoEsameAl.Enabled = rdLista.Checked;
            }

        }
        /// <summary>
        /// Registro is the only mode that enables the tirocinio-suspension option and the
        /// alternative-course outcome options, both starting unchecked.
        /// </summary>
        private void rdRegistro_CheckedChanged(object sender, EventArgs e)
        {
            if (rdRegistro.Checked)
            {
                CaricaGridPosizioniGiuridiche("UtilizzoRegistro <> 0");
                ckAccess.Enabled = true;
                ckCSV.Enabled = true;
                ckVVFF.Enabled = false;//vvff
                ckVVFF.Checked=false;
                ckLettere.Enabled = true;
                ckRiepilogo.Enabled = false;
                ckRiepilogo.Checked = false;
                //prog. agg.
                ckSospPraticanti.Enabled = true;
                ckSospPraticanti.Checked = false;
                ckEsitiCorso.Enabled = true;
                ckEsitiCorso.Checked = false;
                ckEsitiPos.Checked = false;
                ckEsitiNeg.Checked = false;
                ckEsitiDef.Checked = false;
                grpEsitiCorso.Enabled = true;
                ckSospRevoca.Enabled = rdLista.Checked;
                ckSospRevoca.Checked = false;
                dataSospRevocaDal.Enabled = rdLista.Checked;
                dataSospRevocaAl.Enabled = rdLista.Checked;
                ckPratTermine.Enabled = rdLista.Checked;
                ckPratTermine.Checked = false;
                dataPratTermineDal.Enabled = rdLista.Checked;
                dataPratTermineAl.Enabled = rdLista.Checked;
                ckPratAbilitati.Enabled = rdLista.Checked;
                ckPratAbilitati.Checked = false;
                ckPosizioniAnno.Enabled = rdLista.Checked;
                ckPosizioniAnno.Checked = false;
                annoEsameDal.Enabled = rdLista.Checked;
                annoEsameAl.Enabled = rdLista.Checked;
            }
        }
        /// <summary>
        /// Labels allow CSV export but not Access or letters. They clear VVFF, the summary option
        /// and all list-only options.
        /// </summary>
        private void rdTarghette_CheckedChanged(object sender, EventArgs e)
        {
            if (rdTarghette.Checked)
            {
                CaricaGridPosizioniGiuridiche("UtilizzoAlbo <> 0 or UtilizzoRegistro <> 0");
                ckAccess.Enabled = false;
                ckCSV.Enabled = true;
                ckAccess.Checked = false;
                ckLettere.Enabled = false;
                ckLettere.Checked = false;
                cboModelli.Enabled = false;
                cboFormatoAccess.Enabled = false;
                //vvff
                ckVVFF.Enabled = false;
                ckVVFF.Checked = false;
                ckRiepilogo.Enabled = false;
                ckRiepilogo.Checked = false;
                //prog. agg.
                ckSospPraticanti.Enabled = false;
                ckSospPraticanti.Checked = false;
                ckEsitiCorso.Enabled = false;
                ckEsitiCorso.Checked = false;
                ckEsitiPos.Checked = false;
                ckEsitiNeg.Checked = false;
                ckEsitiDef.Checked = false;
                ckEsitiPos.Checked = false;
                ckEsitiNeg.Checked = false;
                ckEsitiDef.Checked = false;
                grpEsitiCorso.Enabled = false;
                ckSospRevoca.Enabled = rdLista.Checked;
                ckSospRevoca.Checked = false;
                dataSospRevocaDal.Enabled = rdLista.Checked;
                dataSospRevocaAl.Enabled = rdLista.Checked;
                ckPratTermine.Enabled = rdLista.Checked;
                ckPratTermine.Checked = false;
                dataPratTermineDal.Enabled = rdLista.Checked;
                dataPratTermineAl.Enabled = rdLista.Checked;
                ckPratAbilitati.Enabled = rdLista.Checked;
                ckPratAbilitati.Checked = false;
                ckPosizioniAnno.Enabled = rdLista.Checked;
                ckPosizioniAnno.Checked = false;
                annoEsameDal.Enabled = rdLista.Checked;
                annoEsameAl.Enabled = rdLista.Checked;
            }
        }
        //sito albo
        private void cboFormatoAccess_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null value, such as after the combo's data source is cleared, is ignored. Values
            // other than 1 to 4 leave the controls as they are.
            if (cboFormatoAccess.SelectedValue != null)
            {
                switch (cboFormatoAccess.SelectedValue.ToString())
                {
                    case "1": //archivio anagrafico
                        // Formats 1 and 3 fix the address type (residence or studio) and the Albo
                        // mode. They disable the address radios and groupBox3 so neither can be
                        // changed.
                        rdResidenza.Checked = true;
                        rdPostale.Enabled = false; rdStudio.Enabled = false;
                        rdResidenza.Enabled = false;
                        // Setting Checked raises rdAlbo_CheckedChanged when the state actually
                        // changes, which reloads the position grid with the albo filter.
                        rdAlbo.Checked = true;
                        groupBox3.Enabled = false;
                        ckSanzioni.Checked = false;
                        ckSanzioni.Enabled = false;
                        ckSito.Checked = false;
                        ckSito.Enabled = false;
                        datainiziosanzioni.ReadOnly = true;
                        break;
                    case "2": //sito albo
                        // Format 2 fixes the postal address but leaves list, albo and registro
                        // selectable. It starts on list, which can reload the grid the same way,
                        // and excludes labels.
                        rdPostale.Checked = true;
                        rdPostale.Enabled = false; rdStudio.Enabled = false;
                        rdResidenza.Enabled = false;
                        groupBox3.Enabled = true;
                        rdLista.Enabled = true; rdLista.Checked = true; rdAlbo.Enabled = true; rdRegistro.Enabled = true;
                        rdTarghette.Enabled = false;
                        ckSanzioni.Checked = false;
                        ckSanzioni.Enabled = false;
                        ckSito.Checked = false;
                        ckSito.Enabled = false;
                        datainiziosanzioni.ReadOnly = true;
                        break;
                    case "3": //albo pdf
                        rdStudio.Checked = true;
                        rdPostale.Enabled = false; rdStudio.Enabled = false;
                        rdResidenza.Enabled = false;
                        rdAlbo.Checked = true;
                        groupBox3.Enabled = false;
                        ckSanzioni.Checked = false;
                        ckSanzioni.Enabled = false;
                        ckSito.Checked = false;
                        ckSito.Enabled = false;
                        datainiziosanzioni.ReadOnly = true;
                        break;
                    case "4": //sito con sanzioni
                        // Format 4 reopens the address choice and the sanctions options, with
                        // sanctions checked and the start date editable.
                        rdPostale.Enabled = true; rdStudio.Enabled = true; rdResidenza.Enabled = true;
                        groupBox3.Enabled = true;
                        rdLista.Checked = true; rdLista.Enabled = true;
                        ckSanzioni.Enabled = true;
                        ckSanzioni.Checked = true;
                        // ckSito is checked and enabled only when LevelSecurityUser grants the
                        // "Esportazione dati Albo per Sito" function to Program.userRoles;
                        // otherwise it stays unchecked and locked.
                        ckSito.Checked = new LevelSecurityUser("Esportazione dati Albo per Sito", Program.userRoles).UserEnable;
                        ckSito.Enabled = ckSito.Checked;
                        datainiziosanzioni.ReadOnly = false;
                        break;
                }
            }
        }
    }
}
