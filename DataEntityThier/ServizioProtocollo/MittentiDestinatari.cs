using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class MittentiDestinatari
    {

        private AnagraficaGeometri[] listAnagraficaGeometri_XMLField;

        private AnagraficaSocieta[] listAnagraficaSocieta_XMLField;

        private Organigramma[] listOrganigramma_XMLField;

        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficaGeometri_XML")]
        public AnagraficaGeometri[] ListAnagraficaGeometri_XML
        {
            get
            {
                return this.listAnagraficaGeometri_XMLField;
            }
            set
            {
                this.listAnagraficaGeometri_XMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ListAnagraficaSocieta_XML")]
        public AnagraficaSocieta[] ListAnagraficaSocieta_XML
        {
            get
            {
                return this.listAnagraficaSocieta_XMLField;
            }
            set
            {
                this.listAnagraficaSocieta_XMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ListOrganigramma_XML")]
        public Organigramma[] ListOrganigramma_XML
        {
            get
            {
                return this.listOrganigramma_XMLField;
            }
            set
            {
                this.listOrganigramma_XMLField = value;
            }
        }
    }
}
