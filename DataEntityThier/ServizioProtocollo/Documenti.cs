using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class Documenti
    {

        private string pathDoc_XMLField;

        private string dataDocumento_XMLField;

        private string dataAcquisizione_XMLField;

        private string tipoProtocollo_XMLField;

        private string annoProtocollo_XMLField;

        private string numeroProtocollo_XMLField;

        private string matricola_XMLField;

        private string codiceCatego_XMLField;

        private string codiceNum_XMLField;

        private string statusRequest_XMLField;

        public string PathDoc_XML
        {
            get
            {
                return this.pathDoc_XMLField;
            }
            set
            {
                this.pathDoc_XMLField = value;
            }
        }

        public string DataDocumento_XML
        {
            get
            {
                return this.dataDocumento_XMLField;
            }
            set
            {
                this.dataDocumento_XMLField = value;
            }
        }

        public string DataAcquisizione_XML
        {
            get
            {
                return this.dataAcquisizione_XMLField;
            }
            set
            {
                this.dataAcquisizione_XMLField = value;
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

        public string AnnoProtocollo_XML
        {
            get
            {
                return this.annoProtocollo_XMLField;
            }
            set
            {
                this.annoProtocollo_XMLField = value;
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

        public string CodiceCatego_XML
        {
            get
            {
                return this.codiceCatego_XMLField;
            }
            set
            {
                this.codiceCatego_XMLField = value;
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

        public string StatusRequest_XML
        {
            get
            {
                return this.statusRequest_XMLField;
            }
            set
            {
                this.statusRequest_XMLField = value;
            }
        }
    }
}
