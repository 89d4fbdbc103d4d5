using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DataEntityThier;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    // Letters and certificates merged through the Word stand-in (stubs/Office).
    public class OfficeWordTests
    {
        static void Esegui(string sql)
        {
            Db.Valore(sql);
        }

        // The grid's "Certificato Iscrizione Albo" for a member: the template of TabDefModelliWord,
        // the member's ViewAlboWord row (birth date written out), merged in the Word left open for
        // the user.
        [Fact]
        public void CertificatoIscrizioneAlboUnisceIDatiDellIscritto()
        {
            Esegui("DELETE FROM VarGiuriIscritto WHERE Matricola = 990301");
            Esegui("DELETE FROM DatiIscritto WHERE Matricola = 990301");
            Esegui("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = 'BNCNNA85H55F205Z'");
            Esegui("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita, ComuneNascita, ProvinciaNascita) " +
                   "VALUES ('BIANCHI', 'ANNA', 1, 'BNCNNA85H55F205Z', 'F', '1985-06-15', 'MILANO', 'MI')");
            Esegui("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT IdAnagrafica, 990301, 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = 'BNCNNA85H55F205Z'");
            Esegui("INSERT INTO VarGiuriIscritto (IdDatiIscritto, DataDecorrenza, TipoPosizioneGiuridica, Matricola, DataDelibera) " +
                   "SELECT IdDatiIscritto, '2010-03-01', 'IX', 990301, '2010-02-20' FROM DatiIscritto WHERE Matricola = 990301");
            DataInterface dati = new DataInterface();
            string idIscritto = dati.returnData("IdDatiIscritto", "DatiIscritto", "Matricola = 990301", "").Rows[0][0].ToString();
            DataTable dtModelloWord = dati.returnData("PathNameModello, TipologiaModello", "TabDefModelliWord", "Lower(CodiceModello) = 'certificato iscrizione albo'", "");
            string cartella = Path.Combine(Path.GetTempPath(), "Word");
            string[] prima = Directory.Exists(cartella) ? Directory.GetFiles(cartella) : new string[0];

            new LettereCertificatiWord().CreaMailmerge("IdDatiIscritto = " + idIscritto, dtModelloWord.Rows[0][0].ToString().Trim(),
                dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "RE", dtModelloWord.Rows[0][1].ToString().Trim().ToUpper() == "AL", false, true, "", "*", "");

            string[] righe = File.ReadAllLines(Directory.GetFiles(cartella).Except(prima).Single());
            Assert.Equal("Certificato Iscrizione Albo", righe[0]);
            Assert.Contains("Alla Geom. BIANCHI ANNA", righe);
            Assert.Contains("Matricola: 990301", righe);
            Assert.Contains("Nato/a a MILANO (MI) il 15 giugno 1985", righe);
            Assert.Contains("Posizione: Iscritto all'Albo dal 1 marzo 2010 (delibera del 20 febbraio 2010)", righe);
        }
    }
}
