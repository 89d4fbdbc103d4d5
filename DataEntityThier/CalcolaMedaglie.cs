/*
 * Reads a member's medal rows once, in the constructor, and exposes the year of each medal type
 * through three properties. The year is taken from the ceremony identifier, and a value of 0 means
 * no row of that type was found.
 */
using System;
using System.Data;

namespace DataEntityThier
{
    public class CalcolaMedaglie
    {
        private short _annoArgento;
        private short _annoOro;
        private short _annoPlatino;

        public short AnnoArgento
        {
            get { return _annoArgento; }
            set { _annoArgento = value; }
        }

        public short AnnoOro
        {
            get { return _annoOro; }
            set { _annoOro = value; }
        }

        public short AnnoPlatino
        {
            get { return _annoPlatino; }
            set { _annoPlatino = value; }
        }

        DataInterface _dataInterface = new DataInterface();


        public CalcolaMedaglie(int idIscritto)
        {

            try
            {
                // Each year starts at zero, so it stays 0 when the query returns no rows or no row
                // of that type.
                AnnoArgento = 0;
                AnnoOro = 0;
                AnnoPlatino = 0;

                // This loads every column of the Medaglie rows for this member. The id is an int,
                // so the filter built here holds only digits.
                DataTable tb = _dataInterface.returnData("*", "Medaglie", " IdDatiIscritto = " + idIscritto.ToString(), "");

                if (tb.Rows.Count > 0)
                {

                    foreach (DataRow dr in tb.Rows)
                    {

                        // The type code is trimmed and upper-cased, so " o" and "O" both set the
                        // gold year, and codes other than A, O or P are ignored. If several rows
                        // share a type, the last row read sets the year.
                        switch (dr["TipoMedaglia"].ToString().Trim().ToUpper())
                        {
                            case "A":
                                // The year is the first four characters of IdDataCerimonia, so
                                // 20150612 gives 2015. A shorter or non-numeric value throws, and
                                // the catch below rethrows it.
                                AnnoArgento = Convert.ToInt16(dr["IdDataCerimonia"].ToString().Substring(0, 4));
                                break;
                            case "O":
                                AnnoOro = Convert.ToInt16(dr["IdDataCerimonia"].ToString().Substring(0, 4));
                                break;
                            case "P":
                                AnnoPlatino = Convert.ToInt16(dr["IdDataCerimonia"].ToString().Substring(0, 4));
                                break;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }



    }
}
