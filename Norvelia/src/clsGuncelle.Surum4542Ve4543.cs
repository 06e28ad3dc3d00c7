/*
 * Two schema upgrade steps for the business database. Each ends by stamping a version in the
 * SIRKETLER table and writing a log line through guncellemeTablosunaYaz. guncelleme4543 replaces
 * the body of sp_SMN_SaveClientFiche after writing the logged-in company name into the script, and
 * does nothing when that procedure is missing. guncelleme4542 changes the document sequence
 * columns of the current-account, invoice, delivery note, order, quote and stock tables to BIGINT,
 * one table per statement. Both read the company name from frmGiris.dbSirket and escape it the
 * same way before it enters a SQL literal.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Norvelia
{
    partial class clsGuncelle
    {
        protected void guncelleme4543()
        {
            // In the script, the line currency is looked up in DOVIZLER by @CurrencyCode. When it
            // equals the company's DOVIZTIPI, both rates are 1. Otherwise each rate is the latest
            // DOVIZSATIS dated no later than now. DOVIZTUTARI is the amount times that rate, so
            // 250 at rate 1 stays 250. The amount always goes into ALACAK with BORC at 0, and the
            // new row's identity is returned as KeyFieldValue with line number 1.
            if(procedureVarmi("sp_SMN_SaveClientFiche"))
            {
                // The procedure body is stored as a literal, so it is sent to the server exactly
                // as written. It expects a numeric @FicheType of '101', '22', '61' or '62'. Any
                // other value leaves the series, type and portfolio variables null, and the row is
                // still inserted with those nulls.
                string prosedurMetni = @"ALTER PROCEDURE [dbo].[sp_SMN_SaveClientFiche]
	(
		@FICHENO NVARCHAR(16),
		@DocumentNumber NVARCHAR(16),
		@FicheType nvarChar(10),--NAKIT =101 KREDIKARTI = 22 CEK = 61 SENET = 62, CHLACAK = 4
		@SpecialCode nvarchar(10),
		@FicheDate datetime,
		@FicheLineNumber int,
		@DocumentDate datetime,
		@SalesManCode nvarchar(25),
		@CustomerCode nvarchar(25),
		@FicheLineAmount float,
		@LineDescription nvarchar(50),
		@SpecialCode2 nvarchar(25),
		@CurrencyCode nvarchar(5),
		@CashBoxCode nvarchar(50),
		@PaymentDate datetime,
		@BankName  nvarchar(25),
		@BranchName  nvarchar(25),
		@CheckSerialNumber  nvarchar(25)
	)
AS
BEGIN
      -- SET NOCOUNT ON added to prevent extra result sets from
	-- interfering with SELECT statements.
	SET NOCOUNT ON;
	-- gelen fis Numarasına göre evrak aktaracagız....
	DECLARE 
	@KeyFieldValue nvarchar(20),@cha_evrakno_seri nvarchar(8),@cha_evrakno_sira int


	DECLARE @yeniEvrakSiraNo int
	DECLARE @yeniEvrakMi int
	DECLARE @cha_doviz_cinsi nvarchar(25)

	DECLARE @cha_tip nvarchar(25)
	DECLARE @cha_cinsi nvarchar(25)
	DECLARE @cha_normal_Iade nvarchar(25)
	DECLARE @cha_evrak_tip nvarchar(25)	
	DECLARE @cha_sntcek_poz nvarchar(25)
	
	DECLARE @cha_vade nvarchar(8)
	SELECT @cha_vade=CONVERT(NVARCHAR,@PaymentDate,112)
	

	
	SELECT @cha_doviz_cinsi=DOVIZKODU FROM DOVIZLER where DOVIZKODU=@CurrencyCode
	DECLARE @portFoyNo int

	
	--NAKIT =101 KREDIKARTI = 22 CEK = 61 SENET = 62
	IF @FicheType='101'
		BEGIN
			SET @cha_evrakno_seri='SMNNK'
			SET @cha_tip='NAKIT'
			SET @cha_cinsi='A'
			SET @cha_normal_Iade='NORMAL'
			SET @cha_evrak_tip ='TAHSILAT'			
			SET @cha_sntcek_poz='0'
			SET @portFoyNo=0
		
		END
	ELSE IF @FicheType='22'
		BEGIN
			SET @cha_evrakno_seri='SMNKK'
			SET @cha_tip='KREDIKARTI'
			SET @cha_cinsi='A'
			SET @cha_normal_Iade='NORMAL'
			SET @cha_evrak_tip ='TAHSILAT'			
			SET @cha_sntcek_poz='0'
			SET @portFoyNo=0
			
		END
	ELSE IF @FicheType='61'
		BEGIN
			SET @cha_evrakno_seri='SMNCEK'
			SET @cha_tip='CEK'
			SET @cha_cinsi='A'
			SET @cha_normal_Iade='NORMAL'
			SET @cha_evrak_tip ='TAHSILAT'
			SELECT @portFoyNo=MAX(ISNULL(PORTFOYNO,0))+1 FROM CARIHAREKETLER
			SET @cha_sntcek_poz='0'
			
		END
	else if @FicheType='62'
		BEGIN
			SET @cha_evrakno_seri='SMNSEN'
			SET @cha_tip='SENET'
			SET @cha_cinsi='A'
			SET @cha_normal_Iade='NORMAL'
			SET @cha_evrak_tip ='TAHSILAT'
			SELECT @portFoyNo=MAX(ISNULL(PORTFOYNO,0))+1 FROM CARIHAREKETLER
			SET @cha_sntcek_poz='0'
		
		END
		
	SELECT @yeniEvrakMi=COUNT(*) FROM CARIHAREKETLER2 WHERE EVRAKSERI=@cha_evrakno_seri and ACIKLAMA=@cha_tip and HAREKETTURU=@cha_cinsi and NORMALIADE=@cha_normal_Iade and EVRAKTIPI=@cha_evrak_tip and FISNO=@FICHENO
	
	IF @yeniEvrakMi=0
		BEGIN
			SELECT @yeniEvrakSiraNo=(ISNULL(MAX(EVRAKSIRANO),0)+1) FROM CARIHAREKETLER2 WHERE EVRAKSERI=@cha_evrakno_seri and ACIKLAMA=@cha_tip and HAREKETTURU=@cha_cinsi and NORMALIADE=@cha_normal_Iade and EVRAKTIPI=@cha_evrak_tip
		END
	ELSE
		BEGIN
			SELECT @yeniEvrakSiraNo=ISNULL(MAX(EVRAKSIRANO),0) FROM CARIHAREKETLER2 WHERE EVRAKSERI=@cha_evrakno_seri and ACIKLAMA=@cha_tip and HAREKETTURU=@cha_cinsi and NORMALIADE=@cha_normal_Iade and EVRAKTIPI=@cha_evrak_tip and FISNO=@FICHENO
		END
	
	SET @cha_evrakno_sira=@yeniEvrakSiraNo

	DECLARE @cha_alt_doviz_kuru float
	DECLARE @cha_doviz_kuru float
	DECLARE @cha_vergi_pntr_yeni float
	

	SELECT TOP 1 @cha_alt_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE()
	SELECT TOP 1 @cha_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE()

	DECLARE @firmaDovizTipi nvarchar(25)

	SELECT @firmaDovizTipi=DOVIZTIPI FROM NORVELIA..SIRKETLER WHERE SIRKETADI='NORVELIA2016'

	if(@firmaDovizTipi=@cha_doviz_cinsi)
		BEGIN
			set @cha_alt_doviz_kuru=1
		END
	else
		BEGIN
			SELECT TOP 1 @cha_alt_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE() ORDER BY TARIH DESC
		END

	if(@firmaDovizTipi=@cha_doviz_cinsi)
		BEGIN
			set @cha_doviz_kuru=1
		END
	else
		BEGIN
			SELECT TOP 1 @cha_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE() ORDER BY TARIH DESC
		END

		DECLARE @myid uniqueidentifier  
		SET @myid = NEWID() 
--INSERT

INSERT INTO [dbo].[CARIHAREKETLER2]
           ([MUSTERIKODU]
           ,[TARIH]
           ,[VADETARIHI]
           ,[FISNO]
           ,[EVRAKSERI]
           ,[EVRAKSIRANO]
           ,[ACIKLAMA]
           ,[ACIKLAMA2]
           ,[BORC]
           ,[ALACAK]
           ,[BAKIYE]
           ,[HAREKETTURU]
           ,[MIKTAR]
           ,[PLASIYERKODU]
           ,[DOVIZTIPI]
           ,[DOVIZKURU]
           ,[DOVIZTUTARI]
           ,[KASAKODU]
           ,[KAYITZAMANI]
           ,[GUNCELLEMEZAMANI]
           ,[PORTFOYNO]
           ,[IPTAL]
           ,[AKTARILDI]
           ,[KARSIMUSTERIKODU]
           ,[OZELKOD]
           ,[KARSIREF]
           ,[KESIDEEDEN]
           ,[BANKA]
           ,[SUBE]
           ,[CEKNO]
           ,[VADE]
           ,[KEFIL]
           ,[KREDIKARTNO]
           ,[EVRAKTIPI]
           ,[FATURAEVRAKSERI]
           ,[FATURAEVRAKSIRA]
           ,[NORMALIADE]
           ,[TAKSITLEREVRAKSERI]
           ,[TAKSITLEREVRAKSIRA]
           ,[ODENENTUTAR]
           ,[TERMINALID]
           ,[ENLEM]
           ,[BOYLAM]
           ,[TEVKIFATORANI]
           ,[TEVKIFATTUTARI]
           ,[EPOSTAGONDERILDIMI]
           ,[EPOSTAACIKLAMA]
           ,[TAKIPNO]
           ,[GOOGLEADRES]
           ,[XZRAPORU]
           ,[KAYITEDEN]
           ,[GUNCELLEYEN]
           ,[KISINO]
           ,[BELGENOTU]
           ,[MASTERGUID]
           ,[DETAYGUID]
           ,[KISISAYISI]
           ,[MASAKODU]
           ,[ALTDOVIZKURU])
     VALUES
           ( @CustomerCode --<MUSTERIKODU, nvarchar(50),>
           ,@FicheDate --<TARIH, smalldatetime,>
           ,@PaymentDate --<VADETARIHI, smalldatetime,>
           ,@FICHENO --<FISNO, nvarchar(50),>
           ,@cha_evrakno_seri --<EVRAKSERI, nvarchar(50),>
           ,@cha_evrakno_sira --<EVRAKSIRANO, nvarchar(50),>
           ,@cha_tip --<ACIKLAMA, nvarchar(50),>
           ,@DocumentNumber--<ACIKLAMA2, nvarchar(200),>
           ,0--<BORC, float,>
           ,@FicheLineAmount --<ALACAK, float,>
           ,0--<BAKIYE, float,>
           ,@cha_cinsi -- <HAREKETTURU, nvarchar(50),>
           ,0--<MIKTAR, float,>
           ,@SalesManCode --<PLASIYERKODU, nvarchar(50),>
           ,@cha_doviz_cinsi --<DOVIZTIPI, nvarchar(50),>
           ,@cha_doviz_kuru --<DOVIZKURU, float,>
           ,@FicheLineAmount*@cha_doviz_kuru --<DOVIZTUTARI, float,>
           ,@CashBoxCode --<KASAKODU, nvarchar(50),>
           ,getdate() --<KAYITZAMANI, smalldatetime,>
           ,getdate() --<GUNCELLEMEZAMANI, smalldatetime,>
           ,@portFoyNo --<PORTFOYNO, int,>
           ,0--<IPTAL, bit,>
           ,0--<AKTARILDI, bit,>
           ,''--<KARSIMUSTERIKODU, nvarchar(100),>
           ,''--<OZELKOD, nvarchar(100),>
           ,0--<KARSIREF, bigint,>
           ,''--<KESIDEEDEN, nvarchar(200),>
           ,''--<BANKA, nvarchar(50),>
           ,''--<SUBE, nvarchar(50),>
           ,''--<CEKNO, nvarchar(50),>
           ,@PaymentDate--<VADE, smalldatetime,>
           ,''--<KEFIL, nvarchar(200),>
           ,''--<KREDIKARTNO, nvarchar(30),>
           ,@cha_evrak_tip--<EVRAKTIPI, nvarchar(50),>
           ,''--<FATURAEVRAKSERI, nvarchar(50),>
           ,0--<FATURAEVRAKSIRA, int,>
           ,@cha_normal_Iade --<NORMALIADE, nvarchar(10),>
           ,''--<TAKSITLEREVRAKSERI, nvarchar(10),>
           ,0--<TAKSITLEREVRAKSIRA, float,>
           ,0--<ODENENTUTAR, float,>
           ,0--<TERMINALID, int,>
           ,0--<ENLEM, nvarchar(50),>
           ,0--<BOYLAM, nvarchar(50),>
           ,0--<TEVKIFATORANI, float,>
           ,0--<TEVKIFATTUTARI, float,>
           ,0--<EPOSTAGONDERILDIMI, int,>
           ,''--<EPOSTAACIKLAMA, nvarchar(max),>
           ,@myid --<TAKIPNO, nvarchar(100),>
           ,'' --<GOOGLEADRES, nvarchar(200),>
           ,'' --<XZRAPORU, nvarchar(50),>
           ,'SMN' --<KAYITEDEN, nvarchar(50),>
           ,'' --<GUNCELLEYEN, nvarchar(50),>
           ,0--<KISINO, int,>
           ,'' --<BELGENOTU, nvarchar(max),>
           ,@myid --<MASTERGUID, nvarchar(50),>
           ,@myid --<DETAYGUID, nvarchar(50),>
           ,0--<KISISAYISI, int,>
           ,'' --<MASAKODU, nvarchar(50),>
           ,@cha_alt_doviz_kuru--<ALTDOVIZKURU, float,>)
		   )
		   DECLARE @cha_RECno int
		   SET @cha_RECno=@@IDENTITY
		   
		

		   SELECT @KeyFieldValue=CONVERT(NVARCHAR(20),@cha_RECno)

		   SELECT @KeyFieldValue as KeyFieldValue,@cha_evrakno_seri as DocumentSerial,@cha_evrakno_sira as DocumentNumber,1 As LineNumber
		   
END";

				// The NORVELIA2016 placeholder inside the script becomes the logged-in company
				// name before the script is run. Quotes are doubled so a name like O'Neil stays a
				// valid T-SQL literal, and a null name becomes an empty string.
				prosedurMetni = prosedurMetni.Replace("NORVELIA2016", (frmGiris.dbSirket ?? "").Replace("'", "''"));

				// The ALTER runs only when the procedure already exists, so a database without it
				// gets no procedure and no version stamp from this step.
				sqlCalistirProcedureIcinOzel(prosedurMetni, false);
				// The version is written only after the procedure has been replaced, and only
				// inside the existence check, so a skipped step leaves the version unchanged.
				sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4543' WHERE SIRKETADI='" + (frmGiris.dbSirket ?? "").Replace("'", "''") + "'", false);
				// Written last in the branch, so the log line comes after both the ALTER and the
				// version UPDATE, and a database without the procedure gets no 4543 log line.
				guncellemeTablosunaYaz("SMN TAHSILAT KAYDET GUNCELLENDI", "sp_SMN_SaveClientFiche");
			}				
		}
		/// <summary>
		/// This step widens document sequence columns to BIGINT across the current-account,
		/// invoice, delivery note, order, quote and stock tables, including their 2 and 3 variants.
		/// </summary>
		protected void guncelleme4542()
		{
			// Only the presence of EVRAKSIRANO in CARIHAREKETLER is checked. The other tables and
			// columns are assumed to exist alongside it.
			if (kolonVarmi("CARIHAREKETLER", "EVRAKSIRANO"))
			{
				// Widening from int to bigint keeps existing values, so running this again on
				// already widened columns changes no data.
				sqlCalistir("ALTER TABLE CARIHAREKETLER ALTER COLUMN EVRAKSIRANO BIGINT", false);
				// CARIHAREKETLER2 is the table sp_SMN_SaveClientFiche inserts into and reads
				// MAX(EVRAKSIRANO) from when it numbers a fiche.
				sqlCalistir("ALTER TABLE CARIHAREKETLER2 ALTER COLUMN EVRAKSIRANO BIGINT", false);
				// CARIHAREKETLER3 is widened as well, although the procedure in guncelleme4543
				// numbers only from CARIHAREKETLER2.
				sqlCalistir("ALTER TABLE CARIHAREKETLER3 ALTER COLUMN EVRAKSIRANO BIGINT", false);
				// From here on the column is named EVRAKSIRA. Only the three current-account
				// tables above use EVRAKSIRANO.
				sqlCalistir("ALTER TABLE FATURAMASTER ALTER COLUMN EVRAKSIRA BIGINT", false);
				// tabloGuncelle creates FATURAMASTER2 with EVRAKSIRA as nvarchar(50). Changing a
				// text column to BIGINT converts every stored value, so a single value that is not
				// a whole number, such as '12A', makes this ALTER fail.
				sqlCalistir("ALTER TABLE FATURAMASTER2 ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE FATURAMASTER3 ALTER COLUMN EVRAKSIRA BIGINT", false);
				// Delivery note tables, in the same base, 2, 3 order as every group here.
				sqlCalistir("ALTER TABLE IRSALIYEMASTER ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE IRSALIYEMASTER2 ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE IRSALIYEMASTER3 ALTER COLUMN EVRAKSIRA BIGINT", false);
				// Order master tables. SIPARISMASTER2 from tabloGuncelle also holds EVRAKSIRA as
				// text, so the same conversion rule applies.
				sqlCalistir("ALTER TABLE SIPARISMASTER ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE SIPARISMASTER2 ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE SIPARISMASTER3 ALTER COLUMN EVRAKSIRA BIGINT", false);
				// Quote master tables. The TEKLIFMASTER rebuilt in tabloGuncelle stores EVRAKSIRA
				// as nvarchar(50) too.
				sqlCalistir("ALTER TABLE TEKLIFMASTER ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE TEKLIFMASTER2 ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE TEKLIFMASTER3 ALTER COLUMN EVRAKSIRA BIGINT", false);
				// Stock movement tables. STOKHAR2 as created in tabloGuncelle keeps EVRAKSIRA as
				// text.
				sqlCalistir("ALTER TABLE STOKHAR ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE STOKHAR2 ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE STOKHAR3 ALTER COLUMN EVRAKSIRA BIGINT", false);
				// Order detail lines. SIPARISDETAY2 from tabloGuncelle is another text column that
				// must hold only whole numbers for this ALTER to succeed.
				sqlCalistir("ALTER TABLE SIPARISDETAY ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE SIPARISDETAY2 ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE SIPARISDETAY3 ALTER COLUMN EVRAKSIRA BIGINT", false);
				// Quote detail lines close the list: eight groups of three tables, 24 ALTER
				// statements in all.
				sqlCalistir("ALTER TABLE TEKLIFDETAY ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE TEKLIFDETAY2 ALTER COLUMN EVRAKSIRA BIGINT", false);
				sqlCalistir("ALTER TABLE TEKLIFDETAY3 ALTER COLUMN EVRAKSIRA BIGINT", false);
			}
			// Unlike step 4543, the version stamp and log entry are written even when the column
			// check fails and nothing is altered.
			sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4542' WHERE SIRKETADI='" + (frmGiris.dbSirket ?? "").Replace("'", "''") + "'", false);
			guncellemeTablosunaYaz("EVRAKSIRALAR BIGINT YAPILDI", "master detay");
		}
    }
}
