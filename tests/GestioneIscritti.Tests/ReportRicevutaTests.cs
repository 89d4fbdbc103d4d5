/*
 * Seeds a member, a payment form, a causale and a two-line receipt in the database. It then prints
 * the receipt through StampaRicevuta and reads back the one new file in the print folder to check
 * the header values and detail lines it holds. The test owns the rows keyed 990001 and 'TSTRIC'
 * and deletes them first, so a rerun starts from the same state. DatiEnte and TabellaBollo are
 * only filled when they are empty.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    // The receipt (StampaRicevuta) printed through the Crystal stand-in: the print file holds what the
    // program read and computed.
    public class ReportRicevutaTests
    {
        /// <summary>
        /// Passes the statement and its values straight to Db.Valore; whatever that returns is not
        /// used, since the test only needs the statements run.
        /// </summary>
        static void Esegui(string sql, params object[] valori)
        {
            Db.Valore(sql, valori);
        }

        // A member's receipt of 150,005 in two lines: the total rounded half away from zero, the stamp
        // duty of the payment form, the member's name and number, the lines with their causale, 'N'
        // for an original.
        [Fact]
        public void RicevutaStampataScriveIntestazioneERigheNelFileDiStampa()
        {
            // Rows that point at others are deleted before the rows they point at: receipt lines
            // before their header, and the registration before its person.
            Esegui("DELETE FROM DettaglioRicevute WHERE TipoRicevuta = 'V' AND AnnoRicevuta = 2024 AND NumeroRicevuta = 990001");
            Esegui("DELETE FROM TestaRicevuta WHERE TipoRicevuta = 'V' AND AnnoRicevuta = 2024 AND NumeroRicevuta = 990001");
            Esegui("DELETE FROM DatiIscritto WHERE Matricola = 990001");
            Esegui("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'RSSMRA80A01H501U'");
            Esegui("DELETE FROM TipoPosGiuridiche WHERE TipoPosizioneGiuridica = 'TSTRIC'");
            Esegui("DELETE FROM TipoFormePagamento WHERE IdFormePagamento = 'TSTRIC'");
            Esegui("DELETE FROM TabellaCausaliVer WHERE IdCodiceCausali = 'TSTRIC'");
            // Existing rows in DatiEnte and TabellaBollo are kept and a row is seeded only when
            // the table has none, so the seeded ImportoBollo of 2 decides the Bollo column only on
            // an empty table.
            Esegui("IF NOT EXISTS (SELECT * FROM DatiEnte) INSERT INTO DatiEnte (Denominazione, CodiceFiscale, Sedime, Indirizzo, NumeroCivico, CAP, Comune, Provincia) VALUES (@p0, '80000000000', 'Via', 'Roma', '1', '00100', 'Roma', 'RM')", "Ordine di prova");
            Esegui("IF NOT EXISTS (SELECT * FROM TabellaBollo) INSERT INTO TabellaBollo (DataDecorrenza, DataTermine, Imponibile, ImportoBollo) VALUES ('2000-01-01', '2099-12-31', 77.47, 2)");
            Esegui("INSERT INTO TipoFormePagamento (IdFormePagamento, Descrizione, SeBolloGenerico, SeBolloDataDal, SeBollodataAl, SeLegaleNoBollo) VALUES ('TSTRIC', 'Contanti', 'S', '2000-01-01', '2099-12-31', 'N')");
            Esegui("INSERT INTO TabellaCausaliVer (IdCodiceCausali, Descrizione, AnnoVisibileinStampa) VALUES ('TSTRIC', @p0, 1)", "QUOTA DI PROVA");
            Esegui("INSERT INTO TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, UtilizzoAlbo) VALUES ('TSTRIC', 'Iscritto', 1)");
            Esegui("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale) VALUES ('ROSSI', 'MARIO', 1, 'RSSMRA80A01H501U')");
            // IdAnagrafica is generated, so the registration picks it up by fiscal code rather
            // than by a fixed value; the receipt header below does the same with IdDatiIscritto.
            Esegui("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, 990001, 'TSTRIC' FROM AnagraficaPersona WHERE CodiceFiscale = 'RSSMRA80A01H501U'");
            Esegui("INSERT INTO TestaRicevuta (TipoRicevuta, AnnoRicevuta, NumeroRicevuta, IdDatiIscritto, DataPagamento, DataValuta, ImportoTotale, IdFormePagamento, SeBollo, SeLegale) " +
                   "SELECT 'V', 2024, 990001, IdDatiIscritto, '2024-05-10', '2024-05-10', 150.005, 'TSTRIC', 'S', 'N' FROM DatiIscritto WHERE Matricola = 990001");
            // The two lines add up to the header total: 100 + 50.005 = 150.005.
            Esegui("INSERT INTO DettaglioRicevute (TipoRicevuta, AnnoRicevuta, NumeroRicevuta, AnnoCompetenza, IdCodiceCausali, Importo) VALUES ('V', 2024, 990001, 2024, 'TSTRIC', 100)");
            Esegui("INSERT INTO DettaglioRicevute (TipoRicevuta, AnnoRicevuta, NumeroRicevuta, AnnoCompetenza, IdCodiceCausali, Importo) VALUES ('V', 2024, 990001, 2023, 'TSTRIC', 50.005)");
            string cartella = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            // Files already in the print folder are listed before printing, so the file the
            // receipt writes is the set difference afterwards.
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella) : new string[0];

            var testi = Messaggi.Durante(() => new StampaRicevuta("V", "2024", "990001", false, false));

            Assert.Empty(testi);
            // Single fails if the print produced no new file or more than one.
            string[] righe = File.ReadAllLines(Directory.GetFiles(cartella).Except(prima).Single());
            Assert.Equal("Report\tRicevuta", righe[1]);
            Assert.Contains("duplicato\t'N'", righe);
            // Each section is its name on one line, the tab-separated column names on the next and
            // the values after that, so a field is found by the index of its column name.
            string[] colonne = righe[Array.IndexOf(righe, "TestaRicevuta") + 1].Split('\t');
            string[] testa = righe[Array.IndexOf(righe, "TestaRicevuta") + 2].Split('\t');
            Assert.Equal("990001", testa[Array.IndexOf(colonne, "Matricola")]);
            Assert.Equal("ROSSI MARIO", testa[Array.IndexOf(colonne, "Nominativo")]);
            // The total 150.005 becomes 150,01: it is rounded half away from zero to two places
            // and written with the Italian decimal comma.
            Assert.Equal("150,01", testa[Array.IndexOf(colonne, "ImportoTotale")]);
            Assert.Equal("2", testa[Array.IndexOf(colonne, "Bollo")]);
            int dettaglio = Array.IndexOf(righe, "DettaglioRicevuta");
            // The line with AnnoCompetenza 2023 comes first although it was inserted second;
            // 50.005 prints as 50,01 and 100 prints with no decimals.
            Assert.Equal(new[] {
                "AnnoRicevuta\tNumeroRicevuta\tCausale\tAnnoCompetenza\tImporto\tStampaAnno",
                "2024\t990001\tQUOTA DI PROVA\t2023\t50,01\tTrue",
                "2024\t990001\tQUOTA DI PROVA\t2024\t100\tTrue" }, righe.Skip(dettaglio + 1).Take(3));
        }
    }
}
