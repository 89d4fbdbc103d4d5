/*
 * Checks that Albo.controlloDati fails on a member form with one bad mark and returns the expected
 * message and focusname.
 */
using System.Collections;
using DataEntityThier;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class AlboRulesTests
    {
        /// <summary>
        /// Years and marks start empty and basevotodiploma and votolaurealode "0"; each case
        /// overwrites just two keys.
        /// </summary>
        private static Hashtable Scheda()
        {
            return new Hashtable { { "annodiploma", "" }, { "votodiploma", "" }, { "basevotodiploma", "0" }, { "annoesameabilitazione", "" },
                { "votazioneesameabilitazione", "" }, { "annolaurea", "" }, { "votolaurea", "" }, { "votolaurealode", "0" } };
        }

        /// <summary>
        /// The second field is either the mark's partner (base 60 against a mark of 65) or one left
        /// blank, as annolaurea is in the third case.
        /// </summary>
        [Theory]
        [InlineData("votodiploma", "65", "basevotodiploma", "60", "votodiploma", "Il voto è superiore al valore massimo")]
        [InlineData("votodiploma", "50", "basevotodiploma", "0", "basevoto60", "Selezionare una base per il voto diploma")]
        [InlineData("votolaurea", "60", "annolaurea", "", "votolaurea", "Voto Laurea sotto il minimo (66)")]
        [InlineData("votolaurea", "105", "votolaurealode", "1", "ckVotoLaureaLode", "Lode non ammessa se il voto non è 110")]
        public void MemberFormReportsTheWrongMark(string campo, string valore, string campo2, string valore2, string focus, string atteso)
        {
            Hashtable item = Scheda();
            item[campo] = valore;
            item[campo2] = valore2;
            string message, focusname;
            bool warning;
            Assert.False(new Albo().controlloDati(item, out message, out focusname, out warning));
            Assert.Equal(atteso, message);
            Assert.Equal(focus, focusname);
        }
    }
}
