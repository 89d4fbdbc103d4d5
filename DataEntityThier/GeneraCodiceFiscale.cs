/*
 * Builds a fiscal-code string from the personal data held in the private fields. The result is
 * three letters from the surname, three from the given name, five characters for year, month and
 * day, the Belfiore value as given, and a final check letter. Callers set the properties and then
 * read Codice_Fiscale. That getter runs ExtractChars for surname and name, then GetCharData for
 * the date part, appends Belfiore, and passes the whole string to CodFiscControl. Nothing is
 * cached, so each read recomputes the code from the current field values.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Web;
using System.Net.Mail;
using System.Data.OleDb;
using System.Windows.Forms;

namespace DataEntityThier
{
    public class GeneraCodiceFiscale
    {
        private string m_strNome;
        private string m_strCognome;
        /// <summary>
        /// True selects the zero-padded day in GetCharData; false adds 40 to the day.
        /// </summary>
        private bool m_bSesso;
        private DateTime m_dtDataNasc;
        private string m_strComNasc;
        /// <summary>
        /// Appended verbatim between the date part and the check letter; a null value adds nothing,
        /// since string concatenation treats null as empty.
        /// </summary>
        private string m_belfiore;


        /// <summary>
        /// Defaults are Sesso true and the birth date set to the current moment. Nome and Cognome
        /// stay null, so both must be set before Codice_Fiscale is read or ExtractChars throws.
        /// </summary>
        public GeneraCodiceFiscale()
        {
            m_strNome = null;
            m_strCognome = null;
            m_bSesso = true;
            m_dtDataNasc = DateTime.Now;
            m_strComNasc = null;
            m_belfiore = null;
        }

        #region ' Proprietà '
        public string Nome
        {
            get { return m_strNome; }
            set { m_strNome = value; }
        }

        public string Cognome
        {
            get { return m_strCognome; }
            set { m_strCognome = value; }
        }

        public string Comune_Nascita
        {
            get { return m_strComNasc; }
            set { m_strComNasc = value; }
        }

        public bool Sesso
        {
            get { return m_bSesso; }
            set { m_bSesso = value; }
        }

        public DateTime Data_Nascita
        {
            get { return m_dtDataNasc; }
            set { m_dtDataNasc = value; }
        }

        public string Belfiore
        {
            get { return m_belfiore; }
            set { m_belfiore = value; }
        }

        #endregion

        #region ' Funzioni Private '

        /// <summary>
        /// Linear scan that returns true at the first occurrence of cVal; used here as a vowel test
        /// against the vowel list.
        /// </summary>
        private bool FindString(string strVal, char cVal)
        {
            foreach (char ch in strVal)
            {
                if (ch == cVal)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns three letters for the surname (bCognome true) or the given name: consonants
        /// first, then vowels, then an X pad. Example: surname "Rossi" gives R, S, S and stops at
        /// three, so the result is RSS.
        /// </summary>
        private string ExtractChars(bool bCognome)
        {
            // Nome is always read first, so it must be non-null even when only the surname is
            // requested.
            string strApp = m_strNome.Replace("'", "").ToUpper();
            if (bCognome)
                strApp = m_strCognome.Replace("'", "").ToUpper();
            // FormD splits an accented letter into its base letter plus a combining mark, and
            // dropping NonSpacingMark characters turns, for example, È into E so it still counts.
            strApp = new string(strApp.Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
            string strRet = "";
            string strVow = "AaEeIiOoUu";
            int iConso = 0;
            int iVocal = 0;
            for (int ctr = 0; ctr < strApp.Length; ctr++)
            {
                // Only upper-case A–Z characters outside the vowel list count as consonants;
                // spaces, digits and other symbols are skipped.
                if (!FindString(strVow, strApp[ctr]) && strApp[ctr] != ' ' && strApp[ctr] >= 'A' && strApp[ctr] <= 'Z')
                {
                    strRet += strApp[ctr];
                    iConso++;
                }
                if (iConso >= 3)
                {
                    // A surname stops at its first three consonants.
                    if (bCognome)
                        break;

                    // For a given name, look for a fourth consonant after the third; if one exists
                    // the result becomes consonants 1, 3 and 4. Example: GIANFRANCO collects G N F
                    // R, then keeps G plus FR, giving GFR.
                    for (int ctruno = ctr + 1; ctruno < strApp.Length; ctruno++)
                    {
                        if (!FindString(strVow, strApp[ctruno]) && strApp[ctruno] != ' ' && strApp[ctruno] >= 'A' && strApp[ctruno] <= 'Z')
                        {
                            strRet += strApp[ctruno];
                            //Qui estraggo le lettere 1,3,4
                            string strTemp = strRet;
                            strRet = strTemp.Substring(0, 1);
                            strRet += strTemp.Substring(strTemp.Length - 2, 2);
                            // Pushes the outer index past the end so the outer loop ends as well.
                            ctr = strApp.Length;
                            break;
                        }
                    }
                }

            }
            // With fewer than three consonants, vowels are added in the order they appear until
            // the total reaches three. Example: LUCA gives L, C, then U, so the result is LCU.
            if (iConso < 3)
            {
                for (int ctr = 0; ctr < strApp.Length; ctr++)
                {
                    if (FindString(strVow, strApp[ctr]))
                    {
                        strRet += strApp[ctr];
                        iVocal++;
                    }
                    if ((iConso + iVocal) >= 3)
                        break;
                }
            }
            // With only two letters available an X pads the result to three. Zero or one letter
            // produces *** instead.
            if ((iConso + iVocal) < 3)
            {
                if ((iConso + iVocal) == 0)
                    strRet = "***";
                if ((iConso + iVocal) == 1)
                    strRet = "***";
                if ((iConso + iVocal) == 2)
                    strRet += 'X';
            }
            return strRet;
        }
        /// <summary>
        /// Builds the five-character date part: two year digits, a month letter and the day.
        /// Example: 7 March 1985 gives 85C07 when Sesso is true and 85C47 when false.
        /// </summary>
        private string GetCharData()
        {
            string strRet = m_dtDataNasc.Year.ToString();
            // Takes characters 2–3 of the year string, so it relies on a four-digit year.
            strRet = strRet.Substring(2, 2);
            switch (m_dtDataNasc.Month)
            {
                case 1: strRet += 'A';
                    break;
                case 2: strRet += 'B';
                    break;
                case 3: strRet += 'C';
                    break;
                case 4: strRet += 'D';
                    break;
                case 5: strRet += 'E';
                    break;
                case 6: strRet += 'H';
                    break;
                case 7: strRet += 'L';
                    break;
                case 8: strRet += 'M';
                    break;
                case 9: strRet += 'P';
                    break;
                case 10: strRet += 'R';
                    break;
                case 11: strRet += 'S';
                    break;
                case 12: strRet += 'T';
                    break;
            }
            string strApp;
            // Days 1–9 are zero-padded to two digits; the false branch adds 40, which always
            // yields two digits (41–71).
            if (m_bSesso)
            {
                strApp = m_dtDataNasc.Day.ToString();
                if (strApp.Length <= 1)
                {
                    strRet += "0";
                    strRet += strApp;
                }
                else
                    strRet += strApp;
            }
            else
                strRet += (m_dtDataNasc.Day + 40).ToString();
            return strRet;
        }

        /// <summary>
        /// Computes a check letter over every character of strVal. Odd 1-based positions are mapped
        /// through iConv, with digits indexing 0–9 and letters 10–35. Even positions add the digit
        /// value or the letter's alphabet index (A = 0). Characters outside 0–9 and A–Z add
        /// nothing.
        /// </summary>
        internal char CodFiscControl(string strVal)
        {
            int iRet = 0;
            int[] iConv = new int[]{
                1,0,5,7,9,13,15,17,19,21,1,0,5,7,9,13,15,17,19,21,
                2,4,18,20,11,3,6,8,12,14,16,10,22,25,24,23
            };

            strVal = strVal.ToUpper();
            for (int ctr = 0; ctr < strVal.Length; ctr++)
            {
                // ctr is zero-based, so (ctr + 1) even means the 2nd, 4th and later even
                // characters.
                if (((ctr + 1) % 2) == 0)
                {
                    if (Convert.ToInt32(strVal[ctr]) >= (Convert.ToInt32('0'))
                        && Convert.ToInt32(strVal[ctr]) <= (Convert.ToInt32('9')))
                        iRet += ((Convert.ToInt32(strVal[ctr])) - (Convert.ToInt32('0')));
                    else if (Convert.ToInt32(strVal[ctr]) >= (Convert.ToInt32('A'))
                        && Convert.ToInt32(strVal[ctr]) <= (Convert.ToInt32('Z')))
                        iRet += ((Convert.ToInt32(strVal[ctr])) - (Convert.ToInt32('A')));
                }
                else
                {
                    if (Convert.ToInt32(strVal[ctr]) >= (Convert.ToInt32('0'))
                        && Convert.ToInt32(strVal[ctr]) <= (Convert.ToInt32('9')))
                        iRet += iConv[((Convert.ToInt32(strVal[ctr])) - (Convert.ToInt32('0')))];
                    else if (Convert.ToInt32(strVal[ctr]) >= (Convert.ToInt32('A'))
                        && Convert.ToInt32(strVal[ctr]) <= (Convert.ToInt32('Z')))
                        iRet += iConv[((Convert.ToInt32(strVal[ctr])) - (Convert.ToInt32('A')) + 10)];
                }
            }
            // 65 is the code of 'A', so a remainder of 0 gives A and 25 gives Z.
            return Convert.ToChar(65 + (iRet % 26));
        }

        #endregion

        #region ' Funzione Pubblica '

        /// <summary>
        /// Recomputed on every read from the current field values; the setter discards anything
        /// assigned.
        /// </summary>
        public string Codice_Fiscale
        {
            get
            {

                string cf = "";
                try
                {
                    cf = ExtractChars(true);
                    cf += ExtractChars(false);
                    cf += GetCharData();
                    cf += m_belfiore;
                    // The check letter is computed before the upper-casing below, but
                    // CodFiscControl upper-cases its own copy, so the letter is the same either
                    // way.
                    cf += CodFiscControl(cf);
                    cf = cf.ToUpper();
                    return cf;
                }
                catch (Exception ex)
                {
                    // Any failure, such as a null Nome or Cognome, is rethrown as a plain
                    // Exception carrying only the original message.
                    throw new Exception(ex.Message);
                }
            }
            set { }
        }
        #endregion
    }
}
