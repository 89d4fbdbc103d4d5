/*
 * Validates a cancellation form held in a Hashtable and turns it into an XML change set for the
 * praticante's legal position. controlloDati runs its checks in a fixed order and stops at the
 * first failure, returning the message and the key of the field to focus. generaXmlInsert reads
 * the next progressivo from VarGiuriPraticante and builds one document with three table entries:
 * one updates datipraticante, one closes the current VarGiuriPraticante row, and one inserts the
 * new row. query loads the current position row joined with personal data. All other ITable
 * members throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Xml.Linq;

namespace DataEntityThier
{
    /// <summary>
    /// Of the ITable members, only controlloDati, generaXmlInsert and query do any work here.
    /// </summary>
    public class CancellazioneRegistro : ITable
    {
        /// <summary>
        /// Source of both the progressivo lookup in generaXmlInsert and the row read in query.
        /// </summary>
        DataInterface _dataInterface = new DataInterface();
        /// <summary>
        /// Supplies IsDate for validation and normalize, which formats each value written into the
        /// XML by its type name.
        /// </summary>
        UtilitiesSupport util = new UtilitiesSupport();
        Algorithms algorithms = new Algorithms();
        #region _____________________Dichiarazioni Interface ITable_____________________________
        /// <summary>
        /// The out parameters are set on every path, and warning is always false. Any exception
        /// goes to the catch, for example a missing key whose null value has ToString called on it,
        /// or a non-numeric year or grade.
        /// </summary>
        public bool controlloDati(Hashtable item, out string message, out string focusname, out bool warning)
        {
            try
            {
                warning = false;
                // The decorrenza date must parse before the two comparisons below can use it.
                if (util.IsDate(item["datadecorrenzacanc"].ToString(), true) == false)
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datadecorrenzacanc";
                    return false;
                }
                // The cancellation cannot start before the request date; a decorrenza earlier than
                // datarichiesta is rejected here.
                if (Convert.ToDateTime(item["datadecorrenzacanc"].ToString()) < Convert.ToDateTime(item["datarichiesta"].ToString()))
                {
                    message = "Data decorrenza minore della data richiesta";
                    focusname = "datadecorrenzacanc";
                    return false;
                }
                // The cancellation cannot start before the current position began. With
                // mDataDecorrenza on the first of March, a decorrenza in February stops here, even
                // if it falls after the request date.
                if (Convert.ToDateTime(item["datadecorrenzacanc"].ToString()) < Convert.ToDateTime(item["mDataDecorrenza"].ToString()))
                {
                    message = "Data decorrenza cancellazione minore della data di decorrenza dell'attuale posizione";
                    focusname = "datadecorrenzacanc";
                    return false;
                }
                if (util.IsDate(item["datadelibera"].ToString(), true) == false)
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "datadelibera";
                    return false;
                }
                // The delibera date is compared only with the request date, not with the
                // decorrenza.
                if (Convert.ToDateTime(item["datadelibera"].ToString()) < Convert.ToDateTime(item["datarichiesta"].ToString()))
                {
                    message = "Data delibera minore della data richiesta";
                    focusname = "datadelibera";
                    return false;
                }
                // The trimmed year must have at least four characters, so the empty test is
                // already covered by the length test. "98" fails here, while "1998" goes on to the
                // numeric check.
                if (item["annodiploma"].ToString().Trim() == "" | item["annodiploma"].ToString().Trim().Length < 4)
                {
                    message = "Campo non valorizzato o errato";
                    focusname = "annodiploma";
                    return false;
                }
                // A year later than the clock's current year is rejected. A non-numeric value such
                // as "abcd" throws instead and lands in the catch.
                if (Convert.ToInt32(item["annodiploma"].ToString()) > DateTime.Now.Year )
                {
                    message = "Anno diploma maggiore dell'anno corrente";
                    focusname = "annodiploma";
                    return false;
                }
                // The grade is checked in three steps: it must be present, it must be non-zero,
                // and it must not exceed the chosen base.
                if (item["votodiploma"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "votodiploma";
                    return false;
                }
                if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) == 0)
                {
                    message = "Valorizzare il campo";
                    focusname = "votodiploma";
                    return false;
                }
                // A base of "0" means no base was chosen. Focus goes to the basevoto60 control
                // rather than to a control with the key's own name.
                if (item["basevotodiploma"].ToString() == "0")
                {
                    message = "Valorizzare il campo";
                    focusname = "basevoto60";
                    return false;
                }
                // The grade is compared with its base as integers: 65 against base 60 is rejected,
                // and 54 against base 60 passes.
                if (Convert.ToInt32(item["votodiploma"].ToString().Trim()) > Convert.ToInt32(item["basevotodiploma"].ToString()))
                {
                    message = "Il voto è superiore al valore massimo";
                    focusname = "votodiploma";
                    return false;
                }
                if (item["istitutodiploma"].ToString().Trim() == "")
                {
                    message = "Valorizzare il campo";
                    focusname = "istitutodiploma";
                    return false;
                }
                // Reached only when every check above has passed.
                message = "";
                focusname = "";
                warning = false;
                return true;
            }
            catch (Exception err)
            {
                // The error text is shown as the message, with focus sent to codicefiscale
                // whichever field caused the exception.
                message = err.Message;
                focusname = "codicefiscale";
                warning = false;
                return false;
            }
        }
        /// <summary>
        /// Tab-level validation is not offered by this entity.
        /// </summary>
        public bool controlloDatiTab(System.Collections.Hashtable item, out string message, out string focusnam, out bool warning)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Builds the change set from validated fields, so controlloDati is expected to have
        /// returned true first. Any exception, including a failed lookup, yields false, a null xsql
        /// and the exception text.
        /// </summary>
        public bool generaXmlInsert(Hashtable item, out XDocument xsql, out string message)
        {
            try
            {
                // The new progressivo is one more than the highest progressivo stored for this
                // IdDatiPraticante at the current mDataDecorrenza. The isnull makes it 1 when no
                // row matches, and existing values 1 and 2 give 3. Because the aggregate always
                // returns one row, Rows[0] is present.
                DataRow dr = _dataInterface.returnData("isnull(max(progressivo),0) +1  as prog", "vargiuriPraticante", "IdDatiPraticante = " + Convert.ToInt32(item["mIdDatiPraticante"].ToString()) + " and datadecorrenza = '" + util.normalize(item["mDataDecorrenza"].ToString(), "datetime") + "'", "").Rows[0];
                // Kept as text because it is written straight into the progressivo attribute of
                // the inserted row.
                string prog=dr["prog"].ToString();
                // Inside root "row": table1 sets tipoposizionegiuridica on datipraticante, keyed
                // by IdDatiPraticante. Table2 sets datatermine to the cancellation decorrenza on
                // the VarGiuriPraticante row found by the four-part key of id, mDataDecorrenza,
                // mProgressivo and mPosizioneCorr. Table3 inserts a VarGiuriPraticante row with
                // the columns listed in values, using the new decorrenza and the computed
                // progressivo. Every itemvalue carries a name, a value normalized by type, and a
                // type label; date values are labelled "string".
                xsql = new XDocument
                (
                    new object[]
                    {
                        new XElement
                       (
                        "row",
                         new XElement
                        (
                            "table1",
                            new XAttribute("name", "datipraticante"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "0"),
                            new XAttribute("primarykeyname","IdDatiPraticante"),
                            new XAttribute("primarykeyvalue",item["mIdDatiPraticante"].ToString()),
                            new XAttribute("primarykeytype","int32"),
                            new XElement("itemvalue",
                            new XAttribute("itemname","tipoposizionegiuridica"),
                            new XAttribute("value",util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")),
                            new XAttribute("type","string"))
                        ),
                        new XElement
                        (
                            "table2",
                            new XAttribute("name", "VarGiuriPraticante"),
                            new XAttribute("action", "update"),
                            new XAttribute("nkeyaggiuntive", "3"),
                            new XAttribute("primarykeyname","IdDatiPraticante"),
                            new XAttribute("primarykeyvalue",item["mIdDatiPraticante"].ToString()),
                            new XAttribute("primarykeytype","int32"),
                            new XAttribute("primarykeyname1","datadecorrenza"),
                            new XAttribute("primarykeyvalue1",util.normalize(item["mDataDecorrenza"].ToString(),"datetime")),
                            new XAttribute("primarykeytype1","string"),
                            new XAttribute("primarykeyname2","progressivo"),
                            new XAttribute("primarykeyvalue2",item["mProgressivo"].ToString()),
                            new XAttribute("primarykeytype2","int32"),
                            new XAttribute("primarykeyname3","TipoPosizioneGiuridica"),
                            new XAttribute("primarykeyvalue3",item["mPosizioneCorr"].ToString()),
                            new XAttribute("primarykeytype3","string"),
                            new XAttribute("values",""),
                            new XElement("itemvalue",
                            new XAttribute("itemname","datatermine"),
                            new XAttribute("value",util.normalize(item["datadecorrenzacanc"].ToString(),"datetime")),
                            new XAttribute("type","string"))
                        ),
                        new XElement
                        (
                            "table3",
                            new XAttribute("name", "VarGiuriPraticante"),
                            new XAttribute("action", "insert"),
                            new XAttribute("primarykeyname","IdDatiPraticante"),
                            new XAttribute("primarykeytype","int32"),
                            new XAttribute("auto","none"),
                            new XAttribute("values","(IdDatiPraticante,datadecorrenza,progressivo,tipoposizionegiuridica,matricola,datadelibera,numerodelibera,IdMotivoVariazione)"),
                            new XElement("itemvalue",
                            new XAttribute("itemname","IdDatiPraticante"),
                            new XAttribute("value",item["mIdDatiPraticante"].ToString()),
                            new XAttribute("type","int32"),
                            new XElement("itemvalue",
                            new XAttribute("itemname","datadecorrenza"),
                            new XAttribute("value",util.normalize(item["datadecorrenzacanc"].ToString(),"datetime")),
                            new XAttribute("type","string")),
                            new XElement("itemvalue",
                            new XAttribute("itemname","progressivo"),
                            new XAttribute("value",prog),
                            new XAttribute("type","int32")),
                            new XElement("itemvalue",
                            new XAttribute("itemname","tipoposizionegiuridica"),
                            new XAttribute("value",util.normalize(item["cboposizionegiuridica"].ToString().Trim(), "string")),
                            new XAttribute("type","string")),
                            new XElement("itemvalue",
                            new XAttribute("itemname","matricola"),
                            new XAttribute("value",util.normalize(item["matricola"].ToString().Trim(), "int32")),
                            new XAttribute("type","int32")),
                            new XElement("itemvalue",
                            new XAttribute("itemname","datadelibera"),
                            new XAttribute("value",util.normalize(item["datadelibera"].ToString(),"datetime")),
                            new XAttribute("type","string")),
                            new XElement("itemvalue",
                            new XAttribute("itemname","numerodelibera"),
                            new XAttribute("value",util.normalize(item["numerodelibera"].ToString().Trim(),"int32")),
                            new XAttribute("type","int32")),
                            new XElement("itemvalue",
                            new XAttribute("itemname","IdMotivoVariazione"),
                            new XAttribute("value",util.normalize(item["cbomotivovariazione"].ToString().Trim(),"int32")),
                            new XAttribute("type","int32")))
                        )
                       )
                    }
                    );
                // An empty message marks success.
                message = "";
                return true;
            }
            catch (Exception ex)
            {
                // On failure xsql is null, so callers must test the return value before using it.
                message = ex.Message;
                xsql = null;
                return false;
            }
        }
        /// <summary>
        /// Updates, deletes and grid queries are not handled by this entity; calling them throws
        /// NotSupportedException.
        /// </summary>
        public bool generaXmlUpdate(Hashtable item,DataRow dr, out XDocument xsql, out string message)
        {
            throw new NotSupportedException();
        }
        public bool generaXmlDelete(Hashtable item, out XDocument xsql, out string message)
        {
            throw new NotSupportedException();
        }
        public generaQuery generaQueryGrid(string tabella)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Returns one row for the "praticanti" action and null for any other action. The where
        /// text must be a complete condition, because " AND " plus a subquery is appended to it.
        /// </summary>
        public DataRow query(string azioni, string where)
        {
            switch (azioni)
            {
                case "praticanti":
                    // The joins tie DatiPraticante to its person and to the VarGiuriPraticante
                    // rows of its current position type. The appended condition is meant to keep
                    // the row with the latest DataDecorrenza and, within that date, the highest
                    // Progressivo. Dates come back formatted by dbo.CNV_DATA_NORMAL. Rows[0]
                    // assumes at least one row matches, and an empty result throws here.
                    return _dataInterface.returnData("DatiPraticante.*,AnagraficaPersona.IdAnagrafica,Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso,dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita,dbo.CNV_DATA_NORMAL(DataRichiesta) as DataRichiesta,dbo.CNV_DATA_NORMAL(VarGiuriPraticante.DataDecorrenza) as DataDecorrenza,VarGiuriPraticante.Progressivo as Progressivo", "DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica INNER JOIN VarGiuriPraticante ON DatiPraticante.IdDatiPraticante = dbo.VarGiuriPraticante.IdDatiPraticante  AND DatiPraticante.TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica ", where + " AND VarGiuriPraticante.DataDecorrenza IN(SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriPraticante AS Dv  WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante  AND (TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica) AND dbo.VarGiuriPraticante.Progressivo IN (SELECT MAX(Progressivo) AS Expr1  FROM VarGiuriPraticante AS Dv  WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante  AND (TipoPosizioneGiuridica = VarGiuriPraticante.TipoPosizioneGiuridica) AND dbo.VarGiuriPraticante.DataDecorrenza = DataDecorrenza))", "").Rows[0];
            }
            // Reached for any action other than "praticanti".
            return null;
        }
        #endregion
    }
}
