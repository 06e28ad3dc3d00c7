/*
 * Brings a SQL Server database up to the schema the rest of the program relies on by running T-SQL
 * through the mob helper: scalar functions, tables, one stored procedure, new columns and a few
 * backfill UPDATEs. Every step sits inside a block guarded by an existence probe (fonksiyonVarmi,
 * tabloVarmi or KolonVarmi) and runs only when that probe returns 0, so a second run on a database
 * where every probed object exists issues no DDL. Order matters: tables are created before the
 * ALTERs that extend them, and the FISNO and SILINDIMI columns the stored procedure reads are
 * added before the procedure is created. Most steps set the local flag guncellendi, and a single
 * message box at the end reports that an update took place. The method has no try/catch, so if any
 * call throws, the remaining steps and the message are skipped.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Resources;

namespace Norvelia
{
    public partial class frmAktarma : Form
    {
        /// <summary>
        /// Takes no input and returns nothing; its only effects are the schema changes and the
        /// optional message. The probes and SQLCalistir calls run one after another on the calling
        /// thread, so a caller on the UI thread is blocked until every step has finished. Every
        /// SQLCalistir call here passes 0 as its second argument.
        /// </summary>
        private void sistemGuncelleme()
        {
            // Acts as a yes/no flag. It starts at 0, steps set it to 1, and nothing sets it back,
            // so one change anywhere is enough for the final message. The flag is set right after
            // a SQL call whose return value is discarded, so it records that a step was attempted,
            // not that its statement succeeded.
            int guncellendi = 0;

            // Creating this function alone leaves guncellendi at 0, so it does not trigger the
            // version message at the end.
            if (mob.fonksiyonVarmi("netsisSiparisBarkodBul") == 0)
            {
                // Each object is created only when the existence check returns 0, so running this
                // method again on an already updated database issues no DDL for that object.
                mob.SQLCalistir("CREATE FUNCTION [dbo].[netsisSiparisBarkodBul](@stokKodu NVARCHAR(50)) \r\n" +
                "RETURNS NVARCHAR(50)\r\n" +
                "AS\r\n" +
                "BEGIN\r\n" +
                "\tDECLARE @SONUC NVARCHAR(50)\r\n" +
                "\tDECLARE @I_YEDEK1 INT\r\n" +
                "\tSET @SONUC=NULL\r\n" +
                "\t\r\n" +
                "\tSELECT @SONUC=BARKOD FROM TBLSTOKBAR WHERE STOK_KODU=@stokKodu AND I_YEDEK1=1\r\n" +
                "\t\r\n" +
                "\t\r\n" +
                "\tRETURN @SONUC\r\n" +
               "END", 0);
            }

            // Like the first function, creating this one does not set guncellendi.
            if (mob.fonksiyonVarmi("fn_nvarcharToInt") == 0)
            {
                // Increments an alphanumeric string from its rightmost character, carrying
                // leftward past '9', 'z' and 'Z' and stepping over symbols. Examples: "A9" ->
                // "B0", "99" -> "100", "Z9" -> "AA0". If the carry runs off the left end, one
                // character is prepended whose type matches the leftmost character: '1' for a
                // digit, 'A' for upper case, and 'a' otherwise. The @DEBUG text is built up but
                // never returned.
                mob.SQLCalistir("create FUNCTION [dbo].[fn_nvarcharToInt]\r\n" +
                "(\r\n" +
                "@STRING VARCHAR(255)\r\n" +
                ")\r\n" +
                "/*****************************************************************\r\n" +
                "** Name : Sequential Alpha Numeric String Incrementer\r\n" +
                "**\r\n" +
                "** Description : This function will increment the given alpha\r\n" +
                "**\t numeric string in sequential order up to 255\r\n" +
                "**\t characters. (The length can be easily modified)\r\n" +
                "**\r\n" +
                "** Written By\t: Alex Sample 3/19/2010\r\n" +
                "** Parameters : varchar string (255)\r\n" +
                "** Returns : varchar string (255)\r\n" +
                "**\r\n" +
                "*****************************************************************/\r\n" +
                "RETURNS varchar(255) AS\r\n" +
                "BEGIN\r\n" +
                "DECLARE @REV_STRING VARCHAR(255),\r\n" +
                "@POSITION INT,\r\n" +
                "@CURR_CHAR CHAR(1),\r\n" +
                "@CURR_CHAR_TYPE VARCHAR(20),\r\n" +
                "@NEW_CHAR CHAR(1),\r\n" +
                "@PREV_CHAR CHAR(1),\r\n" +
                "@PREV_CHAR_TYPE VARCHAR(20),\r\n" +
                "@NEW_STRING VARCHAR(255),\r\n" +
                "@INCR_CHAR BIT,\r\n" +
                "@DEBUG VARCHAR(4000),\r\n" +
                "@CR CHAR(1)\r\n" +
                "\r\n" +
                "--SET INITIAL DEFAULTS FOR VARIABLES\r\n" +
                "SET @INCR_CHAR = 1\r\n" +
                "SET @POSITION = 1\r\n" +
                "SET @REV_STRING = REVERSE(@STRING)\r\n" +
                "SET @NEW_STRING = ''\r\n" +
                "SET @DEBUG = ''\r\n" +
                "SET @CR = CHAR(10)\r\n" +
                "\r\n" +
                "SET @DEBUG = @DEBUG + '---- STRING: ' + @STRING + ' ----' + @CR + @CR\r\n" +
                "\r\n" +
                "--LOOP THROUGH ALL CHARACTERS IN REVERSE ORDER\r\n" +
                "--REVERSE ORDER SO THAT WHEN A CHARACTER IS AT ITS\r\n" +
                "--MAX VALUE AND THAT VALUE NEEDS TO BE RESET AND THE\r\n" +
                "--INCREMENT CARRIED TO THE NEXT CHARACTER ITS SIMPLER\r\n" +
                "WHILE @POSITION <= LEN(@STRING) BEGIN\r\n" +
                "\r\n" +
                "SET @DEBUG = @DEBUG + '---- POSITION: ' + CAST(@POSITION AS VARCHAR(50)) + ' --(' + CAST(@INCR_CHAR AS CHAR(1)) + ')--' + @CR\r\n" +
                "\r\n" +
                "--GET THE CURRENT POSITION CHARACTER\r\n" +
                "SET @CURR_CHAR = SUBSTRING(@REV_STRING, @POSITION, 1)\r\n" +
                "SET @NEW_CHAR = @CURR_CHAR\r\n" +
                "\r\n" +
                "--DETERMING CHARACTER TYPE\r\n" +
                "IF @CURR_CHAR LIKE '[0-9]' SET @CURR_CHAR_TYPE = 'NUMERIC'\r\n" +
                "ELSE IF @CURR_CHAR LIKE '[A-Z]' AND ASCII(@CURR_CHAR) >= 97 AND ASCII(@CURR_CHAR) <= 122 SET @CURR_CHAR_TYPE = 'LOWER ALPHA'\r\n" +
                "ELSE IF @CURR_CHAR LIKE '[A-Z]' AND ASCII(@CURR_CHAR) >= 65 AND ASCII(@CURR_CHAR) <= 90 SET @CURR_CHAR_TYPE = 'UPPER ALPHA'\r\n" +
                "ELSE SET @CURR_CHAR_TYPE = 'SYMBOL'\r\n" +
                "\r\n" +
                "SET @DEBUG = @DEBUG + 'CURRENT_CHAR: ' + @CURR_CHAR + @CR\r\n" +
                "SET @DEBUG = @DEBUG + 'CURRENT_CHAR_TYPE: ' + @CURR_CHAR_TYPE + @CR\r\n" +
                "\r\n" +
                "--CHECK INCREMENT BIT TO SEE IF WE NEED TO INCREMENT THIS CHARACTER\r\n" +
                "IF @INCR_CHAR = 1 BEGIN\r\n" +
                "--INCREMENT IS NEEDED\r\n" +
                "\r\n" +
                "IF @CURR_CHAR_TYPE = 'NUMERIC' BEGIN\r\n" +
                "--PERFORM NUMERICAL INCREMENT TO THIS CHARACTER\r\n" +
                "IF @CURR_CHAR = '9' BEGIN\r\n" +
                "--CHARACTER IS AT ITS MAX SEQUENCABLE VALUE\r\n" +
                "--RESET THE SEQUENCE AND CARRY THE INCREMENT\r\n" +
                "--TO THE NEXT CHARACTER\r\n" +
                "SET @NEW_CHAR = '0'\r\n" +
                "END ELSE BEGIN\r\n" +
                "--CONVERT THE CHARACTER TO A NUMBER AND ADD 1 THEN CONVERT BACK TO A CHARACTER\r\n" +
                "SET @NEW_CHAR = CAST(CAST(@CURR_CHAR AS INT) + 1 AS CHAR(1))\r\n" +
                "--INCREMENT BIT IS SET TO 0 BECAUSE INCREMENT WAS COMPLETED\r\n" +
                "SET @INCR_CHAR = 0\r\n" +
                "END\r\n" +
                "--ADD NEW CHARACTER TO STRING BUILT IN REVERSE ORDER SO THAT\r\n" +
                "--THE FINAL RECONSTRUCTION IS IN THE ORIGINAL ORDER\r\n" +
                "SET @NEW_STRING = @NEW_CHAR + @NEW_STRING\r\n" +
                "END\r\n" +
                "\r\n" +
                "ELSE IF @CURR_CHAR_TYPE = 'LOWER ALPHA' BEGIN\r\n" +
                "--PERFORM ALPHABETIC INCREMENT TO THIS CHARACTER\r\n" +
                "IF @CURR_CHAR = 'z' BEGIN\r\n" +
                "--CHARACTER IS AT ITS MAX SEQUENCABLE VALUE\r\n" +
                "--RESET THE SEQUENCE AND CARRY THE INCREMENT\r\n" +
                "--TO THE NEXT CHARACTER\r\n" +
                "SET @NEW_CHAR = 'a'\r\n" +
                "END ELSE BEGIN\r\n" +
                "--CONVERT THE CHARACTER TO AN ASCII NUMBER AND ADD 1 THEN CONVERT BACK TO A CHARACTER\r\n" +
                "SET @NEW_CHAR = CHAR(ASCII(@CURR_CHAR) + 1)\r\n" +
                "--INCREMENT BIT IS SET TO 0 BECAUSE INCREMENT WAS COMPLETED\r\n" +
                "SET @INCR_CHAR = 0\r\n" +
                "END\r\n" +
                "--ADD NEW CHARACTER TO STRING BUILT IN REVERSE ORDER SO THAT\r\n" +
                "--THE FINAL RECONSTRUCTION IS IN THE ORIGINAL ORDER\r\n" +
                "SET @NEW_STRING = @NEW_CHAR + @NEW_STRING\r\n" +
                "END\r\n" +
                "\r\n" +
                "ELSE IF @CURR_CHAR_TYPE = 'UPPER ALPHA' BEGIN\r\n" +
                "--PERFORM ALPHABETIC INCREMENT TO THIS CHARACTER\r\n" +
                "IF @CURR_CHAR = 'Z' BEGIN\r\n" +
                "--CHARACTER IS AT ITS MAX SEQUENCABLE VALUE\r\n" +
                "--RESET THE SEQUENCE AND CARRY THE INCREMENT\r\n" +
                "--TO THE NEXT CHARACTER\r\n" +
                "SET @NEW_CHAR = 'A'\r\n" +
                "END ELSE BEGIN\r\n" +
                "--CONVERT THE CHARACTER TO AN ASCII NUMBER AND ADD 1 THEN CONVERT BACK TO A CHARACTER\r\n" +
                "SET @NEW_CHAR = CHAR(ASCII(@CURR_CHAR) + 1)\r\n" +
                "--INCREMENT BIT IS SET TO 0 BECAUSE INCREMENT WAS COMPLETED\r\n" +
                "SET @INCR_CHAR = 0\r\n" +
                "END\r\n" +
                "--ADD NEW CHARACTER TO STRING BUILT IN REVERSE ORDER SO THAT\r\n" +
                "--THE FINAL RECONSTRUCTION IS IN THE ORIGINAL ORDER\r\n" +
                "SET @NEW_STRING = @NEW_CHAR + @NEW_STRING\r\n" +
                "END\r\n" +
                "\r\n" +
                "ELSE BEGIN\r\n" +
                "--IF INCREMENT IS NEEDED BUT CHARACTER TYPE IS NOT\r\n" +
                "--ABLE TO BE INCREMENTED SUCH AS A SYMBOL THEN WE\r\n" +
                "--WILL PASS ON THE CURRENT CHARCTER AND THE NEXT\r\n" +
                "--CHARACTER WILL ATTEMPT TO GET INCREMENTED (CARRY THE INCREMENT)\r\n" +
                "SET @NEW_STRING = @CURR_CHAR + @NEW_STRING\r\n" +
                "END\r\n" +
                "END ELSE BEGIN\r\n" +
                "--NO INCREMENT WAS NEEDED SO THE CURRENT CHARACTER IS PASSED ON\r\n" +
                "SET @NEW_STRING = @CURR_CHAR + @NEW_STRING\r\n" +
                "END\r\n" +
                "\r\n" +
                "SET @DEBUG = @DEBUG + 'NEW_CHAR: ' + @NEW_CHAR + @CR\r\n" +
                "SET @DEBUG = @DEBUG + 'NEW_STRING: ' + @NEW_STRING + @CR\r\n" +
                "SET @DEBUG = @DEBUG + 'POST_INCR INCR_CHAR: ' + CAST(@INCR_CHAR AS CHAR(1)) + @CR\r\n" +
                "\r\n" +
                "--ADD ADDITIONAL CHARACTER IF NEEDED\r\n" +
                "IF @POSITION = LEN(@STRING) AND @INCR_CHAR = 1 BEGIN\r\n" +
                "--WE ARE AT THE LAST POSITION AND AN INCREMENT STILL NEEDS TO BE\r\n" +
                "--PERFORMED, SO WE MUST ADD AN ADDITIONAL CHARACTER TO THE STRING SINCE\r\n" +
                "--ALL OTHER POSITIONS WERE NOT ABLE TO BE INCREMENTED OR WERE AT THEIR\r\n" +
                "--MAXIMUM SEQUENCE\r\n" +
                "IF @CURR_CHAR_TYPE = 'NUMERIC' SET @NEW_STRING = '1' + @NEW_STRING\r\n" +
                "ELSE IF @CURR_CHAR_TYPE = 'LOWER ALPHA' SET @NEW_STRING = 'a' + @NEW_STRING\r\n" +
                "ELSE IF @CURR_CHAR_TYPE = 'UPPER ALPHA' SET @NEW_STRING = 'A' + @NEW_STRING\r\n" +
                "ELSE SET @NEW_STRING = 'a' + @NEW_STRING\r\n" +
                "\r\n" +
                "--IF THE NUMERIC OR ALPHA CHARACTER TYPES ARE NOT MATCHED WE DEFAULT TO\r\n" +
                "--ADDING A LOWER CASE ALPHA CHARACTER\r\n" +
                "END\r\n" +
                "\r\n" +
                "SET @DEBUG = @DEBUG + 'POST_ADD NEW_STRING: ' + @NEW_STRING + @CR\r\n" +
                "\r\n" +
                "--SET THE PREVIOUS CHARACTER AND TYPE FOR THE NEXT ITERATION OF THE LOOP\r\n" +
                "SET @PREV_CHAR = @CURR_CHAR\r\n" +
                "SET @PREV_CHAR_TYPE = @CURR_CHAR_TYPE\r\n" +
                "\r\n" +
                "--INCREMENT THE POSITION SO THE NEXT ITERATION MOVES TO THE NEXT CHARACTER\r\n" +
                "SET @POSITION = @POSITION + 1\r\n" +
                "END\r\n" +
                "\r\n" +
                "RETURN @NEW_STRING\r\n" +
                "END", 0);
            }

            // Only the existence of sevkEdilenMiktar is checked, yet siparisAcikmi is created in
            // the same block. siparisAcikmi is therefore created only together with
            // sevkEdilenMiktar and is never checked on its own.
            if (mob.fonksiyonVarmi("sevkEdilenMiktar") == 0)
            {
                // Sums STHAR_GCMIK of the stock movements tied to the order number, stock code and
                // in/out code. When there are no rows, SUM gives NULL and the function returns 0
                // instead.
                mob.SQLCalistir("CREATE FUNCTION [dbo].[sevkEdilenMiktar](@fisno nvarchar(50),@stokKodu nvarchar(50), @stharGCKod nvarchar(50))\r\n" +
                "RETURNS float\r\n" +
                "AS\r\n" +
                "BEGIN\r\n" +
                "  DECLARE @VAL As float\r\n" +
                "         SELECT @VAL=SUM(SH.STHAR_GCMIK)  FROM  TBLSTHAR SH  WHERE EXISTS (SELECT 1 FROM TBLSIPATRA SD WITH (NOLOCK) WHERE SH.STHAR_SIPNUM=SD.FISNO AND SH.STOK_KODU=SD.STOK_KODU) AND SH.STHAR_SIPNUM=@fisNo AND SH.STOK_KODU=@stokKodu AND SH.STHAR_GCKOD=@stharGCKod                 \r\n" +
                "  IF @VAL is NULL SET @VAL=0\r\n" +
                "  RETURN @VAL\r\n" +
                "END", 0);
                // Returns 1 while the moved quantity for the order is below the ordered quantity,
                // otherwise 0. For example, ordered 10 and moved 4 returns 1, while ordered 10 and
                // moved 10 returns 0. Both sums fall back to 0 when empty, so an order with no
                // lines returns 0.
                mob.SQLCalistir("CREATE FUNCTION [dbo].[siparisAcikmi](@fisno nvarchar(50),@stharGCKod nvarchar(50))\r\n" +
                "RETURNS float\r\n" +
                "AS\r\n" +
                "BEGIN\r\n" +
                "  DECLARE @VAL As float\r\n" +
                "  DECLARE @VAL2 As float\r\n" +
                "  DECLARE @SONUC AS FLOAT\r\n" +
                "         SELECT @VAL=SUM(SH.STHAR_GCMIK)  FROM  TBLSTHAR SH  WHERE EXISTS (SELECT 1 FROM TBLSIPATRA SD WITH (NOLOCK) WHERE SH.STHAR_SIPNUM=SD.FISNO AND SH.STOK_KODU=SD.STOK_KODU) AND SH.STHAR_SIPNUM=@fisNo AND SH.STHAR_GCKOD=@stharGCKod                 \r\n" +
                "         SELECT @VAL2=SUM(SH.STHAR_GCMIK) FROM TBLSIPATRA SH WHERE SH.FISNO=@fisNo AND SH.STHAR_GCKOD=@stharGCKod \r\n" +
                "  IF @VAL is NULL SET @VAL=0\r\n" +
                "  IF @VAL2 is NULL SET @VAL2=0\r\n" +
                "  IF @VAL>=@VAL2 SET @SONUC=0\r\n" +
                "  IF @VAL<@VAL2 SET @SONUC=1  \r\n" +
                "  RETURN @SONUC\r\n" +
                "END", 0);
                // This single assignment covers both functions created in this block. It runs only
                // when sevkEdilenMiktar was missing, so creating siparisAcikmi never sets the flag
                // by itself.
                guncellendi = 1;
            }

            // The table and the adresGirenMiktarSayim function are created as a pair under this
            // one check; the program's version update (clsGuncelle) also creates the function, so it
            // is created here only when it is still missing.
            if (mob.tabloVarmi("ZZZ_ADRESSAYIM") == 0)
            {
                // ZZZ_ADRESSAYIM has the same columns as the fuller ZZZ_ADRESYERLESIM definition
                // further down, plus SILINDIMI at the end. Unlike that table, it declares no
                // primary key or other constraint, so ID is only an identity value. Every column
                // other than ID is nullable, so inserts may leave any of them out.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_ADRESSAYIM](" +
                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                "	[ADRESKODU] [nvarchar](50) NULL," +
                "	[STOKKODU] [nvarchar](50) NULL," +
                "	[PARTINO] [nvarchar](50) NULL," +
                "	[URETIMTARIHI] [smalldatetime] NULL," +
                "	[BIRIMKODU] [nvarchar](50) NULL," +
                "	[MIKTAR] [float] NULL," +
                "	[PAY] [float] NULL," +
                "	[PAYDA] [float] NULL," +
                "	[YERLESTIRMETARIHI] [smalldatetime] NULL," +
                "	[GIRISCIKISTIPI] [nvarchar](50) NULL," +
                "	[TIPI] [nvarchar](50) NULL," +
                "	[TERMINALID] [nvarchar](50) NULL," +
                "	[SUBEKODU] [nvarchar](50) NULL," +
                "	[DEPOKODU] [nvarchar](50) NULL," +
                "	[GELENID] [nvarchar](50) NULL," +
                "	[FISNO] [nvarchar](50) NULL," +
                "	[ASILCARI] [nvarchar](50) NULL," +
                "	[ADRESCARI] [nvarchar](50) NULL," +
                "	[SILINDIMI] [int] NULL)", 0);

                // The function reads ZZZ_ADRESYERLESIM, which may not exist yet at this point. SQL
                // Server resolves table names in a function body when the function runs, not when
                // it is created. If nothing matches, the function returns 0.
                if (mob.fonksiyonVarmi("adresGirenMiktarSayim") == 0)
                mob.SQLCalistir("CREATE FUNCTION [dbo].[adresGirenMiktarSayim](@adresKodu nvarchar(50),@stokKodu nvarchar(50), @partiNo nvarchar(50),@uretimTarihi smalldatetime,@birimKodu nvarchar(50),@depoKodu int,@subeKodu int,@girisCikisTipi nvarchar (30))\r\n" +
                "RETURNS float\r\n" +
                "AS\r\n" +
                "BEGIN\r\n" +
                "  DECLARE @VAL As float\r\n" +
                "         \r\n" +
                "         SELECT @VAL=SUM(MIKTAR)  FROM  ZZZ_ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND BIRIMKODU=@birimKodu) AND (URETIMTARIHI =Convert(smalldatetime,@uretimTarihi,101)) AND  (SUBEKODU = @subeKodu)   and (GIRISCIKISTIPI=@girisCikisTipi) AND (DEPOKODU=@depokodu) \r\n" +
                "        \r\n" +
                "        \r\n" +
                "  IF @VAL is NULL SET @VAL=0\r\n" +
                "  RETURN @VAL\r\n" +
                "END", 0);
                // Set whether or not adresGirenMiktarSayim already existed, because creating the
                // table alone counts as a change. If the function existed but the table did not,
                // the table is still created and the message still shows.
                guncellendi = 1;
            }

            // SEVKIYATIZLEME's FISNO, MUSTERIKODU and ADRESKODU are the columns the
            // REZERVESTOKKULLAN procedure uses to set ACIK=1.
            if (mob.tabloVarmi("SEVKIYATIZLEME") == 0)
            {
                // Apart from ID, TARIH and FISNO are the only NOT NULL columns, so every insert
                // must supply both. ACIK, YUKLEMEMESAJI and TESLIMMESAJI default to 0 when an
                // insert leaves them out. Because the table is new, these defaults cover every row
                // from the first one, unlike the ALTER TABLE defaults later in this method.
                // PLAKANO and SOFORADI are not part of this definition and come from a later step.
                mob.SQLCalistir("CREATE TABLE [dbo].[SEVKIYATIZLEME](" +
                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                "	[TARIH] [datetime] NOT NULL," +
                "	[FISNO] [nvarchar](50) NOT NULL," +
                "	[MUSTERIKODU] [nvarchar](50) NULL," +
                "	[KOLISAYISI] [float] NULL," +
                "	[YUKLENENKOLISAYISI] [float] NULL," +
                "	[TESLIMKOLISAYISI] [float] NULL," +
                "	[ACIK] [int] NULL DEFAULT(0)," +
                "	[HAZIRLACAKTERMINAL] [nvarchar](50) NULL," +
                "	[HAZIRLAYANTERMINAL] [nvarchar](50) NULL," +
                "	[TESLIMEDENTERMINAL] [nvarchar](50) NULL," +
                "	[ENLEM] [nvarchar](50) NULL," +
                "	[BOYLAM] [nvarchar](50) NULL," +
                "	[ACIKLAMA] [nvarchar](500) NULL," +
                "	[TESLIMZAMANI] [datetime] NULL," +
                "	[IRSALIYEFISNO] [nvarchar](50) NULL," +
                "	[FATURAFISNO] [nvarchar](50) NULL,	" +
                "	[TESLIMALAN] [nvarchar](100) NULL," +
                "	[SIPARISBASLANGIC] [datetime] NULL," +
                "	[SIPARISBITIS] [datetime] NULL," +
                "	[YUKLEMEMESAJI] [int] NULL DEFAULT(0)," +
                "	[TESLIMMESAJI] [int] NULL DEFAULT(0)," +
                "	[ADRESNO] [nvarchar](50) NULL," +
                "	[ADRESKODU] [nvarchar](50) NULL," +
                "	[TESLIMTURU] [nvarchar](50) NULL" +
                ")", 0);
                guncellendi = 1;
            }

            // Creating TEST sets the flag like any other table, so a database that lacks only this
            // table still gets the final message. The single nchar(10) column is fixed-width, so
            // shorter values are padded with spaces to 10 characters.
            if (mob.tabloVarmi("TEST") == 0)
            {
                mob.SQLCalistir("CREATE TABLE [dbo].[TEST]([ID] [nchar](10) NULL) ON [PRIMARY]", 0);
                guncellendi = 1;
            }

            // ADRESKODU is the clustered primary key, so a duplicate address code is rejected on
            // insert. ID is only an identity value.
            if (mob.tabloVarmi("ZZZ_ADRESKODLARI") == 0)
            {
                // With ADRESKODU as the clustered key, rows are stored in address-code order, and
                // lookups by code use that index. Because the key column is NOT NULL, an insert
                // without a code fails as well as one with a duplicate code.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_ADRESKODLARI](" +
                 "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                 " [ADRESKODU] [nvarchar](50) NOT NULL," +
                 " [ADRESACIKLAMA] [nvarchar](150) NULL," +
                 " CONSTRAINT [PK_ZZZ_ADRESKODLARI] PRIMARY KEY CLUSTERED " +
                 "(" +
                 "	[ADRESKODU] ASC" +
                 ")" +
                 ") ON [PRIMARY]", 0);
                guncellendi = 1;
            }

            // Rows in this table feed adresGirenMiktar, adresGirenMiktarSayim and
            // REZERVESTOKKULLAN. SILINDIMI is added further down, not in this definition.
            if (mob.tabloVarmi("ZZZ_ADRESYERLESIM") == 0)
            {
                // This block runs before the shorter ZZZ_ADRESYERLESIM definition further down. A
                // database without the table therefore gets this fuller version, which already
                // holds TIPI, TERMINALID, FISNO, ASILCARI and ADRESCARI, the columns the procedure
                // filters on. The later FISNO probe then finds the column and adds nothing.
                // SUBEKODU and DEPOKODU are nvarchar here, while the address functions pass int
                // parameters for them. SQL Server converts the column values to int for that
                // comparison, because int has the higher type precedence.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_ADRESYERLESIM](" +
                  "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                  "	[ADRESKODU] [nvarchar](50) NULL," +
                  "	[STOKKODU] [nvarchar](50) NULL," +
                  "	[PARTINO] [nvarchar](50) NULL," +
                  "	[URETIMTARIHI] [smalldatetime] NULL," +
                  "	[BIRIMKODU] [nvarchar](50) NULL," +
                  "	[MIKTAR] [float] NULL," +
                  "	[PAY] [float] NULL," +
                  "	[PAYDA] [float] NULL," +
                  "	[YERLESTIRMETARIHI] [smalldatetime] NULL," +
                  "	[GIRISCIKISTIPI] [nvarchar](50) NULL," +
                  "	[TIPI] [nvarchar](50) NULL," +
                  "	[TERMINALID] [nvarchar](50) NULL," +
                  "	[SUBEKODU] [nvarchar](50) NULL," +
                  "	[DEPOKODU] [nvarchar](50) NULL," +
                  "	[GELENID] [nvarchar](50) NULL," +
                  "	[FISNO] [nvarchar](50) NULL," +
                  "	[ASILCARI] [nvarchar](50) NULL," +
                  "	[ADRESCARI] [nvarchar](50) NULL," +
                  " CONSTRAINT [PK_ZZZ_ADRESYERLESIM] PRIMARY KEY CLUSTERED " +
                  "(" +
                  "	[ID] ASC" +
                  ")" +
                  ") ON [PRIMARY]" +
                  "", 0);
                guncellendi = 1;
            }     

            // The ntext columns hold large text, which is why TEXTIMAGE_ON places that text on
            // PRIMARY.
            if (mob.tabloVarmi("ZZZ_LOGS") == 0)
            {
                // ZAMAN is stored as text rather than a date type, so sorting or comparing on it
                // follows string order, not time order. ID is bigint, unlike the int identities of
                // the other tables created here. The ntext columns ISLEM and HATA cannot be
                // compared with = or used in ORDER BY.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_LOGS](" +
                "	[ID] [bigint] IDENTITY(1,1) NOT NULL," +
                "	[ISLEM] [ntext] NULL," +
                "	[ZAMAN] [nvarchar](50) NULL," +
                "	[HATA] [ntext] NULL," +
                "	[SIRANUMARASI] [nvarchar](50) NULL" +
                ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]" +
                "", 0);
                guncellendi = 1;
            }
       

            if (mob.tabloVarmi("ZZZ_MBTETIKET") == 0)
            {
                // TAKIPID is already in this definition, so the TAKIPID probe further down changes
                // only ZZZ_MBTETIKET tables that were created without it. TARIH is nvarchar(10)
                // rather than a date, and MIKTAR is int, so fractional amounts cannot be stored in
                // MIKTAR. The float quantity columns MIKTAR1 onward come from later batches. AKTIF
                // and ETIKETYAZILDIMI are bit columns that hold only 0, 1 or NULL.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_MBTETIKET](" +
                 "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                 "	[BARKOD] [nvarchar](255) NULL," +
                 "	[DEPOADI] [nvarchar](25) NULL," +
                 "	[DEPONO] [smallint] NULL," +
                 "	[MIKTAR] [int] NULL," +
                 "	[TARIH] [nvarchar](10) NULL," +
                 "	[USERCODE] [int] NULL," +
                 "	[AKTIF] [bit] NULL," +
                 "	[ETIKETYAZILDIMI] [bit] NULL," +
                 "	[TIPI] [nchar](25) NULL," +
                 "	[TAKIPID] [int] NULL" +
                 ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_PARAMETRELER") == 0)
            {
                // No column is added to ZZZ_PARAMETRELER anywhere in this method. Its four text
                // columns are all nullable, and it has no key beyond the ID identity, so nothing
                // here stops duplicate parameter rows.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_PARAMETRELER](" +
                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                "	[ISLEMTIPI] [nvarchar](50) NULL," +
                "	[KOLONADI] [nvarchar](50) NULL," +
                "	[TABLO] [nvarchar](50) NULL," +
                "	[GIRISCIKISTIPI] [nvarchar](50) NULL" +
                ") ON [PRIMARY]" +
                "", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_STOK") == 0)
            {
                // This CREATE already contains BIRIM2, BIRIM3, PAY_1, PAYDA_1, PAYDA2, PAY2,
                // BARKOD2 and BARKOD3. On a new database, the eight probes for those columns
                // further down therefore find them and skip. Those probes act only on ZZZ_STOK
                // tables made without the columns. In that case the ALTERs attach defaults,
                // whereas the columns created here have none.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_STOK](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[STOKKODU] [nvarchar](255) NULL," +
                                "	[BARKOD] [nvarchar](255) NULL," +
                                "	[STOKADI] [nvarchar](50) NULL," +
                                "	[FIYAT] [real] NULL," +
                                "	[TIPI] [nvarchar](25) NULL," +
                                "	[KDVORANI] [real] NULL," +
                                "	[BIRIM] [nvarchar](20) NULL," +
                                "	[KATEGORIKODU] [nvarchar](30) NULL," +
                                "	[AKTARILDI] [int] NULL," +
                                "	[BIRIM2] [nvarchar](50) NULL," +
                                "	[BIRIM3] [nvarchar](50) NULL," +
                                "	[PAY_1] [float] NULL," +
                                "	[PAYDA_1] [float] NULL," +
                                "	[PAYDA2] [float] NULL," +
                                "	[PAY2] [float] NULL," +
                                "	[BARKOD2] [nvarchar](255) NULL," +
                                "	[BARKOD3] [nvarchar](255) NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_TABLODAT") == 0)
            {
                // This table's extra customer column is spelled CARI_KODU2 and is not probed
                // later, while four other transfer tables receive a column named CARI_KOD2 by
                // ALTER. Later steps add PROJE_KODU, EKALAN1, SERINO, LOKALDEPO and DOVTIP to
                // ZZZ_TABLODAT. Quantity and conversion values are real, which is single
                // precision.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_TABLODAT](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[SUBE_KODU] [smallint] NULL," +
                                "	[SUBE_ADI] [nvarchar](35) NULL," +
                                "	[STOK_KODU] [nvarchar](35) NULL," +
                                "	[STOK_ADI] [nvarchar](50) NULL," +
                                "	[DEPO_KODU] [smallint] NULL," +
                                "	[DEPO_ADI] [nvarchar](35) NULL," +
                                "	[CEVRIM] [real] NULL," +
                                "	[MIKTAR] [real] NULL," +
                                "	[TARIH] [datetime] NULL," +
                                "	[ACIKLAMA] [nvarchar](35) NULL," +
                                "	[HDEPO_KODU] [smallint] NULL," +
                                "	[HDEPO_ADI] [nvarchar](35) NULL," +
                                "	[HSUBE_KODU] [smallint] NULL," +
                                "	[HSUBE_ADI] [nvarchar](35) NULL," +
                                "	[FISNO] [nvarchar](50) NULL," +
                                "	[CARI_KODU] [nvarchar](50) NULL," +
                                "	[BARKOD] [nvarchar](255) NULL," +
                                "	[AKTARILDI] [int] NULL," +
		                        "   [CARI_KODU2] [nvarchar](50) NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }     

            if (mob.tabloVarmi("ZZZ_TABLOIRSALIYE") == 0)
            {
                // Of the line tables, only this one has STHAR_SIPNUM. ZZZ_TABLOSIPARIS below
                // otherwise has the same columns in the same order. MIKTAR, CEVRIM, FIYAT and the
                // KDV columns are real, while the discount and total columns are float. AKTARILDI
                // is smallint here but int in the header and several other tables. Many of the
                // later ALTER steps in this method extend this table.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_TABLOIRSALIYE](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[SUBE_KODU] [smallint] NULL," +
                                "	[STOK_KODU] [nvarchar](35) NULL," +
                                "	[STOK_ADI] [nvarchar](50) NULL," +
                                "	[DEPO_KODU] [smallint] NULL," +
                                "	[CEVRIM] [real] NULL," +
                                "	[MIKTAR] [real] NULL," +
                                "	[TARIH] [datetime] NULL," +
                                "	[ACIKLAMA] [nvarchar](35) NULL," +
                                "	[FIYAT] [real] NULL," +
                                "	[KDV_ORANI] [real] NULL," +
                                "	[KDV] [real] NULL," +
                                "	[BEDELSIZ] [smallint] NULL," +
                                "	[BARKOD] [nvarchar](255) NULL," +
                                "	[CARI_KODU] [nvarchar](35) NULL," +
                                "	[FISNO] [nvarchar](35) NULL," +
                                "	[AKTARILDI] [smallint] NULL," +
                                "	[GIRISCIKISTIPI] [nvarchar](35) NULL," +
                                "	[TIPI] [nvarchar](35) NULL," +
                                "	[KDV_DAHIL] [nvarchar](35) NULL," +
                                "	[STHAR_SIPNUM] [nvarchar](35) NULL," +
                                "	[STHAR_SATISK] [float] NULL," +
                                "	[STHAR_SATISK2] [float] NULL," +
                                "	[STHAR_SATISK3] [float] NULL," +
                                "	[GEN_ISK1T] [float] NULL," +
                                "	[GEN_ISK2T] [float] NULL," +
                                "	[GEN_ISK1O] [float] NULL," +
                                "	[GEN_ISK2O] [float] NULL," +
                                "	[STHAR_BF] [float] NULL," +
                                "	[GENELTOPLAM] [float] NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_TABLOIRSALIYEUST") == 0)
            {
                // The header tables ZZZ_TABLOIRSALIYEUST and ZZZ_TABLOSIPARISUST have the same
                // definition. Both carry a third general discount pair, GEN_ISK3T and GEN_ISK3O,
                // which the line tables lack. TIPI is smallint here, but nvarchar(35) in the line
                // tables, so any comparison between the two needs a conversion.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_TABLOIRSALIYEUST](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[FATIRS_NO] [nvarchar](35) NULL," +
                                "	[CARI_KODU] [nvarchar](35) NULL," +
                                "	[TIPI] [smallint] NULL," +
                                "	[BRUTTUTAR] [float] NULL," +
                                "	[SAT_ISKT] [float] NULL," +
                                "	[GEN_ISK1T] [float] NULL," +
                                "	[GEN_ISK2T] [float] NULL," +
                                "	[GEN_ISK3T] [float] NULL," +
                                "	[GEN_ISK1O] [float] NULL," +
                                "	[GEN_ISK2O] [float] NULL," +
                                "	[GEN_ISK3O] [float] NULL," +
                                "	[KDV] [float] NULL," +
                                "	[KDV_DAHIL] [nvarchar](35) NULL," +
                                "	[GENELTOPLAM] [float] NULL," +
                                "	[TARIH] [datetime] NULL," +
                                "	[AKTARILDI] [int] NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_TABLOSAYIM") == 0)
            {
                // AKTARILDI is a bit column in this table, so it holds only 0, 1 or NULL, while
                // other transfer tables use int or smallint. The later probe for ACIKLAMA2 on this
                // table also decides whether REZERVESTOKKULLAN is created.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_TABLOSAYIM](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[SUBE_KODU] [smallint] NULL," +
                                "	[STOK_KODU] [nvarchar](35) NULL," +
                                "	[STOK_ADI] [nvarchar](50) NULL," +
                                "	[DEPO_KODU] [smallint] NULL," +
                                "	[CEVRIM] [real] NULL," +
                                "	[MIKTAR] [real] NULL," +
                                "	[TARIH] [datetime] NULL," +
                                "	[ACIKLAMA] [nvarchar](35) NULL," +
                                "	[BARKOD] [nvarchar](255) NULL," +
                                "	[AKTARILDI] [bit] NULL," +
                                "	[TERMINALID] [int] NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_TABLOSIPARIS") == 0)
            {
                // This definition matches ZZZ_TABLOIRSALIYE column for column, except that it has
                // no STHAR_SIPNUM. Most later column steps are applied to both tables in parallel,
                // each with its own probe. The exceptions are the blocks where only the
                // ZZZ_TABLOIRSALIYE column is probed.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_TABLOSIPARIS](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[SUBE_KODU] [smallint] NULL," +
                                "	[STOK_KODU] [nvarchar](35) NULL," +
                                "	[STOK_ADI] [nvarchar](50) NULL," +
                                "	[DEPO_KODU] [smallint] NULL," +
                                "	[CEVRIM] [real] NULL," +
                                "	[MIKTAR] [real] NULL," +
                                "	[TARIH] [datetime] NULL," +
                                "	[ACIKLAMA] [nvarchar](35) NULL," +
                                "	[FIYAT] [real] NULL," +
                                "	[KDV_ORANI] [real] NULL," +
                                "	[KDV] [real] NULL," +
                                "	[BEDELSIZ] [smallint] NULL," +
                                "	[BARKOD] [nvarchar](255) NULL," +
                                "	[CARI_KODU] [nvarchar](35) NULL," +
                                "	[FISNO] [nvarchar](35) NULL," +
                                "	[AKTARILDI] [smallint] NULL," +
                                "	[GIRISCIKISTIPI] [nvarchar](35) NULL," +
                                "	[TIPI] [nvarchar](35) NULL," +
                                "	[KDV_DAHIL] [nvarchar](35) NULL," +
                                "	[STHAR_SATISK] [float] NULL," +
                                "	[STHAR_SATISK2] [float] NULL," +
                                "	[STHAR_SATISK3] [float] NULL," +
                                "	[GEN_ISK1T] [float] NULL," +
                                "	[GEN_ISK2T] [float] NULL," +
                                "	[GEN_ISK1O] [float] NULL," +
                                "	[GEN_ISK2O] [float] NULL," +
                                "	[STHAR_BF] [float] NULL," +
                                "	[GENELTOPLAM] [float] NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_TABLOSIPARISUST") == 0)
            {
                // This definition is identical to ZZZ_TABLOIRSALIYEUST, so the two header tables
                // start with the same columns. They diverge only through the separate ALTER steps
                // further down.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_TABLOSIPARISUST](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[FATIRS_NO] [nvarchar](35) NULL," +
                                "	[CARI_KODU] [nvarchar](35) NULL," +
                                "	[TIPI] [smallint] NULL," +
                                "	[BRUTTUTAR] [float] NULL," +
                                "	[SAT_ISKT] [float] NULL," +
                                "	[GEN_ISK1T] [float] NULL," +
                                "	[GEN_ISK2T] [float] NULL," +
                                "	[GEN_ISK3T] [float] NULL," +
                                "	[GEN_ISK1O] [float] NULL," +
                                "	[GEN_ISK2O] [float] NULL," +
                                "	[GEN_ISK3O] [float] NULL," +
                                "	[KDV] [float] NULL," +
                                "	[KDV_DAHIL] [nvarchar](35) NULL," +
                                "	[GENELTOPLAM] [float] NULL," +
                                "	[TARIH] [datetime] NULL," +
                                "	[AKTARILDI] [int] NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_TABLOSUBESIPARIS") == 0)
            {
                // This definition matches ZZZ_TABLODAT column for column, up to and including
                // AKTARILDI. The only difference is that it has no CARI_KODU2 column.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_TABLOSUBESIPARIS](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[SUBE_KODU] [smallint] NULL," +
                                "	[SUBE_ADI] [nvarchar](35) NULL," +
                                "	[STOK_KODU] [nvarchar](35) NULL," +
                                "	[STOK_ADI] [nvarchar](50) NULL," +
                                "	[DEPO_KODU] [smallint] NULL," +
                                "	[DEPO_ADI] [nvarchar](35) NULL," +
                                "	[CEVRIM] [real] NULL," +
                                "	[MIKTAR] [real] NULL," +
                                "	[TARIH] [datetime] NULL," +
                                "	[ACIKLAMA] [nvarchar](35) NULL," +
                                "	[HDEPO_KODU] [smallint] NULL," +
                                "	[HDEPO_ADI] [nvarchar](35) NULL," +
                                "	[HSUBE_KODU] [smallint] NULL," +
                                "	[HSUBE_ADI] [nvarchar](35) NULL," +
                                "	[FISNO] [nvarchar](50) NULL," +
                                "	[CARI_KODU] [nvarchar](50) NULL," +
                                "	[BARKOD] [nvarchar](255) NULL," +
                                "	[AKTARILDI] [int] NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }

            // The column types are user-defined types in dbo, such as TDBSMALLINT and TDBSTOKKOD.
            // CREATE TABLE fails if the target database does not define them.
            if (mob.tabloVarmi("ZZZ_TBLSAYIM") == 0)
            {
                // Only this table uses the dbo user-defined types. Its last four columns,
                // AKTARILDI, EVRAKTIPI, BARKOD and TERMINALID, use built-in types. The flag below
                // is set after the call either way, so a CREATE that fails here without throwing
                // still counts as an update.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_TBLSAYIM](" +
                                "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "	[SUBE_KODU] [dbo].[TDBSMALLINT] NULL," +
                                "	[STOK_KODU] [dbo].[TDBSTOKKOD] NULL," +
                                "	[DEPO_KODU] [dbo].[TDBSMALLINT] NULL," +
                                "	[PROMOSYON_KODU] [dbo].[TDBBYTE] NULL," +
                                "	[CEVRIM] [dbo].[TDBFLOAT] NULL," +
                                "	[MIKTAR] [dbo].[TDBFLOAT] NULL," +
                                "	[ACIKLAMA] [varchar](35) NULL," +
                                "	[TARIH] [dbo].[TDBDATETIME] NULL," +
                                "	[CARI_KODU] [dbo].[TDBCARIKOD] NULL," +
                                "	[SAYIM_FISNO] [dbo].[TDBBELGENO] NULL," +
                                "	[SAYIM_FIAT] [dbo].[TDBFLOAT] NULL," +
                                "	[S_YEDEK1] [dbo].[TDBPROJEKOD] NULL," +
                                "	[S_YEDEK2] [varchar](8) NULL," +
                                "	[F_YEDEK1] [dbo].[TDBFLOAT] NULL," +
                                "	[F_YEDEK2] [dbo].[TDBFLOAT] NULL," +
                                "	[C_YEDEK1] [char](1) NULL," +
                                "	[C_YEDEK2] [char](1) NULL," +
                                "	[B_YEDEK1] [dbo].[TDBBYTE] NULL," +
                                "	[I_YEDEK1] [dbo].[TDBSMALLINT] NULL," +
                                "	[L_YEDEK1] [dbo].[TDBINTEGER] NULL," +
                                "	[D_YEDEK1] [dbo].[TDBDATETIME] NULL," +
                                "	[INCKEYNO] [dbo].[TDBINTEGER] NULL," +
                                "	[YAPKOD] [varchar](15) NULL," +
                                "	[AKTARILDI] [int] NULL," +
                                "	[EVRAKTIPI] [nvarchar](50) NULL," +
                                "	[BARKOD] [nvarchar](255) NULL," +
                                "	[TERMINALID] [int] NULL" +
                                ") ON [PRIMARY]" +
                 "", 0);
                guncellendi = 1;
            }
            
            // From here on, each column is added only when the existence check returns 0. Adding a
            // column with ALTER TABLE ADD is not repeatable, so that check is what keeps a second
            // run from failing.
            if (mob.KolonVarmi("ZZZ_STOK", "BIRIM2") == 0)
            {
                // DEFAULT on a nullable column applies only to rows inserted later. Rows that
                // already exist get NULL in BIRIM2.
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD BIRIM2 NVARCHAR (50) NULL DEFAULT (N'0')", 0);
                guncellendi = 1;
            }

            // The presence of PLAKANO alone decides whether SOFORADI is added too, so the two
            // columns are always added together.
            if (mob.KolonVarmi("SEVKIYATIZLEME", "PLAKANO") == 0)
            {
                // If this ALTER succeeds and the next one fails, the next run finds PLAKANO and
                // does not try SOFORADI again. Both columns are nullable and get an empty-string
                // default only for rows inserted later.
                mob.SQLCalistir("ALTER TABLE SEVKIYATIZLEME ADD PLAKANO NVARCHAR (50) NULL DEFAULT (N'')", 0);
                mob.SQLCalistir("ALTER TABLE SEVKIYATIZLEME ADD SOFORADI NVARCHAR (255) NULL DEFAULT (N'')", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_STOK", "BIRIM3") == 0)
            {
                // As with BIRIM2, the default is the text '0', not a number. It applies only to
                // rows inserted without a BIRIM3 value.
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD BIRIM3 NVARCHAR (50) NULL DEFAULT (N'0')", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_STOK", "PAY_1") == 0)
            {
                // PAY_1 and PAYDA_1 carry an underscore, while PAY2 and PAYDA2 below do not, so
                // callers must use these exact names. Each column gets a float default of 0 that
                // applies only to future rows.
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD PAY_1 FLOAT  NULL DEFAULT (0)", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_STOK", "PAYDA_1") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD PAYDA_1 FLOAT  NULL DEFAULT (0)", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_STOK", "PAYDA2") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD PAYDA2 FLOAT  NULL DEFAULT (0)", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_STOK", "PAY2") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD PAY2 FLOAT  NULL DEFAULT (0)", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_STOK", "BARKOD2") == 0)
            {
                // BARKOD2 and BARKOD3 take the text '0' as their default for new rows. Rows that
                // already exist stay NULL, so readers may find either value in an empty barcode
                // slot.
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD BARKOD2 NVARCHAR (255) NULL DEFAULT (N'0')", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_STOK", "BARKOD3") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD BARKOD3 NVARCHAR (255) NULL DEFAULT (N'0')", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_MBTETIKET", "TAKIPID") == 0)
            {
                // This ALTER runs only on ZZZ_MBTETIKET tables that were created without TAKIPID,
                // because the CREATE above already includes the column.
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD TAKIPID  INT NULL DEFAULT (0)", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_MBTETIKET", "SIPARISNO") == 0)
            {
                // SIPARISNO here and ISEMRINO below default to an empty string for new rows.
                // Existing rows stay NULL, so readers that need text must treat NULL and the empty
                // string alike.
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD SIPARISNO  NVARCHAR(50) NULL DEFAULT ('')", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_MBTETIKET", "ISEMRINO") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD ISEMRINO  NVARCHAR(50) NULL DEFAULT ('')", 0);
                guncellendi = 1;
            }

            // The column is nullable and its DEFAULT fills only future rows. The UPDATE that
            // follows sets existing rows to 1 rather than the default 0, so every current stock
            // depot row starts out visible.
            if (mob.KolonVarmi("TBLSTOKDP", "MBT_T_GORSUN") == 0)
            {
                // The UPDATE is a separate call because SQL Server compiles a whole batch first
                // and would reject an UPDATE of a column that the same batch adds. The quoted '1'
                // is converted to the int 1. The UPDATE has no WHERE clause, so every row present
                // at that moment is changed.
                mob.SQLCalistir("ALTER TABLE TBLSTOKDP ADD MBT_T_GORSUN  INT NULL DEFAULT (0)", 0);
                mob.SQLCalistir("UPDATE TBLSTOKDP SET MBT_T_GORSUN='1'", 0);
                guncellendi = 1;
            }

            // The UPDATE that follows gives existing rows 'E', because the DEFAULT reaches only
            // rows inserted after the ALTER.
            if (mob.KolonVarmi("TBLSTOKDP", "LOCAL_DEPO") == 0)
            {
                // LOCAL_DEPO holds a single character. Existing rows and new rows both end up with
                // 'E': existing rows through the UPDATE, which has no WHERE clause, and new rows
                // through the DEFAULT.
                mob.SQLCalistir("ALTER TABLE TBLSTOKDP ADD LOCAL_DEPO  NVARCHAR(1) NULL DEFAULT ('E')", 0);
                mob.SQLCalistir("UPDATE TBLSTOKDP SET LOCAL_DEPO='E'", 0);
                guncellendi = 1;
            }  

            // This check repeats the one for the same table above and creates the same definition.
            if (mob.tabloVarmi("ZZZ_ADRESKODLARI") == 0)
            {
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_ADRESKODLARI](" +
                 "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                 " [ADRESKODU] [nvarchar](50) NOT NULL," +
                 " [ADRESACIKLAMA] [nvarchar](150) NULL," +
                 " CONSTRAINT [PK_ZZZ_ADRESKODLARI] PRIMARY KEY CLUSTERED " +
                 "(" +
                 "	[ADRESKODU] ASC" +
                 ")" +
                 ") ON [PRIMARY]", 0);
                // This block reaches its CREATE only if ZZZ_ADRESKODLARI is still missing after
                // the earlier block. In that case the flag is set a second time, with the same
                // effect.
                guncellendi = 1;
            }

            // This definition has fewer columns than the one created above for ZZZ_ADRESYERLESIM.
            // The check only runs when the table is still missing.
            if (mob.tabloVarmi("ZZZ_ADRESYERLESIM") == 0)
            {
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_ADRESYERLESIM](" +
                  "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                  "	[ADRESKODU] [nvarchar](50) NULL," +
                  "	[STOKKODU] [nvarchar](50) NULL," +
                  "	[PARTINO] [nvarchar](50) NULL," +
                  "	[URETIMTARIHI] [smalldatetime] NULL," +
                  "	[BIRIMKODU] [nvarchar](50) NULL," +
                  "	[MIKTAR] [float] NULL," +
                  "	[PAY] [float] NULL," +
                  "	[PAYDA] [float] NULL," +
                  "	[YERLESTIRMETARIHI] [smalldatetime] NULL," +
                  " CONSTRAINT [PK_ZZZ_ADRESYERLESIM] PRIMARY KEY CLUSTERED " +
                  "(" +
                  "	[ID] ASC" +
                  ")" +
                  ") ON [PRIMARY]" +
                  "", 0);
                guncellendi = 1;
            }


            // FISNO and SILINDIMI are both read by REZERVESTOKKULLAN, so they must exist before
            // that procedure runs.
            if (mob.KolonVarmi("ZZZ_ADRESYERLESIM", "FISNO") == 0)
            {
                // On a table made by the fuller definition above, this probe finds FISNO and
                // changes nothing. It adds the column only to a ZZZ_ADRESYERLESIM table that lacks
                // it, and leaves the column without a default.
                mob.SQLCalistir("ALTER TABLE ZZZ_ADRESYERLESIM ADD FISNO NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            // Neither CREATE of ZZZ_ADRESYERLESIM includes SILINDIMI, so a table created by this
            // method gets the column from this ALTER. The INSERT in REZERVESTOKKULLAN leaves
            // SILINDIMI out, so each row it adds takes the 0 default set here.
            if (mob.KolonVarmi("ZZZ_ADRESYERLESIM", "SILINDIMI") == 0)
            {
                // Existing rows get NULL, not 0. The procedure's test SILINDIMI=0 does not match
                // NULL, so those rows are left out of its remaining sum.
                mob.SQLCalistir("ALTER TABLE ZZZ_ADRESYERLESIM ADD SILINDIMI INT NULL DEFAULT (0)", 0);
                guncellendi = 1;
            }

            // CARI_KOD2 is added to four tables, each behind its own probe. A table missing the
            // column therefore gets it whatever the state of the other three. None of these
            // additions has a default, so existing and new rows start as NULL.
            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "CARI_KOD2") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD CARI_KOD2 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYEUST", "CARI_KOD2") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYEUST ADD CARI_KOD2 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSIPARIS", "CARI_KOD2") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARIS ADD CARI_KOD2 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSIPARISUST", "CARI_KOD2") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARISUST ADD CARI_KOD2 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_TABLOURETIM") == 0)
            {
                // The concatenated pieces join into one column list that begins "ID int IDENTITY
                // (1, 1) NOT NULL PRIMARY KEY,SUBE_KODU  smallint,STOK_KODU  nvarchar(35)". The
                // double spaces come from the way the text is split and do not change the
                // statement. The primary key has no explicit name, so SQL Server generates one.
                // ISEMRINO, URETIMNOKTASI and PARTINO are added by later probes, not here.
                mob.SQLCalistir("CREATE TABLE  ZZZ_TABLOURETIM (ID " + "int IDENTITY (1, 1) NOT NULL " + "PRIMARY KEY,SUBE_KODU  " + "smallint,STOK_KODU  " +
                    "nvarchar(35),STOK_ADI  " + "nvarchar(50),DEPO_KODU  " + "smallint,CEVRIM  " + "real,MIKTAR  " +
                    "real,TARIH  " + "datetime,ACIKLAMA  " + "nvarchar(35),BARKOD  " + "nvarchar(255),FISNO  " +
                    "nvarchar(35),AKTARILDI  " + "int,CSUBE_KODU  " + "int,CDEPO_KODU  " + "int)", 0);
                guncellendi = 1;
            }

            // ACIKLAMA1 goes to both the line and the header irsaliye tables, each with its own
            // probe. Neither has a default, so existing rows hold NULL.
            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "ACIKLAMA1") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD ACIKLAMA1 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYEUST", "ACIKLAMA1") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYEUST ADD ACIKLAMA1 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            // PROJE_KODU is added to six tables: ZZZ_TABLODAT, both irsaliye tables, both siparis
            // tables and ZZZ_TABLOSUBESIPARIS. Each table is probed separately, so a partly
            // updated database gets only the columns it is missing.
            if (mob.KolonVarmi("ZZZ_TABLODAT", "PROJE_KODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLODAT ADD PROJE_KODU NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "PROJE_KODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD PROJE_KODU NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYEUST", "PROJE_KODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYEUST ADD PROJE_KODU NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSIPARIS", "PROJE_KODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARIS ADD PROJE_KODU NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSIPARISUST", "PROJE_KODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARISUST ADD PROJE_KODU NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSUBESIPARIS", "PROJE_KODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSUBESIPARIS ADD PROJE_KODU NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            // EKALAN1 is added only to ZZZ_TABLODAT. No other table here gets a column of that
            // name.
            if (mob.KolonVarmi("ZZZ_TABLODAT", "EKALAN1") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLODAT ADD EKALAN1 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            // SERINO is added to ZZZ_TABLOIRSALIYE, ZZZ_TABLODAT and ZZZ_TBLSAYIM, each through
            // its own probe. SIRANO below is added only to ZZZ_TABLOIRSALIYE.
            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "SERINO") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD SERINO NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "SIRANO") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD SIRANO NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLODAT", "SERINO") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLODAT ADD SERINO NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TBLSAYIM", "SERINO") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TBLSAYIM ADD SERINO NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            // Rows that existed before this column get -1 from the UPDATE that follows. New rows
            // get NULL unless the inserter fills the column.
            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "TERMINALID") == 0)
            {
                // As with MBT_T_GORSUN, the UPDATE is a separate call after the ALTER. The quoted
                // '-1' is converted to the int -1, and because there is no WHERE clause, every
                // existing row is set.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD TERMINALID INT NULL", 0);
                mob.SQLCalistir("UPDATE ZZZ_TABLOIRSALIYE SET TERMINALID='-1'", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "ANASTOKKODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD ANASTOKKODU NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "ISKONTO1TOPLAMI") == 0)
            {
                // The three discount totals are added to ZZZ_TABLOIRSALIYE here and to
                // ZZZ_TABLOSIPARIS below, one probe per column. They have no default and no
                // backfill, so older rows hold NULL rather than 0.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD ISKONTO1TOPLAMI FLOAT NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "ISKONTO2TOPLAMI") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD ISKONTO2TOPLAMI FLOAT NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "ISKONTO3TOPLAMI") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD ISKONTO3TOPLAMI FLOAT NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSIPARIS", "ISKONTO1TOPLAMI") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARIS ADD ISKONTO1TOPLAMI FLOAT NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSIPARIS", "ISKONTO2TOPLAMI") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARIS ADD ISKONTO2TOPLAMI FLOAT NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSIPARIS", "ISKONTO3TOPLAMI") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARIS ADD ISKONTO3TOPLAMI FLOAT NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOSIPARIS", "MIKTAR2") == 0)
            {
                // MIKTAR2 is float, while MIKTAR in the same table is real. Values copied between
                // the two therefore change precision.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARIS ADD MIKTAR2 FLOAT NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "MIKTAR2") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD MIKTAR2 FLOAT NULL", 0);
                guncellendi = 1;
            }

            // Existing rows are set to 1. Rows inserted later get NULL unless the inserter
            // supplies a value.
            if (mob.KolonVarmi("ZZZ_TABLODAT", "LOKALDEPO") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLODAT ADD LOKALDEPO INT NULL", 0);
                mob.SQLCalistir("UPDATE ZZZ_TABLODAT SET LOKALDEPO=1", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOURETIM", "ISEMRINO") == 0)
            {
                // ISEMRINO on ZZZ_TABLOURETIM is a separate column from the ISEMRINO added to
                // ZZZ_MBTETIKET earlier. Each has its own probe.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOURETIM ADD ISEMRINO NVARCHAR(50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_MBTETIKET", "URETIMTARIHI") == 0)
            {
                // URETIMTARIHI is a real datetime column, whereas the older TARIH column in
                // ZZZ_MBTETIKET is stored as nvarchar(10) text.
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD URETIMTARIHI DATETIME NULL", 0);
                guncellendi = 1;
            }

            // Existing production rows are put on production point 1. New rows have no default.
            if (mob.KolonVarmi("ZZZ_TABLOURETIM", "URETIMNOKTASI") == 0)
            {
                // URETIMNOKTASI is int here, but nchar(10) in ZZZ_ISEMIRLERI. When the two are
                // compared, SQL Server converts the nchar side to int, because int has the higher
                // type precedence.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOURETIM ADD URETIMNOKTASI INT NULL", 0);
                mob.SQLCalistir("UPDATE ZZZ_TABLOURETIM SET URETIMNOKTASI=1", 0);
                guncellendi = 1;
            }
  

            // The CREATE already includes URETILENMIKTAR. The separate check below therefore only
            // changes databases where ZZZ_ISEMIRLERI was created earlier without that column.
            if (mob.tabloVarmi("ZZZ_ISEMIRLERI") == 0)
            {
                // ZZZ_ISEMIRLERI declares no primary key, so ID is only an identity value.
                // URETIMNOKTASI is nchar(10), so a stored value such as '1' is padded with spaces
                // to 10 characters. AKTIF is an int rather than a bit, so it can hold values other
                // than 0 and 1.
                mob.SQLCalistir("CREATE TABLE [dbo].[ZZZ_ISEMIRLERI](" +
                  "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                  "	[STOKKODU] [nvarchar](50) NULL," +
                  "	[ISEMRINO] [nvarchar](50) NULL," +
                  "	[URETIMNOKTASI] [nchar](10) NULL," +
                  "	[PARTINO] [nvarchar](50) NULL," +
                  "	[MIKTAR] [float] NULL," +
                  "    [URETILENMIKTAR] [float] NULL," +
                  "	[BIRIMNO] [int] NULL," +
                  "    [TARIH] [datetime] NULL," +
                  "	[AKTIF] [int] NULL" +
                  ")", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_ISEMIRLERI", "URETILENMIKTAR") == 0)
            {
                // Setting URETILENMIKTAR to 0 means existing work orders start with no produced
                // quantity instead of NULL.
                mob.SQLCalistir("ALTER TABLE ZZZ_ISEMIRLERI ADD URETILENMIKTAR FLOAT NULL", 0);
                // The UPDATE has no WHERE clause, so every work order present when the column is
                // added starts with 0. Work orders inserted later get NULL unless the inserter
                // supplies a value, because the column has no default.
                mob.SQLCalistir("UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=0",0);
                guncellendi = 1;
            }

           

            if (mob.KolonVarmi("ZZZ_TABLOURETIM", "PARTINO") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOURETIM ADD PARTINO NVARCHAR(50) NULL",0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_TABLOURETIMRED") == 0)
            {
                // The column set matches ZZZ_TABLOURETIM after its ISEMRINO, PARTINO and
                // URETIMNOKTASI additions, with PARTINO placed before URETIMNOKTASI. Unlike
                // ZZZ_TABLOURETIM, this table declares no primary key. Because all three columns
                // are in the CREATE, this table needs no later ALTER.
                mob.SQLCalistir("CREATE TABLE dbo.ZZZ_TABLOURETIMRED (ID int IDENTITY(1,1) NOT NULL,SUBE_KODU smallint NULL,STOK_KODU nvarchar(35) NULL,STOK_ADI nvarchar(50) NULL,DEPO_KODU smallint NULL,CEVRIM real NULL,MIKTAR real NULL,TARIH datetime NULL,ACIKLAMA nvarchar(35) NULL,BARKOD nvarchar(255) NULL,FISNO nvarchar(35) NULL,AKTARILDI int NULL,CSUBE_KODU int NULL,CDEPO_KODU int NULL,ISEMRINO nvarchar(50) NULL,PARTINO nvarchar(50) NULL,URETIMNOKTASI int NULL)", 0);
                guncellendi = 1;
            }

            // MUSTERIKODU acts as the marker for this whole batch of 25 columns. If it is present,
            // none of the batch is attempted.
            if (mob.KolonVarmi("ZZZ_MBTETIKET", "MUSTERIKODU") == 0)
            {
                // The marker MUSTERIKODU is the first column this batch adds. If a later ALTER in
                // the batch fails after the marker exists, the next run sees the marker and does
                // not retry the rest. Together with BARKOD, this batch gives ZZZ_MBTETIKET barcode
                // slots BARKOD1 to BARKOD9 and BARKOD_10 to BARKOD_20.
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MUSTERIKODU NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD SEVKMUSTERIKODU NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD1 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD2 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD3 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD4 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD5 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD6 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD7 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD8 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD9 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_10 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_11 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_12 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_13 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_14 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_15 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_16 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_17 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_18 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_19 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_20 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD SEVKMIKTAR FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD PALETSAYISI INT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD PALETNO INT NULL", 0);
                guncellendi = 1;
            }

            // MIKTAR_20 is the marker, and it is added near the end of the batch. Only BIRIMKODU1
            // to _20 follow it. The quantity columns are named MIKTAR1 to MIKTAR9 and then
            // MIKTAR_10 onward, matching the BARKOD and BIRIMKODU naming.
            if (mob.KolonVarmi("ZZZ_MBTETIKET", "MIKTAR_20") == 0)
            {
                // The batch adds 40 columns: 20 float quantities and 20 unit codes. Each of the 20
                // barcode slots from the previous batch therefore has a matching quantity and
                // unit. The MIKTAR2 added here belongs to ZZZ_MBTETIKET and is separate from the
                // MIKTAR2 columns of the siparis and irsaliye line tables.
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR1 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR2 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR3 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR4 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR5 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR6 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR7 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR8 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR9 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_10 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_11 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_12 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_13 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_14 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_15 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_16 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_17 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_18 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_19 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_20 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU1 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU2 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU3 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU4 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU5 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU6 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU7 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU8 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU9 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_10 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_11 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_12 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_13 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_14 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_15 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_16 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_17 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_18 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_19 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_20 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            // REZERVESTOKKULLAN is created inside this block and is never checked by name. It
            // exists only if this block ran, and creating it does not set guncellendi.
            if (mob.KolonVarmi("ZZZ_TABLOSAYIM", "ACIKLAMA2") == 0)
            {
                // In the procedure, CONVERT(NVARCHAR(10), URETIMTARIHI, 120) gives yyyy-mm-dd
                // text, which is compared with the smalldatetime parameter. The text is converted
                // back to a date at midnight, so a stored time of day is ignored. If several
                // reserve rows match, the SELECT keeps the values from one of them, but the
                // UPDATEs change every matching row. The remaining-quantity sum is filtered only
                // by slip and customer pair, not by terminal or stock. The procedure has no schema
                // prefix, so it goes into the executing user's default schema.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSAYIM ADD ACIKLAMA2 NVARCHAR (255) NULL", 0);
                // The procedure first reads the open reserve row for this terminal, stock,
                // address, batch, production date, slip and customers. It then inserts the
                // consumption row. If the quantity used is at least the reserved amount, the
                // reserve rows are marked deleted. When the slip's remaining reserve for the
                // customer then sums to 0 or NULL, ACIK=1 is set in SEVKIYATIZLEME. Otherwise the
                // used quantity is subtracted from the reserve row. For example, reserved 10 and
                // used 4 leaves 6, while used 10 or more marks the row deleted. If no reserve row
                // matches, @SISTEMDEKIMIKTAR stays NULL, the IF is not true, and the UPDATE in the
                // ELSE branch changes no rows.
                mob.SQLCalistir("CREATE PROCEDURE REZERVESTOKKULLAN (\r\n" +
                                "      @STOKKODU NVARCHAR(50),\r\n" +
                                "      @ADRESKODU NVARCHAR(50),\r\n" +
                                "      @PARTINO NVARCHAR(50),\r\n" +
                                "      @URETIMTARIHI SMALLDATETIME,\r\n" +
                                "      @YERLESTIRMETARIHI SMALLDATETIME,\r\n" +
                                "      @MIKTAR FLOAT,\r\n" +
                                "      @BIRIMKODU NVARCHAR(2),\r\n" +
                                "      @PAY FLOAT,\r\n" +
                                "      @PAYDA FLOAT,\r\n" +
                                "      @TERMINALID INT,\r\n" +
                                "      @GIRISCIKISTIPI NCHAR(1),\r\n" +
                                "      @TIPI NVARCHAR(50),\r\n" +
                                "      @FISNO NVARCHAR(50),\r\n" +
                                "      @ASILCARI NVARCHAR(50),\r\n" +
                                "      @ADRESCARI NVARCHAR(50),\r\n" +
                                "      @SUBEKODU NVARCHAR(50),\r\n" +
                                "      @DEPOKODU NVARCHAR(50)\r\n" +
                                ")\r\n" +
                                "AS\r\n" +
                                "DECLARE @SATIRID INT\r\n" +
                                "DECLARE @SISTEMDEKIMIKTAR FLOAT\r\n" +
                                "DECLARE @KALANMIKTAR FLOAT\r\n" +
                                "BEGIN\r\n" +
                                "      SELECT @SATIRID=ID, @SISTEMDEKIMIKTAR=MIKTAR FROM ZZZ_ADRESYERLESIM WHERE TIPI='REZERVE' AND TERMINALID=@TERMINALID\r\n" +
                                "      AND STOKKODU=@STOKKODU AND ADRESKODU=@ADRESKODU AND PARTINO=@PARTINO \r\n" +
                                "      AND CONVERT(NVARCHAR(10), URETIMTARIHI, 120)=@URETIMTARIHI AND FISNO=@FISNO\r\n" +
                                "      AND ASILCARI=@ASILCARI AND ADRESCARI=@ADRESCARI AND ISNULL(SILINDIMI,0)=0\r\n" +
                                "      INSERT INTO ZZZ_ADRESYERLESIM (STOKKODU,ADRESKODU,PARTINO,URETIMTARIHI,YERLESTIRMETARIHI,MIKTAR,BIRIMKODU,PAY,PAYDA,TERMINALID,GIRISCIKISTIPI,TIPI,FISNO,ASILCARI,ADRESCARI,SUBEKODU,DEPOKODU)\r\n" +
                                "      VALUES (@STOKKODU,@ADRESKODU,@PARTINO,@URETIMTARIHI,@YERLESTIRMETARIHI,@MIKTAR,@BIRIMKODU,@PAY,@PAYDA,@TERMINALID,@GIRISCIKISTIPI,@TIPI,@FISNO,@ASILCARI,@ADRESCARI,@SUBEKODU,@DEPOKODU)\r\n" +
                                "      IF @MIKTAR>=@SISTEMDEKIMIKTAR\r\n" +
                                "      BEGIN\r\n" +
                                "            UPDATE ZZZ_ADRESYERLESIM SET SILINDIMI=1 WHERE TIPI='REZERVE' AND TERMINALID=@TERMINALID\r\n" +
                                "            AND STOKKODU=@STOKKODU AND ADRESKODU=@ADRESKODU AND PARTINO=@PARTINO \r\n" +
                                "            AND CONVERT(NVARCHAR(10), URETIMTARIHI, 120)=@URETIMTARIHI AND FISNO=@FISNO\r\n" +
                                "            AND ASILCARI=@ASILCARI AND ADRESCARI=@ADRESCARI\r\n" +
                                "            SELECT @KALANMIKTAR=SUM(MIKTAR) FROM ZZZ_ADRESYERLESIM WHERE FISNO=@FISNO AND ASILCARI=@ASILCARI AND ADRESCARI=@ADRESCARI AND TIPI='REZERVE' AND SILINDIMI=0\r\n" +
                                "            IF @KALANMIKTAR=0 OR @KALANMIKTAR IS NULL\r\n" +
                                "            BEGIN\r\n" +
                                "                  UPDATE SEVKIYATIZLEME SET ACIK=1 WHERE FISNO=@FISNO AND MUSTERIKODU=@ASILCARI AND ADRESKODU=@ADRESCARI\r\n" +
                                "            END\r\n" +
                                "      END ELSE \r\n" +
                                "      BEGIN\r\n" +
                                "            UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=MIKTAR-@MIKTAR WHERE TIPI='REZERVE' AND TERMINALID=@TERMINALID\r\n" +
                                "            AND STOKKODU=@STOKKODU AND ADRESKODU=@ADRESKODU AND PARTINO=@PARTINO \r\n" +
                                "            AND CONVERT(NVARCHAR(10), URETIMTARIHI, 120)=@URETIMTARIHI AND FISNO=@FISNO\r\n" +
                                "            AND ASILCARI=@ASILCARI AND ADRESCARI=@ADRESCARI AND ISNULL(SILINDIMI,0)=0\r\n" +
                                "      END\r\n" +
                                "END\r\n", 0);

            }

            // This is the same sum as adresGirenMiktarSayim, but it also filters on
            // YERLESTIRMETARIHI. Creating it does not set guncellendi.
            if (mob.fonksiyonVarmi("adresGirenMiktar") == 0)
            {
                // Callers pass nine arguments here, with @yerlestirmeTarihi before
                // @girisCikisTipi, while adresGirenMiktarSayim takes eight. Style 101 in CONVERT
                // has no effect when converting a smalldatetime to smalldatetime, so both date
                // filters are exact equality. A row placed at a different minute on the same day
                // is not summed.
                mob.SQLCalistir("CREATE FUNCTION [dbo].[adresGirenMiktar](@adresKodu nvarchar(50),@stokKodu nvarchar(50), @partiNo nvarchar(50),@uretimTarihi smalldatetime,@birimKodu nvarchar(50),@depoKodu int,@subeKodu int,@yerlestirmeTarihi smallDatetime,@girisCikisTipi nvarchar (30))\r\n" +
                    "RETURNS float\r\n" +
                    "AS\r\n" +
                    "BEGIN\r\n" +
                    "  DECLARE @VAL As float\r\n" +
                    "         \r\n" +
                    "         SELECT @VAL=SUM(MIKTAR)  FROM  ZZZ_ADRESYERLESIM WITH (NOLOCK)  WHERE (STOKKODU = @stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND BIRIMKODU=@birimKodu) AND (URETIMTARIHI =Convert(smalldatetime,@uretimTarihi,101) AND YERLESTIRMETARIHI =Convert(smalldatetime,@yerlestirmeTarihi,101)) AND  (SUBEKODU = @subeKodu)   and (GIRISCIKISTIPI=@girisCikisTipi)     AND (DEPOKODU=@depokodu) \r\n" +
                    "        \r\n" +
                    "        \r\n" +
                    "  IF @VAL is NULL SET @VAL=0\r\n" +
                    "  RETURN @VAL\r\n" +
                    "END", 0);
            }

            // PLASIYERKODU is the marker, and KOSULKODU is added alongside it.
            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "PLASIYERKODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD PLASIYERKODU NVARCHAR (50) NULL", 0);
                // KOSULKODU has no probe of its own. It is added only in the run where
                // PLASIYERKODU is missing, and neither column gets a default.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD KOSULKODU NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            // Rows that already exist get order line number 1.
            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "SIPARISSIRANO") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD SIPARISSIRANO INT NULL", 0);
                mob.SQLCalistir("UPDATE ZZZ_TABLOIRSALIYE SET SIPARISSIRANO=1", 0);
                guncellendi = 1;
            }


            // Existing rows get an empty string instead of NULL. The same pattern follows for
            // KAMYONPLAKA.
            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "KAMYONRAPORKODU") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD KAMYONRAPORKODU NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("UPDATE ZZZ_TABLOIRSALIYE SET KAMYONRAPORKODU=''", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "KAMYONPLAKA") == 0)
            {
                // KAMYONPLAKA follows the same two-step pattern: an ALTER, then a separate UPDATE
                // with no WHERE clause that gives every existing row an empty string.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD KAMYONPLAKA NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("UPDATE ZZZ_TABLOIRSALIYE SET KAMYONPLAKA=''", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_MBTETIKET", "BARKOD_21") == 0)
            {
                // BARKOD_21 is the marker for this batch and is added first. The batch extends the
                // barcode, quantity and unit slots of ZZZ_MBTETIKET from 20 to 22 each.
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_21 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BARKOD_22 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_21 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD MIKTAR_22 FLOAT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_21 NVARCHAR (50) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_MBTETIKET ADD BIRIMKODU_22 NVARCHAR (50) NULL", 0);
                guncellendi = 1;
            }

            if (mob.tabloVarmi("ZZZ_PARTINOLAR") == 0)
            {
                // MIKTAR, PAY and PAYDA are real here, whereas ZZZ_ADRESYERLESIM stores the
                // same-named columns as float. The table has no primary key. AKTARILDI is not in
                // this CREATE and is added by the step further down.
                mob.SQLCalistir("CREATE TABLE ZZZ_PARTINOLAR (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL,PARTINO nvarchar(50) NULL,  BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", 0);
                guncellendi = 1;
            }

            // BARKOD4 is the marker, and RAFYERI is added with it.
            if (mob.KolonVarmi("ZZZ_STOK", "BARKOD4") == 0)
            {
                // Neither BARKOD4 nor RAFYERI gets a default, so existing ZZZ_STOK rows hold NULL
                // in both.
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD BARKOD4 NVARCHAR (255) NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_STOK ADD RAFYERI NVARCHAR (255) NULL", 0);
                guncellendi = 1;
            }

            if (mob.KolonVarmi("ZZZ_PARTINOLAR", "AKTARILDI") == 0)
            {
                // The CREATE above does not include AKTARILDI, so a ZZZ_PARTINOLAR table created
                // by this method gets the column from this ALTER. Rows inserted before that hold
                // NULL.
                mob.SQLCalistir("ALTER TABLE ZZZ_PARTINOLAR ADD AKTARILDI INT NULL", 0);
                guncellendi = 1;
            }

            // Only the DOVTIP column on ZZZ_TABLOIRSALIYE is checked. The other five tables get
            // DOVTIP in the same block, so they gain it only when that column was missing.
            if (mob.KolonVarmi("ZZZ_TABLOIRSALIYE", "DOVTIP") == 0)
            {
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYE ADD DOVTIP INT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOIRSALIYEUST ADD DOVTIP INT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARIS ADD DOVTIP INT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSIPARISUST ADD DOVTIP INT NULL", 0);
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLOSUBESIPARIS ADD DOVTIP INT NULL", 0);
                // If any of the earlier ALTERs in this block fails, the probe on ZZZ_TABLOIRSALIYE
                // still decides on the next run. Once that table has DOVTIP, the block is not
                // retried for the other tables.
                mob.SQLCalistir("ALTER TABLE ZZZ_TABLODAT ADD DOVTIP INT NULL", 0);
                guncellendi = 1;
            }

            // The message shows once if any step that sets the flag ran. It does not show when
            // only the steps that leave the flag unset were applied.
            if (guncellendi == 1)
            {
                // MessageBox.Show is modal: it waits until the user presses OK, so this method
                // does not return before then. No caption or owner window is passed. The text
                // tells the user that a version update has been applied to their system.
                MessageBox.Show("Sisteminizde Sürüm Güncellemesi Yapılmıştır.");
            }

        }
    }
}
