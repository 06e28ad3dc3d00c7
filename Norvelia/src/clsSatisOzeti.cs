/*
 * Builds figures for a period summary: one method turns decimal text into a fixed number of
 * fraction digits, and the rest each return a single total read from a SQL Server database. The
 * totals come from the CARIHAREKETLER, IRSALIYEMASTER and SIPARISMASTER tables, and the expense
 * totals also join MUSTERI. The methods share no instance state. Each one reads only the static
 * frmGiris.connString or frmGiris.ondalikAyirici at call time, so they can be called in any order.
 * Most totals take a date range and a text fragment from the caller that is appended to the WHERE
 * clause to narrow the rows further.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Security.Cryptography;

namespace Norvelia
{
    /// <summary>
    /// Each total opens its own connection from frmGiris.connString and runs one aggregate query.
    /// It returns 0 when there is no row or when the sum is NULL; any exception is passed on to the
    /// caller after the connection is closed.
    /// </summary>
    class clsSatisOzeti
    {
        /// <summary>
        /// Returns sayi as text with at most uzunluk digits after the frmGiris.ondalikAyirici
        /// separator. Extra digits are cut off, never rounded.
        /// </summary>
        public string sayiCevir(string sayi, int uzunluk)
        {
            string DonusenSayi = "0";
            string Noktadan_Once = "0";
            string Noktadan_Sonra = "0";


            // Only the first separator is found. A null sayi throws here, outside the try, so that
            // exception reaches the caller instead of becoming the zero result.
            int NoktaIsareti = sayi.IndexOf(frmGiris.ondalikAyirici);
            int SayiUzunlugu = 0;
            if (NoktaIsareti != -1)
            {
                try
                {
                    // Four zeros are padded on so that short fractions still have enough digits to
                    // cut. For example, with separator "," and uzunluk 2, "5,1" becomes "5,10000"
                    // and the result is "5,10".
                    sayi = sayi + "0000";
                    // The integer part is read back through float.Parse with the current culture,
                    // so leading zeros are dropped ("007" gives "7"). An empty or non-numeric
                    // integer part such as ",5" throws and lands in the catch below.
                    Noktadan_Once = (float.Parse(sayi.Substring(0, NoktaIsareti)).ToString());
                    // This counts the characters after the separator in the padded string,
                    // measured against the reparsed integer part. For "12,3456" padded to
                    // "12,34560000" (length 11) with integer part "12", it gives 11 - 2 - 1 = 8.
                    SayiUzunlugu = sayi.Length - Noktadan_Once.Length - 1;

                    // Continuing the example, 8 is larger than uzunluk 2, so the else branch takes
                    // the two characters after the separator, "34", and the result is "12,34". The
                    // remaining digits are dropped without rounding.
                    if (SayiUzunlugu <= uzunluk)
                    {
                        // Reached when uzunluk is at least the padded fraction length, so every
                        // padded zero is kept. For example, "5,1" with uzunluk 6 gives "5,10000".
                        Noktadan_Sonra = sayi.Substring(NoktaIsareti + 1, SayiUzunlugu);

                    }
                    else
                    {
                        Noktadan_Sonra = sayi.Substring(NoktaIsareti + 1, uzunluk);
                    }


                    DonusenSayi = Noktadan_Once + frmGiris.ondalikAyirici + Noktadan_Sonra;
                }
                catch
                {
                    // Any parse or substring failure gives a zero with exactly two fraction
                    // digits, whatever uzunluk asked for.
                    DonusenSayi = "0" + frmGiris.ondalikAyirici + "00";
                }

            }
            else
            {
                if (NoktaIsareti == -1)
                {
                    // Text without a separator is kept as given and gets two zero digits whatever
                    // uzunluk is. For example, "12" becomes "12,00" when the separator is ",".
                    DonusenSayi = sayi + frmGiris.ondalikAyirici + "00";
                }
                else
                {
                    DonusenSayi = sayi;
                }

            }
            return DonusenSayi;

        }

        /// <summary>
        /// Sums BORC minus ALACAK over CARIHAREKETLER rows whose MUSTERIKODU matches a MUSTERI row
        /// with TIPI 'GIDER'. For example, one row with BORC 500 and ALACAK 200 adds 300.
        /// </summary>
        public float giderlerToplami(DateTime baslangicTarihi, DateTime bitisTarihi, String sqlPlasiyerKoduEk)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                // ToString("MM/dd/yyyy") drops the time of day, and Convert style 101 reads the
                // text as month/day/year. The upper bound is therefore midnight at the start of
                // the end day, and only rows whose TARIH is exactly midnight that day are
                // included. The slashes in the .NET format string are replaced by the current
                // culture's date separator. ISNULL turns an empty match into 0 instead of NULL.
                String s = "SET DATEFORMAT ymd SELECT ISNULL(SUM(CH.BORC-CH.ALACAK),0) AS TOPLAM FROM CARIHAREKETLER CH,MUSTERI M WHERE CH.TARIH>=Convert(datetime,'" + baslangicTarihi.ToString("MM/dd/yyyy") + "',101) AND CH.TARIH<=Convert(datetime,'" + bitisTarihi.ToString("MM/dd/yyyy") + "',101) AND CH.MUSTERIKODU=M.MUSTERIKODU AND M.TIPI='GIDER'";

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                // An aggregate with no GROUP BY returns exactly one row, so Read normally
                // succeeds. The else branch only guards the empty case.
                if (myReader.Read())
                {
                    // A NULL column comes back as DBNull, whose ToString is an empty string, which
                    // is why the check compares against "".
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        // The decimal column is turned into text with the current culture, and
                        // float.Parse reads it back with the same culture. A float keeps only
                        // about seven significant digits, so a total of 12345678.91 comes back
                        // near 12345680.
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                // The reader is closed before its connection on the success path.
                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                // Any failure, including a lost connection or a parse error, closes the connection
                // and is passed on to the caller.
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }


        /// <summary>
        /// Runs the same query as giderlerToplami, with the same date handling, but keeps only
        /// MUSTERI rows with TIPI 'PERSONEL'.
        /// </summary>
        public float personelGiderlerToplami(DateTime baslangicTarihi, DateTime bitisTarihi, String sqlPlasiyerKoduEk)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                String s = "SET DATEFORMAT ymd SELECT ISNULL(SUM(CH.BORC-CH.ALACAK),0) AS TOPLAM FROM CARIHAREKETLER CH,MUSTERI M WHERE CH.TARIH>=Convert(datetime,'" + baslangicTarihi.ToString("MM/dd/yyyy") + "',101) AND CH.TARIH<=Convert(datetime,'" + bitisTarihi.ToString("MM/dd/yyyy") + "',101) AND CH.MUSTERIKODU=M.MUSTERIKODU AND M.TIPI='PERSONEL'";

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }

        /// <summary>
        /// Sums GENELTOPLAM over IRSALIYEMASTER rows with TIPI 'SATIS', EVRAKTIPI 'IRSALIYE' and
        /// IPTAL 0, plus whatever the caller's fragment adds.
        /// </summary>
        public float irsaliyeSatisToplami(DateTime baslangicTarihi, DateTime bitisTarihi, String sqlPlasiyerKoduEk)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                // SET DATEFORMAT ymd makes SQL Server read the quoted text as year-month-day. The
                // range runs from 00:00:00 on the start day to 23:59:00 on the end day, so times
                // after 23:59:00 are outside it. The fragment is glued straight after
                // "FM.IPTAL=0", so it must begin with a space, for example " AND ..."; a null
                // fragment concatenates as nothing.
                String s = "SET DATEFORMAT ymd SELECT SUM(FM.GENELTOPLAM) AS TOPLAM FROM IRSALIYEMASTER FM WHERE FM.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", baslangicTarihi) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:00}", bitisTarihi) + "' AND FM.TIPI='SATIS' AND (FM.EVRAKTIPI='IRSALIYE') AND FM.IPTAL=0" + sqlPlasiyerKoduEk;

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    // There is no ISNULL in this query, so a range with no matching rows yields
                    // NULL, which reaches this branch as "" and returns 0.
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }

        /// <summary>
        /// Same as irsaliyeSatisToplami, with the same date bounds and fragment rule, but for TIPI
        /// 'ALIS'.
        /// </summary>
        public float irsaliyeAlisToplami(DateTime baslangicTarihi, DateTime bitisTarihi, String sqlPlasiyerKoduEk)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                String s = "SET DATEFORMAT ymd SELECT SUM(FM.GENELTOPLAM) AS TOPLAM FROM IRSALIYEMASTER FM WHERE  FM.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", baslangicTarihi) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:00}", bitisTarihi) + "' AND FM.TIPI='ALIS' AND (FM.EVRAKTIPI='IRSALIYE') AND FM.IPTAL=0" + sqlPlasiyerKoduEk;

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }

        /// <summary>
        /// Sums BORC times DOVIZKURU over FATURA rows with HAREKETTURU 'B' and IPTAL 0. For
        /// example, BORC 100 at DOVIZKURU 30 adds 3000.
        /// </summary>
        public float satisToplami(DateTime baslangicTarihi, DateTime bitisTarihi, String sqlPlasiyerKoduEk)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                // The dates use the same month/day/year conversion as giderlerToplami, so the end
                // bound is midnight at the start of the end day. A space already precedes the
                // fragment here, and an empty match gives NULL, which becomes 0 below.
                String s = "SET DATEFORMAT ymd SELECT SUM(FM.BORC*FM.DOVIZKURU) AS TOPLAM FROM CARIHAREKETLER FM WHERE  FM.TARIH>=Convert(datetime,'" + baslangicTarihi.ToString("MM/dd/yyyy") + "',101) AND FM.TARIH<=Convert(datetime,'" + bitisTarihi.ToString("MM/dd/yyyy") + "',101) AND FM.IPTAL=0 AND (FM.EVRAKTIPI='FATURA') AND (FM.HAREKETTURU='B') " + sqlPlasiyerKoduEk;

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }
        /// <summary>
        /// Mirrors satisToplami with ALACAK times DOVIZKURU and HAREKETTURU 'A'. It takes no
        /// fragment, so it covers every matching row in the range.
        /// </summary>
        public float alisToplami(DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                String s = "SET DATEFORMAT ymd SELECT SUM(FM.ALACAK*FM.DOVIZKURU) AS TOPLAM FROM CARIHAREKETLER FM WHERE  FM.TARIH>=Convert(datetime,'" + baslangicTarihi.ToString("MM/dd/yyyy") + "',101) AND FM.TARIH<=Convert(datetime,'" + bitisTarihi.ToString("MM/dd/yyyy") + "',101) AND FM.IPTAL=0 AND (FM.EVRAKTIPI='FATURA') AND (FM.HAREKETTURU='A') ";

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }
        /// <summary>
        /// Sums DOVIZTUTARI over SIPARISMASTER rows with TIPI 'SATIS' and IPTAL 0, plus the
        /// caller's fragment.
        /// </summary>
        public float siparisToplami(DateTime baslangicTarihi, DateTime bitisTarihi, String sqlPlasiyerKoduEk)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                // Both bounds keep the caller's full time of day. An end date passed at midnight
                // leaves out rows later that same day, so the caller decides how much of the end
                // day is included.
                String s = "SET DATEFORMAT ymd SELECT SUM(FM.DOVIZTUTARI) AS TOPLAM FROM SIPARISMASTER FM WHERE  FM.TARIH>='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", baslangicTarihi) + "' AND FM.TARIH<='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", bitisTarihi) + "' AND FM.TIPI='SATIS' AND FM.IPTAL=0" + sqlPlasiyerKoduEk;

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }

        /// <summary>
        /// Sums DOVIZTUTARI over CARIHAREKETLER rows with HAREKETTURU 'A' whose EVRAKTIPI is either
        /// 'TAHSILAT' or 'FATURA', narrowed by the caller's fragment.
        /// </summary>
        public float tahsilatToplami(DateTime baslangicTarihi, DateTime bitisTarihi, String sqlPlasiyerKoduEk)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                // AND binds tighter than OR, so the parentheses around the two EVRAKTIPI tests are
                // required. Without them, FATURA rows would skip the date, HAREKETTURU and IPTAL
                // conditions.
                String s = "SET DATEFORMAT ymd SELECT SUM(FM.DOVIZTUTARI) AS TOPLAM FROM CARIHAREKETLER FM WHERE  FM.TARIH>='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", baslangicTarihi) + "' AND FM.TARIH<='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", bitisTarihi) + "' AND (FM.EVRAKTIPI='TAHSILAT' OR FM.EVRAKTIPI='FATURA') AND (FM.HAREKETTURU='A') AND FM.IPTAL=0" + sqlPlasiyerKoduEk;

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }

        /// <summary>
        /// Sums DOVIZTUTARI for TAHSILAT rows with HAREKETTURU 'B' and IPTAL 0 in the range, using
        /// full date-time bounds and no caller fragment.
        /// </summary>
        public float tahsilatToplamiCikis(DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                String s = "SET DATEFORMAT ymd SELECT SUM(FM.DOVIZTUTARI) AS TOPLAM FROM CARIHAREKETLER FM WHERE  FM.TARIH>='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", baslangicTarihi) + "' AND FM.TARIH<='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", bitisTarihi) + "' AND (FM.EVRAKTIPI='TAHSILAT') AND (FM.HAREKETTURU='B') AND FM.IPTAL=0";

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }
        /// <summary>
        /// Matches tahsilatToplamiCikis except that it keeps HAREKETTURU 'A' rows.
        /// </summary>
        public float tahsilatToplamiGiris(DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                String s = "SET DATEFORMAT ymd SELECT SUM(FM.DOVIZTUTARI) AS TOPLAM FROM CARIHAREKETLER FM WHERE  FM.TARIH>='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", baslangicTarihi) + "' AND FM.TARIH<='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", bitisTarihi) + "' AND (FM.EVRAKTIPI='TAHSILAT') AND (FM.HAREKETTURU='A') AND FM.IPTAL=0";

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }

        /// <summary>
        /// Narrows the TAHSILAT, HAREKETTURU 'A' total to rows whose ACIKLAMA equals tahsilatTipi
        /// exactly, then applies the caller's fragment.
        /// </summary>
        public float tahsilatToplamiTipi(DateTime baslangicTarihi, DateTime bitisTarihi, String tahsilatTipi, String sqlPlasiyerKoduEk)
        {
            float toplam = 0;

            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {

                myConnection.Open();

                // ACIKLAMA is unqualified, but FM is the only table in the query, so it refers to
                // FM's column.
                String s = "SET DATEFORMAT ymd SELECT SUM(FM.DOVIZTUTARI) AS TOPLAM FROM CARIHAREKETLER FM WHERE  FM.TARIH>='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", baslangicTarihi) + "' AND FM.TARIH<='" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", bitisTarihi) + "' AND (FM.EVRAKTIPI='TAHSILAT') AND (FM.HAREKETTURU='A') AND FM.IPTAL=0 AND ACIKLAMA=@tahsilatTipi" + sqlPlasiyerKoduEk;

                SqlCommand myCommand = new SqlCommand(s, myConnection);
                // SqlClient treats a parameter whose Value is null as not supplied and fails the
                // command, so null is sent as "". An empty value matches only rows whose ACIKLAMA
                // is an empty string, not rows where it is NULL.
                myCommand.Parameters.AddWithValue("@tahsilatTipi", tahsilatTipi ?? "");
                SqlDataReader myReader = myCommand.ExecuteReader();


                if (myReader.Read())
                {
                    if (myReader["TOPLAM"].ToString() == "")
                    {
                        toplam = 0;
                    }
                    else
                    {
                        toplam = float.Parse(myReader["TOPLAM"].ToString());
                    }
                }
                else
                {
                    toplam = 0;
                }



                myReader.Close();

                myConnection.Close();
            }
            catch
            {
                toplam = 0;
                myConnection.Close();
                throw;
            }
            return toplam;

        }






    }
}
