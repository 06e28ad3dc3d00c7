/*
 * Tests the saved-template manager opened from the main menu and several static service classes,
 * all against one company database shared by the class. It also checks that an SMS sent through a
 * local gateway process arrives there. The constructor builds the company and extra tables on
 * first use only, and on every test points the program's static connection settings at that
 * company. The template test inserts a minimal invoice with a stock line so the template's query
 * returns data, then saves, opens and deletes a template through the form. The other tests call
 * the service methods directly and check their return values and stored rows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VallaRo;
using Xunit;

namespace Norvelia.Tests
{
    /// <summary>
    /// Şablon yöneticisi (frmKayitliSablonlar), VallaRo servisleri (terminal kullanıcıları, yetkiler, mesajlar, depolar,
    /// parametreler) ve SMS gönderimi.
    /// </summary>
    [Collection("Sunucu")]
    public class VallaRoTests
    {
        /// <summary>
        /// Static so the company and its extra tables are created once per class, not once per test
        /// instance.
        /// </summary>
        static string sirket;

        public VallaRoTests(Sunucu sunucu)
        {
            if (sirket == null)
            {
                Assert.Empty(SirketKurulumu.Kur("VALLARO", "TEST", "1", out sirket));
                // Loads the scripts into the company database. The named databases are created on
                // master only when missing, and they then stay for the life of the server.
                SirketKurulumu.TicariSistemleriKur(sirket);
                // Aktarım ekranının açılışta kurduğu terminal kullanıcıları tablosu (frmAktarma.sistemGuncellemeV2), aynı cümleyle.
                SirketKurulumu.Calistir("CREATE TABLE [dbo].[MBTKULLANICILAR]([ID] [int] IDENTITY(1,1) NOT NULL,[TERMINALNO] [nvarchar](10) NOT NULL,[KULLANICIADI] [nvarchar](25) NOT NULL," +
                    "[SIFRE] [nvarchar](50) NOT NULL,[DEPONO] [int] NOT NULL,[REYONKODU] [nvarchar](25) NULL,[AKTIF] [int] NOT NULL,CONSTRAINT [PK_MBTKULLANICILAR] PRIMARY KEY CLUSTERED ([KULLANICIADI] ASC)) ON [PRIMARY]", sirket);
            }
            frmGiris.connString = frmGiris.baglantiCumlesi(sirket);
            frmGiris.dbSirket = sirket;
            frmGiris.kullaniciKodu = "TEST";
        }

        static void calistir(string sql)
        {
            SirketKurulumu.Calistir(sql, sirket);
        }

        static TreeNode dugum(TreeNodeCollection dugumler, string metin)
        {
            foreach (TreeNode n in dugumler)
            {
                // Any node can match, leaf or not, so the first node with this caption in
                // depth-first order wins.
                if (n.Text == metin) return n;
                TreeNode alt = dugum(n.Nodes, metin);
                if (alt != null) return alt;
            }
            return null;
        }

        static T acikForm<T>(Func<T, bool> uygun) where T : Form
        {
            // Returns the first open form of type T that passes the predicate, or null.
            foreach (Form f in Application.OpenForms) { if (f is T && uygun((T)f)) return (T)f; }
            return null;
        }

        static void satirSec(frmKayitliSablonlar f, ListView liste, int sira)
        {
            liste.Items[sira].Selected = true;
            // The row is selected first, then the private click handler runs with the list as
            // sender, which is how a user click on that row would reach it.
            typeof(frmKayitliSablonlar).GetMethod("lvListe_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { liste, EventArgs.Empty });
        }

        [Fact]
        public void SablonKaydedilirListelenirVerisiyleAcilirSilinir()
        {
            // One customer, one item, one invoice header and one stock line share the same
            // document number and customer code, so the template query filled in with that number
            // can return the item name.
            calistir("INSERT INTO TBLCASABIT (CARI_KOD,CARI_ISIM) VALUES ('C1','ALICI')");
            calistir("INSERT INTO TBLSTSABIT (STOK_KODU,STOK_ADI) VALUES ('S1','KALEM')");
            calistir("INSERT INTO TBLFATUIRS (FATIRS_NO,FTIRSIP,CARI_KODU) VALUES ('A00000000000001','1','C1')");
            calistir("INSERT INTO TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_CARIKOD) VALUES ('S1','A00000000000001',3,'C1')");
            // A unique temp file holding one label bound to the STOK_ADI field; it is deleted
            // after the UI steps.
            string dosya = Path.Combine(Path.GetTempPath(), "irsaliye-" + Guid.NewGuid().ToString("N") + ".repx");
            File.WriteAllText(dosya, "<Rapor><Kontrol Ad=\"lblStokAdi\" Tip=\"XRLabel\" Alan=\"STOK_ADI\" /></Rapor>");

            string tip = null, stokAdi = null, alan = null, secimsiz = null;
            int kayitli = -1, silinince = -1;
            // Aktarım ekranı hiç açılmamış: şablon tablosu yok, ilk kayıtta kurulur.
            Assert.False(clsGuncelle.tabloVarmi("MBTEVRAKSABLONLAR", frmGiris.connString));
            Ekran.Calistir(() =>
            {
                // Ana menüden açılır.
                frmAnaMenu menu = new frmAnaMenu();
                menu.Show();
                menu.tvAnaMenu.SelectedNode = dugum(menu.tvAnaMenu.Nodes, "Şablon Tanımları");
                typeof(frmAnaMenu).GetMethod("AnaMenuAc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { menu, EventArgs.Empty });
                frmKayitliSablonlar f = acikForm<frmKayitliSablonlar>(x => true);
                ListView liste = SirketKurulumu.Kontrol<ListView>(f, "lvListe");

                // "Sablon Seç"in dosya penceresinin verdiği yol ve ad; tip İrsaliye, sorgu belge numarasıyla.
                SirketKurulumu.Kontrol<TextBox>(f, "txtDosyaYolu").Text = dosya;
                SirketKurulumu.Kontrol<Label>(f, "lblDosyaAdi").Text = Path.GetFileName(dosya);
                SirketKurulumu.Kontrol<ComboBox>(f, "cmbEvrakTipi").SelectedItem = "IRSALIYE";
                TextBox sorgu = SirketKurulumu.Kontrol<TextBox>(f, "txtSorguCumlesi");
                // After the type is chosen, the query box is expected to hold the #FICHENUMBER#
                // placeholder; replacing it with the inserted document number gives a concrete
                // query.
                sorgu.Text = sorgu.Text.Replace("#FICHENUMBER#", "A00000000000001");
                SirketKurulumu.Kontrol<Button>(f, "btnKaydet").PerformClick();
                // One saved template is expected, with its type in the second column.
                kayitli = liste.Items.Count;
                tip = liste.Items[0].SubItems[1].Text;

                satirSec(f, liste, 0);
                SirketKurulumu.Kontrol<Button>(f, "btnSeciliTasarimiDuzenle").PerformClick();
                // The design window is found by its caption, which ends with the template file
                // name.
                Form tasarim = acikForm<Form>(x => x.Text == "Rapor Tasarımı - " + Path.GetFileName(dosya));
                // The first data row's STOK_ADI cell should show the inserted item, and the fourth
                // column of the control list's second row should show the field bound in the
                // template file.
                stokAdi = SirketKurulumu.Kontrol<DataGridView>(tasarim, "dgvVeri").Rows[0].Cells["STOK_ADI"].Value.ToString();
                alan = SirketKurulumu.Kontrol<ListView>(tasarim, "lvKontroller").Items[1].SubItems[3].Text;
                tasarim.Close();

                // Row 0 is selected again just before deleting.
                satirSec(f, liste, 0);
                SirketKurulumu.Kontrol<Button>(f, "btnSil").PerformClick();
                silinince = liste.Items.Count;
                // Seçim yokken düzenleme istenirse uyarır.
                secimsiz = Ekran.MesajKutusunuKapat(() => SirketKurulumu.Kontrol<Button>(f, "btnSeciliTasarimiDuzenle").PerformClick());
                f.Close();
                menu.Close();
            });
            File.Delete(dosya);

            Assert.Equal(1, kayitli);
            Assert.Equal("IRSALIYE", tip);
            Assert.Equal("KALEM", stokAdi);
            Assert.Equal("STOK_ADI", alan);
            Assert.Equal(0, silinince);
            // Checks that the row is gone from the table as well as from the list.
            Assert.Equal(0, SirketKurulumu.Calistir("SELECT COUNT(*) FROM MBTEVRAKSABLONLAR", sirket));
            Assert.Equal("Tasarım Seçiniz", secimsiz);
        }

        [Fact]
        public void TerminalKullanicisiVeYetkisiKaydedilirDenetlenirSilinir()
        {
            Assert.True(KullaniciIslemleri.KullaniciKaydet("AHMET", "1234", 1, "R1", 1));
            Assert.True(KullaniciIslemleri.KullaniciVarmi("AHMET"));
            // A second save of an existing user with a new password returns true, and login then
            // works with the new password, so the save updates the user.
            Assert.True(KullaniciIslemleri.KullaniciKaydet("AHMET", "4321", 2, "R2", 1));
            Assert.True(Islemler.kullaniciGirisKontrol("AHMET", "4321"));
            Assert.True(YetkilendirmeIslemleri.yetkiKaydet("AHMET", "SAYIM", 1));
            Assert.True(YetkilendirmeIslemleri.YetkiVarmi("AHMET", "SAYIM"));
            Assert.False(YetkilendirmeIslemleri.YetkiVarmi("AHMET", "SIPARIS"));

            Assert.True(YetkilendirmeIslemleri.YetkiSil("AHMET", "SAYIM"));
            Assert.True(KullaniciIslemleri.KullaniciSil("AHMET"));
            Assert.False(KullaniciIslemleri.KullaniciVarmi("AHMET"));
            // Once the user is deleted, the permission that was removed first is also not found.
            Assert.False(YetkilendirmeIslemleri.YetkiVarmi("AHMET", "SAYIM"));
            // Olmayan kullanıcı silinmez.
            Assert.False(KullaniciIslemleri.KullaniciSil("AHMET"));
            // Terminal tablosu kurulmamışken (aktarım ekranı hiç açılmamış) kayıt yapılamaz, başarı da dönmez.
            Assert.False(Islemler.terminalKaydet("T1", "L1", "1", 1, DateTime.Today));
        }

        [Fact]
        public void SonMesajOzetlenirDepoListesiYuklenir()
        {
            // The first and third messages have a read time and the second does not, which is why
            // its summary is expected to end in OKUNMADI.
            calistir("INSERT INTO MBTMESAJLASMA (GONDEREN,ALICI,MESAJ,OKUNMAZAMANI) VALUES ('A','B','Eski mesaj',GETDATE())");
            calistir("INSERT INTO MBTMESAJLASMA (GONDEREN,ALICI,MESAJ) VALUES ('A','B','Depo 2 sayımı yarın sabah başlıyor, hazırlık yapın')");
            calistir("INSERT INTO MBTMESAJLASMA (GONDEREN,ALICI,MESAJ,OKUNMAZAMANI) VALUES ('B','A','Tamam',GETDATE())");
            calistir("INSERT INTO TBLSTOKDP (DEPO_KODU,DEPO_ISMI) VALUES (1,'MERKEZ'),(2,'SUBE')");

            // The expected summary is the first 25 characters of the unread message from A to B,
            // then "..." and OKUNMADI. The short read reply is padded with spaces to 25 before
            // "..." and gets no suffix.
            Assert.Equal("Depo 2 sayımı yarın sabah...OKUNMADI", Mesajlasma.MesajOzetBilgi("A", "B"));
            Assert.Equal("Tamam                    ...", Mesajlasma.MesajOzetBilgi("B", "A"));
            // No messages from C to A gives an empty string.
            Assert.Equal("", Mesajlasma.MesajOzetBilgi("C", "A"));

            // The depot list is loaded into the static depolistesi. DepoAdiNe then returns the
            // name for a known code and an empty string for an unknown one.
            new Depolar().IListDepoListesiYukle();
            Assert.Equal(2, Depolar.depolistesi.Count);
            Assert.Equal("SUBE", Depolar.DepoAdiNe("2"));
            Assert.Equal("", Depolar.DepoAdiNe("9"));
        }

        [Fact]
        public void SmsTelefonVeMetniyleAgGecidineUlasir()
        {
            // The path climbs five folders from the test output directory to the solution root and
            // then down to the gateway build.
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "SmsGateway", "bin", "Debug", "net10.0", "SmsGateway.dll");
            // The gateway writes what it received into this temp file, which the assertions read.
            string kayit = Path.GetTempFileName();
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" --port 0 --kayit \"" + kayit + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            // The original setting is kept so it can be put back after the call.
            string eski = System.Configuration.ConfigurationManager.AppSettings["SmsSunucusu"];
            object gonderildi;
            using (Process gecit = Process.Start(psi))
            {
                // The first output line is read, and the text after its six-character prefix is
                // taken as the port.
                Ekran.Ayarla("SmsSunucusu", "http://127.0.0.1:" + gecit.StandardOutput.ReadLine().Substring(6) + "/webot/sms.aspx");
                // clsWebSahibiSMS is looked up by name. smsGonder is invoked with a null target,
                // so it must be a public static method.
                MethodInfo smsGonder = typeof(frmGiris).Assembly.GetType("Norvelia.clsWebSahibiSMS").GetMethod("smsGonder");
                gonderildi = smsGonder.Invoke(null, new object[] { "firma", "gizli", "NORVELIA", "05321234567", "Siparişiniz yola çıktı" });
                gecit.Kill();
            }
            Ekran.Ayarla("SmsSunucusu", eski);
            // The log is read only after the gateway process has been killed.
            string alinan = File.ReadAllText(kayit);
            File.Delete(kayit);

            Assert.True((bool)gonderildi);
            Assert.Contains("Yol=/webot/sms.aspx\n", alinan);
            Assert.Contains("\nkullanici=firma\n", alinan);
            Assert.Contains("\nkime=05321234567\n", alinan);
            // Turkish letters in the message are expected to arrive as plain ASCII, for example
            // "ş" as "s" and "ı" as "i".
            Assert.Contains("\nmesaj=Siparisiniz yola cikti\n", alinan);
        }
    }
}
