/*
 * Runs the protocol-numbering and mailing jobs of several print forms end to end and checks what
 * the service leaves behind. Each test seeds members or trainees with Iscritto or direct SQL,
 * opens a form and sets its controls. It then starts the job inside Esegui, whose timer answers
 * message boxes and the protocol parameters dialog while the job waits on them. Results are read
 * from the files the service writes: .eml messages in outbox, numbered documents under archivio,
 * and the lines of protocolli.txt. The constructor and Dispose share the saved configuration
 * system and the admin's mail accounts, and iscritti tells Dispose which members to remove.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataEntityThier;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>
    /// The protocol and e-mail jobs of the print forms, opened from the shell's tree and run through their own
    /// handlers against the services stand-in (numbers in run/protocolli.txt, documents in run/archivio, mail in run/outbox).
    /// </summary>
    public class ProtocolloTests : IDisposable
    {
        // as in ServiziTests: the first SOAP proxy of a test host swaps ConfigurationManager's system
        readonly object sistema = ServiziTests.SistemaConfigurazione?.GetValue(null);
        /// <summary>
        /// UserId of the account whose four SMTP columns the constructor fills and Dispose blanks;
        /// the PEC assertions expect its PEC user name as the From address.
        /// </summary>
        const string Admin = "3f6b9c10-0000-4d2a-8e11-000000000001";

        // the user's mail and PEC accounts, as FrmUtenti stores them, for the length of a test
        public ProtocolloTests()
        {
            // the swap happens once per process: done here and undone, so the forms read this assembly's settings
            new DataEntityThier.EmailDRARARIX2(ConfigurationManager.AppSettings["ServerServiziWCF"]);
            // The field initializer ran before this body, so sistema holds the system from before
            // the proxy was built; restoring it here undoes the swap at once. When
            // SistemaConfigurazione is null, both the read and the restore are skipped.
            ServiziTests.SistemaConfigurazione?.SetValue(null, sistema);
            // Both accounts get user names and passwords so e-mail and PEC sends can authenticate;
            // Dispose sets the four columns to empty strings, not to whatever they held before.
            Db.Valore("UPDATE Utenti SET SmtpUserNameEmail = 'admin@localhost', SmtpPasswordEmail = 'segreta', SmtpUserNamePEC = 'admin.pec@localhost', SmtpPasswordPEC = 'segreta' WHERE UserId = @p0", Admin);
        }

        /// <summary>
        /// Matricole created by Iscritto during this test, added before any insert so Dispose
        /// removes them even if seeding throws midway.
        /// </summary>
        readonly List<int> iscritti = new List<int>();

        /// <summary>
        /// Deletes a member by matricola, children before parents: the variations pointing at its
        /// DatiIscritto rows, then those rows, then the contacts and person of its anagrafica.
        /// </summary>
        static void Togli(int matricola)
        {
            // Read before DatiIscritto is deleted, since afterwards the query would find nothing;
            // when several rows share the matricola, only the person with the highest IdAnagrafica
            // is removed.
            object ana = Db.Valore("SELECT MAX(IdAnagrafica) FROM DatiIscritto WHERE Matricola = @p0", matricola);
            Db.Valore("DELETE FROM VarGiuriIscritto WHERE IdDatiIscritto IN (SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = @p0)", matricola);
            Db.Valore("DELETE FROM DatiIscritto WHERE Matricola = @p0", matricola);
            // MAX over no rows gives DBNull, e.g. when Togli runs for a matricola never seeded or
            // already removed, so calling it twice does nothing the second time.
            if (ana is DBNull) return;
            Db.Valore("DELETE FROM Contatti WHERE IdAnagraficaCnt = @p0", ana);
            Db.Valore("DELETE FROM AnagraficaPersona WHERE IdAnagrafica = @p0", ana);
        }

        /// <summary>
        /// Runs after every test in the class, pass or fail, since xUnit builds a fresh instance
        /// per test.
        /// </summary>
        public void Dispose()
        {
            // Removes members first, while the database connection and configuration are still as
            // the tests used them.
            iscritti.ForEach(Togli);
            // Puts back the configuration system in case a test's proxy swapped it again. This
            // does not undo Registro, which edits the settings inside the object, so tests that
            // call it reset the setting in their own finally.
            ServiziTests.SistemaConfigurazione?.SetValue(null, sistema);
            // Closes the main MDI form if a test opened one; the null check lets tests that never
            // opened it pass through.
            Program.Global_MdiForm?.Close();
            // Blanked after the forms are closed, so no running job can still be sending with
            // these credentials.
            Db.Valore("UPDATE Utenti SET SmtpUserNameEmail = '', SmtpPasswordEmail = '', SmtpUserNamePEC = '', SmtpPasswordPEC = '' WHERE UserId = @p0", Admin);
        }

        /// <summary>The messages of the outbox whose text holds the given words.</summary>
        static List<string> Posta(string testo)
        {
            // Reads every message in the outbox, including those of earlier runs and other tests,
            // so callers narrow the result further with a subject that carries
            // DataTierTests.Sigla.
            return Directory.GetFiles(ServiziTests.Run("outbox"), "*.eml").Select(File.ReadAllText).Where(t => t.Contains(testo)).ToList();
        }

        /// <summary>A member (AnagraficaPersona, DatiIscritto IX, its variation and contacts), made afresh.</summary>
        void Iscritto(int matricola, string cognome, string email, string pec = "", string posizione = "IX")
        {
            // Builds a 16-character fiscal code from the surname padded with X and cut to six
            // letters, a fixed middle and the matricola's last digit: 9941 BLUPROT gives
            // BLUPRO80A01H5011, the file name the folder tests use.
            string cf = cognome.PadRight(6, 'X').Substring(0, 6) + "80A01H501" + (matricola % 10);
            // Clears leftovers of an earlier run that stopped before Dispose.
            Togli(matricola);
            iscritti.Add(matricola);
            // A person with this code may remain without any DatiIscritto row, which Togli cannot
            // reach, so it is deleted by code.
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES (@p0, 'MARIO', 1, @p1, 'M', '1980-01-01')", cognome, cf);
            // After the delete above, MAX picks the row just inserted.
            int ana = Convert.ToInt32(Db.Valore("SELECT MAX(IdAnagrafica) FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf));
            Db.Valore("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) VALUES (@p0, @p1, @p2)", ana, matricola, posizione);
            // One variation per DatiIscritto row, copying the position; IdMotivoVariazione is 2
            // only for position CA and NULL otherwise.
            Db.Valore("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera, IdMotivoVariazione) " +
                      "SELECT IdDatiIscritto, '2010-02-03', @p1, @p0, '2010-01-10', '2010-02-03', 4, @p2 FROM DatiIscritto WHERE Matricola = @p0", matricola, posizione, posizione == "CA" ? (object)2 : DBNull.Value);
            // Missing addresses are stored as empty strings, not NULL, which is how the letters
            // test seeds a member with no e-mail.
            Db.Valore("INSERT INTO Contatti (IdAnagraficaCnt, Email, Pec, NumeroMobile) VALUES (@p0, @p1, @p2, '')", ana, email, pec);
        }

        /// <summary>Runs the action answering the program as the user does: the protocol parameters dialog filled
        /// by compila and confirmed, Yes to the questions but No to saving the PDFs locally, the closing lists read
        /// and closed. Returns the texts shown.</summary>
        static List<string> Esegui(Action azione, Action<Form> compila)
        {
            // Collected in the order the timer finds them; the tests look up texts by content, not
            // by position.
            var testi = new List<string>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, so it
            // keeps running while azione is blocked inside a modal dialog's ShowDialog loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Copied to a list because closing a form changes Application.OpenForms during the
                // loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible) continue;
                    // Message boxes are matched by type name, covering any implementation whose
                    // form class name holds MessageBox.
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        // The text is read from the private field msgbox_text when the type has
                        // one; otherwise the form's caption is used.
                        var campo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        string testo = campo == null ? f.Text : (string)campo.GetValue(f);
                        testi.Add(testo);
                        // Only the question about saving to a local path gets No, so no PDF is
                        // written to disk; every other question gets Yes.
                        f.DialogResult = testo.Contains("percorso locale") ? DialogResult.No : DialogResult.Yes;
                        f.Close();
                        // One form per tick: the next tick sees the list as it is after this form
                        // closes.
                        return;
                    }
                    // Tag marks a dialog already handled, so a dialog still open on later ticks is
                    // not filled and confirmed a second time.
                    if (f.GetType().Name.StartsWith("FrmProtocollazioneAutomatica") && f.Tag == null)
                    {
                        f.Tag = "compilata";
                        try
                        {
                            compila(f);
                            // Calls the private confirm handler directly, with a null sender, as
                            // the button's click would.
                            f.GetType().GetMethod("btnConfermaParamProt_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                        }
                        catch (Exception ex)
                        {
                            // A failure is stored as the dialog type name plus the exception text,
                            // so the test's later asserts show it among the texts.
                            testi.Add(f.GetType().Name + ": " + ex);
                            // BeginInvoke defers the close until this tick's handler has returned.
                            f.BeginInvoke(new Action(f.Close));
                        }
                        return;
                    }
                    // Plain Form instances shown modally are the closing lists; their caption and
                    // the texts of all child controls, joined by spaces, become one entry such as
                    // one holding Matricola:9913.
                    if (f.Modal && f.GetType() == typeof(Form))
                    {
                        testi.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // The timer is stopped and disposed in finally, so a throwing action cannot leave it
            // answering dialogs in later tests.
            try { azione(); } finally { timer.Stop(); timer.Dispose(); }
            return testi;
        }

        /// <summary>The protocol number given in the X-Protocollo line the service writes into a message.</summary>
        static int Numero(string messaggio)
        {
            // Splits on the header prefix for the current year's outgoing register, takes the text
            // after its first occurrence and cuts it at a space or newline. A trailing carriage
            // return, as in 42 followed by \r, still parses as 42 because int.Parse allows
            // trailing white space. A message without the header throws IndexOutOfRangeException.
            return int.Parse(messaggio.Split(new[] { "X-Protocollo: " + DateTime.Now.Year + "/uscita/" }, StringSplitOptions.None)[1].Split(' ', '\n')[0]);
        }

        /// <summary>The one document archived under a number of the current register.</summary>
        static string Archiviato(int numero)
        {
            // Always looks in register 2; Single throws unless the number's folder holds exactly
            // one file.
            return Directory.GetFiles(Path.Combine(ServiziTests.Run("archivio"), "2", DateTime.Now.Year.ToString(), "uscita", numero.ToString())).Single();
        }

        /// <summary>The number under which a register last archived a document holding the given text, checked to be
        /// archived since dal and completed in the register.</summary>
        static int Protocollato(string registro, string testo, DateTime dal)
        {
            // Searches every number folder of the register's current-year outgoing tree, keeps
            // files whose text contains testo and takes the newest by write time.
            string documento = Directory.GetFiles(Path.Combine(ServiziTests.Run("archivio"), registro, DateTime.Now.Year.ToString(), "uscita"), "*", SearchOption.AllDirectories)
                .Where(d => File.ReadAllText(d).Contains(testo)).OrderByDescending(File.GetLastWriteTime).First();
            // Rejects a document of an earlier run with the same text; the tests pass a start time
            // one second before seeding.
            Assert.True(File.GetLastWriteTime(documento) >= dal);
            // The containing folder's name is the protocol number, e.g. .../uscita/57/file gives
            // 57.
            int numero = int.Parse(Path.GetFileName(Path.GetDirectoryName(documento)));
            // Needs the line register;year;uscita;number;C; in protocolli.txt. Prefixing a newline
            // to both strings makes the first line match and anchors the register at a line start,
            // so register 2 cannot match a line starting with 12.
            Assert.Contains("\n" + registro + ";" + DateTime.Now.Year + ";uscita;" + numero + ";C;", "\n" + File.ReadAllText(ServiziTests.Run("protocolli.txt")));
            return numero;
        }

        /// <summary>The protocol register the setting SetVerDraraRix chooses, changed in the configuration the running
        /// program has read (Mono reads it once and does not refresh it).</summary>
        static void Registro(string versione)
        {
            // The configuration system object shared with the running program, the same one the
            // constructor saves and restores.
            object sistema = ServiziTests.SistemaConfigurazione.GetValue(null);
            // The private cfg field holds the Configuration already loaded, so changing it reaches
            // code that reads the setting later.
            var letta = (Configuration)sistema.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sistema);
            // The change stays in that shared object for all later tests until it is set back,
            // which is why callers reset it to DRARARIX2 in finally.
            letta.AppSettings.Settings["SetVerDraraRix"].Value = versione;
        }

        /// <summary>The old register's parameters: its sector, then its topic, subject, transmission and message, as the user picks them.</summary>
        static void ParametriRegistroPrecedente(Form dlg, string settore, string argomento, string oggetto, string trasmissione, string oggettoEmail)
        {
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, which fires
            // only on a user's pick, so the handler is invoked by hand on the next line before the
            // dependent combos are set.
            Schede.Campo<ComboBox>(dlg, "cboCategorie").SelectedValue = settore;
            dlg.GetType().GetMethod("cboCategorie_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
            Schede.Campo<ComboBox>(dlg, "cboArgomenti1").SelectedValue = argomento;
            Schede.Campo<ComboBox>(dlg, "cboOggetti").SelectedValue = oggetto;
            Parametri(dlg, trasmissione, oggettoEmail);
        }

        /// <summary>
        /// Shared by both registers: the transmission code (EM or PEC in these tests), the subject
        /// that later identifies the messages, and a fixed message text.
        /// </summary>
        static void Parametri(Form dlg, string trasmissione, string oggetto)
        {
            Schede.Campo<ComboBox>(dlg, "cboTrasmissione").SelectedValue = trasmissione;
            Schede.Campo<Control>(dlg, "txtOggetto").Text = oggetto;
            Schede.Campo<Control>(dlg, "txtMessaggio").Text = "Si comunica quanto in oggetto.";
        }

        /// <summary>
        /// Four members in one run: two valid e-mails, one with no address and one whose address
        /// has no @.
        /// </summary>
        [Fact]
        public void ComunicazioneRitiroTesseraProtocollataESpeditaAgliIscritti()
        {
            Iscritto(9911, "ROSSIPROT", "rossi.prot@localhost");
            Iscritto(9912, "BIANCHIPROT", "bianchi.prot@localhost");
            Iscritto(9913, "VERDIPROT", "");
            Iscritto(9914, "NEROPROT", "nero-senza-chiocciola");
            // Opened before Esegui starts, so no dialog can appear before the timer is running.
            Form f = StampeTests.Apri("FrmStampaListeRegistri", out _);
            string oggetto = "Ritiro tessera " + DataTierTests.Sigla;
            List<string> testi = Esegui(() =>
            {
                // Model 1001 for every legal position, matricole 9911 to 9914.
                LettereAgliIscritti(f, "1001", null, 9911, 9914);
                Schede.Campo<Button>(f, "btnStampa").PerformClick();
            }, dlg => Parametri(dlg, "EM", oggetto));

            // one number each, following on, in the message of each member; the member without address is listed, the
            // number of the message that could not go is annulled
            Assert.Contains("Elaborazione terminata con errori.", testi);
            // The member without an address shows up only in the closing list, as its matricola.
            Assert.Contains(testi, t => t.Contains("Matricola:9913"));
            Assert.Contains(testi, t => t.Contains("Indirizzo:nero-senza-chiocciola Impossibile inviare il messaggio di posta"));
            string rossi = Posta("To: rossi.prot@localhost").Single(t => t.Contains(oggetto));
            string bianchi = Posta("To: bianchi.prot@localhost").Single(t => t.Contains(oggetto));
            // Parsed from the two messages that did go out; the member without an address has none
            // to parse.
            int nBianchi = Numero(bianchi), nRossi = Numero(rossi);
            // The number is printed padded to seven digits, e.g. 42 becomes 0000042.
            Assert.Contains("Prot. Uscita N. " + nRossi.ToString().PadLeft(7, '0'), rossi);
            // The run numbers Bianchi, then the failed message, then Rossi, e.g. 40, 41 and 42;
            // Rossi's number is therefore two above Bianchi's.
            Assert.Equal(nBianchi + 2, nRossi);
            // The number between them, 41 in that example, is marked A in the register, the state
            // the comment above calls annulled.
            Assert.Contains("\n2;" + DateTime.Now.Year + ";uscita;" + (nBianchi + 1) + ";A;", "\n" + File.ReadAllText(ServiziTests.Run("protocolli.txt")));
            Assert.Contains("matricola 9911", rossi);
        }

        /// <summary>Letters of a model to the members from da to a with protocol numbers, as the user asks for them:
        /// only the given legal position ticked (as a double click on its row does), or all of them.</summary>
        static void LettereAgliIscritti(Form f, string modello, string posizione, int da, int a)
        {
            // Register lists with letters, of the chosen model, over a matricola range.
            Schede.Campo<RadioButton>(f, "rdAlbo").Checked = true;
            Schede.Campo<CheckBox>(f, "ckLettere").Checked = true;
            Schede.Campo<ComboBox>(f, "cboModelli").SelectedValue = modello;
            // All positions are ticked when none is given; otherwise only the rows chosen below.
            Schede.Campo<CheckBox>(f, "ckPgTutte").Checked = posizione == null;
            if (posizione != null)
            {
                foreach (DataRow r in ((DataTable)Schede.Campo<DataGridView>(f, "dataGridPg").DataSource).Rows)
                    r["Selezionato"] = r["TipoPosizioneGiuridica"].ToString().Trim() == posizione;
                // The text box is filled in the same format the double click writes, e.g. (CA)
                // followed by a space.
                Schede.Campo<TextBox>(f, "posizioniSelezionate").Text = "(" + posizione + ") ";
            }
            Schede.Campo<MaskedTextBox>(f, "matricolada").Text = da.ToString();
            Schede.Campo<MaskedTextBox>(f, "matricolaa").Text = a.ToString();
            // Sheet numbering starts at 1; the sheets test checks the letters take 1 and 2 from
            // here.
            Schede.Campo<MaskedTextBox>(f, "foglioda").Text = "1";
        }

        /// <summary>
        /// One run per register setting: DRARARIX2 selects register 2, DraraRix1 register 1.
        /// </summary>
        [Theory]
        [InlineData("DRARARIX2", "2")]
        [InlineData("DraraRix1", "1")]
        public void RichiestaChiusuraPecProtocollataArchiviataESpeditaAllEnte(string versione, string registro)
        {
            DateTime inizio = DateTime.Now.AddSeconds(-1);
            // Position CA members with only a PEC address and no e-mail.
            Iscritto(9921, "NERIPROT", "", "neri@geopec.it", "CA");
            Iscritto(9922, "GIALLIPROT", "", "gialli@geopec.it", "CA");
            Form f = StampeTests.Apri("FrmStampaListeRegistri", out _);
            string oggetto = "Chiusura PEC " + versione + " " + DataTierTests.Sigla;
            try
            {
                List<string> testi = Esegui(() =>
                {
                    LettereAgliIscritti(f, "14", "CA", 9921, 9922);
                    // Set inside the action, just before printing, so the form reads the chosen
                    // register when the job starts.
                    Registro(versione);
                    Schede.Campo<Button>(f, "btnStampa").PerformClick();
                }, dlg =>
                {
                    if (registro == "2") Parametri(dlg, "PEC", oggetto);
                    else ParametriRegistroPrecedente(dlg, "01", "002", "1", "PEC", oggetto);
                    // Each register lists the external bodies under its own key format, 101 for
                    // register 2 and ENT;1 for register 1.
                    Schede.Campo<ComboBox>(dlg, "cboEnteEsterno").SelectedValue = registro == "2" ? "101" : "ENT;1";
                });

                // each letter: its own number, following on, completed in the register, archived there and sent to the body chosen
                Assert.Contains("Elaborazione terminata con successo.", testi);
                List<string> posta = Posta("Subject: " + oggetto);
                // Exactly two messages carry the subject, both to the chosen body and none to the
                // members.
                Assert.Equal(2, posta.Count);
                Assert.All(posta, m => Assert.Contains("To: consiglio@localhost", m));
                Assert.Contains(posta, m => m.Contains("/9921 NERIPROT MARIO.pdf"));
                Assert.Contains(posta, m => m.Contains("/9922 GIALLIPROT MARIO.pdf"));
                // Adjacent numbers in either order, hence the absolute difference; each
                // Protocollato call also checks its document is new and marked C.
                Assert.Equal(1, Math.Abs(Protocollato(registro, "Matricola: 9921", inizio) - Protocollato(registro, "Matricola: 9922", inizio)));
            }
            finally
            {
                // Reset even when an assertion fails, because the change would otherwise carry
                // into later tests.
                Registro("DRARARIX2");
            }
        }

        // the letters of a run take the sheets on from the one asked for: 1 and 2
        [Fact]
        public void LeLettereProtocollatePrendonoIFogliDalPrimoChiesto()
        {
            // The run archives two letters in register 2; their header lines must show consecutive
            // sheet numbers.
            DateTime inizio = DateTime.Now.AddSeconds(-1);
            Iscritto(9923, "ROSSIFOGLIO", "", "rossi.foglio@geopec.it", "CA");
            Iscritto(9924, "VERDIFOGLIO", "", "verdi.foglio@geopec.it", "CA");
            Form f = StampeTests.Apri("FrmStampaListeRegistri", out _);
            List<string> testi = Esegui(() =>
            {
                LettereAgliIscritti(f, "14", "CA", 9923, 9924);
                Schede.Campo<Button>(f, "btnStampa").PerformClick();
            }, dlg =>
            {
                Parametri(dlg, "PEC", "Fogli " + DataTierTests.Sigla);
                Schede.Campo<ComboBox>(dlg, "cboEnteEsterno").SelectedValue = "101";
            });

            Assert.Contains("Elaborazione terminata con successo.", testi);
            // For a matricola: its newest archived document, then the one line starting with Prot.
            // n. (Single throws if there is none or more than one).
            Func<int, string> intestazione = m => File.ReadAllLines(Archiviato(Protocollato("2", "Matricola: " + m, inizio))).Single(r => r.StartsWith("Prot. n."));
            Assert.EndsWith(" - foglio 1", intestazione(9923));
            Assert.EndsWith(" - foglio 2", intestazione(9924));
        }

        [Fact]
        public void ProtocollaturaDocumentiDellaCartellaSpeditiPerEmailConIlLog()
        {
            Iscritto(9941, "BLUPROT", "blu.prot@localhost");
            Iscritto(9942, "CELESTEPROT", "celeste.prot@localhost");
            // A per-run temp folder, so parallel or earlier runs do not mix files.
            string cartella = Path.Combine(Path.GetTempPath(), "protocollatura" + DataTierTests.Sigla);
            Directory.CreateDirectory(cartella);
            // File names are the fiscal codes Iscritto builds for 9941 and 9942.
            File.WriteAllText(Path.Combine(cartella, "BLUPRO80A01H5011.pdf"), "documento di BLU");
            File.WriteAllText(Path.Combine(cartella, "CELEST80A01H5012.pdf"), "documento di CELESTE");
            // A code of no seeded member, so analysis has to discard it.
            File.WriteAllText(Path.Combine(cartella, "SCNSCN80A01H501X.pdf"), "documento di nessuno");
            Form f = StampeTests.Apri("FrmProtocollaturaDocumentiDRARARIX2", out _);
            string oggetto = "Documento " + DataTierTests.Sigla;
            List<string> testi = Esegui(() =>
            {
                Schede.Campo<TextBox>(f, "pathnamefile").Text = cartella;
                Schede.Campo<RadioButton>(f, "seAlbo").Checked = true;
                Schede.Campo<RadioButton>(f, "seEmail").Checked = true;
                // Analysis runs first and moves unmatched files aside before processing.
                Schede.Campo<Button>(f, "btnAnalizzaDocumenti").PerformClick();
                // Unchecked after analysis and before processing, so the messages go to the
                // members themselves.
                Schede.Campo<CheckBox>(f, "ckTestInvio").Checked = false;
                Schede.Campo<Button>(f, "btnElaboraProtocolliSpedizioni").PerformClick();
            }, dlg => Parametri(dlg, "EM", oggetto));

            // the analysis sets aside the document of nobody; each member's document is registered under its own
            // number, archived and mailed to the member, and the log says so
            Assert.Contains(testi, t => t.Contains("SCNSCN80A01H501X.pdf Impossibile reperire i dati anagrafici o la matricola per la protocollazione, documento scartato"));
            // The discarded file is moved into a SCARTATI subfolder of the input folder.
            Assert.True(File.Exists(Path.Combine(cartella, "SCARTATI", "SCNSCN80A01H501X.pdf")));
            Assert.Contains("Elaborazione terminata, nella cartella LOG sono presenti i file di log con i risultati dell'elaborazione", testi);
            // Single: the run writes exactly one log file into the LOG subfolder.
            string log = File.ReadAllText(Directory.GetFiles(Path.Combine(cartella, "LOG")).Single());
            string blu = Posta("To: blu.prot@localhost").Single(t => t.Contains(oggetto)), celeste = Posta("To: celeste.prot@localhost").Single(t => t.Contains(oggetto));
            // The two documents take adjacent numbers in either order.
            Assert.Equal(1, Math.Abs(Numero(blu) - Numero(celeste)));
            Assert.Contains("BLUPRO80A01H5011.pdf - Protocollatura ed eventuale spedizione eseguita con successo, numero di protocollo assegnato: " + Numero(blu), log);
            Assert.Contains("Prot. Uscita N. " + Numero(blu).ToString().PadLeft(7, '0'), blu);
            // The archived copy keeps the document's content unchanged.
            Assert.Equal("documento di CELESTE", File.ReadAllText(Archiviato(Numero(celeste))));
            // Removed at the end so the next run starts without this folder.
            Directory.Delete(cartella, true);
        }

        [Fact]
        public void ProtocollaturaDocumentiConIlProprioAllegatoAncheSeLaCartellaHaAltriFile()
        {
            Iscritto(9943, "ROSAPROT", "rosa.prot@localhost");
            // singoli is a sibling path made by appending to the folder name, not a subfolder, so
            // analysis of cartella cannot see the attachments.
            string cartella = Path.Combine(Path.GetTempPath(), "protocollatura" + DataTierTests.Sigla + "r"), singoli = cartella + "singoli";
            Directory.CreateDirectory(cartella);
            Directory.CreateDirectory(singoli);
            File.WriteAllText(Path.Combine(cartella, "ROSAPR80A01H5013.pdf"), "documento di ROSA");
            // The attachment is named after the member's fiscal code plus a suffix, next to an
            // unrelated file that must not be picked.
            File.WriteAllText(Path.Combine(singoli, "ROSAPR80A01H5013_delega.pdf"), "delega di ROSA");
            File.WriteAllText(Path.Combine(singoli, "note.txt"), "appunti");
            Form f = StampeTests.Apri("FrmProtocollaturaDocumentiDRARARIX2", out _);
            string oggetto = "Documento con allegato " + DataTierTests.Sigla;
            Esegui(() =>
            {
                Schede.Campo<TextBox>(f, "pathnamefile").Text = cartella;
                Schede.Campo<TextBox>(f, "pathAllegatiSingoli").Text = singoli;
                Schede.Campo<RadioButton>(f, "seAlbo").Checked = true;
                Schede.Campo<RadioButton>(f, "seEmail").Checked = true;
                Schede.Campo<Button>(f, "btnAnalizzaDocumenti").PerformClick();
                Schede.Campo<CheckBox>(f, "ckTestInvio").Checked = false;
                Schede.Campo<Button>(f, "btnElaboraProtocolliSpedizioni").PerformClick();
            }, dlg => Parametri(dlg, "EM", oggetto));

            // the member's own attachment goes with the document, whatever else lies in its folder
            string rosa = Posta("To: rosa.prot@localhost").Single(t => t.Contains(oggetto));
            // The message names the attachment file.
            Assert.Contains("ROSAPR80A01H5013_delega.pdf", rosa);
            // Both folders are deleted, since neither is inside the other.
            Directory.Delete(cartella, true);
            Directory.Delete(singoli, true);
        }

        [Fact]
        public void RichiestaCurriculumProtocollataEInviataAlProfessionistaEAlPraticante()
        {
            DateTime inizio = DateTime.Now.AddSeconds(-1);
            // a trainee whose practice ended without curriculum, practising with a member who has a PEC
            Iscritto(9951, "TUTORPROT", "", "tutor.pec@localhost");
            // A fixed fiscal code for the trainee, deleted first in case an earlier run left it.
            const string cf = "GRGPRT90A01H501K";
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('GRIGIOPROT', 'LUCA', 1, @p0, 'M', '1990-01-01')", cf);
            object ana = Db.Valore("SELECT MAX(IdAnagrafica) FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO Contatti (IdAnagraficaCnt, Email, Pec, NumeroMobile) VALUES (@p0, 'grigio@localhost', '', '')", ana);
            // Trainee with matricola 8851; the form's range below selects exactly this one.
            Db.Valore("INSERT INTO DatiPraticante (IdAnagrafica, Matricola, TipoPosizioneGiuridica, DataInizioTirocinio, DataFineTirocinio, EsitoTirocinio) VALUES (@p0, 8851, 'IP', '2020-01-10', '2021-07-10', 'N')", ana);
            object prat = Db.Valore("SELECT IdDatiPraticante FROM DatiPraticante WHERE IdAnagrafica = @p0", ana);
            // Links the trainee to the tutor through the tutor's DatiIscritto row, found by
            // matricola 9951, as an active practice.
            Db.Valore("INSERT INTO LinkPraticanteProf (IdDatiIscritto, IdDatiPraticante, DataInizioPrat, SePratAttivo) SELECT IdDatiIscritto, @p0, '2020-01-10', 'S' FROM DatiIscritto WHERE Matricola = 9951", prat);
            // The trainee rows are not tracked in iscritti, so they are removed here; the tutor is
            // removed by Dispose.
            try
            {
                Form f = StampeTests.Apri("FrmStampaScadenzarioPraticanti", out _);
                string oggetto = "Curriculum " + DataTierTests.Sigla;
                List<string> testi = Esegui(() =>
                {
                    Schede.Campo<CheckBox>(f, "ckControlloCurriculum").Checked = true;
                    Schede.Campo<CheckBox>(f, "ckRichiesta").Checked = true;
                    Schede.Campo<CheckBox>(f, "ckProtocollazioneAutomatica").Checked = true;
                    Schede.Campo<MaskedTextBox>(f, "dataProvv").Text = "01/01/2020";
                    Schede.Campo<MaskedTextBox>(f, "matricolada").Text = "8851";
                    Schede.Campo<MaskedTextBox>(f, "matricolaa").Text = "8851";
                    Schede.Campo<Button>(f, "btnStampa").PerformClick();
                }, dlg => Parametri(dlg, "PEC", oggetto));

                // one number for the letter, archived, the letter by PEC to the professional and by e-mail to the trainee
                Assert.Contains("Elaborazione terminata con successo.", testi);
                string pec = Posta("To: tutor.pec@localhost").Single(t => t.Contains(oggetto));
                // The PEC goes out from the admin PEC account set in the constructor.
                Assert.Contains("From: \"admin.pec@localhost\" <admin.pec@localhost>", pec);
                Assert.Contains("X-Attachment: ", pec);
                // The trainee gets the same letter by ordinary e-mail, also with an attachment.
                Assert.Contains("X-Attachment: ", Posta("To: grigio@localhost").Single(t => t.Contains(oggetto)));
                // Called for its assertions only: a new document in register 2, marked C.
                Protocollato("2", "GRIGIOPROT", inizio);
                // The job leaves a report viewer open; Single throws if there is none or more than
                // one.
                Application.OpenForms.Cast<Form>().Single(m => m.GetType().Name == "ReportViewer").Close();
            }
            finally
            {
                Db.Valore("DELETE FROM LinkPraticanteProf WHERE IdDatiPraticante = @p0", prat);
                Db.Valore("DELETE FROM DatiPraticante WHERE IdDatiPraticante = @p0", prat);
                Db.Valore("DELETE FROM Contatti WHERE IdAnagraficaCnt = @p0", ana);
                Db.Valore("DELETE FROM AnagraficaPersona WHERE IdAnagrafica = @p0", ana);
            }
        }

        [Theory]
        [InlineData("DRARARIX2", "2")]
        [InlineData("DraraRix1", "1")]
        public void LetteraRegolareEsamiProtocollataEInviataAlCandidato(string versione, string registro)
        {
            DateTime inizio = DateTime.Now.AddSeconds(-1);
            // a session of this year with one candidate, a trainee with an e-mail address
            int prat = Db.Praticante();
            object ana = Db.Valore("SELECT IdAnagrafica FROM DatiPraticante WHERE IdDatiPraticante = @p0", prat);
            Db.Valore("DELETE FROM Contatti WHERE IdAnagraficaCnt = @p0", ana);
            Db.Valore("INSERT INTO Contatti (IdAnagraficaCnt, Email, Pec, NumeroMobile) VALUES (@p0, 'verdi.esami@localhost', '', '')", ana);
            // Progressive 8 matches the grid row built below.
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione) VALUES (@p0, 8, 'Sessione protocollo')", DateTime.Today.Year);
            Db.Valore("INSERT INTO IstitutiEsamiPraticanti (Denominazione, Comune) VALUES ('Istituto protocollo', 'ROMA')");
            // Links the session and the institute by their descriptions, one row each.
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticantiIstituti (IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti) SELECT IdTesta, IdIstituto FROM TestaSessioniEsamiPraticanti, IstitutiEsamiPraticanti " +
                      "WHERE Descrizione = 'Sessione protocollo' AND Denominazione = 'Istituto protocollo'");
            Db.Valore("INSERT INTO DettaglioSessioniEsamiPraticanti (IdTestaSessioniIstituti, IdDatiPraticante) SELECT IdTestaSessioniIstituti, @p0 FROM TestaSessioniEsamiPraticantiIstituti " +
                      "INNER JOIN TestaSessioniEsamiPraticanti ON IdTesta = IdTestaSessioniEsamiPraticanti WHERE Descrizione = 'Sessione protocollo'", prat);
            try
            {
                // opened on the session as the grid's menu item does
                List<string> testi;
                // Logs in before opening the form; testi is overwritten by Esegui below.
                Messaggi.Accedi("admin", "admin", out testi);
                childForm f = Maschere.Apri("FrmStampaLettereEsamiPraticanti", "modifica");
                // A throwaway grid whose first row supplies IdTesta, Anno and Progressivo, as the
                // grid's menu item would pass them.
                var griglia = new DataGridView();
                foreach (string c in new[] { "IdTesta", "Anno", "Progressivo" }) griglia.Columns.Add(c, c);
                griglia.Rows.Add(Db.Valore("SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'Sessione protocollo'"), DateTime.Today.Year, 8);
                // Modifica must accept the row, or the form has no session to print.
                Assert.True(f.Modifica(griglia.Rows[0]));
                string oggetto = "Esami " + versione + " " + DataTierTests.Sigla;
                testi = Esegui(() =>
                {
                    Schede.Campo<RadioButton>(f, "rd1").Checked = true;
                    Schede.Campo<CheckBox>(f, "ckProtocollazioneAutomatica").Checked = true;
                    Schede.Campo<MaskedTextBox>(f, "matricolada").Text = "8801";
                    Schede.Campo<MaskedTextBox>(f, "matricolaa").Text = "8801";
                    Registro(versione);
                    Schede.Campo<Button>(f, "btnStampa").PerformClick();
                }, dlg =>
                {
                    if (registro == "2") Parametri(dlg, "EM", oggetto);
                    else ParametriRegistroPrecedente(dlg, "02", "001", "2", "EM", oggetto);
                });

                // the letter numbered in the register the setting chooses, archived there and sent to the candidate with the
                // letter attached (the current register's message names its number, from the PEC account)
                Assert.Contains("Elaborazione terminata con successo.", testi);
                string lettera = Posta("To: verdi.esami@localhost").Single(t => t.Contains(oggetto));
                Assert.Contains("/8801 VERDI LUCA.pdf", lettera);
                int numero = Protocollato(registro, "VERDI", inizio);
                // Carriage returns are dropped so the From and To lines match with either line
                // ending.
                if (registro == "2") Assert.Contains("From: admin.pec@localhost\nTo: verdi.esami@localhost", lettera.Replace("\r", ""));
                // For register 2 the X-Protocollo header must carry the same number the register
                // archived.
                if (registro == "2") Assert.Equal(numero, Numero(lettera));
            }
            finally
            {
                // Reset first, so a failing delete below cannot leave the register changed.
                Registro("DRARARIX2");
                // Deleted child tables first: details, then links, then sessions and institutes,
                // then the trainee's contacts.
                Db.Valore("DELETE FROM DettaglioSessioniEsamiPraticanti WHERE IdDatiPraticante = @p0", prat);
                Db.Valore("DELETE FROM TestaSessioniEsamiPraticantiIstituti WHERE IdTestaSessioniEsamiPraticanti IN (SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'Sessione protocollo')");
                Db.Valore("DELETE FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'Sessione protocollo'");
                Db.Valore("DELETE FROM IstitutiEsamiPraticanti WHERE Denominazione = 'Istituto protocollo'");
                Db.Valore("DELETE FROM Contatti WHERE IdAnagraficaCnt = @p0", ana);
            }
        }
    }
}
