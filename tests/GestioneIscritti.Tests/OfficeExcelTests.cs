using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DataEntityThier;
using Xunit;

namespace GestioneIscritti.Tests
{
    // Excel lists written by the program's own code through the Excel stand-in (stubs/Office).
    public class OfficeExcelTests
    {
        static object Esegui(string sql, params object[] valori)
        {
            return Db.Valore(sql, valori);
        }

        // The exam-session sheet of a session with one external candidate: written from row 2 of the
        // template's sheet (its headings stay), numbered, name joined, school address, marks and oral time
        // formatted, the helper columns left out, the missing declaration noted; saved on the desktop.
        [Fact]
        public void ProspettoSessioneEsamiScriveICandidatiSulDesktop()
        {
            Esegui("DELETE FROM DettaglioSessioniEsamiPraticanti WHERE IdTestaSessioniIstituti IN (SELECT IdTestaSessioniIstituti FROM TestaSessioniEsamiPraticantiIstituti " +
                   "WHERE IdTestaSessioniEsamiPraticanti IN (SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'PROVA OFFICE'))");
            Esegui("DELETE FROM TestaSessioniEsamiPraticantiIstituti WHERE IdTestaSessioniEsamiPraticanti IN (SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'PROVA OFFICE')");
            Esegui("DELETE FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'PROVA OFFICE'");
            Esegui("DELETE FROM IstitutiEsamiPraticanti WHERE Denominazione = 'ISTITUTO PROVA OFFICE'");
            Esegui("DELETE FROM DatiEsterni WHERE Matricola = 990201");
            Esegui("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDLCU90A01H501X'");
            Esegui("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita, ComuneNascita) VALUES ('VERDI', 'LUCA', 1, 'VRDLCU90A01H501X', 'M', '1990-01-01', 'ROMA')");
            Esegui("INSERT INTO DatiEsterni (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, 990201, 'ES' FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDLCU90A01H501X'");
            Esegui("INSERT INTO IstitutiEsamiPraticanti (Denominazione, DenominazioneIndirizzo, NumeroCivico, CAP, Comune) VALUES ('ISTITUTO PROVA OFFICE', 'VIA ROMA', '1', '00100', 'ROMA')");
            Esegui("INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione) VALUES (2099, 1, 'PROVA OFFICE')");
            string idTesta = Esegui("SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'PROVA OFFICE'").ToString();
            Esegui("INSERT INTO TestaSessioniEsamiPraticantiIstituti (IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti) SELECT @p0, IdIstituto FROM IstitutiEsamiPraticanti WHERE Denominazione = 'ISTITUTO PROVA OFFICE'", Convert.ToInt32(idTesta));
            Esegui("INSERT INTO DettaglioSessioniEsamiPraticanti (IdTestaSessioniIstituti, IdDatiEsterno, DataDomanda, DataMaturazioneRequisito, NumeroCommissione, VotoScritti, VotoFinale, OraOrali, MinutiOrali, ProfEsternoDantePratica) " +
                   "SELECT TSI.IdTestaSessioniIstituti, E.IdDatiEsterno, '2099-01-10', '2099-01-01', 2, 30, 0, 9, 5, 'ING. BIANCHI' FROM TestaSessioniEsamiPraticantiIstituti TSI, DatiEsterni E " +
                   "WHERE TSI.IdTestaSessioniEsamiPraticanti = @p0 AND E.Matricola = 990201", Convert.ToInt32(idTesta));
            string modello = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modelli", "prospetto sessione esami stato praticanti.xlt");
            string desktop = Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop");
            Directory.CreateDirectory(desktop);
            string salvato = Path.Combine(desktop, "PROSPETTO SESSIONE ESAMI STATO PRATICANTI 15_01_2099.XLS");
            File.Delete(salvato);

            new ProspettoSessioneEsamiStatoPraticanti() { IdTesta = idTesta }.ElaboraProspettoSessioneEsami(modello, new DateTime(2099, 1, 15));

            string[] righe = File.ReadAllLines(salvato);
            string[] intestazioni = File.ReadAllLines(modello)[0].Split('\t');
            Assert.Equal(File.ReadAllLines(modello)[0], righe[0]);
            Assert.Equal(2, righe.Length);
            string[] celle = righe[1].Split('\t');
            Func<string, string> cella = intestazione => celle[Array.IndexOf(intestazioni, intestazione)];
            Assert.Equal("DEVE DICHIARAZIONE MATURAZIONE REQUISITO", cella("Note"));
            Assert.Equal("0001", cella("N."));
            Assert.Equal("VERDI LUCA", cella("Cognome e nome"));
            Assert.Equal("01/01/1990", cella("Data di nascita"));
            Assert.Equal("ING. BIANCHI", cella("Professionista presso cui ha svolto la pratica"));
            Assert.Equal("2", cella("Commissione"));
            Assert.Equal("VIA ROMA 1 - 00100 ROMA", cella("Indirizzo istituto"));
            Assert.Equal("30/40", cella("Voto scritti"));
            Assert.Equal("09:05", cella("Orario orali"));
            Assert.Equal("", cella("Voto finale"));
        }

        // The grid's "Esporta in Excel": headings in row 1, one row a record, dates as short dates,
        // an empty date left empty; the visible workbook is what the user gets.
        [Fact]
        public void EsportazioneGrigliaInExcelScriveIntestazioniERighe()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Matricola", typeof(int));
            dt.Columns.Add("Cognome", typeof(string));
            dt.Columns.Add("DataIscrizione", typeof(DateTime));
            dt.Rows.Add(1234, "ROSSI", new DateTime(2020, 3, 5));
            dt.Rows.Add(1235, "BIANCHI", DBNull.Value);
            string cartella = Path.Combine(Path.GetTempPath(), "Excel");
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella) : new string[0];

            new PrintDGV_Excel().Print_DataGridView_Excel(dt, "Albo");

            string file = Directory.GetFiles(cartella).Except(prima).Single();
            Assert.Equal(new[] { "Matricola\tCognome\tDataIscrizione", "1234\tROSSI\t05/03/2020", "1235\tBIANCHI\t" }, File.ReadAllLines(file));
        }
    }
}
