/*
 * Drives the invoice form frmFaturaTek end to end against a company database that is created once
 * and shared through the static sirket. Helpers reach private event handlers by reflection and
 * simulate typing into the FpSpread grid. Each test then checks the figures shown on screen and
 * the rows written to FATURAMASTER, STOKHAR and CARIHAREKETLER. All screen work runs through
 * Ekran.Calistir, with message boxes either closed or answered Yes by timers.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Xunit;

namespace Norvelia.Tests
{
    /// <summary>
    /// Fatura ekranı (frmFaturaTek): satış faturası kaydet / aç / değiştir / sil, alış iadesi ve cari ekstresi, evrak resmi.
    /// </summary>
    [Collection("Sunucu")]
    public class FaturaTests
    {
        /// <summary>
        /// Static so that the first test instance builds the company and later instances reuse it;
        /// xUnit creates a new instance for every test.
        /// </summary>
        static string sirket;

        public FaturaTests(Sunucu sunucu)
        {
            // frmGiris keeps the connection and user in static fields. Other test classes in the
            // "Sunucu" collection point these at their own databases, so they are restored before
            // every test.
            if (sirket == null) sirket = sirketHazirla();
            frmGiris.connString = frmGiris.baglantiCumlesi(sirket);
            frmGiris.dbSirket = sirket;
            frmGiris.sirketKodu = sirket;
            frmGiris.kullaniciKodu = "TEST";
        }

        /// <summary>
        /// Kurulum ekranıyla bir şirket, sürüm güncellemesi (EVRAKBAGLAMA, STOKHAR.DEGISIMMIKTAR), iki stok, iki müşteri ve fiyatlar.
        /// </summary>
        static string sirketHazirla()
        {
            string db;
            // Kur returns a list of problems and must return none. The name gets eight uppercase
            // hex characters from a new GUID, such as FATURA3F2A9C1B, so separate runs do not
            // collide.
            Assert.Empty(SirketKurulumu.Kur("FATURA" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant(), "TEST", "1", out db));
            frmGiris.connString = frmGiris.baglantiCumlesi(db);
            frmGiris.dbSirket = db;
            frmGiris.sirketKodu = db;
            // The "Sistem Güncelle" menu action needs an STA thread and opens message boxes, so it
            // is wrapped in both helpers.
            Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() => frmAnaMenu.menuIslemleri["Sistem Güncelle"]()));
            // Seeds stocks S1 and S2 with barcodes and prices. S1 is 10 and S2 is 25 for everyone,
            // S2 is 20 for customer C1, and S1 is 6 with TIPI 0, which the purchase return test
            // uses. Customers C1 and C2 are also added.
            SirketKurulumu.Calistir("INSERT INTO STOK (STOKKODU,STOKADI,SATISKDV,ALISKDV) VALUES ('S1','KALEM',18,18),('S2','DEFTER',8,8);" +
                "INSERT INTO BIRIMLER (STOKKODU,BIRIMKODU,BIRIMADI,SIRANO,BARKOD) VALUES ('S1','ADET','ADET',1,'8690001'),('S2','ADET','ADET',1,'8690002');" +
                "INSERT INTO STOK_FIYAT_LISTELERI (STOKKODU,BIRIMLER,TIPI,FIYAT,MUSTERIKODU) VALUES ('S1','ADET',1,10,'0'),('S2','ADET',1,25,'0'),('S2','ADET',1,20,'C1'),('S1','ADET',0,6,'0');" +
                "INSERT INTO MUSTERI (MUSTERIKODU,UNVAN,ADRES,IL) VALUES ('C1','ALICI LTD','CAMI SOK. 1','ANKARA'),('C2','SATICI AS','SANAYI 5','IZMIR')", db);
            return db;
        }

        static object deger(string sql)
        {
            return SirketKurulumu.Calistir(sql, sirket);
        }

        static T k<T>(Form f, string ad) where T : Control
        {
            return SirketKurulumu.Kontrol<T>(f, ad);
        }

        static void cagir(Form f, string isleyici, params object[] args)
        {
            // With no extra arguments the handler receives (form, EventArgs.Empty), like a click
            // or Leave event; otherwise the given args are passed unchanged.
            f.GetType().GetMethod(isleyici, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args.Length == 0 ? new object[] { f, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Kullanıcının hücreye yazıp çıkması: değer, sonra ekranın LeaveCell işleyicisi.
        /// </summary>
        static void hucreGir(Form f, int satir, int sutun, object deger)
        {
            FpSpread grid = k<FpSpread>(f, "fpSpread1");
            grid.ActiveSheet.Cells.Get(satir, sutun).Value = deger;
            // EditChange followed by LeaveCell toward column sutun + 1 mimics the order of events
            // when a user types into a cell and tabs out.
            cagir(f, "fpSpread1_EditChange", grid, new EditorNotifyEventArgs(null, satir, sutun));
            cagir(f, "fpSpread1_LeaveCell", grid, new LeaveCellEventArgs(satir, sutun, satir, sutun + 1));
        }

        static frmFaturaTek ac(string alisSatis, string normalIade, string seri, string musteri)
        {
            frmFaturaTek f = new frmFaturaTek(alisSatis, normalIade);
            // Show runs the form's load logic before any fields are filled.
            f.Show();
            k<TextBox>(f, "txtEvrakSeri").Text = seri;
            // Leave handlers are called explicitly because setting Text does not raise Leave. An
            // empty customer is passed when reopening a saved document.
            cagir(f, "txtEvrakSeri_Leave");
            k<TextBox>(f, "txtMusteriKodu").Text = musteri;
            cagir(f, "txtMusteriKodu_Leave");
            return f;
        }

        /// <summary>
        /// Mesaj kutusunun "Evet" düğmesine basar (silme onayı).
        /// </summary>
        static void evetDe(Action is_)
        {
            System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                // Only the top-level controls of each open form are searched. The first Button
                // marked DialogResult.Yes or labelled Yes (ignoring the & mnemonic) is clicked,
                // and the tick ends.
                foreach (Form f in Application.OpenForms)
                    foreach (Control c in f.Controls)
                        if (c is Button && (((Button)c).DialogResult == DialogResult.Yes || c.Text.Replace("&", "") == "Yes")) { ((Button)c).PerformClick(); return; }
            };
            zamanlayici.Start();
            try { is_(); } finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
        }

        [Fact]
        public void SatisFaturasiHesaplanirKaydedilirAcilipDegistirilirResmiCizilirSilinir()
        {
            string sonToplam = null, acilanToplam = null, resimMesaji = null;
            int acilanSatir = 0;
            string resim = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Evraklar", "STOKHAR", "INVOICE_S_1.jpg");
            // A blank 800x1100 JPEG next to the executable is registered under ARKAPLAN in
            // OZELKODLAR as the background for drawing the document image.
            using (Bitmap arka = new Bitmap(800, 1100)) arka.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "arkaplan.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            deger("INSERT INTO OZELKODLAR (KOD,ACIKLAMA2,MODULKODU) VALUES ('ARKAPLAN','arkaplan.jpg','OZELKOD')");
            Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() =>
            {
                // Satır 1 barkodla (liste fiyatı 10), satır 2 stok koduyla (müşteriye tanımlı fiyat 20) ve %10 iskontoyla; evrak altı %5.
                frmFaturaTek f = ac("SATIS", "NORMAL", "S", "C1");
                // The columns used are 1 for barcode, 2 for stock code, 4 for quantity and 10 for
                // line discount percent. At first the rows are 3 x 10 = 30 for S1, and 2 x 20 = 40
                // less 10% = 36 for S2.
                hucreGir(f, 0, 1, "8690001");
                hucreGir(f, 0, 4, 3.0);
                hucreGir(f, 1, 2, "S2");
                hucreGir(f, 1, 4, 2.0);
                hucreGir(f, 1, 10, 10.0);
                k<TextBox>(f, "txtGIsk1").Text = "5";
                // Before saving, 66 less 5% gives 62.70. Tax is (5.40 + 2.88) x 0.95 = 7.866, so
                // the total is 70.566, shown as 70.57.
                cagir(f, "txtGIsk1_Leave");
                sonToplam = k<TextBox>(f, "txtSonFaturaToplam").Text;
                k<Button>(f, "btnFaturaKaydet").PerformClick();
                f.Close();

                // Yeniden aç, 1. satırın miktarını 5 yap, kaydet, resmini çiz.
                f = ac("SATIS", "NORMAL", "S", "");
                k<TextBox>(f, "txtEvrakSira").Text = "1";
                cagir(f, "txtEvrakSira_Leave");
                acilanToplam = k<TextBox>(f, "txtSonFaturaToplam").Text;
                // Read before the edit; the assertion expects three grid rows for the two saved
                // lines.
                acilanSatir = k<FpSpread>(f, "fpSpread1").ActiveSheet.RowCount;
                hucreGir(f, 0, 4, 5.0);
                k<Button>(f, "btnFaturaKaydet").PerformClick();
                f.Close();
            }));
            // Printing runs in its own STA pass, so only that pass's last message is captured.
            Ekran.Calistir(() => resimMesaji = Ekran.MesajKutusunuKapat(() =>
            {
                frmFaturaTek f = ac("SATIS", "NORMAL", "S", "");
                k<TextBox>(f, "txtEvrakSira").Text = "1";
                cagir(f, "txtEvrakSira_Leave");
                k<Button>(f, "btnYazdir").PerformClick();
                f.Close();
            }));

            // ToString("0.00") keeps the expected text in the current culture's decimal separator,
            // matching what the form shows.
            Assert.Equal((70.57).ToString("0.00"), sonToplam);
            Assert.Equal(sonToplam, acilanToplam);
            Assert.Equal(3, acilanSatir);
            Assert.Equal("Evrak Resmi Hazırlandı.", resimMesaji);
            Assert.True(File.Exists(resim));
            Directory.Delete(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Evraklar"), true);
            File.Delete(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "arkaplan.jpg"));
            string evrak = " WHERE EVRAKSERI='S' AND EVRAKSIRA='1'";
            // After the edit the invoice still has a single header row, so the second save
            // replaced the first rather than adding to it.
            Assert.Equal(1, deger("SELECT COUNT(*) FROM FATURAMASTER" + evrak));
            // 50 + 36 = 86, evrak altı %5: 81.70; KDV (9 + 2.88) x 0.95 = 11.286
            Assert.Equal(92.99, Convert.ToDouble(deger("SELECT GENELTOPLAM FROM FATURAMASTER" + evrak)), 2);
            Assert.Equal(81.70, Convert.ToDouble(deger("SELECT ARATOPLAM FROM FATURAMASTER" + evrak)), 2);
            Assert.Equal(4.30, Convert.ToDouble(deger("SELECT EVRAKISKONTOTOPLAMI FROM FATURAMASTER" + evrak)), 2);
            // 9 x 0.95 = 8.55, the tax on the 18% line after the footer discount.
            Assert.Equal(8.55, Convert.ToDouble(deger("SELECT KDV3TOPLAM FROM FATURAMASTER" + evrak)), 2);
            Assert.Equal(2, deger("SELECT KALEMADEDI FROM FATURAMASTER" + evrak));
            Assert.Equal(2, deger("SELECT COUNT(*) FROM STOKHAR" + evrak));
            Assert.Equal(5.0, Convert.ToDouble(deger("SELECT MIKTAR FROM STOKHAR" + evrak + " AND STOKKODU='S1'")));
            // This is 10% of S2's 40.
            Assert.Equal(4.0, Convert.ToDouble(deger("SELECT ISKONTO1TUTAR FROM STOKHAR" + evrak + " AND STOKKODU='S2'")), 2);
            Assert.Equal("CIKIS", deger("SELECT DISTINCT GIRISCIKISTIPI FROM STOKHAR" + evrak));
            // Exactly one customer movement exists, posted as debt B for the full 92.99.
            Assert.Equal(1, deger("SELECT COUNT(*) FROM CARIHAREKETLER WHERE EVRAKSERI='S' AND EVRAKSIRANO='1'"));
            Assert.Equal(92.99, Convert.ToDouble(deger("SELECT BORC FROM CARIHAREKETLER WHERE EVRAKSERI='S' AND EVRAKSIRANO='1' AND HAREKETTURU='B'")), 2);

            Ekran.Calistir(() =>
            {
                frmFaturaTek f = ac("SATIS", "NORMAL", "S", "");
                k<TextBox>(f, "txtEvrakSira").Text = "1";
                cagir(f, "txtEvrakSira_Leave");
                // Deleting asks for confirmation, which evetDe's timer answers.
                evetDe(() => k<Button>(f, "btnFaturaSil").PerformClick());
                f.Close();
            });
            // Deleting removes the header, the stock lines and the customer movement together.
            Assert.Equal(0, deger("SELECT COUNT(*) FROM FATURAMASTER" + evrak));
            Assert.Equal(0, deger("SELECT COUNT(*) FROM STOKHAR" + evrak));
            Assert.Equal(0, deger("SELECT COUNT(*) FROM CARIHAREKETLER WHERE EVRAKSERI='S' AND EVRAKSIRANO='1'"));
        }

        [Fact]
        public void AlisIadesiMusteriyeBorcYazarEkstredeGorunurExceleAktarilir()
        {
            // A unique temporary folder, set as ExcelKlasoru, lets the test find the single
            // workbook that the export writes.
            string excel = Path.Combine(Path.GetTempPath(), "fatura-excel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(excel);
            Ekran.Ayarla("ExcelKlasoru", excel);
            string[] ekstre = null;
            Ekran.Calistir(() => Ekran.MesajKutusunuKapat(() =>
            {
                // A purchase return to supplier C2 under series AI.
                frmFaturaTek f = ac("ALIS", "IADE", "AI", "C2");
                hucreGir(f, 0, 2, "S1");
                hucreGir(f, 0, 4, 2.0);
                k<Button>(f, "btnFaturaKaydet").PerformClick();
                // The second tab holds the customer's statement list. Its last item is the
                // movement just saved, and subitems 1, 2, 8 and 14 are read from it.
                k<TabControl>(f, "tabControl1").SelectedIndex = 1;
                ListView liste = k<ListView>(f, "lvListe");
                ListViewItem son = liste.Items[liste.Items.Count - 1];
                ekstre = new[] { son.SubItems[1].Text, son.SubItems[2].Text, son.SubItems[8].Text, son.SubItems[14].Text };
                k<Button>(f, "btnExcelCari").PerformClick();
                f.Close();
            }));
            // A null value removes the setting again, so other tests do not export into this
            // folder.
            Ekran.Ayarla("ExcelKlasoru", null);

            // Alış fiyat listesi 6 x 2 + %18 KDV; alış iadesi tedarikçiye borçtur, stoktan çıkar.
            Assert.Equal(new[] { "AI", "1", (14.16).ToString("0.00"), (14.16).ToString("0.00") }, ekstre);
            Assert.Equal("CIKIS", deger("SELECT GIRISCIKISTIPI FROM STOKHAR WHERE EVRAKSERI='AI' AND TIPI='ALIS' AND NORMALIADE='IADE'"));
            Assert.Equal(14.16, Convert.ToDouble(deger("SELECT GENELTOPLAM FROM FATURAMASTER WHERE EVRAKSERI='AI' AND TIPI='ALIS' AND NORMALIADE='IADE'")), 2);
            Assert.Equal("B", deger("SELECT HAREKETTURU FROM CARIHAREKETLER WHERE EVRAKSERI='AI' AND MUSTERIKODU='C2'"));
            string[] kitap = Directory.GetFiles(excel);
            // Expects exactly one workbook, containing the "Evrak Seri" column heading.
            Assert.Single(kitap);
            Assert.Contains("Evrak Seri", File.ReadAllText(kitap[0]));
            Directory.Delete(excel, true);
        }

        [Fact]
        public void MusterisizEvrakKaydedilmez()
        {
            string mesaj = null;
            Ekran.Calistir(() => mesaj = Ekran.MesajKutusunuKapat(() =>
            {
                frmFaturaTek f = ac("SATIS", "NORMAL", "M", "");
                // A line is entered but the customer is empty, so the save must be refused.
                hucreGir(f, 0, 2, "S1");
                k<Button>(f, "btnFaturaKaydet").PerformClick();
                f.Close();
            }));
            // No other test uses series M, so counts of zero prove that nothing was written.
            Assert.Equal("Müşteri Seçiniz!!!", mesaj);
            Assert.Equal(0, deger("SELECT COUNT(*) FROM FATURAMASTER WHERE EVRAKSERI='M'"));
            Assert.Equal(0, deger("SELECT COUNT(*) FROM STOKHAR WHERE EVRAKSERI='M'"));
        }
    }
}
