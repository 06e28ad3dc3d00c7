/*
 * Adds missing tables to the application's SQL Server databases in one fixed sequence of guarded
 * steps. Each step asks a helper whether a table is there. Only on a negative answer does it run
 * its CREATE TABLE text, then any seed INSERTs, a guncellemeTablosunaYaz call or a one-off
 * conversion. Seed data comes from literals, from two ini files beside the executable and, for
 * ROTA, from the MUSTERI table. Apart from one reused flag the steps stand alone, except that the
 * TEKLIFDETAY conversion is nested inside the TEKLIFMASTER one and the GUNCELLEMELER step appears
 * three times.
 */
using System;
using System.Data.SqlClient;



namespace Norvelia
{
    partial class clsGuncelle
    {
        /// <summary>
        /// Brings the business database up to the table set this build expects. Each step asks
        /// whether one table exists and, only when it is missing, creates it, seeds it where needed
        /// and writes a line through guncellemeTablosunaYaz. That is why the method can run at
        /// every start: on a complete database it only performs the existence checks. The other
        /// side of this is that editing a CREATE statement here changes nothing on a database where
        /// that table already exists. An existing table changes only through an explicit ALTER, a
        /// DROP and re-create, or a rename, as the TEKLIFMASTER, TEKLIFDETAY and YEMEKMENULERI
        /// steps do. Steps run top to bottom on the calling thread. Several show a
        /// MessageBox, so startup waits until each one is dismissed. Exceptions raised by this
        /// method's own code, such as the ini file reads, are caught only in the ROTA conversion
        /// and for the seventh parametreler.ini line. Anywhere else they leave the method at that
        /// step, and the steps below it do not run on that start.
        /// </summary>
        public void tabloGuncelle()
        {
			
			// Holds the answer for the step that just asked. Every step assigns it before testing
			// it, so no value carries over from one step to the next. The inner SISTEMGUNCELLEME
			// checks and the YEMEKMENULERI step store a negated answer, so false means something
			// different in those blocks.
			bool tabloVarmiGuncelle;
			
				
				// The step acts only on this boolean. False runs the CREATE and the seed rows
				// below it, and true skips the whole block. The same pattern repeats for every
				// table further down.
				tabloVarmiGuncelle = tabloVarmi("SEVKIYATIZLEME");
                if (tabloVarmiGuncelle == false)
                {
                    // Besides the identity ID, only TARIH, EVRAKSERI and EVRAKSIRA are NOT NULL,
                    // so an INSERT must supply those three. ACIK falls back to 0 when it is left
                    // out. EVRAKSIRA and the three parcel-count columns are FLOAT, so they accept
                    // fractional values. ENLEM and BOYLAM are kept as text of up to 50 characters,
                    // not as numbers.
                    sqlCalistir("CREATE TABLE [dbo].[SEVKIYATIZLEME]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "[TARIH] DATETIME NOT NULL," +
                    "[EVRAKSERI] NVARCHAR (50) NOT NULL," +
                    "EVRAKSIRA FLOAT NOT NULL," +
                    "[MUSTERIKODU] NVARCHAR (50) NULL," +
                    "KOLISAYISI FLOAT NULL," +
                    "YUKLENENKOLISAYISI FLOAT NULL," +
                    "TESLIMKOLISAYISI FLOAT NULL," +
                    "ACIK INT NULL DEFAULT(0)," +
                    "HAZIRLAYANTERMINAL NVARCHAR (50) NULL," +
                    "TESLIMEDENTERMINAL NVARCHAR (50) NULL," +
                    "ENLEM NVARCHAR (50) NULL," +
                    "BOYLAM NVARCHAR (50) NULL," +
                    "ACIKLAMA NVARCHAR (50) NULL," +
                    "TESLIMZAMANI DATETIME NULL," +
                    "FATURAEVRAKSERI NVARCHAR (50) NULL," +
                    "FATURAEVRAKSIRA FLOAT NULL," +
                    "TESLIMALAN NVARCHAR (100) NULL," +
                    "SIPARISBASLANGIC DATETIME NULL," +
                    "SIPARISBITIS DATETIME NULL" +
                    ")", false);
                    // The two MENUSABLON rows are written only on the start that creates
                    // SEVKIYATIZLEME. MENUSABLON is never created in this method, so it has to
                    // exist already. Nothing checks for an existing row with the same MENUADI. If
                    // these menu rows are deleted later, they are not written again as long as
                    // SEVKIYATIZLEME exists.
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON (MENUADI,SIRA) VALUES ('ARAC YUKLEME',21000)", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON (MENUADI,SIRA) VALUES ('SIPARIS TESLIMAT',22000)", false);
                    // The log call comes after the CREATE and both seed rows, so it follows every
                    // statement of the step in order.
                    guncellemeTablosunaYaz("SEVKIYATIZLEME TABLOSU YARATILDI", "SEVKIYATIZLEME");
                }


                // Same guarded pattern. The table is created empty, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("SAYIMGUNUSONUCLARI");
                if (tabloVarmiGuncelle == false)
                {
                    // TARIH and STOKKODU are required, while warehouse, quantity and unit may stay
                    // NULL. MIKTAR is FLOAT, so fractional counts are kept as given.
                    sqlCalistir("CREATE TABLE [dbo].[SAYIMGUNUSONUCLARI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "[TARIH] DATETIME NOT NULL," +
                    "[STOKKODU] NVARCHAR (50) NOT NULL," +
                    "[DEPOKODU] NVARCHAR (50) NULL," +
                    "MIKTAR FLOAT NULL," +
                    "BIRIMKODU NVARCHAR (50) NULL" +                    
                    ")", false);
                    guncellemeTablosunaYaz("SAYIMGUNUSONUCLARI TABLOSU YARATILDI", "SAYIMGUNUSONUCLARI");
                }

                // This step has no log call, so guncellemeTablosunaYaz is not called when BORSA is
                // created.
                tabloVarmiGuncelle = tabloVarmi("BORSA");
                if (tabloVarmiGuncelle == false)
                {
                    // No primary key is declared, so ID is an identity column without a uniqueness
                    // constraint. The tab character in the text is whitespace to SQL Server and
                    // does not change the column list.
                    sqlCalistir("CREATE TABLE [dbo].[BORSA](" +
                        "\t[ID] [int] IDENTITY(1,1) NOT NULL," +
                        "[AKTIF] INT NULL" +
                        ")", false);
                }


