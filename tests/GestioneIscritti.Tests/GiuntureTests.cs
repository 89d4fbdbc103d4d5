/*
 * Drives the application's masks end to end against the test database, with each test following
 * the same pattern. First it seeds a member with Iscritto (plus any extra rows through Esegui).
 * Then it opens a node of the main window's tree through ApriNodo. It fills the mask's fields and
 * presses its buttons through Maschere.Esegui, and checks the texts collected by Messaggi.Durante,
 * the result grid (via Griglia) or the files written to a temporary folder. Every test closes
 * Program.Global_MdiForm in a finally block so the next one can log in again. Dispose puts back
 * the ConfigurationManager state captured when the instance was built.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanveVel;
using Xunit;
using static GestioneIscritti.Tests.DataTierTests;

namespace GestioneIscritti.Tests
{
    /// <summary>I lavori di 002 raggiunti dall'albero della finestra principale e dall'accesso.</summary>
    public class GiuntureTests : IDisposable
    {
        // l'email dell'alert passa da un proxy SOAP, che sotto Mono sostituisce la configurazione letta
        // da ConfigurationManager (vedi ServiziTests): i test che seguono la vogliono indietro
        static readonly FieldInfo SistemaConfigurazione = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        /// <summary>
        /// xUnit builds a new instance for each test, so this captures the configuration system as
        /// it is before the test runs; the null-conditional covers a runtime where the private
        /// field does not exist.
        /// </summary>
        readonly object sistema = SistemaConfigurazione?.GetValue(null);
        public void Dispose() { SistemaConfigurazione?.SetValue(null, sistema); }

        /// <summary>
        /// The user id of the admin account that the alert parameters and SMTP credentials below
        /// are attached to.
        /// </summary>
        const string Admin = "3f6b9c10-0000-4d2a-8e11-000000000001";

        /// <summary>
        /// Sends all statements in one Modify call, naming them table1, table2 and so on in
        /// argument order, and fails the test unless Modify returns true.
        /// </summary>
        static void Esegui(params string[] sql)
        {
            Assert.True(Modify(false, sql.Select((s, i) => Sql("table" + (i + 1), s)).ToArray()));
        }

        /// <summary>Un iscritto all'Albo (IX dalla data indicata, nato il 01/01/1955, maschio); ritorna IdDatiIscritto.</summary>
        internal static string Iscritto(int matricola, string codiceFiscale, string cognome, string iscrittoDal)
        {
            // Rows hanging off the member are deleted before DatiIscritto and AnagraficaPersona,
            // the reverse of the insert order, so a test can be rerun with the same matricola and
            // codice fiscale without leaving duplicates; matricola is concatenated unquoted, the
            // other values inside quotes.
            Esegui("DELETE FROM ProvvedimentiSigilli WHERE IdDatiIscritto IN (SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = " + matricola + ")",
                   "DELETE FROM VarGiuriSospensioniIscritto WHERE Matricola = " + matricola,
                   "DELETE FROM VarGiuriIscritto WHERE Matricola = " + matricola,
                   "DELETE FROM DatiIscritto WHERE Matricola = " + matricola,
                   "DELETE FROM AnagraficaPersona WHERE CodiceFiscale = '" + codiceFiscale + "'",
                   "INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita, ComuneNascita, ProvinciaNascita) " +
                   "VALUES ('" + cognome + "', 'MARIO', 1, '" + codiceFiscale + "', 'M', '1955-01-01', 'ROMA', 'RM')",
                   "INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, " + matricola + ", 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = '" + codiceFiscale + "'",
                   "INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataDelibera) " +
                   "SELECT IdDatiIscritto, '" + iscrittoDal + "', 'IX', " + matricola + ", '" + iscrittoDal + "' FROM DatiIscritto WHERE Matricola = " + matricola);
            // Rows[0] throws if the inserts above did not produce the member, so a failed seed
            // stops the test here.
            return Q("IdDatiIscritto", "DatiIscritto", "Matricola = " + matricola).Rows[0][0].ToString();
        }

        /// <summary>Accede come admin e apre dall'albero la maschera del nodo (Name = classe).</summary>
        internal static childForm ApriNodo(string classe)
        {
            // The out parameter from StampeTests.Apri is discarded; only the opened form, cast to
            // childForm, is used.
            return (childForm)StampeTests.Apri(classe, out _);
        }

        static DataTable Griglia(Form f)
        {
            // The mask's result grid is bound to a DataTable, so tests read rows and columns from
            // it rather than from the grid cells.
            return (DataTable)((DataGridView)f.Controls["dataGridRisultato"]).DataSource;
        }

        [Fact]
        public void AllAccessoGliAlertScadutiVannoInWorkflowEInEmail()
        {
            // Two parameters, 7 and 8 days, for motive 3: the first is enabled only for workflow,
            // the second only for email. The suspension expires long before today, so both alerts
            // fall due at login.
            Iscritto(990701, "RSSALR55A01H501Z", "ROSSIALERT", "2000-01-10");
            // un parametro per canale: la notifica di un parametro esclude il suo secondo invio
            Esegui("DELETE FROM NotificheAlertProvvedimenti WHERE MatricolaGeometra = 990701",
                   "DELETE FROM NotificheWorkFlow WHERE MatricolaGeometra = 990701",
                   "DELETE FROM TabellaParametriAlertProvvedimentiUtenti WHERE UserId = '" + Admin + "'",
                   "DELETE FROM TabellaParametriAlertProvvedimenti WHERE IdMotivoVariazione = 3 AND GGAttivaAvviso IN (7, 8)",
                   "INSERT INTO TabellaParametriAlertProvvedimenti (GGAttivaAvviso, IdMotivoVariazione, SeDeprecato) VALUES (7, 3, 0)",
                   "INSERT INTO TabellaParametriAlertProvvedimenti (GGAttivaAvviso, IdMotivoVariazione, SeDeprecato) VALUES (8, 3, 0)",
                   "INSERT INTO TabellaParametriAlertProvvedimentiUtenti (IdTabellaParametriAlertProvvedimenti, UserId, SeAlertIscritti, SeAlertEmail, SeAlertWorkFlow) " +
                   "SELECT IdTabellaParametriAlertProvvedimenti, '" + Admin + "', 0, 0, 1 FROM TabellaParametriAlertProvvedimenti WHERE IdMotivoVariazione = 3 AND GGAttivaAvviso = 7",
                   "INSERT INTO TabellaParametriAlertProvvedimentiUtenti (IdTabellaParametriAlertProvvedimenti, UserId, SeAlertIscritti, SeAlertEmail, SeAlertWorkFlow) " +
                   "SELECT IdTabellaParametriAlertProvvedimenti, '" + Admin + "', 0, 1, 0 FROM TabellaParametriAlertProvvedimenti WHERE IdMotivoVariazione = 3 AND GGAttivaAvviso = 8",
                   "INSERT INTO VarGiuriSospensioniIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, IdMotivoVariazione, DataScadenza) " +
                   "SELECT IdDatiIscritto, '2020-02-01', 'IS', 990701, 3, '2020-08-01' FROM DatiIscritto WHERE Matricola = 990701",
                   "UPDATE Utenti SET SmtpUserNameEmail = 'admin@localhost', SmtpPasswordEmail = 'segreta' WHERE UserId = '" + Admin + "'");
            // Accedi collects the texts shown during login, and DoEvents is pumped afterwards so
            // work posted to the message loop also runs before the window is closed.
            try
            {
                List<string> testi;
                Messaggi.Accedi("admin", "admin", out testi);
                testi.AddRange(Messaggi.Durante(Application.DoEvents));
                Program.Global_MdiForm.Close();

                // Any message at all fails the test, and the collected texts are joined into the
                // failure message.
                Assert.True(testi.Count == 0, string.Join(Environment.NewLine, testi));
                // Only the 7-day parameter has workflow enabled, hence exactly one workflow
                // notification.
                Assert.Equal(1, Q("*", "NotificheWorkFlow", "MatricolaGeometra = 990701").Rows.Count);
                // una notifica per canale: l'email è registrata solo se il servizio l'ha spedita
                Assert.Equal(2, Q("*", "NotificheAlertProvvedimenti", "MatricolaGeometra = 990701").Rows.Count);
            }
            finally
            {
                // Removes the admin's alert settings and blanks the SMTP credentials so later
                // logins neither raise these alerts nor try to send email.
                Esegui("DELETE FROM TabellaParametriAlertProvvedimentiUtenti WHERE UserId = '" + Admin + "'",
                       "UPDATE Utenti SET SmtpUserNameEmail = '', SmtpPasswordEmail = '' WHERE UserId = '" + Admin + "'");
            }
        }

        /// <summary>
        /// One delivery of 2 seals is recorded a month after enrolment and searched for by a
        /// one-matricola range and seal count 2.
        /// </summary>
        [Fact]
        public void SigilliConsegnatiElencatiDallaMaschera()
        {
            Iscritto(990702, "RSSSGL55A01H501Z", "ROSSISIGILLI", "2001-03-01");
            Esegui("INSERT INTO ProvvedimentiSigilli (IdDatiIscritto, TipoProvvedimento, DataProvvedimento, SigilliConsegnati) " +
                   "SELECT IdDatiIscritto, 'Consegna', '2001-04-01', 2 FROM DatiIscritto WHERE Matricola = 990702");
            // Fields are set by name in a semicolon-separated list, and a leading "!" presses the
            // named button.
            childForm f = ApriNodo("FrmRitiroConsegnaSigilli");
            try
            {
                Maschere.Esegui(f, "matricolada=990702;matricolaa=990702;numsigillo=2");
                Assert.Empty(Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                DataRow r = Griglia(f).Rows.Cast<DataRow>().Single();
                Assert.Equal("ROSSISIGILLI", r["Cognome"]);
                // The grid holds the date as text in dd/MM/yyyy form, so the stored 2001-04-01
                // comes back as "01/04/2001".
                Assert.Equal("01/04/2001", r["DataProvvedimento"]);
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        // Old seals not withdrawn, only the "from" decision date given: a withdrawal decided after it is left out.
        [Fact]
        public void SigilliNonRitiratiDallaDataEscludonoIlRitiroSuccessivo()
        {
            // Only a withdrawal is recorded for this member, dated after the "from" date given to
            // the mask.
            Iscritto(990709, "RSSRIT55A01H501Z", "ROSSIRITIRO", "2001-03-01");
            Esegui("INSERT INTO ProvvedimentiSigilli (IdDatiIscritto, TipoProvvedimento, DataProvvedimento, SigilliConsegnati) " +
                   "SELECT IdDatiIscritto, 'Ritiro', '2001-04-01', 2 FROM DatiIscritto WHERE Matricola = 990709");
            childForm f = ApriNodo("FrmRitiroConsegnaSigilli");
            try
            {
                Maschere.Esegui(f, "matricolada=990709;matricolaa=990709;ckVecchiSigilli=1;dataprovvedimentoda=01/03/2001");
                // The exact single message proves the mask found no rows rather than failing
                // silently.
                Assert.Equal(new[] { "Nessun dato da elaborare" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        /// <summary>
        /// Builds a trainee with its own anagraphic row, trainee record and legal-position history,
        /// linked to the professional as active ('S'). Each row is deleted first so reruns start
        /// clean.
        /// </summary>
        [Fact]
        public void ControlloDelProfessionistaElencaIlSuoPraticanteAttivo()
        {
            string id = Iscritto(990703, "RSSPRF55A01H501Z", "ROSSIPROF", "1990-01-01");
            Esegui("DELETE FROM LinkPraticanteProf WHERE IdDatiIscritto = " + id,
                   "DELETE FROM VarGiuriPraticante WHERE Matricola = 990703",
                   "DELETE FROM DatiPraticante WHERE Matricola = 990703",
                   "DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'BNCPRT00A01H501Z'",
                   "INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale) VALUES ('BIANCHIPRAT', 'LUCA', 1, 'BNCPRT00A01H501Z')",
                   "INSERT INTO DatiPraticante (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, 990703, 'IP' FROM AnagraficaPersona WHERE CodiceFiscale = 'BNCPRT00A01H501Z'",
                   "INSERT INTO VarGiuriPraticante (IdDatiPraticante, DataDecorrenza, Progressivo, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) SELECT IdDatiPraticante, '2024-01-01', 1, 'IP', 990703, '2023-12-01', '2024-01-01', 1 FROM DatiPraticante WHERE Matricola = 990703",
                   "INSERT INTO LinkPraticanteProf (IdDatiIscritto, IdDatiPraticante, DataInizioPrat, SePratAttivo) SELECT " + id + ", IdDatiPraticante, '2024-01-01', 'S' FROM DatiPraticante WHERE Matricola = 990703");
            childForm f = ApriNodo("FrmControlloProfessionistiPraticanti");
            try
            {
                // ckSoloPraticanti=1 limits the result to professionals who have trainees, so the
                // single row expected belongs to this link.
                Maschere.Esegui(f, "matricolada=990703;matricolaa=990703;ckSoloPraticanti=1");
                Assert.Empty(Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                DataRow r = Griglia(f).Rows.Cast<DataRow>().Single();
                Assert.Equal("GEOMETRI", r["Ordine"]);
                Assert.Equal("BIANCHIPRAT", r["CognomePraticante"]);
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        /// <summary>
        /// The year of decorrenza is today's year, so other members may also be listed. The row is
        /// therefore picked by matricola rather than with Single().
        /// </summary>
        [Fact]
        public void ElencoAnagrafeNazionaleSegnalaIDatiMancanti()
        {
            Iscritto(990704, "RSSNAZ55A01H501Z", "ROSSINAZIONALE", "1995-05-01");
            childForm f = ApriNodo("FrmAnagrafeNazionale");
            try
            {
                Maschere.Esegui(f, "annodecorrenza=" + DateTime.Today.Year);
                Assert.Empty(Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                DataRow r = Griglia(f).Rows.Cast<DataRow>().Single(x => x["Matricola"].ToString() == "990704");
                // nessun indirizzo (8-11), nessuna email né pec (12-13)
                Assert.Equal("0000000111111", r["ProcStatus"]);

                // Sigla keeps the template name apart from other runs; the template holds just a
                // tab-separated header of two columns.
                string modello = Path.Combine(Path.GetTempPath(), "anagrafenazionale" + Sigla + ".xlt");
                File.WriteAllText(modello, "Status\tMatricola\r\n");
                // The export lands on the desktop under the folder given by the userprofile
                // variable, with today's date as dd_MM_yyyy in the file name.
                string desktop = Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop");
                Maschere.Esegui(f, "modello=" + modello);
                Assert.Equal(new[] { "Esportazione completata" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnEsporta")));
                string esportato = File.ReadAllText(Path.Combine(desktop, "ESPORTAZIONE ANAGRAFICA ENTE ESEMPIO " + DateTime.Today.ToString("dd_MM_yyyy") + ".XLS"));
                // In the exported file the status column shows the member's position (ISCRITTO)
                // followed by the matricola, and the ProcStatus flag string is not written out.
                Assert.Contains("ISCRITTO\t990704\t", esportato);
                Assert.DoesNotContain("0000000111111", esportato);
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        [Fact]
        public void ElencoAnagrafeNazionaleConUnCodiceFiscaleIncompleto()
        {
            // A five-character codice fiscale must not change the flags: the expected ProcStatus
            // is the same as for a complete one.
            Iscritto(990706, "RSSCR", "ROSSICORTO", "1995-05-01");
            childForm f = ApriNodo("FrmAnagrafeNazionale");
            try
            {
                Maschere.Esegui(f, "annodecorrenza=" + DateTime.Today.Year);
                Assert.Empty(Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                DataRow r = Griglia(f).Rows.Cast<DataRow>().Single(x => x["Matricola"].ToString() == "990706");
                Assert.Equal("0000000111111", r["ProcStatus"]);
            }
            finally
            {
                // The rows are removed here because matricola 990706 is reused by the medal test,
                // whose Iscritto deletes the anagraphic row by its own codice fiscale and would
                // leave this one behind.
                Program.Global_MdiForm.Close();
                Esegui("DELETE FROM VarGiuriIscritto WHERE Matricola = 990706", "DELETE FROM DatiIscritto WHERE Matricola = 990706", "DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'RSSCR'");
            }
        }

        [Fact]
        public void FornituraAnagrafeTributariaScriveIlFile()
        {
            // Enrolment in 2019 matches annoriferimento=2019, so the member produces a
            // registration record in that year's supply file.
            Iscritto(990705, "RSSTRB55A01H501Z", "ROSSITRIBUTARIA", "2019-06-01");
            string cartella = Path.Combine(Path.GetTempPath(), "tributaria" + Sigla);
            Directory.CreateDirectory(cartella);
            childForm f = ApriNodo("FrmAnagrafeTributaria");
            try
            {
                Maschere.Esegui(f, "annoriferimento=2019;codicefornitura=03;progressivo=0000001;flagriciclo=0;codicefiscale=80012345678;" +
                                   "denominazione=Collegio di prova;indirizzo=Via Roma 1;comune=Roma;cap=00100;provincia=RM;naturaente=09;percorso=" + cartella);
                Assert.Equal(new[] { "Supporto creato" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                // The file name is i-anagt followed by the reference year.
                string[] righe = File.ReadAllLines(Path.Combine(cartella, "i-anagt2019"));
                // Every record is fixed width, 200 characters, header and trailer included.
                Assert.All(righe, r => Assert.Equal(200, r.Length));
                // The header begins with "0", then the codice fiscale and the denomination in
                // capitals.
                Assert.StartsWith("080012345678COLLEGIO DI PROVA", righe[0]);
                Assert.Contains(righe, r => r.StartsWith("1RSSTRB55A01H501ZROSSITRIBUTARIA") && r[114] == '1'); // registration event
                // The last record is the trailer, starting with "9".
                Assert.StartsWith("9", righe.Last());
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        [Fact]
        public void AnzianitaDiQuarantaAnniDaLaMedagliaDOro()
        {
            // Enrolled from 1980 with the end date 01/01/2021, the seniority is 41 years, over
            // forty, so the medal type is "O".
            Iscritto(990706, "RSSMDG55A01H501Z", "ROSSIMEDAGLIA", "1980-01-01");
            childForm f = ApriNodo("FrmCalcoloAnzianitàMedaglie");
            try
            {
                Maschere.Esegui(f, "matricola=990706;datafine=01/01/2021");
                Assert.Empty(Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                Assert.Equal("41", f.Controls["anzianitatotale"].Text);
                Assert.Equal("O", f.Controls["tipomedaglia"].Text);
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        [Fact]
        public void FlussoMavDellEmissioneVerificataScrittoSuFile()
        {
            // Iscritto is called for its side effect; the id is read again just below.
            Iscritto(990707, "RSSMAV55A01H501Z", "ROSSIMAV", "2010-01-01");
            string id = Q("IdDatiIscritto", "DatiIscritto", "Matricola = 990707").Rows[0][0].ToString();
            // Sigla makes the emission identifier differ between runs, so the mask's filter picks
            // up only this row.
            string emissione = "MAV" + Sigla;
            Esegui("INSERT INTO EmissioneMavpagoPA (AnnoEmissione, AnnoCompetenza, IdCodiceCausali, IdDatiIscritto, CodiceIndirizzo, Importo, IdIdentificativo, IdDisposizione) " +
                   "VALUES (2024, 2024, 'Q', " + id + ", 'RE', 150.5, '" + emissione + "', 'DISP990707')");
            string cartella = Path.Combine(Path.GetTempPath(), "flussomav" + Sigla);
            Directory.CreateDirectory(cartella);
            childForm f = ApriNodo("FrmFlussoMavpagoPA");
            try
            {
                Maschere.Esegui(f, "annoemissione=2024;annocompetenza=2024;tipotributo=Q;ididentificativo=" + emissione);
                Assert.Empty(Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                // One subject must be counted before the supply file is created by the second
                // button.
                Assert.Equal("1", f.Controls["numsoggetti"].Text);
                Maschere.Esegui(f, "codiceabi=07601;datascadenza=31/03/2024;nomefile=flusso;percorso=" + cartella);
                Assert.Equal(new[] { "Flusso creato" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnCreaSupporto")));
                string testo = File.ReadAllText(Path.Combine(cartella, "flusso.txt"));
                // The file name comes from nomefile with ".txt" added; the header carries the ABI
                // code given in the mask.
                Assert.StartsWith(" IM0000 07601", testo);
                Assert.Contains("RSSMAV55A01H501Z", testo);
                Assert.Contains("DISP990707", testo);
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        [Fact]
        public void MinutaRuolo450DelRuoloVerificatoScrittaSuFile()
        {
            Iscritto(990708, "RSSRUO55A01H501Z", "ROSSIRUOLO", "2010-01-01");
            string id = Q("IdDatiIscritto", "DatiIscritto", "Matricola = 990708").Rows[0][0].ToString();
            string anagrafica = Q("IdAnagrafica", "DatiIscritto", "Matricola = 990708").Rows[0][0].ToString();
            // Ruoli of type T9 are cleared first so the totals below count only the row inserted
            // here.
            Esegui("DELETE FROM Ruoli WHERE TipoRuolo = 'T9'",
                   "INSERT INTO Indirizzi (IdAnagrafica, CodiceIndirizzo, Denominazione, NumeroCivico, CAP, Comune, Provincia) VALUES (" + anagrafica + ", 'RE', 'VIA APPIA', '12', '00179', 'ROMA', 'RM')",
                   "INSERT INTO Ruoli (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, CodiceIndirizzo, Importo) VALUES (2024, 2023, 'T9', 'Q', " + id + ", 'RE', 180.25)");
            string cartella = Path.Combine(Path.GetTempPath(), "minuta" + Sigla);
            Directory.CreateDirectory(cartella);
            childForm f = ApriNodo("FrmMinutaRuolo450");
            try
            {
                Maschere.Esegui(f, "annoruolo=2024;tiporuolo=T9");
                // The message total uses a comma decimal separator: 180.25 becomes "180,25".
                Assert.Equal(new[] { "Soggetti: 1 - Totale ruolo: 180,25" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                Maschere.Esegui(f, "tipoatto=A;campoB=123;campoAA=31/03/2024;percorso=" + cartella);
                Assert.Equal(new[] { "Supporto creato" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnCreaSupporto")));
                // campoB=123 padded to five digits gives "00123", followed by today's two-digit
                // year and ".001".
                string[] righe = File.ReadAllLines(Path.Combine(cartella, "00123" + DateTime.Today.ToString("yy") + ".001"));
                // One record per type in this order, with a single M50 for the one tax line.
                Assert.Equal(new[] { "M00", "M20", "M21", "M50", "M99" }, righe.Select(r => r.Substring(0, 3)));
                Assert.All(righe, r => Assert.Equal(450, r.Length));
                Assert.Contains("RSSRUO55A01H501Z", righe[1]);
                // The M50 amount is in cents over 15 digits: 180.25 gives 18025, zero-padded to
                // 000000000018025.
                Assert.Contains("000000000018025", righe[3]);
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        [Fact]
        public void MinutaRuolo450DueTributiDelloStessoAnnoDannoDueArticoli()
        {
            // Two tax rows, types Q and S, for the same member and year, with amounts 10.1234 and
            // 180.25.
            Iscritto(990710, "RSSDUE55A01H501Z", "ROSSIDUETRIBUTI", "2010-01-01");
            string id = Q("IdDatiIscritto", "DatiIscritto", "Matricola = 990710").Rows[0][0].ToString();
            string anagrafica = Q("IdAnagrafica", "DatiIscritto", "Matricola = 990710").Rows[0][0].ToString();
            Esegui("DELETE FROM Ruoli WHERE TipoRuolo = 'T8'",
                   "INSERT INTO Indirizzi (IdAnagrafica, CodiceIndirizzo, Denominazione, NumeroCivico, CAP, Comune, Provincia) VALUES (" + anagrafica + ", 'RE', 'VIA APPIA', '12', '00179', 'ROMA', 'RM')",
                   "INSERT INTO Ruoli (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, CodiceIndirizzo, Importo) VALUES (2024, 2023, 'T8', 'Q', " + id + ", 'RE', 10.1234)",
                   "INSERT INTO Ruoli (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, CodiceIndirizzo, Importo) VALUES (2024, 2023, 'T8', 'S', " + id + ", 'RE', 180.25)");
            string cartella = Path.Combine(Path.GetTempPath(), "minutadue" + Sigla);
            Directory.CreateDirectory(cartella);
            childForm f = ApriNodo("FrmMinutaRuolo450");
            try
            {
                Maschere.Esegui(f, "annoruolo=2024;tiporuolo=T8");
                // 10.1234 + 180.25 = 190.3734 is shown as "190,37", and each tax counts as a
                // subject, hence 2.
                Assert.Equal(new[] { "Soggetti: 2 - Totale ruolo: 190,37" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnElabora")));
                Maschere.Esegui(f, "tipoatto=A;campoB=124;campoAA=31/03/2024;percorso=" + cartella);
                Assert.Equal(new[] { "Supporto creato" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnCreaSupporto")));
                string[] righe = File.ReadAllLines(Path.Combine(cartella, "00124" + DateTime.Today.ToString("yy") + ".001"));
                // Each tax row gives its own M50 record, so there are six records in all.
                Assert.Equal(new[] { "M00", "M20", "M21", "M50", "M50", "M99" }, righe.Select(r => r.Substring(0, 3)));
                // articoli 001 e 002 della stessa partita; importi (al centesimo) che sommano il totale di testata e di coda
                Assert.Equal(new[] { "001", "002" }, righe.Skip(3).Take(2).Select(r => r.Substring(111, 3)));
                // The amounts are sorted because the test does not fix the article order. 10.1234
                // is cut to the cent as 1012, and 1012 + 18025 = 19037.
                Assert.Equal(new[] { "000000000001012", "000000000018025" }, righe.Skip(3).Take(2).Select(r => r.Substring(135, 15)).OrderBy(i => i));
                // Header (first record) and trailer (last) both carry the total in cents, 19037.
                Assert.Contains("000000000019037", righe[0]);
                Assert.Contains("000000000019037", righe[5]);
            }
            finally { Program.Global_MdiForm.Close(); }
        }
    }
}
