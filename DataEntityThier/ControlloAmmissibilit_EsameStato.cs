/*
 * Finds trainees who meet the exam-admission conditions and returns them as a DataTable. The
 * caller builds the object with a system date and may set matricola and name ranges, a cutoff
 * start date and a number of grace years through the properties. It then calls EseguiControllo,
 * which turns that state into one SQL condition and passes it, with a fixed column list and join,
 * to DataInterface.returnData. Bounds left at their constructor defaults (0 or empty) add no
 * condition.
 */
using System;
using DataAccessTier;
using System.Data;

namespace DataEntityThier
{
    public class ControlloAmmissibilitàEsameStato
    {
        #region Attributi Protetti
        private DataInterface _dataInterface = new DataInterface();
        private Algorithms algorithms = new Algorithms();
        private UtilitiesSupport util = new UtilitiesSupport();
        int _matricolaDa;
        int _matricolaA;
        string _cognomeDa;
        string _cognomeA;
        string _nomeDa;
        string _nomeA;
        /// <summary>
        /// Lower bound for DataInizioTirocinio in the query; it starts at DateTime.MinValue until
        /// the caller sets it.
        /// </summary>
        DateTime _dataLimiteControllo;
        /// <summary>
        /// Years added to DataFineTirocinio before it is compared with today; 0 compares the end
        /// date itself.
        /// </summary>
        int _anniDiScarto;
        DateTime _dataSistema;
        #endregion

        #region Proprietà
        public DateTime DataLimiteControllo
        {
            get { return _dataLimiteControllo; }
            set { _dataLimiteControllo = value; }
        }
        public int AnniDiScarto
        {
            get { return _anniDiScarto; }
            set { _anniDiScarto = value; }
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
        
        #endregion

        #region Costruttori
        /// <summary>
        /// Strings start as "" rather than null because EseguiControllo calls ToString().Trim() on
        /// them, so a caller must not set these properties to null.
        /// </summary>
        public ControlloAmmissibilitàEsameStato(System.DateTime DataSistema)
        { 
            _matricolaDa = 0;
            _matricolaA = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _nomeDa = "";
            _nomeA = "";
            _dataSistema = DataSistema;
            _dataLimiteControllo = DateTime.MinValue;
            _anniDiScarto = 0;
        }
        #endregion

        #region Metodi pubblici
        public DataTable EseguiControllo()
        {
            try
            {
                DataTable dt = new DataTable();

                string AND = "";
                // Each optional bound appends a clause ending in " And " so the fixed clauses
                // below can follow; a matricola of 0 or less adds nothing. For example,
                // MatricolaDa=100 and MatricolaA=0 yield only "DatiPraticante.Matricola >= 100 And
                // ".
                if (MatricolaDa > 0) AND = AND + "DatiPraticante.Matricola >= " + MatricolaDa.ToString() + " And ";
                if (MatricolaA > 0) AND = AND + "DatiPraticante.Matricola <=" + MatricolaA.ToString() + " And ";
                // Name bounds are compared as strings after trimming, and single quotes are
                // doubled so D'Amico becomes 'D''Amico' in the literal; Rtrim on the column makes
                // padded values compare on their text.
                if (_cognomeDa.ToString().Trim() != "") AND = AND + "Rtrim(AnagraficaPersona.Cognome) >='" + _cognomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (_cognomeA.ToString().Trim() != "") AND = AND + "Rtrim(AnagraficaPersona.Cognome) <='" + _cognomeA.ToString().Trim().Replace("'", "''") + "' And ";
                if (_nomeDa.ToString().Trim() != "") AND = AND + "Rtrim(AnagraficaPersona.Nome) >='" + _nomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (_nomeA.ToString().Trim() != "") AND = AND + "Rtrim(AnagraficaPersona.Nome) <='" + _nomeA.ToString().Trim().Replace("'", "''") + "' And ";
                // Fixed filter: the position must be 'BP' and no exam year or vote may be
                // recorded, with nulls counted as 0.
                AND = AND + " dbo.DatiPraticante.TipoPosizioneGiuridica = 'BP' and isnull([AnnoEsameAbilitazione],0) =0 and isnull([VotazioneEsameAbilitazione],'0') = 0 and ";
                AND = AND + " DatiPraticante.DataInizioTirocinio >= '" + util.normalize(_dataLimiteControllo.ToShortDateString(), "datetime") + "' and ";
                // This last clause has no trailing And, so the condition string always ends
                // complete. It uses DateTime.Now, not _dataSistema. For example, with 2 grace
                // years, a row is kept only if its end date plus two years falls before today.
                AND = AND + " DateAdd(year," + _anniDiScarto.ToString() + ",DatiPraticante.DataFineTirocinio) < '" + util.normalize(System.DateTime.Now.ToShortDateString(), "datetime") + "'";
                

                // The inner join with ViewRegistro keeps only trainees found there; the columns
                // come from DatiPraticante and AnagraficaPersona, with both dates formatted by
                // CNV_DATA_WORD.
                dt = _dataInterface.returnData("AnagraficaPersona.Cognome, AnagraficaPersona.Nome, DatiPraticante.Matricola, DatiPraticante.TipoPosizioneGiuridica," +
                    " dbo.CNV_DATA_WORD(DatiPraticante.DataInizioTirocinio) AS DataInizioTirocinio, dbo.CNV_DATA_WORD(DatiPraticante.DataFineTirocinio) AS DataFineTirocinio" +
                    ",IndirizzoResidenza, IndirizzoPostale,dbo.DatiPraticante.AnnoEsameAbilitazione, dbo.DatiPraticante.VotazioneEsameAbilitazione", 
                    " DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica " 
                    + " inner join ViewRegistro on ViewRegistro.IdDatiPraticante = DatiPraticante.IdDatiPraticante " +
                    " LEFT JOIN VarGiuriPraticante ON DatiPraticante.IdDatiPraticante = dbo.VarGiuriPraticante.IdDatiPraticante " +
                    " AND VarGiuriPraticante.DataRichiesta IN(SELECT  MAX(DataRichiesta) AS Expr1 FROM VarGiuriPraticante AS Dv " +
                    " WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante)", AND, "");


                return dt;
            }
            catch (Exception ex)
            {
                // Rethrows only the message, so callers see a plain Exception without the original
                // type or stack trace.
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
