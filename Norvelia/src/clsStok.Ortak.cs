using System;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class clsStok
    {
        // Her metot kendisi açar ve kapatır; başka bir metot açıkken çağrılamaz.
        SqlConnection connCls = new SqlConnection(frmGiris.connString);

        /// <summary>
        /// Stoğun bu birim kodlu bir BIRIMLER satırı var mı; hata da false.
        /// </summary>
        public bool birimVarmi(string birimKodu, string stokKodu, string barkod)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            bool varmi = false;
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand("SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM BIRIMLER WHERE STOKKODU=@stokKodu AND BIRIMKODU=@birimKodu", conn);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                komut.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
                SqlDataReader reader = komut.ExecuteReader();
                if (reader.Read())
                {
                    varmi = Int32.Parse(reader["SAYI"].ToString()) > 0;
                }
                reader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                varmi = false;
            }
            return varmi;
        }

        /// <summary>
        /// Stoğun ana birimi: birimlerinin (SIRANO sırasıyla ilkinin) USTBIRIMKODU; birimi yoksa "".
        /// </summary>
        public string stokAnaBirimNe(string stokKodu)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            string birimKodu = "";
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand("SET DATEFORMAT ymd SELECT TOP 1 USTBIRIMKODU FROM BIRIMLER WHERE STOKKODU=@stokKodu ORDER BY SIRANO", conn);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlDataReader reader = komut.ExecuteReader();
                if (reader.Read())
                {
                    birimKodu = reader["USTBIRIMKODU"].ToString();
                }
                reader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return birimKodu;
        }

        /// <summary>
        /// stokSeriTakipVarmi'nin metin biçimi: seri takibi varsa "1", yoksa "0".
        /// </summary>
        public static string stokSeriTakibiVarmi(string stokKodu)
        {
            return new clsStok().stokSeriTakipVarmi(stokKodu) ? "1" : "0";
        }

        /// <summary>
        /// Bir günün sayım sonucunu SAYIMGUNUSONUCLARI'na yazar: aynı TARIH (tam zaman), stok ve depo için
        /// satır varsa miktarı ve birimi günceller, yoksa ekler.
        /// </summary>
        public void sayimGunuSonucKaydet(string stokKodu, string depoKodu, DateTime tarih, float miktar, string birimKodu)
        {
            string sql = "SET DATEFORMAT ymd IF EXISTS (SELECT ID FROM SAYIMGUNUSONUCLARI WHERE TARIH=@TARIH AND STOKKODU=@STOKKODU AND DEPOKODU=@DEPOKODU) " +
                "UPDATE SAYIMGUNUSONUCLARI SET MIKTAR=@MIKTAR,BIRIMKODU=@BIRIMKODU WHERE TARIH=@TARIH AND STOKKODU=@STOKKODU AND DEPOKODU=@DEPOKODU " +
                "ELSE INSERT INTO SAYIMGUNUSONUCLARI (TARIH,STOKKODU,DEPOKODU,MIKTAR,BIRIMKODU) VALUES (@TARIH,@STOKKODU,@DEPOKODU,@MIKTAR,@BIRIMKODU)";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand(sql, conn);
                komut.Parameters.AddWithValue("@TARIH", tarih);
                komut.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                komut.Parameters.AddWithValue("@DEPOKODU", depoKodu ?? "");
                komut.Parameters.AddWithValue("@MIKTAR", miktar);
                komut.Parameters.AddWithValue("@BIRIMKODU", birimKodu ?? "");
                komut.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException ex)
            {
                conn.Close();
                clsDiger.kayitKaydet("SAYIMGUNUSONUCLARI KAYDET" + ex.Message, "clsStok.sayimGunuSonucKaydet");
            }
        }
    }

    /// <summary>
    /// Stok: clsStok'un öteki adı (NETSIS, LOGOXML ve Adisyon bu adla çağırır); bütün üyeleri clsStok'tadır.
    /// </summary>
    class Stok : clsStok
    {
    }
}
