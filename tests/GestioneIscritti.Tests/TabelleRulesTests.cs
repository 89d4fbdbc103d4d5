using System.Collections;
using DataEntityThier;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class TabelleRulesTests
    {
        private static bool Controlla(Hashtable item, out string message, out string focusname)
        {
            bool warning;
            return new Tabelle().controlloDati(item, out message, out focusname, out warning);
        }

        [Fact]
        public void StampDutyPeriodMustHaveDatesInOrder()
        {
            string message, focusname;
            Hashtable item = new Hashtable { { "tabella", "TabellaBollo" }, { "datadecorrenza", "  /  /" }, { "datatermine", "31/12/2024" } };
            Assert.False(Controlla(item, out message, out focusname));
            Assert.Equal("datadecorrenza", focusname);
            Assert.Equal("Valorizzare correttamente il campo", message);

            item["datadecorrenza"] = "01/02/2025";
            Assert.False(Controlla(item, out message, out focusname));
            Assert.Equal("Verificare l'intervallo di validità", message);
        }

        [Fact]
        public void CadastralCodeIsALetterAndThreeDigits()
        {
            string message, focusname;
            Hashtable item = new Hashtable { { "tabella", "Belfiore" }, { "catastale", "1123" }, { "comune", "Roma" }, { "provincia", "RM" } };
            Assert.False(Controlla(item, out message, out focusname));
            Assert.Equal("catastale", focusname);
            Assert.Equal("Codice Catastale mancante o errato", message);
        }
    }
}
