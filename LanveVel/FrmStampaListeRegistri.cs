/*
 * A Windows Forms child window that collects filter criteria for lists and registers:
 * serial-number, surname, municipality and CAP ranges, deliberation and effective dates, selected
 * legal positions, protocol ranges, and the optional VVFF and extra-option sections. The
 * constructor sets the starting state of the controls, and the Load handler dispatches on the
 * inherited Modalita value. Edit fills the legal-position grid and hides two optional groups.
 * ControlloDati checks the filters in a fixed order and stops at the first failure, showing a
 * message and focusing the offending field; as a side effect it rewrites empty numeric bounds as
 * "0". The loader methods bind the export-format and letter-model combo boxes through
 * DataEntityThier.CaricaComboBox, and the model list depends on which output radio button is
 * checked.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataEntityThier;
using System.Windows;
using System.Windows.Forms;
using LanveVel;
using System.Configuration;
using Microsoft.Office.Interop.Word;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace LanveVel
{
    public partial class FrmStampaListeRegistri : childForm
    {
        private System.Data.DataTable dtProtAut;
        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox matricolaa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox matricolada;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox nomeda;
        private System.Windows.Forms.Label lblCognome;
        private System.Windows.Forms.TextBox cognomeda;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nomea;
        private System.Windows.Forms.TextBox cognomea;
        private System.Windows.Forms.CheckBox ckRiepilogo;
        private System.Windows.Forms.MaskedTextBox datadeliberaa;
        private System.Windows.Forms.MaskedTextBox datadeliberada;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox datadecorrenzaa;
        private System.Windows.Forms.MaskedTextBox datadecorrenzada;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ckPgTutte;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.DataGridView dataGridPg;
        private System.Windows.Forms.RadioButton rdStudio;
        private System.Windows.Forms.RadioButton rdPostale;
        private System.Windows.Forms.RadioButton rdResidenza;
        private System.Windows.Forms.CheckBox ckAccess;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox capA;
        private System.Windows.Forms.MaskedTextBox capDa;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox comuneA;
        private System.Windows.Forms.TextBox comuneDa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboFormatoAccess;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox ckVVFF;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdTarghette;
        private System.Windows.Forms.RadioButton rdRegistro;
        private System.Windows.Forms.RadioButton rdAlbo;
        private System.Windows.Forms.RadioButton rdLista;
        private System.Windows.Forms.CheckBox ckIndirizziMancanti;
        private System.Windows.Forms.TextBox posizioniSelezionate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cboModelli;
        private System.Windows.Forms.CheckBox ckLettere;
        private System.Windows.Forms.MaskedTextBox protocolloa;
        private System.Windows.Forms.Label lblProtA;
        private System.Windows.Forms.MaskedTextBox protocolloda;
        private System.Windows.Forms.Label lblProtDa;
        private System.Windows.Forms.MaskedTextBox foglioda;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox datainiziosanzioni;
        private System.Windows.Forms.CheckBox ckSanzioni;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupEx818;
        private System.Windows.Forms.MaskedTextBox ex818NumeroProtocollo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.MaskedTextBox ex818DatadomandaDa;
        private System.Windows.Forms.MaskedTextBox ex818DataEmissioneA;
        private System.Windows.Forms.MaskedTextBox ex818DatadomandaA;
        private System.Windows.Forms.MaskedTextBox ex818DataEmissioneDa;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox ex818AnnoProtocollo;
        private System.Windows.Forms.CheckBox ckSito;
        private System.Windows.Forms.CheckBox ckCSV;
        private System.Windows.Forms.CheckBox ckProtocollazioneAutomatica;
        private System.Windows.Forms.CheckBox ckNumeriProtPrenotati;
        private System.Windows.Forms.CheckBox ckPosizioniAnno;
        private System.Windows.Forms.GroupBox groupOpAgg;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox annoEsameAl;
        private System.Windows.Forms.MaskedTextBox annoEsameDal;
        private System.Windows.Forms.CheckBox ckPratAbilitati;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox ckSospRevoca;
        private System.Windows.Forms.MaskedTextBox dataSospRevocaDal;
        private System.Windows.Forms.MaskedTextBox dataSospRevocaAl;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox ckPratTermine;
        private System.Windows.Forms.MaskedTextBox dataPratTermineDal;
        private System.Windows.Forms.CheckBox ckEsitiCorso;
        private System.Windows.Forms.MaskedTextBox dataPratTermineAl;
        private System.Windows.Forms.GroupBox grpEsitiCorso;
        private System.Windows.Forms.CheckBox ckEsitiDef;
        private System.Windows.Forms.CheckBox ckEsitiNeg;
        private System.Windows.Forms.CheckBox ckEsitiPos;
        private System.Windows.Forms.CheckBox ckSospPraticanti;
        private System.Windows.Forms.CheckBox ckOpAgg;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox ckSeminariOnline;
        
        private System.Windows.Forms.Timer time = new System.Windows.Forms.Timer();
        private string whereCond = "";
        /// <summary>
        /// Shared data-layer helper; ControlloDati relies on its IsDate method for every date field
        /// before any Convert.ToDateTime call.
        /// </summary>
        private DataEntityThier.UtilitiesSupport util = new DataEntityThier.UtilitiesSupport();
        private DataEntityThier.DataInterface dataInterface = new DataEntityThier.DataInterface();
        private string pathCartellaTmpProtAut = "";
        private bool SePosizioniAnnoSospesiInclusi = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the default choices: a plain list with postal address, no MDB or CSV export, and no
        /// letters. With letters off, the model combo and the protocol and sheet fields start
        /// disabled.
        /// </summary>
        public FrmStampaListeRegistri()
        {
            InitializeComponent();
            rdLista.Checked = true;
            rdPostale.Checked = true;
            ckAccess.Checked = false;
            ckCSV.Checked = false;
            cboFormatoAccess.Enabled = false;
            ckLettere.Checked = false;
            cboModelli.Enabled = false;
            protocolloda.Enabled = false;
            protocolloa.Enabled = false;
            foglioda.Enabled = false;
            // Sizing the grid columns to all cells makes them fit both the headers and every
            // loaded value.
            dataGridPg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // The fixed start date for sanctions is parsed and shown again in the current
            // culture's short date format. Because the field is then made read-only, ControlloDati
            // skips its date check.
            datainiziosanzioni.Text = Convert.ToDateTime("16/08/2012").ToShortDateString();
            datainiziosanzioni.ReadOnly = true;
            ckSanzioni.Enabled = false;
            // Secondo l'utenza abilito o meno la funzione
            ckSito.Enabled = new LevelSecurityUser("Esportazione dati Albo per Sito", Program.userRoles).UserEnable;
            // The settings key is built by prefixing Program.prefixTest, and the stored value is
            // upper-cased before the comparison, so the match is case-insensitive.
            if (ConfigurationManager.AppSettings[Program.prefixTest + "VersionSiteWeb"].ToUpper() == "DNN804")
            {
                ckSito.Text = "Upload nuovo sito WEB";
            }
        }
        /// <summary>
        /// Modalita is lower-cased before the switch, so "Nuovo" and "NUOVO" both reach Nuovo().
        /// "edit" and any other value do nothing here, and an empty Modalita skips the switch
        /// entirely.
        /// </summary>
        private void FrmStampaListeRegistri_Load(object sender, EventArgs e)
        {
            if (Modalita != String.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;

                    case "edit":
                        break;
                }
            }
        }
        /// <summary>
        /// Called from the Load handler when Modalita is "nuovo"; the body is empty, so that mode
        /// leaves the constructor defaults as they are.
        /// </summary>
        public void Nuovo()
        {
            
        }
        /// <summary>
        /// Override of the base form's edit entry point: it loads the legal-position grid with an
        /// empty argument and hides the VVFF and additional-options groups, so those filters start
        /// out of view. It always reports success.
        /// </summary>
        public override bool Edit()
        {
            CaricaGridPosizioniGiuridiche("");
            groupEx818.Visible = false;
            groupOpAgg.Visible = false;
            return true;
        }

        /// <summary>
        /// This form has nothing to persist, so the save override just returns true.
        /// </summary>
        public override bool Salva()
        {
            return true;
        }
        #region HelpTopic
        public override void HelpTopic()
        {
            // The help topic id is passed as the string form of MyHelp.registri, so renaming that
            // enum member changes the topic that opens.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, MyHelp.registri.ToString());
        }
        #endregion
        /// <summary>
        /// Deletion does not apply to this form; the override always returns false.
        /// </summary>
        public override bool Elimina()
        {
            return false;
        }
        /// <summary>
        /// Returns true only when every active filter is coherent. Each failing check shows a
        /// message, moves focus to the field at fault, and returns false right away, so only the
        /// first problem is reported. The method also writes "0" into empty serial, protocol and
        /// sheet fields, so callers see normalized text after a successful run.
        /// </summary>
        private bool ControlloDati()
        {
            // Empty bounds become "0" in the control itself, so later code can parse them as
            // integers. For example, from empty and to "150" becomes 0..150 and passes. From "200"
            // and to empty becomes 200..0 and fails the check below.
            if (matricolada.Text.ToString().Trim() == "") matricolada.Text = "0";
            if (matricolaa.Text.ToString().Trim() == "") matricolaa.Text = "0";
            // Both texts must parse as integers; Convert.ToInt32 raises an exception for
            // non-numeric text, and nothing in this method catches it.
            if (Convert.ToInt32(matricolada.Text) > Convert.ToInt32(matricolaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricolada.Focus();
                return false;
            }
            // Name bounds are compared as trimmed strings with culture-aware CompareTo, not as
            // numbers; the check applies only when the "to" surname is given, so filling only the
            // "from" name is allowed.
            if (cognomea.Text.Trim() != "" && cognomeda.Text.Trim().CompareTo(cognomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }
            if (ckPratAbilitati.Checked)
            {
                // The "practitioners qualified" function does not filter by address, so any
                // municipality or CAP value blocks it before the range checks below run.
                if (comuneDa.Text.Trim() != "" || comuneA.Text.Trim() != "")
                {
                    MessageBox.Show("La ricerca per comune non è prevista per questa funzione" + System.Environment.NewLine +
                                    "(Praticanti abilitati)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    comuneDa.Focus();
                    return false;
                }
                if (capDa.Text.Trim() != "" || capA.Text.Trim() != "")
                {
                    MessageBox.Show("La ricerca per C.A.P. non è prevista per questa funzione" + System.Environment.NewLine +
                                    "(Praticanti abilitati)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    capDa.Focus();
                    return false;
                }
            }
            // Municipality bounds use the same trimmed, culture-aware string comparison as the
            // surnames.
            if (comuneDa.Text.Trim().CompareTo(comuneA.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                comuneDa.Focus();
                return false;
            }
            // CAP bounds are also compared as text, not as numbers. For example, "9" sorts after
            // "10000" because '9' > '1', so that pair is rejected.
            if (capDa.Text.Trim().CompareTo(capA.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                capDa.Focus();
                return false;
            }
            // The summary register-movement letter needs a single deliberation date: both bounds
            // must be filled and equal. This runs before the generic date validation, so both
            // dates are checked with util.IsDate here before Convert.ToDateTime is applied.
            if (ckLettere.Checked)
            {
                // Models are recognized by a substring of their lower-cased display name, so
                // renaming a model in the data changes which rules apply to it.
                if (cboModelli.Text.ToLower().IndexOf("movimento albo di sintesi") != -1)
                {
                    if (datadeliberada.Text.Replace("/", "").Trim() == "" || datadeliberaa.Text.Replace("/", "").Trim() == "" || !util.IsDate(datadeliberada.Text, true) || !util.IsDate(datadeliberaa.Text, true))
                    {
                        MessageBox.Show("Digitare la data delibera (stessa data nei campi dal/al)", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadeliberada.Focus();
                        return false;
                    }
                    // Both texts already passed util.IsDate just above, so the conversions here
                    // compare two valid dates for exact equality.
                    if (Convert.ToDateTime(datadeliberada.Text) != Convert.ToDateTime(datadeliberaa.Text))
                    {
                        MessageBox.Show("La data delibera nei due campi (dal/al) deve essere la stessa", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datadeliberada.Focus();
                        return false;
                    }
                }
            }
            // Data delibera
            if (datadeliberada.Text.Replace("/", "").Trim() != "") if (!util.IsDate(datadeliberada.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); datadeliberada.Focus(); return false; }
            // A field counts as empty after its slash separators are removed and the rest is
            // trimmed, so an untouched date mask that shows only "/" characters is treated as
            // blank and skipped.
            if (datadeliberaa.Text.Replace("/", "").Trim() != "") if (!util.IsDate(datadeliberaa.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); datadeliberaa.Focus(); return false; }
            // The order check runs only when both bounds are filled, so an open-ended range with
            // only "from" or only "to" is accepted.
            if (datadeliberada.Text.Replace("/", "").Trim() != "" && datadeliberaa.Text.Replace("/", "").Trim() != "")
            {
                if (Convert.ToDateTime(datadeliberada.Text) > Convert.ToDateTime(datadeliberaa.Text))
                {
                    MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    datadeliberada.Focus();
                    return false;
                }
            }
            //Data decorrenza
            if (datadecorrenzada.Text.Replace("/", "").Trim() != "") if (!util.IsDate(datadecorrenzada.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); datadecorrenzada.Focus(); return false; }
            // Same pattern as the deliberation dates: validate each filled bound on its own, then
            // compare the two only when both are present.
            if (datadecorrenzaa.Text.Replace("/", "").Trim() != "") if (!util.IsDate(datadecorrenzaa.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); datadecorrenzaa.Focus(); return false; }
            if (datadecorrenzada.Text.Replace("/", "").Trim() != "" && datadecorrenzaa.Text.Replace("/", "").Trim() != "")
            {
                if (Convert.ToDateTime(datadecorrenzada.Text) > Convert.ToDateTime(datadecorrenzaa.Text))
                {
                    MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    datadecorrenzada.Focus();
                    return false;
                }
            }
            // Legal positions are forbidden for the qualified-practitioners function and for the
            // summary register-movement letter. Every other output requires at least one, taken
            // from the text of posizioniSelezionate.
            if (ckPratAbilitati.Checked || (ckLettere.Checked && cboModelli.Text.ToLower().IndexOf("movimento albo di sintesi") != -1))
            {
                if (posizioniSelezionate.Text.Trim()!= "")
                {
                    MessageBox.Show("Deselezionare le posizioni giuridiche" + System.Environment.NewLine +
                                    "(non ammesse per questa funzione)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                if (posizioniSelezionate.Text.Trim() == "")
                {
                    MessageBox.Show("Selezionare le posizioni giuridiche", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (ckLettere.Checked)
            {
                // CIPAG  e Firma elettronica
                if (cboModelli.Text.ToLower().IndexOf("cipag richiesta chiusura pec") != -1 || cboModelli.Text.ToLower().IndexOf("firma digitale cancellati") != -1)
                {
                    // A row counts as selected only when its "Selezionato" cell converts to true;
                    // Convert.ToBoolean turns a null cell value into false, so unticked rows are
                    // ignored.
                    foreach (DataGridViewRow row  in dataGridPg.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["Selezionato"].Value))
                        {
                            // The position type is trimmed and upper-cased before the comparison,
                            // so " ca" matches "CA". One selected row of any other type rejects
                            // the whole selection.
                            if (row.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() != "CA") 
                            {
                                MessageBox.Show("Per questa funzione, selezionare solo CA (pos. giur.)", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
                // Firma elettronica
                if (cboModelli.Text.ToLower().IndexOf("firma digitale iscritti sospesi") != -1)
                {
                    // The suspended-members digital signature letter allows only IS rows, using
                    // the same scan as the CA rule above.
                    foreach (DataGridViewRow row in dataGridPg.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["Selezionato"].Value))
                        {
                            if (row.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() != "IS")
                            {
                                MessageBox.Show("Per questa funzione, selezionare solo IS (pos. giur.)", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
                // This model is matched by its combo key value rather than by its name. Every
                // selected row must be BP or IP, and a mix of the two is allowed.
                if (cboModelli.SelectedValue.ToString() == "1002") { 
                    foreach (DataGridViewRow row in dataGridPg.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["Selezionato"].Value))
                        {
                            if (row.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() != "BP" && row.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim().ToUpper() != "IP")
                            {
                                MessageBox.Show("Per questa funzione, selezionare solo BP e/o IP (pos. giur.)", cboModelli.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }

            }           
            // Runs only when the sanctions start date has been made editable; with the read-only
            // state set in the constructor, this check is skipped.
            if (!datainiziosanzioni.ReadOnly)
            {
                if (datainiziosanzioni.Text.Replace("/", "").Trim() != "") if (!util.IsDate(datainiziosanzioni.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); datainiziosanzioni.Focus(); return false; }
            }
            // Empty protocol and sheet fields are written back as "0" so the integer checks below
            // can parse them. The sheet value is normalized here but not range-checked.
            if (protocolloda.Text.ToString().Trim() == "") protocolloda.Text = "0";
            if (protocolloa.Text.ToString().Trim() == "") protocolloa.Text = "0";
            if (foglioda.Text.ToString().Trim() == "") foglioda.Text = "0";
            // A "to" protocol without a "from" is rejected. "0" in both fields means no protocol
            // range, and that case passes both checks.
            if (Convert.ToInt32(protocolloda.Text) == 0 & Convert.ToInt32(protocolloa.Text) != 0 )
            {
                MessageBox.Show("Valorizzare il range del protocollo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                protocolloda.Focus();
                return false;
            }
            // For example, from 120 and to 80 fails here. From 80 and to 0 also fails, because an
            // empty "to" has already become 0.
            if (Convert.ToInt32(protocolloda.Text) > Convert.ToInt32(protocolloa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                protocolloda.Focus();
                return false;
            }
            // VVFF
            if (ckVVFF.Checked)
            {
                // Data domanda
                if (ex818DatadomandaDa.Text.Replace("/", "").Trim() != "") if (!util.IsDate(ex818DatadomandaDa.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); ex818DatadomandaDa.Focus(); return false; }
                // The VVFF dates are validated only when that section's checkbox is ticked;
                // otherwise whatever the fields contain is ignored.
                if (ex818DatadomandaA.Text.Replace("/", "").Trim() != "") if (!util.IsDate(ex818DatadomandaA.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); ex818DatadomandaA.Focus(); return false; }
                if (ex818DatadomandaDa.Text.Replace("/", "").Trim() != "" && ex818DatadomandaA.Text.Replace("/", "").Trim() != "")
                {
                    if (Convert.ToDateTime(ex818DatadomandaDa.Text) > Convert.ToDateTime(ex818DatadomandaA.Text))
                    {
                        MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ex818DatadomandaDa.Focus();
                        return false;
                    }
                }
                // Data Emissione
                if (ex818DataEmissioneDa.Text.Replace("/", "").Trim() != "") if (!util.IsDate(ex818DataEmissioneDa.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); ex818DataEmissioneDa.Focus(); return false; }
                if (ex818DataEmissioneA.Text.Replace("/", "").Trim() != "") if (!util.IsDate(ex818DataEmissioneA.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); ex818DataEmissioneA.Focus(); return false; }
                // The issue-date range follows the same rule as the application dates: each filled
                // bound must be a date, and from ≤ to when both are present.
                if (ex818DataEmissioneDa.Text.Replace("/", "").Trim() != "" && ex818DataEmissioneA.Text.Replace("/", "").Trim() != "")
                {
                    if (Convert.ToDateTime(ex818DataEmissioneDa.Text) > Convert.ToDateTime(ex818DataEmissioneA.Text))
                    {
                        MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ex818DataEmissioneDa.Focus();
                        return false;
                    }
                }
            }
            if (ckPratTermine.Checked)
            {
                // Data pratica terminata
                if (dataPratTermineDal.Text.Replace("/", "").Trim() != "") if (!util.IsDate(dataPratTermineDal.Text, false)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); dataPratTermineDal.Focus(); return false; }
                // These two fields call util.IsDate with false, while every other date check in
                // this method passes true.
                if (dataPratTermineAl.Text.Replace("/", "").Trim() != "") if (!util.IsDate(dataPratTermineAl.Text, false)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); dataPratTermineAl.Focus(); return false; }
                if (dataPratTermineDal.Text.Replace("/", "").Trim() != "" && dataPratTermineAl.Text.Replace("/", "").Trim() != "")
                {
                    if (Convert.ToDateTime(dataPratTermineDal.Text) > Convert.ToDateTime(dataPratTermineAl.Text))
                    {
                        MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dataPratTermineDal.Focus();
                        return false;
                    }
                }
            }
            // The suspension/revocation date range is checked only when its checkbox is ticked,
            // with the same from ≤ to rule as the other ranges.
            if (ckSospRevoca.Checked)
            {
                if (dataSospRevocaDal.Text.Replace("/", "").Trim() != "") if (!util.IsDate(dataSospRevocaDal.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); dataSospRevocaDal.Focus(); return false; }
                if (dataSospRevocaAl.Text.Replace("/", "").Trim() != "") if (!util.IsDate(dataSospRevocaAl.Text, true)) { MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); dataSospRevocaAl.Focus(); return false; }
                if (dataSospRevocaDal.Text.Replace("/", "").Trim() != "" && dataSospRevocaAl.Text.Replace("/", "").Trim() != "")
                {
                    if (Convert.ToDateTime(dataSospRevocaDal.Text) > Convert.ToDateTime(dataSospRevocaAl.Text))
                    {
                        MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dataSospRevocaDal.Focus();
                        return false;
                    }
                }
            }
            // The exam-year bounds apply only to qualified practitioners. Each filled bound needs
            // at least four characters, both must be filled or both left empty, and from must not
            // exceed to. For example, a from value of "123" is rejected before the pairing rule is
            // checked.
            if (ckPratAbilitati.Checked)
            {
                if (annoEsameDal.Text != "")
                {
                    if (annoEsameDal.Text.Length < 4)
                    {
                        MessageBox.Show("L'anno esame dal deve essere di 4 caratteri", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        annoEsameDal.Focus();
                        return false;
                    }
                }
                if (annoEsameAl.Text != "")
                {
                    if (annoEsameAl.Text.Length < 4)
                    {
                        MessageBox.Show("L'anno esame al deve essere di 4 caratteri", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        annoEsameAl.Focus();
                        return false;
                    }
                }
                if (annoEsameDal.Text != "" && annoEsameAl.Text == "")
                {
                    MessageBox.Show("Se si digita l'anno esame dal, digitare anche l'anno esame al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    annoEsameAl.Focus();
                    return false;
                }
                if (annoEsameDal.Text == "" && annoEsameAl.Text != "")
                {
                    MessageBox.Show("Se si digita l'anno esame al, digitare anche l'anno esame dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    annoEsameDal.Focus();
                    return false;
                }
                if (annoEsameDal.Text != "" &&  annoEsameAl.Text != "")
                {
                    // Both values passed the length and pairing checks, so here they are compared
                    // as integers rather than as text.
                    if (Convert.ToInt32(annoEsameDal.Text) > Convert.ToInt32(annoEsameAl.Text))
                    {
                        MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        annoEsameDal.Focus();
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Not used to write anything; it always reports failure.
        /// </summary>
        private bool Insert()
        {
            return false;
        }
        private bool Aggiorna()
        {
            return false;
        }
        /// <summary>
        /// Loads the MDB export formats into cboFormatoAccess. The CSV loader fills the same combo,
        /// so whichever ran last decides the list shown.
        /// </summary>
        private void CaricaCboFormatoAccess()
        {
            try
            {
                // DataSource is cleared before Items, because WinForms does not allow Items to be
                // changed while a data source is bound.
                cboFormatoAccess.DataSource = null;
                cboFormatoAccess.Items.Clear();
                DataEntityThier.CaricaComboBox cbo = new DataEntityThier.CaricaComboBox();
                cboFormatoAccess.DataSource = cbo.CboFormatiEsportaAccess();
                // Items are bound through their getKey and getValue members, so SelectedValue
                // gives the key and the list shows the value.
                cboFormatoAccess.ValueMember = "getKey";
                cboFormatoAccess.DisplayMember = "getValue";
                // Selecting index 0 picks the first format. An empty list makes this assignment
                // throw, and the catch below turns that into a message box.
                cboFormatoAccess.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                string messaggio = "Errore sql nel caricamento tabella formati esportazione MDB\r\n";
                MessageBox.Show(messaggio + er.Message.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same as the MDB loader but bound to the CSV format list; it shares cboFormatoAccess and
        /// replaces whatever that combo held.
        /// </summary>
        private void CaricaCboFormatoCSV()
        {
            try
            {
                cboFormatoAccess.DataSource = null;
                cboFormatoAccess.Items.Clear();
                DataEntityThier.CaricaComboBox cbo = new DataEntityThier.CaricaComboBox();
                cboFormatoAccess.DataSource = cbo.CboFormatiEsportaCSV();
                cboFormatoAccess.ValueMember = "getKey";
                cboFormatoAccess.DisplayMember = "getValue";
                cboFormatoAccess.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                string messaggio = "Errore sql nel caricamento tabella formati esportazione CSV\r\n";
                MessageBox.Show(messaggio + er.Message.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the letter-model combo with a filter condition and flag that depend on the output
        /// type. The Albo branch is the one that can list the CIPAG, digital-signature and
        /// summary-movement models that ControlloDati checks by name.
        /// </summary>
        private void CaricaCboModelli()
        {
            string tipoModello = "";
            try
            {
                cboModelli.DataSource = null;
                cboModelli.Items.Clear();
                DataEntityThier.CaricaComboBox cbo = new DataEntityThier.CaricaComboBox();
                if (rdAlbo.Checked)
                {
                    // Albo models: type AL, name containing "comunicazione" or matching one of the
                    // specific letter names, and never a name containing "esattoria".
                    tipoModello = "TipologiaModello = 'AL' and " +
                                 "(LOWER(codicemodello) LIKE '%comunicazione%' Or " +
                                 "LOWER(codicemodello) = 'cipag richiesta chiusura pec' Or " +
                                 "LOWER(codicemodello) LIKE '%firma digitale cancellati%' Or " +
                                 "LOWER(codicemodello) LIKE '%firma digitale iscritti sospesi%' Or "+
                                 "LOWER(codicemodello) LIKE '%movimento albo di sintesi%') and "+
                                 "LOWER(codicemodello) Not LIKE '%esattoria%'";
                    cboModelli.DataSource = cbo.CboModelli(tipoModello, true);
                }
                else if (rdRegistro.Checked)
                     cboModelli.DataSource = cbo.CboModelli("TipologiaModello = 'RE' and " +
                                                            "((LOWER(codicemodello) LIKE '%comunicazione%') or IdModelli in (6,25))", false);
                else
                {
                    // The fallback covers every other output radio button: any type except EP
                    // whose name contains "comunicazione" but not "esattoria".
                    tipoModello = "TipologiaModello <> 'EP' and LOWER(codicemodello) LIKE '%comunicazione%' and " +
                                  "LOWER(codicemodello) Not LIKE '%esattoria%'";
                    cboModelli.DataSource = cbo.CboModelli(tipoModello, false);
                }
                cboModelli.ValueMember = "getKey";
                cboModelli.DisplayMember = "getValue";
                // As with the format combos, an empty result makes this selection throw, and the
                // catch reports it in a message box instead of letting it escape.
                cboModelli.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                string messaggio = "Errore sql nel caricamento tabella formati esportazione MDB\r\n";
                MessageBox.Show(messaggio + er.Message.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
