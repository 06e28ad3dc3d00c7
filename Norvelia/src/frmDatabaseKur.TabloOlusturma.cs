/*
 * Creates eight fixed tables in a company database on SQL Server, one method per table, and
 * records each result in the form's information list. Every method follows the same steps: build a
 * connection string from the server, login, password and company-name text boxes, open a fresh
 * connection, run one CREATE TABLE batch with ExecuteNonQuery, close, and add a coloured row to
 * lvListeSirketBilgilendirme. The methods share no connection or state apart from those form
 * controls. None of the tables declares a foreign key, so they can be created in any order. A
 * failure shows a pink row and a modal message box; nothing is returned or rethrown to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Norvelia
{
    public partial class frmDatabaseKur : Form
    {
        /// <summary>
        /// Builds the PARAMETRELER table with one row per PLASIYERKODU. It holds many bit columns,
        /// four float rate columns (URUNISKORAN1–4), int columns with BT and SR prefixes, and a few
        /// nvarchar values. Because the primary key is the code itself, the server rejects a second
        /// row with a code that is already present.
        /// </summary>
        private void PARAMETRELERTablosuOlustur()
        {
            // tabloAdi is used only in the messages shown to the user, while the table name inside
            // the SQL text is written separately, so renaming the table means changing both.
            string tabloAdi = "PARAMETRELER";

            // The keys are server, uid (SQL login), pwd and database. Only the company name is
            // trimmed and passed through temizleUpper; the other three boxes go in exactly as
            // typed, so a stray space in the server box stays part of the server name. For
            // example, server "SRV1", login "u" and company "  abc " give
            // "server=SRV1;uid=u;pwd=...;database=" followed by temizleUpper("abc").
            string _baglantiCumlesi = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            // Creating the SqlConnection does not contact the server. That first happens at Open,
            // which is inside the try, so a wrong server, a wrong login or a missing database
            // lands in the catch below.
            SqlConnection _Baglanti = new SqlConnection(_baglantiCumlesi);

            try
            {
                // Open needs the target database to exist already, because the connection string
                // names it; none of these methods creates it.
                _Baglanti.Open();

                // The \r\n and \t sequences only lay the script out for reading, and SQL Server
                // treats them as whitespace. PLASIYERKODU is the only NOT NULL column and, as the
                // clustered key, fixes the physical row order. Every other column may be left out
                // on insert, and a null bit column reads back as DBNull, not false.
                string str = "CREATE TABLE [dbo].[PARAMETRELER](\r\n\t[PLASIYERKODU] [nvarchar](50) NOT NULL,\r\n\t" +
                   "[SATIS] [bit] NULL,\r\n\t[BARKODLUSATIS] [bit] NULL,\r\n\t" +
                    "[SIPARIS] [bit] NULL,\r\n\t[BARKODLUSIPARIS] [bit] NULL,\r\n\t" +
                    "[TAHSILATLAR] [bit] NULL,\r\n\t[ZIYARETLER] [bit] NULL,\r\n\t" +
                    "[RAKIPLER] [bit] NULL,\r\n\t[ARACYUKLEME] [bit] NULL,\r\n\t" +
                    "[MUSTERIISKONTOSU] [bit] NULL,\r\n\t[URUNISKONTOSU1] [bit] NULL,\r\n\t" +
                    "[URUNISKONTOSU2] [bit] NULL,\r\n\t[URUNISKONTOSU3] [bit] NULL,\r\n\t" +
                    "[URUNISKONTOSU4] [bit] NULL,\r\n\t[URUNISKORAN1] [float] NULL,\r\n\t" +
                    "[URUNISKORAN2] [float] NULL,\r\n\t[URUNISKORAN3] [float] NULL,\r\n\t" +
                    "[URUNISKORAN4] [float] NULL,\r\n\t[FATURAIPTAL] [bit] NULL,\r\n\t" +
                    "[SIPARISIPTAL] [bit] NULL,\r\n\t[ANKET] [bit] NULL,\r\n\t" +
                    "[SAYIM] [bit] NULL,\r\n\t[SEVKIYAT] [bit] NULL,\r\n\t" +
                    "[MALKABUL] [bit] NULL,\r\n\t[SUBESIPARIS] [bit] NULL,\r\n\t" +
                    "[BTPORT] [int] NULL,\r\n\t[BTBAUDRATE] [int] NULL,\r\n\t" +
                    "[BTDATABIT] [int] NULL,\r\n\t[BTPARITYBIT] [int] NULL,\r\n\t" +
                    "[BTSTOPBIT] [int] NULL,\r\n\t[SRPORT] [int] NULL,\r\n\t" +
                    "[SRBAUDRATE] [int] NULL,\r\n\t[SRDATABIT] [int] NULL,\r\n\t" +
                    "[SRPARITYBIT] [int] NULL,\r\n\t[SRSTOPBIT] [int] NULL,\r\n\t" +
                    "[FIYATAMUDAHALE] [bit] NULL,\r\n\t[FATURASATIRSAYISI] [int] NULL,\r\n\t" +
                    "[FATURAKOLONSAYISI] [int] NULL,\r\n\t[FATURAKALEMSAYISI] [int] NULL,\r\n\t" +
                    "[KDV1YAZSIN] [bit] NULL,\r\n\t[KDV8YAZSIN] [bit] NULL,\r\n\t[KDV18YAZSIN] [bit] NULL,\r\n\t" +
                    "[MENU] [bit] NULL,\r\n\t[YAZICITIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[AKTIF] [bit] NULL,\r\n\t[FATURAYUVARLAMA] [bit] NULL,\r\n\t" +
                    "[FATURADEGISTIR] [bit] NULL,\r\n\t[DIL] [nvarchar](10) NULL,\r\n\t" +
                    "[FATURASABLON] [nvarchar](50) NULL,\r\n\t[DIPFIYAT] [bit] NULL,\r\n\t" +
                    "[PERAKENDESATIS] [bit] NULL,\r\n\t[PORT2] [int] NULL,\r\n" +
                    " CONSTRAINT [PK_PARAMETRELER] PRIMARY KEY CLUSTERED \r\n(\r\n\t[PLASIYERKODU] " +
                    "ASC\r\n)\r\n) ON [PRIMARY]\r\n ";

                SqlCommand cmd = new SqlCommand(str, _Baglanti);
                // ExecuteNonQuery runs the whole CREATE TABLE as one statement. If the table
                // already exists the server raises an error, so running setup a second time on the
                // same database ends in the catch branch for this table.
                cmd.ExecuteNonQuery();
                // Close is called here on success and again in the catch, because there is no
                // finally or using block; this way the connection is released on both paths.
                _Baglanti.Close();

                // On success a light-blue row is added. Items.Add(string) returns the new item, so
                // its colour can be set straight after.
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                itm1.BackColor = Color.LightBlue;
            }
            catch
            {
                // The bare catch takes any exception, from Open as well as from the command, and
                // its message is discarded. The user sees only the table name, not the server's
                // reason.
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                itm1.BackColor = Color.LightPink;
                // Close on a connection that never opened does nothing and does not throw, so this
                // line also serves the case where Open itself failed.
                _Baglanti.Close();

                // MessageBox.Show blocks until OK is pressed, then the method returns normally.
                // The caller gets no signal of the failure other than what was shown on screen.
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Creates the PLASIYERLER table. ID is an IDENTITY column, but the primary key is
        /// PLASIYERKODU, so ID only numbers the rows (1, 2, 3, ...) while uniqueness is enforced on
        /// the code. Inserting two rows with the same code fails; two rows with different codes get
        /// consecutive IDs.
        /// </summary>
        private void PLASIYERLERTablosuOlustur()
        {
            string tabloAdi = "PLASIYERLER";

            string _baglantiCumlesi = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection _Baglanti = new SqlConnection(_baglantiCumlesi);

            try
            {
                _Baglanti.Open();

                // Apart from the key, every column is nullable: PLASIYERADI is nvarchar(100),
                // AKTIF is a bit, and the rest are nvarchar(50). A longer string is rejected by
                // SQL Server at insert time rather than silently cut.
                string str = "CREATE TABLE [dbo].[PLASIYERLER](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[PLASIYERKODU] " +
                    "[nvarchar](50) NOT NULL,\r\n\t[PLASIYERADI] [nvarchar](100) NULL,\r\n\t[PLASIYERCIKISDEPO] [nvarchar](50) NULL," +
                    "\r\n\t[PLASIYERIADEDEPO] [nvarchar](50) NULL,\r\n\t[PLASIYERSIFRE] [nvarchar](50) NULL,\r\n\t" +
                    "[KASAKODU] [nvarchar](50) NULL,\r\n\t[AKTIF] [bit] NULL,\r\n\t[KKKASAKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[CEKKASAKODU] [nvarchar](50) NULL,\r\n\t[SENETKASAKODU] [nvarchar](50) NULL,\r\n\t[DIGERKASAKODU] [nvarchar](50) NULL," +
                    "\r\n CONSTRAINT [PK_PLASIYERLER] PRIMARY KEY CLUSTERED \r\n(\r\n\t[PLASIYERKODU] ASC\r\n)\r\n) ON [PRIMARY]";

                SqlCommand cmd = new SqlCommand(str, _Baglanti);
                cmd.ExecuteNonQuery();
                _Baglanti.Close();

                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                itm1.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                itm1.BackColor = Color.LightPink;
                _Baglanti.Close();

                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Creates the RECETELER table, keyed on an IDENTITY ID. Nothing in the schema stops two
        /// rows from having the same STOKKODU and MENUKODU, so keeping such pairs distinct is left
        /// to the code that writes the table.
        /// </summary>
        private void RECETELERTablosuOlustur()
        {
            string tabloAdi = "RECETELER";

            string _baglantiCumlesi = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection _Baglanti = new SqlConnection(_baglantiCumlesi);

            try
            {
                _Baglanti.Open();

                // STOKKODU here is nvarchar(100), while SAYIM uses 50 for a column of the same
                // name. KDV is stored as text in nvarchar(50), whereas MIKTAR and FIYATI are
                // float.
                string str = "CREATE TABLE [dbo].[RECETELER](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t" +
                    "[STOKKODU] [nvarchar](100) NULL,\r\n\t[BIRIMKODU] [nvarchar](50) NULL,\r\n\t[MIKTAR] [float] NULL,\r\n\t" +
                    "[KDV] [nvarchar](50) NULL,\r\n\t[FIYATI] [float] NULL,\r\n\t[MENUKODU] [nvarchar](50) NULL,\r\n" +
                    " CONSTRAINT [PK_RECETELER] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)\r\n) ON [PRIMARY]\r\n ";

                SqlCommand cmd = new SqlCommand(str, _Baglanti);
                cmd.ExecuteNonQuery();
                // Closing straight after the command returns the connection to the ADO.NET pool
                // for this connection string. The next method's Open, built from the same text
                // boxes, can then reuse it.
                _Baglanti.Close();

                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                itm1.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                itm1.BackColor = Color.LightPink;
                _Baglanti.Close();

                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Creates the SAYIM table, keyed on an IDENTITY ID that starts at 1 and rises by 1 per
        /// insert. The ID of a deleted row is not handed out again.
        /// </summary>
        private void SAYIMTablosuOlustur()
        {
            string tabloAdi = "SAYIM";

            string _baglantiCumlesi = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection _Baglanti = new SqlConnection(_baglantiCumlesi);

            try
            {
                _Baglanti.Open();

                // TARIH is smalldatetime, which keeps only whole minutes, so a value written at
                // 10:15:40 is stored as 10:16. AKTARILDI is a nullable bit and may hold 1, 0 or
                // NULL, so any query that filters on it has to decide how NULL counts.
                string str = "CREATE TABLE [dbo].[SAYIM](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t" +
                    "[STOKKODU] [nvarchar](50) NULL,\r\n\t[DEPOKODU] [nvarchar](50) NULL,\r\n\t[MIKTAR] [float] NULL,\r\n\t" +
                    "[BIRIMKODU] [nvarchar](50) NULL,\r\n\t[FISNO] [nvarchar](50) NULL,\r\n\t[BARKOD] [nvarchar](50) NULL,\r\n\t" +
                    "[MUSTERIKODU] [nvarchar](50) NULL,\r\n\t[PLASIYERKODU] [nvarchar](50) NULL,\r\n\t[TARIH] [smalldatetime] NULL,\r\n\t" +
                    "[AKTARILDI] [bit] NULL,\r\n\t[EVRAKSERI] [nvarchar](50) NULL,\r\n CONSTRAINT [PK_SAYIM] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)" +
                    "\r\n) ON [PRIMARY]\r\n ";

                SqlCommand cmd = new SqlCommand(str, _Baglanti);
                cmd.ExecuteNonQuery();
                _Baglanti.Close();

                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                itm1.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                itm1.BackColor = Color.LightPink;
                _Baglanti.Close();

                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        
        /// <summary>
        /// Creates the SIPARISACIKLAMALARI table. Its rows refer to a document only through the
        /// EVRAKSERI and EVRAKSIRA text columns, with no foreign key, so the server does not check
        /// that the referenced document exists.
        /// </summary>
        private void SIPARISACIKLAMALARITablosuOlustur()
        {
            string tabloAdi = "SIPARISACIKLAMALARI";

            string _baglantiCumlesi = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection _Baglanti = new SqlConnection(_baglantiCumlesi);

            try
            {
                _Baglanti.Open();

                // ACIKLAMA allows up to 1000 characters here, against 200 in the detail tables and
                // 50 in SIPARISMASTER. The leading space before CREATE is ignored by the server.
                string str = " CREATE TABLE [dbo].[SIPARISACIKLAMALARI](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[EVRAKSERI] " +
                    "[nvarchar](50) NULL,\r\n\t[EVRAKSIRA] [nvarchar](50) NULL,\r\n\t[TIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[ACIKLAMA] [nvarchar](1000) NULL,\r\n\t[KULLANICIKODU] [nvarchar](50) NULL,\r\n\t[ZAMAN] [smalldatetime] NULL,\r\n" +
                    " CONSTRAINT [PK_SIPARISACIKLAMALARI] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)" +
                    " \r\n) ON [PRIMARY]\r\n ";

                SqlCommand cmd = new SqlCommand(str, _Baglanti);
                cmd.ExecuteNonQuery();
                _Baglanti.Close();

                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                itm1.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                itm1.BackColor = Color.LightPink;
                _Baglanti.Close();

                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Creates the SIPARISDETAY table. Percentage-style columns ISKONTO1–4 and ISKONTOM sit
        /// beside the amount columns ISKONTO1TUTAR–ISKONTOMTUTAR and ISKONTOTOPLAMI. The table only
        /// stores these values, so any relation between rates, amounts and totals is kept by the
        /// code that writes the rows.
        /// </summary>
        private void SIPARISDETAYTablosuOlustur()
        {
            string tabloAdi = "SIPARISDETAY";

            string _baglantiCumlesi = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection _Baglanti = new SqlConnection(_baglantiCumlesi);

            try
            {
                _Baglanti.Open();

                // This column list matches the one in SIPARISDETAY2TablosuOlustur name for name
                // and type for type. A column added or changed here has to be changed there as
                // well for the two tables to keep the same shape. The five smalldatetime columns
                // all round to the minute.
                string str = "CREATE TABLE [dbo].[SIPARISDETAY](\r\n\t" +
                    "[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t" +
                    "[SATIRTIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[FISNO] [nvarchar](50) NULL,\r\n\t" +
                    "[EVRAKSERI] [nvarchar](50) NULL,\r\n\t" +
                    "[EVRAKSIRA] [nvarchar](50) NULL,\r\n\t" +
                    "[STOKKODU] [nvarchar](100) NULL,\r\n\t" +
                    "[MUSTERIKODU] [nvarchar](100) NULL,\r\n\t" +
                    "[TARIH] [smalldatetime] NULL,\r\n\t" +
                    "[TESLIMTARIHI] [smalldatetime] NULL,\r\n\t" +
                    "[ODEMETARIHI] [smalldatetime] NULL,\r\n\t" +
                    "[MIKTAR] [float] NULL,\r\n\t" +
                    "[FIYAT] [float] NULL,\r\n\t" +
                    "[BIRIMFIYAT] [float] NULL,\r\n\t" +
                    "[BIRIMKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[ISKONTO1] [float] NULL,\r\n\t" +
                    "[ISKONTO2] [float] NULL,\r\n\t" +
                    "[ISKONTO3] [float] NULL,\r\n\t" +
                    "[ISKONTO4] [float] NULL,\r\n\t" +
                    "[ISKONTOM] [float] NULL,\r\n\t" +
                    "[DEPOKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[HEDEFDEPO] [nvarchar](50) NULL,\r\n\t" +
                    "[PLASIYERKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[SIRANO] [int] NULL,\r\n\t" +
                    "[TIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[GIRISCIKISTIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[IADEFIYAT] [float] NULL,\r\n\t" +
                    "[KDVORANI] [float] NULL,\r\n\t" +
                    "[KDVTOPLAMI] [float] NULL,\r\n\t" +
                    "[ARATOPLAM] [float] NULL,\r\n\t" +
                    "[GENELTOPLAM] [float] NULL,\r\n\t" +
                    "[ACIKLAMA] [nvarchar](200) NULL,\r\n\t" +
                    "[IRSALIYESERI] [nvarchar](50) NULL,\r\n\t" +
                    "[IRSALIYENO] [nvarchar](50) NULL,\r\n\t" +
                    "[IRSALIYETARIHI] [smalldatetime] NULL,\r\n\t" +
                    "[DOVIZTIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[DOVIZKURU] [float] NULL,\r\n\t" +
                    "[DOVIZTUTARI] [float] NULL,\r\n\t" +
                    "[OZELKOD] [nvarchar](50) NULL,\r\n\t" +
                    "[MUHASEBEKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[IPTAL] [bit] NULL,\r\n\t" +
                    "[ACIK] [bit] NULL,\r\n\t" +
                    "[AKTARILDI] [bit] NULL,\r\n\t" +
                    "[ISKONTO1TUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTO2TUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTO3TUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTO4TUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTOMTUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTOTOPLAMI] [float] NULL,\r\n\t" +
                    "[KAYITZAMANI] [smalldatetime] NULL,\r\n\t" +
                    "[GUNCELLEMEZAMANI] [smalldatetime] NULL,\r\n\t" +
                    "[FATURALASTIMI] [bit] NULL,\r\n\t" +
                    "[MAMULMU] [bit] NULL,\r\n\t" +
                    "[ANASTOKKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[URETIMKONTROL] [bit] NULL,\r\n\t" +
                    "[ADSSTOKIPTAL] [bit] NULL,\r\n\t" +
                    "[KDVDAHILMI] [bit] NULL,\r\n\t" +
                    "[YAZDIRMASAYISI] [int] NULL,\r\n\t" +
                    "[EVRAKTIPI] [nvarchar](50) NULL,\r\n" +
                    " CONSTRAINT [PK_SIPARISDETAY] PRIMARY KEY CLUSTERED \r\n" +
                    "(\r\n" +
                    "\t[ID] ASC\r\n" +
                    ")" +
                    "\r\n" +
                    ") ON [PRIMARY]\r\n ";

                // For a CREATE TABLE, ExecuteNonQuery returns -1. The value is ignored here, so
                // success is judged only by whether an exception was thrown.
                SqlCommand cmd = new SqlCommand(str, _Baglanti);
                cmd.ExecuteNonQuery();
                _Baglanti.Close();

                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                itm1.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                itm1.BackColor = Color.LightPink;
                _Baglanti.Close();

                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Creates SIPARISDETAY2 with the same columns as SIPARISDETAY. Only the table name and the
        /// key constraint name differ, and the constraint name must differ because SQL Server
        /// requires constraint names to be unique within a schema.
        /// </summary>
        private void SIPARISDETAY2TablosuOlustur()
        {
            string tabloAdi = "SIPARISDETAY2";

            string _baglantiCumlesi = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection _Baglanti = new SqlConnection(_baglantiCumlesi);

            try
            {
                _Baglanti.Open();

                // This table's IDENTITY ID counts from 1 independently of SIPARISDETAY, so the
                // same ID value can appear in both tables on unrelated rows.
                string str = "CREATE TABLE [dbo].[SIPARISDETAY2](\r\n\t" +
                    "[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t" +
                    "[SATIRTIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[FISNO] [nvarchar](50) NULL,\r\n\t" +
                    "[EVRAKSERI] [nvarchar](50) NULL,\r\n\t" +
                    "[EVRAKSIRA] [nvarchar](50) NULL,\r\n\t" +
                    "[STOKKODU] [nvarchar](100) NULL,\r\n\t" +
                    "[MUSTERIKODU] [nvarchar](100) NULL,\r\n\t" +
                    "[TARIH] [smalldatetime] NULL,\r\n\t" +
                    "[TESLIMTARIHI] [smalldatetime] NULL,\r\n\t" +
                    "[ODEMETARIHI] [smalldatetime] NULL,\r\n\t" +
                    "[MIKTAR] [float] NULL,\r\n\t" +
                    "[FIYAT] [float] NULL,\r\n\t" +
                    "[BIRIMFIYAT] [float] NULL,\r\n\t" +
                    "[BIRIMKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[ISKONTO1] [float] NULL,\r\n\t" +
                    "[ISKONTO2] [float] NULL,\r\n\t" +
                    "[ISKONTO3] [float] NULL,\r\n\t" +
                    "[ISKONTO4] [float] NULL,\r\n\t" +
                    "[ISKONTOM] [float] NULL,\r\n\t" +
                    "[DEPOKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[HEDEFDEPO] [nvarchar](50) NULL,\r\n\t" +
                    "[PLASIYERKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[SIRANO] [int] NULL,\r\n\t" +
                    "[TIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[GIRISCIKISTIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[IADEFIYAT] [float] NULL,\r\n\t" +
                    "[KDVORANI] [float] NULL,\r\n\t" +
                    "[KDVTOPLAMI] [float] NULL,\r\n\t" +
                    "[ARATOPLAM] [float] NULL,\r\n\t" +
                    "[GENELTOPLAM] [float] NULL,\r\n\t" +
                    "[ACIKLAMA] [nvarchar](200) NULL,\r\n\t" +
                    "[IRSALIYESERI] [nvarchar](50) NULL,\r\n\t" +
                    "[IRSALIYENO] [nvarchar](50) NULL,\r\n\t" +
                    "[IRSALIYETARIHI] [smalldatetime] NULL,\r\n\t" +
                    "[DOVIZTIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[DOVIZKURU] [float] NULL,\r\n\t" +
                    "[DOVIZTUTARI] [float] NULL,\r\n\t" +
                    "[OZELKOD] [nvarchar](50) NULL,\r\n\t" +
                    "[MUHASEBEKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[IPTAL] [bit] NULL,\r\n\t" +
                    "[ACIK] [bit] NULL,\r\n\t" +
                    "[AKTARILDI] [bit] NULL,\r\n\t" +
                    "[ISKONTO1TUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTO2TUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTO3TUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTO4TUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTOMTUTAR] [float] NULL,\r\n\t" +
                    "[ISKONTOTOPLAMI] [float] NULL,\r\n\t" +
                    "[KAYITZAMANI] [smalldatetime] NULL,\r\n\t" +
                    "[GUNCELLEMEZAMANI] [smalldatetime] NULL,\r\n\t" +
                    "[FATURALASTIMI] [bit] NULL,\r\n\t" +
                    "[MAMULMU] [bit] NULL,\r\n\t" +
                    "[ANASTOKKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[URETIMKONTROL] [bit] NULL,\r\n\t" +
                    "[ADSSTOKIPTAL] [bit] NULL,\r\n\t" +
                    "[KDVDAHILMI] [bit] NULL,\r\n\t" +
                    "[YAZDIRMASAYISI] [int] NULL,\r\n\t" +
                    "[EVRAKTIPI] [nvarchar](50) NULL,\r\n" +
                    " CONSTRAINT [PK_SIPARISDETAY2] PRIMARY KEY CLUSTERED \r\n" +
                    "(\r\n" +
                    "\t[ID] ASC\r\n" +
                    ")\r\n" +
                    ") ON [PRIMARY]\r\n ";

                SqlCommand cmd = new SqlCommand(str, _Baglanti);
                cmd.ExecuteNonQuery();
                _Baglanti.Close();

                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                itm1.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                itm1.BackColor = Color.LightPink;
                _Baglanti.Close();

                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Creates the SIPARISMASTER table. It holds amount columns, currency fields and five KDV
        /// value/total pairs (KDV1 with KDV1TOPLAM through KDV5 with KDV5TOPLAM). It is keyed on an
        /// IDENTITY ID, and EVRAKSERI and EVRAKSIRA carry no unique constraint, so the server
        /// accepts two rows with the same pair.
        /// </summary>
        private void SIPARISMASTERTablosuOlustur()
        {
            string tabloAdi = "SIPARISMASTER";

            string _baglantiCumlesi = "server=" + txtAnaServer.Text + ";uid=" + txtAnaGiris.Text + ";pwd=" + txtAnaSifre.Text + ";database=" + temizleUpper(txtSirketAdi.Text.Trim());
            SqlConnection _Baglanti = new SqlConnection(_baglantiCumlesi);

            try
            {
                _Baglanti.Open();

                // The ISKONTOSUZ columns form a second set beside ARATOPLAM, KDVTUTARI and
                // GENELTOPLAM. All of them are float, SQL Server's approximate 8-byte type, so
                // they read back as C# double. ACIKLAMA here is limited to 50 characters.
                string str = "CREATE TABLE [dbo].[SIPARISMASTER](\r\n\t" +
                    "[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t" +
                    "[EVRAKSERI] [nvarchar](50) NULL,\r\n\t" +
                    "[EVRAKSIRA] [nvarchar](50) NULL,\r\n\t" +
                    "[MUSTERIKODU] [nvarchar](50) NULL,\r\n\t" +
                    "[TIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[FISNO] [nvarchar](50) NULL,\r\n\t" +
                    "[TARIH] [smalldatetime] NULL,\r\n\t" +
                    "[ODEMETARIHI] [smalldatetime] NULL,\r\n\t" +
                    "[MALFAZLASIKDV] [float] NULL,\r\n\t" +
                    "[MUSTERIISKONTOTOPLAMI] [float] NULL,\r\n\t" +
                    "[EVRAKISKONTOTOPLAMI] [float] NULL,\r\n\t" +
                    "[URUNISKONTOSUTOPLAMI] [float] NULL,\r\n\t" +
                    "[ARATOPLAM] [float] NULL,\r\n\t" +
                    "[KDVTUTARI] [float] NULL,\r\n\t" +
                    "[GENELTOPLAM] [float] NULL,\r\n\t" +
                    "[ISKONTOSUZARATOPLAM] [float] NULL,\r\n\t" +
                    "[ISKONTOSUZKDVTUTARI] [float] NULL,\r\n\t" +
                    "[ISKONTOSUZGENELTOPLAM] [float] NULL,\r\n\t" +
                    "[ACIKLAMA] [nvarchar](50) NULL,\r\n\t" +
                    "[DOVIZTIPI] [nvarchar](50) NULL,\r\n\t" +
                    "[DOVIZKURU] [float] NULL,\r\n\t" +
                    "[DOVIZTUTARI] [float] NULL,\r\n\t" +
                    "[AKTARILDI] [bit] NULL,\r\n\t" +
                    "[IPTAL] [bit] NULL,\r\n\t" +
                    "[KDV1] [float] NULL,\r\n\t" +
                    "[KDV1TOPLAM] [float] NULL,\r\n\t" +
                    "[KDV2] [float] NULL,\r\n\t" +
                    "[KDV2TOPLAM] [float] NULL,\r\n\t" +
                    "[KDV3] [float] NULL,\r\n\t" +
                    "[KDV3TOPLAM] [float] NULL,\r\n\t" +
                    "[KDV4] [float] NULL,\r\n\t" +
                    "[KDV4TOPLAM] [float] NULL,\r\n\t" +
                    "[KDV5] [float] NULL,\r\n\t" +
                    "[KDV5TOPLAM] [float] NULL,\r\n\t" +
                    "[EVRAKTIPI] [nvarchar](50) NULL,\r\n" +
                    " CONSTRAINT [PK_SIPARISMASTER] PRIMARY KEY CLUSTERED \r\n" +
                    "(\r\n" +
                    "\t[ID] ASC\r\n" +
                    ")\r\n" +
                    ") ON [PRIMARY]\r\n ";

                SqlCommand cmd = new SqlCommand(str, _Baglanti);
                cmd.ExecuteNonQuery();
                _Baglanti.Close();

                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklendi.");
                itm1.BackColor = Color.LightBlue;
            }
            catch
            {
                ListViewItem itm1 = lvListeSirketBilgilendirme.Items.Add(tabloAdi + " Tablosu Eklenemedi !!!");
                itm1.BackColor = Color.LightPink;
                _Baglanti.Close();

                // The pink row is added before this dialog, so it is already visible in the list
                // while the user reads the message.
                MessageBox.Show(tabloAdi + " Tablosu Kurulamadı Devam Edemezsiniz!!!", "...:::Bilgilendirme:::...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

    }
}
