/*
 * Provides a WinForms child form for creating, editing and deleting one row of the
 * TipoFormePagamento table. In "nuovo" mode the load handler fills the CO.GE. combo and ticks the
 * active box, while Modifica reads the selected grid row's record into dr and the controls. Salva
 * and Elimina rebuild the item hashtable from the controls, check it or turn it into insert,
 * update or delete XML through Tabelle, and send it with ModifyTable. After a successful write,
 * the opener grid is refreshed when it is frmGrid, and the form is disposed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Xml.Linq;
using DataEntityThier;

namespace LanveVel
{
  public class FrmTabellaD : childForm
  {
    /// <summary>
    /// Row loaded by Modifica; Aggiorna passes it to generaXmlUpdate next to the edited values, so
    /// an update needs Modifica to have run first.
    /// </summary>
    private DataRow dr;
    private DataInterface _dataInterface = new DataInterface();
    /// <summary>
    /// Rebuilt by impostaHashTableCampi before every check, insert, update or delete, never read
    /// stale.
    /// </summary>
    private Hashtable item = new Hashtable();
    private UtilitiesSupport utilitiesSupport = new UtilitiesSupport(); 
    private Label lblIdent;
    private TextBox idformepagamento;
    private TextBox descrizione;
    private Label label1;
    private CheckBox sebollogenerico;
    private Label label2;
    private MaskedTextBox sebollodatadal;
    private MaskedTextBox sebollodataal;
    private Label label3;
    private CheckBox selegalenobollo;
    private Label label4;
    private ComboBox cboformecoge;
    private CheckBox attivoselezione;
    private System.ComponentModel.IContainer components = null;

    public FrmTabellaD()
    {
      InitializeComponent();
    }

    private  void FrmTabellaD_Load(object sender, EventArgs e)
    {
      // Only "nuovo" triggers setup here; ToLower makes the match case-insensitive.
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
      impostaCampi();
    }

    public override bool Modifica(DataGridViewRow recordDaModificare)
    {
      try
      {
        // The key from the first cell has its single quotes doubled before being concatenated into
        // the filter. Rows[0] throws when no row matches, which lands in the catch and returns
        // false.
        this.dr = this._dataInterface.returnData(" IdFormePagamento, Descrizione, SeBolloGenerico, dbo.CNV_DATA_NORMAL(SeBolloDataDal) AS SeBolloDataDal, dbo.CNV_DATA_NORMAL(SeBollodataAl) as SeBollodataAl, SeLegaleNoBollo, FormaPagamentoCoGe,attivoselezione", "TipoFormePagamento", "idFormePagamento =" + "'" + recordDaModificare.Cells[0].Value.ToString().Replace("'", "''") + "'", "").Rows[0];
       
        // The combo must be filled before SelectedValue is set below, or no item could match the
        // stored key.
        CaricaCboFormeCoge();
        this.idformepagamento.Text = this.dr["idFormePagamento"].ToString();
        this.descrizione.Text = this.dr["descrizione"].ToString().Trim();
        
        // Only "S" (after Trim) ticks the box; any other value, empty included, unticks it and
        // disables both date boxes, as sebollogenerico_Click does.
        if (this.dr["sebollogenerico"].ToString().Trim() == "S"  )
        {
          this.sebollogenerico.Checked = true;
          this.sebollodataal.Enabled = true;
          this.sebollodatadal.Enabled = true;
        }
        else
        {
          this.sebollogenerico.Checked = false;
          this.sebollodataal.Enabled = false;
          this.sebollodatadal.Enabled = false;
        }
        this.sebollodatadal.Text = this.dr["sebollodatadal"].ToString();
        this.sebollodataal.Text = this.dr["sebollodataal"].ToString();
        
        if ((dr["selegalenobollo"].ToString().Trim() == "S"))
          this.selegalenobollo.Checked = true;
        else
          this.selegalenobollo.Checked = false;

        this.cboformecoge.SelectedValue = this.dr["formapagamentocoge"].ToString().Trim();

        // A DBNull in this column makes Convert.ToBoolean throw InvalidCastException, which is
        // caught below.
        this.attivoselezione.Checked = Convert.ToBoolean(this.dr["attivoselezione"]);
        
      }
      catch (Exception ex)
      {
        string messaggio = "Errore sql nel caricamento della tabella" + "\r\n";
        MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      finally
      {

      }
      return true;
    }

    private void impostaCampi()
    {
      CaricaCboFormeCoge();
      this.attivoselezione.Checked = true;
    }

    private void impostaHashTableCampi()
    {
      // Clearing first matters because Hashtable.Add throws on a duplicate key and this method
      // runs twice in one save (check, then write).
      this.item.Clear();
      this.item.Add("tabella", "TipoFormePagamento");
      this.item = this.utilitiesSupport.setHashTableItem(this.item, this.Controls, false);
      // Checkbox states are stored as "S"/"N" under bollogenerico and legalenobollo.
      if (this.sebollogenerico.Checked)
        this.item.Add("bollogenerico", "S");
      else
        this.item.Add("bollogenerico", "N");
      if (this.selegalenobollo.Checked)
        this.item.Add("legalenobollo", "S");
      else
        this.item.Add("legalenobollo", "N");
      
    }

    public override bool Salva()
    {
      // Validation comes before the confirmation dialog, so invalid data is reported without
      // asking.
      if (ControlloDati())
      {
        if (MessageBox.Show("Conferma salvataggio?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          switch (Modalita.ToLower())
          {
            case "nuovo":
              if (Insert())
              {
                // The grid is refreshed only when the opener is named frmGrid; when the write
                // fails the form stays open.
                if (OpenerForm.Name == "frmGrid")
                  (OpenerForm as frmGrid).AggiornaGrid("forme di riscossione/pagamento");
                Dispose();
              }
              return true;

            case "modifica":
              if (Aggiorna())
              {
                Dispose();
                if (OpenerForm.Name == "frmGrid")
                  (OpenerForm as frmGrid).AggiornaGrid("forme di riscossione/pagamento");
              }
              return true;
          }
        }
      }
      return true;
    }

    public override void HelpTopic()
    {
      Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.tabelle).ToString());
    }

    public override bool Elimina()
    {

      // Returns true when the user declines, and false once the user confirms, whatever the
      // outcome of the delete.
      if (MessageBox.Show("Conferma eliminazione?", "Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        Tabelle tbl = new Tabelle();
        this.impostaHashTableCampi();
        XDocument xDoc;
        string strErrore;
        // The delete XML is built from the current control values, not from dr.
        if (tbl.generaXmlDelete(this.item, out xDoc, out strErrore))
        {
          if (this._dataInterface.ModifyTable(xDoc, Program.idutente, "TipoFormePagamento"))
          {
            if (OpenerForm.Name == "frmGrid")
              (OpenerForm as frmGrid).AggiornaGrid("forme di riscossione/pagamento");
            Dispose();
          }
        }
        else
          MessageBox.Show(strErrore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      else
        return true;
    }

    private bool ControlloDati()
    {
      Tabelle tbl = new Tabelle();
      this.impostaHashTableCampi();


      string message;
      string oggettoErrore;
      bool cancel;
      // On failure the message is shown and focus goes to the direct child control whose Name
      // equals oggettoErrore; nested controls are not searched.
      if (tbl.controlloDati(this.item, out message, out oggettoErrore, out cancel))
      {
        return true;
      }
      else
      {
        MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        foreach (Control ctr in this.Controls)
        {
          if (ctr.Name == oggettoErrore)
          {
            ctr.Focus();
          }
        }
        return false;
      }
    }


    private bool Insert()
    {
      try
      {
        Tabelle tbl = new Tabelle();
        this.impostaHashTableCampi();

        XDocument xDoc;
        string strErrore;
        // A generaXmlInsert failure shows its error text; a false from ModifyTable returns false
        // with no message here.
        if (tbl.generaXmlInsert(this.item, out xDoc, out strErrore))
        {
          if (this._dataInterface.ModifyTable(xDoc, Program.idutente, "TipoFormePagamento"))
          {
            return true;
          }
        }
        else
          MessageBox.Show(strErrore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Inserimento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
    }

    private bool Aggiorna()
    {
      try
      {
        Tabelle tbl = new Tabelle();
        this.impostaHashTableCampi();

        XDocument xDoc;
        string strErrore;
        // Both the new values in item and the originally loaded dr go into the update XML.
        if (tbl.generaXmlUpdate(this.item, dr, out xDoc, out strErrore))
        {
          if (this._dataInterface.ModifyTable(xDoc, Program.idutente, "TipoFormePagamento"))
          {
            return true;
          }
        }
        else
          MessageBox.Show(strErrore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Aggiornamento dati tabella", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
    }

    public override void setToolBarButtons()
    {

      // Every toolbar item is disabled first, then only close, save, print, delete and help are
      // re-enabled; save and delete follow the user's permission on "tabelle".
      foreach (ToolStripItem tlsItem in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
      {
        tlsItem.Enabled = false;
      }

      ((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
      ((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = (new LevelSecurityUser("tabelle", Program.userRoles)).UserEnable;
      ((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled =  true ;
      ((mdiForm)MdiParent).ToolStripPrincipale.Items["deletetoolstripbutton"].Enabled = (new LevelSecurityUser("tabelle", Program.userRoles)).UserEnable;
      ((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled =  true ;
    }


    private void CaricaCboFormeCoge()
    {
      DataEntityThier.CaricaComboBox c = new CaricaComboBox();    
      // DataSource is cleared before Items.Clear, because a bound ComboBox refuses changes to
      // Items.
      cboformecoge.DataSource = null;
      cboformecoge.Items.Clear();
      cboformecoge.DataSource = c.CboFormeCoge();
      // Items from CboFormeCoge are read through their getKey and getValue members; SelectedIndex
      // = 0 throws if the list is empty.
      cboformecoge.ValueMember = "getKey";
      cboformecoge.DisplayMember = "getValue";
      cboformecoge.SelectedIndex = 0;
    }


    private void sebollogenerico_Click(object sender, EventArgs e)
    {
      // Unticking clears and disables both dates; ticking only re-enables them, leaving them empty
      // to be typed.
      if( ! sebollogenerico.Checked )
      {
        sebollodataal.Text = "";
        sebollodatadal.Text = "";
        sebollodataal.Enabled = false;
        sebollodatadal.Enabled = false;
      }
      else
      {
        sebollodataal.Enabled = true;
        sebollodatadal.Enabled = true;
      }
    }


    protected override void Dispose(bool disposing)
    {
      // components holds designer-created components and may be null.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the date boxes use the mask "00/00/0000" with DateTime as ValidatingType,
    /// the combo is a drop-down list, and Load is wired to FrmTabellaD_Load.
    /// </summary>
    private void InitializeComponent()
    {
      lblIdent = new System.Windows.Forms.Label();
      idformepagamento = new System.Windows.Forms.TextBox();
      descrizione = new System.Windows.Forms.TextBox();
      label1 = new System.Windows.Forms.Label();
      sebollogenerico = new System.Windows.Forms.CheckBox();
      label2 = new System.Windows.Forms.Label();
      sebollodatadal = new System.Windows.Forms.MaskedTextBox();
      sebollodataal = new System.Windows.Forms.MaskedTextBox();
      label3 = new System.Windows.Forms.Label();
      selegalenobollo = new System.Windows.Forms.CheckBox();
      label4 = new System.Windows.Forms.Label();
      cboformecoge = new System.Windows.Forms.ComboBox();
      attivoselezione = new System.Windows.Forms.CheckBox();
      SuspendLayout();
      // 
      // lblIdent
      // 
      lblIdent.AutoSize = true;
      lblIdent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      lblIdent.Location = new System.Drawing.Point(242, 19);
      lblIdent.Name = "lblIdent";
      lblIdent.Size = new System.Drawing.Size(88, 15);
      lblIdent.TabIndex = 0;
      lblIdent.Text = "Identificativo";
      lblIdent.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // idformepagamento
      // 
      idformepagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      idformepagamento.Location = new System.Drawing.Point(368, 16);
      idformepagamento.MaxLength = 4;
      idformepagamento.Name = "idformepagamento";
      idformepagamento.Size = new System.Drawing.Size(48, 21);
      idformepagamento.TabIndex = 1;
      // 
      // descrizione
      // 
      descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      descrizione.Location = new System.Drawing.Point(69, 81);
      descrizione.MaxLength = 50;
      descrizione.Name = "descrizione";
      descrizione.Size = new System.Drawing.Size(583, 21);
      descrizione.TabIndex = 3;
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label1.Location = new System.Drawing.Point(294, 63);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(83, 15);
      label1.TabIndex = 2;
      label1.Text = "Descrizione";
      // 
      // sebollogenerico
      // 
      sebollogenerico.AutoSize = true;
      sebollogenerico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      sebollogenerico.Location = new System.Drawing.Point(69, 135);
      sebollogenerico.Name = "sebollogenerico";
      sebollogenerico.Size = new System.Drawing.Size(145, 19);
      sebollogenerico.TabIndex = 11;
      sebollogenerico.Text = "Applicazione Bollo";
      sebollogenerico.UseVisualStyleBackColor = true;
      sebollogenerico.Click += new System.EventHandler(sebollogenerico_Click);
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label2.Location = new System.Drawing.Point(242, 136);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(213, 15);
      label2.TabIndex = 12;
      label2.Text = "Periodo di applicazione  (dal/al)";
      // 
      // sebollodatadal
      // 
      sebollodatadal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      sebollodatadal.Location = new System.Drawing.Point(481, 134);
      sebollodatadal.Mask = "00/00/0000";
      sebollodatadal.Name = "sebollodatadal";
      sebollodatadal.Size = new System.Drawing.Size(81, 20);
      sebollodatadal.TabIndex = 81;
      sebollodatadal.ValidatingType = typeof(DateTime);
      // 
      // sebollodataal
      // 
      sebollodataal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      sebollodataal.Location = new System.Drawing.Point(581, 134);
      sebollodataal.Mask = "00/00/0000";
      sebollodataal.Name = "sebollodataal";
      sebollodataal.Size = new System.Drawing.Size(81, 20);
      sebollodataal.TabIndex = 82;
      sebollodataal.ValidatingType = typeof(DateTime);
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label3.Location = new System.Drawing.Point(564, 136);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(11, 15);
      label3.TabIndex = 83;
      label3.Text = "/";
      // 
      // selegalenobollo
      // 
      selegalenobollo.AutoSize = true;
      selegalenobollo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      selegalenobollo.Location = new System.Drawing.Point(69, 188);
      selegalenobollo.Name = "selegalenobollo";
      selegalenobollo.Size = new System.Drawing.Size(200, 19);
      selegalenobollo.TabIndex = 84;
      selegalenobollo.Text = "Esclusione Bollo se Legale";
      selegalenobollo.UseVisualStyleBackColor = true;
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label4.Location = new System.Drawing.Point(66, 249);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(273, 15);
      label4.TabIndex = 85;
      label4.Text = "Forma di Riscossione/Pagamento CO.GE.";
      label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // cboformecoge
      // 
      cboformecoge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cboformecoge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      cboformecoge.FormattingEnabled = true;
      cboformecoge.Location = new System.Drawing.Point(368, 246);
      cboformecoge.Name = "cboformecoge";
      cboformecoge.Size = new System.Drawing.Size(328, 23);
      cboformecoge.TabIndex = 86;
      // 
      // attivoselezione
      // 
      attivoselezione.AutoSize = true;
      attivoselezione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      attivoselezione.Location = new System.Drawing.Point(248, 323);
      attivoselezione.Name = "attivoselezione";
      attivoselezione.Size = new System.Drawing.Size(207, 19);
      attivoselezione.TabIndex = 87;
      attivoselezione.Text = "Elemento attivo in selezione";
      attivoselezione.UseVisualStyleBackColor = true;
      // 
      // FrmTabellaD
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(723, 390);
      Controls.Add(attivoselezione);
      Controls.Add(cboformecoge);
      Controls.Add(label4);
      Controls.Add(selegalenobollo);
      Controls.Add(label3);
      Controls.Add(sebollodataal);
      Controls.Add(sebollodatadal);
      Controls.Add(label2);
      Controls.Add(sebollogenerico);
      Controls.Add(label1);
      Controls.Add(descrizione);
      Controls.Add(idformepagamento);
      Controls.Add(lblIdent);
      Name = "FrmTabellaD";
      SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      Text = "Forme Riscossione/Pagamento";
      TopMost = true;
      Load += new System.EventHandler(FrmTabellaD_Load);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
