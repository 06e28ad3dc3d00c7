/*
 * Tests two data exchanges for a company that is set up once. The first sends stock transfer lines
 * into the LOGO database through the "Norvelia Aktarım" screen. The second pulls customers,
 * balances, stock, prices, barcodes, transfers and customer movements from the MIKRO database
 * through the "Mikro Veri Çekme" screen. Forms are opened from the main menu tree, their fields
 * are filled, and buttons or timer handlers are invoked while message boxes are closed. Rows read
 * back with SirketKurulumu.Satirlar, which joins columns with | and rows with ;, are compared as
 * text, and a repeated run must add no duplicates.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Norvelia.Tests
{
    /// <summary>
    /// Logo'ya aktarım (menü "Norvelia Aktarım", frmNorveliaAktarim) ve Mikro'dan veri çekme (menü "Mikro Veri Çekme",
    /// frmWebSayfasi), kurulup güncellenmiş bir şirkette, Logo ve Mikro'nun stand-in veritabanlarıyla.
    /// </summary>
    [Collection("Sunucu")]
    public class LogoMikroTests
    {
        /// <summary>
        /// Static so that setup runs only for the first test instance.
        /// </summary>
        static string sirket;

        public LogoMikroTests(Sunucu sunucu)
        {
            if (sirket == null)
            {
                Assert.Empty(SirketKurulumu.Kur("LOGOMIKRO", "TEST", "1", out sirket));
                SirketKurulumu.TicariSistemleriKur(sirket);
                girisYap();
                // "Sistem Güncelle" runs after logging in, with its messages closed.
                Ekran.Calistir(() => Ekran.MesajKutusunuKapat(frmAnaMenu.menuIslemleri["Sistem Güncelle"]));
            }
            // Repeated for each test, since other test classes change frmGiris's static settings,
            // connection and user.
            girisYap();
        }

        static void girisYap()
        {
            // Config settings are reread first, for example after a test changed the server
            // address.
            frmGiris.ayarlariOku();
            frmGiris.connString = frmGiris.baglantiCumlesi(sirket);
            frmGiris.dbSirket = sirket;
            frmGiris.kullaniciKodu = "TEST";
        }

        static T k<T>(Form f, string ad) where T : Control { return SirketKurulumu.Kontrol<T>(f, ad); }

        static TreeNode dugum(TreeNodeCollection dugumler, string metin)
        {
            foreach (TreeNode n in dugumler)
            {
                // Only leaves match, so a group node with the same text is passed over and the
                // search continues into its children.
                if (n.Text == metin && n.Nodes.Count == 0) return n;
                TreeNode alt = dugum(n.Nodes, metin);
                if (alt != null) return alt;
            }
            return null;
        }

        /// <summary>
        /// Ana menünün yaprağının açtığı form.
        /// </summary>
        static Form menudenAc(string yaprak)
        {
            frmAnaMenu menu = new frmAnaMenu();
            menu.Show();
            menu.tvAnaMenu.SelectedNode = dugum(menu.tvAnaMenu.Nodes, yaprak);
            menu.GetType().GetMethod("AnaMenuAc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { menu, EventArgs.Empty });
            // The form the menu opened is taken as the newest entry in Application.OpenForms.
            return Application.OpenForms[Application.OpenForms.Count - 1];
        }

        /// <summary>
        /// "Mikro Veri Çekme" ekranı, stand-in'deki MIKRO veritabanına "Bağlantıyı Sına" ile bağlanmış.
        /// </summary>
        static Form mikroyaBaglan()
        {
            Form f = menudenAc("Mikro Veri Çekme");
            string[] sunucu = frmGiris.baglantiCumlesi("MIKRO").Split(';');
            // The server comes from the first ;-separated part of the MIKRO connection string: if
            // that part reads server=X, the box gets X.
            k<TextBox>(f, "txtMikroServer").Text = sunucu[0].Substring("server=".Length);
            k<TextBox>(f, "txtMikroSqlKullanici").Text = Sunucu.Kullanici;
            k<TextBox>(f, "txtMikroSqlSifre").Text = Sunucu.Sifre;
            k<TextBox>(f, "txtMikroSirket").Text = "MIKRO";
            // The tests check grpLogo after this connection test to see whether the transfer
            // controls were enabled.
            k<Button>(f, "btnMikroBaglantiSina").PerformClick();
            return f;
        }

        [Fact]
        public void IkiStokHareketiLogoyaStlineOlarakGiderIkinciKezGitmez()
        {
            // Logo: iki stok kartı birim setleriyle (ana birimi ADET), iki firmada aynı kodlu plasiyer.
            SirketKurulumu.Calistir("INSERT INTO LG_001_ITEMS (CODE,NAME,UNITSETREF) VALUES ('LM-1','Bir',71), ('LM-2','Iki',72);" +
                "INSERT INTO LG_001_UNITSETL (CODE,UNITSETREF,MAINUNIT) VALUES ('KOLI',71,0), ('ADET',71,1), ('ADET',72,1);" +
                "INSERT INTO LG_SLSMAN (CODE,DEFINITION_,FIRMNR) VALUES ('LMP',' Firma 2',2), ('LMP','Firma 1',1)", "LOGO");
            // Two transfer lines for LM/1, both timestamped 14:35 and moving from depot 0 to 1:
            // LM-1 is 2 x 10 = 20 and LM-2 is 3 x 5 = 15.
            SirketKurulumu.Calistir("INSERT INTO STOKHAR2 (EVRAKSERI,EVRAKSIRA,EVRAKTIPI,TIPI,STOKKODU,TARIH,DEPOKODU,HEDEFDEPO,PLASIYERKODU,MIKTAR,FIYAT,ARATOPLAM,ISKONTOTOPLAMI,KDVORANI,KDVTOPLAMI,OZELKOD) VALUES " +
                "('LM','1','DEPOTRANSFER','SATIS','LM-1','2024-03-05 14:35',0,1,'LMP',2,10,20,0,18,3.6,''), ('LM','1','DEPOTRANSFER','SATIS','LM-2','2024-03-05 14:35',0,1,'LMP',3,5,15,0,18,2.7,'')", sirket);
            // Resolves the stock, unit and salesperson references of each exported line back to
            // their codes.
            string referanslar = "SELECT I.CODE AS KOD,U.CODE AS BIRIM,S.DEFINITION_ AS PLASIYER,L.USREF FROM LG_001_01_STLINE L,LG_001_ITEMS I,LG_001_UNITSETL U,LG_SLSMAN S " +
                "WHERE L.STOCKREF=I.LOGICALREF AND L.UOMREF=U.LOGICALREF AND L.SALESMANREF=S.LOGICALREF AND L.STFICHEREF=77 ORDER BY L.LOGICALREF";
            string satirlar = "SELECT IOCODE,STFICHELNNO,SOURCEINDEX,DESTINDEX,AMOUNT,TOTAL,TRCODE,DATE_ FROM LG_001_01_STLINE WHERE STFICHEREF=77 ORDER BY LOGICALREF";

            string[] sonuclar = new string[2];
            Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() =>
            {
                Form f = menudenAc("Norvelia Aktarım");
                k<TextBox>(f, "txtEvrakSeri").Text = "LM";
                k<TextBox>(f, "txtEvrakSira").Text = "1";
                k<TextBox>(f, "txtIrsaliyeRef").Text = "77";
                k<Button>(f, "btnAktar").PerformClick();
                // Snapshot after the first export; the second press must leave LG_001_01_STLINE
                // unchanged.
                sonuclar[0] = SirketKurulumu.Satirlar(satirlar, "LOGO");
                k<Button>(f, "btnAktar").PerformClick();
                sonuclar[1] = SirketKurulumu.Satirlar(satirlar, "LOGO");
                f.Close();
            }));

            // Each line is exported as two rows. The unit is the main unit ADET, not KOLI, and LMP
            // resolves to the firm 1 salesperson.
            Assert.Equal("LM-1|ADET|Firma 1|71;LM-1|ADET|Firma 1|71;LM-2|ADET|Firma 1|72;LM-2|ADET|Firma 1|72", SirketKurulumu.Satirlar(referanslar, "LOGO"));
            // For each line there is an IOCODE 3 row with source 0 and destination 1, then an
            // IOCODE 2 row with the indices swapped, both with TRCODE 25. The time of day is
            // dropped from the date.
            Assert.Equal("3|1|0|1|2|20|25|03/05/2024 00:00:00;2|1|1|0|2|20|25|03/05/2024 00:00:00;" +
                "3|2|0|1|3|15|25|03/05/2024 00:00:00;2|2|1|0|3|15|25|03/05/2024 00:00:00", sonuclar[0]);
            Assert.Equal(sonuclar[0], sonuclar[1]);
        }

        [Fact]
        public void MikroCariBakiyeStokFiyatBarkodVeTransferAktarilirIkinciAktarimCiftKayitYapmaz()
        {
            // C1 has 150 of type 0 and 50 of type 1, and C2 has 40 of type 1. The stock's second
            // unit KOLI has factor -12, and the transfer moves 4 for 100 from depot 1 to depot 2.
            SirketKurulumu.Calistir("INSERT INTO CARI_HESAPLAR (cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_bolge_kodu) VALUES ('LM-C1','Borclu Musteri','',0,''), ('LM-C2','Alacakli Musteri','Ltd',0,'');" +
                "INSERT INTO CARI_HESAP_HAREKETLERI (cha_kod,cha_tip,cha_meblag,cha_tarihi,cha_create_date,cha_lastup_date) VALUES " +
                "('LM-C1',0,150,GETDATE(),GETDATE(),GETDATE()), ('LM-C1',1,50,GETDATE(),GETDATE(),GETDATE()), ('LM-C2',1,40,GETDATE(),GETDATE(),GETDATE());" +
                "INSERT INTO STOKLAR (sto_kod,sto_isim,sto_birim1_ad,sto_birim2_ad,sto_birim2_katsayi,sto_toptan_vergi,sto_perakende_vergi,sto_anagrup_kod,sto_altgrup_kod,sto_marka_kodu) VALUES ('LM-S1','Mikro Stok','ADET','KOLI',-12,4,3,'','','');" +
                "INSERT INTO STOK_SATIS_FIYAT_LISTE_TANIMLARI (sfl_sirano,sfl_aciklama,sfl_kdvdahil) VALUES (1,'PERAKENDE',1);" +
                "INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfiyat_stokkod,sfiyat_listesirano,sfiyat_birim_pntr,sfiyat_fiyati,sfiyat_doviz) VALUES ('LM-S1',1,1,25.5,0), ('LM-S1',1,2,300,0);" +
                "INSERT INTO BARKOD_TANIMLARI (bar_kodu,bar_stokkodu,bar_birimpntr) VALUES ('8690000000011','LM-S1',1);" +
                "INSERT INTO STOK_HAREKETLERI (sth_tarih,sth_tip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno,sth_stok_kod,sth_plasiyer_kodu,sth_miktar,sth_tutar,sth_giris_depo_no,sth_cikis_depo_no,sth_create_date,sth_lastup_date) " +
                "VALUES (GETDATE(),2,'DT',5,0,'LM-S1','',4,100,2,1,GETDATE(),GETDATE())", "MIKRO");
            string musteri = "SELECT MUSTERIKODU,UNVAN,UNVAN2 FROM MUSTERI WHERE MUSTERIKODU LIKE 'LM-%' ORDER BY MUSTERIKODU";
            string bakiye = "SELECT MUSTERIKODU,FISNO,HAREKETTURU,BORC,ALACAK,AKTARILDI FROM CARIHAREKETLER WHERE MUSTERIKODU LIKE 'LM-%' ORDER BY MUSTERIKODU";
            string stok = "SELECT STOKKODU,STOKADI,KARSIKODU,SATISKDV,PKDV,AKTIF FROM STOK WHERE STOKKODU='LM-S1'";
            string birimler = "SELECT BIRIMKODU,PAY,PAYDA,USTBIRIMKODU,SIRANO FROM BIRIMLER WHERE STOKKODU='LM-S1' ORDER BY SIRANO";
            string fiyat = "SELECT BIRIMLER,FIYAT,TIPI,KDVDAHIL,MUSTERIKODU,SIRANO FROM STOK_FIYAT_LISTELERI WHERE STOKKODU='LM-S1' ORDER BY FIYAT";
            string barkod = "SELECT BARKOD,BIRIMADI FROM BARKODLAR WHERE STOKKODU='LM-S1'";
            string transfer = "SELECT EVRAKSERI,EVRAKSIRA,EVRAKTIPI,TIPI,MIKTAR,FIYAT,DEPOKODU,HEDEFDEPO,AKTARILDI FROM STOKHAR2 WHERE EVRAKSERI='DT'";
            string hepsi = "";
            string ilk = null, mesaj = null;
            bool acildi = false;

            Ekran.Calistir(() => mesaj = Ekran.MesajKutusunuKapat(() =>
            {
                Form f = mikroyaBaglan();
                // Read after the connection test; the assertion expects the group to be enabled.
                acildi = k<GroupBox>(f, "grpLogo").Enabled;
                MethodInfo tick = f.GetType().GetMethod("tmMikroAktarim_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                // The transfer timer's handler is called directly instead of waiting for the timer
                // to fire.
                tick.Invoke(f, new object[] { f, EventArgs.Empty });
                foreach (string sorgu in new[] { musteri, bakiye, stok, birimler, fiyat, barkod, transfer }) hepsi += SirketKurulumu.Satirlar(sorgu, sirket) + "\n";
                // The seven query results, joined by newlines, form one snapshot.
                ilk = hepsi;
                hepsi = "";
                // Sonradan eklenen bir hareket: carinin bakiyesi yeniden okunur, devir hareketinin üzerine yazılır.
                SirketKurulumu.Calistir("INSERT INTO CARI_HESAP_HAREKETLERI (cha_kod,cha_tip,cha_meblag,cha_tarihi,cha_create_date,cha_lastup_date) VALUES ('LM-C1',0,25,GETDATE(),DATEADD(day,1,GETDATE()),DATEADD(day,1,GETDATE()))", "MIKRO");
                // A second pass after a later movement; everything except C1's balance must stay
                // the same.
                tick.Invoke(f, new object[] { f, EventArgs.Empty });
                foreach (string sorgu in new[] { musteri, bakiye, stok, birimler, fiyat, barkod, transfer }) hepsi += SirketKurulumu.Satirlar(sorgu, sirket) + "\n";
                f.Close();
            }));

            Assert.StartsWith("Baglantınız Mevcut", mesaj);
            Assert.True(acildi);
            // The connection is recorded in TICARISISTEM of the NORVELIA database.
            Assert.Equal("MIKRO|MIKRO|" + sirket, SirketKurulumu.Satirlar("SELECT SISTEM,VERITABANI,SIRKETADI FROM TICARISISTEM WHERE SIRKETADI='" + sirket + "'", "NORVELIA"));
            // C1 nets 150 - 50 = 100 as debt B and C2 has 40 as credit A, both as DEVIR. KOLI
            // becomes 12 ADET, both prices go to list 1 with VAT included, and the transfer price
            // is 100 / 4 = 25, sent from depot 1 to depot 2.
            Assert.Equal(
                "LM-C1|Borclu Musteri|;LM-C2|Alacakli Musteri|Ltd\n" +
                "LM-C1|DEVIR|B|100|0|True;LM-C2|DEVIR|A|0|40|True\n" +
                "LM-S1|Mikro Stok|LM-S1|18|8|1\n" +
                "ADET|1|1|ADET|1;KOLI|12|1|ADET|2\n" +
                "ADET|25.5|1|1|0|1;KOLI|300|1|1|0|1\n" +
                "8690000000011|ADET\n" +
                "DT|5|DEPOTRANSFER|SATIS|4|25|1|2|True\n", ilk);
            // The added 25 raises C1's balance to 125 on the same DEVIR row, and no new rows
            // appear.
            Assert.Equal(ilk.Replace("LM-C1|DEVIR|B|100|", "LM-C1|DEVIR|B|125|"), hepsi);
        }

        [Fact]
        public void MikroTumHareketlerBuYilinHareketleriniTekTekAktarir()
        {
            int yil = DateTime.Today.Year;
            // Two movements from this year and one from last December, which must be left out.
            SirketKurulumu.Calistir("INSERT INTO CARI_HESAP_HAREKETLERI (cha_kod,cha_tip,cha_meblag,cha_tarihi,cha_evrakno_seri,cha_evrakno_sira,cha_aciklama,cha_normal_Iade,cha_satici_kodu,cha_d_kur,cha_create_date,cha_lastup_date) VALUES " +
                "('MH-1',0,120,'" + yil + "0105','A',1,'Satis',0,'P1',1,GETDATE(),GETDATE()), ('MH-1',1,45,'" + yil + "0210','B',2,'Iade',1,'P1',1,GETDATE(),GETDATE()), " +
                "('MH-1',0,999,'" + (yil - 1) + "1215','C',3,'Eski',0,'P1',1,GETDATE(),GETDATE())", "MIKRO");
            // v16 yerel MUSTERI'deki her cariyi sorar; öbür testin eksik alanlı carileri döngüyü kesmesin.
            SirketKurulumu.Calistir("DELETE FROM MUSTERI; INSERT INTO MUSTERI (MUSTERIKODU,UNVAN) VALUES ('MH-1','Hareketli Musteri')", sirket);

            Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() =>
            {
                Form f = mikroyaBaglan();
                // v16 with all movements selected pulls the movements one by one.
                k<RadioButton>(f, "radioMikroV16").Checked = true;
                k<CheckBox>(f, "chkCariHesapHareketleriTumHareketler").Checked = true;
                k<Button>(f, "btnBakiyeCekMikro").PerformClick();
                f.Close();
            }));

            // Tutar kendi sütunundan okunur; borç B, alacak A hareketi olarak yazılır.
            string beklenen = "1|B|120|0|A|1|Satis|P1|01/05/" + yil + " 00:00:00;2|A|0|45|B|2|Iade|P1|02/10/" + yil + " 00:00:00";
            // The 120 on 5 January becomes FISNO 1 as debt B 120, and the 45 return on 10 February
            // becomes FISNO 2 as credit A 45. Last year's 999 does not appear.
            string sorgu = "SELECT FISNO,HAREKETTURU,BORC,ALACAK,EVRAKSERI,EVRAKSIRANO,ACIKLAMA,PLASIYERKODU,TARIH FROM CARIHAREKETLER WHERE MUSTERIKODU='MH-1' ORDER BY TARIH";
            Assert.Equal(beklenen, SirketKurulumu.Satirlar(sorgu, sirket));

            // v15 carileri hareketleriyle birleştirerek bulur: üç hareketi olan cari yine bir kez aktarılır (eskiler silinerek;
            // bölge kısıtı öbür testin kur bilgisi eksik carilerini dışarıda bırakır).
            SirketKurulumu.Calistir("INSERT INTO CARI_HESAPLAR (cari_kod,cari_unvan1,cari_unvan2,cari_doviz_cinsi,cari_bolge_kodu) VALUES ('MH-1','Hareketli Musteri','',0,'MH')", "MIKRO");
            Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() =>
            {
                // A static filter on the customer region, set before the form opens and cleared
                // afterwards so it does not leak into other tests.
                frmWebSayfasi.mikroCariKisit = "'MH'";
                Form f = mikroyaBaglan();
                k<RadioButton>(f, "radioMikrov15").Checked = true;
                k<CheckBox>(f, "chkCariHesapHareketleriTumHareketler").Checked = true;
                // Old movements are deleted before the import, so the result matches the v16 one
                // exactly.
                k<CheckBox>(f, "chkBakiyeSilMikro").Checked = true;
                k<Button>(f, "btnBakiyeCekMikro").PerformClick();
                f.Close();
                frmWebSayfasi.mikroCariKisit = "";
            }));
            Assert.Equal(beklenen, SirketKurulumu.Satirlar(sorgu, sirket));
        }

        [Fact]
        public void MikroSirketiSistemVeritabaniOlamaz()
        {
            string mesaj = null;
            // Starts as true, so the assertion shows that the connection test left the group
            // disabled.
            bool acildi = true;
            Ekran.Calistir(() => mesaj = Ekran.MesajKutusunuKapat(() =>
            {
                Form f = menudenAc("Mikro Veri Çekme");
                k<TextBox>(f, "txtMikroServer").Text = "127.0.0.1";
                k<TextBox>(f, "txtMikroSqlKullanici").Text = Sunucu.Kullanici;
                // Naming a system database as the company must be refused.
                k<TextBox>(f, "txtMikroSirket").Text = "master";
                k<Button>(f, "btnMikroBaglantiSina").PerformClick();
                acildi = k<GroupBox>(f, "grpLogo").Enabled;
                f.Close();
            }));
            Assert.StartsWith("Girilen Şirket Veritabanının Sistem Databaselerinden Birisi", mesaj);
            Assert.False(acildi);
        }
    }
}
