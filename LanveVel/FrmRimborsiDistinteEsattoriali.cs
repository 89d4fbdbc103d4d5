/*
 * Loads one refund of a tax-roll list line into the form, then inserts, updates or deletes it in
 * table RimborsoDistEsat. RimborsiDistinteEsattoriali builds the XML and DataInterface.ModifyTable
 * applies it. Modifica fills the shared row dr, the key fields and the text boxes. Salva, Elimina
 * and ControlloDati each rebuild the hashtable item from those key fields and the controls before
 * they validate or generate XML, so Modifica has to run before a save or delete carries the right
 * keys. After a successful write, the opener grid is refreshed when GridChoice is set, and the
 * form is disposed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
    public partial class FrmRimborsiDistinteEsattoriali : childForm
    {
        /// <summary>
        /// True when the form is opened on a line of a tax-roll list ("Rimborso Versamento
        /// Esattoriale" on "gestione distinte"): the line's amounts are proposed for a new refund.
        /// False when it is opened on a refund of "gestione rimborsi distinte" to change it.
        /// </summary>
        private bool _daDistinta = false;
        /// <summary>Key of the refund (item mIdRimborsoDistEsat), 0 for a new one.</summary>
        private int mIdRimborsoDistEsat = 0;
        /// <summary>The list line refunded (items mIdAnnoRuolo ... mIdDatiIscritto).</summary>
        private string mIdAnnoRuolo = "";
        /// <summary>
        /// Holds TipoRuolo trimmed. Modifica shows "O" as "Ordinario" and any other value as
        /// "Suppletivo".
        /// </summary>
        private string mIdTipoRuolo = "";
        private string mIDProvinciaCNE = "";
        private string mIDComuneCNE = "";
        /// <summary>
        /// Text of the list date. In the new-refund path it is the CNV_DATA_NORMAL result; in the
        /// change path it is the column as the modify query returns it.
        /// </summary>
        private string mIdDataDistinta = "";
        private string mIdProgressivoDistinta = "";
        private string mIdDatiIscritto = "";
        /// <summary>
        /// Row read by Modifica: the list line for a new refund, or the stored refund for a change.
        /// Aggiorna hands it to generaXmlUpdate together with item.
        /// </summary>
        DataRow dr;
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Rebuilt by impostaHashTableCampi before every validation, insert, update and delete, and
        /// replaced by the table that setHashTableItem returns.
        /// </summary>
        Hashtable item = new Hashtable();
        UtilitiesSupport utilitiesSupport = new UtilitiesSupport();

        /// <summary>
        /// daDistinta fixes which query Modifica runs and whether the save becomes an insert or an
        /// update.
        /// </summary>
        public FrmRimborsiDistinteEsattoriali(bool daDistinta)
        {
            InitializeComponent();
            _daDistinta = daDistinta;
        }

        /// <summary>
        /// Acts only when Modalita is "nuovo" in any letter case. In other modes the fields keep
        /// what Modifica loaded.
        /// </summary>
        private void FrmRimborsiDistinteEsattoriali_Load(object sender, EventArgs e)
        {
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }
        }

        /// <summary>
        /// impostaCampi does nothing, so the only effect is proposing the system access date as the
        /// refund date.
        /// </summary>
        public void Nuovo()
        {
            impostaCampi();
            datarimborso.Text = Program.dataSistemaAccesso.ToShortDateString();
        }

        /// <summary>
        /// Returns false after showing the error when the query throws or returns no row, because
        /// Rows[0] then throws. Returns true when the fields are filled.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                GridDetailsQuery gridDetails = new GridDetailsQuery();
                if (_daDistinta)
                {
                    // A new refund of the chosen line: its amounts are proposed and saved as an
                    // insert.
                    gridDetails.RimborsiDistinteEsattorialiNuovoGridDetails("DettDistEsat.IdDettDistinte = " + Convert.ToInt32(recordDaModificare.Cells["IdDettDistinte"].Value).ToString());
                    // The list-line key columns are added to the select list so the shared reads
                    // below find them. DataDistinta is converted and aliased back to its own name.
                    // mIdRimborsoDistEsat stays 0 on this branch.
                    dr = _dataInterface.returnData(gridDetails.itemName + ", DettDistEsat.AnnoRuolo, DettDistEsat.TipoRuolo, DettDistEsat.ProvinciaCNE, DettDistEsat.ComuneCNE, dbo.CNV_DATA_NORMAL(DettDistEsat.DataDistinta) as DataDistinta, DettDistEsat.ProgressivoDistinta",
                                                   gridDetails.tableName, gridDetails.whereCond, gridDetails.orderBy).Rows[0];
                    // Switches the form to insert mode, so Salva takes the Insert path even though
                    // the form came in through Modifica.
                    Modalita = "nuovo";
                    Nuovo();
                }
                else
                {
                    // Kept so the update and delete XML receive the refund key through item.
                    mIdRimborsoDistEsat = Convert.ToInt32(recordDaModificare.Cells["IdRimborsoDistEsat"].Value);
                    gridDetails.RimborsiDistinteEsattorialiModificaGridDetails("RimborsoDistEsat.IdRimborsoDistEsat = " + mIdRimborsoDistEsat.ToString());
                    dr = _dataInterface.returnData(gridDetails.itemName, gridDetails.tableName, gridDetails.whereCond, gridDetails.orderBy).Rows[0];
                    annomandato.Text = dr["AnnoMandato"].ToString();
                    numeromandato.Text = dr["NumeroMandato"].ToString();
                    progressivomandato.Text = dr["ProgressivoMandato"].ToString();
                    datarimborso.Text = dr["DataRimborso"].ToString();
                }
                // Both queries must return these column names, because the key fields and the
                // amounts are read the same way on either branch.
                mIdAnnoRuolo = dr["AnnoRuolo"].ToString();
                mIdTipoRuolo = dr["TipoRuolo"].ToString().Trim();
                mIDProvinciaCNE = dr["ProvinciaCNE"].ToString();
                mIDComuneCNE = dr["ComuneCNE"].ToString();
                mIdDataDistinta = dr["DataDistinta"].ToString();
                mIdProgressivoDistinta = dr["ProgressivoDistinta"].ToString();
                mIdDatiIscritto = dr["IdDatiIscritto"].ToString();
                annoruolo.Text = mIdAnnoRuolo;
                tiporuolo.Text = mIdTipoRuolo == "O" ? "Ordinario" : "Suppletivo";
                datadistinta.Text = mIdDataDistinta;
                progressivodistinta.Text = mIdProgressivoDistinta;
                matricola.Text = dr["Matricola"].ToString();
                // Trimmed surname and name joined by a space. An empty surname leaves a leading
                // space.
                nominativo.Text = dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim();
                annocompetenza.Text = dr["AnnoCompetenza"].ToString();
                imposta.Text = Importo(dr["Imposta"]);
                mora.Text = Importo(dr["Mora"]);
                interessi.Text = Importo(dr["Interessi"]);
                compenso.Text = Importo(dr["Compenso"]);
                iva.Text = Importo(dr["Iva"]);
                totalesoggetto.Text = Importo(dr["TotaleSoggetto"]);
            }
            catch (Exception ex)
            {
                String msg = "Errore sql nel caricamento del rimborso" + "\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A DBNull amount shows "0". Any other value is rounded to two decimals with halves away
        /// from zero, so 12.345 becomes "12.35" and -12.345 becomes "-12.35". The decimal separator
        /// follows the current culture.
        /// </summary>
        private string Importo(object valore)
        {
            return valore == DBNull.Value ? "0" : Math.Round(Convert.ToDecimal(valore), 2, MidpointRounding.AwayFromZero).ToString();
        }

        private void impostaCampi()
        {
        }

        /// <summary>
        /// Clear comes first because Hashtable.Add throws on a key already present, and a save
        /// calls this twice: once in ControlloDati and again in Insert or Aggiorna. All eight key
        /// values go in as strings, with the refund key 0 for a new refund.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("mIdRimborsoDistEsat", mIdRimborsoDistEsat.ToString());
            item.Add("mIdAnnoRuolo", mIdAnnoRuolo);
            item.Add("mIdTipoRuolo", mIdTipoRuolo);
            item.Add("mIDProvinciaCNE", mIDProvinciaCNE);
            item.Add("mIDComuneCNE", mIDComuneCNE);
            item.Add("mIdDataDistinta", mIdDataDistinta);
            item.Add("mIdProgressivoDistinta", mIdProgressivoDistinta);
            item.Add("mIdDatiIscritto", mIdDatiIscritto);
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
        }

        /// <summary>
        /// Returns true on every path, including failed validation, a declined confirmation or a
        /// failed write. Failure shows only as a message and the form staying open. In "nuovo" mode
        /// the grid is refreshed before Dispose; in "modifica" mode it is refreshed after.
        /// </summary>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            if (Insert())
                            {
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                this.Dispose();
                            }
                            return true;
                        case "modifica":
                            if (Aggiorna())
                            {
                                this.Dispose();
                                if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                            }
                            return true;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the integer value of menuTopic.esattoriale as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.esattoriale).ToString());
        }

        /// <summary>
        /// Returns true when the user declines. After a confirmed attempt it returns false whether
        /// or not the delete succeeded. The delete XML uses the current mIdRimborsoDistEsat, which
        /// is 0 until Modifica loads a stored refund.
        /// </summary>
        public override bool Elimina()
        {
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RimborsiDistinteEsattoriali rimborsi = new RimborsiDistinteEsattoriali();
                impostaHashTableCampi();
                if (rimborsi.generaXmlDelete(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "RimborsoDistEsat"))
                    {
                        if (GridChoice != "") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                        this.Dispose();
                    }
                }
                else MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// On failure it shows the message and focuses the control whose Name equals TextBoxName.
        /// Only direct children of the form are searched, so a control inside a container is not
        /// found.
        /// </summary>
        private bool ControlloDati()
        {
            RimborsiDistinteEsattoriali rimborsi = new RimborsiDistinteEsattoriali();
            impostaHashTableCampi();
            if (rimborsi.controlloDati(item, out string msg, out string TextBoxName, out bool visualizzaMsg)) return true;
            MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            foreach (Control cont in this.Controls)
            {
                if (cont.Name == TextBoxName)
                {
                    cont.Focus();
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false with a message when XML generation fails. Returns false with no message
        /// here when ModifyTable returns false. Exceptions are shown under the caption "Inserimento
        /// rimborso".
        /// </summary>
        private bool Insert()
        {
            try
            {
                RimborsiDistinteEsattoriali rimborsi = new RimborsiDistinteEsattoriali();
                impostaHashTableCampi();
                if (rimborsi.generaXmlInsert(item, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "RimborsoDistEsat")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Inserimento rimborso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private bool Aggiorna()
        {
            try
            {
                RimborsiDistinteEsattoriali rimborsi = new RimborsiDistinteEsattoriali();
                impostaHashTableCampi();
                // dr is the row loaded by Modifica. If Modifica was never called, it is still null
                // here.
                if (rimborsi.generaXmlUpdate(item, dr, out XDocument xdoc, out string msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "RimborsoDistEsat")) return true;
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento rimborso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Every item of the main toolbar is disabled first. Close, print and help are then
        /// enabled, while save and delete follow the user's level on "Gestione Distinte". Items are
        /// looked up by name, and a name missing from the toolbar yields null.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tool in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tool.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Gestione Distinte", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
    }
}
