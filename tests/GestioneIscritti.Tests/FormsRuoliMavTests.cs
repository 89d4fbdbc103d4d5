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
        const int Matricola = 990401;
        static readonly int Anno = DateTime.Today.Year;

        static object Leggi(string sql)
        {
            using (var cn = new SqlConnection(Connessione()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        static void Esegui(string sql)
        {
            using (var cn = new SqlConnection(Connessione()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static string Connessione()
        {
            return XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Connection.config"))
                .Descendants("add").First().Attribute("connectionString").Value;
        }

        // A member enrolled (IX) since 2010 with a complete home address and a valid tax code, who
        // owes this year's contribution and has paid nothing; whatever earlier runs left is removed.
        static string Iscritto()
        {
            string id = "(SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = " + Matricola + ")";
            foreach (string t in new[] { "SgraviDiscarichi", "Ruoli", "TmpRuoli", "EmissioneMavpagoPA", "TmpEmissioneMavpagoPA", "VarGiuriIscritto" })
                Esegui("DELETE FROM " + t + " WHERE IdDatiIscritto IN " + id);
            Esegui("DELETE FROM Indirizzi WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP70A01H501X')");
            Esegui("DELETE FROM DatiIscritto WHERE Matricola = " + Matricola);
            Esegui("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP70A01H501X'");
            Esegui("IF NOT EXISTS (SELECT * FROM Belfiore WHERE Catastale = 'H501') INSERT INTO Belfiore (Catastale, Comune, Provincia) VALUES ('H501', 'ROMA', 'RM')");
            Esegui("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale) VALUES ('VERDI', 'GIUSEPPE', 1, 'VRDGPP70A01H501X')");
            Esegui("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, " + Matricola + ", 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP70A01H501X'");
            Esegui("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola) SELECT IdDatiIscritto, '2010-01-01', 'IX', Matricola FROM DatiIscritto WHERE Matricola = " + Matricola);
            Esegui("INSERT INTO Indirizzi (IdAnagrafica, CodiceIndirizzo, Denominazione, NumeroCivico, CAP, Comune, Provincia, CodiceBelfiore) SELECT IdAnagrafica, 'RE', 'VIA ROMA', '1', '00100', 'ROMA', 'RM', 'H501' FROM AnagraficaPersona WHERE CodiceFiscale = 'VRDGPP70A01H501X'");
            return Leggi("SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = " + Matricola).ToString();
        }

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
            T form = new T();
            form.GridChoice = "";
            form.Modalita = modalita;
            bool caricato = true;
            Assert.Empty(Messaggi.Durante(() => caricato = shell.ShowNewForm(form)));
            Assert.True(caricato);
            if (riga != null) Assert.Empty(Messaggi.Durante(() => caricato = form.Modifica(riga)));
            Assert.True(caricato);
            return form;
        }

        // The grid row the section shows for the record: the entity's generaQueryGrid, filtered.
        static DataGridViewRow RigaGriglia(generaQuery q, string filtro)
        {
            DataTable dt = new DataInterface().returnData(q.itemName, q.tableName, filtro, q.orderBy);
            var griglia = new DataGridView();
            foreach (DataColumn c in dt.Columns) griglia.Columns.Add(c.ColumnName, c.ColumnName);
            griglia.Rows.Add(dt.Rows[0].ItemArray);
            return griglia.Rows[0];
        }

        static Control Campo(Form form, string nome)
        {
            return form.Controls.Find(nome, true).Single();
        }

        static List<string> Premi(Form form, string pulsante)
        {
            MethodInfo click = form.GetType().GetMethod(pulsante + "_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            return Messaggi.Durante(() => click.Invoke(form, new object[] { Campo(form, pulsante), EventArgs.Empty }));
        }

        // Runs the action answering Yes to its confirmation; returns every message shown.
        static List<string> ConSi(Action azione)
        {
            var testi = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        var campo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        testi.Add(campo == null ? f.Text : (string)campo.GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                        break;
                    }
            };
            timer.Start();
            try { azione(); } finally { timer.Stop(); timer.Dispose(); }
            return testi;
        }

        // Emissione nuovo RAV: the roll of this year for the member is generated (not a simulation)
        // into TmpRuoli with this year's contribution, its line changed (FrmNuovoRuolo), then
        // consolidated into Ruoli and its summary; the provisional rows are gone.
        [Fact]
        public void RuoloGeneratoPerLAnnoEConsolidato()
        {
            string id = Iscritto();
            Esegui("DELETE FROM RiepilogoRuoli WHERE AnnoRuolo = " + Anno + " AND TipoRuolo = 'O'");
            mdiForm shell = Shell();
            var form = Apri<FrmPredisposizioneNuovoRuolo>(shell, "nuovo");
            Campo(form, "annoiniziale").Text = Anno.ToString();
            Campo(form, "annofinale").Text = Anno.ToString();
            Campo(form, "matricola").Text = Matricola.ToString();
            ((ComboBox)Campo(form, "cbotiporuolo")).SelectedValue = "O";
            ((ComboBox)Campo(form, "cbotributo")).SelectedValue = "CA";
            ((ComboBox)Campo(form, "cbotipoindirizzo")).SelectedValue = "RE";
            ((CheckBox)Campo(form, "simulazione")).Checked = false;

            Assert.Empty(Premi(form, "btnElaborazione"));
            Assert.Equal("1", Campo(form, "soggetti").Text);
            Assert.Equal(250m, Convert.ToDecimal(Leggi("SELECT Importo FROM TmpRuoli WHERE AnnoRuolo = " + Anno + " AND TipoRuolo = 'O' AND IdDatiIscritto = " + id)));

            // the provisional line, changed from its grid row, goes into the roll with its new amount
            var riga = Apri<FrmNuovoRuolo>(shell, "modifica", RigaGriglia(new NuovoRuolo().generaQueryGrid(""), "TmpRuoli.IdDatiIscritto = " + id));
            Campo(riga, "importo").Text = "200,50";
            Assert.Equal(new[] { "Conferma salvataggio?" }, ConSi(() => riga.Salva()));
            Assert.True(riga.IsDisposed);

            Assert.Empty(Premi(form, "btnConsolida"));
            Assert.Equal(200.5m, Convert.ToDecimal(Leggi("SELECT Importo FROM Ruoli WHERE AnnoRuolo = " + Anno + " AND AnnoCompetenza = " + Anno + " AND TipoRuolo = 'O' AND TipoTributo = 'CA' AND IdDatiIscritto = " + id)));
            Assert.Equal(0, Convert.ToInt32(Leggi("SELECT COUNT(*) FROM TmpRuoli WHERE IdDatiIscritto = " + id)));
            Assert.Equal(1, Convert.ToInt32(Leggi("SELECT COUNT(*) FROM RiepilogoRuoli WHERE AnnoRuolo = " + Anno + " AND TipoRuolo = 'O'")));
            shell.Close();
        }

        // Emissione flusso massivo: the member's notice of this year's contribution is prepared
        // (FrmPredisposizioneNuovoMavMassivo) under its batch id, then consolidated by batch
        // (FrmConsolidamentoMavpagoPA) into EmissioneMavpagoPA with its notice id.
        [Fact]
        public void FlussoMavGeneratoEConsolidato()
        {
            string id = Iscritto();
            mdiForm shell = Shell();
            var form = Apri<FrmPredisposizioneNuovoMavMassivo>(shell, "nuovo");
            Assert.Empty(Messaggi.Durante(() => Campo(form, "annoiniziale").Text = Anno.ToString()));
            ((ComboBox)Campo(form, "cbocausale")).SelectedValue = "90";
            Campo(form, "identificativo").Text = "TST401";
            Campo(form, "matricola").Text = Matricola.ToString();
            ((ComboBox)Campo(form, "cbotipoindirizzo")).SelectedValue = "RE";
            ((CheckBox)Campo(form, "simulazione")).Checked = false;

            Assert.Empty(Premi(form, "btnElaborazione"));
            Assert.Equal("1", Campo(form, "soggetti").Text);
            Assert.Equal(250m, Convert.ToDecimal(Leggi("SELECT Importo FROM TmpEmissioneMavpagoPA WHERE IdIdentificativo = 'TST401' AND IdDatiIscritto = " + id)));

            var consolida = new FrmConsolidamentoMavpagoPA();
            Assert.True(shell.ShowNewForm(consolida));
            Assert.Empty(Messaggi.Durante(() =>
            {
                Campo(consolida, "annoiniziale").Text = Anno.ToString();
                ((ComboBox)Campo(consolida, "cbocausale")).SelectedValue = "90";
            }));
            ((ComboBox)Campo(consolida, "cboidentificativo")).SelectedValue = "TST401";
            Assert.Empty(Premi(consolida, "btnElaborazione"));

            Assert.Equal("TST401" + Anno + Anno + "90  VRDGPP70A01H501X", Leggi("SELECT IdDisposizione FROM EmissioneMavpagoPA WHERE AnnoEmissione = " + Anno + " AND IdCodiceCausali = '90' AND IdDatiIscritto = " + id));
            Assert.Equal(0, Convert.ToInt32(Leggi("SELECT COUNT(*) FROM TmpEmissioneMavpagoPA WHERE IdDatiIscritto = " + id)));
            shell.Close();
        }
    }
}
