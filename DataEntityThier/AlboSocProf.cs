/*
 * Validates and saves a professional-society record held on a Windows Forms screen, whose values
 * arrive as a Hashtable keyed by control name, including DataGridView instances for the partners
 * and the dated sub-tables. controlloDati checks the main fields and the partner grid as a whole.
 * controlloDatiTab checks the single row being added on the tab named by the "Tab" key.
 * generaXmlUpdate turns the same Hashtable into an XDocument that updates the main table, deletes
 * each child table by IdDatiSocProf and re-inserts those child rows from the grids. query reads a
 * record back through DataInterface with a plain or an enquiry column set, while the validation
 * and XML methods catch exceptions and return their message through out parameters.
 */
using System;
using System.Collections;
using System.Data;
using DataAccessTier;
using System.Xml.Linq;
using System.Windows.Forms;

namespace DataEntityThier
{
	/// <summary>
	/// Implements ITable for the society record and holds no per-record state: each call gets its
	/// data from the Hashtable or the where clause it is given.
	/// </summary>
	public class AlboSocProf : ITable
	{
		/// <summary>
		/// Data-access helper that query uses to run its two SELECTs; one instance lives as long as
		/// this object.
		/// </summary>
		private DataInterface _dataInterface = new DataInterface();
		/// <summary>
		/// Supplies IsDate for the date checks and normalize, which is called with a type tag
		/// ("string", "int32", "int32ID", "datetime" or "float") on most values written into the
		/// XML.
		/// </summary>
		private UtilitiesSupport util = new UtilitiesSupport();
		private Algorithms algorithms = new Algorithms();

