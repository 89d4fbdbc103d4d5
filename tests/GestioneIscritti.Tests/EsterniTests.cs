using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using LanveVel;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class EsterniTests
    {
        // Esportazione Albo Generico con invio al sito: il file "Access" sul desktop ha le righe dell'albo
        // (scritte da ConsoleAppExportMDB), il server FTP lo ha ricevuto come ALBO.MDB e la pagina del sito lo ha caricato.
        [Fact]
        public void EsportazioneAlboGenericoArrivaAlSitoPerFtp()
        {
            const string cf = "BNCMRA75A01H501X";
            Db.Valore("DELETE FROM DatiIscritto WHERE IdAnagrafica IN (SELECT IdAnagrafica FROM AnagraficaPersona WHERE CodiceFiscale = @p0)", cf);
            Db.Valore("DELETE FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Db.Valore("INSERT INTO AnagraficaPersona (Cognome, Nome, SePersonaFisica, CodiceFiscale, Sesso, DataNascita) VALUES ('BIANCHI', 'MARIO', 1, @p0, 'M', '1975-01-01')", cf);
            Db.Valore("INSERT INTO DatiIscritto (IdAnagrafica, Matricola, TipoPosizioneGiuridica) SELECT MAX(IdAnagrafica), 9911, 'IX' FROM AnagraficaPersona WHERE CodiceFiscale = @p0", cf);
            Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop"));
            Program.Global_MdiForm = null;
            List<string> testi;
            Messaggi.Accedi("admin", "admin", out testi);
            mdiForm shell = Program.Global_MdiForm;
            TreeNode nodo = ((TreeView)shell.Controls["treeViewMenu"]).Nodes.Find("FrmStampaListeRegistri", true).Single();
            testi.AddRange(Messaggi.Durante(() => shell.apriNodo(nodo)));
            Form f = shell.MdiChildren.Single(m => m.Name == "FrmStampaListeRegistri");

            testi.AddRange(Maschere.Conferma(() =>
            {
                Maschere.Campo<CheckBox>(f, "ckPgTutte").Checked = true;
                Maschere.Campo<CheckBox>(f, "ckAccess").Checked = true;
                Maschere.Campo<ComboBox>(f, "cboFormatoAccess").SelectedValue = "4";
                Maschere.Campo<CheckBox>(f, "ckSanzioni").Checked = false;
                Maschere.Campo<Button>(f, "btnStampa").PerformClick();
            }));
            shell.Close();

            Assert.Equal(3, testi.Count);
            Assert.Equal("ATTENZIONE, è sicuro di trasferire i dati sul sito MELDEREL ?", testi[0]);
            Assert.StartsWith("Ftp: 226", testi[1]);
            Assert.Equal("Trasferimento eseguito con successo", testi[2]);
            string file = Path.Combine(Environment.GetEnvironmentVariable("userprofile"), "desktop", "ALBO GENERICO_" + DateTime.Today.ToShortDateString().Replace("/", "_") + ".MDB");
            var access = new DataSet();
            access.ReadXml(file);
            Assert.Contains(access.Tables["ALBO"].Rows.Cast<DataRow>(), r => r["Cognome"].ToString() == "BIANCHI" && r["Numero Iscrizione"].ToString() == "9911");
            Assert.Equal("Amministratore", access.Tables["TIMESTAMP"].Rows[0]["Operatore"].ToString().Split(' ')[0]);
            using (var ftp = new WebClient { Credentials = new NetworkCredential((string)Db.Valore("SELECT username FROM ftpAccount WHERE SeAttivo <> 0"), (string)Db.Valore("SELECT Password FROM ftpAccount WHERE SeAttivo <> 0")) })
                Assert.Equal(File.ReadAllBytes(file), ftp.DownloadData((string)Db.Valore("SELECT IndirizzoFtp + PathImport FROM ftpAccount WHERE SeAttivo <> 0") + "/ALBO.MDB"));
        }
    }
}
