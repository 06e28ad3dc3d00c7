/*
 * Brings a SQL Server database to the table layout the program relies on through one long method,
 * tabloGuncelle. Its blocks run top to bottom, each behind a tabloVarmi, tabloVarmiNorvelia or
 * sistemGuncellemeParametre check. A block usually sends a CREATE TABLE through sqlCalistir,
 * SQLCalistir or sqlCalistirNorvelia, then calls guncellemeTablosunaYaz with a message and a
 * module label. Some blocks also seed rows: from literals, from mesajlar.ini or parametreler.ini
 * beside the executable, or by copying every MUSTERI row into ROTA over two connections built from
 * frmGiris.connString. tirnakDuzelt doubles the single quotes in values spliced into SQL text.
 */
using System;
using System.Net.NetworkInformation;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Management;
using NetOpenX;
using DevExpress.XtraReports.UI;
using mshtml;

namespace Norvelia
{
    partial class VersiyonGuncelleIslemleri
    {
        /// <summary>
        /// Brings the database schema up to date. Every block first checks whether its table
        /// exists, so running this on a database that is already current changes nothing. The
        /// exceptions are the rename of YEMEKMENULERI and the flag-driven rebuild of the quote
        /// tables. Seed rows are inserted only in the same run that creates their table, so a table
        /// that already exists never gets its seed data again.
        /// </summary>
        public void tabloGuncelle()
        {
            // Only ID, TARIH, EVRAKSERI and EVRAKSIRA are NOT NULL, so a row needs at least a
            // date, a series and a number. The other sixteen columns are nullable, and ACIK falls
            // back to 0 when an insert leaves it out. EVRAKSIRA is FLOAT here, but FATURAMASTER2,
            // STOKHAR2 and other tables below declare a column of the same name as nvarchar, so
            // matching rows across those tables needs an explicit conversion.
            if (tabloVarmi("SEVKIYATIZLEME") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[SEVKIYATIZLEME]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[TARIH] DATETIME NOT NULL,[EVRAKSERI] NVARCHAR (50) NOT NULL,EVRAKSIRA FLOAT NOT NULL,[MUSTERIKODU] NVARCHAR (50) NULL,KOLISAYISI FLOAT NULL,YUKLENENKOLISAYISI FLOAT NULL,TESLIMKOLISAYISI FLOAT NULL,ACIK INT NULL DEFAULT(0),HAZIRLAYANTERMINAL NVARCHAR (50) NULL,TESLIMEDENTERMINAL NVARCHAR (50) NULL,ENLEM FLOAT NULL,BOYLAM FLOAT NULL,ACIKLAMA NVARCHAR (50) NULL,TESLIMZAMANI DATETIME NULL,FATURAEVRAKSERI NVARCHAR (50) NULL,FATURAEVRAKSIRA FLOAT NULL,TESLIMALAN NVARCHAR (100) NULL,SIPARISBASLANGIC DATETIME NULL,SIPARISBITIS DATETIME NULL)", false);
                // The two menu entries are added only in the run that creates SEVKIYATIZLEME, so
                // they are not duplicated later.
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON (MENUADI,SIRA) VALUES ('ARAC YUKLEME',21000)", false);
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  MENUSABLON (MENUADI,SIRA) VALUES ('SIPARIS TESLIMAT',22000)", false);
                // guncellemeTablosunaYaz takes the message text first and a module label second,
                // and every block in this method keeps that order. The call comes after the
                // CREATE, so it is reached only once the table statement has been sent.
                guncellemeTablosunaYaz("SEVKIYATIZLEME TABLOSU YARATILDI", "SEVKIYATIZLEME");
            }

            // Only TARIH and STOKKODU must be given, so a row can be stored with just a date and a
            // stock code. DEPOKODU, MIKTAR and BIRIMKODU stay NULL when omitted. MIKTAR is FLOAT,
            // so fractional quantities such as 2.5 are accepted.
            if (tabloVarmi("SAYIMGUNUSONUCLARI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[SAYIMGUNUSONUCLARI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[TARIH] DATETIME NOT NULL,[STOKKODU] NVARCHAR (50) NOT NULL,[DEPOKODU] NVARCHAR (50) NULL,MIKTAR FLOAT NULL,BIRIMKODU NVARCHAR (50) NULL)", false);
                guncellemeTablosunaYaz("SAYIMGUNUSONUCLARI TABLOSU YARATILDI", "SAYIMGUNUSONUCLARI");
            }


