/*
 * Gathers amount rows from receipts, pagoPA payments and two distinta tables into one DataTable,
 * filtered by the optional date and competence-year ranges set through the properties before
 * EstraiDati runs. The first query unites receipt rows (VD/RD) with pagoPA rows (VP/RP),
 * restricted to NaturaGiuridica I, S or T and to causals flagged CA or MO, or causal '90' after
 * 1992. Imposta is then negated for RD and RP rows in memory. A second query unites DettDistEsat
 * rows (VE) with negated RimborsoDistEsat rows (RE) filtered on DataDistinta, and that result is
 * merged into the first.
 */
using System;
using System.Data;
using DataEntityThier;

namespace DataEntityThier
{
    public class SituazioneContabileIncassiQuote
    {
        private int _annoCompDa;
        public int AnnoCompDa
        {
            get { return _annoCompDa; }
            set { _annoCompDa = value; }
        }

        private int _annoCompA;
        public int AnnoCompA
        {
            get { return _annoCompA; }
            set { _annoCompA = value; }
        }

        private DateTime _dataSistema;

        private DateTime _dataIncassoDa;
        public DateTime DataIncassoDa
        {
            get { return _dataIncassoDa; }
            set { _dataIncassoDa = value; }
        }

        private DateTime _dataIncassoA;
        public DateTime DataIncassoA
        {
            get { return _dataIncassoA; }
            set { _dataIncassoA = value; }
        }

        private string _filtroPosGiur;

        private DataInterface _dataInterface = new DataInterface();
        private Algorithms algorithms = new Algorithms();
        private UtilitiesSupport util = new UtilitiesSupport();

        /* Si è scelto DataSistema per poterne testare anche il funzionamento */
        public SituazioneContabileIncassiQuote(DateTime DataSistema)
        {
            // Zero years and DateTime.MinValue dates mean no filter: EstraiDati adds a condition
            // only for a year above 0 or a date other than MinValue.
            _annoCompDa = 0;
            _annoCompA = 0;
            _dataSistema = DataSistema;
            _dataIncassoDa = DateTime.MinValue;
            _dataIncassoA = DateTime.MinValue;
            _filtroPosGiur = "";
        }

        //******************* Stampa ***************************


        public object EstraiDati()
        {
            try
            {
                string _where = "";
                string _where0 = "";
                // Each condition appended to _where ends in "And ", so it must always be followed
                // by _where0 or trimmed. Date bounds compare isnull(DataValuta,'') against the
                // normalized date as a quoted string.
                if (_dataIncassoDa != DateTime.MinValue)
                    _where = _where + "isnull(DataValuta,'') >= '" + util.normalize(_dataIncassoDa.ToString(), "datetime") + "' And ";
                if (_dataIncassoA != DateTime.MinValue)
                    _where = _where + " isnull(DataValuta,'') <= '" + util.normalize(_dataIncassoA.ToString(), "datetime") + "' And ";

                // With AnnoCompDa 2020 and AnnoCompA 0, only "AnnoCompetenza >= 2020 And " is
                // added.
                if (_annoCompDa > 0)
                    _where = _where + "AnnoCompetenza >= " + _annoCompDa + " And ";
                if (_annoCompA > 0)
                    _where = _where + "AnnoCompetenza <= " + _annoCompA + " And ";

                // _where0 is always appended, so the receipt where is never empty and never ends
                // in a dangling And.
                _where0 = "Upper(RTrim(NaturaGiuridica)) In ('I','S','T') And ";
                _where0 += "(ISNULL(TabellaCausaliVer.FlagControllo,'') In ('CA','MO') Or (TabellaCausaliVer.IdCodiceCausali = '90' And DettaglioRicevute.AnnoCompetenza > 1992))";

                string _whereRicevute;
                _whereRicevute = _where + _where0;

                // After the receipt conditions, the where argument carries a whole UNION ALL
                // select over the pagoPA tables. Its columns must match the returnData column list
                // below in count and order. _where0 is rewritten from DettaglioRicevute to
                // DettagliopagoPA so the year test reads the pagoPA detail.
                _whereRicevute = _whereRicevute + " " + "UNION ALL " + "Select " + "Case " +
                                 "DettagliopagoPA.TipopagoPA " +
                                 "When 'V' Then 'VP' " +
                                 "Else 'RP' " +
                                 "END " +
                                 "As Tipo, " +
                                 "Convert(Int, DettagliopagoPA.AnnoCompetenza) As AnnoComp, " +
                                 "dbo.CNV_DATA_NORMAL(TestapagoPA.DataValuta) as Data, " +
                                 "TabellaCausaliVer.CompResidui, " +
                                 "TabellaCausaliVer.Capitolo, " +
                                 "Case " +
                                 "When ISNULL(TabellaCausaliVer.FlagControllo,'') In ('CA') " +
                                 "OR (ISNULL(TabellaCausaliVer.FlagControllo,'') NOT IN ('CA') And (TabellaCausaliVer.IdCodiceCausali = '90' And DettagliopagoPA.AnnoCompetenza > 1992)) " +
                                 "Then DettagliopagoPA.Importo " +
                                 "ELSE " +
                                 "Convert(Float, 0) " +
                                 "END " +
                                 "As Imposta, " +
                                   "Convert(Float, 0) As Compenso, " +
                                 "Convert(Float, 0) As Iva, " +
                                 "Case " +
                                 "When ISNULL(TabellaCausaliVer.FlagControllo,'') In ('MO') Then DettagliopagoPA.Importo " +
                                 "ELSE " +
                                 "Convert(Float, 0) " +
                                 "END " +
                                 "Mora_Interessi, " +
                                 "DettagliopagoPA.Importo As Totale " +
                                 "From DettagliopagoPA " +
                                 "INNER JOIN TestapagoPA ON DettagliopagoPA.TipopagoPA = TestapagoPA.TipopagoPA " +
                                 "AND DettagliopagoPA.AnnopagoPA = TestapagoPA.AnnopagoPA " +
                                 "And DettagliopagoPA.NumeropagoPA = TestapagoPA.NumeropagoPA " +
                                 "Inner Join TabellaCausaliVer on TabellaCausaliVer.IdCodiceCausali = DettagliopagoPA.IdCodiceCausali " +
                                 "Where " + _where + _where0.Replace("DettaglioRicevute", "DettagliopagoPA"); 

                DataTable dt = new DataTable();
                // Imposta takes the amount for CA causals or causal '90' after 1992, and
                // Mora_Interessi takes it for MO causals. Compenso and Iva are 0, and Totale is
                // the full amount. For example, an MO row of 50 with a causal other than '90'
                // gives Imposta 0, Mora_Interessi 50 and Totale 50.
                dt = _dataInterface.returnData(
                "Case " +
                "DettaglioRicevute.TipoRicevuta " +
                "When 'V' Then 'VD' " +
                "Else 'RD' " +
                "END " +
                "As Tipo, " +
                "Convert(Int, DettaglioRicevute.AnnoCompetenza) As AnnoComp, " +
                "dbo.CNV_DATA_NORMAL(TestaRicevuta.DataValuta) as Data, " +
                "TabellaCausaliVer.CompResidui, " +
                "TabellaCausaliVer.Capitolo, " +
                "Case " +
                "When ISNULL(TabellaCausaliVer.FlagControllo,'') In ('CA') " +
                "OR (ISNULL(TabellaCausaliVer.FlagControllo,'') NOT IN ('CA') And (TabellaCausaliVer.IdCodiceCausali = '90' And DettaglioRicevute.AnnoCompetenza > 1992)) " +
                "Then DettaglioRicevute.Importo " +
                "ELSE " +
                "Convert(Float, 0) " +
                "END " +
                "As Imposta, " +
                 "Convert(Float, 0) As Compenso, " +
                "Convert(Float, 0) As Iva, " +
                "Case " +
                "When ISNULL(TabellaCausaliVer.FlagControllo,'') In ('MO') Then DettaglioRicevute.Importo " +
                "ELSE " +
                "Convert(Float, 0) " +
                "END " +
                "Mora_Interessi, " +
                "DettaglioRicevute.Importo As Totale",
                "DettaglioRicevute " +
                "INNER JOIN TestaRicevuta ON DettaglioRicevute.TipoRicevuta = TestaRicevuta.TipoRicevuta " +
                "AND DettaglioRicevute.AnnoRicevuta = TestaRicevuta.AnnoRicevuta " +
                "And DettaglioRicevute.NumeroRicevuta = TestaRicevuta.NumeroRicevuta " +
                "Inner Join TabellaCausaliVer on TabellaCausaliVer.IdCodiceCausali = DettaglioRicevute.IdCodiceCausali",
                _whereRicevute,
                "AnnoComp, Data");

                // Tipo is trimmed and upper-cased before the test; only Imposta changes sign,
                // other amounts keep theirs.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["Tipo"].ToString().Trim().ToUpper() == "RD" || dr["Tipo"].ToString().Trim().ToUpper() == "RP")
                    {
                        dr["Imposta"] = Convert.ToDecimal(dr["Imposta"]) * -1;
                    }
                }