		//--------------------------------------------------
		public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
		{
			// Checks the main fields in a fixed order and stops at the first failure, so the user
			// sees one message at a time and focusname names the control to select. It reads the
			// keys codiceattivitaiva, partitaiva, AnnoCostituzione, AnnoRegistrazioneCCIAA,
			// NumeroregistrazioneCCIAA and dataGridSoci; a missing key gives null, whose ToString
			// throws into the catch below.
			try
			{
				// Set before anything can return or throw, because C# requires every out parameter
				// to be assigned on every exit; no path in this method sets it to true.
				warning = false;
				// Partita IVA and activity code must be filled in together or left blank together:
				// code "123" with an empty partita IVA fails here, while two blanks pass both
				// checks.
				if (!(item["codiceattivitaiva"].ToString().Trim() == ""))
				{
					if (item["partitaiva"].ToString().Trim() == "")
					{
						message = "Valorizza la partita IVA";
						focusname = "partitaiva";
						return false;
					}
				}

				// Mirror of the previous rule, catching a partita IVA entered without its activity
				// code.
				if (!(item["partitaiva"].ToString().Trim() == ""))
				{
					if (item["codiceattivitaiva"].ToString().Trim() == "")
					{
						message = "Valorizzare il cod. attività IVA";
						focusname = "codiceattivitaiva";
						return false;
					}
				}

				// A year shorter than four characters after trimming, blank included, is rejected
				// before any numeric conversion is tried.
				if (item["AnnoCostituzione"].ToString().Trim().Length < 4)
				{
					message = "Campo non valorizzato o errato";
					focusname = "AnnoCostituzione";
					return false;
				}

				// Four or more characters that are not a number, such as "20a4", make
				// Convert.ToInt32 throw, so the catch reports the conversion error instead. A year
				// equal to the current year passes; only a later one fails.
				if (Convert.ToInt32(item["AnnoCostituzione"].ToString()) > DateTime.Now.Year)
				{
					message = "Anno costituzione maggiore dell'anno corrente";
					focusname = "AnnoCostituzione";
					return false;
				}

				// Same two-stage check as for the founding year, here for the chamber-of-commerce
				// registration year.
				if (item["AnnoRegistrazioneCCIAA"].ToString().Trim().Length < 4)
				{
					message = "Campo non valorizzato o errato";
					focusname = "AnnoRegistrazioneCCIAA";
					return false;
				}

				if (Convert.ToInt32(item["AnnoRegistrazioneCCIAA"].ToString()) > DateTime.Now.Year)
				{
					message = "Anno registrazione CCIAA maggiore dell'anno corrente";
					focusname = "AnnoRegistrazioneCCIAA";
					return false;
				}
                // Only blankness is checked for the registration number; any non-blank text is
                // accepted.
                if (item["NumeroregistrazioneCCIAA"].ToString().Trim() == "")
                {
                    message = "Campo non valorizzato";
                    focusname = "NumeroregistrazioneCCIAA";
                    return false;
                }

				// The partner grid itself travels in the Hashtable; a value that is not a
				// DataGridView makes the cast throw into the catch.
				DataGridView dataGridSoci = null;
				dataGridSoci = (DataGridView)item["dataGridSoci"];
				// An empty grid is refused, and focus goes to the control used to look up and add
				// a partner.
				if ((dataGridSoci.Rows.Count) == 0)
				{
					message = "Ricercare e inserire almeno un socio";
					focusname = "RecuperaProfessionista";
					warning = false;
					return false;
				}

				// One pass over the partners both enforces a single legal representative and
				// totals their shares.
				bool legale = false;
				decimal QuotaSocio = 0;
				foreach (DataGridViewRow dr in dataGridSoci.Rows)
				{
					// Only the exact value "S" marks a representative, and a null cell makes
					// ToString throw into the catch. A second "S" fails at once, before the share
					// total is complete.
					if (dr.Cells["SeLegale"].Value.ToString() == "S")
					{
						if (!legale)
							legale = true;
						else
						{
							message = "Attenzione, il legale rappresentante può essere solo uno dei soci inseriti";
							focusname = "RecuperaProfessionista";
							warning = false;
							return false;
						}
					}
					// A null share converts to 0 through Convert.ToDecimal, but text that is not a
					// number throws.
					QuotaSocio = QuotaSocio + (Convert.ToDecimal(dr.Cells["QuotaSocio"].Value));
				}
				// No representative at all is rejected after the loop, so together with the check
				// above the grid must hold exactly one row marked "S".
				if (!legale)
				{
					message = "Attenzione, uno dei soci deve essere inserito come legale rappresentante";
					focusname = "RecuperaProfessionista";
					warning = false;
					return false;
				}

				// A total below or exactly 100 passes and only an excess fails: shares of 40, 35
				// and 30 add up to 105, and the message reports 105.
				if (QuotaSocio > 100)
				{
					message = "Il totale quota socio relativo ai soci inseriti risulta " + QuotaSocio + " e non può superare il 100%";
					focusname = "RecuperaProfessionista";
					warning = false;
					return false;
				}

				// All checks passed: true comes back with an empty message and focusname.
				message = "";
				focusname = "";
				warning = false;
				return true;
			}
			catch (Exception ex)
			{
				// Any exception, such as a missing key or a bad number, becomes the message with
				// focus sent to codicefiscale, so the caller gets false instead of an exception.
				message = ex.Message;
				focusname = "codicefiscale";
				warning = false;
				return false;
			}
		}
		//--------------------------------------------------
		public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
		{
			// Validates the row about to be added on one tab, chosen by the trimmed "Tab" value; a
			// tab name with no case here falls through to success. Each case stops at its first
			// failing field and reads only the keys its own tab supplies.
			try
			{
				warning = false;
				DataGridView dataGrid = null;
				int Indice = 0;
				string DataCancellazione;

				switch (item["Tab"].ToString().Trim())
				{
					case "Trasferimenti":
						// A collegio value of "0" is refused as not filled in.
						if (item["cbocollegiotrasf"].ToString().Trim() == "0")
						{
							message = "Collegio non valorizzato";
							focusname = "cbocollegiotrasf";
							return false;
						}

						// Both transfer dates go through util.IsDate with true as its second
						// argument, and a failure on either returns here before Convert.ToDateTime
						// can throw on them.
						if (!(util.IsDate(item["dataiscrizionetrasf"].ToString(), true)))
						{
							message = "Campo non valorizzato o errato";
							focusname = "dataiscrizionetrasf";
							return false;
						}
						if (!(util.IsDate(item["datacancellazionetrasf"].ToString(), true)))
						{
							message = "Campo non valorizzato o errato";
							focusname = "datacancellazionetrasf";
							return false;
						}

						// Equal dates pass; only an enrolment date later than the cancellation
						// date fails, with focus on the enrolment field. For example, an enrolment
						// in May 2015 with a cancellation in March 2015 is refused.
						if (Convert.ToDateTime(item["dataiscrizionetrasf"].ToString()) > Convert.ToDateTime(item["datacancellazionetrasf"].ToString()))
						{
							message = "Data cancellazione minore della data iscrizione";
							focusname = "dataiscrizionetrasf";
							return false;
						}

						// A reason of "0" is refused in the same way as an empty collegio.
						if (item["cbomotivotrasf"].ToString().Trim() == "0")
						{
							message = "Motivo non valorizzato";
							focusname = "cbomotivotrasf";
							return false;
						}

						if (dataGrid != null)
							dataGrid.Dispose();
						dataGrid = new DataGridView();

						// The sequence check runs on the screen's transfer grid, not on the single
						// row whose fields were checked above.
						dataGrid = (DataGridView)item["DataGrid"];

						// Indice counts the rows handled so far and DataCancellazione keeps the
						// previous row's cancellation date, so the first row only seeds that
						// value.
						Indice = 0;
						DataCancellazione = "";
						foreach (DataGridViewRow dr in dataGrid.Rows)
						{
							// The grid's last row is left out of the sequence check: with three
							// rows only the first two are examined.
							if (dr.Index < (dataGrid.Rows.Count - 1))
							{

								if (Indice > 0)
								{
									// A row must not start before the previous row ended, so an
									// enrolment in March 2012 after a cancellation in June 2012
									// fails. A cell holding text that is not a date makes
									// Convert.ToDateTime throw into the catch.
									if (Convert.ToDateTime(dr.Cells["dataIscrizione"].Value) < Convert.ToDateTime(DataCancellazione))
									{
										message = "Controllare la sequenza delle date";
										focusname = "dataCancellazione";
										return false;
									}
								}

								// Kept as text and converted again on the next row; a null cell
								// here makes ToString throw.
								DataCancellazione = dr.Cells["dataCancellazione"].Value.ToString();
								Indice = Indice + 1;
							}
						}
						break;
					case "Esoneri":
						// The exemption year must be present and then lie between 1900 and the
						// system year in AnnoSistema, both ends included.
						if (item["annoesonero"].ToString().Trim() == "")
						{
							message = "Campo non valorizzato o errato";
							focusname = "annoesonero";
							return false;
						}

						// The single | evaluates both sides, so AnnoSistema is always converted
						// too, and a value that is not numeric or does not fit in Int16 throws
						// into the catch. With AnnoSistema 2020, the years 1899 and 2021 fail
						// while 1900 and 2020 pass.
						if ((Convert.ToInt16(item["annoesonero"].ToString().Trim()) < 1900) | (Convert.ToInt16(item["annoesonero"].ToString().Trim()) > Convert.ToInt16(item["AnnoSistema"].ToString().Trim())))
						{
							message = "Campo non valorizzato o errato";
							focusname = "annoesonero";
							return false;
						}

						// The resolution date is mandatory.
						if (!(util.IsDate(item["datadeliberaesonero"].ToString(), true)))
						{
							message = "Campo non valorizzato o errato";
							focusname = "datadeliberaesonero";
							return false;
						}

						// The entry date is optional: removing slashes and trimming lets an input
						// of only separators and spaces count as empty, and only a non-empty value
						// goes to IsDate.
						if (!(item["datainserimentoesonero"].ToString().Replace("/", "").Trim() == ""))
						{
							if (!(util.IsDate(item["datainserimentoesonero"].ToString(), true)))
							{
								message = "Campo errato";
								focusname = "datainserimentoesonero";
								return false;
							}
						}
						break;
					case "Sanzioni":
						// Sanctions need only a valid resolution date.
						if (!(util.IsDate(item["datadeliberasanzione"].ToString(), true)))
						{
							message = "Campo non valorizzato o errato";
							focusname = "datadeliberasanzione";
							return false;
						}
						break;
					case "Sigilli":
						// For a withdrawal ("Ritiro") the measure date is required, checked with
						// false as IsDate's second argument, and the seals-delivered field must
						// stay blank. Any other type of measure requires a seal count instead.
						if (item["tipoprovvedimento"].ToString().Trim() == "Ritiro")
						{
							if (!(util.IsDate(item["dataprovvedimento"].ToString(), false)))
							{
								message = "Campo non valorizzato o errato";
								focusname = "dataprovvedimento";
								return false;
							}

							if (!(item["sigilliconsegnati"].ToString().Trim() == ""))
							{
								message = "Campo non richiesto";
								focusname = "sigilliconsegnati";
								return false;
							}
						}
						else
						{
							// A seal count of "0" or a blank field is refused; both sides of | are
							// evaluated.
							if (item["sigilliconsegnati"].ToString() == "0" | item["sigilliconsegnati"].ToString().Trim() == "")
							{
								message = "Campo non valorizzato";
								focusname = "sigilliconsegnati";
								return false;
							}
						}
						break;
					case "Firma":
						// The delivery date is mandatory, while the withdrawal date below is
						// optional and validated only when something other than slashes and spaces
						// was entered.
						if (!(util.IsDate(item["dataconsegnafirma"].ToString(), true)))
						{
							message = "Campo non valorizzato o errato";
							focusname = "dataconsegnafirma";
							return false;
						}

						if (!(item["dataritirofirma"].ToString().Replace("/", "").Trim() == ""))
						{
							if (!(util.IsDate(item["dataritirofirma"].ToString(), true)))
							{
								message = "Campo errato";
								focusname = "dataritirofirma";
								return false;
							}
						}
						break;
					case "Soci":
						// All three ids equal to "0" means no partner was found, so the row is
						// refused; & evaluates all three comparisons.
						if ((item["mIdDatiIscritto"].ToString() == "0" & item["mIdDatiProfessionisti"].ToString() == "0" & item["mIdDatiEsterno"].ToString() == "0"))
						{
							message = "Ricercare e inserire un socio";
							focusname = "RecuperaProfessionista";
							warning = false;
							return false;
						}


						// Only TipoIns "I" checks the new partner for duplicates against the
						// partners grid; any other value skips the check.
						if (item["TipoIns"].ToString() == "I")
						{
							DataGridView dataGridSoci = null;
							dataGridSoci = (DataGridView)item["dataGridSoci"];
							if (dataGridSoci.Rows.Count > 0)
							{
								bool esiste = false;
								bool isIscritto = false;
								bool isProfessionisti = false;
								bool isEsterno = false;
								string Codice = "";
								// The first non-zero id wins, in the order iscritto,
								// professionisti, esterno, and only the matching grid column is
								// compared. For example, ids 0, 57, 0 set isProfessionisti with
								// Codice "57", so a grid row whose IdDatiProfessionisti is 57
								// counts as a duplicate.
								if (item["mIdDatiIscritto"].ToString() != "0")
								{
									isIscritto = true;
									Codice = item["mIdDatiIscritto"].ToString();
								}
								else if (item["mIdDatiProfessionisti"].ToString() != "0")
								{
									isProfessionisti = true;
									Codice = item["mIdDatiProfessionisti"].ToString();
								}
								else if (item["mIdDatiEsterno"].ToString() != "0")
								{
									isEsterno = true;
									Codice = item["mIdDatiEsterno"].ToString();
								}
								// The comparison is on the text of each cell's value, and a null
								// cell in the compared column throws into the catch.
								foreach (DataGridViewRow dr in dataGridSoci.Rows)
								{
									if (isIscritto)
									{
										if (Codice == dr.Cells["IdDatiIscritto"].Value.ToString())
											esiste = true;
									}
									else if (isProfessionisti)
									{
										if (Codice == dr.Cells["IdDatiProfessionisti"].Value.ToString())
											esiste = true;
									}
									else if (isEsterno)
									{
										if (Codice == dr.Cells["IdDatiEsterno"].Value.ToString())
											esiste = true;
									}
								}
								if (esiste)
								{
									message = "Attenzione, il nominativo che si vuole inserire risulta già presente nella griglia dei soci";
									focusname = "RecuperaProfessionista";
									warning = false;
									return false;
								}
							}
						}
						break;
				}

				message = "";
				focusname = "";
				warning = false;
				return true;
			}
			catch (Exception ex)
			{
				// Exceptions become the message with an empty focusname, so the caller gets false
				// and no control to select.
				message = ex.Message;
				focusname = "";
				warning = false;
				return false;
			}
		}
		//--------------------------------------------------
		public bool generaXmlUpdate(Hashtable item, DataRow dr, out XDocument xsql, out string message)
		{
			// Builds one XDocument whose root "row" holds numbered tableN elements: an update of
			// DatiSocProf, then deletes of child tables, then inserts that rebuild those tables
			// from the grids. Each itemvalue carries the column name, a value that is mostly
			// passed through util.normalize with a type tag, and a type attribute.
			try
			{
				// table1 updates DatiSocProf and table2 to table8 delete every child row keyed by
				// IdDatiSocProf, so each section below re-inserts its table in full. A section
				// whose Hashtable flag is not "1" keeps its delete but gets no inserts.
				int Indice = 9;
				//
				// Tabella DatiSocProf
				//
				xsql = (new XDocument(
									new XElement("row",
												new XElement("table1",
													new XAttribute("name", "DatiSocProf"),
													new XAttribute("action", "update"),
													new XAttribute("nkeyaggiuntive", "0"),
													new XAttribute("primarykeyname", "IdDatiSocProf"),
													new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
													new XAttribute("primarykeytype", "int32"),
													new XElement("itemvalue", new XAttribute("itemname", "partitaiva"),
																				new XAttribute("value", util.normalize(item["partitaiva"].ToString().Trim(), "string")),
																				new XAttribute("type", "string")),
													new XElement("itemvalue", new XAttribute("itemname", "CodiceAttivitaIva"),
																				new XAttribute("value", util.normalize(item["codiceattivitaiva"].ToString().Trim(), "string")),
																				new XAttribute("type", "string")),
													new XElement("itemvalue", new XAttribute("itemname", "AnnoCostituzione"),
																				new XAttribute("value", util.normalize(item["AnnoCostituzione"].ToString(), "int32")),
																				new XAttribute("type", "int32")),
													new XElement("itemvalue", new XAttribute("itemname", "AnnoRegistrazioneCCIAA"),
																				new XAttribute("value", util.normalize(item["AnnoRegistrazioneCCIAA"].ToString(), "int32")),
																				new XAttribute("type", "int32")),
													new XElement("itemvalue", new XAttribute("itemname", "NumeroregistrazioneCCIAA"),
																				new XAttribute("value", util.normalize(item["NumeroregistrazioneCCIAA"].ToString(), "string")),
																				new XAttribute("type", "string")),
													new XElement("itemvalue", new XAttribute("itemname", "MatricolaCassaGeometri"),
																				new XAttribute("value", util.normalize(item["matricolacassageometri"].ToString().Trim(), "string")),
																				new XAttribute("type", "string")),
													new XElement("itemvalue", new XAttribute("itemname", "PosGiuridicaCassaGeometri"),
																				new XAttribute("value", util.normalize(item["posgiuridicacassageometri"].ToString().Trim(), "string")),
																				new XAttribute("type", "string"))),
													new XElement("table2",
																new XAttribute("name", "VarGiuriSocProf"),
																new XAttribute("action", "delete"),
																new XAttribute("nkeyaggiuntive", "0"),
																new XAttribute("primarykeyname", "IdDatiSocProf"),
																new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
																new XAttribute("primarykeytype", "int32")),
													new XElement("table3",
																new XAttribute("name", "TrasferimentiSocProf"),
																new XAttribute("action", "delete"),
																new XAttribute("nkeyaggiuntive", "0"),
																new XAttribute("primarykeyname", "IdDatiSocProf"),
																new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
																new XAttribute("primarykeytype", "int32")),
													new XElement("table4",
																new XAttribute("name", "EsoneriSocProf"),
																new XAttribute("action", "delete"),
																new XAttribute("nkeyaggiuntive", "0"),
																new XAttribute("primarykeyname", "IdDatiSocProf"),
																new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
																new XAttribute("primarykeytype", "int32")),
													new XElement("table5",
																new XAttribute("name", "SanzioniSocProf"),
																new XAttribute("action", "delete"),
																new XAttribute("nkeyaggiuntive", "0"),
																new XAttribute("primarykeyname", "IdDatiSocProf"),
																new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
																new XAttribute("primarykeytype", "int32")),
													new XElement("table6",
																new XAttribute("name", "ProvvedimentiSigilliSocProf"),
																new XAttribute("action", "delete"),
																new XAttribute("nkeyaggiuntive", "0"),
																new XAttribute("primarykeyname", "IdDatiSocProf"),
																new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
																new XAttribute("primarykeytype", "int32")),
													new XElement("table7",
																new XAttribute("name", "FirmaDigitaleSocProf"),
																new XAttribute("action", "delete"),
																new XAttribute("nkeyaggiuntive", "0"),
																new XAttribute("primarykeyname", "IdDatiSocProf"),
																new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
																new XAttribute("primarykeytype", "int32")),
													new XElement("table8",
																new XAttribute("name", "LinkSociSocProf"),
																new XAttribute("action", "delete"),
																new XAttribute("nkeyaggiuntive", "0"),
																new XAttribute("primarykeyname", "IdDatiSocProf"),
																new XAttribute("primarykeyvalue", item["mIdDatiSocProf"].ToString()),
																new XAttribute("primarykeytype", "int32")))));

				//
				// Tabella SocProf
				//
				DataGridView dataGrid = (DataGridView)item["dataGridprovvedimenti"];
				// Legal-position rows have no flag and are always emitted, named from table9 by
				// row index: three rows become table9, table10 and table11.
				foreach (DataGridViewRow dr1 in dataGrid.Rows)
				{
					// Each new element is added to the root and then fetched back by name to
					// receive its itemvalue children; the names stay unique, so Element returns
					// the one just added.
					XElement xelement = xsql.Element("row");
					xelement.Add(new XElement("table" + (9 + dr1.Index),
														  new XAttribute("name", "VarGiuriSocProf"),
														  new XAttribute("action", "insert"),
														  new XAttribute("primarykeyname", "IdDatiSocProf"),
														  new XAttribute("primarykeytype", "int32"),
														  new XAttribute("auto", "none"),
														  new XAttribute("values", "")));

					XElement xelement2 = xsql.Element("row").Element("table" + (9 + dr1.Index));
					// IdDatiSocProf and Matricola are written as given while the other columns go
					// through normalize; the grid's Datarevoca cell feeds the Datatermine column.
					xelement2.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"),
															new XAttribute("value", item["mIdDatiSocProf"].ToString()),
															new XAttribute("type", "int32")),
								 new XElement("itemvalue", new XAttribute("itemname", "DataDecorrenza"),
														   new XAttribute("value", util.normalize(dr1.Cells["DataDecorrenza"].Value.ToString(), "datetime")),
														   new XAttribute("type", "string")),
								 new XElement("itemvalue", new XAttribute("itemname", "Datatermine"),
														   new XAttribute("value", util.normalize(dr1.Cells["Datarevoca"].Value.ToString(), "datetime")),
														   new XAttribute("type", "string")),
								 new XElement("itemvalue", new XAttribute("itemname", "TipoPosizioneGiuridica"),
														   new XAttribute("value", util.normalize(dr1.Cells["TipoPosizioneGiuridica"].Value.ToString(), "string")),
														   new XAttribute("type", "string")),
								 new XElement("itemvalue", new XAttribute("itemname", "Matricola"),
														   new XAttribute("value", dr1.Cells["Matricola"].Value.ToString()),
														   new XAttribute("type", "int32")),
								 new XElement("itemvalue", new XAttribute("itemname", "DataRichiesta"),
														   new XAttribute("value", util.normalize(dr1.Cells["DataRichiesta"].Value.ToString(), "datetime")),
														   new XAttribute("type", "string")),
								 new XElement("itemvalue", new XAttribute("itemname", "DataDelibera"),
														   new XAttribute("value", util.normalize(dr1.Cells["DataDelibera"].Value.ToString(), "datetime")),
														   new XAttribute("type", "string")),
								 new XElement("itemvalue", new XAttribute("itemname", "NumeroDelibera"),
														   new XAttribute("value", util.normalize(dr1.Cells["NumeroDelibera"].Value.ToString(), "int32")),
														   new XAttribute("type", "int32")),
								 new XElement("itemvalue", new XAttribute("itemname", "IdCollegi"),
														   new XAttribute("value", util.normalize(dr1.Cells["IdCollegi"].Value.ToString(), "int32ID")),
														   new XAttribute("type", "int32")),
								 new XElement("itemvalue", new XAttribute("itemname", "IdMotivoVariazione"),
														   new XAttribute("value", util.normalize(dr1.Cells["IdMotivoVariazione"].Value.ToString(), "int32ID")),
														   new XAttribute("type", "int32")),
								 new XElement("itemvalue", new XAttribute("itemname", "SeQuotaDovuta"),
														   new XAttribute("value", util.normalize(dr1.Cells["sequotadovuta"].Value.ToString(), "string")),
														   new XAttribute("type", "string")),
								 new XElement("itemvalue", new XAttribute("itemname", "DataScadenza"),
														   new XAttribute("value", util.normalize(dr1.Cells["DataScadenza"].Value.ToString(), "datetime")),
														   new XAttribute("type", "string")));


					// Indice grows by the row index rather than by one, so after n rows it has
					// risen by n(n-1)/2. Three rows take it from 9 to 12, and the next section
					// starts at 13, above every name already used.
					Indice = Indice + dr1.Index;
				}

