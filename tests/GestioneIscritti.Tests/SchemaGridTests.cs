/*
 * Rebuilds, section by section, the grid query the frmGrid form would run, and executes it through
 * GetTable against the test database; each entry of Sezioni becomes one theory case. Griglia
 * routes a section name to the query its loader builds. Seven sections get a query spelled out in
 * GrigliaFrmGrid, three get their entity's generaQueryGrid called with a current-year where
 * condition instead of the section name, and every name not listed falls to Tabelle. A separate
 * fact logs in, opens one of those sections from the shell's menu tree and checks which grid
 * columns end up visible and how they are headed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccessTier;
using DataEntityThier;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>
    /// The grid query of every frmGrid section (frmGrid.AggiornaGrid: the section's entity and its generaQueryGrid,
    /// or the loader's own column list) against the database loaded from database/*.sql, so that a missing
    /// table, view, function or column fails. The query goes to GetTable as DataInterface.returnData sends it
    /// (returnData itself would show a MessageBox on an error, which a test run cannot close).
    /// </summary>
    public class SchemaGridTests
    {
        /// <summary>
        /// Read once when the class is first used, so every case of a run filters on the same year
        /// even if the run crosses the end of a year.
        /// </summary>
        static readonly DateTime DataSistema = DateTime.Today;

        /// <summary>
        /// Each name is wrapped in a one-element array, the row shape MemberData hands to the
        /// theory's single parameter; a name that matches no case label in Griglia is sent to
        /// Tabelle.
        /// </summary>
        public static IEnumerable<object[]> Sezioni => new[]
        {
            "gestione albo", "gestione albo s.t.p.", "gestione registro", "anagrafica esterni", "anagrafica professionisti", "s.t.p.",
            "altre anagrafiche", "gestione versamenti diretti/rimborsi", "riepilogo contabilizzazioni", "gestione distinte",
            "gestione rimborsi distinte", "gestione ruoli e provvedimenti", "emissione nuovo rav", "elenco ruoli cancellati manualmente",
            "motivazioni variazioni p.g.", "parametri contribuzione", "modelli word", "parametri bollo", "parametri rateizzazione praticanti",
            "parametri durata praticantato", "parametri controllo professionista", "parametri spese revoca sospensioni",
            "parametri avvisi scadenza sospensioni", "causali versamenti", "forme di riscossione/pagamento", "tipologia dipendenze/cumuli",
            "tipologia attività", "tipologia indirizzi", "codifica posizioni giuridiche", "tipologia professionista", "motivazione esoneri",
            "motivo ritiro medaglie", "motivazioni sospensione praticante", "motivo irregolarità domanda esami",
            "codifica istituti esami praticanti", "posizioni esami praticanti", "motivazioni sgravi/discarichi", "esito sgravio/discarico",
            "motivazione sanzioni", "tributi esattoriali", "collegi", "codici catastali", "parametri ex 818", "gestione esercizi", "utenti",
            "parametri notifiche workflow", "gestione medaglie", "gestione rientri postali", "storico cancellazioni vvff",
            "annullamento sospensione praticanti", "candidati esami stato praticanti", "commissioni esami stato praticanti",
            "emissione flusso massivo disposizioni mav/pagopa", "disposizioni mav/pagopa", "pagamenti/rimborsi pagopa",
            "cassetto pagamenti non importati"
        }.Select(s => new object[] { s });

        // the query AggiornaGrid runs for the section (frmGrid.cs, Gestione* loaders)
        static generaQuery Griglia(string sezione)
        {
            string anno = DataSistema.Year.ToString();
            switch (sezione)
            {
                // These seven sections have no entity to ask; their query text is written out in
                // GrigliaFrmGrid.
                case "gestione albo":
                case "gestione albo s.t.p.":
                case "gestione registro":
                case "storico cancellazioni vvff":
                case "annullamento sospensione praticanti":
                case "elenco ruoli cancellati manualmente":
                case "cassetto pagamenti non importati":
                    return GrigliaFrmGrid(sezione);
                case "anagrafica esterni": return new Esterni().generaQueryGrid(sezione);
                case "anagrafica professionisti": return new Professionisti().generaQueryGrid(sezione);
                case "s.t.p.": return new Societa().generaQueryGrid(sezione);
                case "altre anagrafiche": return new AltreAnagrafiche().generaQueryGrid(sezione);
                // This loader is given a where condition rather than the section name, and the
                // condition limits the grid to receipts of the current year.
                case "gestione versamenti diretti/rimborsi": return new RicevuteRimborsi().generaQueryGrid("TestaRicevuta.AnnoRicevuta = " + anno);
                case "riepilogo contabilizzazioni":
                    // The contabilization date is converted by dbo.CNV_DATATIME_NORMAL first, so
                    // YEAR runs on its result, and only the current year's rows are kept.
                    return new RiepilogoContabilizzazioni().generaQueryGrid("YEAR(dbo.CNV_DATATIME_NORMAL(IcgsRielContab.DataContabilizzazione)) = " + anno);
                case "gestione distinte": return new DistinteEsattoriali().generaQueryGrid(sezione);
                case "gestione rimborsi distinte": return new RimborsiDistinteEsattoriali().generaQueryGrid(sezione);
                case "gestione ruoli e provvedimenti": return new RuolieProvvedimenti().generaQueryGrid(sezione);
                case "emissione nuovo rav": return new NuovoRuolo().generaQueryGrid(sezione);
                case "gestione esercizi":
                    // The where condition the entity returns is overwritten after the call with a
                    // filter on the current Esercizio.
                    generaQuery esercizi = new GestioneEsercizi().generaQueryGrid("");
                    esercizi.whereCond = "Esercizio =  " + anno;
                    return esercizi;
                case "utenti": return new Utenti().generaQueryGrid(sezione);
                case "parametri notifiche workflow":
                    // Here the condition is cleared instead, so every workflow parameter row is
                    // loaded.
                    generaQuery workflow = new ParametriWorkflow().generaQueryGrid("");
                    workflow.whereCond = "";
                    return workflow;
                case "gestione medaglie": return new Medaglie().generaQueryGrid(sezione);
                case "gestione rientri postali": return new RientriPostali().generaQueryGrid(sezione);
                case "candidati esami stato praticanti":
                    // These two entities receive today's date through DataSistemaAccesso before
                    // building their query; they are the only ones here that are given a date.
                    return new EsamiStatoPraticanti() { DataSistemaAccesso = DataSistema }.generaQueryGrid(sezione);
                case "commissioni esami stato praticanti":
                    return new CommissioniEsamiStatoPraticanti() { DataSistemaAccesso = DataSistema }.generaQueryGrid(sezione);
                case "emissione flusso massivo disposizioni mav/pagopa": return new NuovoMav().generaQueryGrid(sezione);
                case "disposizioni mav/pagopa": return new DisposizioniMav().generaQueryGrid(sezione);
                // As with the receipts, pagoPA payments are limited to the current year through
                // the condition passed in.
                case "pagamenti/rimborsi pagopa": return new PagamentiRimborsipagoPA().generaQueryGrid("TestapagoPA.AnnopagoPA = " + anno);
                // Every section without a label of its own, the parameter and coding tables of
                // Sezioni, goes through Tabelle with its name.
                default: return new Tabelle().generaQueryGrid(sezione);
            }
        }

        // the loaders of frmGrid.cs that build their query themselves
        static generaQuery GrigliaFrmGrid(string sezione)
        {
            // Besides the view's columns, a correlated subquery adds MotivoVarPG. It is the
            // description of the variation reason on the member's VarGiuriIscritto row with the
            // latest DataDecorrenza, among the rows that share the view's current legal position.
            string columnAlbo = "IdDatiIscritto, Matricola, Cognome, Nome, TipoPosizioneGiuridica, DataDecorrenza, DataDelibera, GeomLaureato, CodiceFiscale, Sesso,  DataNascita, ComuneNascita, ProvinciaNascita, PartitaIva, RecapitoResidenza, MunicipioRes, RecapitoPostale, Email, PEC, PG,"
                + " (Select TipoMotivoVariazione.Descrizione From VarGiuriIscritto Inner Join TipoMotivoVariazione On VarGiuriIscritto.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione Where ViewAnagraficaAlbo.IdDatiIscritto = VarGiuriIscritto.IdDatiIscritto And VarGiuriIscritto.DataDecorrenza In (Select Max(DataDecorrenza) From VarGiuriIscritto VarGI Where VarGiuriIscritto.IdDatiIscritto = VarGI.IdDatiIscritto And ViewAnagraficaAlbo.TipoPosizioneGiuridica = VarGI.TipoPosizioneGiuridica)) As MotivoVarPG";
            switch (sezione)
            {
                case "gestione albo":
                    return new generaQuery { itemName = columnAlbo, tableName = "ViewAnagraficaAlbo", whereCond = "", orderBy = "" };
                case "gestione albo s.t.p.":
                    return new generaQuery { itemName = "IdDatiSocProf, Matricola, TipoPosizioneGiuridica, DataDecorrenza, DenominazioneAna, CodiceFiscale, PartitaIva, RecapitoResidenza, MunicipioRes, RecapitoPostale, Email, PEC, PG", tableName = "ViewAnagraficaSocProf", whereCond = "", orderBy = "" };
                case "gestione registro":
                    return new generaQuery { itemName = "*", tableName = "ViewAnagraficaRegistro", whereCond = "", orderBy = "" };
                case "storico cancellazioni vvff":
                    return new generaQuery
                    {
                        itemName = "StoricoVVFF.Id, StoricoVVFF.IdDatiIscritto, DatiIscritto.Matricola, AnagraficaPersona.Cognome, AnagraficaPersona.Nome, AnagraficaPersona.CodiceFiscale, DatiIscritto.TipoPosizioneGiuridica As TipoPosizGiur, StoricoVVFF.NumIscrizioneVigilidelFuoco As NumIscrizione, dbo.CNV_DATA_NORMAL(StoricoVVFF.DataIscrizioneVigilidelFuoco) As DataIscrizione, StoricoVVFF.annoprotvigilidelfuoco As AnnoProt, StoricoVVFF.numeroprotvigilidelfuoco As NumeroProt, dbo.CNV_DATA_NORMAL(StoricoVVFF.emissionecertvigilidelfuoco) As EmissCertif, dbo.CNV_DATA_NORMAL(StoricoVVFF.DataVariazione) As DataVariazione",
                        tableName = "StoricoVVFF Inner Join DatiIscritto On StoricoVVFF.IdDatiIscritto = DatiIscritto.IdDatiIscritto Inner Join AnagraficaPersona On DatiIscritto.IdAnagrafica = AnagraficaPersona.IdAnagrafica",
                        whereCond = "",
                        orderBy = "AnagraficaPersona.Cognome, AnagraficaPersona.Nome"
                    };
                // Same subquery built on the trainee tables, with the rows restricted to position
                // 'PS'.
                case "annullamento sospensione praticanti":
                    return new generaQuery
                    {
                        itemName = "IdDatiPraticante, Matricola, Cognome, Nome, TipoPosizioneGiuridica, DataDecorrenza, DataDelibera, CodiceFiscale, Sesso,  DataNascita, ComuneNascita, ProvinciaNascita, RecapitoResidenza, RecapitoPostale, Email, PEC, PG,"
                            + " (Select TipoMotivoVariazione.Descrizione From VarGiuriPraticante Inner Join TipoMotivoVariazione On VarGiuriPraticante.IdMotivoVariazione = TipoMotivoVariazione.IdMotivoVariazione Where ViewAnagraficaRegistro.IdDatiPraticante = VarGiuriPraticante.IdDatiPraticante And VarGiuriPraticante.DataDecorrenza In (Select Max(DataDecorrenza) From VarGiuriPraticante VarGP Where VarGiuriPraticante.IdDatiPraticante = VarGP.IdDatiPraticante And ViewAnagraficaRegistro.TipoPosizioneGiuridica = VarGP.TipoPosizioneGiuridica)) As MotivoVarPG",
                        tableName = "ViewAnagraficaRegistro",
                        whereCond = "ViewAnagraficaRegistro.TipoPosizioneGiuridica = 'PS'",
                        orderBy = ""
                    };
                // The log rows carry no member data, so the identity and roll columns are
                // constants (0 or '') that give the grid the columns it expects. DatiXml is
                // converted to varchar(max) because SQL Server does not apply LIKE to an xml
                // column.
                case "elenco ruoli cancellati manualmente":
                    return new generaQuery
                    {
                        itemName = "idLog, UserId, 0 As IdDatiIscritto, 0 As Matricola, '' As Cognome, '' As Nome, 0 As AnnoRuolo, '' As TipoTributo, dbo.CNV_DATA_WORD(dataoperazione) As DataCancellazione, datiXml",
                        tableName = "LogOperazioni",
                        whereCond = "tipoOperazione = 'D' And Convert(varchar(max), DatiXml) Like '%Ruoli%'",
                        orderBy = "dataoperazione"
                    };
                // Reached only by cassetto pagamenti non importati, the last of the seven names
                // Griglia sends here.
                default: // cassetto pagamenti non importati
                    return new generaQuery
                    {
                        itemName = "[IdCassettopagoPA],[IdDisposizione],[Segnalazione],[datiPagamento] as CausalePagamento,[datiDebitore] as Debitore,[AnnoEmissione]" +
                                   ",[AnnoCompetenza],[CodiceFiscale],dbo.CNV_DATA_NORMAL([DataPagamento]) as DataPagamento,[ImportoTotale]",
                        tableName = "CassettorecuperopagoPA",
                        whereCond = "",
                        orderBy = "[DataPagamento]"
                    };
            }
        }

        [Theory]
        [MemberData(nameof(Sezioni))]
        public void LaGrigliaDiOgniSezioneSiCarica(string sezione)
        {
            generaQuery q = Griglia(sezione);
            // The load itself is the check: a query naming a table, view, function or column the
            // database lacks fails the case, while Assert.NotNull only confirms that a table came
            // back.
            DataTable dt = new GetTable().GetDatiTable(q.itemName, q.tableName, q.whereCond, q.orderBy).Tables[0];
            Assert.NotNull(dt);
        }

        // Esattoriale > Elenco ruoli cancellati manualmente from the tree: the loader finds the columns it hides and
        // heads by name (Mono's grid looks a column up by its exact name).
        [Fact]
        public void ElencoRuoliCancellatiManualmenteSiApreDallAlbero()
        {
            List<string> testi;
            // testi starts with the texts Accedi gives back; those that Durante returns while the
            // node opens are appended, and the whole list must end empty.
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            // Find with true searches every level of the tree for nodes whose Name is frmGrid;
            // First then picks the one with this caption and throws if there is none.
            TreeNode nodo = ((TreeView)shell.Controls["treeViewMenu"]).Nodes.Find("frmGrid", true).First(n => n.Text == "Elenco ruoli cancellati manualmente");
            testi.AddRange(Messaggi.Durante(() => shell.apriNodo(nodo)));
            // Single requires exactly one open frmGrid child; the grid is taken from its controls
            // by name.
            var griglia = (DataGridView)shell.MdiChildren.Single(f => f.GetType().Name == "frmGrid").Controls["dataGridView1"];
            Assert.Empty(testi);
            // The query yields ten columns, from idLog to datiXml, so four of them must be hidden,
            // and the six visible ones must carry exactly these headers in this order.
            Assert.Equal(new[] { "Num.Iscr.", "Cognome", "Nome", "AnnoRuolo", "TipoTributo", "DataCancellazione" },
                         griglia.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
            // Closing the MDI shell also closes its child forms, so no windows stay open for later
            // tests.
            shell.Close();
        }
    }
}
