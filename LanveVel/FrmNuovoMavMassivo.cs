using DataEntityThier;

namespace LanveVel
{
    // Una disposizione del flusso massivo in preparazione (TmpEmissioneMavpagoPA), modificata o eliminata come
    // FrmDisposizioneMav fa con una consolidata
    public class FrmNuovoMavMassivo : FrmDisposizioneMav
    {
        public FrmNuovoMavMassivo()
        {
            mav = new NuovoMav();
            tabella = "TmpEmissioneMavpagoPA";
            chiave = "IdTmpEmissioneMavpagoPA";
            chiaveItem = "mIdTmpMavpagoPa";
            this.Name = "FrmNuovoMavMassivo";
            this.Text = "Emissione flusso massivo disposizioni Mav/pagoPA";
        }
    }
}
