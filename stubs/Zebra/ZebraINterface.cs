// Stand-in for the Zebra card printer SDK wrappers (ZebraINterface: SampleCodeGraphics, SampleCodeMag).
// The printer is always ready; each card printed or encoded is written as a text file (text fields,
// image files, stripe tracks) to the folder of the appSetting ZebraCardFolder (default: "cards" beside
// the exe). The tracks last encoded are kept in that folder, where MagCodeReadOnly reads them back.
using System;
using System.Configuration;
using System.IO;
using System.Text;

namespace ZebraINterface
{
    internal static class Scheda
    {
        internal const string VersioneSDK = "stand-in 1.0";

        internal static string Cartella()
        {
            string cartella = ConfigurationManager.AppSettings["ZebraCardFolder"];
            if (string.IsNullOrEmpty(cartella))
                cartella = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cards");
            Directory.CreateDirectory(cartella);
            return cartella;
        }

        internal static string FileScheda(int jobID)
        {
            return Path.Combine(Cartella(), "card_" + jobID.ToString("00000") + ".txt");
        }

        private static string FileTracce()
        {
            return Path.Combine(Cartella(), "tracce.txt");
        }

        /// <summary>The tracks encoded and not yet printed on a card side, or null.</summary>
        internal static string[] TracceDaStampare;

        internal static void SalvaTracce(string[] tracce)
        {
            File.WriteAllLines(FileTracce(), tracce);
        }

        internal static string[] LeggiTracce()
        {
            return File.Exists(FileTracce()) ? File.ReadAllLines(FileTracce()) : null;
        }

        /// <summary>Writes one card and returns its job number.</summary>
        internal static int Scrivi(string printerName, string fronte, string foto, string firma, string retro, string[] tracce)
        {
            int jobID = 1;
            while (File.Exists(FileScheda(jobID)))
                jobID++;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Stampante\t" + printerName);
            sb.AppendLine("Job\t" + jobID);
            if (fronte != null)
            {
                sb.AppendLine("[Fronte]");
                foreach (string riga in fronte.Split(';'))
                    sb.AppendLine(riga);
                sb.AppendLine("Foto\t" + foto);
                sb.AppendLine("Firma\t" + firma);
                if (retro != null)
                {
                    sb.AppendLine("[Retro]");
                    foreach (string riga in retro.Split(';'))
                        sb.AppendLine(riga);
                }
            }
            if (tracce != null)
            {
                sb.AppendLine("[Banda magnetica]");
                for (int i = 0; i < tracce.Length; i++)
                    sb.AppendLine("Traccia " + (i + 1) + "\t" + tracce[i]);
            }
            File.WriteAllText(FileScheda(jobID), sb.ToString());
            return jobID;
        }
    }

    public class SampleCodeGraphics
    {
        public string GetSDKVersion()
        {
            return Scheda.VersioneSDK;
        }

        public void PrintBothSides(string printerName, string frontText, string frontImage, string backImage, string backText, ref int jobID, ref string errMsg)
        {
            errMsg = string.Empty;
            jobID = Scheda.Scrivi(printerName, frontText, frontImage, backImage, backText, Scheda.TracceDaStampare);
            Scheda.TracceDaStampare = null;
        }

        /// <summary>A single-sided card: the front only (text, photo and signature), no back.</summary>
        public void PrintFrontSideOnly(string printerName, string frontText, string frontImage, string signatureImage, ref int jobID, ref string errMsg)
        {
            errMsg = string.Empty;
            jobID = Scheda.Scrivi(printerName, frontText, frontImage, signatureImage, null, Scheda.TracceDaStampare);
            Scheda.TracceDaStampare = null;
        }

        public bool IsPrinterReady(string printerName, int seconds, ref string status)
        {
            status = string.Empty;
            return true;
        }

        /// <summary>The same check with the status as out (the unused last parameter keeps the two apart).</summary>
        public bool IsPrinterReady(string printerName, int seconds, out string errMsg, int unused = 0)
        {
            errMsg = string.Empty;
            return true;
        }

        public void CancelJob(string printerName, int jobID, ref string status)
        {
            File.Delete(Scheda.FileScheda(jobID));
            status = "Job " + jobID + " annullato";
        }
    }

    public class SampleCodeMag
    {
        public string GetSDKVersion()
        {
            return Scheda.VersioneSDK;
        }

        /// <summary>
        /// Encodes the three tracks and reads them back. With magOnly the card is ejected encoded
        /// (written at once); otherwise it waits for the graphics of PrintBothSides.
        /// </summary>
        public void MagCode(string printerName, string track1, string track2, string track3, bool magOnly, ref string errMsg, ref string readTrack1, ref string readTrack2, ref string readTrack3)
        {
            errMsg = string.Empty;
            string[] tracce = { track1, track2, track3 };
            Scheda.SalvaTracce(tracce);
            if (magOnly)
                Scheda.Scrivi(printerName, null, null, null, null, tracce);
            else
                Scheda.TracceDaStampare = tracce;
            readTrack1 = track1;
            readTrack2 = track2;
            readTrack3 = track3;
        }

        public void MagCodeReadOnly(string printerName, ref string track1, ref string track2, ref string track3, bool magOnly, ref string errMsg)
        {
            string[] tracce = Scheda.LeggiTracce();
            if (tracce == null || tracce.Length < 3)
            {
                errMsg = "Nessuna codifica magnetica letta";
                return;
            }
            errMsg = string.Empty;
            track1 = tracce[0];
            track2 = tracce[1];
            track3 = tracce[2];
        }
    }
}
