/*
 * Shared helpers: parameter-table reads and writes, log rows, document-number registration, a
 * salesperson check, SQL error display and a seconds-since-1970 timestamp. Every database helper
 * opens its own connection from frmGiris.connString, closes it on success and in the catch, and
 * handles only SqlException. On a SQL error the read helpers return a default (false or null).
 * Writes through komutCalistir do nothing on error, so a failed write leaves no trace for the
 * caller.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    partial class DigerIslemler
    {
        SqlConnection connCls = new SqlConnection(frmGiris.connString);

        public bool plasiyerVarmi(string plasiyerKodu)
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM PLASIYERLER WHERE PLASIYERKODU=@PLASIYERKODU", conn);
                cmd.Parameters.AddWithValue("@PLASIYERKODU", plasiyerKodu ?? "");
                // COUNT(*) comes back as an int, so one or several matching rows give true, and a
                // SQL error leaves false.
                sonuc = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return sonuc;
        }

        public static void sqlExceptionGoster(SqlException ex, string sql, string islem, string formAdi)
        {
            // The title wraps formAdi in ...::: marks, and the text names islem before putting the
            // server's message on a new line.
            MessageBox.Show(islem + " İşleminde Hata Oluştu!!!\r\n" + ex.Message, "...:::" + formAdi + ":::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 1970-01-01'den bu yana geçen saniye (ZAMAN alanları; SQL'deki DATEDIFF(S,'1970-01-01',TARIH) ile aynı).
        /// </summary>
        public static int TimeStamp(DateTime tarih)
        {
            // TotalSeconds is cast to int, so fractions are cut off: 1970-01-02 00:00:00.9 gives
            // 86400. DateTime.Kind plays no part, and the clock value is counted as is.
            return (int)(tarih - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        public static string Sifrele(string data)
        {
            return VallaRo.Islemler.Sifrele(data);
        }

        public static string temizleTR(string kelime)
        {
            return VallaRo.Islemler.temizleTR(kelime);
        }

        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            return VallaRo.Islemler.degerBosIse(deger, degerBosIseDonecekDeger);
        }

        /// <summary>
        /// KAYITLAR'a bir satır (hatalar ve işlem kayıtları); yazılamazsa sessiz geçer.
        /// </summary>
        public static void kayitKaydet(string aciklama, string modul)
        {
            // SET DATEFORMAT ymd runs in the same batch. TARIH comes from the server's GETDATE,
            // while the machine and user names come from frmGiris, with nulls sent as empty
            // strings.
            komutCalistir("SET DATEFORMAT ymd INSERT INTO KAYITLAR (TARIH,ACIKLAMA,MODUL,MAKINAADI,KULLANICIADI) VALUES (GETDATE(),@ACIKLAMA,@MODUL,@MAKINAADI,@KULLANICIADI)",
                new SqlParameter("@ACIKLAMA", aciklama ?? ""), new SqlParameter("@MODUL", modul ?? ""),
                new SqlParameter("@MAKINAADI", frmGiris.bilgisayarAdi ?? ""), new SqlParameter("@KULLANICIADI", frmGiris.kullaniciKodu ?? ""));
        }

        /// <summary>
        /// SISTEMLOGLARI'na hatasız bir işlem satırı; yazılamazsa sessiz geçer.
        /// </summary>
        public static void logKaydet(string aciklama, string tipi)
        {
            komutCalistir("SET DATEFORMAT ymd INSERT INTO SISTEMLOGLARI (KULLANICI,ZAMAN,ACIKLAMA,TIPI,HATAMI) VALUES (@KULLANICI,GETDATE(),@ACIKLAMA,@TIPI,0)",
                new SqlParameter("@KULLANICI", frmGiris.kullaniciKodu ?? ""), new SqlParameter("@ACIKLAMA", aciklama ?? ""), new SqlParameter("@TIPI", tipi ?? ""));
        }

        public static void mikroParametreKaydet(string parametre, string deger)
        {
            // parametreOku returns null both when no row exists and when the read fails, so either
            // case leads to an INSERT.
            string sql = parametreOku(parametre, "MIKROPARAMETRELERI") == null
                ? "INSERT INTO MIKROPARAMETRELERI (PARAMETRE,DEGER) VALUES (@PARAMETRE,@DEGER)"
                : "UPDATE MIKROPARAMETRELERI SET DEGER=@DEGER WHERE PARAMETRE=@PARAMETRE";
            komutCalistir(sql, new SqlParameter("@PARAMETRE", parametre ?? ""), new SqlParameter("@DEGER", deger ?? ""));
        }

        /// <summary>
        /// NETSISPARAMETRELERI'ndeki DEGER; satır yoksa "".
        /// </summary>
        public static string netsisParametreOku(string parametre)
        {
            return parametreOku(parametre, "NETSISPARAMETRELERI") ?? "";
        }

        /// <summary>
        /// PARAMETRE/DEGER tablolarından (NETSIS-, MIKRO-, LOGOPARAMETRELERI) bir değer; satır yoksa null.
        /// </summary>
        static string parametreOku(string parametre, string tablo)
        {
            string deger = null;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // tablo goes into the SQL text as is and must be a plain table name, and only
                // PARAMETRE is bound. If several rows match, the first one read wins.
                SqlCommand cmd = new SqlCommand("SELECT DEGER FROM " + tablo + " WHERE PARAMETRE=@PARAMETRE", conn);
                cmd.Parameters.AddWithValue("@PARAMETRE", parametre ?? "");
                SqlDataReader oku = cmd.ExecuteReader();
                // A NULL DEGER becomes "" through DBNull.ToString, so null comes back only for a
                // missing row or a SQL error.
                if (oku.Read()) { deger = oku["DEGER"].ToString(); }
                oku.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
            return deger;
        }

        /// <summary>
        /// Kullanılan evrak numarasını numara kütüğüne (ZZZ_FISNO) yazar; clsEFaturaIslemleri.sonGibKaldigiSira
        /// sıradaki numarayı buradan bulur.
        /// </summary>
        public static void fisNumarasiKaydet(string evrakSeri, string evrakSira, string evrakTipi, string alisSatisTipi, string normalIade, string kullaniciKodu, string aciklama1, string aciklama2, string ozelKod, string eFaturaTipi)
        {
            // Each call inserts a new row holding the series, number, document type and
            // frmGiris.sirketKodu, with null values stored as empty strings.
            komutCalistir("INSERT INTO ZZZ_FISNO (EVRAKSERI,FISNO,EVRAKTIPI,SIRKETKODU) VALUES (@EVRAKSERI,@FISNO,@EVRAKTIPI,@SIRKETKODU)",
                new SqlParameter("@EVRAKSERI", evrakSeri ?? ""), new SqlParameter("@FISNO", evrakSira ?? ""),
                new SqlParameter("@EVRAKTIPI", evrakTipi ?? ""), new SqlParameter("@SIRKETKODU", frmGiris.sirketKodu ?? ""));
        }

        static void komutCalistir(string sql, params SqlParameter[] parametreler)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                // Each caller builds fresh SqlParameter objects, which matters because a parameter
                // cannot sit in two commands' collections at once.
                cmd.Parameters.AddRange(parametreler);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
            }
        }
    }

    /// <summary>
    /// clsDiger: DigerIslemler'in öteki adı (clsStok, clsAdisyon, clsGuncelle, FaturaIslemleriTek ve
    /// clsWebSahibiSMS bu adla çağırır); bütün üyeleri DigerIslemler'dedir.
    /// </summary>
    class clsDiger : DigerIslemler
    {
    }
}
