/*
 * Checks UtilitiesSupport's conversions of screen text to SQL literals, its checks on Italian
 * dates and fiscal codes, and its two-way conversion between period text and a table of years.
 */
using System;
using System.Data;
using System.Linq;
using DataEntityThier;
using Xunit;

namespace GestioneIscritti.Tests
{
    public class UtilitiesSupportTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so no test shares this instance's
        /// state with another.
        /// </summary>
        private readonly UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// The cases expect quotes to be doubled, empty numbers to become 0, Italian dates and
        /// decimals to become ISO and point forms, and empty or zero values under ID tags and blank
        /// date masks to become null or empty.
        /// </summary>
        [Theory]
        [InlineData("D'Amico", "string", "D''Amico")]
        [InlineData("", "int32", "0")]
        [InlineData(" 42 ", "int32", "42")]
        [InlineData("15/03/2021", "datetime", "2021-03-15")]
        [InlineData("  /  /", "datetime", "")]
        [InlineData("0", "int32ID", "null")]
        [InlineData("7", "int32ID", "7")]
        [InlineData("1.234,5", "float", "1234.5")]
        [InlineData("", "float", "0")]
        [InlineData("L'Aquila", "stringID", "'L''Aquila'")]
        [InlineData("", "stringID", "null")]
        [InlineData("True", "bit", "1")]
        [InlineData("0", "bit", "0")]
        [InlineData("15/03/2021", "datetimenull", "'2021-03-15'")]
        [InlineData("  /  /", "datetimenull", "null")]
        public void NormalizeGivesTheSqlValueOfEachTag(string value, string tag, string expected)
        {
            Assert.Equal(expected, util.normalize(value, tag));
        }

        [Fact]
        public void NormalizeRefusesTextThatIsNoNumber()
        {
            // Text that is not a number must throw, rather than pass into the SQL as it stands.
            Assert.Throws<FormatException>(() => util.normalize("1 or 1=1", "int32"));
        }

        [Fact]
        public void IsDateTakesItalianDatesAndRefusesBlankMasks()
        {
            // The leap day is accepted in a leap year and refused in a common year, and the blank
            // mask is refused whichever flag is passed.
            Assert.True(util.IsDate("29/02/2020"));
            Assert.True(util.IsDate("31/12/2023 00:00:00", false));
            Assert.False(util.IsDate("29/02/2021", true));
            Assert.False(util.IsDate("  /  /", true));
            Assert.False(util.IsDate("  /  /", false));
            Assert.False(util.IsDate("", false));
        }

        [Fact]
        public void CheckCodiceFiscaleVerifiesTheCheckLetter()
        {
            Assert.True(util.CheckCodiceFiscale("RSSMRA80A01H501U"));
            // The two codes differ only in the last character, which is the check letter computed
            // from the first fifteen.
            Assert.False(util.CheckCodiceFiscale("RSSMRA80A01H501A"));
        }

        [Fact]
        public void PeriodTextAndYearsConvertBothWays()
        {
            // Ranges are expanded inclusively, so 2010-2012 gives three years and 2015 gives one,
            // four rows in all.
            DataTable anni = util.ConvertiPeriodiInElencoAnni("2010-2012 2015 ");
            Assert.Equal(new[] { 2010, 2011, 2012, 2015 }, anni.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Anno"])));
            // Writing the years back must rebuild the original text, including the trailing space.
            Assert.Equal("2010-2012 2015 ", util.RicavaAnniPeriodi(anni));
        }
    }
}
