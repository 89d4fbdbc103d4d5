using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    // The Stampa entries of the shell's tree: each form opened from the tree (its Edit loads the filters), its
    // own print button, and the report window (RenviFen.ReportViewer) with the report the program filled.
    public class StampeTests
    {
        internal static Form Apri(string classe, out mdiForm shell)
        {
            Program.Global_MdiForm = null;
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm s = shell = Program.Global_MdiForm;
            TreeNode nodo = ((TreeView)s.Controls["treeViewMenu"]).Nodes.Find(classe, true).Single();
            testi.AddRange(Messaggi.Durante(() => s.apriNodo(nodo)));
            Assert.Empty(testi);
            return s.MdiChildren.Single(m => m.GetType().Name == classe);
        }

        // The form opened from the tree, its filters set ("name=value" a text; a bare name a box or button checked)
        // and its print button pressed, without a message: the report window the print opened.
        static Form Stampa(string classe, string filtri, out mdiForm shell, string domanda = null)
        {
            Form f = Apri(classe, out shell);
            var testi = Messaggi.Durante(() =>
            {
                foreach (string filtro in filtri.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Control campo = f.Controls.Find(filtro.Split('=')[0], true).Single();
                    if (!filtro.Contains("=")) campo.GetType().GetProperty("Checked").SetValue(campo, true);
                    else campo.Text = filtro.Split('=')[1];
                }
                Schede.Campo<Button>(f, "btnStampa").PerformClick();
            });
            Assert.Equal(domanda == null ? new string[0] : new[] { domanda }, testi);
            return Application.OpenForms.Cast<Form>().Single(m => m.GetType().FullName == "RenviFen.ReportViewer");
        }

        // The report window opened by the print, closed: the header its viewer showed (report name, formulas).
        static string Intestazione()
        {
            Form finestra = Application.OpenForms.Cast<Form>().Single(m => m.GetType().FullName == "RenviFen.ReportViewer");
            var viewer = Schede.Sotto<CrystalDecisions.Windows.Forms.CrystalReportViewer>(finestra).Single();
            string testo = Schede.Sotto<TextBox>(viewer).Single().Text.Replace("\r\n", "\n");
            finestra.Close();
            return testo;
        }

        // Each form with the filters its Edit sets (and the dates, boxes and buttons given; the question it asks):
        // the report window opens on the named report.
        [Theory]
        [InlineData("FrmStampaConsegnaTesserini", "ConsegnaTesserini", "")]
        [InlineData("FrmStampaConsegnaTesserini", "ConsegnaTesseriniElencoNonRilasciati", "ckNonRilasciati")]
        [InlineData("FrmStampaConsegnaTesserini", "ConsegnaTesserini2", "rdDataRilascio")]
        [InlineData("FrmStampaListaProvvedimentiEsattoriali", "ListaProvvedimentiEsattorialiSgDis", "")]
        [InlineData("FrmStampaListaProvvedimentiEsattoriali", "ListaProvvedimentiEsattorialiVerbali", "rdVerbali")]
        [InlineData("FrmStampaListaProvvedimentiEsattoriali", "ListaProvvedimentiEsattorialiRimb", "rdRimborsi")]
        [InlineData("FrmStampaListaVersamentiEsattoriali", "ListaVersamentiEsattoriali", "matricolada=1;matricolaa=999999")]
        [InlineData("FrmStampaListaVersamentiEsattoriali", "ListaVersamentiEsattorialiTotali", "ckSoloTotali")]
        [InlineData("FrmStampaListeControlloFirmeDigitali", "ListaControlloFirmeDigitali", "")]
        [InlineData("FrmStampaListeRegistri", "ListaAnagrafica", "ckPgTutte")]
        [InlineData("FrmStampaListeRegistri", "ListaAnagraficaRiepilogo", "ckRiepilogo;ckPgTutte")]
        [InlineData("FrmStampaListeRegistri", "ListaPosizioniAnno", "ckPosizioniAnno;ckPgTutte", "Includere nel conteggio anche i sospesi?")]
        [InlineData("FrmStampaListeRegistri", "ListaPraticantiAbilitati", "ckPratAbilitati")]
        [InlineData("FrmStampaListeRegistri", "Albo", "rdAlbo;matricolada=1;matricolaa=999999;ckPgTutte")]
        [InlineData("FrmStampaListeRegistri", "AlboVVFF", "rdAlbo;ckVVFF;ckPgTutte")]
        [InlineData("FrmStampaListeRegistri", "Registro", "rdRegistro;matricolada=1;matricolaa=999999;ckPgTutte")]
        [InlineData("FrmStampaScadenzarioPraticanti", "ScadenzariorelazioniPraticanti", "")]
        [InlineData("FrmStampaScadenzarioPraticanti", "ScadenzarioCurriculumPraticanti", "ckControlloCurriculum")]
        [InlineData("FrmStampaSituazioneMorositàPraticanti", "SituazioneContributivaPraticanti", "")]
        [InlineData("FrmStampaVersamentiRimborsi", "ListaVersamenti", "")]
        [InlineData("FrmStampaVersamentiRimborsi", "ListaVersamentiOrdAnagrafica", "ckOrdina")]
        public void DallAlberoStampaNellaFinestraDelReport(string classe, string report, string filtri, string domanda = null)
        {
            mdiForm shell;
            Stampa(classe, filtri, out shell, domanda);

            Assert.StartsWith("Report: " + report + "\n", Intestazione());
            shell.Close();
        }

        // The exemptions of one deliberation: the member exempted reaches the report's table, the date its formula.
        [Fact]
        public void EsoneriDeliberatiMostraGliEsoneratiDellaDelibera()
        {
            const string cf = "GLLPLA72A01H501X";
            Db.Valore("DELETE FROM Esoneri WHERE IdDatiIscritto IN (SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = 990802)");
            Db.Valore("DELETE FROM DatiIscritto WHERE Matricola = 990802");
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('GIALLI', 'PAOLA', 1, @p0, 'F', '1972-01-01')", cf);
            Db.Valore("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, 990802, 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO Esoneri (AnnoEsonero, IdDatiIscritto, DataDelibera, NumeroDelibera, IdMotivoEsonero, DataInserimentoEsonero) SELECT 2024, IdDatiIscritto, '2024-03-15', 7, 7, '2024-03-01' FROM DatiIscritto WHERE Matricola = 990802");
            mdiForm shell;
            Form finestra = Stampa("FrmStampaElencoControlloEsoneriDeliberati", "datainserimentoda=01/03/2024;datainserimentoa=01/03/2024;datadelibera=15/03/2024;datacalcolo=31/12/2024", out shell);

            var righe = Schede.Sotto<DataGridView>(finestra).Single().Rows.Cast<DataGridViewRow>();
            Assert.Equal(new[] { 990802 }, righe.Select(r => Convert.ToInt32(r.Cells["Matricola"].Value)));
            Assert.Contains("DataDelibera: '15/03/2024'", Intestazione());
            shell.Close();
        }

        // The summary of two years: the paid total adds the receipts of reasons 04/05 ordered in the year and the
        // tax of the lists of that year (a year with neither pays 0); the years' rows reach the report's DtPosizioni table.
        [Fact]
        public void RiepilogoIscrittiSommaIlVersatoDellAnno()
        {
            Db.Valore("DELETE FROM DettaglioRicevute WHERE AnnoOrdinativo IN (2001, 2002)");
            Db.Valore("DELETE FROM DettDistEsat WHERE AnnoCompetenza IN (2001, 2002)");
            Db.Valore("INSERT INTO DettaglioRicevute (TipoRicevuta, AnnoRicevuta, NumeroRicevuta, AnnoCompetenza, IdCodiceCausali, Importo, AnnoOrdinativo) VALUES ('V', 2001, 990011, 2001, '04', 100, 2001)");
            Db.Valore("INSERT INTO DettDistEsat (AnnoRuolo, TipoRuolo, ProvinciaCNE, ComuneCNE, DataDistinta, ProgressivoDistinta, AnnoCompetenza, Imposta) VALUES (2001, 'O', 1, 1, '2001-06-30', 990011, 2001, 50.25)");
            mdiForm shell;
            Form finestra = Stampa("FrmStampaProspettoRiepilogativoIscritti", "annoda=2001;annoa=2002", out shell);

            Func<Form, string> versato = w =>
            {
                TabPage posizioni = Schede.Sotto<TabControl>(w).Single().TabPages.Cast<TabPage>().Single(p => p.Text == "DtPosizioni");
                var totali = ((DataGridView)posizioni.Controls[0]).Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["PG"].Value == "Totale contributo");
                string valori = string.Join(" ", totali.Select(r => r.Cells["Anno"].Value + ":" + r.Cells["ContributoVersato"].Value));
                w.Close();
                return valori;
            };
            Assert.Equal("2001:150,25 2002:0", versato(finestra));

            // shown again from the data saved by the computation
            Schede.Campo<Button>(shell.MdiChildren.Single(m => m.GetType().Name == "FrmStampaProspettoRiepilogativoIscritti"), "usaidatisalvati").PerformClick();
            Form salvati = Application.OpenForms.Cast<Form>().Single(m => m.GetType().FullName == "RenviFen.ReportViewer");
            Assert.StartsWith("(Dati salvati alle ", salvati.Text);
            Assert.Equal("2001:150,25 2002:0", versato(salvati));
            shell.Close();
        }

        // The collections of a period: the receipts and the lists' payments and refunds merged in one table, the
        // lists' totals computed (tax - fee - VAT + late charge + interest, negated for a refund).
        [Fact]
        public void ContabileIncassiQuoteUnisceRicevuteEDistinte()
        {
            const string togli = "DELETE FROM DettaglioRicevute WHERE NumeroRicevuta = 990021; DELETE FROM TestaRicevuta WHERE NumeroRicevuta = 990021; " +
                                 "DELETE FROM DettDistEsat WHERE ProgressivoDistinta = 990021; DELETE FROM RimborsoDistEsat WHERE ProgressivoDistinta = 990021";
            Db.Valore(togli);
            Db.Valore("INSERT INTO TestaRicevuta (TipoRicevuta, AnnoRicevuta, NumeroRicevuta, DataValuta, ImportoTotale) VALUES ('V', 2001, 990021, '2001-05-10', 100)");
            Db.Valore("INSERT INTO DettaglioRicevute (TipoRicevuta, AnnoRicevuta, NumeroRicevuta, AnnoCompetenza, IdCodiceCausali, Importo) VALUES ('V', 2001, 990021, 2001, '90', 100)");
            Db.Valore("INSERT INTO DettDistEsat (AnnoRuolo, TipoRuolo, ProvinciaCNE, ComuneCNE, DataDistinta, ProgressivoDistinta, AnnoCompetenza, Imposta, Mora, Interessi, Compenso, Iva) VALUES (2001, 'O', 1, 1, '2001-06-30', 990021, 2001, 100, 3, 1, 10, 2)");
            Db.Valore("INSERT INTO RimborsoDistEsat (AnnoRuolo, TipoRuolo, DataDistinta, ProgressivoDistinta, AnnoCompetenza, Imposta, Mora, Interessi, Compenso, Iva) VALUES (2001, 'O', '2001-07-31', 990021, 2001, 20, 0, 0, 0, 0)");
            mdiForm shell;
            Form finestra = Stampa("FrmStampaContabileIncassiQuote", "dataincassoda=01/01/2001;dataincassoa=31/12/2001", out shell);
            Db.Valore(togli);

            var righe = Schede.Sotto<DataGridView>(finestra).Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Tipo"].Value + ":" + r.Cells["Totale"].Value).ToList();
            Assert.Contains("VD:100", righe);
            Assert.Contains("VE:92", righe);
            Assert.Contains("RE:-20", righe);
            Assert.Contains("Periodo: 'Periodo dal 01/01/2001 al 31/12/2001'", Intestazione());
            shell.Close();
        }

        // The print button of the shell over a form (childForm.Stampa): the form captured from the screen and its
        // print preview shown, without a message.
        [Fact]
        public void LaStampaDellaMascheraNeMostraLAnteprima()
        {
            mdiForm shell;
            Form f = Apri("FrmStampaConsegnaTesserini", out shell);
            shell.Location = f.Location = System.Drawing.Point.Empty; // on screen, as the user sees it
            bool anteprima = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (PrintPreviewDialog d in Application.OpenForms.OfType<PrintPreviewDialog>().ToList()) { anteprima = true; d.Close(); }
            };
            timer.Start();
            var testi = Messaggi.Durante(() => shell.ToolStripPrincipale.Items["printToolStripButton"].PerformClick());
            timer.Stop();

            Assert.Empty(testi);
            Assert.True(anteprima);
            shell.Close();
        }

        // The trainees' account check exported for Excel: the file on the desktop holds the trainee the
        // check computed, with the selection of the chosen filter.
        [Fact]
        public void ControlloPraticantiPerExcelScriveIlFileSulDesktop()
        {
            Db.Praticante();
            string desktop = Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop");
            string file = Path.Combine(desktop, "SituazioneContributivaPraticanti_" + DateTime.Today.ToLongDateString().Replace("/", "_") + ".xls");
            File.Delete(file);
            mdiForm shell;
            Form f = Apri("FrmStampaSituazioneMorositàPraticanti", out shell);

            var testi = Messaggi.Durante(() =>
            {
                Schede.Campo<MaskedTextBox>(f, "matricolada").Text = "8801";
                Schede.Campo<MaskedTextBox>(f, "matricolaa").Text = "8801";
                Schede.Campo<CheckBox>(f, "ckStampaPerExcel").Checked = true;
                Schede.Campo<Button>(f, "btnStampa").PerformClick();
            });

            Assert.Equal(new[] { "File " + Path.GetFileName(file) + " salvato sul desktop." }, testi);
            string[] righe = File.ReadAllLines(file);
            Assert.Equal("Report\tSituazioneContributivaPraticantiPerExcel", righe[0]);
            Assert.Contains(righe, r => r.Split('\t').Contains("8801") && r.Contains("VERDI"));
            shell.Close();
        }
    }
}
