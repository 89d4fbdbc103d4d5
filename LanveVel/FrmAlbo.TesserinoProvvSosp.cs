/*
 * Prints and magnetically encodes a member's card on a card printer, reads an encoded card back to
 * check it, and manages two grids of suspension records on the same form. StampaTesserino checks
 * the printer and option choices, writes three magnetic tracks through SampleCodeMag, then prints
 * one or both sides through SampleCodeGraphics and polls the printer in WaitForJobToComplete until
 * it is ready, in error or failed. The suspension-order grid is edited in place: gridRowProvvSosp
 * is 0 for a new row and otherwise the 1-based index of the row being changed, and the New, Save,
 * Delete and Cancel buttons switch each other on and off. While a row is being edited, the main
 * window's save button is disabled, and it is re-enabled from the user's rights once the edit is
 * saved or cancelled.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Collections.Generic;

using System.Drawing.Imaging;
using DataEntityThier;
using nsZBRPrinter;
using ZebraINterface;
using RenviFen;

namespace LanveVel
{
    public partial class FrmAlbo : childForm
    {
        private void StampaTesserino(string dataIscrizAlbo)
        {
            // Set by the print call through ref and then passed to WaitForJobToComplete, so that a
            // failed job can be cancelled by its id.
            int jobID = 0;
            bool hasMag = false;
            // Collects every error from the validation, encoding, printing and waiting steps; the
            // finally block appends it to lblStatus, including after the early returns.
            string srtStatusError = string.Empty;
            SampleCodeMag objMag = null;
            SampleCodeGraphics objGraphics = null;

            lblStatus.Text = string.Empty;
            lbMagStatus.Text = string.Empty;
            // Repaints the form and pumps messages so the cleared labels appear before the printer
            // calls block the UI thread.
            this.Refresh();
            Application.DoEvents();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboPrn.SelectedIndex < 0)
                {
                    srtStatusError = "Errore: non è stata selezionata nessuna stampante";
                    // Returning inside try still runs finally, which restores the cursor and shows
                    // this message in lblStatus.
                    return;
                }
                // The check-box handlers keep Back from being checked without Front, so the valid
                // choices are front only, front and back, magnetic only, or any of these with
                // magnetic.
                if (!cbBack.Checked && !cbFront.Checked && !cbMag.Checked)
                {
                    srtStatusError = "Errore: nessuna selezione effettuata (modo stampa e/o codifica magnetica)";
                    return;
                }
                if (cbMag.Checked)
                {

                    string strTrack1;
                    string strTrack2;
                    string strTrack3;

                    strTrack1 = string.Empty;
                    strTrack2 = string.Empty;
                    strTrack3 = string.Empty;
                    // hasMag is true only when magnetic encoding is the sole job; with either
                    // print side checked it is false, and the value is passed unchanged to
                    // MagCode.
                    hasMag = (cbBack.Checked || cbFront.Checked) ? false : true;

                    objMag = new SampleCodeMag();

                    // Surname and first name are joined with two spaces, e.g. "ABC" and "DEF" give
                    // "ABC  DEF".
                    string cognomeNomeSquadrato = cognome.Text.Trim() + "  " + nome.Text.Trim();
                  // A joined name longer than 60 characters is cut to 60, and the cut is trimmed
                  // so it never ends in a space.
                  if (cognomeNomeSquadrato.Length > 60)
                  {
                    cognomeNomeSquadrato = cognomeNomeSquadrato.Substring(0, 60).Trim();
                  }
                  // Track 1 is the tax code followed straight away by the name, with no separator.
                  string trak1 = codicefiscale.Text.Trim() + cognomeNomeSquadrato;
                  // Track 2 is the registration number padded to seven digits with leading zeros
                  // plus the enrolment date as eight digits yyyyMMdd, e.g. "123" gives "0000123"
                  // followed by the date; PadLeft never shortens, so a longer number is kept
                  // whole. btnLeggiCodMag reads these first seven characters back to identify the
                  // card. Convert.ToDateTime parses with the current culture and throws on bad
                  // input, which the catch block reports.
                  string trak2 = matricola.Text.Trim().PadLeft(7, '0') + System.Convert.ToDateTime(dataIscrizAlbo).ToString("yyyyMMdd");
                    // Track 3 holds the current day as yyyyMMdd.
                    string trak3 = DateTime.Now.ToString("yyyyMMdd");
                    // Encoding runs before any printing; MagCode returns through ref both an error
                    // text and the track contents that the labels show below.
                    objMag.MagCode(cboPrn.Text, trak1, trak2, trak3, hasMag, ref srtStatusError, ref strTrack1, ref strTrack2, ref strTrack3);
                    // A non-empty error stops here, so nothing is printed on a card whose encoding
                    // failed.
                    if (!string.IsNullOrEmpty(srtStatusError)) return;
                    lbMagStatus.Text = "Magnetic Encoding: No Errors";
                    lbMagStatus.Refresh();
                    lblTrack1.Text = "Traccia 1: " + strTrack1;
                    lblTrack2.Text = "Traccia 2: " + strTrack2;
                    lblTrack3.Text = "Traccia 3: " + strTrack3;
                    Application.DoEvents();
                }
                // The front text is built from pieces each ending in a semicolon, except the last
                // one, strIscritto.
                string strLaureato = (segeometralaureatosi.Checked) ? "Geometra Laureato;" : "Geometra;";
                string strNominativo = txtNominativoStampa.Text.Trim().ToUpper() + ";";
                // Birth date is rendered as day, full month name and year using the current
                // culture's month names; an unparsable datanascita throws and is reported by the
                // catch block.
                string strNatoA = txtComuneNascitaStampa.Text + " il " + System.Convert.ToDateTime(datanascita.Text).ToString("d MMMM yyyy") + ";";
                string strCodFisc = "C.F. " + codicefiscale.Text.Trim() + ";";
                string strN = "tessera n.;";
                string strMatr = matricola.Text.Trim() + ";";
                // The issue date uses the current culture's short date format, so its form depends
                // on the machine's settings.
                string strRilasciata = "rilasciata il " + DateTime.Now.ToShortDateString() + ";";
                // dataIscrizAlbo is inserted here as given, not reformatted like the encoded track
                // 2.
                string strIscritto = "iscritto dal " + dataIscrizAlbo;

                string strStampa = strLaureato + strNominativo + strNatoA + strCodFisc + strN + strMatr + strRilasciata + strIscritto;

                string sl1 = "La presente tessera professionale è valida come documento di;";
                string sl2 = "riconoscimento come previsto dall'art. 1-lettera C-DPR 445/2000;";
                string sl3 = "La presente tessera professionale è titolo valido per;";
                string sl4 = "l'accesso in proprietà privata a norma del Decreto Ministero;";
                string sl5 = "delle Finanze del 02 gennaio 1998 n. 28 - per finalità di atti;";
                string sl6 = "di aggiornamento cartografico;";
                string sl7 = "In caso di smarrimento restituire al;";
                string sl8 = "Ordine Professionale Esempio;";
                string sl9 = "Via Esempio 1 - 00000 Città";
                // Back text joined the same way, pieces ending in semicolons except the last; it
                // is used only for double-sided printing.
                string strPieDiPagina = sl1 + sl2 + sl3 + sl4 + sl5 + sl6 + sl7 + sl8 + sl9;

                objGraphics = new SampleCodeGraphics();
                // filepath deve avere la directory dove sono salvate le foto
                if (cbFront.Checked && !cbBack.Checked)
                {
                    // The photo path is pathSalvaFoto, a backslash and mIdAnagrafica with a .jpg
                    // extension.
                    objGraphics.PrintFrontSideOnly(cboPrn.Text, strStampa, pathSalvaFoto + @"\" + mIdAnagrafica + ".jpg", pathImmagFirma, ref jobID, ref srtStatusError);
                    if (string.IsNullOrEmpty(srtStatusError))
                    {
                        // Waits only if submission reported no error; on success
                        // WaitForJobToComplete sets "Success", which the finally block appends
                        // after this label text, e.g. "Status solo fronte = Success".
                        WaitForJobToComplete(cboPrn.Text, jobID, out srtStatusError);
                        lblStatus.Text = "Status solo fronte = "; 
                    }
                }
                else if (cbFront.Checked && cbBack.Checked)
                {
                    // Same path as front only, with the back text as an extra argument.
                    objGraphics.PrintBothSides(cboPrn.Text, strStampa, pathSalvaFoto + @"\" + mIdAnagrafica + ".jpg", pathImmagFirma, strPieDiPagina, ref jobID, ref srtStatusError);
                  if (string.IsNullOrEmpty(srtStatusError))
                  {
                    WaitForJobToComplete(cboPrn.Text, jobID, out srtStatusError);
                    lblStatus.Text = "Status doppio lato (fronte e retro) = ";
                  }
                }
            }
            catch (Exception ex)
            {
                // Appended rather than replaced so that an earlier error message is kept in front
                // of the exception text.
                srtStatusError = srtStatusError + ex.Message;
                MessageBox.Show(ex.ToString(), "Errore Stampa Tesserino");
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Runs on every exit path, so the result of validation, encoding, waiting or an
                // exception always ends up after whatever lblStatus already shows.
                if (!string.IsNullOrEmpty(srtStatusError)) lblStatus.Text = lblStatus.Text + srtStatusError;
                objMag = null;
                objGraphics = null;
            }
        }//fine stampa tesserino

        /// <summary>
        /// Polls the printer once a second until it is ready without error, reports an error mode,
        /// or returns a status; the result always comes back through status, "Success" on the ready
        /// path.
        /// </summary>
        private void WaitForJobToComplete(string printerName, int jobID, out string status)
        {
            // An out parameter must be assigned before any path returns, including the exception
            // path.
            status = string.Empty;
            SampleCodeGraphics objGraphics = null;
            nsZBRPrinter.ZBRPrinter objPRN = null;
            try
            {
                int iMode = 0;
                objGraphics = new SampleCodeGraphics();
                objPRN = new nsZBRPrinter.ZBRPrinter();
                while (true)
                {
                    // Two cases come from this call: false with an empty status means not ready
                    // yet, and false with a status means the job failed.
                    bool bIsPrinterReady = objGraphics.IsPrinterReady(printerName, 60, ref status);
                    // Not ready and no message: only a printer error mode ends the wait here;
                    // otherwise control falls to the check and the one-second sleep below.
                    if (!bIsPrinterReady && string.IsNullOrEmpty(status))
                    {
                        if (objPRN.IsPrinterInErrorMode(ref iMode))
                        {
                            status = "Printer in error mode: " + Convert.ToString(iMode);
                            break;
                        }
                    }
                    else
                    {
                        if (bIsPrinterReady)
                        {
                            // Even a ready printer is checked for error mode first, so "Success"
                            // is set only when no error mode is reported.
                            if (objPRN.IsPrinterInErrorMode(ref iMode))
                            {
                                status = "Printer in error mode: " + Convert.ToString(iMode);
                                break;
                            }
                            status = "Success";
                            break;
                        }
                        else if (!string.IsNullOrEmpty(status))
                        {
                            // On a reported failure the job is cancelled by its id, and the cancel
                            // result is appended to the failure text, separated by a space.
                            string strCancelStatus = string.Empty;
                            objGraphics.CancelJob(printerName, jobID, ref strCancelStatus);
                            status = status + " " + strCancelStatus;
                            break;
                        }
                    }
                    // Checked again on each pass before sleeping, so an error mode that comes up
                    // while waiting ends the loop.
                    if (objPRN.IsPrinterInErrorMode(ref iMode))
                    {
                        status = "Printer in error mode: " + Convert.ToString(iMode);
                        break;
                    } 
                    // One-second pause between polls; this blocks the UI thread.
                    System.Threading.Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the printer objects replaces status with this prefixed
                // message.
                status = "WaitForJobToComplete exception: " + ex.Message;
            }
            finally
            {
                objGraphics = null;
                objPRN = null;
            }
        }

        private void cbFront_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking Front also unchecks Back, because a back-only print is not offered.
            if (!cbFront.Checked) cbBack.Checked = false;
        }

        private void cbBack_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Back also checks Front; with the handler above, Back is never checked
            // alone.
            if (cbBack.Checked) cbFront.Checked = true;
        }

        //---------------------------------- nuovo inserimento dati tesserino-------
        private void ImpostaHashTableCampiTesserino()
        {
            // The shared item table is cleared first so that keys left over from an earlier use
            // are not carried into this record.
            item.Clear();
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("DataRilascio", DateTime.Now.ToShortDateString());
            // New card records are always stored with SeDuplicato "0" and the current short date
            // as DataRilascio.
            item.Add("SeDuplicato", "0");
        }

        /// <summary>
        /// Returns true only when the XML is generated and ModifyTable succeeds; a failed XML build
        /// shows its error, while a false from ModifyTable returns false without a message here.
        /// </summary>
        private bool InserisciDatiTesserino()
        {
            try
            {
                DataEntityThier.Albo objTess = new DataEntityThier.Albo();
                System.Xml.Linq.XDocument xdInsert;
                string strErrore;
                // Expects item to have been filled by ImpostaHashTableCampiTesserino before the
                // call.
                if (objTess.generaXmlInsertDatiTesserino(item, out xdInsert, out strErrore))
                {
                    if (_dataInterface.ModifyTable(xdInsert, Program.idutente, "InserisciDatiTesserino"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(strErrore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati tesserino magnetico", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reads the three tracks of the card in the printer and shows them only if the card's
        /// registration number matches the one on the form.
        /// </summary>
        private void btnLeggiCodMag_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Inserire il tesserino nella stampante. Se lo si è già fatto premere Si per continuare."
                                  , "Lettura codifica magnetica", MessageBoxButtons.YesNo) == DialogResult.No) return;
            lblTrack1.Text = "";
            lblTrack2.Text = "";
            lblTrack3.Text = "";
            lblStatus.Text = string.Empty;
            lbMagStatus.Text = string.Empty;
            bool hasMag = false;

            string srtStatusError = string.Empty;
            string strTrack1 = string.Empty;
            string strTrack2 = string.Empty;
            string strTrack3 = string.Empty;
            SampleCodeMag objMag = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lblStatus.Text = string.Empty;
                lbMagStatus.Text = string.Empty;
                this.Refresh();
                Application.DoEvents();
                // The read-only call always gets hasMag true, unlike printing, where it depends on
                // the chosen print sides.
                hasMag = true;
                
                objMag = new SampleCodeMag();
                objMag.MagCodeReadOnly(cboPrn.Text, ref strTrack1, ref strTrack2, ref strTrack3, hasMag, ref srtStatusError);
                // An error from the read ends here, and finally shows it in lblStatus.
                if (!string.IsNullOrEmpty(srtStatusError)) return;
                lbMagStatus.Text = "Magnetic Encoding: No Errors";
                lbMagStatus.Refresh();
                // Takes the first seven characters of track 2, the zero-padded number written by
                // StampaTesserino; e.g. "0000123…" gives 123. A track shorter than seven
                // characters or non-numeric throws and is reported by the catch block.
                int iNumMatr = Convert.ToInt32(strTrack2.Substring(0, 7));
                // Compared as integers, so leading zeros do not matter: a matricola of "123"
                // matches "0000123".
                if (iNumMatr != Convert.ToInt32(matricola.Text.Trim()))
                {
                    srtStatusError = "Errore: il tesserino in lettura non appartiene a " + nome.Text.Trim() + " " + cognome.Text.Trim() + ".";
                    return;
                }
                // Track labels are filled only after the number matches, so a card of another
                // member shows no tracks.
                lblTrack1.Text = "Traccia 1: " + strTrack1;
                lblTrack2.Text = "Traccia 2: " + strTrack2;
                lblTrack3.Text = "Traccia 3: " + strTrack3;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                srtStatusError = srtStatusError + ex.Message;
                MessageBox.Show(ex.ToString(), "Errore Lettura Codifica Magnetica");
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (!string.IsNullOrEmpty(srtStatusError)) lblStatus.Text = lblStatus.Text + srtStatusError;
                objMag = null;
            }
        }

        //*****************************************************************************
        //********************** codice per provvedimento sospensioni ********************
        //*****************************************************************************
        private void ImpostadataGridProvvSosp()
        {
            // Column 0 is hidden; it is the first column of the bound table, which for new rows
            // holds the id set to 0 on save.
            dataGridProvvSosp.Columns[0].Visible = false;
            dataGridProvvSosp.Columns["Pagato"].HeaderText = "Spese pagate";

            dataGridProvvSosp.Columns["DataProvvedimento"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridProvvSosp.Columns["DataDelibera"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridProvvSosp.Columns["NumeroDelibera"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridProvvSosp.Columns["Pagato"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
        }

        /// <summary>
        /// Fills the "from" year list from annoInizioElenco up to Program.annoAccesso; 0 means the
        /// full list starting at 1976. A start after annoAccesso leaves the list empty.
        /// </summary>
        private void CaricaCboAnniSospDa(int annoInizioElenco)
        {
            if (annoInizioElenco == 0)
            {
                annoInizioElenco = 1976;
            }
            cboAnniSospDa.Items.Clear();
            for (int i = annoInizioElenco; i <= Program.annoAccesso; i++)
            {
                cboAnniSospDa.Items.Add(i.ToString());
            }
            cboAnniSospDa.Refresh();
        }

        /// <summary>
        /// Adds the chosen start year followed by a space, offers only later years as end years,
        /// and restarts the "from" list after the chosen year so periods cannot overlap or go
        /// backwards. E.g. choosing 2001 gives "2001 ", end choices 2002 onward, next start choices
        /// 2002 onward.
        /// </summary>
        private void cboAnniSospDa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboAnniSospDa.Text != "")
            {
                AnniSospensione.Text = AnniSospensione.Text + cboAnniSospDa.Text + " ";
                // Must run before CaricaCboAnniSospDa below, because it reads cboAnniSospDa.Text,
                // which refilling the list would change.
                CaricaCboAnniSospA();
                CaricaCboAnniSospDa(Convert.ToInt32(cboAnniSospDa.Text) + 1);
            }
        }
        private void CaricaCboAnniSospA()
        {
            cboAnniSospA.Items.Clear();
            // End years start one after the chosen start year and run to Program.annoAccesso.
            for (int i = Convert.ToInt32(cboAnniSospDa.Text) + 1; i <= Program.annoAccesso; i++)
            {
                cboAnniSospA.Items.Add(i.ToString());
            }
            cboAnniSospA.Refresh();
        }

        private void cboAnniSospA_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboAnniSospA.Text != "")
            {
                // Drops the trailing space and appends "-" with the end year; e.g. "2001 " and end
                // year 2003 give "2001-2003 ". This relies on the text ending in the space added
                // on the start choice.
                AnniSospensione.Text = AnniSospensione.Text.Substring(0, AnniSospensione.Text.Length - 1) + "-" + cboAnniSospA.Text + " ";
                // The next period can only begin after the chosen end year, e.g. from 2004; the
                // end list is then cleared until a new start year is picked.
                CaricaCboAnniSospDa(Convert.ToInt32(cboAnniSospA.Text) + 1);
                cboAnniSospA.Items.Clear();
            }
        }

        /// <summary>
        /// Resets the period text and both year lists to their initial state.
        /// </summary>
        private void btnCancellaAnniSosp_Click(object sender, EventArgs e)
        {
            AnniSospensione.Text = "";
            CaricaCboAnniSospDa(0);
            cboAnniSospA.Items.Clear();
        }
    
        private void newtoolStripButtonProvvSosp_Click(object sender, EventArgs e)
        {
            // 0 marks a new row for savetoolStripButtonProvvSosp_Click.
            gridRowProvvSosp = 0;
            dataGridProvvSosp.Enabled = true;
            toolStripProvvSosp.Enabled = true;
            savetoolStripButtonProvvSosp.Enabled = true;
            newtoolStripButtonProvvSosp.Enabled = false;
            deletetoolStripButtonProvvSosp.Enabled = false;
            lblProvvSospAzione.Text = "Nuovo";
            lblProvvSospAzione.ForeColor = Color.Red;
            
            CaricaCboAnniSospDa(0);

            // Enables every control in the group and clears only the text boxes and masked boxes;
            // combo boxes keep their items.
            foreach (Control t in ProvvSosp.Controls)
            {
                t.Enabled = true;
                if (t is TextBox || t is MaskedTextBox)
                {
                    t.Text = string.Empty;
                }
            }
            DataProvvSosp.Focus();
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
        }

        private void savetoolStripButtonProvvSosp_Click(object sender, EventArgs e)
        {
            try
            {
                // The row to update is recomputed from rigaProvvSosp, the data captured on
                // double-click, and the stored index; 0 still means a new row.
                gridRowProvvSosp = IndiceRiga(dataGridProvvSosp, rigaProvvSosp, gridRowProvvSosp);
                // Validation runs before the confirmation prompt, so invalid data never reaches
                // the question.
                if (ControlloDatiProvvSosp())
                {
                    if (MessageBox.Show("Conferma il salvataggio della scheda?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DataTable dtProvvSosp;
                        DataRow drProvvSosp;
                        if (gridRowProvvSosp == 0)
                        {//nuovo record
                            dtProvvSosp = (DataTable)dataGridProvvSosp.DataSource;
                            drProvvSosp = dtProvvSosp.NewRow();
                            // New rows take id 0 and Pagato 0; only the grid's table is changed
                            // here, not the database.
                            drProvvSosp["IdTestaProvvedimentiSospensioneMorositàAlbo"] = 0;
                            drProvvSosp["DataProvvedimento"] = DataProvvSosp.Text;
                            drProvvSosp["DataDelibera"] = util.normalizzacampoVuotoGrid(DataDeliberaProvvSosp.Text);
                            // An empty delibera number is stored as 0; a non-numeric one makes
                            // Convert.ToInt32 throw, which the catch block shows.
                            drProvvSosp["NumeroDelibera"] = NumDeliberaProvvSosp.Text.Trim() == "" ? 0 : Convert.ToInt32(NumDeliberaProvvSosp.Text);
                            drProvvSosp["Periodo"] = AnniSospensione.Text;
                            drProvvSosp["Pagato"] = 0;
                            drProvvSosp["Note"] = NoteProvvSosp.Text.Trim();
                            dtProvvSosp.Rows.Add(drProvvSosp);
                            dataGridProvvSosp.DataSource = dtProvvSosp;
                            
                        }//fine nuovo record
                        else
                        {//modifica record
                            // gridRowProvvSosp is 1-based, so the grid row is one less.
                            dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["DataProvvedimento"].Value = DataProvvSosp.Text;
                            dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["DataDelibera"].Value = util.normalizzacampoVuotoGrid(DataDeliberaProvvSosp.Text);
                            dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["NumeroDelibera"].Value = NumDeliberaProvvSosp.Text.Trim() == "" ? 0 : Convert.ToInt32(NumDeliberaProvvSosp.Text);
                            dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["Periodo"].Value = AnniSospensione.Text;
                            dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["Note"].Value = NoteProvvSosp.Text.Trim();
                        }
                        dataGridProvvSosp.Refresh();
                        foreach (Control c1 in ProvvSosp.Controls)
                        {
                            if (c1 is TextBox || c1 is MaskedTextBox)
                            {
                                c1.Text = string.Empty;
                            }
                        }
                        // Also empties both year lists, so the next edit starts with no year
                        // choices until New or a double-click loads them.
                        PuliscigBoxProvvSosp();

                        System.ComponentModel.ListSortDirection sortDirection = System.ComponentModel.ListSortDirection.Ascending;
                        // Re-sorts ascending on column 1 after each save so the display order does
                        // not depend on where a row was added.
                        dataGridProvvSosp.Sort(dataGridProvvSosp.Columns[1], sortDirection);
                        newtoolStripButtonProvvSosp.Enabled = true;
                        deletetoolStripButtonProvvSosp.Enabled = true;
                        savetoolStripButtonProvvSosp.Enabled = false;
                        lblProvvSospAzione.Text = "";
                        // The group title shows the current number of grid rows.
                        ProvvSosp.Text = "Rif. provvedimenti Sospensione (" + dataGridProvvSosp.Rows.Count.ToString() + ")";
                        ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled =
                           new DataEntityThier.LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void deletetoolStripButtonProvvSosp_Click(object sender, EventArgs e)
        {
            if (dataGridProvvSosp.SelectedRows.Count > 0)
            {
                // Only the first selected row is removed, and only from the grid.
                dataGridProvvSosp.Rows.Remove(dataGridProvvSosp.SelectedRows[0]);
                ProvvSosp.Text = "Rif. provvedimenti Sospensione (" + dataGridProvvSosp.Rows.Count.ToString() + ")";
                System.ComponentModel.ListSortDirection sortDirection = System.ComponentModel.ListSortDirection.Ascending;
                dataGridProvvSosp.Sort(dataGridProvvSosp.Columns[1], sortDirection);
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Discards the edit: clears the fields, restores the button states and re-enables the main
        /// save button according to the user's rights.
        /// </summary>
        private void annullatoolStripButtonProvvSosp_Click(object sender, EventArgs e)
        {
            foreach (Control t in ProvvSosp.Controls)
            {
                if (t is TextBox || t is MaskedTextBox)
                {
                    t.Text = string.Empty;
                }
            }
            PuliscigBoxProvvSosp();
            newtoolStripButtonProvvSosp.Enabled = true;
            deletetoolStripButtonProvvSosp.Enabled = true;
            savetoolStripButtonProvvSosp.Enabled = false;
            lblProvvSospAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled =
                   new DataEntityThier.LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }

        private void PuliscigBoxProvvSosp()
        {
            DataProvvSosp.Text = "";
            cboAnniSospDa.Items.Clear();
            cboAnniSospA.Items.Clear();
            AnniSospensione.Text = "";
            DataDeliberaProvvSosp.Text = "";
            NumDeliberaProvvSosp.Text = "";
            NoteProvvSosp.Text = "";
        }

        /// <summary>
        /// Returns true when controlloDatiTab accepts the field table; otherwise shows its error
        /// and focuses the control whose name it returned.
        /// </summary>
        private bool ControlloDatiProvvSosp()
        {
            DataEntityThier.Albo objProvvSosp = new DataEntityThier.Albo();

            impostaHashTableCampiProvvSosp();
            string strErrore; string strControl; bool valida;
            if (objProvvSosp.controlloDatiTab(itemProvvSosp, out strErrore, out strControl, out valida))
            {
                return true;
            }
            else
            {
                MessageBox.Show(strErrore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                foreach (Control c in ProvvSosp.Controls)
                {
                    // strControl is matched against control names inside ProvvSosp only; if
                    // nothing matches, no control gets focus.
                    if ((c.Name) == strControl)
                    {
                        c.Focus();
                    }
                }
            }
            return false;
        }

        private void impostaHashTableCampiProvvSosp()
        {
            // Cleared, then replaced with the result built from the group's controls, then tagged
            // with "Tab" = "ProvvSosp".
            itemProvvSosp.Clear();
            itemProvvSosp = utilitiesSupport.setHashTableItem(itemProvvSosp, ProvvSosp.Controls, false);
            itemProvvSosp.Add("Tab", "ProvvSosp");
        }

        private void dataGridProvvSosp_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridProvvSosp.SelectedRows.Count > 0)
            {
                // Action label and grid/tool strip states are set on every pass of the loop;
                // setting them once would give the same result.
                foreach (Control control0 in ProvvSosp.Controls)
                {
                    lblProvvSospAzione.Text = "Modifica";
                    lblProvvSospAzione.ForeColor = Color.Red;
                    control0.Enabled = true;
                    dataGridProvvSosp.Enabled = true;
                    toolStripProvvSosp.Enabled = true;
                    if (control0 is TextBox || control0 is MaskedTextBox)
                    {
                        control0.Text = string.Empty;
                    }
                }
                // Stored 1-based so that 0 stays free to mean a new row.
                gridRowProvvSosp = dataGridProvvSosp.CurrentRow.Index + 1;
                // Captures the row data for IndiceRiga to use when saving.
                rigaProvvSosp = RigaDati(dataGridProvvSosp);
                DataProvvSosp.Text = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["DataProvvedimento"].Value.ToString();
                string periodoRigaAttuale = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["Periodo"].Value.ToString();
                // The last five characters of the period, trimmed, are its last year; e.g.
                // "2001-2003 " gives "2003 " and so 2003, and start choices begin at 2004. This
                // relies on the period ending in a four-digit year and a space, as the year combos
                // build it.
                CaricaCboAnniSospDa(Convert.ToInt32(periodoRigaAttuale.Substring(periodoRigaAttuale.Length - 5).Trim()) + 1);
                AnniSospensione.Text = periodoRigaAttuale;
                DataDeliberaProvvSosp.Text = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["DataDelibera"].Value.ToString();
                NumDeliberaProvvSosp.Text = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["NumeroDelibera"].Value.ToString();
                NoteProvvSosp.Text = dataGridProvvSosp.Rows[gridRowProvvSosp - 1].Cells["Note"].Value.ToString();
                newtoolStripButtonProvvSosp.Enabled = false;
                deletetoolStripButtonProvvSosp.Enabled = false;
                savetoolStripButtonProvvSosp.Enabled = true;
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //*****************************************************************************
        //********************** codice per sospensioni per motivi diversi ********************
        //*****************************************************************************
        private void CaricaCboMotivoVariazioneSospensioni()
        {
            try
            {
                cboMotivoVariazioneSosp.Items.Clear();
                CaricaComboBox caricaComboBox = new CaricaComboBox();
                string where = "utilizzoalbo <> 0 and Upper(Descrizione) like '%SOSPENSIONE%'";
                DataTable dtMotVariazione = _dataInterface.returnData("IdMotivoVariazione, Descrizione", "TipoMotivoVariazione", where, "Descrizione");
                List<MyCollection> ltMotVariazione = new List<MyCollection>();
                ltMotVariazione.Add(new MyCollection("0", ""));
                foreach (DataRow dr in dtMotVariazione.Rows)
                {
                    ltMotVariazione.Add(new MyCollection(
                        dr["IdMotivoVariazione"].ToString().Trim(),
                        dr["Descrizione"].ToString().Trim()
                        )
                        );
                }
                cboMotivoVariazioneSosp.DataSource = ltMotVariazione;
                // The combo reads its key and text through the getKey and getValue members of
                // MyCollection.
                cboMotivoVariazioneSosp.ValueMember = "getKey";
                cboMotivoVariazioneSosp.DisplayMember = "getValue";
                // Selects the blank entry, so a new suspension starts with no reason chosen.
                cboMotivoVariazioneSosp.SelectedValue = "0";
            }
            catch (Exception ex)
            {
                string mes = "Errore sql nel caricamento motivi variazione (sospensioni)\r\n";
                MessageBox.Show(mes + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboMotivoVariazioneSosp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMotivoVariazioneSosp.SelectedValue.ToString() == "8" || cboMotivoVariazioneSosp.SelectedValue.ToString() == "11")
            {
            } 
        }

        private void newtoolStripButtonSospensioni_Click(object sender, EventArgs e)
        {
            // A new suspension is allowed only when mPosizGiur is "IX" or "IS".
            if (mPosizGiur != "IX" && mPosizGiur != "IS")
            {
                MessageBox.Show("Nuova sospensione possibile solo per posizioni giuridiche IX e IS !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                PulisciCampiSospensioni();
                // The revocation date is hidden for a new suspension and shown only when an
                // existing one is edited.
                lblDataRevocaSosp.Visible = false;
                DataRevocaSosp.Visible = false;
                DataSospensione.Enabled = true;
                cboMotivoVariazioneSosp.SelectedValue = "0";
                cboMotivoVariazioneSosp.Enabled = true;
                // 0 marks a new row, as for the suspension-order grid.
                gridRowSospensioni = 0;
                DataSospensione.Focus();
                SospensioniAzione.Text = "Nuova";
                // The grid is disabled during editing so the selected row cannot change before the
                // save.
                dataGridsospensioni.Enabled = false;
                savetoolStripButtonSospensioni.Enabled = true;
                deletetoolStripButtonSospensioni.Enabled = false;
                newtoolStripButtonSospensioni.Enabled = false;
                ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
            }
        }

        private void dataGridsospensioni_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridsospensioni.SelectedRows.Count > 0)
            {
                gridRowSospensioni = dataGridsospensioni.CurrentRow.Index + 1;
                // Rows with ProgVariazioneGiuridica "0" are refused; they can only be deleted and
                // entered again.
                if (dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["ProgVariazioneGiuridica"].Value.ToString() == "0")
                {
                    MessageBox.Show("Modifica non possibile per le sospensioni appena inserite: cancellare e reinserire di nuovo.", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    lblDataRevocaSosp.Visible = true;
                    DataRevocaSosp.Visible = true;
                    cboMotivoVariazioneSosp.Enabled = true;
                    txtPosGiurSospensioni.Text = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["TipoPosizioneGiuridica"].Value.ToString();
                    DataSospensione.Text = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataDecorrenza"].Value.ToString();
                    DataRevocaSosp.Text = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataRevoca"].Value.ToString();
                    DataScadenzaSosp.Text = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataScadenza"].Value.ToString();
                    // Selects the reason by the key stored in the row, matching the getKey values
                    // loaded by CaricaCboMotivoVariazioneSospensioni.
                    cboMotivoVariazioneSosp.SelectedValue = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["IdmotivoVariazione"].Value.ToString();
                    DataDeliberaSosp.Text = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["DataDelibera"].Value.ToString();
                    NumDeliberaSosp.Text = dataGridsospensioni.Rows[gridRowSospensioni - 1].Cells["NumeroDelibera"].Value.ToString();
                    SospensioniAzione.Text = "Variazione";
                    dataGridsospensioni.Enabled = false;
                    savetoolStripButtonSospensioni.Enabled = true;
                    newtoolStripButtonSospensioni.Enabled = false;
                    deletetoolStripButtonSospensioni.Enabled = false;
                    ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
                    // Outside positions "IX" and "IS", all text boxes and the reason are locked,
                    // and then only the expiry date and delibera date and number are re-enabled;
                    // this order matters, because the loop would otherwise disable those three
                    // too.
                    if (mPosizGiur != "IX" && mPosizGiur != "IS")
                    {
                        foreach (Control c1 in Sospensioni.Controls)
                        {
                            if (c1 is TextBox || c1 is MaskedTextBox)
                            {
                                c1.Enabled = false;
                            }
                        }
                        cboMotivoVariazioneSosp.Enabled = false;
                        DataScadenzaSosp.Enabled = true;
                        DataDeliberaSosp.Enabled = true;
                        NumDeliberaSosp.Enabled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("Nessuna riga selezionata !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
