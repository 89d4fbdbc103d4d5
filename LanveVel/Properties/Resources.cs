using System.Drawing;

namespace LanveVel.Properties
{
    /// <summary>
    /// Immagini dei pulsanti delle maschere. Sono segnaposto vuoti (16x16 trasparenti) disegnati
    /// qui: le icone originali non fanno parte dei sorgenti.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap bClose { get { return new Bitmap(16, 16); } }
        internal static Bitmap delete { get { return new Bitmap(16, 16); } }
        internal static Bitmap logo_word1 { get { return new Bitmap(16, 16); } }
    }
}
