/*
 * Backs several tabs of the register form: the digital-signature tab, the change-history panel, a
 * Word certificate that takes its number from a shared counter, and member-card printing on a
 * Zebra card printer. To issue a certificate, the code checks the dates, finds the Word template,
 * locks the parameter table through ModifyTable, reads the last assigned code, writes back code+1
 * and then runs the mail merge. Card printing starts when the card tab is selected, which fills
 * the printer list, reads the SDK versions and enables the print groups. The print button then
 * checks the data, prints and records the issue, using form fields such as mIdDatiIscritto,
 * mIdAnagrafica and mbControlloTesserinoPrec.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

using DataEntityThier;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Word;

namespace LanveVel
{
    public partial class FrmAlbo : childForm
    {
        #region Funzioni Specifiche per scheda
        /// <summary>
        /// Checks the signature tab's fields through Albo.controlloDatiTab and returns true when
        /// they pass. On failure it shows the returned message and moves focus to the control whose
        /// Name matches the returned object name, then returns false.
        /// </summary>
        private bool ControlloDatiFirma()
        {
            Albo cAlbo = new Albo();
            // The field table is rebuilt from the signature tab's current controls before the
            // check, so the check sees what is on screen now.
            impostaHashTableCampiFirma();
            string campo, oggetto;
            bool flagValida;

            if (cAlbo.controlloDatiTab(itemFirma, out campo, out oggetto, out flagValida))
            {
                return true;
            }
            else
            {
                MessageBox.Show(campo, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only direct children of FirmaDigitale are searched, so a control nested inside a
                // panel or group box does not get focus.
                foreach (Control c in this.FirmaDigitale.Controls)
                {
                    if (c.Name == oggetto)
                    {
                        c.Focus();
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Refills itemSigilli from the controls of FirmaDigitale and adds a "Tab" entry set to
        /// "Firma" to label which tab the values came from.
        /// </summary>
        private void impostaHashTableCampiFirma()
        {
            // Clear runs before the reassignment, so the old table is emptied even though
            // setHashTableItem then supplies the table that is kept.
            itemSigilli.Clear();
            itemSigilli = utilitiesSupport.setHashTableItem(itemFirma, FirmaDigitale.Controls, false);
            itemSigilli.Add("Tab", "Firma");
        }

        /// <summary>
        /// Cancels editing on the signature tab: it empties its text and masked inputs, puts the
        /// toolbar back to its browse state and clears the action label.
        /// </summary>
        private void AnnullaToolStripButtonFirma_Click(object sender, EventArgs e)
        {
            foreach (Control c in FirmaDigitale.Controls)
            {
                // Only direct TextBox and MaskedTextBox children are cleared; combo boxes, check
                // boxes and nested controls keep their values.
                if (c is TextBox || c is MaskedTextBox)
                {
                    c.Text = String.Empty;
                }
            }
            newtoolStripButtonFirma.Enabled = true;
            deletetoolStripButtonFirma.Enabled = true;
            savetoolStripButtonFirma.Enabled = false;
            // After clearing, the main window's save button is re-enabled only when the user's
            // roles grant access to "Gestione Albo".
            FirmaAzione.Text = "";
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo", Program.userRoles).UserEnable;
        }
        #endregion

        #region Controlli Form

        /// <summary>
        /// Toggles the change-history panel: a visible panel is hidden, otherwise the history for
        /// the current mIdDatiIscritto is loaded into the grid and shown.
        /// </summary>
        private void btnstorico_Click(object sender, EventArgs e)
        {

            if (groupVariazioni.Visible)
                groupVariazioni.Visible = false;
            else
            {
                try
                {
                    // StoricoVariazioni receives the primary-key name and value as a hashtable,
                    // together with the table name "DatiIscritto" and the current record id.
                    Hashtable hashStorico = new Hashtable();
                    hashStorico.Add("primarykeyname", "IdDatiIscritto");
                    hashStorico.Add("primarykeyvalue", mIdDatiIscritto.ToString());
                    StoricoVariazioni oOBJStorico = new StoricoVariazioni(hashStorico, "DatiIscritto", xImageDati, mIdDatiIscritto, 0);

                    datagridVariazioni.DataSource = oOBJStorico.Risultati;
                    datagridVariazioni.Refresh();
                    // Column index 2 must exist once the results are bound; with fewer columns
                    // this line throws, the catch shows the message and the panel stays hidden.
                    datagridVariazioni.Columns[2].HeaderText = "DatiVariati";
                    datagridVariazioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                    groupVariazioni.Visible = true;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Switches between issuing and reprinting: with no certificate code yet only issuing is
        /// possible, and once a code is present only a reprint is allowed.
        /// </summary>
        private void numiscrizionevigilidelfuoco_TextChanged(object sender, EventArgs e)
        {
            //protocollo ex 818vf
            if (numiscrizionevigilidelfuoco.Text.Trim() == "")
            {
                btnEmettiCertex818.Enabled = true;
                btnRistampa.Enabled = false;
            }
            else
            {
                btnEmettiCertex818.Enabled = false;
                btnRistampa.Enabled = true;
            }
        }

        /// <summary>
        /// Issues a new certificate: it validates the protocol and dates, reserves the next code
        /// from the parameter table under a lock, shows it on the form and merges the Word letter.
        /// </summary>
        private void btnEmettiCertex818_Click(object sender, EventArgs e)
        {
            try
            {
                int CodiceEx818 = 0;
                // The non-short-circuit | evaluates both sides; the outcome equals ||, and a
                // missing year or number stops issuing before any counter change.
                if (annoprotvigilidelfuoco.Text.Trim() == "" | numeroprotvigilidelfuoco.Text.Trim() =="")
                {
                    MessageBox.Show("Valorizzare l'anno ed il numero del protocollo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    annoprotvigilidelfuoco.Focus();
                    return;
                }
                // The slashes are removed so a masked date field that holds only its separators
                // counts as empty; an empty emission date defaults to today.
                if (emissionecertvigilidelfuoco.Text.Replace("/", "").Trim() == "")
                    emissionecertvigilidelfuoco.Text = DateTime.Now.ToShortDateString();
                else
                    if (!util.IsDate(emissionecertvigilidelfuoco.Text.Trim(), true))
                    {
                        MessageBox.Show("Valorizzare correttamente la data di emissione", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        emissionecertvigilidelfuoco.Focus();
                        return;
                    }

                // The application date is required: an empty field or one that is not a valid date
                // stops issuing.
                if (dataiscrizionevigilidelfuoco.Text.Replace("/", "").Trim() == "" | !util.IsDate(dataiscrizionevigilidelfuoco.Text.Trim(), true))
                {
                    MessageBox.Show("Valorizzare correttamente la data", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataiscrizionevigilidelfuoco.Focus();
                    return;
                }

                DataTable dt;
                // Row 0 of the template lookup gives the Word file path in column 0 and the
                // template type in column 1; both are used by the merge at the end.
                dt = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + ("Certificato Ex 818").ToLower() + "'", "");
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Il modello Certificato Ex 818 non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //recupero il nuovo protocollo ex 818 dalla tabella parametri: devo bloccare l'accesso alla tabella
                XDocument xDoc = null;
                DataTable dtex818;
                // This read only checks, before any lock is taken, that a current parameter row
                // exists; the code value itself is read again after locking.
                dtex818 = _dataInterface.returnData("*", "TabellaParametriex818", "isnull(DataTermine,'') >= '" + util.normalize(DateTime.Now.ToShortDateString(), "datetime") + "'", "");
                if (dtex818.Rows.Count == 0)
                {
                    MessageBox.Show("Impossibile determinare il codice di individuazione ex 818", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // ModifyTable with a null document and the lock name is taken as the lock request;
                // a false result throws the "system busy" exception, which the catch below shows
                // to the user.
                if (_dataInterface.ModifyTable(xDoc, Program.idutente, "LocXParametriEx818") == true)
                {
                    try
                    {
                        // Reading again after the lock makes sure the code comes from the row as
                        // it is now, not from the read before the lock. Example:
                        // UltimoCodiceAssegnato 41 gives CodiceEx818 42.
                        dtex818 = _dataInterface.returnData("*", "TabellaParametriex818", "isnull(DataTermine,'') >= '" + util.normalize(DateTime.Now.ToShortDateString(), "datetime") + "'", "");
                        if (dtex818.Rows.Count > 0)
                            CodiceEx818 = Convert.ToInt32(dtex818.Rows[0]["UltimoCodiceAssegnato"].ToString()) + 1;
                    }
                    catch (Exception)
                    {
                        // Any read or conversion failure is turned into an empty table, so the
                        // branch below sends the release update and stops.
                        dtex818 = new DataTable();
                    }
                    if (dtex818.Rows.Count == 0)
                    {
                        // No valid parameter row could be read after the lock. This dummy update
                        // (key 0) is sent only so that ModifyTable releases the lock before
                        // returning.
                        xDoc = new XDocument(
                                               new XElement("row",
                                               new XElement("table1", new XAttribute("name", "TabellaParametriex818"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"),
                                               new XAttribute("primarykeyname", "IdParametri"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", "0"),
                                               new XElement("itemvalue", new XAttribute("itemname", "ultimocodiceassegnato"),
                                                            new XAttribute("value", util.normalize((CodiceEx818).ToString(), "int32")),
                                                            new XAttribute("type", "int32"))
                                                            )
                                             ));
                        _dataInterface.ModifyTable(xDoc, Program.idutente, "TabellaParametriex818"); //sblocco la tabella
                        MessageBox.Show("Impossibile determinare il codice di individuazione ex 818", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // Recomputes the same value as the read inside the try, from the row that
                        // is also used for the key of the update below.
                        CodiceEx818 = Convert.ToInt32(dtex818.Rows[0]["UltimoCodiceAssegnato"].ToString()) + 1;
                    }

                    // Writes the new code into ultimocodiceassegnato of the parameter row found
                    // under the lock, keyed by its IdParametri.
                    xDoc = new XDocument(
                                           new XElement("row",
                                           new XElement("table1", new XAttribute("name", "TabellaParametriex818"), new XAttribute("action", "update"), new XAttribute("nkeyaggiuntive", "0"),
                                           new XAttribute("primarykeyname", "IdParametri"), new XAttribute("primarykeytype", "int32"), new XAttribute("primarykeyvalue", dtex818.Rows[0]["IdParametri"].ToString()),
                                           new XElement("itemvalue", new XAttribute("itemname", "ultimocodiceassegnato"),
                                                        new XAttribute("value", util.normalize((CodiceEx818).ToString(), "int32")),
                                                        new XAttribute("type", "int32"))
                                                        )
                                         ));
                    // As with the dummy update above, this update on TabellaParametriex818 is the
                    // call after which the lock is released, and it stores the new code at the
                    // same time.
                    _dataInterface.ModifyTable(xDoc, Program.idutente, "TabellaParametriex818");
                }
                else
                {
                    throw new Exception("Sistema occupato, riprovare l'emissione del certificato");
                }

                // The counter is already stored when this message appears, so leaving the form
                // without saving does not give the code back.
                MessageBox.Show("Attenzione il codice di individuazione ex 818 è stato aggiornato, se si abbandona la scheda senza salvare, il codice non sarà ripristinato al numero precedente", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Shown with five digits and leading zeros, e.g. 42 becomes "00042"; the
                // TextChanged handler then disables issuing and enables reprint.
                numiscrizionevigilidelfuoco.Text = CodiceEx818.ToString("D5");

                LettereCertificatiWord mailmerge = new LettereCertificatiWord();
                mailmerge.CodiceEx818 = CodiceEx818;
                mailmerge.DataDomandaEx818 = dataiscrizionevigilidelfuoco.Text;
                mailmerge.NumeroProtocolloEx818 = Convert.ToInt32(numeroprotvigilidelfuoco.Text.Trim());
                mailmerge.AnnoProtocolloEx818 = Convert.ToInt32(annoprotvigilidelfuoco.Text.Trim());
                mailmerge.DataEmissioneCertificatoEx818 = emissionecertvigilidelfuoco.Text;

                // The merge is filtered on the current IdDatiIscritto; the two boolean arguments
                // are true when the template type is "RE" or "AL" respectively.
                mailmerge.CreaMailmerge("IdDatiIscritto = " + mIdDatiIscritto.ToString(), dt.Rows[0][0].ToString().Trim(), (dt.Rows[0][1].ToString().Trim().ToUpper() == "RE"), (dt.Rows[0][1].ToString().Trim().ToUpper() == "AL"), false, true, "", "*", "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reprints the certificate with the code already on the form; it does not read or change
        /// the counter in the parameter table.
        /// </summary>
        private void btnRistampa_Click(object sender, EventArgs e)
        {
            //protocollo ex 818vf
            try
            {
                DataTable dt;
                dt = _dataInterface.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = '" + ("Certificato Ex 818").ToLower() + "'", "");
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Il modello Certificato Ex 818 non esiste", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                LettereCertificatiWord mailmerge = new LettereCertificatiWord();
                // A code, protocol number or year that is not an integer throws a FormatException
                // here, and the catch below shows it.
                mailmerge.CodiceEx818 = Convert.ToInt32(numiscrizionevigilidelfuoco.Text.Trim());
                mailmerge.NumeroProtocolloEx818 = Convert.ToInt32(numeroprotvigilidelfuoco.Text.Trim());
                mailmerge.AnnoProtocolloEx818 = Convert.ToInt32(annoprotvigilidelfuoco.Text.Trim());
                mailmerge.DataEmissioneCertificatoEx818 = emissionecertvigilidelfuoco.Text;
                mailmerge.DataDomandaEx818 = dataiscrizionevigilidelfuoco.Text;

                mailmerge.CreaMailmerge("IdDatiIscritto = " + mIdDatiIscritto.ToString(), dt.Rows[0][0].ToString().Trim(), (dt.Rows[0][1].ToString().Trim().ToUpper() == "RE"), (dt.Rows[0][1].ToString().Trim().ToUpper() == "AL"), false, true, "", "*", "");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Stampa Tesserino

        /// <summary>
        /// Guards the tabs at index 6 (card printing) and index 8 (suspensions) and prepares the
        /// card tab when it is entered.
        /// </summary>
        private void Albo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Albo.SelectedIndex == 6)
            {
                // Card printing is allowed only for legal positions IX and IS and only in edit
                // mode; otherwise the tab control goes back to the first tab.
                if (mPosizGiur != "IX" && mPosizGiur != "IS")
                {
                    MessageBox.Show("Schermata Stampa Tesserino attiva solo per posizioni giuridiche IX e IS !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Albo.SelectedIndex = 0;
                    return;
                }
                if (Modalita.ToLower() != "modifica")
                {
                    MessageBox.Show("Schermata Stampa Tesserino attiva solo in Modifica !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Albo.SelectedIndex = 0;
                    return;
                }

                txtNominativoStampa.Text = nome.Text.Trim() + " " + cognome.Text.Trim();
                // Birth town is read from AnagraficaPersona for mIdAnagrafica; Rows[0] throws if
                // no row is returned.
                dr = _dataInterface.returnData("ComuneNascita", "AnagraficaPersona", "IdAnagrafica = " + mIdAnagrafica, "").Rows[0];
                String strStringa = dr["ComuneNascita"].ToString().Trim().ToLower();
                // Lower-cases the town and capitalises only its first letter, e.g. "SAN DONATO"
                // becomes "San donato"; an empty value is skipped so indexing [0] cannot fail.
                if (strStringa.Length > 0)
                    strStringa = Char.ToUpper(strStringa[0]) + strStringa.Substring(1, strStringa.Length - 1);
                // The gender radio picks the grammatical prefix, giving e.g. "nato a Roma" or
                // "nata a Roma".
                txtComuneNascitaStampa.Text = (sessom.Checked ? "nato a " : "nata a ") + strStringa;
                mskDataPrimaIscrizAlbo.Text = dataprimaiscrizione.Text;

                // The magnetic-read button and track labels are reset here; choosing a Zebra
                // printer in the list enables the button again.
                btnLeggiCodMag.Enabled = false;
                lblTrack1.Text = "";
                lblTrack2.Text = "";
                lblTrack3.Text = "";

                // Order matters: filling the printer list can select a Zebra printer and so run
                // its configuration, then the SDK versions are read, and FormConfig uses them to
                // enable the print groups.
                cboPrnInit();
                cboPrn.Focus();
                GetSDKVersions();
                FormConfig();
            }

            if (Albo.SelectedIndex == 8)
            {
                if (Modalita.ToLower() != "modifica")
                {
                    MessageBox.Show("Schermata Sospensioni attiva solo in Modifica !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Albo.SelectedIndex = 0;
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the printer list with every installed printer and preselects one whose name
        /// contains "ZEBRA" (any case); if several match, the last one enumerated wins.
        /// </summary>
        private void cboPrnInit()
        {
            try
            {
                cboPrn.Items.Clear();

                string zebraPrinterName = "";
                foreach (String printer in PrinterSettings.InstalledPrinters)
                {
                    cboPrn.Items.Add(printer);
                    if (printer.ToUpper().IndexOf("ZEBRA") != -1)
                    {
                        zebraPrinterName = printer;
                    }
                }

                // Setting Sorted after the items are added sorts them in place; the Zebra printer
                // is then selected by value, not by index.
                cboPrn.Sorted = true;
                cboPrn.Focus();
                if (zebraPrinterName != "")
                {
                    // Selecting an item raises cboPrn_SelectedIndexChanged, which configures the
                    // application for that printer.
                    cboPrn.SelectedItem = zebraPrinterName;
                }
                else
                {
                    cboPrn.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "cboPrnInit threw exception");
            }
        }

        /// <summary>
        /// Reads the version strings of the graphics and magnetic-encoding SDK wrappers into
        /// _graphicsSDKVersion and _prnSDKVersion, which FormConfig checks next.
        /// </summary>
        private void GetSDKVersions()
        {
            ZebraINterface.SampleCodeGraphics oZebraINterfaceSampleCodeGraphics;
            ZebraINterface.SampleCodeMag oZebraINterfaceSampleCodeMag;

            try
            {
                oZebraINterfaceSampleCodeGraphics = new ZebraINterface.SampleCodeGraphics();
                _graphicsSDKVersion = oZebraINterfaceSampleCodeGraphics.GetSDKVersion();

                // If the graphics SDK throws, this second call is skipped and _prnSDKVersion keeps
                // its previous value.
                oZebraINterfaceSampleCodeMag = new ZebraINterface.SampleCodeMag();
                _prnSDKVersion = oZebraINterfaceSampleCodeMag.GetSDKVersion();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "GetSDKVersions exception");
            }
            finally
            {
                oZebraINterfaceSampleCodeGraphics = null;
                oZebraINterfaceSampleCodeMag = null;
            }
        }

        /// <summary>
        /// Enables the print group when a graphics SDK version is known and the magnetic group when
        /// a printer SDK version is known, and shows both versions in lblVersions.
        /// </summary>
        private void FormConfig()
        {
            string strVersions = string.Empty;
            try
            {
                lblStatus.Text = string.Empty;
                lbMagStatus.Text = string.Empty;
                
                //versions
                if (!string.IsNullOrEmpty(_graphicsSDKVersion))
                {
                    gbPrint.Enabled = true;
                    strVersions = "Graphics: " + _graphicsSDKVersion + "; ";
                }
                if (!string.IsNullOrEmpty(_prnSDKVersion))
                {
                    gbMag.Enabled = true;
                    strVersions = strVersions + "Printer: " + _prnSDKVersion + "; ";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "FormConfig threw exception");
            }
            finally
            {
                // Set in finally so the label shows whatever versions were collected, even if an
                // exception came earlier.
                lblVersions.Text = strVersions;
            }
        }

        /// <summary>
        /// With a Zebra printer chosen, front, back and magnetic encoding are all checked and the
        /// read button enabled; any other printer clears them. Then the printer's capabilities are
        /// read.
        /// </summary>
        private void cboPrn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboPrn.SelectedIndex >= 0)
                {
                    if (cboPrn.Text.ToUpper().IndexOf("ZEBRA") != -1)
                    {
                        cbFront.Checked = true;
                        cbBack.Checked = true;
                        cbMag.Checked = true;
                        btnLeggiCodMag.Enabled = true;
                    }
                    else
                    {
                        cbFront.Checked = false;
                        cbBack.Checked = false;
                        cbMag.Checked = false;
                        btnLeggiCodMag.Enabled = false;
                    }
                    // Runs after the defaults above because the printer's configuration can
                    // disable and uncheck the back-side and magnetic options.
                    ConfigureAppForSelectedPrinter();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the selected printer through the Zebra printer SDK, reads its configuration into a
        /// 50-byte buffer and applies it to the option check boxes. The print button is enabled
        /// only when the connection opens.
        /// </summary>
        private void ConfigureAppForSelectedPrinter()
        {
            nsZBRPrinter.ZBRPrinter printer = null;
            int iResultCode = 0;
            byte[] pOptions = null;
            string prnName = string.Empty;

            try
            {
                prnName = cboPrn.SelectedItem.ToString();

                printer = new nsZBRPrinter.ZBRPrinter();

                // The printer name is passed as ASCII bytes; iResultCode receives the printer
                // status, which is checked together with the returned result.
                int openRes = printer.Open(System.Text.Encoding.ASCII.GetBytes(prnName), ref iResultCode);

                //accept success, and a warning for gx420t indicating missing card jam sensor
                if ((openRes == (int)nsZBRPrinter.enuZBRResult.ERESULT_SUCCESS
                    || openRes == (int)nsZBRPrinter.enuZBRResult.ERESULT_SUCCESS_WARNING)
                    && (iResultCode == (int)nsZBRPrinter.enuZBRPrinterStatus.ZEBER_NOERROR
                        || iResultCode == (int)nsZBRPrinter.enuZBRPrinterStatus.ZEBER_GX420T_CARDJAM_SENSOR_NOT_IMPLIMENTED))
                {
                    pOptions = new byte[50];
                    int infoType = 0;
                    string errMsg = string.Empty;

                    //get printer configuration
                    int getConfigRes = printer.GetPrinterConfiguration(pOptions, ref infoType, ref iResultCode, ref errMsg);

                    //accept success, and a warning for not setting default bezel markers
                    if (((getConfigRes == (int)nsZBRPrinter.enuZBRResult.ERESULT_SUCCESS) || (getConfigRes == (int)nsZBRPrinter.enuZBRResult.ERESULT_SUCCESS_WARNING)) &&
                        (iResultCode == (int)nsZBRPrinter.enuZBRPrinterStatus.ZEBER_NOERROR || iResultCode == (int)nsZBRPrinter.enuZBRPrinterStatus.ZEBER_DONT_TOUCH_BEZEL_CHECK_MARKS))
                    {
                        //call decipher configuration code
                        DecipherConfigurationCodeForPrinter(ref pOptions);
                    }
                    else
                    {
                        MessageBox.Show("Failed to retrieve printer's configuration: " + iResultCode);
                    }
                    // Enabled whenever the connection opened, even if the configuration could not
                    // be read, so the check boxes keep the defaults set by the caller.
                    btnStampaTesserino.Enabled=true;
                }
                else
                {
                    btnStampaTesserino.Enabled = false;
                    MessageBox.Show("Failed to open connection to printer: " + iResultCode);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ConfigureAppForSelectedPrinter exception");
            }
            finally
            {
                // The connection is closed in finally so it is released on every path, including
                // after an exception.
                if (printer != null)
                    printer.Close(ref iResultCode);
                printer = null;
            }
        }

        /// <summary>
        /// Reads two single-byte option codes from the configuration buffer. Byte 6 equal to 'M'
        /// keeps magnetic encoding available, and byte 4 equal to '2' keeps back-side printing
        /// available.
        /// </summary>
        private void DecipherConfigurationCodeForPrinter(ref byte[] options)
        {
            try
            {
                //Card Feed Location Option
                char cardFeedLocOptionFromPrinter = Convert.ToChar(options[4]);

                //Printer Option
                char printerOptionFromPrinter = Convert.ToChar(options[6]);

                // Any other code disables the option and also clears its check, so a capability
                // the printer lacks cannot stay selected.
                if (printerOptionFromPrinter == 'M')
                {
                    cbMag.Enabled=true;
                }
                else
                {
                    cbMag.Enabled=false;
                    cbMag.Checked=false;
                }
                if (cardFeedLocOptionFromPrinter == '2')
                {
                    cbBack.Enabled = true;
                }
                else
                {
                    cbBack.Enabled = false;
                    cbBack.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks the graphics SDK whether the named printer becomes ready within the given number of
        /// seconds, and returns its answer with any error text in errMsg. An exception shows a
        /// message and returns false.
        /// </summary>
        private bool WaitForSpoolerClear(string prnDriver, int seconds, out string errMsg)
        {
            errMsg = string.Empty;
            ZebraINterface.SampleCodeGraphics oZebraINterfaceSampleCodeGraphics;
            try
            {
                oZebraINterfaceSampleCodeGraphics = new ZebraINterface.SampleCodeGraphics();

                return oZebraINterfaceSampleCodeGraphics.IsPrinterReady(prnDriver, seconds, out errMsg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "WaitForSpoolerClear threw exception");
            }
            finally
            {
                oZebraINterfaceSampleCodeGraphics = null;
            }
            return false;
        }

        /// <summary>
        /// Prints the member card. It checks the photo, the first-registration date, a previous
        /// issue, name and birth-line lengths and the tax code, calls StampaTesserino, and then
        /// records the issue when a Zebra print succeeded.
        /// </summary>
        private void btnStampaTesserino_Click(object sender, EventArgs e)
        {
            DataTable dt;
            string strDatStampato, strMsgBox;
            try
            {
                lblStatus.Text = string.Empty;
                lbMagStatus.Text = string.Empty;
                lblTrack1.Text = "";
                lblTrack2.Text = "";
                lblTrack3.Text = "";
                int iLunghezzaNominativo, iLunghezzaComuneNascita, iMaxNominativo, iCaratteriInEccesso;
                DateTime dataUltimaStampa, dataOggi;

                // The photo is expected as <pathSalvaFoto>\<IdAnagrafica>.jpg; backslashes are
                // replaced with the platform separator before the existence check.
                if (!File.Exists((pathSalvaFoto + "\\" + mIdAnagrafica + ".jpg").Replace('\\', Path.DirectorySeparatorChar)))
                {
                    MessageBox.Show("Non esiste nessuna foto associata.", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!util.IsDate(mskDataPrimaIscrizAlbo.Text, false))
                {
                    MessageBox.Show("Data prima iscrizione mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (cboPrn.Text.ToUpper().IndexOf("ZEBRA") != -1)
                {
                    // The earlier-issue warning is shown at most once per form: after the user
                    // confirms, mbControlloTesserinoPrec stops later prints from asking again.
                    if (!mbControlloTesserinoPrec)
                    {
                        // Sorted by DataRilascio descending, so row 0 holds the most recent issue
                        // date for this member.
                        dt = _dataInterface.returnData("dbo.CNV_DATA_NORMAL(DataRilascio) AS DataRilascio", "RilascioTesserini", "IdDatiIscritto = " + mIdDatiIscritto, "DataRilascio Desc");
                        if (dt.Rows.Count != 0)
                        {
                            strDatStampato = Convert.ToDateTime(dt.Rows[0]["DataRilascio"]).ToString("dd/MM/yyyy");
                            if (MessageBox.Show("Attenzione, tesserino già stampato in data " + strDatStampato + ". Continuare ?", this.Text.ToUpper(), MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                            mbControlloTesserinoPrec = true;
                        }
                    }
                }

                strMsgBox = "Conferma stampa tesserino ?";
                if (cbFront.Checked)
                {
                    iLunghezzaNominativo = txtNominativoStampa.Text.Trim().Length;
                    // Measures the birth line as printed: lower-case town, " il " and the date
                    // with the month name in the current culture, e.g. "nato a roma il 3 marzo
                    // 1970" is 27 characters.
                    iLunghezzaComuneNascita = (txtComuneNascitaStampa.Text.Trim().ToLower() + " il " + Convert.ToDateTime(datanascita.Text).ToString("d MMMM yyyy")).Length;
                    // Graduate surveyors get a 33-character limit for the name, everyone else 40,
                    // spaces included.
                    iMaxNominativo = segeometralaureatosi.Checked ? 33 : 40;
                    if (iLunghezzaNominativo > iMaxNominativo)
                    {
                        MessageBox.Show("Nominativo di " + iLunghezzaNominativo + " caratteri. In questo caso" + (iMaxNominativo == 33 ? " (geometra laureato) " : " ") +
                                        "deve essere al massimo " + iMaxNominativo + " (spazi compresi).", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtNominativoStampa.Focus();
                        return;
                    }
                    if (iLunghezzaComuneNascita > 64)
                    {
                        // Reports how far the birth line goes past 64 characters, e.g. a
                        // 70-character line gives 6 and the plural "caratteri".
                        iCaratteriInEccesso = iLunghezzaComuneNascita - 64;
                        MessageBox.Show("Il comune di nascita (che sarà stampato con accanto la data di nascita comprensiva del mese a lettere) presenta " + iCaratteriInEccesso + " " +
                                        (iCaratteriInEccesso == 1 ? "carattere" : "caratteri") + " di troppo\r\n(spazi compresi).", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtComuneNascitaStampa.Focus();
                        return;
                    }
                }

                // The tax code is needed when the front is printed or the stripe is encoded. An
                // invalid code only changes the confirmation text, so the user can still go ahead.
                if (cbFront.Checked || cbMag.Checked)
                {
                    if (codicefiscale.Text.Trim() == "")
                    {
                        MessageBox.Show("Codice fiscale mancante.", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (!util.CheckCodiceFiscale(codicefiscale.Text.Trim()))
                    {
                        strMsgBox = "Codice fiscale non valido. Continuare comunque con la stampa del tesserino ?";
                    }
                }
                if (MessageBox.Show(strMsgBox, this.Text.ToUpper(), MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                StampaTesserino(mskDataPrimaIscrizAlbo.Text);

                //aggiorno i dati in caso di stampa conclusa con successo
                if (cboPrn.Text.ToUpper().IndexOf("ZEBRA") != -1)
                {
                    // The issue is recorded only for a full print (front, back and stripe) or a
                    // stripe-only encode, and only when the status label holds no "MAG ERROR".
                    if ((cbFront.Checked && cbBack.Checked && cbMag.Checked) || (cbMag.Checked && !cbFront.Checked && !cbBack.Checked))
                    {
                        if (lblStatus.Text.ToUpper().IndexOf("MAG ERROR") == -1)
                        {
                            // lblAvviso holds "Tesserino stampato in data " followed by the date;
                            // that prefix is 27 characters, so Substring(27, 10) takes a
                            // dd/MM/yyyy date. An empty label counts as 01/01/1900.
                            dataUltimaStampa = lblAvviso.Text == "" ? Convert.ToDateTime("01/01/1900") : Convert.ToDateTime(lblAvviso.Text.Substring(27, 10));
                            dataOggi = Convert.ToDateTime(DateTime.Now.ToShortDateString());
                            // A new issue is stored only if the last recorded print is before
                            // today, so a second print on the same day in this form session is not
                            // recorded again.
                            if (dataUltimaStampa < dataOggi)
                            {
                                ImpostaHashTableCampiTesserino();
                                if (InserisciDatiTesserino())
                                {
                                    MessageBox.Show("Aggiornamento dati tesserino effettuato con successo.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // Setting this label is what blocks a second record today,
                                    // through the date check above.
                                    this.lblAvviso.Text = "Tesserino stampato in data " + DateTime.Now.ToShortDateString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                strMsgBox = "Errore durante la gestione stampa tesserini\r\n";
                MessageBox.Show(strMsgBox + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
