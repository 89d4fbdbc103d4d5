/*
 * Holds the filters for a receipts listing: a receipt number range, a year range, and whether
 * receipts are wanted. It runs them through the ElencoRicevute stored procedure. Every filter is
 * zero or false after construction; callers set the properties, then call EseguiElenco.
 */
using System;
using System.Data;

namespace DataEntityThier
{
    public class ElencoRicevute
    {
        private int _numeroricevutaDa;
        public int NumeroRicevutaDa
        {
            get { return _numeroricevutaDa; }
            set { _numeroricevutaDa = value; }
        }
        private int _numeroricevutaA;
        public int NumeroRicevutaA
        {
            get { return _numeroricevutaA; }
            set { _numeroricevutaA = value; }
        }
        private short _annoIniziale;
        public short AnnoIniziale
        {
            get { return _annoIniziale; }
            set { _annoIniziale = value; }
        }
        private short _annoFinale;
        public short AnnoFinale
        {
            get { return _annoFinale; }
            set { _annoFinale = value; }
        }

        private bool _sericevute;
        public bool SeRicevute
        {
            get { return _sericevute; }
            set { _sericevute = value; }
        }
        private bool _serimborsi;
        public bool SeRimborsi
        {
            get { return _serimborsi; }
            set { _serimborsi = value; }
        }
        private DataInterface _dataInterface = new DataInterface();
        public ElencoRicevute()
        {
            _numeroricevutaDa = 0;
            _numeroricevutaA = 0;
            _annoIniziale = 0;
            _annoFinale = 0;
            _serimborsi = false;
            _sericevute = false;
        }
        /// <summary>
        /// SeRicevute true sends type V and anything else sends R. SeRimborsi is not read.
        /// </summary>
        public DataTable EseguiElenco()
        {
            try
            {
                string posizione="";
                if (SeRicevute==true)
                {
                    posizione="V";
                }
                else
                {
                    posizione="R";
                }

                // Parameter names and values go in as two comma-separated lists matched by
                // position, with @tipo first. With default values and SeRicevute false, the values
                // string is R,0,0,0,0, including the trailing comma.
                DataTable ret = _dataInterface.returnData("@tipo,@annoda,@annoa,@numeroda,@numeroa",
                    "ElencoRicevute", posizione + ","+AnnoIniziale.ToString()+","+AnnoFinale.ToString()+","+NumeroRicevutaDa.ToString()+","+NumeroRicevutaA.ToString()+",", "STORED");
                ret.TableName = "Riepilogo";
                return ret;
            }
            catch (Exception ex)
            {
                // Rethrows with only the original message.
                throw new Exception(ex.Message);
            }
        }
    }
}
