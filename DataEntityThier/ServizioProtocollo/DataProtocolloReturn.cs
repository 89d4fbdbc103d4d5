using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class DataProtocolloReturn
    {

        private string numeriProtocollo_XMLField;

        private string dataOperazione_XMLField;

        private bool status_XMLField;

        private string statusMessage_XMLField;

        public string NumeriProtocollo_XML
        {
            get
            {
                return this.numeriProtocollo_XMLField;
            }
            set
            {
                this.numeriProtocollo_XMLField = value;
            }
        }

        public string DataOperazione_XML
        {
            get
            {
                return this.dataOperazione_XMLField;
            }
            set
            {
                this.dataOperazione_XMLField = value;
            }
        }

        public bool Status_XML
        {
            get
            {
                return this.status_XMLField;
            }
            set
            {
                this.status_XMLField = value;
            }
        }

        public string StatusMessage_XML
        {
            get
            {
                return this.statusMessage_XMLField;
            }
            set
            {
                this.statusMessage_XMLField = value;
            }
        }
    }
}
