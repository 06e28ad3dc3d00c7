/*
 * Brings a SQL Server database up to a fixed set of tables. It asks tabloVarmi about each table
 * name in turn and sends a CREATE TABLE through sqlCalistir only when that check comes back false,
 * so a second run leaves existing tables and their rows alone. Three of the creations also seed
 * data in the same branch: named parameters set to 0 plus a log call, a menu template, and a
 * per-code menu built from every row of PLASIYERLER. The portal tables at the end are created the
 * same way, with no rows. All work runs in one method, in a fixed order, sharing only a local flag
 * and frmGiris.connString.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;


namespace Norvelia
{
    partial class clsGuncelle
    {

        /// <summary>
        /// Only a table's presence is checked, never its column list. A table that already exists
        /// with other columns is kept as it is, so a column added to any CREATE below reaches only
        /// databases where that table is still missing. Seed inserts sit inside the same branch as
        /// their CREATE, so rows added here later also reach only newly created tables.
        /// </summary>
        public void onemliEklemeler()
        {
            // One flag serves every check. Each block overwrites it just before its own test, so a
            // new block must assign it before reading it or it would act on the previous table's
            // answer.
            bool tablomuvar = false;

            // ACIKLAMA is NTEXT here, so it has no length cap of its own. MAKINAADI and
            // KULLANICIADI are the only nullable columns of this table.
            tablomuvar = tabloVarmi("KAYITLAR");
            if (tablomuvar == false)
            { sqlCalistir("CREATE TABLE [dbo].[KAYITLAR]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
            "[TARIH] DATETIME NOT NULL," +
            "[ACIKLAMA] NTEXT NOT NULL," +
            "[MODUL] NVARCHAR (50) NOT NULL," +
            "[MAKINAADI] NVARCHAR (50) NULL," +
            "[KULLANICIADI] NVARCHAR (50) NULL" +
            ")", false); }

            // Here ACIKLAMA is capped at 255 characters, so under SQL Server's default settings an
            // insert of longer text fails instead of being cut short.
            tablomuvar = tabloVarmi("GUNCELLEMELER");
            if (!tablomuvar)
            {
                sqlCalistir("CREATE TABLE [dbo].[GUNCELLEMELER](" +
                               "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                               "[TARIH] DATETIME NOT NULL," +
                               "[ACIKLAMA] NVARCHAR (255) NOT NULL," +
                               "[MODUL] NVARCHAR (50) NOT NULL" +
                               ")", false);

            }

            // The CREATE and every seed insert run only in this branch. If the table exists but
            // some parameter rows are missing, nothing below adds them.
            tablomuvar = tabloVarmi("SISTEMGUNCELLEME");
            if (!tablomuvar)
            {

                string satir;
                satir = "CREATE TABLE [dbo].[SISTEMGUNCELLEME](";
                // The primary key is PARAMETREADI, not ID, so each name can appear once and a
                // second insert of the same name fails with a key violation. ID is numbered by
                // IDENTITY but is not a key, and DEGER is the only nullable column.
                satir = satir + "[ID] [int] IDENTITY(1,1) NOT NULL, [PARAMETREADI] [nvarchar](100) NOT NULL, [DEGER] [int] NULL, PRIMARY KEY(PARAMETREADI)";
                satir = satir + ")";
                // The table has to exist before the inserts below, which is why the CREATE runs
                // first inside the branch.
                sqlCalistir(satir, false);


                // Each insert passes DEGER as the text '0', which SQL Server converts to the int 0
                // for that column. The SET DATEFORMAT ymd prefix has no effect on these rows,
                // because none of them holds a date.
                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('DepodakiCikisMiktariTarihli','0')", false);

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('DepodakiCikisMiktariTarihliTutari','0')", false);

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('DepodakiGirisMiktariTarihli','0')", false);

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('DepodakiGirisMiktariTarihliTutari','0')", false);

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('DepodakiMiktar','0')", false);

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('DepodakiMiktarTarihli','0')", false);

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('DepodakiMiktarZamanli','0')", false);                

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('stokBirimBarkod','0')", false);                

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('stokBirimPay','0')", false);

                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('stokBirimPayda','0')", false);

                // Eleven parameter rows are written in all, each starting at 0, in the order
                // listed. On a freshly created table, IDENTITY(1,1) gives them ID 1 through 11 in
                // that order, as long as no insert fails.
                sqlCalistir("SET DATEFORMAT ymd " +
                            "INSERT INTO  SISTEMGUNCELLEME " +
                            "(PARAMETREADI,DEGER) " +
                            "VALUES " +
                            "('DepodakiMiktarBirim','0')", false);


                // Called once, after all eleven inserts, with the table name as its second
                // argument. It does not run when the table already existed.
                guncellemeTablosunaYaz("SISTEMGUNCELLEME TABLOSU YARATILDI", "SISTEMGUNCELLEME");

            }

            // MENU has no existence check of its own. Both MENUSABLON and MENU are created, and
            // MENU is filled, only when MENUSABLON is missing.
            tablomuvar = tabloVarmi("MENUSABLON");
            if (tablomuvar == false)
            {
                // MENUSABLON has no PLASIYERKODU column, so its rows are shared template entries
                // rather than per-code ones.
                sqlCalistir("CREATE TABLE [dbo].[MENUSABLON]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[MENUADI] [nvarchar](50) NOT NULL,[SIRA] [int] NOT NULL)", false);
                // MENU repeats the template columns and adds PLASIYERKODU as NOT NULL, so each
                // MENU row belongs to exactly one code.
                sqlCalistir("CREATE TABLE [dbo].[MENU]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[MENUADI] [nvarchar](50) NOT NULL,[SIRA] [int] NOT NULL,[PLASIYERKODU] [nvarchar](50) NOT NULL)", false);


                // SIRA sets the order of template entries. Most values step by 1000, so an entry
                // can be placed between two neighbours without renumbering the rest, as 900 sits
                // before 1000 here.
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('SATIS YENI',900)", false);

                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('SATIS FATURASI',1000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('TAHSILAT',2000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('MUSTERI SIPARISI',3000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('IADE FATURASI',4000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('ALIS IRSALIYESI',5000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('SERI OKUMA',6000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('ZIYARET',7000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('ARAC IRSALIYESI',8000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('MASRAF ISLEME',9000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('MUSTERI DETAY',10000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('DEPOLAR ARASI TRANSFER',11000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('DEPO SAYIM',12000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('EVRAKLARIM',13000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('EVRAK SILME',14000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('GUN SONU',15000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('BAKIYE LISTESI',16000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('BLUETOOTH ARAMA',17000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('VERSIYON GUNCELLE',18000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('SIPARIS KONTROL',19000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('STOK BILGISI',20000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('ARAC YUKLEME',21000)", false);

                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('ADRES GIRISI',22000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('ADRES CIKISI',23000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                            "(MENUADI,SIRA) " +
                            "VALUES " +
                            "('SATIS IRSALIYESI',24000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                           "(MENUADI,SIRA) " +
                           "VALUES " +
                           "('SEVKIYAT ETIKETI',25000)", false);

                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                                "(MENUADI,SIRA) " +
                                "VALUES " +
                                "('ALIS IADE FATURASI',26000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                                "(MENUADI,SIRA) " +
                                "VALUES " +
                                "('SATIS IADE FATURASI',27000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                                "(MENUADI,SIRA) " +
                                "VALUES " +
                                "('ALIS-IADE IRSALIYESI',28000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                                "(MENUADI,SIRA) " +
                                "VALUES " +
                                "('SATIS-IADE IRSALIYESI',29000)", false);

                // The template jumps from 29000 to 33000 here, so no MENUSABLON row uses a SIRA
                // from 30000 to 32000.
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                    "(MENUADI,SIRA) " +
                    "VALUES " +
                    "('SIPARIS TESLIMAT',33000)", false);

                // This is the last of the 32 template rows. The per-code rows below come from a
                // separate, shorter list.
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON " +
                    "(MENUADI,SIRA) " +
                    "VALUES " +
                    "('IS EMIRLERI',34000)", false);



                // The codes are read on a connection opened here from frmGiris.connString. While
                // sqlDataReader1 is open it occupies sqlConnection1, and SqlClient allows only one
                // open reader per connection unless MARS is enabled, so the inserts inside the
                // loop are not sent on this connection.
                SqlConnection sqlConnection1;
                SqlCommand sqlCommand1;
                SqlDataReader sqlDataReader1;
                sqlConnection1 = new SqlConnection(frmGiris.connString);
                sqlConnection1.Open();
                // ORDER BY makes the inserts run code by code in sorted order, so MENU identity
                // values come out grouped by code in that order.
                sqlCommand1 = new SqlCommand("SELECT PLASIYERKODU FROM PLASIYERLER ORDER BY PLASIYERKODU", sqlConnection1);
                sqlDataReader1 = sqlCommand1.ExecuteReader();
                // Each code read gets 24 MENU rows, so three codes produce 72 inserts. When
                // PLASIYERLER has no rows, the loop body never runs and MENU stays empty.
                while (sqlDataReader1.Read())
                {
                    // Doubling each apostrophe keeps the code inside its SQL string literal. A
                    // code such as AB'1 becomes AB''1, which SQL Server stores as AB'1.
                    string plasiyerKodu = sqlDataReader1["PLASIYERKODU"].ToString().Replace("'", "''");
                    // These rows are written out here, not copied from MENUSABLON, so a change to
                    // the template above has to be repeated here to reach MENU. The names and SIRA
                    // values in this loop are the ones each code actually gets.
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('SATIS FATURASI',1000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('TAHSILAT',2000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('MUSTERI SIPARISI',3000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('IADE FATURASI',4000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('ALIS IRSALIYESI',5000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('SERI OKUMA',6000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('ZIYARET',7000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('ARAC IRSALIYESI',8000,'" + plasiyerKodu + "')", false);
                    // MENU has no unique constraint on MENUADI, alone or together with
                    // PLASIYERKODU. This row and the later row of the same name with SIRA 16000
                    // are therefore both stored for each code.
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('BAKIYE LISTESI', 9000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('MUSTERI DETAY',10000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('DEPOLAR ARASI TRANSFER',11000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('DEPO SAYIM',12000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('EVRAKLARIM',13000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('EVRAK SILME',14000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('GUN SONU',15000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('BAKIYE LISTESI',16000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('BLUETOOTH ARAMA',17000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('VERSIYON GUNCELLE',18000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('SIPARIS KONTROL',19000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('STOK BILGISI',20000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('ARAC YUKLEME',21000,'" + plasiyerKodu + "')", false);
                    // MENU's own SIRA for this name is 32000, and for the last row it is 44000.
                    // Ordering by SIRA within MENU uses these values, independent of the
                    // template's values for the same names.
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                               "(MENUADI,SIRA,PLASIYERKODU) " +
                               "VALUES " +
                               "('SEVKIYAT ETIKETI',32000,'" + plasiyerKodu + "')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('SIPARIS TESLIMAT',33000,'" + plasiyerKodu + "')", false);  
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENU " +
                                "(MENUADI,SIRA,PLASIYERKODU) " +
                                "VALUES " +
                                "('IS EMIRLERI',44000,'" + plasiyerKodu + "')", false);                                                                                                           
                }
                // Closing the reader releases sqlConnection1. The connection is then closed, since
                // it was opened only for this read.
                sqlDataReader1.Close();
                sqlConnection1.Close();
            }

            ////////////////////////////////PORTAL TABLOLAR/////////////////
            tablomuvar = tabloVarmi("Anket");
            // From here on, the portal tables are only created, never seeded. Each one is checked
            // and created independently, so a table that is already present does not stop the
            // rest.
            if (!tablomuvar)
            {
                // The tab inside the SQL text is plain whitespace to SQL Server and does not
                // change the column definition.
                sqlCalistir("CREATE TABLE [dbo].[Anket]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,"
	            +"\t[isim] [nvarchar](max) NULL, [durum] [int] NULL)", false);
            }

            tablomuvar = tabloVarmi("AnketSecenekleri");
            if (!tablomuvar)
            {
                // None of the portal tables declares a foreign key. Integer columns such as anket
                // here hold whatever value is written, with no check against another table's id.
                sqlCalistir("CREATE TABLE [dbo].[AnketSecenekleri]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,"
                    +" [secenek] [nvarchar](max) NULL, [oy] [int] NULL, [anket] [int] NULL)", false);
            }

            tablomuvar = tabloVarmi("Bloklar");
            if (!tablomuvar)
            {
                // taraf and sira are plain nullable ints with no declared default, so a row
                // inserted without them stores NULL.
                sqlCalistir("CREATE TABLE [dbo].[Bloklar]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,"
                    +" [isim] [nvarchar](max) NULL, [icerik] [nvarchar](max) NULL,"
                    +" [durum] [int] NULL, [taraf] [int] NULL, [sira] [int] NULL)", false);
            }

            tablomuvar = tabloVarmi("Genel");
            if (!tablomuvar)
            {
                // Every column except id is nullable, so a settings row can be inserted with any
                // subset of these values. The table itself does not limit how many rows exist.
                sqlCalistir("CREATE TABLE [dbo].[Genel]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL ,"
                   + "[siteadi] [nvarchar](max) NULL, [sitekelime] [nvarchar](max) NULL, [siteaciklama] [nvarchar](max) NULL,"
                   + " [mailserver] [nvarchar](max) NULL, [mailkadi] [nvarchar](max) NULL, [mailsifre] [nvarchar](max) NULL,"
                   + " [adminmail] [nvarchar](max) NULL, [siteurl] [nvarchar](max) NULL,[seo] [int] NULL, "
                   + " [adres] [nvarchar](max) NULL, [ayazidurum] [int] NULL, [anayazi] [nvarchar](max) NULL,"
                   + " [logo] [nvarchar](max) NULL, [uyekayitonay] [nvarchar](max) NULL, [bildirimmail] [int] NULL,"
                   + " [yeniurunlersira] [int] NULL, [encoksatansira] [int] NULL, [haberlersira] [int] NULL, "
                   + " [kampanyasira] [int] NULL, [kayitsozlesmesi] [int] NULL,"
                   + "[hizmetsozlesmesi] [int] NULL, [tema] [nvarchar](max) NULL)", false);
            }
            tablomuvar = tabloVarmi("Haberler");
            if (!tablomuvar)
            {
                // tarih is nvarchar(max) rather than a date type. Comparisons and ORDER BY on it
                // follow text order, and SET DATEFORMAT has no effect on it.
                sqlCalistir("CREATE TABLE [dbo].[Haberler]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, "
                    + "[isim] [nvarchar](max) NULL, [aciklama] [nvarchar](max) NULL, [onay] [int] NULL,"
                    + " [hit] int NULL, [tarih] [nvarchar](max) NULL)", false);
            }

            tablomuvar = tabloVarmi("Istek");
            if (!tablomuvar)
            {
                // Unlike the lowercase portal tables, Istek uses upper-case column names and a
                // real datetime for TARIH, so comparisons on TARIH go by time value.
                sqlCalistir("CREATE TABLE [dbo].[Istek]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,"
                    + "[STOKKODU] [nvarchar](50) NULL, "
                    + "[UYE] [nvarchar](255) NULL, "
                    + "[TARIH] [datetime] NULL)", false);
            }

            tablomuvar = tabloVarmi("Kargo_Metod");
            if (!tablomuvar)
            {
                // fiyat is float, an approximate type. A price like 0.1 is stored as the nearest
                // binary value, so sums can differ slightly from decimal arithmetic.
                sqlCalistir("CREATE TABLE [dbo].[Kargo_Metod]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,"
                    + " [isim] [nvarchar](max) NULL, [icerik] [nvarchar](max) NULL, "
                    + "[durum] [int] NULL, [fiyat] float NULL)", false);
            }

            tablomuvar = tabloVarmi("Reklam");
            if (!tablomuvar)
            {
                // onay is bit NOT NULL with no default, so every insert into Reklam has to supply
                // it; every other column except id accepts NULL. yukseklik is text while genislik
                // is int.
                sqlCalistir("CREATE TABLE [dbo].[Reklam]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, [alan] [int] NULL, [isim] [nvarchar](max) NULL, "
                    + "[resim] [nvarchar](max) NULL, [url] [nvarchar](max) NULL, [tiklanma] [int] NULL, [onay] [bit] NOT NULL,"
                    + "[kod] [nvarchar](max) NULL, [yukseklik] [nvarchar](max) NULL,"
                    + "[genislik] [int] NULL,"
                    + "[pencere] [nvarchar](max) NULL, [altmetin] [nvarchar](max) NULL,"
                    + " [tur] [nvarchar](max) NULL, [gosterimlimit] [int] NULL,"
                    + "[gosterim] [int] NULL)", false);
            }

            tablomuvar = tabloVarmi("ReklamAlan");
            if (!tablomuvar)
            {
                sqlCalistir("CREATE TABLE [dbo].[ReklamAlan]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, "
                    + "[isim] [nvarchar](max) NULL)", false);
            }
            tablomuvar = tabloVarmi("SabitBloklar");
            if (!tablomuvar)
            {
                // Each column after id is a nullable int, and nothing in the table limits their
                // values.
                sqlCalistir("CREATE TABLE [dbo].[SabitBloklar]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, [haberler] [int] NULL, "
                + "[bilgi] [int] NULL, [uyeg] [int] NULL, [encoksatanlar] [int] NULL, "
                +"   [tarih] [int] NULL, [sepet] [int] NULL,  [kur] [int] NULL, [marka] [int] NULL, [anket] [int] NULL)", false);
            }
            tablomuvar = tabloVarmi("Sayfalar");
            if (!tablomuvar)
            {
                sqlCalistir("CREATE TABLE [dbo].[Sayfalar]("
	            + " [id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,"
	            + " [isim] [nvarchar](max) NULL, [aciklama] [nvarchar](max) NULL)", false);
            }

            tablomuvar = tabloVarmi("Sepet");
            if (!tablomuvar)
            {
                // All amounts are float and every total is a stored column, not a computed one.
                // Whatever writes a Sepet row must fill ARATOPLAM, KDVTOPLAMI, GENELTOPLAM and the
                // discount totals itself for them to agree with fiyat and adet.
                sqlCalistir("CREATE TABLE [dbo].[Sepet]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, [urunid] [int] NULL, "
                + "[adet] [float] NULL,[uye] [nvarchar](max) NULL,[sepetno] [nvarchar](max) NULL, "
                + "[fiyat] [float] NULL, [BIRIMKODU] [nvarchar](50) NULL, [STOKKODU] [nvarchar](50) NULL, "
                + "[ISKONTO1] [float] NULL,[ISKONTO2] [float] NULL, [ISKONTO3] [float] NULL,[ISKONTO4] [float] NULL, [ISKONTOM] [float] NULL,"
                + "[ISKONTO1TOPLAM] [float] NULL, [ISKONTO2TOPLAM] [float] NULL, [ISKONTO3TOPLAM] [float] NULL,"
                + "[ISKONTO4TOPLAM] [float] NULL,[ISKONTOMTOPLAM] [float] NULL, [KDVORANI] [float] NULL, [KDVTOPLAMI] [float] NULL, [ARATOPLAM] [float] NULL, [GENELTOPLAM] [float] NULL, [ISKONTOTOPLAMI] [float] NULL)", false);
            }
            tablomuvar = tabloVarmi("SepetNo");
            if (!tablomuvar)
            {
                // sepetid and uye are nvarchar(max), which SQL Server does not allow as index key
                // columns, so neither can be made a key as declared.
                sqlCalistir("CREATE TABLE [dbo].[SepetNo]("
                + "[id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,"
                + " [sepetid] [nvarchar](max) NULL,[uye] [nvarchar](max) NULL)", false);
            }
            tablomuvar = tabloVarmi("Siparis");
            if (!tablomuvar)
            {
                // Siparis has every Sepet column plus durum and a 500-character ACIKLAMA. A cart
                // row can be copied here column for column, leaving durum and ACIKLAMA to be set.
                sqlCalistir("CREATE TABLE [dbo].[Siparis]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[urunid] [int] NULL, [adet] [float] NULL, [uye] [nvarchar](max) NULL,"
                    + " [sepetno] [nvarchar](max) NULL, [fiyat] [float] NULL, [durum] [int] NULL, [BIRIMKODU] [nvarchar](50) NULL, [STOKKODU] [nvarchar](50) NULL,"
                    + " [ISKONTO1] [float] NULL, [ISKONTO2] [float] NULL, [ISKONTO3] [float] NULL, [ISKONTO4] [float] NULL, [ISKONTOM] [float] NULL,"
                    + " [ISKONTO1TOPLAM] [float] NULL, [ISKONTO2TOPLAM] [float] NULL, [ISKONTO3TOPLAM] [float] NULL, [ISKONTO4TOPLAM] [float] NULL,"
                    + " [ISKONTOMTOPLAM] [float] NULL, [KDVORANI] [float] NULL, [KDVTOPLAMI] [float] NULL, [ARATOPLAM] [float] NULL, [GENELTOPLAM] [float] NULL, [ISKONTOTOPLAMI] [float] NULL, [ACIKLAMA] [nvarchar](500) NULL)", false);
            }
            tablomuvar = tabloVarmi("Siparis_no");
            if (!tablomuvar)
            {
                // kargometod is nvarchar(50) and KARGOTUTAR a float amount. ADRESNO is an int with
                // no declared link to any table.
                sqlCalistir("CREATE TABLE [dbo].[Siparis_no]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, "
                    + "[uye] [nvarchar](max) NULL, [tarih] [nvarchar](max) NULL, [durum] [int] NULL"
                    + ", [sepetno] [nvarchar](max) NULL, [kargometod] [nvarchar](50) NULL, [KARGOTUTAR] [float] NULL, [aciklama] [nvarchar](max) NULL, [ADRESNO] [int] NULL)", false);
            }

            tablomuvar = tabloVarmi("Temalar");
            if (!tablomuvar)
            {
                sqlCalistir("CREATE TABLE [dbo].[Temalar]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, "
                    + "[isim] [nvarchar](max) NULL, [klasor] [nvarchar](max) NULL)", false);
            }
            tablomuvar = tabloVarmi("Urun_Resim");
            if (!tablomuvar)
            {
                // Rows can carry both urunid and STOKKODU. SIRANO is a nullable int with no
                // uniqueness, so two images of one product may share the same value.
                sqlCalistir("CREATE TABLE [dbo].[Urun_Resim]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, [urunid] [int] NULL, [resim] [nvarchar](max) NULL,"
                    + " [SIRANO] [int] NULL, [STOKKODU] [nvarchar](50) NULL)", false);
            }
            tablomuvar = tabloVarmi("Urun_yorum");
            if (!tablomuvar)
            {
                // The product column here is urun_id, while other tables use urunid, so queries
                // must use each table's own spelling.
                sqlCalistir("CREATE TABLE [dbo].[Urun_yorum]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, [urun_id] [int] NULL, "
                + "[tarih] [nvarchar](max) NULL, [yorum] [nvarchar](max) NULL,"
                + " [isim] [nvarchar](max) NULL, [onay] [int] NULL, [oy] [nvarchar](max) NULL,"
                + " [ip] [nvarchar](max) NULL, [eposta] [nvarchar](max) NULL)", false);
            }

            tablomuvar = tabloVarmi("Uyeler");
            if (!tablomuvar)
            {
                // The key is kadi, not id: duplicate user names are rejected, while id is numbered
                // by IDENTITY without being a key. kadi has a bounded length because an
                // nvarchar(max) column cannot be a key.
                sqlCalistir("CREATE TABLE [dbo].[Uyeler]([id] [int] IDENTITY(1,1) NOT NULL, "
                    + "[kadi] [nvarchar](255) PRIMARY KEY NOT NULL, [sifre] [nvarchar](max) NULL,"
                    + " [eposta] [nvarchar](max) NULL, [sehir] [nvarchar](max) NULL,"
                    + " [adres] [nvarchar](max) NULL, [telefon] [nvarchar](max) NULL,"
                    + " [isim] [nvarchar](max) NULL, [soyisim] [nvarchar](max) NULL,"
                    + " [semt] [nvarchar](max) NULL, [postakodu] [nvarchar](max) NULL,"
                    + " [ulke] [nvarchar](max) NULL, [fax] [nvarchar](max) NULL,"
                    + " [haberabonelik] [int] NULL, [onay] [int] NULL)", false);
            }
            tablomuvar = tabloVarmi("Vergiler");
            if (!tablomuvar)
            {
                // oran is int, so only whole numbers are stored, and a value such as 7.5 cannot be
                // kept as written.
                sqlCalistir("CREATE TABLE [dbo].[Vergiler]([id] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, "
                    + "[isim] [nvarchar](max) NULL, [oran] [int] NULL)", false);
            }
            tablomuvar = tabloVarmi("Yonetici");
            if (!tablomuvar)
            {
                // As in Uyeler, kadi is the key and id is only an IDENTITY counter. Here kadi
                // allows up to 500 characters.
                sqlCalistir("CREATE TABLE [dbo].[Yonetici]([id] [int] IDENTITY(1,1) NOT NULL, "
                    + "[kadi] [nvarchar](500) PRIMARY KEY NOT NULL, [sifre] [nvarchar](max) NULL,"
                    + " [eposta] [nvarchar](max) NULL, [seviye] [int] NULL)", false);
            }
            
        }
    }
}