				//
				// Tabella Trasferimenti
				//
				if (item["Trasferimenti"].ToString() == "1")
				{
					// Transfers are written only when the Trasferimenti flag is exactly "1"; the
					// step past the previous section's numbers happens before the loop.
					Indice = Indice + 1;

					XElement xmlNode = xsql.Element("row");
					XElement xelement = xsql.Element("row");
					dataGrid = (DataGridView)item["dataGridTrasferimenti"];
					// Here the element number is Indice plus the row index, and Indice itself
					// grows by the row index on each pass, so the names advance by 0, 1, 2, 3 and
					// so on. Starting at 11 with four rows gives table11, table12, table14 and
					// table17, and Indice ends at 17.
					foreach (DataGridViewRow dr1 in dataGrid.Rows)
					{
						xelement = xmlNode;
						xelement.Add(new XElement("table" + (Indice + dr1.Index),
												new XAttribute("name", "TrasferimentiSocProf"),
												new XAttribute("action", "insert"),
												new XAttribute("primarykeyname", "Progressivo"),
												new XAttribute("primarykeytype", "int32"),
												new XAttribute("auto", "yes"),
												new XAttribute("values", "")));


						// Looked up with the same expression used to name it, before Indice
						// changes at the end of the pass.
						XElement xelement2 = xsql.Element("row").Element("table" + (Indice + dr1.Index));

						// The regolaritàcontributiva cell feeds SeRegolareContr; the Progressivo
						// key, marked auto "yes", gets no itemvalue of its own.
						xelement2.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"),
																new XAttribute("value", item["mIdDatiSocProf"].ToString()),
																new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "IdCollegi"),
																  new XAttribute("value", util.normalize(dr1.Cells["IdCollegi"].Value.ToString(), "int32ID")),
																  new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "Dataiscrizione"),
																  new XAttribute("value", util.normalize(dr1.Cells["dataiscrizione"].Value.ToString(), "datetime")),
																  new XAttribute("type", "string")),
										new XElement("itemvalue", new XAttribute("itemname", "DataCancellazione"),
																  new XAttribute("value", util.normalize(dr1.Cells["datacancellazione"].Value.ToString(), "datetime")),
																  new XAttribute("type", "string")),
										new XElement("itemvalue", new XAttribute("itemname", "SeRegolareContr"),
																  new XAttribute("value", util.normalize(dr1.Cells["regolaritàcontributiva"].Value.ToString(), "string")),
																  new XAttribute("type", "string")),
										new XElement("itemvalue", new XAttribute("itemname", "IdMotivoVariazione"),
																  new XAttribute("value", util.normalize(dr1.Cells["IdMotivoVariazione"].Value.ToString(), "int32ID")),
																  new XAttribute("type", "int32")));

						// Same advance as in the transfer loop; the sections below repeat this
						// numbering scheme, each starting one past the previous Indice.
						Indice = Indice + dr1.Index;
					}
				}

				//
				// TabSanzioniSocProf
				//
				if (item["Sanzioni"].ToString() == "1")
				{
					// Sanctions follow under the Sanzioni flag; unlike the other sections,
					// IdDatiSocProf goes through normalize with "int32ID" here.
					Indice = Indice + 1;
					XElement xmlNode = xsql.Element("row");
					XElement xelement = xsql.Element("row");
					dataGrid = (DataGridView)item["dataGridsanzioni"];
					foreach (DataGridViewRow dr1 in dataGrid.Rows)
					{
						xelement = xmlNode;
						xelement.Add(new XElement("table" + (Indice + dr1.Index),
														new XAttribute("name", "SanzioniSocProf"),
														new XAttribute("action", "insert"),
														new XAttribute("primarykeyname", "IdSanzioni"),
														new XAttribute("primarykeytype", "int32"),
														new XAttribute("auto", "yes"),
														new XAttribute("values", "")));


						XElement xelement2 = xsql.Element("row").Element("table" + (Indice + dr1.Index));

						xelement2.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"),
																new XAttribute("value", util.normalize(item["mIdDatiSocProf"].ToString(), "int32ID")),
																new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "DataDelibera"),
																  new XAttribute("value", util.normalize(dr1.Cells["DataDelibera"].Value.ToString(), "datetime")),
																  new XAttribute("type", "string")),
										new XElement("itemvalue", new XAttribute("itemname", "NumeroDelibera"),
																  new XAttribute("value", util.normalize(dr1.Cells["NumeroDelibera"].Value.ToString(), "int32")),
																  new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "IdMotivoSanzione"),
																  new XAttribute("value", util.normalize(dr1.Cells["IdMotivoSanzione"].Value.ToString(), "int32ID")),
																  new XAttribute("type", "int32")));

						Indice = Indice + dr1.Index;
					}
				}


				//
				// Tabella Esoneri
				//
				if (item["Esoneri"].ToString() == "1")
				{
					// Exemptions use AnnoEsonero as primary key with auto "no", and the year is
					// supplied as the first itemvalue.
					Indice = Indice + 1;
					XElement xmlNode = xsql.Element("row");
					XElement xelement = xsql.Element("row");
					dataGrid = (DataGridView)item["dataGridesoneri"];
					foreach (DataGridViewRow dr1 in dataGrid.Rows)
					{
						xelement = xmlNode;
						xelement.Add(new XElement("table" + (Indice + dr1.Index),
														new XAttribute("name", "EsoneriSocProf"),
														new XAttribute("action", "insert"),
														new XAttribute("primarykeyname", "AnnoEsonero"),
														new XAttribute("primarykeytype", "int32"),
														new XAttribute("auto", "no"),
														new XAttribute("values", "")));


						XElement xelement2 = xsql.Element("row").Element("table" + (Indice + dr1.Index));

						xelement2.Add(new XElement("itemvalue", new XAttribute("itemname", "AnnoEsonero"),
																new XAttribute("value", util.normalize(dr1.Cells["AnnoEsonero"].Value.ToString(), "int32")),
																new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"),
																  new XAttribute("value", item["mIdDatiSocProf"].ToString()),
																  new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "DataDelibera"),
																  new XAttribute("value", util.normalize(dr1.Cells["DataDelibera"].Value.ToString(), "datetime")),
																  new XAttribute("type", "string")),
										new XElement("itemvalue", new XAttribute("itemname", "NumeroDelibera"),
																  new XAttribute("value", util.normalize(dr1.Cells["NumeroDelibera"].Value.ToString(), "int32")),
																  new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "IdMotivoEsonero"),
																  new XAttribute("value", util.normalize(dr1.Cells["IdMotivoEsonero"].Value.ToString(), "int32ID")),
																  new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "DataInserimentoEsonero"),
																  new XAttribute("value", util.normalize(dr1.Cells["DataInserimentoEsonero"].Value.ToString(), "datetime")),
																  new XAttribute("type", "string")));

						Indice = Indice + dr1.Index;
					}
				}

				//
				// TabSigilliSocProf
				//
				if (item["Sigilli"].ToString() == "1")
				{
					// Seal measures are written under the Sigilli flag with IdSigilli as key and
					// auto "yes", so no IdSigilli itemvalue is emitted.
					Indice = Indice + 1;
					XElement xmlNode = xsql.Element("row");
					XElement xelement = xsql.Element("row");
					dataGrid = (DataGridView)item["dataGridsigilli"];
					foreach (DataGridViewRow dr1 in dataGrid.Rows)
					{
						xelement = xmlNode;
						xelement.Add(new XElement("table" + (Indice + dr1.Index),
														new XAttribute("name", "ProvvedimentiSigilliSocProf"),
														new XAttribute("action", "insert"),
														new XAttribute("primarykeyname", "IdSigilli"),
														new XAttribute("primarykeytype", "int32"),
														new XAttribute("auto", "yes"),
														new XAttribute("values", "")));


						XElement xelement2 = xsql.Element("row").Element("table" + (Indice + dr1.Index));

						xelement2.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"),
																new XAttribute("value", item["mIdDatiSocProf"].ToString()),
																new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "TipoProvvedimento"),
																  new XAttribute("value", util.normalize(dr1.Cells["tipoprovvedimento"].Value.ToString(), "string")),
																  new XAttribute("type", "string")),
										new XElement("itemvalue", new XAttribute("itemname", "DataProvvedimento"),
																  new XAttribute("value", util.normalize(dr1.Cells["DataProvvedimento"].Value.ToString(), "datetime")),
																  new XAttribute("type", "string")),
										new XElement("itemvalue", new XAttribute("itemname", "SigilliConsegnati"),
																  new XAttribute("value", util.normalize(dr1.Cells["SigilliConsegnati"].Value.ToString(), "int32")),
																  new XAttribute("type", "int32")));

						Indice = Indice + dr1.Index;
					}
				}

				//
				// TabFirmaDigitaleSocProf
				//
				if (item["Firma"].ToString() == "1")
				{
					// Digital-signature rows are written under the Firma flag, and both dates pass
					// through normalize as "datetime", the withdrawal date included.
					Indice = Indice + 1;
					XElement xmlNode = xsql.Element("row");
					XElement xelement = xsql.Element("row");
					dataGrid = (DataGridView)item["dataGridfirma"];
					foreach (DataGridViewRow dr1 in dataGrid.Rows)
					{
						xelement = xmlNode;
						xelement.Add(new XElement("table" + (Indice + dr1.Index),
														new XAttribute("name", "FirmaDigitaleSocProf"),
														new XAttribute("action", "insert"),
														new XAttribute("primarykeyname", "Id"),
														new XAttribute("primarykeytype", "int32"),
														new XAttribute("auto", "yes"),
														new XAttribute("values", "")));


						XElement xelement2 = xsql.Element("row").Element("table" + (Indice + dr1.Index));

						xelement2.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"),
																new XAttribute("value", item["mIdDatiSocProf"].ToString()),
																new XAttribute("type", "int32")),
										new XElement("itemvalue", new XAttribute("itemname", "DataConsegnaFirma"),
																  new XAttribute("value", util.normalize(dr1.Cells["DataConsegnaFirma"].Value.ToString(), "datetime")),
																  new XAttribute("type", "string")),
										new XElement("itemvalue", new XAttribute("itemname", "DataRitiroFirma"),
																  new XAttribute("value", util.normalize(dr1.Cells["DataRitiroFirma"].Value.ToString(), "datetime")),
																  new XAttribute("type", "string")));

						Indice = Indice + dr1.Index;
					}
				}


				//
				// TabSoci
				//
				if (item["Soci"].ToString() == "1")
				{
					// Partner links are written under the Soci flag: all three partner ids are
					// written for each row, normalized as "int32ID", along with SeLegale and the
					// share as "float".
					Indice = Indice + 1;
					XElement xmlNode = xsql.Element("row");
					XElement xelement = null;
					dataGrid = (DataGridView)item["dataGridSoci"];
					foreach (DataGridViewRow dr1 in dataGrid.Rows)
					{
						xelement = xmlNode;
						xelement.Add(new XElement("table" + (Indice + dr1.Index),
														 new XAttribute("name", "LinkSociSocProf"),
														 new XAttribute("action", "insert"),
														 new XAttribute("primarykeyname", "IdLinkSociSocProf"),
														 new XAttribute("primarykeytype", "int32"),
														 new XAttribute("auto", "yes"),
														 new XAttribute("values", "")));


						XElement xelement2 = xsql.Element("row").Element("table" + (Indice + dr1.Index));

						xelement2.Add(new XElement("itemvalue", new XAttribute("itemname", "IdDatiProfessionisti"),
																new XAttribute("value", util.normalize(dr1.Cells["IdDatiProfessionisti"].Value.ToString(), "int32ID")),
																new XAttribute("type", "int32")),
									new XElement("itemvalue", new XAttribute("itemname", "idDatiIscritto"),
																new XAttribute("value", util.normalize(dr1.Cells["IdDatiIscritto"].Value.ToString(), "int32ID")),
																new XAttribute("type", "int32")),
									new XElement("itemvalue", new XAttribute("itemname", "IdDatiEsterno"),
																new XAttribute("value", util.normalize(dr1.Cells["IdDatiEsterno"].Value.ToString(), "int32ID")),
																new XAttribute("type", "int32")),
									new XElement("itemvalue", new XAttribute("itemname", "IdDatiSocProf"),
																new XAttribute("value", item["mIdDatiSocProf"].ToString()),
																new XAttribute("type", "int32")),

									new XElement("itemvalue", new XAttribute("itemname", "SeLegale"),
																new XAttribute("value", util.normalize(dr1.Cells["seLegale"].Value.ToString(), "string")),
																new XAttribute("type", "string")),
									new XElement("itemvalue", new XAttribute("itemname", "QuotaSocio"),
																new XAttribute("value", util.normalize(dr1.Cells["QuotaSocio"].Value.ToString(), "float")),
																new XAttribute("type", "float")));

						Indice = Indice + dr1.Index;
					}
				}




				// Success returns the filled xsql with an empty message.
				message = "";

				return true;
			}
			catch (Exception ex)
			{
				// Any failure, such as a missing Hashtable key, a wrong value cast to DataGridView
				// or a null cell, yields false with a null xsql, so no partial document reaches
				// the caller.
				message = ex.Message;
				xsql = null;
				return false;
			}
		}
		// '--------------------------------------------------
		public DataRow query(string azioni, string where)
		{
			// Reads one DatiSocProf record joined to its AnagraficaPersona through
			// DataInterface.returnData, passing the select list, the join, the caller's where
			// clause as given and an empty last argument.
			switch (azioni)
			{
				// Society fields plus four subqueries on VarGiuriSocProf: the latest decorrenza
				// and richiesta dates among 'SX' positions and the latest decorrenza and delibera
				// dates among 'SC' positions. Through Rows[0], an empty result throws
				// IndexOutOfRangeException to the caller, and only the first of several matches is
				// returned.
				case "stp":
					return (_dataInterface.returnData("DatiSocProf.IdAnagrafica, DatiSocProf.Matricola, DatiSocProf.TipoPosizioneGiuridica, PartitaIva, CodiceAttivitaIva, AnnoCostituzione, AnnoRegistrazioneCCIAA, NumeroregistrazioneCCIAA, MatricolaCassaGeometri, PosGiuridicaCassaGeometri, SeRitiroSigillo, dbo.CNV_DATA_NORMAL(DataRitiroNuovoSigillo) as DataRitiroNuovoSigillo, NuoviSigilliConsegnati, dbo.CNV_DATA_NORMAL(DataTimbro) as DataTimbro, DenominazioneAna , CodiceFiscale, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SX'))) as DatadecorrenzaIscrizione,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataRichiesta) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SX'))) as DataRichiesta,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SC'))) as DatadecorrenzaCancellazione,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDelibera) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SC'))) as DatadeliberaCancellazione", " DatiSocProf Inner Join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiSocProf.IdAnagrafica ", where, "").Rows[0]);

				// The enquiry set adds the Postale ('PT') and Studio ('ST') columns from
				// NormalizzaIndirizzoInquiry plus email, pec and visibility flags. The left join
				// to Contatti keeps the record even without a contact row.
				case "inquirystp":
					return (_dataInterface.returnData("DatiSocProf.IdAnagrafica, DatiSocProf.Matricola, DatiSocProf.TipoPosizioneGiuridica,PartitaIva,CodiceAttivitaIva,AnnoCostituzione, AnnoRegistrazioneCCIAA, NumeroRegistrazioneCCIAA, MatricolaCassaGeometri, PosGiuridicaCassaGeometri,SeRitiroSigillo, dbo.CNV_DATA_NORMAL(DataRitiroNuovoSigillo) as DataRitiroNuovoSigillo, NuoviSigilliConsegnati, dbo.CNV_DATA_NORMAL(DataTimbro) as DataTimbro, DenominazioneAna , CodiceFiscale, dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SX'))) as DatadecorrenzaIscrizione,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataRichiesta) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SX'))) as DataRichiesta,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SC'))) as DatadecorrenzaCancellazione,dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDelibera) AS Expr1 FROM VarGiuriSocProf  WHERE VarGiuriSocProf.IdDatiSocProf = DatiSocProf.IdDatiSocProf and UPPER(VarGiuriSocProf.TipoPosizioneGiuridica) IN ('SC'))) as DatadeliberaCancellazione,dbo.NormalizzaIndirizzoInquiry(dbo.DatiSocProf.IdAnagrafica,'PT') as Postale,dbo.NormalizzaIndirizzoInquiry(dbo.DatiSocProf.IdAnagrafica,'ST') as Studio,email,pec,SeVisibilePosta, SeVisibileNumeroMobile, SeVisibilePartitaIVA", " DatiSocProf inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiSocProf.IdAnagrafica  Left Join Contatti on Contatti.IdAnagraficaCnt = AnagraficaPersona.IdAnagrafica", where, "").Rows[0]);
			}

			// Any other action string returns null, so callers must check the result before
			// reading the row.
			return null;
		}
        #region membri di ITable non usati (come RicercaAnagrafica)
        public bool generaXmlInsert(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotImplementedException();
        }
        #endregion
	}
}
