/*
 * Brings the database's sp_SMN_SaveClientFiche procedure to version 4544, but only when
 * procedureVarmi reports that the procedure is present. It does this by running an ALTER PROCEDURE
 * script held as a string. The new procedure saves one collection or payment line. It maps the
 * fiche type code to a document series and movement kind, picks a sequence number and looks up the
 * exchange rate. It then inserts one row into CARIHAREKETLER2 and returns the new row's identity
 * with the series and sequence it used. The company name is escaped and substituted into the
 * script, the ALTER runs, the company's version is set to 4544 in SIRKETLER, and
 * guncellemeTablosunaYaz records the change.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web.Services.Description;

namespace Norvelia
{
    partial class VersiyonGuncelleIslemleri
    {
        /// <summary>
        /// Runs three database calls in a fixed order: alter the procedure, stamp the version, then
        /// log. Inside the procedure, the sequence number depends on whether this fiche number was
        /// already saved under the same series, description, movement kind, normal/return flag and
        /// document type. If no such row exists, it takes the highest EVRAKSIRANO for that
        /// combination plus one, so a highest of 7 gives 8 and an empty set gives 1. If one exists,
        /// it reuses that fiche's highest number, so every line of one fiche shares a sequence.
        /// </summary>
        private void guncelleme4544()
        {
            // When procedureVarmi returns false, nothing below runs: the procedure is not altered,
            // the version is not stamped and nothing is logged, so the company's stored version
            // stays as it was. An ALTER PROCEDURE statement needs the procedure to exist already,
            // which is the condition this check tests.
            if (procedureVarmi("sp_SMN_SaveClientFiche"))
            {
                #region script

                // Type codes map in pairs: 101 and 102 are cash, 22 and 23 credit card, 61 and 63
                // cheque, 62 and 64 promissory note. The first of each pair writes movement kind A
                // and the second B, each with its own series, such as SMNCEK for 61 and SMNCEKVER
                // for 63. Only cheque and note types get a portfolio number, one above the highest
                // PORTFOYNO in CARIHAREKETLER; the rest use 0. The rate is 1 when the fiche
                // currency equals the company's, otherwise the latest DOVIZSATIS dated no later
                // than now. DOVIZTUTARI is amount times rate, so 250 at 1 stores 250.
                String script4544 = "ALTER PROCEDURE [dbo].[sp_SMN_SaveClientFiche]\r\n" +
"	(\r\n" +
"		@FICHENO NVARCHAR(16),\r\n" +
"		@DocumentNumber NVARCHAR(16),\r\n" +
"		@FicheType nvarChar(10),--NAKIT =101 KREDIKARTI = 22 CEK = 61 SENET = 62, CHLACAK = 4  102 NAKIT ODEME\r\n" +
"		@SpecialCode nvarchar(10),\r\n" +
"		@FicheDate datetime,\r\n" +
"		@FicheLineNumber int,\r\n" +
"		@DocumentDate datetime,\r\n" +
"		@SalesManCode nvarchar(25),\r\n" +
"		@CustomerCode nvarchar(25),\r\n" +
"		@FicheLineAmount float,\r\n" +
"		@LineDescription nvarchar(50),\r\n" +
"		@SpecialCode2 nvarchar(25),\r\n" +
"		@CurrencyCode nvarchar(5),\r\n" +
"		@CashBoxCode nvarchar(50),\r\n" +
"		@PaymentDate datetime,\r\n" +
"		@BankName  nvarchar(25),\r\n" +
"		@BranchName  nvarchar(25),\r\n" +
"		@CheckSerialNumber  nvarchar(25)\r\n" +
"	)\r\n" +
"AS\r\n" +
"BEGIN\r\n" +
"      -- SET NOCOUNT ON added to prevent extra result sets from\r\n" +
"	-- interfering with SELECT statements.\r\n" +
"	SET NOCOUNT ON;\r\n" +
"	-- gelen fis Numarasına göre evrak aktaracagız....\r\n" +
"	DECLARE \r\n" +
"	@KeyFieldValue nvarchar(20),@cha_evrakno_seri nvarchar(25),@cha_evrakno_sira int\r\n" +
"\r\n" +
"\r\n" +
"	DECLARE @yeniEvrakSiraNo int\r\n" +
"	DECLARE @yeniEvrakMi int\r\n" +
"	DECLARE @cha_doviz_cinsi nvarchar(25)\r\n" +
"\r\n" +
"	DECLARE @cha_tip nvarchar(25)\r\n" +
"	DECLARE @cha_cinsi nvarchar(25)\r\n" +
"	DECLARE @cha_normal_Iade nvarchar(25)\r\n" +
"	DECLARE @cha_evrak_tip nvarchar(25)	\r\n" +
"	DECLARE @cha_sntcek_poz nvarchar(25)\r\n" +
"	\r\n" +
"	DECLARE @cha_vade nvarchar(8)\r\n" +
"	SELECT @cha_vade=CONVERT(NVARCHAR,@PaymentDate,112)\r\n" +
"	\r\n" +
"\r\n" +
"	\r\n" +
"	SELECT @cha_doviz_cinsi=DOVIZKODU FROM DOVIZLER where DOVIZKODU=@CurrencyCode\r\n" +
"	DECLARE @portFoyNo int\r\n" +
"\r\n" +
"	\r\n" +
"	--NAKIT =101 KREDIKARTI = 22 CEK = 61 SENET = 62\r\n" +
"	IF @FicheType='101'\r\n" +
"		BEGIN\r\n" +
"			SET @cha_evrakno_seri='SMNNK'\r\n" +
"			SET @cha_tip='NAKIT'\r\n" +
"			SET @cha_cinsi='A'\r\n" +
"			SET @cha_normal_Iade='NORMAL'\r\n" +
"			SET @cha_evrak_tip ='TAHSILAT'			\r\n" +
"			SET @cha_sntcek_poz='0'\r\n" +
"			SET @portFoyNo=0\r\n" +
"		\r\n" +
"		END\r\n" +
"	ELSE IF @FicheType='102'\r\n" +
"		BEGIN\r\n" +
"			SET @cha_evrakno_seri='SMNNKODEME'\r\n" +
"			SET @cha_tip='NAKIT'\r\n" +
"			SET @cha_cinsi='B'\r\n" +
"			SET @cha_normal_Iade='NORMAL'\r\n" +
"			SET @cha_evrak_tip ='TAHSILAT'			\r\n" +
"			SET @cha_sntcek_poz='0'\r\n" +
"			SET @portFoyNo=0\r\n" +
"			\r\n" +
"		END\r\n" +
"	ELSE IF @FicheType='22'\r\n" +
"		BEGIN\r\n" +
"			SET @cha_evrakno_seri='SMNKK'\r\n" +
"			SET @cha_tip='KREDIKARTI'\r\n" +
"			SET @cha_cinsi='A'\r\n" +
"			SET @cha_normal_Iade='NORMAL'\r\n" +
"			SET @cha_evrak_tip ='TAHSILAT'			\r\n" +
"			SET @cha_sntcek_poz='0'\r\n" +
"			SET @portFoyNo=0\r\n" +
"			\r\n" +
"		END\r\n" +
"	ELSE IF @FicheType='23'\r\n" +
"		BEGIN\r\n" +
"			SET @cha_evrakno_seri='SMNKKODEME'\r\n" +
"			SET @cha_tip='KREDIKARTI'\r\n" +
"			SET @cha_cinsi='B'\r\n" +
"			SET @cha_normal_Iade='NORMAL'\r\n" +
"			SET @cha_evrak_tip ='TAHSILAT'			\r\n" +
"			SET @cha_sntcek_poz='0'\r\n" +
"			SET @portFoyNo=0\r\n" +
"			\r\n" +
"		END\r\n" +
"	ELSE IF @FicheType='61'\r\n" +
"		BEGIN\r\n" +
"			SET @cha_evrakno_seri='SMNCEK'\r\n" +
"			SET @cha_tip='CEK'\r\n" +
"			SET @cha_cinsi='A'\r\n" +
"			SET @cha_normal_Iade='NORMAL'\r\n" +
"			SET @cha_evrak_tip ='TAHSILAT'\r\n" +
"			SELECT @portFoyNo=MAX(ISNULL(PORTFOYNO,0))+1 FROM CARIHAREKETLER\r\n" +
"			SET @cha_sntcek_poz='0'\r\n" +
"			\r\n" +
"		END\r\n" +
"	ELSE IF @FicheType='63'\r\n" +
"		BEGIN\r\n" +
"			SET @cha_evrakno_seri='SMNCEKVER'\r\n" +
"			SET @cha_tip='CEK'\r\n" +
"			SET @cha_cinsi='B'\r\n" +
"			SET @cha_normal_Iade='NORMAL'\r\n" +
"			SET @cha_evrak_tip ='TAHSILAT'\r\n" +
"			SELECT @portFoyNo=MAX(ISNULL(PORTFOYNO,0))+1 FROM CARIHAREKETLER\r\n" +
"			SET @cha_sntcek_poz='0'\r\n" +
"			\r\n" +
"		END\r\n" +
"	else if @FicheType='62'\r\n" +
"		BEGIN\r\n" +
"			SET @cha_evrakno_seri='SMNSEN'\r\n" +
"			SET @cha_tip='SENET'\r\n" +
"			SET @cha_cinsi='A'\r\n" +
"			SET @cha_normal_Iade='NORMAL'\r\n" +
"			SET @cha_evrak_tip ='TAHSILAT'\r\n" +
"			SELECT @portFoyNo=MAX(ISNULL(PORTFOYNO,0))+1 FROM CARIHAREKETLER\r\n" +
"			SET @cha_sntcek_poz='0'\r\n" +
"		end\r\n" +
"	else if @FicheType='64'\r\n" +
"		BEGIN\r\n" +
"			SET @cha_evrakno_seri='SMNSENODEME'\r\n" +
"			SET @cha_tip='SENET'\r\n" +
"			SET @cha_cinsi='B'\r\n" +
"			SET @cha_normal_Iade='NORMAL'\r\n" +
"			SET @cha_evrak_tip ='TAHSILAT'\r\n" +
"			SELECT @portFoyNo=MAX(ISNULL(PORTFOYNO,0))+1 FROM CARIHAREKETLER\r\n" +
"			SET @cha_sntcek_poz='0'\r\n" +
"		\r\n" +
"		END\r\n" +
"		\r\n" +
"	SELECT @yeniEvrakMi=COUNT(*) FROM CARIHAREKETLER2 WHERE EVRAKSERI=@cha_evrakno_seri and ACIKLAMA=@cha_tip and HAREKETTURU=@cha_cinsi and NORMALIADE=@cha_normal_Iade and EVRAKTIPI=@cha_evrak_tip and FISNO=@FICHENO\r\n" +
"	\r\n" +
"	IF @yeniEvrakMi=0\r\n" +
"		BEGIN\r\n" +
"			SELECT @yeniEvrakSiraNo=(ISNULL(MAX(EVRAKSIRANO),0)+1) FROM CARIHAREKETLER2 WHERE EVRAKSERI=@cha_evrakno_seri and ACIKLAMA=@cha_tip and HAREKETTURU=@cha_cinsi and NORMALIADE=@cha_normal_Iade and EVRAKTIPI=@cha_evrak_tip\r\n" +
"		END\r\n" +
"	ELSE\r\n" +
"		BEGIN\r\n" +
"			SELECT @yeniEvrakSiraNo=ISNULL(MAX(EVRAKSIRANO),0) FROM CARIHAREKETLER2 WHERE EVRAKSERI=@cha_evrakno_seri and ACIKLAMA=@cha_tip and HAREKETTURU=@cha_cinsi and NORMALIADE=@cha_normal_Iade and EVRAKTIPI=@cha_evrak_tip and FISNO=@FICHENO\r\n" +
"		END\r\n" +
"	\r\n" +
"	SET @cha_evrakno_sira=@yeniEvrakSiraNo\r\n" +
"\r\n" +
"	DECLARE @cha_alt_doviz_kuru float\r\n" +
"	DECLARE @cha_doviz_kuru float\r\n" +
"	DECLARE @cha_vergi_pntr_yeni float\r\n" +
"	\r\n" +
"\r\n" +
"	SELECT TOP 1 @cha_alt_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE()\r\n" +
"	SELECT TOP 1 @cha_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE()\r\n" +
"\r\n" +
"	DECLARE @firmaDovizTipi nvarchar(25)\r\n" +
"\r\n" +
"	SELECT @firmaDovizTipi=DOVIZTIPI FROM NORVELIA..SIRKETLER WHERE SIRKETADI='NORVELIA2016'\r\n" +
"\r\n" +
"	if(@firmaDovizTipi=@cha_doviz_cinsi)\r\n" +
"		BEGIN\r\n" +
"			set @cha_alt_doviz_kuru=1\r\n" +
"		END\r\n" +
"	else\r\n" +
"		BEGIN\r\n" +
"			SELECT TOP 1 @cha_alt_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE() ORDER BY TARIH DESC\r\n" +
"		END\r\n" +
"\r\n" +
"	if(@firmaDovizTipi=@cha_doviz_cinsi)\r\n" +
"		BEGIN\r\n" +
"			set @cha_doviz_kuru=1\r\n" +
"		END\r\n" +
"	else\r\n" +
"		BEGIN\r\n" +
"			SELECT TOP 1 @cha_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE() ORDER BY TARIH DESC\r\n" +
"		END\r\n" +
"\r\n" +
"		DECLARE @myid uniqueidentifier  \r\n" +
"		SET @myid = NEWID() \r\n" +
"--INSERT\r\n" +
"\r\n" +
"INSERT INTO [dbo].[CARIHAREKETLER2]\r\n" +
"           ([MUSTERIKODU]\r\n" +
"           ,[TARIH]\r\n" +
"           ,[VADETARIHI]\r\n" +
"           ,[FISNO]\r\n" +
"           ,[EVRAKSERI]\r\n" +
"           ,[EVRAKSIRANO]\r\n" +
"           ,[ACIKLAMA]\r\n" +
"           ,[ACIKLAMA2]\r\n" +
"           ,[BORC]\r\n" +
"           ,[ALACAK]\r\n" +
"           ,[BAKIYE]\r\n" +
"           ,[HAREKETTURU]\r\n" +
"           ,[MIKTAR]\r\n" +
"           ,[PLASIYERKODU]\r\n" +
"           ,[DOVIZTIPI]\r\n" +
"           ,[DOVIZKURU]\r\n" +
"           ,[DOVIZTUTARI]\r\n" +
"           ,[KASAKODU]\r\n" +
"           ,[KAYITZAMANI]\r\n" +
"           ,[GUNCELLEMEZAMANI]\r\n" +
"           ,[PORTFOYNO]\r\n" +
"           ,[IPTAL]\r\n" +
"           ,[AKTARILDI]\r\n" +
"           ,[KARSIMUSTERIKODU]\r\n" +
"           ,[OZELKOD]\r\n" +
"           ,[KARSIREF]\r\n" +
"           ,[KESIDEEDEN]\r\n" +
"           ,[BANKA]\r\n" +
"           ,[SUBE]\r\n" +
"           ,[CEKNO]\r\n" +
"           ,[VADE]\r\n" +
"           ,[KEFIL]\r\n" +
"           ,[KREDIKARTNO]\r\n" +
"           ,[EVRAKTIPI]\r\n" +
"           ,[FATURAEVRAKSERI]\r\n" +
"           ,[FATURAEVRAKSIRA]\r\n" +
"           ,[NORMALIADE]\r\n" +
"           ,[TAKSITLEREVRAKSERI]\r\n" +
"           ,[TAKSITLEREVRAKSIRA]\r\n" +
"           ,[ODENENTUTAR]\r\n" +
"           ,[TERMINALID]\r\n" +
"           ,[ENLEM]\r\n" +
"           ,[BOYLAM]\r\n" +
"           ,[TEVKIFATORANI]\r\n" +
"           ,[TEVKIFATTUTARI]\r\n" +
"           ,[EPOSTAGONDERILDIMI]\r\n" +
"           ,[EPOSTAACIKLAMA]\r\n" +
"           ,[TAKIPNO]\r\n" +
"           ,[GOOGLEADRES]\r\n" +
"           ,[XZRAPORU]\r\n" +
"           ,[KAYITEDEN]\r\n" +
"           ,[GUNCELLEYEN]\r\n" +
"           ,[KISINO]\r\n" +
"           ,[BELGENOTU]\r\n" +
"           ,[MASTERGUID]\r\n" +
"           ,[DETAYGUID]\r\n" +
"           ,[KISISAYISI]\r\n" +
"           ,[MASAKODU]\r\n" +
"           ,[ALTDOVIZKURU])\r\n" +
"     VALUES\r\n" +
"           ( @CustomerCode --<MUSTERIKODU, nvarchar(50),>\r\n" +
"           ,@FicheDate --<TARIH, smalldatetime,>\r\n" +
"           ,@PaymentDate --<VADETARIHI, smalldatetime,>\r\n" +
"           ,@FICHENO --<FISNO, nvarchar(50),>\r\n" +
"           ,@cha_evrakno_seri --<EVRAKSERI, nvarchar(50),>\r\n" +
"           ,@cha_evrakno_sira --<EVRAKSIRANO, nvarchar(50),>\r\n" +
"           ,@cha_tip --<ACIKLAMA, nvarchar(50),>\r\n" +
"           ,@DocumentNumber--<ACIKLAMA2, nvarchar(200),>\r\n" +
"           ,0--<BORC, float,>\r\n" +
"           ,@FicheLineAmount --<ALACAK, float,>\r\n" +
"           ,0--<BAKIYE, float,>\r\n" +
"           ,@cha_cinsi -- <HAREKETTURU, nvarchar(50),>\r\n" +
"           ,0--<MIKTAR, float,>\r\n" +
"           ,@SalesManCode --<PLASIYERKODU, nvarchar(50),>\r\n" +
"           ,@cha_doviz_cinsi --<DOVIZTIPI, nvarchar(50),>\r\n" +
"           ,@cha_doviz_kuru --<DOVIZKURU, float,>\r\n" +
"           ,@FicheLineAmount*@cha_doviz_kuru --<DOVIZTUTARI, float,>\r\n" +
"           ,@CashBoxCode --<KASAKODU, nvarchar(50),>\r\n" +
"           ,getdate() --<KAYITZAMANI, smalldatetime,>\r\n" +
"           ,getdate() --<GUNCELLEMEZAMANI, smalldatetime,>\r\n" +
"           ,@portFoyNo --<PORTFOYNO, int,>\r\n" +
"           ,0--<IPTAL, bit,>\r\n" +
"           ,0--<AKTARILDI, bit,>\r\n" +
"           ,''--<KARSIMUSTERIKODU, nvarchar(100),>\r\n" +
"           ,''--<OZELKOD, nvarchar(100),>\r\n" +
"           ,0--<KARSIREF, bigint,>\r\n" +
"           ,''--<KESIDEEDEN, nvarchar(200),>\r\n" +
"           ,''--<BANKA, nvarchar(50),>\r\n" +
"           ,''--<SUBE, nvarchar(50),>\r\n" +
"           ,''--<CEKNO, nvarchar(50),>\r\n" +
"           ,@PaymentDate--<VADE, smalldatetime,>\r\n" +
"           ,''--<KEFIL, nvarchar(200),>\r\n" +
"           ,''--<KREDIKARTNO, nvarchar(30),>\r\n" +
"           ,@cha_evrak_tip--<EVRAKTIPI, nvarchar(50),>\r\n" +
"           ,''--<FATURAEVRAKSERI, nvarchar(50),>\r\n" +
"           ,0--<FATURAEVRAKSIRA, int,>\r\n" +
"           ,@cha_normal_Iade --<NORMALIADE, nvarchar(10),>\r\n" +
"           ,''--<TAKSITLEREVRAKSERI, nvarchar(10),>\r\n" +
"           ,0--<TAKSITLEREVRAKSIRA, float,>\r\n" +
"           ,0--<ODENENTUTAR, float,>\r\n" +
"           ,0--<TERMINALID, int,>\r\n" +
"           ,0--<ENLEM, nvarchar(50),>\r\n" +
"           ,0--<BOYLAM, nvarchar(50),>\r\n" +
"           ,0--<TEVKIFATORANI, float,>\r\n" +
"           ,0--<TEVKIFATTUTARI, float,>\r\n" +
"           ,0--<EPOSTAGONDERILDIMI, int,>\r\n" +
"           ,''--<EPOSTAACIKLAMA, nvarchar(max),>\r\n" +
"           ,@myid --<TAKIPNO, nvarchar(100),>\r\n" +
"           ,'' --<GOOGLEADRES, nvarchar(200),>\r\n" +
"           ,'' --<XZRAPORU, nvarchar(50),>\r\n" +
"           ,'SMN' --<KAYITEDEN, nvarchar(50),>\r\n" +
"           ,'' --<GUNCELLEYEN, nvarchar(50),>\r\n" +
"           ,0--<KISINO, int,>\r\n" +
"           ,'' --<BELGENOTU, nvarchar(max),>\r\n" +
"           ,@myid --<MASTERGUID, nvarchar(50),>\r\n" +
"           ,@myid --<DETAYGUID, nvarchar(50),>\r\n" +
"           ,0--<KISISAYISI, int,>\r\n" +
"           ,'' --<MASAKODU, nvarchar(50),>\r\n" +
"           ,@cha_alt_doviz_kuru--<ALTDOVIZKURU, float,>)\r\n" +
"		   )\r\n" +
"		   DECLARE @cha_RECno int\r\n" +
"		   SET @cha_RECno=@@IDENTITY\r\n" +
"		   \r\n" +
"		\r\n" +
"\r\n" +
"		   SELECT @KeyFieldValue=CONVERT(NVARCHAR(20),@cha_RECno)\r\n" +
"\r\n" +
"		   SELECT @KeyFieldValue as KeyFieldValue,@cha_evrakno_seri as DocumentSerial,@cha_evrakno_sira as DocumentNumber,1 As LineNumber\r\n" +
"		   \r\n" +
"END";
                // Doubles every single quote so the name can sit inside the quoted SQL literals of
                // both the script and the UPDATE below. It also turns a null dbSirket into an
                // empty string, so Replace is never called on null. For example, a name A'B
                // becomes A''B, which SQL Server reads back as A'B inside the literal. Both
                // statements use this one escaped value, so the script and the version stamp name
                // the company the same way.
                string sirketAdi = (frmGiris.dbSirket ?? "").Replace("'", "''");
                // The script body names a fixed company, NORVELIA2016, when it reads the company's
                // currency type; this swaps in the company being upgraded so the rate lookup
                // compares against that company's own currency. Every occurrence of the text is
                // replaced, so the placeholder must not appear anywhere else in the script.
                script4544 = script4544.Replace("NORVELIA2016", sirketAdi);
                // The version is stamped after the ALTER has been issued. A failed ALTER is only
                // shown in a message box, so the version below is raised even then.
                sqlCalistirProcedureIcinOzel(script4544, false);
                // Sets the text '4544' as the company's version in SIRKETLER, matching on the same
                // escaped name that went into the script, so a name holding a quote still finds
                // its row. If no row carries that name, the UPDATE affects nothing and raises no
                // SQL error, and the logging call below still runs.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4544' WHERE SIRKETADI='" + sirketAdi + "'", false);
                // Logs the upgrade with a fixed description and the procedure's name as the last
                // step. Because it follows both earlier calls, an exception thrown by either of
                // them skips this entry, while a normal return from both always reaches it.
                guncellemeTablosunaYaz("SMN TAHSILAT KAYDET GUNCELLENDI 2", "sp_SMN_SaveClientFiche");

                #endregion
            }
        }
    }
}
