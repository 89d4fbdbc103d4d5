using System;
using System.Data;
namespace DataEntityThier
{
    /// <summary>
    /// Parameters for extracting the check list of professionals and trainees.
    /// </summary>
    [Serializable]
    /// <summary>
    /// descrizione dei parametri per estrazione elenco di controllo professionisti e/o praticanti iscritti albo
    /// </summary>
    public class ElaboraControlloProfessionistiPraticanti
    {
        int _matricolaDa;
        /// <summary>
        /// matricola da cui iniziare a trattare
        /// </summary>
        public int MatricolaDa
        {
            get { return _matricolaDa; }
            set { _matricolaDa = value; }
        }
        int _matricolaA;
        /// <summary>
        /// matricola finale cui fermare il trattamento
        /// </summary>
        public int MatricolaA
        {
            get { return _matricolaA; }
            set { _matricolaA = value; }
        
        }
        string _cognomeDa;
        /// <summary>
        /// cognome iniziale da cui iniziare a trattare
        /// </summary>
        public string CognomeDa
        {
            get { return _cognomeDa; }
            set { _cognomeDa = value; }
        }
        string _cognomeA;
        /// <summary>
        /// cognome finale cui fermare il trattamento
        /// </summary>
        public string CognomeA
        {
            get { return _cognomeA; }
            set { _cognomeA = value; }
        }
        string _nomeDa;
        /// <summary>
        /// nome iniziale da cui iniziare a trattare
        /// </summary>
        public string NomeDa
        {
            get { return _nomeDa; }
            set { _nomeDa = value; }
        }
        string _nomeA;
        /// <summary>
        /// nome finale cui fermare il trattamento
        /// </summary>
        public string NomeA
        {
            get { return _nomeA; }

            set { _nomeA = value; }
        }
        string _subcodiceDa;
        /// <summary>
        /// subcodice da cui iniziare l'elaborazione
        /// </summary>
        public string SubcodiceDa
        {
            get { return _subcodiceDa; }
            set { _subcodiceDa = value; }
        }
        string _subcodiceA;
        /// <summary>
        /// subcodice fino al quale eseguire l'elaborazione
        /// </summary>
        public string SubcodiceA
        {
            get { return _subcodiceA; }
            set { _subcodiceA = value; }
        }
        string _ordine;
        /// <summary>
        /// ordine professionale da trattare nell'elaborazione
        /// </summary>
        public string Ordine
        {
            get { return _ordine; }
            set { _ordine = value; }
        }
        bool _soloPraticanti;
        /// <summary>
        /// true esegue solo l'estrazione dei praticanti
        /// </summary>
        public bool SoloPraticanti
        {
            get { return _soloPraticanti; }
            set { _soloPraticanti = value; }
        }
        DateTime _dataSistema;

        
        DataInterface _dataInterface = new DataInterface();
        Algorithms algorithms = new Algorithms();
        UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// costruttore della classe
        /// </summary>
        /// <param name="DataSistema">data del sistema corrente</param>
        public ElaboraControlloProfessionistiPraticanti(DateTime DataSistema)
        {
            // Zero or empty values mean "no bound" for that filter in EseguiControllo.
            _matricolaDa = 0;
            _matricolaA = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _nomeDa = "";
            _nomeA = "";
            _dataSistema = DataSistema;
            _subcodiceA = "";
            _subcodiceDa = "";
            _ordine = "";
        }
        /// <summary>
        /// eseguie il controllo sui dati degli iscrittti all'albo professionisti e/o praticanti
        /// </summary>
        public DataTable EseguiControllo()
        {
            try
            {
                DataTable dt = new DataTable();
                string cWhere = "";
                // Ordine, the subcode and the name bounds must not be null, since ToString and
                // Trim are called on them.
                if (!(Ordine.ToString().Trim() == "")) cWhere += "Ordine = '" + Ordine.Trim().Replace("'", "''") + "' And ";
                if (MatricolaDa > 0) cWhere += "Matricola >= " + MatricolaDa.ToString() + " And ";
                if (MatricolaA > 0) cWhere += "Matricola <=" + MatricolaA.ToString() + " And ";
                if (!(SubcodiceDa.ToString().Trim() == "")) cWhere += "SubCodice >='" + SubcodiceDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (!(SubcodiceA.ToString().Trim() == "")) cWhere += "SubCodice <='" + SubcodiceA.ToString().Trim().Replace("'", "''") + "' And ";
                // Surname and name are compared as text after trimming trailing spaces, so the
                // ranges follow the database collation.
                if (!(CognomeDa.ToString().Trim() == "")) cWhere += "Rtrim(Cognome) >='" + CognomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (!(CognomeA.ToString().Trim() == "")) cWhere += "Rtrim(Cognome) <='" + CognomeA.ToString().Trim().Replace("'", "''") + "' And ";
                if (!(NomeDa.ToString().Trim() == "")) cWhere += "Rtrim(Nome) >='" + NomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if (!(NomeA.ToString().Trim() == "")) cWhere += "Rtrim(Nome) <='" + NomeA.ToString().Trim().Replace("'", "''") + "' And ";
                // Trainees are kept only when their position is IP or AP and the active flag is S.
                if (SoloPraticanti) cWhere += "rtrim(UPPER(TipoPosPrat)) in ('IP', 'AP') and rtrim(Upper(SePratAttivo)) = 'S'  And ";
                cWhere += "0=0";

                dt = _dataInterface.returnData("*", "ViewProfessionistiPraticanti", cWhere,"matricola");
                return dt;
            }
            catch (Exception Err)
            {
                throw new Exception(Err.Message);
            }

        }
        
    }
}
