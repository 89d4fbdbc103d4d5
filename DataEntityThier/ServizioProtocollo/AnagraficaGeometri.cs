using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class AnagraficaGeometri
    {

        private string matricola_XMLField;

        private string cognome_XMLField;

        private string nome_XMLField;

        private string codiceFiscale_XMLField;

        private string indirizzoResi_XMLField;

        private string capResi_XMLField;

        private string comuneResi_XMLField;

        private string provinciaResi_XMLField;

        private string email_XMLField;

        private string pec_XMLField;

        public string Matricola_XML
        {
            get
            {
                return this.matricola_XMLField;
            }
            set
            {
                this.matricola_XMLField = value;
            }
        }

        public string Cognome_XML
        {
            get
            {
                return this.cognome_XMLField;
            }
            set
            {
                this.cognome_XMLField = value;
            }
        }

        public string Nome_XML
        {
            get
            {
                return this.nome_XMLField;
            }
            set
            {
                this.nome_XMLField = value;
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

        public string IndirizzoResi_XML
        {
            get
            {
                return this.indirizzoResi_XMLField;
            }
            set
            {
                this.indirizzoResi_XMLField = value;
            }
        }

        public string CapResi_XML
        {
            get
            {
                return this.capResi_XMLField;
            }
            set
            {
                this.capResi_XMLField = value;
            }
        }

        public string ComuneResi_XML
        {
            get
            {
                return this.comuneResi_XMLField;
            }
            set
            {
                this.comuneResi_XMLField = value;
            }
        }

        public string ProvinciaResi_XML
        {
            get
            {
                return this.provinciaResi_XMLField;
            }
            set
            {
                this.provinciaResi_XMLField = value;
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
    }
}
