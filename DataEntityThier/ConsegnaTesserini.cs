/*
 * Builds a SQL filter from optional ranges on Matricola, surname, surname plus name and release
 * date, then runs it through DataInterface.returnData and returns a DataTable. The caller can
 * instead ask for just the condition text. The NonRilasciati flag drives the whole query. When it
 * is false, it selects rows that have a RilascioTesserini entry, joined to ViewAlbo. When it is
 * true, it selects ViewAlbo rows of the listed TipoPosizioneGiuridica values that have no
 * RilascioTesserini entry.
 */
using System;
using System.Data;

using DataAccessTier;

namespace DataEntityThier
{
    public class ConsegnaTesserini
    {
        private int _matricolaDa;
        public int MatricolaDa { get { return _matricolaDa; } set { _matricolaDa = value; } }

        private int _matricolaA;
        public int MatricolaA { get { return _matricolaA; } set { _matricolaA = value; } }

        private string _cognomeDa;
        public string CognomeDa { get { return _cognomeDa; } set { _cognomeDa = value; } }

        private string _cognomeA;
        public string CognomeA { get { return _cognomeA; } set { _cognomeA = value; } }

        private string _nomeDa;
        public string NomeDa { get { return _nomeDa; } set { _nomeDa = value; } }

        private string _nomeA;
        public string NomeA { get { return _nomeA; } set { _nomeA = value; } }

        private DateTime _dataSistema;
        private DateTime _dataRilascioDa;
        public DateTime DataRilascioDa { get { return _dataRilascioDa; } set { _dataRilascioDa = value; } }

        private DateTime _dataRilascioA;
        public DateTime DataRilascioA { get { return _dataRilascioA; } set { _dataRilascioA = value; } }

        private bool _nonRilasciati;
        public bool NonRilasciati { get { return _nonRilasciati; } set { _nonRilasciati = value; } }

        private string _filtroPosGiur;
        public string FiltroPosGiur { get { return _filtroPosGiur; } set { _filtroPosGiur = value; } }

        DataInterface _dataInterface = new DataInterface();
        Algorithms algorithms = new Algorithms();
        UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// Each criterion starts at a value (0, empty string, DateTime.MinValue, false) that
        /// EstraiDati treats as "not set", so unset criteria add no clause.
        /// </summary>
        public ConsegnaTesserini(DateTime DataSistema)
        {
            _matricolaDa = 0;
            _matricolaA = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _nomeDa = "";
            _nomeA = "";
            _dataSistema = DataSistema;
            _dataRilascioDa = DateTime.MinValue;
            _dataRilascioA = DateTime.MinValue;
            _nonRilasciati = false;
            _filtroPosGiur = "";
        }

