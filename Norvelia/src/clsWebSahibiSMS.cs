/*
 * Sends a text message by escaping the caller's account, password, sender, phone number and
 * message into one parameter string and posting it to the address in the SmsSunucusu app setting.
 * The string goes both onto the URL and, without its leading question mark, into a form-encoded
 * body. True means only that sending and reading the response raised no exception.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

namespace Norvelia
{
    class clsWebSahibiSMS
    {
        public static bool smsGonder(string WebSahibiKullaniciAdi, string webSahibiSifre, string Originator, string cepTelefonu, string mesaj)
        {
            bool bDurum = false;

            // The message is passed through clsDiger.temizleTR before escaping, so that method's
            // output is what gets sent.
            mesaj = clsDiger.temizleTR(mesaj);

            try
            {

                string smsSunucuAdresi = System.Configuration.ConfigurationManager.AppSettings["SmsSunucusu"];
                // Null values become empty and each is escaped, so a message "a&b" is sent as
                // "a%26b" rather than splitting into an extra parameter.
                string gonderilenDegerler = "?kullanici=" + Uri.EscapeDataString(WebSahibiKullaniciAdi ?? string.Empty) +
                          "&sifre=" + Uri.EscapeDataString(webSahibiSifre ?? string.Empty) +
                          "&orginator=" + Uri.EscapeDataString(Originator ?? string.Empty) +
                          "&kime=" + Uri.EscapeDataString(cepTelefonu ?? string.Empty) +
                          "&mesaj=" + Uri.EscapeDataString(mesaj ?? string.Empty);

                // If the setting is missing, the address is only the query string, Create throws,
                // and the catch returns false.
                HttpWebRequest oWebRequest = (HttpWebRequest)WebRequest.Create(smsSunucuAdresi + gonderilenDegerler);

                // Set POST method 
                oWebRequest.Method = "POST";

                // Substring(1) drops the leading "?" so the body begins with "kullanici=".
                byte[] oRequestParamsAsBytes = Encoding.UTF8.GetBytes(gonderilenDegerler.Substring(1));

                // Set ContentType property of WebRequest 
                oWebRequest.ContentType = "application/x-www-form-urlencoded";

                // Set ContentLength property of WebRequest 
                oWebRequest.ContentLength = oRequestParamsAsBytes.Length;

                // Get StreamWriter object. Write data to stream 
                Stream requestWriter = oWebRequest.GetRequestStream();
                requestWriter.Write(oRequestParamsAsBytes, 0, oRequestParamsAsBytes.Length);
                requestWriter.Close();

                WebResponse oWebResponse = oWebRequest.GetResponse();
                // The status text and the response body read below are never examined.
                String sc = ((HttpWebResponse)oWebResponse).StatusDescription;

                // Get Stream object 
                Stream oResponseStream = oWebResponse.GetResponseStream();

                // Get StreamReader instance. 
                StreamReader oStreamReader = new StreamReader(oResponseStream);

                // Call Read method of StreamReader 
                // to read data from stream. 
                string sResult = oStreamReader.ReadToEnd();

                // Close all stream objects 
                oStreamReader.Close();
                oResponseStream.Close();
                oWebResponse.Close();

                bDurum = true;
            }
            catch
            {
                // Any failure, including an HTTP error status that makes GetResponse throw, yields
                // false.
                bDurum = false;
            }

            return bDurum;
        }
    }
}
