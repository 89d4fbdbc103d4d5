/*
 * Validates, inserts and reads rows of DatiEsterni, each joined to one AnagraficaPersona row
 * through IdAnagrafica, as one implementation of ITable. controlloDati checks the form values held
 * in a Hashtable. generaXmlInsert turns the same keys into an XML insert descriptor and does not
 * touch the database itself. generaQueryGrid and query supply the column list and join for the
 * list view and for loading a single row. Update, delete and tab validation are not supported here
 * and throw NotImplementedException.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataAccessTier;
using System.Transactions;
using System.Web.Services;
using System.ServiceModel;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;

namespace DataEntityThier
{
    public partial class Esterni : ITable
    {
        /// <summary>
        /// Helper instances are created with each Esterni object; algorithms is used only by the
        /// matricola check in controlloDati.
        /// </summary>
        Algorithms algorithms = new Algorithms();
        /// <summary>
        /// util.normalize formats each Hashtable value for the XML descriptor according to the type
        /// name passed with it.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Used only by query to read the joined row.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Runs the checks in order and returns at the first failure, with message as the text to
        /// show and focusname as the Hashtable key of the field to focus; warning is false on every
        /// path. A missing key makes the indexer return null, so ToString throws and the catch
        /// reports it against matricola.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                // Blank and the literal "0" both count as empty; values such as "00" pass here and
                // reach the numeric check.
                if (item["matricola"].ToString().Trim() == "" || item["matricola"].ToString().Trim() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "matricola";
                    warning = false;
                    return false;
                }

                // Convert.ToInt32 throws FormatException for non-numeric text such as "12a", which
                // lands in the catch with focus on matricola. The legal-position code is passed
                // trimmed as the first argument.
                if (!algorithms.ValidaMatricola(item["cboposizionegiuridica"].ToString().Trim(), System.Convert.ToInt32(item["matricola"].ToString().Trim())))
                {
                    message = "Matricola errata";
                    focusname = "matricola";
                    warning = false;
                    return false;
                }

                // A partita IVA is required only when an IVA activity code is filled in; a partita
                // IVA without an activity code is accepted.
                if (item["codiceattivitaiva"].ToString().Trim() != "")
                {
                    if (item["partitaiva"].ToString().Trim() == "")
                    {
                        message = "Valorizza la partita IVA";
                        focusname = "partitaiva";
                        warning = false;
                        return false;
                    }
                }

                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed check, so callers see a message instead of an
                // exception.
                message = ex.Message;
                focusname = "matricola";
                warning = false;
                return false;
            }
        }

        /// <summary>
        /// Builds one table1 element with action insert on DatiEsterni. The element has auto="yes"
        /// for the int32 key IdDatiEsterno and an empty values attribute, plus one itemvalue per
        /// column with its name, normalized value and type. The input keys are mIdAnagrafica,
        /// matricola, cboposizionegiuridica, partitaiva, codiceattivitaiva and cbocodiceattivita.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // CodiceAttivita is normalized with the "stringID" mode while its declared type is
                // int32; the other values use the same type name for both.
                XDocument xmlquery = new XDocument(
                    new XElement("row",
                           new XElement("table1",
                            new XAttribute("name", "DatiEsterni"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname", "IdDatiEsterno"),
                            new XAttribute("auto", "yes"),
                            new XAttribute("primarykeytype", "int32"),
                            new XAttribute("values", ""),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "IdAnagrafica"),
                                new XAttribute("value", util.normalize(item["mIdAnagrafica"].ToString(), "int32")),
                                new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "matricola"),
                                new XAttribute("value", util.normalize(item["matricola"].ToString(), "int32")),
                                new XAttribute("type", "int32")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "TipoPosizioneGiuridica"),
                                new XAttribute("value", util.normalize(item["cboposizionegiuridica"].ToString(), "string")),
                                new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "PartitaIva"),
                                new XAttribute("value", util.normalize(item["partitaiva"].ToString(), "string")),
                                new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "CodiceAttivitaIva"),
                                new XAttribute("value", util.normalize(item["codiceattivitaiva"].ToString(), "string")),
                                new XAttribute("type", "string")),
                            new XElement("itemvalue",
                                new XAttribute("itemname", "CodiceAttivita"),
                                new XAttribute("value", util.normalize(item["cbocodiceattivita"].ToString(), "stringID")),
                                new XAttribute("type", "int32"))
                            )
                        )
                    );
                xsql = xmlquery;
                message = "";
                return true;
            }
            catch (Exception exc)
            {
                // On failure xsql is null, so callers must test the return value before using it.
                xsql = null;
                message = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// tabella is not read; the grid always gets the DatiEsterni–AnagraficaPersona join with no
        /// filter or ordering. DataNascita is formatted by dbo.CNV_DATA_NORMAL, and
        /// DenominazioneAna appears as Denominazione.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery item = new generaQuery();
            item.itemName = "DatiEsterni.IdDatiEsterno,DatiEsterni.Matricola,Cognome, Nome, DenominazioneAna as Denominazione, Sesso, CodiceFiscale,dbo.CNV_DATA_NORMAL(DataNascita) AS DataNascita, DatiEsterni.TipoPosizioneGiuridica, DatiEsterni.IdAnagrafica";
            item.tableName = "DatiEsterni INNER JOIN AnagraficaPersona ON DatiEsterni.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
            item.whereCond = "";
            item.orderBy = "";
            return item;
        }
        public DataRow query(string azioni, string where)
        {
            // azioni is not read and where is passed on unchanged. Rows[0] throws
            // IndexOutOfRangeException when nothing matches. This column list adds PartitaIva,
            // CodiceAttivitaIva and CodiceAttivita, which the grid does not select.
            return _dataInterface.returnData("DatiEsterni.IdDatiEsterno,DatiEsterni.IdAnagrafica,DatiEsterni.Matricola,Cognome, Nome, DenominazioneAna as Denominazione, Sesso, CodiceFiscale,dbo.CNV_DATA_NORMAL(DataNascita) AS DataNascita, DatiEsterni.TipoPosizioneGiuridica,PartitaIva,CodiceAttivitaIva, CodiceAttivita", "DatiEsterni INNER JOIN AnagraficaPersona ON DatiEsterni.IdAnagrafica = AnagraficaPersona.IdAnagrafica", where, "").Rows[0];
        }
        #region membri di ITable non usati (come RicercaAnagrafica)
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            // Callers must not use tab validation, update or delete for this entity; each of these
            // three throws.
            throw new NotImplementedException();
        }
        public bool generaXmlUpdate(System.Collections.Hashtable item, System.Data.DataRow dr, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        public bool generaXmlDelete(System.Collections.Hashtable item, out System.Xml.Linq.XDocument xsql, out string message)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
