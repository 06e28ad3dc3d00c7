/*
 * Netsis-side helpers that read single values, counts and totals from the Netsis tables and write
 * back line notes, invoice header totals and transfer flags. Nearly every method opens its own
 * DbConnection or DbConnectionUzak, runs one query, closes the connection on both the success and
 * the catch path, and turns a missing row, empty value or exception into a fixed fallback ("NULL",
 * "0", ".", "", 0 or false) instead of throwing. The line-note write chains
 * NetsisSatirAciklamasiVarmi, NetsisSatirSiraNoNedir and sonSiraNo to choose between insert and
 * update and to pick a sequence number. The waybill header update combines Netsis_TOPLAM_MIK, the
 * ZZZ_TABLOIRSALIYEUST staging rows and dovizKurBul into a literal UPDATE on TBLFATUIRS.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;

namespace Norvelia
{
    public partial class Norvelia
    {
        /// <summary>
        /// Binds a named parameter. A null value is sent as an empty string, not as DBNull, so a
        /// null key matches rows holding '' and never rows holding NULL.
        /// </summary>
        private static void parametreEkle(SqlCommand cmd, string ad, object deger)
        {
            cmd.Parameters.AddWithValue(ad, deger ?? "");
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside '...' in hand-built SQL. For
        /// example a'b becomes a''b. A null value gives "".
        /// </summary>
        private static string sqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Returns the EFF_SATIS rate of the latest DOVIZ row dated on or before Tarih for currency
        /// row SIRA. It falls back to 1.0 when no row exists or any step throws, so callers that
        /// divide by the result get the amount unchanged.
        /// </summary>
        private double dovizKurBul(int STHAR_DOVTIP, DateTime Tarih)
        {
            double dovizKuru = 1.0;
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                // The date is formatted with its time forced to 00:00:00, so only rows stamped at
                // or before midnight of that day qualify. TOP 1 with ORDER BY TARIH DESC then
                // takes the newest of them. ISNULL turns a stored NULL rate into 1. The leading
                // USE switches this connection to the NETSIS database before the select runs.
                string strSQL = "USE NETSIS select TOP 1 ISNULL(EFF_SATIS,1) AS SONUC from DOVIZ WHERE TARIH<='" + string.Format("{0:yyyy-MM-dd 00:00:00}", Tarih) + "' AND SIRA=" + STHAR_DOVTIP + " ORDER BY TARIH DESC";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                SqlDataReader myReader = cmd.ExecuteReader();
                if (myReader.Read() == true)
                {
                    // double.Parse uses the current culture, so the rate text must match its
                    // decimal separator. Otherwise the parse throws and the catch returns 1.0.
                    dovizKuru = double.Parse(myReader["SONUC"].ToString());
                }

                myReader.Close();
                conn.Kapat();
                return dovizKuru;
            }
            catch
            {
                conn.Kapat();
                return 1.0;
            }
        }

        /// <summary>
        /// Returns the first value of kolonAdi, wrapped in single quotes and ready to splice into
        /// SQL, or the bare word NULL when there is no row, the value is empty or the query fails.
        /// For example, a stored value ABC comes back as 'ABC'.
        /// </summary>
        private string tablodanVeriOku(string tabloAdi, string kolonAdi, string kosul)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                // kosul is appended straight after the table name, so the caller must supply the
                // leading space and the WHERE keyword, e.g. " WHERE X=1".
                string strSQL = "SELECT TOP 1 " + kolonAdi + " AS SONUC FROM " + tabloAdi + kosul;

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                SqlDataReader myReader = cmd.ExecuteReader();
                string sonuc = "";
                if (myReader.Read() == true)
                {
                    sonuc = myReader["SONUC"].ToString();
                }

                myReader.Close();
                conn.Kapat();

                // A DBNull column converts to "" through ToString, so a NULL column is reported
                // exactly like a missing row.
                if (sonuc == "")
                {
                    sonuc = "NULL";
                }
                else
                {
                    sonuc = "'" + sonuc + "'";
                }

                return sonuc;
            }
            catch
            {
                conn.Kapat();
                return "NULL";
            }
        }

        /// <summary>
        /// Like tablodanVeriOku but reads every matching row and joins the values with "-". Rows A,
        /// B and C give 'A-B-C'. There is no ORDER BY, so the order is whatever the server returns.
        /// </summary>
        private string tablodanVeriOkuDiziGibi(string tabloAdi, string kolonAdi, string kosul)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string strSQL = "SELECT " + kolonAdi + " AS SONUC FROM " + tabloAdi + kosul;

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                SqlDataReader myReader = cmd.ExecuteReader();
                string sonuc = "";
                int i = 0;
                while (myReader.Read() == true)
                {
                    // The first value starts the string so no leading dash appears. Each later
                    // value is prefixed with "-".
                    if (i == 0)
                    {
                        sonuc = myReader["SONUC"].ToString();
                    }
                    else
                    {
                        sonuc = sonuc + "-" + myReader["SONUC"].ToString();
                    }
                    i++;
                }

                myReader.Close();
                conn.Kapat();

                if (sonuc == "")
                {
                    sonuc = "NULL";
                }
                else
                {
                    sonuc = "'" + sonuc + "'";
                }

                return sonuc;
            }
            catch
            {
                conn.Kapat();
                return "NULL";
            }
        }

        /// <summary>
        /// Reads the customer's KOSULKODU from TBLCASABIT. Unlike tablodanVeriOku, the result is
        /// not quoted. A missing row, empty code or error returns the literal text "NULL".
        /// </summary>
        private string musterininKosulKodu(string musteriKodu)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string strSQL = "SELECT KOSULKODU AS SONUC FROM TBLCASABIT WHERE CARI_KOD=@CARI_KOD";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                parametreEkle(cmd, "@CARI_KOD", musteriKodu);
                SqlDataReader myReader = cmd.ExecuteReader();
                string sonuc = "";
                if (myReader.Read() == true)
                {
                    sonuc = myReader["SONUC"].ToString();
                }

                myReader.Close();
                conn.Kapat();

                if (sonuc == "")
                {
                    sonuc = "NULL";
                }

                return sonuc;
            }
            catch
            {
                conn.Kapat();
                return "NULL";
            }
        }

        /// <summary>
        /// Returns STHAR_ODEGUN of the first TBLSIPATRA row for this stock code and order number as
        /// text, with "0" for no row, an empty value or an error. Only stock code and FISNO filter
        /// the rows.
        /// </summary>
        private string sipariVadeGunu(string musteriKodu, string stokKodu, string siparisNo)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string strSQL = "SELECT TOP 1 STHAR_ODEGUN AS SONUC FROM TBLSIPATRA WHERE STOK_KODU=@STOK_KODU AND FISNO=@FISNO";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                parametreEkle(cmd, "@STOK_KODU", stokKodu);
                parametreEkle(cmd, "@FISNO", siparisNo);
                SqlDataReader myReader = cmd.ExecuteReader();
                string sonuc = "";
                if (myReader.Read() == true)
                {
                    sonuc = myReader["SONUC"].ToString();
                }

                myReader.Close();
                conn.Kapat();

                if (sonuc == "")
                {
                    sonuc = "0";
                }

                return sonuc;
            }
            catch
            {
                conn.Kapat();
                return "0";
            }
        }

        /// <summary>
        /// Returns VADEGUNU of the newest (highest INCKEYNO) TBLKOSDETAY row for the condition code
        /// whose start and end dates enclose the server's current time, or "0" when none is found.
        /// </summary>
        private string musterininVade_Gunu(string musteriKodu, string kosulKodu)
        {
            // Strips single quotes so a quoted code such as 'K1' matches as K1. This runs before
            // the try, so a null kosulKodu throws NullReferenceException to the caller instead of
            // returning "0".
            kosulKodu = kosulKodu.Replace("'", "");
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string strSQL = "SELECT TOP 1 VADEGUNU AS SONUC FROM TBLKOSDETAY WHERE KOSUL_KOD=@KOSUL_KOD AND BASLANGICTARIHI<=GETDATE() AND BITISTARIHI>=GETDATE() ORDER BY INCKEYNO DESC";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                parametreEkle(cmd, "@KOSUL_KOD", kosulKodu);
                SqlDataReader myReader = cmd.ExecuteReader();
                string sonuc = "";
                if (myReader.Read() == true)
                {
                    sonuc = myReader["SONUC"].ToString();
                }

                myReader.Close();
                conn.Kapat();

                if (sonuc == "")
                {
                    sonuc = "0";
                }

                return sonuc;
            }
            catch
            {
                conn.Kapat();
                return "0";
            }
        }

        /// <summary>
        /// True when TBLFATUEK holds at least one row with FKOD '1' for this number. Any exception
        /// returns false, the same answer as "not found".
        /// </summary>
        public bool netsisFaturaAciklamaAktarildimi(string FISNO)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string strSQL = "SELECT COUNT(*) AS SAYI from TBLFATUEK WHERE FKOD='1' AND FATIRSNO=@FATIRSNO";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                parametreEkle(cmd, "@FATIRSNO", FISNO);
                SqlDataReader myReader = cmd.ExecuteReader();
                // COUNT(*) always yields exactly one row, so the Read result is not checked before
                // reading SAYI.
                myReader.Read();
                int sayi = 0;
                sayi = int.Parse(myReader["SAYI"].ToString());
                myReader.Close();
                conn.Kapat();
                if (sayi > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                conn.Kapat();
                return false;
            }
        }

        /// <summary>
        /// Same check as netsisFaturaAciklamaAktarildimi, differing only in FKOD '3'.
        /// </summary>
        public bool netsisIrsaliyeAciklamaAktarildimi(string FISNO)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string strSQL = "SELECT COUNT(*) AS SAYI from TBLFATUEK WHERE FKOD='3' AND FATIRSNO=@FATIRSNO";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                parametreEkle(cmd, "@FATIRSNO", FISNO);
                SqlDataReader myReader = cmd.ExecuteReader();
                myReader.Read();
                int sayi = 0;
                sayi = int.Parse(myReader["SAYI"].ToString());
                myReader.Close();
                conn.Kapat();
                if (sayi > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                conn.Kapat();
                return false;
            }
        }

        /// <summary>
        /// Returns ACIKLAMA1 from the first ZZZ_TABLOIRSALIYEUST row with this FATIRS_NO.
        /// </summary>
        private string NetsisIrsaliyeAciklamasi(string fisNo)
        {
            DbConnection conn = new DbConnection();

            string aciklama = "";

            try
            {
                conn.Baglan();

                string sSQL = "select * FROM ZZZ_TABLOIRSALIYEUST WHERE FATIRS_NO=@FATIRS_NO";

                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@FATIRS_NO", fisNo);
                SqlDataReader myReader = cmd.ExecuteReader();
                if (myReader.Read() == true)
                {
                    aciklama = myReader["ACIKLAMA1"].ToString();
                }

                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }

            // An empty note, a missing row and a failed query all become ".", so callers never
            // receive an empty string.
            if (aciklama == "")
            {
                aciklama = ".";
            }

            return aciklama;
        }

        /// <summary>
        /// Writes the line note for a stock movement keyed by INCKEYNO into TBLSSATIRAC. It updates
        /// ACIKLAMA1 when a row for that key exists and otherwise inserts a full row. Every failure
        /// is swallowed, so the caller gets no sign that nothing was written.
        /// </summary>
        private void NetsisSatirAciklamasiKaydet(string subeKodu, string bgTip, string fatNo, string cariKod, string aciklama1, string incKeyNo)
        {
            DbConnection conn = new DbConnection();

            try
            {
                conn.Baglan();
                
                // Taken before the existence check. For an existing key this returns the stored
                // SIRANO; for a new key it returns the next free number from sonSiraNo.
                string siraNo = NetsisSatirSiraNoNedir(incKeyNo, fatNo, bgTip, subeKodu, cariKod);

                string sSQL = "";

                // If the existence query throws, NetsisSatirAciklamasiVarmi reports false, and
                // this path tries an insert.
                bool yeniKayit = NetsisSatirAciklamasiVarmi(incKeyNo) == false;

                if (yeniKayit)
                {
                    // New rows always get ONAYTIPI 'A'.
                    sSQL = "INSERT INTO TBLSSATIRAC(SUBE_KODU,BGTIP,FATNO,CKOD,SIRANO,INCKEYNO,ACIKLAMA1,ONAYTIPI)" +
                           "VALUES(@SUBE_KODU,@BGTIP,@FATNO,@CKOD,@SIRANO,@INCKEYNO,@ACIKLAMA1,'A')";
                }
                else
                {
                    sSQL = "UPDATE TBLSSATIRAC SET ACIKLAMA1=@ACIKLAMA1 WHERE INCKEYNO=@INCKEYNO";
                }

                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                // INCKEYNO and ACIKLAMA1 are bound on both paths because both statements use them.
                // The remaining keys appear only in the INSERT.
                parametreEkle(cmd, "@INCKEYNO", incKeyNo);
                if (yeniKayit)
                {
                    parametreEkle(cmd, "@SUBE_KODU", subeKodu);
                    parametreEkle(cmd, "@BGTIP", bgTip);
                    parametreEkle(cmd, "@FATNO", fatNo);
                    parametreEkle(cmd, "@CKOD", cariKod);
                    parametreEkle(cmd, "@SIRANO", siraNo);
                    parametreEkle(cmd, "@ACIKLAMA1", aciklama1);
                }
                else
                {
                    parametreEkle(cmd, "@ACIKLAMA1", aciklama1);
                }
                cmd.ExecuteNonQuery();

                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
        }

        /// <summary>
        /// True only when the count for this INCKEYNO reads back as something other than "0". A
        /// failed query leaves false.
        /// </summary>
        private bool NetsisSatirAciklamasiVarmi(string incKeyNo)
        {
            DbConnection conn = new DbConnection();
            bool varmi = false;
            try
            {
                conn.Baglan();
                string sSQL = "SELECT COUNT(*) AS SAYI FROM TBLSSATIRAC WHERE INCKEYNO=@INCKEYNO";

                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@INCKEYNO", incKeyNo);
                SqlDataReader myReader = cmd.ExecuteReader();
                if (myReader.Read() == true)
                {
                    if (myReader["SAYI"].ToString() != "0")
                    {
                        varmi = true;
                    }
                }

                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
            return varmi;
        }

        /// <summary>
        /// Reuses the stored SIRANO of an existing note so an update keeps its position. Otherwise
        /// it asks sonSiraNo for the next number. An exception leaves "".
        /// </summary>
        private string NetsisSatirSiraNoNedir(string incKeyNo, string fatNo, string bgtip, string subeKodu, string cariKod)
        {
            DbConnection conn = new DbConnection();
            string siraNo = "";
            try
            {
                conn.Baglan();
                string sSQL = "SELECT SIRANO FROM TBLSSATIRAC WHERE INCKEYNO=@INCKEYNO";
                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@INCKEYNO", incKeyNo);
                SqlDataReader myReader = cmd.ExecuteReader();
                if (myReader.Read() == true)
                {
                    siraNo = myReader["SIRANO"].ToString();
                }
                else
                {
                    // sonSiraNo opens its own connection, so this nested call does not share the
                    // reader still open here.
                    siraNo = sonSiraNo(fatNo, bgtip, subeKodu, cariKod).ToString();
                }

                myReader.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }

            return siraNo;
        }

        /// <summary>
        /// Returns one more than the highest SIRANO among notes with the same FATNO, BGTIP,
        /// SUBE_KODU and CKOD. For example, existing numbers 1, 2 and 5 give 6. It returns 1 when
        /// there are none, when the query fails, or when the stored value does not parse as an int.
        /// </summary>
        private int sonSiraNo(string fatNo, string bgtip, string subeKodu, string cariKod)
        {
            DbConnection conn = new DbConnection();
            int sayi = 1;
            try
            {
                conn.Baglan();
                string sSQL = "SELECT TOP 1 SIRANO FROM TBLSSATIRAC where FATNO=@FATNO AND BGTIP=@BGTIP AND SUBE_KODU=@SUBE_KODU AND CKOD=@CKOD ORDER BY SIRANO DESC";
                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@FATNO", fatNo);
                parametreEkle(cmd, "@BGTIP", bgtip);
                parametreEkle(cmd, "@SUBE_KODU", subeKodu);
                parametreEkle(cmd, "@CKOD", cariKod);
                SqlDataReader myReader = cmd.ExecuteReader();
                if (myReader.Read() == true)
                {
                    sayi = int.Parse(myReader["SIRANO"].ToString()) + 1;
                }

                myReader.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }

            return sayi;
        }

        /// <summary>
        /// Returns INCKEYNO of the first TBLSTHAR row matching document number, document type,
        /// stock code and line type, or "" when none matches or the query fails.
        /// </summary>
        private string NetsisincKeyNoNoNedir(string FISNO, string FTIRSIP, string STHAR_HTUR, string STOK_KODU)
        {
            DbConnection conn = new DbConnection();
            string incKeyNo = "";
            try
            {
                conn.Baglan();
                string sSQL = "SELECT * from TBLSTHAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@FTIRSIP AND STOK_KODU=@STOK_KODU AND STHAR_HTUR=@STHAR_HTUR";
                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@FISNO", FISNO);
                parametreEkle(cmd, "@FTIRSIP", FTIRSIP);
                parametreEkle(cmd, "@STOK_KODU", STOK_KODU);
                parametreEkle(cmd, "@STHAR_HTUR", STHAR_HTUR);
                SqlDataReader myReader = cmd.ExecuteReader();
                if (myReader.Read() == true)
                {
                    incKeyNo = myReader["INCKEYNO"].ToString();
                }
                myReader.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }

            return incKeyNo;
        }

        /// <summary>
        /// Sums each movement's quantity converted by its stock card's PAY2/PAYDA2 ratio for this
        /// FISNO. For example, STHAR_GCMIK 10 with PAY2 1 and PAYDA2 4 adds 2.5. ISNULL makes an
        /// empty document 0, and errors also return 0.
        /// </summary>
        public float Netsis_TOPLAM_MIK(string fisno)
        {
            float miktar = 0;
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string sSQL = "SELECT ISNULL(SUM(STHAR_GCMIK*PAY2/PAYDA2),0) AS SONUC FROM TBLSTHAR SH,TBLSTSABIT S WHERE SH.FISNO=@FISNO AND S.STOK_KODU=SH.STOK_KODU";

                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@FISNO", fisno);
                SqlDataReader myReader = cmd.ExecuteReader();
                if (myReader.Read() == true)
                {
                    // float.Parse follows the current culture, so the SQL decimal text must match
                    // its separator.
                    miktar = float.Parse(myReader["SONUC"].ToString());
                }

                myReader.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }

            return miktar;

        }

        /// <summary>
        /// For each pending (AKTARILDI=0) ZZZ_TABLOIRSALIYEUST row of this FISNO, copies the staged
        /// totals into the matching TBLFATUIRS header. It recomputes the currency amount from
        /// today's rate and passes the statement to SQLCalistirNorvelia. TOPLAM_MIK written to the
        /// header always comes from Netsis_TOPLAM_MIK, which is computed before this connection
        /// opens.
        /// </summary>
        public void NetsisIrsaliyeUSTBilgiGuncelle(string FISNO, string girisCikisTipi, int STHAR_FTIRSIP, string CARI_KODU, float TOPLAM_MIK)
        {
            float netsis_irsTOPMIK = Netsis_TOPLAM_MIK(FISNO);

            DbConnection conn = new DbConnection();

            try
            {
                conn.Baglan();
                string sSQL = "SELECT * FROM ZZZ_TABLOIRSALIYEUST WHERE FATIRS_NO=@FATIRS_NO AND AKTARILDI=0";

                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@FATIRS_NO", FISNO);
                SqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read() == true)
                {
                    float BRUTTOPLAM = 0;
                    float SAT_ISKT = 0;
                    float GEN_ISK1T = 0;
                    float GEN_ISK2T = 0;
                    float GEN_ISK3T = 0;
                    float GEN_ISK1O = 0;
                    float GEN_ISK2O = 0;
                    float GEN_ISK3O = 0;
                    float KDV = 0;
                    float GENELTOPLAM = 0;
                    string islemTipi = "";

                    if (girisCikisTipi == "G")
                    {
                        islemTipi = "A";
                    }
                    else
                    {
                        islemTipi = "B";
                    }

                    // Empty text, which is also what DBNull converts to, keeps the 0 default. Any
                    // non-empty value must parse under the current culture, or the outer catch
                    // ends the loop for all remaining rows.
                    if (myReader["GEN_ISK1T"].ToString() != "")
                    {
                        GEN_ISK1T = float.Parse(myReader["GEN_ISK1T"].ToString());
                    }

                    if (myReader["GEN_ISK2T"].ToString() != "")
                    {
                        GEN_ISK2T = float.Parse(myReader["GEN_ISK2T"].ToString());
                    }

                    if (myReader["GEN_ISK3T"].ToString() != "")
                    {
                        GEN_ISK3T = float.Parse(myReader["GEN_ISK3T"].ToString());
                    }

                    if (myReader["GEN_ISK1O"].ToString() != "")
                    {
                        GEN_ISK1O = float.Parse(myReader["GEN_ISK1O"].ToString());
                    }

                    if (myReader["GEN_ISK2O"].ToString() != "")
                    {
                        GEN_ISK2O = float.Parse(myReader["GEN_ISK2O"].ToString());
                    }

                    if (myReader["GEN_ISK3O"].ToString() != "")
                    {
                        GEN_ISK3O = float.Parse(myReader["GEN_ISK3O"].ToString());
                    }

                    if (myReader["KDV"].ToString() != "")
                    {
                        KDV = float.Parse(myReader["KDV"].ToString());
                    }

                    if (myReader["GENELTOPLAM"].ToString() != "")
                    {
                        GENELTOPLAM = float.Parse(myReader["GENELTOPLAM"].ToString());
                    }

                    if (myReader["BRUTTUTAR"].ToString() != "")
                    {
                        BRUTTOPLAM = float.Parse(myReader["BRUTTUTAR"].ToString());
                    }

                    if (myReader["SAT_ISKT"].ToString() != "")
                    {
                        SAT_ISKT = float.Parse(myReader["SAT_ISKT"].ToString());
                    }

                    // DOVTIP must be a parsable int. The rate is looked up for DateTime.Today, not
                    // for the document date.
                    double dovizKuru = dovizKurBul(int.Parse(myReader["DOVTIP"].ToString()), DateTime.Today);

                    // float.ToString follows the current culture, so commas are replaced with dots
                    // to make valid SQL numeric literals. DOVIZTUT is GENELTOPLAM divided by the
                    // rate, rounded to four decimals. For example, 1000 at a rate of 32.5 gives
                    // 30.7692, and with the 1.0 fallback rate it equals GENELTOPLAM. Text keys go
                    // through sqlMetni because they are spliced in quotes.
                    string strSQL = "UPDATE TBLFATUIRS SET TOPLAM_MIK=" + netsis_irsTOPMIK.ToString().Replace(",", ".") + ",BRUTTUTAR=" + BRUTTOPLAM.ToString().Replace(",", ".") + ",SAT_ISKT=" + SAT_ISKT.ToString().Replace(",", ".") + ",GEN_ISK1T=" + GEN_ISK1T.ToString().Replace(",", ".") + ",GEN_ISK2T=" + GEN_ISK2T.ToString().Replace(",", ".") + ",GEN_ISK3T=" + GEN_ISK3T.ToString().Replace(",", ".") + ",GEN_ISK1O=" + GEN_ISK1O.ToString().Replace(",", ".") + ",GEN_ISK2O=" + GEN_ISK2O.ToString().Replace(",", ".") + ",GEN_ISK3O=" + GEN_ISK3O.ToString().Replace(",", ".") + ",KDV=" + KDV.ToString().Replace(",", ".") + ",GENELTOPLAM=" + GENELTOPLAM.ToString().Replace(",", ".") + ",DOVIZTUT=" + string.Format("{0:0.0000}", (GENELTOPLAM / dovizKuru)).Replace(",", ".") + " WHERE FATIRS_NO='" + sqlMetni(FISNO) + "' AND FTIRSIP=" + STHAR_FTIRSIP + " AND CARI_KODU='" + sqlMetni(CARI_KODU) + "'";
                    SQLCalistirNorvelia(strSQL, 0);
                    SQLCalistirNorvelia(strSQL, 0);

                }
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }

        }

        /// <summary>
        /// Flags every ZZZ_TABLOSIPARIS row with this ID as transferred (AKTARILDI=1). Failures are
        /// silent.
        /// </summary>
        public void NetsisaktarildiSIPARISYap(string ID)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string sSQL = "UPDATE ZZZ_TABLOSIPARIS SET AKTARILDI=1 WHERE ID=@ID";
                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@ID", ID);
                cmd.ExecuteNonQuery();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
        }

        /// <summary>
        /// Walks each distinct pending order number for the given direction in ascending FISNO
        /// order and hands it to NetsisSIPARISAktarFisno while this reader stays open. An exception
        /// from any order stops the remaining ones, and the caller gets no sign of it.
        /// </summary>
        public void NetsisSIPARISAktar(string girisCikisTipi, int STHAR_FTIRSIP)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                //GİRİŞ VEYA ÇIKIŞA GÖRE FİŞ ZATEN DAHA ÖNCE AKTARILMAMIŞSA AKTAR.
                string sSQL = "SELECT DISTINCT FISNO FROM ZZZ_TABLOSIPARIS WHERE AKTARILDI=0 AND GIRISCIKISTIPI=@GIRISCIKISTIPI ORDER BY FISNO ASC";

                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@GIRISCIKISTIPI", girisCikisTipi);
                SqlDataReader myReader = cmd.ExecuteReader();
                while (myReader.Read() == true)
                {
                    NetsisSIPARISAktarFisno(myReader["FISNO"].ToString(), girisCikisTipi, STHAR_FTIRSIP);
                }
                myReader.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
        }

        /// <summary>
        /// Counts TBLSIPAMAS headers for this number and document type through DbConnectionUzak
        /// bound to frmGiris.sirketVeritabani, not through the DbConnection used by the other
        /// helpers. Errors report false.
        /// </summary>
        public bool NetsisSIPARISKaydiVarmi(string FATIRS_NO, string FTIRSIP)
        {
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string strSQL = "SELECT COUNT(*) AS SAYI from TBLSIPAMAS WHERE FATIRS_NO=@FATIRS_NO AND FTIRSIP=@FTIRSIP";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                parametreEkle(cmd, "@FATIRS_NO", FATIRS_NO);
                parametreEkle(cmd, "@FTIRSIP", FTIRSIP);
                SqlDataReader myReader = cmd.ExecuteReader();
                myReader.Read();
                int sayi = 0;
                sayi = int.Parse(myReader["SAYI"].ToString());
                myReader.Close();
                conn.Kapat();
                if (sayi > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                conn.Kapat();
                return false;
            }
        }

        /// <summary>
        /// Returns the number of TBLSIPATRA lines for the order, customer and direction, or 0 on
        /// error. STHAR_FTIRSIP is an int, so it is concatenated directly while the text values are
        /// bound as parameters.
        /// </summary>
        public int NetsisSIPARISKalemMiktari(string FISNO, string CARI_KODU, string girisCikisTipi, int STHAR_FTIRSIP)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string strSQL = "SELECT COUNT(*) AS SAYI FROM TBLSIPATRA WHERE FISNO=@FISNO AND STHAR_FTIRSIP=" + STHAR_FTIRSIP + " AND STHAR_CARIKOD=@STHAR_CARIKOD AND STHAR_GCKOD=@STHAR_GCKOD";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                parametreEkle(cmd, "@FISNO", FISNO);
                parametreEkle(cmd, "@STHAR_CARIKOD", CARI_KODU);
                parametreEkle(cmd, "@STHAR_GCKOD", girisCikisTipi);
                SqlDataReader myReader = cmd.ExecuteReader();
                int sayi = 0;
                if (myReader.Read() == true)
                {
                    sayi = int.Parse(myReader["SAYI"].ToString());
                }
                myReader.Close();
                conn.Kapat();
                return sayi;
            }
            catch
            {
                conn.Kapat();
                return 0;
            }
        }

        /// <summary>
        /// Checks on the sirketVeritabani connection whether an order line with this number, type,
        /// stock code and line type already exists. A failed query reports false.
        /// </summary>
        public bool NetsisSIPARISSatirKaydiVarmi(string FISNO, string FTIRSIP, string STHAR_HTUR, string STOK_KODU)
        {
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string strSQL = "SELECT COUNT(*) AS SAYI from TBLSIPATRA WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@FTIRSIP AND STOK_KODU=@STOK_KODU AND STHAR_HTUR=@STHAR_HTUR";

                SqlCommand cmd = new SqlCommand(strSQL, conn.conn);
                parametreEkle(cmd, "@FISNO", FISNO);
                parametreEkle(cmd, "@FTIRSIP", FTIRSIP);
                parametreEkle(cmd, "@STOK_KODU", STOK_KODU);
                parametreEkle(cmd, "@STHAR_HTUR", STHAR_HTUR);
                SqlDataReader myReader = cmd.ExecuteReader();
                int sayi = 0;
                if (myReader.Read() == true)
                {
                    sayi = int.Parse(myReader["SAYI"].ToString());
                }

                myReader.Close();
                conn.Kapat();
                if (sayi > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                conn.Kapat();
                return false;
            }

        }
        
        /// <summary>
        /// Resolves a price in two steps. First ZZZ_PARAMETRELER maps the operation type and
        /// direction to a column name and a table name; then that column is read for the stock code
        /// from that table. Only the first mapping row is used, and a missing mapping, missing
        /// stock row or any error yields 0.
        /// </summary>
        public float NetsisTanimliFiyatBul(string ISLEMTIPI, string girisCikisTipi,string stokKodu)
        {
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string sSQL = "SELECT KOLONADI,TABLO FROM ZZZ_PARAMETRELER WHERE ISLEMTIPI=@ISLEMTIPI AND GIRISCIKISTIPI=@GIRISCIKISTIPI";
                SqlCommand cmd = new SqlCommand(sSQL, conn.conn);
                parametreEkle(cmd, "@ISLEMTIPI", ISLEMTIPI);
                parametreEkle(cmd, "@GIRISCIKISTIPI", girisCikisTipi);
                SqlDataReader myReader = cmd.ExecuteReader();
                string kolonADI = "";
                string tabloAdi = "";
                float fiyat = 0;

                if (myReader.Read() == true)
                {
                    kolonADI = myReader["KOLONADI"].ToString();
                    tabloAdi = myReader["TABLO"].ToString();

                    DbConnectionUzak connFK = new DbConnectionUzak();
                    try
                    {
                        connFK.Baglan(frmGiris.sirketVeritabani);
                        // Column and table names cannot be SQL parameters, so they are spliced
                        // from the ZZZ_PARAMETRELER values. Only the stock code is bound.
                        string strSQL = "SELECT "+kolonADI+" AS FIYAT FROM "+tabloAdi+"  WHERE STOK_KODU=@STOK_KODU";
                        SqlCommand cmdFK = new SqlCommand(strSQL, connFK.conn);
                        parametreEkle(cmdFK, "@STOK_KODU", stokKodu);
                        SqlDataReader myReaderFK = cmdFK.ExecuteReader();
                        if (myReaderFK.Read() == true)
                        {
                            fiyat = float.Parse(myReaderFK["FIYAT"].ToString());
                        }
                        myReaderFK.Close();
                        connFK.Kapat();
                    }
                    catch
                    {
                        connFK.Kapat();
                        fiyat = 0;
                    }

                }

                myReader.Close();
                conn.Kapat();
                return fiyat;
            }
            catch
            {
                conn.Kapat();
                return 0;
            }
        }
    }
}
