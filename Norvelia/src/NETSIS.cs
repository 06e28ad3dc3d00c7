/*
 * Copies pending stock counts from the local SAYIM table into TBLSAYIM in the
 * connStringTicariSistem database. Each count either adds to a row with the same date, stock,
 * depot and branch '0', or becomes a new row; it is then flagged as transferred, and a
 * TBLSAYIMSERI row is written when it has a serial number. Order transfer takes the next fiş
 * number from NetsisFisNumaraTakip and checks it against TBLSIPAMAS. It hands the order to
 * NetsisSIPARISAktarFisno and then records the number as used. Helpers build 15-character document
 * numbers, and each database call opens and closes its own SqlConnection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using NorveliaEnums;
namespace Norvelia
{
    public partial class NETSIS
    {
        Musteri clsMusteri = new Musteri();
        DevirIslemleri clsDevir = new DevirIslemleri();
        DigerIslemler clsDiger = new DigerIslemler();
        Stok clsStok = new Stok();
        public string ozelKodAlinacakAlan = "";
        public string projeKoduAlinacakAlan = "";
        SqlConnection mbtSis = new SqlConnection(frmGiris.connString);
        public NETSIS()
        {
            // Both fields are filled once per instance from the parameters named OZELKODBOSISE and
            // PROJEKODUBOSISE.
            ozelKodAlinacakAlan = DigerIslemler.netsisParametreOku("OZELKODBOSISE");
            projeKoduAlinacakAlan = DigerIslemler.netsisParametreOku("PROJEKODUBOSISE");
        }
        //saymları netsise aktaran fonksiyon
        public void NetsisSayimAktar()
        {
            string SQLstr = "";
            // This local connection reads the source table and hides the field of the same name
            // inside this method.
            SqlConnection mbtSis = new SqlConnection(frmGiris.connString);
            try
            {
                mbtSis.Open();
                // Only rows with AKTARILDI=0 are read, and NetsisaktarildiSayimYap sets the flag
                // to 1, so a later run skips rows that were written successfully.
                string SQLstrCek = "SET DATEFORMAT ymd SELECT * FROM SAYIM WHERE AKTARILDI=0";
                SqlCommand JobCmd = new SqlCommand(SQLstrCek, mbtSis);
                SqlDataReader dr = JobCmd.ExecuteReader();

                while (dr.Read())
                {
                    {
                        // The existence check picks UPDATE or INSERT, with the branch fixed to
                        // '0'. That helper rethrows its errors, so a SqlException from it reaches
                        // the outer catch and ends the whole loop.
                        if (NetsisSayimKaydiVarmi(DateTime.Parse(dr["TARIH"].ToString()), dr["STOKKODU"].ToString(), "0", dr["DEPOKODU"].ToString()))
                        {
                            // The quantity is added, not replaced, so counts for the same key add
                            // up: a stored 5 and an incoming 3 give 8.
                            SQLstr = "SET DATEFORMAT ymd UPDATE  TBLSAYIM SET MIKTAR=MIKTAR+@MIKTAR WHERE STOK_KODU=@STOKKODU AND DEPO_KODU=@DEPOKODU AND SUBE_KODU='0' AND TARIH=CONVERT(SMALLDATETIME,@TARIH,101)";
                        }
                        else
                        {
                            SQLstr = "SET DATEFORMAT ymd INSERT INTO  TBLSAYIM (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA) VALUES ('0',@STOKKODU,@DEPOKODU,'1',@MIKTAR,Convert(smalldatetime,@TARIH,101),NULL)";
                        }

                        // The target statement needs its own connection because the source
                        // connection stays busy with the open reader until the loop ends.
                        SqlConnection mbtSis2 = new SqlConnection(frmGiris.connStringTicariSistem);
                        try
                        {
                            mbtSis2.Open();
                            JobCmd = new SqlCommand(SQLstr, mbtSis2);
                            // Quantities go as text with the comma turned into a dot, so "12,5" is
                            // sent as "12.5" for SQL Server to convert.
                            JobCmd.Parameters.AddWithValue("@MIKTAR", dr["MIKTAR"].ToString().Replace(",", "."));
                            JobCmd.Parameters.AddWithValue("@STOKKODU", dr["STOKKODU"].ToString());
                            JobCmd.Parameters.AddWithValue("@DEPOKODU", dr["DEPOKODU"].ToString());
                            // The date is formatted month/day/year to match style 101 in the
                            // statement's CONVERT.
                            JobCmd.Parameters.AddWithValue("@TARIH", DateTime.Parse(dr["TARIH"].ToString()).ToString("MM/dd/yyyy"));
                            JobCmd.ExecuteNonQuery();
                            mbtSis2.Close();
                            // The row is marked transferred only after the insert or update has
                            // succeeded.
                            NetsisaktarildiSayimYap(dr["ID"].ToString());
                        }
                        catch
                        {
                            mbtSis2.Close();
                        }

                        // Reads INCKEYNO of the matching TBLSAYIM row, after this record's own insert
                        // or update. It yields 0 when no row matches.
                        int satirNO = NetsisSayimKaydiSatirno(DateTime.Parse(dr["TARIH"].ToString()), dr["STOKKODU"].ToString(), "0", dr["DEPOKODU"].ToString());

                        // The serial row is attempted whenever SERINO is non-empty, even if the
                        // main write failed; STRA_INC then gets whatever the lookup returned,
                        // possibly 0.
                        if (dr["SERINO"].ToString() != "")
                        {
                            string SQLstrSeri = "SET DATEFORMAT ymd INSERT INTO  TBLSAYIMSERI (KAYIT_TIPI,SERI_NO,STOK_KODU,STRA_INC,TARIH,ACIK1,ACIK2,GCKOD,MIKTAR,MIKTAR2,BELGENO,BELGETIP,HARACIK,SUBE_KODU,DEPOKOD,SIPNO,KARSISERI,YEDEK1,YEDEK2,YEDEK3,YEDEK4,YEDEK5,YEDEK6,YEDEK7,YEDEK8,ONAYTIPI,ONAYNUM,ACIK3) VALUES ('A',@SERINO,@STOKKODU,@STRAINC,CONVERT(SMALLDATETIME,@TARIH,101),'','','G',@MIKTAR,0,NULL,'','','0',@DEPOKODU,'','','',NULL,NULL,0,NULL,NULL,NULL,NULL,'A',0,'')";
                            SqlConnection mbtSisSeri = new SqlConnection(frmGiris.connStringTicariSistem);
                            try
                            {
                                mbtSisSeri.Open();
                                SqlCommand SeriCmd = new SqlCommand(SQLstrSeri, mbtSisSeri);
                                SeriCmd.Parameters.AddWithValue("@SERINO", dr["SERINO"].ToString());
                                SeriCmd.Parameters.AddWithValue("@STOKKODU", dr["STOKKODU"].ToString().Replace(",", "."));
                                // STRA_INC ties the serial row to the TBLSAYIM row through its
                                // INCKEYNO.
                                SeriCmd.Parameters.AddWithValue("@STRAINC", satirNO.ToString());
                                SeriCmd.Parameters.AddWithValue("@TARIH", DateTime.Parse(dr["TARIH"].ToString()).ToString("MM/dd/yyyy"));
                                SeriCmd.Parameters.AddWithValue("@MIKTAR", dr["MIKTAR"].ToString().Replace(",", "."));
                                SeriCmd.Parameters.AddWithValue("@DEPOKODU", dr["DEPOKODU"].ToString());
                                SeriCmd.ExecuteNonQuery();
                                mbtSisSeri.Close();
                            }
                            catch (SqlException sqlExSeri)
                            {
                                mbtSisSeri.Close();
                                DigerIslemler.sqlExceptionGoster(sqlExSeri, SQLstrSeri, "Netsis sayım aktar", "Netsis.cs");
                            }
                        }
                    }
                }
                // The reader is closed before its connection. On the error path only the
                // connection is closed.
                dr.Close();
                mbtSis.Close();
            }
            catch (SqlException sqlEx)
            {
                mbtSis.Close();
                // SQLstr holds the last target statement built, not the source SELECT, so that
                // statement is the one shown with the error.
                DigerIslemler.sqlExceptionGoster(sqlEx, SQLstr, "Netsis sayım aktar", "Netsis.cs");

            }
        }
        /// <summary>
        /// Returns INCKEYNO from the first matching TBLSAYIM row. If no row matches, reading the
        /// column after a failed Read throws, and the catch turns this and any other error into 0.
        /// </summary>
        public int NetsisSayimKaydiSatirno(DateTime sayimTarihi, string stokKodu, string subeKodu, string DepoKodu)
        {
            SqlConnection sqlCon2 = new SqlConnection(frmGiris.connStringTicariSistem);
            string SQLstr2;
            SqlCommand SQL_Komut2;
            SqlDataReader dr2;
            try
            {
                sqlCon2.Open();
                SQLstr2 = "SET DATEFORMAT ymd SELECT INCKEYNO AS SAYI from TBLSAYIM WHERE TARIH=CONVERT(SMALLDATETIME,@TARIH,101) AND STOK_KODU=@STOKKODU AND SUBE_KODU=@SUBEKODU AND DEPO_KODU=@DEPOKODU";
                SQL_Komut2 = new SqlCommand(SQLstr2, sqlCon2);
                SQL_Komut2.Parameters.AddWithValue("@TARIH", sayimTarihi.ToString("MM/dd/yyyy"));
                SQL_Komut2.Parameters.AddWithValue("@STOKKODU", stokKodu);
                SQL_Komut2.Parameters.AddWithValue("@SUBEKODU", subeKodu);
                SQL_Komut2.Parameters.AddWithValue("@DEPOKODU", DepoKodu);
                dr2 = SQL_Komut2.ExecuteReader();
                dr2.Read();

                {
                    int satirNo = int.Parse(dr2["SAYI"].ToString());
                    dr2.Close();
                    sqlCon2.Close();
                    return satirNo;

                }
            }
            catch
            {
                sqlCon2.Close();


                return 0;
            }
        }
        //saymları aktardaıldı olarak işaretler
        public void NetsisaktarildiSayimYap(string ID)
        {
            // Sets AKTARILDI=1 for one source row. Errors are swallowed, so a row written to the
            // target but not marked here is picked up and added again on the next run.
            SqlConnection mbtSis = new SqlConnection(frmGiris.connString);
            try
            {
                mbtSis.Open();
                string SQLstrCek = "SET DATEFORMAT ymd UPDATE  SAYIM SET AKTARILDI=1 WHERE ID=@ID";
                SqlCommand JobCmd = new SqlCommand(SQLstrCek, mbtSis);
                JobCmd.Parameters.AddWithValue("@ID", ID);


                {


                    JobCmd.ExecuteNonQuery();
                }
                mbtSis.Close();
            }
            catch
            {
                mbtSis.Close();
            }
        }
        //sayım netsisde var mı diye kontrol eden fonksiyon
        public bool NetsisSayimKaydiVarmi(DateTime sayimTarihi, string stokKodu, string subeKodu, string DepoKodu)
        {
            // Counts the TBLSAYIM rows that match date, stock, branch and depot, using the same
            // month/day/year date conversion as the writer.
            SqlConnection sqlCon2 = new SqlConnection(frmGiris.connStringTicariSistem);
            string SQLstr2;
            SqlCommand SQL_Komut2;
            SqlDataReader dr2;
            try
            {
                sqlCon2.Open();
                SQLstr2 = "SET DATEFORMAT ymd SELECT COUNT(*) AS SAYI from TBLSAYIM WHERE TARIH=CONVERT(SMALLDATETIME,@TARIH,101) AND STOK_KODU=@STOKKODU AND SUBE_KODU=@SUBEKODU AND DEPO_KODU=@DEPOKODU";
                SQL_Komut2 = new SqlCommand(SQLstr2, sqlCon2);
                SQL_Komut2.Parameters.AddWithValue("@TARIH", sayimTarihi.ToString("MM/dd/yyyy"));
                SQL_Komut2.Parameters.AddWithValue("@STOKKODU", stokKodu);
                SQL_Komut2.Parameters.AddWithValue("@SUBEKODU", subeKodu);
                SQL_Komut2.Parameters.AddWithValue("@DEPOKODU", DepoKodu);
                dr2 = SQL_Komut2.ExecuteReader();
                dr2.Read();

                {
                    int satirSayisi = 0;
                    satirSayisi = int.Parse(dr2["SAYI"].ToString());
                    dr2.Close();
                    sqlCon2.Close();
                    // Any count above zero counts as existing. Any error is passed on to the caller.
                    if (satirSayisi > 0) return true; ;

                }
                return false;
            }
            catch
            {
                sqlCon2.Close();


                // Rethrows the original exception after closing the connection, so callers see the
                // error and not a false result.
                throw;
            }
        }

        //siparisi aktaran fonksiyon
        public void NetsisSIPARISAktar(string evrakseri, string evrakSira, string girisCikisTipi, string tipi)
        {
            // The initial 6 is always overwritten below: a tipi equal to the SATIS name gives 6,
            // any other value gives 7.
            int STHAR_FTIRSIP = 6;
            if (tipi == AlisSatisTipleri.SATIS.ToString())
            {
                STHAR_FTIRSIP = 6;
            }
            else
            {
                STHAR_FTIRSIP = 7;
            }
            NetsisFisNumaraTakip fisNoTakip = new NetsisFisNumaraTakip(frmGiris.connStringTicariSistem);
            // The same 32767 argument and FTIRSIP code are passed when reading the next number and
            // when recording it, so both calls refer to the same sequence.
            string netsisFisNo = fisNoTakip.GetNextFisNo(32767, STHAR_FTIRSIP.ToString());


            // The proposed number goes to NetsisSIPARISAktarFisno only if TBLSIPAMAS has no order
            // with this FTIRSIP and FATIRS_NO.
            if (!siparisEvragiNetsisdeVarmi(netsisFisNo, STHAR_FTIRSIP))
            {
                NetsisSIPARISAktarFisno(evrakseri, evrakSira, tipi, girisCikisTipi, STHAR_FTIRSIP, 0, netsisFisNo);
                // The number is recorded as used only after NetsisSIPARISAktarFisno returns; if
                // that call throws, this line is skipped.
                fisNoTakip.UpdateLastUsedFisNo(32767, STHAR_FTIRSIP.ToString(), netsisFisNo);
            }
            else
            {
                // On a collision nothing is written and the last-used number is left unchanged.
                MessageBox.Show(evrakseri + " " + evrakSira + " Nolu Siparis Netsis e aktarılamaz. Son kaldığımız Fiş No:" + netsisFisNo + " Netsisde Kayıtlıdır.");
            }
        }
        /// <summary>
        /// Returns false only when the count reads back as zero. A failed Read or any exception
        /// leaves the result true, so a database error blocks the transfer as if the number
        /// existed.
        /// </summary>
        private bool siparisEvragiNetsisdeVarmi(string netsisFisNo, int STHAR_FTIRSIP)
        {
            bool sonuc = true;
            //evrakno netsisde varmı kontrolü

            SqlConnection sqlCon2 = new SqlConnection(frmGiris.connStringTicariSistem);
            string SQLstr2;
            SqlCommand SQL_Komut2;
            SqlDataReader dr2;
            try
            {
                sqlCon2.Open();


                SQLstr2 = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM TBLSIPAMAS WHERE FTIRSIP=@FTIRSIP AND FATIRS_NO=@FATIRSNO";
                SQL_Komut2 = new SqlCommand(SQLstr2, sqlCon2);
                SQL_Komut2.Parameters.AddWithValue("@FTIRSIP", STHAR_FTIRSIP.ToString());
                SQL_Komut2.Parameters.AddWithValue("@FATIRSNO", netsisFisNo);
                dr2 = SQL_Komut2.ExecuteReader();
                if (dr2.Read())
                {
                    if (float.Parse(dr2["SONUC"].ToString()) == 0)
                    {
                        sonuc = false;
                    }
                    else
                    {
                        sonuc = true;
                    }
                }

                dr2.Close();
                sqlCon2.Close();
            }
            catch
            {
                sonuc = true;
            }
            return sonuc;
        }
        /// <summary>
        /// Builds the number like EVRAKSERIORTADA: 45 zeros plus series and sequence, keeping the
        /// last 15 characters. It then applies the same zero-count test as the overload above, with
        /// errors also counting as existing.
        /// </summary>
        private bool siparisEvragiNetsisdeVarmi(string evrakseri, string evrakSira, int STHAR_FTIRSIP)
        {
            bool sonuc = true;
            //evrakno netsisde varmı kontrolü

            SqlConnection sqlCon2 = new SqlConnection(frmGiris.connStringTicariSistem);
            string SQLstr2, netsisFisNo;
            SqlCommand SQL_Komut2;
            SqlDataReader dr2;
            try
            {
                sqlCon2.Open();
                netsisFisNo = "000000000000000000000000000000000000000000000";
                netsisFisNo = netsisFisNo + evrakseri + evrakSira;
                netsisFisNo = sagdanOku(netsisFisNo, 15);

                SQLstr2 = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM TBLSIPAMAS WHERE FTIRSIP=@FTIRSIP AND FATIRS_NO=@FATIRSNO";
                SQL_Komut2 = new SqlCommand(SQLstr2, sqlCon2);
                SQL_Komut2.Parameters.AddWithValue("@FTIRSIP", STHAR_FTIRSIP.ToString());
                SQL_Komut2.Parameters.AddWithValue("@FATIRSNO", netsisFisNo);
                dr2 = SQL_Komut2.ExecuteReader();
                if (dr2.Read())
                {
                    if (float.Parse(dr2["SONUC"].ToString()) == 0)
                    {
                        sonuc = false;
                    }
                    else
                    {
                        sonuc = true;
                    }
                }

                dr2.Close();
                sqlCon2.Close();
            }
            catch
            {
                sonuc = true;
            }
            return sonuc;
        }
        /// <summary>
        /// Same check as the order version, but against TBLFATUIRS, with the same rule that an
        /// error counts as an existing document.
        /// </summary>
        private bool irsaliyeEvragiNetsisdeVarmi(string evrakseri, string evrakSira, int STHAR_FTIRSIP)
        {
            bool sonuc = true;
            //evrakno netsisde varmı kontrolü

            SqlConnection sqlCon2 = new SqlConnection(frmGiris.connStringTicariSistem);
            string SQLstr2, netsisFisNo;
            SqlCommand SQL_Komut2;
            SqlDataReader dr2;
            try
            {
                sqlCon2.Open();
                netsisFisNo = "000000000000000000000000000000000000000000000";
                netsisFisNo = netsisFisNo + evrakseri + evrakSira;
                netsisFisNo = sagdanOku(netsisFisNo, 15);

                SQLstr2 = "SET DATEFORMAT ymd SELECT COUNT(*) AS SONUC FROM TBLFATUIRS WHERE FTIRSIP=@FTIRSIP AND FATIRS_NO=@FATIRSNO";
                SQL_Komut2 = new SqlCommand(SQLstr2, sqlCon2);
                SQL_Komut2.Parameters.AddWithValue("@FTIRSIP", STHAR_FTIRSIP.ToString());
                SQL_Komut2.Parameters.AddWithValue("@FATIRSNO", netsisFisNo);
                dr2 = SQL_Komut2.ExecuteReader();
                if (dr2.Read())
                {
                    if (float.Parse(dr2["SONUC"].ToString()) == 0)
                    {
                        sonuc = false;
                    }
                    else
                    {
                        sonuc = true;
                    }
                }

                dr2.Close();
                sqlCon2.Close();
            }
            catch
            {
                sonuc = true;
            }
            return sonuc;
        }
       /// <summary>
       /// Returns the last length characters and throws ArgumentOutOfRangeException when param is
       /// shorter. With the 45-zero prefix, a long input loses leading characters: "ABCDEFGH" +
       /// "123456789" gives "CDEFGH123456789".
       /// </summary>
       public static string sagdanOku(string param, int length)
        {
            return param.Substring(param.Length - length, length);
        }
        /// <summary>
        /// Returns whole days from t1 to t2, truncated toward zero: 1.9 days gives 1 and -1.5 days
        /// gives -1.
        /// </summary>
        private int gunFarki(DateTime t1, DateTime t2)
        {
            TimeSpan ts = t2 - t1;
            return (int)ts.TotalDays;
        }
        public string netsisIcinFisYap(string evrakSeri, string evrakSira, BICIM b)
        {
            string netsisFisNo = "000000000000000000000000000000000000000000000";
            // EVRAKSERIORTADA: zeros, then series and sequence, cut to 15 characters: "AB" and "45"
            // give "00000000000AB45".
            if (b == BICIM.EVRAKSERIORTADA)
            {
                netsisFisNo = netsisFisNo + evrakSeri + evrakSira;
                netsisFisNo = sagdanOku(netsisFisNo, 15);
            }
            else
            {
                // The other layout puts the zeros between series and sequence: "AB" and "45" leave
                // 11 gaps and give "AB0000000000045". When series and sequence together exceed 15
                // characters, the loop never runs and the result is longer than 15, with no cut.
                int evrakseri_length = evrakSeri.Length;
                int evrakSira_length = evrakSira.Length;
                int bosluk = 15 - (evrakseri_length + evrakSira_length);
                string sifirlar = "";
                for (int i = 0; i < bosluk; i++)
                {
                    sifirlar = sifirlar + "0";
                }
                netsisFisNo = evrakSeri + sifirlar + evrakSira;
            }
            return netsisFisNo;
        }

    }


}
