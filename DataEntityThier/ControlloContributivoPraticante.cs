/*
 * Builds a contribution check for trainees: a filtered list of matricole, each with the amount
 * owed, the amount paid net of refunds, the due dates of unpaid installments and a debit or credit
 * status. EseguiControllo first turns the filter properties into one SQL where fragment. It reuses
 * that fragment for two grouped payment queries, one over receipts and one over pagoPA, and adds
 * the pagoPA totals into the receipt table. It then takes an empty table shaped like the output
 * and, for each matricola, reads the trainee's details, asks the shared Algorithms instance for
 * the amount owed and walks the installment schedule. Set the filter properties before calling
 * EseguiControllo; the system date given to the constructor is the reference date for deciding
 * which installments are due.
 */
using System;
using System.Linq;
using DataAccessTier;
using System.Data;

namespace DataEntityThier
{
    /// <summary>
    /// Holds the filter criteria as properties; a zero or blank value leaves that criterion out of
    /// the query.
    /// </summary>
    public class ControlloContributivoPraticante
    {
        private int _matricolaDa;

        /// <summary>
        /// Inclusive lower bound on DatiPraticante.Matricola, with MatricolaA as the upper bound;
        /// only values above zero add a clause.
        /// </summary>
        public int MatricolaDa
        {
            get { return _matricolaDa; }
            set { _matricolaDa = value; }
        }
        private int _matricolaA;

        public int MatricolaA
        {
            get { return _matricolaA; }
            set { _matricolaA = value; }
        }
        private short _annoIniziale;

         /// <summary>
         /// Inclusive year range checked against the first four characters of DataInizioTirocinio,
         /// so that column must begin with a four-digit year; zero leaves the bound out.
         /// </summary>
         public short AnnoIniziale
         {
             get { return _annoIniziale; }
             set { _annoIniziale = value; }
         }
        private short _annoFinale;

        public short AnnoFinale
        {
            get { return _annoFinale; }
            set { _annoFinale = value; }
        }
        private string _cognomeDa;

        /// <summary>
        /// Cognome and Nome bounds are compared as text against the right-trimmed column, inclusive
        /// at both ends, after the input is trimmed and its single quotes are doubled. A null value
        /// throws while the filter is built, so use a blank string for no filter.
        /// </summary>
        public string CognomeDa
        {
            get { return _cognomeDa; }
            set { _cognomeDa = value; }
        }
        private string _cognomeA;

        public string CognomeA
        {
            get { return _cognomeA; }
            set { _cognomeA = value; }
        }
        private string _nomeDa;

        public string NomeDa
        {
            get { return _nomeDa; }
            set { _nomeDa = value; }
        }
        private string _nomeA;

        public string NomeA
        {
            get { return _nomeA; }
            set { _nomeA = value; }
        }
        private bool _soloRateizzati;

        /// <summary>
        /// When true, keeps only trainees with SeRateizzVersamento = 'S'.
        /// </summary>
        public bool SoloRateizzati
        {
            get { return _soloRateizzati; }
            set { _soloRateizzati = value; }
        }
        private bool _soloPraticanti;

        /// <summary>
        /// When true, keeps only rows whose TipoPosizioneGiuridica, trimmed and upper-cased, is
        /// 'IP'.
        /// </summary>
        public bool SoloPraticanti
        {
            get { return _soloPraticanti; }
            set { _soloPraticanti = value; }
        }
        /// <summary>
        /// Per-instance helpers: _dataInterface runs the queries, algorithms holds per-trainee
        /// values set just before each amount-owed call, util checks and formats dates.
        /// </summary>
        private DataInterface _dataInterface = new DataInterface();
        private Algorithms algorithms = new Algorithms();
        private UtilitiesSupport util = new UtilitiesSupport();
        /// <summary>
        /// Reference date for counting the days elapsed against installment due offsets.
        /// </summary>
        private DateTime _dataSistema;
        /// <summary>
        /// Matricola of the row being built, kept so the catch block can name it in the error
        /// message.
        /// </summary>
        private int _matricolaControllo;

