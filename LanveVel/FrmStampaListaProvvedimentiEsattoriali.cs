/*
 * Windows Forms child window that gathers filter ranges (registration number, surname, first name,
 * role year) and one provision type, then shows a Crystal Reports list of matching provisions. The
 * constructor fills the two combo boxes and preselects Sgravi, and the radio-button handlers show
 * or hide those combos. On print, ControlloDati normalises and checks the ranges, and
 * btnStampa_Click picks one of three .rpt files from the checked radio button and sets its formula
 * fields. CreaCondizioni then copies the form values into a ListaProvvedimentiEsattoriali, whose
 * extracted data feeds a ReportViewer.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using RenviFen;
using DataEntityThier;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

using CrystalDecisions.CrystalReports.Engine;

namespace LanveVel
{
    /// <summary>
    /// MDI child form that only prints; the childForm overrides below report fixed results and the
    /// toolbar is reduced to close, print and help.
    /// </summary>
    public class FrmStampaListaProvvedimentiEsattoriali : childForm
    {

        private Button btnStampa;

        #region Dicharation
        private GroupBox groupBox1;
        private System.ComponentModel.IContainer components = null;
        private Timer time = new Timer();
        private string whereCond = "";
        private UtilitiesSupport util = new UtilitiesSupport();
        private DataInterface dataInterface = new DataInterface();
        private DataTable dtSave = new DataTable();
        #endregion

        public FrmStampaListaProvvedimentiEsattoriali()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates every control used here; the
            // final role year defaults to the year of Program.dataSistemaAccesso.
            annoruolofinale.Text = Program.dataSistemaAccesso.Year.ToString();
            CaricaComboEsitoSgraviDiscarichi();
            CaricaComboMotivoSgravioDiscarico();
            // The designer leaves every radio unchecked, so this raises rdSgravi_CheckedChanged,
            // which sets SelectedIndex to 0 on both combos; that relies on the two loads above
            // having filled them.
            rdSgravi.Checked = true;
        }


        private void FrmStampaListaProvvedimentiEsattoriali_Load(object sender, EventArgs e)
        {
            // Only the value "nuovo", in any letter case, is acted on; any other Modalita is
            // ignored.
            if (Modalita != String.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        {
                            Nuovo();
                            break;
                        }
                }
            }
        }

        #region Interface childForm
        public void Nuovo()
        {
        }
        /// <summary>
        /// No record is edited or saved from this form, so these overrides return fixed values.
        /// </summary>
        public override bool Edit()
        {
            return true;
        }

        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the HelpItems value for this form, cast to int and passed as a
            // string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)HelpItems.FrmStampaListaProvvedimentiEsattoriali).ToString());
        }
        public override bool Elimina()
        {
            return false;
        }
        #endregion

        private void CaricaComboEsitoSgraviDiscarichi()
        {
            try
            {
                // WinForms does not allow Items to be cleared while a DataSource is bound, so the
                // binding is removed first.
                cboEsitoSgraviDiscarichi.DataSource = null;
                cboEsitoSgraviDiscarichi.Items.Clear();
                CaricaComboBox cbc = new CaricaComboBox();
                cboEsitoSgraviDiscarichi.DataSource = cbc.CboEsitoSgraviDiscarichi();
                // Items from CaricaComboBox expose getKey and getValue, used as the stored value
                // and the shown text.
                cboEsitoSgraviDiscarichi.ValueMember = "getKey";
                cboEsitoSgraviDiscarichi.DisplayMember = "getValue";
                // Setting index 0 on an empty list throws, and that case is reported through the
                // catch below like a load error.
                cboEsitoSgraviDiscarichi.SelectedIndex = 0;
            }
            catch (Exception eccezione)
            {
                string msg = "Errore sql nel caricamento esiti sgravi/discarichi\r\n";
                MessageBox.Show(msg + eccezione.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CaricaComboMotivoSgravioDiscarico()
        {
            try
            {
                cboMotivoSgravioDisc.DataSource = null;
                cboMotivoSgravioDisc.Items.Clear();
                CaricaComboBox cbc = new CaricaComboBox();
                // Same load pattern as CaricaComboEsitoSgraviDiscarichi, fed from
                // CboMotivoSgravio.
                cboMotivoSgravioDisc.DataSource = cbc.CboMotivoSgravio();
                cboMotivoSgravioDisc.ValueMember = "getKey";
                cboMotivoSgravioDisc.DisplayMember = "getValue";
                cboMotivoSgravioDisc.SelectedIndex = 0;
            }
            catch (Exception eccezione)
            {
                string msg = "Errore sql nel caricamento motivi sgravi/discarichi\r\n";
                MessageBox.Show(msg + eccezione.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns false and focuses the offending field at the first bad range. It also rewrites
        /// blank registration numbers to "0" in place, which CreaCondizioni depends on when it
        /// parses them.
        /// </summary>
        private bool ControlloDati()
        {
            if (matricolada.Text.ToString().Trim() == "")
                matricolada.Text = "0";
            if (matricolaa.Text.ToString().Trim() == "")
                matricolaa.Text = "0";


            // Example: "Dal" = 120 and "Al" left blank becomes 0, and 120 > 0 rejects the range,
            // so a lower bound alone needs an upper bound too.
            if (Convert.ToInt32(matricolada.Text) > Convert.ToInt32(matricolaa.Text))
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                matricolada.Focus();
                return false;
            }

            // This is a culture-sensitive string comparison. It applies only when the upper
            // surname is given, so filling only the lower bound is allowed.
            if (cognomea.Text.Trim() != "" && cognomeda.Text.Trim().CompareTo(cognomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }

            // Unlike the surname check, this has no blank guard: "Anna" against an empty upper
            // name compares greater and is rejected.
            if (nomeda.Text.Trim().CompareTo(nomea.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                nomeda.Focus();
                return false;
            }
            // The years are compared as strings; with the 4-digit masks, "2019" vs "2021" orders
            // like numbers, but a blank final year makes any initial year compare greater.
            if (annoruoloiniziale.Text.Trim().CompareTo(annoruolofinale.Text.Trim()) > 0)
            {
                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                annoruoloiniziale.Focus();
                return false;         	
            }
            return true;
        }

        private bool Insert()
        {
            return false;
        }
        private bool Aggiorna()
        {
            return false;
        }

        /// <summary>
        /// Disables every item on the MDI parent's main toolbar, then re-enables three by key. It
        /// needs MdiParent to be an mdiForm whose toolbar has those keys.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem tbb in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                tbb.Enabled = false;
            }

            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// Must run after ControlloDati, which guarantees the registration texts are non-empty
        /// numbers. Blank role years are not assigned, so lista keeps whatever values it already
        /// holds for them.
        /// </summary>
        private void CreaCondizioni(ListaProvvedimentiEsattoriali lista)
        {
            lista.MatricolaDa = Convert.ToInt32(matricolada.Text);
            lista.MatricolaA = Convert.ToInt32(matricolaa.Text);
            lista.CognomeDa = cognomeda.Text.Trim();
            lista.CognomeA = cognomea.Text.Trim();
            lista.NomeDa = nomeda.Text.Trim();
            lista.NomeA = nomea.Text.Trim();
            if (annoruoloiniziale.Text.Trim() != "")
                lista.AnnoRuoloIniziale = Convert.ToInt16(annoruoloiniziale.Text);
            if (annoruolofinale.Text.Trim() != "")
                lista.AnnoRuoloFinale = Convert.ToInt16(annoruolofinale.Text);

            lista.Sgravi = rdSgravi.Checked;
            lista.Discarichi = rdDiscarichi.Checked;
            lista.Rimborsi = rdRimborsi.Checked;
            lista.Verbali = rdVerbali.Checked;
            // Both combo values are copied even for Verbali and Rimborsi, where the combos are
            // hidden and were reset by the radio handlers.
            lista.CodEsitoSgDis = cboEsitoSgraviDiscarichi.SelectedValue.ToString();
            lista.CodMotivoSgravioDisc = cboMotivoSgravioDisc.SelectedValue.ToString();
        }

        /// <summary>
        /// Validation gates the whole print; the report file, formula fields and viewer title all
        /// follow the same radio-button branching.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                ReportDocument cryRpt = new ReportDocument();
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (rdSgravi.Checked || rdDiscarichi.Checked)
                    {
                        // The folder comes from the appSettings key named by Program.prefixTest
                        // plus "PathReport", with the report file name appended.
                        cryRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaProvvedimentiEsattorialiSgDis.rpt");
                        // Crystal formula text is a string literal here, so the value is wrapped
                        // in single quotes.
                        cryRpt.DataDefinition.FormulaFields["Tipo"].Text = "'" + (rdSgravi.Checked ? "SGRAVI" : "DISCARICHI") + "'";
                        // An empty key in the motive combo means no motive is chosen, and then the
                        // MotivoSgDis formula is left untouched.
                        if (cboMotivoSgravioDisc.SelectedValue.ToString()!= "")
                        {
                            // Doubling single quotes keeps a motive description containing an
                            // apostrophe from ending the quoted formula literal early.
                            string stringa_sql = "Filtro per: " + cboMotivoSgravioDisc.Text.Trim().Replace("'", "''");
                            cryRpt.DataDefinition.FormulaFields["MotivoSgDis"].Text = "'" + stringa_sql + "'";
                        }
                    }
                    else
                    {
                        if (rdVerbali.Checked)
                        {
                            cryRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaProvvedimentiEsattorialiVerbali.rpt");
                            cryRpt.DataDefinition.FormulaFields["Tipo"].Text = "'VERBALI'";
                        }
                        else
                        {
                            // Reached when neither Sgravi, Discarichi nor Verbali is checked,
                            // which includes Rimborsi.
                            cryRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaProvvedimentiEsattorialiRimb.rpt");
                            cryRpt.DataDefinition.FormulaFields["Tipo"].Text = "'RIMBORSI'";
                        }
                    }	 
                    // The filter object is built with the system access date, filled by
                    // CreaCondizioni, and its EstraiDati(false) result becomes the report data.
                    ListaProvvedimentiEsattoriali data = new ListaProvvedimentiEsattoriali(Program.dataSistemaAccesso);
                    CreaCondizioni(data);
                    cryRpt.SetDataSource(data.EstraiDati(false));
                    ReportViewer rep = new ReportViewer(cryRpt);
                    rep.Text = "Lista Provvedimenti Esattoriali ";
                    // The title suffix follows the same branching as the report file choice.
                    if (rdSgravi.Checked || rdDiscarichi.Checked) 
                        rep.Text += "(Sgravi/Discarichi)";
                    else
                    {
                        if (rdVerbali.Checked)
                            rep.Text += "(Verbali)";
                        else
                            rep.Text += "(Rimborsi)";
                    }
                    rep.Show();
                    // The cursor is reset here on success and in the catch on failure, since it
                    // was set before anything could throw.
                    Cursor = Cursors.Default;
                }
                catch (Exception es)
                {
                    // Any failure in loading the report, setting formulas, extracting data or
                    // opening the viewer ends up here as a message box.
                    MessageBox.Show(es.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private GroupBox groupBox3;
        private RadioButton rdRimborsi;
        private RadioButton rdVerbali;
        private RadioButton rdDiscarichi;
        private RadioButton rdSgravi;
        private Label label3;
        private MaskedTextBox annoruolofinale;
        private MaskedTextBox annoruoloiniziale;
        private Label label5;
        private Label label4;
        private TextBox nomea;
        private TextBox cognomea;
        private TextBox nomeda;
        private Label lblCognome;
        private TextBox cognomeda;
        private MaskedTextBox matricolaa;
        private Label label2;
        private MaskedTextBox matricolada;
        private Label label27;
        private Label lblEsitoSgraviDiscarichi;
        private ComboBox cboEsitoSgraviDiscarichi;
        private Label lblMotivoSgravioDisc;
        private ComboBox cboMotivoSgravioDisc;
        private DateTime _oraElaborazione;

        /// <summary>
        /// None of these four handlers tests Checked, so each also runs when its button becomes
        /// unchecked.
        /// </summary>
        private void rdSgravi_CheckedChanged(object sender, EventArgs e)
        {
            lblEsitoSgraviDiscarichi.Visible = true;
            cboEsitoSgraviDiscarichi.Visible = true;
            cboEsitoSgraviDiscarichi.SelectedIndex = 0;
            lblMotivoSgravioDisc.Visible = true;
            cboMotivoSgravioDisc.Visible = true;
            // Selects the entry whose key is the empty string, which btnStampa_Click reads as no
            // motive filter.
            cboMotivoSgravioDisc.SelectedValue = "";
        }

        private void rdDiscarichi_CheckedChanged(object sender, EventArgs e)
        {
            lblEsitoSgraviDiscarichi.Visible = true;
            cboEsitoSgraviDiscarichi.Visible = true;
            cboEsitoSgraviDiscarichi.SelectedIndex = 0;
            lblMotivoSgravioDisc.Visible = true;
            cboMotivoSgravioDisc.Visible = true;
            cboMotivoSgravioDisc.SelectedValue = "";
        }

        private void rdVerbali_CheckedChanged(object sender, EventArgs e)
        {
            // Verbali and Rimborsi do not use the esito and motive filters, so both combos and
            // labels are hidden and reset.
            lblEsitoSgraviDiscarichi.Visible = false;
            cboEsitoSgraviDiscarichi.Visible = false;
            cboEsitoSgraviDiscarichi.SelectedIndex = 0;
            lblMotivoSgravioDisc.Visible = false;
            cboMotivoSgravioDisc.Visible = false;
            cboMotivoSgravioDisc.SelectedValue = "";
        }

        private void rdRimborsi_CheckedChanged(object sender, EventArgs e)
        {
            lblEsitoSgraviDiscarichi.Visible = false;
            cboEsitoSgraviDiscarichi.Visible = false;
            cboEsitoSgraviDiscarichi.SelectedIndex = 0;
            lblMotivoSgravioDisc.Visible = false;
            cboMotivoSgravioDisc.Visible = false;
            cboMotivoSgravioDisc.SelectedValue = "";
        }

        #region Component designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal and only if it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMotivoSgravioDisc = new System.Windows.Forms.Label();
            this.cboMotivoSgravioDisc = new System.Windows.Forms.ComboBox();
            this.lblEsitoSgraviDiscarichi = new System.Windows.Forms.Label();
            this.cboEsitoSgraviDiscarichi = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdRimborsi = new System.Windows.Forms.RadioButton();
            this.rdVerbali = new System.Windows.Forms.RadioButton();
            this.rdDiscarichi = new System.Windows.Forms.RadioButton();
            this.rdSgravi = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.annoruolofinale = new System.Windows.Forms.MaskedTextBox();
            this.annoruoloiniziale = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.matricolaa = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.matricolada = new System.Windows.Forms.MaskedTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(345, 404);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(229, 36);
            this.btnStampa.TabIndex = 1;
            this.btnStampa.Text = "Avvia elaborazione";
            this.btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMotivoSgravioDisc);
            this.groupBox1.Controls.Add(this.cboMotivoSgravioDisc);
            this.groupBox1.Controls.Add(this.lblEsitoSgraviDiscarichi);
            this.groupBox1.Controls.Add(this.cboEsitoSgraviDiscarichi);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.annoruolofinale);
            this.groupBox1.Controls.Add(this.annoruoloiniziale);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nomea);
            this.groupBox1.Controls.Add(this.cognomea);
            this.groupBox1.Controls.Add(this.nomeda);
            this.groupBox1.Controls.Add(this.lblCognome);
            this.groupBox1.Controls.Add(this.cognomeda);
            this.groupBox1.Controls.Add(this.matricolaa);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.matricolada);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(917, 374);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri di Selezione";
            // 
            // lblMotivoSgravioDisc
            // 
            this.lblMotivoSgravioDisc.AutoSize = true;
            this.lblMotivoSgravioDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotivoSgravioDisc.Location = new System.Drawing.Point(374, 316);
            this.lblMotivoSgravioDisc.Name = "lblMotivoSgravioDisc";
            this.lblMotivoSgravioDisc.Size = new System.Drawing.Size(161, 15);
            this.lblMotivoSgravioDisc.TabIndex = 42;
            this.lblMotivoSgravioDisc.Text = "Motivo sgravio/discarico";
            // 
            // cboMotivoSgravioDisc
            // 
            this.cboMotivoSgravioDisc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMotivoSgravioDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMotivoSgravioDisc.FormattingEnabled = true;
            this.cboMotivoSgravioDisc.Location = new System.Drawing.Point(306, 334);
            this.cboMotivoSgravioDisc.Name = "cboMotivoSgravioDisc";
            this.cboMotivoSgravioDisc.Size = new System.Drawing.Size(305, 23);
            this.cboMotivoSgravioDisc.TabIndex = 43;
            // 
            // lblEsitoSgraviDiscarichi
            // 
            this.lblEsitoSgraviDiscarichi.AutoSize = true;
            this.lblEsitoSgraviDiscarichi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEsitoSgraviDiscarichi.Location = new System.Drawing.Point(379, 261);
            this.lblEsitoSgraviDiscarichi.Name = "lblEsitoSgraviDiscarichi";
            this.lblEsitoSgraviDiscarichi.Size = new System.Drawing.Size(147, 15);
            this.lblEsitoSgraviDiscarichi.TabIndex = 40;
            this.lblEsitoSgraviDiscarichi.Text = "Esito sgravi/discarichi";
            // 
            // cboEsitoSgraviDiscarichi
            // 
            this.cboEsitoSgraviDiscarichi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEsitoSgraviDiscarichi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEsitoSgraviDiscarichi.FormattingEnabled = true;
            this.cboEsitoSgraviDiscarichi.Location = new System.Drawing.Point(306, 279);
            this.cboEsitoSgraviDiscarichi.Name = "cboEsitoSgraviDiscarichi";
            this.cboEsitoSgraviDiscarichi.Size = new System.Drawing.Size(305, 23);
            this.cboEsitoSgraviDiscarichi.TabIndex = 41;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rdRimborsi);
            this.groupBox3.Controls.Add(this.rdVerbali);
            this.groupBox3.Controls.Add(this.rdDiscarichi);
            this.groupBox3.Controls.Add(this.rdSgravi);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(284, 210);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(395, 39);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tipo Provvedimento";
            // 
            // rdRimborsi
            // 
            this.rdRimborsi.AutoSize = true;
            this.rdRimborsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdRimborsi.Location = new System.Drawing.Point(293, 14);
            this.rdRimborsi.Name = "rdRimborsi";
            this.rdRimborsi.Size = new System.Drawing.Size(83, 19);
            this.rdRimborsi.TabIndex = 6;
            this.rdRimborsi.TabStop = true;
            this.rdRimborsi.Text = "Rimborsi";
            this.rdRimborsi.UseVisualStyleBackColor = true;
            this.rdRimborsi.CheckedChanged += new System.EventHandler(this.rdRimborsi_CheckedChanged);
            // 
            // rdVerbali
            // 
            this.rdVerbali.AutoSize = true;
            this.rdVerbali.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdVerbali.Location = new System.Drawing.Point(208, 14);
            this.rdVerbali.Name = "rdVerbali";
            this.rdVerbali.Size = new System.Drawing.Size(70, 19);
            this.rdVerbali.TabIndex = 5;
            this.rdVerbali.TabStop = true;
            this.rdVerbali.Text = "Verbali";
            this.rdVerbali.UseVisualStyleBackColor = true;
            this.rdVerbali.CheckedChanged += new System.EventHandler(this.rdVerbali_CheckedChanged);
            // 
            // rdDiscarichi
            // 
            this.rdDiscarichi.AutoSize = true;
            this.rdDiscarichi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdDiscarichi.Location = new System.Drawing.Point(99, 14);
            this.rdDiscarichi.Name = "rdDiscarichi";
            this.rdDiscarichi.Size = new System.Drawing.Size(89, 19);
            this.rdDiscarichi.TabIndex = 4;
            this.rdDiscarichi.TabStop = true;
            this.rdDiscarichi.Text = "Discarichi";
            this.rdDiscarichi.UseVisualStyleBackColor = true;
            this.rdDiscarichi.CheckedChanged += new System.EventHandler(this.rdDiscarichi_CheckedChanged);
            // 
            // rdSgravi
            // 
            this.rdSgravi.AutoSize = true;
            this.rdSgravi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdSgravi.Location = new System.Drawing.Point(10, 14);
            this.rdSgravi.Name = "rdSgravi";
            this.rdSgravi.Size = new System.Drawing.Size(65, 19);
            this.rdSgravi.TabIndex = 3;
            this.rdSgravi.TabStop = true;
            this.rdSgravi.Text = "Sgravi";
            this.rdSgravi.UseVisualStyleBackColor = true;
            this.rdSgravi.CheckedChanged += new System.EventHandler(this.rdSgravi_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(434, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 31;
            this.label3.Text = "All\'anno Ruolo";
            // 
            // annoruolofinale
            // 
            this.annoruolofinale.Location = new System.Drawing.Point(567, 63);
            this.annoruolofinale.Mask = "9999";
            this.annoruolofinale.Name = "annoruolofinale";
            this.annoruolofinale.Size = new System.Drawing.Size(44, 21);
            this.annoruolofinale.TabIndex = 22;
            // 
            // annoruoloiniziale
            // 
            this.annoruoloiniziale.Location = new System.Drawing.Point(324, 63);
            this.annoruoloiniziale.Mask = "9999";
            this.annoruoloiniziale.Name = "annoruoloiniziale";
            this.annoruoloiniziale.Size = new System.Drawing.Size(43, 21);
            this.annoruoloiniziale.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(178, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 15);
            this.label5.TabIndex = 19;
            this.label5.Text = "Dall\'anno Ruolo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(27, 175);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Al Cognome/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(526, 172);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(363, 21);
            this.nomea.TabIndex = 14;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(180, 172);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(323, 21);
            this.cognomea.TabIndex = 13;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(526, 145);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(363, 21);
            this.nomeda.TabIndex = 11;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(27, 148);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(136, 15);
            this.lblCognome.TabIndex = 9;
            this.lblCognome.Text = "Dal Cognome/Nome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(181, 145);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(323, 21);
            this.cognomeda.TabIndex = 10;
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(567, 108);
            this.matricolaa.Mask = "99999";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(56, 21);
            this.matricolaa.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(434, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Al Num. Iscrizione";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(324, 108);
            this.matricolada.Mask = "99999";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(59, 21);
            this.matricolada.TabIndex = 6;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(177, 111);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(133, 15);
            this.label27.TabIndex = 5;
            this.label27.Text = "Dal Num. Iscrizione";
            // 
            // FrmStampaListaProvvedimentiEsattoriali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(936, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnStampa);
            this.Name = "FrmStampaListaProvvedimentiEsattoriali";
            this.Text = "Stampa Lista Provvedimenti Esattoriali";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
