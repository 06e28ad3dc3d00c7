/*
 * Reads the schema version and stores document templates for the VallaRo screens, using the schema
 * helpers inherited from Norvelia.clsGuncelle. Each method opens its own connection from
 * frmGiris.connString. A save first calls the private lookup sablonOku, which uses a connection of
 * its own, and then opens a second connection for the write.
 */
using System;
using System.Data.SqlClient;
using Norvelia;

namespace VallaRo
{
    /// <summary>
    /// VallaRo'nun güncelleme sınıfı (Islemler.VersiyonGuncelle, frmKayitliSablonlar, frmAktarma): şema
    /// yardımcıları Norvelia.clsGuncelle'dekilerdir; burada MBTVERSIYON sürümü ve kayıtlı şablonlar
    /// (MBTEVRAKSABLONLAR) var.
    /// </summary>
    class clsGuncelle : Norvelia.clsGuncelle
    {
        /// <summary>
        /// Static shortcut that runs a statement through Islemler.sqlCalistir with fixed success
        /// and failure texts; mesajCiksinmi is passed on unchanged.
        /// </summary>
        public static void SQLCalistir(string sql, bool mesajCiksinmi)
        {
            Islemler.sqlCalistir(sql, mesajCiksinmi, "İşlem Yapıldı.", "İşlem Yapılamadı!!!");
        }

        /// <summary>
        /// MBTVERSIYON'daki sürüm; okunamazsa 0.
        /// </summary>
        public int versiyonOku()
        {
            int versiyon = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT MAX(VERSIYON) FROM MBTVERSIYON", conn);
                object deger = cmd.ExecuteScalar();
                // MAX over an empty MBTVERSIYON still returns one row holding NULL, which is read
                // as DBNull, so an empty table gives 0, the same as a failed query.
                if (deger != null && deger != DBNull.Value) versiyon = Convert.ToInt32(deger);
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return versiyon;
        }

        /// <summary>
        /// Şablonu MBTEVRAKSABLONLAR'a kaydeder; aynı dosya adıyla kayıt varsa onu günceller. Tablo yoksa (aktarım ekranı hiç açılmamışsa)
        /// onun cümlesiyle kurulur.
        /// </summary>
        public static void evrakSablonlarinaKaydet(string evrakTipi, string dosyaYolu, string dosyaAdi, string tabloAdi, string raporKodu, string sorguCumlesi)
        {
            // The table check comes before this method opens its connection, so when
            // MBTEVRAKSABLONLAR was missing, the lookup and the write below run against the newly
            // created table.
            if (!tabloVarmi("MBTEVRAKSABLONLAR", frmGiris.connString)) sqlCalistir(frmAktarma.createMbtEvraklar, false, frmGiris.connString);
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // sablonOku returns an empty string in three cases: no row has this file name, the
                // ID reads as NULL, or the lookup fails. Each of these leads to an INSERT.
                // Otherwise the UPDATE changes every row with that DOSYAADI, not only the newest
                // one.
                string sql = sablonOku(dosyaAdi, "ID") == ""
                    ? "INSERT INTO MBTEVRAKSABLONLAR (EVRAKTIPI,DOSYAYOLU,DOSYAADI,TABLOADI,RAPORKODU,SORGUCUMLESI) VALUES (@EVRAKTIPI,@DOSYAYOLU,@DOSYAADI,@TABLOADI,@RAPORKODU,@SORGUCUMLESI)"
                    : "UPDATE MBTEVRAKSABLONLAR SET EVRAKTIPI=@EVRAKTIPI,DOSYAYOLU=@DOSYAYOLU,TABLOADI=@TABLOADI,RAPORKODU=@RAPORKODU,SORGUCUMLESI=@SORGUCUMLESI WHERE DOSYAADI=@DOSYAADI";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@DOSYAYOLU", dosyaYolu ?? "");
                cmd.Parameters.AddWithValue("@DOSYAADI", dosyaAdi ?? "");
                cmd.Parameters.AddWithValue("@TABLOADI", tabloAdi ?? "");
                cmd.Parameters.AddWithValue("@RAPORKODU", raporKodu ?? "");
                cmd.Parameters.AddWithValue("@SORGUCUMLESI", sorguCumlesi ?? "");
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Adı verilen şablonun dosya yolu; kayıtlı değilse "".
        /// </summary>
        public static string kayitliSablonDosyaYolu(string dosyaAdi)
        {
            return sablonOku(dosyaAdi, "DOSYAYOLU");
        }

        /// <summary>
        /// Adı verilen şablonun sorgu cümlesi; kayıtlı değilse ya da sorgusu yoksa "".
        /// </summary>
        public static string kayitliSablonSorguCumlesi(string dosyaAdi)
        {
            return sablonOku(dosyaAdi, "SORGUCUMLESI");
        }

        /// <summary>
        /// Reads one column from the newest template row for a file name; when names repeat, the
        /// highest ID wins. The column name is concatenated into the SQL, so an unknown name causes
        /// a SqlException and the result is empty. No row makes ExecuteScalar return null, and a
        /// NULL column comes back as DBNull, whose text is empty; both cases return an empty
        /// string.
        /// </summary>
        static string sablonOku(string dosyaAdi, string kolon)
        {
            string deger = "";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 " + kolon + " FROM MBTEVRAKSABLONLAR WHERE DOSYAADI=@DOSYAADI ORDER BY ID DESC", conn);
                cmd.Parameters.AddWithValue("@DOSYAADI", dosyaAdi ?? "");
                object sonuc = cmd.ExecuteScalar();
                if (sonuc != null) deger = sonuc.ToString();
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
