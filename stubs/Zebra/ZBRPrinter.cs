// Stand-in for the Zebra card printer driver wrapper (nsZBRPrinter.ZBRPrinter): a printer that opens,
// reports a configuration with both sides and a magnetic encoder, and is never in error.
using System;
using System.Text;

namespace nsZBRPrinter
{
    public enum enuZBRResult { ERESULT_SUCCESS, ERESULT_SUCCESS_WARNING }

    public enum enuZBRPrinterStatus { ZEBER_NOERROR, ZEBER_GX420T_CARDJAM_SENSOR_NOT_IMPLIMENTED, ZEBER_DONT_TOUCH_BEZEL_CHECK_MARKS }

    public class ZBRPrinter
    {
        private string nome;

        public int Open(byte[] drvName, ref int errValue)
        {
            nome = Encoding.ASCII.GetString(drvName);
            errValue = (int)enuZBRPrinterStatus.ZEBER_NOERROR;
            return (int)enuZBRResult.ERESULT_SUCCESS;
        }

        /// <summary>Byte 4 '2': cards fed for both sides; byte 6 'M': magnetic encoder fitted.</summary>
        public int GetPrinterConfiguration(byte[] config, ref int infoType, ref int errValue, ref string errMsg)
        {
            if (nome == null)
                throw new InvalidOperationException("Stampante non aperta");
            config[4] = (byte)'2';
            config[6] = (byte)'M';
            errValue = (int)enuZBRPrinterStatus.ZEBER_NOERROR;
            errMsg = string.Empty;
            return (int)enuZBRResult.ERESULT_SUCCESS;
        }

        public int Close(ref int errValue)
        {
            nome = null;
            errValue = (int)enuZBRPrinterStatus.ZEBER_NOERROR;
            return (int)enuZBRResult.ERESULT_SUCCESS;
        }

        public bool IsPrinterInErrorMode(ref int errValue)
        {
            errValue = (int)enuZBRPrinterStatus.ZEBER_NOERROR;
            return false;
        }
    }
}