            // BORSA gets an identity ID but no primary key, and no guncellemeTablosunaYaz call
            // follows, so its creation leaves no log message. AKTIF is a nullable int with no
            // default, so a row inserted without it holds NULL rather than 0.
            if (tabloVarmi("BORSA") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[BORSA](	[ID] [int] IDENTITY(1,1) NOT NULL,[AKTIF] INT NULL)", false);
            }
            // TARIH, STOKKODU and FIYAT are required. DOVIZTIPI allows five characters, so under
            // the default ANSI_WARNINGS setting a longer currency code makes the insert fail with
            // a truncation error instead of being shortened. The only key is the identity ID, so
            // the same stock, customer and date can appear in several rows; each insert adds a new
            // one.
            if (tabloVarmi("FIYATDEGISIKLIKLERI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[FIYATDEGISIKLIKLERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[TARIH] DATETIME NOT NULL,[STOKKODU] NVARCHAR (50) NOT NULL,[MUSTERIKODU] NVARCHAR (50) NULL,[BIRIMKODU] NVARCHAR (50) NULL,[FIYAT] FLOAT NOT NULL,[ALISSATISTIPI] NVARCHAR (50) NULL,[NORMALIADE] NVARCHAR (50) NULL,[DOVIZTIPI] NVARCHAR (5) NULL)", false);
                guncellemeTablosunaYaz("FIYATDEGISIKLIKLERI TABLOSU YARATILDI", "FIYATDEGISIKLIKLERI");
            }
            // Apart from the identity ID, every column is nullable, so any subset of fields can be
            // written. AKTARILDI is a bit with no default, so a row inserted without it holds
            // NULL, and a filter such as AKTARILDI = 0 does not match that row.
            if (tabloVarmi("SAYIMHATALISERILER") == false)
            {
                sqlCalistir("CREATE TABLE SAYIMHATALISERILER (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, STOKKODU nvarchar(50) NULL, DEPOKODU nvarchar(50) NULL, MIKTAR float NULL, BIRIMKODU nvarchar(50) NULL,FISNO nvarchar(50) NULL, BARKOD nvarchar(50) NULL, MUSTERIKODU nvarchar(50) NULL, PLASIYERKODU nvarchar(50) NULL, TARIH datetime NULL, AKTARILDI bit NULL, EVRAKSERI nvarchar(50) NULL,SERINO NVARCHAR (50) NULL,LOTNO NVARCHAR (50) NULL)", false);
                guncellemeTablosunaYaz("SAYIMHATALISERILER TABLOSU YARATILDI", "KAYITLAR");
            }
            // TARIH, ACIKLAMA and MODUL are NOT NULL, so each row needs a time, a text and a
            // module label of at most 50 characters. ACIKLAMA is ntext, which holds far longer
            // text than the nvarchar columns used elsewhere. MAKINAADI and KULLANICIADI may stay
            // NULL.
            if (tabloVarmi("KAYITLAR") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[KAYITLAR]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[TARIH] DATETIME NOT NULL,[ACIKLAMA] NTEXT NOT NULL,[MODUL] NVARCHAR (50) NOT NULL,[MAKINAADI] NVARCHAR (50) NULL,[KULLANICIADI] NVARCHAR (50) NULL)", false);
                guncellemeTablosunaYaz("KAYITLAR TABLOSU YARATILDI", "KAYITLAR");
            }
            // ACIKLAMA holds at most 255 characters and MODUL at most 50, and both are NOT NULL
            // together with TARIH. The same CREATE text appears twice more below, so a change to
            // this layout must be made in all three copies to keep them identical.
            if (tabloVarmi("GUNCELLEMELER") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[GUNCELLEMELER]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[TARIH] DATETIME NOT NULL,[ACIKLAMA] NVARCHAR (255) NOT NULL,[MODUL] NVARCHAR (50) NOT NULL)", false);
                // The log call comes before the message box. MessageBox.Show is modal and blocks
                // this method until the user closes the box, so the rest of the schema update
                // waits for that click.
                guncellemeTablosunaYaz("GUNLCELLEMELER TABLOSU YARATILDI", "GUNCELLEME");
                // The warning appears only on the run that creates GUNCELLEMELER.
                MessageBox.Show("Eğer Bu Mesajı Okuduysanız El Terminali Sürümünü Mutlaka Güncellemelisiniz...!!!");
            }

            // KARGOTAKIP and the three tables after it go through SQLCalistir with an int
            // argument, which is a different helper from sqlCalistir with its bool argument.
            // ODEMETIPI, KAPIDANTESLIM and ADRESETESLIM are bit NOT NULL with no default. Every
            // insert must therefore give all three, along with MUSTERIKODU, MUSTERIADRESI,
            // IRSALIYESERI and IRSALIYESIRA.
            if (tabloVarmi("KARGOTAKIP") == false)
            {
                SQLCalistir(@"CREATE TABLE [dbo].[KARGOTAKIP](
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

            // KARGOFIRMAKODU and LOGO are required, while KARGOFIRMAADI may be NULL. The key is
            // the identity ID, so two rows can share the same KARGOFIRMAKODU, and a lookup by code
            // can return more than one row. AKTIF is a nullable int with no default.
            if (tabloVarmi("KARGOFIRMALARI") == false)
            {
                SQLCalistir(@"CREATE TABLE [dbo].[KARGOFIRMALARI](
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

            // ALTLIMIT, USTLIMIT and FIYAT are stored as text, so ordering or range checks on them
            // compare characters unless the query converts them. For example, as strings '10'
            // sorts before '9', although 10 is the larger number. USTLIMIT is NOT NULL, while
            // ALTLIMIT and FIYAT may be NULL. A row points to a KARGOFIRMALARI code only through a
            // matching value, with no foreign key.
            if (tabloVarmi("KARGOTARIFELERI") == false)
            {
                SQLCalistir(@"CREATE TABLE [dbo].[KARGOTARIFELERI](
	                                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                                [KARGOFIRMAKODU] [nvarchar](100) NOT NULL,
	                                [ALTLIMIT] [nvarchar](50) NULL,
	                                [USTLIMIT] [nvarchar](255) NOT NULL,
	                                [FIYAT] [nvarchar](50) NULL,
	                                [DOVIZTIPI] [nvarchar](50) NULL
	                                )", 0);
                guncellemeTablosunaYaz("KARGOTARIFELERI TABLOSU YARATILDI", "KARGOTARIFELERI");

            }


            // Each row carries twelve nullable float rate columns side by side, so reading one of
            // them means selecting a column by name rather than filtering rows. BANKAKODU is
            // required but not unique. KOMISYONHESAPKODU, KULLANICIADI and SIFRE are optional text
            // of up to 100 characters each.
            if (tabloVarmi("POSORANLARI") == false)
            {
                SQLCalistir(@"CREATE TABLE [dbo].[POSORANLARI](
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


            // EVRAKSIRA is INT NOT NULL here, unlike the FLOAT or nvarchar columns of the same
            // name in other tables. A row without it is rejected, and a fractional value is
            // truncated on conversion, so 12.5 becomes 12. BEDENKODU has neither NULL nor NOT
            // NULL, so its nullability follows the session's ANSI null default. The other optional
            // columns say NULL explicitly.
            if (tabloVarmi("ETIKET_BASIM") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[ETIKET_BASIM]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,STOKKODU NVARCHAR(100) NULL,BARKOD NVARCHAR(255) NULL,BIRIMKODU NVARCHAR(20) NULL,EVRAKSIRA INT NOT NULL, RENKKODU NVARCHAR(50) NULL, BEDENKODU NVARCHAR (50),KAVALAKODU NVARCHAR(50) NULL,TIPI NVARCHAR(20) NULL,MIKTAR INT NULL)", false);
                guncellemeTablosunaYaz("ETIKET_BASIM TABLOSU YARATILDI", "ETIKET_BASIM");
            }

            // One check on STOKHAR_BEDEN_HAREKETLERI gates all five CREATE statements, which share
            // an identical column list. If that first table already exists, this block creates
            // none of the other four, even when they are missing. If the first is missing but one
            // of the others already exists, that other CREATE is refused by the server because the
            // name is taken.
            if (tabloVarmi("STOKHAR_BEDEN_HAREKETLERI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[STOKHAR_BEDEN_HAREKETLERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,EVRAKSERI NVARCHAR(50) NULL,EVRAKSIRA NVARCHAR(50) NULL,SATIRNO INT NULL,SERINO NVARCHAR(50) NULL,STOKKODU NVARCHAR(100) NULL, RENKKODU NVARCHAR(50) NULL, BEDENKODU NVARCHAR (50), KAVALAKODU NVARCHAR(50) NULL,MIKTAR FLOAT NULL,TESLIMMIKTAR FLOAT NULL,BIRIMKODU NVARCHAR(50) NULL,GIRISCIKISTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(10) NULL,EVRAKTIPI NVARCHAR(50) NULL)", false);
                sqlCalistir("CREATE TABLE [dbo].[STOKHAR2_BEDEN_HAREKETLERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,EVRAKSERI NVARCHAR(50) NULL,EVRAKSIRA NVARCHAR(50) NULL,SATIRNO INT NULL,SERINO NVARCHAR(50) NULL,STOKKODU NVARCHAR(100) NULL, RENKKODU NVARCHAR(50) NULL, BEDENKODU NVARCHAR (50), KAVALAKODU NVARCHAR(50) NULL,MIKTAR FLOAT NULL,TESLIMMIKTAR FLOAT NULL,BIRIMKODU NVARCHAR(50) NULL,GIRISCIKISTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(10) NULL,EVRAKTIPI NVARCHAR(50) NULL)", false);
                sqlCalistir("CREATE TABLE [dbo].[SIPARISDETAY_BEDEN_HAREKETLERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,EVRAKSERI NVARCHAR(50) NULL,EVRAKSIRA NVARCHAR(50) NULL,SATIRNO INT NULL,SERINO NVARCHAR(50) NULL,STOKKODU NVARCHAR(100) NULL, RENKKODU NVARCHAR(50) NULL, BEDENKODU NVARCHAR (50), KAVALAKODU NVARCHAR(50) NULL,MIKTAR FLOAT NULL,TESLIMMIKTAR FLOAT NULL,BIRIMKODU NVARCHAR(50) NULL,GIRISCIKISTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(10) NULL,EVRAKTIPI NVARCHAR(50) NULL)", false);
                sqlCalistir("CREATE TABLE [dbo].[SIPARISDETAY2_BEDEN_HAREKETLERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,EVRAKSERI NVARCHAR(50) NULL,EVRAKSIRA NVARCHAR(50) NULL,SATIRNO INT NULL,SERINO NVARCHAR(50) NULL,STOKKODU NVARCHAR(100) NULL, RENKKODU NVARCHAR(50) NULL, BEDENKODU NVARCHAR (50), KAVALAKODU NVARCHAR(50) NULL,MIKTAR FLOAT NULL,TESLIMMIKTAR FLOAT NULL,BIRIMKODU NVARCHAR(50) NULL,GIRISCIKISTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(10) NULL,EVRAKTIPI NVARCHAR(50) NULL)", false);
                sqlCalistir("CREATE TABLE [dbo].[TEKLIFDETAY_BEDEN_HAREKETLERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,EVRAKSERI NVARCHAR(50) NULL,EVRAKSIRA NVARCHAR(50) NULL,SATIRNO INT NULL,SERINO NVARCHAR(50) NULL,STOKKODU NVARCHAR(100) NULL, RENKKODU NVARCHAR(50) NULL, BEDENKODU NVARCHAR (50), KAVALAKODU NVARCHAR(50) NULL,MIKTAR FLOAT NULL,TESLIMMIKTAR FLOAT NULL,BIRIMKODU NVARCHAR(50) NULL,GIRISCIKISTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(10) NULL,EVRAKTIPI NVARCHAR(50) NULL)", false);
                guncellemeTablosunaYaz("SERI NO VE BEDEN HAREKETLERI TABLOSU YARATILDI", "REKLAMLAR");
            }

            // Apart from the identity key nothing is unique, so the same STOKKODU, RENKKODU,
            // BEDENKODU and KAVALAKODU combination can be stored more than once. As in
            // ETIKET_BASIM, BEDENKODU has no explicit nullability and follows the session's ANSI
            // null default.
            if (tabloVarmi("STOK_BEDEN_TANIMLARI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[STOK_BEDEN_TANIMLARI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,STOKKODU NVARCHAR(100) NULL, RENKKODU NVARCHAR(50) NULL, BEDENKODU NVARCHAR (50), KAVALAKODU NVARCHAR(50) NULL)", false);
                guncellemeTablosunaYaz("STOK_BEDEN_TANIMLARI TABLOSU YARATILDI", "REKLAMLAR");
            }


            // AKTIF and SIRA are INT NOT NULL with no default, so every insert must supply both.
            // KODU allows 80 characters and DOSYAADI 255. TIPI, like BEDENKODU above, has no
            // explicit NULL or NOT NULL.
            if (tabloVarmi("RESIMLER") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[RESIMLER]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,KODU NVARCHAR(80) NULL,DOSYAADI NVARCHAR(255) NULL,TIPI NVARCHAR (50),AKTIF INT NOT NULL,SIRA INT NOT NULL)", false);
                guncellemeTablosunaYaz("RESIMLER TABLOSU YARATILDI", "FTPPARAMETRELERI");
            }

            // PORTNUMARASI is INT NOT NULL with no default, so a row without a port number is
            // rejected; the three text columns are optional. No row is seeded, so the table starts
            // empty until something writes to it.
            if (tabloVarmi("FTPPARAMETRELERI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[FTPPARAMETRELERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,FTPADRESI NVARCHAR(255) NULL,KULLANICIADI NVARCHAR(255) NULL,SIFRE NVARCHAR(255) NULL,PORTNUMARASI INT NOT NULL)", false);
                guncellemeTablosunaYaz("FTPPARAMETRELERI TABLOSU YARATILDI", "FTPPARAMETRELERI");
            }

            // BASLIK allows 65 characters, and URL, which is required, allows 255. Under the
            // default ANSI_WARNINGS setting, a longer value makes the insert fail rather than
            // being cut. ID remains an identity column even though it is not the key.
            if (tabloVarmi("ETICARETTANIMLARI") == false)
            {
                // The primary key is DILKODU rather than ID, so there can be only one row per
                // language code.
                sqlCalistir("CREATE TABLE [dbo].[ETICARETTANIMLARI]([ID] [int] IDENTITY(1,1) NOT NULL,BASLIK NVARCHAR(65) NULL, URL NVARCHAR(255) NOT NULL,KELIMELER NVARCHAR(255) NULL,TANIMLAMALAR NVARCHAR(255) NULL,DILKODU NVARCHAR(10) NOT NULL PRIMARY KEY,AKTIF INT NULL)", false);
                guncellemeTablosunaYaz("ETICARETTANIMLARI TABLOSU YARATILDI", "ETICARETTANIMLARI");
            }

            // Each of the seven message columns holds at most 40 characters. A mesajlar.ini line
            // longer than that makes the whole INSERT below fail under the default ANSI_WARNINGS
            // setting, not just that one column.
            if (tabloVarmi("MESAJLAR") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[MESAJLAR]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,MESAJ1 NVARCHAR (40) NULL,MESAJ2 NVARCHAR (40) NULL,MESAJ3 NVARCHAR (40) NULL,MESAJ4 NVARCHAR (40) NULL,MESAJ5 NVARCHAR (40) NULL,MESAJ6 NVARCHAR (40) NULL,MESAJ7 NVARCHAR (40) NULL )", false);
                // The log entry is written before mesajlar.ini is opened. If the file is absent,
                // the StreamReader constructor throws, and the exception leaves tabloGuncelle
                // because nothing here catches it, so every block below is skipped for that pass.
                // MESAJLAR now exists, so later passes skip this block as well and the table stays
                // without a row.
                guncellemeTablosunaYaz("MESAJLAR TABLOSU YARATILDI", "MESAJLAR");
                // mesajlar.ini is read from the executable's folder, one message per line, up to
                // seven lines. Missing trailing lines make ReadLine return null.
                StreamReader oku = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\mesajlar.ini");
                // Each ReadLine consumes one line and strips its line ending, so mesaj1 to mesaj7
                // are the first seven lines in order. An eighth or later line is never read, and a
                // blank line gives an empty string rather than null.
                string mesaj1 = oku.ReadLine();
                string mesaj2 = oku.ReadLine();
                string mesaj3 = oku.ReadLine();
                string mesaj4 = oku.ReadLine();
                string mesaj5 = oku.ReadLine();
                string mesaj6 = oku.ReadLine();
                string mesaj7 = oku.ReadLine();

                // Closing here releases the file before the database call is made.
                oku.Close();
                oku = null;

                // tirnakDuzelt doubles the single quotes in each line so that the text stays
                // inside its SQL literal. A missing line comes back as null, and C# concatenation
                // turns null into an empty string, so that column is stored as ''.
                string sorgu = @"SET DATEFORMAT ymd INSERT INTO  MESAJLAR (MESAJ1,MESAJ2,MESAJ3,MESAJ4,MESAJ5,MESAJ6,MESAJ7) VALUES('" + tirnakDuzelt(mesaj1) + "','" + tirnakDuzelt(mesaj2) + "','" + tirnakDuzelt(mesaj3) + "','" + tirnakDuzelt(mesaj4) + "','" + tirnakDuzelt(mesaj5) + "','" + tirnakDuzelt(mesaj6) + "','" + tirnakDuzelt(mesaj7) + "')";
                // One row carries all seven messages, so on a new table it receives ID 1 from the
                // identity seed.
                SQLCalistir(sorgu, 0);
            }


            // ONDALIK and BEDELALTKALEM are INT, SABLONFIRMA is text of up to 50 characters, and
            // the other four value columns are FLOAT. Every column is nullable, but the block
            // fills all seven from parametreler.ini in a single row.
            if (tabloVarmi("PARAMETRELERIMIZ") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[PARAMETRELERIMIZ]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[ONDALIK] INT,[KUVER] FLOAT,[SABLONFIRMA] NVARCHAR (50) NULL,YUVARLAMA FLOAT,BEDELALTSINIR FLOAT,BEDELALTKALEM INT,ONDALIKFIYAT FLOAT)", false);
                // The log line is written before parametreler.ini is opened, so a failed read
                // leaves both the table and its log entry in place with no data row. The exception
                // also leaves tabloGuncelle, so no block below this one runs in that pass.
                guncellemeTablosunaYaz("PARAMETRELER TABLOSU YARATILDI", "PARAMETRELER");
                // The first six lines of parametreler.ini are required in this order: ONDALIK,
                // KUVER, SABLONFIRMA, YUVARLAMA, BEDELALTSINIR, BEDELALTKALEM. A missing or
                // non-numeric line throws an exception here, after the table has already been
                // created.
                StreamReader oku = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "\\parametreler.ini");
                // Trim lets the number sit between spaces, so a line of " 2 " gives 2. int.Parse
                // uses the current culture and rejects a value with a decimal part, so "2.0"
                // throws.
                int ondalik = int.Parse(oku.ReadLine().Trim());
                // float.Parse follows the current culture. Where the decimal separator is a comma,
                // "0,5" gives 0.5, while "0.5" is read with the dot as a group separator and gives
                // 5. The ini file therefore has to match the culture of the machine that runs the
                // update.
                float kuver = float.Parse(oku.ReadLine().Trim());
                // Only the surrounding whitespace is removed. A quote inside the name is doubled
                // by tirnakDuzelt when the query is built, and the value must fit the 50-character
                // SABLONFIRMA column.
                string sablonfirma = oku.ReadLine().Trim();
                double yuvarlama = double.Parse(oku.ReadLine().Trim());
                double bedelaltsinir = double.Parse(oku.ReadLine().Trim());
                // bedelaltkalem is parsed as a double even though BEDELALTKALEM is INT, so the
                // server converts the literal on insert. In a comma culture, a line of "2,5"
                // becomes 2.5 in the SQL text and is stored as 2 after truncation.
                double bedelaltkalem = double.Parse(oku.ReadLine().Trim());
                int ondalikfiyat = 4;
                // The seventh line, ONDALIKFIYAT, is optional. If it is missing or cannot be
                // parsed, the value 4 is used.
                try
                {
                    // The bare catch handles both failure modes: a null from ReadLine, which makes
                    // Trim throw, and text that int.Parse rejects, such as "4,5".
                    ondalikfiyat = int.Parse(oku.ReadLine().Trim());
                }
                catch
                {
                    ondalikfiyat = 4;
                }
                oku.Close();
                oku = null;

                // ToString follows the current culture, which can use a decimal comma. Replace
                // turns it into the dot that a SQL numeric literal needs. For example, "0,5"
                // becomes "0.5".
                string sorgu = @"SET DATEFORMAT ymd INSERT INTO  PARAMETRELERIMIZ (ONDALIK,KUVER,SABLONFIRMA,YUVARLAMA,BEDELALTSINIR,BEDELALTKALEM,ONDALIKFIYAT) VALUES(" + ondalik.ToString() + "," + kuver.ToString().Replace(",", ".") + ",'" + tirnakDuzelt(sablonfirma) + "'," + yuvarlama.ToString().Replace(",", ".") + "," + bedelaltsinir.ToString().Replace(",", ".") + "," + bedelaltkalem.ToString().Replace(",", ".") + "," + ondalikfiyat.ToString().Replace(",", ".") + ")";
                // ondalik and ondalikfiyat are ints, so their ToString never contains a comma, and
                // the Replace on ondalikfiyat changes nothing. SABLONFIRMA is the only value
                // wrapped in quotes. For example, with ONDALIK 2, KUVER read as 0,5 in a comma
                // culture and SABLONFIRMA ABC, the VALUES list begins (2,0.5,'ABC',.
                SQLCalistir(sorgu, 0);

            }
            // PARAMETRE is the primary key, so each parameter name occurs at most once and a
            // second INSERT with the same name fails. DEGER holds up to 80 characters of text, so
            // numeric settings are stored as strings. No row is seeded here.
            if (tabloVarmi("LOGOPARAMETRELERI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[LOGOPARAMETRELERI](PARAMETRE NVARCHAR(50) PRIMARY KEY NOT NULL, DEGER NVARCHAR(80) NULL)", false);
                guncellemeTablosunaYaz("LOGO PARAMETRELERI TABLOSU YARATILDI", "LOGO");

            }

            // The layout matches LOGOPARAMETRELERI, a PARAMETRE key with a DEGER text. Of the
            // three parameter blocks, this is the only one that calls a seeding method after its
            // CREATE.
            if (tabloVarmi("MIKROPARAMETRELERI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[MIKROPARAMETRELERI](PARAMETRE NVARCHAR(50) PRIMARY KEY NOT NULL, DEGER NVARCHAR(80) NULL)", false);
                guncellemeTablosunaYaz("MIKRO PARAMETRELERI TABLOSU YARATILDI", "LOGO");
                // The KDV keys are seeded with these fixed values only when MIKROPARAMETRELERI is
                // first created.
                DigerIslemler.mikroParametreKaydet("KDV0", "0");
                DigerIslemler.mikroParametreKaydet("KDV1", "2");
                DigerIslemler.mikroParametreKaydet("KDV8", "3");
                DigerIslemler.mikroParametreKaydet("KDV18", "4");

            }


            // The layout is the same key-value shape as the other two parameter tables, with
            // PARAMETRE as the primary key. Unlike the MIKROPARAMETRELERI block, nothing is seeded
            // here.
            if (tabloVarmi("NETSISPARAMETRELERI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[NETSISPARAMETRELERI](PARAMETRE NVARCHAR(50) PRIMARY KEY NOT NULL, DEGER NVARCHAR(80) NULL)", false);
                guncellemeTablosunaYaz("NETSIS PARAMETRELERI TABLOSU YARATILDI", "NETSIS");
            }

            // GUNCELLEMELER is normally created by the earlier block, so this check and the one
            // further down only act if the table is still missing at that point.
            if (tabloVarmi("GUNCELLEMELER") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[GUNCELLEMELER]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[TARIH] DATETIME NOT NULL,[ACIKLAMA] NVARCHAR (255) NOT NULL,[MODUL] NVARCHAR (50) NOT NULL)", false);
                guncellemeTablosunaYaz("GUNLCELLEMELER TABLOSU YARATILDI", "GUNCELLEME");
                MessageBox.Show("Eğer Bu Mesajı Okuduysanız El Terminali Sürümünü Mutlaka Güncellemelisiniz...!!!");
            }

            // Every column is nullable. EVRAKSIRA and BAGLIEVRAKSIRA are FLOAT with DEFAULT(0), so
            // a row inserted without them holds 0 rather than NULL. Nothing makes the combination
            // of EVRAKSERI, EVRAKSIRA, BAGLIEVRAKSERI and BAGLIEVRAKSIRA unique, so the same pair
            // can be stored more than once.
            if (tabloVarmi("EVRAKBAGLAMA") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[EVRAKBAGLAMA](
	                            [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                            [EVRAKSERI] [nvarchar](50) NULL,	                            
	                            [EVRAKSIRA] [FLOAT] NULL DEFAULT(0),
                                [BAGLIEVRAKSERI] [nvarchar](50) NULL,	                            
	                            [BAGLIEVRAKSIRA] [FLOAT] NULL DEFAULT(0),
                                [EVRAKTIPI] [nvarchar](50) NULL,
	                            [BAGLIMUSTERIKODU] [nvarchar](50) NULL
	                            
                            ) ", false);
                guncellemeTablosunaYaz("EVRAKBAGLAMA TABLOSU YARATILDI", "EVRAKBAGLAMA");
                // These columns are added right after the CREATE, in the same branch, so only a
                // newly created EVRAKBAGLAMA receives them here.
                sqlCalistir("ALTER TABLE EVRAKBAGLAMA ADD BAGLANANEVRAKTIPI NVARCHAR (50) NULL", false);
                sqlCalistir("ALTER TABLE EVRAKBAGLAMA ADD NORMALIADE NVARCHAR (50) NULL", false);
            }
            // MIKTAR defaults to 0. YAZDIRILDIMI is a nullable int with no default, so a new row
            // holds NULL there, and a filter such as YAZDIRILDIMI = 0 does not select it. TIPI
            // allows only ten characters.
            if (tabloVarmi("ETIKET") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[ETIKET](
	                            [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                            [STOKKODU] [nvarchar](50) NULL,
	                            [BARKOD] [nvarchar](50) NULL,
	                            [MIKTAR] [int] NULL DEFAULT(0),
	                            [PLASIYERKODU] [nvarchar](50) NULL,
	                            [YAZDIRILDIMI] [int] NULL,
	                            [TIPI] [nvarchar](10) NULL
                            ) ", false);
                guncellemeTablosunaYaz("BARKOD YAZDIRMA İÇİN ETIKET TABLOSU YARATILDI", "ETIKET");
            }

            // The three length columns fall back to 15, 15 and 8 when an insert leaves them out,
            // and every other column is nullable text. No row is seeded, so the table starts empty
            // and code that reads it has to cope with finding no row.
            if (tabloVarmi("ETIKET_PARAMETRELERI") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[ETIKET_PARAMETRELERI](
	                            [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                            [RAFETIKETISABLON] [nvarchar](200) NULL,
                                [URUNETIKETISABLON] [nvarchar](200) NULL,
                                [YAZICI] [nvarchar](50) NULL,                                
                                [STOKKODUUZUNLUK] INT NULL DEFAULT(15),                                
                                [STOKADIUZUNLUK] INT NULL DEFAULT(15),                                
                                [BARKODUZUNLUK] INT NULL DEFAULT(8),
                                [STOKKODUPARAMETRE] [nvarchar](50) NULL,
                                [STOKADIPARAMETRE] [nvarchar](50) NULL,
                                [BARKOD1PARAMETRE] [nvarchar](50) NULL,
                                [BARKOD2PARAMETRE] [nvarchar](50) NULL,
                                [BARKOD3PARAMETRE] [nvarchar](50) NULL,
                                [FIYAT1PARAMETRE] [nvarchar](50) NULL,
                                [FIYAT2PARAMETRE] [nvarchar](50) NULL,
                                [FIYAT3PARAMETRE] [nvarchar](50) NULL,
                                [BIRIMFIYATPARAMETRE] [nvarchar](50) NULL,
                                [TARIHPARAMETRE] [nvarchar](50) NULL,
                                [BIRIM1PARAMETRE] [nvarchar](50) NULL,
                                [BIRIM2PARAMETRE] [nvarchar](50) NULL,
                                [BIRIM3PARAMETRE] [nvarchar](50) NULL,
                                [BIRIM1KATSAYIPARAMETRE] [nvarchar](50) NULL,
                                [BIRIM2KATSAYIPARAMETRE] [nvarchar](50) NULL,
                                [ACIKLAMA1PARAMETRE] [nvarchar](50) NULL,
                                [ACIKLAMA2PARAMETRE] [nvarchar](50) NULL,
                                [ACIKLAMA3PARAMETRE] [nvarchar](50) NULL,
                                [PARTINOPARAMETRE] [nvarchar](50) NULL,                            
	                            [PLASIYERKODU] [nvarchar](50) NULL
	                            
                            ) ", false);
                guncellemeTablosunaYaz("BARKOD YAZDIRMA İÇİN ETIKET PARAMETRELERI TABLOSU YARATILDI", "ETIKET_PARAMETRELERI");
            }

            // TEST, SABLONMASTER, SABLONDETAY and TICARISISTEM are checked and created through the
            // Norvelia helpers instead of tabloVarmi and sqlCalistir.
            if (tabloVarmiNorvelia("TEST") == false)
            {

                // ID is nchar(10), a fixed-length type, so a stored value such as 'ABC' is padded
                // with spaces to ten characters. The table has no key and no other column.
                sqlCalistirNorvelia("CREATE TABLE [dbo].[TEST]([ID] [nchar](10) NULL) ON [PRIMARY]", false);

                guncellemeTablosunaYaz("TEST TABLOSU YARATILDI", "ANA SISTEM");
            }

            // All four columns are NOT NULL, so an entry needs a shortcut text, a user name and a
            // SIRANO. Nothing makes KISAYOL unique per KULLANICIADI, so the same shortcut can be
            // stored twice for one user.
            if (tabloVarmi("KULLANICIMENULERI") == false)
            {

                sqlCalistir("CREATE TABLE [dbo].[KULLANICIMENULERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[KISAYOL] NVARCHAR (100) NOT NULL,[KULLANICIADI] NVARCHAR (50) NOT NULL,[SIRANO] INT NOT NULL)", false);
                // Two log calls run in the same pass: the usage hint first, then the creation
                // note. Both use the module label KULLANICIMENULERI.
                guncellemeTablosunaYaz("En Çok Kullandığınız Menülere Sağ Click Yapıp Favori menülerinize ekleyerek daha kolay kullanabilirsiniz.", "KULLANICIMENULERI");
                guncellemeTablosunaYaz("KULLANICIMENULERI TABLOSU YARATILDI", "KULLANICIMENULERI");
            }

            // Dates here are smalldatetime, which keeps minutes only and ranges from 1900-01-01 to
            // 2079-06-06. EVRAKSIRA is nvarchar, while IRSALIYENO is FLOAT. The five KDVn and
            // KDVnTOPLAM pairs hold tax figures side by side in one row, so a sixth rate would
            // need new columns.
            if (tabloVarmi("FATURAMASTER2") == false)
            {

                sqlCalistir(@"CREATE TABLE [FATURAMASTER2](
	                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                [EVRAKSERI] [nvarchar](50) NULL,
	                [EVRAKSIRA] [nvarchar](50) NULL,
	                [MUSTERIKODU] [nvarchar](50) NULL,
	                [TIPI] [nvarchar](50) NULL,
	                [FISNO] [nvarchar](50) NULL,
	                [TARIH] [smalldatetime] NULL,
	                [ODEMETARIHI] [smalldatetime] NULL,
	                [MALFAZLASIKDV] [float] NULL,
	                [MUSTERIISKONTOTOPLAMI] [float] NULL,
	                [EVRAKISKONTOTOPLAMI] [float] NULL,
	                [URUNISKONTOSUTOPLAMI] [float] NULL,
	                [ARATOPLAM] [float] NULL,
	                [KDVTUTARI] [float] NULL,
	                [GENELTOPLAM] [float] NULL,
	                [ISKONTOSUZARATOPLAM] [float] NULL,
	                [ISKONTOSUZKDVTUTARI] [float] NULL,
	                [ISKONTOSUZGENELTOPLAM] [float] NULL,
	                [ACIKLAMA] [nvarchar](50) NULL,
	                [DOVIZTIPI] [nvarchar](50) NULL,
	                [DOVIZKURU] [float] NULL,
	                [DOVIZTUTARI] [float] NULL,
	                [AKTARILDI] [bit] NULL,
	                [IPTAL] [bit] NULL,
	                [KDV1] [float] NULL,
	                [KDV1TOPLAM] [float] NULL,
	                [KDV2] [float] NULL,
	                [KDV2TOPLAM] [float] NULL,
	                [KDV3] [float] NULL,
	                [KDV3TOPLAM] [float] NULL,
	                [KDV4] [float] NULL,
	                [KDV4TOPLAM] [float] NULL,
	                [KDV5] [float] NULL,
	                [KDV5TOPLAM] [float] NULL,
	                [EVRAKTIPI] [nvarchar](50) NULL,
	                [PLASIYERKODU] [nvarchar](50) NULL,
	                [ODEMETIPI] [nvarchar](50) NULL,
	                [OZELKOD] [nvarchar](50) NULL,
	                [IRSALIYESERI] [nvarchar](50) NULL,
	                [IRSALIYENO] [FLOAT] NULL
                )", false);
                guncellemeTablosunaYaz("FATURAMASTER2 TABLOSU YARATILDI", "FATURAMASTER2");
            }

            // The column list is that of FATURAMASTER2 without IRSALIYESERI and IRSALIYENO. An
            // INSERT that copies rows from FATURAMASTER2 must therefore name its columns, because
            // the two tables have different column counts.
            if (tabloVarmi("SIPARISMASTER2") == false)
            {

                sqlCalistir(@"CREATE TABLE [SIPARISMASTER2](
	                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                [EVRAKSERI] [nvarchar](50) NULL,
	                [EVRAKSIRA] [nvarchar](50) NULL,
	                [MUSTERIKODU] [nvarchar](50) NULL,
	                [TIPI] [nvarchar](50) NULL,
	                [FISNO] [nvarchar](50) NULL,
	                [TARIH] [smalldatetime] NULL,
	                [ODEMETARIHI] [smalldatetime] NULL,
	                [MALFAZLASIKDV] [float] NULL,
	                [MUSTERIISKONTOTOPLAMI] [float] NULL,
	                [EVRAKISKONTOTOPLAMI] [float] NULL,
	                [URUNISKONTOSUTOPLAMI] [float] NULL,
	                [ARATOPLAM] [float] NULL,
	                [KDVTUTARI] [float] NULL,
	                [GENELTOPLAM] [float] NULL,
	                [ISKONTOSUZARATOPLAM] [float] NULL,
	                [ISKONTOSUZKDVTUTARI] [float] NULL,
	                [ISKONTOSUZGENELTOPLAM] [float] NULL,
	                [ACIKLAMA] [nvarchar](50) NULL,
	                [DOVIZTIPI] [nvarchar](50) NULL,
	                [DOVIZKURU] [float] NULL,
	                [DOVIZTUTARI] [float] NULL,
	                [AKTARILDI] [bit] NULL,
	                [IPTAL] [bit] NULL,
	                [KDV1] [float] NULL,
	                [KDV1TOPLAM] [float] NULL,
	                [KDV2] [float] NULL,
	                [KDV2TOPLAM] [float] NULL,
	                [KDV3] [float] NULL,
	                [KDV3TOPLAM] [float] NULL,
	                [KDV4] [float] NULL,
	                [KDV4TOPLAM] [float] NULL,
	                [KDV5] [float] NULL,
	                [KDV5TOPLAM] [float] NULL,
	                [EVRAKTIPI] [nvarchar](50) NULL,
	                [PLASIYERKODU] [nvarchar](50) NULL,
	                [ODEMETIPI] [nvarchar](50) NULL,
	                [OZELKOD] [nvarchar](50) NULL
                )", false);
                guncellemeTablosunaYaz("SIPARISMASTER2 TABLOSU YARATILDI", "SIPARISMASTER2");
            }

            // The column list is that of FATURAMASTER2 without ODEMETIPI, OZELKOD, IRSALIYESERI
            // and IRSALIYENO, ending at PLASIYERKODU.
            if (tabloVarmi("IRSALIYEMASTER2") == false)
            {

                sqlCalistir(@"CREATE TABLE [IRSALIYEMASTER2](
	                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                [EVRAKSERI] [nvarchar](50) NULL,
	                [EVRAKSIRA] [nvarchar](50) NULL,
	                [MUSTERIKODU] [nvarchar](50) NULL,
	                [TIPI] [nvarchar](50) NULL,
	                [FISNO] [nvarchar](50) NULL,
	                [TARIH] [smalldatetime] NULL,
	                [ODEMETARIHI] [smalldatetime] NULL,
	                [MALFAZLASIKDV] [float] NULL,
	                [MUSTERIISKONTOTOPLAMI] [float] NULL,
	                [EVRAKISKONTOTOPLAMI] [float] NULL,
	                [URUNISKONTOSUTOPLAMI] [float] NULL,
	                [ARATOPLAM] [float] NULL,
	                [KDVTUTARI] [float] NULL,
	                [GENELTOPLAM] [float] NULL,
	                [ISKONTOSUZARATOPLAM] [float] NULL,
	                [ISKONTOSUZKDVTUTARI] [float] NULL,
	                [ISKONTOSUZGENELTOPLAM] [float] NULL,
	                [ACIKLAMA] [nvarchar](50) NULL,
	                [DOVIZTIPI] [nvarchar](50) NULL,
	                [DOVIZKURU] [float] NULL,
	                [DOVIZTUTARI] [float] NULL,
	                [AKTARILDI] [bit] NULL,
	                [IPTAL] [bit] NULL,
	                [KDV1] [float] NULL,
	                [KDV1TOPLAM] [float] NULL,
	                [KDV2] [float] NULL,
	                [KDV2TOPLAM] [float] NULL,
	                [KDV3] [float] NULL,
	                [KDV3TOPLAM] [float] NULL,
	                [KDV4] [float] NULL,
	                [KDV4TOPLAM] [float] NULL,
	                [KDV5] [float] NULL,
	                [KDV5TOPLAM] [float] NULL,
	                [EVRAKTIPI] [nvarchar](50) NULL,
	                [PLASIYERKODU] [nvarchar](50) NULL
                )", false);
                guncellemeTablosunaYaz("IRSALIYEMASTER2 TABLOSU YARATILDI", "IRLSALIYEMASTER2");
            }

            // Every date column is smalldatetime, so seconds are rounded to the nearest minute.
            // For example, 12:34:29 is stored as 12:34, and 12:34:30 is stored as 12:35. EVRAKSIRA
            // and IRSALIYENO are nvarchar in this table.
            if (tabloVarmi("STOKHAR2") == false)
            {

                sqlCalistir(@"CREATE TABLE [STOKHAR2](
	                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                [SATIRTIPI] [nvarchar](50) NULL,
	                [FISNO] [nvarchar](50) NULL,
	                [EVRAKSERI] [nvarchar](50) NULL,
	                [EVRAKSIRA] [nvarchar](50) NULL,
	                [STOKKODU] [nvarchar](100) NULL,
	                [MUSTERIKODU] [nvarchar](100) NULL,
	                [TARIH] [smalldatetime] NULL,
	                [TESLIMTARIHI] [smalldatetime] NULL,
	                [ODEMETARIHI] [smalldatetime] NULL,
	                [MIKTAR] [float] NULL,
	                [FIYAT] [float] NULL,
	                [BIRIMFIYAT] [float] NULL,
	                [BIRIMKODU] [nvarchar](50) NULL,
	                [ISKONTO1] [float] NULL,
	                [ISKONTO2] [float] NULL,
	                [ISKONTO3] [float] NULL,
	                [ISKONTO4] [float] NULL,
	                [ISKONTOM] [float] NULL,
	                [DEPOKODU] [nvarchar](50) NULL,
	                [HEDEFDEPO] [nvarchar](50) NULL,
	                [PLASIYERKODU] [nvarchar](50) NULL,
	                [SIRANO] [int] NULL,
	                [TIPI] [nvarchar](50) NULL,
	                [GIRISCIKISTIPI] [nvarchar](50) NULL,
	                [IADEFIYAT] [float] NULL,
	                [KDVORANI] [float] NULL,
	                [KDVTOPLAMI] [float] NULL,
	                [ARATOPLAM] [float] NULL,
	                [GENELTOPLAM] [float] NULL,
	                [ACIKLAMA] [nvarchar](200) NULL,
	                [IRSALIYESERI] [nvarchar](50) NULL,
	                [IRSALIYENO] [nvarchar](50) NULL,
	                [IRSALIYETARIHI] [smalldatetime] NULL,
	                [DOVIZTIPI] [nvarchar](50) NULL,
	                [DOVIZKURU] [float] NULL,
	                [DOVIZTUTARI] [float] NULL,
	                [OZELKOD] [nvarchar](50) NULL,
	                [MUHASEBEKODU] [nvarchar](50) NULL,
	                [IPTAL] [bit] NULL,
	                [ACIK] [bit] NULL,
	                [AKTARILDI] [bit] NULL,
	                [ISKONTO1TUTAR] [float] NULL,
	                [ISKONTO2TUTAR] [float] NULL,
	                [ISKONTO3TUTAR] [float] NULL,
	                [ISKONTO4TUTAR] [float] NULL,
	                [ISKONTOMTUTAR] [float] NULL,
	                [ISKONTOTOPLAMI] [float] NULL,
	                [KAYITZAMANI] [smalldatetime] NULL,
	                [GUNCELLEMEZAMANI] [smalldatetime] NULL,
	                [FATURALASTIMI] [bit] NULL,
	                [MAMULMU] [bit] NULL,
	                [ANASTOKKODU] [nvarchar](50) NULL,
	                [URETIMKONTROL] [bit] NULL,
	                [ADSSTOKIPTAL] [bit] NULL,
	                [KDVDAHILMI] [bit] NULL,
	                [YAZDIRMASAYISI] [int] NULL,
	                [EVRAKTIPI] [nvarchar](50) NULL,
	                [ODEMETIPI] [nvarchar](50) NULL
                )", false);
                guncellemeTablosunaYaz("STOKHAR2 TABLOSU YARATILDI", "STOKHAR2");
            }

            // The column list, with its types and order, is identical to STOKHAR2, so rows can be
            // copied between the two tables column for column.
            if (tabloVarmi("SIPARISDETAY2") == false)
            {

                sqlCalistir(@"CREATE TABLE [SIPARISDETAY2](
	                [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                [SATIRTIPI] [nvarchar](50) NULL,
	                [FISNO] [nvarchar](50) NULL,
	                [EVRAKSERI] [nvarchar](50) NULL,
	                [EVRAKSIRA] [nvarchar](50) NULL,
	                [STOKKODU] [nvarchar](100) NULL,
	                [MUSTERIKODU] [nvarchar](100) NULL,
	                [TARIH] [smalldatetime] NULL,
	                [TESLIMTARIHI] [smalldatetime] NULL,
	                [ODEMETARIHI] [smalldatetime] NULL,
	                [MIKTAR] [float] NULL,
	                [FIYAT] [float] NULL,
	                [BIRIMFIYAT] [float] NULL,
	                [BIRIMKODU] [nvarchar](50) NULL,
	                [ISKONTO1] [float] NULL,
	                [ISKONTO2] [float] NULL,
	                [ISKONTO3] [float] NULL,
	                [ISKONTO4] [float] NULL,
	                [ISKONTOM] [float] NULL,
	                [DEPOKODU] [nvarchar](50) NULL,
	                [HEDEFDEPO] [nvarchar](50) NULL,
	                [PLASIYERKODU] [nvarchar](50) NULL,
	                [SIRANO] [int] NULL,
	                [TIPI] [nvarchar](50) NULL,
	                [GIRISCIKISTIPI] [nvarchar](50) NULL,
	                [IADEFIYAT] [float] NULL,
	                [KDVORANI] [float] NULL,
	                [KDVTOPLAMI] [float] NULL,
	                [ARATOPLAM] [float] NULL,
	                [GENELTOPLAM] [float] NULL,
	                [ACIKLAMA] [nvarchar](200) NULL,
	                [IRSALIYESERI] [nvarchar](50) NULL,
	                [IRSALIYENO] [nvarchar](50) NULL,
	                [IRSALIYETARIHI] [smalldatetime] NULL,
	                [DOVIZTIPI] [nvarchar](50) NULL,
	                [DOVIZKURU] [float] NULL,
	                [DOVIZTUTARI] [float] NULL,
	                [OZELKOD] [nvarchar](50) NULL,
	                [MUHASEBEKODU] [nvarchar](50) NULL,
	                [IPTAL] [bit] NULL,
	                [ACIK] [bit] NULL,
	                [AKTARILDI] [bit] NULL,
	                [ISKONTO1TUTAR] [float] NULL,
	                [ISKONTO2TUTAR] [float] NULL,
	                [ISKONTO3TUTAR] [float] NULL,
	                [ISKONTO4TUTAR] [float] NULL,
	                [ISKONTOMTUTAR] [float] NULL,
	                [ISKONTOTOPLAMI] [float] NULL,
	                [KAYITZAMANI] [smalldatetime] NULL,
	                [GUNCELLEMEZAMANI] [smalldatetime] NULL,
	                [FATURALASTIMI] [bit] NULL,
	                [MAMULMU] [bit] NULL,
	                [ANASTOKKODU] [nvarchar](50) NULL,
	                [URETIMKONTROL] [bit] NULL,
	                [ADSSTOKIPTAL] [bit] NULL,
	                [KDVDAHILMI] [bit] NULL,
	                [YAZDIRMASAYISI] [int] NULL,
	                [EVRAKTIPI] [nvarchar](50) NULL,
	                [ODEMETIPI] [nvarchar](50) NULL
                )", false);
                guncellemeTablosunaYaz("SIPARISDETAY2 TABLOSU YARATILDI", "SIPARISDETAY2");
            }



            // The clustered key is SABLONADI, not ID, so a second template with the same name is
            // rejected. ID is still an identity column with no constraint of its own.
            if (tabloVarmiNorvelia("SABLONMASTER") == false)
            {

                sqlCalistirNorvelia(@"CREATE TABLE [dbo].[SABLONMASTER](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SABLONADI] [nvarchar](50) NOT NULL,
	[TABLOADI] [nvarchar](50) NULL,
	[TABLOMASTERADI] [nvarchar](50) NULL,
	[MAXSATIR] [int] NULL,
	[MAXSTUN] [int] NULL,
	[MAXKALEM] [int] NULL,
	[ENUZUN] [int] NULL,
	[ENKISA] [int] NULL,
	[ILKSAYFABOSLUGU] [int] NULL,
 CONSTRAINT [PK_SABLONMASTER] PRIMARY KEY CLUSTERED 
(
	[SABLONADI] ASC
)
) ON [PRIMARY]", false);
                guncellemeTablosunaYaz("SABLONMASTER TABLOSU YARATILDI", "SABLONMASTER");
            }

            // The key is on ID under the constraint name PK_SABLONLAR. Constraint names must be
            // unique within the schema, so no other table can reuse that name.
            if (tabloVarmiNorvelia("SABLONDETAY") == false)
            {

                sqlCalistirNorvelia(@" CREATE TABLE [dbo].[SABLONDETAY](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[KULLANICIADI] [nvarchar](50) NULL,
	[SABLON] [nvarchar](50) NULL,
	[DEGISKEN] [nvarchar](50) NULL,
	[UZUNLUK] [int] NULL,
	[SIRKET] [nvarchar](50) NULL,
 CONSTRAINT [PK_SABLONLAR] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)
) ON [PRIMARY]", false);
                guncellemeTablosunaYaz("SABLONLDETAY TABLOSU YARATILDI", "SABLONDETAY");


            }
            // TICARISISTEM gets no key constraint at all, and unlike SABLONMASTER and SABLONDETAY
            // no guncellemeTablosunaYaz call follows, so its creation leaves no log message. Every
            // column, including SIFRE, is nullable text of up to 50 characters.
            if (tabloVarmiNorvelia("TICARISISTEM") == false)
            {

                sqlCalistirNorvelia(@"CREATE TABLE [dbo].[TICARISISTEM](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SUNUCU] [nvarchar](50) NULL,
	[KULLANICIADI] [nvarchar](50) NULL,
	[SIFRE] [nvarchar](50) NULL,
	[VERITABANI] [nvarchar](50) NULL,
	[SIRKETADI] [nvarchar](50) NULL,
	[CALISMADONEMI] [nvarchar](50) NULL,
	[SISTEM] [nvarchar](50) NULL
) ON [PRIMARY]
", false);
            }

            // STOKKODU and BARKOD allow only 25 characters and STOKADI 51, which is narrower than
            // the 50 to 100 used for stock codes in other tables. A longer code copied in from
            // those tables fails under the default ANSI_WARNINGS setting.
            if (tabloVarmi("ISKONTOLAR") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[ISKONTOLAR]([ID] [int] IDENTITY(1,1) NOT NULL,[STOKKODU] [nvarchar](25) NULL,[STOKADI] [nvarchar](51) NULL,[BARKOD] [nvarchar](25) NULL,[BIRIM] [nvarchar](50) NULL,[ISKONTO1] [float] NULL,[ISKONTO2] [float] NULL,[ISKONTO3] [float] NULL,[ISKONTO4] [float] NULL,[MUSTERIKODU] [nvarchar](50) NULL,[KATEGORIKODU] [nvarchar](50) NULL,[KATEGORIADI] [nvarchar](50) NULL,[BASLANGICTARIHI] [datetime] NULL,[BITISTARIHI] [datetime] NULL,[AKTIF] [bit] NULL,CONSTRAINT [PK_ISKONTOLAR] PRIMARY KEY CLUSTERED ( [ID] ASC ) ) ON [PRIMARY]", false);
                guncellemeTablosunaYaz("ISKONTOLAR TABLOSU YARATILDI", "ISKONTOLAR");
            }

            if (tabloVarmi("DEGISKENLER") == false)
            {
                // The key is DEGISKENADI, so variable names must be unique.
                sqlCalistir(@"CREATE TABLE [dbo].[DEGISKENLER]([ID] [int] IDENTITY(1,1) NOT NULL,[DEGISKENADI] [nvarchar](50) NOT NULL,[ACIKLAMA] [nvarchar](50) NULL,CONSTRAINT [PK_DEGISKENLER] PRIMARY KEY CLUSTERED ([DEGISKENADI] ASC)) ON [PRIMARY]", false);
                guncellemeTablosunaYaz("DEGISKENLER TABLOSU YARATILDI", "DEGISKENLER");
            }


            // Up to ten ntext pages are stored side by side per template, with SABLONADI as the
            // clustered key. TEXTIMAGE_ON places the ntext data on the PRIMARY filegroup. No log
            // call follows this CREATE.
            if (tabloVarmi("DOKUMANSABLONLARI") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[DOKUMANSABLONLARI]([ID] [int] IDENTITY(1,1) NOT NULL,	[SABLONADI] [nvarchar](50) NOT NULL,[SAYFA1] [ntext] NULL,[SAYFA2] [ntext] NULL,[SAYFA3] [ntext] NULL,[SAYFA4] [ntext] NULL,[SAYFA5] [ntext] NULL,[SAYFA6] [ntext] NULL,[SAYFA7] [ntext] NULL,[SAYFA8] [ntext] NULL,[SAYFA9] [ntext] NULL,[SAYFA10] [ntext] NULL,CONSTRAINT [PK_DOKUMANSABLONLARI] PRIMARY KEY CLUSTERED ([SABLONADI] ASC)) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]", false);
            }

            // ENLEM and BOYLAM are text of at most ten characters here, whereas SEVKIYATIZLEME
            // stores coordinates as FLOAT. "41.0082376" just fits, but a negative value with the
            // same digits, eleven characters long, fails under the default ANSI_WARNINGS setting.
            // No log call follows.
            if (tabloVarmi("GPSTABLE") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[GPSTABLE]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL, [ENLEM] [nvarchar](10) NULL, [BOYLAM] [nvarchar](10) NULL, [TERMINAL] [nvarchar](10) NULL, [ZAMAN] [datetime] NULL)", false);
            }

            // Every column is NOT NULL, so the migration below must produce a value for each one.
            // ZIYARETGUNLERI holds exactly seven characters.
            if (tabloVarmi("ROTA") == false)
            {
                // The CREATE runs before the try block, so if the customer migration below fails,
                // ROTA still exists afterwards. On the next pass tabloVarmi finds the table and
                // the whole block, migration included, is skipped.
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

                // Both connections use the connection string held in frmGiris.connString at the
                // moment this block runs. conn carries the reader and conn2 carries the inserts.
                SqlConnection conn = new SqlConnection(frmGiris.connString);
                SqlConnection conn2 = new SqlConnection(frmGiris.connString);
                // No transaction wraps the loop, so each INSERT commits on its own. If conn.Open
                // itself fails, the catch still calls Close, which does nothing on a connection
                // that never opened.
                try
                {
                    // The pattern is declared once outside the loop and reset for each customer at
                    // the top of the loop body.
                    string ziyaretGunleri = "";
                    // Two connections are needed. While the reader on conn is open, that
                    // connection cannot run another command, so every insert goes through conn2.
                    conn.Open();
                    // SELECT * returns every MUSTERI row. The loop reads only ROTAHAFTA1,
                    // ROTASIRA1, MUSTERIKODU and PLASIYERKODU by name, and if any of these columns
                    // is missing, the reader's indexer throws and control passes to the catch.
                    SqlCommand musteriKomutu = new SqlCommand("SELECT * FROM MUSTERI", conn);

                    SqlDataReader musteriOkuyucu = musteriKomutu.ExecuteReader();
                    while (musteriOkuyucu.Read())
                    {
                        // Without this reset, the zeros and digits from the previous customer
                        // would remain, and each pattern would grow past seven characters.
                        ziyaretGunleri = "";
                        // A ROTAHAFTA1 value of "0", empty or NULL, means the customer has no fixed day and is
                        // visited every day, so the pattern is "1234567". Any other value n
                        // becomes a 7-character pattern with the digit n in position n and zeros
                        // elsewhere.
                        if (musteriOkuyucu["ROTAHAFTA1"].ToString() != "0" && musteriOkuyucu["ROTAHAFTA1"].ToString().Trim() != "")
                        {
                            // Writes n-1 leading zeros so that the digit lands in its own
                            // position. For example, ROTAHAFTA1 = 3 gives "00".
                            for (int k = 1; k < int.Parse(musteriOkuyucu["ROTAHAFTA1"].ToString()); k++)
                            {
                                // The loop runs ROTAHAFTA1 − 1 times. A value of 1 adds no zeros
                                // and gives "1" before padding, and 7 adds six zeros. A value that
                                // int.Parse cannot read, such as "A", throws a FormatException
                                // that the catch handles.
                                ziyaretGunleri = ziyaretGunleri + "0";
                            }
                            // Continuing the example, "00" + "3" = "003".
                            ziyaretGunleri = ziyaretGunleri + musteriOkuyucu["ROTAHAFTA1"].ToString();
                            // The length is captured before padding because the loop below counts
                            // k from 7 down to uzunluk + 1, which adds exactly 7 − uzunluk zeros.
                            int uzunluk = ziyaretGunleri.Length;
                            // Pads with zeros up to 7 characters to match ZIYARETGUNLERI
                            // nvarchar(7). For example, "003" becomes "0030000".
                            for (int k = 7; k > uzunluk; k--)
                            {
                                // When the pattern is already seven or more characters, no zeros
                                // are added. ROTAHAFTA1 = 7 gives "0000007" unchanged. ROTAHAFTA1
                                // = 10 gives nine zeros plus "10", an eleven-character value that
                                // does not fit ZIYARETGUNLERI, so the insert fails and the catch
                                // runs.
                                ziyaretGunleri = ziyaretGunleri + "0";
                            }
                        }
                        else
                        {
                            // The pattern "1234567" marks all seven days as visit days.
                            ziyaretGunleri = "1234567";
                        }


                        // Every migrated row gets FREKANS 1 and ADRESKODU 0. SIRANO comes from
                        // ROTASIRA1 and the start date is today.
                        string sorgu = @"SET DATEFORMAT ymd INSERT INTO  ROTA (MUSTERIKODU,PLASIYERKODU,FREKANS,ZIYARETGUNLERI,SIRANO,ADRESKODU,BASLANGICTARIHI) VALUES (@MUSTERIKODU,@PLASIYERKODU,1,@ZIYARETGUNLERI,@SIRANO,0,@BASLANGICTARIHI)";
                        // conn2 is opened and closed for each customer row, so only one insert is
                        // ever pending on it.
                        conn2.Open();
                        // A new command is built for each customer on the freshly opened conn2,
                        // with its parameters added by name below.
                        SqlCommand rotaKomutu = new SqlCommand(sorgu, conn2);
                        // ToString on a database NULL gives an empty string. A customer with no
                        // MUSTERIKODU or PLASIYERKODU is therefore stored with '' in ROTA, and the
                        // NOT NULL columns accept it.
                        rotaKomutu.Parameters.AddWithValue("@MUSTERIKODU", musteriOkuyucu["MUSTERIKODU"].ToString());
                        rotaKomutu.Parameters.AddWithValue("@PLASIYERKODU", musteriOkuyucu["PLASIYERKODU"].ToString());
                        rotaKomutu.Parameters.AddWithValue("@ZIYARETGUNLERI", ziyaretGunleri);
                        // SIRANO is sent as text and converted by the server to INT. An empty
                        // value from a NULL ROTASIRA1 converts to 0, while text with a decimal
                        // part makes the insert fail and sends control to the catch.
                        rotaKomutu.Parameters.AddWithValue("@SIRANO", musteriOkuyucu["ROTASIRA1"].ToString());
                        // The date is sent as a yyyy-MM-dd string, and SET DATEFORMAT ymd makes
                        // the server read it in that order.
                        rotaKomutu.Parameters.AddWithValue("@BASLANGICTARIHI", string.Format("{0:yyyy-MM-dd}", DateTime.Now));
                        // Each customer produces one committed INSERT. A failure here stops the
                        // loop, but the rows already written stay in ROTA.
                        rotaKomutu.ExecuteNonQuery();
                        // Closing after every row returns conn2 to the ADO.NET connection pool, so
                        // the next Open reuses it instead of building a new physical connection.
                        conn2.Close();
                    }

                    // The reader is closed once all customer rows have been read, before the
                    // connection that carries it.
                    musteriOkuyucu.Close();

                    // conn is closed only after the last insert, so the success log line below is
                    // reached with both connections closed.
                    conn.Close();
                    // This log line is written only when every customer row was migrated without
                    // an exception.
                    guncellemeTablosunaYaz("ROTA TABLOSU YARATILDI. ZIYARET KARTLARI ROTAYA AKTARILDI", "ROTA");
                }
                catch
                {
                    // Closing conn also ends its open reader. Rows already inserted before the
                    // failure remain in ROTA, and the success log line is not written.
                    conn.Close();
                    // The warning is the only sign of a failed migration. The exception itself is
                    // discarded, so its details are lost.
                    MessageBox.Show("Sisteminizde kayıtlı rota günleri alınamadı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            // BIRIMKODU is the primary key and both columns are NOT NULL. A unit needs a code of
            // at most 50 characters and a name of at most 100, and no code can repeat.
            if (tabloVarmi("ANABIRIMLER") == false)
            {

                sqlCalistir(@"CREATE TABLE [dbo].[ANABIRIMLER](
	                                                                [ID] [int] IDENTITY(1,1) NOT NULL,
	                                                                [BIRIMADI] [nvarchar](100) NOT NULL,
	                                                                [BIRIMKODU] [nvarchar](50) NOT NULL,	                                                                
	                                                                PRIMARY KEY(BIRIMKODU)
                                                                )", false);
                // BIRIMKODU is the primary key, so every seeded unit code must be distinct.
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
                // Eleven units are seeded, each with a BIRIMKODU equal to its BIRIMADI. The log
                // line follows the last insert.
                guncellemeTablosunaYaz("ANABIRIMLER TABLOSU YARATILDI. ANA BIRIMSETLERI TANIMLANDI", "ANABIRIMLER");
            }
            // HATAMI is INT NOT NULL with no default, so every log row must state it explicitly.
            // ACIKLAMA is ntext NOT NULL, so a message is required but has no narrow length cap.
            if (tabloVarmi("SISTEMLOGLARI") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[SISTEMLOGLARI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[KULLANICI] [nvarchar](50) NOT NULL,ZAMAN DATETIME NOT NULL,ACIKLAMA NTEXT NOT NULL,EVRAKSERI NVARCHAR (50),EVRAKSIRA NVARCHAR (50),EVRAKTIPI NVARCHAR(50),TIPI NVARCHAR(50),HATAMI INT NOT NULL)", false);
                guncellemeTablosunaYaz("SISTEMLOGLARI TABLOSU YARATILDI", "SISTEMLOGLARI");

            }
            if (tabloVarmi("KAMPANYAMASTER") == false)
            {
                // The composite key allows only one row per campaign name, main stock code, main
                // unit and customer.
                sqlCalistir("CREATE TABLE [dbo].[KAMPANYAMASTER]([ID] [int] IDENTITY(1,1) NOT NULL,[KAMPANYAADI] [nvarchar](100) NOT NULL,[ANASTOKKODU] [nvarchar](50) NOT NULL,[ANASTOKBIRIM] [nvarchar](50) NOT NULL,[ISKONTO] [float] NULL DEFAULT(0),[TABANFIYAT] [float] NULL DEFAULT(0),[MUSTERIKODU] [nvarchar](100) NOT NULL,[KATEGORI] [nvarchar](100) NULL,[BASLANGICTARIHI] [datetime] NOT NULL,[BITISTARIHI] [datetime] NOT NULL,[AKTIF] [bit] NULL DEFAULT(0),CONSTRAINT [PK_KAMPANYAMASTER] PRIMARY KEY CLUSTERED ([KAMPANYAADI] ASC,[ANASTOKKODU] ASC,[ANASTOKBIRIM] ASC,[MUSTERIKODU] ASC))", false);

            }

            // KAMPANYAID is a required int, but there is no foreign key to KAMPANYAMASTER, whose
            // identity ID is not its key either. A detail row can therefore name a campaign ID
            // that does not exist. No log call follows either campaign table.
            if (tabloVarmi("KAMPANYADETAY") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[KAMPANYADETAY]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[STOKKODU] [nvarchar](50) NOT NULL,[MIKTAR] [float] NOT NULL,[BIRIMKODU] [nvarchar](50) NOT NULL,[KDVDAHILMI] [bit] NOT NULL,[KDV] [float] NOT NULL,[FIYAT] [float] NOT NULL,[KAMPANYAID] [int] NOT NULL,[ANASTOKKODU] [nvarchar](50) NOT NULL,[ANASTOKBIRIM] [nvarchar](50) NOT NULL)", false);
            }
            // All seven columns are NOT NULL, so every bank row needs every field. REFNO and
            // ILKODU are limited to five characters, and BANKAKODU and SUBEKODU to ten.
            if (tabloVarmi("BANKALAR") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[BANKALAR]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[REFNO] [nvarchar](5) NOT NULL,[BANKAKODU] [NVARCHAR](10) NOT NULL,[BANKAADI] [nvarchar](100) NOT NULL,[SUBEKODU] [NVARCHAR](10) NOT NULL,[SUBEADI] [NVARCHAR](100) NOT NULL,[ILKODU] [NVARCHAR](5) NOT NULL)", false);
                guncellemeTablosunaYaz("BANKALAR TABLOSU OLUŞTURULDU", "BANKALAR");
            }
            // The bit column AKTARILDI has the default 'False'. SQL Server converts the string to
            // 0, so a visit inserted without AKTARILDI starts at 0.
            if (tabloVarmi("ZIYARET2") == false)
            {
                sqlCalistir(@"CREATE TABLE ZIYARET2 (ID INT IDENTITY(1,1) PRIMARY KEY NOT NULL, PLASIYERKODU NVARCHAR(50) NOT NULL, MUSTERIKODU NVARCHAR(50) NOT NULL, GIRILENBARKOD NVARCHAR(50) NULL, TARIH DATETIME, AKTARILDI BIT DEFAULT('False'))", false);
            }


            // The quote tables are rebuilt once, under the control of the SISTEMGUNCELLEME flag.
            // First a row with value '0' is inserted. If the flag then reads '0', the table is
            // dropped and recreated, and the flag is set to '1'. After that the parameter reads
            // '1' and this block is skipped on later runs.
            if (sistemGuncellemeParametre("TEKLIFMASTER", "1") == false)
            {
                // SISTEMGUNCELLEME is not created anywhere in this method, so it has to exist
                // before tabloGuncelle reaches this point. The flag value is stored as the text
                // '0' or '1'.
                sqlCalistir(@"SET DATEFORMAT ymd INSERT INTO  SISTEMGUNCELLEME (PARAMETREADI,DEGER) VALUES ('TEKLIFMASTER','0')", false);
                // This re-check keeps the drop from running unless the flag really reads '0'. The
                // drop deletes every existing quote header.
                if (sistemGuncellemeParametre("TEKLIFMASTER", "0") == true)
                {
                    // DROP TABLE deletes all existing data in TEKLIFMASTER. The CREATE that
                    // follows starts the table empty.
                    sqlCalistir(@"DROP TABLE TEKLIFMASTER", false);
                    // Compared with FATURAMASTER2, the rebuilt TEKLIFMASTER adds columns such as
                    // DEPOKODU, NORMALIADE defaulting to 'NORMAL', SEVKMUSTERIKODU defaulting to
                    // '0', three discount rates with their totals, ADRESNO, the SH totals,
                    // KALEMADEDI, TESLIMTARIHI and KDVDAHILMI, most of them defaulting to 0.
                    // EVRAKISKONTOTOPLAMI also moves further down, so an INSERT without a column
                    // list maps values differently here.
                    sqlCalistir(@"CREATE TABLE [dbo].[TEKLIFMASTER](
	                                                    [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                                                    [EVRAKSERI] [nvarchar](50) NULL,
	                                                    [EVRAKSIRA] [nvarchar](50) NULL,
	                                                    [MUSTERIKODU] [nvarchar](50) NULL,
	                                                    [TIPI] [nvarchar](50) NULL,
	                                                    [FISNO] [nvarchar](50) NULL,
	                                                    [TARIH] [smalldatetime] NULL,
	                                                    [ODEMETARIHI] [smalldatetime] NULL,
	                                                    [MALFAZLASIKDV] [float] NULL,
	                                                    [MUSTERIISKONTOTOPLAMI] [float] NULL,
	                                                    [URUNISKONTOSUTOPLAMI] [float] NULL,
	                                                    [ARATOPLAM] [float] NULL,
	                                                    [KDVTUTARI] [float] NULL,
	                                                    [GENELTOPLAM] [float] NULL,
	                                                    [ISKONTOSUZARATOPLAM] [float] NULL,
	                                                    [ISKONTOSUZKDVTUTARI] [float] NULL,
	                                                    [ISKONTOSUZGENELTOPLAM] [float] NULL,
	                                                    [ACIKLAMA] [nvarchar](50) NULL,
	                                                    [DOVIZTIPI] [nvarchar](50) NULL,
	                                                    [DOVIZKURU] [float] NULL,
	                                                    [DOVIZTUTARI] [float] NULL,
	                                                    [AKTARILDI] [bit] NULL,
	                                                    [IPTAL] [bit] NULL,
	                                                    [KDV1] [float] NULL,
	                                                    [KDV1TOPLAM] [float] NULL,
	                                                    [KDV2] [float] NULL,
	                                                    [KDV2TOPLAM] [float] NULL,
	                                                    [KDV3] [float] NULL,
	                                                    [KDV3TOPLAM] [float] NULL,
	                                                    [KDV4] [float] NULL,
	                                                    [KDV4TOPLAM] [float] NULL,
	                                                    [KDV5] [float] NULL,
	                                                    [KDV5TOPLAM] [float] NULL,
	                                                    [EVRAKTIPI] [nvarchar](50) NULL,
	                                                    [PLASIYERKODU] [nvarchar](50) NULL,
	                                                    [DEPOKODU] [nvarchar](30) NULL,
	                                                    [NORMALIADE] [nvarchar](10) NULL DEFAULT ('NORMAL'),
	                                                    [ODEMETIPI] [nvarchar](50) NULL,
	                                                    [OZELKOD] [nvarchar](50) NULL,
	                                                    [IRSALIYESERI] [nvarchar](50) NULL,
	                                                    [IRSALIYENO] [FLOAT] NULL,
	                                                    [SEVKMUSTERIKODU] [nvarchar](50) NULL DEFAULT ('0'),
	                                                    [ISKONTO1] [float] NULL  DEFAULT ((0)) ,
	                                                    [ISKONTO1TOPLAM] [float] NULL DEFAULT ((0)) ,
	                                                    [ISKONTO2] [float] NULL DEFAULT ((0)) ,
	                                                    [ISKONTO2TOPLAM] [float] NULL DEFAULT ((0)) ,
	                                                    [ISKONTO3] [float] NULL DEFAULT ((0)) ,
	                                                    [ISKONTO3TOPLAM] [float] NULL DEFAULT ((0)) ,
	                                                    [ADRESNO] [int] NULL DEFAULT ((0)) ,
	                                                    [SHARATOPLAM] [float] NULL DEFAULT ((0)) ,
	                                                    [SHKDVTUTARI] [float] NULL DEFAULT ((0)) ,
	                                                    [SHGENELTOPLAM] [float] NULL DEFAULT ((0)) ,
	                                                    [EVRAKISKONTOTOPLAMI] [float] NULL DEFAULT ((0)) ,
	                                                    [ZAMAN] [int] NULL DEFAULT ((0)) ,
	                                                    [KALEMADEDI] [int] NULL DEFAULT ((0)) ,
	                                                    [TESLIMTARIHI] [datetime] NULL,
	                                                    [KDVDAHILMI] [int] NULL  DEFAULT ((0)) 
                                                    ) 
                                                    ", false);
                    // Setting the flag to '1' after the CREATE is what makes this rebuild happen
                    // only once.
                    sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='TEKLIFMASTER'", false);
                }

                // This block sits inside the TEKLIFMASTER branch, so TEKLIFDETAY is checked only
                // on runs where the TEKLIFMASTER flag was not yet '1'.
                if (sistemGuncellemeParametre("TEKLIFDETAY", "1") == false)
                {
                    // The TEKLIFDETAY flag follows the same pattern as TEKLIFMASTER: a '0' row is
                    // inserted first, and the drop and rebuild happen only when the flag then
                    // reads '0'.
                    sqlCalistir(@"SET DATEFORMAT ymd INSERT INTO  SISTEMGUNCELLEME (PARAMETREADI,DEGER) VALUES ('TEKLIFDETAY','0')", false);
                    if (sistemGuncellemeParametre("TEKLIFDETAY", "0") == true)
                    {
                        // Dropping TEKLIFDETAY deletes all existing quote lines.
                        sqlCalistir(@"DROP TABLE TEKLIFDETAY", false);
                        // The column list matches STOKHAR2 through EVRAKTIPI. After that it adds
                        // NORMALIADE defaulting to 'NORMAL', ZAMAN, MASAYAZDIR and SEVKMUSTERIKODU
                        // defaulting to '0', with ODEMETIPI moved between ZAMAN and MASAYAZDIR.
                        sqlCalistir(@"CREATE TABLE [dbo].[TEKLIFDETAY](
	                                                        [ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,
	                                                        [SATIRTIPI] [nvarchar](50) NULL,
	                                                        [FISNO] [nvarchar](50) NULL,
	                                                        [EVRAKSERI] [nvarchar](50) NULL,
	                                                        [EVRAKSIRA] [nvarchar](50) NULL,
	                                                        [STOKKODU] [nvarchar](100) NULL,
	                                                        [MUSTERIKODU] [nvarchar](100) NULL,
	                                                        [TARIH] [smalldatetime] NULL,
	                                                        [TESLIMTARIHI] [smalldatetime] NULL,
	                                                        [ODEMETARIHI] [smalldatetime] NULL,
	                                                        [MIKTAR] [float] NULL,
	                                                        [FIYAT] [float] NULL,
	                                                        [BIRIMFIYAT] [float] NULL,
	                                                        [BIRIMKODU] [nvarchar](50) NULL,
	                                                        [ISKONTO1] [float] NULL,
	                                                        [ISKONTO2] [float] NULL,
	                                                        [ISKONTO3] [float] NULL,
	                                                        [ISKONTO4] [float] NULL,
	                                                        [ISKONTOM] [float] NULL,
	                                                        [DEPOKODU] [nvarchar](50) NULL,
	                                                        [HEDEFDEPO] [nvarchar](50) NULL,
	                                                        [PLASIYERKODU] [nvarchar](50) NULL,
	                                                        [SIRANO] [int] NULL,
	                                                        [TIPI] [nvarchar](50) NULL,
	                                                        [GIRISCIKISTIPI] [nvarchar](50) NULL,
	                                                        [IADEFIYAT] [float] NULL,
	                                                        [KDVORANI] [float] NULL,
	                                                        [KDVTOPLAMI] [float] NULL,
	                                                        [ARATOPLAM] [float] NULL,
	                                                        [GENELTOPLAM] [float] NULL,
	                                                        [ACIKLAMA] [nvarchar](200) NULL,
	                                                        [IRSALIYESERI] [nvarchar](50) NULL,
	                                                        [IRSALIYENO] [nvarchar](50) NULL,
	                                                        [IRSALIYETARIHI] [smalldatetime] NULL,
	                                                        [DOVIZTIPI] [nvarchar](50) NULL,
	                                                        [DOVIZKURU] [float] NULL,
	                                                        [DOVIZTUTARI] [float] NULL,
	                                                        [OZELKOD] [nvarchar](50) NULL,
	                                                        [MUHASEBEKODU] [nvarchar](50) NULL,
	                                                        [IPTAL] [bit] NULL,
	                                                        [ACIK] [bit] NULL,
	                                                        [AKTARILDI] [bit] NULL,
	                                                        [ISKONTO1TUTAR] [float] NULL,
	                                                        [ISKONTO2TUTAR] [float] NULL,
	                                                        [ISKONTO3TUTAR] [float] NULL,
	                                                        [ISKONTO4TUTAR] [float] NULL,
	                                                        [ISKONTOMTUTAR] [float] NULL,
	                                                        [ISKONTOTOPLAMI] [float] NULL,
	                                                        [KAYITZAMANI] [smalldatetime] NULL,
	                                                        [GUNCELLEMEZAMANI] [smalldatetime] NULL,
	                                                        [FATURALASTIMI] [bit] NULL,
	                                                        [MAMULMU] [bit] NULL,
	                                                        [ANASTOKKODU] [nvarchar](50) NULL,
	                                                        [URETIMKONTROL] [bit] NULL,
	                                                        [ADSSTOKIPTAL] [bit] NULL,
	                                                        [KDVDAHILMI] [bit] NULL,
	                                                        [YAZDIRMASAYISI] [int] NULL,
	                                                        [EVRAKTIPI] [nvarchar](50) NULL,
	                                                        [NORMALIADE] [nvarchar](10) NULL DEFAULT ('NORMAL'),
	                                                        [ZAMAN] [int] NULL,
	                                                        [ODEMETIPI] [nvarchar](50) NULL,
	                                                        [MASAYAZDIR] [int] NULL,
	                                                        [SEVKMUSTERIKODU] [nvarchar](50) NULL DEFAULT ('0')
                                                        )
                                                        ", false);
                        // The flag is written before the four updates below run. As far as the
                        // flag is concerned, the rebuild counts as done once this line has
                        // executed.
                        sqlCalistir("UPDATE SISTEMGUNCELLEME SET DEGER='1' WHERE PARAMETREADI='TEKLIFDETAY'", false);


                        // These updates run only in the same pass that rebuilds TEKLIFDETAY. They
                        // turn every ADISYON document type into FATURA across the four tables.
                        sqlCalistir("UPDATE FATURAMASTER SET EVRAKTIPI='FATURA' WHERE EVRAKTIPI='ADISYON'", false);
                        // FATURAMASTER, IRSALIYEMASTER, CARIHAREKETLER and STOKHAR are not created
                        // by this method, so they must already exist. Whether a value such as
                        // 'Adisyon' also matches depends on each column's collation.
                        sqlCalistir("UPDATE IRSALIYEMASTER SET EVRAKTIPI='FATURA' WHERE EVRAKTIPI='ADISYON'", false);
                        sqlCalistir("UPDATE CARIHAREKETLER SET EVRAKTIPI='FATURA' WHERE EVRAKTIPI='ADISYON'", false);
                        sqlCalistir("UPDATE STOKHAR SET EVRAKTIPI='FATURA' WHERE EVRAKTIPI='ADISYON'", false);
                    }
                }
            }


            if (tabloVarmi("GUNCELLEMELER") == false)
            {
                sqlCalistir("CREATE TABLE [dbo].[GUNCELLEMELER]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[TARIH] DATETIME NOT NULL,[ACIKLAMA] NVARCHAR (255) NOT NULL,[MODUL] NVARCHAR (50) NOT NULL)", false);
                guncellemeTablosunaYaz("GUNLCELLEMELER TABLOSU YARATILDI", "GUNCELLEME");
                MessageBox.Show("Eğer Bu Mesajı Okuduysanız El Terminali Sürümünü Mutlaka Güncellemelisiniz...!!!");
            }

            if (tabloVarmi("KDVORANLARI") == false)
            {
                // The table has no key, and all five columns are NOT NULL with no default. Any
                // insert must therefore set every rate, and the seed places them by position: KDV1
                // = 1, KDV2 = 8, KDV3 = 18, KDV4 = 20 and KDV5 = 0.
                sqlCalistir(@"CREATE TABLE KDVORANLARI (KDV1 FLOAT NOT NULL,KDV2 FLOAT NOT NULL,KDV3 FLOAT NOT NULL,KDV4 FLOAT NOT NULL,KDV5 FLOAT NOT NULL)", false);
                // KDVORANLARI has a single row that holds all five rates. The seed is inserted
                // only when the table is created.
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  KDVORANLARI (KDV1,KDV2,KDV3,KDV4,KDV5) VALUES (1,8,18,20,0)", false);
                guncellemeTablosunaYaz("KDVORANLARI TABLOSU YARATILDI", "KDVORANLARI");
            }
            if (tabloVarmi("SMSPARAMETRELERI") == false)
            {
                // All three text columns are NOT NULL, so the seed row has to give a value for
                // each one.
                sqlCalistir(@"CREATE TABLE [dbo].[SMSPARAMETRELERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[KULLANICIADI] NVARCHAR (50) NOT NULL,[SIFRE] NVARCHAR (50) NOT NULL,[GONDERENINADI] NVARCHAR (50) NOT NULL)", false);
                // These are placeholder credentials. They must be replaced through the parameters
                // screen, as the log text says.
                sqlCalistir("SET DATEFORMAT ymd INSERT INTO  SMSPARAMETRELERI (KULLANICIADI,SIFRE,GONDERENINADI) VALUES ('XXXXX','XX','SIRKETADI')", false);
                guncellemeTablosunaYaz("SMSPARAMETRELERI TABLOSU YARATILDI, PARAMETRELERIMIZ KIMSINDAN GUNCELLEYINIZ", "SMSPARAMETRELERI");
            }

            // EPOSTA is required and not unique, so the same address can be listed twice. AKTIF,
            // GONDERILDI and GONDERIMSAYISI are nullable ints with no default, so a new address
            // starts with NULL counters rather than 0.
            if (tabloVarmi("EPOSTALISTESI") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[EPOSTALISTESI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[EPOSTA] NVARCHAR (255) NOT NULL,AKTIF INT NULL,GONDERILDI INT NULL,GONDERIMSAYISI INT NULL)", false);
                guncellemeTablosunaYaz("EPOSTALISTESI TABLOSU YARATILDI", "EPOSTALISTESI");
            }

            // Only EPOSTA is required. SMTPPORT is an int, while the server names are limited to
            // 50 characters. No row is seeded.
            if (tabloVarmi("EPOSTAPARAMETRELERI") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[EPOSTAPARAMETRELERI]([ID] [int] IDENTITY(1,1) PRIMARY KEY NOT NULL,[EPOSTA] NVARCHAR (255) NOT NULL,SIFRE NVARCHAR (50) NULL,POP3SUNUCU NVARCHAR (50) NULL,SMTPSUNUCU NVARCHAR (50) NULL,SMTPPORT INT NULL,ADSOYAD NVARCHAR (255) NULL)", false);
                guncellemeTablosunaYaz("EPOSTAPARAMETRELERI TABLOSU YARATILDI", "EPOSTAPARAMETRELERI");
            }

            // ADRESKODU is the clustered key. With IGNORE_DUP_KEY = OFF, a duplicate code makes
            // the whole INSERT statement fail and roll back, instead of silently skipping the
            // repeated row.
            if (tabloVarmi("ADRESKODLARI") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[ADRESKODLARI](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[ADRESKODU] [nvarchar](50) NOT NULL,
	[ADRESACIKLAMA] [nvarchar](150) NULL,
 CONSTRAINT [PK_ADRESKODLARI] PRIMARY KEY CLUSTERED 
(
	[ADRESKODU] ASC
)WITH (IGNORE_DUP_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]", false);
                guncellemeTablosunaYaz("ADRESKODLARI TABLOSU YARATILDI", "ADRESKODLARI");
            }
            // SILINDIMI defaults to 0, so a new placement is not marked as deleted. PAY and PAYDA
            // are separate FLOAT columns, and the key is the identity ID, so the same address and
            // stock can be placed several times.
            if (tabloVarmi("ADRESYERLESIM") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[ADRESYERLESIM](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[ADRESKODU] [nvarchar](50) NULL,
	[STOKKODU] [nvarchar](50) NULL,
	[PARTINO] [nvarchar](50) NULL,
	[URETIMTARIHI] [smalldatetime] NULL,
	[BIRIMKODU] [nvarchar](50) NULL,
	[MIKTAR] [float] NULL,
	[PAY] [float] NULL,
	[PAYDA] [float] NULL,
	[YERLESTIRMETARIHI] [smalldatetime] NULL,
	[GIRISCIKISTIPI] [nvarchar](50) NULL,
	[TIPI] [nvarchar](50) NULL,
	[TERMINALID] [nvarchar](50) NULL,
	[SUBEKODU] [nvarchar](50) NULL,
	[DEPOKODU] [nvarchar](50) NULL,
	[GELENID] [nvarchar](50) NULL,
	[EVRAKSERI] [nvarchar](50) NULL,
    [EVRAKSIRA] [nvarchar](50) NULL,
    [EVRAKTIPI] [nvarchar](50) NULL,
	[ASILCARI] [nvarchar](50) NULL,
	[ADRESCARI] [nvarchar](50) NULL,
	[SILINDIMI] [int] NULL DEFAULT ((0)),
 CONSTRAINT [PK_ADRESYERLESIM] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (IGNORE_DUP_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]", false);
                guncellemeTablosunaYaz("ADRESYERLESIM TABLOSU YARATILDI", "ADRESYERLESIM");
            }

            // KODTURU, HANGIBILGILER, ILAVESEKLI and ISKTOPLAMSEKLI default to 1, and TIPI
            // defaults to 'ISKONTO', so a row that gives only KOD takes those values. No log call
            // follows.
            if (tabloVarmi("EKKOSULLAR") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[EKKOSULLAR](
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

            // The columns are close to ADRESYERLESIM, but FISNO replaces EVRAKSERI, EVRAKSIRA and
            // EVRAKTIPI. There is no primary key, and SILINDIMI has no default, so a new row holds
            // NULL there instead of 0.
            if (tabloVarmi("ADRESSAYIM") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[ADRESSAYIM](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[ADRESKODU] [nvarchar](50) NULL,
	[STOKKODU] [nvarchar](50) NULL,
	[PARTINO] [nvarchar](50) NULL,
	[URETIMTARIHI] [smalldatetime] NULL,
	[BIRIMKODU] [nvarchar](50) NULL,
	[MIKTAR] [float] NULL,
	[PAY] [float] NULL,
	[PAYDA] [float] NULL,
	[YERLESTIRMETARIHI] [smalldatetime] NULL,
	[GIRISCIKISTIPI] [nvarchar](50) NULL,
	[TIPI] [nvarchar](50) NULL,
	[TERMINALID] [nvarchar](50) NULL,
	[SUBEKODU] [nvarchar](50) NULL,
	[DEPOKODU] [nvarchar](50) NULL,
	[GELENID] [nvarchar](50) NULL,
	[FISNO] [nvarchar](50) NULL,
	[ASILCARI] [nvarchar](50) NULL,
	[ADRESCARI] [nvarchar](50) NULL,
	[SILINDIMI] [int] NULL
)", false);
            }

            // The name is in mixed case. SQL Server compares object names according to the
            // database collation, so under a case-sensitive collation "Slider" and "SLIDER" are
            // different tables.
            if (tabloVarmi("Slider") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[Slider](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[RESIM] [nvarchar](100) NULL,
	[LINK] [nvarchar](500) NULL,
	[ACIKLAMA] [nvarchar](100) NULL,
	[SIRANO] [int] NULL,
	[AKTIF] [int] NULL
) ", false);
            }
            // IP holds at most 20 characters. That fits a dotted IPv4 address, which is at most
            // 15, but not every textual IPv6 form. The nvarchar(max) columns have no practical
            // length cap, and there is no key or log call.
            if (tabloVarmi("LOGS") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[LOGS](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[IP] [nvarchar](20) NULL,
	[ZAMAN] DATETIME NULL,
	[REFERER] [nvarchar](max) NULL,
	[SAYFA] [nvarchar](max) NULL,
	[DIL] [nvarchar](4) NULL,	
	[URUNID] [int] NULL,
    [STOKKODU] [nvarchar](max) NULL,
	[KATEGORIKODU] [nvarchar](max) NULL
	
)", false);
            }

            // FILTRE, SAYFADAGORUNSUN and SIRA default to 0. OZELLIK and DEGER are nvarchar(max),
            // which SQL Server does not allow as index key columns, so they cannot be indexed
            // directly for lookups.
            if (tabloVarmi("STOK_OZELLIKLERI") == false)
            {
                sqlCalistir(@"CREATE TABLE [dbo].[STOK_OZELLIKLERI](
	                [ID] [int] IDENTITY(1,1) NOT NULL,
	                [OZELLIK] [nvarchar](max) NULL,
	                [DEGER] [nvarchar](max) NULL,
	                [FILTRE] [int] NULL Default(0),
	                [SAYFADAGORUNSUN] [int] NULL Default(0),
                    [STOKKODU] [nvarchar](100) NULL,
                    [BIRIMKODU] [nvarchar](100) NULL,
	                [SIRA] [int] NULL Default(0)
                	
                	
                )", false);
            }
            // The INSERTs give no column list, so values map by position to the seven non-identity
            // columns: bin, banka_kodu, banka_adi, type, sub_type, virtual and prepaid. ID fills
            // itself. Some rows pass null for virtual and others '', so a reader looking for an
            // empty value has to test for both.
            if (tabloVarmi("binlist") == false)
            {
                // The DROP/CREATE and all the inserts go to the server as one batch. bin is the
                // primary key, so a BIN appearing twice would make that insert fail. Each value is
                // written as a quoted string and converted implicitly to int.
                sqlCalistir(@"IF EXISTS(SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'binlist') DROP TABLE binlist;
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
INSERT INTO binlist VALUES ('520909', '900', 'PROVUS BİLİŞİM ', 'MASTERCARD', '', '', '');", false);

            }
            if (tabloVarmi("IMZALAR") == false)
            {
                // IMZA is an IMAGE column that holds raw binary data. EVRAKSERI and EVRAKSIRA are
                // required, with EVRAKSIRA as FLOAT. No log call follows.
                sqlCalistir("CREATE TABLE IMZALAR (ID INT IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI NVARCHAR(50) NOT NULL, EVRAKSIRA FLOAT NOT NULL,PLASIYERKODU NVARCHAR (50) NULL,IMZA IMAGE NULL,EVRAKTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(50) NULL,MUSTERIKODU NVARCHAR(100) NULL,TARIH DATETIME NULL)", false);
            }
            if (tabloVarmi("ISEMIRLERI") == false)
            {
                // STOKKODU, URETILECEKMIKTAR and BIRIMKODU are required along with the series and
                // number. ACIK defaults to 0, while URETILENMIKTAR starts NULL when omitted.
                sqlCalistir("CREATE TABLE ISEMIRLERI (ID INT IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI NVARCHAR(50) NOT NULL, EVRAKSIRA FLOAT NOT NULL,EVRAKTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(50) NULL,MUSTERIKODU NVARCHAR(100) NULL,KAYITTARIHI DATETIME NULL,HATNO NVARCHAR (50) NULL,TARIH DATETIME NULL,BASLANGICTARIHI DATETIME NULL,BITISTARIHI DATETIME NULL,STOKKODU NVARCHAR(50) NOT NULL,URETILECEKMIKTAR FLOAT NOT NULL,BIRIMKODU NVARCHAR(50) NOT NULL,URETILENMIKTAR FLOAT NULL,ACIK INT DEFAULT(0) NULL,PLASIYERKODU NVARCHAR(50) NULL)", false);
            }
            // This runs whenever a table with the old name exists, not only when a table is
            // missing. sp_rename gives it the name RECETEUSTBILGILERI.
            if (tabloVarmi("YEMEKMENULERI") == true)
            {
                // After a successful rename the old name no longer exists, so later passes skip
                // this line. If RECETEUSTBILGILERI is already taken, sp_rename raises an error and
                // the table keeps its old name.
                sqlCalistir("EXEC sp_RENAME 'YEMEKMENULERI' , 'RECETEUSTBILGILERI';", false);
            }
            if (tabloVarmi("URETIMTERMINAL") == false)
            {
                // IEEVRAKSIRA is FLOAT but EVRAKSIRA is INT in this one table. AKTARILDI is BIT
                // NOT NULL with no default, so every insert must set it. DEPOKODU, STOKKODU and
                // BIRIMKODU are also required.
                sqlCalistir("CREATE TABLE URETIMTERMINAL (ID INT IDENTITY(1,1) PRIMARY KEY NOT NULL, IEEVRAKSERI NVARCHAR(50) NOT NULL, IEEVRAKSIRA FLOAT NOT NULL, EVRAKSERI NVARCHAR(50) NOT NULL, EVRAKSIRA INT NOT NULL,EVRAKTIPI NVARCHAR(50) NULL,NORMALIADE NVARCHAR(50) NULL,MUSTERIKODU NVARCHAR(100) NULL,KAYITTARIHI DATETIME NULL,HATNO NVARCHAR (50) NULL,TARIH DATETIME NULL,STOKKODU NVARCHAR(50) NOT NULL,BIRIMKODU NVARCHAR(50) NOT NULL,MIKTAR FLOAT NULL,PLASIYERKODU NVARCHAR(50) NULL,DEPOKODU NVARCHAR(50) NOT NULL,AKTARILDI BIT NOT NULL)", false);
            }



        }

        /// <summary>
        /// Doubles every single quote so that a value can be placed inside a '...' SQL literal. For
        /// example, O'NEIL becomes O''NEIL. A null input is returned as null.
        /// </summary>
        private static string tirnakDuzelt(string deger)
        {
            // A null passes straight through without calling Replace, which would throw on null.
            // The concatenating caller then turns it into an empty value.
            if (deger == null)
            {
                return null;
            }
            // Replace doubles every apostrophe, not just the first: A'B'C becomes A''B''C. Every
            // other character, including line breaks, is returned unchanged.
            return deger.Replace("'", "''");
        }

    }
}
