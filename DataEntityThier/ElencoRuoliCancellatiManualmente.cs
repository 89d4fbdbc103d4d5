/*
 * Copies three key values out of the XML stored in each row's datixml column, then adds details
 * looked up in the database. For each row the XML is parsed, and IdDatiIscritto, AnnoRuolo and
 * TipoTributo are found by matching a primarykeyname attribute to its primarykeyvalue partner. The
 * values go into columns of the same names. When the id is numeric, Matricola, Cognome and Nome
 * are fetched through DataInterface and copied in too. Rows are changed in place, and a failure on
 * one row leaves it partly filled before the loop moves on.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;


namespace DataEntityThier
{
    public class ElencoRuoliCancellatiManualmente
    {

        private DataInterface _dataInterface = new DataInterface();


        public DataTable dtIntegratoXml(DataTable dt)
        {
            try
            {
                foreach (DataRow line in dt.Rows)
                {
                    try
                    {
                        // Throws on a malformed datixml value, and the empty catch below then
                        // skips the row with its columns unchanged.
                        XDocument elXdoc = System.Xml.Linq.XDocument.Parse(line["datixml"].ToString());

                        // XDocument.Elements only looks at the root, so there is a match only when
                        // the root element itself is named table1. This yields the attribute whose
                        // value is the key name, e.g. primarykeyname2="IdDatiIscritto".
                        var keyIdIscrittoAttr = from el in elXdoc.Elements("table1")
                                                select el.Attributes().FirstOrDefault(
                                                  x => x.Value == "IdDatiIscritto");
                        // Swaps primarykeyname for primarykeyvalue in the found attribute's name,
                        // so primarykeyname2 leads to primarykeyvalue2, whose value is read; if
                        // either attribute is missing this throws and the row is abandoned.
                        var keyIdIscrittoAttrIndiv = from el
                                             in elXdoc.Elements("table1")
                                                     select el.Attributes().FirstOrDefault(
                                                      x => x.Name == keyIdIscrittoAttr.ElementAt(0).Name.ToString().Replace("primarykeyname", "primarykeyvalue"));
                        var elValueIdIscritto = keyIdIscrittoAttrIndiv.ElementAt(0).Value.ToString();



                        var keyAnnoRuoloAttr = from el in elXdoc.Elements("table1")
                                               select el.Attributes().FirstOrDefault(
                                                 x => x.Value == "AnnoRuolo");
                        var keyAnnoRuoloAttrIndiv = from el
                                             in elXdoc.Elements("table1")
                                                    select el.Attributes().FirstOrDefault(
                                                      x => x.Name == keyAnnoRuoloAttr.ElementAt(0).Name.ToString().Replace("primarykeyname", "primarykeyvalue"));
                        var elAnnoRuolo = keyAnnoRuoloAttrIndiv.ElementAt(0).Value.ToString();


                        var keyTipoTributoAttr = from el in elXdoc.Elements("table1")
                                                 select el.Attributes().FirstOrDefault(
                                                   x => x.Value == "TipoTributo");
                        var keyTipoTributoAttrIndiv = from el
                                                      in elXdoc.Elements("table1")
                                                      select el.Attributes().FirstOrDefault(
                                                       x => x.Name == keyTipoTributoAttr.ElementAt(0).Name.ToString().Replace("primarykeyname", "primarykeyvalue"));
                        var elTipoTributo = keyTipoTributoAttrIndiv.ElementAt(0).Value.ToString();


                        // Set before the numeric check, so rows whose id is not a number still get
                        // all three XML values.
                        line["IdDatiIscritto"] = elValueIdIscritto;
                        line["AnnoRuolo"] = elAnnoRuolo;
                        line["TipoTributo"] = elTipoTributo;


                        long idIscritto;
                        if (!long.TryParse(elValueIdIscritto, out idIscritto))
                            continue;

                        string tabelle = "DatiIscritto Inner Join AnagraficaPersona On DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
                        // Only the parsed long is concatenated into the filter text.
                        DataTable dt1 = _dataInterface.returnData("Matricola, Cognome, Nome", tabelle, "DatiIscritto.IdDatiIscritto = " + idIscritto, "");
                        // Rows[0] throws when no record matches, leaving the three XML columns set
                        // but these three untouched.
                        line["Matricola"] = dt1.Rows[0]["Matricola"];
                        line["Cognome"] = dt1.Rows[0]["Cognome"].ToString().Trim();
                        line["Nome"] = dt1.Rows[0]["Nome"].ToString().Trim();
                    }
                    catch
                    {
                    }
                }
                return dt;
            }
            catch (Exception EX)
            {
                // Rethrows as a plain Exception carrying only the original message.
                throw new Exception(EX.Message);
            }
        }



    }
}
