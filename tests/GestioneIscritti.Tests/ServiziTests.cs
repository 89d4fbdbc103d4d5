using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DataEntityThier;
using LanveVel;
using Xunit;
using P2 = DataEntityThier.ServizioProtocolloDRARARIX2;
using WF = DataEntityThier.ServizioWorkFlow;

namespace GestioneIscritti.Tests
{
    /// <summary>
    /// The protocol register, the e-mail service and the WCF data service through the program's own classes, against
    /// the services stand-in started by stubs/start (stubs/Servizi: protocol numbers in run/protocolli.txt, mail in run/outbox).
    /// </summary>
    public class ServiziTests : IDisposable
    {
        // Under Mono the first SOAP proxy hooks System.Web's configuration into ConfigurationManager, which in a test
        // host then reads the runner's config instead of this assembly's; the tests that follow need it back.
        internal static readonly FieldInfo SistemaConfigurazione = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        readonly object sistema = SistemaConfigurazione?.GetValue(null);
        public void Dispose() { SistemaConfigurazione?.SetValue(null, sistema); }

        static readonly string Server = ConfigurationManager.AppSettings["ServerServiziWCF"];
        static readonly string Anno = DateTime.Now.Year.ToString();

        // a folder or file of the stand-ins' run/ folder in this checkout
        internal static string Run(string cartella)
        {
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(d.FullName, "GestioneIscritti.sln"))) d = d.Parent;
            return Path.Combine(d.FullName, "run", cartella);
        }

        // a user of the program with its SMTP account, as FrmUtenti stores it
        static Guid UtenteConSmtp()
        {
            string sigla = DataTierTests.Sigla;
            Assert.True(DataTierTests.Modify(false, DataTierTests.Insert("table1", "Utenti", "yes", "guid",
                "(UserId, UserName, Password, Email, UtenteBloccato, SmtpHostEmail, SmtpPortEmail, SmtpSSLEmail, SmtpUserNameEmail, SmtpPasswordEmail)",
                DataTierTests.V("UserName", "posta" + sigla, "string"), DataTierTests.V("Password", "x", "string"), DataTierTests.V("Email", "segreteria@localhost", "string"),
                DataTierTests.V("UtenteBloccato", "0", "bit"), DataTierTests.V("SmtpHostEmail", "127.0.0.1", "string"), DataTierTests.V("SmtpPortEmail", "25", "int"),
                DataTierTests.V("SmtpSSLEmail", "0", "bit"), DataTierTests.V("SmtpUserNameEmail", "segreteria@localhost", "string"), DataTierTests.V("SmtpPasswordEmail", "segreta", "string"))));
            return new Guid(DataTierTests.Q("UserId", "Utenti", "UserName = 'posta" + sigla + "'").Rows[0][0].ToString());
        }

        // the request and the message FrmProtocollaturaDocumentiDRARARIX2 builds for one document of a member
        static P2.DataProtocolloRequest Richiesta(string matricola) => new P2.DataProtocolloRequest
        {
            AnnoEsercizio_XML = Anno, TipoProtocollo_XML = "uscita", DataDocumento_XML = DateTime.Now.ToString("yyyy-MM-dd"), CodiceOrigineDocumento_XML = "em",
            TipologiaProtocollo_XML = new P2.TipologiaProtocollo { IdTipologiaProtocollo_XML = "3" }, Oggetto_XML = "Comunicazione",
            Mittenti_XML = new P2.MittentiDestinatari { ListOrganigramma_XML = new[] { new P2.Organigramma { IdOrganigramma_XML = "1" } } },
            Destinatari_XML = new P2.MittentiDestinatari { ListAnagraficaGeometri_XML = new[] { new P2.AnagraficaGeometri { Matricola_XML = matricola } } },
            Titolario_XML = new P2.Titolario { IdArgomento_XML = "11" }
        };

        static WF.DataSendEmailReturn Messaggio(EmailDRARARIX2 email, string numProt, string a, string oggetto, string allegato) => new WF.DataSendEmailReturn
        {
            AnnoProtocollo_XML = Anno, TipoProtocollo_XML = "uscita", TipologiaProtocollo_XML = "3", NumeroProtocollo_XML = numProt, SeRispostaWorkFlow_XML = false,
            Matricola_XML = "123", IdAnagrafica_XML = "", SmtpServerEmail_XML = email.Host, SmtpSSL_XML = email.Ssl, SmtpUserName_XML = email.UserName,
            SmtpPassword_XML = email.Password, SmtpPortNumber_XML = email.Port, ListAttachPath_XML = new[] { allegato },
            MsgFromNome_XML = email.EmailUtente, MsgFrom_XML = email.EmailUtente, MsgTO_XML = a, MsgSubject_XML = oggetto,
            MsgBody_XML = "Prot. Uscita N. " + numProt.PadLeft(7, '0'), TipoInvio_XML = "em"
        };

        [Fact]
        public void LetteraProtocollataArchiviataESpedita()
        {
            var prot = new ProtocollazioneAutomaticaDRARARIX2(Server, "admin");
            P2.DataProtocolloReturn primo = prot.Protocolla(prot.GuidUserDRARARIX2, Richiesta("123"));
            P2.DataProtocolloReturn secondo = prot.Protocolla(prot.GuidUserDRARARIX2, Richiesta("124"));
            Assert.True(primo.Status_XML && secondo.Status_XML);
            Assert.Equal(int.Parse(primo.NumeroProtocollo_XML) + 1, int.Parse(secondo.NumeroProtocollo_XML));

            // the register keeps the number: the check of the range lists it as used
            prot.ControlloPrenotazioneProtocollo(Anno, "uscita", prot.GuidUserDRARARIX2, "2", primo.NumeroProtocollo_XML, secondo.NumeroProtocollo_XML, "11", "1", "3");
            Assert.Equal(primo.NumeroProtocollo_XML + ";" + secondo.NumeroProtocollo_XML, prot.ElencoNumProtUtilizzati);

            string pdf = Path.Combine(Path.GetTempPath(), "RSSMRA80A01H501U" + DataTierTests.Sigla + ".pdf");
            File.WriteAllText(pdf, "lettera");
            prot.ArchiviazioneDocumentaleMultipleDocsServiceFormat(Anno, "uscita", prot.GuidUserDRARARIX2, "123", primo.NumeroProtocollo_XML, new List<P2.Documenti> {
                new P2.Documenti { AnnoProtocollo_XML = Anno, NumeroProtocollo_XML = primo.NumeroProtocollo_XML, TipoProtocollo_XML = "uscita", PathDoc_XML = pdf } }, "");
            Assert.Equal("", prot.StatusMessage);

            var email = new EmailDRARARIX2(Server);
            email.GetEmailSettings(UtenteConSmtp(), "smtp");
            string oggetto = "Lettera " + DataTierTests.Sigla;
            List<WF.DataSendEmailReturn> esito = email.SendEmail(prot.GuidUserDRARARIX2, Messaggio(email, primo.NumeroProtocollo_XML, "mario.rossi@localhost", oggetto, pdf), "", "", "");
            Assert.Equal("OK", esito[0].RetEsitoInvio_XML);

            string eml = Directory.GetFiles(Run("outbox"), "*.eml").Select(File.ReadAllText).Single(t => t.Contains("Subject: " + oggetto));
            Assert.Contains("To: mario.rossi@localhost", eml);
            Assert.Contains("From: \"segreteria@localhost\" <segreteria@localhost>", eml);
            Assert.Contains("Prot. Uscita N. " + primo.NumeroProtocollo_XML.PadLeft(7, '0'), eml);
            Assert.Contains("X-Attachment: ", eml);
        }

        [Fact]
        public void InvioNonRiuscitoAnnullaIlProtocollo()
        {
            var prot = new ProtocollazioneAutomaticaDRARARIX2(Server, "admin");
            P2.DataProtocolloReturn r = prot.Protocolla(prot.GuidUserDRARARIX2, Richiesta("125"));
            var email = new EmailDRARARIX2(Server);
            email.GetEmailSettings(UtenteConSmtp(), "smtp");
            string pdf = Path.Combine(Path.GetTempPath(), "annullo" + DataTierTests.Sigla + ".pdf");
            File.WriteAllText(pdf, "lettera");

            // a recipient that is no address: the send fails and the form annuls the number
            Assert.NotEqual("OK", email.SendEmail(prot.GuidUserDRARARIX2, Messaggio(email, r.NumeroProtocollo_XML, "senza-chiocciola", "x", pdf), "", "", "")[0].RetEsitoInvio_XML);
            var estremi = new P2.RiferimentoProtocollo { AnnoEsercizio_XML = Anno, NumeroProtocollo_XML = r.NumeroProtocollo_XML, TipoProtocollo_XML = "uscita",
                TipologiaProtocollo_XML = new P2.TipologiaProtocollo { IdTipologiaProtocollo_XML = "3" } };
            Assert.True(prot.AnnullaProtocollo(prot.GuidUserDRARARIX2, estremi));
            Assert.False(prot.AnnullaProtocollo(prot.GuidUserDRARARIX2, estremi));

            // an annulled number takes no documents, and the next letter gets the next number
            prot.ArchiviazioneDocumentale(Anno, "uscita", prot.GuidUserDRARARIX2, "125", r.NumeroProtocollo_XML, pdf, "", true);
            Assert.NotEqual("", prot.StatusMessage);
            Assert.Equal(int.Parse(r.NumeroProtocollo_XML) + 1, int.Parse(prot.Protocolla(prot.GuidUserDRARARIX2, Richiesta("126")).NumeroProtocollo_XML));
        }

        [Fact]
        public void EmailDiProvaDiFrmUtenti()
        {
            // the call of FrmUtenti.btnEmail_Click (SetVerDraraRix DRARARIX2), its attachment on the file server's share
            string ris = new EmailDRARARIX2(Server).SendEmailNoProtocollo("segreteria", "segreta", "127.0.0.1", 25, false, "prova@localhost", "prova@localhost", "prova@localhost",
                "Prova invio Email " + DataTierTests.Sigla, "Messaggio di prova", "", @"\\fileserver.example\\Applicazioni\TiIscritti300\PathModelli\ExternalParms.XML", "AllegatoTest.XML", "");
            Assert.Equal("OK", ris);
            string eml = Directory.GetFiles(Run("outbox"), "*.eml").Select(File.ReadAllText).Single(t => t.Contains("Subject: Prova invio Email " + DataTierTests.Sigla));
            Assert.Contains("/AllegatoTest.XML", eml);

            // a sender that is no address is refused by the service, and the form shows its text
            Assert.NotEqual("OK", new EmailDRARARIX2(Server).SendEmailNoProtocollo("u", "p", "127.0.0.1", 25, false, "prova", "prova", "prova@localhost", "x", "y", "", "", "", ""));
        }

        // the action with the settings Utenti, ReturnAllTable and entità saying "Service" (the WCF data service)
        static void AttraversoIlServizioDati(Action azione)
        {
            NameValueCollection impostazioni = ConfigurationManager.AppSettings;
            PropertyInfo solaLettura = typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            solaLettura.SetValue(impostazioni, false);
            try
            {
                foreach (string k in new[] { "Utenti", "ReturnAllTable", "entità" }) impostazioni[k] = "Service";
                azione();
            }
            finally
            {
                // the settings as the file has them
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        [Fact]
        public void AccessoEGrigliaAttraversoIlServizioDati()
        {
            AttraversoIlServizioDati(() =>
            {
                var di = new DataInterface();
                Assert.True(di.isValidAccess("admin", "admin", out Guid idutente, out string ruolo));
                Assert.Equal("3f6b9c10-0000-4d2a-8e11-000000000001", idutente.ToString());

                // a row written and read back through the service, as the Utenti entity and its grid do
                string nome = "servizio" + DataTierTests.Sigla;
                Assert.True(di.ModifyTable(new XDocument(new XElement("row",
                    DataTierTests.Insert("table1", "Roles", "yes", "guid", "(RoleId, RoleName, LoweredRoleName)", DataTierTests.V("RoleName", "Servizio", "string"), DataTierTests.V("LoweredRoleName", nome, "string")),
                    DataTierTests.Insert("table2", "Utenti", "yes", "guid", "(UserId, UserName, Password, UtenteBloccato)",
                        DataTierTests.V("UserName", nome, "string"), DataTierTests.V("Password", "x", "string"), DataTierTests.V("UtenteBloccato", "0", "bit")),
                    DataTierTests.Insert("table3", "UsersInRoles", "no", "guid", "", DataTierTests.V("UserId", "autogenerate", "guid", "table2"), DataTierTests.V("RoleId", "autogenerate", "guid", "table1")))),
                    idutente, "Utenti"));
                generaQuery griglia = new Utenti().generaQueryGrid("utenti");
                DataTable dt = di.returnData(griglia.itemName, griglia.tableName, griglia.whereCond, griglia.orderBy);
                Assert.Contains(dt.Rows.Cast<DataRow>(), r => r.ItemArray.Contains(nome));
            });
        }

        // the member's record opened from the grid several times in a row, then saved, each call through the data
        // service from the window's thread (Mono left the answer waiting on the window's synchronisation context: timeout)
        [Fact]
        public void SchedaIscrittoApertaPiuVolteESalvataAttraversoIlServizioDati()
        {
            FrmAlboTests.Iscritto();
            AttraversoIlServizioDati(() =>
            {
                List<string> testi;
                childForm form = null;
                for (int i = 0; i < 4; i++)
                {
                    if (form != null) Program.Global_MdiForm.Close();
                    form = FrmAlboTests.Apri("FrmAlbo", "Utenti", out testi);
                    Assert.Empty(testi);
                    Assert.Equal("VERDI", FrmAlboTests.C(form, "cognome").Text);
                }
                FrmAlboTests.C(form, "entedipendente").Text = "ENTE DEL SERVIZIO";
                Assert.Equal(new[] { "Conferma salvataggio finale?" }, Maschere.Rispondi(() => form.Salva()));
                Assert.Equal("ENTE DEL SERVIZIO", FrmAlboTests.Esegui("SELECT EnteDipendente FROM DatiIscritto WHERE Matricola = 990701"));
                Program.Global_MdiForm.Close();
            });
        }
    }
}
