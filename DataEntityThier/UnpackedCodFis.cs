/*
 * Splits a fiscal code string into fixed positions: characters 6–7 give the year, 8 a month
 * letter, 9–10 the day, and 11–14 the belfiore code. All work happens in the constructor, and the
 * results are left in public fields.
 */
namespace DataEntityThier
{
    using System;
    public class UnpackedCodFis
    {
        public String belfiore;
        public DateTime datanascita;
        public string sesso;

        public UnpackedCodFis(string codiceFiscale)
        {
            belfiore = codiceFiscale.Substring(11, 4);
            short giorno = 0;
            // A day field of 40 or more marks "F" and has 40 subtracted. For example, "45" gives F
            // and day 5, while "05" gives M and day 5.
            if (Convert.ToInt16(codiceFiscale.Substring(9, 2)) < 40)
            {
                sesso = "M";
                giorno = Convert.ToInt16(codiceFiscale.Substring(9, 2));
            }
            else
            {
                sesso = "F";
                giorno = Convert.ToInt16(codiceFiscale.Substring(9, 2));
                giorno= (short)(giorno - 40);
            }
            short mese = 0;
            // Letters map to months 1–12; an unlisted letter leaves mese at 0.
            switch (codiceFiscale.Substring(8, 1))
            {
                case "A":
                    mese = 1;
                    break;
                case "B":
                    mese = 2;
                    break;
                case "C":
                    mese = 3;
                    break;
                case "D":
                    mese = 4;
                    break;
                case "E":
                    mese = 5;
                    break;
                case "H":
                    mese = 6;
                    break;
                case "L":
                    mese = 7;
                    break;
                case "M":
                    mese = 8;
                    break;
                case "P":
                    mese = 9;
                    break;
                case "R":
                    mese = 10;
                    break;
                case "S":
                    mese = 11;
                    break;
                case "T":
                    mese = 12;
                    break;
            }

            short anno = 0;
            anno = Convert.ToInt16(codiceFiscale.Substring(6, 2));
            // Century pivot against the current two-digit year. If that is 30, "12" gives 2012 and
            // "30" gives 1930.
            if (anno < Convert.ToInt16(DateTime.Now.ToString("yy")))
                anno += 2000;
            else
                anno += 1900;
            // Builds a day/month/year string and parses it with the current culture.
            datanascita =Convert.ToDateTime( giorno.ToString() + "/" + mese.ToString() + "/" + anno.ToString());
        
        }
    }
}
