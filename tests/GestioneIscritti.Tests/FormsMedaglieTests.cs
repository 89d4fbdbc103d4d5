/*
 * Tests for postal returns, exam commissions, cadastral code updates, medal lists and the
 * commission reports saved to the desktop. Fixtures are written through DataTierTests' Modify, Sql
 * and Q. Iscritto rebuilds a member, and Sessione rebuilds an exam session whose institute has
 * commission 2. Forms are opened with Maschere.Apri and filled with Maschere.Esegui scripts of
 * "control=value" entries separated by semicolons, where entries starting with "!" name buttons.
 * Maschere.Rispondi returns the prompts shown, and each test's finally block closes the shell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataEntityThier;
using LanveVel;
using Xunit;
using static GestioneIscritti.Tests.DataTierTests;

namespace GestioneIscritti.Tests
{
    /// <summary>Medaglie, rientri postali, commissioni d'esame e codici catastali: ogni maschera con i suoi gestori.</summary>
    public class FormsMedaglieTests
    {
        static void Esegui(params string[] sql)
        {
            // Every statement is wrapped by Sql under a name from its position, so three
            // statements become table1, table2 and table3, and Modify(false, ...) runs them
            // together.
            Assert.True(Modify(false, sql.Select((s, i) => Sql("table" + (i + 1), s)).ToArray()));
        }

        /// <summary>Un iscritto all'Albo (matricola, codice fiscale) iscritto dalla data indicata.</summary>
        static string Iscritto(int matricola, string codiceFiscale, string cognome, string iscrittoDal)
        {
            // Dependents are deleted before the rows they hang on. The member then gets one IX row
            // whose decorrenza and resolution date are both iscrittoDal.
            Esegui("DELETE FROM VarGiuriIscritto WHERE Matricola = " + matricola,
                   "DELETE FROM DatiIscritto WHERE Matricola = " + matricola,
                   "DELETE FROM AnagraficaPersona WHERE CodiceFiscale = '" + codiceFiscale + "'",
                   "INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale) VALUES ('" + cognome + "', 'MARIO', 1, '" + codiceFiscale + "')",
                   "INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, " + matricola + ", 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = '" + codiceFiscale + "'",
                   "INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataDelibera) " +
                   "SELECT IdDatiIscritto, '" + iscrittoDal + "', 'IX', " + matricola + ", '" + iscrittoDal + "' FROM DatiIscritto WHERE Matricola = " + matricola);
            // Returns the newly generated IdDatiIscritto, which the tests use to filter their
            // checks.
            return Q("IdDatiIscritto", "DatiIscritto", "Matricola = " + matricola).Rows[0][0].ToString();
        }

        /// <summary>Sessione d'esame dell'anno con un istituto i cui candidati sono nella commissione 2; nessun commissario per l'iscritto.</summary>
        static string Sessione(string idIscritto)
        {
            // The session belongs to the current year because the commission grid is queried with
            // today's date.
            int anno = DateTime.Today.Year;
            // Cleanup runs from commission details for this member, through the session-institute
            // rows and the session, to the institute, so that each DELETE runs after the rows that
            // point at its table.
            Esegui("DELETE FROM DettaglioCommissioniEsamiPraticanti WHERE IdDatiIscritto = " + idIscritto,
                   "DELETE FROM DettaglioSessioniEsamiPraticanti WHERE Note = 'PROVA-COMMISSIONE'",
                   "DELETE FROM TestaSessioniEsamiPraticantiIstituti WHERE IdTestaSessioniEsamiPraticanti IN (SELECT IdTesta FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'Sessione di prova commissioni')",
                   "DELETE FROM TestaSessioniEsamiPraticanti WHERE Descrizione = 'Sessione di prova commissioni'",
                   "DELETE FROM IstitutiEsamiPraticanti WHERE Denominazione = 'Istituto commissioni di prova'",
                   "INSERT INTO TestaSessioniEsamiPraticanti (Anno, Progressivo, Descrizione) VALUES (" + anno + ", 9, 'Sessione di prova commissioni')",
                   "INSERT INTO IstitutiEsamiPraticanti (Denominazione, Comune) VALUES ('Istituto commissioni di prova', 'ROMA')",
                   "INSERT INTO TestaSessioniEsamiPraticantiIstituti (IdTestaSessioniEsamiPraticanti, IdDecodificaIstituti) SELECT IdTesta, IdIstituto FROM TestaSessioniEsamiPraticanti, IstitutiEsamiPraticanti " +
                   "WHERE Descrizione = 'Sessione di prova commissioni' AND Denominazione = 'Istituto commissioni di prova'",
                   "INSERT INTO DettaglioSessioniEsamiPraticanti (IdTestaSessioniIstituti, NumeroCommissione, Note) SELECT IdTestaSessioniIstituti, 2, 'PROVA-COMMISSIONE' FROM TestaSessioniEsamiPraticantiIstituti " +
                   "INNER JOIN TestaSessioniEsamiPraticanti ON IdTesta = IdTestaSessioniEsamiPraticanti WHERE Descrizione = 'Sessione di prova commissioni'");
            // Returns IdTesta, the value cboSessione takes.
            return Q("IdTesta", "TestaSessioniEsamiPraticanti", "Descrizione = 'Sessione di prova commissioni'").Rows[0][0].ToString();
        }

        [Fact]
        public void UnaCorrispondenzaRientrataVieneRegistrataPerLIscritto()
        {
            string id = Iscritto(990601, "RSSMRA60A01H501Z", "ROSSIRIENTRO", "2000-01-10");
            // Clears earlier returns with the same protocol, so ViewRientriPostali finds a single
            // row afterwards.
            Esegui("DELETE FROM RientriPostali WHERE Protocollo = 'PROVA-RIENTRO'");
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            try
            {
                childForm f = Maschere.Apri("FrmRientriPostali", "nuovo");
                Maschere.Esegui(f, "cbotipoanagrafica=Iscritto;matricola=990601;!btnCerca;indirizzo=Via Appia 1;cap=00100;località=Roma;sigla=RM;" +
                                   "cbotipodocumento=Raccomandata;protocollo=PROVA-RIENTRO;dataprotocollo=10/03/2024;oggetto=Sollecito;cbomotivo=Destinatario trasferito;datarientro=01/03/2024");
                // btnCerca has filled the surname from the matricola.
                Assert.Equal("ROSSIRIENTRO", f.Controls["cognome"].Text);
                // A return on 01/03/2024 is earlier than the protocol date of 10/03/2024, so the
                // first save is refused.
                Assert.Equal(new[] { "Data rientro antecedente alla data del protocollo" }, Maschere.Rispondi(() => f.Salva()));

                Maschere.Esegui(f, "datarientro=20/03/2024");
                Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => f.Salva()));
                Assert.True(f.IsDisposed);

                // Single requires the second save to have stored exactly one return for this
                // protocol.
                DataRow r = Q("*", "ViewRientriPostali", "Protocollo = 'PROVA-RIENTRO'").Rows.Cast<DataRow>().Single();
                Assert.Equal(id, r["IdDatiIscritto"].ToString());
                Assert.Equal("Iscritto", r["TipoAnagrafica"]);
                // The view gives DataRientro back as dd/MM/yyyy text.
                Assert.Equal("20/03/2024", r["DataRientro"]);
                Assert.Equal("Destinatario trasferito", r["Motivo"]);
            }
            finally
            {
                Program.Global_MdiForm.Close();
            }
        }

        [Fact]
        public void UnCommissarioVieneSalvatoNellaCommissioneDellIstituto()
        {
            string id = Iscritto(990602, "VRDGPP55B02H501Y", "VERDICOMMISSARIO", "1990-05-02");
            string idSessione = Sessione(id);
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            try
            {
                childForm f = Maschere.Apri("FrmCommissioniEsamiStatoPraticanti", "nuovo");
                Maschere.Esegui(f, "cboSessione=" + idSessione + ";cboCommissioni=2;SeEffettivo=1;Materia=Topografia;ProgInserimento=1");
                // Saving before choosing a member is refused even with the session and commission
                // filled.
                Assert.Equal(new[] { "Prima di salvare, scegliere un candidato iscritto." }, Maschere.Rispondi(() => f.Salva()));

                Maschere.Esegui(f, "matricola=990602;!btnAggiungiIscritto");
                Assert.Equal("VERDICOMMISSARIO MARIO", f.Controls["nominativo"].Text);
                Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => f.Salva()));
                Assert.True(f.IsDisposed);

                // DataSistemaAccesso is set so generaQueryGrid lists this year's commissions, from
                // which Maschere.Riga picks the member's row.
                var commissioni = new CommissioniEsamiStatoPraticanti { DataSistemaAccesso = DateTime.Today };
                f = Maschere.Apri("FrmCommissioniEsamiStatoPraticanti", "modifica");
                Assert.True(f.Modifica(Maschere.Riga(commissioni.generaQueryGrid(""), "Matricola", "990602")));
                // Reopening the saved row selects commission 2 again.
                Assert.Equal("2", ((ComboBox)f.Controls["cboCommissioni"]).SelectedValue);
                Maschere.Esegui(f, "SeEffettivo=0;SeSupplente=1");
                Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => f.Salva()));

                // Single: editing changed the existing row rather than adding one.
                DataRow r = Q("*", "DettaglioCommissioniEsamiPraticanti", "IdDatiIscritto = " + id).Rows.Cast<DataRow>().Single();
                Assert.Equal(2, Convert.ToInt32(r["NumeroCommissione"]));
                Assert.Equal("Topografia", r["Materia"]);
                Assert.False(Convert.ToBoolean(r["SeEffettivo"]));
                Assert.True(Convert.ToBoolean(r["SeSupplente"]));
            }
            finally
            {
                Program.Global_MdiForm.Close();
            }
        }

        [Fact]
        public void ICodiciCatastaliSiAggiornanoDalFileScelto()
        {
            // Y901 is absent before the import, Y902 exists with an old name and province, and
            // Y903 exists but is missing from the file.
            Esegui("DELETE FROM Belfiore WHERE Catastale IN ('Y901', 'Y902', 'Y903')",
                   "INSERT INTO Belfiore (Catastale, Comune, Provincia, Stato, StatoEsteso, SeDeprecato) VALUES ('Y902', 'VECCHIO NOME', 'RM', 'IT', 'ITA', 0)",
                   "INSERT INTO Belfiore (Catastale, Comune, Provincia, Stato, StatoEsteso, SeDeprecato) VALUES ('Y903', 'COMUNE SOPPRESSO', 'RM', 'IT', 'ITA', 0)");
            // i codici italiani assenti dal file vengono deprecati: quelli attivi degli altri test si ripristinano alla fine
            string[] attivi = Q("Catastale", "Belfiore", "Left(Catastale, 1) <> 'Z' And IsNull(SeDeprecato, 0) = 0 And Catastale Not In ('Y902', 'Y903')").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            // The file is written to the temp folder and its path typed into txtFile.
            string file = Path.Combine(Path.GetTempPath(), "codici-catastali-prova.csv");
            // A header line and two semicolon-separated records: code, province, Italian name and
            // foreign name; the foreign name is empty.
            File.WriteAllLines(file, new[] { "Codice nazionale;Sigla provincia;Denominazione italiana;Denominazione estera", "Y901;RM;NUOVO COMUNE;", "Y902;LT;NUOVO NOME;" });
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            try
            {
                childForm f = Maschere.Apri("FrmAggiornamentoCodiciCatastali", "modifica");
                // Modifica(null): the form loads without a grid row.
                Assert.True(f.Modifica(null));
                Maschere.Esegui(f, "txtFile=" + file);
                // The confirmation is the only prompt raised by the update.
                Assert.Equal(new[] { "Confermi l'aggiornamento dei codici catastali?" }, Maschere.Rispondi(() => Maschere.Esegui(f, "!btnAggiorna")));

                Assert.Equal("NUOVO COMUNE", Q("Comune", "Belfiore", "Catastale = 'Y901'").Rows[0][0].ToString().Trim());
                DataRow r = Q("*", "Belfiore", "Catastale = 'Y902'").Rows[0];
                Assert.Equal("NUOVO NOME", r["Comune"].ToString().Trim());
                Assert.Equal("LT", r["Provincia"].ToString().Trim());
                Assert.True(Convert.ToBoolean(Q("SeDeprecato", "Belfiore", "Catastale = 'Y903'").Rows[0][0]));
                string esito = f.Controls["txtEsito"].Text;
                // txtEsito lists the codes the update touched; the assertions check the deprecated
                // Y903 and the renamed Y902.
                Assert.Contains("Y903 DEPRECATO (COMUNE SOPPRESSO)", esito);
                Assert.Contains("Y902 VECCHIO NOME (0)", esito);
            }
            finally
            {
                Program.Global_MdiForm.Close();
                // Restores the active flag of the codes recorded before, since the import
                // deprecated them.
                if (attivi.Length > 0) Esegui("UPDATE Belfiore SET SeDeprecato = 0 WHERE Catastale IN ('" + string.Join("','", attivi) + "')");
            }
        }

        [Fact]
        public void UnCodiceDeprecatoDiNuovoNelFileTornaAttivo()
        {
            Esegui("DELETE FROM Belfiore WHERE Catastale = 'Y904'",
                   "INSERT INTO Belfiore (Catastale, Comune, Provincia, Stato, StatoEsteso, SeDeprecato) VALUES ('Y904', 'COMUNE RICOSTITUITO', 'RM', 'IT', 'ITA', 1)");
            // Unlike the previous test, every active non-Z code is recorded here, because the file
            // holds only Y904.
            string[] attivi = Q("Catastale", "Belfiore", "Left(Catastale, 1) <> 'Z' And IsNull(SeDeprecato, 0) = 0").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            string file = Path.Combine(Path.GetTempPath(), "codici-catastali-ricostituito.csv");
            File.WriteAllLines(file, new[] { "Codice nazionale;Sigla provincia;Denominazione italiana;Denominazione estera", "Y904;RM;COMUNE RICOSTITUITO;" });
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            try
            {
                childForm f = Maschere.Apri("FrmAggiornamentoCodiciCatastali", "modifica");
                Assert.True(f.Modifica(null));
                Maschere.Esegui(f, "txtFile=" + file);
                Assert.Equal(new[] { "Confermi l'aggiornamento dei codici catastali?" }, Maschere.Rispondi(() => Maschere.Esegui(f, "!btnAggiorna")));

                // Y904 was deprecated before the import; its presence in the file makes it active
                // again.
                Assert.False(Convert.ToBoolean(Q("SeDeprecato", "Belfiore", "Catastale = 'Y904'").Rows[0][0]));
            }
            finally
            {
                Program.Global_MdiForm.Close();
                if (attivi.Length > 0) Esegui("UPDATE Belfiore SET SeDeprecato = 0 WHERE Catastale IN ('" + string.Join("','", attivi) + "')");
            }
        }

        [Fact]
        public void LElencoMedaglieDellaCerimoniaVieneCalcolatoERegistratoPoiAggiornatoAMano()
        {
            string id = Iscritto(990603, "BNCLGU60C03H501X", "BIANCHIMEDAGLIA", "1994-01-10");
            // Medals are cleared by ceremony date and by member, and the PR pickup type is
            // recreated, so both forms find a clean list.
            Esegui("DELETE FROM Medaglie WHERE IdDataCerimonia = '2090-11-15' OR IdDatiIscritto = " + id,
                   "DELETE FROM TipoMotRitMedaglie WHERE IdTipoRitiro = 'PR'",
                   "INSERT INTO TipoMotRitMedaglie (IdTipoRitiro, Descrizione) VALUES ('PR', 'Ritiro di persona')");
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            try
            {
                childForm f = Maschere.Apri("FrmMedaglieElencoIniziale", "nuovo");
                // Computes the list for 15/11/2090 with seniority from 25 to 34 years, counted to
                // 31 December; Rispondi shows that no prompt appeared.
                Assert.Empty(Maschere.Rispondi(() => Maschere.Esegui(f, "DataCerimonia=15/11/2090;DataCalcoloAnzianità=31/12/" + DateTime.Today.Year + ";AnzianitàDa=25;Anzianitàa=34;cboTipoElaborazione=I;!btnCalcola")));
                // Rows deleted in the table are left out of every count below.
                var elenco = ((DataTable)((DataGridView)f.Controls["dataGridElenco"]).DataSource).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
                DataRow riga = elenco.Single(r => r["Matricola"].ToString() == "990603");
                Assert.Equal("A", riga["Medaglia"].ToString().Trim());
                // Years from 10 January 1994 to today, less one before 10 January. On 1 June 2025
                // that gives 2025 − 1994 = 31; on 5 January 2025 it gives 30.
                Assert.Equal(DateTime.Today.Year - 1994 - (DateTime.Today < new DateTime(DateTime.Today.Year, 1, 10) ? 1 : 0), Convert.ToInt32(riga["Anzianità"]));
                Assert.All(elenco, r => Assert.InRange(Convert.ToInt32(r["Anzianità"]), 25, 34));
                Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => f.Salva()));
                Assert.True(f.IsDisposed);
                DataRow medaglia = Q("*", "Medaglie", "IdDatiIscritto = " + id).Rows.Cast<DataRow>().Single();
                Assert.Equal("2090-11-15", medaglia["IdDataCerimonia"]);
                Assert.Equal("A", medaglia["TipoMedaglia"]);
                // Saving writes every listed member, not only the one checked here.
                Assert.Equal(elenco.Count(), Q("*", "Medaglie", "IdDataCerimonia = '2090-11-15'").Rows.Count);

                // la consegna registrata a mano: un ritiro prima della cerimonia è rifiutato
                f = Maschere.Apri("FrmMedaglieAggiornamentoManuale", "modifica");
                // Maschere.Riga finds the ceremony's row in the medal grid by its date shown as
                // dd/MM/yyyy.
                Assert.True(f.Modifica(Maschere.Riga(new Medaglie().generaQueryGrid(""), "DataCerimonia", "15/11/2090")));
                var griglia = (DataGridView)f.Controls["dataGriddettagli"];
                // The handler works on the current cell, so the member's row is made current
                // first.
                griglia.CurrentCell = griglia.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Matricola"].Value.ToString() == "990603").Cells["Matricola"];
                typeof(FrmMedaglieAggiornamentoManuale).GetMethod("dataGriddettagli_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                Maschere.Esegui(f, "cbotiporitiro=PR;dataritiro=01/11/2090");
                // A pickup on 01/11/2090 falls before the 15/11/2090 ceremony, so the row is
                // refused.
                Assert.Equal(new[] { "Data ritiro antecedente alla data della cerimonia" }, Maschere.Rispondi(() => Maschere.Esegui(f, "!btnSalvaRiga")));
                // 20/11/2090 is accepted and stored in the row before the whole form is saved.
                Maschere.Esegui(f, "dataritiro=20/11/2090;!btnSalvaRiga");
                Assert.Equal(new[] { "Conferma salvataggio?" }, Maschere.Rispondi(() => f.Salva()));
                Assert.True(f.IsDisposed);
                medaglia = Q("*", "Medaglie", "IdDatiIscritto = " + id).Rows.Cast<DataRow>().Single();
                Assert.Equal("2090-11-20", medaglia["DataRitiro"]);
                Assert.Equal("PR", medaglia["IdTipoRitiro"]);
                Assert.Equal("A", medaglia["TipoMedaglia"]);
                // The manual update changes medals in place; the count stays that of the computed
                // list.
                Assert.Equal(elenco.Count(), Q("*", "Medaglie", "IdDataCerimonia = '2090-11-15'").Rows.Count);
            }
            finally
            {
                Program.Global_MdiForm.Close();
                // The ceremony's medals are removed even when an assertion failed.
                Esegui("DELETE FROM Medaglie WHERE IdDataCerimonia = '2090-11-15'");
            }
        }

        [Theory]
        [InlineData("rdControlloQuote", "CONTROLLO QUOTE COMMISSARI", "VERDICOMMISSARIO\tMARIO")]
        [InlineData("rdCommissariDefinitivi", "Commissari Definitivi", "VERDICOMMISSARIO MARIO")]
        [InlineData("rdSegnalazioneMinistero", "SEGNALAZIONE MINISTERO", "VERDICOMMISSARIO MARIO")]
        [InlineData("rdSegnalazioneCommissari", "SEGNALAZIONE COMMISSARI", "VERDICOMMISSARIO MARIO")]
        public void IProspettiDelleCommissioniSonoScrittiSulDesktop(string prospetto, string nome, string commissario)
        {
            string id = Iscritto(990602, "VRDGPP55B02H501Y", "VERDICOMMISSARIO", "1990-05-02");
            string idSessione = Sessione(id);
            // The commissioner is inserted directly into commission 2 as an effective member, so
            // the report has someone to list.
            Esegui("INSERT INTO DettaglioCommissioniEsamiPraticanti (IdTestaSessioniIstituti, NumeroCommissione, IdDatiIscritto, SeEffettivo, SeSupplente, SePosizioneRegolare, Materia, ProgInserimento) " +
                   "SELECT IdTestaSessioniIstituti, 2, " + id + ", 1, 0, 1, 'Topografia', 1 FROM TestaSessioniEsamiPraticantiIstituti WHERE IdTestaSessioniEsamiPraticanti = " + idSessione);
            Assert.Contains(commissario, File.ReadAllText(Prospetto(prospetto, nome)));
        }

        // Runs the chosen report of FrmStampaLettereCommEsami for member 990602 and returns the file it says it saved
        // on the desktop.
        static string Prospetto(string prospetto, string nome)
        {
            // The date is the culture's short date with "/" replaced by "_", so 15/03/2025 gives
            // "NAME 15_03_2025.XLSX" on the user's desktop.
            string file = Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop", nome + " " + DateTime.Today.ToShortDateString().Replace("/", "_") + ".XLSX");
            // A file left by an earlier run is removed so the assertion reads only what this run
            // wrote; File.Delete does nothing when the file is absent.
            File.Delete(file);
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            try
            {
                childForm f = Maschere.Apri("FrmStampaLettereCommEsami", "modifica");
                Assert.True(f.Modifica(Maschere.Riga(new CommissioniEsamiStatoPraticanti { DataSistemaAccesso = DateTime.Today }.generaQueryGrid(""), "Matricola", "990602")));
                ((RadioButton)f.Controls[prospetto]).Checked = true;
                // The only prompt is the notice naming the saved file, which must match the path
                // built above.
                Assert.Equal(new[] { nome + " " + DateTime.Today.ToShortDateString().Replace("/", "_") + ".XLSX salvato sul desktop." },
                             Maschere.Rispondi(() => Maschere.Esegui(f, "!btnElabora")));
                // The finally block closes the shell before the path reaches the caller.
                return file;
            }
            finally
            {
                Program.Global_MdiForm.Close();
            }
        }

        // Segnalazione ministero con sette commissioni: la settima prende il blocco di 30 righe dopo la sesta (riga 181).
        [Fact]
        public void LaSegnalazioneMinisteroScriveLaSettimaCommissioneDopoLaSesta()
        {
            string id = Iscritto(990602, "VRDGPP55B02H501Y", "VERDICOMMISSARIO", "1990-05-02");
            string idSessione = Sessione(id);
            // Commissions 1 to 7 all get the same commissioner, so there are seven blocks to
            // write.
            Esegui(Enumerable.Range(1, 7).Select(n => "INSERT INTO DettaglioCommissioniEsamiPraticanti (IdTestaSessioniIstituti, NumeroCommissione, IdDatiIscritto, SeEffettivo, SeSupplente, SePosizioneRegolare, Materia, ProgInserimento) " +
                   "SELECT IdTestaSessioniIstituti, " + n + ", " + id + ", 1, 0, 1, 'Topografia', 1 FROM TestaSessioniEsamiPraticantiIstituti WHERE IdTestaSessioniEsamiPraticanti = " + idSessione).ToArray());
            string[] righe = File.ReadAllLines(Prospetto("rdSegnalazioneMinistero", "SEGNALAZIONE MINISTERO"));
            // Each commission takes a block of 30 lines, so commission 7 starts at index 6 × 30 =
            // 180.
            Assert.StartsWith("COMMISSIONE 7° - N. 7 C/O Istituto commissioni di prova\t", righe[180]);
            // The commissioner's line sits 13 lines into that block, at index 180 + 13 = 193.
            Assert.StartsWith("VERDICOMMISSARIO MARIO\t", righe[193]);
        }
    }
}
