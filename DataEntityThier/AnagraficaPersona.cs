/*
 * Validates a person's registry form and turns it into XML documents that describe table inserts,
 * updates and deletes, plus one document carrying a ready SQL batch. Every method takes the form
 * as a Hashtable keyed by field names, where flag keys such as sepersonafisica, Esterno and
 * Professionista choose which checks run and which extra tables are written. controlloDati and
 * controlloDatiTab stop at the first failed rule and return false with a message, the key of the
 * field to focus and a warning flag. The generaXml methods repeat none of those checks and return
 * false with the exception text and a null document when anything throws. Each generated document
 * is a root row element holding numbered tableN children, and each child names a table, an action,
 * a key and itemvalue entries.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using System.Web;
using System.Windows.Forms;

namespace DataEntityThier
{
    /// <summary>
    /// Implements ITable for the person registry. The only instance state is the two helper
    /// objects, so one instance can serve repeated validate and generate calls without any reset
    /// between them.
    /// </summary>
    public class AnagraficaPersona : ITable
    {
        //classe di utilità
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Used only by the matricola check in controlloDati, which passes the trimmed
        /// legal-position code and the matricola parsed to an int.
        /// </summary>
        Algorithms algorithms = new Algorithms();
        #region Metodi
        /// <summary>
        /// Runs its checks in a fixed order and returns at the first failure. Physical persons
        /// (sepersonafisica "1") need a surname, a name and a 16-character tax code, and plain
        /// persons among them also need birth data. Any other flag value needs only
        /// denominazioneana. Email and pec are then checked for everyone, followed by the Esterno
        /// and Professionista blocks. Only the tax-code checksum failure sets warning to true;
        /// every other failure is blocking.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // Any exception is turned into a false result by the catch below instead of reaching
            // the caller. This includes the null that a missing Hashtable key returns, which makes
            // ToString throw, and a non-numeric matricola passed to Convert.ToInt32.
            try
            {
                // The flag is compared as the text "1", so the stored value must format as exactly
                // that string. A bool true would format as "True" and take the legal-entity
                // branch.
                if (item["sepersonafisica"].ToString() == "1")
                {
                    if (item["cognome"].ToString().Trim() == "")
                    {
                        // Each failure assigns all three out parameters before returning, as C#
                        // requires on every path. The same four-line pattern repeats for every
                        // rule below.
                        message = "Valorizzare il campo Cognome";
                        focusname = "cognome";
                        warning = false;
                        return false;
                    }

                    if (item["nome"].ToString().Trim() == "")
                    {
                        message = "Valorizzare il campo Nome";
                        focusname = "nome";
                        warning = false;
                        return false;
                    }
                    // The single | evaluates both sides, which costs nothing here because both are
                    // plain reads. Length is measured on the untrimmed value. A blank entry fails
                    // the first test, while a 15- or 17-character code fails the second; both
                    // report the same message.
                    if (item["codicefiscale"].ToString().Trim() == "" | item["codicefiscale"].ToString().Length != 16)
                    {
                        message = "Valorizzare il campo Codice Fiscale";
                        focusname = "codicefiscale";
                        warning = false;
                        return false;
                    }
                    // Birth data are demanded only when both Esterno and Professionista are "0".
                    // If either flag is "1", the birth date, birthplace fields and the checksum
                    // check are all skipped, so those records pass with blank birth fields.
                    if (item["Esterno"].ToString() == "0" && item["Professionista"].ToString() == "0")
                    {
                        // IsDate receives true as its second argument. Any failure here sets the
                        // focus on datanascita.
                        if (!util.IsDate(item["datanascita"].ToString(), true))
                        {
                            message = "Valorizzare il campo Data di Nascita";
                            focusname = "datanascita";
                            warning = false;
                            return false;
                        }
                        // Birthplace, province and belfiore code are tested only for non-blank
                        // text. Nothing here ties them to each other or to the tax code.
                        if(item["comunenascita"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo Comune di Nascita";
                            focusname = "comunenascita";
                            warning = false;
                            return false;
                        }
                        if(item["provincianascita"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo Provincia di Nascita";
                            focusname = "provincianascita";
                            warning = false;
                            return false;
                        }
                        if (item["belfiorenascita"].ToString().Trim() == "")
                        {
                            message = "Valorizzare il campo Belfiore nascita";
                            focusname = "belfiorenascita";
                            warning = false;
                            return false;
                        }
                        // This is the only check that returns with warning set to true. It comes
                        // last in the block, so it is reached only after every birth field has
                        // passed. Because it returns, the email, pec, Esterno and Professionista
                        // checks below do not run for that call.
                        if(!util.CheckCodiceFiscale(item["codicefiscale"].ToString()))
                        {
                            message = "Codice Fiscale non validato ma accettato, il sistema non può verificare la correttezza";
                            focusname = "codicefiscale";
                            warning = true;
                            return false;
                        }
                    }
                }
                else
                {
                    // Legal entities need only a name. Surname, tax code and birth data are not
                    // examined for them.
                    if (item["denominazioneana"].ToString().Trim() == "")
                    {
                        // The message names no field, so the caller relies on focusname to point
                        // the user at denominazioneana.
                        message = "Valorizzare il campo";
                        focusname = "denominazioneana";
                        warning = false;
                        return false;
                    }
                }
                // An empty address is allowed. A non-empty one passes as long as it contains an @
                // anywhere: "abc" fails, while "abc@" and "@x" both pass.
                if ((item["email"].ToString().Trim() != "") & (item["email"].ToString().IndexOf("@") == -1))
                {
                    message = "Valorizzare correttamente il campo";
                    focusname = "email";
                    warning = false;
                    return false;
                }

                // Same rule as for email, applied to the pec field with its own focus key.
                if ((item["pec"].ToString().Trim() != "") & (item["pec"].ToString().IndexOf("@") == -1))
                {
                    message = "Valorizzare correttamente il campo";
                    focusname = "pec";
                    warning = false;
                    return false;
                }
                // as string yields null when the stored value is not a string. Only a string "1"
                // enters this block, whereas the birth-data test above compares Esterno through
                // ToString.
                if ((item["Esterno"] as string) == "1")
                {
                    // Both an empty matricola and "0" count as missing. This test has to come
                    // before ValidaMatricola, because Convert.ToInt32 on an empty string would
                    // throw. The user would then see a raw exception message focused on
                    // codicefiscale.
                    if (item["matricola"].ToString().Trim() == "" || item["matricola"].ToString().Trim() == "0")
                    {
                        message = "Valorizzare il campo";
                        focusname = "matricola";
                        warning = false;
                        return false;
                    }
                    // The call passes the trimmed cboposizionegiuridica value and the matricola as
                    // an int. Text such as "12a" makes Convert.ToInt32 throw, and the catch then
                    // reports the exception text with focus on codicefiscale rather than
                    // matricola.
                    if (!algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(), Convert.ToInt32(item["matricola"].ToString().Trim())))
                    {
                        message = "Matricola errata";
                        focusname = "matricola";
                        warning = false;
                        return false;
                    }
                    // A VAT activity code without a VAT number is rejected. A VAT number without
                    // an activity code is accepted.
                    if (item["codiceattivitaiva"].ToString().Trim() != "")
                    {
                        if(item["partitaiva"].ToString().Trim() == "")
                        {
                            message = "Valorizza la partita IVA";
                            focusname = "partitaiva";
                            warning = false;
                            return false;
                        }
                    }


                }

                // The professional checks run in this order: type, number, college,
                // type-and-college pairing, VAT pairing, enrollment date.
                if (item["Professionista"].ToString() == "1")
                {
                    // The comparison is made after ToUpper, so type "G" is rejected in either
                    // letter case.
                    if (item["cbotipoprofessionista"].ToString().Trim().ToUpper() == "G")
                    {
                        message = "Tipo professionista errato";
                        focusname = "cbotipoprofessionista";
                        warning = false;
                        return false;
                    }
                    // Empty and "0" both count as missing. The value is not checked to be numeric
                    // here, although the generators later normalize it with the int32 hint.
                    if (item["numeroprofessionista"].ToString().Trim() == "" | item["numeroprofessionista"].ToString().Trim() == "0")
                    {
                        message = "Valorizzare il numero del professionista";
                        focusname = "numeroprofessionista";
                        warning = false;
                        return false;
                    }
                    // Only the exact value "0" is rejected, so an empty college value passes this
                    // test.
                    if (item["cbocollegio"].ToString().Trim() == "0")
                    {
                        message = "Selezionare il Collegio";
                        focusname = "cbocollegio";
                        warning = false;
                        return false;
                    }
                    // Rejects one pairing only: type "P" in either case together with college
                    // "185". Other types may use that college, and type "P" may use any other
                    // college.
                    if (item["cbotipoprofessionista"].ToString().Trim().ToUpper() == "P" && item["cbocollegio"].ToString().Trim() == "185")
                    {
                        message = "Il Collegio selezionato è errato";
                        focusname = "cbocollegio";
                        warning = false;
                        return false;
                    }
                    // Same VAT pairing rule as for external persons, applied to the professional
                    // keys partitaivaprof and codiceattivitaivaprof.
                    if (item["codiceattivitaivaprof"].ToString().Trim() != "")
                    {
                        if (item["partitaivaprof"].ToString().Trim() == "")
                        {
                            message = "Valorizza la partita IVA";
                            focusname = "partitaivaprof";
                            warning = false;
                            return false;
                        }
                    }
                    // Removing slashes before the empty test lets a date mask with no digits, such
                    // as "  /  /", count as not filled in. This makes the enrollment date
                    // optional; only a partly or fully typed value reaches IsDate.
                    if (item["dataiscrizionealbo"].ToString().Replace("/", "").Trim() != "")
                    {
                        if (!util.IsDate(item["dataiscrizionealbo"].ToString(), true))
                        {
                            message = "Data iscrizione albo errata";
                            focusname = "dataiscrizionealbo";
                            warning = false;
                            return false;
                        }
                    }

                }
                // Reached only when no rule returned early. The out values are reset so the caller
                // sees an empty message and no focus target.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Every exception reports focus on codicefiscale, whichever key or conversion
                // caused it.
                message = ex.Message;
                focusname = "codicefiscale";
                warning = false;
                return false;
            }
        }
        /// <summary>
        /// Builds an insert document. table1 holds the person and table2 the contacts. Each
        /// address-grid row then gets its own element from table3 upwards, followed by elements for
        /// external or professional data. An itemvalue with value "autogenerate" and table "table1"
        /// marks a foreign key meant to take the key generated for table1. Field values pass
        /// through util.normalize with a type hint. On any exception, xsql is null and message
        /// holds the exception text.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // i holds the number of the last tableN written. It starts at 2 for table2 and is
                // moved by the address loop, and the optional element after the grid takes i + 1.
                // Example: two grid rows produce table3 and table4, leaving i = 4, so DatiEsterni
                // becomes table5. With an empty grid it becomes table3.
                int i = 2;
                // table1 declares auto "yes" for IdAnagrafica, and its values attribute lists the
                // columns in order. table2 uses auto "none"; its only link to the person is the
                // IdAnagrafica itemvalue marked autogenerate. DataNascita is normalized with the
                // datetime hint but tagged type string.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "AnagraFicaPersona"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdAnagrafica"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "yes"),
                            new XAttribute("values", "([Cognome],[Nome],[DenominazioneAna],[SepersonaFisica],[CodiceFiscale],[Sesso],[DataNascita],[ComuneNascita],[ProvinciaNascita],[BelfioreNascita])"),

                            new XElement("itemvalue",
                                new XAttribute("itemname", "Cognome"),
                                new XAttribute("value", util.normalize(item["cognome"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Nome"),
                                new XAttribute("value", util.normalize(item["nome"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DenominazioneAna"),
                                new XAttribute("value", util.normalize(item["denominazioneana"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "sepersonafisica"),
                                new XAttribute("value", util.normalize(item["sepersonafisica"].ToString(), "bit")),
                                new XAttribute("type", "bit")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "CodiceFiscale"),
                                new XAttribute("value", util.normalize(item["codicefiscale"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Sesso"),
                                new XAttribute("value", util.normalize(item["sesso"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataNascita"),
                                new XAttribute("value", util.normalize(item["datanascita"].ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "ComuneNascita"),
                                new XAttribute("value", util.normalize(item["comunenascita"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "ProvinciaNascita"),
                                new XAttribute("value", util.normalize(item["provincianascita"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "BelfioreNascita"),
                                new XAttribute("value", util.normalize(item["belfiorenascita"].ToString(), "string")),
                                new XAttribute("type", "string")
                            )
                        ),
                        new XElement("table2",
                            new XAttribute("name", "Contatti"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "none"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdAnagrafica"),
                                new XAttribute("value", "autogenerate"),
                                new XAttribute("type", "int32"),
                                new XAttribute("table", "table1")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "email"),
                                new XAttribute("value", util.normalize(item["email"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "pec"),
                                new XAttribute("value", util.normalize(item["pec"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "NumeroMobile"),
                                new XAttribute("value", util.normalize(item["numeromobile"].ToString(), "string")),
                                new XAttribute("type", "string")
                            )
                        )
                    )
                );

                // X is the root row element. Address tables are appended after table2, so they
                // follow it in document order.
                XElement X = xsql.Element("row");
                // The Hashtable carries the grid control itself, not a copy of its values, so the
                // rows are read straight from the form. A missing key casts to null and then
                // throws at g.Rows, which ends in the catch.
                DataGridView g = (DataGridView)item["dataGridindirizzi"];
                foreach (DataGridViewRow dr in g.Rows)
                {
                    // Row 0 maps to table3, row 1 to table4 and so on. After the loop, i equals
                    // the number of the last row's element.
                    i = 3 + dr.Index;
                    // Each address is a separate insert into Indirizzi with auto "yes" on
                    // Progressivo.
                    X.Add(new XElement("table" + (3 + dr.Index).ToString(),
                        new XAttribute("name", "Indirizzi"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "Progressivo"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("values", "")));
                    // Finds the element just added by the name just built, so that cells can be
                    // appended to it. The names are distinct within this loop because each row
                    // index is distinct.
                    XElement Y = xsql.Element("row").Element("table" + (3 + dr.Index).ToString());
                    // Every grid column except Progressivo becomes an itemvalue, and the column
                    // name is written unchanged as the item name.
                    foreach (DataGridViewCell dc in dr.Cells)
                    {
                        // Progressivo is not copied, which leaves that column to the auto key
                        // declared on the element above.
                        if (g.Columns[dc.ColumnIndex].Name != "Progressivo")
                        {
                            // For a new person the id does not exist yet, so the cell is ignored
                            // and replaced by the autogenerate reference to table1.
                            if (g.Columns[dc.ColumnIndex].Name == "IdAnagrafica")
                            {
                                Y.Add(new XElement("itemvalue",
                                new XAttribute("itemname", "IdAnagrafica"),
                                new XAttribute("value", "autogenerate"),
                                new XAttribute("type", "int32"),
                                new XAttribute("table", "table1")));
                            }
                            else
                            {
                                // Every other cell is normalized and typed as string, whatever the
                                // column's data type. A null cell Value makes ToString throw, and
                                // the whole call fails.
                                Y.Add(new XElement("itemvalue",
                                new XAttribute("itemname", g.Columns[dc.ColumnIndex].Name),
                                new XAttribute("value", util.normalize(dc.Value.ToString(), "string")),
                                new XAttribute("type", "string")));
                            }
                        }
                    }
                }
                // Uses as string, so only a string "1" adds the DatiEsterni element.
                if ((item["Esterno"] as string) == "1")
                {
                    X = xsql.Element("row");
                    // The element carries the matricola as int32, the legal-position code, the VAT
                    // number, the VAT activity code and the activity code. The activity code is
                    // normalized with the stringID hint but typed int32. It links to the person
                    // through the autogenerate reference.
                    X.Add(new XElement("table" + (i + 1).ToString(),
                        new XAttribute("name", "DatiEsterni"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "IdDatiEsterno"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("values", ""),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdAnagrafica"),
                            new XAttribute("value", "autogenerate"),
                            new XAttribute("type", "int32"),
                            new XAttribute("table", "table1")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "matricola"),
                            new XAttribute("value", util.normalize(item["matricola"].ToString(), "int32")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "TipoPosizioneGiuridica"),
                            new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "PartitaIva"),
                            new XAttribute("value", util.normalize(item["partitaiva"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "CodiceAttivitaIva"),
                            new XAttribute("value", util.normalize(item["codiceattivitaiva"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "CodiceAttivita"),
                            new XAttribute("value", util.normalize(item["cbocodiceattivita"].ToString(), "stringID")),
                            new XAttribute("type", "int32")
                        )
                    ));
                }

                // Adds DatiProfessionista, linked to the person through the autogenerate
                // IdAnagrafica reference, under the same as-string test on the flag.
                if ((item["Professionista"] as string) == "1")
                {
                    X = xsql.Element("row");
                    // SiglaCollegio is always written from an empty string with the stringID hint,
                    // while the college choice goes to IdCollegi with the int32ID hint.
                    // DataIscrizAlbo may be empty, since controlloDati treats it as optional, and
                    // is normalized as datetime.
                    X.Add(new XElement("table" + (i + 1).ToString(),
                        new XAttribute("name", "DatiProfessionista"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "IdDatiProfessionisti"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("values", ""),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "TipoProfessionista"),
                            new XAttribute("value", util.normalize(item["cbotipoprofessionista"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "NumeroProfessionista"),
                            new XAttribute("value", util.normalize(item["numeroprofessionista"].ToString(), "int32")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "SubCodiceProfessionista"),
                            new XAttribute("value", util.normalize(item["subcodiceprofessionista"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdAnagrafica"),
                            new XAttribute("value", "autogenerate"),
                            new XAttribute("type", "int32"),
                            new XAttribute("table", "table1")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "PartitaIva"),
                            new XAttribute("value", util.normalize(item["partitaivaprof"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "CodiceAttivitaIva"),
                            new XAttribute("value", util.normalize(item["codiceattivitaivaprof"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "CodiceAttivita"),
                            new XAttribute("value", util.normalize(item["cbocodiceattivitaprof"].ToString(), "stringID")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataIscrizAlbo"),
                            new XAttribute("value", util.normalize(item["dataiscrizionealbo"].ToString(), "datetime")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "SiglaCollegio"),
                            new XAttribute("value", util.normalize("", "stringID")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdCollegi"),
                            new XAttribute("value", util.normalize(item["cbocollegio"].ToString(), "int32ID")),
                            new XAttribute("type", "int32")
                        )
                    ));
                }
                // Success leaves message empty and xsql holding the complete document.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // xsql is set to null so that the caller gets no partly built document.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Builds an update document for the existing person identified by item["mIdAnagrafica"].
        /// table1 updates the person fields plus CkCodFis. Contacts are deleted and reinserted,
        /// addresses are deleted and each grid row is reinserted, and external or professional data
        /// are updated by their own keys. Unlike the insert, every link uses the known id directly
        /// rather than an autogenerate reference. The sepersonafisica flag is not among the updated
        /// fields.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item, DataRow drp, out XDocument xsql, out string message)
        {
            try
            {
                // i starts at 4 because table1 to table4 are fixed here, and the address loop sets
                // it to 5 + row index. Example: three grid rows become table5 to table7, and the
                // extra element is table8. With no rows, i stays 4 and the extra element is
                // table5.
                int i = 4;
                // The contact row is rebuilt rather than patched: table2 deletes it by
                // mIdAnagrafica, and table3 inserts it again with IdAnagraficaCnt set explicitly
                // (auto "none"). table4 deletes all address rows for the person. CkCodFis comes
                // from the _ckCodFis key with the int32 hint, so that key must be present or
                // ToString throws.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "AnagraFicaPersona"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdAnagrafica"),
                            new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString()),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Cognome"),
                                new XAttribute("value", util.normalize(item["cognome"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Nome"),
                                new XAttribute("value", util.normalize(item["nome"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DenominazioneAna"),
                                new XAttribute("value", util.normalize(item["denominazioneana"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "CodiceFiscale"),
                                new XAttribute("value", util.normalize(item["codicefiscale"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "Sesso"),
                                new XAttribute("value", util.normalize(item["sesso"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "DataNascita"),
                                new XAttribute("value", util.normalize(item["datanascita"].ToString(), "datetime")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "ComuneNascita"),
                                new XAttribute("value", util.normalize(item["comunenascita"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "ProvinciaNascita"),
                                new XAttribute("value", util.normalize(item["provincianascita"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "BelfioreNascita"),
                                new XAttribute("value", util.normalize(item["belfiorenascita"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "CkCodFis"),
                                new XAttribute("value", util.normalize(item["_ckCodFis"].ToString(), "int32")),
                                new XAttribute("type", "int32")
                            )
                        ),
                        new XElement("table2",
                            new XAttribute("name", "Contatti"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                        ),
                        new XElement("table3",
                            new XAttribute("name", "Contatti"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "none"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdAnagraficaCnt"),
                                new XAttribute("value", item["mIdAnagrafica"].ToString()),
                                new XAttribute("type", "int32")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "email"),
                                new XAttribute("value", util.normalize(item["email"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "pec"),
                                new XAttribute("value", util.normalize(item["pec"].ToString(), "string")),
                                new XAttribute("type", "string")
                            ),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "NumeroMobile"),
                                new XAttribute("value", util.normalize(item["numeromobile"].ToString(), "string")),
                                new XAttribute("type", "string")
                            )
                        ),
                        new XElement("table4",
                            new XAttribute("name", "Indirizzi"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname", "IdAnagrafica"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                        )
                    )
                );

                // Address inserts start at table5, after the table4 delete, so in document order
                // the old addresses are removed before the new ones appear.
                XElement X = xsql.Element("row");
                DataGridView g = (DataGridView)item["dataGridindirizzi"];
                foreach (DataGridViewRow dr in g.Rows)
                {
                    X.Add(new XElement("table" + (5 + dr.Index).ToString(),
                        new XAttribute("name", "Indirizzi"),
                        new XAttribute("action", "insert"),
                        new XAttribute("primarykeyname", "Progressivo"),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("auto", "yes"),
                        new XAttribute("values", "")));
                    XElement Y = xsql.Element("row").Element("table" + (5 + dr.Index).ToString());
                    foreach (DataGridViewCell dc in dr.Cells)
                    {
                        // i is set inside the cell loop, so it follows the row being written and
                        // ends equal to the last row's table number.
                        i = 5 + dr.Index;
                        if (g.Columns[dc.ColumnIndex].Name != "Progressivo")
                        {
                            if (g.Columns[dc.ColumnIndex].Name == "IdAnagrafica")
                            {
                                // The person row already exists, so its id mIdAnagrafica is
                                // written directly as int32.
                                Y.Add(new XElement("itemvalue",
                                    new XAttribute("itemname", "IdAnagrafica"),
                                    new XAttribute("value", item["mIdAnagrafica"].ToString()),
                                    new XAttribute("type", "int32")));

                            }
                            else
                            {
                                // Same handling as the insert: each remaining cell becomes a
                                // string itemvalue named after its column, and a null Value
                                // throws.
                                Y.Add(new XElement("itemvalue",
                              new XAttribute("itemname", g.Columns[dc.ColumnIndex].Name),
                              new XAttribute("value", util.normalize(dc.Value.ToString(), "string")),
                              new XAttribute("type", "string")));
                            }
                        }
                    }
                }

                // Updates DatiEsterni by mIdDatiEsterno, rewriting only the VAT number, the VAT
                // activity code and the activity code. The matricola and legal position checked by
                // controlloDati are not written by this update.
                if (item["Esterno"].ToString() == "1")
                {
                    X = xsql.Element("row");
                    X.Add(new XElement("table" + (i + 1).ToString(),
                        new XAttribute("name", "DatiEsterni"),
                        new XAttribute("action", "update"),
                        new XAttribute("nkeyaggiuntive", "0"),
                        new XAttribute("primarykeyname", "IdDatiEsterno"),
                        new XAttribute("primarykeyvalue", item["mIdDatiEsterno"].ToString()),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("values", ""),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "PartitaIva"),
                            new XAttribute("value", util.normalize(item["partitaiva"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "CodiceAttivitaIva"),
                            new XAttribute("value", util.normalize(item["codiceattivitaiva"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "CodiceAttivita"),
                            new XAttribute("value", util.normalize(item["cbocodiceattivita"].ToString(), "stringID")),
                            new XAttribute("type", "int32")
                        )

                    ));
                }
                // Updates DatiProfessionista by mIdDatiProfessionista with the same fields as the
                // insert, except the IdAnagrafica link.
                if ((item["Professionista"] as string) == "1")
                {
                    X = xsql.Element("row");
                    X.Add(new XElement("table" + (i + 1).ToString(),
                        new XAttribute("name", "DatiProfessionista"),
                        new XAttribute("action", "update"),
                        new XAttribute("nkeyaggiuntive", "0"),
                        new XAttribute("primarykeyname", "IdDatiProfessionisti"),
                        new XAttribute("primarykeyvalue", item["mIdDatiProfessionista"].ToString()),
                        new XAttribute("primarykeytype", "int32"),
                        new XAttribute("values", ""),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "TipoProfessionista"),
                            new XAttribute("value", util.normalize(item["cbotipoprofessionista"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "NumeroProfessionista"),
                            new XAttribute("value", util.normalize(item["numeroprofessionista"].ToString(), "int32")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "SubCodiceProfessionista"),
                            new XAttribute("value", util.normalize(item["subcodiceprofessionista"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "PartitaIva"),
                            new XAttribute("value", util.normalize(item["partitaivaprof"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "CodiceAttivitaIva"),
                            new XAttribute("value", util.normalize(item["codiceattivitaivaprof"].ToString(), "string")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "CodiceAttivita"),
                            new XAttribute("value", util.normalize(item["cbocodiceattivitaprof"].ToString(), "stringID")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "DataIscrizAlbo"),
                            new XAttribute("value", util.normalize(item["dataiscrizionealbo"].ToString(), "datetime")),
                            new XAttribute("type", "string")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "SiglaCollegio"),
                            new XAttribute("value", util.normalize("", "stringID")),
                            new XAttribute("type", "int32")
                        ),
                        new XElement("itemvalue",
                            new XAttribute("itemname", "IdCollegi"),
                            new XAttribute("value", util.normalize(item["cbocollegio"].ToString(), "int32ID")),
                            new XAttribute("type", "int32")
                        )
                    ));
                }
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing mIdAnagrafica key, discards the document and
                // returns the exception text.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Produces a one-element document. Its table1 has an empty name and action and carries a
        /// complete SQL batch in its value attribute instead of itemvalue fields. The batch updates
        /// name, surname and tax code in two tables of the GDOCUFIN database, keyed by the person's
        /// id. It does nothing when master.dbo.sysdatabases lists no database of that name.
        /// </summary>
        public bool generaXmlAggiornaDocumentale(Hashtable item, DataRow drp, out XDocument xsql, out string message)
        {
            try
            {
                // Chooses which form key feeds the Cognome column. With AggiornaSocieta "1", the
                // company name denominazioneana is used; otherwise the surname is used. Example: a
                // company record with only denominazioneana filled gets an empty Cognome unless
                // the flag is "1".
                string cognomeazienda = (item["AggiornaSocieta"].ToString() == "1") ? "denominazioneana" : "cognome";
                // The id is parsed to an int before it is placed in the SQL text. A blank or
                // non-numeric id throws, and the method returns false without building a document.
                int idAnagrafica = Convert.ToInt32(item["mIdAnagrafica"].ToString().Trim());

                // The same normalized name, surname and tax code go to AnagraficaPersone, matched
                // on IdAnagraficaIscritti, and to CacheAnagraficaGeometri, matched on
                // IdAnagrafica. Both UPDATE statements sit inside the same IF EXISTS block, so the
                // same database check governs them.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", ""),
                            new XAttribute("action", ""),
                            new XAttribute("value", "IF (EXISTS (SELECT name FROM master.dbo.sysdatabases WHERE name  = N'GDOCUFIN')) BEGIN Update GDOCUFIN.dbo.AnagraficaPersone SET Nome = " + util.normalize(item["nome"].ToString(), "stringID") + ", Cognome = " + util.normalize(item[cognomeazienda].ToString(), "stringID") + ", CodiceFiscale = " + util.normalize(item["codicefiscale"].ToString(), "stringID") + " Where IdAnagraficaIscritti = " + idAnagrafica.ToString() + " Update GDOCUFIN.dbo.CacheAnagraficaGeometri SET CodiceFiscale = " + util.normalize(item["codicefiscale"].ToString(), "stringID") + ", Nome = " + util.normalize(item["nome"].ToString(), "stringID") + ", Cognome = " + util.normalize(item[cognomeazienda].ToString(), "stringID") + " Where IdAnagrafica = " + idAnagrafica.ToString() + " END")
                        )
                    )
                );
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Chooses one of three delete documents from the flags, testing Esterno before
        /// Professionista, so a record with both flags set gets only the external-data branch. In
        /// every branch, the Contatti, Indirizzi and AnagraFicaPersona rows are deleted by
        /// mIdAnagrafica. The person row comes last in document order, after its dependent rows.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                xsql = new XDocument();
                // This branch compares Esterno through ToString, while the professional branch
                // below uses as string.
                if (item["Esterno"].ToString() == "1")
                {
                    // table1 removes the external-data row by its own key mIdDatiEsterno before
                    // the three deletes shared by all branches.
                    xsql = new XDocument(
                        new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "DatiEsterni"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdDatiEsterno"),
                                new XAttribute("primarykeyvalue", item["mIdDatiEsterno"].ToString()),
                                new XAttribute("primarykeytype", "int32")
                            ),
                                new XElement("table2",
                                    new XAttribute("name", "Contatti"),
                                    new XAttribute("action", "delete"),
                                    new XAttribute("nkeyaggiuntive", "0"),
                                    new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                                ),
                                new XElement("table3",
                                    new XAttribute("name", "Indirizzi"),
                                    new XAttribute("action", "delete"),
                                    new XAttribute("nkeyaggiuntive", "0"),
                                    new XAttribute("primarykeyname", "IdAnagrafica"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                                ),
                                new XElement("table4",
                                    new XAttribute("name", "AnagraFicaPersona"),
                                    new XAttribute("action", "delete"),
                                    new XAttribute("nkeyaggiuntive", "0"),
                                    new XAttribute("primarykeyname", "IdAnagrafica"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                                )
                        )
                    );
                }
                else if ((item["Professionista"] as string) == "1")
                {
                    // Same layout as the external branch, except that table1 removes
                    // DatiProfessionista by mIdDatiProfessionista.
                    xsql = new XDocument(
                        new XElement("row",
                            new XElement("table1",
                                new XAttribute("name", "DatiProfessionista"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdDatiProfessionisti"),
                                new XAttribute("primarykeyvalue", item["mIdDatiProfessionista"].ToString()),
                                new XAttribute("primarykeytype", "int32")
                            ),
                                new XElement("table2",
                                    new XAttribute("name", "Contatti"),
                                    new XAttribute("action", "delete"),
                                    new XAttribute("nkeyaggiuntive", "0"),
                                    new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                                ),
                                new XElement("table3",
                                    new XAttribute("name", "Indirizzi"),
                                    new XAttribute("action", "delete"),
                                    new XAttribute("nkeyaggiuntive", "0"),
                                    new XAttribute("primarykeyname", "IdAnagrafica"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                                ),
                                new XElement("table4",
                                    new XAttribute("name", "AnagraFicaPersona"),
                                    new XAttribute("action", "delete"),
                                    new XAttribute("nkeyaggiuntive", "0"),
                                    new XAttribute("primarykeyname", "IdAnagrafica"),
                                    new XAttribute("primarykeytype", "int32"),
                                    new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                                )
                        )
                    );
                }
                else
                {
                    // Plain persons have no extra data row, so this document begins at table2 and
                    // holds only the three shared deletes.
                    xsql = new XDocument(
                        new XElement("row",
                            new XElement("table2",
                                new XAttribute("name", "Contatti"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdAnagraficaCnt"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                            ),
                            new XElement("table3",
                                new XAttribute("name", "Indirizzi"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdAnagrafica"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                            ),
                            new XElement("table4",
                                new XAttribute("name", "AnagraFicaPersona"),
                                new XAttribute("action", "delete"),
                                new XAttribute("nkeyaggiuntive", "0"),
                                new XAttribute("primarykeyname", "IdAnagrafica"),
                                new XAttribute("primarykeytype", "int32"),
                                new XAttribute("primarykeyvalue", item["mIdAnagrafica"].ToString())
                            )
                        )
                    );
                }
                // Success leaves message empty. The document built by the chosen branch is
                // returned in xsql.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        #endregion
        #region interface
        /// <summary>
        /// Returns the same query description on every call: all columns of ViewAnagraficaPersona,
        /// with no filter and no ordering. The tabella argument is not read.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            return new generaQuery
            {
                itemName = "*",
                tableName = "ViewAnagraficaPersona",
                whereCond = "",
                orderBy = ""
            };
        }
        #endregion
        #region Tabella grid
        /// <summary>
        /// Validates one address entry in the order name, CAP, comune, provincia, belfiore code,
        /// stopping at the first failure. It never sets warning. A missing key makes ToString throw
        /// and ends in the catch, which focuses denominazione.
        /// </summary>
        public bool controlloDatiTab(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                if (item["denominazione"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "denominazione";
                    warning = false;
                    return false;
                }
                // Both a blank CAP and exactly "00000" count as missing. The "00000" test uses the
                // untrimmed value, so "00000" with surrounding spaces passes it.
                if (item["cap"].ToString().Trim() == "" || item["cap"].ToString() == "00000")
                {
                    message = "Valorizzare il campo";
                    focusname = "cap";
                    warning = false;
                    return false;
                }
                // A CAP shorter than five characters is allowed only when the province is EE, in
                // either case. Example: CAP "123" passes with provincia "ee" but fails with "MI".
                // A CAP longer than five characters is not rejected here. Because this check
                // precedes the empty-province test, a short CAP with no province reports the CAP
                // message.
                if(item["cap"].ToString().Trim().Length < 5)
                {
                    if (item["provincia"].ToString().Trim().ToUpper() != "EE")
                    {
                        message = "Il CAP deve essere di 5 caratteri, a" + Environment.NewLine + "meno che la Provincia non è EE.";
                        focusname = "cap";
                        warning = false;
                        return false;
                    }
                }
                if (item["comune"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "comune";
                    warning = false;
                    return false;
                }
                if (item["provincia"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "provincia";
                    warning = false;
                    return false;
                }
                if(item["codicebelfiore"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "codicebelfiore";
                    warning = false;
                    return false;
                }
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception becomes a false result with the exception text, focused on
                // denominazione whatever its cause.
                message = ex.Message;
                focusname = "denominazione";
                warning = false;
                return false;
            }
        }
        #endregion
        #region membri di ITable non usati (come RicercaAnagrafica)
        public System.Data.DataRow query(string azioni, string where)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