                // Created empty, with one log line afterwards.
                tabloVarmiGuncelle = tabloVarmi("FIYATDEGISIKLIKLERI");
                if (tabloVarmiGuncelle == false)
                {
                    // FIYAT is NOT NULL with no default, so every INSERT must supply a price along
                    // with TARIH and STOKKODU. DOVIZTIPI allows five characters. Under SQL
                    // Server's default ANSI_WARNINGS setting a longer value makes the INSERT fail
                    // instead of being cut.
                    sqlCalistir("CREATE TABLE [dbo].[FIYATDEGISIKLIKLERI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "[TARIH] DATETIME NOT NULL," +
                    "[STOKKODU] NVARCHAR (50) NOT NULL," +
                    "[MUSTERIKODU] NVARCHAR (50) NULL," +
                    "[BIRIMKODU] NVARCHAR (50) NULL," +
                    "[FIYAT] FLOAT NOT NULL," +
                    "[ALISSATISTIPI] NVARCHAR (50) NULL," +
                    "[NORMALIADE] NVARCHAR (50) NULL," +
                    "[DOVIZTIPI] NVARCHAR (5) NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("FIYATDEGISIKLIKLERI TABLOSU YARATILDI", "FIYATDEGISIKLIKLERI");
                }



                // Guarded the same way. The module text passed to the log call is its second
                // argument, given here as shown.
                tabloVarmiGuncelle = tabloVarmi("SAYIMHATALISERILER");
                if (tabloVarmiGuncelle == false)
                {
                    // Every column except ID is nullable, TARIH included. AKTARILDI is a bit with
                    // no default, so a row inserted without it holds NULL rather than 0, and a
                    // filter written as AKTARILDI = 0 does not match that row.
                    sqlCalistir("CREATE TABLE SAYIMHATALISERILER " +
                    "(ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, " +
                    "STOKKODU nvarchar(50) NULL, " +
                    "DEPOKODU nvarchar(50) NULL, " +
                    "MIKTAR float NULL, " +
                    "BIRIMKODU nvarchar(50) NULL," +
                    "FISNO nvarchar(50) NULL, " +
                    "BARKOD nvarchar(50) NULL, " +
                    "MUSTERIKODU nvarchar(50) NULL, " +
                    "PLASIYERKODU nvarchar(50) NULL, " +
                    "TARIH datetime NULL, " +
                    "AKTARILDI bit NULL, " +
                    "EVRAKSERI nvarchar(50) NULL," +
                    "SERINO NVARCHAR (50) NULL," +
                    "LOTNO NVARCHAR (50) NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("SAYIMHATALISERILER TABLOSU YARATILDI", "KAYITLAR");
                }


                // Created empty, with one log line.
                tabloVarmiGuncelle = tabloVarmi("KAYITLAR");
                if (tabloVarmiGuncelle == false)
                {
                    // ACIKLAMA is NTEXT. SQL Server rejects = comparisons and ORDER BY on that
                    // type, so queries on it need LIKE or a cast. TARIH, ACIKLAMA and MODUL are
                    // all required.
                    sqlCalistir("CREATE TABLE [dbo].[KAYITLAR]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "[TARIH] DATETIME NOT NULL," +
                    "[ACIKLAMA] NTEXT NOT NULL," +
                    "[MODUL] NVARCHAR (50) NOT NULL," +
                    "[MAKINAADI] NVARCHAR (50) NULL," +
                    "[KULLANICIADI] NVARCHAR (50) NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("KAYITLAR TABLOSU YARATILDI", "KAYITLAR");
                }
                // First of three identical GUNCELLEMELER steps. On a start where the table is
                // missing, this first one creates it and the later two find it and skip. Each
                // later copy acts only if the table is missing again when that copy is reached.
                tabloVarmiGuncelle = tabloVarmi("GUNCELLEMELER");
                if (tabloVarmiGuncelle == false)
                {
                    // Steps above this one already call guncellemeTablosunaYaz before
                    // GUNCELLEMELER is checked. So on a database without this table, those calls
                    // come before this CREATE runs.
                    sqlCalistir("CREATE TABLE [dbo].[GUNCELLEMELER]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "[TARIH] DATETIME NOT NULL," +
                    "[ACIKLAMA] NVARCHAR (255) NOT NULL," +
                    "[MODUL] NVARCHAR (50) NOT NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("GUNLCELLEMELER TABLOSU YARATILDI", "GUNCELLEME");
                    // The message is tied to the creation of GUNCELLEMELER, so on a given database
                    // it appears on the start that creates that table rather than on every start.
                    System.Windows.Forms.MessageBox.Show("Eğer Bu Mesajı Okuduysanız El Terminali Sürümünü Mutlaka Güncellemelisiniz...!!!");
                }
               
               
                // Created through SQLCalistir with an int second argument, while most steps use
                // sqlCalistir with false. Both forms occur in this method.
                tabloVarmiGuncelle = tabloVarmi("KARGOTAKIP");
                if (tabloVarmiGuncelle == false)
                {
                    // ODEMETIPI, KAPIDANTESLIM and ADRESETESLIM are NOT NULL bits without
                    // defaults, so inserts must set all three. MUSTERIKODU, MUSTERIADRESI,
                    // IRSALIYESERI and IRSALIYESIRA are required as well. EVRAKSIRA and
                    // IRSALIYESIRA are text here, while several tables below store a sequence
                    // number as FLOAT.
                    SQLCalistir(
                                    @"CREATE TABLE [dbo].[KARGOTAKIP](
	                                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                                [MUSTERIKODU] [nvarchar](100) NOT NULL,
	                                [ADRESTANIMI] [nvarchar](50) NULL,
	                                [MUSTERIADRESI] [nvarchar](255) NOT NULL,
	                                [IL] [nvarchar](50) NULL,
	                                [ILCE] [nvarchar](50) NULL,
	                                [TELEFON] [nvarchar](50) NULL,
	                                [FAKS] [nvarchar](50) NULL,
	                                [EVRAKSERI] [nvarchar](50) NULL,
	                                [EVRAKSIRA] [nvarchar](50) NULL,
	                                [EVRAKTARIHI] [datetime] NULL,
	                                [IRSALIYESERI] [nvarchar](50) NOT NULL,
	                                [IRSALIYESIRA] [nvarchar](50) NOT NULL,
	                                [IRSALIYETARIHI] [datetime] NULL,
	                                [ODEMETIPI] [bit] NOT NULL,
	                                [KAPIDANTESLIM] [bit] NOT NULL,
	                                [ADRESETESLIM] [bit] NOT NULL,
	                                [YAZDIRILDIMI] [bit] NULL
                                )", 0);
                    guncellemeTablosunaYaz("KARGOTAKIP TABLOSU YARATILDI", "KARGOTAKIP");
                }
               
                // Guarded and logged like the others, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("KARGOFIRMALARI");
                if (tabloVarmiGuncelle == false)
                {
                    // LOGO is NOT NULL even though the company name is nullable, so a row needs
                    // KARGOFIRMAKODU and some LOGO string, even an empty one. Only ID is a key, so
                    // the same KARGOFIRMAKODU can be stored in more than one row.
                    SQLCalistir(
                                    @"CREATE TABLE [dbo].[KARGOFIRMALARI](
	                                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                                [KARGOFIRMAKODU] [nvarchar](100) NOT NULL,
	                                [KARGOFIRMAADI] [nvarchar](50) NULL,
	                                [LOGO] [nvarchar](255) NOT NULL,
	                                [ADRESI] [nvarchar](500) NULL,
	                                [YETKILI] [nvarchar](50) NULL,
	                                [TELEFON] [nvarchar](50) NULL,
	                                [FAKS] [nvarchar](50) NULL,
	                                [AKTIF] [int] NULL)", 0);
                    guncellemeTablosunaYaz("KARGOFIRMALARI TABLOSU YARATILDI", "KARGOFIRMALARI");
                }
                
                // Created empty. Tariff rows have to be added elsewhere.
                tabloVarmiGuncelle = tabloVarmi("KARGOTARIFELERI");
                if (tabloVarmiGuncelle == false)
                {
                    // ALTLIMIT, USTLIMIT and FIYAT are NVARCHAR, not numbers. Range tests in SQL
                    // on them therefore compare text unless the values are cast: '10' sorts before
                    // '9' because '1' comes before '9'. USTLIMIT is the only NOT NULL one of the
                    // three.
                    SQLCalistir(
                                    @"CREATE TABLE [dbo].[KARGOTARIFELERI](
	                                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                                [KARGOFIRMAKODU] [nvarchar](100) NOT NULL,
	                                [ALTLIMIT] [nvarchar](50) NULL,
	                                [USTLIMIT] [nvarchar](255) NOT NULL,
	                                [FIYAT] [nvarchar](50) NULL,
	                                [DOVIZTIPI] [nvarchar](50) NULL
	                                )", 0);
                    guncellemeTablosunaYaz("KARGOTARIFELERI TABLOSU YARATILDI", "KARGOTARIFELERI");
                }


                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("POSORANLARI");
                if (tabloVarmiGuncelle == false)
                {
                    // Twelve nullable FLOAT rate columns follow BANKAKODU, which is the only
                    // required column apart from ID. BANKAKODU has no unique constraint, so two
                    // rows for the same code can coexist, and code reading one row per code has to
                    // choose between them. SIFRE is an ordinary NVARCHAR column in this
                    // definition.
                    SQLCalistir(
                                    @"CREATE TABLE [dbo].[POSORANLARI](
	                                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                                [BANKAKODU] [nvarchar](100) NOT NULL,
	                                [TEKCEKIMORAN] [float] NULL,
	                                [IKICEKIMORAN] [float] NULL,
	                                [UCCEKIMORAN] [float] NULL,
	                                [DORTCEKIMORAN] [float] NULL,
	                                [BESCEKIMORAN] [float] NULL,
	                                [ALTICEKIMORAN] [float] NULL,
	                                [YEDICEKIMORAN] [float] NULL,
	                                [SEKIZCEKIMORAN] [float] NULL,
	                                [DOKUZCEKIMORAN] [float] NULL,
	                                [ONCEKIMORAN] [float] NULL,
	                                [ONBIRCEKIMORAN] [float] NULL,
	                                [ONIKICEKIMORAN] [float] NULL,
                                    [KOMISYONHESAPKODU] [nvarchar](100) NULL,
                                    [KULLANICIADI] [nvarchar](100) NULL,
                                    [SIFRE] [nvarchar](100) NULL
	                                )", 0);
                    guncellemeTablosunaYaz("POSORANLARI TABLOSU YARATILDI", "POSORANLARI");
                }                

                // Guarded and logged like the others.
                tabloVarmiGuncelle = tabloVarmi("ETIKET_BASIM");
                if (tabloVarmiGuncelle == false)
                {
                    // EVRAKSIRA is INT NOT NULL here, unlike the FLOAT and NVARCHAR forms
                    // elsewhere, so whole numbers only. BEDENKODU states neither NULL nor NOT
                    // NULL, which leaves its nullability to the session's ANSI null default
                    // setting. MIKTAR is INT, so label counts are whole numbers.
                    sqlCalistir("CREATE TABLE [dbo].[ETIKET_BASIM]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "STOKKODU NVARCHAR(100) NULL," +
                    "BARKOD NVARCHAR(255) NULL," +
                    "BIRIMKODU NVARCHAR(20) NULL," +
                    "EVRAKSIRA INT NOT NULL, " +
                    "RENKKODU NVARCHAR(50) NULL, " +
                    "BEDENKODU NVARCHAR (50)," +
                    "KAVALAKODU NVARCHAR(50) NULL," +
                    "TIPI NVARCHAR(20) NULL," +
                    "MIKTAR INT NULL" +
                    ")", false);

                    guncellemeTablosunaYaz("ETIKET_BASIM TABLOSU YARATILDI", "ETIKET_BASIM");
                }

                // One existence check guards five CREATEs. The other four tables are never checked
                // on their own. They are created only on the start that creates
                // STOKHAR_BEDEN_HAREKETLERI. If one of them already exists at that moment, SQL
                // Server rejects its CREATE because the name is taken.
                tabloVarmiGuncelle = tabloVarmi("STOKHAR_BEDEN_HAREKETLERI");
                if (tabloVarmiGuncelle == false)
                {
                    // All five tables use this same column list. A column added to one CREATE here
                    // does not reach the other four unless it is added to each of them. EVRAKSIRA
                    // is NVARCHAR and SATIRNO INT, while MIKTAR and TESLIMMIKTAR are FLOAT. As in
                    // ETIKET_BASIM, BEDENKODU's nullability follows the session default.
                    sqlCalistir("CREATE TABLE [dbo].[STOKHAR_BEDEN_HAREKETLERI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "EVRAKSERI NVARCHAR(50) NULL," +
                    "EVRAKSIRA NVARCHAR(50) NULL," +
                    "SATIRNO INT NULL," +
                    "SERINO NVARCHAR(50) NULL," +
                    "STOKKODU NVARCHAR(100) NULL, " +
                    "RENKKODU NVARCHAR(50) NULL, " +
                    "BEDENKODU NVARCHAR (50), " +
                    "KAVALAKODU NVARCHAR(50) NULL," +
                    "MIKTAR FLOAT NULL," +
                    "TESLIMMIKTAR FLOAT NULL," +
                    "BIRIMKODU NVARCHAR(50) NULL," +
                    "GIRISCIKISTIPI NVARCHAR(50) NULL," +
                    "NORMALIADE NVARCHAR(10) NULL," +
                    "EVRAKTIPI NVARCHAR(50) NULL" +
                    ")", false);


                    // Second of the five tables, with the same columns. It runs only inside this
                    // branch.
                    sqlCalistir("CREATE TABLE [dbo].[STOKHAR2_BEDEN_HAREKETLERI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "EVRAKSERI NVARCHAR(50) NULL," +
                    "EVRAKSIRA NVARCHAR(50) NULL," +
                    "SATIRNO INT NULL," +
                    "SERINO NVARCHAR(50) NULL," +
                    "STOKKODU NVARCHAR(100) NULL, " +
                    "RENKKODU NVARCHAR(50) NULL, " +
                    "BEDENKODU NVARCHAR (50), " +
                    "KAVALAKODU NVARCHAR(50) NULL," +
                    "MIKTAR FLOAT NULL," +
                    "TESLIMMIKTAR FLOAT NULL," +
                    "BIRIMKODU NVARCHAR(50) NULL," +
                    "GIRISCIKISTIPI NVARCHAR(50) NULL," +
                    "NORMALIADE NVARCHAR(10) NULL," +
                    "EVRAKTIPI NVARCHAR(50) NULL" +
                    ")", false);


                    // Third table, same layout. It is never checked separately, so it is created
                    // only together with STOKHAR_BEDEN_HAREKETLERI.
                    sqlCalistir("CREATE TABLE [dbo].[SIPARISDETAY_BEDEN_HAREKETLERI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "EVRAKSERI NVARCHAR(50) NULL," +
                    "EVRAKSIRA NVARCHAR(50) NULL," +
                    "SATIRNO INT NULL," +
                    "SERINO NVARCHAR(50) NULL," +
                    "STOKKODU NVARCHAR(100) NULL, " +
                    "RENKKODU NVARCHAR(50) NULL, " +
                    "BEDENKODU NVARCHAR (50), " +
                    "KAVALAKODU NVARCHAR(50) NULL," +
                    "MIKTAR FLOAT NULL," +
                    "TESLIMMIKTAR FLOAT NULL," +
                    "BIRIMKODU NVARCHAR(50) NULL," +
                    "GIRISCIKISTIPI NVARCHAR(50) NULL," +
                    "NORMALIADE NVARCHAR(10) NULL," +
                    "EVRAKTIPI NVARCHAR(50) NULL" +
                    ")", false);

                    // Fourth table, same layout and same single guard.
                    sqlCalistir("CREATE TABLE [dbo].[SIPARISDETAY2_BEDEN_HAREKETLERI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "EVRAKSERI NVARCHAR(50) NULL," +
                    "EVRAKSIRA NVARCHAR(50) NULL," +
                    "SATIRNO INT NULL," +
                    "SERINO NVARCHAR(50) NULL," +
                    "STOKKODU NVARCHAR(100) NULL, " +
                    "RENKKODU NVARCHAR(50) NULL, " +
                    "BEDENKODU NVARCHAR (50), " +
                    "KAVALAKODU NVARCHAR(50) NULL," +
                    "MIKTAR FLOAT NULL," +
                    "TESLIMMIKTAR FLOAT NULL," +
                    "BIRIMKODU NVARCHAR(50) NULL," +
                    "GIRISCIKISTIPI NVARCHAR(50) NULL," +
                    "NORMALIADE NVARCHAR(10) NULL," +
                    "EVRAKTIPI NVARCHAR(50) NULL" +
                    ")", false);

                    // Last of the five, same layout. It is sent after the other four in this
                    // order.
                    sqlCalistir("CREATE TABLE [dbo].[TEKLIFDETAY_BEDEN_HAREKETLERI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "EVRAKSERI NVARCHAR(50) NULL," +
                    "EVRAKSIRA NVARCHAR(50) NULL," +
                    "SATIRNO INT NULL," +
                    "SERINO NVARCHAR(50) NULL," +
                    "STOKKODU NVARCHAR(100) NULL, " +
                    "RENKKODU NVARCHAR(50) NULL, " +
                    "BEDENKODU NVARCHAR (50), " +
                    "KAVALAKODU NVARCHAR(50) NULL," +
                    "MIKTAR FLOAT NULL," +
                    "TESLIMMIKTAR FLOAT NULL," +
                    "BIRIMKODU NVARCHAR(50) NULL," +
                    "GIRISCIKISTIPI NVARCHAR(50) NULL," +
                    "NORMALIADE NVARCHAR(10) NULL," +
                    "EVRAKTIPI NVARCHAR(50) NULL" +
                    ")", false);

                    // A single log line stands for all five tables and is written after the last
                    // CREATE.
                    guncellemeTablosunaYaz("SERI NO VE BEDEN HAREKETLERI TABLOSU YARATILDI", "REKLAMLAR");
                }

                // Guarded and logged on its own, separate from the five tables above.
                tabloVarmiGuncelle = tabloVarmi("STOK_BEDEN_TANIMLARI");
                if (tabloVarmiGuncelle == false)
                {
                    // Only ID is a key. The same STOKKODU, RENKKODU, BEDENKODU and KAVALAKODU
                    // combination can be stored more than once. BEDENKODU again leaves nullability
                    // to the session default.
                    sqlCalistir("CREATE TABLE [dbo].[STOK_BEDEN_TANIMLARI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "STOKKODU NVARCHAR(100) NULL, " +
                    "RENKKODU NVARCHAR(50) NULL, " +
                    "BEDENKODU NVARCHAR (50), " +
                    "KAVALAKODU NVARCHAR(50) NULL" +
                    ")", false);

                    guncellemeTablosunaYaz("STOK_BEDEN_TANIMLARI TABLOSU YARATILDI", "REKLAMLAR");
                }

                // Created empty, with one log line.
                tabloVarmiGuncelle = tabloVarmi("RESIMLER");
                if (tabloVarmiGuncelle == false)
                {
                    // AKTIF and SIRA are NOT NULL without defaults, so every INSERT must give
                    // both. KODU allows 80 characters, and TIPI's nullability follows the session
                    // default.
                    sqlCalistir("CREATE TABLE [dbo].[RESIMLER]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "KODU NVARCHAR(80) NULL," +
                    "DOSYAADI NVARCHAR(255) NULL," +
                    "TIPI NVARCHAR (50)," +
                    "AKTIF INT NOT NULL," +
                    "SIRA INT NOT NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("RESIMLER TABLOSU YARATILDI", "FTPPARAMETRELERI");
                }
                

                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("FTPPARAMETRELERI");
                if (tabloVarmiGuncelle == false)
                {
                    // PORTNUMARASI is NOT NULL with no default, so a row cannot be inserted
                    // without a port. The address and credential columns may be NULL.
                    sqlCalistir("CREATE TABLE [dbo].[FTPPARAMETRELERI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "FTPADRESI NVARCHAR(255) NULL," +
                    "KULLANICIADI NVARCHAR(255) NULL," +
                    "SIFRE NVARCHAR(255) NULL," +
                    "PORTNUMARASI INT NOT NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("FTPPARAMETRELERI TABLOSU YARATILDI", "FTPPARAMETRELERI");
                }

                

                // Created empty, with one log line.
                tabloVarmiGuncelle = tabloVarmi("ETICARETTANIMLARI");
                if (tabloVarmiGuncelle == false)
                {
                    // ID is an identity but not the key. The primary key is DILKODU, so the table
                    // holds at most one row per DILKODU value, and a second INSERT with the same
                    // value is rejected. URL and DILKODU are required, and BASLIK allows 65
                    // characters.
                    sqlCalistir("CREATE TABLE [dbo].[ETICARETTANIMLARI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) NOT NULL," +
                    "BASLIK NVARCHAR(65) NULL, " +
                    "URL NVARCHAR(255) NOT NULL," +
                    "KELIMELER NVARCHAR(255) NULL," +
                    "TANIMLAMALAR NVARCHAR(255) NULL," +
                    "DILKODU NVARCHAR(10) NOT NULL PRIMARY KEY," +
                    "AKTIF INT NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("ETICARETTANIMLARI TABLOSU YARATILDI", "ETICARETTANIMLARI");
                }

                // This step creates the table and then seeds it from a file. The two parts run in
                // that order within one start.
                tabloVarmiGuncelle = tabloVarmi("MESAJLAR");
                if (tabloVarmiGuncelle == false)
                {
                    // Seven message columns of 40 characters each. A value longer than that makes
                    // the INSERT fail under the default ANSI_WARNINGS setting, so every line of
                    // the seed file has to fit.
                    sqlCalistir("CREATE TABLE [dbo].[MESAJLAR](" +
                       "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                        "MESAJ1 NVARCHAR (40) NULL," +
                            "MESAJ2 NVARCHAR (40) NULL," +
                            "MESAJ3 NVARCHAR (40) NULL," +
                            "MESAJ4 NVARCHAR (40) NULL," +
                            "MESAJ5 NVARCHAR (40) NULL," +
                            "MESAJ6 NVARCHAR (40) NULL," +
                            "MESAJ7 NVARCHAR (40) NULL ) "                            
                    , false);
                    // The log line is written before the file is read. It stays even if the file
                    // step below throws.
                    guncellemeTablosunaYaz("MESAJLAR TABLOSU YARATILDI", "MESAJLAR");

                    // The path is built from the executable's folder, not from the working
                    // directory. If mesajlar.ini is missing, the StreamReader constructor throws
                    // FileNotFoundException. By then the table exists, so later starts pass the
                    // existence check and this seed never runs. StreamReader reads UTF-8 unless a
                    // byte order mark says otherwise.
                    System.IO.TextReader tr = new System.IO.StreamReader(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\mesajlar.ini");

                    // ReadLine returns null once the file runs out, so a file with fewer than
                    // seven lines leaves the trailing variables null. Lines after the seventh are
                    // never read.
                    string m1 = tr.ReadLine();
                    string m2 = tr.ReadLine();
                    string m3 = tr.ReadLine();
                    string m4 = tr.ReadLine();
                    string m5 = tr.ReadLine();
                    string m6 = tr.ReadLine();
                    string m7 = tr.ReadLine();
                    tr.Close();

                    tr = null;



                    // Each line becomes a quoted literal. Null is mapped to an empty string and
                    // every apostrophe is doubled, so a line holding one apostrophe is sent with
                    // two and stored with one. A missing line therefore stores an empty string,
                    // not NULL.
                    string sql = "SET DATEFORMAT ymd INSERT INTO  MESAJLAR (" +
                        "MESAJ1," +
                            "MESAJ2," +
                            "MESAJ3," +
                            "MESAJ4," +
                            "MESAJ5," +
                            "MESAJ6," +
                            "MESAJ7" +
                        ") VALUES(" +
                        "'" + (m1 ?? "").Replace("'", "''") + "'," +
                        "'" + (m2 ?? "").Replace("'", "''") + "'," +
                        "'" + (m3 ?? "").Replace("'", "''") + "'," +
                        "'" + (m4 ?? "").Replace("'", "''") + "'," +
                        "'" + (m5 ?? "").Replace("'", "''") + "'," +
                        "'" + (m6 ?? "").Replace("'", "''") + "'," +
                        "'" + (m7 ?? "").Replace("'", "''") + "')";
                    // The only INSERT into MESAJLAR in this method. If it does not succeed, the
                    // table stays empty, and since the table then exists this step does not run
                    // again on later starts.
                    SQLCalistir(sql, 0);

                }


                // Same pattern as MESAJLAR: create, log, then seed one row from a file.
                tabloVarmiGuncelle = tabloVarmi("PARAMETRELERIMIZ");
                if (tabloVarmiGuncelle == false)
                {
                    // Every column except ID is nullable. BEDELALTKALEM and ONDALIK are INT, and
                    // the others that take numbers are FLOAT.
                    sqlCalistir("CREATE TABLE [dbo].[PARAMETRELERIMIZ](" +
                        "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                        "[ONDALIK] INT," +
                        "[KUVER] FLOAT," +
                        "[SABLONFIRMA] NVARCHAR (50) NULL," +
                        "YUVARLAMA FLOAT," +
                        "BEDELALTSINIR FLOAT," +
                        "BEDELALTKALEM INT," +                                                
                        "ONDALIKFIYAT FLOAT)"
                        , false);
                    // Logged before the file is read, so the log line exists even when the seed
                    // below never happens.
                    guncellemeTablosunaYaz("PARAMETRELER TABLOSU YARATILDI", "PARAMETRELER");

                    // parametreler.ini is read from the executable's folder. A missing file throws
                    // here, after the table was created, which leaves it empty for good since
                    // later starts skip this block.
                    System.IO.TextReader tr = new System.IO.StreamReader(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\parametreler.ini");

                    // Lines are consumed strictly in order: ONDALIK, KUVER, SABLONFIRMA,
                    // YUVARLAMA, BEDELALTSINIR, BEDELALTKALEM. A missing line gives null, and
                    // ToString on null throws NullReferenceException. Text that is not a number
                    // makes Parse throw FormatException. Either way the table is left created and
                    // empty.
                    int ondalik = int.Parse(tr.ReadLine().ToString().Trim());
                    // float.Parse uses the current culture. Where the decimal separator is a
                    // comma, '2,5' reads as 2.5. Where it is a dot, the same text is read as 25
                    // because the comma is accepted as a group separator. So the file has to be
                    // written for the culture of the machine that first creates the table.
                    float kuver = float.Parse(tr.ReadLine().ToString().Trim());
                    // Taken as text and trimmed. Its apostrophes are doubled when the SQL is built
                    // below.
                    string firma = tr.ReadLine().ToString().Trim();
                    double yuvarlama = double.Parse(tr.ReadLine().ToString().Trim());
                    double bedelaltsnr = double.Parse(tr.ReadLine().ToString().Trim());
                    // Parsed as a double although BEDELALTKALEM is an INT column. The number is
                    // sent as a literal and SQL Server converts it on insert.
                    double bedelaltklm = double.Parse(tr.ReadLine().ToString().Trim());
                    // The seventh line is the only optional one. A missing line, where ToString on
                    // null throws, or a value that is not an integer falls to the catch, and the
                    // default 4 is stored in ONDALIKFIYAT.
                    int opondalikfiyat;
                    try
                    {
                        opondalikfiyat = int.Parse(tr.ReadLine().ToString().Trim());
                    }
                    catch
                    {
                        opondalikfiyat = 4;
                    }
                    tr.Close();

                    tr = null;


                    
                    // ToString again follows the current culture, so Replace turns a comma decimal
                    // into the dot SQL Server expects: 2.5 printed as 2,5 is sent as 2.5. The INT
                    // values contain no comma and pass through unchanged. firma is quoted with its
                    // apostrophes doubled and must fit SABLONFIRMA's 50 characters.
                    string sql = "SET DATEFORMAT ymd INSERT INTO  PARAMETRELERIMIZ (ONDALIK,KUVER,SABLONFIRMA,YUVARLAMA,BEDELALTSINIR,BEDELALTKALEM,ONDALIKFIYAT) VALUES(" +
                        ondalik.ToString() + "," +
                        kuver.ToString().Replace(",",".") + ",'" +
                        firma.Replace("'", "''") + "'," +
                        yuvarlama.ToString().Replace(",",".") + "," +
                        bedelaltsnr.ToString().Replace(",",".") + "," +
                        bedelaltklm.ToString().Replace(",",".") + "," +
                        opondalikfiyat.ToString().Replace(",",".") + ")";
                    // One row is written, and no later start repeats it, because the table exists
                    // from here on.
                    SQLCalistir(sql, 0);
                }



                // Key and value table, created empty.
                tabloVarmiGuncelle = tabloVarmi("LOGOPARAMETRELERI");
                if (tabloVarmiGuncelle == false)
                {
                    // PARAMETRE is the primary key, so each parameter name appears at most once
                    // and a second INSERT with the same name is rejected. DEGER holds up to 80
                    // characters and may be NULL.
                    sqlCalistir("CREATE TABLE [dbo].[LOGOPARAMETRELERI](" +
                        "PARAMETRE NVARCHAR(50) PRIMARY KEY NOT NULL, "+
                        "DEGER NVARCHAR(80) NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("LOGO PARAMETRELERI TABLOSU YARATILDI", "LOGO");
                }

                // Same two-column key and value layout as LOGOPARAMETRELERI, with four values
                // written right after the table is created.
                tabloVarmiGuncelle = tabloVarmi("MIKROPARAMETRELERI");
                if (tabloVarmiGuncelle == false)
                {
                    sqlCalistir("CREATE TABLE [dbo].[MIKROPARAMETRELERI](" +
                        "PARAMETRE NVARCHAR(50) PRIMARY KEY NOT NULL, " +
                        "DEGER NVARCHAR(80) NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("MIKRO PARAMETRELERI TABLOSU YARATILDI", "LOGO");

                    // These four calls are made only on the start that creates MIKROPARAMETRELERI,
                    // after its CREATE and log line. They are not repeated on later starts.
                    clsDiger.mikroParametreKaydet("KDV0", "0");
                    clsDiger.mikroParametreKaydet("KDV1", "2");
                    clsDiger.mikroParametreKaydet("KDV8", "3");
                    clsDiger.mikroParametreKaydet("KDV18", "4");
                }

                // Same key and value layout, created empty, with no seed calls.
                tabloVarmiGuncelle = tabloVarmi("NETSISPARAMETRELERI");
                if (tabloVarmiGuncelle == false)
                {
                    sqlCalistir("CREATE TABLE [dbo].[NETSISPARAMETRELERI](" +
                        "PARAMETRE NVARCHAR(50) PRIMARY KEY NOT NULL, " +
                        "DEGER NVARCHAR(80) NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("NETSIS PARAMETRELERI TABLOSU YARATILDI", "NETSIS");
                }


                // Second copy of the GUNCELLEMELER step. It creates the table only if it is
                // missing at this point in the sequence.
                tabloVarmiGuncelle = tabloVarmi("GUNCELLEMELER");
                if (tabloVarmiGuncelle == false)
                {
                    sqlCalistir("CREATE TABLE [dbo].[GUNCELLEMELER]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "[TARIH] DATETIME NOT NULL," +
                    "[ACIKLAMA] NVARCHAR (255) NOT NULL," +
                    "[MODUL] NVARCHAR (50) NOT NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("GUNLCELLEMELER TABLOSU YARATILDI", "GUNCELLEME");
                    // Shown only when this second copy is the one that creates the table.
                    System.Windows.Forms.MessageBox.Show("Eğer Bu Mesajı Okuduysanız El Terminali Sürümünü Mutlaka Güncellemelisiniz...!!!");
                }


                // Guarded and logged. Two ALTERs follow inside the same branch.
                tabloVarmiGuncelle = tabloVarmi("EVRAKBAGLAMA");
                if (tabloVarmiGuncelle == false)
                {
                    // EVRAKSIRA and BAGLIEVRAKSIRA are FLOAT with default 0, so a row inserted
                    // without them stores 0, not NULL. All other columns are nullable text.
                    sqlCalistir("CREATE TABLE [dbo].[EVRAKBAGLAMA](" +
                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                    "[EVRAKSERI] [nvarchar](50) NULL," +
                                    "[EVRAKSIRA] [FLOAT] NULL DEFAULT(0)," +
                                    "[BAGLIEVRAKSERI] [nvarchar](50) NULL," +
                                    "[BAGLIEVRAKSIRA] [FLOAT] NULL DEFAULT(0)," +
                                    "[EVRAKTIPI] [nvarchar](50) NULL," +
                                    "[BAGLIMUSTERIKODU] [nvarchar](50) NULL" +
                                    ") ", false);
                    guncellemeTablosunaYaz("EVRAKBAGLAMA TABLOSU YARATILDI", "EVRAKBAGLAMA");

                    // These ALTERs sit inside the creation branch, so they run only right after
                    // the CREATE above. Together they leave the new table with nine columns.
                    sqlCalistir("ALTER TABLE EVRAKBAGLAMA ADD BAGLANANEVRAKTIPI NVARCHAR (50) NULL", false);
                    sqlCalistir("ALTER TABLE EVRAKBAGLAMA ADD NORMALIADE NVARCHAR (50) NULL", false);
                }



                // Guarded and logged like the others.
                tabloVarmiGuncelle = tabloVarmi("ETIKET");
                if (tabloVarmiGuncelle == false)
                {
                    // MIKTAR defaults to 0, while YAZDIRILDIMI is a nullable INT without a
                    // default. A new row therefore has NULL there until something sets it.
                    sqlCalistir("CREATE TABLE [dbo].[ETIKET](" +
                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                    "[STOKKODU] [nvarchar](50) NULL," +
                                    "[BARKOD] [nvarchar](50) NULL," +
                                    "[MIKTAR] [int] NULL DEFAULT(0)," +
                                    "[PLASIYERKODU] [nvarchar](50) NULL," +
                                    "[YAZDIRILDIMI] [int] NULL," +
                                    "[TIPI] [nvarchar](10) NULL" +                                    
                                    ") ", false);
                    guncellemeTablosunaYaz("BARKOD YAZDIRMA İÇİN ETIKET TABLOSU YARATILDI", "ETIKET");
                }

                

                // Created empty, with one log line.
                tabloVarmiGuncelle = tabloVarmi("ETIKET_PARAMETRELERI");
                if (tabloVarmiGuncelle == false)
                {
                    // The three INT length columns have defaults, so an INSERT that leaves them
                    // out still stores numbers. Every other column is nullable NVARCHAR. The
                    // default values are taken as written here.
                    sqlCalistir("CREATE TABLE [dbo].[ETIKET_PARAMETRELERI](" +
                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                    "[RAFETIKETISABLON] [nvarchar](200) NULL," +
                                    "[URUNETIKETISABLON] [nvarchar](200) NULL," +
                                    "[YAZICI] [nvarchar](50) NULL," +
                                    "[STOKKODUUZUNLUK] INT NULL DEFAULT(15)," +
                                    "[STOKADIUZUNLUK] INT NULL DEFAULT(15)," +
                                    "[BARKODUZUNLUK] INT NULL DEFAULT(8)," +
                                    "[STOKKODUPARAMETRE] [nvarchar](50) NULL," +
                                    "[STOKADIPARAMETRE] [nvarchar](50) NULL," +
                                    "[BARKOD1PARAMETRE] [nvarchar](50) NULL," +
                                    "[BARKOD2PARAMETRE] [nvarchar](50) NULL," +
                                    "[BARKOD3PARAMETRE] [nvarchar](50) NULL," +
                                    "[FIYAT1PARAMETRE] [nvarchar](50) NULL," +
                                    "[FIYAT2PARAMETRE] [nvarchar](50) NULL," +
                                    "[FIYAT3PARAMETRE] [nvarchar](50) NULL," +
                                    "[BIRIMFIYATPARAMETRE] [nvarchar](50) NULL," +
                                    "[TARIHPARAMETRE] [nvarchar](50) NULL," +
                                    "[BIRIM1PARAMETRE] [nvarchar](50) NULL," +
                                    "[BIRIM2PARAMETRE] [nvarchar](50) NULL," +
                                    "[BIRIM3PARAMETRE] [nvarchar](50) NULL," +
                                    "[BIRIM1KATSAYIPARAMETRE] [nvarchar](50) NULL," +
                                    "[BIRIM2KATSAYIPARAMETRE] [nvarchar](50) NULL," +
                                    "[ACIKLAMA1PARAMETRE] [nvarchar](50) NULL," +
                                    "[ACIKLAMA2PARAMETRE] [nvarchar](50) NULL," +
                                    "[ACIKLAMA3PARAMETRE] [nvarchar](50) NULL," +
                                    "[PARTINOPARAMETRE] [nvarchar](50) NULL," +                                    
                                    "[PLASIYERKODU] [nvarchar](50) NULL" +
                                    ") ", false);
                    guncellemeTablosunaYaz("BARKOD YAZDIRMA İÇİN ETIKET PARAMETRELERI TABLOSU YARATILDI", "ETIKET_PARAMETRELERI");
                }




                // Checked and created through the Norvelia-suffixed pair, like the template tables
                // further down.
                tabloVarmiGuncelle = tabloVarmiNorvelia("TEST");
                if (tabloVarmiGuncelle == false)
                {
                    // nchar(10) pads every stored value with spaces to ten characters, so a
                    // one-letter value comes back followed by nine spaces. The table has no key
                    // and no identity.
                    sqlCalistirNorvelia("CREATE TABLE [dbo].[TEST]([ID] [nchar](10) NULL) ON [PRIMARY]", false);
                    guncellemeTablosunaYaz("TEST TABLOSU YARATILDI", "ANA SISTEM");
                }

                // Guarded step that writes two log lines when it creates the table.
                tabloVarmiGuncelle = tabloVarmi("KULLANICIMENULERI");
                if (tabloVarmiGuncelle == false)
                {
                    // Every column is NOT NULL. No unique constraint covers KULLANICIADI and
                    // KISAYOL together, so the same shortcut can be stored twice for one user.
                    sqlCalistir("CREATE TABLE [dbo].[KULLANICIMENULERI]" +
                    "(" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "[KISAYOL] NVARCHAR (100) NOT NULL," +
                    "[KULLANICIADI] NVARCHAR (50) NOT NULL," +
                    "[SIRANO] INT NOT NULL" +
                    ")", false);
                    // The first log call passes a usage tip as its text. It is written before the
                    // creation line because the two calls run in this order.
                    guncellemeTablosunaYaz("En Çok Kullandığınız Menülere Sağ Click Yapıp Favori menülerinize ekleyerek daha kolay kullanabilirsiniz.", "KULLANICIMENULERI");

                    guncellemeTablosunaYaz("KULLANICIMENULERI TABLOSU YARATILDI", "KULLANICIMENULERI");
                }
                
                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("FATURAMASTER2");
                if (tabloVarmiGuncelle == false)
                {
                    // TARIH and ODEMETARIHI are smalldatetime, which keeps minutes only: seconds
                    // are rounded to the nearest minute on insert. EVRAKSIRA is NVARCHAR while
                    // IRSALIYENO is FLOAT. Every column except ID may be NULL.
                    sqlCalistir("CREATE TABLE [FATURAMASTER2](" +
                        "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                        "[EVRAKSERI] [nvarchar](50) NULL," +
                        "[EVRAKSIRA] [nvarchar](50) NULL," +
                        "[MUSTERIKODU] [nvarchar](50) NULL," +
                        "[TIPI] [nvarchar](50) NULL," +
                        "[FISNO] [nvarchar](50) NULL," +
                        "[TARIH] [smalldatetime] NULL," +
                        "[ODEMETARIHI] [smalldatetime] NULL," +
                        "[MALFAZLASIKDV] [float] NULL," +
                        "[MUSTERIISKONTOTOPLAMI] [float] NULL," +
                        "[EVRAKISKONTOTOPLAMI] [float] NULL," +
                        "[URUNISKONTOSUTOPLAMI] [float] NULL," +
                        "[ARATOPLAM] [float] NULL," +
                        "[KDVTUTARI] [float] NULL," +
                        "[GENELTOPLAM] [float] NULL," +
                        "[ISKONTOSUZARATOPLAM] [float] NULL," +
                        "[ISKONTOSUZKDVTUTARI] [float] NULL," +
                        "[ISKONTOSUZGENELTOPLAM] [float] NULL," +
                        "[ACIKLAMA] [nvarchar](50) NULL," +
                        "[DOVIZTIPI] [nvarchar](50) NULL," +
                        "[DOVIZKURU] [float] NULL," +
                        "[DOVIZTUTARI] [float] NULL," +
                        "[AKTARILDI] [bit] NULL," +
                        "[IPTAL] [bit] NULL," +
                        "[KDV1] [float] NULL," +
                        "[KDV1TOPLAM] [float] NULL," +
                        "[KDV2] [float] NULL," +
                        "[KDV2TOPLAM] [float] NULL," +
                        "[KDV3] [float] NULL," +
                        "[KDV3TOPLAM] [float] NULL," +
                        "[KDV4] [float] NULL," +
                        "[KDV4TOPLAM] [float] NULL," +
                        "[KDV5] [float] NULL," +
                        "[KDV5TOPLAM] [float] NULL," +
                        "[EVRAKTIPI] [nvarchar](50) NULL," +
                        "[PLASIYERKODU] [nvarchar](50) NULL," +
                        "[ODEMETIPI] [nvarchar](50) NULL," +
                        "[OZELKOD] [nvarchar](50) NULL," +
                        "[IRSALIYESERI] [nvarchar](50) NULL," +
                        "[IRSALIYENO] [FLOAT] NULL" +
                        ")", false);
                    guncellemeTablosunaYaz("FATURAMASTER2 TABLOSU YARATILDI", "FATURAMASTER2");
                }
                // Guarded and logged like FATURAMASTER2.
                tabloVarmiGuncelle = tabloVarmi("SIPARISMASTER2");
                if (tabloVarmiGuncelle == false)
                {
                    // Same columns as FATURAMASTER2 up to OZELKOD, without IRSALIYESERI and
                    // IRSALIYENO. Code that handles both tables cannot assume the same column set.
                    sqlCalistir("CREATE TABLE [SIPARISMASTER2](" +
                        "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                        "[EVRAKSERI] [nvarchar](50) NULL," +
                        "[EVRAKSIRA] [nvarchar](50) NULL," +
                        "[MUSTERIKODU] [nvarchar](50) NULL," +
                        "[TIPI] [nvarchar](50) NULL," +
                        "[FISNO] [nvarchar](50) NULL," +
                        "[TARIH] [smalldatetime] NULL," +
                        "[ODEMETARIHI] [smalldatetime] NULL," +
                        "[MALFAZLASIKDV] [float] NULL," +
                        "[MUSTERIISKONTOTOPLAMI] [float] NULL," +
                        "[EVRAKISKONTOTOPLAMI] [float] NULL," +
                        "[URUNISKONTOSUTOPLAMI] [float] NULL," +
                        "[ARATOPLAM] [float] NULL," +
                        "[KDVTUTARI] [float] NULL," +
                        "[GENELTOPLAM] [float] NULL," +
                        "[ISKONTOSUZARATOPLAM] [float] NULL," +
                        "[ISKONTOSUZKDVTUTARI] [float] NULL," +
                        "[ISKONTOSUZGENELTOPLAM] [float] NULL," +
                        "[ACIKLAMA] [nvarchar](50) NULL," +
                        "[DOVIZTIPI] [nvarchar](50) NULL," +
                        "[DOVIZKURU] [float] NULL," +
                        "[DOVIZTUTARI] [float] NULL," +
                        "[AKTARILDI] [bit] NULL," +
                        "[IPTAL] [bit] NULL," +
                        "[KDV1] [float] NULL," +
                        "[KDV1TOPLAM] [float] NULL," +
                        "[KDV2] [float] NULL," +
                        "[KDV2TOPLAM] [float] NULL," +
                        "[KDV3] [float] NULL," +
                        "[KDV3TOPLAM] [float] NULL," +
                        "[KDV4] [float] NULL," +
                        "[KDV4TOPLAM] [float] NULL," +
                        "[KDV5] [float] NULL," +
                        "[KDV5TOPLAM] [float] NULL," +
                        "[EVRAKTIPI] [nvarchar](50) NULL," +
                        "[PLASIYERKODU] [nvarchar](50) NULL," +
                        "[ODEMETIPI] [nvarchar](50) NULL," +
                        "[OZELKOD] [nvarchar](50) NULL" +
                        ")", false);
                    guncellemeTablosunaYaz("SIPARISMASTER2 TABLOSU YARATILDI", "SIPARISMASTER2");
                }
                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("IRSALIYEMASTER2");
                if (tabloVarmiGuncelle == false)
                {
                    // Same leading columns again, ending at PLASIYERKODU. It has no ODEMETIPI,
                    // OZELKOD or waybill columns, so it is the narrowest of the three header
                    // tables.
                    sqlCalistir("CREATE TABLE [IRSALIYEMASTER2](" +
                        "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                        "[EVRAKSERI] [nvarchar](50) NULL," +
                        "[EVRAKSIRA] [nvarchar](50) NULL," +
                        "[MUSTERIKODU] [nvarchar](50) NULL," +
                        "[TIPI] [nvarchar](50) NULL," +
                        "[FISNO] [nvarchar](50) NULL," +
                        "[TARIH] [smalldatetime] NULL," +
                        "[ODEMETARIHI] [smalldatetime] NULL," +
                        "[MALFAZLASIKDV] [float] NULL," +
                        "[MUSTERIISKONTOTOPLAMI] [float] NULL," +
                        "[EVRAKISKONTOTOPLAMI] [float] NULL," +
                        "[URUNISKONTOSUTOPLAMI] [float] NULL," +
                        "[ARATOPLAM] [float] NULL," +
                        "[KDVTUTARI] [float] NULL," +
                        "[GENELTOPLAM] [float] NULL," +
                        "[ISKONTOSUZARATOPLAM] [float] NULL," +
                        "[ISKONTOSUZKDVTUTARI] [float] NULL," +
                        "[ISKONTOSUZGENELTOPLAM] [float] NULL," +
                        "[ACIKLAMA] [nvarchar](50) NULL," +
                        "[DOVIZTIPI] [nvarchar](50) NULL," +
                        "[DOVIZKURU] [float] NULL," +
                        "[DOVIZTUTARI] [float] NULL," +
                        "[AKTARILDI] [bit] NULL," +
                        "[IPTAL] [bit] NULL," +
                        "[KDV1] [float] NULL," +
                        "[KDV1TOPLAM] [float] NULL," +
                        "[KDV2] [float] NULL," +
                        "[KDV2TOPLAM] [float] NULL," +
                        "[KDV3] [float] NULL," +
                        "[KDV3TOPLAM] [float] NULL," +
                        "[KDV4] [float] NULL," +
                        "[KDV4TOPLAM] [float] NULL," +
                        "[KDV5] [float] NULL," +
                        "[KDV5TOPLAM] [float] NULL," +
                        "[EVRAKTIPI] [nvarchar](50) NULL," +
                        "[PLASIYERKODU] [nvarchar](50) NULL" +
                        ")", false);
                    guncellemeTablosunaYaz("IRSALIYEMASTER2 TABLOSU YARATILDI", "IRLSALIYEMASTER2");

                }
                // Guarded and logged like the header tables.
                tabloVarmiGuncelle = tabloVarmi("STOKHAR2");
                if (tabloVarmiGuncelle == false)
                {
                    // Line table whose columns are all nullable apart from the identity. The date
                    // columns, including KAYITZAMANI and GUNCELLEMEZAMANI, are smalldatetime, so
                    // stored times keep minutes only. EVRAKSIRA and IRSALIYENO are NVARCHAR here.
                    sqlCalistir("CREATE TABLE [STOKHAR2](" +
                        "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                        "[SATIRTIPI] [nvarchar](50) NULL," +
                        "[FISNO] [nvarchar](50) NULL," +
                        "[EVRAKSERI] [nvarchar](50) NULL," +
                        "[EVRAKSIRA] [nvarchar](50) NULL," +
                        "[STOKKODU] [nvarchar](100) NULL," +
                        "[MUSTERIKODU] [nvarchar](100) NULL," +
                        "[TARIH] [smalldatetime] NULL," +
                        "[TESLIMTARIHI] [smalldatetime] NULL," +
                        "[ODEMETARIHI] [smalldatetime] NULL," +
                        "[MIKTAR] [float] NULL," +
                        "[FIYAT] [float] NULL," +
                        "[BIRIMFIYAT] [float] NULL," +
                        "[BIRIMKODU] [nvarchar](50) NULL," +
                        "[ISKONTO1] [float] NULL," +
                        "[ISKONTO2] [float] NULL," +
                        "[ISKONTO3] [float] NULL," +
                        "[ISKONTO4] [float] NULL," +
                        "[ISKONTOM] [float] NULL," +
                        "[DEPOKODU] [nvarchar](50) NULL," +
                        "[HEDEFDEPO] [nvarchar](50) NULL," +
                        "[PLASIYERKODU] [nvarchar](50) NULL," +
                        "[SIRANO] [int] NULL," +
                        "[TIPI] [nvarchar](50) NULL," +
                        "[GIRISCIKISTIPI] [nvarchar](50) NULL," +
                        "[IADEFIYAT] [float] NULL," +
                        "[KDVORANI] [float] NULL," +
                        "[KDVTOPLAMI] [float] NULL," +
                        "[ARATOPLAM] [float] NULL," +
                        "[GENELTOPLAM] [float] NULL," +
                        "[ACIKLAMA] [nvarchar](200) NULL," +
                        "[IRSALIYESERI] [nvarchar](50) NULL," +
                        "[IRSALIYENO] [nvarchar](50) NULL," +
                        "[IRSALIYETARIHI] [smalldatetime] NULL," +
                        "[DOVIZTIPI] [nvarchar](50) NULL," +
                        "[DOVIZKURU] [float] NULL," +
                        "[DOVIZTUTARI] [float] NULL," +
                        "[OZELKOD] [nvarchar](50) NULL," +
                        "[MUHASEBEKODU] [nvarchar](50) NULL," +
                        "[IPTAL] [bit] NULL," +
                        "[ACIK] [bit] NULL," +
                        "[AKTARILDI] [bit] NULL," +
                        "[ISKONTO1TUTAR] [float] NULL," +
                        "[ISKONTO2TUTAR] [float] NULL," +
                        "[ISKONTO3TUTAR] [float] NULL," +
                        "[ISKONTO4TUTAR] [float] NULL," +
                        "[ISKONTOMTUTAR] [float] NULL," +
                        "[ISKONTOTOPLAMI] [float] NULL," +
                        "[KAYITZAMANI] [smalldatetime] NULL," +
                        "[GUNCELLEMEZAMANI] [smalldatetime] NULL," +
                        "[FATURALASTIMI] [bit] NULL," +
                        "[MAMULMU] [bit] NULL," +
                        "[ANASTOKKODU] [nvarchar](50) NULL," +
                        "[URETIMKONTROL] [bit] NULL," +
                        "[ADSSTOKIPTAL] [bit] NULL," +
                        "[KDVDAHILMI] [bit] NULL," +
                        "[YAZDIRMASAYISI] [int] NULL," +
                        "[EVRAKTIPI] [nvarchar](50) NULL," +
                        "[ODEMETIPI] [nvarchar](50) NULL" +
                        ")", false);
                    guncellemeTablosunaYaz("STOKHAR2 TABLOSU YARATILDI", "STOKHAR2");
                }
                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("SIPARISDETAY2");
                if (tabloVarmiGuncelle == false)
                {
                    // Same column list as STOKHAR2, column for column. A change to one of the two
                    // CREATEs does not carry over to the other.
                    sqlCalistir("CREATE TABLE [SIPARISDETAY2](" +
                        "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                        "[SATIRTIPI] [nvarchar](50) NULL," +
                        "[FISNO] [nvarchar](50) NULL," +
                        "[EVRAKSERI] [nvarchar](50) NULL," +
                        "[EVRAKSIRA] [nvarchar](50) NULL," +
                        "[STOKKODU] [nvarchar](100) NULL," +
                        "[MUSTERIKODU] [nvarchar](100) NULL," +
                        "[TARIH] [smalldatetime] NULL," +
                        "[TESLIMTARIHI] [smalldatetime] NULL," +
                        "[ODEMETARIHI] [smalldatetime] NULL," +
                        "[MIKTAR] [float] NULL," +
                        "[FIYAT] [float] NULL," +
                        "[BIRIMFIYAT] [float] NULL," +
                        "[BIRIMKODU] [nvarchar](50) NULL," +
                        "[ISKONTO1] [float] NULL," +
                        "[ISKONTO2] [float] NULL," +
                        "[ISKONTO3] [float] NULL," +
                        "[ISKONTO4] [float] NULL," +
                        "[ISKONTOM] [float] NULL," +
                        "[DEPOKODU] [nvarchar](50) NULL," +
                        "[HEDEFDEPO] [nvarchar](50) NULL," +
                        "[PLASIYERKODU] [nvarchar](50) NULL," +
                        "[SIRANO] [int] NULL," +
                        "[TIPI] [nvarchar](50) NULL," +
                        "[GIRISCIKISTIPI] [nvarchar](50) NULL," +
                        "[IADEFIYAT] [float] NULL," +
                        "[KDVORANI] [float] NULL," +
                        "[KDVTOPLAMI] [float] NULL," +
                        "[ARATOPLAM] [float] NULL," +
                        "[GENELTOPLAM] [float] NULL," +
                        "[ACIKLAMA] [nvarchar](200) NULL," +
                        "[IRSALIYESERI] [nvarchar](50) NULL," +
                        "[IRSALIYENO] [nvarchar](50) NULL," +
                        "[IRSALIYETARIHI] [smalldatetime] NULL," +
                        "[DOVIZTIPI] [nvarchar](50) NULL," +
                        "[DOVIZKURU] [float] NULL," +
                        "[DOVIZTUTARI] [float] NULL," +
                        "[OZELKOD] [nvarchar](50) NULL," +
                        "[MUHASEBEKODU] [nvarchar](50) NULL," +
                        "[IPTAL] [bit] NULL," +
                        "[ACIK] [bit] NULL," +
                        "[AKTARILDI] [bit] NULL," +
                        "[ISKONTO1TUTAR] [float] NULL," +
                        "[ISKONTO2TUTAR] [float] NULL," +
                        "[ISKONTO3TUTAR] [float] NULL," +
                        "[ISKONTO4TUTAR] [float] NULL," +
                        "[ISKONTOMTUTAR] [float] NULL," +
                        "[ISKONTOTOPLAMI] [float] NULL," +
                        "[KAYITZAMANI] [smalldatetime] NULL," +
                        "[GUNCELLEMEZAMANI] [smalldatetime] NULL," +
                        "[FATURALASTIMI] [bit] NULL," +
                        "[MAMULMU] [bit] NULL," +
                        "[ANASTOKKODU] [nvarchar](50) NULL," +
                        "[URETIMKONTROL] [bit] NULL," +
                        "[ADSSTOKIPTAL] [bit] NULL," +
                        "[KDVDAHILMI] [bit] NULL," +
                        "[YAZDIRMASAYISI] [int] NULL," +
                        "[EVRAKTIPI] [nvarchar](50) NULL," +
                        "[ODEMETIPI] [nvarchar](50) NULL" +
                        ")", false);
                    guncellemeTablosunaYaz("SIPARISDETAY2 TABLOSU YARATILDI", "SIPARISDETAY2");
                }
                // The SABLONMASTER, SABLONDETAY, TICARISISTEM and TEST steps use the Norvelia pair
                // for both the check and the create. The check and the create must use the same
                // pair, or the check and the CREATE would look at different places.
                tabloVarmiGuncelle = tabloVarmiNorvelia("SABLONMASTER");
                // False from the Norvelia-suffixed check means the template master is missing
                // there.
                if (tabloVarmiGuncelle == false)
                {
                    // The clustered primary key is SABLONADI, not ID, so each template name
                    // appears once and rows are stored in name order. ID is still filled by the
                    // identity.
                    sqlCalistirNorvelia("CREATE TABLE [dbo].[SABLONMASTER](" +
                        "[ID] [int] IDENTITY(1,1) NOT NULL," +
                        "[SABLONADI] [nvarchar](50) NOT NULL," +
                        "[TABLOADI] [nvarchar](50) NULL," +
                        "[TABLOMASTERADI] [nvarchar](50) NULL," +
                        "[MAXSATIR] [int] NULL," +
                        "[MAXSTUN] [int] NULL," +
                        "[MAXKALEM] [int] NULL," +
                        "[ENUZUN] [int] NULL," +
                        "[ENKISA] [int] NULL," +
                        "[ILKSAYFABOSLUGU] [int] NULL," +
                        " CONSTRAINT [PK_SABLONMASTER] PRIMARY KEY CLUSTERED " +
                    "(" +
                        "[SABLONADI] ASC" +
                    ")" +
                    ") ON [PRIMARY]", false);
                    guncellemeTablosunaYaz("SABLONMASTER TABLOSU YARATILDI", "SABLONMASTER");
                }
                // Guarded through the same pair as SABLONMASTER.
                tabloVarmiGuncelle = tabloVarmiNorvelia("SABLONDETAY");
                if (tabloVarmiGuncelle == false)
                {
                    // The leading empty string adds nothing to the text. The key is ID under the
                    // constraint name PK_SABLONLAR, and constraint names have to be unique within
                    // the schema.
                    sqlCalistirNorvelia("" +
                    " CREATE TABLE [dbo].[SABLONDETAY](" +
                    "[ID] [int] IDENTITY(1,1) NOT NULL," +
                    "[KULLANICIADI] [nvarchar](50) NULL," +
                    "[SABLON] [nvarchar](50) NULL," +
                    "[DEGISKEN] [nvarchar](50) NULL," +
                    "[UZUNLUK] [int] NULL," +
                    "[SIRKET] [nvarchar](50) NULL," +
                    " CONSTRAINT [PK_SABLONLAR] PRIMARY KEY CLUSTERED " +
                    "(" +
                        "[ID] ASC" +
                    ")" +
                    ") ON [PRIMARY]", false);
                    guncellemeTablosunaYaz("SABLONLDETAY TABLOSU YARATILDI", "SABLONDETAY");
                }
                tabloVarmiGuncelle = tabloVarmiNorvelia("TICARISISTEM");
                if (tabloVarmiGuncelle == false)
                {
                    // No primary key and no log line. The table is created only when the Norvelia
                    // check reports it missing.
                    sqlCalistirNorvelia("CREATE TABLE [dbo].[TICARISISTEM](" +
                        "[ID] [int] IDENTITY(1,1) NOT NULL," +
                        "[SUNUCU] [nvarchar](50) NULL," +
                        "[KULLANICIADI] [nvarchar](50) NULL," +
                        "[SIFRE] [nvarchar](50) NULL," +
                        "[VERITABANI] [nvarchar](50) NULL," +
                        "[SIRKETADI] [nvarchar](50) NULL," +
                        "[CALISMADONEMI] [nvarchar](50) NULL," +
                        "[SISTEM] [nvarchar](50) NULL" +
                    ") ON [PRIMARY]"
                        , false);
                }

                // Created empty, with one log line.
                tabloVarmiGuncelle = tabloVarmi("ISKONTOLAR");
                if (tabloVarmiGuncelle == false)
                {
                    // STOKKODU allows 25 characters here, fewer than the 50 or 100 used for stock
                    // codes elsewhere in this method, so a longer code cannot be stored in this
                    // table. The primary key is ID, clustered.
                    sqlCalistir("CREATE TABLE [dbo].[ISKONTOLAR](" +
	                    "[ID] [int] IDENTITY(1,1) NOT NULL," +
	                    "[STOKKODU] [nvarchar](25) NULL," +
	                    "[STOKADI] [nvarchar](51) NULL," +
	                    "[BARKOD] [nvarchar](25) NULL," +
	                    "[BIRIM] [nvarchar](50) NULL," +
	                    "[ISKONTO1] [float] NULL," +
	                    "[ISKONTO2] [float] NULL," +
	                    "[ISKONTO3] [float] NULL," +
	                    "[ISKONTO4] [float] NULL," +
	                    "[MUSTERIKODU] [nvarchar](50) NULL," +
	                    "[KATEGORIKODU] [nvarchar](50) NULL," +
	                    "[KATEGORIADI] [nvarchar](50) NULL," +
	                    "[BASLANGICTARIHI] [datetime] NULL," +
	                    "[BITISTARIHI] [datetime] NULL," +
	                    "[AKTIF] [bit] NULL," +
                    " CONSTRAINT [PK_ISKONTOLAR] PRIMARY KEY CLUSTERED " +
                    "(" +
	                    "[ID] ASC" +
                    ")) ON [PRIMARY]", false);
                    guncellemeTablosunaYaz("ISKONTOLAR TABLOSU YARATILDI", "ISKONTOLAR");
                }

                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("DEGISKENLER");
                if (tabloVarmiGuncelle == false)
                {
                    // DEGISKENADI is the clustered primary key, so each variable name appears once
                    // and a second INSERT with the same name is rejected.
                    sqlCalistir("CREATE TABLE [dbo].[DEGISKENLER](" +
	                        "[ID] [int] IDENTITY(1,1) NOT NULL," +
	                        "[DEGISKENADI] [nvarchar](50) NOT NULL," +
	                        "[ACIKLAMA] [nvarchar](50) NULL," +
                    " CONSTRAINT [PK_DEGISKENLER] PRIMARY KEY CLUSTERED " +
                    "(" +
	                    "[DEGISKENADI] ASC" +
                    ")) ON [PRIMARY]", false);
                    guncellemeTablosunaYaz("DEGISKENLER TABLOSU YARATILDI", "DEGISKENLER");
                }

                // This step has no log call.
                tabloVarmiGuncelle = tabloVarmi("DOKUMANSABLONLARI");
                if (tabloVarmiGuncelle == false)
                {
                    // Ten NTEXT page columns follow the name. TEXTIMAGE_ON puts their large-value
                    // data in the PRIMARY filegroup. SABLONADI is the clustered key, one row per
                    // template name.
                    sqlCalistir("CREATE TABLE [dbo].[DOKUMANSABLONLARI](" +
	                        "[ID] [int] IDENTITY(1,1) NOT NULL," +
		                    "[SABLONADI] [nvarchar](50) NOT NULL," +
	                        "[SAYFA1] [ntext] NULL," +
	                        "[SAYFA2] [ntext] NULL," +
	                        "[SAYFA3] [ntext] NULL," +
	                        "[SAYFA4] [ntext] NULL," +
	                        "[SAYFA5] [ntext] NULL," +
	                        "[SAYFA6] [ntext] NULL," +
	                        "[SAYFA7] [ntext] NULL," +
	                        "[SAYFA8] [ntext] NULL," +
	                        "[SAYFA9] [ntext] NULL," +
	                        "[SAYFA10] [ntext] NULL," +
                    " CONSTRAINT [PK_DOKUMANSABLONLARI] PRIMARY KEY CLUSTERED " +
                    "(" +
	                    "[SABLONADI] ASC" +
                    ")) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]", false);
                }

            
         

                // Created without a log call and without seed rows.
                tabloVarmiGuncelle = tabloVarmi("GPSTABLE");
                if (tabloVarmiGuncelle == false)
                {
                    // ENLEM, BOYLAM and TERMINAL allow ten characters each. A longer coordinate
                    // string or terminal id makes the INSERT fail under the default ANSI_WARNINGS
                    // setting.
                    sqlCalistir("CREATE TABLE [dbo].[GPSTABLE](" +
                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                    "[ENLEM] [nvarchar](10) NULL," +
                    "[BOYLAM] [nvarchar](10) NULL," +
                    "[TERMINAL] [nvarchar](10) NULL," +
                    "[ZAMAN] [datetime] NULL" +
                    ")", false);
                }

                // Creates ROTA and then fills it from the MUSTERI table in the same start. The
                // conversion runs only on the start that creates the table.
                tabloVarmiGuncelle = tabloVarmi("ROTA");
                if (tabloVarmiGuncelle == false)
                {
                    // Every column is NOT NULL. ZIYARETGUNLERI holds at most seven characters,
                    // which limits the day strings built below.
                    sqlCalistir(@"
                CREATE TABLE [dbo].[ROTA](
	                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                [PLASIYERKODU] [nvarchar](50) NOT NULL,
	                [MUSTERIKODU] [nvarchar](50) NOT NULL,
                    [ADRESKODU] [nvarchar](50) NOT NULL,
	                [FREKANS] [int] NOT NULL,
	                [ZIYARETGUNLERI] [nvarchar](7) NOT NULL,
	                [SIRANO] [int] NOT NULL,
                    
	                [BASLANGICTARIHI] [datetime] NOT NULL
                )", false);

                    // Two connections on the same string. conn3 keeps the reader over MUSTERI open
                    // while conn4 runs each INSERT. A SqlConnection with an open SqlDataReader
                    // cannot run another command unless the connection string enables MARS, so one
                    // connection could not do both.
                    SqlConnection conn3 = new SqlConnection(frmGiris.connString);
                    SqlConnection conn4 = new SqlConnection(frmGiris.connString);

                    try
                    {
                        string rotagunleri = "";

                        

                        conn3.Open();
                        // SELECT * reads whatever MUSTERI holds. The loop below needs the columns
                        // ROTAHAFTA1, ROTASIRA1, MUSTERIKODU and PLASIYERKODU. Asking the reader
                        // for a column it lacks throws IndexOutOfRangeException, which lands in
                        // the catch.
                        SqlCommand command3 = new SqlCommand("SELECT * FROM MUSTERI", conn3);
                        SqlDataReader dr3 = command3.ExecuteReader();
                        while (dr3.Read())
                        {
                            // Cleared for every customer, so one row's day string never leaks into
                            // the next.
                            rotagunleri = "";
                            // ROTAHAFTA1 is the only column used to build the day string. The
                            // first test compares the untrimmed text with "0" and the second the
                            // trimmed text with empty. A value such as " 0" with a space passes
                            // both, and int.Parse, which allows surrounding whitespace, then reads
                            // it as 0.
                            if (dr3["ROTAHAFTA1"].ToString() != "0" && dr3["ROTAHAFTA1"].ToString().Trim() != "")
                            {
                                // The loop bound is parsed again on every pass. An empty value or
                                // a database NULL, whose DBNull.ToString returns an empty string,
                                // goes to the else branch instead. int.Parse still throws on a
                                // non-numeric value. The throw jumps to the catch and ends the
                                // conversion for every remaining customer.
                                for (int i = 1; i < int.Parse(dr3["ROTAHAFTA1"].ToString()); i++)
                                {
                                    // Adds one zero per pass, n - 1 zeros for a value n. For 3 the
                                    // loop runs twice, giving "00".
                                    rotagunleri = rotagunleri + "0";
                                }
                                // Appends the value's own text, so for 3 the string becomes "003"
                                // and the digit sits at position n.
                                rotagunleri = rotagunleri + dr3["ROTAHAFTA1"].ToString();

                                int boy = rotagunleri.Length;
                                // Pads with zeros up to seven characters: "003" gets four more and
                                // becomes "0030000". For 1 the result is "1000000" and for 7 it is
                                // "0000007". A value above 7, such as 9, already gives nine
                                // characters, so no padding is added and SQL Server rejects the
                                // INSERT for exceeding NVARCHAR(7). That exception ends the loop
                                // in the catch.
                                for (int i = 7; i > boy; i--)
                                {
                                    rotagunleri = rotagunleri + "0";
                                } 
                            }
                            else
                            {
                                // The text "0", an empty value or a NULL selects every day. The all-days value is
                                // written as the digits 1 to 7, not as a position mask.
                                rotagunleri = "1234567";
                            }


                            // FREKANS is fixed at 1 and ADRESKODU at the literal 0, which SQL
                            // Server stores as the text '0'. SET DATEFORMAT ymd makes the
                            // yyyy-MM-dd start-date text convert to datetime as year, month, day.
                            // Under a dmy language setting SQL Server would read that layout as
                            // year, day, month.
                            string sql = "SET DATEFORMAT ymd INSERT INTO  ROTA (MUSTERIKODU,PLASIYERKODU,FREKANS,ZIYARETGUNLERI,SIRANO,ADRESKODU,BASLANGICTARIHI) VALUES (@MUSTERIKODU,@PLASIYERKODU,1,@ZIYARETGUNLERI,@SIRANO,0,@BASLANGICTARIHI)";
                            
                            // conn4 is opened and closed around every customer. With SqlClient's
                            // default pooling, Close hands the connection back to the pool, so the
                            // next Open reuses it.
                            conn4.Open();

                            SqlCommand command4 = new SqlCommand(sql, conn4);
                            // A NULL in MUSTERI becomes an empty string through DBNull.ToString.
                            // The NOT NULL columns MUSTERIKODU and PLASIYERKODU therefore receive
                            // "" rather than NULL.
                            command4.Parameters.AddWithValue("@MUSTERIKODU", dr3["MUSTERIKODU"].ToString());
                            command4.Parameters.AddWithValue("@PLASIYERKODU", dr3["PLASIYERKODU"].ToString());
                            command4.Parameters.AddWithValue("@ZIYARETGUNLERI", rotagunleri);
                            // Sent as text and converted to INT by SQL Server. An empty string,
                            // including one from a NULL, converts to 0. Text that is not numeric
                            // fails the INSERT and ends the conversion in the catch.
                            command4.Parameters.AddWithValue("@SIRANO", dr3["ROTASIRA1"].ToString());
                            // Only the day part of the current time is sent, so every row
                            // converted on one start gets the same start date.
                            command4.Parameters.AddWithValue("@BASLANGICTARIHI", String.Format("{0:yyyy-MM-dd}", DateTime.Now));
                            // Each customer's row is committed on its own, with no enclosing
                            // transaction. A failure part way through leaves the rows already
                            // inserted, and the catch does not remove them.
                            command4.ExecuteNonQuery();
                            conn4.Close();
                        }
                        // The reader and conn3 are closed only after the last customer, because
                        // the reader needs the open connection while it is read.
                        dr3.Close();
                        conn3.Close();

                        // Reached only when every customer was converted. The catch path writes no
                        // log line.
                        guncellemeTablosunaYaz("ROTA TABLOSU YARATILDI. ZIYARET KARTLARI ROTAYA AKTARILDI", "ROTA");
                    }
                    catch
                    {
                        // Closing conn3 also ends the open reader. The table stays created with
                        // whatever rows were inserted, and later starts skip this step because
                        // ROTA then exists.
                        conn3.Close();
                        System.Windows.Forms.MessageBox.Show("Sisteminizde kayıtlı rota günleri alınamadı", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1); 
                    }                
                }

                // Creates the table and seeds it with fixed unit rows.
                tabloVarmiGuncelle = tabloVarmi("ANABIRIMLER");
                if (tabloVarmiGuncelle == false)
                {

                    // BIRIMKODU is the primary key, so each unit code can appear once. ID is an
                    // identity that is not the key. BIRIMADI is required.
                    sqlCalistir("CREATE TABLE [dbo].[ANABIRIMLER](" +
                                                                    "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                                                    "[BIRIMADI] [nvarchar](100) NOT NULL," +
                                                                    "[BIRIMKODU] [nvarchar](50) NOT NULL," +
                                                                    "PRIMARY KEY(BIRIMKODU)" +
                                                                ")", false);
                    // Eleven single-row INSERTs follow, each using the code as its own name. They
                    // run only on the start that creates the table, so the codes meet an empty key
                    // and all fit.
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('ADET','ADET')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('AD','AD')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('KOLI','KOLI')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('PKT','PKT')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('KL','KL')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('KG','KG')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('M','M')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('M3','M3')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('L','L')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('CL','CL')", false);
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  ANABIRIMLER (BIRIMKODU,BIRIMADI) VALUES ('TNK','TNK')", false);
                    guncellemeTablosunaYaz("ANABIRIMLER TABLOSU YARATILDI. ANA BIRIMSETLERI TANIMLANDI", "ANABIRIMLER");
                }

                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("SISTEMLOGLARI");
                if (tabloVarmiGuncelle == false)
                {                    
                    // HATAMI is INT NOT NULL without a default, so every logging INSERT must state
                    // it, and KULLANICI, ZAMAN and ACIKLAMA are required too. ACIKLAMA is NTEXT,
                    // with the usual limits on comparing and sorting that type.
                    sqlCalistir("CREATE TABLE [dbo].[SISTEMLOGLARI]" +
                                                "(" +
                                                 "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                                 "[KULLANICI] [nvarchar](50) NOT NULL," +
                                                 "ZAMAN DATETIME NOT NULL," +
                                                 "ACIKLAMA NTEXT NOT NULL," +
                                                 "EVRAKSERI NVARCHAR (50)," +
                                                 "EVRAKSIRA NVARCHAR (50)," +
                                                 "EVRAKTIPI NVARCHAR(50)," +
                                                 "TIPI NVARCHAR(50)," +                                                 
                                                 "HATAMI INT NOT NULL" +
                                                ")", false);
                    guncellemeTablosunaYaz("SISTEMLOGLARI TABLOSU YARATILDI", "SISTEMLOGLARI");
                }
                // This step has no log call.
                tabloVarmiGuncelle = tabloVarmi("KAMPANYAMASTER");
                if (tabloVarmiGuncelle == false)
                {
                    // The clustered primary key is the four columns KAMPANYAADI, ANASTOKKODU,
                    // ANASTOKBIRIM and MUSTERIKODU together. The same campaign name can repeat for
                    // another stock, unit or customer, but not for the same four values. ISKONTO,
                    // TABANFIYAT and AKTIF default to 0.
                    sqlCalistir("CREATE TABLE [dbo].[KAMPANYAMASTER](" +
                                                    "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                                    "[KAMPANYAADI] [nvarchar](100) NOT NULL," +
                                                    "[ANASTOKKODU] [nvarchar](50) NOT NULL," +
                                                    "[ANASTOKBIRIM] [nvarchar](50) NOT NULL," +
                                                    "[ISKONTO] [float] NULL DEFAULT(0)," +
                                                    "[TABANFIYAT] [float] NULL DEFAULT(0)," +
                                                    "[MUSTERIKODU] [nvarchar](100) NOT NULL," +
                                                    "[KATEGORI] [nvarchar](100) NULL," +
                                                    "[BASLANGICTARIHI] [datetime] NOT NULL," +
                                                    "[BITISTARIHI] [datetime] NOT NULL," +
                                                    "[AKTIF] [bit] NULL DEFAULT(0)," +
                                                    "CONSTRAINT [PK_KAMPANYAMASTER] PRIMARY KEY CLUSTERED " +
                                                 "(" +
                                                    "[KAMPANYAADI] ASC," +
                                                    "[ANASTOKKODU] ASC," +
                                                    "[ANASTOKBIRIM] ASC," +
                                                    "[MUSTERIKODU] ASC" +
                                                ")" +
                                                ")", false);
                }

                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("KAMPANYADETAY");
                if (tabloVarmiGuncelle == false)
                {
                    // KAMPANYAID is an INT with no foreign key to KAMPANYAMASTER, so the database
                    // does not stop details that point to a missing campaign. Every column is NOT
                    // NULL with no defaults, so inserts must supply all of them.
                    sqlCalistir("CREATE TABLE [dbo].[KAMPANYADETAY](" +
                                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                                    "[STOKKODU] [nvarchar](50) NOT NULL," +
                                                    "[MIKTAR] [float] NOT NULL," +
                                                    "[BIRIMKODU] [nvarchar](50) NOT NULL," +
                                                    "[KDVDAHILMI] [bit] NOT NULL," +
                                                    "[KDV] [float] NOT NULL," +
                                                    "[FIYAT] [float] NOT NULL," +
                                                    "[KAMPANYAID] [int] NOT NULL," +
                                                    "[ANASTOKKODU] [nvarchar](50) NOT NULL," +
                                                    "[ANASTOKBIRIM] [nvarchar](50) NOT NULL" +
                                                ")", false);
                }

                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("BANKALAR");
                if (tabloVarmiGuncelle == false)
                {
                    // Every column is NOT NULL. REFNO and ILKODU allow five characters and the
                    // code columns ten, so longer values are rejected on insert.
                    sqlCalistir("CREATE TABLE [dbo].[BANKALAR](" +
                                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                                    "[REFNO] [nvarchar](5) NOT NULL," +
                                                    "[BANKAKODU] [NVARCHAR](10) NOT NULL," +
                                                    "[BANKAADI] [nvarchar](100) NOT NULL," +
                                                    "[SUBEKODU] [NVARCHAR](10) NOT NULL," +
                                                    "[SUBEADI] [NVARCHAR](100) NOT NULL," +
                                                    "[ILKODU] [NVARCHAR](5) NOT NULL" +
                                                    ")", false);

                    guncellemeTablosunaYaz("BANKALAR TABLOSU OLUŞTURULDU", "BANKALAR");
                }

                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("ZIYARET2");
                if (tabloVarmiGuncelle == false)
                {
                    // The default 'False' is text that SQL Server converts to the bit 0, so a new
                    // row without AKTARILDI stores 0. TARIH states no nullability and follows the
                    // session default.
                    sqlCalistir("CREATE TABLE ZIYARET2 (ID INT IDENTITY(1,1) PRIMARY KEY NOT NULL, PLASIYERKODU NVARCHAR(50) NOT NULL, MUSTERIKODU NVARCHAR(50) NOT NULL, GIRILENBARKOD NVARCHAR(50) NULL, TARIH DATETIME, AKTARILDI BIT DEFAULT('False'))", false);
                }
				#region ONEMLI GUNCELLEME
				// Unlike the other steps, this one is keyed on a marker in SISTEMGUNCELLEME rather
				// than on the table's existence. When the helper reports that TEKLIFMASTER holds
				// "1", the whole region, TEKLIFDETAY included, is skipped.
				tabloVarmiGuncelle = sistemGuncellemeParametre("TEKLIFMASTER", "1");
                if (tabloVarmiGuncelle == false)
                {
                    // A '0' row is inserted every time the outer check comes back false. If the
                    // drop and re-create do not run on that start, the next start inserts another
                    // '0' row for the same name before checking again.
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  SISTEMGUNCELLEME (PARAMETREADI,DEGER) VALUES ('TEKLIFMASTER','0')", false);
                    // Negated. The branch below runs when the helper reports that TEKLIFMASTER now
                    // holds "0", normally right after the INSERT above.
                    tabloVarmiGuncelle = !sistemGuncellemeParametre("TEKLIFMASTER", "0");
                    if (tabloVarmiGuncelle == false)
                    {
                        // The drop removes the table together with every row in it. Nothing here
                        // copies the old rows anywhere before the new layout is created.
                        sqlCalistir("DROP TABLE TEKLIFMASTER", false);
                        // New layout. NORMALIADE defaults to 'NORMAL' and SEVKMUSTERIKODU to '0',
                        // and the discount, address and total columns default to 0. TESLIMTARIHI
                        // is datetime, so it keeps seconds, unlike the smalldatetime date columns.
                        sqlCalistir("CREATE TABLE [dbo].[TEKLIFMASTER](" +
	                                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
	                                                    "[EVRAKSERI] [nvarchar](50) NULL," +
	                                                    "[EVRAKSIRA] [nvarchar](50) NULL," +
	                                                    "[MUSTERIKODU] [nvarchar](50) NULL," +
	                                                    "[TIPI] [nvarchar](50) NULL," +
	                                                    "[FISNO] [nvarchar](50) NULL," +
	                                                    "[TARIH] [smalldatetime] NULL," +
	                                                    "[ODEMETARIHI] [smalldatetime] NULL," +
	                                                    "[MALFAZLASIKDV] [float] NULL," +
	                                                    "[MUSTERIISKONTOTOPLAMI] [float] NULL," +
	                                                    "[URUNISKONTOSUTOPLAMI] [float] NULL," +
	                                                    "[ARATOPLAM] [float] NULL," +
	                                                    "[KDVTUTARI] [float] NULL," +
	                                                    "[GENELTOPLAM] [float] NULL," +
	                                                    "[ISKONTOSUZARATOPLAM] [float] NULL," +
	                                                    "[ISKONTOSUZKDVTUTARI] [float] NULL," +
	                                                    "[ISKONTOSUZGENELTOPLAM] [float] NULL," +
	                                                    "[ACIKLAMA] [nvarchar](50) NULL," +
	                                                    "[DOVIZTIPI] [nvarchar](50) NULL," +
	                                                    "[DOVIZKURU] [float] NULL," +
	                                                    "[DOVIZTUTARI] [float] NULL," +
	                                                    "[AKTARILDI] [bit] NULL," +
	                                                    "[IPTAL] [bit] NULL," +
	                                                    "[KDV1] [float] NULL," +
	                                                    "[KDV1TOPLAM] [float] NULL," +
	                                                    "[KDV2] [float] NULL," +
	                                                    "[KDV2TOPLAM] [float] NULL," +
	                                                    "[KDV3] [float] NULL," +
	                                                    "[KDV3TOPLAM] [float] NULL," +
	                                                    "[KDV4] [float] NULL," +
	                                                    "[KDV4TOPLAM] [float] NULL," +
	                                                    "[KDV5] [float] NULL," +
	                                                    "[KDV5TOPLAM] [float] NULL," +
	                                                    "[EVRAKTIPI] [nvarchar](50) NULL," +
	                                                    "[PLASIYERKODU] [nvarchar](50) NULL," +
	                                                    "[DEPOKODU] [nvarchar](30) NULL," +
	                                                    "[NORMALIADE] [nvarchar](10) NULL DEFAULT ('NORMAL')," +
	                                                    "[ODEMETIPI] [nvarchar](50) NULL," +
	                                                    "[OZELKOD] [nvarchar](50) NULL," +
	                                                    "[IRSALIYESERI] [nvarchar](50) NULL," +
	                                                    "[IRSALIYENO] [FLOAT] NULL," +
	                                                    "[SEVKMUSTERIKODU] [nvarchar](50) NULL DEFAULT ('0'),"+
	                                                    "[ISKONTO1] [float] NULL  DEFAULT ((0)) ,"+
	                                                    "[ISKONTO1TOPLAM] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[ISKONTO2] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[ISKONTO2TOPLAM] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[ISKONTO3] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[ISKONTO3TOPLAM] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[ADRESNO] [int] NULL DEFAULT ((0)) ,"+
	                                                    "[SHARATOPLAM] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[SHKDVTUTARI] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[SHGENELTOPLAM] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[EVRAKISKONTOTOPLAMI] [float] NULL DEFAULT ((0)) ,"+
	                                                    "[ZAMAN] [int] NULL DEFAULT ((0)) ,"+
	                                                    "[KALEMADEDI] [int] NULL DEFAULT ((0)) ,"+
	                                                    "[TESLIMTARIHI] [datetime] NULL,"+
                                                        "[KDVDAHILMI] [int] NULL  DEFAULT ((0)) " +
                                                    ") " +
                                                    "", false);
                        // Sets the marker after the CREATE, so a start that stops between the drop
                        // and this line leaves the marker at '0'. The WHERE matches every
                        // TEKLIFMASTER row, including the extra '0' rows described above.
                        sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='TEKLIFMASTER'", false);
                    }

					// Nested inside the TEKLIFMASTER branch. The TEKLIFDETAY conversion is only
					// considered on a start where the TEKLIFMASTER marker check failed, and once
					// that marker reads "1" this block is never reached.
					tabloVarmiGuncelle = sistemGuncellemeParametre("TEKLIFDETAY", "1");
					if (tabloVarmiGuncelle == false)
					{
						// Same marker pattern as TEKLIFMASTER. A '0' row is added each time the
						// check fails.
						sqlCalistir("SET DATEFORMAT ymd INSERT INTO  SISTEMGUNCELLEME (PARAMETREADI,DEGER) VALUES ('TEKLIFDETAY','0')", false);
						// Negated check: false, and therefore the drop, follows when the helper
						// reports TEKLIFDETAY at "0".
						tabloVarmiGuncelle = !sistemGuncellemeParametre("TEKLIFDETAY", "0");
						if (tabloVarmiGuncelle == false)
						{
							// Drops the line table with all its rows. No data is carried into the
							// new one.
							sqlCalistir("DROP TABLE TEKLIFDETAY", false);
							// New line layout. Compared with STOKHAR2 it adds NORMALIADE with
							// default 'NORMAL', ZAMAN, MASAYAZDIR and SEVKMUSTERIKODU with default
							// '0'.
							sqlCalistir("CREATE TABLE [dbo].[TEKLIFDETAY](" +
																		"[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
																		"[SATIRTIPI] [nvarchar](50) NULL," +
																		"[FISNO] [nvarchar](50) NULL," +
																		"[EVRAKSERI] [nvarchar](50) NULL," +
																		"[EVRAKSIRA] [nvarchar](50) NULL," +
																		"[STOKKODU] [nvarchar](100) NULL," +
																		"[MUSTERIKODU] [nvarchar](100) NULL," +
																		"[TARIH] [smalldatetime] NULL," +
																		"[TESLIMTARIHI] [smalldatetime] NULL," +
																		"[ODEMETARIHI] [smalldatetime] NULL," +
																		"[MIKTAR] [float] NULL," +
																		"[FIYAT] [float] NULL," +
																		"[BIRIMFIYAT] [float] NULL," +
																		"[BIRIMKODU] [nvarchar](50) NULL," +
																		"[ISKONTO1] [float] NULL," +
																		"[ISKONTO2] [float] NULL," +
																		"[ISKONTO3] [float] NULL," +
																		"[ISKONTO4] [float] NULL," +
																		"[ISKONTOM] [float] NULL," +
																		"[DEPOKODU] [nvarchar](50) NULL," +
																		"[HEDEFDEPO] [nvarchar](50) NULL," +
																		"[PLASIYERKODU] [nvarchar](50) NULL," +
																		"[SIRANO] [int] NULL," +
																		"[TIPI] [nvarchar](50) NULL," +
																		"[GIRISCIKISTIPI] [nvarchar](50) NULL," +
																		"[IADEFIYAT] [float] NULL," +
																		"[KDVORANI] [float] NULL," +
																		"[KDVTOPLAMI] [float] NULL," +
																		"[ARATOPLAM] [float] NULL," +
																		"[GENELTOPLAM] [float] NULL," +
																		"[ACIKLAMA] [nvarchar](200) NULL," +
																		"[IRSALIYESERI] [nvarchar](50) NULL," +
																		"[IRSALIYENO] [nvarchar](50) NULL," +
																		"[IRSALIYETARIHI] [smalldatetime] NULL," +
																		"[DOVIZTIPI] [nvarchar](50) NULL," +
																		"[DOVIZKURU] [float] NULL," +
																		"[DOVIZTUTARI] [float] NULL," +
																		"[OZELKOD] [nvarchar](50) NULL," +
																		"[MUHASEBEKODU] [nvarchar](50) NULL," +
																		"[IPTAL] [bit] NULL," +
																		"[ACIK] [bit] NULL," +
																		"[AKTARILDI] [bit] NULL," +
																		"[ISKONTO1TUTAR] [float] NULL," +
																		"[ISKONTO2TUTAR] [float] NULL," +
																		"[ISKONTO3TUTAR] [float] NULL," +
																		"[ISKONTO4TUTAR] [float] NULL," +
																		"[ISKONTOMTUTAR] [float] NULL," +
																		"[ISKONTOTOPLAMI] [float] NULL," +
																		"[KAYITZAMANI] [smalldatetime] NULL," +
																		"[GUNCELLEMEZAMANI] [smalldatetime] NULL," +
																		"[FATURALASTIMI] [bit] NULL," +
																		"[MAMULMU] [bit] NULL," +
																		"[ANASTOKKODU] [nvarchar](50) NULL," +
																		"[URETIMKONTROL] [bit] NULL," +
																		"[ADSSTOKIPTAL] [bit] NULL," +
																		"[KDVDAHILMI] [bit] NULL," +
																		"[YAZDIRMASAYISI] [int] NULL," +
																		"[EVRAKTIPI] [nvarchar](50) NULL," +
																		"[NORMALIADE] [nvarchar](10) NULL DEFAULT ('NORMAL')," +
																		"[ZAMAN] [int] NULL," +
																		"[ODEMETIPI] [nvarchar](50) NULL," +
                                                                        "[MASAYAZDIR] [int] NULL," +
                                                                        "[SEVKMUSTERIKODU] [nvarchar](50) NULL DEFAULT ('0')" +
															")", false);
							// The marker reaches '1' before the four data UPDATEs below are sent.
							sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='TEKLIFDETAY'", false);

                            // Rewrites EVRAKTIPI from 'ADISYON' to 'FATURA' in four existing
                            // tables. It runs only within the TEKLIFDETAY conversion, so rows
                            // written with 'ADISYON' after that start are not touched by this
                            // method.
                            sqlCalistir("UPDATE FATURAMASTER SET EVRAKTIPI='FATURA' WHERE EVRAKTIPI='ADISYON'", false);
                            sqlCalistir("UPDATE IRSALIYEMASTER SET EVRAKTIPI='FATURA' WHERE EVRAKTIPI='ADISYON'", false);
                            sqlCalistir("UPDATE CARIHAREKETLER SET EVRAKTIPI='FATURA' WHERE EVRAKTIPI='ADISYON'", false);
                            sqlCalistir("UPDATE STOKHAR SET EVRAKTIPI='FATURA' WHERE EVRAKTIPI='ADISYON'", false);
						}
					}
                }
				#endregion

                // Third copy of the GUNCELLEMELER step, with the same condition and effect as the
                // first two.
                tabloVarmiGuncelle = tabloVarmi("GUNCELLEMELER");
                if (tabloVarmiGuncelle == false)
                {
                    sqlCalistir("CREATE TABLE [dbo].[GUNCELLEMELER]" +
                    "(" +
                        "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                        "[TARIH] DATETIME NOT NULL," +
                        "[ACIKLAMA] NVARCHAR (255) NOT NULL," +
                        "[MODUL] NVARCHAR (50) NOT NULL" +
                    ")", false);
                    guncellemeTablosunaYaz("GUNLCELLEMELER TABLOSU YARATILDI", "GUNCELLEME");
                    System.Windows.Forms.MessageBox.Show("Eğer Bu Mesajı Okuduysanız El Terminali Sürümünü Mutlaka Güncellemelisiniz...!!!");
                }


                // Creates the table and seeds one row.
                tabloVarmiGuncelle = tabloVarmi("KDVORANLARI");
                if (tabloVarmiGuncelle == false)
                {
                    // No ID and no key, just five NOT NULL FLOAT columns. Nothing stops a second
                    // row from being added.
                    sqlCalistir("CREATE TABLE KDVORANLARI (KDV1 FLOAT NOT NULL,KDV2 FLOAT NOT NULL,KDV3 FLOAT NOT NULL,KDV4 FLOAT NOT NULL,KDV5 FLOAT NOT NULL)",false);
                    // Seeds a single row, with the five values taken in the column order KDV1 to
                    // KDV5.
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  KDVORANLARI (KDV1,KDV2,KDV3,KDV4,KDV5) VALUES (1,8,18,20,0)", false);
                    guncellemeTablosunaYaz("KDVORANLARI TABLOSU YARATILDI", "KDVORANLARI");
                    
                }
                // Creates the table and inserts one row with fixed literal values.
                tabloVarmiGuncelle = tabloVarmi("SMSPARAMETRELERI");
                if (tabloVarmiGuncelle == false)
                {
                    // All three text columns are NOT NULL. ID is the only key.
                    sqlCalistir("CREATE TABLE [dbo].[SMSPARAMETRELERI](" +
                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                    "[KULLANICIADI] NVARCHAR (50) NOT NULL," +
                                    "[SIFRE] NVARCHAR (50) NOT NULL," +
                                    "[GONDERENINADI] NVARCHAR (50) NOT NULL)", false);
                    // The row is inserted right after the CREATE, so the table is not empty after
                    // the start that creates it.
                    sqlCalistir("SET DATEFORMAT ymd INSERT INTO  SMSPARAMETRELERI (KULLANICIADI,SIFRE,GONDERENINADI) VALUES ('XXXXX','XX','SIRKETADI')", false);
                    guncellemeTablosunaYaz("SMSPARAMETRELERI TABLOSU YARATILDI, PARAMETRELERIMIZ KIMSINDAN GUNCELLEYINIZ", "SMSPARAMETRELERI");
                }

                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("EPOSTALISTESI");
                if (tabloVarmiGuncelle == false)
                {
                    // EPOSTA is required but not unique, so the same address can appear in several
                    // rows. AKTIF, GONDERILDI and GONDERIMSAYISI are nullable INTs with no
                    // defaults.
                    sqlCalistir("CREATE TABLE [dbo].[EPOSTALISTESI](" +
                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                    "[EPOSTA] NVARCHAR (255) NOT NULL," +
                                    "AKTIF INT NULL," +
                                    "GONDERILDI INT NULL," +
                                    "GONDERIMSAYISI INT NULL)", false);
                    guncellemeTablosunaYaz("EPOSTALISTESI TABLOSU YARATILDI", "EPOSTALISTESI");
                }
                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("EPOSTAPARAMETRELERI");
                if (tabloVarmiGuncelle == false)
                {
                    // Only EPOSTA is required. SMTPPORT is a nullable INT, and the server and
                    // password columns are NVARCHAR(50).
                    sqlCalistir("CREATE TABLE [dbo].[EPOSTAPARAMETRELERI](" +
                                    "[ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL," +
                                    "[EPOSTA] NVARCHAR (255) NOT NULL," +
                                    "SIFRE NVARCHAR (50) NULL," +
                                    "POP3SUNUCU NVARCHAR (50) NULL," +
                                    "SMTPSUNUCU NVARCHAR (50) NULL," +
                                    "SMTPPORT INT NULL," +
                                    "ADSOYAD NVARCHAR (255) NULL)", false);
                    guncellemeTablosunaYaz("EPOSTAPARAMETRELERI TABLOSU YARATILDI", "EPOSTAPARAMETRELERI");
                }
                // Guarded and logged like the others.
                tabloVarmiGuncelle = tabloVarmi("ADRESKODLARI");
                if (tabloVarmiGuncelle == false)
                {
                    // ADRESKODU is the clustered primary key. With IGNORE_DUP_KEY OFF, an INSERT
                    // that repeats a code fails with an error instead of silently skipping the
                    // duplicate row.
                    sqlCalistir("CREATE TABLE [dbo].[ADRESKODLARI](" +
	                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
	                                "[ADRESKODU] [nvarchar](50) NOT NULL," +
	                                "[ADRESACIKLAMA] [nvarchar](150) NULL," +
                                " CONSTRAINT [PK_ADRESKODLARI] PRIMARY KEY CLUSTERED " +
                                "(" +
	                                "[ADRESKODU] ASC" +
                                ")WITH (IGNORE_DUP_KEY = OFF) ON [PRIMARY]" +
                                ") ON [PRIMARY]", false);
                    guncellemeTablosunaYaz("ADRESKODLARI TABLOSU YARATILDI", "ADRESKODLARI");
                }


                // Guarded and logged, with no seed rows.
                tabloVarmiGuncelle = tabloVarmi("ADRESYERLESIM");
                if (tabloVarmiGuncelle == false)
                {
                    // The clustered key is ID, so nothing prevents two placements of the same
                    // stock at one address. SILINDIMI defaults to 0, so new rows start as not
                    // deleted unless the INSERT says otherwise. PAY and PAYDA are separate FLOAT
                    // columns.
                    sqlCalistir("CREATE TABLE [dbo].[ADRESYERLESIM](" +
	                            "[ID] [int] IDENTITY(1,1) NOT NULL," +
	                            "[ADRESKODU] [nvarchar](50) NULL," +
	                            "[STOKKODU] [nvarchar](50) NULL," +
	                            "[PARTINO] [nvarchar](50) NULL," +
	                            "[URETIMTARIHI] [smalldatetime] NULL," +
	                            "[BIRIMKODU] [nvarchar](50) NULL," +
	                            "[MIKTAR] [float] NULL," +
	                            "[PAY] [float] NULL," +
	                            "[PAYDA] [float] NULL," +
	                            "[YERLESTIRMETARIHI] [smalldatetime] NULL," +
	                            "[GIRISCIKISTIPI] [nvarchar](50) NULL," +
	                            "[TIPI] [nvarchar](50) NULL," +
	                            "[TERMINALID] [nvarchar](50) NULL," +
	                            "[SUBEKODU] [nvarchar](50) NULL," +
	                            "[DEPOKODU] [nvarchar](50) NULL," +
	                            "[GELENID] [nvarchar](50) NULL," +
	                            "[EVRAKSERI] [nvarchar](50) NULL," +
                                    "[EVRAKSIRA] [nvarchar](50) NULL," +
                                    "[EVRAKTIPI] [nvarchar](50) NULL," +
	                            "[ASILCARI] [nvarchar](50) NULL," +
	                            "[ADRESCARI] [nvarchar](50) NULL," +
	                            "[SILINDIMI] [int] NULL DEFAULT ((0))," +
                            " CONSTRAINT [PK_ADRESYERLESIM] PRIMARY KEY CLUSTERED " +
                            "(" +
	                            "[ID] ASC" +
                            ")WITH (IGNORE_DUP_KEY = OFF) ON [PRIMARY]" +
                            ") ON [PRIMARY]", false);
                    guncellemeTablosunaYaz("ADRESYERLESIM TABLOSU YARATILDI", "ADRESYERLESIM");
                }

                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("EKKOSULLAR");
                if (tabloVarmiGuncelle == false)
                {
                    // Only KOD is required. KODTURU, HANGIBILGILER, ILAVESEKLI and ISKTOPLAMSEKLI
                    // default to 1, and TIPI to 'ISKONTO', so a row inserted with just KOD already
                    // has those values.
                    sqlCalistir(
                                    @"CREATE TABLE [dbo].[EKKOSULLAR](
	                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                [KODTURU] [int] NULL DEFAULT ((1)),
	                [KOD] [nvarchar](50) NOT NULL,
	                [ACIKLAMA] [nvarchar](255) NULL,
	                [KOSULKODU] [nvarchar](50) NULL,
	                [BASLANGICTARIHI] [datetime] NULL,
	                [BITISTARIHI] [datetime] NULL,
	                [HANGIBILGILER] [int] NULL DEFAULT ((1)),
	                [ILAVESEKLI] [int] NULL DEFAULT ((1)),
	                [ISKTOPLAMSEKLI] [int] NULL DEFAULT ((1)),
	                [KAYITTARIHI] [datetime] NULL,
	                [TIPI] [nvarchar](50) NULL DEFAULT ('ISKONTO')
                )", false);
                }




                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("ADRESSAYIM");
                if (tabloVarmiGuncelle == false)
                {
                    // Close to ADRESYERLESIM, but with FISNO where that table has the document
                    // columns. There is no primary key, and SILINDIMI has no default, so a new row
                    // holds NULL there unless it is set.
                    sqlCalistir("CREATE TABLE [dbo].[ADRESSAYIM](" +
	                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
	                                "[ADRESKODU] [nvarchar](50) NULL," +
	                                "[STOKKODU] [nvarchar](50) NULL," +
	                                "[PARTINO] [nvarchar](50) NULL," +
	                                "[URETIMTARIHI] [smalldatetime] NULL," +
	                                "[BIRIMKODU] [nvarchar](50) NULL," +
	                                "[MIKTAR] [float] NULL," +
	                                "[PAY] [float] NULL," +
	                                "[PAYDA] [float] NULL," +
	                                "[YERLESTIRMETARIHI] [smalldatetime] NULL," +
	                                "[GIRISCIKISTIPI] [nvarchar](50) NULL," +
	                                "[TIPI] [nvarchar](50) NULL," +
	                                "[TERMINALID] [nvarchar](50) NULL," +
	                                "[SUBEKODU] [nvarchar](50) NULL," +
	                                "[DEPOKODU] [nvarchar](50) NULL," +
	                                "[GELENID] [nvarchar](50) NULL," +
	                                "[FISNO] [nvarchar](50) NULL," +
	                                "[ASILCARI] [nvarchar](50) NULL," +
	                                "[ADRESCARI] [nvarchar](50) NULL," +
	                                "[SILINDIMI] [int] NULL" +
                                ")", false);
                }


                // The name is passed in mixed case, the same as in the CREATE below.
                tabloVarmiGuncelle = tabloVarmi("Slider");
                if (tabloVarmiGuncelle == false)
                {
                    // No primary key and no required column apart from the identity ID. SIRANO and
                    // AKTIF are nullable INTs.
                    sqlCalistir("CREATE TABLE [dbo].[Slider](" +
	                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
	                                "[RESIM] [nvarchar](100) NULL," +
	                                "[LINK] [nvarchar](500) NULL," +
	                                "[ACIKLAMA] [nvarchar](100) NULL," +
	                                "[SIRANO] [int] NULL," +
	                                "[AKTIF] [int] NULL" +
                                ") ", false);
                }


                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("LOGS");
                if (tabloVarmiGuncelle == false)
                {
                    // REFERER, SAYFA, STOKKODU and KATEGORIKODU are NVARCHAR(max), which SQL
                    // Server does not allow as index key columns. IP allows 20 characters and DIL
                    // four.
                    sqlCalistir("CREATE TABLE [dbo].[LOGS](" +
	                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
	                                "[IP] [nvarchar](20) NULL," +
	                                "[ZAMAN] DATETIME NULL," +
	                                "[REFERER] [nvarchar](max) NULL," +
	                                "[SAYFA] [nvarchar](max) NULL," +
	                                "[DIL] [nvarchar](4) NULL," +	                                
                                    "[URUNID] [int] NULL," +
                                    "[STOKKODU] [nvarchar](max) NULL," +
	                                "[KATEGORIKODU] [nvarchar](max) NULL" +
                                ")", false);
                }


                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("STOK_OZELLIKLERI");
                if (tabloVarmiGuncelle == false)
                {
                    // FILTRE, SAYFADAGORUNSUN and SIRA default to 0. The text columns are
                    // NVARCHAR(max), and there is no primary key.
                    sqlCalistir("CREATE TABLE [dbo].[STOK_OZELLIKLERI](" +
	                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
	                                "[OZELLIK] [nvarchar](max) NULL," +
	                                "[DEGER] [nvarchar](max) NULL," +
	                                "[FILTRE] [int] NULL Default(0)," +
	                                "[SAYFADAGORUNSUN] [int] NULL Default(0)," +
                                    "[STOKKODU] [nvarchar](100) NULL," +
                                    "[BIRIMKODU] [nvarchar](100) NULL," +
	                                "[SIRA] [int] NULL Default(0)" +
                                ")", false);
                }

                // One batch creates and fills the table. It is sent only when the check reports
                // binlist missing.
                tabloVarmiGuncelle = tabloVarmi("binlist");
                if (tabloVarmiGuncelle == false)
                {
                    // The batch first drops any binlist that INFORMATION_SCHEMA lists, then
                    // creates the table and inserts rows. VALUES carries seven items without a
                    // column list, and SQL Server skips the identity ID, so they fill bin through
                    // prepaid in order. The quoted bin numbers convert to INT. bin is the primary
                    // key, so one duplicate bin would fail its INSERT.
                    sqlCalistir(
                        @"IF EXISTS(SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'binlist') DROP TABLE binlist;
CREATE TABLE binlist (
  ID INT IDENTITY(1,1) NOT NULL,
  bin [int] NOT NULL,
  banka_kodu int DEFAULT NULL,
  banka_adi Nvarchar(100) DEFAULT NULL,
  [type] Nvarchar(50) DEFAULT NULL,
  sub_type Nvarchar(50) DEFAULT NULL,
  virtual Nvarchar(50) DEFAULT NULL,
  prepaid Nvarchar(50) DEFAULT NULL,
  PRIMARY KEY (bin)
)
INSERT INTO binlist VALUES ('413226', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('444676', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('444677', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('444678', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('453955', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('453956', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', ' GOLD', '', '');
INSERT INTO binlist VALUES ('454671', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('454672', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('454673', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', ' BUSINESS', '', '');
INSERT INTO binlist VALUES ('454674', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', ' GOLD', '', '');
INSERT INTO binlist VALUES ('454894', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'VISA', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('540130', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'MASTERCARD', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('540134', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'MASTERCARD', ' GOLD', '', '');
INSERT INTO binlist VALUES ('541001', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'MASTERCARD', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('541033', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'MASTERCARD', ' GOLD', '', '');
INSERT INTO binlist VALUES ('542374', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'MASTERCARD', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('547287', '10', 'T.C. ZİRAAT BANKASI A.Ş.', 'MASTERCARD', ' BUSINESS', '', '');
INSERT INTO binlist VALUES ('415514', '12', 'T. HALK BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('492094', '12', 'T. HALK BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('492095', '12', 'T. HALK BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('498852', '12', 'T. HALK BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('521378', '12', 'T. HALK BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('540435', '12', 'T. HALK BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('543081', '12', 'T. HALK BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('552879', '12', 'T. HALK BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('510056', '12', 'T. HALK BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('402940', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('409084', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('411724', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('411942', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('411943', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('411944', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('411979', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('415792', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('416757', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('428945', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('493840', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('493841', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('493846', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('520017', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540045', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('540046', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('542119', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('542798', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('542804', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('547244', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('552101', '15', 'T. VAKIFLAR BANKASI T.A.O.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('402458', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('402459', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('406015', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('427707', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('440247', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('440273', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('440293', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('440294', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('479227', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('489494', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('489495', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('489496', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('510138', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('510139', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('510221', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('512753', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('512803', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('524346', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('524839', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('524840', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('528920', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('530853', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('545124', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'SIGNIA', '', '');
INSERT INTO binlist VALUES ('553090', '32', 'TÜRK EKONOMİ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('413252', '46', 'AKBANK T.A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('425669', '46', 'AKBANK T.A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('432071', '46', 'AKBANK T.A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('432072', '46', 'AKBANK T.A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('435508', '46', 'AKBANK T.A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('435509', '46', 'AKBANK T.A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('493837', '46', 'AKBANK T.A.Ş.', 'VISA', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('512754', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('520932', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('521807', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('524347', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('542110', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('552608', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('552609', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('553056', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('557113', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('557829', '46', 'AKBANK T.A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('403836', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('409622', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('411156', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('411157', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('411158', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('411159', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('411160', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('433383', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('433384', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('494063', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('494064', '59', 'ŞEKERBANK T.A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('521394', '59', 'ŞEKERBANK T.A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('521827', '59', 'ŞEKERBANK T.A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('525404', '59', 'ŞEKERBANK T.A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('530866', '59', 'ŞEKERBANK T.A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('539703', '59', 'ŞEKERBANK T.A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('547311', '59', 'ŞEKERBANK T.A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('549208', '59', 'ŞEKERBANK T.A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('549394', '59', 'ŞEKERBANK T.A.Ş.', 'MASTERCARD', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('403280', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('403666', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('404308', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('413836', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('426886', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('426887', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('426888', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('427314', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('427315', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('428220', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('428221', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('432154', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('448472', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('461668', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('462274', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('467293', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('467294', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('467295', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('474151', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('482489', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('482490', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('482491', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('486567', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('487074', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('487075', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('489478', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('490175', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('492186', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('492187', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('492193', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('493845', '62', 'T. GARANTİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('514915', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('520097', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('520922', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('520940', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('520988', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('521368', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('521824', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('521825', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('521832', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('522204', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('528939', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('528956', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('533169', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('534261', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'WORLD', '', '');
INSERT INTO binlist VALUES ('540036', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540037', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('540226', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540227', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540669', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540709', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('541865', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('542030', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('544078', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('545102', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'SIGNIA', '', '');
INSERT INTO binlist VALUES ('546001', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', null, 'PREPAID');
INSERT INTO binlist VALUES ('547302', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('552095', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('553130', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('554796', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('554960', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('557023', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('557945', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC ', 'virtual', '');
INSERT INTO binlist VALUES ('558699', '62', 'T. GARANTİ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('418342', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('418343', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('418344', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('418345', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('450803', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('454318', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('454358', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('454359', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('454360', '64', 'T. İŞ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('510152', '64', 'T. İŞ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540667', '64', 'T. İŞ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540668', '64', 'T. İŞ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('543771', '64', 'T. İŞ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('552096', '64', 'T. İŞ BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('553058', '64', 'T. İŞ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('404809', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('446212', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('450634', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('455359', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('477959', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('479794', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('479795', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('491205', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('491206', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('492128', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('492130', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('492131', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('510054', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('540061', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540062', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('540063', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('540122', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('540129', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', ' GOLD', '', '');
INSERT INTO binlist VALUES ('542117', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('545103', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', ' SIGNIA', '', '');
INSERT INTO binlist VALUES ('552645', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('552659', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('554422', '67', 'YAPI ve KREDİ BANKASI A.Ş.', 'MASTERCARD', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('427308', '71', 'FORTIS BANK A.Ş.', 'VISA', ' BUSINESS', '', '');
INSERT INTO binlist VALUES ('438040', '71', 'FORTIS BANK A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('450918', '71', 'FORTIS BANK A.Ş.', 'VISA', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('455645', '71', 'FORTIS BANK A.Ş.', 'VISA', ' GOLD', '', '');
INSERT INTO binlist VALUES ('525314', '71', 'FORTIS BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('542259', '71', 'FORTIS BANK A.Ş.', 'MASTERCARD', 'TITANIUM', '', '');
INSERT INTO binlist VALUES ('547985', '71', 'FORTIS BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('545148', '71', 'FORTIS BANK A.Ş.', 'MASTERCARD', 'SIGNIA', '', '');
INSERT INTO binlist VALUES ('549998', '71', 'FORTIS BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('550449', '71', 'FORTIS BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('552207', '71', 'FORTIS BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('426391', '92', 'CITIBANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('426392', '92', 'CITIBANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('450050', '92', 'CITIBANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('450051', '92', 'CITIBANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('521376', '92', 'CITIBANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('544127', '92', 'CITIBANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('544445', '92', 'CITIBANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('544460', '92', 'CITIBANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('547712', '92', 'CITIBANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('549220', '92', 'CITIBANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('419389', '96', 'TURKISH BANK A.Ş.', 'VISA', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('518599', '96', 'TURKISH BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('529939', '96', 'TURKISH BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('552098', '96', 'TURKISH BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('400684', '99', 'ING BANK A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('408579', '99', 'ING BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('414070', '99', 'ING BANK A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('420322', '99', 'ING BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('420323', '99', 'ING BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('420324', '99', 'ING BANK A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('455571', '99', 'ING BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('480296', '99', 'ING BANK A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('490805', '99', 'ING BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('490806', '99', 'ING BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('490807', '99', 'ING BANK A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('510151', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('532443', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540024', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('540025', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('542029', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('542605', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('542965', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('542967', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('547765', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('548819', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('554297', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('554570', '99', 'ING BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('518679', '103', 'MILLENNIUM BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('534913', '103', 'MILLENNIUM BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('543624', '103', 'MILLENNIUM BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('548375', '108', 'TURKLAND BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('402277', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('402278', '111', 'FİNANS BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('402563', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('403082', '111', 'FİNANS BANK A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('409364', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('410147', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('413583', '111', 'FİNANS BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('414388', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('415565', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('422376', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('423277', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('423398', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('427311', '111', 'FİNANS BANK A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('435653', '111', 'FİNANS BANK A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('441007', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('444029', '111', 'FİNANS BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('499850', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('499851', '111', 'FİNANS BANK A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('499852', '111', 'FİNANS BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('519324', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('521022', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('521836', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('529572', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('531157', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('545120', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'SIGNIA', '', '');
INSERT INTO binlist VALUES ('545616', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('545847', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('547567', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('547800', '111', 'FİNANS BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('405913', '123', 'HSBC BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('405917', '123', 'HSBC BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('405918', '123', 'HSBC BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('409071', '123', 'HSBC BANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('422629', '123', 'HSBC BANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('424909', '123', 'HSBC BANK A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('428240', '123', 'HSBC BANK A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('496019', '123', 'HSBC BANK A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('510005', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('512651', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('519399', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('521045', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('522054', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('525413', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('525795', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('540643', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('542254', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('545183', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'SIGNIA', '', '');
INSERT INTO binlist VALUES ('550472', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('550473', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('552143', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('556030', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('556031', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('556033', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('556034', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('556665', '123', 'HSBC BANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('424407', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('483013', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('491373', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('491374', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('498516', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('498517', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('498518', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('498519', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('498520', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('498521', '125', 'EUROBANK TEKFEN A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('543943', '125', 'EUROBANK TEKFEN A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('543944', '125', 'EUROBANK TEKFEN A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('545863', '125', 'EUROBANK TEKFEN A.Ş.', 'MASTERCARD', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('547680', '125', 'EUROBANK TEKFEN A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('403134', '134', 'DENİZBANK A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('408625', '134', 'DENİZBANK A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('409070', '134', 'DENİZBANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('411924', '134', 'DENİZBANK A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('423667', '134', 'DENİZBANK A.Ş.', 'VISA', 'CLASSIC', null, 'PREPAID');
INSERT INTO binlist VALUES ('424360', '134', 'DENİZBANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('424361', '134', 'DENİZBANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('441139', '134', 'DENİZBANK A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('460345', '134', 'DENİZBANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('460347', '134', 'DENİZBANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('462276', '134', 'DENİZBANK A.Ş.', 'VISA', 'CLASSIC', null, 'PREPAID');
INSERT INTO binlist VALUES ('472914', '134', 'DENİZBANK A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('489456', '134', 'DENİZBANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('510063', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('510118', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('510119', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('512017', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('512117', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('514924', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('520019', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('520303', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('543358', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('543400', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('543427', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', ' CLASSIC', '', '');
INSERT INTO binlist VALUES ('546764', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('554483', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('558514', '134', 'DENİZBANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('425846', '135', 'ANADOLUBANK A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('425847', '135', 'ANADOLUBANK A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('425848', '135', 'ANADOLUBANK A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('441341', '135', 'ANADOLUBANK A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('522240', '135', 'ANADOLUBANK A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('522241', '135', 'ANADOLUBANK A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('554301', '135', 'ANADOLUBANK A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('558593', '135', 'ANADOLUBANK A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('417715', '203', 'ALBARAKA TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('432284', '203', 'ALBARAKA TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('432285', '203', 'ALBARAKA TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('534264', '203', 'ALBARAKA TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('547234', '203', 'ALBARAKA TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('548232', '203', 'ALBARAKA TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('402589', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('402590', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('402592', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('403360', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('403810', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('410555', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('410556', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('424487', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('431024', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('511660', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('512595', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('518896', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('520180', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('547564', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('525312', '205', 'KUVEYT TÜRK KATILIM BANKASI A.Ş.', 'MASTERCARD', 'MIXED PRODUCT', '', '');
INSERT INTO binlist VALUES ('404952', '206', 'TÜRKİYE FİNANS KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('411685', '206', 'TÜRKİYE FİNANS KATILIM BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('428462', '206', 'TÜRKİYE FİNANS KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('435627', '206', 'TÜRKİYE FİNANS KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('435628', '206', 'TÜRKİYE FİNANS KATILIM BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('521848', '206', 'TÜRKİYE FİNANS KATILIM BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('537719', '206', 'TÜRKİYE FİNANS KATILIM BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('549294', '206', 'TÜRKİYE FİNANS KATILIM BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('402275', '208', 'ASYA KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('402276', '208', 'ASYA KATILIM BANKASI A.Ş.', 'VISA', 'GOLD', '', '');
INSERT INTO binlist VALUES ('402280', '208', 'ASYA KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('416987', '208', 'ASYA KATILIM BANKASI A.Ş.', 'VISA', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('441033', '208', 'ASYA KATILIM BANKASI A.Ş.', 'VISA', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('515849', '208', 'ASYA KATILIM BANKASI A.Ş.', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('524384', '208', 'ASYA KATILIM BANKASI A.Ş.', 'MASTERCARD', 'PLATINUM', '', '');
INSERT INTO binlist VALUES ('527585', '208', 'ASYA KATILIM BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('529462', '208', 'ASYA KATILIM BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', 'virtual', '');
INSERT INTO binlist VALUES ('531334', '208', 'ASYA KATILIM BANKASI A.Ş.', 'MASTERCARD', 'CLASSIC', '', '');
INSERT INTO binlist VALUES ('547799', '208', 'ASYA KATILIM BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', '', '');
INSERT INTO binlist VALUES ('552529', '208', 'ASYA KATILIM BANKASI A.Ş.', 'MASTERCARD', 'BUSINESS', 'virtual', '');
INSERT INTO binlist VALUES ('492192', '900', 'PROVUS BİLİŞİM ', 'VISA', 'Acquiring', '', '');
INSERT INTO binlist VALUES ('512446', '900', 'PROVUS BİLİŞİM ', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('515865', '900', 'PROVUS BİLİŞİM ', 'MASTERCARD', 'GOLD', '', '');
INSERT INTO binlist VALUES ('520909', '900', 'PROVUS BİLİŞİM ', 'MASTERCARD', '', '', '');"
                        , false);                                        
                }

                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("IMZALAR");
                if (tabloVarmiGuncelle == false)
                {
                    // IMZA uses the IMAGE type for binary signature data. EVRAKSERI and EVRAKSIRA
                    // are required, and EVRAKSIRA is FLOAT here.
                    sqlCalistir("CREATE TABLE IMZALAR (ID INT IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI NVARCHAR(50) NOT NULL, EVRAKSIRA FLOAT NOT NULL,PLASIYERKODU NVARCHAR (50) NULL,IMZA IMAGE NULL,EVRAKTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(50) NULL,MUSTERIKODU NVARCHAR(100) NULL,TARIH DATETIME NULL)", false);
                }

                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("ISEMIRLERI");
                if (tabloVarmiGuncelle == false)
                {
                    // STOKKODU, URETILECEKMIKTAR and BIRIMKODU are required along with the
                    // document key. ACIK defaults to 0, so a new work order is stored with 0 there
                    // unless the INSERT says otherwise.
                    sqlCalistir("CREATE TABLE ISEMIRLERI (ID INT IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI NVARCHAR(50) NOT NULL, EVRAKSIRA FLOAT NOT NULL,EVRAKTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(50) NULL,MUSTERIKODU NVARCHAR(100) NULL,KAYITTARIHI DATETIME NULL,HATNO NVARCHAR (50) NULL,TARIH DATETIME NULL,BASLANGICTARIHI DATETIME NULL,BITISTARIHI DATETIME NULL,STOKKODU NVARCHAR(50) NOT NULL,URETILECEKMIKTAR FLOAT NOT NULL,BIRIMKODU NVARCHAR(50) NOT NULL,URETILENMIKTAR FLOAT NULL,ACIK INT DEFAULT(0) NULL,PLASIYERKODU NVARCHAR(50) NULL)", false);
                }

                // Negated: false here means YEMEKMENULERI exists. After the rename, the check
                // finds no such table, the negation gives true and the block is skipped on later
                // starts. If neither name exists, nothing happens here.
                tabloVarmiGuncelle = !tabloVarmi("YEMEKMENULERI");
                if (tabloVarmiGuncelle == false)
                {
                    // sp_rename fails if a table named RECETEUSTBILGILERI already exists, because
                    // the new name would clash. In that case YEMEKMENULERI stays as it is.
                    sqlCalistir("EXEC sp_RENAME 'YEMEKMENULERI' , 'RECETEUSTBILGILERI';",false);
                }

                // Created without a log call.
                tabloVarmiGuncelle = tabloVarmi("URETIMTERMINAL");
                if (tabloVarmiGuncelle == false)
                {
                    // AKTARILDI is BIT NOT NULL without a default, so every INSERT must state it.
                    // IEEVRAKSIRA is FLOAT while EVRAKSIRA is INT. DEPOKODU, STOKKODU and
                    // BIRIMKODU are required.
                    sqlCalistir("CREATE TABLE URETIMTERMINAL (ID INT IDENTITY(1,1) PRIMARY KEY NOT NULL, IEEVRAKSERI NVARCHAR(50) NOT NULL, IEEVRAKSIRA FLOAT NOT NULL, EVRAKSERI NVARCHAR(50) NOT NULL, EVRAKSIRA INT NOT NULL,EVRAKTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(50) NULL,MUSTERIKODU NVARCHAR(100) NULL,KAYITTARIHI DATETIME NULL,HATNO NVARCHAR (50) NULL,TARIH DATETIME NULL,STOKKODU NVARCHAR(50) NOT NULL,BIRIMKODU NVARCHAR(50) NOT NULL,MIKTAR FLOAT NULL,PLASIYERKODU NVARCHAR(50) NULL,DEPOKODU NVARCHAR(50) NOT NULL,AKTARILDI BIT NOT NULL)", false);
                }                
        }
    }
}
