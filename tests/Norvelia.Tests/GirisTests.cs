/*
 * Exercises the login form frmGiris against a company created once with user mehmet and password
 * 5678. The tests check the static fields that a successful login fills, the message shown for a
 * wrong password, and the behaviour when the server cannot be reached.
 */
using System.Linq;
using Norvelia;
using Xunit;

namespace Norvelia.Tests
{
    [Collection("Sunucu")]
    public class GirisTests
    {
        static string sirket;

        public GirisTests(Sunucu sunucu)
        {
            // Kur must report no problems. Because sirket is static, the company is created only
            // for the first test instance.
            if (sirket == null) { Assert.Empty(SirketKurulumu.Kur("GIRIS", "mehmet", "5678", out sirket)); }
        }

        [Fact]
        public void DogruSifreyleGirisAcilirVeSirketDegerleriniKoyar()
        {
            frmGiris f = null;
            string secenekler = null;
            Ekran.Calistir(() =>
            {
                f = new frmGiris();
                f.Show();
                // Captured before a company is chosen, to prove that the new company appears in
                // the list.
                secenekler = string.Join(",", f.cmbSirket.Items.Cast<object>());
                f.cmbSirket.Text = sirket;
                f.txtKullaniciAdi.Text = "mehmet";
                f.txtSifre.Text = "5678";
                f.btnGiris.PerformClick();
            });
            Assert.Contains(sirket, secenekler.Split(','));
            Assert.True(f.girisBasarili);
            Assert.Equal(frmGiris.baglantiCumlesi(sirket), frmGiris.connString);
            Assert.Equal(sirket, frmGiris.dbSirket);
            Assert.Equal("TL", frmGiris.sirketDovizTipi);
            Assert.Equal("mehmet", frmGiris.kullaniciKodu);
        }

        [Fact]
        public void YanlisSifreyiReddeder()
        {
            frmGiris f = null;
            string mesaj = null;
            Ekran.Calistir(() =>
            {
                f = new frmGiris();
                f.Show();
                f.cmbSirket.Text = sirket;
                f.txtKullaniciAdi.Text = "mehmet";
                f.txtSifre.Text = "yanlis";
                // The helper closes the error box and returns its text.
                mesaj = Ekran.MesajKutusunuKapat(() => f.btnGiris.PerformClick());
                f.Close();
            });
            Assert.Equal("Kullanıcı adı veya şifre hatalı!!!", mesaj);
            Assert.False(f.girisBasarili);
        }

        [Fact]
        public void SunucuYoksaGirisBaglantiMesajiVerirVeFormAcikKalir()
        {
            string acilis = null, giris = null, eskiAdres = null;
            frmGiris f = null;
            Ekran.Calistir(() =>
            {
                eskiAdres = System.Configuration.ConfigurationManager.AppSettings["Sunucu"];
                // Port 1 on the local machine is set before the form is created, so both loading
                // and the login attempt fail to connect.
                Ekran.Ayarla("Sunucu", "127.0.0.1,1");
                f = new frmGiris();
                acilis = Ekran.MesajKutusunuKapat(() => f.Show());
                giris = Ekran.MesajKutusunuKapat(() => f.btnGiris.PerformClick());
                // Asserted inside the thread because the form must still be open at this point.
                Assert.True(f.Visible);
                f.Close();
                // The real server address is restored and reread, so later tests in the collection
                // connect normally.
                Ekran.Ayarla("Sunucu", eskiAdres);
                frmGiris.ayarlariOku();
            });
            Assert.StartsWith("Sunucuya bağlanılamadı", acilis);
            Assert.StartsWith("Sunucuya bağlanılamadı", giris);
            Assert.False(f.girisBasarili);
        }
    }
}
