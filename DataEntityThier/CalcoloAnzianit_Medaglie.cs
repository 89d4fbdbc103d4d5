/*
 * Works out a member's total years of seniority and turns them into a medal code. EseguiCalcolo
 * loads the member row through Albo.query, passes its legal position and dates to
 * CalcoloAnzianitàIscritti with SeCalcoloMedaglie set, and reads back OutAnniIscrizioneContinua.
 * With TrattaStorico set, it runs the same calculation for each other DatiIscritto record that has
 * the same CodiceFiscale and adds those years in. Set IdIscritto and DataFine before calling, then
 * read OutAnzianitàTotale and OutTipoMedaglia.
 */
using DataEntityThier;
using System;
using System.Data;

namespace DataEntityThier
{
    public class CalcoloAnzianitàMedaglie
    {

        private int _idIscritto;
        private DateTime _dataFine;

        private string _outTipoMedaglia;
        private int _outAnzianitàTotale;
        private Boolean _trattaStorico;

        public int IdIscritto
        {
            get { return _idIscritto; }
            set { _idIscritto = value; }
        }
        public DateTime DataFine
        {
            get { return _dataFine; }
            set { _dataFine = value; }
        }
        public string OutTipoMedaglia
        {
            get { return _outTipoMedaglia; }
            set { _outTipoMedaglia = value; }
        }

        public int OutAnzianitàTotale
        {
            get { return _outAnzianitàTotale; }
            set { _outAnzianitàTotale = value; }
        }

        public Boolean TrattaStorico
        {
            get { return _trattaStorico; }
            set { _trattaStorico = value; }
        }
        private DataInterface _dataInterface = new DataInterface();
        private UtilitiesSupport util = new UtilitiesSupport();

        /// <summary>
        /// Defaults leave the outputs at zero years and an empty medal code until EseguiCalcolo
        /// runs.
        /// </summary>
        public CalcoloAnzianitàMedaglie()
        {
            _idIscritto = 0;
            _dataFine = DateTime.MinValue;

            _outAnzianitàTotale = 0;
            _outTipoMedaglia = "";

            _trattaStorico = false;
        }


        public void EseguiCalcolo()
        {
            try
            {

                Albo albo = new Albo();
                // The where clause is built from the integer id, so it cannot hold quote
                // characters.
                DataRow dr =
                albo.query("iscritto", "DatiIscritto.IdDatiIscritto = " + _idIscritto.ToString());

                CalcoloAnzianitàIscritti calcolo = new CalcoloAnzianitàIscritti();
                calcolo.IdIscritto = _idIscritto;
                calcolo.DataFine = _dataFine;
                calcolo.PosizioneGiuridica = dr["TipoPosizioneGiuridica"].ToString();
                calcolo.DataPrimaIscrizioneCollegio = Convert.ToDateTime(dr["DatadecorrenzaIscrizione"].ToString());
                // The cancellation date is read only for positions CA and CS, after trimming and
                // upper-casing. For any other position DataCancellazione keeps the calculator's
                // own default. The single | evaluates both comparisons, which here only costs a
                // second string compare.
                if (calcolo.PosizioneGiuridica.Trim().ToUpper() == "CA" | calcolo.PosizioneGiuridica.Trim().ToUpper() == "CS") calcolo.DataCancellazione = Convert.ToDateTime(dr["DataDeliberaCancellazione"].ToString());
                calcolo.SeCalcoloMedaglie = true;

                calcolo.Eseguicalcolo();

                // In historical mode the total starts from the current record's years, and each
                // other record of the same person is added on top.
                if (_trattaStorico)
                {
                    _outAnzianitàTotale = calcolo.OutAnniIscrizioneContinua;
                    // For every other record with the same tax code, this fetches the latest
                    // decorrenza date among IX/ES variations and the latest delibera date among
                    // CA/CS variations. They are aliased to the column names the loop reads.
                    // Quotes in the tax code are doubled to keep the SQL literal intact.
                    DataTable dt = _dataInterface.returnData("DatiIscritto.IddatiIscritto,DatiIscritto.TipoPosizioneGiuridica" +
                     ",dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDecorrenza) AS Expr1 FROM VarGiuriIscritto " +
                     " WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                     "and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('IX','ES'))) as DatadecorrenzaIscrizione" +
                     ",dbo.CNV_DATA_NORMAL((SELECT  MAX(DataDelibera) AS Expr1 FROM VarGiuriIscritto " +
                     " WHERE VarGiuriIscritto.IdDatiIscritto = DatiIscritto.IdDatiIscritto " +
                     "and UPPER(VarGiuriIscritto.TipoPosizioneGiuridica) IN ('CA','CS'))) as DatadeliberaCancellazione",
                     " DatiIscritto inner join AnagraficaPersona on AnagraficaPersona.IdAnagrafica = DatiIscritto.IdAnagrafica ",
                     "CodiceFiscale = '" + dr["CodiceFiscale"].ToString().Trim().Replace("'", "''") + "' and DatiIscritto.IddatiIscritto <> " + _idIscritto.ToString(), "");

                    foreach (DataRow row in dt.Rows)
                    {
                        // A fresh calculator is made for each record, so no input or output
                        // carries over from the previous record.
                        calcolo = new CalcoloAnzianitàIscritti();
                        calcolo.IdIscritto = Convert.ToInt32(row["IddatiIscritto"].ToString());
                        calcolo.DataFine = _dataFine;
                        calcolo.PosizioneGiuridica = row["TipoPosizioneGiuridica"].ToString();
                        calcolo.DataPrimaIscrizioneCollegio = Convert.ToDateTime(row["DatadecorrenzaIscrizione"].ToString());
                        if (calcolo.PosizioneGiuridica.Trim().ToUpper() == "CA" | calcolo.PosizioneGiuridica.Trim().ToUpper() == "CS") calcolo.DataCancellazione = Convert.ToDateTime(row["DataDeliberaCancellazione"].ToString());
                        calcolo.SeCalcoloMedaglie = true;

                        calcolo.Eseguicalcolo();

                        _outAnzianitàTotale += calcolo.OutAnniIscrizioneContinua;

                    }
                }
                else
                    _outAnzianitàTotale = calcolo.OutAnniIscrizioneContinua;

                // Bands: 25–34 years gives "A", 35–49 gives "O", 50 or more gives "P", and under
                // 25 gives an empty code. For example, 30 years on the current record plus 12 from
                // a historical one gives 42, which is "O".
                if (_outAnzianitàTotale < 35 & _outAnzianitàTotale >= 25)
                {
                    _outTipoMedaglia = "A";
                }
                else if (_outAnzianitàTotale < 50 & _outAnzianitàTotale > 34)
                {
                    _outTipoMedaglia = "O";
                }
                else if (_outAnzianitàTotale >= 50)
                {
                    _outTipoMedaglia = "P";
                }
                else
                    _outTipoMedaglia = "";

            }
            catch (Exception ex)
            {
                // Callers get a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }


        }
    }
}
