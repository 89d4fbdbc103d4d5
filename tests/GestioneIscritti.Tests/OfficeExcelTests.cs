/*
 * Runs the program's Excel exports through its own screens and reads the written files back as
 * tab-separated text lines. Each test seeds its rows with Db.Valore, in some tests after removing
 * rows left by earlier runs. It then drives the menu tree, grids, context menus and dialogs. It
 * finds the output either by its dated desktop name or as the one file new in a temp folder.
 * Messaggi.Durante closes and collects message boxes, while Rispondendo and ScegliFile answer
 * other windows by the same 100 ms timer polling; the two nest, each timer working on its own
 * windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;
using LanveVel;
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

        // "Prospetto Sessione Esami Stato Praticanti" of the candidates grid's menu, on the row of a session
        // with one external candidate: the PathModelli template written from row 2 (its headings stay),
        // numbered, name joined, school address, marks and oral time formatted, the helper columns left out,
        // the missing declaration noted; saved on the desktop.
        [Fact]
        public void ProspettoSessioneEsamiScriveICandidatiSulDesktop()
        {
            // Removes a previous run's rows in the reverse order of the inserts below, detail rows
            // before the session and institute rows they refer to.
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
            Esegui("INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione) VALUES (@p0, 8, 'PROVA OFFICE')", DateTime.Today.Year);
            // Kept as a string because the grid row is matched by its cell's ToString.
            string idTesta = Esegui("SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'PROVA OFFICE'").ToString();
            Esegui("INSERT INTO TestaSessioniEsamiPraticantiIstituti (IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti) SELECT @p0, IdIstituto FROM IstitutiEsamiPraticanti WHERE Denominazione = 'ISTITUTO PROVA OFFICE'", Convert.ToInt32(idTesta));
            // The values chosen drive the checks below: VotoScritti 30 shows as 30/40, OraOrali 9
            // and MinutiOrali 5 as 09:05, and VotoFinale 0 as an empty cell.
            Esegui("INSERT INTO DettaglioSessioniEsamiPraticanti (IdTestaSessioniIstituti, IdDatiEsterno, DataDomanda, DataMaturazioneRequisito, NumeroCommissione, VotoScritti, VotoFinale, OraOrali, MinutiOrali, ProfEsternoDantePratica) " +
                   "SELECT TSI.IdTestaSessioniIstituti, E.IdDatiEsterno, '2099-01-10', '2099-01-01', 2, 30, 0, 9, 5, 'ING. BIANCHI' FROM TestaSessioniEsamiPraticantiIstituti TSI, DatiEsterni E " +
                   "WHERE TSI.IdTestaSessioniEsamiPraticanti = @p0 AND E.Matricola = 990201", Convert.ToInt32(idTesta));
            string modello = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modelli", "prospetto sessione esami stato praticanti.xlt");
            string desktop = Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop");
            string salvato = Path.Combine(desktop, "PROSPETTO SESSIONE ESAMI STATO PRATICANTI " + DateTime.Today.ToString("dd_MM_yyyy") + ".XLS");
            // File.Delete does nothing when the file is missing; removing an old copy makes the
            // lines read below come from this run.
            File.Delete(salvato);
            List<string> testi;
            // Logging in opens the main window that holds the menu tree; its messages are not
            // checked here.
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            try
            {
                // Several tree nodes can carry the key frmGrid, searched at every depth, so the
                // node is picked by its text.
                TreeNode nodo = ((TreeView)shell.Controls["treeViewMenu"]).Nodes.Find("frmGrid", true).First(n => n.Text == "Candidati Esami Stato Praticanti");
                Assert.Empty(Messaggi.Durante(() => shell.apriNodo(nodo)));
                var griglia = (DataGridView)shell.MdiChildren.Single(f => f.GetType().Name == "frmGrid").Controls["dataGridView1"];
                griglia.ClearSelection();
                // Clearing first leaves the session's row as the only selection when the menu
                // entry runs.
                griglia.Rows.Cast<DataGridViewRow>().First(r => r.Cells["IdTesta"].Value.ToString() == idTesta).Selected = true;
                Assert.Equal(new[] { "Prospetto Sessione Esami Stato Praticanti " + DateTime.Today.ToString("dd_MM_yyyy") + ".xls salvato sul desktop." },
                             Messaggi.Durante(() => griglia.ContextMenuStrip.Items["ProspettoSessioneEsamiStatoPraticanti"].PerformClick()));
            }
            finally { shell.Close(); }

            string[] righe = File.ReadAllLines(salvato);
            // Column positions come from the template's heading line, so each check holds wherever
            // its column sits.
            string[] intestazioni = File.ReadAllLines(modello)[0].Split('\t');
            Assert.Equal(File.ReadAllLines(modello)[0], righe[0]);
            Assert.Equal(2, righe.Length);
            string[] celle = righe[1].Split('\t');
            // A heading missing from the template gives index -1 and an IndexOutOfRangeException
            // rather than a wrong cell.
            Func<string, string> cella = intestazione => celle[Array.IndexOf(intestazioni, intestazione)];
            Assert.Equal("DEVE DICHIARAZIONE MATURAZIONE REQUISITO", cella("Note"));
            // The first candidate's number, padded to four digits.
            Assert.Equal("0001", cella("N."));
            Assert.Equal("VERDI LUCA", cella("Cognome e nome"));
            Assert.Equal("01/01/1990", cella("Data di nascita"));
            Assert.Equal("ING. BIANCHI", cella("Professionista presso cui ha svolto la pratica"));
            Assert.Equal("2", cella("Commissione"));
            // Street and number, then CAP and town after a dash, from the institute row seeded
            // above.
            Assert.Equal("VIA ROMA 1 - 00100 ROMA", cella("Indirizzo istituto"));
            Assert.Equal("30/40", cella("Voto scritti"));
            Assert.Equal("09:05", cella("Orario orali"));
            // A final mark of 0 is written as an empty cell.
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
            // Listing taken before the export so the new file can be told apart from earlier ones.
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella) : new string[0];

            new PrintDGV_Excel().Print_DataGridView_Excel(dt, "Albo");

            // Single fails if the export wrote no file or more than one.
            string file = Directory.GetFiles(cartella).Except(prima).Single();
            // 2020-03-05 becomes 05/03/2020; the DBNull date leaves the third cell empty after its
            // tab.
            Assert.Equal(new[] { "Matricola\tCognome\tDataIscrizione", "1234\tROSSI\t05/03/2020", "1235\tBIANCHI\t" }, File.ReadAllLines(file));
        }

        // "Verifica Allineamento Iscritti - Anagrafe Unica" from the tree: the members in the checked
        // positions written from row 4 of the chosen template (its headings stay), the helper columns left
        // out, the first registration date computed, the residence address joined; saved on the desktop.
        [Fact]
        public void AnagrafeUnicaScriveGliIscrittiNelModello()
        {
            // The value GiuntureTests.Iscritto returns is looked up as an IdDatiIscritto to reach
            // the person row the address belongs to.
            string anagrafica = Esegui("SELECT IdAnagrafica FROM DatiIscritto WHERE IdDatiIscritto = @p0",
                Convert.ToInt32(GiuntureTests.Iscritto(990801, "BNCUNI55A01H501Z", "BIANCHIUNICA", "1995-05-01"))).ToString();
            // A residence (RE) address with a Presso, which the export shows as C/O STUDIO - VIA
            // APPIA and number 12/B.
            Esegui("INSERT INTO Indirizzi (IdAnagrafica, CodiceIndirizzo, Denominazione, NumeroCivico, Lettera, CAP, Comune, Provincia, Presso) VALUES (@p0, 'RE', 'VIA APPIA', '12', 'B', '00179', 'ROMA', 'RM', 'STUDIO')", Convert.ToInt32(anagrafica));
            string modello = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modelli", "Anagrafe Unica.XLTX");
            string salvato = Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop", "Verifica allineamento iscritti - Anagrafe Unica " + DateTime.Today.ToString("dd_MM_yyyy") + ".XLSX");
            File.Delete(salvato);
            childForm f = GiuntureTests.ApriNodo("FrmAnagrafeUnica");
            try
            {
                // The model-search button opens the open-file dialog, which is answered with the
                // template's path while the action runs.
                ScegliFile(modello, () => Maschere.Esegui(f, "!btnricercamodello;ckIS=0"));
                Assert.Equal(new[] { "Esportazione terminata con successo" }, Messaggi.Durante(() => Maschere.Esegui(f, "!btnesporta")));

                string[] righe = File.ReadAllLines(salvato);
                // The third line, still a template heading, is unchanged by the export.
                Assert.Equal(File.ReadAllLines(modello)[2], righe[2]);
                // The member's line is found by its tax-code prefix; the registration date passed
                // to GiuntureTests.Iscritto comes back as 01/05/1995.
                Assert.Equal("BNCUNI55A01H501Z\t\tBIANCHIUNICA\tMARIO\tM\t01/01/1955\tROMA\tRM\t01/05/1995\t990801\t1\t0\tC/O STUDIO - VIA APPIA\t12/B\tROMA\t00179\tRM\t\t",
                             righe.Single(r => r.StartsWith("BNCUNI55A01H501Z")));
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        // Runs the action; the first window that is the one awaited (chi) gets the user's answer (risposta).
        static void Rispondendo(Func<Form, bool> chi, Action<Form> risposta, Action azione)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // FirstOrDefault picks the awaited window among all open ones; until it appears,
                // each tick returns and polling goes on.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(chi);
                if (f == null) return;
                // Stopped before answering, so the answer is given once even if it opens further
                // windows or pumps messages.
                timer.Stop();
                risposta(f);
            };
            timer.Start();
            // The timer is stopped in finally whether or not the awaited window ever appeared.
            try { azione(); } finally { timer.Stop(); timer.Dispose(); }
        }

        // Picks the file in the program's open-file dialog as a user does: its name typed in, Open pressed.
        static void ScegliFile(string file, Action azione)
        {
            // The dialog window is found by its type name, and reflection reaches private members
            // of the framework's FileDialog: its owner field, its file-name combo and its Open
            // handler; a renamed member yields null and a NullReferenceException.
            Rispondendo(f => f.GetType().Name == "DialogForm", f =>
            {
                object dialogo = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo)).Text = file;
                // Calls the Open button's handler with a null sender, as pressing Open does.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialogo, new object[] { null, EventArgs.Empty });
            }, azione);
        }

        // "Seminari on line" of Stampa Liste/Registri: the chosen Excel list (Nominativo, CodiceFiscale) read
        // back, each tax code looked up among the members, a CSV for SendEmail written beside the list; a
        // name not found keeps its line with matricola 999999999.
        [Fact]
        public void ElencoSeminariOnLineDalFoglioScelto()
        {
            string anagrafica = Esegui("SELECT IdAnagrafica FROM DatiIscritto WHERE IdDatiIscritto = @p0",
                Convert.ToInt32(GiuntureTests.Iscritto(990802, "BNCSEM55A01H501Z", "BIANCHISEMINARI", "1995-05-01"))).ToString();
            // The contacts give the e-mail and PEC fields of the member's CSV line.
            Esegui("INSERT INTO Contatti (IdAnagraficaCnt, Email, Pec) VALUES (@p0, 'bianchi@localhost.it', 'bianchi@pec.localhost.it')", Convert.ToInt32(anagrafica));
            string cartella = Path.Combine(Path.GetTempPath(), "seminari");
            Directory.CreateDirectory(cartella);
            string elenco = Path.Combine(cartella, "iscritti seminario.xlsx");
            // Plain tab-separated text under an .xlsx name: a member, a line with no tax code,
            // which the expected CSV leaves out, and a person not among the members, who gets
            // 999999999.
            File.WriteAllText(elenco, "Nominativo\tCodiceFiscale\r\nBIANCHI MARIO\tBNCSEM55A01H501Z\r\nSENZA CODICE\t\r\nNERI ESTERNO\tNRESTR70A01H501X\r\n");
            childForm f = GiuntureTests.ApriNodo("FrmStampaListeRegistri");
            try
            {
                Maschere.Esegui(f, "ckSeminariOnline=1");
                List<string> testi = null;
                // The dialog timer and the message timer run together: the first answers the file
                // dialog, the second closes and collects the messages of Stampa.
                ScegliFile(elenco, () => testi = Messaggi.Durante(() => Maschere.Esegui(f, "!btnStampa")));

                // Last, since only the closing message is checked; the count 2 is the two lines
                // that have a tax code.
                Assert.Equal("Elaborazione terminata con successo. Sono stati esportati 2 nominativi.", testi.Last());
                Assert.Equal(new[] { "990802;BIANCHISEMINARI;MARIO;BNCSEM55A01H501Z;bianchi@localhost.it;bianchi@pec.localhost.it;", "999999999;NERI ESTERNO;;NRESTR70A01H501X;;;" },
                             File.ReadAllLines(Path.Combine(cartella, "iscritti seminario.csv")));
            }
            finally { Program.Global_MdiForm.Close(); }
        }

        // "RE - Comunicazione nuova ordinanza esami stato" of Stampa Liste/Registri: the trainees with no exam
        // whose training ended between the start of last year's last session and the exam start date asked
        // for (today, as offered) are listed in a visible Excel workbook.
        [Fact]
        public void NuovaOrdinanzaEsamiElencaIPraticantiInExcel()
        {
            int anno = DateTime.Today.Year - 1;
            Esegui("DELETE FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'PROVA ORDINANZA'");
            // The session starts on 15 June of last year and the trainee's training ends on 1
            // September, inside the range that runs to today.
            Esegui("INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione, DataInizioEsami) VALUES (@p0, 99, 'PROVA ORDINANZA', @p1)", anno, anno + "-06-15");
            Esegui("UPDATE DatiPraticante SET DataFineTirocinio = @p1 WHERE IdDatiPraticante = @p0", Db.Praticante(), anno + "-09-01");
            string cartella = Path.Combine(Path.GetTempPath(), "Excel");
            Directory.CreateDirectory(cartella);
            string[] prima = Directory.GetFiles(cartella);
            childForm f = GiuntureTests.ApriNodo("FrmStampaListeRegistri");
            try
            {
                Maschere.Esegui(f, "rdRegistro=1;ckLettere=1;cboModelli=1002;ckProtocollazioneAutomatica=0");
                // the IP position ticked with a double click on its row
                var posizioni = Schede.Campo<DataGridView>(f, "dataGridPg");
                // The IP row becomes current and selected before the private double-click handler
                // is invoked, as a double click on that row would leave it.
                posizioni.CurrentCell = posizioni.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim() == "IP").Cells[0];
                posizioni.CurrentRow.Selected = true;
                f.GetType().GetMethod("dataGridPg_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                List<string> testi = null;
                // The date prompt is a form with an Ok button; pressing Ok accepts the date it
                // offers, while the message timer collects the final message.
                Rispondendo(m => m.Text == "Inserire la data inizio esami per la sessione corrente", m => m.Controls.OfType<Button>().Single(b => b.Text == "Ok").PerformClick(),
                            () => testi = Messaggi.Durante(() => Maschere.Esegui(f, "!btnStampa")));

                Assert.StartsWith("Tot. nominativi trovati: ", testi.Single());
                string[] righe = File.ReadAllLines(Directory.GetFiles(cartella).Except(prima).Single());
                Assert.Equal("Matricola\tCognome\tNome\tCodiceFiscale\tDataFineTirocinio\tDataDecorrenza\tTipoPosizioneGiuridica\tEmail", righe[0]);
                // The trainee's row, with the end date set above formatted as 01/09 of last year.
                Assert.Contains(righe, r => r.StartsWith("8801\tVERDI\tLUCA\tVRDLCU90A01H501X\t01/09/" + anno + "\t"));
            }
            finally { Program.Global_MdiForm.Close(); }
        }
    }
}
