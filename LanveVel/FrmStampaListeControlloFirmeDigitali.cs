/*
 * Lets the user set a range of registration numbers, surnames and names, a set of position types
 * and, optionally, a delivery-date range, then prints the matching records as a Crystal report.
 * Edit fills the position grid and preselects every row. The grid double-click and the "Tutte" box
 * keep the posizioniSelezionate text box in step with the selection. btnStampa_Click runs
 * ControlloDati first, then CreaCondizioni copies the inputs into PreparaDatiStampa, whose data
 * feeds the report. That order matters: ControlloDati turns empty registration bounds into "0",
 * which CreaCondizioni then parses with Convert.ToInt32.
 */
using DataEntityThier;
using RenviFen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Configuration;


namespace LanveVel
{
  public partial class FrmStampaListeControlloFirmeDigitali : childForm
  {
    private void FrmStampaListeControlloFirmeDigitali_Load(object sender, EventArgs e)
    {
      // Nuovo runs only when Modalita, lowercased, equals "nuovo"; any other value, or an empty
      // one, does nothing here.
      if (this.Modalita != String.Empty)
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

    public override Boolean Edit()
    {
      // The grid must be loaded before "Tutte" is checked, because the CheckedChanged handler
      // casts the grid's DataSource to a DataTable and marks each of its rows. The checkbox starts
      // unchecked, so setting it here raises that handler.
      this.CaricaGridPosizioniGiuridiche("TipoPosizioneGiuridica In ('IX','IS','CA')");
      this.ckPgTutte.Checked = true;
      this.gBoxRiepilogo.Visible = false;
      this.gBoxRiepilogo.ForeColor = System.Drawing.Color.Blue;
      // ForeColor is ambient, so the child controls would inherit the blue; resetting them leaves
      // only the group caption blue.
      foreach (Control c in gBoxRiepilogo.Controls)
      {
        c.ForeColor = SystemColors.ControlText;
      }
      return true;
    }


    private void CaricaGridPosizioniGiuridiche(string where)
    {
      try
      {
        // The selection text is cleared first, so it is also left empty if the query fails.
        this.posizioniSelezionate.Text = "";
        GridDetailsQuery query = new GridDetailsQuery();
        query.ListaPosizioniGiuridiche(where);

        // esecuzione query
        DataTable dataSource = dataInterface.returnData(query.itemName, query.tableName, query.whereCond, query.orderBy);
        // On an exception this line is never reached, and the grid keeps its previous data source.
        this.dataGridPg.DataSource = dataSource;
        this.dataGridPg.Refresh();
        
      }
      catch (Exception ex)
      {
        string message = "Errore sql nel caricamento tabella posizioni giuridiche\r\n";
        MessageBox.Show(message + ex.Message, this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void dataGridPg_DoubleClick(object sender, EventArgs e)
    {
      //attiva o disattiva uan posizione giuridica     
      if (dataGridPg.SelectedRows.Count > 0)
      {
        //toggle 
        dataGridPg[0, dataGridPg.CurrentRow.Index].Value = !Convert.ToBoolean(dataGridPg[0, dataGridPg.CurrentRow.Index].Value);
        // The list is rebuilt from every row's Selezionato cell, giving text such as "(IX) (CA) "
        // when two rows are selected.
        this.posizioniSelezionate.Text = "";
        foreach (DataGridViewRow row in dataGridPg.Rows)
        {
          if (Convert.ToBoolean(row.Cells["Selezionato"].Value))
          {
            this.posizioniSelezionate.Text += "(" + row.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim() + ") ";
          }
        }
      }
    }

    // check tutte posizioni giuridiche
    private void ckPgTutte_CheckedChanged(object sender, EventArgs e)
    {
      // The text is set inside the loops, so with zero rows it stays as it was.
      if (this.ckPgTutte.Checked)
      {
        foreach (DataRow row in ((DataTable)dataGridPg.DataSource).Rows)
        {
          row["Selezionato"] = true;
          this.posizioniSelezionate.Text = "Tutte";
        }
      }
      else
      {
        foreach (DataRow row in ((DataTable)dataGridPg.DataSource).Rows)
        {
          row["Selezionato"] = false;
          this.posizioniSelezionate.Text = "";
        }
      }
    }

    // check riepilogo cosegne e firme
    private void ckRiepilogo_CheckedChanged(object sender, EventArgs e)
    {
      if (this.ckRiepilogo.Checked)
      {
        // abilito opzioni riepilogo
        this.gBoxRiepilogo.Visible = true;
        this.dataconsegnafirmada.Focus();
      }
      else
      {
        // disabilito opzioni riepilogo
        this.gBoxRiepilogo.Visible = false;
        // Both dates are cleared because CreaCondizioni reads the date boxes whether or not the
        // summary box is checked.
        this.dataconsegnafirmada.Text = "";
        this.dataconsegnafirmaa.Text = "";
      }
    }

    private Boolean ControlloDati()
    {
      // An empty bound becomes "0", so an empty "from" with a "to" of 120 gives the range 0 to
      // 120. The digit-only mask keeps the later Convert.ToInt32 parse on numeric text, and the
      // check rejects from 200 to 150.
      if (this.matricolada.Text.ToString().Trim() == "") this.matricolada.Text = "0";
      if (this.matricolaa.Text.ToString().Trim() == "") this.matricolaa.Text = "0";
      if (Convert.ToInt32(this.matricolada.Text) > Convert.ToInt32(this.matricolaa.Text))
      {
        MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.matricolada.Focus();
        return false;
      }
      // Ordinal-culture string comparison of the trimmed surnames; it applies only when the "to"
      // surname is given, so an open-ended "from" surname is allowed.
      if (this.cognomea.Text.Trim() != "" && this.cognomeda.Text.Trim().CompareTo(this.cognomea.Text.Trim()) > 0)
      {
        MessageBox.Show("Controllare l'intervallo", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        this.cognomeda.Focus();
        return false;
      }
      // pos giuridiche selezionate
      if (this.posizioniSelezionate.Text.Trim() == "")
      {
        MessageBox.Show("Selezionare le posizioni giuridiche", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
      // dati riepilogo tutti e due obbligatori
      if (this.ckRiepilogo.Checked)
      {
        // Removing the slashes strips the mask literals, so an untouched date box counts as empty.
        // Either both dates are given or neither is; format and order are checked only after that.
        if (this.dataconsegnafirmada.Text.Replace("/", "").Trim() == "" && this.dataconsegnafirmaa.Text.Replace("/", "").Trim() != "")
        {
          MessageBox.Show("Data consegna firma da obbligatoria (se c'è la data consegna firma a)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          this.dataconsegnafirmada.Focus();
          return false;
        }
        if (this.dataconsegnafirmada.Text.Replace("/", "").Trim() != "" && this.dataconsegnafirmaa.Text.Replace("/", "").Trim() == "")
        {
          MessageBox.Show("Data consegna firma a obbligatoria (se c'è la data consegna firma da)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          this.dataconsegnafirmaa.Focus();
          return false;
        }
        if (this.dataconsegnafirmada.Text.Replace("/", "").Trim() != "" && !util.IsDate(this.dataconsegnafirmada.Text, true))
        {
          MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          this.dataconsegnafirmada.Focus();
          return false;
        }
        if (this.dataconsegnafirmaa.Text.Replace("/", "").Trim() != "" && !util.IsDate(this.dataconsegnafirmaa.Text, true))
        {
          MessageBox.Show("Data errata", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
          this.dataconsegnafirmaa.Focus();
          return false;
        }

        if (this.dataconsegnafirmada.Text.Replace("/", "").Trim() != "" && this.dataconsegnafirmaa.Text.Replace("/", "").Trim() != "")
        {
          // A "from" date later than the "to" date is rejected, with focus returned to the "from"
          // box.
          if (Convert.ToDateTime(this.dataconsegnafirmada.Text) > Convert.ToDateTime(this.dataconsegnafirmaa.Text))
          {
            MessageBox.Show("Controllare l'intervallo delle date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.dataconsegnafirmada.Focus();
            return false;
          }
        }
      }
      return true;
    }

    private void btnStampa_Click(object sender, EventArgs e)
    {
      if (this.ControlloDati())
      {
        CrystalDecisions.CrystalReports.Engine.ReportDocument currentReport =
                                new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        try
        {
          this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
          string tipoStampa = "";
          string tipoElenco = "";
          // Without the summary the report type is LCFDG with the stock list title. With it, the
          // type is LCFDR with the delivered-and-collected title. The leading spaces are part of
          // the title text.
          if (!this.ckRiepilogo.Checked)
          {
            tipoStampa = "LCFDG";
            tipoElenco = "         Elenco giacenti";
          }
          else
          {
            tipoStampa = "LCFDR";
            tipoElenco = "Elenco consegnate e ritirate";
          }
          // The report file sits in the folder named by the app setting whose key is
          // Program.prefixTest followed by "PathReport".
          currentReport.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\ListaControlloFirmeDigitali.rpt");
          // preparazione dati e stampa
          // preparo dataset e passo record giusti
          PreparaDatiStampa preparaDatiStampa = new PreparaDatiStampa(Program.dataSistemaAccesso);
          this.CreaCondizioni(preparaDatiStampa);
          preparaDatiStampa.TipoProspetto = tipoStampa;
          currentReport.SetDataSource((System.Data.DataTable)preparaDatiStampa.EstraiDati(false));
          // The single quotes make the Crystal formula a string literal.
          currentReport.DataDefinition.FormulaFields["TipoElenco"].Text = "'" + tipoElenco + "'";
          ReportViewer reportForm = new ReportViewer(currentReport);
          reportForm.Show();
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          // The wait cursor is restored whether the report opens or fails.
          this.Cursor = System.Windows.Forms.Cursors.Default;
        }
      }

    }

    private void CreaCondizioni(PreparaDatiStampa ccontrParm)
    {

      // These parses assume ControlloDati has already replaced empty bounds with "0".
      ccontrParm.MatricolaDa = Convert.ToInt32(matricolada.Text);
      ccontrParm.MatricolaA = Convert.ToInt32(matricolaa.Text);
      ccontrParm.CognomeDa = this.cognomeda.Text.Trim();
      ccontrParm.CognomeA = this.cognomea.Text.Trim();
      ccontrParm.NomeDa = this.nomeda.Text.Trim();
      ccontrParm.NomeA = this.nomea.Text.Trim();

      // A date is copied only when util.IsDate accepts it, here with false as its second argument
      // instead of the true used in ControlloDati. Otherwise the property keeps whatever value
      // PreparaDatiStampa already holds.
      if (util.IsDate(this.dataconsegnafirmada.Text, false))
        ccontrParm.DataConsegnaFirmaDa = Convert.ToDateTime(this.dataconsegnafirmada.Text);

      if (util.IsDate(this.dataconsegnafirmaa.Text, false))
        ccontrParm.DataConsegnaFirmaA = Convert.ToDateTime(this.dataconsegnafirmaa.Text);

      // The selection is read from the grid cells, not from the text box. With rows IX and CA
      // selected, the loop builds "'IX','CA',".
      ccontrParm.PosizioniGiuridiche = "";
      // leggo le posizioni giuridiche selezionate
      foreach (DataGridViewRow row in dataGridPg.Rows)
      {
        if (Convert.ToBoolean(row.Cells["Selezionato"].Value))
        {
          ccontrParm.PosizioniGiuridiche += "'" + row.Cells["TipoPosizioneGiuridica"].Value.ToString() + "',";
        }
      }
      
      // The trailing comma is removed, so "'IX','CA'" remains; an empty selection stays "".
      if (!(ccontrParm.PosizioniGiuridiche == "")) ccontrParm.PosizioniGiuridiche=ccontrParm.PosizioniGiuridiche.Remove(ccontrParm.PosizioniGiuridiche.Length - 1, 1);
    }

    /// <summary>
    /// Salva reports success without saving anything; Insert, Aggiorna and Elimina all return
    /// false.
    /// </summary>
    public override Boolean Salva()
    {
      return true;
    }


    private Boolean Insert()
    {
      return false;
    }

    private Boolean Aggiorna()
    {
      return false;
    }

    public override Boolean Elimina()
    {
      return false;
    }

    /// <summary>
    /// The cast requires MdiParent to be an mdiForm. Every toolbar item is disabled first, then
    /// only close, print and help are enabled again.
    /// </summary>
    public override void setToolBarButtons()
    {
      // disabilita tutti i bottoni
      foreach (ToolStripItem btn in ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items)
      {
        btn.Enabled = false;
      }
      ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
      ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
      ((mdiForm)(this.MdiParent)).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;
    }

    public override void HelpTopic()
    {
      // The help topic id is the integer value of Program.menuTopic.stampe, passed as a string.
      Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.stampe).ToString());
    }
  }
}
