using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using DataAccessTier;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>The data tier (GetValidateUser, GetTable, ModifyTable) against the database behind stubs/start.</summary>
    public class DataTierTests
    {
        internal static readonly Guid Operatore = Guid.NewGuid();
        internal static readonly string Sigla = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        internal static DataTable Q(string item, string table, string where, string order = "") =>
            new GetTable().GetDatiTable(item, table, where, order).Tables[0];

        internal static XElement V(string name, string value, string type, string table = null) =>
            new XElement("itemvalue", new XAttribute("itemname", name), new XAttribute("value", value), new XAttribute("type", type),
                table == null ? null : new XAttribute("table", table));

        internal static XElement Insert(string tag, string name, string auto, string keyType, string values, params XElement[] items) =>
            new XElement(tag, new XAttribute("name", name), new XAttribute("action", "insert"), new XAttribute("primarykeytype", keyType),
                new XAttribute("auto", auto), new XAttribute("values", values), items);

        internal static XElement Key(string tag, string name, string action, string key, string keyType, string keyValue, params XElement[] items) =>
            new XElement(tag, new XAttribute("name", name), new XAttribute("action", action), new XAttribute("primarykeyname", key),
                new XAttribute("primarykeytype", keyType), new XAttribute("primarykeyvalue", keyValue), new XAttribute("nkeyaggiuntive", "0"), items);

        internal static XElement Sql(string tag, string sql) =>
            new XElement(tag, new XAttribute("name", ""), new XAttribute("action", ""), new XAttribute("value", sql));

        internal static bool Modify(bool onlyLock, params XElement[] tables) =>
            new ModifyTable().ModifyAction(new XDocument(new XElement("row", tables)), Operatore, onlyLock);

        [Fact]
        public void GuidKeysFromNewIdAndTheLoginChecksThePassword()
        {
            string user = "utente" + Sigla;
            Guid operatore = Guid.NewGuid();
            Assert.True(new ModifyTable().ModifyAction(new XDocument(new XElement("row",
                Insert("table1", "Roles", "yes", "guid", "(RoleId, RoleName, LoweredRoleName)", V("RoleName", "Prova", "string"), V("LoweredRoleName", "prova" + Sigla, "string")),
                Insert("table2", "Utenti", "yes", "guid", "(UserId, UserName, Password, UtenteBloccato)", V("UserName", user, "string"), V("Password", "Segreta1", "string"), V("UtenteBloccato", "0", "bit")),
                Insert("table3", "UsersInRoles", "no", "guid", "", V("UserId", "autogenerate", "guid", "table2"), V("RoleId", "autogenerate", "guid", "table1")))), operatore, false));

            DataTable ok = new GetValidateUser().GetDatiUser(user.ToUpper(), "Segreta1").Tables["utenti"];
            Assert.Equal("prova" + Sigla, ok.Rows.Cast<DataRow>().Single()["LoweredRoleName"]);
            Assert.Empty(new GetValidateUser().GetDatiUser(user, "Sbagliata").Tables["utenti"].Rows);

            // one LogOperazioni row per statement, read back as StoricoVariazioni and frmGrid do
            Assert.Equal(3, Convert.ToInt32(Q("count(*)", "dbo.LogOperazioni", "UserId = '" + operatore + "' And tipoOperazione = 'I'").Rows[0][0]));
            Assert.Single(Q("DataOperazione", "dbo.LogOperazioni", "UserId = '" + operatore + "' And datixml.exist('//*[(@name cast as xs:string?) eq xs:string(\"Utenti\")]') = 1 ").Rows);
        }

        [Fact]
        public void IdentityKeyFeedsTheNextRowAndGetTableFiltersAndSorts()
        {
            string cognome = "Cognome" + Sigla;
            Assert.True(Modify(false,
                Insert("table1", "AnagraFicaPersona", "yes", "int32", "([Cognome],[Nome],[SepersonaFisica])", V("Cognome", cognome, "string"), V("Nome", "Anna", "string"), V("SePersonaFisica", "1", "bit")),
                Insert("table2", "Contatti", "none", "int32", "", V("IdAnagrafica", "autogenerate", "int32", "table1"), V("email", "anna@example.org", "string"), V("pec", "", "string"), V("NumeroMobile", "", "string")),
                Insert("table3", "AnagraFicaPersona", "yes", "int32", "([Cognome],[Nome],[SepersonaFisica])", V("Cognome", cognome, "string"), V("Nome", "Bruno", "string"), V("SePersonaFisica", "1", "bit"))));

            DataTable dt = Q("Nome, Email", "AnagraficaPersona Left Join Contatti On Contatti.IdAnagraficaCnt = AnagraficaPersona.IdAnagrafica", "Cognome = '" + cognome + "' And SePersonaFisica = 1", "Nome desc");
            Assert.Equal(new[] { "Bruno", "Anna" }, dt.Rows.Cast<DataRow>().Select(r => r["Nome"].ToString()));
            Assert.Equal(DBNull.Value, dt.Rows[0]["Email"]);
            Assert.Equal("anna@example.org", dt.Rows[1]["Email"]);
        }

        [Fact]
        public void UpdateAndDeleteByKey()
        {
            string cognome = "Modifica" + Sigla;
            Modify(false, Insert("table1", "AnagraficaPersona", "yes", "int32", "(Cognome, Nome)", V("Cognome", cognome, "string"), V("Nome", "Carla", "string")));
            string id = Q("IdAnagrafica", "AnagraficaPersona", "Cognome = '" + cognome + "'").Rows[0][0].ToString();

            Modify(false, Key("table1", "AnagraficaPersona", "update", "IdAnagrafica", "int32", id, V("Nome", "Carlotta", "string"), V("CkCodFis", "1", "int32")));
            Assert.Equal("Carlotta", Q("Nome", "AnagraficaPersona", "IdAnagrafica = " + id).Rows[0]["Nome"]);

            Modify(false, Key("table1", "AnagraficaPersona", "delete", "IdAnagrafica", "int32", id));
            Assert.Empty(Q("Nome", "AnagraficaPersona", "IdAnagrafica = " + id).Rows);
            Assert.Equal(1, Convert.ToInt32(Q("count(*)", "LogOperazioni", "UserId = '" + Operatore + "' And TipoOperazione = 'd'").Rows[0][0]));
        }

        [Fact]
        public void StoredProcedureWithStringParameters()
        {
            Modify(false, Sql("table1", "IF NOT EXISTS (SELECT * FROM TipoPosGiuridiche WHERE TipoPosizioneGiuridica = 'Z9') INSERT INTO TipoPosGiuridiche (TipoPosizioneGiuridica, Descrizione, IRangeMatricoleDa, IRangeMatricoleA) VALUES ('Z9', 'Prova', 90000, 90999)"));
            DataTable dt = new GetTable().GetDatiTable("@POSIZIONE,@TIPO", "GeneraNuovaMatricola", "Z9,R", "STORED").Tables[0];
            Assert.Equal(90000, Convert.ToInt32(dt.Rows[0]["matricola"]));
        }

        [Fact]
        public void LockKeepsItsTransactionForTheNextChange()
        {
            Modify(false, Sql("table1", "IF NOT EXISTS (SELECT * FROM LockEnvironment) INSERT INTO LockEnvironment VALUES ('u')"), Sql("table2", "Update LockEnvironment set Item = 'u'"));
            string cognome = "Blocco" + Sigla;
            Assert.True(Modify(true));
            Assert.True(Modify(false, Insert("table1", "AnagraficaPersona", "yes", "int32", "(Cognome)", V("Cognome", cognome, "string"))));
            Assert.Equal("l", Q("Item", "LockEnvironment", "").Rows[0][0]);
            Assert.Single(Q("Cognome", "AnagraficaPersona", "Cognome = '" + cognome + "'").Rows);
        }

        [Fact]
        public void AFailingStatementRollsBackTheWholeChange()
        {
            string cognome = "Annullata" + Sigla;
            var e = Assert.ThrowsAny<Exception>(() => Modify(false,
                Insert("table1", "AnagraficaPersona", "yes", "int32", "(Cognome)", V("Cognome", cognome, "string")),
                Insert("table2", "Contatti", "none", "int32", "", V("IdAnagrafica", "NonUnNumero", "int32"), V("email", "", "string"), V("pec", "", "string"), V("NumeroMobile", "", "string"))));
            Assert.Contains("nonunnumero", e.Message);
            Assert.Empty(Q("Cognome", "AnagraficaPersona", "Cognome = '" + cognome + "'").Rows);
        }
    }
}
