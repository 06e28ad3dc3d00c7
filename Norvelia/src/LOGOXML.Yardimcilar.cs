/*
 * Helpers for the LOGOXML class that load settings into fields, check whether a file is locked,
 * and query SQL functions and a stored procedure. The fields stay empty strings until
 * logoTicariSistemBilgisiDoldur runs. Each query helper opens its own connection from
 * frmGiris.connString and catches only SqlException. On such an error it returns its starting
 * value, 0 or "".
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class LOGOXML
    {
        Stok clsStok = new Stok();
        string dosyaDirectory = "";
        string ticariSistemVeritabani = "";
        string sirketDonemi = "";
        string calismaDonemi = "";

        /// <summary>
        /// Logo'nun veritabanı, firması ve dönemi girişin okuduğu ayarlardan (LogoVeritabani, sirketDonemi
        /// "LG_001_", calismaDonemi "01_"); XML'lerin klasörü LogoXmlKlasoru ayarından (boşsa programın
        /// klasöründe LOGOXML).
        /// </summary>
        void logoTicariSistemBilgisiDoldur()
        {
            // Only the database name is taken from the Logo connection string. The server and
            // credentials in it are not used here.
            ticariSistemVeritabani = new SqlConnectionStringBuilder(frmGiris.ulasilacakBaglantiSorgusuLogo).InitialCatalog;
            sirketDonemi = frmGiris.sirketDonemi ?? "";
            calismaDonemi = frmGiris.calismaDonemi ?? "";
            string klasor = ConfigurationManager.AppSettings["LogoXmlKlasoru"];
            if (string.IsNullOrEmpty(klasor))
            {
                klasor = Path.Combine(Application.StartupPath, "LOGOXML");
            }
            // Trailing slashes are trimmed and exactly one separator is added. On Windows both
            // "C:\x\" and "C:\x" become "C:\x\".
            dosyaDirectory = klasor.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Dosya başka bir işlemce açık tutuluyorsa true; yoksa ya da açılabiliyorsa false.
        /// </summary>
        bool dosyaKullanimdami(string dosya)
        {
            if (!File.Exists(dosya))
            {
                return false;
            }
            try
            {
                // With FileShare.None the open fails with IOException while any other handle is
                // open. The empty block closes the file at once. Any other IOException is also
                // reported as "in use", and an access-denied exception is not caught.
                using (FileStream fs = File.Open(dosya, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// Logo'nun saat biçimi, şirket veritabanındaki dbo.logodakiZaman ile; hata 0.
        /// </summary>
        int logodakiZaman(int saat, int dakika, int saniye)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            int zaman = 0;
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand("SELECT dbo.logodakiZaman(@HH,@MM,@SS) AS ZAMAN", conn);
                komut.Parameters.AddWithValue("@HH", saat);
                komut.Parameters.AddWithValue("@MM", dakika);
                komut.Parameters.AddWithValue("@SS", saniye);
                // If the function returns NULL, Convert.ToInt32 throws an exception that is not
                // caught here.
                zaman = Convert.ToInt32(komut.ExecuteScalar());
                conn.Close();
            }
            catch (SqlException)
            {
                // On an SQL error the result stays 0, which callers cannot tell apart from a real
                // 0.
                conn.Close();
            }
            return zaman;
        }

        /// <summary>
        /// Stoğun Logo'da o depodaki miktarı: LOGOSTOKSAYISIBULYENI yordamı (Logo veritabanı, firma "001",
        /// dönem "01", depo numarası, stok kodu); satır yoksa ya da hata olursa 0.
        /// </summary>
        float logoDepodakiMiktar(string veritabani, string firmaNo, string donemNo, string depoKodu, string stokKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            float miktar = 0;
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand("LOGOSTOKSAYISIBULYENI", conn);
                komut.CommandType = CommandType.StoredProcedure;
                komut.Parameters.AddWithValue("@SIRKETDB", veritabani ?? "");
                komut.Parameters.AddWithValue("@FIRMANO", firmaNo ?? "");
                komut.Parameters.AddWithValue("@DONEMNO", donemNo ?? "");
                komut.Parameters.AddWithValue("@DEPOKODU", depoKodu ?? "");
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader reader = komut.ExecuteReader();
                // Only the first row is read, and an empty ONHAND is treated as 0.
                if (reader.Read() && reader["ONHAND"].ToString() != "")
                {
                    // float.Parse uses the current culture's decimal separator, and a
                    // FormatException here is not caught.
                    miktar = float.Parse(reader["ONHAND"].ToString());
                }
                reader.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return miktar;
        }

        /// <summary>
        /// Birimin çevrim payı, dbo.stokBirimPay ile (birim yoksa "").
        /// </summary>
        string birimPay(string birimKodu, string stokKodu)
        {
            return birimCevrimi("stokBirimPay", birimKodu, stokKodu);
        }

        /// <summary>
        /// Birimin çevrim paydası, dbo.stokBirimPayda ile (birim yoksa "").
        /// </summary>
        string birimPayda(string birimKodu, string stokKodu)
        {
            return birimCevrimi("stokBirimPayda", birimKodu, stokKodu);
        }

        /// <summary>
        /// birimPay and birimPayda both call this method. The function name is concatenated into
        /// the SQL text. The codes are trimmed, and a null code is sent as "".
        /// </summary>
        string birimCevrimi(string fonksiyon, string birimKodu, string stokKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            string deger = "";
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand("SELECT dbo." + fonksiyon + "(@birimKodu,@stokKodu) AS DEGER", conn);
                komut.Parameters.AddWithValue("@birimKodu", (birimKodu ?? "").Trim());
                komut.Parameters.AddWithValue("@stokKodu", (stokKodu ?? "").Trim());
                // A NULL result becomes "" because DBNull.ToString returns an empty string. That
                // is how the "no unit" case yields "".
                deger = komut.ExecuteScalar().ToString();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return deger;
        }
    }
}
