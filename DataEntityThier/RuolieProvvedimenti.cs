/*
 * Supplies the queries, checks and XML batches behind a grid of issued roll lines and their sgravi
 * and discarichi. generaQueryGrid and query read Ruoli joined to the member and person tables, and
 * generaQueryProvvedimenti lists the SgraviDiscarichi rows of one line. controlloDati validates a
 * new measure from a Hashtable of form items, and generaXmlInsert turns the same items into an
 * insert. generaXmlDelete removes a roll line. Both XML methods take the roll line's key from the
 * items mIdAnnoRuolo, mIdAnnoCompetenza, mIdTipoRuolo, mIdTipoTributo and mIdDatiIscritto.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml.Linq;

namespace DataEntityThier
{
    /// <summary>
    /// Grid of the fee rolls issued (table Ruoli) for "gestione ruoli e provvedimenti"; same
    /// columns as NuovoRuolo's grid over TmpRuoli, plus the roll's IdCartella and the kind of
    /// processing. The first column (IdDatiIscritto) is the hidden key of the grid.
    /// The measures of a roll line (sgravi 'SG' and discarichi 'DIS', table SgraviDiscarichi) are
    /// read and added here for FrmRuolieProvvedimenti; a roll line deleted here is logged and shows
    /// in "elenco ruoli cancellati manualmente".
    /// </summary>
    public class RuolieProvvedimenti
    {
        /// <summary>
        /// DataInterface runs the reads, and UtilitiesSupport's IsDate and normalize check and
        /// format the form values for the XML.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// Roll lines whose TipoTributo has no matching TipoTributo row are dropped by the inner
        /// join. Any TipoRuolo other than 'O' shows as Suppletivo and any TipoElaborazione other
        /// than 'A' as Manuale. Rows come newest roll year first, then by member number.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            return new generaQuery
            {
                itemName = "Ruoli.IdDatiIscritto,Ruoli.ProvinciaCNE,Ruoli.ComuneCNE,Ruoli.AnnoRuolo, Ruoli.AnnoCompetenza, CASE WHEN Ruoli.TipoRuolo = 'O' THEN 'Ordinario' else 'Suppletivo' end as TipoRuolo," +
                        "DatiIscritto.Matricola,DatiIscritto.TipoPosizioneGiuridica, AnagraficaPersona.Cognome,AnagraficaPersona.Nome, Ruoli.TipoTributo,Ruoli.Importo,Ruoli.CodiceIndirizzo as IndirizzoRAV," +
                        "CASE WHEN Ruoli.TipoElaborazione = 'A' THEN 'Automatica' ELSE 'Manuale' END AS TipoElaborazione,Ruoli.IdCartella,Ruoli.CCIntero,Ruoli.CCControCodice,Ruoli.CCConcessionaria",
                tableName = "Ruoli INNER JOIN  TipoTributo ON Ruoli.TipoTributo = TipoTributo.TipoTributo " +
                            "INNER JOIN  DatiIscritto ON Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                            "INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica ",
                whereCond = "",
                orderBy = "Ruoli.AnnoRuolo desc, DatiIscritto.Matricola"
            };
        }

        /// <summary>
        /// One roll line with its codes (TipoRuolo 'O'/'S'). Rows[0] throws when nothing matches.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            // Unlike the grid, this returns the raw TipoRuolo and TipoTributo codes and joins no
            // TipoTributo table. where must be a complete condition.
            return _dataInterface.returnData("Ruoli.AnnoRuolo, Ruoli.AnnoCompetenza, Ruoli.TipoRuolo, Ruoli.TipoTributo, Ruoli.IdDatiIscritto, DatiIscritto.Matricola, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, Ruoli.Importo, Ruoli.CodiceIndirizzo, Ruoli.IdCartella",
                                             "Ruoli INNER JOIN  DatiIscritto ON Ruoli.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                                             "INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica ",
                                             where, "").Rows[0];
        }

        /// <summary>
        /// The measures of one roll line, oldest first. The where condition is the roll line's
        /// key, as the caller builds it from the loaded row.
        /// </summary>
        public generaQuery generaQueryProvvedimenti(string where)
        {
            // The left joins keep measures whose motive or outcome has no description row, with a
            // null Motivo or Esito. Dates are returned as stored, not passed through
            // CNV_DATA_NORMAL.
            return new generaQuery
            {
                itemName = "SgraviDiscarichi.Progressivo, CASE WHEN SgraviDiscarichi.TipoProvvedimento = 'SG' THEN 'Sgravio' ELSE 'Discarico' END AS Provvedimento, SgraviDiscarichi.Numero, SgraviDiscarichi.Elenco," +
                           "SgraviDiscarichi.DataRichiesta, SgraviDiscarichi.DataDefinizione, TipoMotiviSgraDisc.Descrizione as Motivo, TipoEsitoSgraDisc.Descrizione as Esito, SgraviDiscarichi.Importo",
                tableName = "SgraviDiscarichi LEFT JOIN TipoMotiviSgraDisc ON SgraviDiscarichi.IdMotivo = TipoMotiviSgraDisc.IdMotivo " +
                            "LEFT JOIN TipoEsitoSgraDisc ON SgraviDiscarichi.IdEsito = TipoEsitoSgraDisc.IdEsito",
                whereCond = where,
                orderBy = "SgraviDiscarichi.Progressivo"
            };
        }

        /// <summary>
        /// The empty first entry is the no-choice value that controlloDati rejects, and the codes
        /// are the values written to TipoProvvedimento.
        /// </summary>
        public List<MyCollection> CboTipoProvvedimento()
        {
            return new List<MyCollection>()
            {
                new MyCollection("", ""),
                new MyCollection("SG", "Sgravio"),
                new MyCollection("DIS", "Discarico")
            };
        }

        /// <summary>
        /// Checks a new measure on the loaded roll line: kind, request date, outcome and an amount
        /// not above the roll line's amount (item "mImportoRuolo").
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            // warning is always false here, so every failed check blocks.
            warning = false;
            if (item["cbotipoprovvedimento"].ToString().Trim() == "")
            {
                message = "Selezionare il tipo di provvedimento";
                focusname = "cbotipoprovvedimento";
                return false;
            }
            if (!util.IsDate(item["datarichiesta"].ToString()))
            {
                message = "Data richiesta errata";
                focusname = "datarichiesta";
                return false;
            }
            // The definition date may be left blank: once slashes are removed and the text
            // trimmed, an empty mask such as "  /  /    " becomes "" and skips the date check.
            if (item["datadefinizione"].ToString().Replace("/", "").Trim() != "" && !util.IsDate(item["datadefinizione"].ToString()))
            {
                message = "Data definizione errata";
                focusname = "datadefinizione";
                return false;
            }
            // Amounts are read as the program writes them (Italian "12,50" or "12.50"), the roll
            // line's one as stored.
            decimal importo, importoRuolo;
            // A comma marks the Italian form: dots are dropped as thousands separators and the
            // comma becomes the decimal point, so "1.234,50" becomes "1234.50". Without a comma
            // the text is parsed as is, so "12.50" stays 12.50.
            string testoImporto = item["importoprovvedimento"].ToString().Trim();
            if (testoImporto.Contains(",")) testoImporto = testoImporto.Replace(".", "").Replace(",", ".");
            // NumberStyles.Float with the invariant culture allows a sign, a decimal point and an
            // exponent, but no thousands separator. The amount must still be positive after
            // rounding to cents, so "0,004" rounds to 0.00 and is rejected.
            if (!decimal.TryParse(testoImporto, NumberStyles.Float, CultureInfo.InvariantCulture, out importo)
                || Math.Round(importo, 2, MidpointRounding.AwayFromZero) <= 0)
            {
                message = "Importo errato";
                focusname = "importoprovvedimento";
                return false;
            }
            // This method has no try/catch, so a missing item (null from the Hashtable) or a value
            // Convert.ToDecimal cannot read raises an exception to the caller.
            importoRuolo = Convert.ToDecimal(item["mImportoRuolo"].ToString(), CultureInfo.InvariantCulture);
            // Both amounts are compared at two decimals, rounding half away from zero. 100.005
            // against a roll amount of 100.00 becomes 100.01 and is rejected, while 100.004
            // becomes 100.00 and passes.
            if (Math.Round(importo, 2, MidpointRounding.AwayFromZero) > Math.Round(importoRuolo, 2, MidpointRounding.AwayFromZero))
            {
                message = "L'importo del provvedimento supera l'importo a ruolo";
                focusname = "importoprovvedimento";
                return false;
            }
            // Only the outcome is required, and the motive cbomotivo is not checked.
            if (item["cboesito"].ToString().Trim() == "")
            {
                message = "Selezionare l'esito";
                focusname = "cboesito";
                return false;
            }
            message = "";
            focusname = "";
            return true;
        }

        /// <summary>
        /// A new measure (SgraviDiscarichi) on the roll line whose key is in the m* items.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // The database generates Progressivo (auto yes), so it is not among the values.
                // Importo is written from the original text item through normalize, not from the
                // decimal parsed in controlloDati. The roll line's columns come from the m* items
                // and the measure's own fields from the form items.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "SgraviDiscarichi"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "Progressivo"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("auto", "yes"),
                            new XAttribute("values", "(IdDatiIscritto, Numero, AnnoRuolo, TipoRuolo, AnnoCompetenza, TipoTributo, Elenco, TipoProvvedimento, DataRichiesta, DataDefinizione, IdMotivo, IdEsito, Importo)"),
                            new XElement("itemvalue", new XAttribute("itemname", "IdDatiIscritto"), new XAttribute("value", util.normalize(item["mIdDatiIscritto"].ToString(), "int32")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "Numero"), new XAttribute("value", util.normalize(item["numero"].ToString(), "int32")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "AnnoRuolo"), new XAttribute("value", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "TipoRuolo"), new XAttribute("value", util.normalize(item["mIdTipoRuolo"].ToString(), "string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "AnnoCompetenza"), new XAttribute("value", util.normalize(item["mIdAnnoCompetenza"].ToString(), "int32")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "TipoTributo"), new XAttribute("value", util.normalize(item["mIdTipoTributo"].ToString(), "string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "Elenco"), new XAttribute("value", util.normalize(item["elenco"].ToString(), "string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "TipoProvvedimento"), new XAttribute("value", util.normalize(item["cbotipoprovvedimento"].ToString(), "string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "DataRichiesta"), new XAttribute("value", util.normalize(item["datarichiesta"].ToString(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "DataDefinizione"), new XAttribute("value", util.normalize(item["datadefinizione"].ToString(), "datetime")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "IdMotivo"), new XAttribute("value", util.normalize(item["cbomotivo"].ToString(), "int32ID")), new XAttribute("type", "int32")),
                            new XElement("itemvalue", new XAttribute("itemname", "IdEsito"), new XAttribute("value", util.normalize(item["cboesito"].ToString(), "string")), new XAttribute("type", "string")),
                            new XElement("itemvalue", new XAttribute("itemname", "Importo"), new XAttribute("value", util.normalize(item["importoprovvedimento"].ToString(), "float")), new XAttribute("type", "float")))));
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // On failure xsql is null and message holds the exception text.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }

        /// <summary>
        /// Deletes the roll line by its five key columns, as NuovoRuolo does for TmpRuoli.
        /// </summary>
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // nkeyaggiuntive 4 counts the suffixed key triplets 1 to 4 that follow the first
                // key, AnnoRuolo, giving five key columns in all. Changing the key means updating
                // both the triplets and this count.
                xsql = new XDocument(
                    new XElement("row",
                        new XElement("table1",
                            new XAttribute("name", "Ruoli"),
                            new XAttribute("action", "delete"),
                            new XAttribute("nkeyaggiuntive", "4"),
                            new XAttribute("primarykeyname", "AnnoRuolo"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("primarykeyvalue", util.normalize(item["mIdAnnoRuolo"].ToString(), "int32")),
                            new XAttribute("primarykeyname1", "AnnoCompetenza"),
                            new XAttribute("primarykeytype1", "int32"),
                            new XAttribute("primarykeyvalue1", util.normalize(item["mIdAnnoCompetenza"].ToString(), "int32")),
                            new XAttribute("primarykeyname2", "TipoRuolo"),
                            new XAttribute("primarykeytype2", "string"),
                            new XAttribute("primarykeyvalue2", util.normalize(item["mIdTipoRuolo"].ToString(), "string")),
                            new XAttribute("primarykeyname3", "TipoTributo"),
                            new XAttribute("primarykeytype3", "string"),
                            new XAttribute("primarykeyvalue3", util.normalize(item["mIdTipoTributo"].ToString(), "string")),
                            new XAttribute("primarykeyname4", "IdDatiIscritto"),
                            new XAttribute("primarykeytype4", "int32"),
                            new XAttribute("primarykeyvalue4", util.normalize(item["mIdDatiIscritto"].ToString(), "int32")))));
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
    }
}
