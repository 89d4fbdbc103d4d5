/*
 * Maps a grid label to the pieces of the SQL query that loads that grid. generaQueryGrid compares
 * the label exactly against a fixed set of names and returns a new generaQuery. Its itemName
 * carries the column list with aliases and formatting expressions, tableName the table or join
 * expression, whereCond an empty string and orderBy the sort clause. Nothing is executed here,
 * because the caller assembles and runs the text. Each call builds a fresh object, so results
 * share no state.
 */
using System.Data.SqlClient; 
using System.Windows.Forms;
using System.Web.Services;

namespace DataEntityThier
{
    /// <summary>
    /// Classe di metodi/proprietà per gestione Tabelle
    /// </summary>
    public partial class Tabelle : ITable
    {
        #region istanzio oggetti
        UtilitiesSupport util = new UtilitiesSupport();
        DataInterface _dataInterface = new DataInterface();
         #endregion 
        /// <summary>
        /// Returns a new generaQuery for the given label using an exact, case-sensitive string
        /// comparison. "Collegi", or "collegi" with a trailing space, therefore falls to the
        /// default branch, and so does a null argument, since a switch on a null string matches no
        /// case label.
        /// </summary>
        public generaQuery generaQueryGrid(string tabella)
        {
            generaQuery filtri = new generaQuery();
            switch (tabella)
            {
                #region  tabellaContributi
                case "parametri contribuzione":
                    // The two date columns go through dbo.CNV_DATA_NORMAL and keep their original
                    // names as aliases, so the grid sees unchanged column names. The sort lists
                    // the newest AnnoContributo first.
                    filtri.itemName = "AnnoContributo, QuotaAssociativaIscritti, QuotaAssociativaPraticanti, " +
                        "QuotaAssociativaES,QuotaAssociativaSTP, QuotaIscrizione, QuotaIscrizionePraticanti," +
                        "QuotaIscrizioneEs,QuotaIscrizioneSTP, QuotaTessera, QUotaTimbro, QuotaRilascioCertif , " +
                "QuotaSpeseSospensione,dbo.CNV_DATA_NORMAL(DataLimIscritti) as DataLimIscritti, dbo.CNV_DATA_NORMAL(DataLimEs) as DataLimEs," +
                "PercMoraIscritti, PercMoraEs";

                    filtri.tableName = "TabellaContributi";
                    // Every named case sets whereCond to an empty string, so no filter condition
                    // is supplied from here.
                    filtri.whereCond = "";
                    filtri.orderBy = "AnnoContributo desc";
                    return filtri;
                #endregion

                #region TipoMotivoVariazione
                case "motivazioni variazioni p.g.":
                    // "*" returns every column under its stored name, so the grid's columns follow
                    // the table definition. orderBy is left empty, so no sort column is supplied.
                    filtri.itemName = "*";
                    filtri.tableName = "TipoMotivoVariazione";
                    filtri.whereCond = "";
                    filtri.orderBy = "";
                    return filtri;
                #endregion

                #region TabelleWord
                case "modelli word":
                    // Upper is applied before the CASE comparisons, so "al" and "AL" both give
                    // "Albo", "RE" gives "Registro" and "EP" gives "Esami praticanti". Any other
                    // code, NULL included, gives "Tutti". The result keeps the name
                    // TipologiaModello.
                    filtri.itemName = "IdModelli, CodiceModello, PathNameModello, Case When Upper(TipologiaModello) = 'AL' Then 'Albo' When Upper(TipologiaModello) = 'RE' Then 'Registro' When Upper(TipologiaModello) = 'EP' Then 'Esami praticanti' Else 'Tutti' End As TipologiaModello";
                    filtri.tableName = "TabDeFModelliWord";
                    filtri.whereCond = "";
                    filtri.orderBy = "";
                    return filtri;
                #endregion

                #region TabellaBollo
                case "parametri bollo":
                    // The dates are shown under new names, DataInizioValidità and
                    // DataFineValidità. The sort below names the raw DataDecorrenza column, so
                    // ordering follows the stored date and not the converted value.
                    filtri.itemName = "IdBollo, dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataInizioValidità, dbo.CNV_DATA_NORMAL(Datatermine) as DataFineValidità, Imponibile, ImportoBollo";
                    filtri.tableName = "TabellaBollo";
                    filtri.whereCond = "";
                    filtri.orderBy = "DataDecorrenza desc";
                    return filtri;
                #endregion

                #region TabellaDettaglioRateizzazionePraticanti
                case "parametri rateizzazione praticanti":
                    // ScadenzaGG is shown as ScaglioniGG. The two-key sort lists years newest
                    // first and, within each year, the day values in ascending order.
                    filtri.itemName = "Anno,ScadenzaGG as ScaglioniGG, Importo";
                    filtri.tableName = "TabellaDettaglioRateizzazionePraticanti";
                    filtri.whereCond = "";
                    filtri.orderBy = "Anno desc,ScadenzaGG asc ";
                    return filtri;
                #endregion

                #region TipoDurataPraticantato
                case "parametri durata praticantato":
                    // DurataPraticantato is renamed DurataGG. Sorting on the raw Datainizio column
                    // puts the most recent validity period first.
                    filtri.itemName = "dbo.CNV_DATA_NORMAL(Datainizio) as DataInizioValidità, dbo.CNV_DATA_NORMAL(DataFine) as DataFineValidità, DurataPraticantato as DurataGG";
                     
                    filtri.tableName = "TipoDurataPraticantato";
                    filtri.whereCond = "";
                    filtri.orderBy = "Datainizio desc";
                    return filtri;
                #endregion

                #region TabellaParametriControlloProfessionista
                case "parametri controllo professionista":
                    filtri.itemName = "IdParametri,dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataInizioValidità, " +
                        "dbo.CNV_DATA_NORMAL(Datatermine) as DataFineValidità, AnzianitàMinima, MaxPraticantiAttivi";
                    filtri.tableName = "TabellaParametriControlloProfessionista";
                    filtri.whereCond = "";
                    // Unlike the bollo case, the sort names the alias DataInizioValidità. When
                    // this text is the ORDER BY of the same SELECT, rows are ordered by the value
                    // dbo.CNV_DATA_NORMAL returns, not by DataDecorrenza itself.
                    filtri.orderBy = "DataInizioValidità desc";
                    return filtri;
                #endregion

                #region TabellaParametriSpeseRevoca
                case "parametri spese revoca sospensioni":
                    // Causale comes from TabellaCausaliVer through the join in tableName.
                    // Qualifying Descrizione with its table name keeps the column unambiguous in
                    // the joined result.
                    filtri.itemName = "idTabellaParametriSpeseRevoca, dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataInizioValidità, dbo.CNV_DATA_NORMAL(Datatermine) as DataFineValidità, ImportoSpese, TabellaCausaliVer.Descrizione As Causale";
                    // tableName holds a whole join expression, not a bare table name, so it only
                    // works where the caller places it after FROM unchanged. The Left Join keeps
                    // rows whose IdCodiceCausali has no match, and those rows have a NULL Causale.
                    filtri.tableName = "TabellaParametriSpeseRevoca Left Join TabellaCausaliVer ON TabellaParametriSpeseRevoca.IdCodiceCausali = TabellaCausaliVer.IdCodiceCausali";
                    filtri.whereCond = "";
                    filtri.orderBy = "DataDecorrenza desc";
                    return filtri;
                #endregion

                #region TabellaParametriAlertProvvedimenti
                case "parametri avvisi scadenza sospensioni":
                    // Columns that several joined tables share, such as UserId, are qualified.
                    // Cognome, Nome and the flag columns are unqualified, so each of those names
                    // must exist in only one of the four joined tables.
                    filtri.itemName = "TabellaParametriAlertProvvedimenti.IdTabellaParametriAlertProvvedimenti, Cognome, Nome," +
                                      " TabellaParametriAlertProvvedimentiUtenti.UserId, GGAttivaAvviso, TipoMotivoVariazione.Descrizione As MotivoVariazione," +
                                      " SeDeprecato, IdTabellaParametriAlertProvvedimentiUtenti, SeAlertIscritti, SeAlertEmail, SeAlertWorkFlow";
                    // The chained Left Joins give one row for each alert parameter and linked
                    // user. A parameter with no linked user still appears once with NULL user
                    // fields, and a second user linked to the same parameter repeats the
                    // parameter's columns on a new row.
                    filtri.tableName = "TabellaParametriAlertProvvedimenti Left Join TabellaParametriAlertProvvedimentiUtenti On TabellaParametriAlertProvvedimenti.IdTabellaParametriAlertProvvedimenti = TabellaParametriAlertProvvedimentiUtenti.IdTabellaParametriAlertProvvedimenti Left Join TipoMotivoVariazione On TabellaParametriAlertProvvedimenti.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione Left Join Utenti On Utenti.UserId = TabellaParametriAlertProvvedimentiUtenti.UserId";
                    filtri.whereCond = "";
                    // Rows without a matching user have NULL Cognome and Nome. SQL Server sorts
                    // NULLs first in ascending order, so those rows come first.
                    filtri.orderBy = "Cognome, Nome";
                    return filtri;
                #endregion

                #region TabellaParametriex818
                case "parametri ex 818":
                    filtri.itemName = "IdParametri,dbo.CNV_DATA_NORMAL(DataDecorrenza) as DataInizioValidità, dbo.CNV_DATA_NORMAL(Datatermine) as DataFineValidità,UltimoCodiceAssegnato";
                    filtri.tableName = "TabellaParametriex818";
                    filtri.whereCond = "";
                    filtri.orderBy = "DataInizioValidità desc";
                    return filtri;
                #endregion

                #region TabellaCausaliVer
                case "causali versamenti":
                    // The CASE maps NaturaGiuridica "I", "P" and "S" to labels, and any other
                    // value, NULL included, to "Tutti", reusing the column name as its alias.
                    // IdCodiceCausali is shown as Codice, while the sort below still names the raw
                    // column.
                    filtri.itemName = "IdCodiceCausali as Codice, CodiceTipologia, Descrizione, case NaturaGiuridica when 'I' then 'Iscritti'when 'P' then 'Praticanti' when 'S' then 'Elenco Speciale' else 'Tutti' end as NaturaGiuridica , CompResidui, Capitolo,AttivoSelezione,AnnoVisibileinStampa";
                    filtri.tableName = "TabellaCausaliVer";
                    filtri.whereCond = "";

                    filtri.orderBy = "IdCodiceCausali,CodiceTipologia, NaturaGiuridica ";
                    return filtri;
                #endregion

                #region TipoFormePagamento	
                case "forme di riscossione/pagamento":
                    // Three columns get descriptive grid headings and the two bollo dates pass
                    // through dbo.CNV_DATA_NORMAL. Rows sort by the raw IdFormePagamento.
                    filtri.itemName = "IdFormePagamento as Codice, Descrizione, SeBolloGenerico as BolloApplicabile, dbo.CNV_DATA_NORMAL(SeBolloDataDal) as DataInizioBollo, dbo.CNV_DATA_NORMAL(SeBollodataAl) as DataFineBollo, SeLegaleNoBollo as EsclusioneBolloseLegale, FormaPagamentoCoGe,AttivoSelezione";
                    filtri.tableName = "TipoFormePagamento";
                    filtri.whereCond = "";
                    filtri.orderBy = "IdFormePagamento";
                    return filtri;
                #endregion

                #region TipoDipendenzaCumuli
                case "tipologia dipendenze/cumuli":
                    filtri.itemName = "CodiceDipendenza, Descrizione";
                    filtri.tableName = "TipoDipendenzaCumuli";
                    filtri.whereCond = "";
                    filtri.orderBy = "CodiceDipendenza";
                    return filtri;
                #endregion

                #region TipoAttivita
                case "tipologia attività":
                    // CodiceAttivita is aliased with an accented name, CodiceAttività, and the
                    // sort names that alias. The two spellings must stay identical or the ORDER BY
                    // no longer resolves to a column.
                    filtri.itemName = "CodiceAttivita as CodiceAttività, Descrizione";
                    filtri.tableName = "TipoAttivita";
                    filtri.whereCond = "";
                    filtri.orderBy = "CodiceAttività";
                    return filtri;
                #endregion

                #region TipoIndirizzi
                case "tipologia indirizzi":
                    filtri.itemName = "CodiceIndirizzo, Descrizione, SeUtileRuolo as ValidoEmissioneRAV";
                    filtri.tableName = "TipoIndirizzi";
                    filtri.whereCond = "";
                    filtri.orderBy = "CodiceIndirizzo";
                    return filtri;
                #endregion

                #region TipoPosGiuridiche
                case "codifica posizioni giuridiche":
                    // Two matricola ranges are exposed, the first as DallaMatricola/AllaMatricola
                    // and the second as SecondoIntervalloDa/SecondoIntervalloA. The sort uses the
                    // raw TipoPosizioneGiuridica column rather than its alias.
                    filtri.itemName = "TipoPosizioneGiuridica as PosizioneGiuridica, Descrizione, UtilizzoAlbo, UtilizzoRegistro, UtilizzoEsterni, IRangeMatricoleDa as DallaMatricola, IRangeMatricoleA as AllaMatricola, IIRangeMatricoleDa as SecondoIntervalloDa,IIRangeMatricoleA as SecondoIntervalloA";
                    filtri.tableName = "TipoPosGiuridiche";
                    filtri.whereCond = "";
                    filtri.orderBy = "TipoPosizioneGiuridica";
                    return filtri;
                #endregion

                #region TipoProfessionista
                case "tipologia professionista":
                    filtri.itemName = "TipoProfessionista, Descrizione";
                    filtri.tableName = "TipoProfessionista";
                    filtri.whereCond = "";
                    filtri.orderBy = "TipoProfessionista";
                    return filtri;
                #endregion

                #region TipoMotEsoneri
                case "motivazione esoneri":
                    // This case and the esoneri, medaglie, sospensione, irregolarità, sgravi,
                    // esito and sanzioni cases share one shape: an identifier shown as Codice plus
                    // Descrizione, sorted by the raw identifier column.
                    filtri.itemName = "IdMotivoEsonero as Codice, Descrizione";
                    filtri.tableName = "TipoMotEsoneri";
                    filtri.whereCond = "";
                    filtri.orderBy = "IdMotivoEsonero";
                    return filtri;
                #endregion

                #region TipoMotRitMedaglie
                case "motivo ritiro medaglie":
                    filtri.itemName = "IdTipoRitiro as Codice, Descrizione";
                    filtri.tableName = "TipoMotRitMedaglie";
                    filtri.whereCond = "";
                    filtri.orderBy = "IdTipoRitiro";
                    return filtri;
                #endregion

                #region TipoMotSospPratic
                case "motivazioni sospensione praticante":
                    filtri.itemName = "IdMotivoSospensione as Codice, Descrizione";
                    filtri.tableName = "TipoMotSospPratic";
                    filtri.whereCond = "";
                    filtri.orderBy = "IdMotivoSospensione";
                    return filtri;
                #endregion

                #region TipoIrregEsami
                case "motivo irregolarità domanda esami":
                    filtri.itemName = "IdMotivoIrregolarita as Codice, Descrizione";
                    filtri.tableName = "TipoIrregEsami";
                    filtri.whereCond = "";
                    filtri.orderBy = "IdMotivoIrregolarita";
                    return filtri;
                #endregion

                #region IstitutiEsamiPraticanti
                case "codifica istituti esami praticanti":
                    // All columns are selected again, here sorted by Denominazione, which must
                    // therefore exist in IstitutiEsamiPraticanti.
                    filtri.itemName = "*";
                    filtri.tableName = "IstitutiEsamiPraticanti";
                    filtri.whereCond = "";
                    filtri.orderBy = "Denominazione";
                    return filtri;
                #endregion

                #region TipoPosizioneEsamiPraticanti
                case "posizioni esami praticanti":
                    // Sorting by AnnoSessione and then Descrizione groups positions by session
                    // year, oldest first, and alphabetically within each year.
                    filtri.itemName = "IdPosizione as Codice, AnnoSessione, Descrizione, CodificaBasePraticante";
                    filtri.tableName = "TipoPosizioneEsamiPraticanti";
                    filtri.whereCond = "";
                    filtri.orderBy = "AnnoSessione, Descrizione";
                    return filtri;
                #endregion

                #region TipoMotiviSgraDisc
                case "motivazioni sgravi/discarichi":
                    filtri.itemName = "IdMotivo as Codice, Descrizione";
                    filtri.tableName = "TipoMotiviSgraDisc";
                    filtri.whereCond = "";
                    filtri.orderBy = "IdMotivo";
                    return filtri;
                #endregion

                #region TipoEsitoSgraDisc
                case "esito sgravio/discarico":
                    filtri.itemName = "IdEsito as Codice, Descrizione";
                    filtri.tableName = "TipoEsitoSgraDisc";
                    filtri.whereCond = "";
                    filtri.orderBy = "IdEsito";
                    return filtri;
                #endregion

                #region TipoMotivoSanzione
                case "motivazione sanzioni":
                    filtri.itemName = "IdMotivoSanzione as Codice, Descrizione";
                    filtri.tableName = "TipoMotivoSanzione";
                    filtri.whereCond = "";
                    filtri.orderBy = "IdMotivoSanzione";
                    return filtri;
                #endregion

                #region TipoTributo
                case "tributi esattoriali":
                    filtri.itemName = "TipoTributo, Descrizione";
                    filtri.tableName = "TipoTributo";
                    filtri.whereCond = "";
                    filtri.orderBy = "TipoTributo";
                    return filtri;
                #endregion

                #region tabellaCollegi
                case "collegi":
                    // The leading space does not change the parsed column list. IdCollegi is shown
                    // as Codice, and rows sort alphabetically by Descrizione.
                    filtri.itemName = " IdCollegi as Codice, Descrizione, Sigla, Email, PEC";
                    filtri.tableName = "tabellaCollegi";
                    filtri.whereCond = "";
                    filtri.orderBy = "Descrizione asc";
                    return filtri;
                #endregion

                #region Codici Catstali
                case "codici catastali":
                    // Rows come from the Belfiore table. Catastale is shown as CodiceCatastale and
                    // the sort names that alias, so the two must match. Rows with any SeDeprecato
                    // value are included, since whereCond is empty.
                    filtri.itemName = " Catastale as CodiceCatastale, Comune as ComuneStato, Provincia, DenominazioneEstera, Stato, StatoEsteso, SeDeprecato";
                    filtri.tableName = "Belfiore";
                    filtri.whereCond = "";
                    filtri.orderBy = "CodiceCatastale asc";
                    return filtri;
                #endregion

                // An unknown or null label returns the fresh object untouched, so all four
                // properties are null rather than the empty strings the named cases set. Callers
                // that test for "" will see the difference.
                default:
                    return filtri;
            }
        }



    }
}
