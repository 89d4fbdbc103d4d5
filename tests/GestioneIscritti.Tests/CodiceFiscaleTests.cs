/*
 * Checks that UnpackedCodFis reads sesso, belfiore and datanascita out of a code string, for one
 * code giving M and one giving F.
 */
using System;
using DataEntityThier;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class CodiceFiscaleTests
    {
        [Fact]
        public void UnpackedCodFisReadsBirthDateSexAndPlace()
        {
            var m = new UnpackedCodFis("RSSMRA80A01H501U");
            Assert.Equal("M", m.sesso);
            Assert.Equal("H501", m.belfiore);
            Assert.Equal(new DateTime(1980, 1, 1), m.datanascita);

            var f = new UnpackedCodFis("RSSMRA85T41F205X");
            Assert.Equal("F", f.sesso);
            Assert.Equal(new DateTime(1985, 12, 1), f.datanascita);
        }
    }
}
