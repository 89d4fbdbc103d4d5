using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class Organigramma
    {

        private string codice_XMLField;

        private string codiceUfficio_XMLField;

        private string descrizione_XMLField;

        public string Codice_XML
        {
            get
            {
                return this.codice_XMLField;
            }
            set
            {
                this.codice_XMLField = value;
            }
        }

        public string CodiceUfficio_XML
        {
            get
            {
                return this.codiceUfficio_XMLField;
            }
            set
            {
                this.codiceUfficio_XMLField = value;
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
    }
}
