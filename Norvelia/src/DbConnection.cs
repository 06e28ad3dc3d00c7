/*
 * Holds SqlConnection objects for two databases on the same server. DbConnection uses
 * frmGiris.connString as is, while DbConnectionUzak reuses it with the catalog replaced by a name
 * given at connect time. Callers open through Baglan, work with the public conn and close with
 * Kapat, which ignores any error.
 */
using System.Data;
using System.Data.SqlClient;

namespace Norvelia
{
    /// <summary>
    /// Yerel (şirket) veritabanı bağlantısı: frmGiris.connString.
    /// </summary>
    public class DbConnection
    {
        public string connString = frmGiris.connString;
        public SqlConnection conn;

        public DbConnection()
        {
            conn = new SqlConnection(connString);
        }

        public void Baglan()
        {
            if (conn.State != ConnectionState.Open) { conn.Open(); }
        }

        public void Kapat()
        {
            try { conn.Close(); }
            catch { }
        }
    }

    /// <summary>
    /// Uzak (ticari sistem) veritabanı bağlantısı: aynı sunucuda adı verilen veritabanı.
    /// </summary>
    public class DbConnectionUzak
    {
        public string connString;
        public SqlConnection conn;

        public void Baglan(string veritabani)
        {
            // While conn is open the call returns at once, so a different veritabani argument is
            // ignored until Kapat runs.
            if (conn != null && conn.State == ConnectionState.Open) { return; }
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(frmGiris.connString);
            sb.InitialCatalog = veritabani;
            connString = sb.ConnectionString;
            conn = new SqlConnection(connString);
            conn.Open();
        }

        public void Kapat()
        {
            try { if (conn != null) conn.Close(); }
            catch { }
        }
    }
}
