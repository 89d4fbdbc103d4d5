namespace DataEntityThier.ServizioProtocollo {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqAnagraficaMittDestCompletedEventHandler(object sender, ReqAnagraficaMittDestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataTitolarioCompletedEventHandler(object sender, ReqDataTitolarioCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataOrganigrammaCompletedEventHandler(object sender, ReqDataOrganigrammaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqControlloPrenotazioneProtocolloCompletedEventHandler(object sender, ReqControlloPrenotazioneProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqValidazioneProtocolloPrenotatoCompletedEventHandler(object sender, ReqValidazioneProtocolloPrenotatoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqProtocolloCompletedEventHandler(object sender, ReqProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqAnnullamentoProtocolloCompletedEventHandler(object sender, ReqAnnullamentoProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqArchiviazioneDocumentiWithNameCompletedEventHandler(object sender, ReqArchiviazioneDocumentiWithNameCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqTrasmissioneCompletedEventHandler(object sender, ReqTrasmissioneCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqServiziUfficiCompletedEventHandler(object sender, ReqServiziUfficiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqOggettiCompletedEventHandler(object sender, ReqOggettiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void SendEmailOrPECCompletedEventHandler(object sender, SendEmailOrPECCompletedEventArgs e);
}
namespace DataEntityThier.ServizioProtocolloDRARARIX2 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataAnagraficaGeometriCompletedEventHandler(object sender, ReqDataAnagraficaGeometriCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataAnagraficaGeometrisoloProtocolloCompletedEventHandler(object sender, ReqDataAnagraficaGeometrisoloProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataAnagraficaSocietaCompletedEventHandler(object sender, ReqDataAnagraficaSocietaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataAnagraficaSocietaByIdCompletedEventHandler(object sender, ReqDataAnagraficaSocietaByIdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqCreateDataAnagraficaSocietaCompletedEventHandler(object sender, ReqCreateDataAnagraficaSocietaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqCreateDataAnagraficaPersonaCompletedEventHandler(object sender, ReqCreateDataAnagraficaPersonaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqCreateDataAnagraficaSocietaByIPACompletedEventHandler(object sender, ReqCreateDataAnagraficaSocietaByIPACompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataTitolarioCompletedEventHandler(object sender, ReqDataTitolarioCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataOrganigrammaCompletedEventHandler(object sender, ReqDataOrganigrammaCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqDataUserCompletedEventHandler(object sender, ReqDataUserCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqUserIdnotDomainCompletedEventHandler(object sender, ReqUserIdnotDomainCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ParseSegnaturaXMLCompletedEventHandler(object sender, ParseSegnaturaXMLCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqPrenotazioneProtocolliCompletedEventHandler(object sender, ReqPrenotazioneProtocolliCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqControlloPrenotazioneProtocolloCompletedEventHandler(object sender, ReqControlloPrenotazioneProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqProtocolloFattureCompletedEventHandler(object sender, ReqProtocolloFattureCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqProtocolloCompletedEventHandler(object sender, ReqProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqTrasmissioneCompletedEventHandler(object sender, ReqTrasmissioneCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqArchiviazioneDocumentiWithNameCompletedEventHandler(object sender, ReqArchiviazioneDocumentiWithNameCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqArchiviazioneDocumentiWithImageCompletedEventHandler(object sender, ReqArchiviazioneDocumentiWithImageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqPerfezionamentoProtocolloCompletedEventHandler(object sender, ReqPerfezionamentoProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqValidazioneDocumentoHashCompletedEventHandler(object sender, ReqValidazioneDocumentoHashCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.8922")]
    public delegate void ReqAnnullamentoProtocolloCompletedEventHandler(object sender, ReqAnnullamentoProtocolloCompletedEventArgs e);

}
namespace DataEntityThier.ServizioWorkFlow {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqPraticheEntrataDaAssegnareCompletedEventHandler(object sender, ReqPraticheEntrataDaAssegnareCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void AssegnaPraticaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqsendEmailfromIscrittiCompletedEventHandler(object sender, ReqsendEmailfromIscrittiCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.9031")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="drararix2.users.service")]
    public enum AzioneRevisioneEnum {
        
        Archivia,
        
        Estrai,
        
        AnnullaEstrazione,
        
        Visualizza,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqDatiIterCompletedEventHandler(object sender, ReqDatiIterCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void RilascioArchivioPraticaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqDocumentiDRARARIXCompletedEventHandler(object sender, ReqDocumentiDRARARIXCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqDocumentoDRARARIXImageCompletedEventHandler(object sender, ReqDocumentoDRARARIXImageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CheckInOutCompletedEventHandler(object sender, CheckInOutCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateDocumentoDRARARIXIdEveryWhereCompletedEventHandler(object sender, UpdateDocumentoDRARARIXIdEveryWhereCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SendEmailOrPECnoProtocolloCompletedEventHandler(object sender, SendEmailOrPECnoProtocolloCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqBarcodeCompletedEventHandler(object sender, ReqBarcodeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqAssociaRicevuteCompletedEventHandler(object sender, ReqAssociaRicevuteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqContrassegnoCompletedEventHandler(object sender, ReqContrassegnoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqDocumentiEveryWhereCompletedEventHandler(object sender, ReqDocumentiEveryWhereCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void AssegnaPraticaUscitaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void AssegnaProtocolloallaPraticaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqRispostaWorkFlowCompletedEventHandler(object sender, ReqRispostaWorkFlowCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqProtocollaSendEmailCompletedEventHandler(object sender, ReqProtocollaSendEmailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqSendEmailCompletedEventHandler(object sender, ReqSendEmailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void NuovaSpedizionePecEmailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReqPratichedaWorkFlowCompletedEventHandler(object sender, ReqPratichedaWorkFlowCompletedEventArgs e);
}
