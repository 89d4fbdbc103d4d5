/*
 * Imports cartella identifiers from a semicolon-separated text file into the Ruoli table. The user
 * picks a file with btnDialog, then btnElabora checks that a file is chosen, zeroes the three
 * counter boxes and runs Elabora. Elabora validates the header line, then, for each later line,
 * looks up the Ruoli row by year and tax code and sends an XML update of IdCartella through the
 * shared DataInterface. Lines with no matching row are counted and written to a text file, which
 * is then opened. The other overrides connect the form to the MDI parent's toolbar and help.
 */
using DataEntityThier;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace LanveVel
{
    public class FrmRuoliImportIdCartella : childForm
    {
        /// <summary>
        /// Holds Program.dataSistemaAccesso as text; it is set only when Modifica runs.
        /// </summary>
        private string mDataSistema;
        /// <summary>
        /// Shared data access object: Elabora uses it both for the lookup query and for the
        /// XML-driven update.
        /// </summary>
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        private Hashtable item = new Hashtable();
        /// <summary>
        /// Formats each key and value placed in the update XML through normalize, with a type tag
        /// such as "int32" or "stringID".
        /// </summary>
        private DataEntityThier.UtilitiesSupport util = new DataEntityThier.UtilitiesSupport();
        private DataRow dr;
        private System.ComponentModel.IContainer components = null;

        public FrmRuoliImportIdCartella()
        {
            InitializeComponent();

            //
            // ToolTip
            //
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(btnDialog, "Selezionare il file da importare");
        }

        /// <summary>
        /// Only the "nuovo" mode is handled; the comparison ignores case, and any other Modalita
        /// value does nothing on load.
        /// </summary>
        private void FrmRuoliImportIdCartella_Load(object sender, EventArgs e)
        {
            if (Modalita != string.Empty)
            {
                switch (Modalita.ToLower())
                {
                    case "nuovo":
                        this.Nuovo();
                        break;
                }
            }
        }

        public void Nuovo()
        {
        }

        /// <summary>
        /// Prepares the form for use: it sets the dialog filter to .txt files and resets the
        /// counters. If any step throws, it shows the message and returns false so the caller knows
        /// the form did not load.
        /// </summary>
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            this.impostaCampi();

            try
            {
                mDataSistema = Program.dataSistemaAccesso.ToString();

                openFileDialog1.Filter = "File di testo (*.txt)|*.txt";

                this.PulisciCampi();
            }
            catch (Exception e)
            {
                string messaggio = "Errore nel caricamento della form" + "\r\n";
                MessageBox.Show(messaggio + e.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }

            return true;
        }

        private void impostaCampi()
        {
        }

        /// <summary>
        /// The file name is cleared before the dialog opens, so cancelling leaves txtFile empty and
        /// ControlloDati later refuses to start.
        /// </summary>
        private void btnDialog_Click(object sender, EventArgs e)
        {
            this.txtFile.Text = "";
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.ShowDialog();

            this.txtFile.Text = this.openFileDialog1.FileName;
        }

        private void btnElabora_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ControlloDati())
                {
                    this.PulisciCampi();

                    // Lets the zeroed counters repaint before the import loop, which runs on the
                    // UI thread and blocks it.
                    Application.DoEvents();

                    this.Elabora();
                }
            }
            catch (Exception ex)
            {
                // Errors from Elabora reach this handler with only their message, because Elabora
                // rethrows them as new exceptions.
                MessageBox.Show("Errore durante la fase di elaborazione:" + Environment.NewLine + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool ControlloDati()
        {
            if (this.txtFile.Text.Trim() == "")
            {
                MessageBox.Show("Selezionare un file da importare", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.btnDialog.Focus();
                return false;
            }

            return true;
        }

        private void Elabora()
        {
            int totRighe = 0;
            int totCartelleImportate = 0;
            int totCartelleNonTrovate = 0;

            List<string> cartelleNonTrovateNeiRuoli = new List<string>();
            bool NonTrovato = false;

            string rec;
            string[] recSplit;

            XDocument docAnagrafica = null;
            DataTable dt;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                StreamReader rs = new StreamReader(this.txtFile.Text);

                while ((rec = rs.ReadLine()) != null)
                {
                    // totRighe counts every line read, including the header, so it is 0 only for
                    // the first line.
                    if (totRighe == 0)
                    {
                        //
                        // Si tratta dell'intestazione
                        //
                        if (!this.ControlloIntestazione(rec))
                        {
                            rs.Close();
                            MessageBox.Show("Flusso non compatibile" + Environment.NewLine + "Elaborazione interrotta", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // Fields are taken by fixed position no matter where the header placed its
                        // names, so a line needs at least 17 fields or indexing throws.
                        recSplit = rec.Split(';');
                        //  0 = AnnoRuolo
                        //  2 = KCodiceFiscale
                        //  5 = IdCartella
                        // 16 = DataDecorrenza

                        string annoRuolo = recSplit[0];
                        string codiceFiscale = recSplit[2];
                        string IdCartella = recSplit[5];
                        string DataDecorrenza = recSplit[16];

                        // Special case: a year of 2001 together with that exact decorrenza date is
                        // rewritten to 2000 before the lookup, and also in the not-found list.
                        // Both conversions parse text with the current culture.
                        if (Convert.ToInt16(annoRuolo) == 2001 && Convert.ToDateTime(DataDecorrenza) == Convert.ToDateTime("13/10/1999"))
                        {
                            annoRuolo = "2000";
                        }

                        //
                        //  Cerco il ruolo per il contribuente
                        //
                        dt = new DataTable();
                        // Joins Ruoli to the person's registry data so that the tax code in the
                        // file can be matched against the Ruoli rows for the given year.
                        dt = _dataInterface.returnData(
                            "Ruoli.AnnoRuolo, Ruoli.IdDatiIscritto, AnagraficaPersona.CodiceFiscale, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, Ruoli.IdCartella",
                            "Ruoli Inner Join DatiIscritto On Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                            "Inner Join AnagraficaPersona On DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                            "Ruoli.AnnoRuolo = " + annoRuolo + " And AnagraficaPersona.CodiceFiscale = '" + codiceFiscale.Replace("'", "''") + "'",
                            "");

                        // With no match the line is only recorded as "year taxcode". When several
                        // rows match, only the first one's IdDatiIscritto is used.
                        if (dt.Rows.Count == 0)
                        {
                            NonTrovato = true;

                            cartelleNonTrovateNeiRuoli.Add(annoRuolo + " " + codiceFiscale);
                            totCartelleNonTrovate += 1;
                        }
                        else
                        {
                            //
                            //  Modifica della scheda del ruolo --------------------------------------------
                            //

                            docAnagrafica = new XDocument(
                                new XElement("row",
                                    new XElement("table1",
                                                new XAttribute("name", "Ruoli"),
                                                new XAttribute("action", "update"),
                                                new XAttribute("nkeyaggiuntive", "1"),
                                                new XAttribute("primarykeyname", "AnnoRuolo"),
                                                new XAttribute("primarykeyvalue", this.util.normalize(annoRuolo, "int32")),
                                                new XAttribute("primarykeytype", "int32"),
                                                new XAttribute("primarykeyname1", "IdDatiIscritto"),
                                                new XAttribute("primarykeyvalue1", this.util.normalize(dt.Rows[0]["IdDatiIscritto"].ToString(), "int32")),
                                                new XAttribute("primarykeytype1", "int32"),
                                                new XAttribute("values", ""),
                                                new XElement("itemvalue",

                                                    new XAttribute("itemname", "IdCartella"),
                                                    new XAttribute("value", this.util.normalize(IdCartella, "stringID")),
                                                    new XAttribute("type", "int32")))));

                            // The XML asks for an update of Ruoli keyed by AnnoRuolo plus one
                            // extra key, IdDatiIscritto, and sets the single column IdCartella.
                            // Duplicate lines in the file repeat the update, and each one counts
                            // again as imported.
                            _dataInterface.ModifyTable(docAnagrafica, Program.idutente, "Ruoli");

                            totCartelleImportate += 1;
                        }
                    }

                    totRighe += 1;
                }

                rs.Close();

                // "###,##0" adds the current culture's group separator, so 1234 shows as 1,234
                // under an English culture.
                this.txtNumCartelleNonTrovateNeiRuoli.Text = totCartelleNonTrovate.ToString("###,##0");
                this.txtTotCartelleImportate.Text = totCartelleImportate.ToString("###,##0");
                // Subtracts the header line: a header plus 3 data lines gives totRighe 4, so 3 is
                // shown.
                this.txtTotCartelleProcessate.Text = (totRighe - 1).ToString("###,##0");

                if (NonTrovato)
                {
                    // Overwrites RuoliNonTrovati.txt in the current working directory, then opens
                    // it with the program associated with .txt files.
                    File.WriteAllLines(@"RuoliNonTrovati.txt", cartelleNonTrovateNeiRuoli.ToArray());

                    System.Diagnostics.Process.Start(@"RuoliNonTrovati.txt");
                }                

                MessageBox.Show("Elaborazione terminata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                //---------------------------------------------------------

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early return after a bad header, so the
                // wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Accepts the header if, among its semicolon-separated fields, some field equals each of
        /// the three names exactly, ignoring case. Order and any other fields do not matter, so
        /// "Anno Ruolo;x;CODICE FISCALE;cartella" passes, while "anno ruolo " with a trailing space
        /// does not.
        /// </summary>
        private bool ControlloIntestazione(string rec)
        {
            bool c01 = false;
            bool c02 = false;
            bool c03 = false;

            string[] flds = rec.Split(';');
            foreach (string fld in flds)
            {
                if (!c01) { if (string.Equals(fld, "anno ruolo", StringComparison.InvariantCultureIgnoreCase)) { c01 = true; } }
                if (!c02) { if (string.Equals(fld, "codice fiscale", StringComparison.InvariantCultureIgnoreCase)) { c02 = true; } }
                if (!c03) { if (string.Equals(fld, "cartella", StringComparison.InvariantCultureIgnoreCase)) { c03 = true; } }
            }

            if (c01 && c02 && c03)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Called both when the form loads and before each import, so the boxes show only the
        /// latest run.
        /// </summary>
        private void PulisciCampi()
        {
            this.txtNumCartelleNonTrovateNeiRuoli.Text = "0";
            this.txtTotCartelleImportate.Text = "0";
            this.txtTotCartelleProcessate.Text = "0";
        }

        /// <summary>
        /// Empties the shared item table.
        /// </summary>
        private void impostaHashTableCampi()
        {
            this.item.Clear();
        }

        public override bool Salva()
        {
            return true;
        }

        public override void HelpTopic()
        {
            // Opens the help file at the topic whose id is the integer value of
            // menuTopic.iscritti, written as text.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.iscritti).ToString());
        }

        public override bool Elimina()
        {
            return true;
        }

        /// <summary>
        /// Disables every toolbar item first, then turns close, print and help back on. Save and
        /// delete depend on the user's roles for "Importazione IdCartella da flusso". The cast
        /// assumes the MDI parent is an mdiForm.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }

            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = (new LevelSecurityUser("Importazione IdCartella da flusso", Program.userRoles)).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = (new LevelSecurityUser("Importazione IdCartella da flusso", Program.userRoles)).UserEnable;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnDialog = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnElabora = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTotCartelleProcessate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotCartelleImportate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNumCartelleNonTrovateNeiRuoli = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnDialog
            // 
            this.btnDialog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDialog.Location = new System.Drawing.Point(251, 95);
            this.btnDialog.Name = "btnDialog";
            this.btnDialog.Size = new System.Drawing.Size(162, 28);
            this.btnDialog.TabIndex = 2;
            this.btnDialog.Text = "Seleziona";
            this.btnDialog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDialog.UseVisualStyleBackColor = false;
            this.btnDialog.Click += new System.EventHandler(this.btnDialog_Click);
            // 
            // txtFile
            // 
            this.txtFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFile.Location = new System.Drawing.Point(21, 43);
            this.txtFile.MaxLength = 255;
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(622, 21);
            this.txtFile.TabIndex = 1;
            // 
            // btnElabora
            // 
            this.btnElabora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnElabora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnElabora.Location = new System.Drawing.Point(251, 225);
            this.btnElabora.Name = "btnElabora";
            this.btnElabora.Size = new System.Drawing.Size(162, 28);
            this.btnElabora.TabIndex = 9;
            this.btnElabora.Text = "Avvia importazione";
            this.btnElabora.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnElabora.UseVisualStyleBackColor = false;
            this.btnElabora.Click += new System.EventHandler(this.btnElabora_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(77, 465);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(157, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "Tot. cartelle processate";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtTotCartelleProcessate
            // 
            this.txtTotCartelleProcessate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotCartelleProcessate.Location = new System.Drawing.Point(434, 465);
            this.txtTotCartelleProcessate.MaxLength = 255;
            this.txtTotCartelleProcessate.Name = "txtTotCartelleProcessate";
            this.txtTotCartelleProcessate.ReadOnly = true;
            this.txtTotCartelleProcessate.Size = new System.Drawing.Size(113, 21);
            this.txtTotCartelleProcessate.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(77, 438);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(148, 15);
            this.label4.TabIndex = 16;
            this.label4.Text = "Tot. cartelle importate";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtTotCartelleImportate
            // 
            this.txtTotCartelleImportate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotCartelleImportate.Location = new System.Drawing.Point(434, 438);
            this.txtTotCartelleImportate.MaxLength = 255;
            this.txtTotCartelleImportate.Name = "txtTotCartelleImportate";
            this.txtTotCartelleImportate.ReadOnly = true;
            this.txtTotCartelleImportate.Size = new System.Drawing.Size(113, 21);
            this.txtTotCartelleImportate.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(77, 411);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(318, 15);
            this.label6.TabIndex = 18;
            this.label6.Text = "Tot. cartelle non trovate nei ruoli (non importate)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtNumCartelleNonTrovateNeiRuoli
            // 
            this.txtNumCartelleNonTrovateNeiRuoli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumCartelleNonTrovateNeiRuoli.Location = new System.Drawing.Point(434, 411);
            this.txtNumCartelleNonTrovateNeiRuoli.MaxLength = 255;
            this.txtNumCartelleNonTrovateNeiRuoli.Name = "txtNumCartelleNonTrovateNeiRuoli";
            this.txtNumCartelleNonTrovateNeiRuoli.ReadOnly = true;
            this.txtNumCartelleNonTrovateNeiRuoli.Size = new System.Drawing.Size(113, 21);
            this.txtNumCartelleNonTrovateNeiRuoli.TabIndex = 14;
            // 
            // FrmRuoliImportIdCartella
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNumCartelleNonTrovateNeiRuoli);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTotCartelleImportate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTotCartelleProcessate);
            this.Controls.Add(this.btnElabora);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnDialog);
            this.Name = "FrmRuoliImportIdCartella";
            this.Text = "Importazione IdCartella";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OpenFileDialog openFileDialog1;
        private Button btnDialog;
        private TextBox txtFile;
        private Button btnElabora;
        private Label label5;
        private TextBox txtTotCartelleProcessate;
        private Label label4;
        private TextBox txtTotCartelleImportate;
        private Label label6;
        private TextBox txtNumCartelleNonTrovateNeiRuoli;
    }
}
