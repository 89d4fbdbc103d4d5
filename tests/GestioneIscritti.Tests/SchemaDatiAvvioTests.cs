using System;
using System.Data;
using DataAccessTier;
using DataEntityThier;
using Xunit;

namespace GestioneIscritti.Tests
{
    /// <summary>The rows of database/TIiscrittiDB.data.sql the start needs, read as the login and the first screens read them.</summary>
    public class SchemaDatiAvvioTests
    {
        static DataTable Q(string item, string table, string where) => new GetTable().GetDatiTable(item, table, where, "").Tables[0];

        [Fact]
        public void LAmministratoreEntraEIlProgrammaTrovaLeRigheDellAnnoCorrente()
        {
            Assert.True(new DataInterface().isValidAccess("admin", "admin", out Guid idutente, out string ruolo));
            Assert.Equal("administrator", ruolo);
            Assert.True(new LevelSecurityUser("Gestione Albo", ruolo).UserEnable);

            // frmLogin: the traineeship length covering today and the rights of the user
            DataRow durata = new DeterminaDurataPraticantato().DurataPraticantato(DateTime.Today);
            Assert.Equal(540, Convert.ToInt32(durata["DurataPraticantato"]));
            Assert.Equal(180, Convert.ToInt32(durata["ScadenzaRelazioni"]));
            Assert.Empty(new SetLevelSecurityUserbyFunction(idutente).FunctionForUser);   // the administrator needs none

            string anno = DateTime.Today.Year.ToString();
            Assert.Single(Q("Esercizio", "NumerazioneRicevute", "Esercizio = " + anno + " And IsNull(DataChiusuraEsercizio, '') = ''").Rows);
            Assert.Single(Q("AnnoContributo", "TabellaContributi", "AnnoContributo = " + anno).Rows);
            Assert.Equal(1, Q("*", "LockEnvironment", "").Rows.Count);
            Assert.False(new DataInterface().isValidAccess("admin", "sbagliata", out idutente, out ruolo));
        }
    }
}
