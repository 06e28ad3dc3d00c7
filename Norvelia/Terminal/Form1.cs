using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// El terminali programının başlangıcı: yerel veritabanının klasörü ve dosyası programın yanında, sonra işlem menüsü.
    /// "Veri Aktarma"nın açtığı frmAktarma, masaüstü programın girişte kurduğu bağlantı değerlerini okur: burada onlar
    /// App.config'den gelir (sunucu ayarları ve TerminalSirketi, aktarmanın çalıştığı şirket veritabanı).
    /// </summary>
    public class Form1
    {
        public static string path;
        public static string dosyayolu;

        [STAThread]
        static void Main()
        {
            path = Path.GetDirectoryName(Application.ExecutablePath);
            dosyayolu = Path.Combine(path, "norvelia.sdf");
            frmGiris.ayarlariOku();
            frmGiris.dbSirket = ConfigurationManager.AppSettings["TerminalSirketi"];
            frmGiris.connString = frmGiris.baglantiCumlesi(frmGiris.dbSirket);
            Application.Run(new frmMenu());
        }
    }
}
