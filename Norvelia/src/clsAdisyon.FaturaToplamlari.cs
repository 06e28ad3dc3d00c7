/*
 * Runs SQL Server queries that sum or read single columns of documents identified by customer,
 * EVRAKSERI, EVRAKSIRA, EVRAKTIPI and NORMALIADE, plus a few lookups by code. Each method opens
 * its own connection from frmGiris.connString and closes it before returning, so no state is
 * shared between calls and they can run in any order. String arguments are bound as parameters
 * with null turned into "". Table names come from the class fields tabloDetay, tabloMaster and
 * tabloCariHareketler, or from an argument, and are joined into the SQL text. Most methods turn
 * NULL, no row or an exception into a fallback value. sayiCevir only reshapes a number string.
 */
using System;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Ports;

namespace Norvelia
{
    partial class clsAdisyon
    {
        /// <summary>
        /// Sums KDVTOPLAMI over the detail rows of one document, whatever their SATIRTIPI. Rows are
        /// left out when IPTAL is not 0 or ADSSTOKIPTAL is set and nonzero. faturaKDVToplami runs
        /// the same sum over SATIRTIPI='STOK' rows only, so the two results differ by the
        /// KDVTOPLAMI of the other rows. Any exception, including a failed open or parse, returns
        /// 0, the same value an empty document gives.
        /// </summary>
        public float kdvToplamFatura(string musteriKodu, string evrakSeri, string evrakSira
            , string evrakTipi, string normalIade)
        {
            // A fresh connection for this one call; it is closed on both the return path and the
            // catch path.
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                // The table name is taken from the tabloDetay field at call time, so that field
                // must hold a table name before this runs; the filter values go in as parameters.
                sql = "SET DATEFORMAT ymd SELECT SUM(KDVTOPLAMI) AS TOPLAM FROM "+tabloDetay+" WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)" +
                    " AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                // A null argument is bound as an empty string rather than left without a value, so
                // it matches only rows whose column is ''.
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                // SUM over zero matching rows still returns one row holding NULL. Its DBNull value
                // prints as "", which is what the test below catches. The else branch covers a
                // reader that returns no row at all.
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        // ToString and float.Parse both follow the current culture, so the
                        // separator written is the one read back. A float keeps about seven
                        // significant digits, so a sum of 12345678.91 comes back as 12345679.
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                // The reader is closed before the connection on the success path; the catch closes
                // only the connection.
                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

        /// <summary>
        /// Sums EVRAKISKONTOTOPLAMI from the master table tabloMaster instead of from the detail
        /// rows. It is limited to rows whose TIPI is 'SATIS' and IPTAL is 0. There is no
        /// ADSSTOKIPTAL test at this level. If several master rows share the keys, SUM adds them
        /// all.
        /// </summary>
        public float faturaMusteriIndirimiToplami(string musteriKodu, string evrakSeri, string evrakSira
            , string evrakTipi, string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                // TIPI is fixed to 'SATIS' in the text, so rows of any other TIPI are never
                // included by this overload.
                sql = "SET DATEFORMAT ymd SELECT SUM(EVRAKISKONTOTOPLAMI) AS TOPLAM FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakSeri" +
                    " AND EVRAKSIRA=@evrakSira AND IPTAL=0  AND MUSTERIKODU=@musteriKodu" +
                    " AND EVRAKTIPI=@evrakTipi AND TIPI='SATIS' AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

         /// <summary>
         /// Same sum as the five-argument overload, but the table comes from tabloAdi and TIPI is
         /// bound from alisSatisTipi, so one method serves any table with these columns and any
         /// TIPI. tabloAdi is joined in unquoted. A null tabloAdi leaves "FROM  WHERE" in the text,
         /// and the SqlException that follows is caught as 0.
         /// </summary>
         public float faturaMusteriIndirimiToplami(string musteriKodu, string evrakSeri, string evrakSira
            , string evrakTipi,string tabloAdi,string alisSatisTipi, string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT SUM(EVRAKISKONTOTOPLAMI) AS TOPLAM FROM " + tabloAdi+ " WHERE EVRAKSERI=@evrakSeri" +
                    " AND EVRAKSIRA=@evrakSira AND IPTAL=0  AND MUSTERIKODU=@musteriKodu" +
                    " AND EVRAKTIPI=@evrakTipi AND TIPI=@alisSatisTipi AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                // Bound like the others, so a null alisSatisTipi matches only rows whose TIPI is
                // ''.
                komut.Parameters.AddWithValue("@alisSatisTipi", alisSatisTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }
        /// <summary>
        /// Adds ISKONTO1TUTAR through ISKONTO4TUTAR and ISKONTOMTUTAR row by row, then sums those
        /// row results over the document's STOK rows that pass the IPTAL and ADSSTOKIPTAL tests. In
        /// SQL, adding a NULL gives NULL, and SUM skips NULLs. So a row with 5, 0, 0, 0 and NULL
        /// adds nothing rather than 5.
        /// </summary>
        public float faturaSatirIndirimleriToplami(string musteriKodu, string evrakSeri, string evrakSira
            , string evrakTipi, string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT SUM(ISKONTO1TUTAR+ISKONTO2TUTAR+ISKONTO3TUTAR+ISKONTO4TUTAR+ISKONTOMTUTAR) AS TOPLAM FROM "+tabloDetay+" WHERE SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri" +
                    " AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)" +
                    " AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi"
                    + " AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

        /// <summary>
        /// SUM(FIYAT*MIKTAR) over the document's STOK rows that pass the IPTAL and ADSSTOKIPTAL
        /// tests. For example, rows of 10 × 3 and 4.5 × 2 give 30 + 9 = 39. The ISKONTO amounts
        /// summed by faturaSatirIndirimleriToplami are not subtracted here.
        /// </summary>
        public float araToplamFaturaIskontosuz(string musteriKodu, string evrakSeri, string evrakSira
            , string evrakTipi, string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT SUM(FIYAT*MIKTAR) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri" +
                    " AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)" +
                    " AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi"
                    + " AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

        /// <summary>
        /// Sums KDVTOPLAMI over STOK rows whose KDVORANI equals kdvOrani, for one customer, series
        /// and sequence. Unlike the other detail sums it has no EVRAKTIPI or NORMALIADE filter, so
        /// rows with any values there that share those keys are added together. With rows at rates
        /// 8 and 18, passing 18 sums only the latter.
        /// </summary>
        public float faturaKDVToplamiOranaGore(string musteriKodu, string evrakSeri, string evrakSira
            ,float kdvOrani)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT SUM(KDVTOPLAMI) AS TOPLAM FROM " +tabloDetay+ " WHERE SATIRTIPI='STOK' AND KDVORANI=@kdvOrani" +
                    " AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)" +
                    " AND MUSTERIKODU=@musteriKodu";

                komut = new SqlCommand(sql, baglanti);
                // AddWithValue gives a float argument a real-typed parameter, and KDVORANI is
                // compared with it by equality, so only rows whose stored rate equals that value
                // are counted.
                komut.Parameters.AddWithValue("@kdvOrani", kdvOrani);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

         /// <summary>
         /// This is the STOK-only counterpart of kdvToplamFatura; the filters are otherwise
         /// identical, so the gap between the two is the KDVTOPLAMI on rows of other SATIRTIPI.
         /// </summary>
         public float faturaKDVToplami(string musteriKodu, string evrakSeri, string evrakSira
            ,string evrakTipi,string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT SUM(KDVTOPLAMI) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri" +
                    " AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)" +
                    " AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi" +
                    " AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

         /// <summary>
         /// Returns the largest EVRAKSIRA for the series and EVRAKTIPI in the table named by
         /// tabloIsmi, plus one. A maximum of 41 gives 42. When no row matches, the result is 1.
         /// Unlike the sums in this class, failures here are not turned into a fallback value.
         /// </summary>
         public long evrakSiraNumaramiz(string evrakSeri,string tabloIsmi,string evrakTipi)
         {
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             long sira;

             try
             {
                 baglanti.Open();
                 // Grouping by a series that is already fixed yields at most one row; with no
                 // matching rows there is no group, and Read returns false.
                 sql = "SET DATEFORMAT ymd SELECT DISTINCT EVRAKSERI, MAX(EVRAKSIRA) AS EVRAKSIRA FROM "+tabloIsmi+" WHERE EVRAKSERI=@evrakSeri" +
                     " AND EVRAKTIPI=@evrakTipi  GROUP BY EVRAKSERI";

                 komut = new SqlCommand(sql, baglanti);
                 komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                 komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                 oku = komut.ExecuteReader();

                 sira = 0;
                 if (oku.Read() == true)
                 {
                     // Rows that exist but whose EVRAKSIRA values are all NULL give a NULL
                     // maximum, which also starts numbering at 1.
                     if (oku["EVRAKSIRA"].ToString() == "")
                     {
                         sira = 1;
                     }
                     else
                     {
                         sira = long.Parse(oku["EVRAKSIRA"].ToString()) + 1;
                     }
                 }
                 else
                 {
                     sira = 1;
                 }

                 oku.Close();
                 baglanti.Close();
                 return sira;
             }
             catch
             {
                 baglanti.Close();
                 // Any failure, including a value long.Parse cannot read, is passed on to the
                 // caller, so no number is handed out.
                 throw;
             }
         }

        /// <summary>
        /// Sums ALACAK in tabloCariHareketler for the given HAREKETTURU, customer, series and
        /// sequence. In this table the sequence is matched on the EVRAKSIRANO column, not EVRAKSIRA
        /// as in the document tables. No matching rows gives 0.
        /// </summary>
        public float adisyonNeKadarOdenmis(string musterikodu, string evrakseri, string evraksira
            ,string hareketTuru)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT SUM(ALACAK) AS TOPLAM FROM " + tabloCariHareketler + " WHERE HAREKETTURU=@hareketTuru"+
                    " AND MUSTERIKODU=@musterikodu AND EVRAKSERI=@evrakseri AND EVRAKSIRANO=@evraksira" ;

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@hareketTuru", hareketTuru ?? "");
                komut.Parameters.AddWithValue("@musterikodu", musterikodu ?? "");
                komut.Parameters.AddWithValue("@evrakseri", evrakseri ?? "");
                komut.Parameters.AddWithValue("@evraksira", evraksira ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch (SqlException exSql)
            {
                // Only SqlException is caught here: its message is shown and -1 is returned, so a
                // caller can tell a database error from a sum of 0. Other exceptions, such as a
                // float.Parse failure, reach the caller.
                MessageBox.Show (exSql.Message);
                baglanti.Close();
                return (-1.0f);
            }
        }

       

        /// <summary>
        /// Sums GENELTOPLAM over the rows of detayTabloAdi for one document, using the same IPTAL
        /// and ADSSTOKIPTAL tests as the other detail sums. The five-argument overload runs the
        /// same query on tabloDetay.
        /// </summary>
        public float genelToplamFatura(string musteriKodu, string evrakSeri, string evrakSira
            , string evrakTipi, string detayTabloAdi, string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT SUM(GENELTOPLAM) AS TOPLAM FROM " + detayTabloAdi + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)" +
                    " AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

         /// <summary>
         /// Sums GENELTOPLAM over rows of every SATIRTIPI in tabloDetay. faturaToplamiMasterDan
         /// instead reads the stored GENELTOPLAM from tabloMaster.
         /// </summary>
         public float genelToplamFatura(string musteriKodu, string evrakSeri, string evrakSira
            , string evrakTipi,string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT SUM(GENELTOPLAM) AS TOPLAM FROM " + tabloDetay + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0)" +
                    " AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

        /// <summary>
        /// Reads GENELTOPLAM straight from the master row rather than summing. A missing document
        /// gives no row and so 0. If several master rows match, only the first one returned is
        /// used, and there is no ORDER BY to fix which.
        /// </summary>
        public float faturaToplamiMasterDan(string musteriKodu, string evrakSeri, string evrakSira
             , string evrakTipi,string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT GENELTOPLAM AS TOPLAM FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0"+
                    " AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

         /// <summary>
         /// Same sum as faturaMusteriIndirimiToplami, but
         /// with no TIPI filter, so rows of any TIPI are summed.
         /// </summary>
         public float MusteriIndirimiFatura(string musteriKodu, string evrakSeri, string evrakSira
            , string evrakTipi,string normalIade)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand komut;
            SqlDataReader oku;
            float toplam;

            try
            {
                 baglanti.Open();
                // Because there is no TIPI test, master rows of any TIPI under the same keys are
                // added in. The result can therefore exceed faturaMusteriIndirimiToplami for the
                // same arguments.
                sql = "SET DATEFORMAT ymd SELECT SUM(EVRAKISKONTOTOPLAMI) AS TOPLAM FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakSeri" + 
                    " AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND MUSTERIKODU=@musteriKodu " +
                    "AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                return toplam;
            }
            catch
            {
                baglanti.Close();
                return (0.0f);
            }
        }

         /// <summary>
         /// Returns ISKONTO1 of the matching master row, rounded to
         /// frmGiris.virguldenSonraKacHaneFiyat decimals. A single column is read, not a sum, so
         /// the first row returned is used when several match. Any failure returns 0. That includes
         /// a digits setting outside 0–28, which Math.Round rejects.
         /// </summary>
         public decimal genelIskontoOrani(string musteriKodu, string evrakSeri, string evrakSira
             , string evrakTipi, string normalIade)
         {
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             decimal  toplam;

            try
            {
                 baglanti.Open();
                sql = "SET DATEFORMAT ymd SELECT ISKONTO1 AS TOPLAM FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND MUSTERIKODU=@musteriKodu " +
                    "AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                komut = new SqlCommand(sql, baglanti);
                komut.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                komut.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                komut.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                komut.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                komut.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                oku = komut.ExecuteReader();

                 toplam = 0;
                if (oku.Read() == true)
                {
                    if (oku["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        // Convert.ToDecimal of the string follows the current culture, as the
                        // ToString before it does, so the separator round-trips.
                        toplam = Convert.ToDecimal (oku["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }

                oku.Close();
                baglanti.Close();
                // Math.Round on a decimal rounds half to even. With 2 digits, 12.345 becomes 12.34
                // and 12.3456 becomes 12.35. The outer Convert.ToDecimal leaves the
                // already-decimal value as it is.
                return Convert.ToDecimal(Math.Round(toplam, frmGiris.virguldenSonraKacHaneFiyat));
            }
            catch
            {
                baglanti.Close();
                return 0;
            }
        }
         /// <summary>
         /// Looks up LOKASYONKODU in the fixed table MASALAR by KODU. An unknown code or a NULL
         /// value gives "", while any exception gives "0", so a caller sees different results for
         /// no data and for a failure.
         /// </summary>
         public string masaLokasyonuBul(string masaKodu)
         {
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             string  toplam;

             try
             {
                 baglanti.Open();
                 sql = "SELECT LOKASYONKODU FROM MASALAR WHERE KODU=@masaKodu";

                 komut = new SqlCommand(sql, baglanti);
                 komut.Parameters.AddWithValue("@masaKodu", masaKodu ?? "");
                 oku = komut.ExecuteReader();

                 toplam = "";
                 if (oku.Read() == true)
                 {
                     toplam = oku["LOKASYONKODU"].ToString();
                 }
                
                 oku.Close();
                 baglanti.Close();
                 return toplam;
             }
             catch
             {
                 baglanti.Close();
                 return "0";
             }
         }

         /// <summary>
         /// Reads PKDV from STOK for the code. A missing row or NULL value returns the preset 0,
         /// since there is no else branch. stokSATISKDVNe reads the SATISKDV column instead.
         /// </summary>
         public float stokPKDVNe(string stokKodu)
         {
             //stok şu anda kullanılan kdv
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             float  toplam;

             try
             {
                 baglanti.Open();
                 sql = "SET DATEFORMAT ymd SELECT PKDV FROM STOK WHERE STOKKODU=@stokKodu" ;

                 komut = new SqlCommand(sql, baglanti);
                 komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                 oku = komut.ExecuteReader();

                 toplam = 0;
                 if (oku.Read() == true)
                 {
                     if (oku["PKDV"].ToString() == "")
                     {
                         toplam = 0;
                     }
                     else
                     {
                         toplam = float.Parse(oku["PKDV"].ToString());
                     }
                 }

                 oku.Close();
                 baglanti.Close();
                 return toplam;
             }
             catch
             {
                 baglanti.Close();
                 return 0.0f;
             }
         }
         /// <summary>
         /// Runs the given statement text with ExecuteNonQuery and no parameters, so any values
         /// must already be inside sql. When mesajCiksinmi is 1, a message box is shown after
         /// success; any other value runs silently. A SqlException is passed to
         /// clsDiger.sqlExceptionGoster together with the statement, the module name "FATURA" and
         /// the class name. It is not rethrown, so the caller continues after it returns.
         /// </summary>
         public void SQLCalistir(string sql,int mesajCiksinmi)
         {
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string modul = "FATURA";

             try
             {
                 baglanti.Open();
                 SqlCommand cmdKitapEkle = new SqlCommand(sql, baglanti);
                 cmdKitapEkle.ExecuteNonQuery();
                 baglanti.Close();
                 if (mesajCiksinmi == 1)
                     MessageBox.Show("İşlem Yapıldı", "ONAY",
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1);
             }
             catch (SqlException exSql)
             {
                 baglanti.Close();
                 clsDiger.sqlExceptionGoster(exSql, sql, modul, "clsAdisyon");
             }
         }

         /// <summary>
         /// Counts STOKHAR rows for the code. A failure returns 1, so a caller that tests for zero
         /// treats a failed count as nonzero.
         /// </summary>
         public int stokHareketGormusmu(string stokKodu)
         {
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             int sayi;

             try
             {
                 baglanti.Open();
                 sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM STOKHAR WHERE STOKKODU=@stokKodu";

                 komut = new SqlCommand(sql, baglanti);
                 komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                 oku = komut.ExecuteReader();

                 sayi = 0;
                 if (oku.Read() == true)
                     {
                         // COUNT(*) always yields exactly one non-NULL row, so int.Parse needs no
                         // empty-string check first.
                         sayi = int.Parse(oku["SAYI"].ToString());
                     }
                 oku.Close();
                 baglanti.Close();
                 return sayi;
             }
             catch
             {
                 baglanti.Close();
                 return 1;
             }
         }

         /// <summary>
         /// Reads SATISKDV for the code under the alias PKDV, so the reading code matches
         /// stokPKDVNe. A missing row, NULL or failure gives 0.
         /// </summary>
         public float stokSATISKDVNe(string stokKodu)
         {
             //stok şu anda kullanılan kdv
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             float toplam;

             try
             {
                 baglanti.Open();
                 sql = "SET DATEFORMAT ymd SELECT SATISKDV AS PKDV FROM STOK WHERE STOKKODU=@stokKodu";

                 komut = new SqlCommand(sql, baglanti);
                 komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                 oku = komut.ExecuteReader();

                 toplam = 0;
                 if (oku.Read() == true)
                 {
                     if (oku["PKDV"].ToString() == "")
                     {
                         toplam = 0;
                     }
                     else
                     {
                         toplam = float.Parse(oku["PKDV"].ToString());
                     }
                 }

                 oku.Close();
                 baglanti.Close();
                 return toplam;
             }
             catch
             {
                 baglanti.Close();
                 return 0.0f;
             }
         }

         /// <summary>
         /// Rewrites a number string that uses a comma as decimal separator so it keeps at most
         /// uzunluk fractional digits; extra digits are cut, not rounded. sayi must not be null,
         /// since IndexOf runs outside the try. With no comma, ",00" is appended, so "15" becomes
         /// "15,00".
         /// </summary>
         public string sayiCevir(string sayi,int uzunluk)
         {
             string sayi1 = "0";
             string sayi2 = "0";
             string sonuc = "0";
             int i = sayi.IndexOf(",");
             int sayi2UzunlugunuTespitEt = 0;

             if (i != -1)
             {
                 try
                 {
                     // Four zeros are appended so a short fraction gets padded. "3,1" with uzunluk
                     // 6 becomes "3,10000", because only five digits follow the comma after
                     // padding.
                     sayi = sayi + "0000";
                     // The integer part goes through float.Parse, so leading zeros drop ("007,5"
                     // with uzunluk 2 gives "7,50"). An empty part, as in ",5", throws and yields
                     // "0,00".
                     sayi1 = (float.Parse(sayi.Substring(0, i))).ToString();
                     // The fraction length is counted from sayi1, not from i. For "12,5", padded
                     // to "12,50000", it is 8 - 2 - 1 = 5. With uzunluk 2 the fraction is cut to
                     // "50", giving "12,50".
                     sayi2UzunlugunuTespitEt = sayi.Length - sayi1.Length - 1;
                     if (sayi2UzunlugunuTespitEt > uzunluk)
                     {
                         sayi2 = sayi.Substring(i + 1, uzunluk);
                     }
                     else
                     {
                         sayi2 = sayi.Substring(i + 1, sayi2UzunlugunuTespitEt);
                     }
                     
                     sonuc = sayi1 + "," + sayi2;
                 }
                 catch
                 {
                     // Any parse or substring failure inside the block gives "0,00" instead of an
                     // exception.
                     sonuc = "0,00";
                 }
                 return sonuc;
             }
             else
             {
                 if (i == -1) 
                 {
                     return sayi + ",00";
                 }
                 else
                 {
                     return sayi;
                 }
             }
         }

         /// <summary>
         /// Returns FIYATI of the RECETEUSTBILGILERI row whose KODU is menuKodu. An unknown code,
         /// NULL value or failure gives 0.
         /// </summary>
         public float menuFiyati(string menuKodu)
         {
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             float toplam;

             try
             {
                 baglanti.Open();
                 sql = "SET DATEFORMAT ymd SELECT FIYATI AS TOPLAM FROM RECETEUSTBILGILERI WHERE KODU=@menuKodu";

                 komut = new SqlCommand(sql, baglanti);
                 komut.Parameters.AddWithValue("@menuKodu", menuKodu ?? "");
                 oku = komut.ExecuteReader();

                 toplam = 0;
                 if (oku.Read() == true)
                 {
                     if (oku["TOPLAM"].ToString() == "")
                     {
                         toplam = 0;
                     }
                     else
                     {
                         toplam = float.Parse(oku["TOPLAM"].ToString());
                     }
                 }
                 else
                 {
                     toplam = 0;
                 }

                 oku.Close();
                 baglanti.Close();
                 return toplam;
             }
             catch
             {
                 baglanti.Close();
                 return (0.0f);
             }
         }
         /// <summary>
         /// Sums FIYATI over every RECETELER row whose MENUKODU is menuKodu; rows priced 4, 2.5 and
         /// 1.5 give 8. No rows makes SUM return NULL, which comes back as 0.
         /// </summary>
         public float receteToplamFiyati(string menuKodu)
         {
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             float toplam;

             try
             {
                 baglanti.Open();
                 sql = "SET DATEFORMAT ymd SELECT SUM(FIYATI) AS TOPLAM FROM RECETELER WHERE MENUKODU=@menuKodu";

                 komut = new SqlCommand(sql, baglanti);
                 komut.Parameters.AddWithValue("@menuKodu", menuKodu ?? "");
                 oku = komut.ExecuteReader();

                 toplam = 0;
                 if (oku.Read() == true)
                 {
                     if (oku["TOPLAM"].ToString() == "")
                     {
                         toplam = 0;
                     }
                     else
                     {
                         toplam = float.Parse(oku["TOPLAM"].ToString());
                     }
                 }
                 else
                 {
                     toplam = 0;
                 }

                 oku.Close();
                 baglanti.Close();
                 return toplam;
             }
             catch
             {
                 baglanti.Close();
                 return (0.0f);
             }
         }

         /// <summary>
         /// Returns STOKADI for the code. The result is "" when no row matches, when the value is
         /// NULL, or when the query fails, so an empty result does not tell the caller which case
         /// occurred.
         /// </summary>
         public string stokAdiNe(string stokKodu)
         {
             SqlConnection baglanti = new SqlConnection(frmGiris.connString);
             string sql;
             SqlCommand komut;
             SqlDataReader oku;
             string stokAdi;

             try
             {
                 baglanti.Open();
                 sql = "SET DATEFORMAT ymd SELECT STOKADI FROM STOK WHERE STOKKODU=@stokKodu";

                 komut = new SqlCommand(sql, baglanti);
                 komut.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                 oku = komut.ExecuteReader();

                 stokAdi = "";
                 if (oku.Read() == true)
                 {
                     stokAdi = oku["STOKADI"].ToString();
                 }

                 oku.Close();
                 baglanti.Close();
                 return stokAdi;
             }
             catch
             {
                 baglanti.Close();
                 return "";
             }
         }
    }
}
