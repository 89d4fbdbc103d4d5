/*
 * Tests of exports and a payment import that reach outside the program. They check the desktop
 * files, the FTP copy, the database rows and the text files named after external programs that
 * each feature leaves behind. Esporta seeds one enrolled member and logs in as admin. It opens the
 * list-printing form from the menu tree, applies the caller's options, presses Stampa and returns
 * every text collected on the way. Argomenti deletes a program's argument file before the run, so
 * the final read can only see what this run wrote. The pagoPA tests write a three-record flow into
 * a temporary file and call the form's private click handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class EsterniTests
    {
        // Esportazione Albo Generico con invio al sito: il file "Access" sul desktop ha le righe dell'albo
        // (scritte da ConsoleAppExportMDB), il server FTP lo ha ricevuto come ALBO.MDB e la pagina del sito lo ha caricato.
        [Fact]
        public void EsportazioneAlboGenericoArrivaAlSitoPerFtp()
        {
            // Access export options: the format combo gets value "4" and sanctions are left out.
            // The lambda runs inside Esporta after ckPgTutte is ticked and before btnStampa is
            // pressed.
            List<string> testi = Esporta(f =>
            {
                Schede.Campo<CheckBox>(f, "ckAccess").Checked = true;
                Schede.Campo<ComboBox>(f, "cboFormatoAccess").SelectedValue = "4";
                Schede.Campo<CheckBox>(f, "ckSanzioni").Checked = false;
            });

            // Exactly three texts are expected, in order: the transfer question, an FTP status
            // line starting with reply code 226 (completed transfer in the FTP standard) and the
            // success message.
            Assert.Equal(3, testi.Count);
            Assert.Equal("ATTENZIONE, è sicuro di trasferire i dati sul sito MELDEREL ?", testi[0]);
            Assert.StartsWith("Ftp: 226", testi[1]);
            Assert.Equal("Trasferimento eseguito con successo", testi[2]);
            // The file name carries today's short date with slashes turned into underscores, so a
            // dd/MM/yyyy date becomes dd_MM_yyyy. It depends on the current culture, just as the
            // name the program builds does.
            string file = Desktop("ALBO GENERICO_" + DateTime.Today.ToShortDateString().Replace("/", "_") + ".MDB");
            var access = new DataSet();
            // Although the file is named .MDB, it is read with DataSet.ReadXml, so its content
            // must be XML holding the ALBO and TIMESTAMP tables.
            access.ReadXml(file);
            Assert.Contains(access.Tables["ALBO"].Rows.Cast<DataRow>(), r => r["Cognome"].ToString() == "BIANCHI" && r["Numero Iscrizione"].ToString() == "9911");
            // Only the first space-separated word of Operatore is compared, so whatever follows
            // the user name there does not affect the check.
            Assert.Equal("Amministratore", access.Tables["TIMESTAMP"].Rows[0]["Operatore"].ToString().Split(' ')[0]);
            // Credentials, host and path come from the ftpAccount row with SeAttivo not zero. The
            // downloaded ALBO.MDB must equal the desktop file byte for byte.
            using (var ftp = new WebClient { Credentials = new NetworkCredential((string)Db.Valore("SELECT username FROM ftpAccount WHERE SeAttivo <> 0"), (string)Db.Valore("SELECT Password FROM ftpAccount WHERE SeAttivo <> 0")) })
                Assert.Equal(File.ReadAllBytes(file), ftp.DownloadData((string)Db.Valore("SELECT IndirizzoFtp + PathImport FROM ftpAccount WHERE SeAttivo <> 0") + "/ALBO.MDB"));
        }

        // Con il sito DNN804 (impostazioni Test...) l'esportazione avvia il programma di aggiornamento del sito sul file prodotto.
        [Fact]
        public void EsportazioneAlboGenericoDNN804AvviaIlProgrammaDelSito()
        {
            // The argument file is deleted before the export, so a file left by an earlier run
            // cannot pass the final comparison.
            string registro = Argomenti("SiteWebClient");
            List<string> testi = Esporta(f =>
            {
                // prefixTest is set inside the options, just before Stampa. Esporta's finally
                // block resets it to empty, so later tests do not run with it.
                Program.prefixTest = "Test";
                Schede.Campo<CheckBox>(f, "ckAccess").Checked = true;
                Schede.Campo<ComboBox>(f, "cboFormatoAccess").SelectedValue = "4";
                Schede.Campo<CheckBox>(f, "ckSanzioni").Checked = false;
            });

            // On this path the only text expected is the success message: no transfer question and
            // no FTP line.
            Assert.Equal(new[] { "Trasferimento eseguito con successo" }, testi);
            string file = Environment.GetEnvironmentVariable("userprofile") + "\\desktop\\ALBO GENERICODNN804_" + DateTime.Today.ToShortDateString().Replace("/", "_") + ".MDB";
            // The argument file must hold, joined by " | ", the year, today's short date, the two
            // admin values used at login, the current user id, the action name and the full path
            // of the exported file.
            Assert.Equal(string.Join(" | ", DateTime.Today.Year, DateTime.Today.ToShortDateString(), "admin", "admin", Program.idutente, "AggiornaAlbo", file), File.ReadAllText(registro).Trim());
        }

        // L'esportazione CSV degli indirizzi e-mail/PEC, a richiesta, avvia il programma di invio e-mail.
        [Fact]
        public void EsportazioneCsvEmailAvviaSendEmailClient()
        {
            // The argument file is removed first, so the polling below only succeeds on a file
            // written during this run.
            string registro = Argomenti("SendEmailClient");
            List<string> testi = Esporta(f =>
            {
                Schede.Campo<CheckBox>(f, "ckCSV").Checked = true;
                // The CSV option is paired with format value "2". The file checked below is the
                // e-mail/PEC list.
                Schede.Campo<ComboBox>(f, "cboFormatoAccess").SelectedValue = "2";
            });

            // Only the last text is checked: the question about starting the e-mail program must
            // come after any others.
            Assert.Equal("Attivare il programma INVIO EMAIL ?", testi.Last());
            // The argument file can appear after Stampa returns, so it is polled every 100 ms for
            // at most 50 tries, about five seconds, before asserting.
            for (int i = 0; i < 50 && !File.Exists(registro); i++) System.Threading.Thread.Sleep(100);
            Assert.True(File.Exists(registro));
            // The space before the date's underscore is part of the expected file name.
            Assert.Contains("BIANCHI", File.ReadAllText(Desktop("ALBO ELENCO EMAIL_PEC _" + DateTime.Today.ToShortDateString().Replace("/", "_") + ".CSV")));
        }

        // Il flusso pagoPA importato dalla maschera (importo con la virgola, causale "90  " con i blank del tracciato):
        // il pagamento acquisito, registrato in TestapagoPA/DettagliopagoPA, e la contabilizzazione (dopo l'aiuto della
        // maschera) avvia il programma con ente, data e utente.
        [Fact]
        public void FlussoPagoPARegistratoEContabilizzato()
        {
            // The posting program's argument file is cleared before the form runs.
            string registro = Argomenti("ContabilizzapagoPA");
            const string cf = "VRDNNA80A41H501Y";
            // The helper's result is the member's id, used as IdDatiIscritto in the final queries.
            int id = FormsVersamentiTests.Iscritto(990511, cf);
            // A leftover recovery-store row for this tax code would turn the payment into a
            // duplicate, which is the case the next test builds on purpose.
            Db.Valore("DELETE FROM CassettorecuperopagoPA WHERE CodiceFiscale = @p0", cf);
            // Record 51 payload: identifier padded to 18, the year twice, reason "90" padded with
            // blanks to four, then the 16-character tax code. That makes 18+4+4+4+16 = 46
            // characters, padded to 85.
            string id51 = ("TST511".PadRight(18) + DateTime.Today.Year + DateTime.Today.Year + "90  " + cf).PadRight(85);
            string flusso = Path.GetTempFileName();
            // Three fixed-width records: header 14 with today's ddMMyy, 17 blanks, the amount
            // digits, "00" and a "-"; record 51 with the payload; trailer 70. The header's amount
            // is the one later expected as ImportoTotale 250.
            File.WriteAllLines(flusso, new[] {
                " 140000001" + DateTime.Today.ToString("ddMMyy") + new string(' ', 17) + "00000000250" + "00" + "-",
                " 510000001" + id51,
                " 700000001" });
            mdiForm shell;
            // The form is opened by name from the menu, and the shell comes back through the out
            // parameter so it can be closed at the end.
            Form f = StampeTests.Apri("FrmContabilizzazionePagamentipagoPA", out shell);
            f.Controls.Find("pathnamefile", true).Single().Text = flusso;
            ((ComboBox)f.Controls.Find("cboformapagamento", true).Single()).SelectedValue = "BPS";
            // clic invokes a private handler by name, with the form as sender and empty event
            // args. The responder returns Yes for every prompt, and clic returns the texts shown
            // meanwhile. A renamed handler makes GetMethod return null, and Invoke then throws.
            Func<string, List<string>> clic = gestore => Messaggi.Durante(() => f.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }), t => DialogResult.Yes);

            // The steps run in this order, with the shell's help button clicked between creation
            // and posting. Every text goes into one list.
            List<string> testi = clic("btnElabora_Click");
            testi.AddRange(clic("btnCreazione_Click"));
            // helpToolStripButton is a non-public field of mdiForm. It is read by reflection and
            // clicked with PerformClick, and its texts are collected without a responder.
            testi.AddRange(Messaggi.Durante(() => ((ToolStripButton)typeof(mdiForm).GetField("helpToolStripButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shell)).PerformClick()));
            testi.AddRange(clic("btnContabilizzazione_Click"));
            shell.Close();

            // Across all four steps exactly one text is expected: the registration confirmation.
            Assert.Equal(new[] { "Conferma la registrazione dei pagamenti e il salvataggio dei pagamenti scartati nel cassetto di recupero?" }, testi);
            // Both sides are trimmed, so the 85-character padding of the payload does not affect
            // the comparison.
            Assert.Equal(id51.Trim(), Convert.ToString(Db.Valore("SELECT IdDisposizione FROM TestapagoPA WHERE ImportoTotale = 250 AND IdDatiIscritto = @p0", id)).Trim());
            // The detail row is joined to its header on type, year and number. It must carry the
            // full 250 under reason "90".
            Assert.Equal(250m, Convert.ToDecimal(Db.Valore("SELECT D.Importo FROM TestapagoPA T INNER JOIN DettagliopagoPA D ON D.TipopagoPA = T.TipopagoPA AND D.AnnopagoPA = T.AnnopagoPA AND D.NumeropagoPA = T.NumeropagoPA WHERE T.IdDatiIscritto = @p0 AND D.IdCodiceCausali = '90'", id)));
            // The posting program's arguments must be 1, today's short date and the user id,
            // joined by " | ".
            Assert.Equal("1 | " + DateTime.Today.ToShortDateString() + " | " + Program.idutente, File.ReadAllText(registro).Trim());
        }

        // A payment of the pagoPA file with a year that is not a number, already kept in the recovery store: the
        // import ends, the payment listed among the duplicates.
        [Fact]
        public void UnPagamentoGiaNelCassettoConLAnnoNonNumericoFraIDuplicati()
        {
            const string cf = "VRDNNA80A41H501Y";
            // The year slot holds "AB12" instead of digits. The payload keeps the same
            // 46-character layout before padding to 85.
            string id51 = ("TST512".PadRight(18) + "AB12" + DateTime.Today.Year + "90  " + cf).PadRight(85);
            Db.Valore("DELETE FROM CassettorecuperopagoPA WHERE CodiceFiscale = @p0", cf);
            // The recovery store is given a row with AnnoEmissione 0 and the first 50 characters
            // of the payload. The import must then list the payment as a duplicate despite the
            // non-numeric year.
            Db.Valore("INSERT INTO CassettorecuperopagoPA (AnnoEmissione, CodiceFiscale, IdDisposizione) VALUES (0, @p0, @p1)", cf, id51.Substring(0, 50));
            string flusso = Path.GetTempFileName();
            File.WriteAllLines(flusso, new[] {
                " 140000001" + DateTime.Today.ToString("ddMMyy") + new string(' ', 17) + "00000000250" + "00" + "-",
                " 510000001" + id51,
                " 700000001" });
            mdiForm shell;
            Form f = StampeTests.Apri("FrmContabilizzazionePagamentipagoPA", out shell);
            f.Controls.Find("pathnamefile", true).Single().Text = flusso;
            // Only the read step runs. Every prompt would be answered Yes, yet none is expected.
            List<string> testi = Messaggi.Durante(() => f.GetType().GetMethod("btnElabora_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }), t => DialogResult.Yes);
            // The count is read before the shell closes, because closing an MDI parent also closes
            // its child form and grid.
            int duplicati = ((DataGridView)f.Controls.Find("dataGriddettagliDuplicati", true).Single()).Rows.Count;
            shell.Close();

            Assert.Empty(testi);
            // No text and one duplicate row: the import ends quietly with the payment set aside.
            Assert.Equal(1, duplicati);
        }

        /// <summary>
        /// Exports are looked for in the desktop folder under the path in the userprofile
        /// environment variable.
        /// </summary>
        static string Desktop(string nome)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop", nome);
        }

        /// <summary>
        /// Returns the argument-file path for the named program in the current directory.
        /// File.Delete does not throw when the file is absent, so a first run works too.
        /// </summary>
        static string Argomenti(string programma)
        {
            string registro = Path.Combine(Directory.GetCurrentDirectory(), programma + ".argomenti.txt");
            File.Delete(registro);
            return registro;
        }

        /// <summary>Un iscritto all'albo (BIANCHI MARIO, 9911); apre la maschera dall'albero, sceglie tutte le posizioni,
        /// imposta le opzioni e preme Stampa rispondendo Sì; restituisce i messaggi.</summary>
        static List<string> Esporta(Action<Form> opzioni)
        {
            const string cf = "BNCMRA75A01H501X";
            // Rows are removed child-first (positions, member data, then person), so every run
            // starts from the same member 9911.
            Db.Valore("DELETE FROM VarGiuriIscritto WHERE Matricola = 9911");
            Db.Valore("DELETE FROM DatiIscritto WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0)", cf);
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('BIANCHI', 'MARIO', 1, @p0, 'M', '1975-01-01')", cf);
            // MAX(IdAnagrafica) picks a single person even if several rows share the tax code.
            Db.Valore("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT MAX(IdAnagrafica), 9911, 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataDelibera) SELECT IdDatiIscritto, '2000-01-10', 'IX', 9911, '2000-01-10' FROM DatiIscritto WHERE Matricola = 9911");
            // Clearing the shell reference ensures the shell read after login belongs to this
            // login, not to an earlier test.
            Program.Global_MdiForm = null;
            List<string> testi;
            // Login texts start the list; every later text is appended to it and returned.
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            // The menu node is searched by name in the whole tree. Single throws if it is missing
            // or repeated.
            TreeNode nodo = ((TreeView)shell.Controls["treeViewMenu"]).Nodes.Find("FrmStampaListeRegistri", true).Single();
            testi.AddRange(Messaggi.Durante(() => shell.apriNodo(nodo)));
            Form f = shell.MdiChildren.Single(m => m.Name == "FrmStampaListeRegistri");
            // The finally block resets prefixTest and closes the shell even when a step or the
            // options throw, so neither carries over to the next test.
            try
            {
                testi.AddRange(Maschere.Rispondi(() =>
                {
                    // All positions are ticked first, then the caller's options are applied, and
                    // only then is Stampa pressed.
                    Schede.Campo<CheckBox>(f, "ckPgTutte").Checked = true;
                    opzioni(f);
                    Schede.Campo<Button>(f, "btnStampa").PerformClick();
                }));
            }
            finally
            {
                Program.prefixTest = "";
                shell.Close();
            }
            return testi;
        }
    }
}
