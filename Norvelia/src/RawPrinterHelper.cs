// Stand-in for the raw printer helper (winspool OpenPrinter / StartDocPrinter / WritePrinter), which sends
// text as it is (printer commands, e.g. a label template) to a printer by name. There is no printer here:
// the text goes to a new file "<time>_<n>_<printer>.prn" in the spool folder named by the appSetting
// "YaziciKlasoru" (a folder "yazici" under the temp folder when it is not set).
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Threading;

namespace Norvelia
{
    public class RawPrinterHelper
    {
        private static int sayac;

        /// <summary>Writes the text to the printer; false when it could not be written.</summary>
        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            try
            {
                string klasor = ConfigurationManager.AppSettings["YaziciKlasoru"];
                if (string.IsNullOrEmpty(klasor))
                    klasor = Path.Combine(Path.GetTempPath(), "yazici");
                Directory.CreateDirectory(klasor);
                string ad = szPrinterName ?? "";
                foreach (char c in Path.GetInvalidFileNameChars())
                    ad = ad.Replace(c, '_');
                ad = ad.Replace('\\', '_');
                byte[] icerik = Encoding.Default.GetBytes(szString ?? "");
                while (true)
                {
                    string yol = Path.Combine(klasor, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + Interlocked.Increment(ref sayac).ToString("D4") + "_" + ad + ".prn");
                    if (File.Exists(yol))
                        continue;
                    using (FileStream dosya = new FileStream(yol, FileMode.CreateNew, FileAccess.Write))
                        dosya.Write(icerik, 0, icerik.Length);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
