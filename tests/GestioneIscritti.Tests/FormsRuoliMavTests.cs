/*
 * UI tests for the roll, notice, measure and posting-summary forms. Most tests seed a member with
 * Iscritto and log in with Shell, then open a form through Apri with the mode a grid would use.
 * They fill controls found by name and run private click handlers or Salva and Elimina. Each then
 * checks the tables through Leggi. RigaGriglia turns an entity's grid query into a one-row
 * DataGridView, so Modifica can load a record the way a grid selection does. SQL is built by
 * concatenating Matricola, Anno and the member id, and each test closes its shell as its last
 * step.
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
    // The tax-roll and MAV/pagoPA forms of the "emissione nuovo rav", "gestione ruoli e provvedimenti",
    // "emissione flusso massivo" and "disposizioni mav/pagopa" sections, opened as frmGrid opens them
    // (GridChoice "" since no grid is behind them here) inside the shell, on a member of their own.
    public class FormsRuoliMavTests
    {
        /// <summary>
        /// Fixed matricola of the test member. Every seed and cleanup is keyed on it, so no other
        /// data may use it.
        /// </summary>
        const int Matricola = 990401;
        /// <summary>
        /// Current year, read once when the class is first used. Roll and notice years and typed
        /// years all use it.
        /// </summary>
        static readonly int Anno = DateTime.Today.Year;

        /// <summary>
        /// Leggi and Esegui both go through Db.Valore. They differ only in whether the result is
        /// kept.
        /// </summary>
        static object Leggi(string sql)
        {
            return Db.Valore(sql);
        }

        static void Esegui(string sql)
        {
            Db.Valore(sql);
        }

        // A member enrolled (IX) since 2010 with a complete home address and a valid tax code, who
        // owes this year's contribution and has paid nothing; whatever earlier runs left is removed.
        static string Iscritto()
        {
            // Subquery for the member's id, reused in each DELETE so child rows go before
            // DatiIscritto.
            string id = "(SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = " + Matricola + ")";
            // Rolls, notices, measures and positions from earlier runs are removed first, so
            // counts and amounts start from nothing.
            foreach (string t in new[] { "SgraviDiscarichi", "Ruoli", "TmpRuoli", "EmissioneMavpagoPA", "TmpEmissioneMavpagoPA", "VarGiuriIscritto" })
                Esegui("DELETE FROM " + t + " WHERE IdDatiIscritto IN " + id);
            Esegui("DELETE FROM Indirizzi WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP70A01H501X')");
            Esegui("DELETE FROM DatiIscritto WHERE Matricola = " + Matricola);
            Esegui("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP70A01H501X'");
            // The H501 municipality is inserted only when missing, since the address row below
            // uses that code.
            Esegui("IF NOT EXISTS (SELECT * FROM Belfiore WHERE Catastale = 'H501') INSERT INTO Belfiore (Catastale, Comune, Provincia) VALUES ('H501', 'ROMA', 'RM')");
            Esegui("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale) VALUES ('VERDI', 'GIUSEPPE', 1, 'VRDGPP70A01H501X')");
            Esegui("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, " + Matricola + ", 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP70A01H501X'");
            Esegui("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola) SELECT IdDatiIscritto, '2010-01-01', 'IX', Matricola FROM DatiIscritto WHERE Matricola = " + Matricola);
            Esegui("INSERT INTO Indirizzi (IdAnagrafica, CodiceIndirizzo, Denominazione, NumeroCivico, CAP, Comune, Provincia, CodiceBelfiore) SELECT IdAnagrafica, 'RE', 'VIA ROMA', '1', '00100', 'ROMA', 'RM', 'H501' FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP70A01H501X'");
            // The id is returned as a string, ready to be concatenated into SQL filters.
            return Leggi("SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = " + Matricola).ToString();
        }

        /// <summary>
        /// Login must show no text at all. The shell is taken from Program.Global_MdiForm after
        /// Accedi.
        /// </summary>
        static mdiForm Shell()
        {
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            Assert.Empty(testi);
            return Program.Global_MdiForm;
        }

        // The form as frmGrid opens it: NuovoRecord ("nuovo") or apriInModifica ("modifica" and Modifica(row)).
        static T Apri<T>(mdiForm shell, string modalita, DataGridViewRow riga = null) where T : childForm, new()
        {
            // GridChoice and Modalita are set before ShowNewForm, so they are in place when the
            // form is shown.
            T form = new T();
            form.GridChoice = "";
            form.Modalita = modalita;
            // caricato starts true, so that without a row the second Assert.True checks only the
            // first result.
            bool caricato = true;
            // ShowNewForm's result is captured inside the lambda. Opening must show no text and
            // return true.
            Assert.Empty(Messaggi.Durante(() => caricato = shell.ShowNewForm(form)));
            Assert.True(caricato);
            // With a row, Modifica loads that record, and its result overwrites caricato for the
            // following assert.
            if (riga != null) Assert.Empty(Messaggi.Durante(() => caricato = form.Modifica(riga)));
            Assert.True(caricato);
            return form;
        }

        // The grid row the section shows for the record: the entity's generaQueryGrid, filtered.
        static DataGridViewRow RigaGriglia(generaQuery q, string filtro)
        {
            // The entity's column list, table and order are run with the test's filter. dt.Rows[0]
            // throws if the filter finds no row.
            DataTable dt = new DataInterface().returnData(q.itemName, q.tableName, filtro, q.orderBy);
            var griglia = new DataGridView();
            // Grid columns take the DataTable's names, so cells can be addressed by the same
            // column names.
            foreach (DataColumn c in dt.Columns) griglia.Columns.Add(c.ColumnName, c.ColumnName);
            // Only the first row is copied. The grid belongs to no form and exists just to hand a
            // row to Modifica.
            griglia.Rows.Add(dt.Rows[0].ItemArray);
            return griglia.Rows[0];
        }

        static Control Campo(Form form, string nome)
        {
            // Find also searches nested controls. Single fails when the name is missing or
            // repeated.
            return form.Controls.Find(nome, true).Single();
        }

        static List<string> Premi(Form form, string pulsante)
        {
            // The handler is found as the button name plus "_Click" among non-public instance
            // methods, and is invoked with the button itself as sender.
            MethodInfo click = form.GetType().GetMethod(pulsante + "_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            return Messaggi.Durante(() => click.Invoke(form, new object[] { Campo(form, pulsante), EventArgs.Empty }));
        }

        // Emissione nuovo RAV: the roll of this year for the member is generated (not a simulation)
        // into TmpRuoli with this year's contribution, its line changed (FrmNuovoRuolo), then
        // consolidated into Ruoli and its summary; the provisional rows are gone.
        [Fact]
        public void RuoloGeneratoPerLAnnoEConsolidato()
        {
            string id = Iscritto();
            // This year's type-O summary is cleared because the final check expects exactly one
            // summary row.
            Esegui("DELETE FROM RiepilogoRuoli WHERE AnnoRuolo = " + Anno + " AND TipoRuolo = 'O'");
            mdiForm shell = Shell();
            var form = Apri<FrmPredisposizioneNuovoRuolo>(shell, "nuovo");
            // This year alone, limited to the test member, with simulation off, so elaboration
            // writes real rows into TmpRuoli.
            Campo(form, "annoiniziale").Text = Anno.ToString();
            Campo(form, "annofinale").Text = Anno.ToString();
            Campo(form, "matricola").Text = Matricola.ToString();
            ((ComboBox)Campo(form, "cbotiporuolo")).SelectedValue = "O";
            ((ComboBox)Campo(form, "cbotributo")).SelectedValue = "CA";
            ((ComboBox)Campo(form, "cbotipoindirizzo")).SelectedValue = "RE";
            ((CheckBox)Campo(form, "simulazione")).Checked = false;

            // Elaboration must run without any text. Afterwards soggetti shows one member, and
            // TmpRuoli holds 250 for him.
            Assert.Empty(Premi(form, "btnElaborazione"));
            Assert.Equal("1", Campo(form, "soggetti").Text);
            Assert.Equal(250m, Convert.ToDecimal(Leggi("SELECT Importo FROM TmpRuoli WHERE AnnoRuolo = " + Anno + " AND TipoRuolo = 'O' AND IdDatiIscritto = " + id)));

            // the provisional line, changed from its grid row, goes into the roll with its new amount
            var riga = Apri<FrmNuovoRuolo>(shell, "modifica", RigaGriglia(new NuovoRuolo().generaQueryGrid(""), "TmpRuoli.IdDatiIscritto = " + id));
            // The amount is typed with a comma as decimal separator. After consolidation Ruoli
            // must hold 200.5.
            Campo(riga, "importo").Text = "200,50";
            // Saving asks one confirmation, and the line form must be disposed afterwards.
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => riga.Salva()));
            Assert.True(riga.IsDisposed);

            // Consolidation must show no text, carry the changed amount into Ruoli and leave no
            // TmpRuoli rows for the member.
            Assert.Empty(Premi(form, "btnConsolida"));
            Assert.Equal(200.5m, Convert.ToDecimal(Leggi("SELECT Importo FROM Ruoli WHERE AnnoRuolo = " + Anno + " AND AnnoCompetenza = " + Anno + " AND TipoRuolo = 'O' AND TipoTributo = 'CA' AND IdDatiIscritto = " + id)));
            Assert.Equal(0, Convert.ToInt32(Leggi("SELECT COUNT(*) FROM TmpRuoli WHERE IdDatiIscritto = " + id)));
            // Exactly one summary row exists for this year and type O.
            Assert.Equal(1, Convert.ToInt32(Leggi("SELECT COUNT(*) FROM RiepilogoRuoli WHERE AnnoRuolo = " + Anno + " AND TipoRuolo = 'O'")));
            shell.Close();
        }

        // Emissione flusso massivo: the member's notice of this year's contribution is prepared
        // (FrmPredisposizioneNuovoMavMassivo) under its batch id, changed (FrmNuovoMavMassivo),
        // consolidated by batch (FrmConsolidamentoMavpagoPA) into EmissioneMavpagoPA with its
        // notice id, and changed there (FrmDisposizioneMav).
        [Fact]
        public void FlussoMavGeneratoEConsolidato()
        {
            string id = Iscritto();
            mdiForm shell = Shell();
            var form = Apri<FrmPredisposizioneNuovoMavMassivo>(shell, "nuovo");
            // Typing the year is watched for texts, since it may load the reason combo. None may
            // appear.
            Assert.Empty(Messaggi.Durante(() => Campo(form, "annoiniziale").Text = Anno.ToString()));
            ((ComboBox)Campo(form, "cbocausale")).SelectedValue = "90";
            // TST401 is the batch identifier chosen later in the consolidation form.
            Campo(form, "identificativo").Text = "TST401";
            Campo(form, "matricola").Text = Matricola.ToString();
            ((ComboBox)Campo(form, "cbotipoindirizzo")).SelectedValue = "RE";
            ((CheckBox)Campo(form, "simulazione")).Checked = false;

            Assert.Empty(Premi(form, "btnElaborazione"));
            Assert.Equal("1", Campo(form, "soggetti").Text);
            // The prepared notice is stored under the batch id with the full 250.
            Assert.Equal(250m, Convert.ToDecimal(Leggi("SELECT Importo FROM TmpEmissioneMavpagoPA WHERE IdIdentificativo = 'TST401' AND IdDatiIscritto = " + id)));

            // the prepared notice changed from its grid row (FrmNuovoMavMassivo)
            var avviso = Apri<FrmNuovoMavMassivo>(shell, "modifica", RigaGriglia(new NuovoMav().generaQueryGrid(""), "TmpEmissioneMavpagoPA.IdDatiIscritto = " + id));
            // The prepared amount is changed to 240,00 before consolidation.
            Campo(avviso, "importo").Text = "240,00";
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => avviso.Salva()));

            // This form is shown directly through ShowNewForm, so GridChoice and Modalita are not
            // set here.
            var consolida = new FrmConsolidamentoMavpagoPA();
            Assert.True(shell.ShowNewForm(consolida));
            Assert.Empty(Messaggi.Durante(() =>
            {
                Campo(consolida, "annoiniziale").Text = Anno.ToString();
                ((ComboBox)Campo(consolida, "cbocausale")).SelectedValue = "90";
            }));
            ((ComboBox)Campo(consolida, "cboidentificativo")).SelectedValue = "TST401";
            // The batch is chosen after the year and reason are set. Consolidation must show no
            // text.
            Assert.Empty(Premi(consolida, "btnElaborazione"));

            // The notice id concatenates the batch id, the year twice, reason "90" padded to four
            // and the tax code. Here nothing pads the batch id.
            Assert.Equal("TST401" + Anno + Anno + "90  VRDGPP70A01H501X", Leggi("SELECT IdDisposizione FROM EmissioneMavpagoPA WHERE AnnoEmissione = " + Anno + " AND IdCodiceCausali = '90' AND IdDatiIscritto = " + id));
            Assert.Equal(0, Convert.ToInt32(Leggi("SELECT COUNT(*) FROM TmpEmissioneMavpagoPA WHERE IdDatiIscritto = " + id)));
            // The consolidated notice keeps the 240 typed before, not the prepared 250.
            Assert.Equal(240m, Convert.ToDecimal(Leggi("SELECT Importo FROM EmissioneMavpagoPA WHERE IdDatiIscritto = " + id)));
            // the consolidated notices printed (ElencoDisposizioniMav)
            Assert.Empty(Premi(consolida, "btnStampa"));
            // The report window is found among all open forms by its type's full name. Single
            // fails if none or several are open.
            Form elenco = Application.OpenForms.Cast<Form>().Single(m => m.GetType().FullName == "RenviFen.ReportViewer");
            // Its only grid must list just the test member's matricola.
            Assert.Equal(new[] { Matricola }, Schede.Sotto<DataGridView>(elenco).Single().Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["Matricola"].Value)));
            elenco.Close();

            // the consolidated notice changed from its grid row (FrmDisposizioneMav)
            var disposizione = Apri<FrmDisposizioneMav>(shell, "modifica", RigaGriglia(new DisposizioniMav().generaQueryGrid(""), "EmissioneMavpagoPA.IdDatiIscritto = " + id));
            Campo(disposizione, "importo").Text = "230,00";
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => disposizione.Salva()));
            // The change to 230,00 reaches EmissioneMavpagoPA.
            Assert.Equal(230m, Convert.ToDecimal(Leggi("SELECT Importo FROM EmissioneMavpagoPA WHERE IdDatiIscritto = " + id)));
            shell.Close();
        }

        // The competence year typed digit by digit in the consolidation (from the tree) and in the batch
        // preparation: no message on the way, the payment reasons loaded once the year is complete.
        [Fact]
        public void AnnoDigitatoCaricaLeCausaliACompleto()
        {
            mdiForm shell;
            // The consolidation form comes from the menu tree, the batch preparation from Apri in
            // mode nuovo. Both go through the same loop.
            Form consolida = StampeTests.Apri("FrmConsolidamentoMavpagoPA", out shell);
            foreach (Form form in new[] { consolida, Apri<FrmPredisposizioneNuovoMavMassivo>(shell, "nuovo") })
            {
                // The year's first one, two, three and then four digits are typed in turn. No step
                // may show a text, and only after the full year must the reason combo have items.
                for (int cifre = 1; cifre <= 4; cifre++)
                    Assert.Empty(Messaggi.Durante(() => Campo(form, "annoiniziale").Text = Anno.ToString().Substring(0, cifre)));
                Assert.NotEmpty(((ComboBox)Campo(form, "cbocausale")).Items);
            }
            shell.Close();
        }

        // Gestione ruoli e provvedimenti: a sgravio recorded on a roll line shows among its
        // measures; the line deleted by hand is listed in "elenco ruoli cancellati manualmente".
        [Fact]
        public void SgravioSulRuoloEPoiRuoloCancellato()
        {
            string id = Iscritto();
            // A roll line of 250 is inserted directly into Ruoli, so the form has an amount on
            // which to record a measure.
            Esegui("INSERT INTO Ruoli (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, TipoElaborazione, CodiceIndirizzo, Importo) VALUES (" + Anno + ", " + Anno + ", 'O', 'CA', " + id + ", 'A', 'RE', 250)");
            mdiForm shell = Shell();
            var form = Apri<FrmRuolieProvvedimenti>(shell, "modifica", RigaGriglia(new RuolieProvvedimenti().generaQueryGrid(""), "Ruoli.IdDatiIscritto = " + id));
            ((ComboBox)Campo(form, "cbotipoprovvedimento")).SelectedValue = "SG";
            // The request date is typed as dd/MM with this year. With result A and 50,00 the save
            // must store an SG measure.
            Campo(form, "datarichiesta").Text = "10/03/" + Anno;
            ((ComboBox)Campo(form, "cboesito")).SelectedValue = "A";
            Campo(form, "importoprovvedimento").Text = "50,00";

            // One confirmation is expected. Then SgraviDiscarichi must hold 50, and the form's
            // measures grid must show one row.
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => form.Salva()));
            Assert.Equal(50m, Convert.ToDecimal(Leggi("SELECT Importo FROM SgraviDiscarichi WHERE TipoProvvedimento = 'SG' AND AnnoRuolo = " + Anno + " AND IdDatiIscritto = " + id)));
            Assert.Equal(1, ((DataGridView)Campo(form, "dgvProvvedimenti")).Rows.Count);

            // Deletion asks one confirmation and must remove the member's line from Ruoli.
            Assert.Equal(new[] { "Conferma eliminazione del ruolo?" }, Maschere.Rispondi(() => form.Elimina()));
            Assert.Equal(0, Convert.ToInt32(Leggi("SELECT COUNT(*) FROM Ruoli WHERE IdDatiIscritto = " + id)));
            // Log rows of type D whose DatiXml mentions Ruoli are read with placeholder columns
            // for member and roll data. dtIntegratoXml must return a row with this member's
            // matricola and this year.
            DataTable log = new DataInterface().returnData("idLog, UserId, 0 As IdDatiIscritto, 0 As Matricola, '' As Cognome, '' As Nome, 0 As AnnoRuolo, '' As TipoTributo, datiXml", "LogOperazioni", "tipoOperazione = 'D' And Convert(varchar(max), DatiXml) Like '%Ruoli%'", "");
            Assert.Contains(new ElencoRuoliCancellatiManualmente().dtIntegratoXml(log).Rows.Cast<DataRow>(), r => r["Matricola"].ToString() == Matricola.ToString() && r["AnnoRuolo"].ToString() == Anno.ToString());
            shell.Close();
        }

        // The harmless mistake each entity reports, through its form: nothing is written.
        [Fact]
        public void ErroreSegnalatoDaOgniEntitaSenzaScrivere()
        {
            string id = Iscritto();
            // One row is seeded in each of the four tables, so every form can open on a record of
            // the member.
            Esegui("INSERT INTO TmpRuoli (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, TipoElaborazione, CodiceIndirizzo, Importo, Validato) VALUES (" + Anno + ", " + Anno + ", 'O', 'CA', " + id + ", 'A', 'RE', 250, 1)");
            Esegui("INSERT INTO Ruoli (AnnoRuolo, AnnoCompetenza, TipoRuolo, TipoTributo, IdDatiIscritto, TipoElaborazione, CodiceIndirizzo, Importo) VALUES (" + Anno + ", " + Anno + ", 'O', 'CA', " + id + ", 'A', 'RE', 250)");
            Esegui("INSERT INTO TmpEmissioneMavpagoPA (AnnoEmissione, AnnoCompetenza, IdCodiceCausali, IdDatiIscritto, CodiceIndirizzo, Importo, IdIdentificativo, IdDisposizione) VALUES (" + Anno + ", " + Anno + ", '90', " + id + ", 'RE', 250, 'TST401', 'X')");
            Esegui("INSERT INTO EmissioneMavpagoPA (AnnoEmissione, AnnoCompetenza, IdCodiceCausali, IdDatiIscritto, CodiceIndirizzo, Importo, IdIdentificativo, IdDisposizione) VALUES (" + Anno + ", " + Anno + ", '90', " + id + ", 'RE', 250, 'TST401', 'X')");
            mdiForm shell = Shell();

            var ruolo = Apri<FrmNuovoRuolo>(shell, "modifica", RigaGriglia(new NuovoRuolo().generaQueryGrid(""), "TmpRuoli.IdDatiIscritto = " + id));
            // An amount of 0 must be refused with "Importo errato".
            Campo(ruolo, "importo").Text = "0";
            Assert.Equal(new[] { "Importo errato" }, Messaggi.Durante(() => ruolo.Salva()));

            var avviso = Apri<FrmNuovoMavMassivo>(shell, "modifica", RigaGriglia(new NuovoMav().generaQueryGrid(""), "TmpEmissioneMavpagoPA.IdDatiIscritto = " + id));
            // Next year as competence year must be refused.
            Campo(avviso, "annocompetenza").Text = (Anno + 1).ToString();
            Assert.Equal(new[] { "Anno competenza errato" }, Messaggi.Durante(() => avviso.Salva()));

            var disposizione = Apri<FrmDisposizioneMav>(shell, "modifica", RigaGriglia(new DisposizioniMav().generaQueryGrid(""), "EmissioneMavpagoPA.IdDatiIscritto = " + id));
            // An empty amount is refused just like zero.
            Campo(disposizione, "importo").Text = "";
            Assert.Equal(new[] { "Importo errato" }, Messaggi.Durante(() => disposizione.Salva()));

            var provvedimenti = Apri<FrmRuolieProvvedimenti>(shell, "modifica", RigaGriglia(new RuolieProvvedimenti().generaQueryGrid(""), "Ruoli.IdDatiIscritto = " + id));
            ((ComboBox)Campo(provvedimenti, "cbotipoprovvedimento")).SelectedValue = "DIS";
            Campo(provvedimenti, "datarichiesta").Text = "10/03/" + Anno;
            ((ComboBox)Campo(provvedimenti, "cboesito")).SelectedValue = "A";
            // A DIS measure of 300 exceeds the 250 on the roll line and must be refused.
            Campo(provvedimenti, "importoprovvedimento").Text = "300,00";
            Assert.Equal(new[] { "L'importo del provvedimento supera l'importo a ruolo" }, Messaggi.Durante(() => provvedimenti.Salva()));

            // After the refused saves every stored value is still the seeded one, and no measure
            // was written.
            Assert.Equal(250m, Convert.ToDecimal(Leggi("SELECT Importo FROM TmpRuoli WHERE IdDatiIscritto = " + id)));
            Assert.Equal(Anno, Convert.ToInt32(Leggi("SELECT AnnoCompetenza FROM TmpEmissioneMavpagoPA WHERE IdDatiIscritto = " + id)));
            Assert.Equal(250m, Convert.ToDecimal(Leggi("SELECT Importo FROM EmissioneMavpagoPA WHERE IdDatiIscritto = " + id)));
            Assert.Equal(0, Convert.ToInt32(Leggi("SELECT COUNT(*) FROM SgraviDiscarichi WHERE IdDatiIscritto = " + id)));
            shell.Close();
        }

        // Riepilogo contabilizzazioni: one posting run shown read-only from its grid row.
        [Fact]
        public void ContabilizzazioneMostrataInSolaLettura()
        {
            // The ComputerName TST401 marks this test's row, so cleanup and filter touch only it.
            Esegui("DELETE FROM IcgsRielContab WHERE ComputerName = 'TST401'");
            // The run is inserted with today's date at a fixed time, state Errore and an error
            // text.
            Esegui("INSERT INTO IcgsRielContab (DataContabilizzazione, ComputerName, Stato, Errore) VALUES ('" + DateTime.Today.ToString("yyyy-MM-dd") + " 10:30:00', 'TST401', 'Errore', 'Ricevuta 12 non contabilizzata')");
            mdiForm shell = Shell();
            // The same filter goes into both generaQueryGrid and RigaGriglia.
            var form = Apri<FrmRiepilogoContabilizzazioni>(shell, "modifica", RigaGriglia(new RiepilogoContabilizzazioni().generaQueryGrid("IcgsRielContab.ComputerName = 'TST401'"), "IcgsRielContab.ComputerName = 'TST401'"));

            Assert.Equal("Errore", Campo(form, "stato").Text);
            Assert.Equal("Ricevuta 12 non contabilizzata", Campo(form, "errore").Text);
            // The error box must be read-only, so the form only shows the run.
            Assert.True(((TextBox)Campo(form, "errore")).ReadOnly);
            shell.Close();
        }
    }
}
