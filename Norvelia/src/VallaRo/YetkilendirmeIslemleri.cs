/*
 * Reads, saves and deletes permission rows in MBTYETKILER, keyed by user name and module code.
 * yetkiKaydet and YetkiSil first call YetkiVarmi, and its answer picks INSERT, UPDATE or DELETE.
 * The lookup is parameterized; the writes are built as text, with quotes doubled by sqlMetin, and
 * sent through Islemler.sqlCalistir.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Norvelia;

namespace VallaRo
{
    public static class YetkilendirmeIslemleri
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string sqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Returns true as soon as one matching row is read; the row's contents are not used. A
        /// SqlException is swallowed and returns false, so a database failure looks the same as a
        /// missing permission; other exceptions are not caught here.
        /// </summary>
        public static bool YetkiVarmi(string kullaniciAdi,string modulKodu)
        {
            bool yetkiBilgi = false;
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                string yetkiQuery = "SELECT * FROM MBTYETKILER WHERE KULLANICIADI=@kullaniciAdi AND MODULKODU=@modulKodu";
                SqlCommand yetkiCommand = new SqlCommand(yetkiQuery, con);
                yetkiCommand.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                yetkiCommand.Parameters.AddWithValue("@modulKodu", modulKodu ?? "");
                SqlDataReader yetkiReader = yetkiCommand.ExecuteReader();
                if (yetkiReader.Read())
                {
                    yetkiBilgi = true;
                }
                yetkiReader.Close();
                con.Close();
            }
            catch (SqlException)
            {
                con.Close();
                yetkiBilgi = false;
            }
            return yetkiBilgi;
        }

        /// <summary>
        /// Returns true once sqlCalistir returns for either statement. Any exception, including one
        /// thrown out of YetkiVarmi, is swallowed and gives false.
        /// </summary>
        public static bool yetkiKaydet(string kullaniciAdi,string modulKodu,int izin)
        {
           bool sonuc=false;
           try
           {
               if (!YetkilendirmeIslemleri.YetkiVarmi(kullaniciAdi, modulKodu))
               {
                   string insertQuery = "INSERT INTO MBTYETKILER (KULLANICIADI,MODULKODU,IZIN) VALUES ('" + sqlMetin(kullaniciAdi) + "','" + sqlMetin(modulKodu) + "','" + izin.ToString() + "')";
                   Islemler.sqlCalistir(insertQuery, false, "", "");
               }
               else
               {
                   string updateQuery = "UPDATE MBTYETKILER SET KULLANICIADI='"+sqlMetin(kullaniciAdi)+"',MODULKODU='"+sqlMetin(modulKodu)+"',IZIN='"+izin+"' WHERE KULLANICIADI='"+sqlMetin(kullaniciAdi)+"' AND MODULKODU='"+sqlMetin(modulKodu)+"'";
                   Islemler.sqlCalistir(updateQuery, false, "", "");
               }
               sonuc = true;
           }
           catch
           {
           }
           return sonuc;
        }

        /// <summary>
        /// Returns true only when a matching row existed and the DELETE was sent; a missing row and
        /// an exception both give false.
        /// </summary>
        public static bool YetkiSil(string kullaniciAdi, string modulKodu)
        {
            bool sonuc = false;
            try
            {
                if (YetkilendirmeIslemleri.YetkiVarmi(kullaniciAdi, modulKodu))
                {
                    string deleteQuery = "DELETE FROM MBTYETKILER WHERE KULLANICIADI='" + sqlMetin(kullaniciAdi) + "' AND MODULKODU='" + sqlMetin(modulKodu) + "'";
                    Islemler.sqlCalistir(deleteQuery, false, "", "");
                    sonuc = true;
                }
            }
            catch
            {
            }
            return sonuc;
        }
    }
}
