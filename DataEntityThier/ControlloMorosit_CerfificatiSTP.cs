/*
 * Checks one member's contribution arrears. EseguiControllo runs a ControlloContributivoSTP for
 * the single Matricola over the five years before the given date, and returns the years still
 * owing or an error message.
 */
using System;
using System.Data;

namespace DataEntityThier
{
    public class ControlloMorositàCerfificatiSTP
    {
        #region Private Declaration
        private int _matricola;
        #endregion Private Declaration

        #region Public Property Declaration
        public int Matricola
        {
            get
            {
                return _matricola;
            }
            set
            {
                _matricola = value;
            }
        }
        #endregion

        #region OverRide
        public ControlloMorositàCerfificatiSTP()
        {
            this._matricola = 0;
        }
        #endregion

        #region Metodi
        /// <summary>
        /// Set Matricola first, because the constructor leaves it at 0. An empty result means no
        /// year owes anything. A failure also returns a string, the exception message, so callers
        /// cannot tell the two apart by type.
        /// </summary>
        public string EseguiControllo(DateTime DataSistema)
        {
            string _verifica = "";
            try
            {
                //Esegue il controllo Contributivo
                ControlloContributivoSTP _controlloContributivo = new ControlloContributivoSTP(DataSistema);
                _controlloContributivo.MatricolaDa = _matricola;
                _controlloContributivo.MatricolaA = _matricola;
                // The window covers DataSistema.Year minus 5 through minus 1, so the current year
                // is excluded.
                _controlloContributivo.AnnoIniziale = (Int16)(DataSistema.Year - 5);
                _controlloContributivo.AnnoFinale = (Int16)(DataSistema.Year - 1);
                DataTable dtcontrollo = new DataTable();
                dtcontrollo = _controlloContributivo.EseguiControllo();
                foreach (DataRow _rowcontrollo in dtcontrollo.Rows)
                {
                    // Each year with a positive amount is appended followed by a space, so two
                    // owing years give "A B " with a trailing space.
                    if (Convert.ToDouble(_rowcontrollo["contributodapagare"].ToString()) > 0)
                        _verifica = _verifica + _rowcontrollo["anno"].ToString() + " ";
                }
                return _verifica;
            }
            catch (Exception ex)
            {
                _verifica = ex.Message;
                return _verifica;
            }
        }
        #endregion
    }
}
