using Norvelia;
using Xunit;

namespace Norvelia.Tests
{
    public class GirisTests
    {
        [Fact]
        public void SunucuYoksaGirisBaglantiMesajiVerirVeFormAcikKalir()
        {
            string acilis = null, giris = null, eskiAdres = null;
            frmGiris f = null;
            Ekran.Calistir(() =>
            {
                eskiAdres = System.Configuration.ConfigurationManager.AppSettings["Sunucu"];
                Ekran.Ayarla("Sunucu", "127.0.0.1,1");
                f = new frmGiris();
                acilis = Ekran.MesajKutusunuKapat(() => f.Show());
                giris = Ekran.MesajKutusunuKapat(() => f.btnGiris.PerformClick());
                Assert.True(f.Visible);
                f.Close();
                Ekran.Ayarla("Sunucu", eskiAdres);
                frmGiris.ayarlariOku();
            });
            Assert.StartsWith("Sunucuya bağlanılamadı", acilis);
            Assert.StartsWith("Sunucuya bağlanılamadı", giris);
            Assert.False(f.girisBasarili);
        }
    }
}
