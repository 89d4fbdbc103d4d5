/*
 * Builds the filter for a list of tax-collector payment slips and, on request, runs the query for
 * it. The query joins each slip header (TestaDistEsat) to its detail lines and to the registrant
 * and personal data. The constructor sets every bound to a neutral value (0, "" or
 * DateTime.MinValue), and a neutral value means that bound adds no condition. Callers set the
 * range properties and then call EstraiDati, which either returns the WHERE text alone or the
 * loaded DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccessTier;
using System.Transactions;
using System.Web.Services;
using System.ServiceModel;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;

namespace DataEntityThier
{
    public class ListaVersamentiEsattoriali
    {

        /// <summary>
        /// The Da/A pairs are inclusive lower and upper bounds, and each is applied on its own, so
        /// setting only MatricolaDa gives an open-ended range.
        /// </summary>
        private int _matricolaDa;
        private int _matricolaA;
        private string _cognomeDa;
        private string _cognomeA;
        private string _nomeDa;
        private string _nomeA;
        private DateTime _dataSistema;
        private DateTime _dataDistintaDa;
        private DateTime _dataDistintaA;
        private string _whereCond;
        private short _annoRuoloIniziale;
        private short _annoRuoloFinale;
        private bool _nonContabilizzate;
        private string _filtroPosGiur;
        /// <summary>
        /// When true, keeps only slips whose AnnoReversale is null or 0.
        /// </summary>
        public bool NonContabilizzate
        {
            get { return _nonContabilizzate; }
            set { _nonContabilizzate = value; }
        }
        public int MatricolaDa
        {
            get { return _matricolaDa; }
            set { _matricolaDa = value; }
        }
        public int MatricolaA
        {
            get { return _matricolaA; }
            set { _matricolaA = value; }
        }
        public string CognomeDa
        {
            get { return _cognomeDa; }
            set { _cognomeDa = value; }
        }
        public string CognomeA
        {
            get { return _cognomeA; }
            set { _cognomeA = value; }
        }
        public string NomeDa
        {
            get { return _nomeDa; }
            set { _nomeDa = value; }
        }
        public string NomeA
        {
            get { return _nomeA; }
            set { _nomeA = value; }
        }
        public DateTime DataDistintaDa
        {
            get { return _dataDistintaDa; }
            set { _dataDistintaDa = value; }
        }
        public DateTime DataDistintaA
        {
            get { return _dataDistintaA; }
            set { _dataDistintaA = value; }
        }
        public short AnnoRuoloIniziale
        {
            get { return _annoRuoloIniziale; }
            set { _annoRuoloIniziale = value; }
        }
        public short AnnoRuoloFinale
        {
            get { return _annoRuoloFinale; }
            set { _annoRuoloFinale = value; }
        }
        /// <summary>
        /// A comma-separated list of legal-position codes, each optionally in single quotes;
        /// ElencoValori rewrites it into an SQL IN list.
        /// </summary>
        public string FiltroPosGiur
        {
            get { return _filtroPosGiur; }
            set { _filtroPosGiur = value; }
        }
        DataInterface _dataInterface = new DataInterface();
        Algorithms algorithms = new Algorithms();
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// DataSistema is stored; every filter starts out empty, so EstraiDati with no properties
        /// set returns all rows.
        /// </summary>
        public ListaVersamentiEsattoriali(DateTime DataSistema)
        {
            _matricolaDa = 0;
            _matricolaA = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _nomeDa = "";
            _nomeA = "";
            _dataSistema = DataSistema;
            _dataDistintaDa = DateTime.MinValue;
            _dataDistintaA = DateTime.MinValue;
            _annoRuoloFinale = 0;
            _annoRuoloIniziale = 0;
            _nonContabilizzate = false;
            _filtroPosGiur = "";
        }

        /// <summary>
        /// Each active bound appends "condition And ", and the final "0=0" closes the chain, so the
        /// trailing And is always followed by a true term. For example, MatricolaDa=100 and
        /// MatricolaA=200 give "Matricola &gt;= 100 And Matricola &lt;=200 And 0=0", and no bounds
        /// give "0=0". The return type is object: a string when soloCondizioni is true, otherwise a
        /// DataTable.
        /// </summary>
        public object EstraiDati(bool soloCondizioni)
        {
            try
            {
                string filtroclasse = "";
                if (MatricolaDa > 0) filtroclasse = filtroclasse + "Matricola >= " + MatricolaDa.ToString() + " And ";
                if (MatricolaA > 0) filtroclasse = filtroclasse + "Matricola <=" + MatricolaA.ToString() + " And ";
                if (_filtroPosGiur != "") filtroclasse = filtroclasse + "TipoPosizioneGiuridica In (" + ElencoValori(_filtroPosGiur) + ") And ";
                // Name bounds compare the right-trimmed column as text, so the range follows the
                // database collation order. Doubling single quotes keeps a name like O'Neil inside
                // the literal. A name property set to null throws at ToString, and the catch
                // rethrows it.
                if (CognomeDa.ToString().Trim() != "") filtroclasse = filtroclasse + "Rtrim(Cognome) >='" + CognomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (CognomeA.ToString().Trim() != "") filtroclasse = filtroclasse + "Rtrim(Cognome) <='" + CognomeA.ToString().Trim().Replace("'", "''") + "' And ";
                if (NomeDa.ToString().Trim() != "") filtroclasse = filtroclasse + "Rtrim (Nome) >='" + NomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (NomeA.ToString().Trim() != "") filtroclasse = filtroclasse + "Rtrim (Nome) <='" + NomeA.ToString().Trim().Replace("'", "''") + "' And ";
                // A date equal to DateTime.MinValue means no bound. Other dates are formatted by
                // util.normalize in "datetime" mode and quoted, and a null DataDistinta is
                // replaced by '' before the comparison.
                if (DataDistintaDa != DateTime.MinValue) filtroclasse = filtroclasse + "isnull(TestaDistEsat.DataDistinta,'') >= '" + util.normalize(DataDistintaDa.ToString(), "datetime") + "' And ";
                if (DataDistintaA != DateTime.MinValue) filtroclasse = filtroclasse + " isnull(TestaDistEsat.DataDistinta,'') <= '" + util.normalize(DataDistintaA.ToString(), "datetime") + "' And ";
                // Role-year bounds apply to the header table; 0 or less means no bound.
                if (AnnoRuoloIniziale > 0) filtroclasse = filtroclasse + "TestaDistEsat.AnnoRuolo >= " + AnnoRuoloIniziale.ToString() + " And ";
                if (AnnoRuoloFinale > 0) filtroclasse = filtroclasse + "TestaDistEsat.AnnoRuolo <=" + AnnoRuoloFinale.ToString() + " And ";
                if (_nonContabilizzate) filtroclasse = filtroclasse + "isnull(TestaDistEsat.AnnoReversale,0) = 0 And ";
                filtroclasse = filtroclasse + "0=0";
                if (soloCondizioni) return filtroclasse;

                DataTable _dati = null;
                // The header and detail tables are joined on all six columns of the slip key, so
                // each detail line becomes one output row. The inner joins drop lines whose
                // registrant or personal record is missing.
                _dati = _dataInterface.returnData("TestaDistEsat.AnnoRuolo, TestaDistEsat.TipoRuolo, TestaDistEsat.ProvinciaCNE, TestaDistEsat.ComuneCNE, dbo.CNV_DATA_NORMAL(TestaDistEsat.DataDistinta) AS DataDistinta, TestaDistEsat.ProgressivoDistinta, TestaDistEsat.AnnoReversale, TestaDistEsat.NumeroReversale, TestaDistEsat.ProgressivoReversale, DatiIscritto.Matricola, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, DatiIscritto.TipoPosizioneGiuridica, DettDistEsat.AnnoCompetenza, DettDistEsat.Imposta, DettDistEsat.Mora, DettDistEsat.Interessi, DettDistEsat.Compenso, DettDistEsat.Iva, DettDistEsat.TotaleSoggetto",
                                "TestaDistEsat INNER JOIN DettDistEsat ON TestaDistEsat.AnnoRuolo = DettDistEsat.AnnoRuolo AND TestaDistEsat.TipoRuolo = DettDistEsat.TipoRuolo AND TestaDistEsat.ProvinciaCNE = DettDistEsat.ProvinciaCNE AND TestaDistEsat.ComuneCNE = DettDistEsat.ComuneCNE AND TestaDistEsat.DataDistinta = DettDistEsat.DataDistinta AND TestaDistEsat.ProgressivoDistinta = DettDistEsat.ProgressivoDistinta INNER JOIN DatiIscritto ON DettDistEsat.IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                                filtroclasse, "");
                // Gives the result a fixed table name, ListaVersamentiEsattoriali, so callers
                // receive the same name every time.
                _dati.TableName = "ListaVersamentiEsattoriali";
                return _dati;
            }
            catch (Exception exc)
            {
                // Only the message is kept: the rethrown exception is a plain Exception, without
                // the original type or stack trace.
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Splits on commas, trims each entry, removes one pair of surrounding quotes and undoubles
        /// quotes inside it, then re-quotes it with quotes doubled. For example, "A, 'B',O'K" gives
        /// "'A','B','O''K'". A value that itself contains a comma is split into two entries.
        /// </summary>
        private static string ElencoValori(string elenco)
        {
            System.Collections.Generic.List<string> parti = new System.Collections.Generic.List<string>();
            foreach (string voce in elenco.Split(','))
            {
                string v = voce.Trim();
                // A lone "'" is shorter than 2 characters, so it is not stripped; it is re-escaped
                // into a literal containing one quote.
                if (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'")) v = v.Substring(1, v.Length - 2).Replace("''", "'");
                parti.Add("'" + v.Replace("'", "''") + "'");
            }
            return string.Join(",", parti);
        }
    }
}
