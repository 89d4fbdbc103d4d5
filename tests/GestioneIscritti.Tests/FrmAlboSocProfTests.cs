using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>
    /// Tests of FrmAlboSocProf, each opened in "modifica" on the company that Societa recreates, so
    /// no test depends on what an earlier one left behind.
    /// </summary>
    public class FrmAlboSocProfTests
    {

        /// <summary>Una S.T.P. iscritta (SX) con un socio esterno legale rappresentante, ricreata a ogni prova;
        /// restituisce l'IdDatiSocProf.</summary>
        static int Societa()
        {
            const string cf = "09876543210", cfSocio = "BNCGNN70A01H501Z";
            // Deletes go from the rows that point at the company inwards to the company's own
            // record, then the partner's DatiEsterni before his anagrafica, so every parent goes
            // last.
            Db.Valore("DELETE FROM LinkSociSocProf WHERE IdDatiSocProf IN (SELECT IdDatiSocProf FROM DatiSocProf D INNER JOIN AnagraficaPersona A ON A.IdAnagrafica = D.IdAnagrafica WHERE A.CodiceFiscale = @p0)", cf);
            Db.Valore("DELETE FROM VarGiuriSocProf WHERE IdDatiSocProf IN (SELECT IdDatiSocProf FROM DatiSocProf D INNER JOIN AnagraficaPersona A ON A.IdAnagrafica = D.IdAnagrafica WHERE A.CodiceFiscale = @p0)", cf);
            Db.Valore("DELETE FROM DatiSocProf WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0)", cf);
            Db.Valore("DELETE FROM DatiEsterni WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0)", cfSocio);
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0 OR CodiceFiscale = @p1", cf, cfSocio);

            Db.Valore("INSERT INTO AnagraficaPersona (DenominazioneAna, SePersonaFisica, CodiceFiscale) VALUES (@p0, 0, @p1)", "STUDIO TECNICO BETA STP", cf);
            // MAX keeps this a single value even if several rows carried this fiscal code; the
            // deletes above leave only the one just inserted.
            int ana = Convert.ToInt32(Db.Valore("SELECT MAX(IdAnagrafica) FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf));
            // The VAT number is the fiscal code itself, which is why the first test expects
            // "09876543210" in partitaiva.
            Db.Valore("INSERT INTO DatiSocProf (IdAnagrafica, Matricola, TipoPosizioneGiuridica, PartitaIva, CodiceAttivitaIva, AnnoCostituzione, AnnoRegistrazioneCCIAA, NumeroregistrazioneCCIAA) " +
                      "VALUES (@p0, 7701, 'SX', @p1, '711210', 2015, 2015, 'RM-100')", ana, cf);
            int id = Convert.ToInt32(Db.Valore("SELECT IdDatiSocProf FROM DatiSocProf WHERE IdAnagrafica = @p0", ana));
            // The enrolment (SX) starts and is deliberated on 2015-06-01; the revocation test
            // moves that delibera to 10/06.
            Db.Valore("INSERT INTO VarGiuriSocProf (IdDatiSocProf, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) VALUES (@p0, '2015-06-01', 'SX', 7701, '2015-05-01', '2015-06-01', 7)", id);

            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('BIANCHI', 'GIOVANNI', 1, @p0, 'M', '1970-01-01')", cfSocio);
            int anaSocio = Convert.ToInt32(Db.Valore("SELECT MAX(IdAnagrafica) FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cfSocio));
            Db.Valore("INSERT INTO DatiEsterni (IdAnagrafica, Matricola) VALUES (@p0, 0)", anaSocio);
            int esterno = Convert.ToInt32(Db.Valore("SELECT IdDatiEsterno FROM DatiEsterni WHERE IdAnagrafica = @p0", anaSocio));
            // With IdDatiProfessionisti and IdDatiIscritto at 0 and only IdDatiEsterno set, the
            // partner is the external one: legal representative ('S') with a quota of 100.
            Db.Valore("INSERT INTO LinkSociSocProf (IdDatiProfessionisti, IdDatiIscritto, IdDatiEsterno, IdDatiSocProf, SeLegale, QuotaSocio) VALUES (0, 0, @p0, @p1, 'S', 100)", esterno, id);
            return id;
        }

        /// <summary>Un secondo socio possibile, l'esterno VERDI PAOLO, ricreato a ogni prova; restituisce l'IdDatiEsterno.</summary>
        static int SocioVerdi()
        {
            const string cfSocio = "VRDPLA75A01H501X";
            Db.Valore("DELETE FROM DatiEsterni WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0)", cfSocio);
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cfSocio);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale) VALUES ('VERDI', 'PAOLO', 1, @p0)", cfSocio);
            // The select returns the IdAnagrafica just inserted, since the deletes above removed
            // any older row with this fiscal code.
            Db.Valore("INSERT INTO DatiEsterni (IdAnagrafica, Matricola) SELECT IdAnagrafica, 0 FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cfSocio);
            return Convert.ToInt32(Db.Valore("SELECT IdDatiEsterno FROM DatiEsterni D INNER JOIN AnagraficaPersona A ON A.IdAnagrafica = D.IdAnagrafica WHERE A.CodiceFiscale = @p0", cfSocio));
        }

        [Fact]
        public void ModificaMostraLaSocietaEUnaRettificaSiSalvaConSalva()
        {
            int id = Societa();
            List<string> testi;
            childForm f = Schede.Apri("FrmAlboSocProf", id, "gestione albo s.t.p.", out testi);

            Assert.Equal("STUDIO TECNICO BETA STP", Schede.Campo<TextBox>(f, "DenominazioneAna").Text);
            Assert.Equal("09876543210", Schede.Campo<MaskedTextBox>(f, "partitaiva").Text);
            Assert.Equal("SX", Schede.Campo<ComboBox>(f, "cboposizionegiuridica").SelectedValue.ToString().Trim());
            // The single partner inserted by Societa.
            Assert.Equal(1, Schede.Campo<DataGridView>(f, "dataGridSoci").Rows.Count);

            Schede.Campo<TextBox>(f, "NumeroregistrazioneCCIAA").Text = "RM-200";
            testi = Maschere.Rispondi(() => f.Salva());

            Assert.Contains("Conferma salvataggio finale?", testi);
            // The form is disposed only when the save went through; the collected texts become the
            // failure message.
            Assert.True(f.IsDisposed, string.Join(" | ", testi));
            Assert.Equal("RM-200", Db.Valore("SELECT NumeroregistrazioneCCIAA FROM DatiSocProf WHERE IdDatiSocProf = @p0", id).ToString().Trim());
            Program.Global_MdiForm.Close();
        }

        [Fact]
        public void UnAnnoDiCostituzioneVuotoLoFermaControlloDati()
        {
            int id = Societa();
            List<string> testi;
            childForm f = Schede.Apri("FrmAlboSocProf", id, "gestione albo s.t.p.", out testi);

            Schede.Campo<MaskedTextBox>(f, "AnnoCostituzione").Text = "";
            testi = Maschere.Rispondi(() => f.Salva());

            // The check's message is the only text shown, and the form stays open.
            Assert.Equal(new[] { "Campo non valorizzato o errato" }, testi);
            Assert.False(f.IsDisposed);
            Program.Global_MdiForm.Close();
        }

        // The request (SA) closed by the enrolment of 01/06/2015; the enrolment's delibera moved to 10/06/2015 in
        // the measures panel: the request is revoked on the new decorrenza.
        [Fact]
        public void LaRichiestaSiRevocaAllaNuovaDecorrenzaDellIscrizione()
        {
            int id = Societa();
            // Request from 2015-05-01 closed on 2015-06-01, the enrolment's decorrenza.
            Db.Valore("INSERT INTO VarGiuriSocProf (IdDatiSocProf, DataDecorrenza, DataTermine, TipoPosizioneGiuridica, Matricola, DataRichiesta) VALUES (@p0, '2015-05-01', '2015-06-01', 'SA', 7701, '2015-05-01')", id);
            List<string> testi;
            childForm f = Schede.Apri("FrmAlboSocProf", id, "gestione albo s.t.p.", out testi);
            var provvedimenti = Schede.Campo<DataGridView>(f, "dataGridprovvedimenti");
            DataGridViewRow iscrizione = provvedimenti.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TipoPosizioneGiuridica"].Value.ToString().Trim() == "SX");
            // The row is made current and selected both, as a user's click leaves it, before the
            // double click loads it.
            provvedimenti.CurrentCell = iscrizione.Cells["Matricola"];
            iscrizione.Selected = true;
            f.GetType().GetMethod("dataGridprovvedimenti_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { provvedimenti, EventArgs.Empty });

            Schede.Campo<MaskedTextBox>(f, "datadelibera").Text = "10/06/2015";
            // The measure is saved in its panel first, then the whole form, giving the two
            // confirmations in this order.
            testi = Maschere.Rispondi(() => { f.GetType().GetMethod("savetoolStripprovvedimenti_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }); f.Salva(); });

            Assert.Equal(new[] { "Conferma il salvataggio del provvedimento?", "Conferma salvataggio finale?" }, testi);
            // The request's end follows the delibera moved to 10/06/2015, not the original 01/06.
            Assert.Equal("2015-06-10", Db.Valore("SELECT DataTermine FROM VarGiuriSocProf WHERE IdDatiSocProf = @p0 AND TipoPosizioneGiuridica = 'SA'", id));
            Program.Global_MdiForm.Close();
        }

        // Two partners: the one chosen with a click on his row header (not the current row) is the one
        // that the grid's double click loads.
        [Fact]
        public void IlSocioSceltoDallIntestazioneDiRigaSiCarica()
        {
            int id = Societa();
            // VERDI joins as a non-legal partner with quota 0, so the grid has two rows.
            Db.Valore("INSERT INTO LinkSociSocProf (IdDatiProfessionisti, IdDatiIscritto, IdDatiEsterno, IdDatiSocProf, SeLegale, QuotaSocio) VALUES (0, 0, @p0, @p1, 'N', 0)", SocioVerdi(), id);
            List<string> testi;
            childForm f = Schede.Apri("FrmAlboSocProf", id, "gestione albo s.t.p.", out testi);
            var soci = Schede.Campo<DataGridView>(f, "dataGridSoci");
            DataGridViewRow scelto = soci.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Cognome"].Value.ToString() == "VERDI");
            // VERDI must not already be the current row, or the test could not tell the header
            // click from the current row.
            Assert.NotEqual(scelto, soci.CurrentRow);

            Schede.ClicIntestazione(soci, scelto);
            // Loading the chosen partner shows no message.
            Assert.Empty(Maschere.Rispondi(() => f.GetType().GetMethod("dataGridSoci_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { soci, EventArgs.Empty })));

            Assert.Equal("VERDI", Schede.Campo<TextBox>(f, "cognomeprofessionista").Text);
            Program.Global_MdiForm.Close();
        }

        // A second partner (an external person, as the legal representatives' search leaves it in datiLink)
        // added with his quota typed in, then the company saved: the partner is saved with his quota.
        [Fact]
        public void UnSocioAggiuntoConLaQuotaSiSalva()
        {
            int id = Societa();
            // Lowering the first partner to 60 leaves 40 for the new one, 60 + 40 = 100.
            Db.Valore("UPDATE LinkSociSocProf SET QuotaSocio = 60 WHERE IdDatiSocProf = @p0", id);
            // Set before the form opens, as the legal representatives' search leaves them: "E"
            // marks an external person, the id being VERDI's.
            datiLink._tableType = "E";
            datiLink._idTable = SocioVerdi();
            List<string> testi;
            childForm f = Schede.Apri("FrmAlboSocProf", id, "gestione albo s.t.p.", out testi);

            // "04000" fills the quota mask so that it reads 40, the value checked below.
            testi = Maschere.Rispondi(() => { Maschere.Esegui(f, "!newtoolStripProfessionisti;!RecuperaProfessionista;mskTxtQuotaSocio=04000;!savetoolStripProfessionisti"); f.Salva(); });

            Assert.Equal(new[] { "Conferma il salvataggio della scheda?", "Conferma salvataggio finale?" }, testi);
            Assert.Equal(40m, Convert.ToDecimal(Db.Valore("SELECT QuotaSocio FROM LinkSociSocProf WHERE IdDatiSocProf = @p0 AND IdDatiEsterno = @p1", id, datiLink._idTable)));
            Program.Global_MdiForm.Close();
        }
    }
}
