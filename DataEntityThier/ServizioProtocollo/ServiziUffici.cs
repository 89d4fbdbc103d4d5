using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class ServiziUffici
    {

        private int codiceServizio_XMLField;

        private int codiceUfficio_XMLField;

        private string descrizioneServizio_XMLField;

        private string descrizioneUfficio_XMLField;

        public int CodiceServizio_XML
        {
            get
            {
                return this.codiceServizio_XMLField;
            }
            set
            {
                this.codiceServizio_XMLField = value;
            }
        }

        public int CodiceUfficio_XML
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

        public string DescrizioneServizio_XML
        {
            get
            {
                return this.descrizioneServizio_XMLField;
            }
            set
            {
                this.descrizioneServizio_XMLField = value;
            }
        }

        public string DescrizioneUfficio_XML
        {
            get
            {
                return this.descrizioneUfficio_XMLField;
            }
            set
            {
                this.descrizioneUfficio_XMLField = value;
            }
        }
    }
}
