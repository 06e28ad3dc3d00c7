/*
 * Keeps the last used Netsis document number for each branch and FTIRSIP pair in ZZZ_NETSISFISNO,
 * inside the database given to the constructor. GetNextFisNo only computes the following number
 * and reserves nothing, so two calls with no UpdateLastUsedFisNo between them return the same
 * value. The caller stores the number with UpdateLastUsedFisNo after it has been used.
 */
using System;
using System.Data.SqlClient;

namespace Norvelia
{
    /// <summary>
    /// Netsis'e yazılan evrakların numara kütüğü: şube ve evrak tipi (FTIRSIP) başına son kullanılan
    /// 15 karakterlik numara, Netsis veritabanındaki ZZZ_NETSISFISNO tablosunda (yoksa kurulur).
    /// </summary>
    public class NetsisFisNumaraTakip
    {
        string baglanti;

        public NetsisFisNumaraTakip(string baglantiCumlesi)
        {
            baglanti = baglantiCumlesi;
            // The primary key on SUBE_KODU and FTIRSIP keeps one row per pair. FTIRSIP holds a
            // single character, such as "6" or "7".
            if (!clsGuncelle.tabloVarmi("ZZZ_NETSISFISNO", baglanti))
            {
                clsGuncelle.sqlCalistir("CREATE TABLE [dbo].[ZZZ_NETSISFISNO](" +
                    "[SUBE_KODU] [int] NOT NULL," +
                    "[FTIRSIP] [nvarchar](1) NOT NULL," +
                    "[FISNO] [nvarchar](15) NULL," +
                    " CONSTRAINT [PK_ZZZ_NETSISFISNO] PRIMARY KEY CLUSTERED ([SUBE_KODU] ASC, [FTIRSIP] ASC)" +
                    ") ON [PRIMARY]", false, baglanti);
            }
        }

        /// <summary>
        /// Son kullanılan numaranın sonundaki sayı bir artırılır, baştaki seri korunur, sıfırlarla 15
        /// karaktere tamamlanır ("A00000000000009" -> "A00000000000010"); kayıt yoksa "000000000000001".
        /// </summary>
        public string GetNextFisNo(int subeKodu, string ftirsip)
        {
            string sonFisNo = "";
            SqlConnection conn = new SqlConnection(baglanti);
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand("SELECT FISNO FROM ZZZ_NETSISFISNO WHERE SUBE_KODU=@SUBE_KODU AND FTIRSIP=@FTIRSIP", conn);
                komut.Parameters.AddWithValue("@SUBE_KODU", subeKodu);
                komut.Parameters.AddWithValue("@FTIRSIP", ftirsip ?? "");
                object deger = komut.ExecuteScalar();
                // No row gives null and a NULL FISNO gives DBNull. In both cases sonFisNo stays
                // empty, and the result is "000000000000001".
                if (deger != null && deger != DBNull.Value)
                {
                    sonFisNo = deger.ToString().Trim();
                }
                conn.Close();
            }
            catch (SqlException ex)
            {
                // After a reported error, sonFisNo is still empty, so the method goes on and
                // returns the first number.
                conn.Close();
                DigerIslemler.sqlExceptionGoster(ex, "", "Netsis fiş numarası", "NetsisFisNumaraTakip");
            }

            int rakamBasi = sonFisNo.Length;
            // This scans back to the start of the trailing digit run. For "AB0000000000099",
            // rakamBasi stops at 2, giving "AB" and "0000000000099". That is 100 padded to 13
            // digits: "AB0000000000100". A number with no trailing digits counts from 1.
            while (rakamBasi > 0 && char.IsDigit(sonFisNo[rakamBasi - 1]))
            {
                rakamBasi--;
            }
            string seri = sonFisNo.Substring(0, rakamBasi);
            string sira = sonFisNo.Substring(rakamBasi);
            long yeniSira = (sira == "" ? 0 : long.Parse(sira)) + 1;
            // PadLeft never cuts, so "999999999999999" becomes the 16-character
            // "1000000000000000".
            return seri + yeniSira.ToString().PadLeft(15 - seri.Length, '0');
        }

        /// <summary>
        /// Kullanılan numarayı şube ve evrak tipinin son numarası yapar.
        /// </summary>
        public void UpdateLastUsedFisNo(int subeKodu, string ftirsip, string fisNo)
        {
            SqlConnection conn = new SqlConnection(baglanti);
            try
            {
                conn.Open();
                // Update and insert run as one statement, so the first use of a pair creates its
                // row.
                SqlCommand komut = new SqlCommand("IF EXISTS (SELECT FISNO FROM ZZZ_NETSISFISNO WHERE SUBE_KODU=@SUBE_KODU AND FTIRSIP=@FTIRSIP) " +
                    "UPDATE ZZZ_NETSISFISNO SET FISNO=@FISNO WHERE SUBE_KODU=@SUBE_KODU AND FTIRSIP=@FTIRSIP " +
                    "ELSE INSERT INTO ZZZ_NETSISFISNO (SUBE_KODU,FTIRSIP,FISNO) VALUES (@SUBE_KODU,@FTIRSIP,@FISNO)", conn);
                komut.Parameters.AddWithValue("@SUBE_KODU", subeKodu);
                komut.Parameters.AddWithValue("@FTIRSIP", ftirsip ?? "");
                komut.Parameters.AddWithValue("@FISNO", fisNo ?? "");
                komut.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException ex)
            {
                conn.Close();
                DigerIslemler.sqlExceptionGoster(ex, "", "Netsis fiş numarası", "NetsisFisNumaraTakip");
            }
        }
    }
}
