/*
 * Prints a member card from the Albo form's card tab by clicking its own button, then checks the
 * file the card printer produced and the issue saved in RilascioTesserini. IscrittoConFoto seeds
 * an enrolled member plus a photo in the folder the form reads. Each test snapshots the existing
 * card_* files first, so the one new file can be isolated afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    // The member card (FrmAlbo, tab Stampa Tesserino) printed on the Zebra stand-in through the form's own button.
    public class TesserinoTests
    {
        // A member enrolled (IX) with a photo: front, back and stripe go to the card file, the issue is saved in
        // RilascioTesserini, on the card printer's queue that the tab preselects (stubs/start installs it).
        [Fact]
        public void StampaTesserinoScriveLaSchedaERegistraIlRilascio()
        {
            const string cf = "BNCLRA70A41H501B";
            // The returned IdDatiIscritto is the key the form is opened with and the key the issue
            // is checked against.
            int id = IscrittoConFoto(cf, "BIANCHI", 990801);
            string cartella = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cards");
            // Files already in the folder are remembered so Except(prima).Single() below finds
            // exactly the card printed by this test.
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella, "card_*") : new string[0];
            List<string> testi;
            // The out list receives the texts shown while the form opens; later texts are appended
            // to it.
            childForm f = Schede.Apri("FrmAlbo", id, "gestione albo", out testi);

            testi.AddRange(Maschere.Rispondi(() =>
            {
                // Index 6 is the card tab; selecting it is what preselects the printer shown in
                // cboPrn.
                Schede.Campo<TabControl>(f, "Albo").SelectedIndex = 6;
                Assert.Equal("Zebra_ZXP_Series_3", Schede.Campo<ComboBox>(f, "cboPrn").Text);
                Schede.Campo<Button>(f, "btnStampaTesserino").PerformClick();
            }));

            // The confirmation question comes first, then the success text of the issue update,
            // and nothing else.
            Assert.Equal(new[] { "Conferma stampa tesserino ?", "Aggiornamento dati tesserino effettuato con successo." }, testi);
            string[] scheda = File.ReadAllLines(Directory.GetFiles(cartella, "card_*").Except(prima).Single());
            Assert.Contains("LAURA BIANCHI", scheda);
            Assert.Contains("990801", scheda);
            Assert.Contains("C.F. " + cf, scheda);
            // The stripe holds the matricola padded to seven digits and the enrolment date as
            // yyyyMMdd: 990801 and 2004-06-01 give 0990801 and 20040601.
            Assert.Contains("Traccia 2\t0990801" + "20040601", scheda);
            // SeDuplicato = 0 selects the first issue, which must carry today's date.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Db.Valore("SELECT DataRilascio FROM RilascioTesserini WHERE IdDatiIscritto = @p0 AND SeDuplicato = 0", id)));
            Program.Global_MdiForm.Close();
        }

        // Only "Fronte" ticked (no back, no stripe): the card has a front and no back, the status says front only.
        [Fact]
        public void StampaTesserinoSoloFronteNonStampaIlRetro()
        {
            const string cf = "VRDLRA70A41H501R";
            int id = IscrittoConFoto(cf, "VERDI", 990802);
            string cartella = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cards");
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella, "card_*") : new string[0];
            List<string> testi;
            childForm f = Schede.Apri("FrmAlbo", id, "gestione albo", out testi);

            testi.AddRange(Maschere.Rispondi(() =>
            {
                Schede.Campo<TabControl>(f, "Albo").SelectedIndex = 6;
                // Back and stripe are both unticked, leaving only the front.
                Schede.Campo<CheckBox>(f, "cbBack").Checked = false;
                Schede.Campo<CheckBox>(f, "cbMag").Checked = false;
                Schede.Campo<Button>(f, "btnStampaTesserino").PerformClick();
            }));

            // Only the confirmation is shown; the update text of the first test does not appear.
            Assert.Equal(new[] { "Conferma stampa tesserino ?" }, testi);
            string[] scheda = File.ReadAllLines(Directory.GetFiles(cartella, "card_*").Except(prima).Single());
            Assert.Contains("LAURA VERDI", scheda);
            Assert.DoesNotContain("[Retro]", scheda);
            Assert.StartsWith("Status solo fronte", Schede.Campo<Label>(f, "lblStatus").Text);
            Program.Global_MdiForm.Close();
        }

        // A member enrolled (IX) since 2004 with a photo where the form looks for it; returns its IdDatiIscritto.
        static int IscrittoConFoto(string cf, string cognome, int matricola)
        {
            // Lookup rows are inserted only when their table is empty, so repeated runs do not add
            // duplicates.
            Db.Valore("IF NOT EXISTS (SELECT * FROM TipoAttivita) INSERT INTO TipoAttivita (CodiceAttivita, Descrizione) VALUES ('71.12.10', 'Attività degli studi di geometri')");
            Db.Valore("IF NOT EXISTS (SELECT * FROM TipoMotivoSanzione) INSERT INTO TipoMotivoSanzione (IdMotivoSanzione, Descrizione) VALUES (1, 'Mancata formazione continua')");
            // Parameters are passed by position as @p0, @p1; the member's rows are removed child
            // first before being inserted again.
            Db.Valore("DELETE FROM RilascioTesserini WHERE IdDatiIscritto IN (SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = @p0)", matricola);
            Db.Valore("DELETE FROM VarGiuriIscritto WHERE Matricola = @p0", matricola);
            Db.Valore("DELETE FROM DatiIscritto WHERE Matricola = @p0", matricola);
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita, ComuneNascita) VALUES (@p1, 'LAURA', 1, @p0, 'F', '1970-01-01', 'ROMA')", cf, cognome);
            Db.Valore("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica, SeGeometraLaureato) SELECT IdAnagrafica, @p1, 'IX', 'N' FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf, matricola);
            Db.Valore("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataRichiesta, DataDelibera, NumeroDelibera) " +
                      "SELECT IdDatiIscritto, '2004-06-01', 'IX', @p0, '2004-05-01', '2004-06-01', 3 FROM DatiIscritto WHERE Matricola = @p0", matricola);
            object ana = Db.Valore("SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            // the photo where the form looks for it (Q:\TiIscritti300\FotoAnagrafica: under Mono a folder "Q:" of the current one)
            string foto = Path.Combine("Q:", "TiIscritti300", "FotoAnagrafica");
            // The photo is named after IdAnagrafica with a .jpg extension.
            Directory.CreateDirectory(foto);
            File.WriteAllBytes(Path.Combine(foto, ana + ".jpg"), new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            return Convert.ToInt32(Db.Valore("SELECT IdDatiIscritto FROM DatiIscritto WHERE Matricola = @p0", matricola));
        }
    }
}
