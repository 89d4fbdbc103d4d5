/*
 * Drives the cancellation, end-of-traineeship, accounting-check, inquiry and search forms against
 * the database. Each test rebuilds its own rows by matricola, logs in as admin, opens the form in
 * Program.Global_MdiForm and fills its controls. It then triggers Salva or a private handler
 * through reflection and checks two things: the message texts collected while that ran, and the
 * rows left in the tables. Apri, Prepara and Riga reproduce what the grid's context menu does, so
 * a form receives the same row it would receive from the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DataEntityThier;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    // Cancellations, end of traineeship, account checks and the search dialogs,
    // each opened as the grid's context menu (or the calling form) opens it. Numbers 9911xx are this
    // file's own.
    public class FormsCancellazioniTests
    {
        /// <summary>
        /// Runs a statement through Db.Valore and ignores the result, so it serves only the DELETE
        /// and INSERT statements that build fixtures.
        /// </summary>
        static void Esegui(string sql)
        {
            Db.Valore(sql);
        }

        static string Valore(string colonna, string tabella, string where)
        {
            // returnData receives the column list, the source, the filter and an empty fourth
            // argument.
            DataTable dt = new DataInterface().returnData(colonna, tabella, where, "");
            // Only the first column of the first row is read, and no match gives null rather than
            // an exception, so an assertion can tell an absent row from an empty value.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        // A person with one legal position: its data row (DatiIscritto, DatiSocProf or DatiPraticante)
        // and the VarGiuri row it started with.
        static void Persona(string cf, string cognome, string tabella, string varGiuri, int matricola, string posizione, string decorrenza, string altri = "", string valori = "")
        {
            // Anything other than DatiIscritto or DatiSocProf is treated as the trainee table.
            string id = tabella == "DatiIscritto" ? "IdDatiIscritto" : tabella == "DatiSocProf" ? "IdDatiSocProf" : "IdDatiPraticante";
            // The VarGiuri rows are found through a subquery on the data row, so they must be
            // deleted while that row still exists; reruns then start from scratch.
            Esegui("DELETE FROM " + varGiuri + " WHERE " + id + " IN (SELECT " + id + " FROM " + tabella + " WHERE Matricola = " + matricola + ")");
            Esegui("DELETE FROM " + tabella + " WHERE Matricola = " + matricola);
            Esegui("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = '" + cf + "'");
            // DenominazioneAna is the surname plus " STP", which the S.T.P. inquiry test reads
            // back as "INTERROGATA STP".
            Esegui("INSERT INTO AnagraficaPersona (Cognome, Nome, DenominazioneAna, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('" + cognome + "', 'PROVA', '" + cognome + " STP', 1, '" + cf + "', 'M', '1980-01-01')");
            // altri and valori each begin with ", ", so passing neither gives a three-column
            // insert; trainees add diploma data and DataInizioTirocinio this way.
            Esegui("INSERT INTO " + tabella + " (IdAnagrafica, Matricola, TipoPosizioneGiuridica" + altri + ") SELECT IdAnagrafica, " + matricola + ", '" + posizione + "'" + valori + " FROM AnagraficaPersona WHERE CodiceFiscale = '" + cf + "'");
            // Only VarGiuriPraticante has Progressivo, fixed at 1 here; decorrenza fills
            // DataDecorrenza, DataRichiesta and DataDelibera alike.
            Esegui("INSERT INTO " + varGiuri + " (" + id + ", DataDecorrenza, " + (varGiuri == "VarGiuriPraticante" ? "Progressivo, " : "") + "TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera) SELECT " + id + ", '" + decorrenza + "', " +
                   (varGiuri == "VarGiuriPraticante" ? "1, " : "") + "'" + posizione + "', " + matricola + ", '" + decorrenza + "', '" + decorrenza + "' FROM " + tabella + " WHERE Matricola = " + matricola);
        }

        // The grid row the section shows for the person (frmGrid loads these views; Cells[0] is the id).
        static DataGridViewRow Riga(string colonne, string vista, string where)
        {
            // Riga reads the same view the grid shows, filtered to one matricola.
            DataTable dt = new DataInterface().returnData(colonne, vista, where, "");
            var griglia = new DataGridView();
            // The throwaway grid gets one column per view column in query order, so Cells[0] is
            // the id because callers list the id first.
            foreach (DataColumn c in dt.Columns) griglia.Columns.Add(c.ColumnName, c.ColumnName);
            // dt.Rows[0] throws when the filter matches nothing, which fails the test before a
            // form is opened.
            griglia.Rows.Add(dt.Rows[0].ItemArray);
            return griglia.Rows[0];
        }

        // The forms that refresh frmGrid after saving are compiled with frmGrid; they are created by name
        // as frmGrid.functionStrip creates them: GridChoice "" (no grid to refresh), "modifica", shown in
        // the shell, then Modifica of the selected row.
        static childForm Apri(string classe, DataGridViewRow riga, out List<string> testi)
        {
            List<string> accesso;
            // The login comes first, ahead of the form lookup and the showing of the form.
            Messaggi.Accedi("admin", "admin", out accesso);
            // The form class is looked up in childForm's assembly under the LanveVel namespace,
            // because it cannot be referenced directly from here.
            Type tipo = typeof(childForm).Assembly.GetType("LanveVel." + classe);
            Assert.True(tipo != null, classe + " is compiled with frmGrid");
            var form = (childForm)Activator.CreateInstance(tipo);
            // GridChoice and Modalita are set before ShowNewForm, in the same order
            // frmGrid.functionStrip uses.
            form.GridChoice = "";
            form.Modalita = "modifica";
            bool caricata = false;
            // Durante collects every message shown while the form is displayed and loaded; the
            // caller asserts the list is empty, and caricata carries Modifica's result out of the
            // lambda.
            testi = Messaggi.Durante(() => { Assert.True(Program.Global_MdiForm.ShowNewForm(form)); caricata = form.Modifica(riga); });
            Assert.True(caricata);
            return form;
        }

        static void Scrivi(Form form, string campo, string testo)
        {
            // Find searches nested containers, and Single fails if no control or several controls
            // have that name.
            form.Controls.Find(campo, true).Single().Text = testo;
        }

        // The person a form works on, in the grid row of its section: a member (IX since 2010), a company
        // (SX since 2015) or a trainee (IP since February 2020, diploma 2018 80/100, traineeship from inizio).
        static DataGridViewRow Prepara(string classe, int matricola, string inizio, out string tabella, out string varGiuri, out string id)
        {
            // The tax code is a fixed prefix plus the matricola from its fourth digit on: for
            // 991101, Substring(3) is "101", giving "CNCLBA80A01H101".
            string cf = "CNCLBA80A01H" + matricola.ToString().Substring(3);
            if (classe == "FrmCancellazioneAlbo")
            {
                Persona(cf, "CANCELLANDO", tabella = "DatiIscritto", varGiuri = "VarGiuriIscritto", matricola, "IX", "2010-03-01");
                id = "IdDatiIscritto";
                return Riga("IdDatiIscritto, Matricola", "ViewAnagraficaAlbo", "Matricola = " + matricola);
            }
            if (classe == "FrmCancellazioneAlboSocProf")
            {
                // A company's code is "0" + matricola + "0000": 991110 gives "09911100000".
                Persona("0" + matricola + "0000", "CANCELLANDA", tabella = "DatiSocProf", varGiuri = "VarGiuriSocProf", matricola, "SX", "2015-05-01");
                id = "IdDatiSocProf";
                return Riga("IdDatiSocProf, Matricola", "ViewAnagraficaSocProf", "Matricola = " + matricola);
            }
            // Every other class name lands here, including FrmCancellazioneRegistro,
            // FrmChiusuraTirocinio and FrmSituazioneContabilePraticante; only in this branch does
            // inizio reach the data row.
            Persona(cf, "CANCELLANDO", tabella = "DatiPraticante", varGiuri = "VarGiuriPraticante", matricola, "IP", "2020-02-01",
                ", AnnoDiploma, VotoDiploma, BaseVotoDiploma, IstitutoDiploma, DataInizioTirocinio", ", 2018, 80, 100, 'ISTITUTO PROVA', '" + inizio + "'");
            id = "IdDatiPraticante";
            return Riga("IdDatiPraticante, Matricola", "ViewAnagraficaRegistro", "Matricola = " + matricola);
        }

        /// <summary>
        /// Each row gives the form, its matricola, the position before, the position the form must
        /// choose, the name of its date control, the date and the resolution date.
        /// </summary>
        [Theory]
        [InlineData("FrmCancellazioneAlbo", 991101, "IX", "CA", "datadecorrenza", "31/12/2024", "15/01/2025")]
        [InlineData("FrmCancellazioneAlboSocProf", 991110, "SX", "SC", "datadecorrenza", "31/12/2024", "15/01/2025")]
        [InlineData("FrmCancellazioneRegistro", 991111, "IP", "CP", "datadecorrenzacanc", "31/12/2024", "15/01/2025")]
        [InlineData("FrmChiusuraTirocinio", 991112, "IP", "BP", "datafinetirocinio", "15/12/2021", "20/12/2021")]
        public void IlProvvedimentoCambiaLaPosizioneGiuridicaEChiudeQuellaDiPrima(string classe, int matricola, string vecchia, string nuova, string campoData, string data, string delibera)
        {
            string tabella, varGiuri, id;
            // The traineeship start is fixed at 2020-02-01 here, whereas the error theory starts
            // it ten days ago.
            DataGridViewRow riga = Prepara(classe, matricola, "2020-02-01", out tabella, out varGiuri, out id);
            List<string> testi;
            childForm form = Apri(classe, riga, out testi);
            Assert.Empty(testi);
            // The new position is not typed: the form has already selected it in
            // cboposizionegiuridica while loading the row.
            Assert.Equal(nuova, ((ComboBox)form.Controls["cboposizionegiuridica"]).SelectedValue);
            Scrivi(form, campoData, data);
            Scrivi(form, "datadelibera", delibera);
            Scrivi(form, "numerodelibera", "12");

            // Rispondi answers the prompts raised by Salva and returns their texts, so the single
            // confirmation shows that no validation message appeared.
            testi = Maschere.Rispondi(() => form.Salva());

            Assert.Equal(new[] { "Conferma salvataggio?" }, testi);
            // A disposed form means the save went through and the form closed itself.
            Assert.True(form.IsDisposed);
            string idDati = Valore(id, tabella, "Matricola = " + matricola);
            // Turns dd/MM/yyyy into the stored form: "31/12/2024" gives Substring(6) "2024",
            // Substring(3, 2) "12" and Substring(0, 2) "31", so "2024-12-31".
            string decorrenza = data.Substring(6) + "-" + data.Substring(3, 2) + "-" + data.Substring(0, 2);
            Assert.Equal(nuova, Valore("TipoPosizioneGiuridica", tabella, "Matricola = " + matricola));
            // The period of the old position must now end on the new decorrenza.
            Assert.Equal(decorrenza, Valore("DataTermine", varGiuri, id + " = " + idDati + " AND TipoPosizioneGiuridica = '" + vecchia + "'"));
            // The new period must start on that same date and carry the resolution number typed
            // into numerodelibera.
            Assert.Equal("12", Valore("NumeroDelibera", varGiuri, id + " = " + idDati + " AND TipoPosizioneGiuridica = '" + nuova + "' AND DataDecorrenza = '" + decorrenza + "'"));
            if (classe == "FrmChiusuraTirocinio")
                Assert.Equal("P " + decorrenza, Valore("EsitoTirocinio + ' ' + DataFineTirocinio", tabella, "Matricola = " + matricola));
            // Closes the shell opened by Apri.
            Program.Global_MdiForm.Close();
        }

        // A trainee with two closed IP periods, suspended (PS) since the second one ended: the restore deletes PS
        // and reopens only the latest IP period.
        [Fact]
        public void IlRipristinoRiapreSoloLUltimoPeriodoIP()
        {
            // Persona writes the PS row with Progressivo 1 from 2018-06-01, which is the date the
            // second IP period ends.
            Persona("CNCLBA80A01H120Z", "RIPRISTINANDO", "DatiPraticante", "VarGiuriPraticante", 991120, "PS", "2018-06-01");
            string idDati = Valore("IdDatiPraticante", "DatiPraticante", "Matricola = 991120");
            // The two closed IP periods are 2010-2012 and 2015-2018, the second one numbered
            // Progressivo 2.
            Esegui("INSERT INTO VarGiuriPraticante (IdDatiPraticante, DataDecorrenza, Progressivo, DataTermine, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera) VALUES (" + idDati + ", '2010-01-01', 1, '2012-01-01', 'IP', 991120, '2010-01-01', '2010-01-01')");
            Esegui("INSERT INTO VarGiuriPraticante (IdDatiPraticante, DataDecorrenza, Progressivo, DataTermine, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera) VALUES (" + idDati + ", '2015-01-01', 2, '2018-06-01', 'IP', 991120, '2015-01-01', '2015-01-01')");
            XDocument xml;
            string messaggio;
            // The trainee's id travels under the key mIdDatiIscritto, with IP as the position to
            // restore and PS as the one to delete.
            var item = new System.Collections.Hashtable { { "mIdDatiIscritto", idDati }, { "mPosGiurRipristino", "IP" }, { "mPosGiurDaCanc", "PS" } };
            // generaXmlUpdate only builds the XML; on failure its message becomes the assertion
            // text.
            Assert.True(new RipristinoPosGiurPraticanti().generaXmlUpdate(item, null, out xml, out messaggio), messaggio);

            // ModifyTable applies that XML for Program.idutente, under the class name.
            Assert.True(new DataInterface().ModifyTable(xml, Program.idutente, "RipristinoPosGiurPraticanti"));

            // The earlier period keeps its end date untouched.
            Assert.Equal("2012-01-01", Valore("DataTermine", "VarGiuriPraticante", "IdDatiPraticante = " + idDati + " AND DataDecorrenza = '2010-01-01'"));
            // Valore returns the first open row only, so this checks that the open period found is
            // the 2015 one.
            Assert.Equal("2015-01-01", Valore("DataDecorrenza", "VarGiuriPraticante", "IdDatiPraticante = " + idDati + " AND DataTermine IS NULL"));
        }

        // The one mistake each cancellation's controlloDati reports: the form shows it and saves nothing.
        [Theory]
        [InlineData("FrmCancellazioneAlbo", 991102, "datadelibera", "01/01/2009", "Data delibera minore della data di iscrizione")]
        [InlineData("FrmCancellazioneAlboSocProf", 991103, "datadecorrenza", "", "Campo non valorizzato o errato")]
        [InlineData("FrmCancellazioneRegistro", 991104, "datadecorrenzacanc", "01/01/2019", "Data decorrenza minore della data richiesta")]
        [InlineData("FrmChiusuraTirocinio", 991105, "", "", "Il praticante non ha superato i 540 giorni di pratica")]
        public void LErroreDelControlloDatiFermaIlSalvataggio(string classe, int matricola, string campo, string testo, string messaggio)
        {
            // the trainee's traineeship started ten days ago
            string tabella, varGiuri, id;
            // Only the trainee forms use inizio; the other two classes ignore it.
            DataGridViewRow riga = Prepara(classe, matricola, DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd"), out tabella, out varGiuri, out id);
            List<string> testi;
            childForm form = Apri(classe, riga, out testi);
            Assert.Empty(testi);
            // Valid values go in first, and then the single bad one overwrites its field.
            // FrmCancellazioneAlbo gets a resolution on 01/01/2009, before the 2010 enrolment.
            // FrmCancellazioneAlboSocProf has datadecorrenza emptied after it was filled.
            // FrmChiusuraTirocinio keeps every field and fails on its ten-day traineeship.
            Scrivi(form, "datadelibera", "15/01/2025");
            if (classe == "FrmCancellazioneAlboSocProf") Scrivi(form, "datadecorrenza", "31/12/2024");
            if (classe == "FrmCancellazioneRegistro") Scrivi(form, "datadecorrenzacanc", "31/12/2024");
            if (campo != "") Scrivi(form, campo, testo);
            // The position is read before saving, so it can be compared after the refused save.
            string posizione = Valore("TipoPosizioneGiuridica", tabella, "Matricola = " + matricola);

            testi = Maschere.Rispondi(() => form.Salva());

            Assert.Equal(new[] { messaggio }, testi);
            // A refused save leaves the form open.
            Assert.False(form.IsDisposed);
            Assert.Equal(posizione, Valore("TipoPosizioneGiuridica", tabella, "Matricola = " + matricola));
            Program.Global_MdiForm.Close();
        }

        [Fact]
        public void ControlloContabileIscrittoMostraLaQuotaDellAnnoDaPagare()
        {
            // enrolled this year: the fees table holds the current year's fees
            Persona("CNCLBA80A01H501E", "CONTABILE", "DatiIscritto", "VarGiuriIscritto", 991106, "IX", DateTime.Today.Year + "-01-02");
            // This second member has only an IS row and no IX or ES row; it is loaded into the
            // same form later in the test.
            Persona("CNCLBA80A01H501F", "SENZADATA", "DatiIscritto", "VarGiuriIscritto", 991107, "IS", "2012-03-01");
            List<string> accesso;
            Messaggi.Accedi("admin", "admin", out accesso);
            // The form is created directly here rather than through Apri, since this class is
            // referenced by name.
            var form = new FrmSituazioneContabileIscritto { GridChoice = "", Modalita = "modifica" };
            Assert.True(Program.Global_MdiForm.ShowNewForm(form));
            Assert.True(form.Modifica(Riga("IdDatiIscritto, Matricola", "ViewAnagraficaAlbo", "Matricola = 991106")));
            var griglia = (DataGridView)form.Controls.Find("dataGridmorosità", true).Single();
            // btnControllo_Click is private, so it is found with NonPublic | Instance and invoked
            // with a null sender.
            var avvia = typeof(FrmSituazioneContabileIscritto).GetMethod("btnControllo_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            Assert.Empty(Messaggi.Durante(() => avvia.Invoke(form, new object[] { null, EventArgs.Empty })));

            // Single requires exactly one year row for a member enrolled this year.
            DataRow anno = ((DataTable)griglia.DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(DateTime.Today.Year.ToString(), anno["Anno"].ToString());
            Assert.Equal("991106", anno["Matricola"].ToString());
            Assert.Equal(250.0, Convert.ToDouble(anno["ContributoDovuto"]));
            Assert.Equal(0.0, Convert.ToDouble(anno["ContributoVersato"]));
            // Nothing has been paid, so the amount to pay is the full 250 due.
            Assert.Equal(250.0, Convert.ToDouble(anno["ContributoDaPagare"]));
            Assert.Equal("Contributo a debito", anno["PosizioneContabile"].ToString().Trim());

            // a suspended member with no enrolment (IX/ES) date: the check reports it instead of computing
            Assert.True(form.Modifica(Riga("IdDatiIscritto, Matricola", "ViewAnagraficaAlbo", "Matricola = 991107")));
            Assert.Empty(Messaggi.Durante(() => avvia.Invoke(form, new object[] { null, EventArgs.Empty })));
            DataRow errore = ((DataTable)griglia.DataSource).Rows.Cast<DataRow>().Single();
            // An Anno of "0" marks the row that reports the problem instead of a computed year.
            Assert.Equal("0", errore["Anno"].ToString());
            Assert.Equal("Posizione anagrafica errata, impossibile eseguire il controllo", errore["Note"].ToString());
            Program.Global_MdiForm.Close();
        }

        // Situazione Contabile Praticante (ControlloContributivoPraticante): a trainee whose only receipt is
        // for a certificate (causale 94) is listed with nothing paid towards the fee.
        [Fact]
        public void ControlloContabilePraticanteConSoloAltreCausaliLoElencaSenzaVersato()
        {
            string t, v, id;
            // The class name matches neither cancellation branch, so Prepara builds a trainee
            // enrolled as IP.
            DataGridViewRow riga = Prepara("FrmSituazioneContabilePraticante", 991116, "2020-02-01", out t, out v, out id);
            // Details are removed before their header, both by receipt number, so a rerun does not
            // duplicate the receipt.
            Esegui("DELETE FROM DettaglioRicevute WHERE NumeroRicevuta = 991116");
            Esegui("DELETE FROM TestaRicevuta WHERE NumeroRicevuta = 991116");
            Esegui("INSERT INTO TestaRicevuta (TipoRicevuta, AnnoRicevuta, NumeroRicevuta, IdDatiPraticante, DataValuta, ImportoTotale) SELECT 'V', 2020, 991116, IdDatiPraticante, '2020-02-01', 30 FROM DatiPraticante WHERE Matricola = 991116");
            // The only detail line is 30 under causale 94, the same as the receipt total.
            Esegui("INSERT INTO DettaglioRicevute (TipoRicevuta, AnnoRicevuta, NumeroRicevuta, AnnoCompetenza, IdCodiceCausali, Importo) VALUES ('V', 2020, 991116, 2020, '94', 30)");
            List<string> testi;
            childForm form = Apri("FrmSituazioneContabilePraticante", riga, out testi);
            Assert.Empty(testi);
            var avvia = typeof(FrmSituazioneContabilePraticante).GetMethod("btnControllo_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            Assert.Empty(Messaggi.Durante(() => avvia.Invoke(form, new object[] { null, EventArgs.Empty })));

            var griglia = (DataGridView)form.Controls.Find("dataGridmorosità", true).Single();
            DataRow praticante = ((DataTable)griglia.DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal("991116", praticante["Matricola"].ToString());
            // The 30 on the receipt does not count as paid towards the fee.
            Assert.Equal(0.0, Convert.ToDouble(praticante["Versato"]));
            Program.Global_MdiForm.Close();
        }

        // Controllo Contabile Iscritto S.T.P.: the company's fee of the year (ControlloContributivoSTP).
        [Fact]
        public void ControlloContabileSTPMostraLaQuotaDellAnnoDaPagare()
        {
            // Enrolled on 2 January of the current year, so the fee of the current year is due.
            Persona("09911130000", "CONTABILE", "DatiSocProf", "VarGiuriSocProf", 991113, "SX", DateTime.Today.Year + "-01-02");
            List<string> accesso;
            Messaggi.Accedi("admin", "admin", out accesso);
            var form = new FrmSituazioneContabileSocProf { GridChoice = "", Modalita = "modifica" };
            Assert.True(Program.Global_MdiForm.ShowNewForm(form));
            Assert.True(form.Modifica(Riga("IdDatiSocProf, Matricola", "ViewAnagraficaSocProf", "Matricola = 991113")));
            var avvia = typeof(FrmSituazioneContabileSocProf).GetMethod("btnControllo_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            Assert.Empty(Messaggi.Durante(() => avvia.Invoke(form, new object[] { null, EventArgs.Empty })));

            var griglia = (DataGridView)form.Controls.Find("dataGridmorosità", true).Single();
            DataRow anno = ((DataTable)griglia.DataSource).Rows.Cast<DataRow>().Single();
            // Matricola and year are joined so a single assertion checks both.
            Assert.Equal("991113 " + DateTime.Today.Year, anno["Matricola"] + " " + anno["Anno"]);
            Assert.Equal(400.0, Convert.ToDouble(anno["ContributoDovuto"]));
            Assert.Equal(400.0, Convert.ToDouble(anno["ContributoDaPagare"]));
            Program.Global_MdiForm.Close();
        }

        // A cancelled company with neither a registration date nor a cancellation date: reported, not computed.
        [Fact]
        public void ControlloContabileSTPSenzaDateSegnalaLaPosizione()
        {
            // Both the decorrenza and the resolution dates of the SC row are empty.
            Persona("09911140000", "SENZADATE", "DatiSocProf", "VarGiuriSocProf", 991114, "SC", "");
            List<string> accesso;
            Messaggi.Accedi("admin", "admin", out accesso);
            var form = new FrmSituazioneContabileSocProf { GridChoice = "", Modalita = "modifica" };
            Assert.True(Program.Global_MdiForm.ShowNewForm(form));
            Assert.True(form.Modifica(Riga("IdDatiSocProf, Matricola", "ViewAnagraficaSocProf", "Matricola = 991114")));
            var avvia = typeof(FrmSituazioneContabileSocProf).GetMethod("btnControllo_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            Assert.Empty(Messaggi.Durante(() => avvia.Invoke(form, new object[] { null, EventArgs.Empty })));

            var griglia = (DataGridView)form.Controls.Find("dataGridmorosità", true).Single();
            DataRow errore = ((DataTable)griglia.DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal("0", errore["Anno"].ToString());
            Assert.Equal("Posizione anagrafica errata, impossibile eseguire il controllo", errore["Note"].ToString());
            Program.Global_MdiForm.Close();
        }

        // A cancelled member (CA) with neither an enrolment date nor a cancellation date: reported, not computed.
        [Fact]
        public void ControlloContabileIscrittoCancellatoSenzaDateSegnalaLaPosizione()
        {
            // The same kind of empty-date row as in the company test, but for a member cancelled
            // as CA.
            Persona("CNCLBA80A01H501H", "SENZADATE", "DatiIscritto", "VarGiuriIscritto", 991115, "CA", "");
            List<string> accesso;
            Messaggi.Accedi("admin", "admin", out accesso);
            var form = new FrmSituazioneContabileIscritto { GridChoice = "", Modalita = "modifica" };
            Assert.True(Program.Global_MdiForm.ShowNewForm(form));
            Assert.True(form.Modifica(Riga("IdDatiIscritto, Matricola", "ViewAnagraficaAlbo", "Matricola = 991115")));
            var avvia = typeof(FrmSituazioneContabileIscritto).GetMethod("btnControllo_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            Assert.Empty(Messaggi.Durante(() => avvia.Invoke(form, new object[] { null, EventArgs.Empty })));

            var griglia = (DataGridView)form.Controls.Find("dataGridmorosità", true).Single();
            DataRow errore = ((DataTable)griglia.DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal("0", errore["Anno"].ToString());
            Assert.Equal("Posizione anagrafica errata, impossibile eseguire il controllo", errore["Note"].ToString());
            Program.Global_MdiForm.Close();
        }

        // Interrogazione Albo S.T.P.: the company's data, its seniority and its legal positions, read only.
        [Fact]
        public void InterrogazioneAlboSTPMostraDatiAnzianitaEProvvedimenti()
        {
            Persona("09876543210", "INTERROGATA", "DatiSocProf", "VarGiuriSocProf", 991109, "SX", "2015-05-01");
            List<string> accesso;
            Messaggi.Accedi("admin", "admin", out accesso);
            var form = new FrmInquiryAlboSocProf { GridChoice = "", Modalita = "modifica" };
            Assert.True(Program.Global_MdiForm.ShowNewForm(form));
            bool caricata = false;

            // The load runs inside Durante so that any message it shows fails the test.
            Assert.Empty(Messaggi.Durante(() => caricata = form.Modifica(Riga("IdDatiSocProf, Matricola", "ViewAnagraficaSocProf", "Matricola = 991109"))));

            Assert.True(caricata);
            Assert.Equal("INTERROGATA STP", form.Controls.Find("DenominazioneAna", true).Single().Text);
            // The inquiry shows data in read-only text boxes.
            Assert.True(((TextBox)form.Controls.Find("DenominazioneAna", true).Single()).ReadOnly);
            // enrolled in 2015, counted to 1 January of this year: 2015 to last year
            Assert.Equal((DateTime.Today.Year - 2015).ToString(), form.Controls.Find("anzianitàtotale", true).Single().Text.Trim());
            var provvedimenti = (DataGridView)form.Controls.Find("dataGridprovvedimenti", true).Single();
            // Single: only the SX row written by Persona is expected among the positions.
            Assert.Equal("SX", ((DataTable)provvedimenti.DataSource).Rows.Cast<DataRow>().Single()["TipoPosizioneGiuridica"].ToString());
            Program.Global_MdiForm.Close();
        }

        // The search dialogs of FrmRegistro / FrmEsamiStatoPraticantiDettaglio (professionals) and
        // FrmAlboSocProf / FrmAnagraficaSocProf (legal representatives): the chosen row goes to datiLink,
        // which RecuperaProfessionista_Click reads.
        [Theory]
        [InlineData("FrmRicercaProfessionisti")]
        [InlineData("FrmRicercaLegaliRappresentanti")]
        public void LaRicercaTrovaLIscrittoELoPassaADatiLink(string classe)
        {
            Persona("CNCLBA80A01H501G", "RICERCATO", "DatiIscritto", "VarGiuriIscritto", 991108, "IX", "2010-03-01");
            string id = Valore("IdDatiIscritto", "DatiIscritto", "Matricola = 991108");
            // The search dialogs are plain Forms built by name, not childForm, so they are shown
            // on their own without the shell.
            var ricerca = (Form)Activator.CreateInstance(typeof(childForm).Assembly.GetType("LanveVel." + classe));
            // Showing the form first lets the final assertion see the double-click hide it.
            ricerca.Show();
            var cerca = ricerca.GetType().GetMethod("btnricerca_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Controls[...] looks only among direct children, so the grid must sit directly on the
            // form.
            var griglia = (DataGridView)ricerca.Controls["dataGriddettagli"];

            // nothing typed: the harmless mistake
            Assert.Equal(new[] { "Valorizzare almeno un campo per la ricerca" }, Messaggi.Durante(() => cerca.Invoke(ricerca, new object[] { null, EventArgs.Empty })));

            // A surname prefix is enough to find the member.
            ricerca.Controls["cognome"].Text = "RICERCAT";
            Assert.Empty(Messaggi.Durante(() => cerca.Invoke(ricerca, new object[] { null, EventArgs.Empty })));
            // Other members may match the prefix, so the row is picked out by NumIscr.
            DataGridViewRow trovato = griglia.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["NumIscr"].Value.ToString() == "991108");
            // The double-click handler reads the current row, so it is set first.
            griglia.CurrentCell = trovato.Cells[1];
            // The static datiLink fields are reset so the assertions prove the handler wrote them.
            datiLink._tableType = "";
            datiLink._idTable = 0;
            ricerca.GetType().GetMethod("dataGriddettagli_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(ricerca, new object[] { griglia, EventArgs.Empty });

            // Both dialogs mark a member with table type "A" and pass the member's IdDatiIscritto.
            Assert.Equal("A", datiLink._tableType);
            Assert.Equal(id, datiLink._idTable.ToString());
            // Choosing a row hides the dialog.
            Assert.False(ricerca.Visible);
        }
    }
}
