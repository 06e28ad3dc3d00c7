using System.Data.SqlClient;

namespace Norvelia
{
    partial class Musteri
    {
        /// <summary>
        /// Müşteri tipini (MUSTERI.TIPI'nin değerleri: GIDER, PERSONEL, ...) kod listesine, OZELKODLAR'a
        /// MODULKODU 'MUSTERITIPI' ile ekler; aynı kod varsa bir şey yapmaz.
        /// </summary>
        public static void musteriTipiKaydet(string tipKodu, string aciklama)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("IF NOT EXISTS (SELECT KOD FROM OZELKODLAR WHERE KOD=@KOD AND MODULKODU='MUSTERITIPI') " +
                    "INSERT INTO OZELKODLAR (KOD,ACIKLAMA,MODULKODU) VALUES (@KOD,@ACIKLAMA,'MUSTERITIPI')", conn);
                cmd.Parameters.AddWithValue("@KOD", tipKodu ?? "");
                cmd.Parameters.AddWithValue("@ACIKLAMA", aciklama ?? "");
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException ex)
            {
                conn.Close();
                DigerIslemler.sqlExceptionGoster(ex, "", "Müşteri Tipi Kaydet", "Musteri");
            }
        }

        /// <summary>
        /// Müşterinin e-fatura mükellefi olarak kayıtlı (ZZZ_EFATURA_CARI_HESAPLAR) satır sayısı; "0" ise e-arşiv.
        /// </summary>
        public string EFaturami(string musteriKodu)
        {
            string sonuc = "0";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM ZZZ_EFATURA_CARI_HESAPLAR WHERE MUSTERIKODU=@MUSTERIKODU", conn);
                cmd.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                sonuc = cmd.ExecuteScalar().ToString();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return sonuc;
        }
    }

    /// <summary>
    /// clsMusteri: Musteri'nin öteki adı (clsGuncelle bu adla çağırır).
    /// </summary>
    class clsMusteri : Musteri
    {
    }
}