                DataTable dt1 = null;
                string _whereRimb = "";
                // Dropping the last 5 characters removes the trailing " And ", so "AnnoCompetenza
                // >= 2020 And " becomes "AnnoCompetenza >= 2020". At least one filter must be set:
                // with none, Substring gets length -5 and throws into the catch block.
                _where = _where.Substring(0, _where.Length - 5).Replace("DataValuta", "DataDistinta");
                // RE rows negate every amount. With Imposta 100, Compenso 10, Iva 2, Mora 1 and
                // Interessi 1, Totale is 90 for a VE row and -90 for an RE row.
                _whereRimb = _whereRimb + _where + " " +
                "UNION ALL " +
                "Select 'RE' As Tipo, " +
                "AnnoCompetenza As AnnoComp, " +
                 "dbo.CNV_DATA_NORMAL(DataDistinta) as Data, " +
                "'' As CompResidui, " +
                "'' As Capitolo, " +
                "Imposta * -1 As Imposta, " +
                "Compenso * -1 As Compenso, " +
                "Iva * -1 As Iva, " +
                "(Mora + Interessi) * -1 As Mora_Interessi, " +
                "(Imposta - Compenso - Iva + Mora + Interessi) * -1 As Totale " +
                "From RimborsoDistEsat " +
                "Where " + _where;

                dt1 = _dataInterface.returnData(
                "'VE' As Tipo, " +
                "AnnoCompetenza As AnnoComp, " +
                 "dbo.CNV_DATA_NORMAL(DataDistinta) as Data, " +
                "'' As CompResidui, " +
                "'' As Capitolo, " +
                "Imposta, " +
                "Compenso, " +
                "Iva, " +
                "(Mora + Interessi) As Mora_Interessi, " +
                "(Imposta - Compenso - Iva + Mora + Interessi) As Totale",
                "DettDistEsat",
                _whereRimb,
                "Tipo, AnnoComp, Data");
                // Merge brings dt1's rows into dt with columns matched by name; the combined table
                // is not re-sorted.
                dt.Merge(dt1);

                return dt;
            }

            catch (Exception e)
            {
                // Callers receive a plain Exception with only the original message.
                throw new Exception(e.Message);
            }
        }
    }
}