        /// <summary>
        /// Returns the condition string when soloCondizioni is true, otherwise the DataTable. Each
        /// active criterion appends a clause ending in "And ", and the NonRilasciati block always
        /// appends one final clause, so the chain never ends on a dangling And. With
        /// MatricolaDa=100, MatricolaA=200 and everything else default, the result is "Matricola
        /// &gt;= 100 And Matricola &lt;=200 And 0=0".
        /// </summary>
        public object EstraiDati(bool soloCondizioni)
        {
            try
            {
                string strCondizioni = "";

                //------------------------------
                // Matricola Da
                if (MatricolaDa > 0)
                    strCondizioni = strCondizioni + "Matricola >= " + MatricolaDa.ToString() + " And ";

                //------------------------------
                // Matricola A
                if (MatricolaA > 0)
                    strCondizioni = strCondizioni + "Matricola <=" + MatricolaA.ToString() + " And ";

                //------------------------------
                // Cognomi
                if (CognomeDa.ToString().Trim() != "" && NomeDa.ToString().Trim() == "")
                    strCondizioni = strCondizioni + "Rtrim(Cognome) >= '" + CognomeDa.ToString().Trim().Replace("'", "''") + "' And ";

                // A surname-only bound is used only when the matching name is empty; otherwise the
                // combined surname+name clause below applies, so the same bound never produces
                // both clauses.
                if (CognomeA.ToString().Trim() != "" && NomeA.ToString().Trim() == "")
                    strCondizioni = strCondizioni + "Rtrim(Cognome) <= '" + CognomeA.ToString().Trim().Replace("'", "''") + "' And ";

                //-------------------------------
                // Cognomi e Nomi
                if (NomeDa.ToString().Trim() != "" && CognomeDa.ToString().Trim() != "")
                    strCondizioni = strCondizioni + "Rtrim(Cognome) + Rtrim(Nome) >= '" + CognomeDa.ToString().Trim().Replace("'", "''") + NomeDa.ToString().Trim().Replace("'","''") + "' And ";

                // The bound is trimmed surname and name joined with no separator, matching
                // Rtrim(Cognome) + Rtrim(Nome); CognomeA "Rossi" and NomeA "Mario" give "<=
                // 'RossiMario'". Single quotes are doubled so names like O'Neil stay inside the
                // SQL literal.
                if (NomeA.ToString().Trim() != "" && CognomeA.ToString().Trim() != "")
                    strCondizioni = strCondizioni + "Rtrim(Cognome) + Rtrim(Nome) <= '" + CognomeA.ToString().Trim().Replace("'", "''") + NomeA.ToString().Trim().Replace("'", "''") + "' And ";

                //--------------------------------
                // Data rilascio
                if (DataRilascioDa != DateTime.MinValue)
                    strCondizioni = strCondizioni + "isnull(DataRilascio,'') >= '" + util.normalize(DataRilascioDa.ToString(), "datetime") + "' And ";

                // Date bounds are formatted through util.normalize with "datetime".
                // DateTime.MinValue means the bound is not set.
                if (DataRilascioA != DateTime.MinValue)
                    strCondizioni = strCondizioni + " isnull(DataRilascio,'') <= '" + util.normalize(DataRilascioA.ToString(), "datetime") + "' And ";

                //-------------------------------
                //Non rilasciati
                if (_nonRilasciati == false)
                {
                    // "0=0" is always true and only closes the And chain when no not-released
                    // filter is wanted.
                    strCondizioni = strCondizioni + "0=0";
                }
                else
                {
                    // _filtroPosGiur is inserted as-is inside In (...), so it must already be a
                    // valid SQL value list. The subquery drops anyone with any RilascioTesserini
                    // row.
                    strCondizioni = strCondizioni + "TipoPosizioneGiuridica In (" + _filtroPosGiur + ") And IdDatiIscritto Not In " +
                        "(Select IdDatiIscritto From RilascioTesserini)";
                }
                //-------------------------------

                if (soloCondizioni) return strCondizioni;

                string strColonne = "";
                string strTabelle = "";
                // The columns and tables follow the same flag as the conditions: released rows
                // need the join to read DataRilascio and its dbo.CNV_DATA_WORD conversion, while
                // not-released rows only list contact columns from ViewAlbo.
                if (_nonRilasciati == false)
                {
                    strColonne = "Matricola, TipoPosizioneGiuridica, Cognome, Nome, CodiceFiscale, DataNascita, DataRilascio, " +
                        "dbo.CNV_DATA_WORD(RilascioTesserini.DataRilascio) As DataRilascioCNV";
                    strTabelle = "ViewAlbo Inner Join RilascioTesserini On ViewAlbo.IdDatiIscritto = RilascioTesserini.IdDatiIscritto";
                }
                else
                {
                    strColonne = "Matricola, TipoPosizioneGiuridica, Cognome, Nome, email, PEC";
                    strTabelle = "ViewAlbo";
                }

                //-------------------------------
                DataTable dTab = null;
                dTab = _dataInterface.returnData(strColonne,
                                                  strTabelle,
                                                  strCondizioni, "");

                return dTab;
                //-------------------------------
            }
            catch (Exception err)
            {
                // Callers receive a plain Exception carrying only the original message.
                throw new Exception(err.Message);
            }
        }
    }
}
