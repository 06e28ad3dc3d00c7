/*
 * Reads invoice, payment, stock and recipe figures from SQL Server and returns them as single
 * numbers or strings, with one helper that runs arbitrary SQL and one that formats comma-decimal
 * text. Every query method follows the same path: it opens a fresh connection from
 * frmGiris.connString, binds its filter values as parameters with null turned into an empty
 * string, and reads at most the first row. A NULL or missing result becomes zero or an empty
 * string. The connection is closed on both the success and the failure path. Most methods swallow
 * errors and return a fallback value, so a return of 0 can mean either "nothing found" or "query
 * failed".
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class Adisyon
    {
        /// <summary>
        /// Returns the total VAT of one document by summing KDVTOPLAMI over its detail rows in
        /// tabloDetay. It counts every row type, unlike faturaKDVToplami, which counts only STOK
        /// rows. Rows marked IPTAL, and rows whose ADSSTOKIPTAL is set to anything other than NULL
        /// or 0, are left out. The document is matched on series, sequence, customer, type and
        /// NORMALIADE together, so a wrong value in any of them gives 0 rather than an error.
        /// </summary>
        public float kdvToplamFatura(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            // Each call opens its own connection, so these totals never share a transaction with
            // each other or with the caller.
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                // The table name is pasted into the text because SQL parameters cannot stand for
                // identifiers. Only the filter values below go through parameters.
                sql = "SET DATEFORMAT ymd SELECT SUM(KDVTOPLAMI) AS TOPLAM FROM " + tabloDetay + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                // Null arguments are sent as empty strings, so a null filter matches rows holding
                // '' rather than rows holding NULL.
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                // SUM without GROUP BY always returns exactly one row, even when no detail rows
                // match. In that case its value is NULL, so the empty-text check below is the
                // branch that actually yields 0.
                if (dr.Read() == true)
                {
                    // DBNull.ToString() gives "", which is how a NULL aggregate is detected here.
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        // The database value goes through text and back to float. This uses the
                        // current culture both ways and keeps only float precision, which is about
                        // seven significant digits.
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                // Any failure, such as a connection, SQL or parse error, is reported to the caller
                // as a total of 0.
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Sums the document-level discount EVRAKISKONTOTOPLAMI from the master table for one sales
        /// document. TIPI is fixed to 'SATIS' here; the overload below takes both the table and the
        /// TIPI value from the caller.
        /// </summary>
        public float faturaMusteriIndirimiToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                // Because the query sums master rows, a document with several matching
                // non-cancelled master rows returns their combined discount.
                sql = "SET DATEFORMAT ymd SELECT SUM(EVRAKISKONTOTOPLAMI) AS TOPLAM FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0  AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND TIPI='SATIS' AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Same as the five-argument overload, but the caller picks the table through tabloAdi and
        /// the TIPI value through alisSatisTipi. This allows purchase-side or other tables with the
        /// same columns to be read.
        /// </summary>
        public float faturaMusteriIndirimiToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string tabloAdi, string alisSatisTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                // tabloAdi is joined into the SQL text as given, so it must name an existing table
                // that has EVRAKISKONTOTOPLAMI, TIPI and the filter columns. Otherwise the query
                // fails and the method returns 0.
                sql = "SET DATEFORMAT ymd SELECT SUM(EVRAKISKONTOTOPLAMI) AS TOPLAM FROM " + tabloAdi + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0  AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND TIPI=@alisSatisTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@alisSatisTipi", alisSatisTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the sum of the line discounts on STOK rows of one document: the four
        /// ISKONTOnTUTAR amounts plus ISKONTOMTUTAR, added per row and then summed. For example,
        /// two rows with discounts 1+0+0+0+0.5 and 2+0+0+0+0 give 3.5.
        /// </summary>
        public float faturaSatirIndirimleriToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                // If any one of the five discount columns is NULL on a row, that row's addition is
                // NULL and SUM skips the whole row, not just the NULL column.
                sql = "SET DATEFORMAT ymd SELECT SUM(ISKONTO1TUTAR+ISKONTO2TUTAR+ISKONTO3TUTAR+ISKONTO4TUTAR+ISKONTOMTUTAR) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade"; ;

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the gross amount of one document's STOK rows before any discount, as the sum of
        /// FIYAT*MIKTAR. Two rows of 10×3 and 5×2 give 40. Cancelled rows and rows with
        /// ADSSTOKIPTAL set are excluded, just as in the VAT and discount totals, so these figures
        /// can be combined.
        /// </summary>
        public float araToplamFaturaIskontosuz(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                // The multiplication is done per row in SQL, so the rounding is decided by the
                // column types on the server before the value reaches the float parse.
                sql = "SET DATEFORMAT ymd SELECT SUM(FIYAT*MIKTAR) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the VAT of one document's STOK rows at a single rate, by filtering on KDVORANI.
        /// It matches only series, sequence and customer. It does not filter on document type or
        /// NORMALIADE, so rows of every type and return flag that share those three values are
        /// added together.
        /// </summary>
        public float faturaKDVToplamiOranaGore(string musteriKodu, string evrakSeri, string evrakSira, float kdvOrani)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                sql = "SET DATEFORMAT ymd SELECT SUM(KDVTOPLAMI) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND KDVORANI=@kdvOrani AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu";

                cmd = new SqlCommand(sql, cnn);
                // kdvOrani is sent as a float, so it must equal the stored KDVORANI exactly for a
                // row to be counted.
                cmd.Parameters.AddWithValue("@kdvOrani", kdvOrani);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the VAT of one document limited to STOK rows, using the same filters as the
        /// other detail totals. kdvToplamFatura differs only in counting every row type.
        /// </summary>
        public float faturaKDVToplami(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                sql = "SET DATEFORMAT ymd SELECT SUM(KDVTOPLAMI) AS TOPLAM FROM " + tabloDetay + " WHERE SATIRTIPI='STOK' AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the next free sequence number for a document series and type in the given table:
        /// the highest existing EVRAKSIRA plus one, or 1 when the series has no documents yet. For
        /// example, if the largest stored value is 41, the result is 42.
        /// </summary>
        public long evrakSiraNumaramiz(string evrakSeri, string tabloIsmi, string evrakTipi)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            long evrakSira;

            try
            {
                cnn.Open();
                // The WHERE clause fixes a single series, so the GROUP BY yields at most one row.
                // No matching rows means no row at all, which the else branch turns into 1.
                sql = "SET DATEFORMAT ymd SELECT DISTINCT EVRAKSERI, MAX(EVRAKSIRA) AS EVRAKSIRA FROM " + tabloIsmi + " WHERE EVRAKSERI=@evrakSeri AND EVRAKTIPI=@evrakTipi  GROUP BY EVRAKSERI";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                dr = cmd.ExecuteReader();


                evrakSira = 0;

                if (dr.Read() == true)
                {
                    if (dr["EVRAKSIRA"].ToString() == "")
                    {
                        evrakSira = 1;
                    }
                    else
                    {
                        // The stored maximum is parsed as text into a long. A value that is not a
                        // whole number raises a FormatException, which is rethrown below.
                        evrakSira = long.Parse(dr["EVRAKSIRA"].ToString()) + 1;
                    }
                }
                else
                {
                    evrakSira = 1;
                }

                dr.Close();
                cnn.Close();

                return evrakSira;
            }
            catch
            {
                // This is the only method in the file that lets failures reach the caller, after
                // closing the connection. A failed lookup therefore never hands out a sequence
                // number.
                cnn.Close();
                throw;
            }
        }

        /// <summary>
        /// Returns how much has been paid against one ticket by summing ALACAK in
        /// tabloCariHareketler for the given movement type, customer, series and sequence. That
        /// table's sequence column is EVRAKSIRANO, not EVRAKSIRA as in the invoice tables.
        /// </summary>
        public float adisyonNeKadarOdenmis(string musterikodu, string evrakseri, string evraksira,string hareketTuru)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            float sayi;

            try
            {
                cnn.Open();

                //Tahsilat hareketlerindeki ödenen toplami hesapla
                sql = "SET DATEFORMAT ymd SELECT SUM(ALACAK) AS TOPLAM FROM " + tabloCariHareketler + " WHERE HAREKETTURU=@hareketTuru AND MUSTERIKODU=@musterikodu AND EVRAKSERI=@evrakseri AND EVRAKSIRANO=@evraksira";
                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@hareketTuru", hareketTuru ?? "");
                cmd.Parameters.AddWithValue("@musterikodu", musterikodu ?? "");
                cmd.Parameters.AddWithValue("@evrakseri", evrakseri ?? "");
                cmd.Parameters.AddWithValue("@evraksira", evraksira ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }

                }
                else
                {
                    // With SUM the reader always gets one row, so an unpaid ticket reaches 0
                    // through the empty-text branch above.
                    sayi = 0;
                }


                dr.Close();
                cnn.Close();

                return sayi;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                cnn.Close();
                return -1;
            }
        }

        /// <summary>
        /// Returns the grand total of one document by summing GENELTOPLAM over its non-cancelled
        /// detail rows in the table named by detayTabloAdi. The five-argument overload does the
        /// same against tabloDetay.
        /// </summary>
        public float genelToplamFatura(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string detayTabloAdi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                // The row filters match those of the VAT and subtotal methods, so the same rows
                // feed every detail-based total.
                sql = "SET DATEFORMAT ymd SELECT SUM(GENELTOPLAM) AS TOPLAM FROM " + detayTabloAdi + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Same as the overload above, but fixed to the tabloDetay table.
        /// </summary>
        public float genelToplamFatura(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                sql = "SET DATEFORMAT ymd SELECT SUM(GENELTOPLAM) AS TOPLAM FROM " + tabloDetay + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the grand total stored on the document's master row, rather than one rebuilt
        /// from its detail rows. Comparing it with genelToplamFatura shows whether the two agree.
        /// </summary>
        public float faturaToplamiMasterDan(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                // This is a plain select with no SUM. If several master rows match, only the first
                // row the server returns is read, and without ORDER BY that order is not fixed. If
                // none match, the reader has no row and the else branch returns 0.
                sql = "SET DATEFORMAT ymd SELECT GENELTOPLAM AS TOPLAM FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Sums EVRAKISKONTOTOPLAMI from the master table like faturaMusteriIndirimiToplami, but
        /// without the TIPI='SATIS' filter. Master rows of any TIPI that share the document keys
        /// are therefore included.
        /// </summary>
        public float MusteriIndirimiFatura(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                sql = "SET DATEFORMAT ymd SELECT SUM(EVRAKISKONTOTOPLAMI) AS TOPLAM FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the ISKONTO1 value stored on the document's master row as a decimal, rounded to
        /// frmGiris.virguldenSonraKacHaneFiyat decimal places. This is the only method here that
        /// uses decimal, so the database value keeps its precision until the rounding step.
        /// </summary>
        public decimal genelIskontoOrani(string musteriKodu, string evrakSeri, string evrakSira, string evrakTipi, string normalIade)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            decimal sayi;

            try
            {
                cnn.Open();

                sql = "SET DATEFORMAT ymd SELECT ISKONTO1 AS TOPLAM FROM " + tabloMaster + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND IPTAL=0 AND MUSTERIKODU=@musteriKodu AND EVRAKTIPI=@evrakTipi AND NORMALIADE=@normalIade";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@evrakSeri", evrakSeri ?? "");
                cmd.Parameters.AddWithValue("@evrakSira", evrakSira ?? "");
                cmd.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                cmd.Parameters.AddWithValue("@evrakTipi", evrakTipi ?? "");
                cmd.Parameters.AddWithValue("@normalIade", normalIade ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        // ISKONTO1 is read from the first matching master row only. No aggregate
                        // is applied.
                        sayi = decimal.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                // Math.Round on a decimal rounds a midpoint to the even digit, so 12.345 with 2
                // places gives 12.34. A place count outside 0 to 28 throws, and the catch below
                // then returns 0.
                return Math.Round(sayi, frmGiris.virguldenSonraKacHaneFiyat);
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }


        /// <summary>
        /// Looks up the location code of a table in MASALAR by its code.
        /// </summary>
        public string masaLokasyonuBul(string masaKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            string masaLokasyonu;

            try
            {
                cnn.Open();

                sql = "SELECT LOKASYONKODU FROM MASALAR WHERE KODU=@masaKodu";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@masaKodu", masaKodu ?? "");
                dr = cmd.ExecuteReader();

                masaLokasyonu = "";

                // An unknown table code returns "", while any error returns "0". Callers can use
                // this to tell a missing table apart from a failed lookup.
                if (dr.Read() == true)
                {
                    masaLokasyonu = dr["LOKASYONKODU"].ToString();
                }

                dr.Close();
                cnn.Close();

                return masaLokasyonu;

            }
            catch
            {
                cnn.Close();
                return "0";
            }
        }

        /// <summary>
        /// Returns the PKDV rate of a stock item from the STOK table, or 0 when the item is
        /// unknown, the value is NULL or the lookup fails.
        /// </summary>
        public float stokPKDVNe(string stokKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                sql = "SET DATEFORMAT ymd SELECT PKDV FROM STOK WHERE STOKKODU=@stokKodu";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                // There is no else branch here because sayi was already set to 0 above, so a
                // missing item needs no extra assignment.
                if (dr.Read() == true)
                {
                    if (dr["PKDV"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["PKDV"].ToString());
                    }
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }
        }

        /// <summary>
        /// Runs the given SQL text as a non-query on a fresh connection. The text is executed
        /// exactly as passed, with no parameters. If mesajCiksinmi is 1, a confirmation box is
        /// shown after success; any other value shows nothing.
        /// </summary>
        public void SQLCalistir(string sql, int mesajCiksinmi)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string ekran;

            // ekran is a fixed label passed along with the SQL text when a SqlException is
            // reported.
            ekran = "FATURA";


            try
            {
                cnn.Open();

                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.ExecuteNonQuery();
                // The connection is closed before the confirmation box opens, so it is not held
                // while the box waits for the user.
                cnn.Close();


                if (mesajCiksinmi == 1)
                {
                    MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

            }
            catch (SqlException ex)
            {
                cnn.Close();
                DigerIslemler.sqlExceptionGoster(ex, sql,ekran,"clsAdisyon");

            }
        }

        /// <summary>
        /// Returns how many STOKHAR rows refer to a stock code, so any value above 0 means the item
        /// has movements.
        /// </summary>
        public int stokHareketGormusmu(string stokKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            int sayi;

            try
            {
                cnn.Open();

                // COUNT(*) always returns one non-NULL row, so this method does not need the
                // empty-text check used by the SUM methods.
                sql = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI FROM STOKHAR WHERE STOKKODU=@stokKodu";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    sayi = Int32.Parse(dr["SAYI"].ToString());
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                // On any failure the method returns 1, so a failed check reads as "the item has
                // movements" rather than "no movements".
                return 1;
            }
        }

        /// <summary>
        /// Returns the SATISKDV rate of a stock item, with 0 for an unknown item, a NULL value or
        /// an error.
        /// </summary>
        public float stokSATISKDVNe(string stokKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            float sayi;

            try
            {
                cnn.Open();

                // SATISKDV is aliased as PKDV so the reading code below can stay the same as in
                // stokPKDVNe.
                sql = "SET DATEFORMAT ymd SELECT SATISKDV AS PKDV FROM STOK WHERE STOKKODU=@stokKodu";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["PKDV"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["PKDV"].ToString());
                    }
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }
        }


        /// <summary>
        /// Formats a number held as text with a comma decimal separator, keeping at most uzunluk
        /// digits after the comma. "12,5" with uzunluk 2 becomes "12,50" and "7" becomes "7,00".
        /// Only a comma counts as a separator: text without one has ",00" appended as it is, with
        /// no parsing.
        /// </summary>
        public string sayiCevir(string sayi, int uzunluk)
        {
            int virgulYeri;
            string virgulOncesi;
            string virgulSonrasi;
            string donenDeger;
            string donenDeger2;
            int virgulkatsayisi;
            virgulYeri = sayi.IndexOf(",");
            virgulOncesi = "0";
            virgulSonrasi = "0";
            donenDeger = "0";
            virgulkatsayisi = 0;

            if (virgulYeri != -1)
            {
                try
                {

                    // Four zeros are padded on the end so that Substring below has enough
                    // characters to fill the fraction. For "12,5" the text becomes "12,50000".
                    sayi = sayi + "0000";

                    // The integer part is parsed and printed again, which drops leading zeros and
                    // a sign form the culture does not keep. That reprinted length then drives the
                    // digit count below.
                    virgulOncesi = (float.Parse(sayi.Substring(0, virgulYeri))).ToString();


                    // This counts the characters after the comma in the padded text. For
                    // "12,50000", 8 - 2 - 1 = 5. The count rests on the reprinted integer part, so
                    // it only matches the true fraction length when parsing did not change that
                    // part's length.
                    virgulkatsayisi = sayi.Length - virgulOncesi.Length - 1;
                    // The fraction is capped at uzunluk digits. With uzunluk 2, 5 > 2, so
                    // Substring(3, 2) takes "50". With uzunluk 6, all five padded digits "50000"
                    // are kept.
                    if (virgulkatsayisi <= uzunluk)
                    {
                        virgulSonrasi = sayi.Substring(virgulYeri + 1, virgulkatsayisi);
                    }
                    else
                    {
                        virgulSonrasi = sayi.Substring(virgulYeri + 1, uzunluk);
                    }



                    donenDeger = virgulOncesi + "," + virgulSonrasi;

                }
                catch
                {
                    // Any parse or Substring failure in the comma branch gives "0,00".
                    donenDeger = "0,00";
                }

                return donenDeger;
            }
            else
            {
                if (virgulYeri==-1) 
                {
                    donenDeger2 = sayi + ",00";
                }
                else
                {
                    donenDeger2 = sayi;
                }

                return donenDeger2;
            }
        }


        /// <summary>
        /// Returns the menu price stored as FIYATI on the RECETEUSTBILGILERI header row whose KODU
        /// matches. The value comes from the first matching row, or 0 when none match or the lookup
        /// fails.
        /// </summary>
        public float menuFiyati(string menuKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                sql = "SET DATEFORMAT ymd SELECT FIYATI AS TOPLAM FROM RECETEUSTBILGILERI WHERE KODU=@menuKodu";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@menuKodu", menuKodu ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }

        }

        /// <summary>
        /// Returns the sum of FIYATI over all RECETELER rows of a menu, which is the price built up
        /// from its recipe lines. It can be compared with menuFiyati, which reads the price set on
        /// the menu header.
        /// </summary>
        public float receteToplamFiyati(string menuKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);

            string sql;
            SqlCommand cmd;
            SqlDataReader dr;

            float sayi;

            try
            {
                cnn.Open();

                sql = "SET DATEFORMAT ymd SELECT SUM(FIYATI) AS TOPLAM FROM RECETELER WHERE MENUKODU=@menuKodu";

                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@menuKodu", menuKodu ?? "");
                dr = cmd.ExecuteReader();

                sayi = 0;

                // With SUM there is always one row, so a menu with no recipe lines returns 0
                // through the NULL check.
                if (dr.Read() == true)
                {
                    if (dr["TOPLAM"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        sayi = float.Parse(dr["TOPLAM"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }

                dr.Close();
                cnn.Close();

                return sayi;
            }
            catch
            {
                cnn.Close();
                return 0;
            }
        }

        /// <summary>
        /// Returns the STOKADI of a stock code from STOK. An unknown code and a failed lookup both
        /// give "", so the two cases cannot be told apart.
        /// </summary>
        public string stokAdiNe(string stokKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql;
            SqlCommand cmd;
            SqlDataReader dr;
            string stokAdi;

            try
            {
                cnn.Open();
                sql = "SET DATEFORMAT ymd SELECT STOKADI FROM STOK WHERE STOKKODU=@stokKodu";
                cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                dr = cmd.ExecuteReader();

                stokAdi = "";
                if (dr.Read() == true)
                {
                    stokAdi = dr["STOKADI"].ToString();
                }
                dr.Close();
                cnn.Close();

                return stokAdi;
            }
            catch
            {
                cnn.Close();
                return "";
            }

        }




    }
}
