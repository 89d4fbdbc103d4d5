namespace LanveVel
{
    /// <summary>
    /// Tipologia del protocollo DRARARIX2 passata come testo ("uscita") ai metodi di
    /// ProtocollazioneAutomaticaDRARARIX2, come fanno FrmStampaListeRegistri.ProtocollazioneDRARARIX2.cs e .ProtocollazioneAutomatica.cs.
    /// </summary>
    public enum tipologiaProtDRARARIX2 { uscita }
}
