/*
 * Holds a person's surname, name, tax code, four registration numbers and a data-available flag.
 * Every backing field is static, so all instances share one set of values, and a write through any
 * instance is seen through every other.
 */
using System;
using System.Windows.Forms;


namespace DataEntityThier
{
    public class EntityPersona
    {

        private static String _cognome;
        public String Cognome
        {
            get { return _cognome; }
            set { _cognome = value; }
        }

        private static String _nome;
        public String Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        private static String _codiceFiscale;
        public String CodiceFiscale
        {
            get { return _codiceFiscale; }
            set { _codiceFiscale = value; }
        }

        /// <summary>
        /// The matricola fields are int, so 0 is both their default and the value the resetting
        /// constructor writes.
        /// </summary>
        private static int _matricolaAlbo;
        public int MatricolaAlbo
        {
            get { return _matricolaAlbo; }
            set { _matricolaAlbo = value; }
        }

        private static int _matricolaRegistro;
        public int MatricolaRegistro
        {
            get { return _matricolaRegistro; }
            set { _matricolaRegistro = value; }
        }

        private static int _matricolaEsterno;
        public int MatricolaEsterno
        {
            get { return _matricolaEsterno; }
            set { _matricolaEsterno = value; }
        }

        private static int _matricolaProfessionista;
        public int MatricolaProfessionista
        {
            get { return _matricolaProfessionista; }
            set { _matricolaProfessionista = value; }
        }

        private static bool _seDatiDisponibili;
        public bool SeDatiDisponibili
        {
            get { return _seDatiDisponibili; }
            set { _seDatiDisponibili = value; }
        }



        public EntityPersona() { }



        /// <summary>
        /// Clears the shared values for all instances whatever the argument is; the parameterless
        /// constructor leaves them as they are.
        /// </summary>
        public EntityPersona(bool _resetValue)
        {
            _cognome = "";
            _nome = "";
            _codiceFiscale = "";
            _matricolaAlbo = 0;
            _matricolaEsterno = 0;
            _matricolaProfessionista = 0;
            _matricolaRegistro = 0;
            _seDatiDisponibili = false;
        }


    }
}
