/*
 * Shared helpers for a partial class: formatting comma-decimal number strings, reading one numeric
 * value from SQL, running statements with an optional confirmation box, and writing error or
 * success rows into ZZZ_LOGS. Each database helper opens its own connection and calls Kapat before
 * returning. Local work uses DbConnection, and lookups in the company database named by
 * frmGiris.sirketVeritabani use DbConnectionUzak. Most helpers turn failures into 0, false, "" or
 * a log row instead of throwing. NetsisSayimAktar reads pending ZZZ_TBLSAYIM rows and uses the
 * existence, description and row-number lookups to either add to an existing TBLSAYIM record or
 * insert one. It also writes serial rows and then marks the source row transferred. NetsisDATAktar
 * walks the pending FISNO values of ZZZ_TABLODAT and hands each one to NetsisDATAktarFisno.
 */
using System;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Ports;

namespace Norvelia
{
    //Zentetra bu sınıfın içinde yer alan SQLCalistirNorvelia, SQLSayi,SQLSayiBirFazlaDonsun,sayiCevir fonksiyonlarını sık sık kullanacağım.
    public partial class Norvelia
    {

        //Nihai Formata Dönüştür
        public string sayiCevir(string sayi, int uzunluk)
        {
            String tamKisim = "0", ondalikKisim = "0";
            int indexVirgul = sayi.IndexOf(",");
            int ondalikHaneSayisi = 0;
            if (indexVirgul != -1)
            {
                // Four zeros are appended so that a short fractional part still has enough
                // characters for the Substring below. For example, "12,5" with uzunluk 2 reads
                // "50" instead of running past the end of the string.
                sayi += "0000";
                // Reparsing the integer part drops leading zeros, so "007,5" gives tamKisim "7".
                // This is why the length calculation below can exceed the real fraction length.
                tamKisim = float.Parse(sayi.Substring(0, indexVirgul)).ToString();
                // ondalikHaneSayisi is computed from the padded length and the reparsed integer
                // length. When leading zeros were dropped it can be larger than the number of
                // characters after the comma, and then only the uzunluk branch keeps the Substring
                // within range.
                ondalikHaneSayisi = sayi.Length - tamKisim.Length - 1;
                // With no leading zeros, ondalikHaneSayisi is the fraction length plus 4, so this
                // branch is taken only when uzunluk is at least that. For example, "12,5" with
                // uzunluk 6 gives 8 - 2 - 1 = 5, which is 5 ≤ 6, so the result is "12,50000".
                if (ondalikHaneSayisi <= uzunluk)
                {
                    ondalikKisim = sayi.Substring(indexVirgul + 1, ondalikHaneSayisi);
                }
                else
                {
                    // Extra digits are truncated, not rounded. For "12,5" with uzunluk 2, the
                    // padded string is "12,50000" and Substring(3, 2) gives "50", so the result is
                    // "12,50".
                    ondalikKisim = sayi.Substring(indexVirgul + 1, uzunluk);
                }
                return tamKisim + "," + ondalikKisim;

            }
            else
            {
                if (indexVirgul == -1)
                {
                    // A value with no comma only gets ",00" appended, so "5" becomes "5,00"
                    // regardless of uzunluk.
                    return sayi + ",00";
                }
                else
                {
                    return sayi;
                }
            }
        }
        /// <summary>
        /// Follows exactly the same steps as sayiCevir. For example, "3,14159" with uzunluk 2 pads
        /// to "3,141590000", gives ondalikHaneSayisi 11 - 1 - 1 = 9, which exceeds 2, and returns
        /// "3,14".
        /// </summary>
        public string sayiCevirVirgul(string sayi, int uzunluk)
        {
            String tamKisim = "0", ondalikKisim = "0";
            int indexVirgul = sayi.IndexOf(",");
            int ondalikHaneSayisi = 0;
            if (indexVirgul != -1)
            {
                sayi += "0000";
                tamKisim = float.Parse(sayi.Substring(0, indexVirgul)).ToString();
                ondalikHaneSayisi = sayi.Length - tamKisim.Length - 1;
                if (ondalikHaneSayisi <= uzunluk)
                {
                    ondalikKisim = sayi.Substring(indexVirgul + 1, ondalikHaneSayisi);
                }
                else
                {
                    ondalikKisim = sayi.Substring(indexVirgul + 1, uzunluk);
                }
                return tamKisim + "," + ondalikKisim;

            }
            else
            {
                if (indexVirgul == -1)
                {
                    return sayi + ",00";
                }
                else
                {
                    return sayi;
                }
            }
        }


