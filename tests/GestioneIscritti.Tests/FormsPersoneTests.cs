/*
 * Tests that open the person, request and enrolment forms on the admin MDI shell and check what
 * they write to the database. Shell logs in and makes sure an activity code exists. Persona,
 * RigaDellaSezione and RichiestaSocProf write fixture rows through the business classes'
 * generaXmlInsert and DataInterface.ModifyTable. Riga turns one result of a grid query into a
 * detached DataGridViewRow. Apri gives that row to the form the way a grid would. Tests then fill
 * controls by name with Campo, run private handlers through Clic, and compare the message texts
 * gathered by Maschere.Rispondi before reading stored values back with Valore.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataEntityThier;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>
    /// The forms of persons, requests and enrolments, opened as their grid or form opens them
    /// (constructor, GridChoice, Modalita, ShowNewForm, Modifica on a row of the section's grid query) and driven
    /// through their own handlers; the opener is not frmGrid, as when FrmAlbo or FrmRegistro open them.
    /// </summary>
    public class FormsPersoneTests
    {
        /// <summary>
        /// Gives every test the same starting point: a logged-in admin session, the activity code
        /// the forms need, and Program.Global_MdiForm as the shell. Each test closes that shell at
        /// its end.
        /// </summary>
        static mdiForm Shell()
        {
            List<string> testi;
            // An empty list of texts from the login means it raised no message. The next line
            // treats any text as a failure.
            Messaggi.Accedi("admin", "admin", out testi);
            Assert.Empty(testi);
            // Runs only after the login, because Attivita passes Program.idutente to ModifyTable.
            Attivita();
            return Program.Global_MdiForm;
        }

        // opens the form as frmGrid.functionStrip does: GridChoice = section, Modalita "modifica", ShowNewForm, Modifica(row);
        // the opener (ShowNewForm's active child, here none) is the shell, so the form refreshes no grid
        static List<string> Apri(mdiForm shell, childForm form, string sezione, DataGridViewRow riga)
        {
            // Section and mode are set before ShowNewForm, in the same order the grid uses, so the
            // form already knows both when it is shown.
            form.GridChoice = sezione;
            form.Modalita = "modifica";
            Assert.True(shell.ShowNewForm(form));
            form.OpenerForm = shell;
            // Modifica must return true while Maschere.Rispondi is collecting message texts. The
            // list it returns holds whatever the form showed while loading the row, and callers
            // mostly assert it is empty.
            return Maschere.Rispondi(() => Assert.True(form.Modifica(riga)));
        }

        // one row of the section's grid, as frmGrid loads it
        static DataGridViewRow Riga(generaQuery q, string where)
        {
            // The query's itemName, tableName and orderBy are used, but its whereCond is replaced
            // by the caller's filter. The filter must match exactly one row, or the next assertion
            // fails.
            DataTable dt = new DataInterface().returnData(q.itemName, q.tableName, where, q.orderBy);
            Assert.Equal(1, dt.Rows.Count);
            var griglia = new DataGridView();
            // Each grid column takes the DataTable column's name as both name and header, so the
            // form can read cells by the same column names it would find in its real grid.
            foreach (DataColumn c in dt.Columns) griglia.Columns.Add(c.ColumnName, c.ColumnName);
            // ItemArray copies the values in column order into a grid that is never shown; only
            // the row is handed to the form.
            griglia.Rows.Add(dt.Rows[0].ItemArray);
            return griglia.Rows[0];
        }

        static T Campo<T>(Form f, string nome) where T : Control
        {
            // searchAllChildren is true, so controls inside panels and tabs are found too. Single
            // throws when no control or more than one has the name, and the cast throws on a
            // different control type, so a renamed or retyped control fails the test right here.
            return (T)f.Controls.Find(nome, true).Single();
        }

        static void Clic(Form f, string gestore)
        {
            // Looks up the private instance handler by its name and calls it with the form as
            // sender and EventArgs.Empty. A misspelt handler name makes GetMethod return null, so
            // the call throws before anything runs.
            f.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        static object Valore(string sql, string tabella, string where)
        {
            DataTable dt = new DataInterface().returnData(sql, tabella, where, "");
            // Gives back the first column of the first row, or null when no row matches. A
            // database NULL comes back as DBNull.Value rather than null, which is why tests check
            // that rows are missing with Assert.Null. The table argument may also be a join.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        // one activity code, as "tipologia attività" (FrmTabellaE) writes it: the forms' activity lists need one
        static void Attivita()
        {
            // Returns early when GEO already exists, so running the tests again does not insert it
            // twice.
            if (Valore("CodiceAttivita", "TipoAttivita", "CodiceAttivita = 'GEO'") != null) return;
            var item = new Hashtable { { "tabella", "TipoAttivita" }, { "codiceattivita", "GEO" }, { "descrizione", "Geometra" } };
            System.Xml.Linq.XDocument x;
            string m;
            // The message from generaXmlInsert becomes the assertion text, so a failed check shows
            // why.
            Assert.True(new Tabelle().generaXmlInsert(item, out x, out m), m);
            Assert.True(new DataInterface().ModifyTable(x, Program.idutente, "TipoAttivita"));
        }

        // a person of "altre anagrafiche" (or of "anagrafica esterni"), written as the person form writes it
        // (AnagraficaPersona.generaXmlInsert)
        static int Persona(string cognome, bool esterno = false)
        {
            // Builds a 16-character fiscal code: the upper-case surname padded with X to six
            // letters, then the time as HHmmssfff, then A. For example, ROSSI at 14:23:05.123
            // gives ROSSIX142305123A. The time keeps codes distinct between calls made in
            // different milliseconds.
            string cf = (cognome.ToUpper() + "XXXXXX").Substring(0, 6) + DateTime.Now.ToString("HHmmssfff") + "A";
            var item = new Hashtable { { "cognome", cognome }, { "nome", "MARIO" }, { "denominazioneana", "" }, { "sepersonafisica", "1" },
                { "codicefiscale", cf }, { "sesso", "M" }, { "datanascita", "01/02/1990" }, { "comunenascita", "ROMA" }, { "provincianascita", "RM" },
                { "belfiorenascita", "H501" }, { "email", "" }, { "pec", "" }, { "numeromobile", "" }, { "Esterno", "0" }, { "Professionista", "0" },
                { "dataGridindirizzi", new DataGridView() } };
            // An external person also gets the EX position, a matricola from GeneraMatricola("EX",
            // "E"), and empty VAT and activity fields.
            if (esterno)
            {
                item["Esterno"] = "1";
                item["matricola"] = new Algorithms().GeneraMatricola("EX", "E").ToString();
                item["cboposizionegiuridica"] = "EX";
                item["partitaiva"] = "";
                item["codiceattivitaiva"] = "";
                item["cbocodiceattivita"] = "";
            }
            System.Xml.Linq.XDocument x;
            string m;
            Assert.True(new AnagraficaPersona().generaXmlInsert(item, out x, out m), m);
            Assert.True(new DataInterface().ModifyTable(x, Program.idutente, "anagrafica"));
            // generaXmlInsert gives back no id, so the new IdAnagrafica is read back through the
            // unique fiscal code built above.
            return Convert.ToInt32(Valore("IdAnagrafica", "AnagraficaPersona", "CodiceFiscale = '" + cf + "'"));
        }

        [Fact]
        public void RichiestaIscrizioneAlboDaAltreAnagraficheSalvaLaPosizioneInAttesa()
        {
            mdiForm shell = Shell();
            int id = Persona("ROSSI");
            var form = new FrmRichiestaIscrizioneAlbo();
            // Opening from the other-persons grid must show no message, and the surname proves the
            // form loaded the row.
            Assert.Empty(Apri(shell, form, "altre anagrafiche", Riga(new AltreAnagrafiche().generaQueryGrid("altre anagrafiche"), "IdAnagrafica = " + id)));
            Assert.Equal("ROSSI", Campo<TextBox>(form, "anacognome").Text);

            // For a person with no position, the form proposes IA.
            Assert.Equal("IA", Campo<ComboBox>(form, "cboposizionegiuridica").SelectedValue);
            // A matricola is generated before saving, as the operator would do.
            Clic(form, "generamatricola_Click");
            Campo<MaskedTextBox>(form, "annodiploma").Text = "2010";
            Campo<MaskedTextBox>(form, "votodiploma").Text = "70";
            // The vote base is one of the required fields; the test without it expects
            // "Valorizzare il campo" instead.
            Campo<RadioButton>(form, "basevoto100").Checked = true;
            List<string> testi = Maschere.Rispondi(() => form.Salva());

            // The confirmation is the only text shown, and a successful save disposes the form.
            Assert.Equal(new[] { "Conferma salvataggio?" }, testi);
            Assert.True(form.IsDisposed);
            // Trimmed because the stored code may carry padding.
            Assert.Equal("IA", Valore("TipoPosizioneGiuridica", "DatiIscritto", "IdAnagrafica = " + id).ToString().Trim());
            Assert.Equal(2010, Convert.ToInt32(Valore("AnnoDiploma", "DatiIscritto", "IdAnagrafica = " + id)));
            // The request date is not read from DatiIscritto but from the position-change row
            // joined through IdDatiIscritto.
            Assert.NotNull(Valore("DataRichiesta", "VarGiuriIscritto V INNER JOIN DatiIscritto D ON V.IdDatiIscritto = D.IdDatiIscritto", "D.IdAnagrafica = " + id));
            shell.Close();
        }

        // the person's row in each of the four grids whose menu opens the Albo request (frmGrid.cs:2525, gridMenuStrip.cs):
        // a cancelled member (CA), a trainee at the end of the traineeship (BP), an external person, another person
        static DataGridViewRow RigaDellaSezione(string sezione, int id)
        {
            System.Xml.Linq.XDocument x = null;
            string m = "";
            var dati = new Hashtable { { "mIdAnagrafica", id.ToString() }, { "datarichiesta", "01/03/2012" }, { "annodiploma", "2008" }, { "votodiploma", "50" },
                { "basevotodiploma", "60" }, { "istitutodiploma", "ITG" }, { "annoprotocollo", "" }, { "numeroprotocollo", "" }, { "mIdDatiIscritto", "0" },
                { "mIdDatiProfessionisti", "0" }, { "partitaiva", "" }, { "codiceattivitaiva", "" }, { "cbocodiceattivita", "" }, { "segeometralaureato", "" },
                { "annoesameabilitazione", "" }, { "esenzioneesameabilitazione", "" }, { "votolaurea", "" }, { "votolaurealode", "0" }, { "annolaurea", "" },
                { "cbocollegioprovenienza", "0" } };
            // For the Albo and Registro sections, a membership or trainee row (position CA or BP,
            // matricola from GeneraMatricola with "R") is written first, then read from that
            // section's view. The external and other sections read the person straight through
            // their own grid query.
            switch (sezione)
            {
                case "gestione albo":
                    dati["cboposizionegiuridica"] = "CA";
                    dati["matricola"] = new Algorithms().GeneraMatricola("CA", "R").ToString();
                    Assert.True(new RichiestaIscrizioneAlbo().generaXmlInsert(dati, out x, out m), m);
                    Assert.True(new DataInterface().ModifyTable(x, Program.idutente, "DatiIscritto"));
                    // Only four columns are loaded here, the same ones the Albo grid query
                    // selects. The form must load the person from IdDatiIscritto and the name
                    // columns alone.
                    return Riga(new generaQuery { itemName = "IdDatiIscritto, Matricola, Cognome, Nome", tableName = "ViewAnagraficaAlbo", whereCond = "", orderBy = "" }, "IdAnagrafica = " + id);
                case "gestione registro":
                    dati["cboposizionegiuridica"] = "BP";
                    dati["matricola"] = new Algorithms().GeneraMatricola("BP", "R").ToString();
                    Assert.True(new RichiestaIscrizioneRegistro().generaXmlInsert(dati, out x, out m), m);
                    Assert.True(new DataInterface().ModifyTable(x, Program.idutente, "DatiPraticante"));
                    return Riga(new generaQuery { itemName = "*", tableName = "ViewAnagraficaRegistro", whereCond = "", orderBy = "" }, "IdAnagrafica = " + id);
                case "anagrafica esterni":
                    // The filter names the column as DatiEsterni.IdAnagrafica, the same form used
                    // later when searching by IdDatiEsterno.
                    return Riga(new Esterni().generaQueryGrid(sezione), "DatiEsterni.IdAnagrafica = " + id);
                default:
                    return Riga(new AltreAnagrafiche().generaQueryGrid(sezione), "IdAnagrafica = " + id);
            }
        }

        [Theory]
        [InlineData("gestione albo")]
        [InlineData("gestione registro")]
        [InlineData("anagrafica esterni")]
        [InlineData("altre anagrafiche")]
        public void RichiestaIscrizioneAlboCaricaLaPersonaDaOgniGriglia(string sezione)
        {
            mdiForm shell = Shell();
            // Only the external section gets an external person, since that grid lists rows of
            // DatiEsterni.
            int id = Persona("MARRONI", sezione == "anagrafica esterni");
            var form = new FrmRichiestaIscrizioneAlbo();

            Assert.Empty(Apri(shell, form, sezione, RigaDellaSezione(sezione, id)));
            Assert.False(form.IsDisposed);
            Assert.Equal("MARRONI", Campo<TextBox>(form, "anacognome").Text);
            // Only the two sections seeded by RigaDellaSezione have the 2008 diploma year, so the
            // field shows it for those. It stays empty for external and other persons.
            Assert.Equal(sezione.StartsWith("gestione") ? "2008" : "", Campo<MaskedTextBox>(form, "annodiploma").Text);
            shell.Close();
        }

        [Fact]
        public void RichiestaIscrizioneAlboSenzaBaseDelVotoLoDiceEResta()
        {
            mdiForm shell = Shell();
            int id = Persona("VERDI");
            var form = new FrmRichiestaIscrizioneAlbo();
            Apri(shell, form, "altre anagrafiche", Riga(new AltreAnagrafiche().generaQueryGrid("altre anagrafiche"), "IdAnagrafica = " + id));
            Clic(form, "generamatricola_Click");
            Campo<MaskedTextBox>(form, "annodiploma").Text = "2010";
            Campo<MaskedTextBox>(form, "votodiploma").Text = "70";

            // With no vote base chosen, the save stops at that one message, leaves the form open,
            // and writes no DatiIscritto row.
            Assert.Equal(new[] { "Valorizzare il campo" }, Maschere.Rispondi(() => form.Salva()));
            Assert.False(form.IsDisposed);
            Assert.Null(Valore("IdDatiIscritto", "DatiIscritto", "IdAnagrafica = " + id));
            shell.Close();
        }

        // the trainee's request, typed into FrmRichiestaIscrizioneRegistro opened from "altre anagrafiche"
        static FrmRichiestaIscrizioneRegistro RichiestaRegistro(mdiForm shell, int id, string istituto)
        {
            var form = new FrmRichiestaIscrizioneRegistro();
            Assert.Empty(Apri(shell, form, "altre anagrafiche", Riga(new AltreAnagrafiche().generaQueryGrid("altre anagrafiche"), "IdAnagrafica = " + id)));
            // A new trainee request proposes AP.
            Assert.Equal("AP", Campo<ComboBox>(form, "cboposizionegiuridica").SelectedValue);
            Clic(form, "generamatricola_Click");
            Campo<MaskedTextBox>(form, "annodiploma").Text = "2015";
            Campo<MaskedTextBox>(form, "votodiploma").Text = "50";
            Campo<RadioButton>(form, "basevoto60").Checked = true;
            // The institute comes from the caller so the empty case can be tested. The form is
            // returned unsaved.
            Campo<TextBox>(form, "istitutodiploma").Text = istituto;
            return form;
        }

        [Fact]
        public void RichiestaIscrizioneRegistroSalvaLAspirantePraticante()
        {
            mdiForm shell = Shell();
            int id = Persona("BIANCHI");
            var form = RichiestaRegistro(shell, id, "ITG ROMA");
            // The matricola is read before saving, because the form is disposed after a successful
            // save.
            string matricola = Campo<MaskedTextBox>(form, "matricola").Text;

            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => form.Salva()));
            Assert.True(form.IsDisposed);
            Assert.Equal("AP", Valore("TipoPosizioneGiuridica", "DatiPraticante", "IdAnagrafica = " + id).ToString().Trim());
            Assert.Equal(matricola, Valore("Matricola", "DatiPraticante", "IdAnagrafica = " + id).ToString());
            // The stored institute matches the text typed into the form.
            Assert.Equal("ITG ROMA", Valore("IstitutoDiploma", "DatiPraticante", "IdAnagrafica = " + id).ToString().Trim());
            shell.Close();
        }

        [Fact]
        public void RichiestaIscrizioneRegistroSenzaIstitutoLoDiceEResta()
        {
            mdiForm shell = Shell();
            int id = Persona("NERI");
            var form = RichiestaRegistro(shell, id, "");

            // An empty institute stops the save with this message and writes no DatiPraticante
            // row.
            Assert.Equal(new[] { "Valorizzare il campo" }, Maschere.Rispondi(() => form.Salva()));
            Assert.False(form.IsDisposed);
            Assert.Null(Valore("IdDatiPraticante", "DatiPraticante", "IdAnagrafica = " + id));
            shell.Close();
        }

        // the aspiring trainee's row of "gestione registro", opened in FrmIscrizioneRegistro
        static FrmIscrizioneRegistro IscrizioneRegistro(mdiForm shell, int id)
        {
            // A request is saved first so the person has an AP trainee row to enrol. Its messages
            // are not checked here, since RichiestaIscrizioneRegistroSalvaLAspirantePraticante
            // covers them.
            var richiesta = RichiestaRegistro(shell, id, "ITG ROMA");
            Maschere.Rispondi(() => richiesta.Salva());
            // The trainee row's id then picks the person's single row out of
            // ViewAnagraficaRegistro.
            object praticante = Valore("IdDatiPraticante", "DatiPraticante", "IdAnagrafica = " + id);
            var form = new FrmIscrizioneRegistro();
            Assert.Empty(Apri(shell, form, "gestione registro", Riga(new generaQuery { itemName = "*", tableName = "ViewAnagraficaRegistro", whereCond = "", orderBy = "" }, "IdDatiPraticante = " + praticante)));
            Assert.Equal("ITG ROMA", Campo<TextBox>(form, "istitutodiploma").Text.Trim());
            // Enrolment proposes IP, and the institute typed in the request comes back through the
            // view.
            Assert.Equal("IP", Campo<ComboBox>(form, "cboposizionegiuridica").SelectedValue);
            // Deliberation date and number are filled here. The traineeship start date is left to
            // each test, so the two tests can differ on it.
            Campo<MaskedTextBox>(form, "datadelibera").Text = DateTime.Today.ToString("dd/MM/yyyy");
            Campo<MaskedTextBox>(form, "numerodelibera").Text = "12";
            return form;
        }

        [Fact]
        public void IscrizioneRegistroDaAlPraticanteIlNumeroEIlTirocinio()
        {
            mdiForm shell = Shell();
            int id = Persona("GIALLI");
            var form = IscrizioneRegistro(shell, id);
            Clic(form, "generamatricola_Click");
            string matricola = Campo<MaskedTextBox>(form, "matricola").Text;
            // The generated matricola must differ from the value shown in matricolaProvv.
            Assert.NotEqual(Campo<MaskedTextBox>(form, "matricolaProvv").Text, matricola);
            Campo<MaskedTextBox>(form, "datainiziotirocinio").Text = DateTime.Today.ToString("dd/MM/yyyy");

            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => form.Salva()));
            Assert.True(form.IsDisposed);
            Assert.Equal("IP", Valore("TipoPosizioneGiuridica", "DatiPraticante", "IdAnagrafica = " + id).ToString().Trim());
            Assert.Equal(matricola, Valore("Matricola", "DatiPraticante", "IdAnagrafica = " + id).ToString());
            // Stored as a date, so it is compared after conversion; the time of day does not
            // matter because only the date is typed.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Valore("DataInizioTirocinio", "DatiPraticante", "IdAnagrafica = " + id)));
            // The test types no end date, so a value stored here comes from the save itself.
            Assert.NotNull(Valore("DataFineTirocinio", "DatiPraticante", "IdAnagrafica = " + id));
            shell.Close();
        }

        [Fact]
        public void IscrizioneRegistroSenzaInizioTirocinioLoDiceEResta()
        {
            mdiForm shell = Shell();
            int id = Persona("VIOLA");
            var form = IscrizioneRegistro(shell, id);
            Clic(form, "generamatricola_Click");

            // Without a traineeship start date the save shows this message, the form stays open,
            // and the position stays AP.
            Assert.Equal(new[] { "Campo non valorizzato o errato" }, Maschere.Rispondi(() => form.Salva()));
            Assert.False(form.IsDisposed);
            Assert.Equal("AP", Valore("TipoPosizioneGiuridica", "DatiPraticante", "IdAnagrafica = " + id).ToString().Trim());
            shell.Close();
        }

        // a company cancelled from the Albo S.T.P. (SC), its row of "gestione albo s.t.p." opened in FrmRichiestaIscrizioneAlboSocProf
        static FrmRichiestaIscrizioneAlboSocProf RichiestaSocProf(mdiForm shell, string denominazione, string numeroCCIAA, out int id)
        {
            // A legal person (sepersonafisica "0") with no personal data. Its 11-character code is
            // the time plus 01, for example 14230512301.
            var anagrafica = new Hashtable { { "cognome", "" }, { "nome", "" }, { "denominazioneana", denominazione }, { "sepersonafisica", "0" },
                { "codicefiscale", DateTime.Now.ToString("HHmmssfff") + "01" }, { "sesso", "" }, { "datanascita", "" }, { "comunenascita", "" },
                { "provincianascita", "" }, { "belfiorenascita", "" }, { "email", "" }, { "pec", "" }, { "numeromobile", "" }, { "Esterno", "0" },
                { "Professionista", "0" }, { "dataGridindirizzi", new DataGridView() } };
            System.Xml.Linq.XDocument x;
            string m;
            Assert.True(new AnagraficaPersona().generaXmlInsert(anagrafica, out x, out m), m);
            Assert.True(new DataInterface().ModifyTable(x, Program.idutente, "anagrafica"));
            // The id is found through the company name, which callers make unique by appending
            // DateTime.Now.Ticks.
            id = Convert.ToInt32(Valore("IdAnagrafica", "AnagraficaPersona", "DenominazioneAna = '" + denominazione + "'"));
            // A cancelled company (SC) with a fixed matricola of 50001. The CCIAA number comes
            // from the caller so the empty case can be tested.
            var cancellata = new Hashtable { { "mIdAnagrafica", id.ToString() }, { "matricola", "50001" }, { "cboposizionegiuridica", "SC" },
                { "partitaiva", "" }, { "codiceattivitaiva", "" }, { "AnnoCostituzione", "2012" }, { "AnnoRegistrazioneCCIAA", "2012" },
                { "NumeroregistrazioneCCIAA", numeroCCIAA }, { "datarichiesta", "01/03/2012" }, { "cbocollegioprovenienza", "0" } };
            Assert.True(new RichiestaIscrizioneAlboSocProf().generaXmlInsert(cancellata, out x, out m), m);
            Assert.True(new DataInterface().ModifyTable(x, Program.idutente, "DatiSocProf"));
            object societa = Valore("IdDatiSocProf", "DatiSocProf", "IdAnagrafica = " + id);

            var form = new FrmRichiestaIscrizioneAlboSocProf();
            // Only five columns are loaded, the ones listed for the S.T.P. view. The form must
            // load the company from IdDatiSocProf.
            Assert.Empty(Apri(shell, form, "gestione albo s.t.p.", Riga(new generaQuery { itemName = "IdDatiSocProf, Matricola, TipoPosizioneGiuridica, DenominazioneAna, CodiceFiscale", tableName = "ViewAnagraficaSocProf", whereCond = "", orderBy = "" }, "IdDatiSocProf = " + societa)));
            Assert.Equal(denominazione, Campo<TextBox>(form, "DenominazioneAna").Text);
            Assert.Equal("2012", Campo<MaskedTextBox>(form, "AnnoCostituzione").Text);
            // Reopening a cancelled company proposes SA. A new matricola is then generated so the
            // form is ready to save.
            Assert.Equal("SA", Campo<ComboBox>(form, "cboposizionegiuridica").SelectedValue);
            Clic(form, "generamatricola_Click");
            return form;
        }

        [Fact]
        public void RichiestaIscrizioneAlboSocProfSalvaLaSocietaInAttesa()
        {
            mdiForm shell = Shell();
            int id;
            var form = RichiestaSocProf(shell, "STUDIO ALFA STP " + DateTime.Now.Ticks, "RM-123", out id);
            string matricola = Campo<MaskedTextBox>(form, "matricola").Text;

            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => form.Salva()));
            Assert.True(form.IsDisposed);
            // The matricola filter selects the row carrying the generated number rather than the
            // row written with 50001.
            Assert.Equal("SA", Valore("TipoPosizioneGiuridica", "DatiSocProf", "IdAnagrafica = " + id + " AND Matricola = " + matricola).ToString().Trim());
            Assert.Equal("RM-123", Valore("NumeroregistrazioneCCIAA", "DatiSocProf", "IdAnagrafica = " + id + " AND Matricola = " + matricola).ToString().Trim());
            shell.Close();
        }

        [Fact]
        public void RichiestaIscrizioneAlboSocProfSenzaNumeroCCIAALoDiceEResta()
        {
            mdiForm shell = Shell();
            int id;
            var form = RichiestaSocProf(shell, "STUDIO BETA STP " + DateTime.Now.Ticks, "", out id);

            Assert.Equal(new[] { "Campo non valorizzato" }, Maschere.Rispondi(() => form.Salva()));
            Assert.False(form.IsDisposed);
            // A failed save leaves only the cancelled row written by RichiestaSocProf.
            Assert.Equal(1, new DataInterface().returnData("IdDatiSocProf", "DatiSocProf", "IdAnagrafica = " + id, "").Rows.Count);
            shell.Close();
        }

        // FrmAnagraficaPersona as frmGrid.NuovoRecord opens it for a section, with the person's data typed in
        static FrmAnagraficaPersona NuovaPersona(mdiForm shell, bool esterno, string sezione, string nome, string email)
        {
            // Opens in mode "nuovo" with the external flag given by the caller. Showing the form
            // must raise no message.
            var form = new FrmAnagraficaPersona(esterno, false, false);
            form.GridChoice = sezione;
            form.Modalita = "nuovo";
            Assert.Empty(Maschere.Rispondi(() => Assert.True(shell.ShowNewForm(form))));
            form.OpenerForm = shell;
            Campo<TextBox>(form, "cognome").Text = "ROSSI";
            Campo<TextBox>(form, "nome").Text = nome;
            // The fiscal code is the same on every call, so the person saved by each test is found
            // again through its unique email, not through this code.
            Campo<TextBox>(form, "codicefiscale").Text = "RSSMRA80A01H501U";
            Campo<RadioButton>(form, "sessom").Checked = true;
            Campo<MaskedTextBox>(form, "datanascita").Text = "01/01/1980";
            Campo<TextBox>(form, "comunenascita").Text = "ROMA";
            Campo<TextBox>(form, "provincianascita").Text = "RM";
            Campo<TextBox>(form, "belfiorenascita").Text = "H501";
            Campo<TextBox>(form, "email").Text = email;
            return form;
        }

        [Fact]
        public void AnagraficaPersonaNuovaSalvaPersonaContattiEIndirizzo()
        {
            mdiForm shell = Shell();
            string email = "mario." + DateTime.Now.Ticks + "@example.it";
            var form = NuovaPersona(shell, false, "altre anagrafiche", "MARIO", email);
            // Starts a new address in the form's address section. The fields below fill it before
            // its own save button stores it in the grid.
            Clic(form, "newToolStripButton_Click");
            Campo<TextBox>(form, "denominazione").Text = "VIA ROMA";
            Campo<MaskedTextBox>(form, "numerocivico").Text = "10";
            Campo<MaskedTextBox>(form, "cap").Text = "00100";
            Campo<TextBox>(form, "comune").Text = "ROMA";
            Campo<TextBox>(form, "provincia").Text = "RM";
            Campo<TextBox>(form, "codicebelfiore").Text = "H501";
            // Saving the address asks for confirmation and adds it to dataGridindirizzi; the
            // person is not written yet.
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => Clic(form, "saveToolStripButton_Click")));
            Assert.Equal(1, Campo<DataGridView>(form, "dataGridindirizzi").Rows.Count);

            // Only this save writes the person, the contact data and the grid's address.
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => form.Salva()));
            Assert.True(form.IsDisposed);
            // IdAnagraficaCnt found by email is then used as IdAnagrafica for the person and
            // address tables.
            object id = Valore("IdAnagraficaCnt", "Contatti", "Email = '" + email + "'");
            Assert.Equal("ROSSI", Valore("Cognome", "AnagraficaPersona", "IdAnagrafica = " + id).ToString().Trim());
            Assert.Equal("H501", Valore("BelfioreNascita", "AnagraficaPersona", "IdAnagrafica = " + id).ToString().Trim());
            Assert.Equal("VIA ROMA", Valore("Denominazione", "Indirizzi", "IdAnagrafica = " + id).ToString().Trim());
            // The person shows in ViewAltreAnagrafiche, the view behind the other-persons grid.
            Assert.NotNull(Valore("IdAnagrafica", "ViewAltreAnagrafiche", "IdAnagrafica = " + id));
            shell.Close();
        }

        [Fact]
        public void AnagraficaEsterniNuovoPrendeIlNumeroEInModificaSiAggiorna()
        {
            mdiForm shell = Shell();
            string email = "esterno." + DateTime.Now.Ticks + "@example.it";
            var form = NuovaPersona(shell, true, "anagrafica esterni", "LUIGI", email);
            // A new external person proposes EX.
            Assert.Equal("EX", Campo<ComboBox>(form, "cboposizionegiuridica").SelectedValue);
            Clic(form, "generamatricola_Click");
            string matricola = Campo<MaskedTextBox>(form, "matricola").Text;
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => form.Salva()));
            object id = Valore("IdAnagraficaCnt", "Contatti", "Email = '" + email + "'");
            object esterno = Valore("IdDatiEsterno", "DatiEsterni", "IdAnagrafica = " + id);
            Assert.Equal(matricola, Valore("Matricola", "DatiEsterni", "IdAnagrafica = " + id).ToString());

            // The saved person is reopened in edit mode from the external grid's row, as the grid
            // would do.
            var modifica = new FrmAnagraficaPersona(true, false, false);
            Assert.Empty(Apri(shell, modifica, "anagrafica esterni", Riga(new Esterni().generaQueryGrid("anagrafica esterni"), "DatiEsterni.IdDatiEsterno = " + esterno)));
            Assert.Equal("LUIGI", Campo<TextBox>(modifica, "nome").Text);
            Assert.Equal(matricola, Campo<MaskedTextBox>(modifica, "matricola").Text);
            // The VAT number is stored in DatiEsterni and the mobile number in Contatti. Both are
            // checked after the save.
            Campo<MaskedTextBox>(modifica, "partitaiva").Text = "01234567890";
            Campo<TextBox>(modifica, "numeromobile").Text = "3331234567";
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => modifica.Salva()));
            Assert.True(modifica.IsDisposed);
            Assert.Equal("01234567890", Valore("PartitaIva", "DatiEsterni", "IdDatiEsterno = " + esterno).ToString().Trim());
            Assert.Equal("3331234567", Valore("NumeroMobile", "Contatti", "IdAnagraficaCnt = " + id).ToString().Trim());
            shell.Close();
        }

        // An external person deleted from his form: the person and his contacts go with his external data.
        [Fact]
        public void AnagraficaEsterniEliminataToglieAncheLaPersonaEIContatti()
        {
            mdiForm shell = Shell();
            string email = "eliminato." + DateTime.Now.Ticks + "@example.it";
            var form = NuovaPersona(shell, true, "anagrafica esterni", "LUCA", email);
            Clic(form, "generamatricola_Click");
            Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => form.Salva()));
            object id = Valore("IdAnagraficaCnt", "Contatti", "Email = '" + email + "'");
            object esterno = Valore("IdDatiEsterno", "DatiEsterni", "IdAnagrafica = " + id);

            var modifica = new FrmAnagraficaPersona(true, false, false);
            Assert.Empty(Apri(shell, modifica, "anagrafica esterni", Riga(new Esterni().generaQueryGrid("anagrafica esterni"), "DatiEsterni.IdDatiEsterno = " + esterno)));
            // Elimina shows only its confirmation, which Rispondi accepts.
            Assert.Equal(new[] { "Conferma eliminazione?" }, Maschere.Rispondi(() => modifica.Elimina()));

            // After the deletion, the external row, the contact row and the person row are all
            // gone.
            Assert.Null(Valore("IdDatiEsterno", "DatiEsterni", "IdDatiEsterno = " + esterno));
            Assert.Null(Valore("IdAnagraficaCnt", "Contatti", "IdAnagraficaCnt = " + id));
            Assert.Null(Valore("IdAnagrafica", "AnagraficaPersona", "IdAnagrafica = " + id));
            shell.Close();
        }

        [Fact]
        public void AnagraficaPersonaSenzaNomeLoDiceEResta()
        {
            mdiForm shell = Shell();
            string email = "senzanome." + DateTime.Now.Ticks + "@example.it";
            var form = NuovaPersona(shell, false, "altre anagrafiche", "", email);

            // An empty first name stops the save with this message, and no contact row is written
            // for the email.
            Assert.Equal(new[] { "Valorizzare il campo Nome" }, Maschere.Rispondi(() => form.Salva()));
            Assert.False(form.IsDisposed);
            Assert.Null(Valore("IdAnagraficaCnt", "Contatti", "Email = '" + email + "'"));
            shell.Close();
        }

        // The toolbar's "Ricerca persona" (shown modal there, which a test under Mono cannot close) searched
        // with no field filled: it says so and lists nobody.
        [Fact]
        public void RicercaPersonaSenzaCampiLoDiceENonElenca()
        {
            mdiForm shell = Shell();
            var form = new FrmRicercaAnagrafica();
            // Shown non-modal, so the test can close it after the search.
            form.Show();
            Assert.Equal(new[] { "Valorizzare almeno un campo per la ricerca" }, Maschere.Rispondi(() => Clic(form, "btnricerca_Click")));
            // No DataSource is bound when the search is refused.
            Assert.Null(Campo<DataGridView>(form, "dataGriddettagli").DataSource);
            form.Close();
            shell.Close();
        }

        // "Verifica duplicati posizioni provvisorie" from the tree, searched with no field filled: it says so
        // and lists nobody.
        [Fact]
        public void VerificaDuplicatiSenzaCampiLoDiceENonElenca()
        {
            mdiForm shell;
            // StampeTests.Apri opens the form by name from the tree and gives back the shell
            // through its out parameter.
            Form form = StampeTests.Apri("FrmVerificaDuplicatiAlboregistro", out shell);
            Assert.Equal(new[] { "Valorizzare almeno un campo per la ricerca" }, Maschere.Rispondi(() => Clic(form, "btnricerca_Click")));
            Assert.Null(Campo<DataGridView>(form, "dataGriddettagli").DataSource);
            shell.Close();
        }

        // A provisional position (AP) listed by surname: a double click on one of its cells, as the hint says,
        // offers the deletion (answered No).
        [Fact]
        public void VerificaDuplicatiDoppioClicSullaCellaChiedeLEliminazione()
        {
            // Removes rows left by earlier runs, deleting the position before the person it points
            // to.
            Db.Valore("DELETE FROM DatiIscritto WHERE Matricola = 990803");
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'DPLDPL70A01H501X'");
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('DUPLICATOVERIFICA', 'PIO', 1, 'DPLDPL70A01H501X', 'M', '1970-01-01')");
            // INSERT with SELECT links the AP position to the IdAnagrafica of the person just
            // inserted.
            Db.Valore("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, 990803, 'AP' FROM AnagraficaPersona WHERE CodiceFiscale = 'DPLDPL70A01H501X'");
            mdiForm shell;
            Form form = StampeTests.Apri("FrmVerificaDuplicatiAlboregistro", out shell);
            Campo<TextBox>(form, "cognome").Text = "DUPLICATOVERIFICA";
            // The search by surname must run without any message.
            Assert.Empty(Maschere.Rispondi(() => Clic(form, "btnricerca_Click")));
            DataGridView griglia = Campo<DataGridView>(form, "dataGriddettagli");
            // The double-click handler works on the grid's current cell, so a cell in the Cognome
            // column of the first row is made current first.
            griglia.CurrentCell = griglia.Rows[0].Cells["Cognome"];

            // The answer function gives No to every message, so the deletion is declined. The
            // fixture rows stay until the cleanup at the start of the next run.
            Assert.Equal(new[] { "Conferma eliminazione?" }, Messaggi.Durante(() => Clic(form, "dataGriddettagli_DoubleClick"), testo => DialogResult.No));
            shell.Close();
        }
    }
}
