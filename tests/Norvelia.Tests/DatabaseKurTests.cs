/*
 * Checks the company setup screen and what a setup produces. One shared Kur call creates a company
 * database, whose reference data, users and stock-quantity SQL function are then queried. Other
 * tests drive frmDatabaseKur's controls directly to see how the login screen opens it, how a wrong
 * server password is reported and how a license refusal keeps setup disabled. The static error
 * list and database name survive xUnit's per-test instances, so Kur runs once per run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Norvelia.Tests
{
    [Collection("Sunucu")]
    public class DatabaseKurTests
    {
        /// <summary>
        /// Null until the first instance runs Kur; afterwards it holds that call's errors, which
        /// the first test asserts are empty.
        /// </summary>
        static List<string> hatalar;
        static string veritabani;

        public DatabaseKurTests(Sunucu sunucu)
        {
            if (hatalar == null) { hatalar = SirketKurulumu.Kur("Deneme Şirketi", "ahmet", "1234", out veritabani); }
        }

        [Fact]
        public void KurulumDatabaseleriTablolariIlkKayitlariVeKullaniciyiKurar()
        {
            Assert.Empty(hatalar);
            // The display name given to Kur yields this database name, upper-cased with the space
            // and Turkish letter replaced, as the assert shows.
            Assert.Equal("DENEME_SIRKETI", veritabani);
            // The company registry lives in the NORVELIA database, separate from the company's own
            // database.
            Assert.Equal("TL", SirketKurulumu.Calistir("SELECT DOVIZTIPI FROM SIRKETLER WHERE SIRKETADI='DENEME_SIRKETI'", "NORVELIA"));
            Assert.Equal(979, SirketKurulumu.Calistir("SELECT COUNT(*) FROM [_ILCELER]", veritabani));
            // İlçe kodunun ilk haneleri ilinin kodudur.
            Assert.Equal(0, SirketKurulumu.Calistir("SELECT COUNT(*) FROM [_ILCELER] WHERE CAST(LEFT(ILCEKODU,LEN(ILCEKODU)-2) AS int)<>CAST(ILKODU AS int)", veritabani));
            Assert.Equal(6, SirketKurulumu.Calistir("SELECT COUNT(*) FROM ODEMETIPLERI", veritabani));
            Assert.Equal(5, SirketKurulumu.Calistir("SELECT COUNT(*) FROM KASAKODLARI WHERE DOVIZTIPI='TL'", veritabani));
            Assert.Equal(4, SirketKurulumu.Calistir("SELECT COUNT(*) FROM OZELKODLAR", veritabani));
            Assert.Equal("KAT1", SirketKurulumu.Calistir("SELECT KODU FROM LOKASYONLAR", veritabani));
            Assert.Equal("1234", SirketKurulumu.Calistir("SELECT SIFRE FROM KULLANICIGIRIS WHERE KULLANICIADI='ahmet'", veritabani));
            // The server login used by the tests is also registered as a user with the same
            // password.
            Assert.Equal(Sunucu.Sifre, SirketKurulumu.Calistir("SELECT SIFRE FROM KULLANICIGIRIS WHERE KULLANICIADI='" + Sunucu.Kullanici + "'", veritabani));
        }

        [Fact]
        public void GirisEkranindakiDugmeKurulumEkraniniAcar()
        {
            bool acildi = false;
            Ekran.Calistir(() =>
            {
                frmGiris g = new frmGiris();
                Ekran.MesajKutusunuKapat(() => g.Show());
                // The timer ticks on this UI thread while the click is being handled, so it can
                // find the setup form, record it and close it, letting PerformClick return.
                Timer zamanlayici = new Timer { Interval = 100 };
                zamanlayici.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms) { if (f is frmDatabaseKur) { acildi = true; f.Close(); break; } }
                };
                zamanlayici.Start();
                SirketKurulumu.Kontrol<Button>(g, "btnDatabaseKur").PerformClick();
                zamanlayici.Stop();
                g.Close();
            });
            Assert.True(acildi);
        }

        [Fact]
        public void DepodakiMiktarGirisCikisFarkiniAnaBirimdeVerir()
        {
            // S1 gets ADET at ratio 1 and KOLI at 1/12, plus movements in two depots, one
            // cancelled entry and one dated after the queried day.
            SirketKurulumu.Calistir("INSERT INTO STOK (STOKKODU,STOKADI) VALUES ('S1','SU');" +
                "INSERT INTO BIRIMLER (STOKKODU,BIRIMKODU,PAY,PAYDA,SIRANO) VALUES ('S1','ADET',1,1,0),('S1','KOLI',1,12,1);" +
                "INSERT INTO BARKODLAR (STOKKODU,BIRIMADI,BARKOD) VALUES ('S1','ADET','111'),('S1','KOLI','112');" +
                "INSERT INTO STOKHAR (STOKKODU,BIRIMKODU,MIKTAR,GIRISCIKISTIPI,DEPOKODU,TARIH,IPTAL) VALUES " +
                "('S1','KOLI',2,'GIRIS','1','2024-01-10',0),('S1','ADET',5,'CIKIS','1','2024-01-11',0),('S1','ADET',100,'GIRIS','1','2024-01-11',1)," +
                "('S1','ADET',7,'GIRIS','2','2024-01-11',0),('S1','ADET',9,'GIRIS','1','2024-03-01',0)", veritabani);
            // For depot 1 up to the queried day, 2 KOLI in (24 ADET) minus 5 ADET out gives 19.
            // The cancelled 100, depot 2's 7 and the later 9 are all excluded.
            Assert.Equal(19.0, SirketKurulumu.Calistir("SELECT dbo.DepodakiMiktar('S1','1','2024-02-01')", veritabani));
        }

        [Fact]
        public void YanlisSunucuSifresiAdiminHataSatiriniVerir()
        {
            string satir = null;
            System.Drawing.Color renk = System.Drawing.Color.Empty;
            bool sonrakiAcik = true;
            Ekran.Calistir(() =>
            {
                frmDatabaseKur f = new frmDatabaseKur();
                f.Show();
                // grpAna is enabled directly, so the server fields can be used without going
                // through the license step.
                SirketKurulumu.Kontrol<GroupBox>(f, "grpAna").Enabled = true;
                SirketKurulumu.Kontrol<TextBox>(f, "txtAnaServer").Text = System.Configuration.ConfigurationManager.AppSettings["Sunucu"];
                SirketKurulumu.Kontrol<TextBox>(f, "txtAnaGiris").Text = Sunucu.Kullanici;
                SirketKurulumu.Kontrol<TextBox>(f, "txtAnaSifre").Text = "yanlis";
                // Builds the connection string from the three fields, then tries it; the first
                // info line must report the failure in pink, and the next step must stay disabled.
                SirketKurulumu.Kontrol<Button>(f, "btnAnaBaglantiCumlesiOlustur").PerformClick();
                SirketKurulumu.Kontrol<Button>(f, "btnAnaDatabaseVarmiKontrolEt").PerformClick();
                ListViewItem ilk = SirketKurulumu.Kontrol<ListView>(f, "lvListeBilgilendirme").Items[0];
                satir = ilk.Text;
                renk = ilk.BackColor;
                sonrakiAcik = SirketKurulumu.Kontrol<Button>(f, "btnAnaDatabaseKur").Enabled;
                f.Close();
            });
            Assert.StartsWith("Sunucuya Bağlanılamadı", satir);
            Assert.Equal(System.Drawing.Color.LightPink, renk);
            Assert.False(sonrakiAcik);
        }

        [Fact]
        public void LisansSunucusuReddedinceKurulumKapaliKalir()
        {
            // Climbs from the test binary folder to the build output of the Lisans project.
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "Lisans", "bin", "Debug", "net10.0", "Lisans.dll");
            // Port 0 lets the process take a free port; its first output line, minus the first six
            // characters, gives the port used in the URL.
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + dll + "\" --port 0") { UseShellExecute = false, RedirectStandardOutput = true };
            // The current setting is saved so it can be restored after the check.
            string mesaj = null, eski = System.Configuration.ConfigurationManager.AppSettings["LisansSunucusu"];
            bool anaAcik = true, sirketAcik = true;
            using (Process lisans = Process.Start(psi))
            {
                Ekran.Ayarla("LisansSunucusu", "http://127.0.0.1:" + lisans.StandardOutput.ReadLine().Substring(6) + "/lisans");
                Ekran.Calistir(() =>
                {
                    frmDatabaseKur f = new frmDatabaseKur();
                    f.Show();
                    SirketKurulumu.Kontrol<CheckBox>(f, "chkSozlesmeKabul").Checked = true;
                    mesaj = Ekran.MesajKutusunuKapat(() => SirketKurulumu.Kontrol<Button>(f, "btnLisansKontrol").PerformClick());
                    anaAcik = SirketKurulumu.Kontrol<GroupBox>(f, "grpAna").Enabled;
                    sirketAcik = SirketKurulumu.Kontrol<GroupBox>(f, "grpSirket").Enabled;
                    f.Close();
                });
                // The process is killed inside the using block, so it does not outlive the test.
                lisans.Kill();
            }
            // Restores the license server setting so later tests see the configured value again.
            Ekran.Ayarla("LisansSunucusu", eski);
            Assert.StartsWith("Lisans Onaylanmadı", mesaj);
            Assert.False(anaAcik);
            Assert.False(sirketAcik);
        }
    }
}
