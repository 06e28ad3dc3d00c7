using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Norvelia;


namespace VallaRo
{
    public static class KullaniciIslemleri
    {
        private static string sqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        public static bool KullaniciVarmi(string kullaniciAdi)
        {
            bool yetkiBilgi = false;
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                string yetkiQuery = "SELECT * FROM MBTKULLANICILAR WHERE KULLANICIADI=@kullaniciAdi";
                SqlCommand yetkiCommand = new SqlCommand(yetkiQuery, con);
                yetkiCommand.Parameters.AddWithValue("@kullaniciAdi", kullaniciAdi ?? "");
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
