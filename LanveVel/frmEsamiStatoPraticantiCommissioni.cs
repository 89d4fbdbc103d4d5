/*
 * Dialog that assigns one commission number to a range of state-exam candidates within a session.
 * Modifica loads the session id, year, progressive and description from the selected grid row and
 * locks those fields; the user then enters an optional surname/name range and the commission
 * number. Salva checks the input with ControlloDati, runs two queries in ElaboraRicerca (the
 * chosen range and the whole session), and asks for confirmation with a message describing the
 * range. Aggiorna then packs the selected rows and the number into the item hashtable, turns them
 * into an XML update and sends it to the database. On success the form disposes itself and
 * refreshes the opener grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataEntityThier;
using Microsoft.Win32;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace LanveVel 
{
	public class FrmEsamiStatoPraticantiCommissioni : childForm
    {
        /// <summary>
        /// Holds the parameters for generaXmlUpdate, rebuilt on each save: the selected rows under
        /// dtDettaglio and the commission number under NumCommissione.
        /// </summary>
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        /// <summary>
        /// Session key read from the first cell of the row passed to Modifica; it stays zero until
        /// then.
        /// </summary>
        private int mIdTesta = 0;
        DataRow dr = null;
        private MaskedTextBox Progressivo;
        private MaskedTextBox Anno;
        private Label label1;
        private Label label3;
        private Label label4;
        private TextBox nomea;
        private TextBox cognomea;
        private TextBox nomeda;
        private Label lblCognome;
        private TextBox cognomeda;
        private TextBox Descrizione;
        private Label label2;
        UtilitiesSupport util = new UtilitiesSupport();
        DataInterface _dataInterface = new DataInterface();
        private Label label37;
        /// <summary>
        /// Candidates matching the session plus the name range, ordered by Cognome, Nome.
        /// </summary>
        DataTable mDtSelect = null;
        /// <summary>
        /// Every candidate of the session; used only to tell whether the range covers the whole
        /// session.
        /// </summary>
        DataTable mDtSessione = null;
        private MaskedTextBox NumComm;

        public FrmEsamiStatoPraticantiCommissioni()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

        private void FrmEsamiStatoPraticantiCommissioni_Load(object sender, EventArgs e)
        {
            // Modalita is compared case-insensitively; only nuovo has a branch, and Nuovo has an
            // empty body.
            if (this.Modalita != String.Empty)
            {
                switch (this.Modalita.ToLower())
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

        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            // This must run first because it resets mIdTesta to zero, which would otherwise
            // overwrite the value read next.
            this.impostaCampi();
            try
            {
                // The expected cell order is id, year, progressive, description. A null cell value
                // or a non-numeric id throws here, and the catch reports it and returns false.
                mIdTesta = Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());
                this.Anno.Text = recordDaModificare.Cells[1].Value.ToString();
                this.Progressivo.Text = recordDaModificare.Cells[2].Value.ToString();
                this.Descrizione.Text = recordDaModificare.Cells[3].Value.ToString();
               

            }
            catch (Exception err)
            {
                System.String Descrizione = "Errore nel caricamento dei dati\r\n";
                MessageBox.Show(Descrizione + err.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
            }

            return true;
        }

        private void impostaCampi()
        {
            mIdTesta = 0;

            // Year and progressive are locked so that the filters built on save use exactly the
            // session that was loaded.
            this.Anno.Enabled = false;
            this.Progressivo.Enabled = false;
            this.Descrizione.Enabled = false;
        }

        private bool ControlloDati()
        {
            // CompareTo is culture-sensitive and rejects a lower surname that sorts after the
            // upper one. Any non-empty text compares greater than an empty string, so filling only
            // the lower surname also fails: ROSSI against an empty upper bound gives a positive
            // result.
            if (this.cognomeda.Text.Trim().CompareTo(cognomea.Text.Trim()) > 0)
            {
				MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }

            else if (this.nomeda.Text.ToString().Trim() != "" && this.cognomeda.Text.ToString().Trim() == "")
            {
                MessageBox.Show("Se si digita il nome dal, digitare anche il cognome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomeda.Focus();
                return false;
            }
            else if (this.nomea.Text.ToString().Trim() != "" && this.cognomea.Text.ToString().Trim() == "")
            {
                MessageBox.Show("Se si digita il nome al, digitare anche il cognome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cognomea.Focus();
                return false;
            }

            // Once the lower bound is a full surname and name pair, a given upper surname also
            // needs its name, so both ends are compared as concatenated Cognome+Nome.
            if (this.cognomeda.Text.ToString().Trim() != "" && nomeda.Text.ToString().Trim() != "")
            {
                if (this.cognomea.Text.ToString().Trim() != "" && this.nomea.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome dal, digitare anche il nome al", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nomea.Focus();
                    return false;
                }
            }

            if (this.cognomea.Text.ToString().Trim() != "" && nomea.Text.ToString().Trim() != "")
            {
                if (this.cognomeda.Text.ToString().Trim() != "" && this.nomeda.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Se si digita il nome al, digitare anche il nome dal", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    nomeda.Focus();
                    return false;
                }
            }

            // The commission number is the only mandatory field; the name range may be left empty.
            if (NumComm.Text.Trim() == "")
            {
				MessageBox.Show("Digitare un numero commissione !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                NumComm.Focus();
                return false;
            }

            return true;
        }

        private void ElaboraRicerca()
        {
            //IMPOSTAZIONI FILTRI
            //----------------------
            string strFiltro1 = "";
            // Every clause ends in " And " so the last one can be cut off the same way at the end.
            // Year and progressive go in unquoted, taken from the digit-masked boxes.
            strFiltro1 = "Anno = " + this.Anno.Text + " And Progressivo = " + this.Progressivo.Text + " And ";

			// The surname alone is compared when no name comes with it; quotes are doubled to keep
			// the SQL literal intact.
			if (this.cognomeda.Text.Trim() != "" && this.nomeda.Text.Trim() == "")
                strFiltro1 = strFiltro1 + "Rtrim(Cognome) >= '" + this.cognomeda.Text.Trim().Replace("'", "''") + "' And ";

			if (this.cognomea.Text.Trim() != "" && this.nomea.Text.Trim() == "")
                strFiltro1 = strFiltro1 + "Rtrim(Cognome) <= '" + this.cognomea.Text.Trim().Replace("'", "''") + "' And ";

            // With both parts given, the bound is their concatenation; for example, ROSSI and
            // MARIO give Rtrim(Cognome) + Rtrim(Nome) >= 'ROSSIMARIO'.
            if (this.nomeda.Text.Trim() != "" && this.cognomeda.Text.Trim() != "")
                strFiltro1 = strFiltro1 + "Rtrim(Cognome) + Rtrim(Nome) >= '" + this.cognomeda.Text.Trim().Replace("'", "''") + this.nomeda.Text.Trim().Replace("'", "''") + "' And ";

            if (this.nomea.Text.Trim() != "" && this.cognomea.Text.Trim() != "")
                strFiltro1 = strFiltro1 + "Rtrim(Cognome) + Rtrim(Nome) <= '" + this.cognomea.Text.Trim().Replace("'", "''") + this.nomea.Text.Trim().Replace("'", "''") + "' And ";

            // Drops the trailing five-character " And "; for example, with no range the filter
            // becomes "Anno = 2020 And Progressivo = 3".
            strFiltro1 = strFiltro1.Substring(0, strFiltro1.Length - 5);

            mDtSelect = new DataTable();
            this.mDtSelect = _dataInterface.returnData("*", "ViewCandidatiEffettiviEsami", strFiltro1, "Cognome, Nome");

            // Same session without the range, used for the row-count comparison in Salva.
            strFiltro1 = "Anno = " + this.Anno.Text + " And Progressivo = " + this.Progressivo.Text;
            mDtSessione = new DataTable();
            this.mDtSessione = _dataInterface.returnData("*", "ViewCandidatiEffettiviEsami", strFiltro1, "Cognome, Nome");
        }

        /// <summary>
        /// Returns true on every path, including failed validation, an empty selection and a
        /// declined confirmation.
        /// </summary>
        public override bool Salva()
        {
            if (ControlloDati())
            {
                ElaboraRicerca();

                string sValidazione = "";
                string nominativi = "";

                // An empty selection ends the save with only a warning and no update.
                if (this.mDtSelect.Rows.Count == 0)
                {
                    MessageBox.Show("Nessun nominativo trovato per la selezione !", this.Text.ToUpper(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }

                // Equal counts mean the range selected the whole session, so the prompt asks about
                // all candidates.
                if (this.mDtSelect.Rows.Count == this.mDtSessione.Rows.Count)
                {
                    sValidazione = "Conferma elaborazione per tutti i candidati della sessione ?";
                }
                else
                {
                    // Rows come sorted by Cognome, Nome, so the first and last rows name the ends
                    // of the range, giving a prompt such as "Conferma elaborazione da BIANCHI LUCA
                    // a VERDI ANNA ?".
                    var primo = this.mDtSelect.AsEnumerable().Take(1).CopyToDataTable();                   
                    var ultimo = this.mDtSelect.AsEnumerable().Reverse().Take(1).CopyToDataTable();

                    nominativi = " da " + primo.Rows[0]["Cognome"].ToString().Trim() + " " + primo.Rows[0]["Nome"].ToString().Trim();
                    nominativi = nominativi + " a " + ultimo.Rows[0]["Cognome"].ToString().Trim() + " " + ultimo.Rows[0]["Nome"].ToString().Trim() + " ?";
                    sValidazione = "Conferma elaborazione" + nominativi;
                }

                object value = MessageBox.Show(sValidazione, "Conferma", MessageBoxButtons.YesNo);
                if (value is DialogResult && (DialogResult)value == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (Aggiorna())
                    {
                        // The form is disposed before the opener grid is refreshed, and the
                        // refresh happens only when the opener is named frmGrid.
                        this.Dispose();
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
                    }

                    Cursor.Current = Cursors.Default;
                    return true;
                }
            }
            return true;
        }

        private Boolean Aggiorna()
        {
            try
            {
                // Returns true only when generaXmlUpdate validates and ModifyTable succeeds. A
                // refused database update returns false without a message, a validation failure
                // shows its text, and exceptions are shown and return false.
                var esitoEntity = new EsamiStatoPraticantiCommissioni();
                XDocument doc = null;
                var valid = "";
                // This must run before generaXmlUpdate, which reads the rows and the number from
                // item.
                impostaHashTableCampi();
                if (esitoEntity.generaXmlUpdate(item, dr, out doc, out valid))
                {
                    //Eseguo la modifica nel database
                    if (_dataInterface.ModifyTable(doc, Program.idutente, "EsamiStatoPraticantiCommissioni"))
                    {
                        return true;
                    }
                }
                //Validazione fallita
                else
                {
                    MessageBox.Show(valid, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Elaborazione assegnazione num. commissione", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        private void impostaHashTableCampi()
        {
            // Clear is needed because Hashtable.Add throws on an existing key, which a second save
            // attempt on the same form would hit.
            item.Clear();
            item.Add("dtDettaglio", this.mDtSelect);
            item.Add("NumCommissione", NumComm.Text.Trim());
        }

        #region Help
        public override void HelpTopic()
        {
            // Opens the praticanti topic, id 1002, in the help file chosen at startup.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.praticanti).ToString());
        }
        #endregion

        #region SetToolBar
        public override void setToolBarButtons()
        {
            // Every toolbar button is disabled first, and then only close, save, print, delete and
            // help are re-enabled. Save and delete depend on the user's roles for Candidati Esami
            // Stato Praticanti.
            foreach (ToolStripItem button in ((mdiForm)this.MdiParent).ToolStripPrincipale.Items)
            {
                button.Enabled = false;
            }

            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Candidati Esami Stato Praticanti", Program.userRoles).UserEnable; ;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new LevelSecurityUser("Candidati Esami Stato Praticanti", Program.userRoles).UserEnable; ;
            ((mdiForm)this.MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }
        #endregion
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, and then the base form
            // cleans up.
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
            this.Progressivo = new System.Windows.Forms.MaskedTextBox();
            this.Anno = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nomea = new System.Windows.Forms.TextBox();
            this.cognomea = new System.Windows.Forms.TextBox();
            this.nomeda = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.cognomeda = new System.Windows.Forms.TextBox();
            this.Descrizione = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.NumComm = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // Progressivo
            // 
            this.Progressivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Progressivo.Location = new System.Drawing.Point(431, 27);
            this.Progressivo.Mask = "99999999";
            this.Progressivo.Name = "Progressivo";
            this.Progressivo.Size = new System.Drawing.Size(45, 20);
            this.Progressivo.TabIndex = 2;
            // 
            // Anno
            // 
            this.Anno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Anno.Location = new System.Drawing.Point(165, 28);
            this.Anno.Mask = "9999";
            this.Anno.Name = "Anno";
            this.Anno.Size = new System.Drawing.Size(40, 20);
            this.Anno.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(309, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "Prog. sessione";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 15);
            this.label3.TabIndex = 39;
            this.label3.Text = "Anno sessione";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(14, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(126, 15);
            this.label4.TabIndex = 48;
            this.label4.Text = "Al Cognome/Nome";
            // 
            // nomea
            // 
            this.nomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomea.Location = new System.Drawing.Point(404, 152);
            this.nomea.MaxLength = 255;
            this.nomea.Name = "nomea";
            this.nomea.Size = new System.Drawing.Size(239, 21);
            this.nomea.TabIndex = 7;
            // 
            // cognomea
            // 
            this.cognomea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomea.Location = new System.Drawing.Point(165, 152);
            this.cognomea.MaxLength = 255;
            this.cognomea.Name = "cognomea";
            this.cognomea.Size = new System.Drawing.Size(224, 21);
            this.cognomea.TabIndex = 6;
            // 
            // nomeda
            // 
            this.nomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nomeda.Location = new System.Drawing.Point(404, 116);
            this.nomeda.MaxLength = 255;
            this.nomeda.Name = "nomeda";
            this.nomeda.Size = new System.Drawing.Size(239, 21);
            this.nomeda.TabIndex = 5;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCognome.Location = new System.Drawing.Point(14, 119);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(136, 15);
            this.lblCognome.TabIndex = 45;
            this.lblCognome.Text = "Dal Cognome/Nome";
            // 
            // cognomeda
            // 
            this.cognomeda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cognomeda.Location = new System.Drawing.Point(165, 116);
            this.cognomeda.MaxLength = 255;
            this.cognomeda.Name = "cognomeda";
            this.cognomeda.Size = new System.Drawing.Size(224, 21);
            this.cognomeda.TabIndex = 4;
            // 
            // Descrizione
            // 
            this.Descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descrizione.Location = new System.Drawing.Point(165, 61);
            this.Descrizione.MaxLength = 256;
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.Size = new System.Drawing.Size(478, 21);
            this.Descrizione.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 15);
            this.label2.TabIndex = 53;
            this.label2.Text = "Descrizione";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(14, 210);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(221, 15);
            this.label37.TabIndex = 170;
            this.label37.Text = "Num. commissione da assegnare";
            // 
            // NumComm
            // 
            this.NumComm.Location = new System.Drawing.Point(245, 210);
            this.NumComm.Mask = "99999999";
            this.NumComm.Name = "NumComm";
            this.NumComm.Size = new System.Drawing.Size(63, 20);
            this.NumComm.TabIndex = 10;
            // 
            // FrmEsamiStatoPraticantiCommissioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(218)))), ((int)(((byte)(252)))));
            this.ClientSize = new System.Drawing.Size(670, 440);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.NumComm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Descrizione);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nomea);
            this.Controls.Add(this.cognomea);
            this.Controls.Add(this.nomeda);
            this.Controls.Add(this.lblCognome);
            this.Controls.Add(this.cognomeda);
            this.Controls.Add(this.Progressivo);
            this.Controls.Add(this.Anno);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Name = "FrmEsamiStatoPraticantiCommissioni";
            this.Text = "Esami Stato Praticanti - Variazione Assegnazione Numero Commissione";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
