/*
 * Moves rows queued in local staging tables into the accounting tables, and supplies the stock and
 * customer lookups and raw printer output that the label code uses. Each transfer reads its unsent
 * rows (AKTARILDI=0) oldest first on one open reader, sends every write through komutCalistir, and
 * marks a source row sent and logs success only when its writes return true, so a failed row is
 * picked up again on the next run. A document header is inserted once, before its first line, and
 * a line that already exists for the same stock gets its quantity raised instead of a second line.
 * The schema checks and SQLCalistir hand their work to clsGuncelle with the login form's
 * connection string.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Norvelia
{
    public partial class Norvelia
    {
        #region frmAktarma'nın şema denetimleri (0: yok, 1: var)

        public int tabloVarmi(string tabloAdi)
        {
            // Turns the boolean answer into 1 or 0. For example, an existing table gives 1 and a
            // missing one gives 0.
            return clsGuncelle.tabloVarmi(tabloAdi, frmGiris.connString) ? 1 : 0;
        }

        public int fonksiyonVarmi(string fonksiyonAdi)
        {
            // Only routines of type FUNCTION are checked, so a stored procedure with the given
            // name gives 0.
            return clsGuncelle.rutinVarmi(fonksiyonAdi, "FUNCTION", frmGiris.connString) ? 1 : 0;
        }

        public int KolonVarmi(string tabloAdi, string kolonAdi)
        {
            // Gives 1 only when the named column exists on the named table.
            return clsGuncelle.kolonVarmi(tabloAdi, kolonAdi, frmGiris.connString) ? 1 : 0;
        }

        //mesajCiksinmi 1 ise "İşlem Yapıldı" der; hata her zaman gösterilir.
        public void SQLCalistir(string sql, float mesajCiksinmi)
        {
            // Only a value of exactly 1 turns on the success message. Any other value, such as the
            // 0 passed by the label code, suppresses it.
            clsGuncelle.sqlCalistir(sql, mesajCiksinmi == 1, frmGiris.connString);
        }

        #endregion

        //Parametreli bir komutu yerel bağlantıda çalıştırır; adVeDegerler: "@AD", değer, "@AD2", değer2 ...
        //Hata ZZZ_LOGS'a yazılır ve false döner.
        private bool komutCalistir(string sql, string islem, string siraNumarasi, params object[] adVeDegerler)
        {
            // Each call gets its own connection, so it can run while a caller still has a reader
            // open on another connection.
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                SqlCommand cmd = new SqlCommand(sql, conn.conn);
                // adVeDegerler is read in name/value pairs, so it must hold an even number of
                // items. For example, "@ID", 5 adds one parameter, and an odd count throws
                // IndexOutOfRangeException on the last name.
                for (int i = 0; i < adVeDegerler.Length; i += 2)
                {
                    parametreEkle(cmd, (string)adVeDegerler[i], adVeDegerler[i + 1]);
                }
                cmd.ExecuteNonQuery();
                conn.Kapat();
                return true;
            }
            catch (SqlException sqlhata)
            {
                conn.Kapat();
                // The SQL text is added to the log entry, and siraNumarasi ties the entry to the
                // source row.
                Netsislogkaydet(sqlhata.ToString() + " " + sql, islem, DateTime.Now.ToString(), siraNumarasi);
                return false;
            }
        }

        #region NETSIS'E FİŞ AKTARIMI
        // Satırlar TBLSTHAR / TBLSIPATRA'ya hareket türü (STHAR_HTUR) 'J' ile yazılır; aynı fişte aynı stok
        // yeniden gelirse yeni satır açılmaz, miktarı artar.

        //DAT (depolar arası transfer) fişi: başlık TBLFATUIRS'e (FTIRSIP 9), her satır iki harekettir: çıkış
        //deposundan 'C', hedef depoya 'G'. Satır fiyatı, ZZZ_PARAMETRELER'de satisFiyatiTipi için tanımlı kolondan.
        public void NetsisDATAktarFisno(string fisno, string satisFiyatiTipi)
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                // Rows are read oldest first by ID, so a document's lines are written in the order
                // they were queued.
                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_TABLODAT WHERE FISNO=@FISNO AND AKTARILDI=0 ORDER BY ID ASC", conn.conn);
                parametreEkle(cmd, "@FISNO", fisno);
                SqlDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string id = rd["ID"].ToString();
                    string stokKodu = rd["STOK_KODU"].ToString();
                    bool basarili = true;
                    // The header check runs for every row. Once the first row has created the
                    // header, later rows skip the insert.
                    if (NetsisDATKaydiVarmi(fisno, "9") == false)
                    {
                        basarili = komutCalistir("INSERT INTO TBLFATUIRS (SUBE_KODU,FATIRS_NO,FTIRSIP,CARI_KODU,TARIH,ACIKLAMA) VALUES (@SUBE_KODU,@FATIRS_NO,'9',@CARI_KODU,@TARIH,@ACIKLAMA)", "DAT", id,
                            "@SUBE_KODU", rd["SUBE_KODU"], "@FATIRS_NO", fisno, "@CARI_KODU", rd["CARI_KODU"], "@TARIH", rd["TARIH"], "@ACIKLAMA", rd["ACIKLAMA"]);
                    }
                    // The header result gates the line write. If the header insert fails, basarili
                    // is false, the row is not touched, and the next row tries the header again.
                    if (basarili && NetsisDATSatirKaydiVarmi(fisno, "9", "J", stokKodu))
                    {
                        // The WHERE clause matches both the 'C' and the 'G' row of this stock, so
                        // both grow together. For example, 5 then 3 of the same stock leave both
                        // rows at 8.
                        basarili = komutCalistir("UPDATE TBLSTHAR SET STHAR_GCMIK=STHAR_GCMIK+@MIKTAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP='9' AND STHAR_HTUR='J' AND STOK_KODU=@STOK_KODU", "DAT", id,
                            "@MIKTAR", rd["MIKTAR"], "@FISNO", fisno, "@STOK_KODU", stokKodu);
                    }
                    else if (basarili)
                    {
                        string hareket = "INSERT INTO TBLSTHAR (SUBE_KODU,STOK_KODU,FISNO,STHAR_GCMIK,CEVRIM,STHAR_GCKOD,STHAR_TARIH,STHAR_NF,STHAR_BF,DEPO_KODU,STHAR_FTIRSIP,STHAR_HTUR,STHAR_CARIKOD,STHAR_ACIKLAMA) VALUES ";
                        // Two INSERTs run in one batch: the stock leaves DEPO_KODU on SUBE_KODU as
                        // 'C' and enters HDEPO_KODU on HSUBE_KODU as 'G', with the same quantity
                        // and price.
                        basarili = komutCalistir(hareket + "(@SUBE_KODU,@STOK_KODU,@FISNO,@MIKTAR,@CEVRIM,'C',@TARIH,@FIYAT,@FIYAT,@DEPO_KODU,'9','J',@CARI_KODU,@ACIKLAMA) " +
                            hareket + "(@HSUBE_KODU,@STOK_KODU,@FISNO,@MIKTAR,@CEVRIM,'G',@TARIH,@FIYAT,@FIYAT,@HDEPO_KODU,'9','J',@CARI_KODU,@ACIKLAMA)", "DAT", id,
                            "@SUBE_KODU", rd["SUBE_KODU"], "@HSUBE_KODU", rd["HSUBE_KODU"], "@STOK_KODU", stokKodu, "@FISNO", fisno, "@MIKTAR", rd["MIKTAR"], "@CEVRIM", rd["CEVRIM"],
                            "@TARIH", rd["TARIH"], "@FIYAT", NetsisTanimliFiyatBul(satisFiyatiTipi, "C", stokKodu), "@DEPO_KODU", rd["DEPO_KODU"], "@HDEPO_KODU", rd["HDEPO_KODU"],
                            "@CARI_KODU", rd["CARI_KODU"], "@ACIKLAMA", rd["ACIKLAMA"]);
                    }
                    // A failed row stays at AKTARILDI=0 and gets no success log, so the next run
                    // retries it. Its header already exists by then, so it is not inserted again.
                    if (basarili)
                    {
                        NetsisaktarildiDATYap(id);
                        Netsislogkaydet("BASARILI", "DAT", DateTime.Now.ToString(), id);
                    }
                }
                rd.Close();
                conn.Kapat();
            }
            catch (SqlException sqlhata)
            {
                conn.Kapat();
                // The log's sequence is "0" because the error is not tied to one row. Rows written
                // before it keep their marks.
                Netsislogkaydet(sqlhata.ToString(), "DAT", DateTime.Now.ToString(), "0");
            }
        }

        //İrsaliye (alış 'G' / FTIRSIP 4, satış 'C' / FTIRSIP 3): başlık TBLFATUIRS'e, satırlar TBLSTHAR'a (sipariş satır
        //numarası L_YEDEK9'da); satır açıklaması TBLSSATIRAC'a. Sonra fiş toplamları ZZZ_TABLOIRSALIYEUST'ten başlığa yazılır.
        public void NetsisIRSALIYEAktarFisno(string fisno, string girisCikisTipi, int STHAR_FTIRSIP)
        {
            // The FTIRSIP code is used as text both in the existence checks and in the parameters.
            string ftirsip = STHAR_FTIRSIP.ToString();
            // Declared outside the loop so that, after the loop, the last row's customer code goes
            // to the header-totals update. When no row is pending it stays "".
            string cariKodu = "";
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_TABLOIRSALIYE WHERE FISNO=@FISNO AND GIRISCIKISTIPI=@GIRISCIKISTIPI AND AKTARILDI=0 ORDER BY ID ASC", conn.conn);
                parametreEkle(cmd, "@FISNO", fisno);
                parametreEkle(cmd, "@GIRISCIKISTIPI", girisCikisTipi);
                SqlDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string id = rd["ID"].ToString();
                    string stokKodu = rd["STOK_KODU"].ToString();
                    // An empty order line number becomes "0", so it still matches L_YEDEK9 in the
                    // existence check and the UPDATE.
                    string siparisSiraNo = rd["SIPARISSIRANO"].ToString() == "" ? "0" : rd["SIPARISSIRANO"].ToString();
                    cariKodu = rd["CARI_KODU"].ToString();
                    bool basarili = true;
                    if (NetsisIRSALIYEKaydiVarmi(fisno, ftirsip) == false)
                    {
                        basarili = komutCalistir("INSERT INTO TBLFATUIRS (SUBE_KODU,FATIRS_NO,FTIRSIP,CARI_KODU,TARIH,ACIKLAMA) VALUES (@SUBE_KODU,@FATIRS_NO,@FTIRSIP,@CARI_KODU,@TARIH,@ACIKLAMA)", "IRSALIYE", id,
                            "@SUBE_KODU", rd["SUBE_KODU"], "@FATIRS_NO", fisno, "@FTIRSIP", ftirsip, "@CARI_KODU", cariKodu, "@TARIH", rd["TARIH"], "@ACIKLAMA", NetsisIrsaliyeAciklamasi(fisno));
                    }
                    if (basarili && NetsisIRSALIYESatirKaydiVarmi(fisno, ftirsip, "J", stokKodu, siparisSiraNo))
                    {
                        basarili = komutCalistir("UPDATE TBLSTHAR SET STHAR_GCMIK=STHAR_GCMIK+@MIKTAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@FTIRSIP AND STHAR_HTUR='J' AND STOK_KODU=@STOK_KODU AND L_YEDEK9=@L_YEDEK9", "IRSALIYE", id,
                            "@MIKTAR", rd["MIKTAR"], "@FISNO", fisno, "@FTIRSIP", ftirsip, "@STOK_KODU", stokKodu, "@L_YEDEK9", siparisSiraNo);
                    }
                    else if (basarili)
                    {
                        // Siparişe bağlı satırın vadesi siparişten, diğerlerinin müşterinin koşulundan.
                        string odemeGunu = rd["STHAR_SIPNUM"].ToString() != "" ? sipariVadeGunu(cariKodu, stokKodu, rd["STHAR_SIPNUM"].ToString()) : musterininVade_Gunu(cariKodu, musterininKosulKodu(cariKodu));
                        // The header description comes from NetsisIrsaliyeAciklamasi for the
                        // document, while the line keeps its own net price, gross price and VAT
                        // rate from the staging row.
                        basarili = komutCalistir("INSERT INTO TBLSTHAR (SUBE_KODU,STOK_KODU,FISNO,STHAR_GCMIK,CEVRIM,STHAR_GCKOD,STHAR_TARIH,STHAR_NF,STHAR_BF,STHAR_KDV,DEPO_KODU,STHAR_FTIRSIP,STHAR_HTUR,STHAR_CARIKOD,STHAR_SIPNUM,STHAR_ODEGUN,L_YEDEK9) " +
                            "VALUES (@SUBE_KODU,@STOK_KODU,@FISNO,@MIKTAR,@CEVRIM,@STHAR_GCKOD,@TARIH,@FIYAT,@STHAR_BF,@KDV_ORANI,@DEPO_KODU,@FTIRSIP,'J',@CARI_KODU,@STHAR_SIPNUM,@STHAR_ODEGUN,@L_YEDEK9)", "IRSALIYE", id,
                            "@SUBE_KODU", rd["SUBE_KODU"], "@STOK_KODU", stokKodu, "@FISNO", fisno, "@MIKTAR", rd["MIKTAR"], "@CEVRIM", rd["CEVRIM"], "@STHAR_GCKOD", girisCikisTipi,
                            "@TARIH", rd["TARIH"], "@FIYAT", rd["FIYAT"], "@STHAR_BF", rd["STHAR_BF"], "@KDV_ORANI", rd["KDV_ORANI"], "@DEPO_KODU", rd["DEPO_KODU"], "@FTIRSIP", ftirsip,
                            "@CARI_KODU", cariKodu, "@STHAR_SIPNUM", rd["STHAR_SIPNUM"], "@STHAR_ODEGUN", odemeGunu, "@L_YEDEK9", siparisSiraNo);
                    }
                    // The line description is saved only when the write succeeded and ACIKLAMA1 is
                    // not empty. The line number is looked up again after the insert or update.
                    if (basarili && rd["ACIKLAMA1"].ToString() != "")
                    {
                        NetsisSatirAciklamasiKaydet(rd["SUBE_KODU"].ToString(), ftirsip, fisno, cariKodu, rd["ACIKLAMA1"].ToString(), NetsisIRSALIYESatirKaydiNumarasi(fisno, ftirsip, "J", stokKodu).ToString());
                    }
                    if (basarili)
                    {
                        NetsisaktarildiIRSALIYEYap(id);
                        Netsislogkaydet("BASARILI", "IRSALIYE", DateTime.Now.ToString(), id);
                    }
                }
                rd.Close();
                conn.Kapat();
                // Runs after the reader is closed, whether or not every row succeeded. Failed rows
                // stay at AKTARILDI=0 and are retried on the next run.
                NetsisIrsaliyeUSTBilgiGuncelle(fisno, girisCikisTipi, STHAR_FTIRSIP, cariKodu, 0);
                // The header-level staging row is marked sent no matter how its lines fared. The
                // result of komutCalistir is not checked here.
                komutCalistir("UPDATE ZZZ_TABLOIRSALIYEUST SET AKTARILDI=1 WHERE FATIRS_NO=@FATIRS_NO", "IRSALIYE", "0", "@FATIRS_NO", fisno);
            }
            catch (SqlException sqlhata)
            {
                conn.Kapat();
                Netsislogkaydet(sqlhata.ToString(), "IRSALIYE", DateTime.Now.ToString(), "0");
            }
        }

        //Sipariş (müşteri 'C' / FTIRSIP 6, satıcı 'G' / FTIRSIP 7): başlık TBLSIPAMAS'a, satırlar TBLSIPATRA'ya; vade
        //günü müşterinin koşulundan.
        public void NetsisSIPARISAktarFisno(string fisno, string girisCikisTipi, int STHAR_FTIRSIP)
        {
            // As with despatch notes, the numeric FTIRSIP is carried as text through the checks
            // and parameters.
            string ftirsip = STHAR_FTIRSIP.ToString();
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_TABLOSIPARIS WHERE FISNO=@FISNO AND GIRISCIKISTIPI=@GIRISCIKISTIPI AND AKTARILDI=0 ORDER BY ID ASC", conn.conn);
                parametreEkle(cmd, "@FISNO", fisno);
                parametreEkle(cmd, "@GIRISCIKISTIPI", girisCikisTipi);
                SqlDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string id = rd["ID"].ToString();
                    string stokKodu = rd["STOK_KODU"].ToString();
                    string cariKodu = rd["CARI_KODU"].ToString();
                    bool basarili = true;
                    if (NetsisSIPARISKaydiVarmi(fisno, ftirsip) == false)
                    {
                        basarili = komutCalistir("INSERT INTO TBLSIPAMAS (SUBE_KODU,FATIRS_NO,FTIRSIP,CARI_KODU,TARIH,ACIKLAMA) VALUES (@SUBE_KODU,@FATIRS_NO,@FTIRSIP,@CARI_KODU,@TARIH,@ACIKLAMA)", "SIPARIS", id,
                            "@SUBE_KODU", rd["SUBE_KODU"], "@FATIRS_NO", fisno, "@FTIRSIP", ftirsip, "@CARI_KODU", cariKodu, "@TARIH", rd["TARIH"], "@ACIKLAMA", rd["ACIKLAMA"]);
                    }
                    // The match has no order line number, so every row of the same stock in one
                    // order is added into a single line. For example, 4 and 6 give 10.
                    if (basarili && NetsisSIPARISSatirKaydiVarmi(fisno, ftirsip, "J", stokKodu))
                    {
                        basarili = komutCalistir("UPDATE TBLSIPATRA SET STHAR_GCMIK=STHAR_GCMIK+@MIKTAR WHERE FISNO=@FISNO AND STHAR_FTIRSIP=@FTIRSIP AND STHAR_HTUR='J' AND STOK_KODU=@STOK_KODU", "SIPARIS", id,
                            "@MIKTAR", rd["MIKTAR"], "@FISNO", fisno, "@FTIRSIP", ftirsip, "@STOK_KODU", stokKodu);
                    }
                    else if (basarili)
                    {
                        // Unlike despatch notes, no conversion factor and no line reference are
                        // written here. The due day always comes from the customer's condition.
                        basarili = komutCalistir("INSERT INTO TBLSIPATRA (SUBE_KODU,STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,STHAR_NF,STHAR_BF,STHAR_KDV,DEPO_KODU,STHAR_FTIRSIP,STHAR_HTUR,STHAR_CARIKOD,STHAR_ODEGUN) " +
                            "VALUES (@SUBE_KODU,@STOK_KODU,@FISNO,@MIKTAR,@STHAR_GCKOD,@TARIH,@FIYAT,@STHAR_BF,@KDV_ORANI,@DEPO_KODU,@FTIRSIP,'J',@CARI_KODU,@STHAR_ODEGUN)", "SIPARIS", id,
                            "@SUBE_KODU", rd["SUBE_KODU"], "@STOK_KODU", stokKodu, "@FISNO", fisno, "@MIKTAR", rd["MIKTAR"], "@STHAR_GCKOD", girisCikisTipi, "@TARIH", rd["TARIH"],
                            "@FIYAT", rd["FIYAT"], "@STHAR_BF", rd["STHAR_BF"], "@KDV_ORANI", rd["KDV_ORANI"], "@DEPO_KODU", rd["DEPO_KODU"], "@FTIRSIP", ftirsip, "@CARI_KODU", cariKodu,
                            "@STHAR_ODEGUN", musterininVade_Gunu(cariKodu, musterininKosulKodu(cariKodu)));
                    }
                    if (basarili)
                    {
                        NetsisaktarildiSIPARISYap(id);
                        Netsislogkaydet("BASARILI", "SIPARIS", DateTime.Now.ToString(), id);
                    }
                }
                rd.Close();
                conn.Kapat();
                // Marks the order's header staging row sent after the loop, even when some lines
                // failed.
                komutCalistir("UPDATE ZZZ_TABLOSIPARISUST SET AKTARILDI=1 WHERE FATIRS_NO=@FATIRS_NO", "SIPARIS", "0", "@FATIRS_NO", fisno);
            }
            catch (SqlException sqlhata)
            {
                conn.Kapat();
                Netsislogkaydet(sqlhata.ToString(), "SIPARIS", DateTime.Now.ToString(), "0");
            }
        }

        //El terminalinde açılan stok kartlarını (ZZZ_STOK) Netsis stok kartına (TBLSTSABIT) yazar; kart varsa günceller.
        public void TBLSTSABITKaydet()
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                // Every unsent card is processed oldest first. A card whose write fails stays
                // unsent and is tried again next time.
                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_STOK WHERE AKTARILDI=0 ORDER BY ID ASC", conn.conn);
                SqlDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string id = rd["ID"].ToString();
                    string sql;
                    // The choice between UPDATE and INSERT is made per row. For this reason a card
                    // queued twice is inserted once and then updated.
                    if (NetsisStokVarmi(rd["STOKKODU"].ToString()))
                    {
                        sql = "UPDATE TBLSTSABIT SET STOK_ADI=@STOK_ADI,BARKOD1=@BARKOD1,BARKOD2=@BARKOD2,BARKOD3=@BARKOD3,OLCU_BR1=@OLCU_BR1,OLCU_BR2=@OLCU_BR2,OLCU_BR3=@OLCU_BR3,PAY_1=@PAY_1,PAYDA_1=@PAYDA_1,PAY2=@PAY2,PAYDA2=@PAYDA2,SATIS_FIAT1=@SATIS_FIAT1,KDV_ORANI=@KDV_ORANI,GRUP_KODU=@GRUP_KODU WHERE STOK_KODU=@STOK_KODU";
                    }
                    else
                    {
                        sql = "INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3,OLCU_BR1,OLCU_BR2,OLCU_BR3,PAY_1,PAYDA_1,PAY2,PAYDA2,SATIS_FIAT1,KDV_ORANI,GRUP_KODU) VALUES (@STOK_KODU,@STOK_ADI,@BARKOD1,@BARKOD2,@BARKOD3,@OLCU_BR1,@OLCU_BR2,@OLCU_BR3,@PAY_1,@PAYDA_1,@PAY2,@PAYDA2,@SATIS_FIAT1,@KDV_ORANI,@GRUP_KODU)";
                    }
                    // The staging columns are renamed on the way: BARKOD to BARKOD1, BIRIM to
                    // OLCU_BR1, FIYAT to SATIS_FIAT1 and KATEGORIKODU to GRUP_KODU.
                    bool basarili = komutCalistir(sql, "STOK", id, "@STOK_KODU", rd["STOKKODU"], "@STOK_ADI", rd["STOKADI"], "@BARKOD1", rd["BARKOD"], "@BARKOD2", rd["BARKOD2"], "@BARKOD3", rd["BARKOD3"],
                        "@OLCU_BR1", rd["BIRIM"], "@OLCU_BR2", rd["BIRIM2"], "@OLCU_BR3", rd["BIRIM3"], "@PAY_1", rd["PAY_1"], "@PAYDA_1", rd["PAYDA_1"], "@PAY2", rd["PAY2"], "@PAYDA2", rd["PAYDA2"],
                        "@SATIS_FIAT1", rd["FIYAT"], "@KDV_ORANI", rd["KDVORANI"], "@GRUP_KODU", rd["KATEGORIKODU"]);
                    // The source row is marked only after the card write succeeds, and success is
                    // logged only when both commands return true. If the mark fails, the next run
                    // simply updates the card again.
                    if (basarili && komutCalistir("UPDATE ZZZ_STOK SET AKTARILDI=1 WHERE ID=@ID", "STOK", id, "@ID", id))
                    {
                        Netsislogkaydet("BASARILI", "STOK", DateTime.Now.ToString(), id);
                    }
                }
                rd.Close();
                conn.Kapat();
            }
            catch (SqlException sqlhata)
            {
                conn.Kapat();
                Netsislogkaydet(sqlhata.ToString(), "STOK", DateTime.Now.ToString(), "0");
            }
        }

        //Üretim kayıtları (ZZZ_TABLOURETIM): mamul üretim deposuna girer ('G'), reçetedeki (TBLSTOKURM) hammaddeler
        //çıkış deposundan düşer ('C'); iş emrinin üretilen miktarı artar.
        public void uretimAktar()
        {
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_TABLOURETIM WHERE AKTARILDI=0 ORDER BY ID ASC", conn.conn);
                SqlDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    string id = rd["ID"].ToString();
                    // One command carries four statements. It makes the product's entry, the
                    // recipe's raw material exits, the work order's increase and the source mark,
                    // so a row that comes back false is not marked.
                    string sql = "INSERT INTO TBLSTHAR (SUBE_KODU,STOK_KODU,FISNO,STHAR_GCMIK,CEVRIM,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_HTUR,STHAR_ACIKLAMA) VALUES (@SUBE_KODU,@STOK_KODU,@FISNO,@MIKTAR,@CEVRIM,'G',@TARIH,@DEPO_KODU,'J',@ACIKLAMA) " +
                        "INSERT INTO TBLSTHAR (SUBE_KODU,STOK_KODU,FISNO,STHAR_GCMIK,CEVRIM,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_HTUR,STHAR_ACIKLAMA) SELECT @CSUBE_KODU,R.HAM_KODU,@FISNO,R.MIKTAR*@MIKTAR,1,'C',@TARIH,@CDEPO_KODU,'J',@ACIKLAMA FROM TBLSTOKURM R WHERE R.MAMUL_KODU=@STOK_KODU " +
                        "UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=ISNULL(URETILENMIKTAR,0)+@MIKTAR WHERE ISEMRINO=@ISEMRINO " +
                        "UPDATE ZZZ_TABLOURETIM SET AKTARILDI=1 WHERE ID=@ID";
                    // The exit side uses its own branch and depot (CSUBE_KODU, CDEPO_KODU), which
                    // can differ from the entry side's.
                    if (komutCalistir(sql, "URETIM", id, "@SUBE_KODU", rd["SUBE_KODU"], "@CSUBE_KODU", rd["CSUBE_KODU"], "@STOK_KODU", rd["STOK_KODU"], "@FISNO", rd["FISNO"], "@MIKTAR", rd["MIKTAR"],
                        "@CEVRIM", rd["CEVRIM"], "@TARIH", rd["TARIH"], "@DEPO_KODU", rd["DEPO_KODU"], "@CDEPO_KODU", rd["CDEPO_KODU"], "@ACIKLAMA", rd["ACIKLAMA"], "@ISEMRINO", rd["ISEMRINO"], "@ID", id))
                    {
                        Netsislogkaydet("BASARILI", "URETIM", DateTime.Now.ToString(), id);
                    }
                }
                rd.Close();
                conn.Kapat();
            }
            catch (SqlException sqlhata)
            {
                conn.Kapat();
                Netsislogkaydet(sqlhata.ToString(), "URETIM", DateTime.Now.ToString(), "0");
            }
        }

        #endregion

        #region Etiketlerin Netsis stok bilgileri (barkod ya da stok kodu ile)

        //Barkodu (BARKOD1-3, TBLSTOKBAR) ya da stok kodu verilen stok kartının bir kolonu; bulunamazsa "".
        private string stokKolonuNe(string barkod, string kolonAdi)
        {
            DbConnection conn = new DbConnection();
            string sonuc = "";
            try
            {
                conn.Baglan();
                // The value is matched against the stock code, the three card barcodes and the
                // extra barcode table. TOP 1 has no ORDER BY, so when several cards match, which
                // one answers is not fixed. kolonAdi is placed into the select list as it is, so
                // callers can pass an expression as well as a column name.
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 " + kolonAdi + " AS SONUC FROM TBLSTSABIT WHERE STOK_KODU=@BARKOD OR BARKOD1=@BARKOD OR BARKOD2=@BARKOD OR BARKOD3=@BARKOD OR STOK_KODU IN (SELECT STOK_KODU FROM TBLSTOKBAR WHERE BARKOD=@BARKOD)", conn.conn);
                parametreEkle(cmd, "@BARKOD", barkod);
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    // A NULL column turns into "" through DBNull.ToString, just like a missing
                    // card.
                    sonuc = rd["SONUC"].ToString();
                }
                rd.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
            return sonuc;
        }

        /// <summary>
        /// The name comes through dbo.TRK, as the customer name in MusteriUnvani does.
        /// </summary>
        public string stokAdiNe(string barkod) { return stokKolonuNe(barkod, "dbo.TRK(STOK_ADI)"); }
        /// <summary>
        /// Together with stokPAYDA2 and stokOLCU_BR2 this builds the label's unit text. For
        /// example, "1", "12" and "AD" give "1/12 AD".
        /// </summary>
        public string stokPAYDA_1(string barkod) { return stokKolonuNe(barkod, "PAYDA_1"); }
        public string stokPAYDA2(string barkod) { return stokKolonuNe(barkod, "PAYDA2"); }
        public string stokOLCU_BR2(string barkod) { return stokKolonuNe(barkod, "OLCU_BR2"); }
        /// <summary>
        /// Returns the first unit (OLCU_BR1), while stokOLCU_BR2 returns the second.
        /// </summary>
        public string stokBirimNe(string barkod) { return stokKolonuNe(barkod, "OLCU_BR1"); }
        public string stokBarkod2(string barkod) { return stokKolonuNe(barkod, "BARKOD2"); }
        public string stokBarkod3(string barkod) { return stokKolonuNe(barkod, "BARKOD3"); }
        //Kartın üç barkodundan sonraki ilk ek barkod.
        public string stokBarkod4(string barkod) { return stokKolonuNe(barkod, "(SELECT TOP 1 B.BARKOD FROM TBLSTOKBAR B WHERE B.STOK_KODU=TBLSTSABIT.STOK_KODU)"); }

        public string stokFiyatiNe(string barkod, string depoNo)
        {
            // The barcode is first resolved to its stock code. An unknown barcode passes "" on
            // with the depot number.
            return VallaRo.Stoklar.stokFiyatiNe(stokKolonuNe(barkod, "STOK_KODU"), depoNo);
        }

        public string MusteriUnvani(string musteriKodu)
        {
            DbConnection conn = new DbConnection();
            string unvan = "";
            try
            {
                conn.Baglan();
                // The name is read by exact customer code. An unknown code or any error gives "",
                // which leaves a blank name on a label.
                SqlCommand cmd = new SqlCommand("SELECT dbo.TRK(CARI_ISIM) AS CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD=@CARI_KOD", conn.conn);
                parametreEkle(cmd, "@CARI_KOD", musteriKodu);
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    unvan = rd["CARI_ISIM"].ToString();
                }
                rd.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
            return unvan;
        }

        #endregion

        #region Barkod etiketleri (ham yazıcı)

        //Etiket zamanlayıcısı: bekleyen palet etiketlerinden en çok maksimumEtiketMiktari kadarını, sonra sevkiyat etiketlerini yazar.
        public void BarkodEtiketYaz(string maksimumEtiketMiktari)
        {
            // A value that is not a whole number falls back to 100. For example, "abc" gives 100
            // and "20" gives 20. Null throws before the try.
            int maksimum = isNullToInt(maksimumEtiketMiktari, 100);
            DbConnection conn = new DbConnection();
            try
            {
                conn.Baglan();
                // TOP takes its count as a parameter. A count of 0 returns no rows, and a negative
                // one fails inside the try, which only closes the connection.
                SqlCommand cmd = new SqlCommand("SELECT TOP (@MAKSIMUM) ISEMRINO,BARKOD1 FROM ZZZ_MBTETIKET WHERE AKTIF=1 AND ETIKETYAZILDIMI=0 AND TIPI='PALET' ORDER BY ID ASC", conn.conn);
                cmd.Parameters.AddWithValue("@MAKSIMUM", maksimum);
                SqlDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    // Each pallet is printed while this reader is still open.
                    paletBarkoduYaz(rd["ISEMRINO"].ToString(), rd["BARKOD1"].ToString());
                }
                rd.Close();
                conn.Kapat();
            }
            catch
            {
                conn.Kapat();
            }
            // Shipping labels are printed after the pallet step, whether that step succeeded or
            // failed.
            sevkiyatBarkodlariniYaz();
        }

        //Bir sevkiyat paletinin etiketi: müşteri, sevk edilen müşteri, sipariş ve palet numarası; barkodu sipariş;palet.
        public void sevkiyatBarkoduYaz(string musteriKodu, string sevkMusteriKodu, string siparisNo, string paletSayisi, string paletNo)
        {
            // The customer name is looked up for both codes. For example, order "S100" and pallet
            // 3 of 10 give "PALET   : 3 / 10" and "BARKOD  : S100;3".
            string etiket = "MUSTERI : " + musteriKodu + " " + MusteriUnvani(musteriKodu) + "\r\n" +
                            "SEVK    : " + sevkMusteriKodu + " " + MusteriUnvani(sevkMusteriKodu) + "\r\n" +
                            "SIPARIS : " + siparisNo + "\r\n" +
                            "PALET   : " + paletNo + " / " + paletSayisi + "\r\n" +
                            "BARKOD  : " + siparisNo + ";" + paletNo + "\r\n";
            // The rows are marked printed only when the printer send returns true. Otherwise they
            // stay pending and print again on a later run.
            if (RawPrinterHelper.SendStringToPrinter("INTERMEC", DigerIslemler.temizleTR(etiket)))
            {
                // Every active shipping row with the same customer, order and pallet is marked at
                // once, and the pallet number becomes the log sequence.
                komutCalistir("UPDATE ZZZ_MBTETIKET SET ETIKETYAZILDIMI=1 WHERE TIPI='SEVKIYAT' AND AKTIF=1 AND MUSTERIKODU=@MUSTERIKODU AND SIPARISNO=@SIPARISNO AND PALETNO=@PALETNO", "SEVKIYAT", paletNo,
                    "@MUSTERIKODU", musteriKodu, "@SIPARISNO", siparisNo, "@PALETNO", paletNo);
            }
        }

        //Terminalin barkod etiketi parametreleri ETIKET_PARAMETRELERI'ne (PLASIYERKODU = terminal): EAN13, EAN8, CODE39
        //barkod parametreleri, yazıcı ve stok adı uzunluğu.
        public void etiketParametreYaz(string terminalNo, string ean13, string ean8, string code39, string yazici, string stokAdiUzunluk)
        {
            // IF EXISTS chooses between UPDATE and INSERT inside one batch, so each terminal keeps
            // one parameter row.
            string sql = "IF EXISTS (SELECT * FROM ETIKET_PARAMETRELERI WHERE PLASIYERKODU=@PLASIYERKODU) " +
                "UPDATE ETIKET_PARAMETRELERI SET BARKOD1PARAMETRE=@EAN13,BARKOD2PARAMETRE=@EAN8,BARKOD3PARAMETRE=@CODE39,YAZICI=@YAZICI,STOKADIUZUNLUK=@STOKADIUZUNLUK WHERE PLASIYERKODU=@PLASIYERKODU " +
                "ELSE INSERT INTO ETIKET_PARAMETRELERI (PLASIYERKODU,BARKOD1PARAMETRE,BARKOD2PARAMETRE,BARKOD3PARAMETRE,YAZICI,STOKADIUZUNLUK) VALUES (@PLASIYERKODU,@EAN13,@EAN8,@CODE39,@YAZICI,@STOKADIUZUNLUK)";
            // A stock name length that is not a whole number is stored as 15. For example, "x"
            // gives 15 and "30" gives 30.
            if (komutCalistir(sql, "ETIKETPARAMETRE", terminalNo, "@PLASIYERKODU", terminalNo, "@EAN13", ean13, "@EAN8", ean8, "@CODE39", code39, "@YAZICI", yazici, "@STOKADIUZUNLUK", isNullToInt(stokAdiUzunluk, 15)))
            {
                MessageBox.Show("Etiket Parametreleri Kaydedildi.", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The error itself has already been logged by komutCalistir, so this message only
                // reports that the save failed.
                MessageBox.Show("Etiket Parametreleri Kaydedilemedi!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
