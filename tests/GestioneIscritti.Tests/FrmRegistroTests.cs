using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>
    /// Le maschere di dettaglio come le apre frmGrid.apriInModifica: GridChoice della sezione, Modalita "modifica",
    /// ShowNewForm, Modifica della riga scelta (IdDati... nella prima cella). Senza una griglia aperta la maschera
    /// viene aperta dalla finestra principale, che ne diventa l'OpenerForm.
    /// </summary>
    static class Schede
    {
        public static childForm Apri(string classe, object id, string sezione, out List<string> testi)
        {
            // Logs in only when there is no usable main window. The tests close it at the end, so
            // the next Apri logs in again.
            if (Program.Global_MdiForm == null || Program.Global_MdiForm.IsDisposed)
                Messaggi.Accedi("admin", "admin", out testi);
            Type tipo = typeof(childForm).Assembly.GetType("LanveVel." + classe);
            Assert.True(tipo != null, classe + " non è nel programma");
            var f = (childForm)Activator.CreateInstance(tipo);
            f.Modalita = "modifica";
            f.GridChoice = sezione;
            var griglia = new DataGridView();
            griglia.Columns.Add("id", "id");
            griglia.Rows.Add(id);
            bool aperta = false;
            // The texts of every message shown while opening replace those from the login, and
            // become the failure text below.
            testi = Maschere.Rispondi(() =>
            {
                aperta = Program.Global_MdiForm.ShowNewForm(f);
                // The opener is filled only when ShowNewForm left it null, so an opener chosen by
                // the form is kept.
                if (f.OpenerForm == null) f.OpenerForm = Program.Global_MdiForm;
                // Modifica runs only if ShowNewForm succeeded. It gets the one-column grid's first
                // row, so the id is in its first cell.
                aperta = aperta && f.Modifica(griglia.Rows[0]);
            });
            Assert.True(aperta, string.Join(" | ", testi));
            return f;
        }

        public static T Campo<T>(Control f, string nome) where T : Control
        {
            // The search covers every nested control; Single fails unless exactly one has this
            // name.
            return (T)f.Controls.Find(nome, true).Single();
        }

        /// <summary>Un clic sull'intestazione della riga per la via del mouse della griglia (giù, clic, su).</summary>
        public static void ClicIntestazione(DataGridView g, DataGridViewRow riga)
        {
            var r = g.GetRowDisplayRectangle(riga.Index, false);
            // X is half the row-header width, so the hit lands on the header and not on a cell.
            // The protected mouse handlers are invoked in the order a real click produces.
            var e = new MouseEventArgs(MouseButtons.Left, 1, g.RowHeadersWidth / 2, r.Y + r.Height / 2, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { e });
        }

        public static IEnumerable<T> Sotto<T>(Control c) where T : Control
        {
            // Depth first, each control before its own children; c itself is not returned.
            foreach (Control figlio in c.Controls)
            {
                if (figlio is T) yield return (T)figlio;
                foreach (T x in Sotto<T>(figlio)) yield return x;
            }
        }

    }

    /// <summary>Righe di prova scritte nel database del programma (valori come parametri).</summary>
    static class Db
    {
        public static string Connessione()
        {
            var xml = new XmlDocument();
            xml.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Connection.config"));
            // Takes the first add under connectionStrings in Connection.config beside the test
            // binaries.
            return xml.SelectSingleNode("//connectionStrings/add").Attributes["connectionString"].Value;
        }

        public static object Valore(string sql, params object[] valori)
        {
            using (var c = new SqlConnection(Connessione()))
            using (var cmd = new SqlCommand(sql, c))
            {
                // Values are bound by position as @p0, @p1, …; dates are passed as yyyy-MM-dd
                // strings.
                for (int i = 0; i < valori.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valori[i]);
                c.Open();
                // Also used for DELETE, INSERT and UPDATE, which return null here; for a SELECT it
                // gives the first column of the first row, or null when there are none.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Un praticante in tirocinio (IP) di nome VERDI LUCA, ricreato a ogni prova; restituisce l'IdDatiPraticante.</summary>
        public static int Praticante()
        {
            const string cf = "VRDLCU90A01H501X";
            // The person's rows are removed children first, variations, then practitioner data,
            // then the person, so every run starts from a single VERDI LUCA.
            Valore("DELETE FROM VarGiuriPraticante WHERE IdDatiPraticante IN (SELECT IdDatiPraticante FROM DatiPraticante D INNER JOIN AnagraficaPersona A ON A.IdAnagrafica = D.IdAnagrafica WHERE A.CodiceFiscale = @p0)", cf);
            Valore("DELETE FROM DatiPraticante WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0)", cf);
            Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES (@p0, @p1, 1, @p2, 'M', '1990-01-01')", "VERDI", "LUCA", cf);
            // After the deletes only the row just inserted has this tax code. MAX just turns it
            // into one value.
            int ana = Convert.ToInt32(Valore("SELECT MAX(IdAnagrafica) FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf));
            // The traineeship started six months ago; the first test reads this date back from the
            // form.
            Valore("INSERT INTO DatiPraticante (IdAnagrafica, Matricola, TipoPosizioneGiuridica, AnnoEsameAbilitazione, VotazioneEsameAbilitazione, IstitutoDiploma, AnnoDiploma, VotoDiploma, BaseVotoDiploma, GiornidiPratica, DataInizioTirocinio, EsitoTirocinio, SeRateizzVersamento) " +
                   "VALUES (@p0, 8801, 'IP', 0, 0, 'ITG Roma', 2009, 80, 100, 0, @p1, 'N', 'N')", ana, DateTime.Today.AddMonths(-6).ToString("yyyy-MM-dd"));
            int id = Convert.ToInt32(Valore("SELECT IdDatiPraticante FROM DatiPraticante WHERE IdAnagrafica = @p0", ana));
            // The IP variation starts on the traineeship start date with resolution the same day,
            // requested five days earlier, and has the same matricola 8801.
            Valore("INSERT INTO VarGiuriPraticante (IdDatiPraticante, DataDecorrenza, Progressivo, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) VALUES (@p0, @p1, 1, 'IP', 8801, @p2, @p1, 3)",
                   id, DateTime.Today.AddMonths(-6).ToString("yyyy-MM-dd"), DateTime.Today.AddMonths(-6).AddDays(-5).ToString("yyyy-MM-dd"));
            return id;
        }
    }

    public class FrmRegistroTests
    {

        [Fact]
        public void ModificaMostraIlPraticanteEUnaRettificaSiSalvaConSalva()
        {
            int id = Db.Praticante();
            List<string> testi;
            childForm f = Schede.Apri("FrmRegistro", id, "gestione registro", out testi);

            Assert.Equal("VERDI", Schede.Campo<TextBox>(f, "cognome").Text);
            Assert.Equal("ITG Roma", Schede.Campo<TextBox>(f, "istitutodiploma").Text);
            Assert.Equal("IP", Schede.Campo<ComboBox>(f, "cboposizionegiuridica").SelectedValue.ToString().Trim());
            Assert.Equal(DateTime.Today.AddMonths(-6), Convert.ToDateTime(Schede.Campo<MaskedTextBox>(f, "datainiziotirocinio").Text));

            Schede.Campo<TextBox>(f, "istitutodiploma").Text = "ITG Milano";
            // A successful save asks for final confirmation and then disposes the form.
            testi = Maschere.Rispondi(() => f.Salva());

            Assert.Contains("Conferma salvataggio finale?", testi);
            Assert.True(f.IsDisposed, string.Join(" | ", testi));
            Assert.Equal("ITG Milano", Db.Valore("SELECT IstitutoDiploma FROM DatiPraticante WHERE IdDatiPraticante = @p0", id).ToString().Trim());
            // Closing the main window makes the next test log in anew.
            Program.Global_MdiForm.Close();
        }

        [Fact]
        public void SenzaInizioTirocinioSiParteDallaFineDellaDipendenza()
        {
            // employment (D) then professional practice (P) in the grid, no traineeship start: the 40%
            // is counted from the end of the employment row, to the end date inclusive
            var cumuli = new DataGridView { AllowUserToAddRows = false };
            foreach (string c in new[] { "Codice", "GiorniCumulo", "DataFine" }) cumuli.Columns.Add(c, c);
            cumuli.Rows.Add("D", "100", "2020-06-30");
            cumuli.Rows.Add("P", "50", "2021-03-31");
            var calcolo = new DataEntityThier.CalcoloPraticantato { CumuliDt = cumuli };

            calcolo.EseguiCalcoloPraticantato(0, "", "2024-12-31", 540);

            // 658 is 40% of the 1645 days between 2020-06-30, the end of the D row, and
            // 2024-12-31. The expected total is the D row's 100 days plus those 658; the P row's
            // 50 days are not part of it.
            Assert.Equal(100 + 658, calcolo.GiorniPraticaEffettiva);
        }

        [Fact]
        public void UnAnnoDiplomaFuturoLoFermaControlloDati()
        {
            int id = Db.Praticante();
            List<string> testi;
            childForm f = Schede.Apri("FrmRegistro", id, "gestione registro", out testi);

            // Next year is always in the future, whatever day the test runs.
            Schede.Campo<MaskedTextBox>(f, "annodiploma").Text = (DateTime.Today.Year + 1).ToString();
            testi = Maschere.Rispondi(() => f.Salva());

            Assert.Contains("Anno diploma maggiore dell'anno corrente", testi);
            // The check stops the save: the form stays open and the stored year is still 2009.
            Assert.False(f.IsDisposed);
            Assert.Equal(2009, Convert.ToInt32(Db.Valore("SELECT AnnoDiploma FROM DatiPraticante WHERE IdDatiPraticante = @p0", id)));
            Program.Global_MdiForm.Close();
        }

        /// <summary>Le sessioni di prova e i loro istituti cancellati, gli istituti indicati creati.</summary>
        static void SessioniDiProva(params string[] istituti)
        {
            // Deletes run from details to session headers, then institutes, so no row is left
            // referring to a removed one. Only names with the PROVA SESSIONE / ISTITUTO SESSIONE
            // prefixes are cleaned, so test data must keep them.
            Db.Valore("DELETE FROM DettaglioSessioniEsamiPraticanti WHERE IdTestaSessioniIstituti IN (SELECT IdTestaSessioniIstituti FROM TestaSessioniEsamiPraticantiIstituti " +
                      "WHERE IdTestaSessioniEsamiPraticanti IN (SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione LIKE 'PROVA SESSIONE%'))");
            Db.Valore("DELETE FROM TestaSessioniEsamiPraticantiIstituti WHERE IdTestaSessioniEsamiPraticanti IN (SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione LIKE 'PROVA SESSIONE%')");
            Db.Valore("DELETE FROM TestaSessioniEsamiPraticanti WHERE Descrizione LIKE 'PROVA SESSIONE%'");
            Db.Valore("DELETE FROM IstitutiEsamiPraticanti WHERE Denominazione LIKE 'ISTITUTO SESSIONE%'");
            foreach (string istituto in istituti) Db.Valore("INSERT INTO IstitutiEsamiPraticanti (Denominazione) VALUES (@p0)", istituto);
        }

        /// <summary>Registro Praticanti > Candidati Esami Stato Praticanti aperta dall'albero: la sua griglia.</summary>
        static DataGridView GrigliaSessioni(out mdiForm shell)
        {
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm s = shell = Program.Global_MdiForm;
            TreeNode nodo = ((TreeView)s.Controls["treeViewMenu"]).Nodes.Find("frmGrid", true).First(n => n.Text == "Candidati Esami Stato Praticanti");
            // Opening the node must show no message at all.
            Assert.Empty(Messaggi.Durante(() => s.apriNodo(nodo)));
            return (DataGridView)s.MdiChildren.Single(f => f.GetType().Name == "frmGrid").Controls["dataGridView1"];
        }

        /// <summary>La riga della griglia con colonna = valore aperta con Apri della barra: la maschera della sessione.</summary>
        static childForm ApriSessione(mdiForm shell, DataGridView griglia, string colonna, string valore)
        {
            griglia.ClearSelection();
            // The selection is cleared first so the toolbar Open acts on this row alone. Single
            // fails if the value is missing or repeated in the column.
            griglia.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[colonna].Value.ToString() == valore).Selected = true;
            Assert.Empty(Maschere.Rispondi(() => shell.ToolStripPrincipale.Items["openToolStripButton"].PerformClick()));
            // Forms disposed by earlier steps are excluded, leaving the one just opened.
            return (childForm)shell.MdiChildren.Single(f => f is FrmEsamiStatoPraticanti && !f.IsDisposed);
        }

        /// <summary>La riga dell'elenco istituti (Aggiungi) con la denominazione data.</summary>
        static DataGridViewRow RigaIstituto(DataGridView istituti, string denominazione)
        {
            return istituti.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Denominazione"].Value.ToString() == denominazione);
        }

        /// <summary>Il doppio clic sull'elenco istituti, che collega alla sessione l'istituto scelto, senza messaggi.</summary>
        static void CollegaIstituto(childForm f, DataGridView istituti)
        {
            // The handler is called directly, with the institute list as sender.
            Assert.Empty(Maschere.Rispondi(() => f.GetType().GetMethod("datagridIstituti_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { istituti, EventArgs.Empty })));
        }

        /// <summary>La denominazione dell'istituto collegato alla sessione con la descrizione data.</summary>
        static object IstitutoCollegato(string descrizione)
        {
            return Db.Valore("SELECT I.Denominazione FROM TestaSessioniEsamiPraticantiIstituti T INNER JOIN IstitutiEsamiPraticanti I ON I.IdIstituto = T.IdDecodificaIstituti " +
                             "INNER JOIN TestaSessioniEsamiPraticanti S ON S.IdTesta = T.IdTestaSessioniEsamiPraticanti WHERE S.Descrizione = @p0", descrizione);
        }

        // Una sessione nuova (Nuovo dalla griglia) si salva senza istituti: compare nella griglia e, riaperta da
        // questa, prende l'istituto scelto nell'elenco.
        [Fact]
        public void UnaSessioneNuovaCompareNellaGrigliaERiapertaPrendeLIstituto()
        {
            SessioniDiProva("ISTITUTO SESSIONE A");
            mdiForm shell;
            DataGridView griglia = GrigliaSessioni(out shell);
            try
            {
                Assert.Empty(Maschere.Rispondi(() => shell.ToolStripPrincipale.Items["newToolStripButton"].PerformClick()));
                var f = (childForm)shell.MdiChildren.Single(m => m is FrmEsamiStatoPraticanti);
                Maschere.Esegui(f, "Anno=" + DateTime.Today.Year + ";Progressivo=7;Descrizione=PROVA SESSIONE NUOVA");
                // The only message is the save confirmation: a session with no institutes is saved
                // without warnings.
                Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => f.Salva()));

                f = ApriSessione(shell, griglia, "Descrizione", "PROVA SESSIONE NUOVA");
                Maschere.Esegui(f, "!btnAggiungi");
                var istituti = Schede.Campo<DataGridView>(f, "datagridIstituti");
                DataGridViewRow scelto = RigaIstituto(istituti, "ISTITUTO SESSIONE A");
                // Current cell and selection both point at the chosen row before the double click.
                istituti.CurrentCell = scelto.Cells["Denominazione"];
                scelto.Selected = true;
                CollegaIstituto(f, istituti);

                Assert.Equal("ISTITUTO SESSIONE A", Schede.Campo<ComboBox>(f, "cboIstituti").Text);
                Assert.Equal("ISTITUTO SESSIONE A", IstitutoCollegato("PROVA SESSIONE NUOVA"));
                f.Dispose(); // l'uscita è ferma finché l'istituto non ha candidati
            }
            finally { Maschere.Rispondi(() => shell.Close()); }
        }

        // Una sessione riaperta, Aggiungi: l'istituto scelto con un clic sulla sua intestazione di riga (non
        // sulla riga corrente) è quello che il doppio clic sull'elenco collega alla sessione.
        [Fact]
        public void LIstitutoSceltoDallIntestazioneDiRigaEQuelloCollegato()
        {
            SessioniDiProva("ISTITUTO SESSIONE A", "ISTITUTO SESSIONE B");
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione) VALUES (@p0, 8, 'PROVA SESSIONE INTESTAZIONE')", DateTime.Today.Year);
            mdiForm shell;
            DataGridView griglia = GrigliaSessioni(out shell);
            try
            {
                childForm f = ApriSessione(shell, griglia, "Descrizione", "PROVA SESSIONE INTESTAZIONE");
                Maschere.Esegui(f, "!btnAggiungi");
                var istituti = Schede.Campo<DataGridView>(f, "datagridIstituti");
                DataGridViewRow scelto = RigaIstituto(istituti, "ISTITUTO SESSIONE B");
                // Precondition: the chosen row is not the current one, so only the header click
                // can make it the linked one.
                Assert.NotEqual(scelto, istituti.CurrentRow);
                Schede.ClicIntestazione(istituti, scelto);
                CollegaIstituto(f, istituti);

                Assert.Equal("ISTITUTO SESSIONE B", Schede.Campo<ComboBox>(f, "cboIstituti").Text);
                Assert.Equal("ISTITUTO SESSIONE B", IstitutoCollegato("PROVA SESSIONE INTESTAZIONE"));
                f.Dispose(); // l'uscita è ferma finché l'istituto non ha candidati
            }
            finally { Maschere.Rispondi(() => shell.Close()); }
        }

        // Riaperta una sessione dalla griglia e premuto Aggiungi, nell'elenco istituti (la tabella intera, più larga
        // della lista) la freccia giù dalla prima riga porta alla seconda.
        [Fact]
        public void NellElencoIstitutiLaFrecciaGiuScendeDiUnaRiga()
        {
            SessioniDiProva("ISTITUTO SESSIONE A", "ISTITUTO SESSIONE B", "ISTITUTO SESSIONE C");
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione) VALUES (@p0, 5, 'PROVA SESSIONE FRECCE')", DateTime.Today.Year);
            // The cross join is filtered to one session and one institute, giving exactly one
            // link.
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticantiIstituti (IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti) SELECT IdTesta, IdIstituto FROM TestaSessioniEsamiPraticanti, IstitutiEsamiPraticanti " +
                      "WHERE Descrizione = 'PROVA SESSIONE FRECCE' AND Denominazione = 'ISTITUTO SESSIONE A'");
            mdiForm shell;
            DataGridView griglia = GrigliaSessioni(out shell);
            childForm f = null;
            try
            {
                f = ApriSessione(shell, griglia, "Descrizione", "PROVA SESSIONE FRECCE");
                Maschere.Esegui(f, "!btnAggiungi");
                Application.DoEvents(); // l'elenco si disegna, con la sua barra di scorrimento orizzontale
                var istituti = Schede.Campo<DataGridView>(f, "datagridIstituti");
                istituti.CurrentCell = istituti.Rows[0].Cells["Denominazione"];
                // The down-key processing is called directly, as if from the first row; it must
                // show no message.
                Assert.Empty(Maschere.Rispondi(() => istituti.GetType().GetMethod("ProcessDownKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(istituti, new object[] { Keys.Down })));
                Assert.Equal(1, istituti.CurrentRow.Index);
            }
            finally
            {
                if (f != null) f.Dispose(); // l'uscita è ferma finché l'istituto non ha candidati
                Maschere.Rispondi(() => shell.Close());
            }
        }

        // Una sessione con un candidato nel primo di due istituti, aperta dalla griglia su questo: scelto
        // l'altro istituto nell'elenco, la griglia dei candidati non mostra nulla; aggiunto un esterno
        // all'altro istituto, mostra solo lui.
        [Fact]
        public void SceltoLAltroIstitutoSiVedonoISuoiCandidati()
        {
            int praticante = Db.Praticante();
            SessioniDiProva("ISTITUTO SESSIONE A", "ISTITUTO SESSIONE B");
            const string cf = "GLLMRA90A01H501X";
            Db.Valore("DELETE FROM DatiEsterni WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0)", cf);
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('GIALLIESTERNO', 'MARIO', 1, @p0, 'M', '1990-01-01')", cf);
            // The external person exists only as DatiEsterni, to be found by surname in the
            // candidate search.
            Db.Valore("INSERT INTO DatiEsterni (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, 0, 'ZZ' FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione) VALUES (@p0, 6, 'PROVA SESSIONE DUE ISTITUTI')", DateTime.Today.Year);
            // Both test institutes are linked to the session.
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticantiIstituti (IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti) SELECT IdTesta, IdIstituto FROM TestaSessioniEsamiPraticanti, IstitutiEsamiPraticanti " +
                      "WHERE Descrizione = 'PROVA SESSIONE DUE ISTITUTI' AND Denominazione LIKE 'ISTITUTO SESSIONE%'");
            // The practitioner is a candidate only in institute A, so B starts empty.
            Db.Valore("INSERT INTO DettaglioSessioniEsamiPraticanti (IdTestaSessioniIstituti, IdDatiPraticante) SELECT IdTestaSessioniIstituti, @p0 FROM TestaSessioniEsamiPraticantiIstituti " +
                      "INNER JOIN TestaSessioniEsamiPraticanti ON IdTesta = IdTestaSessioniEsamiPraticanti INNER JOIN IstitutiEsamiPraticanti ON IdIstituto = IdDecodificaIstituti " +
                      "WHERE Descrizione = 'PROVA SESSIONE DUE ISTITUTI' AND Denominazione = 'ISTITUTO SESSIONE A'", praticante);
            mdiForm shell;
            DataGridView griglia = GrigliaSessioni(out shell);
            try
            {
                // Opened from the grid row of institute A, which the combo must show.
                childForm f = ApriSessione(shell, griglia, "Istituto", "ISTITUTO SESSIONE A");
                var cbo = Schede.Campo<ComboBox>(f, "cboIstituti");
                Assert.Equal("ISTITUTO SESSIONE A", cbo.Text);

                cbo.SelectedIndex = cbo.FindStringExact("ISTITUTO SESSIONE B");
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which
                // WinForms raises only on a user choice, so the handler is invoked by hand with
                // the combo as sender.
                Assert.Empty(Maschere.Rispondi(() => f.GetType().GetMethod("cboIstituti_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { cbo, EventArgs.Empty })));
                var righe = Schede.Campo<DataGridView>(f, "dataGridRighe");
                // A row counts only if both it and the grid are visible.
                Assert.Empty(righe.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && righe.Visible));

                Assert.Empty(Maschere.Rispondi(() => Maschere.Esegui(f, "!btnAggiungiEsterno;txtCognome=GIALLIESTERNO;!btnCaricaElencoPratic;#datagridPraticanti;!btnConfermaSceltaPratic")));
                var visibili = righe.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && righe.Visible);
                Assert.Equal(new[] { "ISTITUTO SESSIONE B|GIALLIESTERNO" }, visibili.Select(r => r.Cells["Istituto"].Value + "|" + r.Cells["Cognome"].Value));
            }
            finally { Maschere.Rispondi(() => shell.Close()); }
        }

        // Una sessione con due istituti senza candidati, aperta dalla griglia sul secondo: eliminato questo (ultimo
        // dell'elenco) e poi l'altro (l'unico), la maschera resta aperta con l'elenco e il conteggio giusti; un istituto
        // aggiunto poi è quello scelto.
        [Fact]
        public void EliminatoLUltimoIstitutoLaMascheraRestaAperta()
        {
            SessioniDiProva("ISTITUTO SESSIONE A", "ISTITUTO SESSIONE B");
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione) VALUES (@p0, 5, 'PROVA SESSIONE ELIMINA')", DateTime.Today.Year);
            Db.Valore("INSERT INTO TestaSessioniEsamiPraticantiIstituti (IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti) SELECT IdTesta, IdIstituto FROM TestaSessioniEsamiPraticanti, IstitutiEsamiPraticanti " +
                      "WHERE Descrizione = 'PROVA SESSIONE ELIMINA' AND Denominazione LIKE 'ISTITUTO SESSIONE%'");
            mdiForm shell;
            DataGridView griglia = GrigliaSessioni(out shell);
            try
            {
                childForm f = ApriSessione(shell, griglia, "Istituto", "ISTITUTO SESSIONE B");
                var cbo = Schede.Campo<ComboBox>(f, "cboIstituti");
                var conteggio = Schede.Campo<Label>(f, "lblIstituti");
                Assert.Equal("ISTITUTO SESSIONE B", cbo.Text);

                // The first delete removes B, the current and last institute; the second removes
                // A, the only one left.
                Assert.Equal(new[] { "Istituto eliminato dalla lista !" }, Maschere.Rispondi(() => Maschere.Esegui(f, "!btnElimina")));
                Assert.Equal(new[] { "ISTITUTO SESSIONE A" }, cbo.Items.Cast<object>().Select(i => cbo.GetItemText(i)));
                Assert.Equal("Istituti (1)", conteggio.Text);
                Assert.Equal(new[] { "Istituto eliminato dalla lista !" }, Maschere.Rispondi(() => Maschere.Esegui(f, "!btnElimina")));
                Assert.Empty(cbo.Items);
                Assert.Equal("Istituti (0)", conteggio.Text);
                // Removing the last institute does not close the form.
                Assert.False(f.IsDisposed);

                Maschere.Esegui(f, "!btnAggiungi");
                var istituti = Schede.Campo<DataGridView>(f, "datagridIstituti");
                DataGridViewRow scelto = RigaIstituto(istituti, "ISTITUTO SESSIONE B");
                istituti.CurrentCell = scelto.Cells["Denominazione"];
                scelto.Selected = true;
                CollegaIstituto(f, istituti);
                Assert.Equal("ISTITUTO SESSIONE B", cbo.Text);
                Assert.Equal("Istituti (1)", conteggio.Text);
                f.Dispose(); // l'uscita è ferma finché l'istituto non ha candidati
            }
            finally { Maschere.Rispondi(() => shell.Close()); }
        }

        // Praticante cancellato (IP chiuso dal CP): la decorrenza del CP cambiata ma il salvataggio del provvedimento
        // non confermato (No) lascia la revoca dell'iscrizione com'era.
        [Fact]
        public void UnaCancellazioneNonConfermataNonCambiaLaRevocaDellIscrizione()
        {
            int id = Db.Praticante();
            DateTime fine = DateTime.Today.AddMonths(-1);
            // The IP variation is closed on the end date and a CP one (progressivo 2) starts that
            // day, with the request a month earlier.
            Db.Valore("UPDATE DatiPraticante SET TipoPosizioneGiuridica = 'CP' WHERE IdDatiPraticante = @p0", id);
            Db.Valore("UPDATE VarGiuriPraticante SET DataTermine = @p1 WHERE IdDatiPraticante = @p0", id, fine.ToString("yyyy-MM-dd"));
            Db.Valore("INSERT INTO VarGiuriPraticante (IdDatiPraticante, DataDecorrenza, Progressivo, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) VALUES (@p0, @p1, 2, 'CP', 8801, @p2, @p1, 4)",
                      id, fine.ToString("yyyy-MM-dd"), fine.AddMonths(-1).ToString("yyyy-MM-dd"));
            List<string> testi;
            childForm f = Schede.Apri("FrmRegistro", id, "gestione registro", out testi);
            var provvedimenti = Schede.Campo<DataGridView>(f, "dataGridprovvedimenti");
            Func<string, DataGridViewRow> riga = p => provvedimenti.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim() == p);
            provvedimenti.CurrentCell = riga("CP").Cells["Matricola"];
            riga("CP").Selected = true;
            // The handler is called directly; sender is null.
            f.GetType().GetMethod("dataGridprovvedimenti_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            Schede.Campo<MaskedTextBox>(f, "datadecorrenza").Text = DateTime.Today.AddDays(-20).ToString("dd/MM/yyyy");

            // Every dialog is answered No.
            testi = Messaggi.Durante(() => Maschere.Esegui(f, "!savetoolStripprovvedimenti"), t => DialogResult.No);

            Assert.Equal(new[] { "Conferma il salvataggio del provvedimento?" }, testi);
            // The IP row's revocation date is still the old end date, shown as dd/MM/yyyy.
            Assert.Equal(fine.ToString("dd/MM/yyyy"), riga("IP").Cells["DataRevoca"].Value.ToString());
            Program.Global_MdiForm.Close();
        }
    }
}
