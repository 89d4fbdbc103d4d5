using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class Titolario
    {

        private string codiceSettore_XMLField;

        private string descrizioneSettore_XMLField;

        private string codiceArgomento_XMLField;

        private string descrizioneArgomento_XMLField;

        public string CodiceSettore_XML
        {
            get
            {
                return this.codiceSettore_XMLField;
            }
            set
            {
                this.codiceSettore_XMLField = value;
            }
        }

        public string DescrizioneSettore_XML
        {
            get
            {
                return this.descrizioneSettore_XMLField;
            }
            set
            {
                this.descrizioneSettore_XMLField = value;
            }
        }

        public string CodiceArgomento_XML
        {
            get
            {
                return this.codiceArgomento_XMLField;
            }
            set
            {
                this.codiceArgomento_XMLField = value;
            }
        }

        public string DescrizioneArgomento_XML
        {
            get
            {
                return this.descrizioneArgomento_XMLField;
            }
            set
            {
                this.descrizioneArgomento_XMLField = value;
            }
        }
    }
}
