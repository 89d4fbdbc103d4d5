namespace LanveVel
{
    /// <summary>
    /// Gestore delle eccezioni dell'applicazione, istanziato una volta in Program.exceptionManager.
    /// Nessun chiamante ne usa i membri.
    /// </summary>
    public class ExceptionsManager
    {
    }
}
