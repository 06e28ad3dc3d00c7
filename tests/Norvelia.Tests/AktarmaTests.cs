/*
 * Drives the transfer form and its child screens end to end against a real company database. Each
 * test opens the form from the main menu's leaf, seeds rows with SQL, then fires timer or key
 * handlers through reflection or clicks buttons, and finally checks the resulting rows, files or
 * list contents. Message boxes are closed through Ekran.MesajKutusunuKapat, and the asserts
 * compare the text it returns. The static company name, first-open messages and printer folder
 * persist across the per-test instances xUnit creates. So the constructor builds the company,
 * sample stock and version update only once, but resets the login globals before every test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Norvelia.Tests
{
    /// <summary>
    /// Ticari sistemlere transfer ekranı (frmAktarma, menü "Ticari Sistemlere Transfer"): zamanlayıcılarla Netsis'e
    /// aktarım, etiketler, sayım, kamyon tonajı, adresler. Şirket kurulum ekranıyla kurulur, Netsis tabloları
    /// stand-in betiğinden; Netsis şirket veritabanı şirketin kendisidir (gerçek kurulumdaki gibi).
    /// </summary>
    [Collection("Sunucu")]
    public class AktarmaTests
    {
        /// <summary>
        /// Null until the first instance runs setup; being static, it carries the created database
        /// name to every later instance, since xUnit builds a new class instance for each test.
        /// </summary>
        static string sirket;
        // Ekranın bu şirkette ilk açılışında çıkan mesajlar (şema güncellemesi).
        static readonly List<string> ilkAcilisMesajlari = new List<string>();
        /// <summary>
        /// A GUID-named temp folder per run keeps earlier runs' label and Excel files out, which
        /// matters because the label test picks each file with Single.
        /// </summary>
        static readonly string yaziciKlasoru = Path.Combine(Path.GetTempPath(), "norvelia-aktarma-" + Guid.NewGuid().ToString("N"));

        public AktarmaTests(Sunucu sunucu)
        {
            bool ilk = sirket == null;
            if (ilk)
            {
                // Kur returns the setup errors, so an empty list means the company was created;
                // its out parameter yields the database name that every later query uses.
                Assert.Empty(SirketKurulumu.Kur("AKTARMA", "TEST", "1", out sirket));
                SirketKurulumu.TicariSistemleriKur(sirket);
                // S1 and S2 carry the ratios the counting and tonnage tests trace: PAY_1/PAYDA_1
                // of 1/1000 between KG and TON, and PAY2/PAYDA2 of 1/12 and 1/6 for the third
                // unit.
                SirketKurulumu.Calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI,BARKOD1,KOD_1,OLCU_BR1,OLCU_BR2,OLCU_BR3,PAY_1,PAYDA_1,PAY2,PAYDA2,SATIS_FIAT1) VALUES " +
                    "('S1','DENEME URUN','8690000000011','GRP','KG','TON','KOL',1,1000,1,12,2.5), ('S2','IKINCI URUN','8690000000028','GRP','KG','TON','KOL',1,1000,1,6,4)", sirket);
                // Only S1 gets a barcode row here; the counting test adds S2's barcode later.
                SirketKurulumu.Calistir("INSERT INTO TBLSTOKBAR (STOK_KODU,BARKOD) VALUES ('S1','8690000000011')", sirket);
            }
            // These globals are static and may have been changed by whatever ran before, so they
            // are set on every construction, not only the first.
            frmGiris.connString = frmGiris.baglantiCumlesi(sirket);
            frmGiris.dbSirket = sirket;
            frmGiris.sirketVeritabani = sirket;
            frmGiris.kullaniciKodu = "TEST";
            frmGiris.pcTipi = "Server";
            frmGiris.aktarimAcik = false;
            frmGiris.yazdirmaTipiSunucumuLokalmi = "SERVER";
            // Printer output goes to the per-run temp folder that the label test reads back.
            Ekran.Ayarla("YaziciKlasoru", yaziciKlasoru);
            // Girişten sonra program şirketi sürümüne getirir (Program.Main, menüde "Sistem Güncelle"); ekran onun üstünde açılır.
            if (ilk)
            {
                // Runs the menu's version update first, closing its message boxes, so the transfer
                // form opens on an updated schema.
                Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() => frmAnaMenu.menuIslemleri["Sistem Güncelle"]()));
                // The first open happens here rather than in a test, so its messages are captured
                // whatever order the tests run in; the schema test asserts this list.
                Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() => ac().Dispose(), ilkAcilisMesajlari));
            }
        }

        static string kok()
        {
            string kok = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up parent directories from the test binaries until the solution file appears,
            // giving the repository root used to copy the pallet template.
            while (!File.Exists(Path.Combine(kok, "Norvelia.sln"))) { kok = Path.GetDirectoryName(kok.TrimEnd('/', '\\')); }
            return kok;
        }

        /// <summary>
        /// Runs SQL against the test company and returns the scalar result; sayi converts it to int
        /// for COUNT queries.
        /// </summary>
        static object deger(string sql) { return SirketKurulumu.Calistir(sql, sirket); }

        static int sayi(string sql) { return Convert.ToInt32(deger(sql)); }

        static void tikla(Form f, string isleyici, EventArgs e = null)
        {
            // Handlers are private instance methods, so reflection lets a test fire a timer tick
            // or key press at once instead of waiting; a wrong handler name leaves m null and the
            // Invoke call throws.
            MethodInfo m = f.GetType().GetMethod(isleyici, BindingFlags.NonPublic | BindingFlags.Instance);
            // The form is passed as sender, and a null e becomes EventArgs.Empty.
            m.Invoke(f, new object[] { f, e ?? EventArgs.Empty });
        }

        static T kontrol<T>(Form f, string ad) where T : Control { return SirketKurulumu.Kontrol<T>(f, ad); }

        /// <summary>Ana menünün yaprağından açar (STA iş parçacığında çağrılır); açılışın mesajı döner.</summary>
        static frmAktarma ac(out string mesaj)
        {
            frmAktarma f = null;
            // The menu entry is a factory returning the form; showing it inside MesajKutusunuKapat
            // captures any message the opening raises, and the schema test expects null when
            // nothing was shown.
            mesaj = Ekran.MesajKutusunuKapat(() => { f = (frmAktarma)frmAnaMenu.menuFormlari["Ticari Sistemlere Transfer"](); f.Show(); });
            return f;
        }

        static frmAktarma ac() { string mesaj; return ac(out mesaj); }

        [Fact]
        public void SemaGuncellemesiIlkAcilistaKurarIkincideBirSeyYapmaz()
        {
            string ikinci = null;
            Ekran.Calistir(() => ac(out ikinci).Dispose());
            // İlk açılış (sürüm güncellemesinden sonra) yalnız bilgi verir, hata kutusu yok; sonrakilerde kurulacak bir şey kalmaz.
            Assert.Equal(new[] { "Sisteminizde Sürüm Güncellemesi Yapılmıştır." }, ilkAcilisMesajlari);
            Assert.Null(ikinci);
            // Each count confirms one object the schema update creates: a stored routine and two
            // added columns.
            Assert.Equal(1, sayi("SELECT COUNT(*) FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_NAME='REZERVESTOKKULLAN'"));
            Assert.Equal(1, sayi("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='ZZZ_TABLODAT' AND COLUMN_NAME='DOVTIP'"));
            Assert.Equal(1, sayi("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME='MBTYAZICITANIMLARI' AND COLUMN_NAME='BILGISAYARADI'"));
        }

        [Fact]
        public void ZamanlayicilarSayimDatVeIrsaliyeFisleriniNetsiseBirKezAktarir()
        {
            string bekleyenDat = null;
            Ekran.Calistir(() =>
            {
                frmAktarma f = ac();
                SirketKurulumu.Calistir("INSERT INTO ZZZ_TBLSAYIM (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,AKTARILDI) VALUES (0,'S1',1,1,5,'2024-03-05','SAYIM',0)", sirket);
                SirketKurulumu.Calistir("INSERT INTO ZZZ_TABLODAT (SUBE_KODU,HSUBE_KODU,STOK_KODU,DEPO_KODU,HDEPO_KODU,CEVRIM,MIKTAR,TARIH,FISNO,CARI_KODU,AKTARILDI) VALUES " +
                    "(0,0,'S1',1,2,1,3,'2024-03-05','D0001','',0), (0,0,'S2',1,2,1,2,'2024-03-05','D0001','',0), (0,0,'S1',1,2,1,4,'2024-03-05','D0001','',0)", sirket);
                // Aynı satıra eklenen ikinci irsaliye satırının açıklaması satır açıklamasını günceller.
                SirketKurulumu.Calistir("INSERT INTO ZZZ_TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,FISNO,CARI_KODU,GIRISCIKISTIPI,ACIKLAMA1,AKTARILDI) VALUES " +
                    "(0,'S1',1,1,2,'2024-03-05','I0001','C1','C','ILK',0), (0,'S1',1,1,3,'2024-03-05','I0001','C1','C','IKINCI',0)", sirket);
                // The pending DAT count is read right after the first tick and must equal the
                // three seeded rows.
                tikla(f, "timerAktarma_Tick");
                bekleyenDat = kontrol<TextBox>(f, "txtDATAktarilmayan").Text;
                // After the second timer's tick, all seeded counting, DAT and delivery-note rows
                // are expected to be transferred.
                tikla(f, "timerAktarma2_Tick");
                // İkinci tur: sayılar sıfır, bir şey gitmez.
                tikla(f, "timerAktarma_Tick");
                tikla(f, "timerAktarma2_Tick");
                f.Dispose();
            });

            Assert.Equal("3", bekleyenDat);
            Assert.Equal(5.0, Convert.ToDouble(deger("SELECT MIKTAR FROM TBLSAYIM WHERE STOK_KODU='S1' AND DEPO_KODU=1")));
            Assert.Equal(0, sayi("SELECT COUNT(*) FROM ZZZ_TBLSAYIM WHERE AKTARILDI=0"));
            Assert.Equal(1, sayi("SELECT COUNT(*) FROM TBLFATUIRS WHERE FATIRS_NO='D0001' AND FTIRSIP='9'"));
            Assert.Equal(4, sayi("SELECT COUNT(*) FROM TBLSTHAR WHERE FISNO='D0001'"));
            // The two S1 rows of D0001 (3 and 4) merge into one 7-unit exit from depot 1 and one
            // 7-unit entry into depot 2; with S2's pair that makes the four TBLSTHAR rows.
            Assert.Equal(7.0, Convert.ToDouble(deger("SELECT STHAR_GCMIK FROM TBLSTHAR WHERE FISNO='D0001' AND STOK_KODU='S1' AND STHAR_GCKOD='C' AND DEPO_KODU=1")));
            Assert.Equal(7.0, Convert.ToDouble(deger("SELECT STHAR_GCMIK FROM TBLSTHAR WHERE FISNO='D0001' AND STOK_KODU='S1' AND STHAR_GCKOD='G' AND DEPO_KODU=2")));
            Assert.Equal(0, sayi("SELECT COUNT(*) FROM ZZZ_TABLODAT WHERE AKTARILDI=0"));
            // Both I0001 lines hit the same row, so the later description IKINCI is the one kept.
            Assert.Equal("IKINCI", deger("SELECT ACIKLAMA1 FROM TBLSSATIRAC WHERE FATNO='I0001'"));
            Assert.Equal(6, sayi("SELECT COUNT(*) FROM ZZZ_LOGS WHERE HATA LIKE 'BASARILI'"));
        }

        [Fact]
        public void EtiketKuyrugundakiUrunEtiketiVePaletEtiketiYaziciyaGider()
        {
            // Palet şablonu: program C:\Program Files\Norvelia\NetsisDepo\PALET.prn'i okur; Mono (MONO_IOMAP=all) bunu
            // çalışma klasörünün altındaki C:/Program Files/Norvelia/NetsisDepo/ klasörüne eşler.
            string sablonKlasoru = Path.Combine(Environment.CurrentDirectory, "C:", "Program Files", "Norvelia", "NetsisDepo");
            Directory.CreateDirectory(sablonKlasoru);
            // Copy overwrites, so a rerun that finds the template already in place does not fail.
            File.Copy(Path.Combine(kok(), "Norvelia", "NetsisDepo", "PALET.prn"), Path.Combine(sablonKlasoru, "PALET.prn"), true);

            Ekran.Calistir(() =>
            {
                frmAktarma f = ac();
                // BILGISAYARADI is this machine's name, matching the printer definition to the
                // computer the form runs on; SERVER matches the print type set in the constructor.
                SirketKurulumu.Calistir("INSERT INTO MBTYAZICITANIMLARI (TERMINALNO,YAZICI,TIPI,DEPONO,AKTIF,YAZDIRMATIPI,BILGISAYARADI) VALUES (1,'ZEBRA','ETIKET',1,1,'SERVER','" + frmGiris.bilgisayarAdi + "')", sirket);
                SirketKurulumu.Calistir("INSERT INTO MBTETIKETLER (EVRAKSIRA,TERMINALNO,KULLANICIADI,TARIH,KAYITZAMANI,GUNCELLEMEZAMANI,DEPONO,STOKKODU,PARTIKODU,LOTNO,SERINUMARASI,YAZICIADI,SABLONADI," +
                    "MIKTAR,ETIKETMIKTARI,BIRIMKODU,OKUTULANBARKOD,ACIKLAMA1,ACIKLAMA2,ACIKLAMA3,AKTIF) VALUES (1,'1','TEST',GETDATE(),GETDATE(),GETDATE(),1,'S1','P7',3,'','ZEBRA','UrunEtiketiPartiLotlu',10,1,'KG','','','','',1)", sirket);
                // A pallet queue row with ETIKETYAZILDIMI 0, which must read 1 once the label
                // timer has run.
                SirketKurulumu.Calistir("INSERT INTO ZZZ_MBTETIKET (BARKOD,BARKOD1,ISEMRINO,PARTINO,URETIMTARIHI,MIKTAR,AKTIF,ETIKETYAZILDIMI,TIPI) VALUES ('8690000000011','8690000000011','IE1','P7','2024-03-05',1,1,0,'PALET')", sirket);
                kontrol<CheckBox>(f, "chkYaziciAktif").Checked = true;
                tikla(f, "timerAktarma_Tick");
                tikla(f, "timerEtiket_Tick");
                f.Dispose();
            });

            // Each printed label becomes a file in the printer folder, and Single requires exactly
            // one of each kind.
            string[] dosyalar = Directory.GetFiles(yaziciKlasoru);
            string urunEtiketi = File.ReadAllText(dosyalar.Single(d => d.EndsWith("_UrunEtiketiPartiLotlu.txt")));
            Assert.Contains("Yazici=ZEBRA", urunEtiketi);
            Assert.Contains("lblStokKodu=S1", urunEtiketi);
            Assert.Contains("lblStokAdi=DENEME URUN", urunEtiketi);
            Assert.Contains("lblBarkod=8690000000011", urunEtiketi);
            Assert.Equal(0, sayi("SELECT AKTIF FROM MBTETIKETLER WHERE STOKKODU='S1'"));

            string paletEtiketi = File.ReadAllText(dosyalar.Single(d => d.EndsWith("_INTERMEC.prn")));
            Assert.Contains("PT \"DENEME URUN\"", paletEtiketi);
            Assert.Contains("STOK KODU : S1", paletEtiketi);
            Assert.Contains("PB \"8690000000011\"", paletEtiketi);
            Assert.Contains("URETIM    : 05.03.2024", paletEtiketi);
            Assert.Equal(1, sayi("SELECT COUNT(*) FROM ZZZ_MBTETIKET WHERE TIPI='PALET' AND ETIKETYAZILDIMI=1"));
        }

        [Fact]
        public void SayimEkraniOkutulanBarkoduSayarTanimsizBarkoduReddeder()
        {
            string tanimsiz = null;
            Ekran.Calistir(() =>
            {
                frmAktarma f = ac();
                kontrol<Button>(f, "btnSayim").PerformClick();
                // The counting screen opens as its own form and is found among the open forms;
                // Single requires exactly one.
                Form sayim = Application.OpenForms.Cast<Form>().Single(o => o is frmSayim);
                TextBox barkod = kontrol<TextBox>(sayim, "txtBarkod");
                // The same barcode is scanned twice with Enter, and each scan counts one third
                // unit of S1.
                foreach (string okunan in new[] { "8690000000011", "8690000000011" })
                {
                    barkod.Text = okunan;
                    tikla(sayim, "txtBarkod_KeyPress", new KeyPressEventArgs('\r'));
                }
                barkod.Text = "999";
                // An unknown barcode raises a message box, and its text is kept for the assert.
                tanimsiz = Ekran.MesajKutusunuKapat(() => tikla(sayim, "txtBarkod_KeyPress", new KeyPressEventArgs('\r')));
                sayim.Dispose();

                // Elle miktar girişi: okutulan ürünün miktarı yazılıp Enter'la kaydedilir (S2 yalnız ikinci barkod tablosunda),
                // gün önce gelen kültürlü cihazda seçilen sayım tarihiyle (13 Ocak 2025).
                SirketKurulumu.Calistir("INSERT INTO TBLSTOKBAR (STOK_KODU,BARKOD) VALUES ('S2','8690000000035')", sirket);
                // elGirisIzni is static, so manual entry is enabled only around this pass and
                // reset to 0 afterwards for later tests.
                frmAktarma.elGirisIzni = 1;
                kontrol<Button>(f, "btnSayim").PerformClick();
                sayim = Application.OpenForms.Cast<Form>().Single(o => o is frmSayim);
                barkod = kontrol<TextBox>(sayim, "txtBarkod");
                // The selected indices pick the count date, and the assert on S2's TARIH checks
                // that it was stored as chosen.
                kontrol<ComboBox>(sayim, "cmbGun").SelectedIndex = 12;
                kontrol<ComboBox>(sayim, "cmbAy").SelectedIndex = 0;
                kontrol<ComboBox>(sayim, "cmbYil").SelectedIndex = 20;
                System.Globalization.CultureInfo kultur = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The culture is switched only while quantities are saved and restored in finally,
                // even if a handler throws, so later work on this thread keeps the original
                // culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
                try
                {
                    foreach (string[] okunan in new[] { new[] { "8690000000011", "3" }, new[] { "8690000000035", "2" } })
                    {
                        barkod.Text = okunan[0];
                        tikla(sayim, "txtBarkod_KeyPress", new KeyPressEventArgs('\r'));
                        kontrol<TextBox>(sayim, "txtMiktar").Text = okunan[1];
                        // Saving a quantity can show a message box, which is closed here so the
                        // loop goes on.
                        Ekran.MesajKutusunuKapat(() => tikla(sayim, "txtMiktar_KeyPress", new KeyPressEventArgs('\r')));
                    }
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = kultur; }
                frmAktarma.elGirisIzni = 0;
                sayim.Dispose();
                f.Dispose();
            });

            // Bir okutma bir koli: PAYDA2/PAY2 = 12 adet; elle 3 koli daha. İkinci barkodla 2 koli S2 (6 adet).
            Assert.Equal(60.0, Convert.ToDouble(deger("SELECT MIKTAR FROM ZZZ_TABLOSAYIM WHERE STOK_KODU='S1' AND AKTARILDI=0")));
            Assert.Equal(12.0, Convert.ToDouble(deger("SELECT MIKTAR FROM ZZZ_TABLOSAYIM WHERE STOK_KODU='S2' AND AKTARILDI=0")));
            Assert.Equal(2, sayi("SELECT COUNT(*) FROM ZZZ_TABLOSAYIM"));
            Assert.Equal(new DateTime(2025, 1, 13), deger("SELECT TARIH FROM ZZZ_TABLOSAYIM WHERE STOK_KODU='S2'"));
            Assert.Contains("999 Kodlu ürün sistemde kayitli degildir", tanimsiz);
        }

        [Fact]
        public void KamyonTonajiGununMiktarlariniListelerVeExceleAktarir()
        {
            string excelKlasoru = Path.Combine(yaziciKlasoru, "excel");
            Directory.CreateDirectory(excelKlasoru);
            Ekran.Ayarla("ExcelKlasoru", excelKlasoru);
            string[] satir = null, toplam = null;
            string mesaj = null;
            Ekran.Calistir(() =>
            {
                ac().Dispose();
                // Today's date in ISO form puts two of the inserted rows inside the list's day.
                string bugun = DateTime.Today.ToString("yyyy-MM-dd");
                SirketKurulumu.Calistir("INSERT INTO ZZZ_TABLOIRSALIYE (STOK_KODU,MIKTAR,TARIH,FISNO,KAMYONPLAKA,KAMYONRAPORKODU,GIRISCIKISTIPI,AKTARILDI) VALUES " +
                    "('S1',1500,'" + bugun + "','I1','34ABC','R1','C',1), ('S2',500,'" + bugun + "','I2','34ABC','R1','C',1), ('S1',9000,'2020-01-01','I0','34ABC','R1','C',1)", sirket);
                frmKamyonTonaj f = new frmKamyonTonaj();
                f.Show();
                kontrol<Button>(f, "btnListe").PerformClick();
                ListView liste = kontrol<ListView>(f, "lv_Liste");
                satir = liste.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                toplam = liste.Items[liste.Items.Count - 1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                mesaj = Ekran.MesajKutusunuKapat(() => kontrol<Button>(f, "btnExcel").PerformClick());
                f.Dispose();
            });

            // S1's 1500 and S2's 500 share group GRP, so they form one row of 2000 KG, shown as 2
            // TON, which fits the 1/1000 ratio.
            Assert.Equal(new[] { "GRP", "2000", "KG", "2", "TON" }, satir.Take(5).ToArray());
            // The last list item is the total row.
            Assert.Equal("2000", toplam[1]);
            Assert.Equal("Aktarım Tamamlandı", mesaj);
            // The export writes a tab-separated file matching Kitap*.xls into the configured Excel
            // folder.
            Assert.Contains(Directory.GetFiles(excelKlasoru, "Kitap*.xls"), d => File.ReadAllText(d).Contains("GRP\t2000\tKG"));
        }

        [Fact]
        public void AdresEklenirSifresizSilinemezSilmeEkraniSiler()
        {
            string bos = null, ekle = null, yetkisiz = null, sil = null;
            string[] liste = null;
            Ekran.Calistir(() =>
            {
                frmAktarma f = ac();
                kontrol<Button>(f, "btnAdresTanimlama").PerformClick();
                // Saving with an empty address code is rejected before any insert.
                bos = Ekran.MesajKutusunuKapat(() => kontrol<Button>(f, "btnAdresKaydet").PerformClick());
                kontrol<TextBox>(f, "txtAdresKoduEkle").Text = "A-01";
                kontrol<TextBox>(f, "txtAdresAciklama").Text = "RAF 1";
                ekle = Ekran.MesajKutusunuKapat(() => kontrol<Button>(f, "btnAdresKaydet").PerformClick());
                liste = kontrol<ListView>(f, "lvListeAdresEkle").Items.Cast<ListViewItem>().Select(i => i.Text + "/" + i.SubItems[1].Text).ToArray();
                kontrol<TabControl>(f, "tabControl1").SelectedIndex = 4;
                kontrol<TextBox>(f, "txtSifre").Text = "1234";
                // The password typed here is refused for deleting the address list.
                yetkisiz = Ekran.MesajKutusunuKapat(() => kontrol<Button>(f, "btnAdresSil").PerformClick());
                f.Dispose();
            });
            Assert.Equal("Adres Kodu Giriniz", bos);
            Assert.Equal("Kayıt Eklendi.", ekle);
            Assert.Contains("A-01/RAF 1", liste);
            Assert.Equal("Adres Listesi Silme Yetkiniz Yok", yetkisiz);
            // The refused delete leaves the address row in place.
            Assert.Equal(1, sayi("SELECT COUNT(*) FROM ZZZ_ADRESKODLARI WHERE ADRESKODU='A-01'"));

            // Şifrenin arkasındaki ekran.
            Ekran.Calistir(() =>
            {
                // The delete screen is opened directly, since the password path refused access.
                frmAdresSil f = new frmAdresSil();
                f.Show();
                ListView adresler = kontrol<ListView>(f, "lvAdresler");
                // Only A-01 is selected before the delete is clicked.
                adresler.Items.Cast<ListViewItem>().Single(i => i.Text == "A-01").Selected = true;
                sil = Ekran.MesajKutusunuKapat(() => kontrol<Button>(f, "btnSil").PerformClick());
                f.Dispose();
            });
            Assert.Equal("Kayıtlar Silindi.", sil);
            Assert.Equal(0, sayi("SELECT COUNT(*) FROM ZZZ_ADRESKODLARI WHERE ADRESKODU='A-01'"));
        }
    }
}
