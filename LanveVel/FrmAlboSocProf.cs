/*
 * Shows and edits one record of the professional-company register in a Windows Forms child window.
 * Modifica loads the record into the shared row dr and copies its columns into the DatiAlbo text
 * fields, matching by control name. It then fills the combos, computes seniority, takes an XML
 * snapshot of the loaded values and binds the detail grids one after another. Salva rebuilds the
 * shared item hashtable from the controls and grids, validates it, asks for confirmation and
 * writes the changes as an XML update built from item and dr. Modifica must therefore run before
 * Salva, because it sets mIdDatiSocProf, mIdAnagrafica and dr.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataEntityThier;
using System.Xml.Linq;
using System.Xml.XPath;

namespace LanveVel
{
	/// <summary>
	/// Description of FrmAlboSocProf.
	/// </summary>
	public partial class FrmAlboSocProf : LanveVel.childForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		int mIdDatiIscritto = 0;
		int mIdDatiProfessionisti = 0;
		int mIdDatiEsterno = 0;
		DataEntityThier.DataInterface _dataInterface = new DataEntityThier.DataInterface();
		DataEntityThier.UtilitiesSupport util = new DataEntityThier.UtilitiesSupport();
		/// <summary>
		/// Key/value bag that impostaHashTableCampi rebuilds. It holds the DatiAlbo control values,
		/// a "1"/"0" flag for each detail grid, and references to grids that have rows. Validation
		/// and XML generation both read it.
		/// </summary>
		Hashtable item = new Hashtable();
		Hashtable itemTrasferimenti = new Hashtable();
		Hashtable itemEsoneri = new Hashtable();
		Hashtable itemSanzioni = new Hashtable();
		Hashtable itemSigilli = new Hashtable();
		Hashtable itemFirma = new Hashtable();
		Hashtable itemSoci = new Hashtable();
		UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
		private int gridRowTrasferimenti = 0;
		int gridRowEsoneri = 0;
		int gridRowSanzioni = 0;
		int gridRowProvvedimenti = 0;
		int gridRowSigilli = 0;
		int gridRowFirma = 0;
		int gridRowSoci = 0;
		
		public FrmAlboSocProf()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Every detail grid except the partner grid sizes its columns to fit all cell
			// contents, headers included, whenever data is bound later in Modifica.
			groupVariazioni.Visible = false;
			dataGridesoneri.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridfirma.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridprovvedimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridsanzioni.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridsigilli.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridtrasferimenti.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
		}

		private void FrmAlboSocProf_Load(object sender, System.EventArgs e)
		{
        	// An empty mode skips the switch. Only "nuovo" is handled, compared
        	// case-insensitively; any other mode does nothing here, because records are loaded
        	// through Modifica.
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
		}
		
		public override bool Modifica(DataGridViewRow recordDaModificare)
		{
			
			// This runs before the try block, so a null or non-numeric first cell throws to the
			// caller instead of showing the error box below.
			mIdDatiSocProf= Convert.ToInt32(recordDaModificare.Cells[0].Value.ToString());

			try
			{
				// The computed and identity fields become read-only before any values are written
				// into them.
				impostaCampi();
				AlboSocProf stp = new AlboSocProf();
				// dr stays as the baseline row that CreaImmagineDati and Aggiorna pass to
				// generaXmlUpdate. The filter is built by concatenating the integer id.
				dr= stp.query("stp","DatiSocProf.IdDatiSocProf = " + mIdDatiSocProf.ToString()) ;
	
				mIdAnagrafica = Convert.ToInt32(dr["IdAnagrafica"].ToString());
				mDecorrenzaIscrizione = dr["DatadecorrenzaIscrizione"].ToString();
				mDecorrenzaCancellazione = dr["DatadecorrenzaCancellazione"].ToString();
				mDataRichiesta = dr["DataRichiesta"].ToString();
				mDeliberaCancellazione = dr["DataDeliberaCancellazione"].ToString();
				// Each TextBox or MaskedTextBox in DatiAlbo receives the dr column with its own
				// name. A text control whose name has no column makes the DataRow indexer throw,
				// and execution lands in the catch.
				foreach(Control itemcontrol in DatiAlbo.Controls)
				{
					// These three fields are filled by CalcolaAnzianità. The continue inside the
					// switch moves to the next control of the foreach.
					switch(itemcontrol.Name.ToLower().Trim())
					{
						case "anzianitàcontinuativa":
						case "anzianitàtotale":
						case "dataprimaiscrizione":
							continue;
					}
				 
					// The non-short-circuit | evaluates both type tests, but the result is the
					// same as with ||.
					if (itemcontrol is TextBox | itemcontrol is MaskedTextBox)
						itemcontrol.Text = dr[itemcontrol.Name].ToString() ;
				}	
				
				// The caption is appended to rather than replaced, so each call to Modifica adds
				// another matricola-name suffix.
				this.Text += " " + dr["Matricola"].ToString() + "-" + dr["DenominazioneAna"].ToString().Trim() ;
				// The combo is filtered to the record's own position code with index 0 selected,
				// and CalcolaAnzianità reads its SelectedValue.
				CaricaCboPosizioneGiuridica(dr["tipoposizionegiuridica"].ToString());		
				CaricaCboCollegi();
				// Seniority is computed for every position code except "SA", compared after
				// trimming and upper-casing.
				if (!(dr["tipoposizionegiuridica"].ToString().Trim().ToUpper() == "SA"))
			    		CalcolaAnzianità();
			    		
				// The snapshot is taken after the fields and combos are filled but before the
				// detail grids below are bound. The history button appears only when the snapshot
				// was produced.
				if (CreaImmagineDati())
				{
					btnstorico.Visible = true;
				}
				else
				{
					btnstorico.Visible = false;
				}
				
				
				
				DataEntityThier.GridDetailsQuery gd = new DataEntityThier.GridDetailsQuery();
			
			//----------------------------------------------------------------------
			// grid dei provvedimenti
			// ---------------------------------------------------------------------
			
				gd.AlboSocProfGridDetail(mIdDatiSocProf.ToString());
			 // carica provvedimenti
				DataTable data = new DataTable();			
		
				// Provvedimenti are sorted by DataRevoca ascending. Their columns are configured
				// only when rows exist, and the group box is hidden in either case.
				data = _dataInterface.returnData(gd.itemName, gd.tableName, gd.whereCond, "DataRevoca asc") ;			
				if (data.Rows.Count !=0)
				{
					
					dataGridprovvedimenti.DataSource = data;
					dataGridprovvedimenti.Refresh();
					dataGridprovvedimenti.Columns[0].Visible = false;
					dataGridprovvedimenti.Columns[1].Visible = false;
					dataGridprovvedimenti.Columns[2].HeaderText = "Num.Iscr.";
				}
				groupBoxprovvedimenti.Visible = false;
			 

				//----------------------------------------------------------------------
				// Grid dei trasferimenti
				// ---------------------------------------------------------------------
				gd.TrasferimentiSocProfGridDetails(mIdDatiSocProf.ToString());
				data.Dispose();
				
				// Each detail section below repeats the same pattern: build the query with gd,
				// bind the grid, hide key columns, clear and disable the tab's controls, then
				// re-enable only the grid and its toolstrip.
				data = _dataInterface.returnData(gd.itemName, gd.tableName, gd.whereCond, gd.orderBy) ;
				if (data.Rows.Count != 0)
				{
					dataGridtrasferimenti.DataSource = data;
					dataGridtrasferimenti.Refresh();
					// The tab caption carries the row count; for example, three transfers give
					// "Trasferimenti (3)".
					Trasferimenti.Text = "Trasferimenti (" + data.Rows.Count.ToString() + ")";
				}
				else
				{
					// With no transfers, a second query with a fixed filter supplies a table with
					// the same columns, so the column indexes hidden just below still exist.
					data = _dataInterface.returnData(gd.itemName, gd.tableName, "Progressivo = 0", gd.orderBy) ;
					dataGridtrasferimenti.DataSource = data;
					dataGridtrasferimenti.Refresh();
				}
				
				dataGridtrasferimenti.Columns[0].Visible = false;
				dataGridtrasferimenti.Columns[1].Visible = false;
				dataGridtrasferimenti.Columns[2].Visible = false;
				dataGridtrasferimenti.Columns[3].Visible = false;
				// This loop also disables the grid and the toolstrip, which is why both are
				// re-enabled right after it.
				foreach(Control itemcontrol in Trasferimenti.Controls)
				{
					itemcontrol.Enabled = false;
					if (itemcontrol is TextBox | itemcontrol is MaskedTextBox)
					{
						itemcontrol.Text = string.Empty ;
					}
				}
				dataGridtrasferimenti.Enabled = true;
				toolStripTrasferimenti.Enabled = true;
				
				// CARICA sanzioni
				CaricaCboMotivoSanzioni();
				
				gd.SanzioniSocProfGridDetails(mIdDatiSocProf.ToString());
				data.Dispose();
				data = _dataInterface.returnData(gd.itemName, gd.tableName, gd.whereCond, gd.orderBy) ;
				if (data.Rows.Count != 0)
				{
					Sanzioni.Text = "Sanzioni (" + data.Rows.Count.ToString() + ")";
				}
				else
				{
					// "0=1" matches no row but keeps the column schema, so the hidden-column
					// indexes stay valid on an empty grid.
					data = _dataInterface.returnData(gd.itemName, gd.tableName, "0=1", gd.orderBy) ;
				}
				dataGridsanzioni.DataSource = data;
				dataGridsanzioni.Columns[0].Visible = false;
				dataGridsanzioni.Columns[1].Visible = false;
				dataGridsanzioni.Columns[2].Visible = false;
				dataGridsanzioni.Refresh();
				foreach(Control itemcontrol in Sanzioni.Controls)
				{
					itemcontrol.Enabled = false;
					if (itemcontrol is TextBox | itemcontrol is MaskedTextBox)
					{
						itemcontrol.Text = string.Empty ;
					}
				}
				dataGridsanzioni.Enabled = true;
				toolStripSanzioni.Enabled = true;
				
				// CARICA esoneri
				
				gd.EsoneriSocProfGridDetails(mIdDatiSocProf.ToString());
				data.Dispose();
				data = _dataInterface.returnData(gd.itemName, gd.tableName, gd.whereCond, gd.orderBy) ;
				if (data.Rows.Count != 0)
				{
					Esoneri.Text = "Esoneri (" + data.Rows.Count.ToString() + ")";
				}
				else
				{
					data = _dataInterface.returnData(gd.itemName, gd.tableName, "0=1", gd.orderBy) ;
				}
				dataGridesoneri.DataSource = data;
				// Only columns 1 and 2 are hidden here, so column 0 stays visible, unlike in the
				// other grids.
				dataGridesoneri.Columns[1].Visible = false;
				dataGridesoneri.Columns[2].Visible = false;
				dataGridesoneri.Refresh();
				foreach(Control itemcontrol in Esoneri.Controls)
				{
					itemcontrol.Enabled = false;
					if (itemcontrol is TextBox | itemcontrol is MaskedTextBox)
					{
						itemcontrol.Text = string.Empty ;
					}
				}
				dataGridesoneri.Enabled = true;
				toolStripEsoneri.Enabled = true;
				
					// CARICA sigilli
				
				gd.SigilliSocProfGridDetails(mIdDatiSocProf.ToString());
				data.Dispose();
				data = _dataInterface.returnData(gd.itemName, gd.tableName, gd.whereCond, gd.orderBy) ;
				if (data.Rows.Count == 0)
				{
					data = _dataInterface.returnData(gd.itemName, gd.tableName, "0=1", gd.orderBy) ;
				}
				else
					Sigilli.Text = "Sigilli (*)";
				dataGridsigilli.DataSource = data;
				dataGridsigilli.Columns[0].Visible = false;
				dataGridsigilli.Columns[1].Visible = false;
				dataGridsigilli.Refresh();
				foreach(Control itemcontrol in Sigilli.Controls)
				{
					itemcontrol.Enabled = false;
					if (itemcontrol is TextBox | itemcontrol is MaskedTextBox)
					{
						itemcontrol.Text = string.Empty ;
					}
				}
				dataGridsigilli.Enabled = true;
				toolStripSigilli.Enabled = true;
				
					// CARICA FIRMA DIGITALE
				gd.FirmaDigitaleSocProfGridDetails(mIdDatiSocProf.ToString());
				data.Dispose();
				data = _dataInterface.returnData(gd.itemName, gd.tableName, gd.whereCond, gd.orderBy) ;
				if (data.Rows.Count ==0)
					data = _dataInterface.returnData(gd.itemName, gd.tableName, "0=1", gd.orderBy) ;
				else
					FirmaDigitale.Text = "Firma Digitale (*)";
				dataGridfirma.DataSource = data;
				dataGridfirma.Columns[0].Visible = false;
				dataGridfirma.Columns[1].Visible = false;
				dataGridfirma.Refresh();
				foreach(Control itemcontrol in FirmaDigitale.Controls)
				{
					itemcontrol.Enabled = false;
					if (itemcontrol is TextBox | itemcontrol is MaskedTextBox)
					{
						itemcontrol.Text = string.Empty ;
					}
				}
				dataGridfirma.Enabled = true;
				toolStripFirma.Enabled = true;
				
				
				// Partners are loaded last, so an exception in any earlier step leaves this grid
				// unloaded.
				CaricaSoci();
				
			}
			catch (Exception ex)
			{
				
				// Any exception in the loading sequence stops it where it occurred, shows the
				// message and returns false, leaving the remaining sections unfilled.
				string messaggio = "Errore sql nel caricamento dati albo S.T.P.\r\n";
				MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return false;
				
			}
			finally
			{
			}
			
			return true;
		}
		
		/// <summary>
		/// Locks the identity fields and the seniority outputs, which are filled from the database
		/// or by calculation rather than typed.
		/// </summary>
		private void impostaCampi()
		{
			matricola.ReadOnly = true;
			DenominazioneAna.ReadOnly = true;	
			codicefiscale.ReadOnly = true;
			anzianitàcontinuativa.ReadOnly = true;
			anzianitàtotale.ReadOnly = true ;
			dataprimaiscrizione.ReadOnly = true;	
			cbocollegioprimaiscrizione.Enabled = false ;
		}
		
		private void impostaHashTableCampi()
		{
			// Hashtable.Add throws on a duplicate key, and this method runs at load (through
			// CreaImmagineDati) and again at save, so the table must be emptied first.
			item.Clear();
			
			item.Add("mIdDatiSocProf",mIdDatiSocProf.ToString());
			
			// setHashTableItem returns the table, which is assigned back to item, so every later
			// Add goes to the returned instance.
			item = utilitiesSupport.setHashTableItem(item,DatiAlbo.Controls,false);
			
			
			// A grid with rows adds flag "1" plus a reference to the grid itself, and an empty
			// grid adds only "0". This lets the XML builder read grid contents directly.
			if (dataGridtrasferimenti.Rows.Count > 0 )
			{
				item.Add("Trasferimenti","1");
				item.Add("dataGridTrasferimenti",dataGridtrasferimenti);
			}
			else
				item.Add("Trasferimenti","0");
				
			if (dataGridsanzioni.Rows.Count > 0 )
			{
				item.Add("Sanzioni","1");
				item.Add("dataGridsanzioni",dataGridsanzioni);
			}
			else
				item.Add("Sanzioni","0");
				
			if (dataGridesoneri.Rows.Count > 0 )
			{
				item.Add("Esoneri","1");
				item.Add("dataGridesoneri",dataGridesoneri);
			}
			else
				item.Add("Esoneri","0");
				
			if (dataGridsigilli.Rows.Count > 0 )
			{
				item.Add("Sigilli","1");
				item.Add("dataGridsigilli",dataGridsigilli);
			}
			else
				item.Add("Sigilli","0");
				
			if (dataGridfirma.Rows.Count > 0 )
			{
				item.Add("Firma","1");
				item.Add("dataGridfirma",dataGridfirma);
			}
			else
				item.Add("Firma","0");		

			// Unlike the other grids, the partner grid is always added, whatever its row count.
			item.Add("dataGridSoci", dataGridSoci);
			if (dataGridSoci.Rows.Count > 0)
			{
				item.Add("Soci", "1");
			}
			else
				item.Add("Soci", "0");
		}
		
		/// <summary>
		/// The table is rebuilt and validated before the prompt. Only "modifica" mode writes
		/// anything. After a successful update the form disposes itself and refreshes the opener
		/// grid when the opener is named "frmGrid". The method returns true on every path,
		/// including cancel, failed validation and failed update.
		/// </summary>
		public override bool Salva()
		{
		 impostaHashTableCampi();
		 if (ControlloDati())
		   {
 			string messaggio = "Conferma salvataggio finale?";
 			if (MessageBox.Show(messaggio,"Conferma", MessageBoxButtons.YesNo) == DialogResult.Yes)
 			{
		     	switch (Modalita.ToLower())
        	      {
                	 case "modifica":
   	        	       if (Aggiorna())
   	        	       {
   	        	         	Dispose();		
							if (OpenerForm.Name == "frmGrid")
   								 ((frmGrid)OpenerForm).AggiornaGrid(GridChoice);
						 }
						 return true;
					}
			 }
		   }
		return true;
		}
		
		public override void HelpTopic()
		{
			 // The help topic id is the integer value of the menuTopic enum member, passed as a
			 // string.
			 Help.ShowHelp(this, Program.helpfile, HelpNavigator.TopicId, ((int)Program.menuTopic.socprof).ToString());
		}


		public override bool Elimina()
		{
			return true;
		}
		
		/// <summary>
		/// Validation is delegated to AlboSocProf.controlloDati using the current item table. When
		/// the validator sets focusOnnextControl, the method still reports success after the
		/// message, so Salva goes on to the confirmation.
		/// </summary>
		private bool ControlloDati()
		{
			
			AlboSocProf datacheck = new AlboSocProf();
			
			string messaggio,controlItem;
			
			bool focusOnnextControl;
			if (!datacheck.controlloDati(item, out messaggio, out controlItem, out focusOnnextControl))
			{
				MessageBox.Show(messaggio, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				
				if (focusOnnextControl)
					return true;
				
				// The name comparison is case-sensitive. A match switches the Albo tab control to
				// its first page before focusing.
				foreach (Control control in DatiAlbo.Controls)
				{

       				if (control.Name == controlItem)
					{
						Albo.SelectedIndex = 0;
						control.Focus();
					}
				}
				
				// This control name is compared after lower-casing, and it selects page 6 of Albo
				// instead of focusing a field.
				if (controlItem.ToLower() == "recuperaprofessionista")
				{
						Albo.SelectedIndex = 6;
						
				}
				return false;
			}
			
			return true;
		}

		bool Insert()
		{
			
			return true;
		}
		
		/// <summary>
		/// Returns true only when the XML update is generated and ModifyTable succeeds. Generation
		/// failure shows the validator message, a false from ModifyTable shows nothing, and
		/// exceptions show their own message.
		/// </summary>
		bool Aggiorna()
		{
			try{
				AlboSocProf datacheck = new AlboSocProf();
				XDocument xImage;
				string messaggio;
				
				// The XML is built from the freshly rebuilt item and the dr row loaded in
				// Modifica.
				if (datacheck.generaXmlUpdate(item, dr, out xImage, out messaggio))
				{

					if (_dataInterface.ModifyTable(xImage,Program.idutente,"AlboSTP"))
					{
						return true;
					}					
				}
				else
					MessageBox.Show(messaggio, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				
				return false;
			}
			catch ( Exception ex)
			{
				MessageBox.Show(ex .Message, "Aggiornamento dati albo S.T.P.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

		}
		
		/// <summary>
		/// Produces the same XML as Aggiorna, but stores it in xImageDati instead of writing it.
		/// Any exception is swallowed and reported only as false, which hides the history button.
		/// </summary>
		bool CreaImmagineDati()
		{
			try
			{
				
					impostaHashTableCampi();
					AlboSocProf datacheck = new AlboSocProf();
					
					XDocument xImage;
					string messaggio;
				if (datacheck.generaXmlUpdate(item, dr, out xImage, out messaggio))
				{
					xImageDati = xImage;
					return true;
				}
				return false;
			}
			catch ( Exception)
			{
				return false;
			}

		}
		
		public override  void setToolBarButtons()
		{
			// All main toolbar items are disabled first. Close, print and help are then
			// re-enabled, and save follows the user's security level for "Gestione Albo".
			foreach(ToolStripItem _toolStrip in ((mdiForm)MdiParent).ToolStripPrincipale.Items)
			{
				_toolStrip.Enabled = false;	
			}
			
			((mdiForm)MdiParent).ToolStripPrincipale.Items["closeToolStripButton"].Enabled = true;
			((mdiForm)MdiParent).ToolStripPrincipale.Items["saveToolStripButton"].Enabled = new LevelSecurityUser("Gestione Albo",Program.userRoles).UserEnable;
			((mdiForm)MdiParent).ToolStripPrincipale.Items["printToolStripButton"].Enabled = true;
			((mdiForm)MdiParent).ToolStripPrincipale.Items["helpToolStripButton"].Enabled = true;			
		}		
		
		private void CalcolaAnzianità()
		{
			try 
			{
				CalcoloAnzianitàIscrittiSTP _AnzianitàIscritto = new CalcoloAnzianitàIscrittiSTP(); 
				_AnzianitàIscritto.IdIscrittoSocProf = mIdDatiSocProf; 
				// The end date is built as "01/01/" plus the four-digit year of the access date.
				// That string parses to 1 January whether the culture reads day or month first.
				_AnzianitàIscritto.DataFine = Convert.ToDateTime("01/01/" + Program.dataSistemaAccesso.Year.ToString());
				_AnzianitàIscritto.PosizioneGiuridica = cboposizionegiuridica.SelectedValue.ToString();
				// mDecorrenzaIscrizione comes from dr via ToString, so a database null becomes an
				// empty string. Convert.ToDateTime then throws FormatException, which the catch
				// shows.
				_AnzianitàIscritto.DataPrimaIscrizioneCollegio = Convert.ToDateTime(mDecorrenzaIscrizione);
				// Only position "SC" also passes a cancellation date, taken from the cancellation
				// resolution date.
				if (cboposizionegiuridica.SelectedValue.ToString().Trim().ToUpper() == "SC")
					_AnzianitàIscritto.DataCancellazione = Convert.ToDateTime(mDeliberaCancellazione);
				_AnzianitàIscritto.Eseguicalcolo();
				anzianitàtotale.Text = _AnzianitàIscritto.OutAnniIscrizioneTotali.ToString();
				anzianitàcontinuativa.Text = _AnzianitàIscritto.OutAnniIscrizioneContinua.ToString();
				dataprimaiscrizione.Text = _AnzianitàIscritto.OutDataPrimaIscrizioneEffettiva.ToString();
				cbocollegioprimaiscrizione.SelectedValue = _AnzianitàIscritto.OutIdCollegioPrimaIscrizione.ToString();
			}
			catch (Exception ex)
			{
		 		MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
		
		private void ControlloInesigibilità()
		{
			AlboSocProf verbali = new AlboSocProf();
			// The lookup uses mIdDatiSocProf against the IdDatiIscritto column. A non-null row
			// returned by the query produces the informational message.
			DataRow dr =verbali.query("verbali","VerbaliEsattoriali.IdDatiIscritto = " + mIdDatiSocProf.ToString()) ;
			if (dr != null)
			{
			  	 MessageBox.Show("Esiste un verbale di Inesigibilità", this.Text, MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}  
		}

		/// <summary>
		/// Opens the personal-data form in edit mode for mIdAnagrafica.
		/// </summary>
		void btnAnaregistro_Click_1(object sender, System.EventArgs e)
		{
			
			childForm newchild = null;
			Utilities utility = new Utilities(Program.Global_MdiForm);
			
			newchild = new FrmAnagraficaSocProf();
			newchild.GridChoice = Program.lastOpenedNodeInGrid.ToLower();
			// Modifica takes a DataGridViewRow and reads Cells[0], so a detached one-column grid
			// is built just to carry the anagraphic id in that cell.
			DataGridView grid = new DataGridView();
			grid.Columns.Add("anaid","anaid");
			grid.Rows.Add(1);
			grid.Rows[0].Cells[0].Value = mIdAnagrafica ;
			
			newchild = new FrmAnagraficaSocProf();
			newchild.GridChoice = "";
			newchild.Modale = true; 
			// When a form of the same kind is already open, the new instance is closed and
			// replaced with a fresh one before being shown.
			if (utility.formExistInParent(newchild))
			{
			  	 newchild.Close();
			   	 newchild = new FrmAnagraficaSocProf();
				 newchild.GridChoice = "";
			}
		
			if (newchild != null)
			{
				
				newchild.Modalita = "modifica";
 			  	// The child form is disposed and the handler returns when the form cannot be shown
 			  	// or its record fails to load.
 			  	if (!((mdiForm)MdiParent).ShowNewForm(newchild))
			       {
			          newchild.Dispose();	
			          return;
				   }
 				  if (! newchild.Modifica(grid.Rows[0]))
				  {
					newchild.Dispose();	
			        return;
				  }
		  	}
	
		}
		
		public void AggiornaAnagrafica()
		{
			try
			{				
				
				// Rows[0] throws when no AnagraficaPersona row matches, and the message box in the
				// catch reports it.
				dr= _dataInterface.returnData("DenominazioneAna, CodiceFiscale","AnagraficaPersona","IdAnagrafica = " + mIdAnagrafica,"").Rows[0] ;	
				DenominazioneAna.Text = dr["DenominazioneAna"].ToString();
				codicefiscale.Text = dr["CodiceFiscale"].ToString();
				
				
			}
			catch (Exception ex)
			{
		 		MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
		
		private void CaricaCboPosizioneGiuridica(string tipoPos)
		{
			try{
				// DataSource is cleared first because Items.Clear throws while a data source is
				// bound.
				cboposizionegiuridica.DataSource = null;
				cboposizionegiuridica.Items.Clear();
				
				DataEntityThier.CaricaComboBox caricaCBO = new DataEntityThier.CaricaComboBox();				
		        // Single quotes are doubled so the code survives inside the quoted filter; for
		        // example, A'B becomes A''B.
		        cboposizionegiuridica.DataSource = caricaCBO.CboTipoPosizioneGiuridica("tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "'");
				cboposizionegiuridica.ValueMember = "getKey";
				cboposizionegiuridica.DisplayMember = "getValue";
				// On an empty result, selecting index 0 throws ArgumentOutOfRangeException, which
				// the catch reports as a SQL loading error.
				cboposizionegiuridica.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
		 		string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";
		 		MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
		
		/// <summary>
		/// Same loading as CaricaCboPosizioneGiuridica, but for the provvedimenti position combo.
		/// </summary>
		private void CaricaCboPosizioneGiuridicaProvvedimenti(string tipoPos)
		{
			try{
				cboposizioneprovvedimenti.DataSource = null;
				cboposizioneprovvedimenti.Items.Clear();
				
				DataEntityThier.CaricaComboBox caricaCBO = new DataEntityThier.CaricaComboBox();				
		        cboposizioneprovvedimenti.DataSource = caricaCBO.CboTipoPosizioneGiuridica("tipoposizionegiuridica = '" + tipoPos.Trim().Replace("'", "''") + "'");
				cboposizioneprovvedimenti.ValueMember = "getKey";
				cboposizioneprovvedimenti.DisplayMember = "getValue";
				cboposizioneprovvedimenti.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
		 		string messaggio = "Errore sql nel caricamento posizione giuridiche\r\n";
		 		MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
		
		/// <summary>
		/// Four collegio combos are filled, each bound to the result of its own CboCollegi call and
		/// preset to the first entry. One exception stops the remaining combos.
		/// </summary>
		private void CaricaCboCollegi()
		{
			try{
						

				DataEntityThier.CaricaComboBox caricaCBO = new DataEntityThier.CaricaComboBox();				
		        cbocollegioprimaiscrizione.DataSource = null;
				cbocollegioprimaiscrizione.Items.Clear();

		        cbocollegioprimaiscrizione.DataSource = caricaCBO.CboCollegi();
				cbocollegioprimaiscrizione.ValueMember = "getKey";
				cbocollegioprimaiscrizione.DisplayMember = "getValue";
				cbocollegioprimaiscrizione.SelectedIndex = 0;
				
				cbocollegiprovvedimenti.DataSource = null;
				cbocollegiprovvedimenti.Items.Clear();

		        cbocollegiprovvedimenti.DataSource = caricaCBO.CboCollegi();
				cbocollegiprovvedimenti.ValueMember = "getKey";
				cbocollegiprovvedimenti.DisplayMember = "getValue";
				cbocollegiprovvedimenti.SelectedIndex = 0;
				
				cbocollegiotrasf.DataSource = null;
				cbocollegiotrasf.Items.Clear();

		        cbocollegiotrasf.DataSource = caricaCBO.CboCollegi();
				cbocollegiotrasf.ValueMember = "getKey";
				cbocollegiotrasf.DisplayMember = "getValue";
				cbocollegiotrasf.SelectedIndex = 0;
				
				cbocollegio.DataSource = null;
				cbocollegio.Items.Clear();

		        cbocollegio.DataSource = caricaCBO.CboCollegi();
				cbocollegio.ValueMember = "getKey";
				cbocollegio.DisplayMember = "getValue";
				cbocollegio.SelectedIndex = 0;
				
			}
			catch (Exception ex)
			{
		 		string messaggio = "Errore sql nel caricamento tabella Collegi\r\n";
		 		MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
		
		private void CaricaCboTipoDipendenza()
		{
			try{
								
				DataEntityThier.CaricaComboBox caricaCBO = new DataEntityThier.CaricaComboBox();				
			}
			catch (Exception ex)
			{
		 		string messaggio = "Errore sql nel caricamento tabella Tipo Dipendenza\r\n";
		 		MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
		
		private void CaricaCboMotivoVariazione()
		{
			try{
				cbomotivovariazione.DataSource = null;
				cbomotivovariazione.Items.Clear();
				DataEntityThier.CaricaComboBox caricaCBO = new DataEntityThier.CaricaComboBox();
				// Both variation-reason combos use the filter "utilizzoalbo <> 0", each through a
				// separate call.
				cbomotivovariazione.DataSource = caricaCBO.CboMotivoVariazione("utilizzoalbo <> 0");
				cbomotivovariazione.ValueMember = "getKey";
				cbomotivovariazione.DisplayMember = "getValue";
				cbomotivovariazione.SelectedIndex = 0;
				
				cbomotivotrasf.DataSource = null;
				cbomotivotrasf.Items.Clear();
				cbomotivotrasf.DataSource = caricaCBO.CboMotivoVariazione("utilizzoalbo <> 0");
				cbomotivotrasf.ValueMember = "getKey";
				cbomotivotrasf.DisplayMember = "getValue";
				cbomotivotrasf.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
		 		string messaggio = "Errore sql nel caricamento motivi\r\n";
		 		MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
		
		private void CaricaCboMotivoEsoneri()
		{
			try
			{
				cbomotivoesonero.DataSource = null;
				cbomotivoesonero.Items.Clear();
				DataEntityThier.CaricaComboBox caricaCBO = new DataEntityThier.CaricaComboBox();
				// Any failure while loading exemption reasons, including an empty list at
				// SelectedIndex 0, is shown with the exemption error text.
				cbomotivoesonero.DataSource = caricaCBO.CboMotivoEsoneri();
				cbomotivoesonero.ValueMember = "getKey";
				cbomotivoesonero.DisplayMember = "getValue";
				cbomotivoesonero.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
		 		string messaggio = "Errore sql nel caricamento motivi esonero\r\n";
		 		MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
		
		private void CaricaCboMotivoSanzioni()
		{
			try
			{
				cbomotivosanzioni.DataSource = null;
				cbomotivosanzioni.Items.Clear();
				DataEntityThier.CaricaComboBox caricaCBO = new DataEntityThier.CaricaComboBox();
				// Called from Modifica just before the sanctions grid is loaded. An empty result
				// fails at SelectedIndex 0, and the catch reports it.
				cbomotivosanzioni.DataSource = caricaCBO.CboMotivoSanzioni();
				cbomotivosanzioni.ValueMember = "getKey";
				cbomotivosanzioni.DisplayMember = "getValue";
				cbomotivosanzioni.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
		 		string messaggio = "Errore sql nel caricamento motivi sanzioni\r\n";
		 		MessageBox.Show(messaggio + ex.Message, this.Text, MessageBoxButtons.OK,MessageBoxIcon.Hand);
		 	}
		}
	}
}
