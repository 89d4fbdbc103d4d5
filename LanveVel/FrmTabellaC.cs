/*
 * A Windows Forms child window for creating, editing and deleting one row of the TabellaCausaliVer
 * table, keyed by a code of up to four characters. Edit mode starts when the caller invokes
 * Modifica, which loads the row into dr. New mode starts on Load when Modalita is "nuovo". Salva
 * and Elimina each rebuild the shared item hashtable from the controls. A DataEntityThier.Tabelle
 * helper turns that hashtable into an XML document, and DataInterface.ModifyTable writes the
 * document. After a successful write, the opening frmGrid is refreshed and the form disposes
 * itself.
 */
using Microsoft.SqlServer.Server;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LanveVel
{
    public class FrmTabellaC : childForm
    {
        private System.Windows.Forms.Label lblIdent;
        private System.Windows.Forms.TextBox idcodicecausali;
        private System.Windows.Forms.TextBox descrizione;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbotipologia;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbonaturagiuridica;
        private System.Windows.Forms.TextBox capitolo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton competenza;
        private System.Windows.Forms.RadioButton residui;
        private System.Windows.Forms.CheckBox attivoselezione;
        private System.Windows.Forms.CheckBox annovisibileinstampa;
        private System.Windows.Forms.CheckBox seresiduocomecompetenza;
        /// <summary>
        /// Row loaded by Modifica. Aggiorna passes it to generaXmlUpdate next to the edited values,
        /// so it stays null in new mode.
        /// </summary>
        private DataRow dr;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was assigned and the call comes from Dispose()
            // rather than a finalizer.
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
            this.lblIdent = new System.Windows.Forms.Label();
            this.idcodicecausali = new System.Windows.Forms.TextBox();
            this.descrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbotipologia = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbonaturagiuridica = new System.Windows.Forms.ComboBox();
            this.capitolo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.competenza = new System.Windows.Forms.RadioButton();
            this.residui = new System.Windows.Forms.RadioButton();
            this.attivoselezione = new System.Windows.Forms.CheckBox();
            this.annovisibileinstampa = new System.Windows.Forms.CheckBox();
            this.seresiduocomecompetenza = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIdent
            // 
            this.lblIdent.AutoSize = true;
            this.lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdent.Location = new System.Drawing.Point(242, 19);
            this.lblIdent.Name = "lblIdent";
            this.lblIdent.Size = new System.Drawing.Size(107, 15);
            this.lblIdent.TabIndex = 0;
            this.lblIdent.Text = "Codice Causale";
            // 
            // idcodicecausali
            // 
            this.idcodicecausali.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idcodicecausali.Location = new System.Drawing.Point(368, 16);
            this.idcodicecausali.MaxLength = 4;
            this.idcodicecausali.Name = "idcodicecausali";
            this.idcodicecausali.Size = new System.Drawing.Size(48, 21);
            this.idcodicecausali.TabIndex = 1;
            // 
            // descrizione
            // 
            this.descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione.Location = new System.Drawing.Point(69, 81);
            this.descrizione.MaxLength = 50;
            this.descrizione.Name = "descrizione";
            this.descrizione.Size = new System.Drawing.Size(583, 21);
            this.descrizione.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(294, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descrizione";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(129, 138);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 15);
            this.label16.TabIndex = 4;
            this.label16.Text = "Tipologia";
            // 
            // cbotipologia
            // 
            this.cbotipologia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbotipologia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotipologia.FormattingEnabled = true;
            this.cbotipologia.Location = new System.Drawing.Point(245, 135);
            this.cbotipologia.Name = "cbotipologia";
            this.cbotipologia.Size = new System.Drawing.Size(328, 23);
            this.cbotipologia.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(129, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Natura Giuridica";
            // 
            // cbonaturagiuridica
            // 
            this.cbonaturagiuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbonaturagiuridica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbonaturagiuridica.FormattingEnabled = true;
            this.cbonaturagiuridica.Location = new System.Drawing.Point(245, 183);
            this.cbonaturagiuridica.Name = "cbonaturagiuridica";
            this.cbonaturagiuridica.Size = new System.Drawing.Size(328, 23);
            this.cbonaturagiuridica.TabIndex = 7;
            // 
            // capitolo
            // 
            this.capitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.capitolo.Location = new System.Drawing.Point(245, 236);
            this.capitolo.MaxLength = 10;
            this.capitolo.Name = "capitolo";
            this.capitolo.Size = new System.Drawing.Size(186, 21);
            this.capitolo.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(127, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 15);
            this.label3.TabIndex = 8;
            this.label3.Text = "Capitolo";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.competenza);
            this.groupBox1.Controls.Add(this.residui);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(460, 227);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 36);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // competenza
            // 
            this.competenza.AutoSize = true;
            this.competenza.Location = new System.Drawing.Point(6, 11);
            this.competenza.Name = "competenza";
            this.competenza.Size = new System.Drawing.Size(105, 19);
            this.competenza.TabIndex = 0;
            this.competenza.TabStop = true;
            this.competenza.Text = "Competenza";
            this.competenza.UseVisualStyleBackColor = true;
            // 
            // residui
            // 
            this.residui.AutoSize = true;
            this.residui.Location = new System.Drawing.Point(142, 11);
            this.residui.Name = "residui";
            this.residui.Size = new System.Drawing.Size(74, 19);
            this.residui.TabIndex = 1;
            this.residui.TabStop = true;
            this.residui.Text = "Residui";
            this.residui.UseVisualStyleBackColor = true;
            // 
            // attivoselezione
            // 
            this.attivoselezione.AutoSize = true;
            this.attivoselezione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.attivoselezione.Location = new System.Drawing.Point(245, 317);
            this.attivoselezione.Name = "attivoselezione";
            this.attivoselezione.Size = new System.Drawing.Size(207, 19);
            this.attivoselezione.TabIndex = 12;
            this.attivoselezione.Text = "Elemento attivo in selezione";
            this.attivoselezione.UseVisualStyleBackColor = true;
            // 
            // annovisibileinstampa
            // 
            this.annovisibileinstampa.AutoSize = true;
            this.annovisibileinstampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annovisibileinstampa.Location = new System.Drawing.Point(245, 342);
            this.annovisibileinstampa.Name = "annovisibileinstampa";
            this.annovisibileinstampa.Size = new System.Drawing.Size(284, 19);
            this.annovisibileinstampa.TabIndex = 13;
            this.annovisibileinstampa.Text = "Anno visibile nella stampa della ricevuta";
            this.annovisibileinstampa.UseVisualStyleBackColor = true;
            // 
            // seresiduocomecompetenza
            // 
            this.seresiduocomecompetenza.AutoSize = true;
            this.seresiduocomecompetenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seresiduocomecompetenza.Location = new System.Drawing.Point(130, 263);
            this.seresiduocomecompetenza.Name = "seresiduocomecompetenza";
            this.seresiduocomecompetenza.Size = new System.Drawing.Size(557, 19);
            this.seresiduocomecompetenza.TabIndex = 14;
            this.seresiduocomecompetenza.Text = "Contabilizza in conto competenza se non ci sono accertamenti residui da utilizzare" +
    "";
            this.seresiduocomecompetenza.UseVisualStyleBackColor = true;
            // 
            // FrmTabellaC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 390);
            this.Controls.Add(this.seresiduocomecompetenza);
            this.Controls.Add(this.annovisibileinstampa);
            this.Controls.Add(this.attivoselezione);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.capitolo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbonaturagiuridica);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbotipologia);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.descrizione);
            this.Controls.Add(this.idcodicecausali);
            this.Controls.Add(this.lblIdent);
            this.Name = "FrmTabellaC";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Causali Versamenti";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmTabellaC_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
        /// <summary>
        /// Hashtable of field values rebuilt by impostaHashTableCampi before every validation,
        /// insert, update or delete, so its content always reflects the controls at that moment.
        /// </summary>
        System.Collections.Hashtable item = new System.Collections.Hashtable();
        DataEntityThier.UtilitiesSupport utilitiesSupport = new DataEntityThier.UtilitiesSupport();
        public FrmTabellaC()
        {
            InitializeComponent();
        }

        private void FrmTabellaC_Load(object sender, System.EventArgs e)
        {
            // Only "nuovo" is handled here, compared case-insensitively. Edit mode is set up by
            // the caller through Modifica, not by Load.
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

        public void Nuovo()
        {
            // New records get the defaults from impostaCampi, with nothing read from the database.
            impostaCampi();
        }
        public override bool Modifica(DataGridViewRow recordDaModificare)
        {
            try
            {
                // The key comes from the first cell of the grid row, with single quotes doubled
                // for the SQL literal (O'K becomes O''K). Rows[0] throws when no row matches, and
                // the catch below reports that.
                dr = _dataInterface.returnData("*", "TabellaCausaliVer", "idCodiceCausali ='" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];
                // The combos must be bound before SelectedValue is assigned below, otherwise there
                // are no keyed items to select.
                CaricaCboTipologia();
                CaricaCboNaturaGiuridica();
                idcodicecausali.Text = dr["idCodiceCausali"].ToString();
                descrizione.Text = dr["descrizione"].ToString().Trim();
                cbotipologia.SelectedValue = dr["CodiceTipologia"].ToString().Trim();
                cbonaturagiuridica.SelectedValue = dr["NaturaGiuridica"].ToString().Trim();
                // Any value other than "C", including empty or "R", selects the Residui radio
                // button.
                if (dr["CompResidui"].ToString().Trim() == "C")
                    competenza.Checked = true;
                else
                    residui.Checked = true;
                capitolo.Text = dr["Capitolo"].ToString();
                // The key cannot be changed in edit mode, so the update always targets the row
                // that was loaded.
                idcodicecausali.ReadOnly = true;
                // For tipologia "99" the save and delete buttons on the MDI toolbar are switched
                // off, so that record can be viewed but not saved or deleted from here.
                if (dr["CodiceTipologia"].ToString().Trim() == "99")
                {
                    ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = false;
                    ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = false;
                }
                // Convert.ToBoolean throws on a DBNull value. The catch then shows the message and
                // Modifica returns false.
                attivoselezione.Checked = System.Convert.ToBoolean(dr["AttivoSelezione"]);
                annovisibileinstampa.Checked = System.Convert.ToBoolean(dr["AnnoVisibileinStampa"]);
                seresiduocomecompetenza.Checked = System.Convert.ToBoolean(dr["SeResiduoComeCompetenza"]);
            }
            catch (System.Exception ex)
            {
                string msg = "Errore sql nel caricamento della tabella\r\n";
                MessageBox.Show(msg + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // false tells the caller that the record could not be loaded.
                return false;
            }
            finally
            {
            }
            return true;
        }
        private void impostaCampi()
        {
            // New records default to competenza and to being active in selection.
            competenza.Checked = true;
            attivoselezione.Checked = true;
            CaricaCboTipologia();
            CaricaCboNaturaGiuridica();
        }

        /// <summary>
        /// impostiamo la tabella controlli
        /// </summary>
        private void impostaHashTableCampi()
        {
            // Clearing first matters because Hashtable.Add throws on a key that is already
            // present, and this method runs on every save and delete.
            item.Clear();
            item.Add("tabella", "TabellaCausaliVer");
            // item is replaced by the hashtable that setHashTableItem returns, and the keys below
            // are added to that returned table.
            item = utilitiesSupport.setHashTableItem(item, Controls, false);
            // The radio buttons sit inside groupBox1, not directly in the form's Controls. Their
            // choice is recorded here as "C" or "R", matching the CompResidui values read in
            // Modifica.
            if (competenza.Checked)
                item.Add("compresidui", "C");
            else
                item.Add("compresidui", "R");
            // The flag is derived from the selected tipologia, for example "02" gives "CA".
            item.Add("flagcontrollo", DeterminaFlagControllo());
        }
        public override bool Salva()
        {
            // ControlloDati already shows its own error message, so a failed check simply falls
            // through.
            if (ControlloDati())
            {
                if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // In the "nuovo" branch the grid is refreshed before Dispose. In the
                    // "modifica" branch Dispose runs first and the refresh follows.
                    switch (Modalita.ToLower())
                    {
                        case "nuovo":
                            {
                                if (Insert())
                                {
                                    if (OpenerForm.Name == "frmGrid")
                                        ((frmGrid)OpenerForm).AggiornaGrid("causali versamenti");
                                    Dispose();
                                }
                            }

                            return true;

                        case "modifica":
                            {
                                if (Aggiorna())
                                {
                                    Dispose();
                                    if (OpenerForm.Name == "frmGrid")
                                        ((frmGrid)OpenerForm).AggiornaGrid("causali versamenti");
                                }
                            }
                            return true;

                    }
                }
            }
            // Every path returns true. The result of a save shows only through the form closing
            // and the grid refreshing.
            return true;

        }

        public override void HelpTopic()
        {
            // Opens the help file at the topic whose id is the integer value of
            // Program.menuTopic.tabelle.
            Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());

        }
        public override bool Elimina()
        {
            DataEntityThier.Tabelle tabelle;
            System.Xml.Linq.XDocument xdoc;
            string msg;
            // Returns false once the user confirms, whether or not the delete succeeds. Returns
            // true only when the user answers No.
            if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                tabelle = new DataEntityThier.Tabelle();
                // The delete XML is built from the same hashtable as insert and update, so the
                // current control values, including the key, identify the row.
                impostaHashTableCampi();
                if (tabelle.generaXmlDelete(item, out xdoc, out msg))
                {
                    // When ModifyTable returns false, no message is shown here and the form stays
                    // open.
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaCausaliVer"))
                    {
                        if (OpenerForm.Name == "frmGrid")
                            ((frmGrid)OpenerForm).AggiornaGrid("causali versamenti");
                        Dispose();
                    }
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// controlli sintassi per nuovo e modifica
        /// </summary>
        private bool ControlloDati()
        {
            DataEntityThier.Tabelle tabelle = new DataEntityThier.Tabelle();
            string msg;
            string fieldNameMsg;
            bool focusCtrl;
            // Validation runs on the freshly built hashtable, so it sees exactly what Insert or
            // Aggiorna will later send.
            impostaHashTableCampi();
            if (tabelle.controlloDati(item, out msg, out fieldNameMsg, out focusCtrl))
            {
                return true;

            }
            else
            {
                MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only top-level controls are searched, so a field name that refers to a control
                // inside groupBox1 gets no focus. focusCtrl is not consulted.
                foreach (Control ctrl in Controls)
                {
                    if (ctrl.Name == fieldNameMsg)
                    {
                        ctrl.Focus();
                    }
                }
                return false;
            }
        }

        private bool Insert()
        {
            try
            {
                DataEntityThier.Tabelle insTab = new DataEntityThier.Tabelle();
                // The hashtable is rebuilt again after ControlloDati built it, so the XML always
                // matches the controls at this moment.
                impostaHashTableCampi();
                System.Xml.Linq.XDocument xdoc;
                string msg;
                if (insTab.generaXmlInsert(item, out xdoc, out msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaCausaliVer"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from XML generation or the database write are shown under their own
                // caption and reported as a failed insert.
                MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        private bool Aggiorna()
        {
            try
            {
                DataEntityThier.Tabelle upTab = new DataEntityThier.Tabelle();
                impostaHashTableCampi();
                System.Xml.Linq.XDocument xdoc;
                string msg;
                // dr supplies the originally loaded row alongside the edited values in item.
                if (upTab.generaXmlUpdate(item, dr, out xdoc, out msg))
                {
                    if (_dataInterface.ModifyTable(xdoc, Program.idutente, "TabellaCausaliVer"))
                    {
                        return true;
                    }
                }
                else
                    MessageBox.Show(msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        public override void setToolBarButtons()
        {
            // Every toolbar item is disabled first, then only close, print, help, save and delete
            // are re-enabled. Save and delete depend on the user's roles for "tabelle".
            foreach (ToolStripItem ts in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
            {
                ts.Enabled = false;
            }
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = new DataEntityThier.LevelSecurityUser("tabelle", Program.userRoles).UserEnable;
            ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
        }

        private void CaricaCboTipologia()
        {
            DataEntityThier.CaricaComboBox insCbo = new DataEntityThier.CaricaComboBox();
            // DataSource is cleared before Items.Clear because WinForms does not allow Items to be
            // modified while the combo is data-bound.
            cbotipologia.DataSource = null;
            cbotipologia.Items.Clear();
            cbotipologia.DataSource = insCbo.CboTipologiaCausaliVersamento();
            cbotipologia.ValueMember = "getKey";
            cbotipologia.DisplayMember = "getValue";
            // Selecting index 0 throws when the source is empty. Otherwise it gives new records a
            // tipologia by default.
            cbotipologia.SelectedIndex = 0;
        }
        private void CaricaCboNaturaGiuridica()
        {
            DataEntityThier.CaricaComboBox insCbo = new DataEntityThier.CaricaComboBox();
            // Same rebind sequence as CaricaCboTipologia, applied to the natura giuridica list.
            cbonaturagiuridica.DataSource = null;
            cbonaturagiuridica.Items.Clear();
            cbonaturagiuridica.DataSource = insCbo.CboNaturaGiuridicaCausaliVersamento();
            cbonaturagiuridica.ValueMember = "getKey";
            cbonaturagiuridica.DisplayMember = "getValue";
            cbonaturagiuridica.SelectedIndex = 0;
        }

        private string DeterminaFlagControllo()
        {
            // Without a selection, or for any code not listed below, the flag is an empty string.
            if (cbotipologia.SelectedValue != null)
            {
                switch (cbotipologia.SelectedValue.ToString().Trim())
                {
                    case "01":
                        return "QI";
                    case "02":
                        return "CA";
                    case "03":
                        return "MO";
                    case "20":
                        return "TE";
                    case "21":
                        return "CERT";
                    case "23":
                        return "PARC";
                    case "24":
                        return "SS";
                    case "47":
                        return "TB";
                    default:
                        return "";
                }
            }
            else
                return "";
        }


    }
}