        public string sevkiyatIzlemeMAXID()
        {
            DbConnection conn = new DbConnection();
            string sonuc="1";
            try
            {
                conn.Baglan();
                // ISNULL makes an empty table return 1. Because the maximum itself is returned
                // rather than maximum plus one, an empty table and a table whose largest ID is 1
                // both give "1".
                SqlCommand cmd = new SqlCommand(" SELECT ISNULL(MAX(ID),1) AS SAYI FROM SEVKIYATIZLEME", conn.conn);
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    sonuc = rd["SAYI"].ToString();
                }
                else
                {
                    sonuc = "1";
                }
                conn.Kapat();
                return sonuc;


            }
            catch
            {
                // Any failure, including a connection error, also yields "1", so callers cannot
                // tell an error apart from a real value.
                conn.Kapat();
                sonuc = "1";
                return sonuc;
            }
        }

        
        //Tek sütunlu sql querisine yazılan sayı kadar int değeri döndürür. Hata olursa ya da sayı bulunamazsa 0 döndürür.
        public int SQLSayi(string sql)
        {
            // The query must alias its value column as SAYI. A missing alias makes the indexer
            // throw, and the catch then turns that into 0.
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                SqlCommand cmd = new SqlCommand(sql, conn.conn);
                SqlDataReader rd = cmd.ExecuteReader();
                int sayi = 0;
                if (rd.Read())
                {
                    // A NULL result comes back from ToString as "", so for example MAX over an
                    // empty table reads as 0.
                    if (rd["SAYI"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        // A decimal or out-of-range value makes int.Parse throw, which also ends
                        // as 0. A returned 0 can therefore mean a real zero, no row, NULL, or an
                        // error.
                        sayi = int.Parse(rd["SAYI"].ToString());
                    }
                }
                else
                {
                    sayi = 0;
                }
                conn.Kapat();
                return sayi;


            }
            catch 
            {
                conn.Kapat();
                return 0;
            }
        }
        //Tek sütunlu sql querisine yazılan sayı kadar int değeri döndürür. Bir fazlasını verir.Hata olursa ya da sayı bulunamazsa 0 döndürür.
        public int SQLSayiBirFazlaDonsun(string sql)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                SqlCommand cmd = new SqlCommand(sql, conn.conn);
                SqlDataReader rd = cmd.ExecuteReader();
                int sayi = 0;
                if (rd.Read())
                {
                    if (rd["SAYI"].ToString() == "")
                    {
                        sayi = 0;
                    }
                    else
                    {
                        // One is added only when a value was read. For example, a stored 41 gives
                        // 42, but NULL, no row or an error give 0 rather than 1.
                        sayi = int.Parse(rd["SAYI"].ToString()) + 1;
                    }
                }
                else
                {
                    sayi = 0;
                }
                conn.Kapat();
                return sayi;


            }
            catch 
            {
                conn.Kapat();
                return 0;
            }
        }


        //Kullanıcının belirlediği 1 parametre MesajCiksinmi 1 ise ONAY mesajı verir.. 
        public void SQLCalistirNorvelia(string sql, float mesajCiksinmi)
        {
                
            // The sql text is executed exactly as passed, and a new connection is opened for each
            // call.
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                SqlCommand cmd = new SqlCommand(sql, conn.conn);
                cmd.ExecuteNonQuery();
                // The connection is closed before the dialog, so it is not held open while the
                // message box waits for the user.
                conn.Kapat();
                // Only a value of exactly 1 shows the confirmation, and any other value runs
                // silently.
                if (mesajCiksinmi == 1)
                {



                    MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK,
                                                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

            }
            catch (SqlException sqlhata)
            {
                conn.Kapat();
                // Only SqlException is caught and logged together with the failing statement text.
                // Exceptions of other types propagate to the caller without Kapat being called.
                Netsislogkaydet(sqlhata.ToString() + " " + sql, "SQLCALISTIR", DateTime.Now.ToString(), "0");
            }
        }



        //Norvelia tarafından uyarı log tablosuna hata atar.
        public void Netsislogkaydet(string hata, string islem, string zaman, string siraNumarasi)
        {
            DbConnection conn = new DbConnection();
            try
            {

                conn.Baglan();
                // The WHERE 1=0 filter loads no rows. The adapter is used only to get the ZZZ_LOGS
                // schema, so a new row can be added and inserted through it.
                SqlDataAdapter MyDataAdapter = new SqlDataAdapter("SELECT * FROM ZZZ_LOGS WHERE 1=0", conn.connString);
                DataSet myDataSet = new DataSet("NORVELIA");
                // FillSchema supplies the column metadata that SqlCommandBuilder needs to generate
                // the INSERT command used by Update.
                MyDataAdapter.FillSchema(myDataSet, SchemaType.Source, "ZZZ_LOGS");
                MyDataAdapter.Fill(myDataSet, "ZZZ_LOGS");
                DataTable myDataTable = myDataSet.Tables["ZZZ_LOGS"];
                DataRow myDataRow = myDataTable.NewRow();
                myDataRow["HATA"] = hata;
                myDataRow["ISLEM"] = islem;
                myDataRow["ZAMAN"] = zaman;
                myDataRow["SIRANUMARASI"] = siraNumarasi;
                myDataTable.Rows.Add(myDataRow);
                SqlCommandBuilder commandBuilder = new SqlCommandBuilder(MyDataAdapter);
                // Update sends only the one newly added row, because nothing else was loaded into
                // the table.
                MyDataAdapter.Update(myDataSet, "ZZZ_LOGS");
                conn.Kapat();

            }
            catch
            {
                // Logging failures are swallowed, so a call to this method does not throw back
                // into the error path that invoked it.
                conn.Kapat();
            }
        }

        //Netsiste stok kartı var mı
        public Boolean NetsisStokVarmi(string stokKodu)
        {
            // This lookup connects to the company database named in frmGiris.sirketVeritabani,
            // not to the local one. Any error, including a connection error, reads as "not found".
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT COUNT(*) AS SAYI FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU";
                SqlCommand cmd;
                SqlDataReader rd;
                cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@STOK_KODU", stokKodu);
                rd = cmd.ExecuteReader();
                rd.Read();
                int sayi = 0;
                // COUNT(*) always returns one row, so the value read here is 0 or higher.
                sayi = int.Parse(rd["SAYI"].ToString());
                rd.Close(); 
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

        //Netsiste Sayim kartı var mı
        public Boolean NetsisSayimKaydiVarmi(DateTime sayimTarihi, string stokKodu, string subeKodu, string DepoKodu)
        {
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                // Style 101 tells CONVERT to read the date in month/day/year order, matching the
                // "MM/dd/yyyy" string bound below.
                string sql = "SELECT COUNT(*) AS SAYI from TBLSAYIM WHERE TARIH=CONVERT(SMALLDATETIME,@TARIH,101) AND STOK_KODU=@STOK_KODU AND SUBE_KODU=@SUBE_KODU AND DEPO_KODU=@DEPO_KODU";

                SqlCommand cmd;
                SqlDataReader rd;
                cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@TARIH", sayimTarihi.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@STOK_KODU", stokKodu);
                cmd.Parameters.AddWithValue("@SUBE_KODU", subeKodu);
                cmd.Parameters.AddWithValue("@DEPO_KODU", DepoKodu);
                rd = cmd.ExecuteReader();
                rd.Read();
                int sayi = 0;
                sayi = int.Parse(rd["SAYI"].ToString());
                rd.Close();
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
                // Unlike the other lookups, this one rethrows. In NetsisSayimAktar, that means the
                // whole loop over pending rows ends rather than a single row being skipped.
                throw;
            }
        }

        //Netsiste Sayım kaydının satır numarasını bulur
        public int NetsisSayimKaydiSatirno(DateTime sayimTarihi, string stokKodu, string subeKodu, string DepoKodu)
        {
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT INCKEYNO AS SAYI from TBLSAYIM WHERE TARIH=CONVERT(SMALLDATETIME,@TARIH,101) AND STOK_KODU=@STOK_KODU AND SUBE_KODU=@SUBE_KODU AND DEPO_KODU=@DEPO_KODU";

                SqlCommand cmd;
                SqlDataReader rd;
                cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@TARIH", sayimTarihi.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@STOK_KODU", stokKodu);
                cmd.Parameters.AddWithValue("@SUBE_KODU", subeKodu);
                cmd.Parameters.AddWithValue("@DEPO_KODU", DepoKodu);
                rd = cmd.ExecuteReader();
                // If no row matches, Read returns false and the indexer throws, so the method
                // returns 0. If several rows match, the value from the first row returned is used.
                rd.Read();
                int sayi = 0;
                sayi = int.Parse(rd["SAYI"].ToString());
                rd.Close();
                conn.Kapat();
                return sayi;


            }
            catch
            {
                conn.Kapat();
                return 0;
            }
        }

        //Netsiste Sayım kaydının ACIKLAMA alanını okur
        public string NetsisSayimKaydiAciklama(DateTime sayimTarihi, string stokKodu, string subeKodu, string DepoKodu)
        {
            string sonuc = "";
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT ACIKLAMA AS SONUC from TBLSAYIM WHERE TARIH=CONVERT(SMALLDATETIME,@TARIH,101) AND STOK_KODU=@STOK_KODU AND SUBE_KODU=@SUBE_KODU AND DEPO_KODU=@DEPO_KODU";

                SqlCommand cmd;
                SqlDataReader rd;
                cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@TARIH", sayimTarihi.ToString("MM/dd/yyyy"));
                cmd.Parameters.AddWithValue("@STOK_KODU", stokKodu);
                cmd.Parameters.AddWithValue("@SUBE_KODU", subeKodu);
                cmd.Parameters.AddWithValue("@DEPO_KODU", DepoKodu);
                rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    // An empty string is returned when no record matches, when ACIKLAMA is NULL,
                    // or when any error occurs.
                    sonuc = rd["SONUC"].ToString();
                }
                rd.Close();
                conn.Kapat();
                return sonuc;


            }
            catch
            {
                conn.Kapat();
                return "";
            }
        }
        //Aktarılan Sayımların aktarıldı kodunu 1 yapar ki diğer zaman tekrar aktarılmaya çalışmasın
        public void NetsisaktarildiSayimYap(string ID)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string sql = "UPDATE ZZZ_TBLSAYIM SET AKTARILDI=1 WHERE ID=@ID";
                SqlCommand cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@ID", ID);
                // Errors are swallowed. If this update fails, the row keeps AKTARILDI=0 and is
                // selected again on the next run.
                cmd.ExecuteNonQuery();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
        }
        //Aktarılan DAT kayıtlarının aktarıldı kodunu 1 yapar ki diğer zaman tekrar aktarılmaya çalışmasın
        public void NetsisaktarildiDATYap(string ID)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                string sql = "UPDATE ZZZ_TABLODAT SET AKTARILDI=1 WHERE ID=@ID";
                SqlCommand cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@ID", ID);
                // Errors are swallowed here too, so a failed update leaves the ZZZ_TABLODAT row
                // pending for the next run.
                cmd.ExecuteNonQuery();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
        }


        public void NetsisSayimAktar()
        {
            string sayimInsert = "";
            string seriInsert = "";
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                //Okunmayan Aktarılmayan Sayımları Netsisteki SAYIM kartına aktarıyoruz.
                string sql = "SELECT * FROM ZZZ_TBLSAYIM WHERE AKTARILDI=0";
                SqlCommand cmd = new SqlCommand(sql, conn.conn);
                SqlDataReader rd;
                // This reader stays open for the whole loop. Every write inside the loop therefore
                // uses a separately opened connection (conn2, conn3, and those opened by the
                // helpers), because an open SqlDataReader blocks other commands on its own
                // connection.
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string seri1 = rd["S_YEDEK1"].ToString().Trim();
                    string belgeNo = rd["SAYIM_FISNO"].ToString().Trim();
                    object sYedek1Degeri;
                    object belgeNoDegeri;
                    // Empty S_YEDEK1 and SAYIM_FISNO values are stored as NULL rather than as
                    // empty strings.
                    if (seri1 == "")
                    {
                        sYedek1Degeri = DBNull.Value;
                    }
                    else
                    {
                        sYedek1Degeri = seri1;
                    }
                    if (belgeNo == "")
                    {
                        belgeNoDegeri = DBNull.Value;
                    }
                    else
                    {
                        belgeNoDegeri = belgeNo;
                    }
                    string aciklama = rd["ACIKLAMA"].ToString();
                    //NETSISTE AYNI TARIH STOKKODU,SUBEKODU,DEPOKODU VARSA UPDATE STOK_KODU MIKTAR TARIH VARSA INSERT
                    if (NetsisSayimKaydiVarmi(DateTime.Parse(rd["TARIH"].ToString()), rd["STOK_KODU"].ToString(), rd["SUBE_KODU"].ToString(), rd["DEPO_KODU"].ToString()) == true)
                    {
                        // When a matching record exists, its description is joined with the new
                        // one, so "A" followed by "B" becomes "A/B". MIKTAR is added to the
                        // existing quantity rather than replaced.
                        aciklama = NetsisSayimKaydiAciklama(DateTime.Parse(rd["TARIH"].ToString()), rd["STOK_KODU"].ToString(), rd["SUBE_KODU"].ToString(), rd["DEPO_KODU"].ToString()) + "/" + aciklama;
                        sayimInsert = "UPDATE TBLSAYIM SET MIKTAR=MIKTAR+@MIKTAR,ACIKLAMA=@ACIKLAMA WHERE STOK_KODU=@STOK_KODU AND DEPO_KODU=@DEPO_KODU AND SUBE_KODU=@SUBE_KODU AND TARIH=CONVERT(SMALLDATETIME,@TARIH,101)";
                    }
                    else
                    {
                        sayimInsert = "INSERT INTO TBLSAYIM (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,S_YEDEK1,SAYIM_FISNO) VALUES (@SUBE_KODU,@STOK_KODU,@DEPO_KODU,@CEVRIM,@MIKTAR,Convert(smalldatetime,@TARIH,101),@ACIKLAMA,@S_YEDEK1,@SAYIM_FISNO)";
                    }
                    DbConnection conn2 = new DbConnection();
                    try
                    {
                        conn2.Baglan();

                        // The same parameter set is bound for both statements. The UPDATE uses
                        // only some of them, while the INSERT uses all of them.
                        SqlCommand cmd2 = new SqlCommand(sayimInsert, conn2.conn);
                        cmd2.Parameters.AddWithValue("@SUBE_KODU", rd["SUBE_KODU"].ToString());
                        cmd2.Parameters.AddWithValue("@STOK_KODU", rd["STOK_KODU"].ToString());
                        cmd2.Parameters.AddWithValue("@DEPO_KODU", rd["DEPO_KODU"].ToString());
                        // Decimal commas are turned into points, so "2,5" is sent as "2.5", and
                        // the values are passed as strings.
                        cmd2.Parameters.AddWithValue("@CEVRIM", rd["CEVRIM"].ToString().Replace(",", "."));
                        cmd2.Parameters.AddWithValue("@MIKTAR", rd["MIKTAR"].ToString().Replace(",", "."));
                        cmd2.Parameters.AddWithValue("@TARIH", DateTime.Parse(rd["TARIH"].ToString()).ToString("MM/dd/yyyy"));
                        cmd2.Parameters.AddWithValue("@ACIKLAMA", aciklama);
                        cmd2.Parameters.AddWithValue("@S_YEDEK1", sYedek1Degeri);
                        cmd2.Parameters.AddWithValue("@SAYIM_FISNO", belgeNoDegeri);
                        cmd2.ExecuteNonQuery();
                        conn2.Kapat();
                        //Sayım bittikten sonra satır numarası bulunur
                        int satirNo = NetsisSayimKaydiSatirno(DateTime.Parse(rd["TARIH"].ToString()), rd["STOK_KODU"].ToString(), rd["SUBE_KODU"].ToString(), rd["DEPO_KODU"].ToString());
                        //Serli Stoksa TBLSAYIMSERI tablosuna da kaydedilir.
                        if (rd["SERINO"].ToString() != "")
                        {
                            seriInsert = "INSERT INTO TBLSAYIMSERI (KAYIT_TIPI,SERI_NO,STOK_KODU,STRA_INC,TARIH,ACIK1,ACIK2,GCKOD,MIKTAR,MIKTAR2,BELGENO,BELGETIP,HARACIK,SUBE_KODU,DEPOKOD,SIPNO,KARSISERI,YEDEK1,YEDEK2,YEDEK3,YEDEK4,YEDEK5,YEDEK6,YEDEK7,YEDEK8,ONAYTIPI,ONAYNUM,ACIK3) VALUES ('A',@SERI_NO,@STOK_KODU,@STRA_INC,CONVERT(SMALLDATETIME,@TARIH,101),'','','G',@MIKTAR,0,NULL,'','',@SUBE_KODU,@DEPOKOD,'','','',NULL,NULL,0,NULL,NULL,NULL,NULL,'A',0,'')";
                            DbConnection conn3 = new DbConnection();
                            try
                            {
                                conn3.Baglan();
                                SqlCommand cmd3 = new SqlCommand(seriInsert, conn3.conn);
                                cmd3.Parameters.AddWithValue("@SERI_NO", rd["SERINO"].ToString());
                                cmd3.Parameters.AddWithValue("@STOK_KODU", rd["STOK_KODU"].ToString().Replace(",", "."));
                                cmd3.Parameters.AddWithValue("@STRA_INC", satirNo.ToString());
                                cmd3.Parameters.AddWithValue("@TARIH", DateTime.Parse(rd["TARIH"].ToString()).ToString("MM/dd/yyyy"));
                                cmd3.Parameters.AddWithValue("@MIKTAR", rd["MIKTAR"].ToString().Replace(",", "."));
                                cmd3.Parameters.AddWithValue("@SUBE_KODU", rd["SUBE_KODU"].ToString());
                                cmd3.Parameters.AddWithValue("@DEPOKOD", rd["DEPO_KODU"].ToString());
                                cmd3.ExecuteNonQuery();
                                conn3.Kapat();
                            }
                            catch (SqlException sqlhata3)
                            {
                                conn3.Kapat();
                                // A failed serial insert is only logged. Execution continues, and
                                // the source row is still marked as transferred below.
                                Netsislogkaydet(sqlhata3.ToString() + " " + seriInsert, "SQLCALISTIR", DateTime.Now.ToString(), "0");
                            }
                        }

                        //Sisteme aktarılır ve ZZZ_TBLSAYIM alanındaki aktarıldı alanı 1 yapıllır.
                        NetsisaktarildiSayimYap(rd["ID"].ToString());
                        // A success log row uses the source ID as SIRANUMARASI, so each transfer
                        // can be traced back to its ZZZ_TBLSAYIM row.
                        Netsislogkaydet("BASARILI", "SAYIM", DateTime.Now.ToString(), rd["ID"].ToString());

                    }
                    catch (SqlException sqlhata)
                    {
                        conn2.Kapat();
                        // This catch only handles SqlException thrown inside the inner try.
                        // Failures in the existence and description lookups above are handled by
                        // the outer catch instead.
                        Netsislogkaydet(sqlhata.ToString(), "SAYIM", DateTime.Now.ToString(), rd["ID"].ToString());
                    }
                }

                // The reader is closed explicitly only on the normal path.
                rd.Close();
                conn.Kapat();
            }
            catch (SqlException sqlhata)
            {
                conn.Kapat();
                // Reaching this catch stops processing of all remaining pending rows. Rows already
                // written and marked stay done.
                Netsislogkaydet(sqlhata.ToString(), "SAYIM", DateTime.Now.ToString(), "0");
            }
        }

        //DAT DOSYASINI AKTAR

        //Netsiste FATIRS kaydı var mı
        public Boolean NetsisDATKaydiVarmi(string FATIRS_NO, string FTIRSIP)
        {
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT COUNT(*) AS SAYI from TBLFATUIRS WHERE FATIRS_NO=@FATIRS_NO AND FTIRSIP=@FTIRSIP";

                SqlCommand cmd;
                SqlDataReader rd;
                cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@FATIRS_NO", FATIRS_NO);
                cmd.Parameters.AddWithValue("@FTIRSIP", FTIRSIP);
                rd = cmd.ExecuteReader();
                rd.Read();
                int sayi = 0;
                // Any error, including a connection failure, returns false here, so it reads the
                // same as "no such FATIRS record".
                sayi = int.Parse(rd["SAYI"].ToString());
                rd.Close();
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
        //Netsiste STHAR satır kaydı var mı
        public Boolean NetsisDATSatirKaydiVarmi(string FISNO, string FTIRSIP, string STHAR_HTUR, string STOK_KODU)
        {
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT COUNT(*) AS SAYI from TBLSTHAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@FTIRSIP AND STOK_KODU=@STOK_KODU AND STHAR_HTUR=@STHAR_HTUR";

                SqlCommand cmd;
                SqlDataReader rd;
                cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@FISNO", FISNO);
                cmd.Parameters.AddWithValue("@FTIRSIP", FTIRSIP);
                cmd.Parameters.AddWithValue("@STOK_KODU", STOK_KODU);
                cmd.Parameters.AddWithValue("@STHAR_HTUR", STHAR_HTUR);
                rd = cmd.ExecuteReader();
                rd.Read();
                int sayi = 0;
                // As with the other COUNT lookups, any error reads as false, meaning no matching
                // line.
                sayi = int.Parse(rd["SAYI"].ToString());
                rd.Close();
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
        //Netsiste Satırın INCKEYNO sunu bulur
        public int NetsisDATSatirNumarasi(string FISNO, string FTIRSIP, string STHAR_HTUR, string STOK_KODU)
        {
            DbConnectionUzak conn = new DbConnectionUzak();
            try
            {
                conn.Baglan(frmGiris.sirketVeritabani);
                string sql = "SELECT INCKEYNO AS SAYI from TBLSTHAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@FTIRSIP AND STOK_KODU=@STOK_KODU AND STHAR_HTUR=@STHAR_HTUR";

                SqlCommand cmd;
                SqlDataReader rd;
                cmd = new SqlCommand(sql, conn.conn);
                cmd.Parameters.AddWithValue("@FISNO", FISNO);
                cmd.Parameters.AddWithValue("@FTIRSIP", FTIRSIP);
                cmd.Parameters.AddWithValue("@STOK_KODU", STOK_KODU);
                cmd.Parameters.AddWithValue("@STHAR_HTUR", STHAR_HTUR);
                rd = cmd.ExecuteReader();
                rd.Read();
                int sayi = 0;
                // Returns 0 when no line matches or on any error. If several lines match, the
                // value from the first row returned is used.
                sayi = int.Parse(rd["SAYI"].ToString());
                rd.Close();
                conn.Kapat();
                return sayi;


            }
            catch
            {
                conn.Kapat();
                return 0;
            }
        }

        public void NetsisDATAktar(string satisFiyatiTipi)
        {
            ///////// DAT Tablosunu Gruplayarak Fisnolarını Okuyoruz ////////////
        
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                // Distinct FISNO values are read in ascending order, so all pending lines of one
                // document are handled in a single call.
                string grupSQL = "SELECT DISTINCT FISNO FROM ZZZ_TABLODAT WHERE AKTARILDI=0 ORDER BY FISNO ASC";
                SqlCommand cmd = new SqlCommand(grupSQL, conn.conn);
                SqlDataReader rd;
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    // NetsisDATAktarFisno runs while this reader is still open on conn.
                    NetsisDATAktarFisno(rd["FISNO"].ToString(),satisFiyatiTipi);
                }
                rd.Close();
                conn.Kapat();
            }
            catch
            {
                // Any exception stops processing of the remaining FISNO values and is swallowed
                // without a log entry.
                conn.Kapat();
            }
        }

        //SİPARİŞ SATIR SAYISI
        public int NetsisDATKalemMiktari(string FISNO)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                // Counts TBLSTHAR lines for the FISNO where STHAR_FTIRSIP is 9, using a
                // DbConnection opened with Baglan() without arguments, like the other local
                // helpers.
                string grupSQL = "SELECT COUNT(*) AS SAYI FROM TBLSTHAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=9";
                SqlCommand cmd = new SqlCommand(grupSQL, conn.conn);
                cmd.Parameters.AddWithValue("@FISNO", FISNO);
                SqlDataReader rd;
                rd = cmd.ExecuteReader();
                int sayi=0;
                if (rd.Read())
                {

                    sayi = int.Parse(rd["SAYI"].ToString());
                }
                rd.Close();
                conn.Kapat();
                return sayi;
            }
            catch
            {
                conn.Kapat();
                // An error returns 0, the same as a FISNO that has no lines.
                return 0;
            }
        }


    }
}
