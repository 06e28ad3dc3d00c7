/*
 * Tests the restaurant bill flow of Adisyon against one company that the first constructor call
 * creates, updates through the main menu and seeds with four stock items, a two-ingredient mantı
 * recipe drawn from MUTFAK, a purchase price for un and customer M1. Each test runs its Adisyon
 * calls through calistir and then checks the stored rows with SQL through deger. The helpers write
 * the same two lines, the bill header built from the lines' own totals, and a customer
 * transaction, so every expected figure can be traced from 2 kola and 1 mantı. Stock levels and
 * M1's balance are shared by all tests, so those are checked as changes from a reading taken
 * first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Norvelia.Tests
{
    /// <summary>
    /// Restoran adisyonu (Adisyon; clsAdisyon öteki adı): satırlar, reçeteli ürünün stoktan düşmesi, fatura başlığı ve cari
    /// hareket, satır değiştirme / iptal, masanın açılıp kapanması. Kurulum ekranıyla kurulmuş, sistem güncellemesinden
    /// geçmiş bir şirkette; her test kendi masasında (evrak serisi).
    /// </summary>
    [Collection("Sunucu")]
    public class AdisyonTests
    {
        /// <summary>
        /// Company used by every test in the class; it is null only until the first constructor
        /// call creates it, so the setup below runs once while the class is loaded.
        /// </summary>
        static string sirket;
        /// <summary>
        /// Taken once when the class loads, so every row written and every date queried in these
        /// tests use the same day.
        /// </summary>
        static readonly DateTime bugun = DateTime.Today;

        public AdisyonTests(Sunucu sunucu)
        {
            if (sirket == null)
            {
                // A random eight-character suffix gives a fresh company name on each run; Kur must
                // return an empty result for the tests to go on.
                Assert.Empty(SirketKurulumu.Kur("ADISYON" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant(), "TEST", "1", out sirket));
                girisYap();
                // The system update runs through the main menu's own action, after login and
                // before seeding, on the screen thread with its message boxes closed.
                Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() => frmAnaMenu.menuIslemleri["Sistem Güncelle"]()));
                // Kola ve mantı (reçeteli: 0,2 KG un, 0,5 LT süt, mutfak deposundan); unun son alış fiyatı 4.
                deger("INSERT INTO STOK (STOKKODU,STOKADI,SATISKDV,STOKSEVIYESIBIRIMI) VALUES ('COLA','KOLA',18,'ADET'),('MANTI','MANTI',8,'ADET'),('UN','UN',1,'KG'),('SUT','SUT',1,'LT');" +
                    "INSERT INTO BIRIMLER (STOKKODU,BIRIMKODU,BIRIMADI,USTBIRIMKODU,PAY,PAYDA,SIRANO) VALUES ('UN','KG','KG','KG',1,1,1),('SUT','LT','LT','LT',1,1,1);" +
                    "INSERT INTO BARKODLAR (STOKKODU,BIRIMADI,BARKOD) VALUES ('UN','KG','8690010'),('SUT','LT','8690011');" +
                    "INSERT INTO RECETELER (MENUKODU,STOKKODU,MIKTAR,SARFDEPOKODU) VALUES ('MANTI','UN',0.2,'MUTFAK'),('MANTI','SUT',0.5,'MUTFAK');" +
                    "INSERT INTO FIYATDEGISIKLIKLERI (TARIH,STOKKODU,MUSTERIKODU,BIRIMKODU,FIYAT,ALISSATISTIPI,NORMALIADE,DOVIZTIPI) VALUES (GETDATE(),'UN','','KG',4,'ALIS','NORMAL','TL');" +
                    "INSERT INTO MUSTERI (MUSTERIKODU,UNVAN) VALUES ('M1','MASA MUSTERISI')");
            }
            // Every instance resets the static login fields on frmGiris, so each test starts
            // logged in to this company whatever an earlier test left there.
            girisYap();
        }

        static void girisYap()
        {
            frmGiris.connString = frmGiris.baglantiCumlesi(sirket);
            frmGiris.dbSirket = sirket;
            frmGiris.sirketKodu = sirket;
            frmGiris.kullaniciKodu = "TEST";
            frmGiris.sirketDovizTipi = "TL";
        }

        static object deger(string sql)
        {
            return SirketKurulumu.Calistir(sql, sirket);
        }

        static float sayi(string sql)
        {
            // Float matches the totals the Adisyon methods return; the tests compare these to
            // three decimal places.
            return Convert.ToSingle(deger(sql));
        }

        /// <summary>
        /// İşi bir STA iş parçacığında yapar; açılan mesaj kutularını kapatır, sonuncunun metnini döner.
        /// </summary>
        static string calistir(Action is_)
        {
            string mesaj = null;
            Ekran.Calistir(() => mesaj = Ekran.MesajKutusunuKapat(is_));
            return mesaj;
        }

        /// <summary>
        /// Masaya iki satır (KDV hariç): 2 kola, %10 iskontolu 9'dan; 1 mantı 50'den, reçetesi stoktan düşülerek.
        /// </summary>
        static void adisyonYaz(Adisyon a, string masa)
        {
            // List price 10 less 10% gives the sale price of 9 for each kola: 2 × 10 = 20
            // undiscounted, 2 discount, 18 net and 18% KDV of 3.24, as the first test asserts.
            a.stokharKaydet("", "COLA", "M1", bugun, bugun, 2, 9, 10, 10, 0, 0, 0, 0, "ADET", "SALON", "", "P1", "TL", 1, 0, 18, "",
                masa, "1", "SATIS", "", 0, "", "", bugun, "", "CIKIS", bugun, 0, "STOK", 1, 0, 0, 0, 0, 1, 1, "FATURA", "NORMAL");
            a.stokharKaydet("", "MANTI", "M1", bugun, bugun, 1, 50, 50, 0, 0, 0, 0, 0, "ADET", "SALON", "", "P1", "TL", 1, 0, 8, "",
                masa, "1", "SATIS", "", 0, "", "", bugun, "", "CIKIS", bugun, 0, "STOK", 0, 0, 0, 0, 0, 0, 1, "FATURA", "NORMAL");
            // Writes the recipe rows for the mantı line, one URETIM row per ingredient; for un
            // that is 0.2 × 4 = 0.8 at its last purchase price.
            a.uretimSonuKaydi("", "MANTI", "M1", bugun, bugun, 1, 50, 50, 0, 0, 0, 0, 0, "ADET", "SALON", "", "P1", "TL", 1, 0, 8, "",
                masa, "1", "SATIS", "", 0, "", "", bugun, "", "CIKIS", bugun, 0, "STOK", 0, 0, 0, 0, 0, 0, 1, "");
        }

        /// <summary>
        /// Fatura başlığı, satırların toplamlarıyla (KDV oranlara göre), verilen evrak altı iskontosuyla.
        /// </summary>
        static void faturaKaydet(Adisyon a, string masa, float evrakIskontosu)
        {
            // Totals are read from the saved lines before the header is written, so the header
            // repeats what the lines hold; 18 and 8 below are the two KDV rates, each passed with
            // its own sum.
            float araToplam = a.araToplamFatura("M1", masa, "1", "FATURA", "NORMAL");
            float kdv = a.kdvToplamFatura("M1", masa, "1", "FATURA", "NORMAL");
            float genelToplam = a.genelToplamFatura("M1", masa, "1", "FATURA", "NORMAL");
            a.faturaMasterKaydet(masa, "1", "M1", "SATIS", "", bugun, araToplam, 0, evrakIskontosu,
                a.urunIskontoToplami("M1", masa, "1", "FATURA", "NORMAL"), kdv, bugun, a.iskontosuzAraToplamHesapla("M1", masa, "1", "FATURA", "NORMAL"), 0, genelToplam,
                0, 0, "", "TL", 1, 0, 0,
                0, 18, 8, 0, 0, 0, a.faturaKDVToplamiOranaGore("M1", masa, "1", 18), a.faturaKDVToplamiOranaGore("M1", masa, "1", 8),
                0, 0, 0, "FATURA", "P1", "SALON",
                0, 0, 0, 0, 0, 0, 0,
                0, 0, "NORMAL", 0, "SATIS");
        }

        static void cariHareketYaz(Adisyon a, string masa, string evrakTipi, float borc, float alacak)
        {
            // FATURA is booked as SATIS and any other type as NAKIT; a positive debit marks the
            // row B and anything else A, as with a TAHSILAT of 0 debit and 54 credit.
            a.cariHareketKaydetEkle("M1", bugun, bugun, "", evrakTipi == "FATURA" ? "SATIS" : "NAKIT", borc, alacak, 0, borc > 0 ? "B" : "A", 0, "P1", "TL", 1, 0, 0, 0,
                masa, "1", "", "KASA", 0, "", "", "", "", "", bugun, "", "", 0, evrakTipi, "NORMAL");
        }

        [Fact]
        public void IkiSatirlikAdisyonFaturaOlarakKaydedilirStokVeCariHareketleriyle()
        {
            Adisyon a = new Adisyon();
            float net = 0;
            string mesaj = calistir(() =>
            {
                adisyonYaz(a, "MASA1");
                faturaKaydet(a, "MASA1", 5);
                // The net is read only after the header exists: the genel toplam of 75.24 less the
                // evrak discount of 5 gives 70.24, which becomes the customer's debit.
                net = a.FaturaNetToplami("M1", "MASA1", "1", "FATURA", "NORMAL");
                cariHareketYaz(a, "MASA1", "FATURA", net, 0);
            });
            // A null message means no message box opened anywhere in the flow.
            Assert.Null(mesaj);

            // Satırlar: sıra numaraları, KDV hariç fiyat, iskonto tutarı; reçete satırları ayrı evrak tipinde.
            Assert.Equal("0|9|18|3.24|21.24|2", deger("SELECT CAST(SIRANO AS nvarchar)+'|'+CAST(FIYAT AS nvarchar)+'|'+CAST(ARATOPLAM AS nvarchar)+'|'+CAST(KDVTOPLAMI AS nvarchar)+'|'+" +
                "CAST(GENELTOPLAM AS nvarchar)+'|'+CAST(ISKONTOTOPLAMI AS nvarchar) FROM STOKHAR WHERE EVRAKSERI='MASA1' AND STOKKODU='COLA' AND EVRAKTIPI='FATURA'"));
            Assert.Equal(1, Convert.ToInt32(deger("SELECT SIRANO FROM STOKHAR WHERE EVRAKSERI='MASA1' AND STOKKODU='MANTI' AND EVRAKTIPI='FATURA'")));
            // The single mantı sale gives one URETIM row for each of its two recipe ingredients.
            Assert.Equal(2, Convert.ToInt32(deger("SELECT COUNT(*) FROM STOKHAR WHERE EVRAKSERI='MASA1' AND EVRAKTIPI='URETIM' AND ANASTOKKODU='MANTI'")));

            // Başlık: ara toplam 68, KDV 3,24 + 4 (oranlarına göre), genel toplam 75,24, satır iskontosu 2, evrak iskontosu 5.
            Assert.Equal("68|7.24|75.24|2|70|5|3.24|4|2", deger("SELECT CAST(ARATOPLAM AS nvarchar)+'|'+CAST(KDVTUTARI AS nvarchar)+'|'+CAST(GENELTOPLAM AS nvarchar)+'|'+" +
                "CAST(URUNISKONTOSUTOPLAMI AS nvarchar)+'|'+CAST(ISKONTOSUZARATOPLAM AS nvarchar)+'|'+CAST(EVRAKISKONTOTOPLAMI AS nvarchar)+'|'+CAST(KDV1TOPLAM AS nvarchar)+'|'+" +
                "CAST(KDV2TOPLAM AS nvarchar)+'|'+CAST(KALEMADEDI AS nvarchar) FROM FATURAMASTER WHERE EVRAKSERI='MASA1' AND EVRAKSIRA='1'"));
            // 70.24 is compared to three decimal places because the net is a float.
            Assert.Equal(70.24f, net, 3);
            Assert.Equal(70.24f, sayi("SELECT BORC FROM CARIHAREKETLER WHERE EVRAKSERI='MASA1' AND EVRAKSIRANO='1' AND EVRAKTIPI='FATURA' AND MUSTERIKODU='M1'"), 3);
        }

        [Fact]
        public void ReceteliUrununMalzemeleriSarfDeposundanSonAlisFiyatiylaDuser()
        {
            Stok stok = new Stok();
            // Quantities are read before the sale because other tests in the shared company also
            // consume un and süt; only the change is checked.
            float un = stok.stokMiktariTumDepolar("UN", bugun), sut = stok.stokMiktariTumDepolar("SUT", bugun);
            Assert.Null(calistir(() => adisyonYaz(new Adisyon(), "MASA2")));

            Assert.Equal(un - 0.2f, stok.stokMiktariTumDepolar("UN", bugun), 3);
            Assert.Equal(sut - 0.5f, stok.stokMiktariTumDepolar("SUT", bugun), 3);
            Assert.Equal("MUTFAK|KG|4|0.8|0", deger("SELECT DEPOKODU+'|'+BIRIMKODU+'|'+CAST(FIYAT AS nvarchar)+'|'+CAST(ARATOPLAM AS nvarchar)+'|'+CAST(ISKONTOTOPLAMI AS nvarchar) FROM STOKHAR WHERE EVRAKSERI='MASA2' AND EVRAKTIPI='URETIM' AND STOKKODU='UN'"));

            // KDV dahil fiyatla: KDV, fiyatın KDV'siz kısmından (fiyat/(1+oran)) hesaplanır.
            Assert.Null(calistir(() => new Adisyon().uretimSonuKaydi("", "MANTI", "M1", bugun, bugun, 1, 50, 50, 0, 0, 0, 0, 0, "ADET", "SALON", "", "P1", "TL", 1, 0, 8, "",
                "MASA3", "1", "SATIS", "", 0, "", "", bugun, "", "CIKIS", bugun, 1, "STOK", 0, 0, 0, 0, 0, 0, 1, "")));
            // Un's SATISKDV is 1, so its KDV comes to 1% of the line's ara toplam.
            Assert.Equal(0.01, sayi("SELECT KDVTOPLAMI/ARATOPLAM FROM STOKHAR WHERE EVRAKSERI='MASA3' AND EVRAKTIPI='URETIM' AND STOKKODU='UN'"), 5);
        }

        [Fact]
        public void SatirDegisipIptalEdilinceToplamlarIzlerSonSatirlaEvrakSilinir()
        {
            Adisyon a = new Adisyon();
            string satir = null;
            string mesaj = calistir(() =>
            {
                adisyonYaz(a, "MASA3");
                faturaKaydet(a, "MASA3", 0);
                // The kola line's ID is read inside the same run, so adisyonGuncelle changes that
                // exact row.
                satir = deger("SELECT ID FROM STOKHAR WHERE EVRAKSERI='MASA3' AND STOKKODU='COLA' AND EVRAKTIPI='FATURA'").ToString();
                a.adisyonGuncelle("", "COLA", "M1", bugun, bugun, 3, 9, 9, 0, 0, 0, 0, 0, "ADET", "SALON", "P1", "TL", 1, 0, 18, "", "MASA3", "1", "SATIS", 0, "", 0, 0, "STOK", satir, 0);
            });
            Assert.Null(mesaj);
            // 3 × 9 = 27 for kola plus 50 for mantı gives 77.
            Assert.Equal(77f, a.araToplamFatura("M1", "MASA3", "1", "FATURA", "NORMAL"), 3);

            calistir(() =>
            {
                // Quantity 0 cancels the kola line; the header is saved again so that it follows
                // the change.
                a.adisyonGuncelle("", "COLA", "M1", bugun, bugun, 0, 9, 9, 0, 0, 0, 0, 0, "ADET", "SALON", "P1", "TL", 1, 0, 18, "", "MASA3", "1", "SATIS", 0, "", 0, 0, "STOK", satir, 0);
                faturaKaydet(a, "MASA3", 0);
            });
            // Only mantı remains: 50, with 8% KDV of 4.
            Assert.Equal(50f, a.araToplamFatura("M1", "MASA3", "1", "FATURA", "NORMAL"), 3);
            Assert.Equal(4f, a.kdvToplamFatura("M1", "MASA3", "1", "FATURA", "NORMAL"), 3);
            // Saving the header again still leaves a single header, now 50 + 4 = 54 with one line.
            Assert.Equal("1|54|1", deger("SELECT CAST(COUNT(*) AS nvarchar)+'|'+CAST(MAX(GENELTOPLAM) AS nvarchar)+'|'+CAST(MAX(KALEMADEDI) AS nvarchar) FROM FATURAMASTER WHERE EVRAKSERI='MASA3'"));

            // Son satır da iptal: başlık ve cari hareketleri silinir.
            calistir(() =>
            {
                // A 54 debit is written first so that its removal along with the last line can be
                // seen.
                cariHareketYaz(a, "MASA3", "FATURA", 54, 0);
                a.adisyonGuncelle("", "MANTI", "M1", bugun, bugun, 0, 50, 50, 0, 0, 0, 0, 0, "ADET", "SALON", "P1", "TL", 1, 0, 8, "", "MASA3", "1", "SATIS", 0, "", 0, 0, "STOK",
                    deger("SELECT ID FROM STOKHAR WHERE EVRAKSERI='MASA3' AND STOKKODU='MANTI' AND EVRAKTIPI='FATURA'").ToString(), 0);
            });
            Assert.Equal(0, Convert.ToInt32(deger("SELECT COUNT(*) FROM FATURAMASTER WHERE EVRAKSERI='MASA3'")));
            Assert.Equal(0, Convert.ToInt32(deger("SELECT COUNT(*) FROM CARIHAREKETLER WHERE EVRAKSERI='MASA3'")));
        }

        [Fact]
        public void MasaHesapYazilincaAcilirOdenipKapaninca()
        {
            Adisyon a = new Adisyon();
            // The balance is read first because other tests also post to customer M1.
            float bakiye = a.musterininNetBorcuAlacagi("M1", bugun.ToShortDateString());
            Assert.False(a.adisyonMasaDurumu("MASA4", bugun));
            calistir(() => cariHareketYaz(a, "MASA4", "FATURA", 54, 0));
            // The unpaid debit on MASA4 makes the table count as open.
            Assert.True(a.adisyonMasaDurumu("MASA4", bugun));
            Assert.Equal(bakiye + 54, a.musterininNetBorcuAlacagi("M1", bugun.ToShortDateString()), 3);
            calistir(() => cariHareketYaz(a, "MASA4", "TAHSILAT", 0, 54));
            // A 54 credit settles the 54 debit, and the table counts as closed again.
            Assert.False(a.adisyonMasaDurumu("MASA4", bugun));
            Assert.Equal(54f, a.adisyonNeKadarOdenmis("M1", "MASA4", "1", "A"), 3);
            Assert.Equal(bakiye, a.musterininNetBorcuAlacagi("M1", bugun.ToShortDateString()), 3);
        }

        [Fact]
        public void EksiMiktarlaSatirDegismez()
        {
            Adisyon a = new Adisyon();
            string satir = null;
            calistir(() =>
            {
                adisyonYaz(a, "MASA5");
                satir = deger("SELECT ID FROM STOKHAR WHERE EVRAKSERI='MASA5' AND STOKKODU='COLA' AND EVRAKTIPI='FATURA'").ToString();
            });
            // calistir returns the last message box text, which here is the refusal of quantity
            // -1.
            string mesaj = calistir(() => a.adisyonGuncelle("", "COLA", "M1", bugun, bugun, -1, 9, 9, 0, 0, 0, 0, 0, "ADET", "SALON", "P1", "TL", 1, 0, 18, "",
                "MASA5", "1", "SATIS", 0, "", 0, 0, "STOK", satir, 0));
            Assert.Equal("Miktar 0 Dan Küçük İşlem İptal edildi", mesaj);
            // The row still holds quantity 2 and is not cancelled.
            Assert.Equal("2|0", deger("SELECT CAST(MIKTAR AS nvarchar)+'|'+CAST(IPTAL AS nvarchar) FROM STOKHAR WHERE ID=" + satir));
        }
    }
}
