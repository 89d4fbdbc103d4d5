/*
 * Starts a Word application and writes the semicolon-separated text file that a Word mail merge
 * reads. The constructor records the Word processes already running and then starts Word;
 * closeWord quits Word and waits until every Word process not in that record has gone.
 * CreateMailMerge queries rows through DataInterface and, when TipoLettera contains "esattoria",
 * fills them from DtComplementare through IntegraDatatableMorosi. It then writes a header of
 * column names and one line per row, rewriting many columns from the class's properties. Those
 * properties are only read inside CreateMailMerge, so they must be set before calling it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Word;
using DataAccessTier;
using Application = Microsoft.Office.Interop.Word.Application;
using MessageBox = System.Windows.Forms.MessageBox;

namespace DataEntityThier
{
	public class WordClass
	{
		/// <summary>
		/// Word instance started by the constructor; closeWord calls Quit on it.
		/// </summary>
		Application _wordOBJ;

		public Application WordObj
		{
			get { return _wordOBJ; }
			set { _wordOBJ = value; }
		}

		Document _document;

		public Document Document
		{
			get { return _document; }
			set { _document = value; }
		}

		//Lettera Standard
		int _protocolloDa;
		int _protocolloA;
		/// <summary>
		/// Starting number for the "foglio" column; each row that has that column takes the next
		/// value. When it is 0 or less, the row's own value is kept.
		/// </summary>
		int _foglio;
		/// <summary>
		/// When above 0, the "codiceex818" column gets this value padded to five digits. It also
		/// makes the "matricola" column padded the same way, so 42 becomes "00042".
		/// </summary>
		int _codiceEx818;
		int _annoProtocolloEx818;
		int _numeroProtocolloEx818;
		/// <summary>
		/// Parsed with Convert.ToDateTime only when it is not empty; an empty string keeps the
		/// row's value. Being non-empty also turns on long-date formatting for the "datanascita"
		/// column.
		/// </summary>
		string _dataEmissioneCertificatoEx818;
		string _dataDomandaEx818;
		/// <summary>
		/// Keyed by the matricola as a string; a matching value replaces the "relazionimancanti"
		/// column. Null or a missing key keeps the row's value.
		/// </summary>
		Hashtable _relazioniMancantiPraticanti;
		string _tipoDocEsamiPraticanti;
		DateTime _dataRifSessioneEsamiPraticanti;
		DateTime _dataSistemaAccesso;
		int _durataPraticantato;
		/// <summary>
		/// When true, the "elencoannimorosità" column lists the years returned by
		/// ControlloMorositàCerfificatiIscritti for the row's matricola.
		/// </summary>
		bool _seControlloContributivo;
		/// <summary>
		/// Read only by IntegraDatatableMorosi. It needs an int "Matricola" column and the morosità
		/// and AnnoIdCartella1 to AnnoIdCartella15 columns that method copies.
		/// </summary>
		DataTable _dtComplementare;

		/// <summary>
		/// Tested case-insensitively by substring: "esattoria" selects the morosi handling and
		/// "lettera concluso tirocinio" enables the AccertaRequisitiBP check.
		/// </summary>
		string _tipoLettera;

		public int ProtocolloDa
		{
			get { return _protocolloDa; }
			set { _protocolloDa = value; }
		}

		public int ProtocolloA
		{
			get { return _protocolloA; }
			set { _protocolloA = value; }
		}

		public int Foglio
		{
			get { return _foglio; }
			set { _foglio = value; }
		}

		public int CodiceEx818
		{
			get { return _codiceEx818; }
			set { _codiceEx818 = value; }
		}

		public int AnnoProtocolloEx818
		{
			get { return _annoProtocolloEx818; }
			set { _annoProtocolloEx818 = value; }
		}

		public int NumeroProtocolloEx818
		{
			get { return _numeroProtocolloEx818; }
			set { _numeroProtocolloEx818 = value; }
		}

		public string DataEmissioneCertificatoEx818
		{
			get { return _dataEmissioneCertificatoEx818; }
			set { _dataEmissioneCertificatoEx818 = value; }
		}

		public string DataDomandaEx818
		{
			get { return _dataDomandaEx818; }
			set { _dataDomandaEx818 = value; }
		}

		public Hashtable RelazioniMancantiPraticanti
		{
			get { return _relazioniMancantiPraticanti; }
			set { _relazioniMancantiPraticanti = value; }
		}

		public string TipoDocEsamiPraticanti
		{
			get { return _tipoDocEsamiPraticanti; }
			set { _tipoDocEsamiPraticanti = value; }
		}

		public DateTime DataRifSessioniEsamiPraticanti
		{
			get { return _dataRifSessioneEsamiPraticanti; }
			set { _dataRifSessioneEsamiPraticanti = value; }
		}

		public DateTime DataSistemaAccesso
		{
			get { return _dataSistemaAccesso; }
			set { _dataSistemaAccesso = value; }
		}

		public int DurataPraticantato
		{
			get { return _durataPraticantato; }
			set { _durataPraticantato = value; }
		}

		public bool SeControlloContributivo
		{
			get { return _seControlloContributivo; }
			set { _seControlloContributivo = value; }
		}

		public DataTable DtComplementare
		{
			get { return _dtComplementare; }
			set { _dtComplementare = value; }
		}

		public string TipoLettera
		{
			get { return _tipoLettera; }
			set { _tipoLettera = value; }
		}

		private DataInterface _dataInterface = new DataInterface();
		private UtilitiesSupport utilitiesSupport = new UtilitiesSupport();
		/// <summary>
		/// Ids of the Word processes running before this instance started its own Word, so
		/// closeWord does not wait for them.
		/// </summary>
		private List<int> _wordPreesistenti = new List<int>();

		public WordClass(bool visible)
		{
			// Each instance starts its own Word application; the Word processes already running
			// are recorded first, so that closeWord does not wait for them.
			foreach (Process wp in Process.GetProcessesByName("WINWORD")) _wordPreesistenti.Add(wp.Id);
			// A new Word process is started for every WordClass, so each instance needs its own
			// closeWord call.
			_wordOBJ = new Application();
			_wordOBJ.Visible = visible;
			// With every setting at 0, empty or null, CreateMailMerge keeps the database value for
			// every column that the settings could override.
			_protocolloA = 0;
			_protocolloDa = 0;
			_foglio = 0;
			_codiceEx818 = 0;
			_dataEmissioneCertificatoEx818 = "";
			_annoProtocolloEx818 = 0;
			_numeroProtocolloEx818 = 0;
			_dataDomandaEx818 = "";
			_relazioniMancantiPraticanti = null;
			_tipoDocEsamiPraticanti = "";
			_dataRifSessioneEsamiPraticanti = DateTime.MinValue;
			_seControlloContributivo = false;
			_dtComplementare = null;
			_tipoLettera = "";
		}

		/// <summary>
		/// Quits Word with every Quit argument left as Missing, so Word applies its own defaults.
		/// It then loops until the new Word processes have exited.
		/// </summary>
		public void closeWord()
		{
			try
			{
				object m = System.Reflection.Missing.Value;
				((_Application)_wordOBJ).Quit(ref m, ref m, ref m);
				Process[] processes;
				do
				{
					// Returns only once no process named WINWORD started since this instance was
					// created is running (those already running are left out), and it polls without
					// pausing until then.
					processes = Process.GetProcessesByName("WINWORD").Where(p => !_wordPreesistenti.Contains(p.Id)).ToArray();
				} while (processes.Length > 0);
			}
			catch (Exception ex)
			{
				// Callers receive a plain Exception carrying only the message, without the
				// original type or stack trace.
				throw new Exception(ex.Message);
			}

		}

		/// <summary>
		/// Queries aliasItem from table with where and orderBY, then writes the result to pathTxt,
		/// which File.CreateText creates or overwrites. Fields are separated by ';' and records end
		/// with CRLF.
		/// </summary>
		public void CreateMailMerge(string where, string table, string pathTxt, string aliasItem, string orderBY)
		{
			int p, f, codMatr;
			DataTable dt;
			string riga;

			StreamWriter sw = null;
			try
			{
				// p and f are running counters starting at ProtocolloDa and Foglio. They carry
				// across rows, so numbering continues through the whole file.
				p = 0;
				f = 0;
				p = _protocolloDa;
				f = _foglio;
				// codMatr is set only when the "matricola" column is reached. Columns placed after
				// it in the same row use the current matricola; columns placed before it see the
				// previous row's value, or 0 on the first row.
				codMatr = 0;

				// Adds two constant columns so that the "annoprotuscita" and "numprotuscita" cases
				// below fill them.
				if (table.ToLower() == "viewcandidatieffettiviesami")
					dt = _dataInterface.returnData(aliasItem + ", '0' As AnnoProtUscita, '0' As NumProtUscita", table, where, orderBY);
				else
					dt = _dataInterface.returnData(aliasItem, table, where, orderBY);

				if (_tipoLettera != "")
				{
					//elaborazione datatable per lettera di sollecitazione
					if (_tipoLettera.ToLower().IndexOf("esattoria") != -1)
					{
						// Replaces dt with the same table after copying the complementary data
						// onto matching rows.
						dt = IntegraDatatableMorosi(dt);
					}
				}

				//dal datatable viene scritto il file txt per essere utilizzato dalla stampa unione di word
				riga = "";
				sw = null;
				sw = File.CreateText(pathTxt);
				foreach (DataColumn dc in dt.Columns)
				{
					// Header line: for columns Matricola and Cognome it is "Matricola;Cognome;".
					// Every line, including this one, ends with a trailing ';'.
					riga = riga + dc.ColumnName.Trim() + ";";
				}
				sw.Write(riga + "\r\n");
				riga = "";
				// With no rows, a single line of "<valore>;" placeholders is written, so the merge
				// source still has one record.
				if (dt.Rows.Count == 0)
				{
					foreach (DataColumn dc in dt.Columns)
					{
						riga = riga + "<valore>;";
					}
					sw.Write(riga + "\r\n");
				}
				else
				{
					foreach (DataRow row in dt.Rows)
					{
						riga = "";
						//se questa stampa è la lettera per il "Registro dei praticanti"
						if (dt.TableName.ToLower() == "viewregistroword")
						{

							try
							{
								DataTable dtPrat = new DataTable();
								// Reads every link of the current praticante whose SePratAttivo is
								// not 'S', oldest first. The IdDatiPraticante of the row is placed
								// directly into the filter text.
								dtPrat = _dataInterface.returnData(
									"CASE WHEN dbo.TipoProfessionista.TipoProfessionista = 'P' THEN 'G' ELSE dbo.TipoProfessionista.TipoProfessionista END AS OrdineProf," +
									"dbo.TipoProfessionista.Descrizione AS TipoProf, " +
									"dbo.DatiProfessionista.NumeroProfessionista AS Cod, " +
									"dbo.DatiProfessionista.SubCodiceProfessionista AS SubCod," + 
									"dbo.DatiIscritto.Matricola AS MatricolaProf, " +
									"Ana1.Cognome AS CognomeProf, " +
									"Ana1.Nome AS NomeProf, " +
									"Ana1.DenominazioneAna AS Denominazione, " +
									"Ana1.CodiceFiscale AS CodiceFiscaleProf, " +
									"dbo.NormalizzaIndirizzoWord(Ana1.IdAnagrafica, 'ST') AS IndirizzoStudioProfessionista, " +
									"dbo.NormalizzaIndirizzoEtichette(Ana1.IdAnagrafica, 'ST') AS IndirizzoStudioProf, " +
									"ISNULL(IndirizziProf.CAP, '') AS CapStudioProf, " +
									"dbo.NormalizzaComuneEtichette(Ana1.IdAnagrafica, 'ST') AS ComuneStudioprof, " +
									"ISNULL(IndirizziProf.Provincia, '') AS ProvinciaStudioProf, " +
									"ISNULL(ContattiProf.email, '') AS EmailProf, " +
									"ISNULL(ContattiProf.Pec, '') AS PecProf, " +

									"CASE dbo.TipoProfessionista.TipoProfessionista " +
									"WHEN 'P' THEN 'geom.' " +
									"WHEN 'G' THEN 'geom. ' " +
									"WHEN 'I ' THEN 'ing. ' " +
									"WHEN 'A' THEN 'arch.' " +
									"WHEN 'S' THEN '' " +
									"END AS TipoProfEsteso, " +

									"CASE WHEN LinkPraticanteProf.IdDatiIscritto IS NULL THEN DatiProfessionista.PartitaIva " +
									"ELSE DatiIscritto.PartitaIva END AS PartitaIva, " +

									"CASE WHEN LinkPraticanteProf.IdDatiIscritto IS NULL THEN ISNULL(TabellaCollegi.Sigla, '') ELSE 'RM' END AS CollegioAfferente, " +

									"CASE WHEN LinkPraticanteProf.IdDatiIscritto IS NULL " +
									"THEN dbo.CNV_DATA_WORD(dbo.DatiProfessionista.DataIscrizAlbo) " +
									"ELSE dbo.CNV_DATA_WORD ((SELECT        MAX(DataDelibera) " +
									"     FROM            dbo.VarGiuriIscritto Vari " +
									"    WHERE        Vari.IdDatiIscritto = DatiIscritto.IdDatiIscritto AND Upper(rtrim(vari.tipoposizionegiuridica)) IN " +
									"('IX', 'ES'))) END AS DataIscrizioneProfessionista, " +

									"dbo.CNV_DATA_WORD(dbo.LinkPraticanteProf.DataInizioPrat) AS DataInizioPraticantato, " +

									"dbo.LinkPraticanteProf.SeLavoroSubordinato," +
									"dbo.LinkPraticanteProf.SeFormazione, " +
									"dbo.LinkPraticanteProf.SePratAttivo",

									" dbo.LinkPraticanteProf LEFT OUTER JOIN " +
									" dbo.DatiIscritto ON dbo.LinkPraticanteProf.idDatiIscritto = dbo.DatiIscritto.IdDatiIscritto LEFT OUTER JOIN " +
									" dbo.DatiProfessionista ON dbo.LinkPraticanteProf.IdDatiProfessionisti = dbo.DatiProfessionista.IdDatiProfessionisti LEFT OUTER JOIN " +
									" dbo.AnagraficaPersona AS Ana1 ON Ana1.IdAnagrafica = " +
									"CASE WHEN isnull(LinkPraticanteProf.IdDatiProfessionisti, 0)  <> 0 THEN DatiProfessionista.IdAnagrafica " +
									"ELSE isnull(LinkPraticanteProf.idDatiIscritto, 0) END LEFT OUTER JOIN " +
									" dbo.TipoProfessionista ON dbo.TipoProfessionista.TipoProfessionista = " +
									"CASE WHEN isnull(LinkPraticanteProf.IdDatiProfessionisti, 0)  <> 0 THEN DatiProfessionista.TipoProfessionista ELSE 'G' END LEFT OUTER JOIN " +
									" dbo.Indirizzi AS IndirizziProf ON IndirizziProf.IdAnagrafica = Ana1.IdAnagrafica AND IndirizziProf.CodiceIndirizzo = 'ST' LEFT OUTER JOIN " +
									" dbo.Contatti AS ContattiProf ON ContattiProf.IdAnagraficaCnt = Ana1.IdAnagrafica LEFT OUTER JOIN " +
									" dbo.TabellaCollegi ON dbo.DatiProfessionista.IdCollegi = dbo.TabellaCollegi.IdCollegi",

									"dbo.LinkPraticanteProf.IdDatiPraticante = " + row["IdDatiPraticante"].ToString() + " AND  " +
									"dbo.LinkPraticanteProf.SePratAttivo <> 'S'",

									" dbo.LinkPraticanteProf.DataInizioPrat asc");

								// cont numbers the links from 1. Each column X of the k-th link is
								// copied into the row's column named X followed by k, compared
								// case-insensitively. For example, CognomeProf of the second link
								// goes into CognomeProf2. Link columns without a numbered
								// counterpart are not copied, and links beyond the highest
								// numbered column are left out.
								int cont = 1;
								foreach (DataRow dRow in dtPrat.Rows)
								{
									foreach (DataColumn dCol in dRow.Table.Columns)
									{
										foreach (DataColumn dColMaster in row.Table.Columns)
										{
											if (dColMaster.ColumnName.Trim().ToLower() == dCol.ColumnName.Trim().ToLower() + cont)
												row[dColMaster] = dRow[dCol];
										}
									}
									cont++;
								}
							}
							catch (Exception ex)
							{
							}
						}

						// Columns are handled in table order, switching on the trimmed,
						// lower-cased name. Only the default and a few cases replace ';' inside a
						// value with a space.
						foreach (DataColumn dc in row.Table.Columns)
						{
							switch (dc.ColumnName.Trim().ToLower())
							{
								case "matricola":
									// A matricola that is not an integer throws here, which stops
									// the whole file.
									codMatr = Convert.ToInt32(row[dc].ToString().Trim());
									if (_codiceEx818 > 0)
									{
										// "D5" pads to five digits, so 123 becomes "00123".
										riga = riga + Convert.ToInt32(row[dc].ToString().Trim()).ToString("D5") + ";";
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "notatrasferimento":
									// Only the presence of transfers for codMatr matters here: if
									// any exist, a fixed sentence is written instead of the row's
									// value.
									DataTable dtTrasferimenti = _dataInterface.returnData("TabellaCollegi.Sigla, dbo.CNV_DATA_NORMAL(Trasferimenti.Dataiscrizione) AS DataIscrizione,dbo.CNV_DATA_NORMAL(Trasferimenti.DataCancellazione) AS DataCancellazione",
										"Trasferimenti INNER JOIN TabellaCollegi ON TabellaCollegi.IdCollegi = Trasferimenti.IdCollegi inner join DatiIscritto on Trasferimenti.IdDatiIscritto = DatiIscritto.IdDatiIscritto",
										"matricola = " + codMatr.ToString(), "DataIscrizione");
									if (dtTrasferimenti.Rows.Count > 0)
										riga += "Il geometra é stato trasferito da:;";
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "trasferimenti":
									dtTrasferimenti = _dataInterface.returnData("TabellaCollegi.Sigla, dbo.CNV_DATA_WORD(Trasferimenti.Dataiscrizione) AS DataIscrizione,dbo.CNV_DATA_WORD(Trasferimenti.DataCancellazione) AS DataCancellazione",
										"Trasferimenti INNER JOIN TabellaCollegi ON TabellaCollegi.IdCollegi = Trasferimenti.IdCollegi inner join DatiIscritto on Trasferimenti.IdDatiIscritto = DatiIscritto.IdDatiIscritto",
										"matricola = " + codMatr.ToString(), "Trasferimenti.DataIscrizione asc");
									// Each transfer adds its sigla, registration date and
									// cancellation date, and a '\r' follows every second transfer.
									// Three transfers therefore give two on the first line and one
									// on the next, all inside one field that closes with a single
									// ';'.
									int i = 0;
									if (dtTrasferimenti.Rows.Count > 0)
									{
										foreach (DataRow drTrasf in dtTrasferimenti.Rows)
										{
											riga = riga + "  " + drTrasf["Sigla"].ToString().Trim() + " " + drTrasf["DataIscrizione"].ToString().Trim() + "   " +
													drTrasf["DataCancellazione"].ToString().Trim() + "     ";
											i++;
											if (i == 2)
											{
												riga += "\r";
												i = 0;
											}
										}
										riga += ";";
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								// "protocollo" and "numprotuscita" share counter p. With
								// ProtocolloDa 100 and rows that have only "protocollo", the rows
								// get 100 and 101. A row that has both columns takes 100 and 101
								// itself.
								case "protocollo":
									if (_protocolloDa > 0)
									{
										riga = riga + p.ToString().Trim() + ";";
										p = p + 1;
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								// Always the current year, whatever the row holds.
								case "annoprotuscita":
									riga = riga + DateTime.Now.Year + ";";
									break;
								case "numprotuscita":
									if (_protocolloDa > 0)
									{
										riga = riga + p.ToString().Trim() + ";";
										p = p + 1;
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								// Works like the protocol counter but uses its own counter f,
								// starting at Foglio.
								case "foglio":
									if (_foglio > 0)
									{
										riga = riga + f.ToString().Trim() + ";";
										f = f + 1;
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "codiceex818":
									if (_codiceEx818 > 0)
									{
										riga = riga + _codiceEx818.ToString("D5") + ";";
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "annoprotocolloex818":
									if (_annoProtocolloEx818 > 0)
									{
										riga = riga + _annoProtocolloEx818.ToString() + ";";
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "numprotocolloex818":
									if (_numeroProtocolloEx818 > 0)
									{
										riga = riga + _numeroProtocolloEx818.ToString() + ";";
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								// Convert.ToDateTime and the month name in "d MMMM yyyy" both
								// follow the current culture, so 5 March 2020 is written with the
								// culture's month name, such as "5 marzo 2020" under an Italian
								// culture.
								case "dataemissionecertificatoex818":
									if (_dataEmissioneCertificatoEx818 != "")
									{
										riga = riga + Convert.ToDateTime(_dataEmissioneCertificatoEx818).ToString("d MMMM yyyy") + ";";
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "datadomandaex818":
									if (_dataDomandaEx818 != "")
									{
										riga = riga + Convert.ToDateTime(_dataDomandaEx818).ToString("d MMMM yyyy") + ";";
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "datanascita":
									// Long-date formatting applies only to ex818 letters and the
									// two register views. An empty or unparsable value throws
									// there.
									if (_dataEmissioneCertificatoEx818 != "" || table.ToLower() == "viewregistroword" || table.ToLower() == "viewalboword")
										riga = riga + Convert.ToDateTime(row[dc].ToString().Trim()).ToString("d MMMM yyyy") + ";";
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "datafinetirocinio":
									// An empty value writes an empty field rather than failing to
									// parse.
									if (row[dc].ToString() != "")
										riga = riga + Convert.ToDateTime(row[dc].ToString().Trim()).ToString("d MMMM yyyy") + ";";
									else
										riga = riga + ";";
									break;
								case "datainiziotirocinio":
									if (row[dc].ToString() != "")
										riga = riga + Convert.ToDateTime(row[dc].ToString().Trim()).ToString("d MMMM yyyy") + ";";
									else
										riga = riga + ";";
									break;
								case "datainiziopraticantato":
								case "datainiziopraticantato1":
								case "datainiziopraticantato2":
								case "datasospensionepraticantato":
								case "dataripresapraticantato":
								case "datadecorrenza":
								case "datadelibera":
								case "dataconvocazionemorosità":
									// In this group, a value that cannot be parsed as a date
									// writes an empty field instead of stopping the file.
									try
									{
										riga = riga + Convert.ToDateTime(row[dc].ToString().Trim()).ToString("d MMMM yyyy") + ";";
									}
									catch (Exception exDate)
									{
										riga += ";";
									}

									break;
								case "relazionimancanti":
									if (_relazioniMancantiPraticanti != null)
									{
										// Uses the codMatr already set by the "matricola" column,
										// so that column must come first.
										if (_relazioniMancantiPraticanti.ContainsKey(codMatr.ToString()))
											riga = riga + _relazioniMancantiPraticanti[codMatr.ToString()] + ";";
										else
											riga = riga + row[dc].ToString().Trim() + ";";
									}
									else
										riga = riga + row[dc].ToString().Trim() + ";";
									break;
								case "cittaestero":
									try
									{
										// For province "ee", keeps the text before the first '-'
										// or '(': "Paris (France)" becomes "Paris". Without either
										// character, the whole name is kept.
										if (row["provincianascita"].ToString().Trim().ToLower() == "ee")
										{
											string[] temp = row["comunenascita"].ToString().Trim().Split('-', '(');
											if (temp.Length > 1)
												riga = riga + temp[0].ToString().Trim() + ";";
											else
												riga = riga + row["comunenascita"].ToString().Trim() + ";";
										}
										else
											riga = riga + row["comunenascita"].ToString().Trim() + ";";
									}
									catch
									{
										riga = riga + row["comunenascita"].ToString().Trim() + ";";
									}
									break;
								case "elencoannimorosità":
									// These branches write two fields (";;" at the end). The
									// "annomorosità" case below writes nothing, so together the
									// two header columns stay matched with the data.
									if (_tipoLettera.ToLower().IndexOf("esattoria") != -1)
									{
										riga = riga + row[dc].ToString().Trim().Replace(",", " ") + ";;";
									}
									else
									{
										//Se è la lettera di avviso di cancellazione deve essere valorizzato il campo con la causale di cancellazione e altre eentuali note
										try
										{
											if (_seControlloContributivo == true)
											{
												ControlloMorositàCerfificatiIscritti oControllo = new ControlloMorositàCerfificatiIscritti() { Matricola = codMatr };
												List<string> oListaAnni = oControllo.EseguiControlloComunicazioneCancellazione(DateTime.Now);

												string resultAnni = "";
												if (oListaAnni != null && oListaAnni.Count > 0)
												{
													if (oListaAnni.Count == 1)
													{
														// A single year gives an empty first field and the
														// phrase in the second field.
														riga += "; relativa all'anno " + oListaAnni[0].Trim() + ";";
													}
													else
													{
														foreach (string anno in oListaAnni)
														{
															resultAnni += anno + ", ";
														}
														// For years 2019 and 2020, resultAnni is "2019,
														// 2020, ". Remove takes out the last comma and Trim
														// drops the space, leaving "2019, 2020".
														riga += " relative agli anni " + resultAnni.Remove(resultAnni.Length - 2, 1).Trim() + ";;";
													}
												}
												else
													riga += ";;";
											}
											else
												riga += ";;";
										}
										catch (Exception ex)
										{
											// Adds the matricola being processed to the message so
											// that the failing record can be found.
											throw new Exception(ex.Message + " matricola in lavorazione:" + codMatr.ToString());
										}
									}

									break;
								case "annomorosità":
									break;
								case "minutiorali":
									// Pads to two digits, so "5" becomes "05".
									riga = riga + row[dc].ToString().Trim().PadLeft(2, '0') + ";";
									break;
								case "secumulointeroperiodo":
									if (_tipoLettera.ToLower().IndexOf("lettera concluso tirocinio") != -1)
									{
										// For the concluded-traineeship letter, a true result
										// writes "1" in place of the row's value.
										if (AccertaRequisitiBP(row["IdDatiPraticante"].ToString(), codMatr.ToString()))
										{
											riga = riga + "1;";
										}
										else
										{
											riga = riga + row[dc].ToString().Trim() + ";";
										}
									}
									else
									{
										riga = riga + row[dc].ToString().Trim().Replace(";", " ") + ";";
									}

									break;
								default:
									riga = riga + row[dc].ToString().Trim().Replace(";", " ") + ";";
									break;
							}
						}
						sw.Write(riga + "\r\n");
					}
				}

				// The writer is closed here and again in finally; closing a StreamWriter twice
				// does not throw.
				sw.Close();
			}
			catch (IOException ioException)
			{
				// Both handlers rethrow a plain Exception with only the message.
				throw new Exception(ioException.Message);
			}
			catch (Exception generale)
			{
				throw new Exception(generale.Message);
			}
			finally
			{
				if (sw != null)
					sw.Close();
			}
		}

		/// <summary>
		/// Updates dt in place and returns it. For each row, the first row of _dtComplementare with
		/// the same integer Matricola supplies the morosità fields and AnnoIdCartella1 to 15, all
		/// copied as strings. Rows without a match are left as they are. A missing column, or a
		/// Matricola in _dtComplementare that is not an int, throws.
		/// </summary>
		DataTable IntegraDatatableMorosi(DataTable dt)
		{
			DataTable dtAppoggio;
			string Matricola = "";
			try
			{

				foreach (DataRow dr in dt.Rows)
				{
					Matricola = dr["Matricola"].ToString();
					dtAppoggio = new DataTable();
					EnumerableRowCollection<DataRow> enumerable =
						(_dtComplementare.AsEnumerable().Where(x => x.Field<int>("Matricola") == Convert.ToInt32(dr["Matricola"])));
					if (enumerable.Any())
					{
						dtAppoggio = enumerable.CopyToDataTable();

						dr["ElencoAnniMorosità"] = dtAppoggio.Rows[0]["ElencoAnniMorosità"].ToString();
						dr["DataConvocazioneMorosità"] = dtAppoggio.Rows[0]["DataConvocazioneMorosità"].ToString();
						dr["OraConvocazioneMorosità"] = dtAppoggio.Rows[0]["OraConvocazioneMorosità"].ToString();
						dr["AnnoIdCartella1"] = dtAppoggio.Rows[0]["AnnoIdCartella1"].ToString();
						dr["AnnoIdCartella2"] = dtAppoggio.Rows[0]["AnnoIdCartella2"].ToString();
						dr["AnnoIdCartella3"] = dtAppoggio.Rows[0]["AnnoIdCartella3"].ToString();
						dr["AnnoIdCartella4"] = dtAppoggio.Rows[0]["AnnoIdCartella4"].ToString();
						dr["AnnoIdCartella5"] = dtAppoggio.Rows[0]["AnnoIdCartella5"].ToString();
						dr["AnnoIdCartella6"] = dtAppoggio.Rows[0]["AnnoIdCartella6"].ToString();
						dr["AnnoIdCartella7"] = dtAppoggio.Rows[0]["AnnoIdCartella7"].ToString();
						dr["AnnoIdCartella8"] = dtAppoggio.Rows[0]["AnnoIdCartella8"].ToString();
						dr["AnnoIdCartella9"] = dtAppoggio.Rows[0]["AnnoIdCartella9"].ToString();
						dr["AnnoIdCartella10"] = dtAppoggio.Rows[0]["AnnoIdCartella10"].ToString();
						dr["AnnoIdCartella11"] = dtAppoggio.Rows[0]["AnnoIdCartella11"].ToString();
						dr["AnnoIdCartella12"] = dtAppoggio.Rows[0]["AnnoIdCartella12"].ToString();
						dr["AnnoIdCartella13"] = dtAppoggio.Rows[0]["AnnoIdCartella13"].ToString();
						dr["AnnoIdCartella14"] = dtAppoggio.Rows[0]["AnnoIdCartella14"].ToString();
						dr["AnnoIdCartella15"] = dtAppoggio.Rows[0]["AnnoIdCartella15"].ToString();

					}
				}

				return dt;
			}
			catch (Exception ex)
			{
				// The message names the matricola of the row being processed when the error
				// occurred.
				string msg = "Errore nell'elaborazione dati per la matricola " + Matricola + ":";
				throw new Exception(msg + Environment.NewLine + ex.Message);
			}
		}

		/// <summary>
		/// Returns true when the praticante has more than one LinkPraticanteProf row, or one or no
		/// link together with a CumuliDipenPrat row that has IdCollegi set. Otherwise it returns
		/// false. matrCorrente is used only in the error message.
		/// </summary>
		bool AccertaRequisitiBP(string idDatiPrat, string matrCorrente)
		{
			try
			{
				DataTable dt, dtLink;
				dt = _dataInterface.returnData("*", "LinkPraticanteProf", "IdDatiPraticante = " + idDatiPrat, "");
				// The count is checked before the second query, which runs only when there is at
				// most one link.
				if (dt.Rows.Count > 1)
				{
					//ha lavorato come professionista impropriamente e quindi può prenderela dal 2018
					return true;
				}
				else
				{
					dt = new DataTable();
					dt = _dataInterface.returnData("*", "CumuliDipenPrat", "IdDatiPraticante = " + idDatiPrat + " And IdCollegi Is Not Null", "");
					if (dt.Rows.Count > 0)
					{
						//ha lavorato come professionista impropriamente e quindi può prenderela dal 2018
						return true;
					}
				}

				return false;

			}
			catch (Exception ex)
			{
				string msg = "Errore nell'elaborazione dati per la matricola " + matrCorrente + ":";
				throw new Exception(msg + Environment.NewLine + ex.Message);
			}
		}
	}
}
