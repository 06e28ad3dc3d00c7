using System.Data;
using System.Data.SqlServerCe;

namespace Norvelia
{
    /// <summary>
    /// El terminalinin yerel veritabanı bağlantısı: Form1.dosyayolu (frmKur'un kurduğu veritabanı).
    /// </summary>
    public class DbConnection
    {
        public SqlCeConnection baglanti = new SqlCeConnection("DataSource=" + Form1.dosyayolu);

        public void Baglan()
        {
            if (baglanti.State != ConnectionState.Open) { baglanti.Open(); }
        }

        public void Kapat()
        {
            baglanti.Close();
        }
    }
}
