/*
 * Checks one member's contribution position by running ControlloContributivoIscritti for a single
 * matricola, which must be set through Matricola before either method is called. EseguiControllo
 * returns, as one string, the years with an unpaid contribution in the five years before the
 * system date. EseguiControlloComunicazioneCancellazione returns a list of every year up to the
 * system year that has a contribution debt or a late-fee debt.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DataEntityThier
{
    public class ControlloMorositàCerfificatiIscritti
    {
        //-------------------
        int _matricola;
        //-------------------
        public int Matricola
        {
            get { return _matricola; }
            set { _matricola = value; }
        }
        //-------------------
        public ControlloMorositàCerfificatiIscritti()
        {
            _matricola = 0;
        }

        public string EseguiControllo(DateTime DataSistema)
        {
            string strAnniDebito = "";

            try
            {
                ControlloContributivoIscritti _controlloContributivoIscritti = new ControlloContributivoIscritti(DataSistema);
                // MatricolaDa and MatricolaA get the same value, so the checked range covers
                // exactly this one matricola; with the default of 0 it is matricola 0.
                _controlloContributivoIscritti.MatricolaDa = _matricola;
                _controlloContributivoIscritti.MatricolaA = _matricola;
                // The window is the five completed years before the system date: for a 2024 date,
                // AnnoIniziale is 2019 and AnnoFinale is 2023.
                _controlloContributivoIscritti.AnnoIniziale = Convert.ToInt16(DataSistema.Year - 5);
                _controlloContributivoIscritti.AnnoFinale = Convert.ToInt16(DataSistema.Year - 1);

                DataTable dtControlloContributivo = new DataTable();
                dtControlloContributivo = _controlloContributivoIscritti.EseguiControllo();

                foreach (DataRow dr in dtControlloContributivo.Rows)
                {
                    // Years are appended with a trailing space, so debts in 2020 and 2022 give
                    // "2020 2022 ", and no debt gives an empty string.
                    if (Convert.ToDouble(dr["contributodapagare"].ToString()) > 0)
                        strAnniDebito = strAnniDebito + dr["anno"].ToString() + " ";
                }

                return strAnniDebito;

            }
            catch (Exception ex)
            {
                // On failure the exception text takes the place of the year list, so the caller
                // gets either years or an error message in the same string.
                strAnniDebito = ex.Message;
                return strAnniDebito;
            }
        }

        public List<string> EseguiControlloComunicazioneCancellazione(DateTime DataSistema)
        {
            List<string> lstAnniDebito = new List<string>(); ;
            try
            {
                ControlloContributivoIscritti _controlloContributivoIscritti = new ControlloContributivoIscritti(DataSistema);
                _controlloContributivoIscritti.MatricolaDa = _matricola;
                _controlloContributivoIscritti.MatricolaA = _matricola;
                
                //dall'anzianità al 1/1 dell'anno corrente di verifica cancellazioni
                _controlloContributivoIscritti.AnnoIniziale = 0;
                // AnnoIniziale 0 leaves the start open, and unlike EseguiControllo the end
                // includes the system year itself.
                _controlloContributivoIscritti.AnnoFinale = Convert.ToInt16(DataSistema.Year);

                DataTable dtControlloContributivo = new DataTable();
                dtControlloContributivo = _controlloContributivoIscritti.EseguiControllo();

                // A year is listed when contributodapagare is positive, or when it is zero or less
                // but moradapagare exceeds 1.99: contribution 0 with mora 2.50 is listed, while
                // mora 1.50 is not.
                foreach (DataRow dr in dtControlloContributivo.Rows)
                {
                    //Debiti sull'anno o crediti sulle more
                    if ((Convert.ToDouble(dr["contributodapagare"].ToString()) > 0) || (Convert.ToDouble(dr["contributodapagare"].ToString()) <= 0 && Convert.ToDouble(dr["moradapagare"].ToString()) > 1.99))
                    {
                        lstAnniDebito.Add(dr["anno"].ToString());
                    }
                }
                return lstAnniDebito;
            }
            catch (Exception ex)
            {
                // The failure is rewrapped as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
        }

        
    }
}
