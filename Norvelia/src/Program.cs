using System;
using System.Windows.Forms;

namespace Norvelia
{
    static class Program
    {
        /// <summary>
        /// Masaüstü programın başlangıcı: giriş ekranı açılır, giriş başarılıysa şirket veritabanı programın
        /// sürümüne getirilir (her açılışta) ve ana pencere açılır.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmGiris giris = new frmGiris();
            Application.Run(giris);
            if (giris.girisBasarili)
            {
                new VersiyonGuncelleIslemleri().sistemGuncelle();
                Application.Run(new frmAna());
            }
        }
    }
}
