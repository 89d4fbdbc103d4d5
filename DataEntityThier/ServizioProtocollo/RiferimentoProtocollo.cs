using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class RiferimentoProtocollo
    {

        private string annoEsercizio_XMLField;

        private string tipoProtocollo_XMLField;

        private string numeroProtocollo_XMLField;

        public string AnnoEsercizio_XML
        {
            get
            {
                return this.annoEsercizio_XMLField;
            }
            set
            {
                this.annoEsercizio_XMLField = value;
            }
        }

        public string TipoProtocollo_XML
        {
            get
            {
                return this.tipoProtocollo_XMLField;
            }
            set
            {
                this.tipoProtocollo_XMLField = value;
            }
        }

        public string NumeroProtocollo_XML
        {
            get
            {
                return this.numeroProtocollo_XMLField;
            }
            set
            {
                this.numeroProtocollo_XMLField = value;
            }
        }
    }
}
