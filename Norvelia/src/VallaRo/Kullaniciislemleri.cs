/*
 * Keeps user rows in the MBTKULLANICILAR table. A lookup by user name decides whether saving
 * inserts or updates, and whether deleting runs at all. Each public method reports its outcome as
 * a bool, and database errors reach the caller only as false.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Norvelia;


namespace VallaRo
{
    public static class KullaniciIslemleri
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so "O'Neil"
        /// becomes "O''Neil"; null becomes an empty string.
        /// </summary>
        private static string sqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when the parameterized query finds at least one matching row. A
        /// SqlException closes the connection and is reported as false.
        /// </summary>
        public static bool KullaniciVarmi(string kullaniciAdi)
        {
            bool kullaniciVar = false;
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                string sorgu = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi";
                SqlCommand cmd = new SqlCommand(sorgu, con);
                cmd.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    kullaniciVar = true;
                }
                dr.Close();
                con.Close();
            }
            catch (SqlException)
            {
                con.Close();
                kullaniciVar = false;
            }
            return kullaniciVar;
        }

        /// <summary>
        /// TERMINALNO is always written as '0'. A failed lookup reads as "no user", so a database
        /// error there sends the call down the insert path. True only means no exception was
        /// thrown, not that a row changed; any exception is swallowed and yields false.
        /// </summary>
        public static bool KullaniciKaydet(string kullaniciAdi,string sifre,int depo,string reyonKodu, int aktif) 
        {
           bool sonuc=false;
           try
           {
               if (!KullaniciIslemleri.KullaniciVarmi(kullaniciAdi))
               {
                   string insertQuery = "INSERT INTO MBTKULLANICILAR (TERMINALNO,KULLANICIADI,SIFRE,DEPONO,REYONKODU,AKTIF) VALUES ('0','" + sqlMetin(kullaniciAdi) + "','" + sqlMetin(sifre) + "','" + depo.ToString () + "','" + sqlMetin(reyonKodu) + "','" + aktif.ToString() + "')";
                   Islemler.sqlCalistir(insertQuery, false, "", "");
               }
               else
               {
                   string updateQuery = "UPDATE MBTKULLANICILAR SET KULLANICIADI='" + sqlMetin(kullaniciAdi) + "',SIFRE='" + sqlMetin(sifre) + "',DEPONO='" + depo + "',REYONKODU='" + sqlMetin(reyonKodu) + "',AKTIF='" + aktif + "' WHERE KULLANICIADI='" + sqlMetin(kullaniciAdi) + "'";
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
        /// Returns false both when the user is absent and when any exception occurs.
        /// </summary>
        public static bool KullaniciSil(string kullaniciAdi)
        {
            bool sonuc = false;
            try
            {
                if (KullaniciIslemleri.KullaniciVarmi(kullaniciAdi))
                {
                    string deleteQuery = "DELETE FROM MBTKULLANICILAR WHERE KULLANICIADI='" + sqlMetin(kullaniciAdi) + "'";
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
