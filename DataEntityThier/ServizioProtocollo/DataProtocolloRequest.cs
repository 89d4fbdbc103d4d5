using System;

namespace DataEntityThier.ServizioProtocollo
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:WCFTest:XML")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.8922")]
    public class DataProtocolloRequest
    {

        private string annoEsercizio_XMLField;

        private string tipoProtocollo_XMLField;

        private string numeroProtocollo_XMLField;

        private string countNumeriProtRichiesti_XMLField;

        private string controlloNumProtPrenotatoDa_XMLField;

        private string controlloNumProtPrenotatoA_XMLField;

        private string dataDocumento_XMLField;

        private string dataArrivoDocumento_XMLField;

        private string codiceOrigineDocumento_XMLField;

        private MittentiDestinatari mittenti_XMLField;

        private MittentiDestinatari destinatari_XMLField;

        private string oggetto_XMLField;

        private Titolario[] titolario_XMLField;

        private RiferimentoaltroProtocollo rifaltroProtocollo_XMLField;

        private bool escludiWorkFlow_XMLField;

        private string codiceUtente_XMLField;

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

        public string CountNumeriProtRichiesti_XML
        {
            get
            {
                return this.countNumeriProtRichiesti_XMLField;
            }
            set
            {
                this.countNumeriProtRichiesti_XMLField = value;
            }
        }

        public string ControlloNumProtPrenotatoDa_XML
        {
            get
            {
                return this.controlloNumProtPrenotatoDa_XMLField;
            }
            set
            {
                this.controlloNumProtPrenotatoDa_XMLField = value;
            }
        }

        public string ControlloNumProtPrenotatoA_XML
        {
            get
            {
                return this.controlloNumProtPrenotatoA_XMLField;
            }
            set
            {
                this.controlloNumProtPrenotatoA_XMLField = value;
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

        public string DataArrivoDocumento_XML
        {
            get
            {
                return this.dataArrivoDocumento_XMLField;
            }
            set
            {
                this.dataArrivoDocumento_XMLField = value;
            }
        }

        public string CodiceOrigineDocumento_XML
        {
            get
            {
                return this.codiceOrigineDocumento_XMLField;
            }
            set
            {
                this.codiceOrigineDocumento_XMLField = value;
            }
        }

        public MittentiDestinatari Mittenti_XML
        {
            get
            {
                return this.mittenti_XMLField;
            }
            set
            {
                this.mittenti_XMLField = value;
            }
        }

        public MittentiDestinatari Destinatari_XML
        {
            get
            {
                return this.destinatari_XMLField;
            }
            set
            {
                this.destinatari_XMLField = value;
            }
        }

        public string Oggetto_XML
        {
            get
            {
                return this.oggetto_XMLField;
            }
            set
            {
                this.oggetto_XMLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Titolario_XML")]
        public Titolario[] Titolario_XML
        {
            get
            {
                return this.titolario_XMLField;
            }
            set
            {
                this.titolario_XMLField = value;
            }
        }

        public RiferimentoaltroProtocollo RifaltroProtocollo_XML
        {
            get
            {
                return this.rifaltroProtocollo_XMLField;
            }
            set
            {
                this.rifaltroProtocollo_XMLField = value;
            }
        }

        public bool EscludiWorkFlow_XML
        {
            get
            {
                return this.escludiWorkFlow_XMLField;
            }
            set
            {
                this.escludiWorkFlow_XMLField = value;
            }
        }

        public string CodiceUtente_XML
        {
            get
            {
                return this.codiceUtente_XMLField;
            }
            set
            {
                this.codiceUtente_XMLField = value;
            }
        }
    }
}
