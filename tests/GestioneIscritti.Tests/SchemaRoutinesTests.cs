/*
 * Runs the database's scalar functions, and several program classes that call stored routines,
 * against rows inserted the program's own way: through ModifyTable, with an XML document built by
 * V, Ins and Modify. Persona writes a person and a registration, member or trainee, in one
 * ModifyAction call, and links each row to an earlier table element through the autogenerate
 * value. It returns the person's id looked up by surname. Surnames end in Sigla, one random code
 * per run, so a lookup by surname finds only this run's rows. Most tests then read results through
 * GetTable or through the class under test and compare them with fixed expectations.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DataAccessTier;
using DataEntityThier;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>
    /// The scalar functions and stored procedures of database/TIiscrittiDB.sql whose output the program parses,
    /// on rows written the program's way (ModifyTable XML) and read through the classes that call them.
    /// </summary>
    public class SchemaRoutinesTests
    {
        /// <summary>
        /// Eight upper-case hexadecimal characters of a fresh Guid, taken once per run and shared
        /// by every test in the class.
        /// </summary>
        static readonly string Sigla = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        /// <summary>
        /// Italian culture, which parses dd/MM/yyyy dates and month names such as marzo.
        /// </summary>
        static readonly CultureInfo It = new CultureInfo("it-IT");

        static DataTable Q(string item, string table, string where, string order = "") =>
            new GetTable().GetDatiTable(item, table, where, order).Tables[0];

        /// <summary>
        /// A null table leaves the attribute out, since XElement skips null content; the table name
        /// is given only together with the value autogenerate.
        /// </summary>
        static XElement V(string name, string value, string type, string table = null) =>
            new XElement("itemvalue", new XAttribute("itemname", name), new XAttribute("value", value), new XAttribute("type", type),
                table == null ? null : new XAttribute("table", table));

        static XElement Ins(string tag, string name, string auto, string values, params XElement[] items) =>
            new XElement(tag, new XAttribute("name", name), new XAttribute("action", "insert"), new XAttribute("primarykeytype", "int32"),
                new XAttribute("auto", auto), new XAttribute("values", values), items);

        /// <summary>
        /// All table elements go inside one row element and a single ModifyAction call, which must
        /// return true.
        /// </summary>
        static void Modify(params XElement[] tables) =>
            Assert.True(new ModifyTable().ModifyAction(new XDocument(new XElement("row", tables)), Guid.Empty, false));

        // a person with a registration (DatiIscritto or DatiPraticante and its legal-position row), as the entities write them
        static int Persona(string cognome, string tabella, string posizione, int matricola, string dataDecorrenza, string dataInizioTirocinio = "")
        {
            // Every person gets the same fiscal code, so only the surname tells two of them apart.
            var anagrafica = Ins("table1", "AnagraficaPersona", "yes", "([Cognome],[Nome],[SepersonaFisica],[CodiceFiscale],[Sesso],[DataNascita])",
                V("Cognome", cognome, "string"), V("Nome", "Anna", "string"), V("SePersonaFisica", "1", "bit"),
                V("CodiceFiscale", "RSSNNA80A41H501U", "string"), V("Sesso", "F", "string"), V("DataNascita", "1980-01-01", "string"));
            // A member also gets a VarGiuriIscritto row with the decorrenza date, which the
            // AnagrafeNazionale test expects back as Data Iscrizione; a trainee gets only
            // DatiPraticante, with its traineeship start.
            if (tabella == "DatiIscritto")
                Modify(anagrafica,
                    Ins("table2", "DatiIscritto", "yes", "(IdAnagrafica,Matricola,TipoPosizioneGiuridica)",
                        V("IdAnagrafica", "autogenerate", "int32", "table1"), V("Matricola", matricola.ToString(), "int32"), V("TipoPosizioneGiuridica", posizione, "string")),
                    Ins("table3", "VarGiuriIscritto", "none", "(IdDatiIscritto,DataDecorrenza,TipoPosizioneGiuridica,Matricola)",
                        V("IdDatiIscritto", "autogenerate", "int32", "table2"), V("DataDecorrenza", dataDecorrenza, "string"),
                        V("TipoPosizioneGiuridica", posizione, "string"), V("Matricola", matricola.ToString(), "int32")));
            else
                Modify(anagrafica,
                    Ins("table2", "DatiPraticante", "yes", "(IdAnagrafica,Matricola,TipoPosizioneGiuridica,DataInizioTirocinio)",
                        V("IdAnagrafica", "autogenerate", "int32", "table1"), V("Matricola", matricola.ToString(), "int32"),
                        V("TipoPosizioneGiuridica", posizione, "string"), V("DataInizioTirocinio", dataInizioTirocinio, "string")));
            // Rows[0] is the first match, and it is this person only because the surname is unique
            // to the run.
            return Convert.ToInt32(Q("IdAnagrafica", "AnagraficaPersona", "Cognome = '" + cognome + "'").Rows[0][0]);
        }

        [Fact]
        public void LeDateTornanoNeiFormatiCheIlProgrammaLegge()
        {
            // The expressions are selected from LockEnvironment, which the startup test expects to
            // hold one row, so each value comes back once.
            DataRow r = Q("dbo.CNV_DATA_NORMAL('2024-03-05') As Normale, dbo.CNV_DATA_NORMAL('') As Vuota, dbo.CNV_DATA_WORD('2024-03-05') As Parola, " +
                          "dbo.Cnv_Data_Char('05/03/2024') As Ordinabile, dbo.Cnv_Data_Char('2024-03-05') As OrdinabileIso, " +
                          "YEAR(dbo.CNV_DATATIME_NORMAL('2024-03-05 10:20:30Z')) As Anno", "LockEnvironment", "").Rows[0];

            // Trim allows for padding around the converted text.
            Assert.Equal("05/03/2024", r["Normale"].ToString().Trim());
            Assert.Equal(new DateTime(2024, 3, 5), Convert.ToDateTime(r["Normale"].ToString(), It));
            Assert.Equal(DBNull.Value, r["Vuota"]);                          // PreparaDatiStampa takes Substring(0, 10) of what is not DBNull
            Assert.Equal("5 marzo 2024", r["Parola"].ToString().Trim());
            Assert.Equal(new DateTime(2024, 3, 5), Convert.ToDateTime(r["Parola"].ToString(), It));   // ProspettoSessioneEsami compares them
            // Cnv_Data_Char accepts dd/MM/yyyy as well as ISO text and returns yyyy-MM-dd in both
            // cases, as the next line checks.
            Assert.Equal("2024-03-05", r["Ordinabile"].ToString().Trim());  // compared with normalize(..,"datetime") text
            Assert.Equal("2024-03-05", r["OrdinabileIso"].ToString().Trim());
            // A timestamp with a trailing Z is accepted, and its year is kept.
            Assert.Equal(2024, Convert.ToInt32(r["Anno"]));
        }

        [Fact]
        public void GliIndirizziSiComponginoEUnIndirizzoIncompletoNonValeperIlRuolo()
        {
            string cognome = "Indirizzo" + Sigla;
            // A person with no address fields of its own, plus one address of kind RE.
            Modify(Ins("table1", "AnagraficaPersona", "yes", "([Cognome],[Nome],[SepersonaFisica])",
                       V("Cognome", cognome, "string"), V("Nome", "Anna", "string"), V("SePersonaFisica", "1", "bit")),
                   // the address grid's row, every column of Indirizzi but Progressivo (AnagraficaPersona.cs)
                   Ins("table2", "Indirizzi", "yes", "", V("IdAnagrafica", "autogenerate", "int32", "table1"),
                       V("CodiceIndirizzo", "RE", "string"), V("Denominazione", "VIA ROMA", "string"), V("NumeroCivico", "12", "string"),
                       V("Lettera", "B", "string"), V("Kma", "003", "string"), V("Kmb", "5", "string"), V("Palazzina", "", "string"),
                       V("Scala", "A", "string"), V("Piano", "", "string"), V("Interno", "", "string"), V("CAP", "00100", "string"),
                       V("Comune", "ROMA", "string"), V("Provincia", "RM", "string"), V("CodiceBelfiore", "H501", "string"),
                       V("Frazione", "", "string"), V("Presso", "STUDIO", "string"), V("Telefono", "", "string"), V("CodiceCircoscrizione", "", "string")));
            string id = Q("IdAnagrafica", "AnagraficaPersona", "Cognome = '" + cognome + "'").Rows[0][0].ToString();

            // Every function is called for the RE address; ValidaIndirizzoRuolo is also called for
            // PT, a kind this person has no row of.
            DataRow r = Q("dbo.NormalizzaIndirizzo(" + id + ", 'RE') As Via, dbo.NormalizzaIndirizzoInquiry(" + id + ", 'RE') As Inquiry, " +
                          "dbo.NormalizzaIndirizzoEtichette(" + id + ", 'RE') As Etichetta, dbo.NormalizzaComuneEtichette(" + id + ", 'RE') As Comune, " +
                          "dbo.NormalizzaIndirizzoWord(" + id + ", 'RE') As Lettera, dbo.ValidaIndirizzoRuolo(" + id + ", 'RE') As Valido, " +
                          "dbo.ValidaIndirizzoRuolo(" + id + ", 'PT') As ValidoPostale", "LockEnvironment", "").Rows[0];

            // Built from the row: Presso STUDIO gives 'C/O STUDIO - ', NumeroCivico 12 with
            // Lettera B gives '12/B', and Kma 003 with Kmb 5 gives 'Km 003.5'; the empty
            // Palazzina, Piano and Interno add nothing.
            Assert.Equal("C/O STUDIO - VIA ROMA 12/B Km 003.5", r["Via"]);
            // Inquiry appends ' - CAP Comune (Provincia)', here ' - 00100 ROMA (RM)'.
            Assert.Equal("C/O STUDIO - VIA ROMA 12/B Km 003.5 - 00100 ROMA (RM)", r["Inquiry"]);
            // The label form adds Scala as 'Sc. A', which the two forms above leave out.
            Assert.Equal("C/O STUDIO - VIA ROMA 12/B Km 003.5 Sc. A", r["Etichetta"]);
            Assert.Equal("ROMA", r["Comune"]);
            // The letter form joins the label address and '00100 ROMA (RM)' with a comma.
            Assert.Equal("C/O STUDIO - VIA ROMA 12/B Km 003.5 Sc. A, 00100 ROMA (RM)", r["Lettera"]);
            Assert.Equal(1, Convert.ToInt16(r["Valido"].ToString()));          // ElaborazioneNuovoRuolo: Convert.ToInt16(..) == 0 excludes
            // With no PT row, that kind comes back as 0.
            Assert.Equal(0, Convert.ToInt16(r["ValidoPostale"].ToString()));
        }

        [Fact]
        public void LaNuovaMatricolaSegueLUltimaDelCampoDellaPosizione()
        {
            Algorithms algoritmi = new Algorithms();
            // The first number free for this position, expected between 1 and 49999.
            int prima = algoritmi.GeneraMatricola("IX", "R");
            Assert.InRange(prima, 1, 49999);
            // Writing a member with that number moves the next free number up by exactly one.
            Persona("Matricola" + Sigla, "DatiIscritto", "IX", prima, "2024-01-10");

            Assert.Equal(prima + 1, algoritmi.GeneraMatricola("IX", "R"));
            Assert.Equal(prima + 1, algoritmi.GeneraMatricola("ES", "R"));   // same range as the Albo
            // 'EX' with 'E' draws from a separate range, 900000 to 999999.
            Assert.InRange(algoritmi.GeneraMatricola("EX", "E"), 900000, 999999);
            Assert.Equal(0, algoritmi.GeneraMatricola("XX", "R"));           // no such position: no number
        }

        [Fact]
        public void LElencoRicevuteDaDateEMatricoleTipizzate()
        {
            // A fresh number from the same range, so this member does not clash with rows written
            // earlier.
            int matricola = new Algorithms().GeneraMatricola("IX", "R");
            Persona("Ricevuta" + Sigla, "DatiIscritto", "IX", matricola, "2024-01-10");
            string idIscritto = Q("IdDatiIscritto", "DatiIscritto", "Matricola = " + matricola).Rows[0][0].ToString();
            // Random.Next excludes its upper bound, so the receipt number lies in 100000..999998;
            // with year 2090, the range is unlikely to meet other receipts.
            int numero = new Random().Next(100000, 999999);
            // auto is 'no' because the header's key is given explicitly; the ids of the other
            // kinds of holder are written as 0.
            Modify(Ins("table1", "TestaRicevuta", "no", "(TipoRicevuta, AnnoRicevuta, NumeroRicevuta, IdDatiIscritto, IdDatiPraticante, IdDatiEsterno, IdDatiSocProf, DataPagamento, DataValuta, ImportoTotale, IdFormePagamento)",
                       V("TipoRicevuta", "V", "string"), V("AnnoRicevuta", "2090", "int32"), V("NumeroRicevuta", numero.ToString(), "int32"),
                       V("IdDatiIscritto", idIscritto, "int32"), V("IdDatiPraticante", "0", "int32"), V("IdDatiEsterno", "0", "int32"), V("IdDatiSocProf", "0", "int32"),
                       V("DataPagamento", "2090-02-01", "string"), V("DataValuta", "2090-02-03", "string"),
                       V("ImportoTotale", "250.5", "float"), V("IdFormePagamento", "CON", "string")),
                   Ins("table2", "DettaglioRicevute", "yes", "(TipoRicevuta, AnnoRicevuta, NumeroRicevuta, AnnoCompetenza, IdCodiceCausali, Importo)",
                       V("TipoRicevuta", "V", "string"), V("AnnoRicevuta", "2090", "int32"), V("NumeroRicevuta", numero.ToString(), "int32"),
                       V("AnnoCompetenza", "2090", "int32"), V("IdCodiceCausali", "90", "string"), V("Importo", "250.5", "float")));

            // The year bounds and the number bounds are each a single value, so the list covers
            // only the receipt written above.
            DataTable elenco = new ElencoRicevute { SeRicevute = true, AnnoIniziale = 2090, AnnoFinale = 2090, NumeroRicevutaDa = numero, NumeroRicevutaA = numero }.EseguiElenco();

            DataRow r = elenco.Rows.Cast<DataRow>().Single();               // the unused ids are 0, as RicevuteRimborsi writes them
            Assert.Equal(matricola, r.Field<Int32>("Matricola"));              // FrmStampaVersamentiRimborsi reads them typed
            Assert.Equal(new DateTime(2090, 2, 3), r.Field<DateTime>("DataValuta"));
            Assert.Equal(new DateTime(2090, 2, 1), r.Field<DateTime>("DataPagamento"));
            Assert.Equal("CON", r.Field<string>("IdFormePagamento").Trim());
            // Asked for refunds instead, the same range returns no rows.
            Assert.Empty(new ElencoRicevute { SeRimborsi = true, AnnoIniziale = 2090, AnnoFinale = 2090, NumeroRicevutaDa = numero, NumeroRicevutaA = numero }.EseguiElenco().Rows);
        }

        [Fact]
        public void LAnagrafeNazionaleSegnalaIDatiMancanti()
        {
            int matricola = new Algorithms().GeneraMatricola("IX", "R");
            Persona("Nazionale" + Sigla, "DatiIscritto", "IX", matricola, "2023-06-15");

            // Built for today's date and year; Message and Result are read straight after
            // construction.
            AnagrafeNazionale anagrafe = new AnagrafeNazionale(DateTime.Today, DateTime.Today.Year);

            Assert.Equal("", anagrafe.Message);
            DataRow r = anagrafe.Result.Rows.Cast<DataRow>().Single(x => Convert.ToInt32(x["Matricola"]) == matricola);
            // Data Iscrizione is the decorrenza written by Persona, 2023-06-15, in Italian date
            // form.
            Assert.Equal(new DateTime(2023, 6, 15), Convert.ToDateTime(r["Data Iscrizione"].ToString(), It));
            // flags 1..13 of ValidateRiga: only the address (8..11), e-mail (12) and PEC (13) are missing
            Assert.Equal("0000000111111", r["ProcStatus"].ToString());
        }

        [Fact]
        public void LoScadenzarioElencaIPraticantiConLaRelazioneInScadenza()
        {
            // limite serves both as the constructor argument and as DataLimte.
            DateTime limite = DateTime.Today;
            string inScadenza = "Scade" + Sigla, nonAncora = "NonScade" + Sigla;
            // m1 lies in 60000..79998 and m2 = m1 + 20000 lies in 80000..99998, so the two numbers
            // never coincide.
            int m1 = new Random().Next(60000, 79999), m2 = m1 + 20000;
            // The first trainee started 200 days before limite and the second 100 days before;
            // with these arguments, the expected cutoff falls between the two.
            Persona(inScadenza, "DatiPraticante", "IP", m1, "", limite.AddDays(-200).ToString("yyyy-MM-dd"));
            Persona(nonAncora, "DatiPraticante", "IP", m2, "", limite.AddDays(-100).ToString("yyyy-MM-dd"));

            DataTable dt = (DataTable)new ScadenzarioRelazioniPraticanti(limite) { DataLimte = limite, Giorni = 0 }.EstraiDati(false, 540);

            // The row for m1 must also carry its idDatiPraticante, not DBNull.
            Assert.Contains(dt.Rows.Cast<DataRow>(), x => Convert.ToInt32(x["matricola"]) == m1 && x["idDatiPraticante"] != DBNull.Value);
            Assert.DoesNotContain(dt.Rows.Cast<DataRow>(), x => Convert.ToInt32(x["matricola"]) == m2);
            // the two trainees have no request date: other jobs over all trainees would report them
            Modify(new XElement("table1", new XAttribute("name", "DatiPraticante"), new XAttribute("action", ""),
                new XAttribute("value", "DELETE FROM DatiPraticante WHERE Matricola IN (" + m1 + "," + m2 + ")")));
        }
    }
}
