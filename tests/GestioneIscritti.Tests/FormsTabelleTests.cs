/*
 * Drives each table-maintenance form through a full insert, failed save, update and delete cycle
 * against the database. Maschere opens a form by class name, fills its controls from a compact
 * step string, and invokes its private click handlers by reflection. It also builds a grid row for
 * the form to load in edit mode. The theory, fed by Casi, first deletes the rows it will touch and
 * logs in, then runs four phases in order, each asserting the exact list of dialog texts shown.
 * The main window is closed in a finally block, so a failed assertion still closes the windows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataEntityThier;
using LanveVel;
using Xunit;
using static GestioneIscritti.Tests.DataTierTests;

namespace GestioneIscritti.Tests
{
    /// <summary>Maschere aperte come le apre la griglia, con i loro gestori; risposta "Sì" a ogni domanda.</summary>
    static class Maschere
    {
        /// <summary>Esegue l'azione rispondendo Sì a ogni MessageBox; ritorna i testi mostrati.</summary>
        public static List<string> Rispondi(Action azione)
        {
            // The lambda answers Yes to every text, so confirmation prompts go through, while the
            // returned list lets callers assert which prompts appeared and in what order.
            return Messaggi.Durante(azione, testo => DialogResult.Yes);
        }

        /// <summary>La maschera come la crea frmGrid (Modalita, GridChoice) e la mostra la finestra principale.</summary>
        public static childForm Apri(string classe, string modalita)
        {
            // The type is looked up under the LanveVel namespace in the assembly that defines
            // childForm. An unknown class name makes GetType return null, and CreateInstance then
            // throws.
            var f = (childForm)Activator.CreateInstance(typeof(childForm).Assembly.GetType("LanveVel." + classe));
            // Both values are set before ShowNewForm, so anything that runs while the form is
            // shown already sees the mode ("nuovo" or "modifica" in the tests below).
            f.Modalita = modalita;
            f.GridChoice = "";
            // Opening must show no message at all; any text raised while the form is shown fails
            // the test here.
            Assert.Empty(Rispondi(() => Program.Global_MdiForm.ShowNewForm(f)));
            f.OpenerForm = Program.Global_MdiForm;
            return f;
        }

        /// <summary>La riga della griglia della sezione (Tabelle.generaQueryGrid) con colonna = valore.</summary>
        public static DataGridViewRow Riga(generaQuery q, string colonna, string valore)
        {
            // Uses the same item list, table, condition and order carried by the section's grid
            // query, so the row has the columns the form expects from that grid.
            DataTable dt = new DataInterface().returnData(q.itemName, q.tableName, q.whereCond, q.orderBy);
            // Without the placeholder for new rows, Rows holds only the copied data rows, so First
            // below cannot pick an empty row.
            var griglia = new DataGridView { AllowUserToAddRows = false };
            // One column per DataTable column, with the same name, so ItemArray can be added by
            // position and the cells can still be read by name.
            foreach (DataColumn c in dt.Columns) griglia.Columns.Add(c.ColumnName, c.ColumnName);
            foreach (DataRow r in dt.Rows)
                if (Convert.ToString(r[colonna]).Trim() == valore) griglia.Rows.Add(r.ItemArray);
            // Throws InvalidOperationException when no row matched, so a missing row fails here
            // rather than inside Modifica.
            return griglia.Rows.Cast<DataGridViewRow>().First();
        }

        /// <summary>Passi "campo=valore;!pulsante;#griglia": testo/valore/spunta di un campo, clic di un pulsante, prima riga scelta.</summary>
        public static void Esegui(Form f, string passi)
        {
            // Empty entries are dropped, so the ";" that joins two step strings adds no step.
            // Steps run left to right, which matters in the L1 case: each btnAggiungiRata click
            // reads the scadenzagg and importo values set just before it.
            foreach (string passo in passi.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (passo.StartsWith("!"))
                {
                    // "!nome" calls the private instance method nome_Click with a null sender. A
                    // missing handler leaves GetMethod null, and Invoke then throws.
                    f.GetType().GetMethod(passo.Substring(1) + "_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    continue;
                }
                if (passo.StartsWith("#"))
                {
                    // "#nome" searches the whole control tree. It clears the selection and selects
                    // only the first row, so a following click such as btnEliminaRata acts on
                    // exactly that row.
                    var g = (DataGridView)f.Controls.Find(passo.Substring(1), true)[0];
                    g.ClearSelection();
                    g.Rows[0].Selected = true;
                    continue;
                }
                // The step is split at the first '=' only, and the value may be empty
                // ("descrizione=") to blank a field. A step without '=' makes IndexOf return -1,
                // and Substring throws.
                string nome = passo.Substring(0, passo.IndexOf('=')), valore = passo.Substring(passo.IndexOf('=') + 1);
                Control c = f.Controls.Find(nome, true)[0];
                // A checkbox is checked only for "1". A bound combo gets SelectedValue
                // (cbocausale=93), and an unbound combo gets SelectedItem when its list holds the
                // text. Everything else gets Text, including date fields such as "31/03/2091".
                if (c is CheckBox) ((CheckBox)c).Checked = valore == "1";
                else if (c is ComboBox && ((ComboBox)c).DataSource != null) ((ComboBox)c).SelectedValue = valore;
                else if (c is ComboBox && ((ComboBox)c).Items.Contains(valore)) ((ComboBox)c).SelectedItem = valore;
                else c.Text = valore;
            }
        }
    }

    public class FormsTabelleTests
    {
        /// <summary>
        /// Input steps write decimals with a comma ("importobollo=2,50"), while the expected value
        /// in verifica uses a point ("2.5"), because the test parses that value with the invariant
        /// culture.
        /// </summary>
        public static IEnumerable<object[]> Casi()
        {
            // classe, sezione, colonna e valore della riga in griglia, tabella e condizione della riga,
            // passi dell'inserimento, passi dell'errore e messaggio, passi della modifica, verifica (tabella|condizione|colonna|valore)
            yield return new object[] { "FrmTabellaA", "parametri contribuzione", "AnnoContributo", "2091", "TabellaContributi", "AnnoContributo = 2091",
                "annocontributo=2091;quotaassociativaiscritti=100;quotaassociativapraticanti=50;quotaassociativaes=60;quotaassociativastp=200;quotaiscrizione=30;" +
                "quotaiscrizionepraticanti=20;quotaiscrizionees=25;quotaiscrizionestp=40;quotatessera=10;quotatimbro=15;quotarilasciocertif=5;quotaspesesospensione=50;" +
                "datalimiscritti=31/03/2091;datalimes=31/03/2091;percmoraiscritti=5;percmoraes=5",
                "percmoraiscritti=100", "Valore massimo 99,99", "datalimiscritti=30/04/2091;quotatessera=12,50",
                "TabellaContributi|AnnoContributo = 2091|DataLimIscritti|2091-04-30" };
            yield return new object[] { "FrmTabellaB", "parametri bollo", "DataInizioValidità", "31/12/9999", "TabellaBollo", "DataDecorrenza = '9999-12-31'",
                "datadecorrenza=31/12/9999;datatermine=31/12/9999;imponibile=77,47;importobollo=2", "importobollo=0", "Valorizzare l'importo",
                "importobollo=2,50", "TabellaBollo|DataDecorrenza = '9999-12-31'|ImportoBollo|2.5" };
            yield return new object[] { "FrmTabellaL", "motivazioni sospensione praticante", "Codice", "91", "TipoMotSospPratic", "IdMotivoSospensione = 91",
                "idmotivosospensione=91;descrizione=Sospensione di prova", "descrizione=", "Valorizzare il campo",
                "descrizione=Sospensione cambiata", "TipoMotSospPratic|IdMotivoSospensione = 91|Descrizione|Sospensione cambiata" };
            // The insert adds two rate rows to match numerorate=2, and the error step raises it to
            // 3 to break that match. The edit selects the first detail row, deletes it and sets
            // numerorate=1, so one detail row is expected.
            yield return new object[] { "FrmTabellaL1", "parametri rateizzazione praticanti", "Anno", "2091", "TabellaTestaRateizzazionePraticanti", "Anno = 2091",
                "anno=2091;numerorate=2;scadenzagg=30;importo=100;!btnAggiungiRata;scadenzagg=60;importo=100;!btnAggiungiRata", "numerorate=3",
                "Il numero delle rate non corrisponde al dettaglio delle scadenze", "#dataGridRighe;!btnEliminaRata;numerorate=1",
                "TabellaDettaglioRateizzazionePraticanti|Anno = 2091|count(*)|1" };
            // Here the edit adds a period row, so the check reads the period table rather than the
            // main one.
            yield return new object[] { "FrmTabellaL2", "tipologia dipendenze/cumuli", "CodiceDipendenza", "ZT", "TipoDipendenzaCumuli", "CodiceDipendenza = 'ZT'",
                "codicedipendenza=ZT;descrizione=Dipendenza di prova", "descrizione=", "Valorizzare la descrizione",
                "datadecorrenza=01/01/2091;datatermine=31/12/2091;percentualequotaiscrizione=10;importofissoquotaiscrizione=0;!btnAggiungiPeriodo",
                "TipoDipendenzaCumuliQuotaperPeriodo|CodiceDipendenza = 'ZT'|PercentualeQuotaIscrizione|10" };
            // The town is typed as "Fiumicino" but expected upper-case in the table.
            yield return new object[] { "FrmTabellaL4", "codifica istituti esami praticanti", "Denominazione", "Istituto di prova", "IstitutiEsamiPraticanti", "Denominazione = 'Istituto di prova'",
                "Denominazione=Istituto di prova;DenominazioneIndirizzo=Via Roma;NumeroCivico=1;CAP=00100;Comune=Roma;Provincia=RM;CodiceBelfiore=H501", "CAP=001",
                "Il CAP deve essere di 5 caratteri", "Comune=Fiumicino", "IstitutiEsamiPraticanti|Denominazione = 'Istituto di prova'|Comune|FIUMICINO" };
            // The checkbox step "=1" is checked as the bit column's text "True".
            yield return new object[] { "FrmTabellaL5", "posizioni esami praticanti", "AnnoSessione", "2091", "TipoPosizioneEsamiPraticanti", "AnnoSessione = 2091",
                "AnnoSessione=2091;Descrizione=Posizione di prova", "AnnoSessione=", "Valorizzare l'anno sessione",
                "SeCodificaBasePrat=1", "TipoPosizioneEsamiPraticanti|AnnoSessione = 2091|CodificaBasePraticante|True" };
            yield return new object[] { "FrmTabellaQ", "collegi", "Codice", "191", "TabellaCollegi", "IdCollegi = 191",
                "idcollegi=191;sigla=ZZ;descrizione=Collegio di prova;email=collegio@localhost.it", "email=collegio", "Controllare il formato dell'indirizzo email",
                "pec=pec@localhost.it", "TabellaCollegi|IdCollegi = 191|PEC|pec@localhost.it" };
            yield return new object[] { "FrmTabellaU", "parametri spese revoca sospensioni", "DataInizioValidità", "31/12/9999", "TabellaParametriSpeseRevoca", "DataDecorrenza = '9999-12-31'",
                "datadecorrenza=31/12/9999;datatermine=31/12/9999;importospese=60;cbocausale=93", "cbocausale=", "Scegliere una causale",
                "importospese=65", "TabellaParametriSpeseRevoca|DataDecorrenza = '9999-12-31'|ImportoSpese|65" };
        }

        [Theory]
        [MemberData(nameof(Casi))]
        public void LaMascheraAggiungeCambiaEdEliminaUnaRigaDellaSuaTabella(string classe, string sezione, string colonna, string valore, string tabella, string dove,
            string inserimento, string errore, string messaggio, string modifica, string verifica)
        {
            // verifica becomes table, condition, column and expected value, in that order.
            string[] v = verifica.Split('|');
            // Clears both the checked table and the form's own table before starting, so rows left
            // by an earlier run cannot break the emptiness checks below.
            Modify(false, Sql("table1", "DELETE FROM " + v[0] + " WHERE " + v[1]), Sql("table2", "DELETE FROM " + tabella + " WHERE " + dove));
            List<string> testi;
            // The login texts are not asserted.
            Messaggi.Accedi("admin", "admin", out testi);
            try
            {
                // l'errore innocuo: il messaggio di Tabelle.controlloDati, nessuna riga scritta
                childForm f = Maschere.Apri(classe, "nuovo");
                // The error step is appended after a complete insert so that it overrides just one
                // valid field. The save must show only the validation message, the form must stay
                // open, and no row may be written.
                Maschere.Esegui(f, inserimento + ";" + errore);
                Assert.Equal(new[] { messaggio }, Maschere.Rispondi(() => f.Salva()));
                Assert.False(f.IsDisposed);
                // Closed explicitly, because a refused save leaves the form open.
                f.Close();
                Assert.Empty(Q("*", tabella, dove).Rows);

                f = Maschere.Apri(classe, "nuovo");
                Maschere.Esegui(f, inserimento);
                // A valid insert shows only the confirmation. Answered Yes, the form disposes
                // itself and exactly one row matches the condition.
                Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => f.Salva()));
                Assert.True(f.IsDisposed);
                Assert.Single(Q("*", tabella, dove).Rows);

                f = Maschere.Apri(classe, "modifica");
                // The row comes from the section's grid query filtered on colonna = valore, as a
                // user would pick it in the grid.
                Assert.True(f.Modifica(Maschere.Riga(new DataEntityThier.Tabelle().generaQueryGrid(sezione), colonna, valore)));
                Maschere.Esegui(f, modifica);
                Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => f.Salva()));
                Assert.True(f.IsDisposed);
                // The first column of the first row answers the check, so an aggregate such as
                // count(*) works as well as a field.
                object letto = Q(v[2], v[0], v[1]).Rows[0][0];
                // Numeric values are compared as decimals, so a stored 2.50 equals "2.5" and a
                // count of 1 equals "1". All other values are compared as trimmed text.
                if (letto is decimal || letto is int || letto is long) Assert.Equal(decimal.Parse(v[3], CultureInfo.InvariantCulture), Convert.ToDecimal(letto));
                else Assert.Equal(v[3], Convert.ToString(letto).Trim());

                // The delete phase reloads the same row and must show only the delete confirmation
                // before the form disposes itself.
                f = Maschere.Apri(classe, "modifica");
                Assert.True(f.Modifica(Maschere.Riga(new DataEntityThier.Tabelle().generaQueryGrid(sezione), colonna, valore)));
                Assert.Equal(new[] { "Conferma eliminazione?" }, Maschere.Rispondi(() => f.Elimina()));
                Assert.True(f.IsDisposed);
                Assert.Empty(Q("*", tabella, dove).Rows);
            }
            finally
            {
                // Closing the main window also closes any child forms still open from a failed
                // phase.
                Program.Global_MdiForm.Close();
            }
        }
    }
}
