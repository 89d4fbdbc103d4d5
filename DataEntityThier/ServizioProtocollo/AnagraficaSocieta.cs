using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class AnagraficaSocieta
    {

        private string codiceCategoria_XMLField;

        private string idAnagrafica_XMLField;

        private string descrizione_XMLField;

        private string codiceFiscale_XMLField;

        private string partitaIva_XMLField;

        private string email_XMLField;

        private string pec_XMLField;

        private string codiceIPA_XMLField;

        private string indirizzo_XMLField;

        private string cAP_XMLField;

        private string comune_XMLField;

        private string provincia_XMLField;

        private string telefono_XMLField;

        private string fax_XMLField;

        private string codiceIPAAOO_XMLField;

        public string CodiceCategoria_XML
        {
            get
            {
                return this.codiceCategoria_XMLField;
            }
            set
            {
                this.codiceCategoria_XMLField = value;
            }
        }

        public string IdAnagrafica_XML
        {
            get
            {
                return this.idAnagrafica_XMLField;
            }
            set
            {
                this.idAnagrafica_XMLField = value;
            }
        }

        public string Descrizione_XML
        {
            get
            {
                return this.descrizione_XMLField;
            }
            set
            {
                this.descrizione_XMLField = value;
            }
        }

        public string CodiceFiscale_XML
        {
            get
            {
                return this.codiceFiscale_XMLField;
            }
            set
            {
                this.codiceFiscale_XMLField = value;
            }
        }

        public string PartitaIva_XML
        {
            get
            {
                return this.partitaIva_XMLField;
            }
            set
            {
                this.partitaIva_XMLField = value;
            }
        }

        public string Email_XML
        {
            get
            {
                return this.email_XMLField;
            }
            set
            {
                this.email_XMLField = value;
            }
        }

        public string Pec_XML
        {
            get
            {
                return this.pec_XMLField;
            }
            set
            {
                this.pec_XMLField = value;
            }
        }

        public string CodiceIPA_XML
        {
            get
            {
                return this.codiceIPA_XMLField;
            }
            set
            {
                this.codiceIPA_XMLField = value;
            }
        }

        public string Indirizzo_XML
        {
            get
            {
                return this.indirizzo_XMLField;
            }
            set
            {
                this.indirizzo_XMLField = value;
            }
        }

        public string CAP_XML
        {
            get
            {
                return this.cAP_XMLField;
            }
            set
            {
                this.cAP_XMLField = value;
            }
        }

        public string Comune_XML
        {
            get
            {
                return this.comune_XMLField;
            }
            set
            {
                this.comune_XMLField = value;
            }
        }

        public string Provincia_XML
        {
            get
            {
                return this.provincia_XMLField;
            }
            set
            {
                this.provincia_XMLField = value;
            }
        }

        public string Telefono_XML
        {
            get
            {
                return this.telefono_XMLField;
            }
            set
            {
                this.telefono_XMLField = value;
            }
        }

        public string Fax_XML
        {
            get
            {
                return this.fax_XMLField;
            }
            set
            {
                this.fax_XMLField = value;
            }
        }

        public string CodiceIPAAOO_XML
        {
            get
            {
                return this.codiceIPAAOO_XMLField;
            }
            set
            {
                this.codiceIPAAOO_XMLField = value;
            }
        }
    }
}
