using System;
using System.IO;
using System.Windows.Forms;

namespace Norvelia
{
    /// <summary>
    /// El terminali programının başlangıcı: yerel veritabanının klasörü ve dosyası programın yanında, sonra işlem menüsü.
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
            Application.Run(new frmMenu());
        }
    }
}
