/*
 * Drives the accounting and tax-roll entry forms end to end against the live database. Each test
 * rebuilds a member of the 9905xx range with Iscritto and opens a form on the shared MDI shell
 * through Apri. It fills controls by name with C, fires the form's private handlers by reflection
 * with Clic, and answers message boxes with Rispondendo. The tests then compare the captured
 * message texts, in order, and read back the saved rows with Leggi. The tests share state: the
 * global shell, the current year's counters in NumerazioneRicevute, list numbers 77–79 and year
 * 2091, which each test clears before use.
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
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    // The accounting and tax-roll forms of the "Contabilità" and "Esattoriale" sections, opened as the
    // grid opens them (Modalita, GridChoice "" as the shell-less callers do) and driven through their own
    // handlers: receipts, pagoPA payments, manual tax-roll lists and their refunds, financial years.
    public class FormsVersamentiTests
    {
        static void Esegui(string sql, params object[] valori)
        {
            Db.Valore(sql, valori);
        }

        static DataTable Leggi(string sql, params object[] valori)
        {
            // Opens its own connection and disposes the connection and command on exit;
            // SqlDataAdapter.Fill opens the closed connection itself and closes it again.
            using (var cn = new SqlConnection(Db.Connessione()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                // The i-th value is bound as @p{i}, so a query using @p1 needs at least two
                // values; dates travel as "yyyy-MM-dd" strings in the callers.
                for (int i = 0; i < valori.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valori[i]);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>Runs the action answering each message box as the user would (Yes to a
        /// confirmation unless the text is in no), and returns the texts shown.</summary>
        static List<string> Rispondendo(Action azione, params string[] no)
        {
            // The callback answers No to any text starting with one of the prefixes and Yes to all
            // others, plain notices included. For example, with no = {"Anteprima"}, "Conferma
            // salvataggio?" gets Yes and "Anteprima stampa ricevuta n. 42 …" gets No.
            return Messaggi.Durante(azione, testo => no.Any(n => testo.StartsWith(n)) ? DialogResult.No : DialogResult.Yes);
        }

        static T Apri<T>(T form, string modalita) where T : childForm
        {
            List<string> testi;
            // Logs in only when no shell exists or it was disposed, so the first test creates the
            // shell and the later ones reuse it; the login texts are not checked.
            if (Program.Global_MdiForm == null || Program.Global_MdiForm.IsDisposed)
                Messaggi.Accedi("admin", "admin", out testi);
            // Mode and grid choice must be set before ShowNewForm so the form loads in that mode.
            form.Modalita = modalita;
            form.GridChoice = "";
            bool ok = false;
            // Opening must succeed without showing any message box; a message or a false result
            // fails the test here.
            var t = Rispondendo(() => ok = Program.Global_MdiForm.ShowNewForm(form));
            Assert.Empty(t);
            Assert.True(ok);
            return form;
        }

        /// <summary>A row of a grid showing the table, as the grid section hands it to Modifica.</summary>
        static DataGridViewRow Riga(DataTable dt)
        {
            // With AllowUserToAddRows off, Rows[0] is the first data row rather than the new-row
            // placeholder; an empty table makes Rows[0] throw.
            var griglia = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, DataSource = dt };
            var finestra = new Form();
            finestra.Controls.Add(griglia);
            // Binding only materialises rows once the grid sits on a shown form, so the hosting
            // window is shown before Rows is read.
            finestra.Show();
            return griglia.Rows[0];
        }

        static void Clic(Form form, string gestore)
        {
            // Finds a non-public instance method by its exact name and calls it with a null sender
            // and EventArgs.Empty. A renamed handler makes GetMethod return null and the call
            // throw; exceptions from the handler come back wrapped in TargetInvocationException.
            form.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static Control C(Form form, string nome)
        {
            // Searches nested containers too; Single throws when the name is missing or used
            // twice.
            return form.Controls.Find(nome, true).Single();
        }

        // A member of the test range (matricola 9905xx) with an Albo position, made afresh with
        // nothing of an earlier run (receipts, payments, roles, list lines, refunds).
        internal static int Iscritto(int matricola, string codiceFiscale)
        {
            // Subquery reused by every delete below, bound to the matricola as @p0.
            string suoi = "(SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = @p0)";
            // Detail lines are located through their head's IdDatiIscritto, so they must be
            // deleted before TestaRicevuta. In the same way, all rows found through the subquery
            // must go before DatiIscritto itself.
            Esegui("DELETE FROM DettaglioRicevute WHERE EXISTS (SELECT * FROM TestaRicevuta t WHERE t.TipoRicevuta = DettaglioRicevute.TipoRicevuta AND t.AnnoRicevuta = DettaglioRicevute.AnnoRicevuta AND t.NumeroRicevuta = DettaglioRicevute.NumeroRicevuta AND t.IdDatiIscritto IN " + suoi + ")", matricola);
            Esegui("DELETE FROM TestaRicevuta WHERE IdDatiIscritto IN " + suoi, matricola);
            Esegui("DELETE FROM DettagliopagoPA WHERE EXISTS (SELECT * FROM TestapagoPA t WHERE t.TipopagoPA = DettagliopagoPA.TipopagoPA AND t.AnnopagoPA = DettagliopagoPA.AnnopagoPA AND t.NumeropagoPA = DettagliopagoPA.NumeropagoPA AND t.IdDatiIscritto IN " + suoi + ")", matricola);
            Esegui("DELETE FROM TestapagoPA WHERE IdDatiIscritto IN " + suoi, matricola);
            Esegui("DELETE FROM RimborsoDistEsat WHERE IdDatiIscritto IN " + suoi, matricola);
            Esegui("DELETE FROM DettDistEsat WHERE IdDatiIscritto IN " + suoi, matricola);
            Esegui("DELETE FROM Ruoli WHERE IdDatiIscritto IN " + suoi, matricola);
            Esegui("DELETE FROM VarGiuriIscritto WHERE Matricola = @p0", matricola);
            Esegui("DELETE FROM DatiIscritto WHERE Matricola = @p0", matricola);
            // The person is removed and reinserted by tax code, and the member insert then finds
            // IdAnagrafica through that same code.
            Esegui("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", codiceFiscale);
            Esegui("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale) VALUES ('VERDI', 'ANNA', 1, @p0)", codiceFiscale);
            Esegui("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, @p0, 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = @p1", matricola, codiceFiscale);
            // Adds a legal-status change with the same 'IX' position, dated 2000-01-10, for the
            // new member row.
            Esegui("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataDelibera) SELECT IdDatiIscritto, '2000-01-10', 'IX', @p0, '2000-01-10' FROM DatiIscritto WHERE Matricola = @p0", matricola);
            // Returns the new member's id, read back by matricola.
            return Convert.ToInt32(Leggi("SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = @p0", matricola).Rows[0][0]);
        }

        static void RigaVersamento(Form form, string causale, string importo)
        {
            // Competence year is the current one. Amounts use a comma decimal ("5,5"), so the
            // tests assume a culture whose decimal separator is a comma.
            C(form, "annocompetenza").Text = DateTime.Today.Year.ToString();
            ((ComboBox)C(form, "cbocausale")).SelectedValue = causale;
            C(form, "importo").Text = importo;
            Clic(form, "btnaggiungiriga_Click");
        }

        // A member's payment of two lines: saved with the year's next receipt number, which the
        // year's counter then holds, and printed; a total that is not the sum of the lines is refused
        // first.
        [Fact]
        public void RicevutaSalvataConIlNumeroSuccessivoDellEsercizio()
        {
            int anno = DateTime.Today.Year;
            int id = Iscritto(990501, "VRDNNA80A41H501Z");
            // The counter is read before saving so the expected receipt number is ultima + 1; a
            // missing counter row for the year makes Rows[0] throw.
            int ultima = Convert.ToInt32(Leggi("SELECT UltimaRicevutaEmessa FROM NumerazioneRicevute WHERE Esercizio = @p0", anno).Rows[0][0]);
            var form = Apri(new FrmVersamentiRimborsi(0, 0, 0, 0), "nuovo");

            ((ComboBox)C(form, "cbotiposoggetto")).SelectedValue = "I";
            C(form, "matricola").Text = "990501";
            // The search by matricola fills the name field and must show no message.
            var testi = Rispondendo(() => Clic(form, "btnricerca_Click"));
            Assert.Empty(testi);
            Assert.Equal("VERDI ANNA", C(form, "nominativo").Text);
            ((ComboBox)C(form, "cboformapagamento")).SelectedValue = "CON";
            // Two lines, 100 + 5,5, for a total of 105,5.
            testi.AddRange(Rispondendo(() => { RigaVersamento(form, "90", "100"); RigaVersamento(form, "92", "5,5"); }));
            Assert.Empty(testi);
            // A total of 100 differs from 105,5, so saving shows exactly one refusal and the form
            // stays open.
            C(form, "importototale").Text = "100";
            Assert.Equal(new[] { "Importo totale diverso dalla somma dei dettagli" }, Rispondendo(() => form.Salva()));
            Assert.False(form.IsDisposed);

            C(form, "importototale").Text = "105,5";
            string cartella = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            // Snapshot of the print folder, so the file written by this save can be isolated with
            // Except below.
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella) : new string[0];
            // The preview question is answered No, sending the receipt to the default printer, and
            // the save confirmation is answered Yes.
            testi = Rispondendo(() => form.Salva(), "Anteprima");

            // The receipt number in the print prompt is the counter plus one: with a counter at
            // 41, the prompt names receipt 42.
            Assert.Equal(new[] { "Conferma salvataggio?", "Anteprima stampa ricevuta n. " + (ultima + 1) + " (No per l'invio alla stampante predefinita)?" }, testi);
            Assert.True(form.IsDisposed);
            Assert.Equal(ultima + 1, Convert.ToInt32(Leggi("SELECT UltimaRicevutaEmessa FROM NumerazioneRicevute WHERE Esercizio = @p0", anno).Rows[0][0]));
            DataTable testa = Leggi("SELECT NumeroRicevuta, ImportoTotale, IdFormePagamento FROM TestaRicevuta WHERE TipoRicevuta = 'V' AND AnnoRicevuta = @p0 AND IdDatiIscritto = @p1", anno, id);
            // Single holds because Iscritto removed this member's earlier receipts.
            Assert.Equal(ultima + 1, Convert.ToInt32(testa.Rows.Cast<DataRow>().Single()["NumeroRicevuta"]));
            Assert.Equal(105.5m, Convert.ToDecimal(testa.Rows[0]["ImportoTotale"]));
            DataTable righe = Leggi("SELECT IdCodiceCausali, Importo FROM DettaglioRicevute WHERE TipoRicevuta = 'V' AND AnnoRicevuta = @p0 AND NumeroRicevuta = @p1 ORDER BY IdCodiceCausali", anno, ultima + 1);
            // Codes are trimmed and amounts are formatted "0.##" in the current culture, so 100.00
            // reads "100" and 5.50 reads "5,5".
            Assert.Equal(new[] { "90:100", "92:5,5" }, righe.Rows.Cast<DataRow>().Select(r => r[0].ToString().Trim() + ":" + Convert.ToDecimal(r[1]).ToString("0.##")));
            // In the print file, the line after "TestaRicevuta" holds tab-separated column names
            // and the next line holds the values, matched here by column name.
            string[] stampa = File.ReadAllLines(Directory.GetFiles(cartella).Except(prima).Single());
            string[] colonne = stampa[Array.IndexOf(stampa, "TestaRicevuta") + 1].Split('\t');
            string[] testata = stampa[Array.IndexOf(stampa, "TestaRicevuta") + 2].Split('\t');
            Assert.Equal((ultima + 1).ToString(), testata[Array.IndexOf(colonne, "NumeroRicevuta")]);
            Assert.Equal("990501", testata[Array.IndexOf(colonne, "Matricola")]);
        }
        // A pagoPA payment of a member: saved with the year's next pagoPA number and its
        // disposition id; without a payment form it is refused first.
        [Fact]
        public void PagamentoPagoPASalvatoConIlNumeroSuccessivo()
        {
            int anno = DateTime.Today.Year;
            int id = Iscritto(990502, "VRDNNA80A41H501X");
            // The pagoPA counter in the same year row gives the expected number, ultimo + 1.
            int ultimo = Convert.ToInt32(Leggi("SELECT UltimapagoPAEmessa FROM NumerazioneRicevute WHERE Esercizio = @p0", anno).Rows[0][0]);
            var form = Apri(new FrmpagamentiRimborsipagoPA(0, 0, 0, 0, ""), "nuovo");
            ((ComboBox)C(form, "cbotiposoggetto")).SelectedValue = "I";
            C(form, "matricola").Text = "990502";
            C(form, "iddisposizione").Text = "DISP-990502";
            var testi = Rispondendo(() => { Clic(form, "btnricerca_Click"); RigaVersamento(form, "90", "120"); });
            Assert.Empty(testi);
            C(form, "importototale").Text = "120";
            // Without a payment form the save is refused with a single message, before any
            // confirmation.
            Assert.Equal(new[] { "Selezionare una forma di pagamento" }, Rispondendo(() => form.Salva()));

            ((ComboBox)C(form, "cboformapagamento")).SelectedValue = "PPA";
            // Unlike a receipt, a pagoPA save shows only the confirmation and no print prompt.
            testi = Rispondendo(() => form.Salva());

            Assert.Equal(new[] { "Conferma salvataggio?" }, testi);
            Assert.True(form.IsDisposed);
            DataTable testa = Leggi("SELECT NumeropagoPA, IdDisposizione, ImportoTotale FROM TestapagoPA WHERE TipopagoPA = 'V' AND AnnopagoPA = @p0 AND IdDatiIscritto = @p1", anno, id);
            Assert.Equal(ultimo + 1, Convert.ToInt32(testa.Rows.Cast<DataRow>().Single()["NumeropagoPA"]));
            Assert.Equal("DISP-990502", testa.Rows[0]["IdDisposizione"].ToString().Trim());
            Assert.Equal(ultimo + 1, Convert.ToInt32(Leggi("SELECT UltimapagoPAEmessa FROM NumerazioneRicevute WHERE Esercizio = @p0", anno).Rows[0][0]));
            // The single detail line carries the whole 120.
            Assert.Equal(120m, Convert.ToDecimal(Leggi("SELECT Importo FROM DettagliopagoPA WHERE TipopagoPA = 'V' AND AnnopagoPA = @p0 AND NumeropagoPA = @p1", anno, ultimo + 1).Rows[0][0]));
        }

        // A pagoPA payment not yet booked, opened from the grid: its new disposition id is saved.
        [Fact]
        public void PagamentoPagoPAModificatoSalvaLaNuovaDisposizione()
        {
            int anno = DateTime.Today.Year;
            int id = Iscritto(990508, "VRDNNA80A41H501S");
            // The fixed number 990508 is also cleared by key, so the insert below cannot collide
            // with a row left by an earlier run.
            Esegui("DELETE FROM DettagliopagoPA WHERE TipopagoPA = 'V' AND AnnopagoPA = @p0 AND NumeropagoPA = 990508", anno);
            Esegui("DELETE FROM TestapagoPA WHERE TipopagoPA = 'V' AND AnnopagoPA = @p0 AND NumeropagoPA = 990508", anno);
            // @p2 fills both the payment date and the value date.
            Esegui("INSERT INTO TestapagoPA (TipopagoPA, AnnopagoPA, NumeropagoPA, IdDatiIscritto, DataPagamento, DataValuta, ImportoTotale, IdFormePagamento, IdDisposizione) VALUES ('V', @p0, 990508, @p1, @p2, @p2, 50, 'PPA', 'DISP-VECCHIA')", anno, id, DateTime.Today.ToString("yyyy-MM-dd"));
            Esegui("INSERT INTO DettagliopagoPA (TipopagoPA, AnnopagoPA, NumeropagoPA, AnnoCompetenza, IdCodiceCausali, Importo) VALUES ('V', @p0, 990508, @p0, '90', 50)", anno);
            var form = Apri(new FrmpagamentiRimborsipagoPA(0, 0, 0, 0, ""), "modifica");
            // The grid row carries only the key columns TipopagoPA, AnnopagoPA and NumeropagoPA;
            // Modifica must return true once it has loaded them.
            Assert.True(form.Modifica(Riga(Leggi("SELECT TipopagoPA, AnnopagoPA, NumeropagoPA FROM TestapagoPA WHERE IdDatiIscritto = @p0", id))));
            C(form, "iddisposizione").Text = "DISP-NUOVA";

            Assert.Equal(new[] { "Conferma salvataggio?" }, Rispondendo(() => form.Salva()));
            // Single shows the record was updated in place, not added as a second head.
            Assert.Equal("DISP-NUOVA", Leggi("SELECT IdDisposizione FROM TestapagoPA WHERE IdDatiIscritto = @p0", id).Rows.Cast<DataRow>().Single()[0].ToString().Trim());
        }

        // A tax-roll list typed by hand with one member's line (refused while it has no lines), then
        // that line refunded from the list's grid row (refused without a refund date).
        [Fact]
        public void DistintaManualeConLeSueRigheEIlRimborsoDiUnaRiga()
        {
            int anno = DateTime.Today.Year;
            int id = Iscritto(990503, "VRDNNA80A41H501Y");
            // List 77 of the current year is cleared, lines before head.
            Esegui("DELETE FROM DettDistEsat WHERE AnnoRuolo = @p0 AND ProgressivoDistinta = 77", anno);
            Esegui("DELETE FROM TestaDistEsat WHERE AnnoRuolo = @p0 AND ProgressivoDistinta = 77", anno);
            // A role line of 100 for the member, type 'O', tribute 'CA'.
            Esegui("INSERT INTO Ruoli (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, Importo) VALUES (@p0, @p0, 'O', 'CA', @p1, 100)", anno, id);
            // Opened without imported rows, unlike the list built from imported data further down.
            var form = Apri(new FrmDistinteEsattoriali(false, null), "nuovo");
            ((ComboBox)C(form, "cbotiporuolo")).SelectedValue = "O";
            C(form, "progressivodistinta").Text = "77";
            C(form, "totaledistinta").Text = "100";
            // A total without any member line is refused.
            Assert.Equal(new[] { "Attenzione, la distinta non contiene nominativi" }, Rispondendo(() => form.Salva()));

            C(form, "matricola").Text = "990503";
            // Search, line entry and save run inside one capture, so the confirmation must be the
            // only message. Imposta 95 + mora 5 = 100 matches both the member total and the list
            // total.
            var testi = Rispondendo(() =>
            {
                Clic(form, "btnricerca_Click");
                C(form, "imposta").Text = "95";
                C(form, "mora").Text = "5";
                C(form, "totalesoggetto").Text = "100";
                Clic(form, "btnaggiungiriga_Click");
                form.Salva();
            });

            Assert.Equal(new[] { "Conferma salvataggio?" }, testi);
            Assert.True(form.IsDisposed);
            Assert.Equal(100m, Convert.ToDecimal(Leggi("SELECT TotaleDistinta FROM TestaDistEsat WHERE AnnoRuolo = @p0 AND TipoRuolo = 'O' AND ProgressivoDistinta = 77", anno).Rows[0][0]));
            DataTable righe = Leggi("SELECT IdDatiIscritto, AnnoCompetenza, Imposta, Mora, TotaleSoggetto FROM DettDistEsat WHERE AnnoRuolo = @p0 AND ProgressivoDistinta = 77", anno);
            // The first two columns, id and year, compare as ints and the rest as decimals.
            Assert.Equal(new object[] { id, anno, 95m, 5m, 100m }, righe.Rows.Cast<DataRow>().Single().ItemArray.Select((v, i) => i < 2 ? (object)Convert.ToInt32(v) : Convert.ToDecimal(v)));

            // The list section's own grid query, restricted to this member, supplies the row that
            // the refund form receives.
            var distinte = new DataEntityThier.DistinteEsattoriali().generaQueryGrid("");
            DataTable griglia = new DataEntityThier.DataInterface().returnData(distinte.itemName, distinte.tableName, "Matricola = 990503", distinte.orderBy);
            var rimborso = Apri(new FrmRimborsiDistinteEsattoriali(true), "modifica");
            Assert.True(rimborso.Modifica(Riga(griglia)));
            Assert.Equal("100", C(rimborso, "totalesoggetto").Text);
            // An empty refund date is refused.
            C(rimborso, "datarimborso").Text = "";
            Assert.Equal(new[] { "Data rimborso mancante o errata" }, Rispondendo(() => rimborso.Salva()));
            C(rimborso, "datarimborso").Text = DateTime.Today.ToShortDateString();
            C(rimborso, "annomandato").Text = anno.ToString();
            C(rimborso, "numeromandato").Text = "12";
            Assert.Equal(new[] { "Conferma salvataggio?" }, Rispondendo(() => rimborso.Salva()));
            DataTable rimborsi = Leggi("SELECT ProgressivoDistinta, TotaleSoggetto, NumeroMandato FROM RimborsoDistEsat WHERE IdDatiIscritto = @p0", id);
            // The refund keeps the list number 77, the member total 100 and mandate 12.
            Assert.Equal(new object[] { 77, 100m, 12 }, rimborsi.Rows.Cast<DataRow>().Single().ItemArray.Select((v, i) => i == 1 ? (object)Convert.ToDecimal(v) : Convert.ToInt32(v)));
        }

        // A payment of the "cassetto pagamenti non importati": opened on the box's entry, its data
        // are proposed, and saving records the payment and takes the entry out of the box.
        [Fact]
        public void PagamentoDelCassettoRegistratoEToltoDalCassetto()
        {
            int anno = DateTime.Today.Year;
            int id = Iscritto(990504, "VRDNNA80A41H501W");
            // The box entry is keyed by its disposition id, so a leftover entry from an earlier
            // run is removed first.
            Esegui("DELETE FROM CassettorecuperopagoPA WHERE IdDisposizione = 'DISP-CASSETTO'");
            Esegui("INSERT INTO CassettorecuperopagoPA (AnnoEmissione, AnnoCompetenza, CodiceFiscale, IdDatiIscritto, DataPagamento, ImportoTotale, IdFormePagamento, IdDisposizione) VALUES (@p0, @p0, 'VRDNNA80A41H501W', @p1, @p2, 80, 'PPA', 'DISP-CASSETTO')", anno, id, DateTime.Today.ToString("yyyy-MM-dd"));
            DataTable cassetto = Leggi("SELECT IdCassettopagoPA, IdDisposizione FROM CassettorecuperopagoPA WHERE IdDisposizione = 'DISP-CASSETTO'");
            // The box entry's id is passed to the constructor as text.
            var form = Apri(new FrmpagamentiRimborsipagoPA(0, 0, 0, 0, cassetto.Rows[0]["IdCassettopagoPA"].ToString()), "modifica");
            bool caricato = false;
            // Loading the box row must show no message and must propose the member's name and the
            // amount with two decimals.
            var testi = Rispondendo(() => caricato = form.Modifica(Riga(cassetto)));
            Assert.Empty(testi);
            Assert.True(caricato);
            Assert.Equal("VERDI ANNA", C(form, "nominativo").Text);
            Assert.Equal("80,00", C(form, "importototale").Text);

            ((ComboBox)C(form, "cbocausale")).SelectedValue = "90";
            // A line with causale 90 is added before saving, and only the confirmation may appear.
            testi = Rispondendo(() => { Clic(form, "btnaggiungiriga_Click"); form.Salva(); });

            Assert.Equal(new[] { "Conferma salvataggio?" }, testi);
            Assert.Equal("DISP-CASSETTO", Leggi("SELECT IdDisposizione FROM TestapagoPA WHERE IdDatiIscritto = @p0", id).Rows.Cast<DataRow>().Single()[0].ToString().Trim());
            // After the save, no entry with this disposition remains in the box.
            Assert.Equal(0, Leggi("SELECT * FROM CassettorecuperopagoPA WHERE IdDisposizione = 'DISP-CASSETTO'").Rows.Count);
        }

        // The list FrmDistinteEsattorialiAutomatiche opens with the rows it imported from the
        // collector's file (tax codes, no members): each row is matched to its member and saved; a
        // row the import flagged is shown as a warning and the save goes on.
        [Fact]
        public void DistintaDalleRigheImportateSalvataConIlSuoIscritto()
        {
            int anno = DateTime.Today.Year;
            int id = Iscritto(990505, "VRDNNA80A41H501V");
            Esegui("DELETE FROM DettDistEsat WHERE AnnoRuolo = @p0 AND ProgressivoDistinta = 78", anno);
            Esegui("DELETE FROM TestaDistEsat WHERE AnnoRuolo = @p0 AND ProgressivoDistinta = 78", anno);
            var importate = new DataTable();
            // Columns added by name alone default to string, so every imported value is held as
            // text.
            foreach (string colonna in new[] { "Segnalazione", "AnnoRuolo", "TipoRuolo", "AnnoCompetenza", "CodiceFiscale", "Cognome", "Imposta", "Mora", "Interessi", "Compenso", "Iva", "TotaleSoggetto" })
                importate.Columns.Add(colonna);
            // The competence year is anno - 1, different from the role year, so the assertion can
            // show it comes from the row.
            importate.Rows.Add("?Ci sono più Geometri con lo stesso codice fiscale", anno, "O", anno - 1, "VRDNNA80A41H501V", "VERDI", 100, 3.5, 0, 0, 0, 103.5);
            var form = new FrmDistinteEsattoriali(true, importate.Select());
            // Set before Apri, so the form is opened with Modale already true.
            form.Modale = true;
            Apri(form, "nuovo");
            Assert.Equal(anno.ToString(), C(form, "annoruolo").Text);
            // The list total is the row's TotaleSoggetto, 100 + 3,5 = 103,5.
            Assert.Equal("103,5", C(form, "totaledistinta").Text);
            C(form, "progressivodistinta").Text = "78";

            var testi = Rispondendo(() => form.Salva());

            // The warning comes first and is answered Yes, then the confirmation follows.
            Assert.Equal(new[] { "Attenzione, sono presenti delle segnalazioni, salvataggio comunque consentito.", "Conferma salvataggio?" }, testi);
            DataRow riga = Leggi("SELECT IdDatiIscritto, AnnoCompetenza, TotaleSoggetto FROM DettDistEsat WHERE AnnoRuolo = @p0 AND TipoRuolo = 'O' AND ProgressivoDistinta = 78", anno).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { id, anno - 1, 103.5m }, new object[] { Convert.ToInt32(riga[0]), Convert.ToInt32(riga[1]), Convert.ToDecimal(riga[2]) });
        }

        // A RendiWeb file of two good rows imported and its list built straight away (no other row
        // clicked): both rows are in the list, saved without a warning.
        [Fact]
        public void DistintaAutomaticaConTutteLeRigheDelFile()
        {
            int anno = DateTime.Today.Year;
            string[] codici = { "VRDNNA80A41H501U", "VRDNNA80A41H501T" };
            // Members 990506 and 990507, each with a role line of 100 in the current year.
            for (int i = 0; i < 2; i++)
                Esegui("INSERT INTO Ruoli (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, Importo) VALUES (@p0, @p0, 'O', 'CA', @p1, 100)", anno, Iscritto(990506 + i, codici[i]));
            Esegui("DELETE FROM DettDistEsat WHERE AnnoRuolo = @p0 AND ProgressivoDistinta = 79", anno);
            Esegui("DELETE FROM TestaDistEsat WHERE AnnoRuolo = @p0 AND ProgressivoDistinta = 79", anno);
            string file = Path.Combine(Path.GetTempPath(), "rendiweb-prova.txt");
            // Clears any import log row for this path left by an earlier run.
            Esegui("DELETE FROM LogImportazioniDistinteEsattoriali WHERE FileName = @p0", file);
            // Each data line is this record with {0} replaced by one tax code; the file is a
            // header line followed by two data lines.
            string campi = ";;;;;;;;;;" + anno + ";;{0};VERDI;;;563;" + anno + ";;;;;10000;0;0;0;0;10000";
            File.WriteAllLines(file, new[] { "Codice agente della riscossione", string.Format(campi, codici[0]), string.Format(campi, codici[1]) });
            // the section's grid (its search dialog on load cannot be closed under Mono) as NuovoRecord reads it
            Program.lastOpenedNodeInGrid = "Gestione Distinte";
            var form = Apri(new FrmDistinteEsattorialiAutomatiche(), "nuovo");
            ((RadioButton)C(form, "rendiweb")).Checked = true;
            C(form, "pathnamefile").Text = file;
            var scelta = (DataGridView)C(form, "dataGridselezione");
            // The sequence runs file processing, list creation, then a double-click on the first
            // selection row, which opens the list form as an MDI child.
            var testi = Rispondendo(() => { Clic(form, "btnElabora_Click"); Clic(form, "btnCreazione_Click"); scelta.CurrentCell = scelta.Rows[0].Cells[0]; scelta.Rows[0].Selected = true; Clic(form, "dataGridselezione_DoubleClick"); });
            // Single requires exactly one open list form in the shell.
            var distinta = Program.Global_MdiForm.MdiChildren.OfType<FrmDistinteEsattoriali>().Single();
            C(distinta, "progressivodistinta").Text = "79";
            testi.AddRange(Rispondendo(() => distinta.Salva()));

            Assert.Equal(new[] { "Conferma salvataggio?" }, testi);
            // Both file rows end up as lines of list 79.
            Assert.Equal(2, Leggi("SELECT * FROM DettDistEsat WHERE AnnoRuolo = @p0 AND ProgressivoDistinta = 79", anno).Rows.Count);
        }

        // A new financial year opened with its counters at zero; more receipts posted than issued
        // is refused first.
        [Fact]
        public void EsercizioApertoConINumeratoriAZero()
        {
            // Year 2091 is cleared so the new year can be inserted afresh.
            Esegui("DELETE FROM NumerazioneRicevute WHERE Esercizio = 2091");
            var form = Apri(new FrmGestioneEsercizi(), "nuovo");
            C(form, "esercizio").Text = "2091";
            // Five receipts posted while the issued counter stays as the form shows it is refused.
            C(form, "ultimaricevutacontab").Text = "5";
            Assert.Equal(new[] { "L'ultima ricevuta contabilizzata non può essere maggiore dell'ultima ricevuta emessa" }, Rispondendo(() => form.Salva()));

            C(form, "ultimaricevutacontab").Text = "0";
            Assert.Equal(new[] { "Conferma salvataggio?" }, Rispondendo(() => form.Salva()));

            Assert.True(form.IsDisposed);
            DataRow riga = Leggi("SELECT UltimaRicevutaEmessa, UltimoRimborsoEmesso, UltimapagoPAEmessa FROM NumerazioneRicevute WHERE Esercizio = 2091").Rows.Cast<DataRow>().Single();
            // All three counters of the new year start at zero.
            Assert.Equal(new[] { 0, 0, 0 }, riga.ItemArray.Select(Convert.ToInt32));
        }
    }
}
