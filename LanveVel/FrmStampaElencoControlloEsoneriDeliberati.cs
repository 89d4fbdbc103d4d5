/*
 * A Windows Forms MDI child that lists exemptions tied to one deliberation date, works out their
 * amounts member by member, and shows the result as a Crystal report; a second, hidden button
 * inserts exemption records in batch. Both buttons run ControlloDati first, which validates the
 * filters and puts "0" into empty numeric fields, and only then CreaCondizioni, whose conversions
 * would throw on empty text. CreaCondizioni copies the ranges into a ControlloContributivoIscritti
 * object. The print path turns that object into a SQL filter, reads rows through _dataInterface
 * into dtEstrazione, and calls EseguiControllo twice per row to fill the amount columns. The batch
 * path calls EseguiControllo once over the whole range and, for each result row with a nonzero
 * amount, sends an XML insert through _dataInterface.ModifyTable and writes a log file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DataEntityThier;
using ControlloContributivoIscritti = DataEntityThier.ControlloContributivoIscritti;
using RenviFen;
using System.Configuration;
using System.IO;
using System.Xml.Linq;

namespace LanveVel
{
    public class FrmStampaElencoControlloEsoneriDeliberati : childForm
    {
        private System.Windows.Forms.Button btnStampa;
        private System.Windows.Forms.GroupBox parametri;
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
        private System.Windows.Forms.MaskedTextBox datadelibera;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox annoa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox annoda;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbomotivoesonero;
        private System.Windows.Forms.MaskedTextBox datainserimentoa;
        private System.Windows.Forms.MaskedTextBox datainserimentoda;
        private System.Windows.Forms.MaskedTextBox datacalcolo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private Button btnBatch;
        private TextBox txtPassword;
        private System.ComponentModel.IContainer components = null;
        private Timer time = new Timer();
        private string whereCond = "";
        private DateTime _oraElaborazione = new DateTime();
        /// <summary>
        /// Supplies IsDate for validation and normalize, which formats a text value for SQL or XML
        /// according to a type hint such as "datetime", "int32" or "int32ID".
        /// </summary>
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Handles every data access in this form: returnData for each query, and ModifyTable for
        /// the batch inserts.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        private DataTable dtSave = new DataTable();
        /// <summary>
        /// Holds the extraction from the last print run. Its amount columns are filled in place and
        /// the whole table becomes the report's data source.
        /// </summary>
        DataTable dtEstrazione = new DataTable();
        DataInterface dataInterface = new DataInterface();
        /// <summary>
        /// Standard designer disposal: the designer container, when present, is disposed before the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. TabIndex runs from 1 for the year fields through 13 for the insertion
        /// dates, then the two buttons and the password box. The red label9 hints that the
        /// calculation date is the date on which the amounts were actually measured.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStampa = new System.Windows.Forms.Button();
            this.parametri = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.datacalcolo = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.datainserimentoa = new System.Windows.Forms.MaskedTextBox();
            this.datainserimentoda = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbomotivoesonero = new System.Windows.Forms.ComboBox();
            this.annoa = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.annoda = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.datadelibera = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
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
            this.btnBatch = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.parametri.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStampa
            // 
            this.btnStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStampa.Location = new System.Drawing.Point(357, 392);
            this.btnStampa.Name = "btnStampa";
            this.btnStampa.Size = new System.Drawing.Size(229, 36);
            this.btnStampa.TabIndex = 14;
            this.btnStampa.Text = "Avvia elaborazione";
            this.btnStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStampa.UseVisualStyleBackColor = true;
            this.btnStampa.Click += new System.EventHandler(this.btnStampa_Click);
            // 
            // parametri
            // 
            this.parametri.Controls.Add(this.label9);
            this.parametri.Controls.Add(this.datacalcolo);
            this.parametri.Controls.Add(this.label7);
            this.parametri.Controls.Add(this.datainserimentoa);
            this.parametri.Controls.Add(this.datainserimentoda);
            this.parametri.Controls.Add(this.label1);
            this.parametri.Controls.Add(this.cbomotivoesonero);
            this.parametri.Controls.Add(this.annoa);
            this.parametri.Controls.Add(this.label3);
            this.parametri.Controls.Add(this.label6);
            this.parametri.Controls.Add(this.annoda);
            this.parametri.Controls.Add(this.label33);
            this.parametri.Controls.Add(this.label5);
            this.parametri.Controls.Add(this.datadelibera);
            this.parametri.Controls.Add(this.label8);
            this.parametri.Controls.Add(this.label4);
            this.parametri.Controls.Add(this.nomea);
            this.parametri.Controls.Add(this.cognomea);
            this.parametri.Controls.Add(this.nomeda);
            this.parametri.Controls.Add(this.lblCognome);
            this.parametri.Controls.Add(this.cognomeda);
            this.parametri.Controls.Add(this.matricolaa);
            this.parametri.Controls.Add(this.label2);
            this.parametri.Controls.Add(this.matricolada);
            this.parametri.Controls.Add(this.label27);
            this.parametri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parametri.Location = new System.Drawing.Point(7, 12);
            this.parametri.Name = "parametri";
            this.parametri.Size = new System.Drawing.Size(917, 341);
            this.parametri.TabIndex = 0;
            this.parametri.TabStop = false;
            this.parametri.Text = "Parametri di Selezione";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(537, 272);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(355, 15);
            this.label9.TabIndex = 54;
            this.label9.Text = "(inserire la data dell\'effettiva rilevazione degli importi)";
            // 
            // datacalcolo
            // 
            this.datacalcolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datacalcolo.Location = new System.Drawing.Point(450, 269);
            this.datacalcolo.Mask = "00/00/0000";
            this.datacalcolo.Name = "datacalcolo";
            this.datacalcolo.Size = new System.Drawing.Size(81, 21);
            this.datacalcolo.TabIndex = 11;
            this.datacalcolo.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(220, 272);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(225, 15);
            this.label7.TabIndex = 52;
            this.label7.Text = "Data calcolo controllo contributivo";
            // 
            // datainserimentoa
            // 
            this.datainserimentoa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datainserimentoa.Location = new System.Drawing.Point(554, 308);
            this.datainserimentoa.Mask = "00/00/0000";
            this.datainserimentoa.Name = "datainserimentoa";
            this.datainserimentoa.Size = new System.Drawing.Size(81, 21);
            this.datainserimentoa.TabIndex = 13;
            this.datainserimentoa.ValidatingType = typeof(System.DateTime);
            // 
            // datainserimentoda
            // 
            this.datainserimentoda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datainserimentoda.Location = new System.Drawing.Point(450, 308);
            this.datainserimentoda.Mask = "00/00/0000";
            this.datainserimentoda.Name = "datainserimentoda";
            this.datainserimentoda.Size = new System.Drawing.Size(81, 21);
            this.datainserimentoda.TabIndex = 12;
            this.datainserimentoda.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(220, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 48;
            this.label1.Text = "Motivo";
            // 
            // cbomotivoesonero
            // 
            this.cbomotivoesonero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomotivoesonero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbomotivoesonero.FormattingEnabled = true;
            this.cbomotivoesonero.Location = new System.Drawing.Point(315, 184);
            this.cbomotivoesonero.Name = "cbomotivoesonero";
            this.cbomotivoesonero.Size = new System.Drawing.Size(500, 23);
            this.cbomotivoesonero.TabIndex = 9;
            // 
            // annoa
            // 
            this.annoa.Location = new System.Drawing.Point(688, 17);
            this.annoa.Mask = "9999";
            this.annoa.Name = "annoa";
            this.annoa.Size = new System.Drawing.Size(40, 21);
            this.annoa.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(537, 308);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 15);
            this.label3.TabIndex = 46;
            this.label3.Text = "/";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(512, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(159, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "All\'Anno di Competenza";
            // 
            // annoda
            // 
            this.annoda.Location = new System.Drawing.Point(371, 16);
            this.annoda.Mask = "9999";
            this.annoda.Name = "annoda";
            this.annoda.Size = new System.Drawing.Size(40, 21);
            this.annoda.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(172, 17);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(169, 15);
            this.label33.TabIndex = 4;
            this.label33.Text = "Dall\'Anno di Competenza";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(220, 308);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 15);
            this.label5.TabIndex = 44;
            this.label5.Text = "Data inserimento (dal/al)";
            // 
            // datadelibera
            // 
            this.datadelibera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datadelibera.Location = new System.Drawing.Point(450, 236);
            this.datadelibera.Mask = "00/00/0000";
            this.datadelibera.Name = "datadelibera";
            this.datadelibera.Size = new System.Drawing.Size(81, 21);
            this.datadelibera.TabIndex = 10;
            this.datadelibera.ValidatingType = typeof(System.DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(220, 239);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 15);
            this.label8.TabIndex = 38;
            this.label8.Text = "Data delibera esonero";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "Al Cognome/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(515, 134);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(363, 21);
            this.nomea.TabIndex = 8;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(174, 134);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(323, 21);
            this.cognomea.TabIndex = 7;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(515, 107);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(363, 21);
            this.nomeda.TabIndex = 6;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(21, 110);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(136, 15);
            this.lblCognome.TabIndex = 9;
            this.lblCognome.Text = "Dal Cognome/Nome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(175, 107);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(323, 21);
            this.cognomeda.TabIndex = 5;
            // 
            // matricolaa
            // 
            this.matricolaa.Location = new System.Drawing.Point(688, 51);
            this.matricolaa.Mask = "99999";
            this.matricolaa.Name = "matricolaa";
            this.matricolaa.Size = new System.Drawing.Size(56, 21);
            this.matricolaa.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(512, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "Al Num. Iscrizione";
            // 
            // matricolada
            // 
            this.matricolada.Location = new System.Drawing.Point(371, 51);
            this.matricolada.Mask = "99999";
            this.matricolada.Name = "matricolada";
            this.matricolada.Size = new System.Drawing.Size(59, 21);
            this.matricolada.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(172, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(133, 15);
            this.label27.TabIndex = 5;
            this.label27.Text = "Dal Num. Iscrizione";
            // 
            // btnBatch
            // 
            this.btnBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBatch.Location = new System.Drawing.Point(357, 455);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(229, 36);
            this.btnBatch.TabIndex = 15;
            this.btnBatch.Text = "Avvia batch aggiornamento 1976-1999";
            this.btnBatch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBatch.UseVisualStyleBackColor = true;
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(592, 462);
            this.txtPassword.MaxLength = 255;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(215, 21);
            this.txtPassword.TabIndex = 16;
            // 
            // FrmStampaElencoControlloEsoneriDeliberati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(936, 524);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnBatch);
            this.Controls.Add(this.parametri);
            this.Controls.Add(this.btnStampa);
            this.Name = "FrmStampaElencoControlloEsoneriDeliberati";
            this.Text = "Elenco di controllo esoneri  per annullamento residui deliberati ";
            this.parametri.ResumeLayout(false);
            this.parametri.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Controls must exist before the defaults below are set, so InitializeComponent runs
        /// first.
        /// </summary>
        public FrmStampaElencoControlloEsoneriDeliberati()
        {
            InitializeComponent();
            // The insertion range starts as a single day, the session date, on both ends. This
            // satisfies the check in ControlloDati that both insertion dates are filled.
            datainserimentoa.Text = Program.dataSistemaAccesso.ToShortDateString();
            datainserimentoda.Text = Program.dataSistemaAccesso.ToShortDateString();
            CaricaCboMotivoEsoneri();
            // The batch button and its password box stay visible only when the session date, as a
            // short date string, equals one fixed value. On any other day they are hidden and
            // btnBatch_Click cannot be reached.
            if (Program.dataSistemaAccesso.ToShortDateString() != "14/02/2019")
            {
                btnBatch.Visible = false;
                txtPassword.Visible = false;
            }
        }

        private void FrmStampaElencoControlloEsoneriDeliberati_Load(object sender, EventArgs e)
        {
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
        public override bool Salva()
        {
            return true;
        }
        /// <summary>
        /// Opens the application help file at the topic id of the print menu entry, which is
        /// converted from the menuTopic enum to its numeric string.
        /// </summary>
        public override void HelpTopic()
        {
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
        }
        public override bool Elimina()
        {
            return false;
        }

        /// <summary>
        /// Fills the reason combo from TipoMotEsoneri with reasons 7, 8 and 9 only. Each item is a
        /// MyCollection whose getKey is the reason id and whose getValue is the trimmed
        /// description.
        /// </summary>
        private void CaricaCboMotivoEsoneri()
        {
            try
            {
                // Items cannot be cleared while the combo is data-bound, so the binding is removed
                // first.
                this.cbomotivoesonero.DataSource = null;
                this.cbomotivoesonero.Items.Clear();
                DataTable dt = _dataInterface.returnData("*", "TipoMotEsoneri", "IdMotivoEsonero in ('7','8','9')", "");
                List<MyCollection> myc = new List<MyCollection>();
                // The "all exemptions" entry with an empty key is added only when the query
                // returns rows. btnStampa_Click treats index 0 as that entry.
                if (dt.Rows.Count > 0)
                {
                    myc.Add(new MyCollection("", "Tutti gli esoneri"));
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        myc.Add(new MyCollection(dr["IdMotivoEsonero"].ToString(), dr["Descrizione"].ToString().Trim()));
                    }
                }
                this.cbomotivoesonero.DataSource = myc;
                this.cbomotivoesonero.ValueMember = "getKey";
                this.cbomotivoesonero.DisplayMember = "getValue";
                // With an empty list, selecting index 0 throws, and the catch below reports it as
                // a loading error.
                this.cbomotivoesonero.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                string errore = "Errore sql nel caricamento motivi esonero\r\n";
                MessageBox.Show(errore + exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns false after showing a message and focusing the first offending field. Empty year
        /// and registration-number fields become "0", and the rest of the form relies on that value
        /// meaning "no bound".
        /// </summary>
        private bool ControlloDati()
        {
            // Without these defaults, the Convert.ToInt16 and Convert.ToInt32 calls in
            // CreaCondizioni would fail on empty text.
            if (annoda.Text.ToString().Trim() == "") annoda.Text = "0";
            if (annoa.Text.ToString().Trim() == "") annoa.Text = "0";
            if (matricolada.Text.ToString().Trim() == "") matricolada.Text = "0";
            if (matricolaa.Text.ToString().Trim() == "") matricolaa.Text = "0";
            // A first name is accepted only together with a surname on the same side of the range.
            // For example, "from" name "MARIO" with an empty "from" surname is rejected.
            if ((nomeda.Text.ToString().Trim() != "") && (cognomeda.Text.ToString().Trim() == ""))
            {
                MessageBox.Show("Se si digita il nome dal, digitare anche il cognome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }
            else
                if ((nomea.Text.ToString().Trim() != "") && (cognomea.Text.ToString().Trim() == ""))
                {
                    MessageBox.Show("Se si digita il nome al, digitare anche il cognome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cognomea.Focus();
                    return false;
                }
                else
                {
                    // When one side has both surname and first name and the other side has only a
                    // surname, the missing first name is required, so both ends are compared the
                    // same way as surname + name.
                    if ((cognomeda.Text.ToString().Trim() != "") && (nomeda.Text.ToString().Trim() != ""))
                    {
                        if ((cognomea.Text.ToString().Trim() != "") && (nomea.Text.ToString().Trim() == ""))
                        {
                            MessageBox.Show("Se si digita il nome dal, digitare anche il nome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            nomea.Focus();
                            return false;
                        }
                    }
                    if ((cognomea.Text.ToString().Trim() != "") && (nomea.Text.ToString().Trim() != ""))
                    {
                        if ((cognomeda.Text.ToString().Trim() != "") && (nomeda.Text.ToString().Trim() == ""))
                        {
                            MessageBox.Show("Se si digita il nome al, digitare anche il nome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            nomeda.Focus();
                            return false;
                        }
                    }
                    //inizio controllo date
                    if ((datainserimentoda.Text.Replace("/", "").Trim() == "") | (datainserimentoa.Text.Replace("/", "").Trim() == ""))
                    {
                        // Reached when either insertion date is blank. Stripping the mask's
                        // slashes makes an untouched field read as empty, so both dates are
                        // mandatory.
                        MessageBox.Show("Periodo errato, valorizzare le date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datainserimentoda.Focus();
                        return false;

                    }
                    else if ((datainserimentoda.Text.Replace("/", "").Trim() != "") && (!util.IsDate(datainserimentoda.Text, true)))
                    {
                        MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datainserimentoda.Focus();
                        return false;
                    }
                    else if ((datainserimentoa.Text.Replace("/", "").Trim() != "") && (!util.IsDate(datainserimentoa.Text, true)))
                    {
                        MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        datainserimentoa.Focus();
                        return false;
                    }
                    else
                    {
                        // Both dates are filled by now. A start date later than the end date, for
                        // example 10 March to 1 March, is rejected.
                        if (datainserimentoda.Text.Replace("/", "").Trim() != "" && datainserimentoa.Text.Replace("/", "").Trim() != "")
                        {
                            if (Convert.ToDateTime(datainserimentoda.Text) > Convert.ToDateTime(datainserimentoa.Text))
                            {
                                MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                datainserimentoda.Focus();
                                return false;
                            }
                        }
                        // The deliberation date is mandatory because the print query always
                        // filters on it with equality.
                        if (!util.IsDate(datadelibera.Text, true))
                        {
                            MessageBox.Show("Data delibera mancante o errata errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            datadelibera.Focus();
                            return false;
                        }
                        // The calculation date is mandatory because it is passed to the
                        // ControlloContributivoIscritti constructor.
                        if (!util.IsDate(datacalcolo.Text, true))
                        {
                            MessageBox.Show("Data calcolo mancante o errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            datacalcolo.Focus();
                            return false;
                        }
                        return true;
                    }
                }
        }
        private bool Insert()
        {
            return false;
        }
        private bool Aggiorna()
        {
            return false;
        }
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem t in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                t.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        /// <summary>
        /// Copies only positive numbers and non-blank names into the parameter object, so a "0"
        /// range end set by ControlloDati leaves that property untouched.
        /// </summary>
        private void CreaCondizioni(ControlloContributivoIscritti ccontrParm)
        {
            if (Convert.ToInt16(annoda.Text) > 0) ccontrParm.AnnoIniziale = Convert.ToInt16(annoda.Text);
            if (Convert.ToInt16(annoa.Text) > 0) ccontrParm.AnnoFinale = Convert.ToInt16(annoa.Text);
            if (Convert.ToInt32(matricolada.Text) > 0) ccontrParm.MatricolaDa = Convert.ToInt32(matricolada.Text);
            if (Convert.ToInt32(matricolaa.Text) > 0) ccontrParm.MatricolaA = Convert.ToInt32(matricolaa.Text);
            if (cognomeda.Text.Trim() != "") ccontrParm.CognomeDa = cognomeda.Text.Trim();
            if (cognomea.Text.Trim() != "") ccontrParm.CognomeA = cognomea.Text.Trim();
            if (nomeda.Text.Trim() != "") ccontrParm.NomeDa = nomeda.Text.Trim();
            if (nomea.Text.Trim() != "") ccontrParm.NomeA = nomea.Text.Trim();
        }
        /// <summary>
        /// The print path: validate, build the filter, extract the exemptions, compute the amounts
        /// for each row, then open the report in a separate viewer form.
        /// </summary>
        private void btnStampa_Click(object sender, EventArgs e)
        {
            if (ControlloDati())
            {
                ReportDocument cryRpt = new ReportDocument();
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // This local string shadows the class field of the same name, and the filter
                    // is built from scratch on each click.
                    string whereCond = "";
                    // The calculation date entered by the user fixes the date used by every
                    // EseguiControllo call made through this object.
                    ControlloContributivoIscritti ccontrpar = new ControlloContributivoIscritti(Convert.ToDateTime(datacalcolo.Text));
                    CreaCondizioni(ccontrpar);
                    // Each clause ends with " And " so the next one can follow. The
                    // deliberation-date clause, always added last, closes the chain. For example,
                    // numbers 100–200 give "DatiIscritto.Matricola >= 100 And
                    // DatiIscritto.Matricola <=200 And ".
                    if (ccontrpar.MatricolaDa > 0) whereCond = whereCond + "DatiIscritto.Matricola >= " + ccontrpar.MatricolaDa.ToString() + " And ";
                    if (ccontrpar.MatricolaA > 0) whereCond = whereCond + "DatiIscritto.Matricola <=" + ccontrpar.MatricolaA.ToString() + " And ";
                    // A surname alone is compared on the trimmed surname, while a surname with a
                    // first name is compared on the concatenation of trimmed surname and name.
                    // Single quotes are doubled so a name such as D'ANGELO stays inside the SQL
                    // literal.
                    if ((ccontrpar.CognomeDa.ToString().Trim() != "") && (ccontrpar.NomeDa.ToString().Trim() == "")) whereCond = whereCond + "Rtrim(AnagraficaPersona.Cognome) >='" + ccontrpar.CognomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                    if ((ccontrpar.CognomeA.ToString().Trim() != "") && (ccontrpar.NomeA.ToString().Trim() == "")) whereCond = whereCond + "Rtrim(AnagraficaPersona.Cognome) <='" + ccontrpar.CognomeA.ToString().Trim().Replace("'", "''") + "' And ";
                    if (ccontrpar.NomeDa.ToString().Trim() != "") whereCond = whereCond + "Rtrim(AnagraficaPersona.Cognome) + Rtrim(AnagraficaPersona.Nome) >='" + ccontrpar.CognomeDa.ToString().Trim().Replace("'", "''") + ccontrpar.NomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                    if (ccontrpar.NomeA.ToString().Trim() != "") whereCond = whereCond + "Rtrim(AnagraficaPersona.Cognome) + Rtrim(AnagraficaPersona.Nome) <='" + ccontrpar.CognomeA.ToString().Trim().Replace("'", "''") + ccontrpar.NomeA.ToString().Trim().Replace("'", "''") + "' And ";
                    // Index 0 is "all exemptions" and adds no reason filter. Otherwise the
                    // selected id is compared without quotes.
                    if (cbomotivoesonero.SelectedIndex != 0)
                    {
                        whereCond = whereCond + " TipoMotEsoneri.IdMotivoEsonero = " + cbomotivoesonero.SelectedValue.ToString() + " and ";
                    }
                    // ControlloDati turned empty years into "0", so "0" here means no bound on
                    // AnnoEsonero.
                    if (annoda.Text != "0") whereCond = whereCond + "AnnoEsonero >= " + annoda.Text + " And ";
                    if (annoa.Text != "0") whereCond = whereCond + "AnnoEsonero <=" + annoa.Text + " And ";
                    // The insertion-date bounds are compared after isnull, so a row with no
                    // insertion date is compared as an empty string.
                    if (util.IsDate(datainserimentoda.Text, false)) whereCond = whereCond + "isnull(Esoneri.DataInserimentoEsonero,'') >= '" + util.normalize(datainserimentoda.Text, "datetime") + "' And ";
                    if (util.IsDate(datainserimentoa.Text, false)) whereCond = whereCond + " isnull(Esoneri.DataInserimentoEsonero,'') <= '" + util.normalize(datainserimentoa.Text, "datetime") + "' And ";
                    whereCond = whereCond + " isnull(Esoneri.DataDelibera,'') = '" + util.normalize(datadelibera.Text, "datetime") + "'";


                    // The four amount columns come back as float zeros. They are filled in the
                    // loop below, and rows whose computation fails keep their zeros.
                    dtEstrazione = _dataInterface.returnData("Matricola,Cognome,Nome,TipoPosizioneGiuridica,AnnoEsonero,convert(float,0) as Contributo, convert(float,0) as Mora," +
                        "TipoMotEsoneri.IdMotivoEsonero,TipoMotEsoneri.Descrizione, dbo.CNV_DATA_NORMAL(dataInserimentoEsonero) as DataInserimento,convert (float,0) as ContributoEffettivo, convert(float,0) as MoraEffettiva",
                    "Esoneri inner join datiIscritto on Esoneri.IdDatiIscritto = datiIscritto.IdDatiIscritto " +
                                " inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica " +
                                " Inner join TipoMotEsoneri on TipoMotEsoneri.IdMotivoEsonero = Esoneri.IdMotivoEsonero", whereCond, "");
                    // The table name has to be DtEsoneri; it is set on the extraction before the
                    // table is passed to the report.
                    dtEstrazione.TableName = "DtEsoneri";
                    if (dtEstrazione.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtEstrazione.Rows)
                        {
                            try
                            {
                                // The shared parameter object is narrowed to this row's member and
                                // year, and its name filters are cleared. The rest of the loop
                                // reads only the first row of each EseguiControllo result.
                                ccontrpar.MatricolaDa = Convert.ToInt32(dr["matricola"].ToString());
                                ccontrpar.MatricolaA = Convert.ToInt32(dr["matricola"].ToString());
                                ccontrpar.CognomeDa = "";
                                ccontrpar.CognomeA = "";
                                ccontrpar.NomeA = "";
                                ccontrpar.NomeDa = "";
                                ccontrpar.AnnoIniziale = Convert.ToInt16(dr["annoesonero"].ToString());
                                ccontrpar.AnnoFinale = Convert.ToInt16(dr["annoesonero"].ToString());
                                // First computation: all three reasons 7, 8 and 9 are flagged
                                // "off", or only the selected reason when one is chosen in the
                                // combo.
                                if (cbomotivoesonero.SelectedIndex == 0)
                                {
                                    List<DataEntityThier.MyCollection> myc = new List<DataEntityThier.MyCollection>();
                                    myc.Add(new DataEntityThier.MyCollection("7", "off"));
                                    myc.Add(new DataEntityThier.MyCollection("8", "off"));
                                    myc.Add(new DataEntityThier.MyCollection("9", "off"));
                                    ccontrpar.ListEsoneri = myc;
                                }
                                else
                                {
                                    List<DataEntityThier.MyCollection> myc = new List<DataEntityThier.MyCollection>();
                                    myc.Add(new DataEntityThier.MyCollection(cbomotivoesonero.SelectedValue.ToString(), "off"));
                                    ccontrpar.ListEsoneri = myc;
                                }
                                // The result of the first computation is stored according to the
                                // row's reason. Reason 7 fills Contributo and Mora, 9 fills only
                                // Contributo, and 8 fills only Mora; rows with any other reason
                                // keep both at zero.
                                DataTable dtElaborato = ccontrpar.EseguiControllo();
                                if (dr["IdMotivoEsonero"].ToString().Trim().ToLower() == "7" || dr["IdMotivoEsonero"].ToString().Trim().ToLower() == "9")
                                {
                                    dr["Contributo"] = dtElaborato.Rows[0]["ContributoDaPagare"];
                                    if (dr["IdMotivoEsonero"].ToString().Trim().ToLower() == "7") dr["Mora"] = dtElaborato.Rows[0]["MoraDaPagare"];
                                }
                                else
                                {
                                    if (dr["IdMotivoEsonero"].ToString().Trim().ToLower() == "8") dr["Mora"] = dtElaborato.Rows[0]["MoraDaPagare"];
                                }
                                //reset filtro
                                if (cbomotivoesonero.SelectedIndex == 0)
                                {
                                    // Second computation, after the filter reset: no entries when
                                    // all reasons are selected, or the selected reason flagged
                                    // "on". Its amounts always go into ContributoEffettivo and
                                    // MoraEffettiva.
                                    List<DataEntityThier.MyCollection> myc = new List<DataEntityThier.MyCollection>();
                                    ccontrpar.ListEsoneri = myc;
                                }
                                else
                                {
                                    List<DataEntityThier.MyCollection> myc = new List<DataEntityThier.MyCollection>();
                                    myc.Add(new DataEntityThier.MyCollection(cbomotivoesonero.SelectedValue.ToString(), "on"));
                                    ccontrpar.ListEsoneri = myc;
                                }
                                dtElaborato = ccontrpar.EseguiControllo();
                                dr["ContributoEffettivo"] = dtElaborato.Rows[0]["ContributoDaPagare"];
                                dr["MoraEffettiva"] = dtElaborato.Rows[0]["MoraDaPagare"];
                            }
                            catch
                            {
                                // Any failure for one row, such as an empty result from
                                // EseguiControllo, keeps the row in the report with its
                                // description prefixed, and the loop moves on to the next row.
                                dr["Descrizione"] = " ESONERO ERRATO " + dr["Descrizione"].ToString(); 
                            }

                        }

                        // The report folder comes from the AppSettings key "PathReport", prefixed
                        // by Program.prefixTest, so different prefixes can point to different
                        // report folders.
                        cryRpt.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ElencoEsoneriDeliberati.rpt");
                        // The deliberation date is wrapped in single quotes so the Crystal formula
                        // receives it as a string literal.
                        cryRpt.DataDefinition.FormulaFields["DataDelibera"].Text = "'" + datadelibera.Text + "'";
                        cryRpt.SetDataSource(dtEstrazione);
                        ReportViewer NewFormRep = new ReportViewer(cryRpt);
                        NewFormRep.Text = "Elenco di controllo esoneri deliberati";
                        NewFormRep.Show();

                    }
                    else MessageBox.Show("Dati non presenti", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;

                }
            }
        }


        /// <summary>
        /// The batch path creates exemption records: 7 when the computed contribution is nonzero,
        /// otherwise 8 when only the late-payment amount is nonzero. Each outcome is collected into
        /// a log.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            // Runs only when validation passes and the password box matches a fixed value. If
            // validation fails, its own message appears and then "BATCH NON ATTIVO" as well.
            if (ControlloDati() && txtPassword.Text == "<BATCH_PASSWORD>")
            {
                ReportDocument cryRpt = new ReportDocument();
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    string messaggioScarti = "";
                    string tipoEsonero = "";
                    // The parameter object uses the form's ranges as they are, without narrowing
                    // to single rows.
                    ControlloContributivoIscritti ccontrpar = new ControlloContributivoIscritti(Convert.ToDateTime(datacalcolo.Text));
                    CreaCondizioni(ccontrpar);
                    
                    // An empty ListEsoneri is passed, so this single EseguiControllo call covers
                    // the whole selected range.
                    List<DataEntityThier.MyCollection> myc = new List<DataEntityThier.MyCollection>();     
                    ccontrpar.ListEsoneri = myc;
                    DataTable dtElaborato = ccontrpar.EseguiControllo();
                    if (dtElaborato == null || dtElaborato.Rows.Count == 0) MessageBox.Show("Dati non presenti, batch non eseguito", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Examples: ContributoDaPagare 120.5 gives reason 7 whatever the late-payment
                    // amount; contribution 0 with MoraDaPagare 3 gives 8; both 0 gives no insert
                    // and no log line.
                    foreach (DataRow drElab in dtElaborato.Rows)
                    {
                        tipoEsonero = "";
                        if (Convert.ToDouble(drElab["ContributoDaPagare"]) != 0) //se contributo canca i contributi
                        {
                            tipoEsonero = "7";


                        }
                        else
                        {
                            if (Convert.ToDouble(drElab["MoraDaPagare"]) != 0) //se mora so contributo canca le mora
                            {
                                tipoEsonero = "8";
                            }
                        }
                        if (tipoEsonero != "")
                        {
                            try
                            {
                                messaggioScarti = messaggioScarti + "\r\n";
                                // IdDatiIscritto is looked up by the row's registration number;
                                // the first match is used in the insert.
                                DataTable dtDatiiscritto = _dataInterface.returnData("IdDatiIscritto", "datiIscritto", " matricola = " + drElab["matricola"].ToString(), "");
                                if (dtDatiiscritto == null || dtDatiiscritto .Rows .Count== 0 ) 
                                {
                                    // Thrown so the catch below logs this registration number and
                                    // year, and the batch continues with the next row.
                                    throw new Exception("Dati Iscritto non trovati"); 
                               }
                                DataTable dtEsoneri = _dataInterface.returnData("IdDatiIscritto", "datiIscritto", " matricola = " + drElab["matricola"].ToString(), "");
                                // Describes one insert into Esoneri for ModifyTable. It contains
                                // the year, the member id, the deliberation date, deliberation
                                // number 0, the chosen reason and the "from" insertion date, each
                                // value passed through util.normalize.
                                XDocument xDocSessionItem = new XDocument(
                                    new XElement("row",
                                        new XElement("table1",
                                            new XAttribute("name", "Esoneri"),
                                            new XAttribute("action", "insert"),
                                            new XAttribute("primarykeyname", "AnnoEsonero"),
                                            new XAttribute("primarykeytype", "int32"),
                                            new XAttribute("auto", "no"),
                                            new XAttribute("values", ""),
                                            new XElement("itemvalue",
                                                new XAttribute("itemname", "AnnoEsonero"),
                                                new XAttribute("value", util.normalize(drElab["Anno"].ToString(), "int32")),
                                                new XAttribute("type", "int32")

                                            ),
                                            new XElement("itemvalue",
                                                new XAttribute("itemname", "IdDatiIscritto"),
                                                new XAttribute("value", dtDatiiscritto.Rows[0]["IdDatiIscritto"].ToString()),
                                                new XAttribute("type", "int32")

                                            ),
                   
                                            new XElement("itemvalue",
                                                new XAttribute("itemname", "DataDelibera"),
                                                new XAttribute("value",  util.normalize(datadelibera.Text, "datetime")),
                                                new XAttribute("type", "string")
                                            ),
                                            new XElement("itemvalue",
                                                new XAttribute("itemname", "NumeroDelibera"),
                                                new XAttribute("value", util.normalize("0", "int32")),
                                                new XAttribute("type", "int32")
                                            ),
                                            new XElement("itemvalue",
                                                new XAttribute("itemname", "IdMotivoEsonero"),
                                                new XAttribute("value", util.normalize(tipoEsonero, "int32ID")),
                                                new XAttribute("type", "int32")
                                            ),
                                            new XElement("itemvalue",
                                                new XAttribute("itemname", "DataInserimentoEsonero"),
                                                new XAttribute("value", util.normalize(datainserimentoda.Text, "datetime")),
                                                new XAttribute("type", "string")
                                            )
                                        )
                                    )
                                );
                                // The row and Program.idutente are sent to ModifyTable. Its
                                // boolean result decides whether a success or an error line is
                                // logged for this registration number and year.
                                if (_dataInterface.ModifyTable(xDocSessionItem, Program.idutente, "Esoneri"))
                                {
                                    messaggioScarti = messaggioScarti + "\n\n  Matricola " + drElab["Matricola"].ToString() + " inserimento esonero Anno " + drElab["Anno"].ToString() + " tipo= " + tipoEsonero;
                                }
                                else
                                {
                                    messaggioScarti = messaggioScarti + "\n\n  Matricola " + drElab["Matricola"].ToString() + " Anno " + drElab["Anno"].ToString() + " errore inserimento esonero";

                                }

                            }
                            catch (Exception exc1 )
                            {
                                // Exceptions are caught per row, so one failure only adds a log
                                // line and does not stop the batch.
                                messaggioScarti = messaggioScarti + "\n\n  Matricola " + drElab["Matricola"].ToString() + " Anno " + drElab["Anno"].ToString() + exc1.Message;
                            }
                        }

                    }
                    // The log goes to the desktop of the current user profile, under
                    // LogBatchEsoneri followed by a timestamp down to milliseconds, so each run
                    // writes a new file.
                    File.WriteAllText(Environment.GetEnvironmentVariable("userprofile").ToString() +  "\\desktop\\LogBatchEsoneri" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".Txt", messaggioScarti);
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("BATCH TERMINATO CON ESITO POSITIVO", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;

                }
            }
            else MessageBox.Show("BATCH NON ATTIVO", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);    
            
        }

    }
}
