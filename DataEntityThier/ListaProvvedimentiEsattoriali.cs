/*
 * Collects the filters for a list of tax-collector measures and turns them into one SQL condition.
 * It then reads sgravi and discarichi, verbali, or refund details, each joined to the member's
 * number and name. The caller sets the properties between construction and EstraiDati, which
 * rebuilds the condition from all of them on each call. The kind flags choose both the table the
 * roll-year bounds refer to and the query that runs.
 */
using System;
using System.Data;

namespace DataEntityThier
{
    /// <summary>
    /// Holds the filters for the list of tax-collector measures (sgravi, discarichi, rimborsi,
    /// verbali) printed by FrmStampaListaProvvedimentiEsattoriali. As in ListaVersamentiEsattoriali,
    /// a filter left at its constructor default (0, "", false) adds no condition.
    /// </summary>
    public class ListaProvvedimentiEsattoriali
    {
        private DateTime _dataSistema;

        /// <summary>
        /// These bounds are inclusive, and 0 leaves a bound open, so MatricolaDa 100 with
        /// MatricolaA 0 gives only "Matricola &gt;= 100".
        /// </summary>
        public int MatricolaDa { get; set; }
        public int MatricolaA { get; set; }
        /// <summary>
        /// Name bounds compare trimmed text as strings in the database collation, so CognomeA "C"
        /// excludes "Conti", which sorts after "C".
        /// </summary>
        public string CognomeDa { get; set; }
        public string CognomeA { get; set; }
        public string NomeDa { get; set; }
        public string NomeA { get; set; }
        public short AnnoRuoloIniziale { get; set; }
        public short AnnoRuoloFinale { get; set; }
        /// <summary>
        /// Sgravi or Discarichi takes precedence over Verbali, and Verbali over refunds. Rimborsi
        /// itself is not read: refunds are listed whenever the other three are false. With both
        /// Sgravi and Discarichi true the filter is TipoProvvedimento = 'SG', so only sgravi are
        /// listed.
        /// </summary>
        public bool Sgravi { get; set; }
        public bool Discarichi { get; set; }
        public bool Rimborsi { get; set; }
        public bool Verbali { get; set; }
        /// <summary>IdEsito of TipoEsitoSgraDisc; "" is no filter. Sgravi and discarichi only.</summary>
        public string CodEsitoSgDis { get; set; }
        /// <summary>IdMotivo of TipoMotiviSgraDisc; "" is no filter. Sgravi and discarichi only.</summary>
        public string CodMotivoSgravioDisc { get; set; }

        DataInterface _dataInterface = new DataInterface();

        /// <summary>
        /// The kind flags are left false here, so a fresh instance lists refund details.
        /// </summary>
        public ListaProvvedimentiEsattoriali(DateTime DataSistema)
        {
            _dataSistema = DataSistema;
            MatricolaDa = 0;
            MatricolaA = 0;
            CognomeDa = "";
            CognomeA = "";
            NomeDa = "";
            NomeA = "";
            AnnoRuoloIniziale = 0;
            AnnoRuoloFinale = 0;
            CodEsitoSgDis = "";
            CodMotivoSgravioDisc = "";
        }