        private string _posizioniGiuridiche;

        /// <summary>
        /// Comma-separated list of TipoPosizioneGiuridica codes; blank means any.
        /// </summary>
        public string PosizioniGiuridiche
        {
            get { return _posizioniGiuridiche; }
            set { _posizioniGiuridiche = value; }
        }

        /// <summary>
        /// Clears the filters so that a new instance queries all trainees; only the system date
        /// must be supplied.
        /// </summary>
        public ControlloContributivoPraticante(DateTime DataSistema)
        {
            _matricolaDa = 0;
            _matricolaA = 0;
            _annoIniziale = 0;
            _annoFinale = 0;
            _cognomeDa = "";
            _cognomeA = "";
            _nomeDa = "";
            _nomeA = "";
            _posizioniGiuridiche = "";
            _soloRateizzati = false;
            _dataSistema = DataSistema;
        }
        public DataTable EseguiControllo()
        {
            try
            {
                DataTable dt = new DataTable();
                string where = "";
                // Filters apply only when set. Each clause ends in " And " so the fixed "1 = 1"
                // appended last closes the chain; it also carries the Group By.
                if (AnnoIniziale > 0)
                    where = where  + "convert(int,substring(DataInizioTirocinio,1,4)) >= " + AnnoIniziale.ToString() + " And ";
                if(AnnoFinale > 0)
                    where = where + "convert(int,substring(DataInizioTirocinio,1,4)) <=" + AnnoFinale.ToString() +  " And ";
                if(MatricolaDa > 0)
                    where = where + "DatiPraticante.Matricola >= " + MatricolaDa.ToString()  + " And ";
                if(MatricolaA > 0)
                    where = where + "DatiPraticante.Matricola <=" + MatricolaA.ToString() + " And ";
                if(CognomeDa.ToString().Trim() != "")
                    where = where + "Rtrim(Cognome) >='" + CognomeDa.ToString().Trim().Replace("'","''") + "' And ";
                if(CognomeA.ToString().Trim() != "")
                    where = where + "Rtrim(Cognome) <='" + CognomeA.ToString().Trim().Replace("'","''") + "' And ";
                if (NomeDa.ToString().Trim() != "")
                    where = where + "Rtrim(Nome) >='" + NomeDa.ToString().Trim().Replace("'", "''") + "' And ";
                if(NomeA.ToString().Trim() != "")
                    where = where + "Rtrim(Nome) <='" + NomeA.ToString().Trim().Replace("'", "''") + "' And ";
                if(_soloRateizzati)
                    where = where + "SeRateizzVersamento = 'S' And ";
                if (_soloPraticanti)
                    where = where + "rtrim(UPPER(DatiPraticante.TipoPosizioneGiuridica)) = 'IP' And ";
                if (PosizioniGiuridiche.Trim() != "")
                {
                    // Each code is trimmed, stripped of surrounding single quotes, has inner
                    // quotes doubled and is re-quoted; e.g. IP, 'XY' becomes 'IP','XY'. A trailing
                    // comma adds an empty '' entry.
                    string posizioni = string.Join(",", PosizioniGiuridiche.Split(',').Select(p => "'" + p.Trim().Trim('\'').Replace("'", "''") + "'"));
                    where = where + "DatiPraticante.TipoPosizioneGiuridica in (" + posizioni + ") And ";
                }
                // A detail amount is summed only if its causale has NaturaGiuridica 'P' with
                // FlagControllo 'QI', or has code '82', or matches no TabellaCausaliVer row, in
                // which case the left join leaves IdCodiceCausali null.
                string causale = "(((TabellaCausaliVer.NaturaGiuridica = 'P') AND (TabellaCausaliVer.FlagControllo = 'QI')) OR TabellaCausaliVer.IdCodiceCausali = '82' OR TabellaCausaliVer.IdCodiceCausali is null)";
                where = where + "1 = 1  Group By DatiPraticante.Matricola";
                // Receipt totals per matricola, split by TipoRicevuta: V counts as paid and R as
                // refunded. The left joins keep every trainee; only details whose causale passes
                // the causale filter (null included) are summed, so the rest show zero totals.
                DataTable dvs = _dataInterface.returnData("DatiPraticante.Matricola, sum(case when  DettaglioRicevute.TipoRicevuta = 'V' and " + causale + " then DettaglioRicevute.Importo else 0 end)  as ImportoVersato, sum(case when  DettaglioRicevute.TipoRicevuta = 'R' and " + causale + " then DettaglioRicevute.Importo else 0 end)  as ImportoRimborsato", " DatiPraticante INNER JOIN  AnagraficaPersona ON DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica LEFT JOIN  TestaRicevuta ON TestaRicevuta.IdDatiPraticante = DatiPraticante.IdDatiPraticante LEFT JOIN  DettaglioRicevute ON DettaglioRicevute.TipoRicevuta = TestaRicevuta.TipoRicevuta AND DettaglioRicevute.AnnoRicevuta = TestaRicevuta.AnnoRicevuta AND  DettaglioRicevute.NumeroRicevuta = TestaRicevuta.NumeroRicevuta   LEFT JOIN TabellaCausaliVer ON DettaglioRicevute.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali ", where, "matricola");
                // Same select, joins and where as the receipt query, but over the pagoPA tables.
                // Both are grouped by matricola over the same filtered trainee set, so each row
                // here has one counterpart in dvs.
                DataTable pas = _dataInterface.returnData("DatiPraticante.Matricola, sum(case when  DettagliopagoPA.TipopagoPA = 'V' and " + causale + " then DettagliopagoPA.Importo else 0 end) as ImportoVersato,  sum(case when  DettagliopagoPA.TipopagoPA = 'R' and " + causale + " then DettagliopagoPA.Importo else 0 end) as ImportoRimborsato", " DatiPraticante INNER JOIN  AnagraficaPersona ON DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica LEFT JOIN  TestapagoPA ON TestapagoPA.IdDatiPraticante = DatiPraticante.IdDatiPraticante LEFT JOIN  DettagliopagoPA ON DettagliopagoPA.TipopagoPA = TestapagoPA.TipopagoPA AND DettagliopagoPA.AnnopagoPA = TestapagoPA.AnnopagoPA AND  DettagliopagoPA.NumeropagoPA = TestapagoPA.NumeropagoPA   LEFT JOIN TabellaCausaliVer ON DettagliopagoPA.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali ", where, "matricola");
                foreach (DataRow riga in pas.Rows)
                {
                    // Adds each pagoPA total to the receipt total of the same matricola, matched
                    // as strings, after rounding both to cents away from zero; e.g. 50.00 from
                    // receipts plus 30.00 from pagoPA gives ImportoVersato 80.00.
                    dvs.AsEnumerable().Where(s => Convert.ToString(s["matricola"]).Equals(riga["matricola"].ToString())).ToList().ForEach(D => D.SetField("ImportoVersato", Math.Round(Convert.ToDouble((D["ImportoVersato"]).ToString()),2,MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(riga["ImportoVersato"].ToString()),2,MidpointRounding.AwayFromZero)));
                    dvs.AsEnumerable().Where(s => Convert.ToString(s["matricola"]).Equals(riga["matricola"].ToString())).ToList().ForEach(D => D.SetField("ImportoRimborsato", Math.Round(Convert.ToDouble((D["ImportoRimborsato"]).ToString()),2,MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDouble(riga["ImportoRimborsato"].ToString()),2,MidpointRounding.AwayFromZero)));
                }
                // The 0=1 condition returns no rows, so dt gets only the output columns, typed by
                // the constant expressions: float for the amounts, int for Anno and datetime for
                // the two dates.
                dt = _dataInterface.returnData("Matricola, Convert(int,0) as Anno, ' ' as Rateizzato, ' ' as RateScoperte, convert(float,0) as Dovuto, Convert(float, 0) as Versato,Convert(float,0) as DaVersare,Convert(float,0) as DebitoCredito,Convert(float,0) as VersamentoRimborsato," +
              "' ' as Posizione, ' ' as Note, ' ' as Nominativo, ' ' as PG," +
              "convert(datetime,'01/01/1900',105) as DataDomanda, ' ' as IndirizzoResidenza, "+ 
              "'' as IndirizzoPostale, convert(datetime,'01/01/1900',105) as DataInizio","DatiPraticante","0=1","");
                // Builds one output row per matricola in the merged totals; any exception ends the
                // loop, and no partial table is returned.
                foreach (DataRow riga in dvs.Rows)
                {
                    string msg = "";
                    // Reads the trainee's details joined to the VarGiuriPraticante row with the
                    // latest DataRichiesta. Dovuto here is the sum of that year's installments
                    // when the trainee pays in installments, or else the year's registration fee,
                    // and it is 0 when no table row exists. Rows[0] throws if no row comes back,
                    // and the catch wraps that.
                    DataRow dr = _dataInterface.returnData("AnagraficaPersona.Cognome, AnagraficaPersona.Nome, DatiPraticante.TipoPosizioneGiuridica,SeRateizzVersamento,"+
               "DataRichiesta,DatiPraticante.DataInizioTirocinio,DatiPraticante.DataFineTirocinio,DatiPraticante.IdDatiPraticante," +
               "case when SeRateizzVersamento = 'S' then isnull((select sum(Importo) from TabellaDettaglioRateizzazionePraticanti where anno = " +
               "convert(int,substring(DataRichiesta,1,4))),0) else isnull((select TabellaContributi.QuotaIscrizionePraticanti from TabellaContributi where AnnoContributo ="+
                "convert(int,substring(DataRichiesta,1,4))),0) end  as Dovuto, IndirizzoResidenza, IndirizzoPostale", " DatiPraticante inner join AnagraficaPersona on DatiPraticante.IdAnagrafica = AnagraficaPersona.IdAnagrafica "+
        " inner join ViewRegistro on ViewRegistro.IdDatiPraticante = DatiPraticante.IdDatiPraticante "+
        " LEFT JOIN VarGiuriPraticante ON DatiPraticante.IdDatiPraticante = dbo.VarGiuriPraticante.IdDatiPraticante "+
         "       AND VarGiuriPraticante.DataRichiesta IN(SELECT  MAX(DataRichiesta) AS Expr1 FROM VarGiuriPraticante AS Dv "+
         " WHERE VarGiuriPraticante.IdDatiPraticante = IdDatiPraticante)", " DatiPraticante.Matricola = " + riga["matricola"].ToString(), "").Rows[0];
                    DataRow nd = dt.NewRow();
                    nd["Matricola"] = riga["matricola"];
                    _matricolaControllo = Convert.ToInt32(riga["matricola"].ToString());
                    // DataRichiesta is required: a missing or invalid value aborts the whole check
                    // through the catch. Anno takes its first four characters, e.g. 2021-03-15
                    // gives 2021.
                    if (dr["DataRichiesta"] != DBNull.Value && dr["DataRichiesta"].ToString() != "" && util.IsDate(util.DataNormal(dr["DataRichiesta"].ToString()), false))
                        nd["Anno"] = Convert.ToInt32(dr["DataRichiesta"].ToString().Substring(0, 4));
                    else
                        throw new Exception("data richiesta mancante o errata");
                    // DeterminaDovutoiscrizionePraticante reads these values, so they must be set
                    // for this trainee before each call.
                    algorithms.IdDatiPraticante = Convert.ToInt32(dr["IdDatiPraticante"]);
                    algorithms.DataInizioTirocinio = dr["DataInizioTirocinio"].ToString();
                    algorithms.DataFineTirocinio = dr["DataFineTirocinio"].ToString();
                    nd["Dovuto"] = algorithms.DeterminaDovutoiscrizionePraticante(Convert.ToInt32(riga["matricola"].ToString()), Convert.ToDouble(dr["Dovuto"].ToString()), dr["DataRichiesta"].ToString(), out msg);
                    nd["Rateizzato"] = dr["SeRateizzVersamento"];
                    nd["Versato"] = riga["ImportoVersato"];
                    nd["VersamentoRimborsato"] = riga["ImportoRimborsato"];
                    // To pay = owed − (paid − refunded), rounded to cents; e.g. 300 owed, 200 paid
                    // and 0 refunded gives 100. The repeated call overwrites msg, and the check
                    // below uses that value.
                    nd["DaVersare"] = Math.Round((algorithms.DeterminaDovutoiscrizionePraticante(Convert.ToInt32(riga["matricola"].ToString()), Convert.ToDouble(dr["Dovuto"].ToString()), dr["DataRichiesta"].ToString(), out msg) - (Convert.ToDouble(riga["ImportoVersato"]) - Convert.ToDouble(riga["ImportoRimborsato"]))),2,MidpointRounding.AwayFromZero);
                    // With a message, Dovuto is made equal to Versato and nothing is left to pay.
                    if (msg != "")
                    { 
                        nd["Dovuto"] = nd["Versato"];
                        nd["DaVersare"] = 0;
                    }
                    nd["DebitoCredito"] = 0;
                    nd["Nominativo"] = dr["Cognome"].ToString().Trim() + " " + dr["Nome"].ToString().Trim() + " ";
                    nd["PG"] = dr["TipoPosizioneGiuridica"].ToString().Trim();
                    if (dr["DataRichiesta"] != DBNull.Value && dr["DataRichiesta"].ToString() != "" && util.IsDate(util.DataNormal(dr["DataRichiesta"].ToString()), false))
                        nd["DataDomanda"] = Convert.ToDateTime(dr["DataRichiesta"]).ToString("dd/MM/yyyy");
                    nd["IndirizzoResidenza"] = dr["IndirizzoResidenza"].ToString().Trim();
                    nd["IndirizzoPostale"] = dr["IndirizzoPostale"].ToString().Trim();
                    // DataInizio stays null when the training start date is missing or not a valid
                    // date.
                    if (dr["DataInizioTirocinio"] != DBNull.Value && dr["DataInizioTirocinio"].ToString() != "" && util.IsDate(util.DataNormal(dr["DataInizioTirocinio"].ToString()), false))
                        nd["DataInizio"] = Convert.ToDateTime(dr["DataInizioTirocinio"]).ToString("dd/MM/yyyy");
                    // rsco collects the due dates of uncovered installments; imprv is the running
                    // total of the installments walked so far; imprd totals only those already
                    // due.
                    string rsco = "";
                    double imprv = 0;
                    double imprd = 0;
                    if (dr["SeRateizzVersamento"].ToString() == "S")
                    {
                        int numGiorni = 0;
                        // Days elapsed from the request date to the system date; a negative count,
                        // meaning a request after the system date, skips this first pass.
                        numGiorni = algorithms.DiffDate(dr["DataRichiesta"].ToString(), util.normalize(_dataSistema.ToString(), "datetime"), "g");
                        if (numGiorni >= 0)
                        {
                            DataTable drateizz;
                            // Without a valid training start date, every installment of the
                            // request year is timed from the request date. With one, only the
                            // earliest installment (minimum ScadenzaGG) is timed from the request
                            // date, and the later ones are handled in the second pass.
                            if (!util.IsDate(util.DataNormal(dr["DataInizioTirocinio"].ToString()), false))
                            { 
                                drateizz = _dataInterface.returnData("*", "TabellaDettaglioRateizzazionePraticanti", "anno = " + dr["DataRichiesta"].ToString().Substring(0, 4), "ScadenzaGG asc");
                            }
                            else
                            { 
                                drateizz = _dataInterface.returnData("*", "TabellaDettaglioRateizzazionePraticanti", 
                                                                    "anno = " + dr["DataRichiesta"].ToString().Substring(0, 4) + 
                                                                    " and ScadenzaGG = (select isnull(min(cx.ScadenzaGG),0) as ssc from TabellaDettaglioRateizzazionePraticanti as cx "+
                                                                    " where cx.anno = " + dr["DataRichiesta"].ToString().Substring(0, 4) + ")", "ScadenzaGG asc");
                            }
                            // Example: installments of 100 at offset 30 and 100 at offset 60, 70
                            // days elapsed and 150 paid net. The first is due and covered (150 ≥
                            // 100). The second is due but uncovered (150 < 200), so its date is
                            // added, and imprd ends at 200.
                            foreach (DataRow gh in drateizz.Rows)
                            {
                                int sc = 0;
                                // An installment is due only once more days than its ScadenzaGG
                                // offset have passed; e.g. offset 30 is due from day 31. Values
                                // above the Int16 range throw.
                                sc = Convert.ToInt16(gh["ScadenzaGG"].ToString()) + 1;
                                if (sc <= numGiorni)
                                {
                                    imprv = imprv + Math.Round(Convert.ToDouble(gh["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    imprd = imprd + Math.Round(Convert.ToDouble(gh["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    // Rows come in ascending ScadenzaGG order, so imprv here is
                                    // the cumulative schedule up to this installment. When net
                                    // payments fall short of it, the installment is uncovered.
                                    if (Math.Round(Convert.ToDouble(riga["ImportoVersato"]) - Convert.ToDouble(riga["ImportoRimborsato"]), 2, MidpointRounding.AwayFromZero) < imprv)
                                    {
                                        sc = Convert.ToInt16(gh["ScadenzaGG"].ToString());
                                        // Due date = request date + ScadenzaGG days. Year, month
                                        // and day are read from fixed positions of the stored
                                        // string (yyyy?MM?dd), and the date text follows the
                                        // current culture.
                                        DateTime dts = new DateTime(Convert.ToInt32(dr["DataRichiesta"].ToString().Substring(0, 4)), Convert.ToInt32(dr["DataRichiesta"].ToString().Substring(5, 2)), Convert.ToInt32(dr["DataRichiesta"].ToString().Substring(8, 2)));
                                        dts = dts.AddDays(sc);
                                        rsco = rsco + dts.ToShortDateString() + " ";
                                    }
                                }
                                else
                                    imprv = imprv + Math.Round(Convert.ToDouble(gh["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        // Second pass: installments after the earliest one are timed from the
                        // training start date. imprv and imprd carry over from the first pass, so
                        // coverage is judged against the cumulative total.
                        if (util.IsDate(util.DataNormal(dr["DataInizioTirocinio"].ToString()), false))
                        { 
                            numGiorni = 0;
                            numGiorni = algorithms.DiffDate(dr["DataInizioTirocinio"].ToString(), util.normalize(_dataSistema.ToString(), "datetime"), "g");
                            if (numGiorni >= 0)
                            {
                            DataTable drateizz2 = _dataInterface.returnData("*", "TabellaDettaglioRateizzazionePraticanti",
                                                                    "anno = " + dr["DataRichiesta"].ToString().Substring(0, 4) +
                                                                    " and ScadenzaGG > (select isnull(min(cx.ScadenzaGG),0) as ssc from TabellaDettaglioRateizzazionePraticanti as cx " +
                                                                    " where cx.anno = " + dr["DataRichiesta"].ToString().Substring(0, 4) + ")", "ScadenzaGG asc");
                                foreach (DataRow gh in drateizz2.Rows)
                                    {
                                        int sc = 0;
                                        sc = Convert.ToInt16(gh["ScadenzaGG"].ToString()) + 1;
                                        if (sc <= numGiorni)
                                        {
                                            imprv = imprv + Math.Round(Convert.ToDouble(gh["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                            imprd = imprd + Math.Round(Convert.ToDouble(gh["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                            if (Math.Round(Convert.ToDouble(riga["ImportoVersato"]) - Convert.ToDouble(riga["ImportoRimborsato"]), 2, MidpointRounding.AwayFromZero) < imprv)
                                            {
                                                sc = Convert.ToInt16(gh["ScadenzaGG"].ToString());
                                                // Here the due date is counted from the training
                                                // start date, read at the same fixed string
                                                // positions.
                                                DateTime dts = new DateTime(Convert.ToInt32(dr["DataInizioTirocinio"].ToString().Substring(0, 4)), Convert.ToInt32(dr["DataInizioTirocinio"].ToString().Substring(5, 2)), Convert.ToInt32(dr["DataInizioTirocinio"].ToString().Substring(8, 2)));
                                                dts = dts.AddDays(sc);
                                                rsco = rsco + dts.ToShortDateString() + " ";
                                            }
                                        }
                                        else
                                            imprv = imprv + Math.Round(Convert.ToDouble(gh["Importo"].ToString()), 2, MidpointRounding.AwayFromZero);
                                    }
                            }
                        }
                    }
                    nd["RateScoperte"] = rsco;
                    // deb repeats the DaVersare computation; the msg from this call decides
                    // whether the debt and the uncovered dates are cleared.
                    double deb = Math.Round((algorithms.DeterminaDovutoiscrizionePraticante(Convert.ToInt32(riga["matricola"].ToString()), Convert.ToDouble(dr["Dovuto"].ToString()), dr["DataRichiesta"].ToString(), out msg) - (Convert.ToDouble(riga["ImportoVersato"]) - Convert.ToDouble(riga["ImportoRimborsato"]))),2,MidpointRounding.AwayFromZero);
                    if (msg != "")
                    {
                        deb = 0;
                        nd["RateScoperte"] = "";
                    }
                    // A positive remainder is a debt unless the trainee pays in installments and
                    // none is uncovered; a negative one is a credit; zero is regular.
                    if (deb > 0)
                    {
                        nd["Posizione"] = "A Debito";
                        if (dr["SeRateizzVersamento"].ToString() == "S" & rsco == "")
                        {
                            nd["Posizione"] = "Regolare";
                            nd["Note"] = "Rateizzazione regolare";
                        }
                        if (dr["SeRateizzVersamento"].ToString() == "S" & rsco != "")
                        {
                            nd["Note"] = "Rateizzazione irregolare";
                            // For an irregular installment plan the shortfall counts only due
                            // installments; e.g. 200 due with 150 paid and 0 refunded gives 50.
                            // Non-installment debts leave DebitoCredito at 0.
                            nd["DebitoCredito"] = Math.Round(imprd - (Convert.ToDouble(riga["ImportoVersato"]) - Convert.ToDouble(riga["ImportoRimborsato"])),2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else if (deb < 0)
                    {
                        nd["Posizione"] = "A Credito";
                        // Math.Round without a mode rounds to a whole number, with ties going to
                        // even; e.g. -12.5 gives -12.
                        nd["DebitoCredito"] = Math.Round(deb);
                    }
                    else
                    {
                        nd["Posizione"] = "Regolare";
                        if (dr["SeRateizzVersamento"].ToString() == "S")
                            nd["Note"] = "Rateizzazione regolare ";
                    }
                    // A Note not set above is DBNull, whose string form is empty, so the note
                    // becomes just msg.
                    nd["Note"] = nd["Note"] + (msg != "" ? msg : "");
                    dt.Rows.Add(nd);
                }
               
                return dt;


            }
            catch (Exception err)
            {
                // Any failure, such as a missing detail row or a bad date, ends the whole check.
                // The exception is replaced by one whose message holds the value in
                // _matricolaControllo and the original message, without the original as inner
                // exception.
                throw new Exception("Num. Iscrizione: " + _matricolaControllo.ToString() + " " + err.Message);
            }
        }
    }
}
