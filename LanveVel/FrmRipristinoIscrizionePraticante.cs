/*
 * Restores the registration of a cancelled trainee from a Windows Forms child window. Modifica
 * loads the selected grid row through RipristinoIscrizionePraticante.query. It rejects records
 * whose legal position fails SePGCongruente, then fills the locked personal fields and both
 * position combos. Salva validates through ControlloDati, asks for confirmation and, in "modifica"
 * mode, calls Insert, which turns the field hashtable into XML and passes it to ModifyTable; it
 * then creates a workflow notification and refreshes the opener grid. Validation and insert both
 * rebuild the shared item hashtable from the private fields, so Modifica must have loaded them
 * before saving.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using RenviFen;

namespace LanveVel
{
    public class FrmRipristinoIscrizionePraticante : LanveVel.childForm
    {
        /// <summary>
        /// Releases the designer container, when one was created, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The date boxes use the mask "00/00/0000" with DateTime as validating
        /// type, and matricola accepts up to six digits. The datasospensione box is hidden and out
        /// of the tab order; it only carries the last suspension date.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboposizionegiuridica = new System.Windows.Forms.ComboBox();
            this.datanascita = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sessom = new System.Windows.Forms.RadioButton();
            this.sessof = new System.Windows.Forms.RadioButton();
            this.codicefiscale = new System.Windows.Forms.TextBox();
            this.ananome = new System.Windows.Forms.TextBox();
            this.anacognome = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.matricola = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.datadecorrenzaiscrizione = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboposizionecorrente = new System.Windows.Forms.ComboBox();
            this.lblsospensionerevoca = new System.Windows.Forms.Label();
            this.datasospensioneripresa = new System.Windows.Forms.MaskedTextBox();
            this.datasospensione = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.cboposizionegiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionegiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionegiuridica.FormattingEnabled = true;
            this.cboposizionegiuridica.Location = new System.Drawing.Point(225, 278);
            this.cboposizionegiuridica.Name = "cboposizionegiuridica";
            this.cboposizionegiuridica.Size = new System.Drawing.Size(276, 23);
            this.cboposizionegiuridica.TabIndex = 10;
            this.datanascita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datanascita.Location = new System.Drawing.Point(506, 69);
            this.datanascita.Mask = "00/00/0000";
            this.datanascita.Name = "datanascita";
            this.datanascita.Size = new System.Drawing.Size(81, 20);
            this.datanascita.TabIndex = 6;
            this.datanascita.ValidatingType = typeof(System.DateTime);
            this.groupBox1.Controls.Add(this.sessom);
            this.groupBox1.Controls.Add(this.sessof);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(149, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(143, 33);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.sessom.AutoSize = true;
            this.sessom.Location = new System.Drawing.Point(28, 11);
            this.sessom.Name = "sessom";
            this.sessom.Size = new System.Drawing.Size(37, 19);
            this.sessom.TabIndex = 0;
            this.sessom.TabStop = true;
            this.sessom.Text = "M";
            this.sessom.UseVisualStyleBackColor = true;
            this.sessof.AutoSize = true;
            this.sessof.Location = new System.Drawing.Point(85, 11);
            this.sessof.Name = "sessof";
            this.sessof.Size = new System.Drawing.Size(33, 19);
            this.sessof.TabIndex = 1;
            this.sessof.TabStop = true;
            this.sessof.Text = "F";
            this.sessof.UseVisualStyleBackColor = true;
            this.codicefiscale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.codicefiscale.Location = new System.Drawing.Point(320, 69);
            this.codicefiscale.MaxLength = 16;
            this.codicefiscale.Name = "codicefiscale";
            this.codicefiscale.Size = new System.Drawing.Size(155, 21);
            this.codicefiscale.TabIndex = 5;
            this.ananome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ananome.Location = new System.Drawing.Point(149, 37);
            this.ananome.MaxLength = 255;
            this.ananome.Name = "ananome";
            this.ananome.Size = new System.Drawing.Size(438, 21);
            this.ananome.TabIndex = 3;
            this.anacognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anacognome.Location = new System.Drawing.Point(149, 10);
            this.anacognome.MaxLength = 255;
            this.anacognome.Name = "anacognome";
            this.anacognome.Size = new System.Drawing.Size(438, 21);
            this.anacognome.TabIndex = 2;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(7, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Praticante";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.matricola.Location = new System.Drawing.Point(85, 10);
            this.matricola.Mask = "999999";
            this.matricola.Name = "matricola";
            this.matricola.Size = new System.Drawing.Size(58, 20);
            this.matricola.TabIndex = 1;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(94, 281);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 15);
            this.label16.TabIndex = 11;
            this.label16.Text = "Nuova Posizione";
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(92, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "Data inizio Tirocinio";
            this.datadecorrenzaiscrizione.Location = new System.Drawing.Point(225, 120);
            this.datadecorrenzaiscrizione.Mask = "00/00/0000";
            this.datadecorrenzaiscrizione.Name = "datadecorrenzaiscrizione";
            this.datadecorrenzaiscrizione.Size = new System.Drawing.Size(81, 20);
            this.datadecorrenzaiscrizione.TabIndex = 7;
            this.datadecorrenzaiscrizione.ValidatingType = typeof(System.DateTime);
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(92, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 15);
            this.label5.TabIndex = 27;
            this.label5.Text = "Posizione corrente";
            this.cboposizionecorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboposizionecorrente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboposizionecorrente.FormattingEnabled = true;
            this.cboposizionecorrente.Location = new System.Drawing.Point(225, 176);
            this.cboposizionecorrente.Name = "cboposizionecorrente";
            this.cboposizionecorrente.Size = new System.Drawing.Size(278, 23);
            this.cboposizionecorrente.TabIndex = 8;
            this.lblsospensionerevoca.AutoSize = true;
            this.lblsospensionerevoca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsospensionerevoca.Location = new System.Drawing.Point(92, 231);
            this.lblsospensionerevoca.Name = "lblsospensionerevoca";
            this.lblsospensionerevoca.Size = new System.Drawing.Size(94, 15);
            this.lblsospensionerevoca.TabIndex = 28;
            this.lblsospensionerevoca.Text = "Data delibera";
            this.datasospensioneripresa.Location = new System.Drawing.Point(225, 230);
            this.datasospensioneripresa.Mask = "00/00/0000";
            this.datasospensioneripresa.Name = "datasospensioneripresa";
            this.datasospensioneripresa.Size = new System.Drawing.Size(81, 20);
            this.datasospensioneripresa.TabIndex = 9;
            this.datasospensioneripresa.ValidatingType = typeof(System.DateTime);
            this.datasospensione.Location = new System.Drawing.Point(358, 231);
            this.datasospensione.Mask = "00/00/0000";
            this.datasospensione.Name = "datasospensione";
            this.datasospensione.Size = new System.Drawing.Size(81, 20);
            this.datasospensione.TabIndex = 30;
            this.datasospensione.TabStop = false;
            this.datasospensione.ValidatingType = typeof(System.DateTime);
            this.datasospensione.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(670, 440);
            this.Controls.Add(this.datasospensione);
            this.Controls.Add(this.lblsospensionerevoca);
            this.Controls.Add(this.datasospensioneripresa);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboposizionecorrente);
            this.Controls.Add(this.datadecorrenzaiscrizione);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.matricola);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.datanascita);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.codicefiscale);
            this.Controls.Add(this.ananome);
            this.Controls.Add(this.anacognome);
            this.Controls.Add(this.cboposizionegiuridica);
            this.Name = "FrmRipristinoIscrizionePraticante";
            this.Text = "Ripristino Iscrizione Praticante";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Persistence gateway used by Insert to send the generated XML document.
        /// </summary>
        private DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();

        private System.Windows.Forms.ComboBox cboposizionegiuridica;
        private System.Windows.Forms.MaskedTextBox datanascita;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton sessom;
        private System.Windows.Forms.RadioButton sessof;
        private System.Windows.Forms.TextBox codicefiscale;
        private System.Windows.Forms.TextBox ananome;
        private System.Windows.Forms.TextBox anacognome;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox matricola;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox datadecorrenzaiscrizione;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboposizionecorrente;
        private System.Windows.Forms.Label lblsospensionerevoca;
        private System.Windows.Forms.MaskedTextBox datasospensioneripresa;
        private System.Windows.Forms.MaskedTextBox datasospensione;
        /// <summary>
        /// Key/value bag shared by ControlloDati and Insert; impostaHashTableCampi rebuilds it on
        /// every call.
        /// </summary>
        private Hashtable item = new Hashtable();
        private DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();

        /// <summary>
        /// Identifiers and dates loaded by Modifica from the selected record; impostaHashTableCampi
        /// reads them when saving.
        /// </summary>
        private int mIdAnagrafica;
        private int mIdDatiIscritto;
        private string mPosizioneCorr;
        private string mDataSistema;
        private string mDataDecorrenzaultimaSospensione;
        private string mDataRichiesta;
        /// <summary>
        /// Nothing in this class assigns it, so it is sent as 0, and as an int rather than a string
        /// like the other fields.
        /// </summary>
        private int    mProgVarGiuriP = 0;
        /// <summary>
        /// Row returned by the "PratCancellato" query; Modifica reads every displayed value from
        /// it.
        /// </summary>
        private DataRow dr;

        public FrmRipristinoIscrizionePraticante()
        {
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispatches on Modalita case-insensitively and handles only "nuovo"; edit mode gets its
        /// data through Modifica instead.
        /// </summary>
        private void FrmRipristinoIscrizionePraticante_Load(object sender, EventArgs e)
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

        /// <summary>
        /// Makes the identity fields read-only so that only the resolution date and the new
        /// position can be edited. Focus then moves to the resolution date.
        /// </summary>
        private void impostaCampi()
        {
            matricola.ReadOnly = true;
            anacognome.ReadOnly = true;
            ananome.ReadOnly = true;
            codicefiscale.ReadOnly = true;
            sessof.Enabled = false;
            sessom.Enabled = false;
            datanascita.ReadOnly = true;
            datadecorrenzaiscrizione.ReadOnly = true;
            groupBox1.Enabled = false;
            datasospensioneripresa.Focus();
        }

        /// <summary>
        /// Returns false only when loading throws. An incompatible position still returns true
        /// after the form has been closed.
        /// </summary>
        public override Boolean Modifica(DataGridViewRow recordDaModificare)
        {

            DataEntityThier.UtilitiesSupport UtilitiesSupport = new DataEntityThier.UtilitiesSupport();

            impostaCampi();

            try
            {
                // The first grid cell must hold the trainee-data id; a non-numeric or null value
                // throws and ends in the catch block.
                mIdDatiIscritto = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                DataEntityThier.RipristinoIscrizionePraticante elmTiro = new DataEntityThier.RipristinoIscrizionePraticante();
                dr = elmTiro.query("PratCancellato", "DatiPraticante.IdDatiPraticante = " + recordDaModificare.Cells[0].Value.ToString());
                //verifico la P.g del richiesta
                DataEntityThier.Algorithms algorithms = new DataEntityThier.Algorithms();
                // The check key names this procedure. Per the message, only trainees whose
                // position is CP can be restored.
                if (!algorithms.SePGCongruente(dr["tipoposizionegiuridica"].ToString(), "ripristinoiscrizionepraticante"))
                {
                    MessageBox.Show("Il richiedente ha una posizione incompatibile con il tipo di provvedimento. E' possibile ripristinare la posizione IP solo per i praticanti cancellati CP", "Errore Validazione Posizione");
                    // The form is disposed first; OpenerForm and GridChoice are still read
                    // afterwards to refresh the calling grid.
                    this.Dispose();
                    if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    return true;
                }
                //fine verifica pg            
                mDataSistema = Program.dataSistemaAccesso.ToString();
                mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
                datadecorrenzaiscrizione.Text = dr["datadecorrenzaIscrizione"].ToString();
                mDataDecorrenzaultimaSospensione = dr["datadecorrenzasospensione"].ToString();
                mDataRichiesta = dr["DataRichiesta"].ToString();
                mPosizioneCorr = dr["tipoposizionegiuridica"].ToString();
                matricola.Text = dr["matricola"].ToString();
                anacognome.Text = dr["cognome"].ToString();
                ananome.Text = dr["nome"].ToString();
                codicefiscale.Text = dr["codicefiscale"].ToString();
                datanascita.Text = dr["datanascita"].ToString();
                // Compared in upper case, so "m" and "f" also match; any other value leaves both
                // radio buttons unchecked.
                if (dr["sesso"].ToString().ToUpper() == "M") sessom.Checked = true;
                else if (dr["sesso"].ToString().ToUpper() == "F") sessof.Checked = true;
                // Must run after mPosizioneCorr is set, because the combo contents are chosen from
                // it.
                CaricaCboPosizioneGiuridica();
                // Puts the last suspension date into the hidden box, so the value is also present
                // among the form's controls.
                datasospensione.Text = dr["datadecorrenzasospensione"].ToString();
            }
            catch (Exception ex)
            {
                string messaggio = "Errore sql nel caricamento dei dati\r\n";
                System.Windows.Forms.MessageBox.Show(messaggio + ex.Message,
                    this.Text, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            finally
            {

            }
            return true;

        }

        /// <summary>
        /// Clear comes first because Hashtable.Add throws on a duplicate key, and this method runs
        /// in both validation and insert. Calling ToString on a string field that Modifica never
        /// set throws NullReferenceException. The controls are then merged in by setHashTableItem,
        /// whose result replaces item.
        /// </summary>
        private void impostaHashTableCampi()
        {
            item.Clear();
            item.Add("mIdDatiIscritto", mIdDatiIscritto.ToString());
            item.Add("mDataSistema", mDataSistema.ToString());
            item.Add("mPosizioneCorr", mPosizioneCorr.ToString());
            item.Add("mDataDecorrenzaultimaSospensione", mDataDecorrenzaultimaSospensione.ToString());
            item.Add("mDataRichiesta", mDataRichiesta.ToString());
            // The key differs from the field name, and its value is an int.
            item.Add("mProgVarGiuriPrat", mProgVarGiuriP);
            item = utilitiesSupport.setHashTableItem(item, this.Controls, false);
        }

        /// <summary>
        /// Always returns true, whatever the outcome. Only "modifica" mode writes anything; other
        /// modes just validate and ask for confirmation.
        /// </summary>
        public override Boolean Salva()
        {
            //La funzione effettua solo la validazione dati
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    switch (Modalita.ToLower())
                    {
                        case "modifica":

                            if (Insert())
                            {
                                try
                                {
                                    // Converting the matricola text to an int throws on an empty
                                    // box. That exception, like any failure while creating the
                                    // notification, is shown here and does not undo the insert.
                                    DataEntityThier.CreaNotificaWorkFlow notify = new DataEntityThier.CreaNotificaWorkFlow("Ripristino posizione Iscrittiva Praticante", Convert.ToInt32(matricola.Text), Program.idutente, "");
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                this.Dispose();
                                // When the form was not opened from the grid, the user is asked to
                                // refresh the main grid by hand.
                                if (OpenerForm.Name == "frmGrid") ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                                else
                                {
                                    MessageBox.Show("Riaggiornare la griglia principale per acquisire i cambiamenti della P.G", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            break;
                    }
                }
            }
            return true;
        }

        public override void HelpTopic()
        {
            // The help topic id is the integer value of the context enum member, passed as a
            // string.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.Contest.RIPRISTINO_ISCRIZIONE_PRATICANTE).ToString());
        }

        public override Boolean Elimina()
        {
            return true;
        }

        /// <summary>
        /// Delegates the rules to controlloDati. On failure it shows the message and focuses the
        /// control named by nomeCampoFocus.
        /// </summary>
        private Boolean ControlloDati()
        {
            DataEntityThier.RipristinoIscrizionePraticante elemento = new DataEntityThier.RipristinoIscrizionePraticante();

            impostaHashTableCampi();

            if (elemento.controlloDati(item, out string messaggio, out string nomeCampoFocus, out Boolean erroreInCampi))
            {
                return true;
            }
            else
            {
                MessageBox.Show(messaggio, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                //performo il focus sul campo
                foreach (Control ctrl in this.Controls)
                {
                    // Searches only top-level controls and the direct children of group boxes. A
                    // name at any deeper level gets no focus.
                    if (ctrl is GroupBox)
                    {
                        foreach (Control ctrl2 in ctrl.Controls)
                        {
                            if (ctrl2.Name == nomeCampoFocus)
                            {
                                ctrl2.Focus();
                            }
                        }

                    }
                    else
                    {
                        if (ctrl.Name == nomeCampoFocus)
                        {
                            ctrl.Focus();
                        }
                    }
                }
                return false;
            }

        }

        /// <summary>
        /// Returns true only when XML generation and ModifyTable both succeed. A false from
        /// ModifyTable shows no message here; exceptions are reported and return false.
        /// </summary>
        private Boolean Insert()
        {
            try
            {
                DataEntityThier.RipristinoIscrizionePraticante elemento = new DataEntityThier.RipristinoIscrizionePraticante();

                impostaHashTableCampi();

                if (elemento.generaXmlInsert(item, out XDocument docXMLContratto, out string errore))
                {
                    if ((_dataInterface.ModifyTable(docXMLContratto, Program.idutente, "RipristinoIscrizionePraticante")))
                    {
                        return true;
                    }
                }
                else MessageBox.Show(errore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ripristino Iscrizione Praticante", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private Boolean Aggiorna()
        {
            return false;
        }

        /// <summary>
        /// Disables every main toolbar button, then re-enables close, print and help. Save and
        /// delete depend on the user's roles for the "Ripristino posizione Iscrittiva" function.
        /// The loop variable hides the item field inside the loop.
        /// </summary>
        public override void setToolBarButtons()
        {
            foreach (ToolStripItem item in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                item.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("Ripristino posizione Iscrittiva", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new DataEntityThier.LevelSecurityUser("Ripristino posizione Iscrittiva", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        /// <summary>
        /// The new-position list depends on the current position: only "CP" (after trimming and
        /// upper-casing) gets a data source, filtered to level 9 entries used in the register. Any
        /// other value leaves that list without a data source. Setting SelectedIndex to 0 on an
        /// empty combo throws ArgumentOutOfRangeException, which the catch reports.
        /// </summary>
        private void CaricaCboPosizioneGiuridica()
        {
            DataEntityThier.CaricaComboBox caricaCombo;
            string messaggioerr;
            try
            {
                cboposizionegiuridica.Items.Clear();
                caricaCombo = new DataEntityThier.CaricaComboBox();
                //elenco le pg disponibili
                switch (mPosizioneCorr.ToUpper().Trim())
                {
                    case "CP":
                        cboposizionegiuridica.DataSource = caricaCombo.CboTipoPosizioneGiuridica("utilizzoregistro <> 0 and livello = 9"); //P.G CP
                        break;
                }
                cboposizionegiuridica.ValueMember = "getKey";
                cboposizionegiuridica.DisplayMember = "getValue";
                cboposizionegiuridica.SelectedIndex = 0;
                //carico P.g corrente
                cboposizionecorrente.Items.Clear();
                // Matches the current position case-insensitively. Single quotes are doubled so
                // the value stays inside the SQL string literal, for example O'X becomes O''X.
                cboposizionecorrente.DataSource = caricaCombo.CboTipoPosizioneGiuridica("UPPER(TipoPosizioneGiuridica) = '" + mPosizioneCorr.Trim().ToUpper().Replace("'", "''") + "'");
                cboposizionecorrente.ValueMember = "getKey";
                cboposizionecorrente.DisplayMember = "getValue";
                // Selects the first matching position, which is expected to be the only one.
                cboposizionecorrente.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                messaggioerr = "Errore sql nel caricamento posizione giuridiche\r\n";
                System.Windows.Forms.MessageBox.Show(messaggioerr + ex.Message,
                    this.Text, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
