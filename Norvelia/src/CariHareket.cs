using System;
using System.Data.SqlClient;

namespace Norvelia
{
    /// <summary>
    /// Cari hareket işlemleri (CARIHAREKETLER ve "2" tabloları).
    /// </summary>
    class CariHareket
    {
        /// <summary>
        /// Bir evrakın o müşteriye, o evrak tipine ve portföy numarasına ait cari hareketlerini siler.
        /// </summary>
        public void cariHareketKaydiSil(string evrakSeri, string evrakSira, string musteriKodu, string evrakTipi, int portFoyNo, string tabloAdi)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("DELETE FROM " + tabloAdi + " WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRANO=@EVRAKSIRANO" +
                    " AND MUSTERIKODU=@MUSTERIKODU AND EVRAKTIPI=@EVRAKTIPI AND ISNULL(PORTFOYNO,0)=@PORTFOYNO", conn);
                cmd.Parameters.AddWithValue("@EVRAKSERI", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@EVRAKSIRANO", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@MUSTERIKODU", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@PORTFOYNO", portFoyNo);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException e)
            {
                conn.Close();
                DigerIslemler.sqlExceptionGoster(e, "", tabloAdi + " Sil", "CariHareket");
            }
        }
    }

    /// <summary>
    /// clsCariHareket: CariHareket'in öteki adı (clsAdisyon bu adla çağırır).
    /// </summary>
    class clsCariHareket : CariHareket
    {
    }
}