        /// <summary>
        /// Rows of the chosen kind of measure with the member's number and name. Sgravi and
        /// Discarichi read SgraviDiscarichi (TipoProvvedimento 'SG' is a sgravio, any other a
        /// discarico), Verbali reads VerbaliEsattoriali, otherwise DettaglioRimborsiEsattoriali.
        /// If soloCondizioni is true, only the condition string is returned.
        /// </summary>
        public object EstraiDati(bool soloCondizioni)
        {
            try
            {
                string tabella = Sgravi || Discarichi ? "SgraviDiscarichi" : (Verbali ? "VerbaliEsattoriali" : "DettaglioRimborsiEsattoriali");
                string filtroclasse = "";
                // Each condition ends in " And " and the chain is closed with "0=0", so with no
                // filter the condition is just "0=0" and every row matches. MatricolaDa 100 and
                // AnnoRuoloFinale 2015 on sgravi give "Matricola >= 100 And
                // SgraviDiscarichi.AnnoRuolo <= 2015 And SgraviDiscarichi.TipoProvvedimento = 'SG'
                // And 0=0".
                if (MatricolaDa > 0) filtroclasse = filtroclasse + "Matricola >= " + MatricolaDa.ToString() + " And ";
                if (MatricolaA > 0) filtroclasse = filtroclasse + "Matricola <= " + MatricolaA.ToString() + " And ";
                // Apostrophes are doubled so that a surname containing one stays inside the SQL
                // string literal.
                if (CognomeDa.Trim() != "") filtroclasse = filtroclasse + "Rtrim(Cognome) >= '" + CognomeDa.Trim().Replace("'", "''") + "' And ";
                if (CognomeA.Trim() != "") filtroclasse = filtroclasse + "Rtrim(Cognome) <= '" + CognomeA.Trim().Replace("'", "''") + "' And ";
                if (NomeDa.Trim() != "") filtroclasse = filtroclasse + "Rtrim(Nome) >= '" + NomeDa.Trim().Replace("'", "''") + "' And ";
                if (NomeA.Trim() != "") filtroclasse = filtroclasse + "Rtrim(Nome) <= '" + NomeA.Trim().Replace("'", "''") + "' And ";
                // Year bounds are qualified with the table chosen above, so they apply to the roll
                // year of the listed measure.
                if (AnnoRuoloIniziale > 0) filtroclasse = filtroclasse + tabella + ".AnnoRuolo >= " + AnnoRuoloIniziale.ToString() + " And ";
                if (AnnoRuoloFinale > 0) filtroclasse = filtroclasse + tabella + ".AnnoRuolo <= " + AnnoRuoloFinale.ToString() + " And ";
                if (Sgravi || Discarichi)
                {
                    filtroclasse = filtroclasse + "SgraviDiscarichi.TipoProvvedimento " + (Sgravi ? "=" : "<>") + " 'SG' And ";
                    if (CodEsitoSgDis.Trim() != "") filtroclasse = filtroclasse + "SgraviDiscarichi.IdEsito = '" + CodEsitoSgDis.Trim().Replace("'", "''") + "' And ";
                    if (CodMotivoSgravioDisc.Trim() != "") filtroclasse = filtroclasse + "SgraviDiscarichi.IdMotivo = '" + CodMotivoSgravioDisc.Trim().Replace("'", "''") + "' And ";
                }
                filtroclasse = filtroclasse + "0=0";
                // With soloCondizioni the string is returned before any database read, which is
                // why the return type is object.
                if (soloCondizioni) return filtroclasse;

                string anagrafica = "DatiIscritto.Matricola, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, DatiIscritto.TipoPosizioneGiuridica, ";
                string join = " INNER JOIN DatiIscritto ON " + tabella + ".IdDatiIscritto = DatiIscritto.IdDatiIscritto INNER JOIN AnagraficaPersona ON DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica";
                DataTable _dati;
                // Emissione splits Numero as text into its first two characters, a slash and its
                // last four, so 123456 becomes "12/3456". The verbali query uses a left join and
                // ISNULL, so a verbale without a motive is still listed with an empty Motivo.
                // Every branch sorts by member number, then by roll year.
                if (Sgravi || Discarichi)
                    _dati = _dataInterface.returnData(anagrafica + "case when SgraviDiscarichi.TipoProvvedimento = 'SG' then 'Sgravio' else 'Discarico' end as Provvedimento, SgraviDiscarichi.AnnoRuolo, SgraviDiscarichi.AnnoCompetenza, CASE WHEN SgraviDiscarichi.TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo, SgraviDiscarichi.TipoTributo AS Tributo, SgraviDiscarichi.Importo, SgraviDiscarichi.Elenco, TipoMotiviSgraDisc.Descrizione as Motivo, dbo.CNV_DATA_NORMAL(SgraviDiscarichi.DataRichiesta) as DataRichiesta, dbo.CNV_DATA_NORMAL(SgraviDiscarichi.DataDefinizione) as DataDefinizione, Left(Convert(varchar(6),SgraviDiscarichi.Numero),2) + '/' + right(Convert(varchar(6),SgraviDiscarichi.Numero),4) as Emissione, TipoEsitoSgraDisc.Descrizione AS Esito",
                        "SgraviDiscarichi INNER JOIN TipoEsitoSgraDisc ON SgraviDiscarichi.IdEsito = TipoEsitoSgraDisc.IdEsito INNER JOIN TipoMotiviSgraDisc ON SgraviDiscarichi.IdMotivo = TipoMotiviSgraDisc.IdMotivo" + join,
                        filtroclasse, "DatiIscritto.Matricola, SgraviDiscarichi.AnnoRuolo, SgraviDiscarichi.AnnoCompetenza");
                else if (Verbali)
                    _dati = _dataInterface.returnData(anagrafica + "VerbaliEsattoriali.AnnoRuolo, CASE WHEN VerbaliEsattoriali.TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo, VerbaliEsattoriali.NumeroVerbale, ISNULL(TipoMotiviVerbaliEsattoriali.Descrizione,'') as Motivo, dbo.CNV_DATA_NORMAL(VerbaliEsattoriali.DataCompilazione) as DataCompilazione, dbo.CNV_DATA_NORMAL(VerbaliEsattoriali.DataArrivo) as DataArrivo, dbo.CNV_DATA_NORMAL(VerbaliEsattoriali.DataRestituzione) as DataRestituzione, VerbaliEsattoriali.NumeroRimborso, VerbaliEsattoriali.ProgressivoRimborso",
                        "VerbaliEsattoriali LEFT OUTER JOIN TipoMotiviVerbaliEsattoriali ON VerbaliEsattoriali.IdMotivoVerbale = TipoMotiviVerbaliEsattoriali.IdMotivo" + join,
                        filtroclasse, "DatiIscritto.Matricola, VerbaliEsattoriali.AnnoRuolo");
                else
                    _dati = _dataInterface.returnData(anagrafica + "DettaglioRimborsiEsattoriali.AnnoRuolo, DettaglioRimborsiEsattoriali.AnnoCompetenza, CASE WHEN DettaglioRimborsiEsattoriali.TipoRuolo = 'O' THEN 'Ordinario' ELSE 'Suppletivo' END AS TipoRuolo, DettaglioRimborsiEsattoriali.NumeroRimborso, DettaglioRimborsiEsattoriali.ProgressivoRimborso, DettaglioRimborsiEsattoriali.Importo, DettaglioRimborsiEsattoriali.RiferimentoVerbale, dbo.CNV_DATA_NORMAL(DettaglioRimborsiEsattoriali.DataLiquidazione) as DataLiquidazione",
                        "DettaglioRimborsiEsattoriali" + join,
                        filtroclasse, "DatiIscritto.Matricola, DettaglioRimborsiEsattoriali.AnnoRuolo, DettaglioRimborsiEsattoriali.AnnoCompetenza");
                // The returned DataTable gets this fixed name whichever kind of measure was read.
                _dati.TableName = "ListaProvvedimentiEsattoriali";
                return _dati;
            }
            catch (Exception exc)
            {
                // Callers receive a plain Exception that carries only the original message.
                throw new Exception(exc.Message);
            }
        }
    }
}
