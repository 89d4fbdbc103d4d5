using System;
using System.Collections.Generic;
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
    // Letters and certificates merged through the Word stand-in (stubs/Office): the template of
    // TabDefModelliWord with the program's data file, in the Word left open for the user.
    public class OfficeWordTests : IDisposable
    {
        // The member, trainee, company and session the tests add: removed before and after each test.
        public OfficeWordTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            Db.Valore("DELETE FROM FirmaDigitale WHERE IdDatiIscritto IN (SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = 990301)");
            Db.Valore("DELETE FROM VarGiuriIscritto WHERE Matricola = 990301");
            Db.Valore("DELETE FROM DatiIscritto WHERE Matricola = 990301");
            Db.Valore("DELETE FROM VarGiuriPraticante WHERE Matricola = 99302");
            Db.Valore("DELETE FROM DatiPraticante WHERE Matricola = 99302");
            Db.Valore("DELETE FROM VarGiuriSocProf WHERE Matricola = 59302");
            Db.Valore("DELETE FROM DatiSocProf WHERE Matricola = 59302");
            Db.Valore("DELETE FROM Indirizzi WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale IN ('BNCNNA85H55F205Z', 'RSSMRC94D02H501Y', '09876543210'))");
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale IN ('BNCNNA85H55F205Z', 'RSSMRC94D02H501Y', '09876543210')");
            Db.Valore("DELETE FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'PROVA GRIGLIA LETTERE'");
            Db.Valore("DELETE FROM TabellaDettaglioRateizzazionePraticanti WHERE Anno = 2020");
            Db.Valore("DELETE FROM TabellaContributi WHERE AnnoContributo = 2009");
        }

        // The documents the Word left open writes while the action runs (<temp>/Word), as lines.
        static string[] Lettera(Action azione)
        {
            string cartella = Path.Combine(Path.GetTempPath(), "Word");
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella) : new string[0];
            azione();
            return Directory.GetFiles(cartella).Except(prima).OrderBy(File.GetLastWriteTimeUtc).SelectMany(File.ReadAllLines).ToArray();
        }

        // frmGrid over a section as the user has it: the section's context menu (activatedToolStrip), the
        // rows of the section's view, the row selected; the entry clicked, Yes to each question; the messages.
        static List<string> Menu(string sezione, string vista, string where, string voce)
        {
            var griglia = new frmGrid { BindingContext = new BindingContext() };
            var dgv = (DataGridView)griglia.Controls["dataGridView1"];
            dgv.DataSource = new DataInterface().returnData("*", vista, where, "");
            typeof(frmGrid).GetMethod("activatedToolStrip", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(griglia, new object[] { sezione });
            dgv.Rows[0].Selected = true;
            var menu = (ContextMenuStrip)typeof(frmGrid).GetField("contextMenuStrip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(griglia);
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == voce);
            return Maschere.Rispondi(() => item.PerformClick());
        }

        // The letter of the grid's entry (lines): no message, the template's title is the entry's name.
        static string[] DalMenu(string sezione, string vista, string where, string voce)
        {
            List<string> testi = null;
            string[] righe = Lettera(() => testi = Menu(sezione, vista, where, voce));
            Assert.Empty(testi);
            Assert.Equal(voce, righe[0]);
            return righe;
        }

        // A member (BIANCHI ANNA, 990301) in the given legal position since 1/3/2010 (enrolled on 15/1/2009 if not IX).
        static void Iscritto(string posizione)
        {
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita, ComuneNascita, ProvinciaNascita) " +
                      "VALUES ('BIANCHI', 'ANNA', 1, 'BNCNNA85H55F205Z', 'F', '1985-06-15', 'MILANO', 'MI')");
            Db.Valore("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, 990301, @p0 FROM AnagraficaPersona WHERE CodiceFiscale = 'BNCNNA85H55F205Z'", posizione);
            Db.Valore("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataDelibera) " +
                      "SELECT IdDatiIscritto, '2010-03-01', @p0, 990301, '2010-02-20' FROM DatiIscritto WHERE Matricola = 990301", posizione);
            if (posizione != "IX")
                Db.Valore("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataDelibera) " +
                          "SELECT IdDatiIscritto, '2009-01-15', 'IX', 990301, '2009-01-10' FROM DatiIscritto WHERE Matricola = 990301");
            Db.Valore("INSERT INTO FirmaDigitale (IdDatiIscritto, DataConsegnaFirma) SELECT IdDatiIscritto, '2011-01-10' FROM DatiIscritto WHERE Matricola = 990301");
        }

        // The member's certificates and letters of the "gestione albo" menu, each for a member in the
        // position it is allowed for: the member's ViewAlboWord row (dates written out) in the template.
        [Theory]
        [InlineData("Certificato Iscrizione Albo", "IX", "Iscritto all'Albo")]
        [InlineData("Certificato Cancellazione Albo", "CA", "Cancellato dall'Albo")]
        [InlineData("Certificato Iscrizione Elenco Speciale", "ES", "Iscritto all'Elenco Speciale")]
        [InlineData("Attestato Iscrizione Albo", "IX", "Iscritto all'Albo")]
        [InlineData("Richiesta Revoca Firma Digitale Iscritti Sospesi", "IS", "Iscritto sospeso")]
        public void IlMenuDellAlboUnisceIDatiDellIscritto(string voce, string posizione, string descrizione)
        {
            Iscritto(posizione);
            string[] righe = DalMenu("gestione albo", "ViewAnagraficaAlbo", "Matricola = 990301", voce);

            Assert.Contains("Alla Geom. BIANCHI ANNA", righe);
            Assert.Contains("Matricola: 990301", righe);
            Assert.Contains("Nato/a a MILANO (MI) il 15 giugno 1985", righe);
            Assert.Contains("Posizione: " + descrizione + " dal 1 marzo 2010 (delibera del 20 febbraio 2010)", righe);
        }

        // A trainee (ROSSI MARCO, 99302) in the given legal position since 1/9/2020, traineeship from
        // 1/9/2020 (to 1/9/2022 when concluded, BP).
        static void Praticante(string posizione)
        {
            const string cf = "RSSMRC94D02H501Y";
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita, ComuneNascita, ProvinciaNascita) VALUES ('ROSSI', 'MARCO', 1, @p0, 'M', '1994-04-02', 'ROMA', 'RM')", cf);
            Db.Valore("INSERT INTO DatiPraticante (IdAnagrafica, Matricola, TipoPosizioneGiuridica, AnnoEsameAbilitazione, VotazioneEsameAbilitazione, IstitutoDiploma, AnnoDiploma, VotoDiploma, BaseVotoDiploma, GiornidiPratica, DataInizioTirocinio, DataFineTirocinio, EsitoTirocinio, SeRateizzVersamento) " +
                      "SELECT IdAnagrafica, 99302, @p1, 0, 0, 'ITG Roma', 2013, 80, 100, 0, '2020-09-01', @p2, 'N', 'N' FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf, posizione, posizione == "BP" ? (object)"2022-09-01" : DBNull.Value);
            Db.Valore("INSERT INTO VarGiuriPraticante (IdDatiPraticante, DataDecorrenza, Progressivo, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) " +
                      "SELECT IdDatiPraticante, '2020-09-01', 1, @p0, 99302, '2020-08-20', '2020-09-01', 3 FROM DatiPraticante WHERE Matricola = 99302", posizione);
        }

        // The trainee's certificates and letters of the "gestione registro" menu: the ViewRegistroWord row.
        [Theory]
        [InlineData("Certificazione Praticantato", "IP", "Praticante in tirocinio", "")]
        [InlineData("Certificazione concluso Tirocinio", "BP", "Tirocinio concluso", "1 settembre 2022")]
        [InlineData("Lettera concluso Tirocinio", "BP", "Tirocinio concluso", "1 settembre 2022")]
        [InlineData("Cancellazione per irregolarità", "IP", "Praticante in tirocinio", "")]
        [InlineData("Lettera Sollecito Regolarizzazione Tirocinio", "IP", "Praticante in tirocinio", "")]
        public void IlMenuDelRegistroUnisceIDatiDelPraticante(string voce, string posizione, string descrizione, string fine)
        {
            Praticante(posizione);
            string[] righe = DalMenu("gestione registro", "ViewAnagraficaRegistro", "Matricola = 99302", voce);

            Assert.Contains("Al praticante ROSSI MARCO", righe);
            Assert.Contains("Matricola: 99302", righe);
            Assert.Contains("Nato/a a ROMA il 2 aprile 1994", righe);
            Assert.Contains("Posizione: " + descrizione + " dal 1 settembre 2020", righe);
            Assert.Contains(("Tirocinio dal 1 settembre 2020 al " + fine).Trim(), righe.Select(r => r.Trim()));
        }

        // The company's certificates of the "gestione albo s.t.p." menu: the ViewAlboWordSocProf row.
        [Theory]
        [InlineData("Certificato Iscrizione Albo S.T.P.", "SX", "S.T.P. iscritta all'Albo")]
        [InlineData("Certificato Cancellazione Albo S.T.P.", "SC", "S.T.P. cancellata")]
        [InlineData("Attestato Iscrizione Albo S.T.P.", "SX", "S.T.P. iscritta all'Albo")]
        public void IlMenuDelleSTPUnisceIDatiDellaSocieta(string voce, string posizione, string descrizione)
        {
            const string cf = "09876543210";
            Db.Valore("INSERT INTO AnagraficaPersona (DenominazioneAna, SePersonaFisica, CodiceFiscale) VALUES ('STUDIO TECNICO LETTERE STP', 0, @p0)", cf);
            Db.Valore("INSERT INTO DatiSocProf (IdAnagrafica, Matricola, TipoPosizioneGiuridica, PartitaIva) SELECT IdAnagrafica, 59302, @p1, @p0 FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf, posizione);
            if (posizione != "SX")
                Db.Valore("INSERT INTO VarGiuriSocProf (IdDatiSocProf, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) SELECT IdDatiSocProf, '2012-01-10', 'SX', 59302, '2011-12-01', '2012-01-05', 1 FROM DatiSocProf WHERE Matricola = 59302");
            Db.Valore("INSERT INTO VarGiuriSocProf (IdDatiSocProf, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) SELECT IdDatiSocProf, '2015-06-01', @p0, 59302, '2015-05-01', '2015-05-20', 7 FROM DatiSocProf WHERE Matricola = 59302", posizione);
            string[] righe = DalMenu("gestione albo s.t.p.", "ViewAnagraficaSocProf", "Matricola = 59302", voce);

            Assert.Contains("STUDIO TECNICO LETTERE STP", righe);
            Assert.Contains("Matricola: 59302", righe);
            Assert.Contains("Codice fiscale: 09876543210  Partita IVA: 09876543210", righe);
            Assert.Contains("Posizione: " + descrizione + " dal 1 giugno 2015 (delibera del 20 maggio 2015)", righe);
        }

        // FrmAlbo's Ex 818 certificate issued for a member: the next code of TabellaParametriex818, the
        // protocol and the dates typed in reach the certificate with the member's data.
        [Fact]
        public void IlCertificatoEx818PortaIlNuovoCodiceEIlProtocollo()
        {
            Iscritto("IX");
            int codice = Convert.ToInt32(Db.Valore("SELECT MAX(UltimoCodiceAssegnato) FROM TabellaParametriex818 WHERE DataTermine >= '2099-12-31'")) + 1;
            List<string> testi;
            childForm f = Schede.Apri("FrmAlbo", Db.Valore("SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = 990301"), "utenti", out testi);

            string[] righe = Lettera(() => testi = Maschere.Rispondi(() => Maschere.Esegui(f,
                "annoprotvigilidelfuoco=2025;numeroprotvigilidelfuoco=417;emissionecertvigilidelfuoco=10/01/2025;dataiscrizionevigilidelfuoco=05/12/2024;!btnEmettiCertex818")));

            Assert.Single(testi, t => t.StartsWith("Attenzione il codice di individuazione ex 818 è stato aggiornato"));
            Assert.Equal("Certificato Ex 818", righe[0]);
            Assert.Contains("Alla Geom. BIANCHI ANNA", righe);
            Assert.Contains("Codice di individuazione: " + codice.ToString("D5"), righe);
            Assert.Contains("Domanda del 5 dicembre 2024, protocollo n. 417/2025", righe);
            Assert.Contains("Rilasciato il 10 gennaio 2025", righe);
            Program.Global_MdiForm.Close();
        }

        // FrmStampaListeRegistri opened from the tree, the choices made, Stampa clicked: the letters
        // Word shows (lines); no message.
        static string[] DalleListe(params string[] scelte)
        {
            mdiForm shell;
            Form f = StampeTests.Apri("FrmStampaListeRegistri", out shell);
            List<string> testi = null;

            string[] righe = Lettera(() => testi = Messaggi.Durante(() =>
            {
                foreach (string scelta in scelte)
                    if (!scelta.Contains("=")) Schede.Campo<RadioButton>(f, scelta).Checked = true;
                    else Maschere.Esegui(f, scelta);
                Schede.Campo<Button>(f, "btnStampa").PerformClick();
            }));

            Assert.Empty(testi);
            shell.Close();
            return righe;
        }

        // Letters of the lists (StampaLettere) to the members or trainees in the range: the view's row with
        // the protocol and sheet numbers of the run; the Albo cancellation letter takes only the members
        // cancelled for that reason, with the year they owe (2009's contribution, not paid); the trainees'
        // concluded-training letter (one of the RE templates 6 and 25 the trainees' lists offer) brings its certification.
        [Theory]
        [InlineData("rdAlbo", "Comunicazione cancellazione Albo per dimissioni", 990301, "Alla Geom. BIANCHI ANNA", "Contributi non versati relativa all'anno 2009")]
        [InlineData("rdRegistro", "Comunicazione nuova iscrizione Registro", 99302, "Al praticante ROSSI MARCO", "Posizione: Praticante in tirocinio dal 1 settembre 2020")]
        [InlineData("rdRegistro", "Lettera concluso Tirocinio", 99302, "Al praticante ROSSI MARCO", "Certificazione concluso Tirocinio")]
        public void LeLettereDelleListeNumeranoProtocolloEFoglio(string registro, string modello, int matricola, string intestazione, string riga)
        {
            Iscritto("CA");
            Db.Valore("UPDATE VarGiuriIscritto SET IdMotivoVariazione = 2 WHERE Matricola = 990301 AND TipoPosizioneGiuridica = 'CA'");
            Db.Valore("INSERT INTO TabellaContributi (AnnoContributo, QuotaAssociativaIscritti, QuotaAssociativaPraticanti, QuotaAssociativaES, QuotaIscrizione, QuotaIscrizionePraticanti, QuotaIscrizioneEs, " +
                      "QuotaTessera, QuotaTimbro, QuotaRilascioCertif, QuotaSpeseSospensione, DataLimIscritti, DataLimEs, PercMoraIscritti, PercMoraEs, QuotaAssociativaSTP, QuotaIscrizioneSTP) " +
                      "VALUES (2009, 250.00, 100.00, 150.00, 100.00, 60.00, 80.00, 15.00, 30.00, 10.00, 50.00, '2009-03-31', '2009-03-31', 5.00, 5.00, 400.00, 150.00)");
            Praticante("IP");
            object idModello = Db.Valore("SELECT IdModelli FROM TabDefModelliWord WHERE CodiceModello = @p0", modello);

            string[] righe = DalleListe(registro, "ckLettere=1;cboModelli=" + idModello + ";ckProtocollazioneAutomatica=0;ckPgTutte=1",
                "matricolada=" + matricola + ";matricolaa=" + matricola + ";protocolloda=501;protocolloa=501;foglioda=7");

            Assert.Equal(modello, righe[0]);
            Assert.Contains("Prot. n. 501 - foglio 7", righe);
            Assert.Contains(intestazione, righe);
            Assert.Contains("Matricola: " + matricola, righe);
            Assert.Contains(riga, righe);
        }

        // The labels of the lists (StampaTarghette): name and residence address of the member in the range.
        [Fact]
        public void LeEtichetteRiportanoNominativoEIndirizzo()
        {
            Iscritto("IX");
            Db.Valore("INSERT INTO Indirizzi (IdAnagrafica, CodiceIndirizzo, Denominazione, NumeroCivico, CAP, Comune, Provincia) SELECT IdAnagrafica, 'RE', 'VIA DEI MILLE', '5', '20121', 'MILANO', 'MI' FROM AnagraficaPersona WHERE CodiceFiscale = 'BNCNNA85H55F205Z'");

            string[] righe = DalleListe("rdTarghette", "rdResidenza", "ckPgTutte=1;matricolada=990301;matricolaa=990301");

            Assert.Equal("BIANCHI ANNA", righe[0]);
            Assert.Contains("VIA DEI MILLE", righe[1]);
            Assert.Equal("20121 MILANO MI", righe[2]);
        }

        // The templates table's test button (FrmTabellaR.btnWord) on each template: the view's columns are
        // written beside the template (.txt, the path lower-cased), Word opens the .dot itself on them and
        // finds every merge field. The S.T.P. templates are left out: the button merges AL templates from
        // ViewAlboWord, theirs come from ViewAlboWordSocProf (frmGrid).
        [Fact]
        public void OgniModelloTrovaIsuoiCampiNellOrigineDati()
        {
            DataTable modelli = new DataInterface().returnData("IdModelli, CodiceModello, PathNameModello", "TabDefModelliWord", "CodiceModello NOT LIKE '%S.T.P.%'", "IdModelli");
            Assert.True(modelli.Rows.Count > 20);
            foreach (DataRow modello in modelli.Rows)
            {
                List<string> testi;
                childForm f = Schede.Apri("FrmTabellaR", modello["IdModelli"], "tabella modelli word", out testi);

                string[] righe = Lettera(() => testi = Messaggi.Durante(() => Maschere.Esegui(f, "!btnWord")));

                Assert.Empty(testi);
                Assert.True(File.Exists(Path.GetFullPath(modello["PathNameModello"].ToString().Replace(".dot", ".txt"))), modello["CodiceModello"].ToString());
                Assert.DoesNotContain(righe, r => r.Contains("«"));
                Assert.Contains(righe, r => r.Contains("<valore>"));
                f.Close();
            }
            Program.Global_MdiForm.Close();
        }

        // The trainees' arrears check with "Stampa lettere sollecito" (frmStampaSituazioneMorositàPraticanti):
        // the reminder to the trainee behind with the instalments (2 x 40 due, nothing paid), with the
        // amount due plus the stamp duty and the protocol number.
        [Fact]
        public void IlSollecitoAlPraticanteMorosoPortaImportoEProtocollo()
        {
            Praticante("IP");
            Db.Valore("UPDATE DatiPraticante SET SeRateizzVersamento = 'S' WHERE Matricola = 99302");
            Db.Valore("INSERT INTO TabellaDettaglioRateizzazionePraticanti (Anno, ScadenzaGG, Importo) VALUES (2020, 30, 40.00)");
            Db.Valore("INSERT INTO TabellaDettaglioRateizzazionePraticanti (Anno, ScadenzaGG, Importo) VALUES (2020, 90, 40.00)");
            mdiForm shell;
            Form f = StampeTests.Apri("FrmStampaSituazioneMorositàPraticanti", out shell);
            List<string> testi = null;

            string[] righe = Lettera(() => testi = Messaggi.Durante(() =>
            {
                Maschere.Esegui(f, "matricolada=99302;matricolaa=99302;stampalettere=1;protocolloda=301");
                Schede.Campo<Button>(f, "btnStampa").PerformClick();
            }));

            Assert.Empty(testi);
            Assert.Equal("Sollecito pagamento rate praticanti", righe[0]);
            Assert.Contains("Prot. n. 301", righe);
            Assert.Contains("Al praticante ROSSI MARCO", righe);
            Assert.Contains("Importo da versare: euro 82,00 (imposta di bollo euro 2,00)", righe);
            Application.OpenForms.Cast<Form>().Single(m => m.GetType().FullName == "RenviFen.ReportViewer").Close(); // the check's report, shown after the letters
            shell.Close();
        }
    }
}
