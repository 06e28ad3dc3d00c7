/*
 * Moves one local order into the Netsis database under a document number the caller has already
 * chosen. It reads the order's SIPARISDETAY rows on the local connection and writes one TBLSIPAMAS
 * header plus one TBLSIPATRA line per row through a second connection to the Netsis database.
 * After that it marks the local rows as transferred. NetsisSIPARISAktar calls it once the number
 * is known to be free, with a payment day of 0.
 */
using System;
using System.Data.SqlClient;

namespace Norvelia
{
    public partial class NETSIS
    {
        /// <summary>
        /// Bir siparişi (SIPARISDETAY'da seri, sıra ve tipiyle) verilen Netsis numarasıyla Netsis'e yazar:
        /// TBLSIPAMAS'a başlık, her satır için TBLSIPATRA'ya bir kalem; sonra yerel satırlar aktarıldı olur.
        /// </summary>
        public void NetsisSIPARISAktarFisno(string evrakseri, string evrakSira, string tipi, string girisCikisTipi, int STHAR_FTIRSIP, int odemeGunu, string netsisFisNo)
        {
            string SQLstr = "SET DATEFORMAT ymd SELECT STOKKODU,MUSTERIKODU,MIKTAR FROM SIPARISDETAY WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI";
            SqlConnection mbtSis = new SqlConnection(frmGiris.connString);
            SqlConnection mbtSis2 = new SqlConnection(frmGiris.connStringTicariSistem);
            try
            {
                mbtSis.Open();
                SqlCommand JobCmd = new SqlCommand(SQLstr, mbtSis);
                JobCmd.Parameters.AddWithValue("@EVRAKSERI", evrakseri ?? "");
                JobCmd.Parameters.AddWithValue("@EVRAKSIRA", evrakSira ?? "");
                JobCmd.Parameters.AddWithValue("@TIPI", tipi ?? "");
                // This reader keeps mbtSis busy until it is closed, so every Netsis write inside
                // the loop goes through mbtSis2.
                SqlDataReader dr = JobCmd.ExecuteReader();
                mbtSis2.Open();
                int satir = 0;
                while (dr.Read())
                {
                    // The header is written only for the first row. Its customer code comes from
                    // that row. When no rows match, neither header nor lines are written.
                    if (satir == 0)
                    {
                        SQLstr = "INSERT INTO TBLSIPAMAS (FATIRS_NO,FTIRSIP,CARI_KODU) VALUES (@FATIRSNO,@FTIRSIP,@CARIKODU)";
                        SqlCommand masCmd = new SqlCommand(SQLstr, mbtSis2);
                        masCmd.Parameters.AddWithValue("@FATIRSNO", netsisFisNo);
                        masCmd.Parameters.AddWithValue("@FTIRSIP", STHAR_FTIRSIP.ToString());
                        masCmd.Parameters.AddWithValue("@CARIKODU", dr["MUSTERIKODU"].ToString());
                        masCmd.ExecuteNonQuery();
                    }
                    SQLstr = "INSERT INTO TBLSIPATRA (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_FTIRSIP,STHAR_CARIKOD,STHAR_ODEGUN) VALUES (@STOKKODU,@FISNO,@MIKTAR,@GCKOD,@FTIRSIP,@CARIKODU,@ODEGUN)";
                    SqlCommand traCmd = new SqlCommand(SQLstr, mbtSis2);
                    traCmd.Parameters.AddWithValue("@STOKKODU", dr["STOKKODU"].ToString());
                    traCmd.Parameters.AddWithValue("@FISNO", netsisFisNo);
                    // Quantity is sent as text with the comma replaced, so "12,5" arrives as
                    // "12.5".
                    traCmd.Parameters.AddWithValue("@MIKTAR", dr["MIKTAR"].ToString().Replace(",", "."));
                    traCmd.Parameters.AddWithValue("@GCKOD", girisCikisTipi ?? "");
                    traCmd.Parameters.AddWithValue("@FTIRSIP", STHAR_FTIRSIP.ToString());
                    traCmd.Parameters.AddWithValue("@CARIKODU", dr["MUSTERIKODU"].ToString());
                    traCmd.Parameters.AddWithValue("@ODEGUN", odemeGunu);
                    traCmd.ExecuteNonQuery();
                    satir++;
                }
                dr.Close();
                mbtSis2.Close();
                // JobCmd still holds the three parameters of the SELECT, so the UPDATE marks
                // exactly the rows that were read. It can run only after dr.Close frees the
                // connection.
                SQLstr = "UPDATE SIPARISDETAY SET AKTARILDI=1 WHERE EVRAKSERI=@EVRAKSERI AND EVRAKSIRA=@EVRAKSIRA AND TIPI=@TIPI";
                JobCmd.CommandText = SQLstr;
                JobCmd.ExecuteNonQuery();
                mbtSis.Close();
            }
            catch (SqlException sqlEx)
            {
                // SQLstr holds whichever statement was assigned last, and that is the text passed
                // on for display.
                mbtSis.Close();
                mbtSis2.Close();
                DigerIslemler.sqlExceptionGoster(sqlEx, SQLstr, "Netsis sipariş aktar", "Netsis.cs");
            }
        }
    }
}
