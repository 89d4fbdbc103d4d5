/*
 * Collects a required collection-date range, an optional range of competence years and a
 * totals-only flag, then prints them as a Crystal report. The print button runs ControlloDati
 * first. Only if that passes does it load the .rpt file and fill a SituazioneContabileIncassiQuote
 * built on the access date through CreaCondizioni. It then binds the extracted data and sets the
 * report's formula fields for the entity name, the period captions and the flag. ControlloDati
 * must run before CreaCondizioni and CreaPeriodoAnno, because it rewrites blank year boxes to "0"
 * and those methods convert the year text to numbers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataEntityThier;
using System.Configuration;
using RenviFen;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms.VisualStyles;

namespace LanveVel
{
    public class FrmStampaContabileIncassiQuote : childForm
    {
        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox dataincassoa;
        private System.Windows.Forms.MaskedTextBox dataincassoda;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox annoa;
        private System.Windows.Forms.MaskedTextBox annoda;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckSoloTotali;
        private System.ComponentModel.IContainer components = null;

        Timer time = new Timer();
        /// <summary>
        /// Provides IsDate, which is used both to validate the date boxes and to decide whether a
        /// date is passed to the report filter.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Used only by DenominazioneEnte to read the entity name shown in the report header.
        /// </summary>
        DataInterface dataInterface = new DataInterface();

        public FrmStampaContabileIncassiQuote()
        {
            InitializeComponent();
        }

        private void FrmStampaContabileIncassiQuote_Load(object sender, EventArgs e)
        {
            // Only the "nuovo" mode is dispatched, compared case-insensitively; any other mode
            // value does nothing here.
            if (Modalita != String.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        Nuovo();
                        break;
                }
            }

        }
        public void Nuovo()
        {
        }

        public override bool Edit()
        {
            return true;
        }

        /// <summary>
        /// Returns false on the first failing rule, after showing a message and focusing the
        /// offending box, so at most one error is reported per click.
        /// </summary>
        private bool ControlloDati()
        {
            // With the mask "00/00/0000", Text keeps the slashes even when nothing is typed, so
            // they are stripped before testing for an empty field.
            if (dataincassoda.Text.Replace("/", "").Trim() == "")
            {
                MessageBox.Show("Data dal obbligatoria", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataincassoda.Focus();
                return false;
            }
            if (dataincassoa.Text.Replace("/", "").Trim() == "")
            {
                MessageBox.Show("Data al obbligatoria", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataincassoa.Focus();
                return false;
            }
            if (dataincassoda.Text.Replace("/", "").Trim() != "" && !util.IsDate(dataincassoda.Text, true) )
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataincassoda.Focus();
                return false;
            }
            if (dataincassoa.Text.Replace("/", "").Trim() != "" && !util.IsDate(dataincassoa.Text, true))
            {
                MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dataincassoa.Focus();
                return false;
            }
            if (dataincassoda.Text.Replace("/", "").Trim() != "" && dataincassoa.Text.Replace("/", "").Trim() != "")
            {
                // Both dates are known to be valid at this point, so the conversion succeeds; e.g.
                // from 15/03/2023 to 01/03/2023 is rejected as an inverted range.
                if (Convert.ToDateTime(dataincassoda.Text) > Convert.ToDateTime(dataincassoa.Text))
                {
                    MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataincassoda.Focus();
                    return false;
                }
            }
            // A blank year becomes "0" so the Int16 conversions below cannot fail on empty text; 0
            // means no year filter. The "9999" mask allows at most four digits, which fits in
            // Int16.
            if (annoda.Text.ToString().Trim() == "") annoda.Text = "0";
            if (annoa.Text.ToString().Trim() == "") annoa.Text = "0";
            // The year range is optional, but once either end is given both are required: from
            // 2020 with "to" left blank makes "to" 0 and fails with the missing-year message.
            if (Convert.ToInt16(annoda.Text) > 0 || Convert.ToInt16(annoa.Text) > 0)
            {
                if (Convert.ToInt16(annoda.Text) == 0)
                {
                    MessageBox.Show("Anno competenza dal mancante", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    annoda.Focus();
                    return false;
                }
                if (Convert.ToInt16(annoa.Text) == 0)
                {
                    MessageBox.Show("Anno competenza al mancante", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    annoa.Focus();
                    return false;
                }
                if (Convert.ToInt16(annoda.Text) > Convert.ToInt16(annoa.Text))
                {
                    MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    annoda.Focus();
                    return false;
                }
                // The upper year may not exceed the year of Program.dataSistemaAccesso; e.g. with
                // an access date in 2023, a "to" year of 2024 is refused.
                if (Convert.ToInt16(annoa.Text) > Program.dataSistemaAccesso.Year)
                {
                    MessageBox.Show("Anno al maggiore dell'anno di accesso", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    annoa.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Depends on ControlloDati having replaced blank years with "0"; otherwise Convert.ToInt32
        /// would throw on empty text. A date is assigned only when it parses, and otherwise keeps
        /// the object's own value.
        /// </summary>
        private void CreaCondizioni(SituazioneContabileIncassiQuote lista)
        {
            lista.AnnoCompDa = Convert.ToInt32(annoda.Text);
            lista.AnnoCompA = Convert.ToInt32(annoa.Text);
            if (this.util.IsDate(dataincassoda.Text, true))
                lista.DataIncassoDa = Convert.ToDateTime(dataincassoda.Text);
            if (this.util.IsDate(dataincassoa.Text, true))
                lista.DataIncassoA = Convert.ToDateTime(dataincassoa.Text);
        }

        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                ReportDocument rpt = new ReportDocument();
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The report folder comes from the app setting whose key is Program.prefixTest
                    // followed by "PathReport".
                    rpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\SituazioneContabileIncassiQuote.rpt");

                    SituazioneContabileIncassiQuote Lista = new SituazioneContabileIncassiQuote(Program.dataSistemaAccesso);
                    CreaCondizioni(Lista);
                    rpt.SetDataSource(Lista.EstraiDati());

                    // Formula field texts are Crystal formulas, so each value is wrapped in single
                    // quotes to become a string literal; a quote inside the entity name is doubled
                    // so it does not end the literal early.
                    rpt.DataDefinition.FormulaFields["Ente"].Text = "'" + DenominazioneEnte().Replace("'", "''") + "'";
                    rpt.DataDefinition.FormulaFields["PeriodoAnno"].Text = "'" + CreaPeriodoAnno() + "'";
                    rpt.DataDefinition.FormulaFields["Periodo"].Text = "'" + CreaPeriodoDate() + "'";
                    // The report receives the literal 'SI' when only summary totals are wanted,
                    // and an empty string literal otherwise.
                    rpt.DataDefinition.FormulaFields["SoloTotali"].Text = "'" + (ckSoloTotali.Checked ? "SI" : "") + "'";

                    ReportViewer viewer = new ReportViewer(rpt);
                    viewer.Text = "Situazione contabile incassi quote";
                    viewer.Show();

                    // The cursor is reset on both the success and the failure path, so a failed
                    // print does not leave the wait cursor showing.
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    // Any failure is shown as a message, including a missing .rpt file, a data
                    // extraction error or the entity-name exception.
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// Reads Denominazione from DatiEnte with no filter and requires exactly one row. Zero rows
        /// or several rows both throw, and the outer catch rewraps every error with a common
        /// prefix.
        /// </summary>
        private string DenominazioneEnte()                                  
        {
            try
            {
                DataTable Dati = dataInterface.returnData("Denominazione", "DatiEnte", "", "");
                if (Dati.Rows.Count != 1)
                {
                    throw new Exception("denominazione non trovata o non determinabile!");
                }
                else
                {
                    return Dati.Rows[0]["Denominazione"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Errore nella ricerca della denominazione ente: " + ex.Message);
            }

        }
        /// <summary>
        /// Builds the caption only when both years are positive, e.g. 2020 and 2022 give "Anno
        /// competenza dal 2020 al 2022"; otherwise it returns an empty string. It relies on the
        /// year boxes already holding numbers.
        /// </summary>
        private string CreaPeriodoAnno()
        {
            string prt = "";
            if (Convert.ToInt16(annoda.Text) > 0 && Convert.ToInt16(annoa.Text) > 0)
            {
                prt = "Anno competenza dal " + annoda.Text + " al " + annoa.Text;
            }
            return prt;
        }
        /// <summary>
        /// Uses the dates exactly as typed in the masked boxes and returns an empty caption unless
        /// both are filled.
        /// </summary>
        private string CreaPeriodoDate()
        {
            string prt = "";
            if (dataincassoda.Text.Replace("/", "").Trim() != "" && dataincassoa.Text.Replace("/", "").Trim() != "")
            {
                prt = "Periodo dal " + dataincassoda.Text + " al " + dataincassoa.Text;
            }
            return prt;
        }

        public override bool Salva()
        {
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

        public override bool Elimina()
        {
            return false;
        }
        /// <summary>
        /// Disables every item on the MDI parent's main toolbar, then re-enables only close, print
        /// and help. This requires MdiParent to be an mdiForm.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem button in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                button.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        public override void HelpTopic()
        {
            // Opens the program help file at the topic id taken from the stampe member of
            // Program.menuTopic.
            Help.ShowHelp(this, Program.helpfile, System.Windows.Forms.HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the input masks that the validation depends on: "00/00/0000" with DateTime
        /// validation for the two dates, and "9999", whose digits are all optional, for the two
        /// years.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckSoloTotali = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dataincassoa = new System.Windows.Forms.MaskedTextBox();
            this.dataincassoda = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.annoa = new System.Windows.Forms.MaskedTextBox();
            this.annoda = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(357, 390);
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
            this.groupBox1.Controls.Add(this.ckSoloTotali);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.dataincassoa);
            this.groupBox1.Controls.Add(this.dataincassoda);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.annoa);
            this.groupBox1.Controls.Add(this.annoda);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(917, 356);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri di Selezione";
            // 
            // ckSoloTotali
            // 
            this.ckSoloTotali.AutoSize = true;
            this.ckSoloTotali.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSoloTotali.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ckSoloTotali.Location = new System.Drawing.Point(184, 190);
            this.ckSoloTotali.Name = "ckSoloTotali";
            this.ckSoloTotali.Size = new System.Drawing.Size(168, 19);
            this.ckSoloTotali.TabIndex = 5;
            this.ckSoloTotali.Text = "Solo totali di riepilogo";
            this.ckSoloTotali.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(425, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 15);
            this.label1.TabIndex = 56;
            this.label1.Text = "/";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(466, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 15);
            this.label10.TabIndex = 55;
            this.label10.Text = "/";
            // 
            // dataincassoa
            // 
            this.dataincassoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataincassoa.Location = new System.Drawing.Point(484, 86);
            this.dataincassoa.Mask = "00/00/0000";
            this.dataincassoa.Name = "dataincassoa";
            this.dataincassoa.Size = new System.Drawing.Size(81, 21);
            this.dataincassoa.TabIndex = 2;
            this.dataincassoa.ValidatingType = typeof(System.DateTime);
            // 
            // dataincassoda
            // 
            this.dataincassoda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataincassoda.Location = new System.Drawing.Point(379, 86);
            this.dataincassoda.Mask = "00/00/0000";
            this.dataincassoda.Name = "dataincassoda";
            this.dataincassoda.Size = new System.Drawing.Size(81, 21);
            this.dataincassoda.TabIndex = 1;
            this.dataincassoda.ValidatingType = typeof(System.DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(181, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 15);
            this.label8.TabIndex = 54;
            this.label8.Text = "Data incasso (dal / al)";
            // 
            // annoa
            // 
            this.annoa.Location = new System.Drawing.Point(442, 136);
            this.annoa.Mask = "9999";
            this.annoa.Name = "annoa";
            this.annoa.Size = new System.Drawing.Size(40, 21);
            this.annoa.TabIndex = 4;
            // 
            // annoda
            // 
            this.annoda.Location = new System.Drawing.Point(379, 136);
            this.annoda.Mask = "9999";
            this.annoda.Name = "annoda";
            this.annoda.Size = new System.Drawing.Size(40, 21);
            this.annoda.TabIndex = 3;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(180, 137);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(179, 15);
            this.label33.TabIndex = 48;
            this.label33.Text = "Anno competenza (dal / al)";
            // 
            // FrmStampaContabileIncassiQuote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(936, 461);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnStampa);
            this.Name = "FrmStampaContabileIncassiQuote";
            this.Text = "Situazione contabile incassi quote";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
