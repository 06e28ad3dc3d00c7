/*
 * TicariSistem runs schema checks and SQL on the trading-system database by passing
 * frmGiris.connStringTicariSistem to the shared clsGuncelle helpers. Its connection settings are
 * saved to the TICARISISTEM table in the Norvelia database, which is reached through
 * frmGiris.connStringNorvelia. Both connection strings are static fields read at each call, so
 * they must be set before any method here runs.
 */
using System;
using System.Data.SqlClient;
using Norvelia;

namespace CDL
{
    /// <summary>
    /// Ticari sistemin (Mikro, Logo, ...) veritabanı: frmGiris.connStringTicariSistem. Şema denetimleri ve komutlar
    /// clsGuncelle'nin bağlantı cümlesi alan biçimleriyle o veritabanında çalışır; bağlantı ayarları NORVELIA..TICARISISTEM'e
    /// yazılır.
    /// </summary>
    public class TicariSistem
    {
        public bool tabloVarmi(string tabloAdi)
        {
            return clsGuncelle.tabloVarmi(tabloAdi, frmGiris.connStringTicariSistem);
        }

        public bool kolonVarmi(string tabloAdi, string kolonAdi)
        {
            return clsGuncelle.kolonVarmi(tabloAdi, kolonAdi, frmGiris.connStringTicariSistem);
        }

        public bool fonksiyonVarmi(string fonksiyonAdi)
        {
            // The "FUNCTION" argument limits the search to functions, so a procedure with the same
            // name does not count.
            return clsGuncelle.rutinVarmi(fonksiyonAdi, "FUNCTION", frmGiris.connStringTicariSistem);
        }

        public void sqlCalistir(string sql, bool mesajCiksinmi)
        {
            clsGuncelle.sqlCalistir(sql, mesajCiksinmi, frmGiris.connStringTicariSistem);
        }

        /// <summary>
        /// Şirketin o sistem için bağlantı ayarlarını TICARISISTEM'e yazar: satır (SIRKETADI, SISTEM) yoksa ekler, varsa
        /// günceller. TICARISISTEM'in kolonu olmayan değerler (sürüm, firma ve dönem numarası) yazılmaz.
        /// </summary>
        public void ticariSistemKaydet(string sunucu, string kullaniciAdi, string sifre, string veritabani, string calismaDonemi, string surum,
            string sistem, string sirketAdi, string firmaNo, string donemNo)
        {
            // This connects to the Norvelia database, not the trading-system database, because
            // TICARISISTEM is stored there.
            SqlConnection conn = new SqlConnection(frmGiris.connStringNorvelia);
            try
            {
                conn.Open();
                // The existence check and the write run as one batch on the key (SIRKETADI,
                // SISTEM). Calling this again for the same company and system overwrites that row
                // and does not add a second one.
                SqlCommand cmd = new SqlCommand("IF EXISTS (SELECT * FROM TICARISISTEM WHERE SIRKETADI=@SIRKETADI AND SISTEM=@SISTEM) " +
                    "UPDATE TICARISISTEM SET SUNUCU=@SUNUCU,KULLANICIADI=@KULLANICIADI,SIFRE=@SIFRE,VERITABANI=@VERITABANI,CALISMADONEMI=@CALISMADONEMI WHERE SIRKETADI=@SIRKETADI AND SISTEM=@SISTEM " +
                    "ELSE INSERT INTO TICARISISTEM (SUNUCU,KULLANICIADI,SIFRE,VERITABANI,SIRKETADI,CALISMADONEMI,SISTEM) VALUES (@SUNUCU,@KULLANICIADI,@SIFRE,@VERITABANI,@SIRKETADI,@CALISMADONEMI,@SISTEM)", conn);
                // Each null argument is stored as an empty string.
                cmd.Parameters.AddWithValue("@SUNUCU", sunucu ?? "");
                cmd.Parameters.AddWithValue("@KULLANICIADI", kullaniciAdi ?? "");
                cmd.Parameters.AddWithValue("@SIFRE", sifre ?? "");
                cmd.Parameters.AddWithValue("@VERITABANI", veritabani ?? "");
                cmd.Parameters.AddWithValue("@CALISMADONEMI", calismaDonemi ?? "");
                cmd.Parameters.AddWithValue("@SIRKETADI", sirketAdi ?? "");
                cmd.Parameters.AddWithValue("@SISTEM", sistem ?? "");
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException ex)
            {
                // Only a SqlException is caught here. It is shown through sqlExceptionGoster and
                // is not thrown again, so the caller cannot tell that the save failed.
                conn.Close();
                DigerIslemler.sqlExceptionGoster(ex, "", "Ticari Sistem Kaydet", "TicariSistem");
            }
        }
    }
}
