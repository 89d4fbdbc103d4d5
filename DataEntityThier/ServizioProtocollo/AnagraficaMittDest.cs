using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class AnagraficaMittDest
    {

        private string codiceCategoria_XMLField;

        private string codiceNum_XMLField;

        private string rifAnag_XMLField;

        private string descrizione_XMLField;

        private string codiceFiscale_XMLField;

        private string partitaIva_XMLField;

        private string email_XMLField;

        private string pec_XMLField;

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

        public string CodiceNum_XML
        {
            get
            {
                return this.codiceNum_XMLField;
            }
            set
            {
                this.codiceNum_XMLField = value;
            }
        }

        public string RifAnag_XML
        {
            get
            {
                return this.rifAnag_XMLField;
            }
            set
            {
                this.rifAnag_XMLField = value;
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
    }
}
