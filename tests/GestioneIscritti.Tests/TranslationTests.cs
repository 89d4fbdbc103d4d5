/*
 * Runs T-SQL fragments copied from the program's statements through helpers brought in from
 * DataTierTests, and checks that they give the values and rows SQL Server would give. A single
 * AnagraficaPersona row is inserted on first use of Id, and every query is narrowed to that row
 * through Where, so each expression and condition is judged against known data. The batch test
 * sets up its own rows in RiepilogoRuoli, GDOCUFIN and Contatti, and reads the outcome back after
 * each call.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using static GestioneIscritti.Tests.DataTierTests;

namespace GestioneIscritti.Tests
{
    /// <summary>T-SQL the program sends (each case from a statement of 002/004), run through GetTable / ModifyTable.</summary>
    public class TranslationTests
    {
        /// <summary>
        /// The surname marks the test row, and the lookup after the insert finds the row again by
        /// this value.
        /// </summary>
        static readonly string Cognome = "Traduzione" + Sigla;
        /// <summary>
        /// Lazy runs the insert and the lookup once, on the first read of Id.Value, however many
        /// tests read it afterwards.
        /// </summary>
        static readonly Lazy<string> Id = new Lazy<string>(() =>
        {
            // DataNascita is sent as text, so the expressions below must convert it themselves;
            // CkCodFis is six digits so that the left-2 and right-4 split can be checked.
            Modify(false, Insert("table1", "AnagraficaPersona", "yes", "int32", "(Cognome, Nome, SePersonaFisica, DataNascita, CkCodFis)",
                V("Cognome", Cognome, "string"), V("Nome", "Maria", "string"), V("SePersonaFisica", "1", "bit"), V("DataNascita", "1980-05-17", "string"), V("CkCodFis", "202612", "int32")));
            return Q("IdAnagrafica", "AnagraficaPersona", "Cognome = '" + Cognome + "'").Rows[0][0].ToString();
        });
        /// <summary>
        /// Each read rebuilds the filter, and the first read also triggers the insert.
        /// </summary>
        static string Where => "IdAnagrafica = " + Id.Value;

        /// <summary>
        /// Worked cases: datediff counts the 31 days from the stored birth date to one month later,
        /// CkCodFis 202612 splits into 20 and 2612, and max over the single filtered row plus one
        /// gives 202613.
        /// </summary>
        [Theory]
        [InlineData("Convert(datetime,'13/12/2026',103) as DataPagamento", "2026-12-13")]                          // StampaRicevuta.cs:71
        [InlineData("convert(datetime,'01/01/1900',105) as DataInizio", "1900-01-01")]                             // ControlloContributivoPraticante.cs:180
        [InlineData("CONVERT(SMALLINT, left(datanascita,4))", "1980")]                                            // PreparaDatiStampa.cs:459
        [InlineData("YEAR(convert(date,datanascita))", "1980")]                                                   // PreparaDatiStampa.cs:478
        [InlineData("isnull(datediff(day,[DataNascita],'1980-06-17'),0)", "31")]                                  // PreparaDatiStampa.cs:536
        [InlineData("isdate(DataNascita)", "1")]                                                                  // ControlloRiepilogativoIscritti.cs:127
        [InlineData("Left(Convert(varchar(6),CkCodFis),2) + '/' + right(Convert(varchar(6),CkCodFis),4)", "20/2612")] // GridDetailsQuery.cs:299
        [InlineData("dbo.CNV_DATA_NORMAL(DataNascita) as DataNascita", "17/05/1980")]                             // Albo.cs:1411
        [InlineData("isnull(max(CkCodFis),0) +1  as prog", "202613")]                                             // IscrizioneRegistro.cs:169
        public void ExpressionsGiveTheValueSqlServerGives(string item, string expected)
        {
            object v = Q(item, "AnagraficaPersona", Where).Rows[0][0];
            // DateTime results are formatted as yyyy-MM-dd so the expected text does not depend on
            // the current culture; other results, such as 1980 or isdate's 1, are compared through
            // ToString.
            Assert.Equal(expected, v is DateTime d ? d.ToString("yyyy-MM-dd") : v.ToString());
        }

        /// <summary>
        /// The conditions use only And, so joining them after Where keeps the row filter in force.
        /// </summary>
        [Theory]
        [InlineData("DATEADD(DAY,5,Convert(date,AnagraficaPersona.DataNascita)) <= GETDATE()")]                   // AlertProvvedimenti.cs:56
        [InlineData("Convert(Datetime, '13/12/2026', 103) > Convert(date, DataNascita)")]                         // FrmRegistro.Navigazione.cs:398
        [InlineData("Cognome Like 'TRADUZIONE%' And Nome = 'MARIA'")]                                             // FrmEsamiStatoPraticanti.cs:645
        [InlineData("Rtrim(Cognome) + Rtrim(Nome) >= 'traduzione'")]                                               // ConsegnaTesserini.cs:87
        [InlineData("isnull(AnagraficaPersona.IdAnagrafica, '') <> '' And isnull([ProvinciaNascita],'0') = 0")]   // RicevuteRimborsi.cs:996, ControlloAmmissibilit_EsameStato.cs:109
        [InlineData("SePersonaFisica <> 0 And SeVisibilePosta = 0")]                                              // RicevuteRimborsi.cs:999, GetValidateUser.cs:21
        [InlineData("DataNascita collate Latin1_General_CI_AS = '1980-05-17'")]                                   // AlertProvvedimenti.cs:56
        [InlineData("IdAnagrafica In (Select dbo.AnagraficaPersona.IdAnagrafica From dbo.AnagraficaPersona)")]  // AnagrafeUnica.cs:73
        public void ConditionsSelectTheRow(string condition)
        {
            // Assert.Single fails on zero rows as well as on several rows.
            Assert.Single(Q("Nome", "AnagraficaPersona", Where + " And " + condition).Rows);
        }

        [Fact]
        public void ColumnNamesKeepTheProgramsSpelling()
        {
            DataTable dt = Q("RTrim(Cognome) + ' ' + RTrim(Nome) As Utente, Nome as 'Motivo', dbo.CNV_DATA_NORMAL(DataNascita) as [Data di Nascita], DataNascita, IdAnagrafica",
                "AnagraficaPersona", Where);                                                                   // GridDetailsQuery.cs:58, :395; SpElencoAlboAnagrafeNazionale
            // Names must come from As aliases, quoted aliases and bracketed aliases with spaces,
            // while bare columns keep their own names.
            Assert.Equal(new[] { "Utente", "Motivo", "Data di Nascita", "DataNascita", "IdAnagrafica" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // RTrim drops trailing spaces, so the concatenation is exactly the surname, one space
            // and Maria.
            Assert.Equal(Cognome + " Maria", dt.Rows[0]["Utente"]);
        }

        [Fact]
        public void BatchStatementsOfModifyTable()
        {
            string riepilogo = "IF NOT EXISTS(SELECT * FROM dbo.RiepilogoRuoli WHERE AnnoRuolo = 2999 and tiporuolo = 'o') INSERT INTO dbo.RiepilogoRuoli VALUES (2999,'O','2026-12-13',NULL)";  // ElaborazioneNuovoRuolo.cs:624
            // Deleting first lets the first guarded insert add the row, and the identical second
            // statement then finds it and skips the insert, so exactly one row proves the IF NOT
            // EXISTS guard.
            Modify(false, Sql("table1", "Delete From RiepilogoRuoli Where AnnoRuolo = 2999"), Sql("table2", riepilogo), Sql("table3", riepilogo));
            Assert.Single(Q("DataElaborazione", "RiepilogoRuoli", "AnnoRuolo = 2999").Rows);

            // The expected Rossi shows that the IF branch ran; both updates inside BEGIN END are
            // written without a separator.
            Modify(false, Sql("table1", "Insert into GDOCUFIN.dbo.AnagraficaPersone (IdAnagraficaIscritti, Cognome) values (" + Id.Value + ", 'x')"),
                Sql("table2", "IF (EXISTS (SELECT name FROM master.dbo.sysdatabases WHERE name  = N'GDOCUFIN')) BEGIN Update GDOCUFIN.dbo.AnagraficaPersone SET Nome = 'Maria', Cognome = 'Rossi' Where IdAnagraficaIscritti = " + Id.Value + " Update GDOCUFIN.dbo.CacheAnagraficaGeometri SET CodiceFiscale = 'X' Where IdAnagrafica = " + Id.Value + " END"));  // AnagraficaPersona.cs:713
            Assert.Equal("Rossi", Q("Cognome", "GDOCUFIN.dbo.AnagraficaPersone", "IdAnagraficaIscritti = " + Id.Value).Rows[0][0]);

            // The second statement deletes through a join, so the empty result shows that the
            // joined FROM form reached the Contatti row.
            Modify(false, Sql("table1", "Insert into Contatti values (" + Id.Value + ", 'm@example.org', '', '')"),
                Sql("table2", "Delete From Contatti From Contatti Inner Join AnagraficaPersona On Contatti.IdAnagraficaCnt = AnagraficaPersona.IdAnagrafica Where AnagraficaPersona.IdAnagrafica = " + Id.Value));  // Albo.cs:711
            Assert.Empty(Q("Email", "Contatti", "IdAnagraficaCnt = " + Id.Value).Rows);
        }
    }
}
