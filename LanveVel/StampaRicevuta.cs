/*
 * Builds a receipt report and either previews it or sends it to the printer. The constructor does
 * all the work: it reads the receipt header, loads the personal or company record linked to it,
 * and gets the stamp duty from Algorithms. It then reads the detail lines and puts a header table
 * and a detail table into a DataSet bound to the Crystal Reports template. Any exception is shown
 * in a message box rather than thrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using DataEntityThier;
using RenviFen;
using CrystalDecisions.CrystalReports.Engine;
using Word = Microsoft.Office.Interop.Word;

namespace LanveVel {
	public class StampaRicevuta {
		/// <summary>
		/// The three strings identify the receipt, ristampa marks the printout as a duplicate, and
		/// preView chooses the viewer dialog over direct printing.
		/// </summary>
		public StampaRicevuta(string TipoRicevuta, 
			string AnnoRicevuta,
			string NumeroRicevuta,
			bool ristampa,
			bool preView)
			{
			ReportDocument Cr = new ReportDocument();
			DataInterface Data = new DataInterface();
			decimal Bollo = 0;
			try
			{
				// Single quotes are doubled because the type is placed inside a quoted literal in
				// the where-clause text.
				if (TipoRicevuta != null)
					TipoRicevuta = TipoRicevuta.Replace("'", "''");
				// Round-tripping through int turns "007" into "7" and throws on non-numeric input,
				// which ends in the catch block.
				AnnoRicevuta = Convert.ToInt32(AnnoRicevuta).ToString();
				NumeroRicevuta = Convert.ToInt32(NumeroRicevuta).ToString();
				RicevuteRimborsi tb = new RicevuteRimborsi();
				DataRow dr = tb.query("testaricevuta","TipoRicevuta = '" + TipoRicevuta + "' and AnnoRicevuta = " + AnnoRicevuta + " and NumeroRicevuta = " + NumeroRicevuta);
				DataRow drDatiAnagraficiIscritto = null;
				// The four checks run in order and each match overwrites the previous one, so if
				// several ids are positive the last matching one wins. If none matches, the row
				// stays null and building Nominativo fails into the catch.
				if (Convert.ToInt32(dr["IdDatiIscritto"])>0) 
					drDatiAnagraficiIscritto = tb.query("datiiscritto","IdDatiIscritto = " + Convert.ToInt32(dr["IdDatiIscritto"]).ToString() + " and UtilizzoAlbo <> 0");
				if (Convert.ToInt32(dr["IdDatiPraticante"])>0)
					drDatiAnagraficiIscritto = tb.query("datipraticante","IdDatiPraticante = " + Convert.ToInt32(dr["IdDatiPraticante"]).ToString() + " and Utilizzoregistro <> 0");
				if (Convert.ToInt32(dr["IdDatiEsterno"])>0)
					drDatiAnagraficiIscritto = tb.query("datiesterno","IdDatiEsterno = " + Convert.ToInt32(dr["IdDatiEsterno"]).ToString() + " and UtilizzoEsterni <> 0");
				if (Convert.ToInt32(dr["IdDatiSocProf"])>0)
					drDatiAnagraficiIscritto = tb.query("datisocprof","IdDatiSocProf = " + Convert.ToInt32(dr["IdDatiSocProf"]).ToString() + " and UtilizzoAlbo <> 0");			 
				Algorithms alg = new Algorithms();			
				// The total is rounded to two decimals away from zero, so 10.125 becomes 10.13.
				// The last argument is true only when SeLegale is exactly "S".
				Bollo = alg.ImpostaBolloRicevuta(dr["idformepagamento"].ToString(),
					dr["datavaluta"].ToString(),
					dr["datapagamento"].ToString(),
					Math.Round(Convert.ToDecimal(dr["importototale"].ToString()),2,MidpointRounding.AwayFromZero),
					dr["selegale"].ToString() == "S");
				GridDetailsQuery qr = new GridDetailsQuery();  
				qr.DettaglioRicevuteModificaGridDetails("TipoRicevuta = '" + TipoRicevuta + "' and AnnoRicevuta = " + AnnoRicevuta + " and NumeroRicevuta = " + NumeroRicevuta) ;
				DataTable drsource = Data.returnData(qr.itemName, qr.tableName, qr.whereCond, qr.orderBy); 
				// Natural persons get "Cognome Nome" and others get the company name. Quotes are
				// doubled because the value goes into an SQL string literal.
				string Nominativo = Convert.ToBoolean(drDatiAnagraficiIscritto["SePersonaFisica"]) ? drDatiAnagraficiIscritto["Cognome"].ToString().Trim().Replace("'", "''") + " " + drDatiAnagraficiIscritto["Nome"].ToString().Trim().Replace("'","''") : drDatiAnagraficiIscritto["DenominazioneAna"].ToString().Trim().Replace("'","''");
				// Every value is written into the select list as a constant column read alongside
				// DatiEnte. Decimals have commas replaced by dots, so 12,50 is sent as 12.50. The
				// date text is parsed with SQL Server style 103, which is day/month/year.
				DataTable dtEnteCLiente = Data.returnData(
					"Denominazione as DenominazioneEnte," +
					"rtrim(Sedime) + ' ' + rtrim(Indirizzo) + rtrim(NumeroCivico) + ' ' + CAP + ' - ' + rtrim(Comune) + ' ' + rtrim(Provincia) as Indirizzo," +
					"CodiceFiscale as CodiceFiscaleEnte," +
					"Convert(int," + Convert.ToInt32(drDatiAnagraficiIscritto["matricola"].ToString()).ToString() + ") as Matricola," +
					"Convert(int," + AnnoRicevuta + ") as AnnoRicevuta," +
					"Convert(int," + NumeroRicevuta + ") as NumeroRicevuta," +
					"Convert(datetime,'" + Convert.ToDateTime(dr["datapagamento"].ToString()).ToShortDateString() + "',103) as DataPagamento," +
					"'" + Nominativo + "' as Nominativo," +
					"'" + drDatiAnagraficiIscritto["CodiceFiscale"].ToString().Trim().Replace("'","''") + "' as CodiceFiscaleNominativo," +
					"Convert(float," + Math.Round(Convert.ToDecimal(dr["importototale"].ToString()),2,MidpointRounding.AwayFromZero).ToString().Replace(",",".") + ") as ImportoTotale, " +
					"Convert(float," + Math.Round(Convert.ToDecimal(Bollo.ToString()),2,MidpointRounding.AwayFromZero).ToString().Replace(",",".") + ") as Bollo, " +
					"'" + TipoRicevuta + "' as TipoRicevuta," +
					"'" + dr["SeLegale"].ToString().Replace("'","''") + "' as SeLegale ","DatiEnte",""
					,"");
				// The table and column names become the names under which the report sees the
				// detail data.
				DataTable drdestination = new System.Data.DataTable("DettaglioRicevuta");
				drdestination.Columns.Add("AnnoRicevuta", typeof(System.Int32));
				drdestination.Columns.Add("NumeroRicevuta", typeof(System.Int32));
				drdestination.Columns.Add("Causale", typeof(System.String));
				drdestination.Columns.Add("AnnoCompetenza", typeof(System.Int32));
				drdestination.Columns.Add("Importo", typeof(System.Decimal));		
				drdestination.Columns.Add("StampaAnno", typeof(System.Boolean));		
				foreach (DataRow row in drsource.Rows) {
					DataRow newrow = drdestination.NewRow();
					newrow["AnnoRicevuta"] = Convert.ToInt32(AnnoRicevuta);
					newrow["NumeroRicevuta"] = Convert.ToInt32(NumeroRicevuta);
					newrow["Causale"] = row["DescrCausale"].ToString(); 
					newrow["AnnoCompetenza"] = Convert.ToInt32(row["AnnoCompetenza"].ToString()); 
					newrow["Importo"] = Math.Round(Convert.ToDecimal(row["Importo"].ToString()),2,MidpointRounding.AwayFromZero);
					newrow["StampaAnno"] = Convert.ToBoolean(row["AnnoVisibileinStampa"]); 
					drdestination.Rows.Add(newrow);
				}
				// The folder comes from the app setting whose key is Program.prefixTest followed
				// by "PathReport".
				Cr.Load(ConfigurationManager.AppSettings[Program.prefixTest + "PathReport"] + "\\Ricevuta.rpt");
				DataSet ds = new DataSet("Ricevute");
				// Renamed so the report finds the header data as TestaRicevuta, and copies are
				// added so the DataSet holds its own tables.
				dtEnteCLiente.TableName = "TestaRicevuta";
				ds.Tables.Add(dtEnteCLiente.Copy());
				ds.Tables.Add(drdestination.Copy());
				Cr.SetDataSource(ds);
				// The duplicato formula receives a quoted string literal, 'S' or 'N'.
				if (ristampa) 
					Cr.DataDefinition.FormulaFields["duplicato"].Text="'S'";
				else
					Cr.DataDefinition.FormulaFields["duplicato"].Text="'N'";
				ReportViewer Rep = new ReportViewer(Cr);
				Rep.Text = "Stampa Ricevuta";
				if (preView)
					Rep.ShowDialog();
				else
					Cr.PrintToPrinter(1,false,1,999);		
				Cr.Dispose();
				Rep.Dispose();
			}
			catch(Exception er)
			{
				MessageBox.Show(er.Message,"Stampa Ricevuta",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
		}
	}
}
