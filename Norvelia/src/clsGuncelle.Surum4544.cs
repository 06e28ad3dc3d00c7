/*
 * Replaces the body of the sp_SMN_SaveClientFiche stored procedure and then stamps version 4544 on
 * the current company. The method first checks the procedure with procedureVarmi. It then builds
 * the ALTER PROCEDURE text with the escaped company name written into it and runs that text. Next
 * it updates VERSIYON in SIRKETLER for that company and writes a record to the update log. The new
 * procedure maps a fiche type code to a document series and movement kind, picks a document
 * sequence number, works out exchange rates, inserts one row into CARIHAREKETLER2 and returns the
 * new row's key with its series and number.
 */
using System;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
namespace Norvelia
{
    partial class clsGuncelle
    {
        /// <summary>
        /// Update step for version 4544. Its three actions run in order: replace the procedure,
        /// stamp the version, log the update. Nothing runs at all if the guard below stops it.
        /// </summary>
        protected void guncelleme4544()
        {
            // ALTER PROCEDURE only works on a procedure that already exists. When procedureVarmi
            // returns false, the method ends before any SQL runs, so the company's VERSIYON stays
            // as it was and nothing is logged.
            if (procedureVarmi("sp_SMN_SaveClientFiche") == false)
            {
                return;
            }
            // The company name goes into SQL as a literal in two places: the procedure body and
            // the UPDATE below. Each single quote is doubled so it stays inside the quoted string,
            // so A'B becomes A''B. A null dbSirket becomes an empty string, which gives WHERE
            // SIRKETADI=''.
            string sirketAdi = (frmGiris.dbSirket ?? "").Replace("'", "''");
            // How the procedure works. FicheType picks the series, the ACIKLAMA kind and the
            // HAREKETTURU value: 'A' for 101, 22, 61 and 62, and 'B' for 102, 23, 63 and 64. Any
            // other code leaves these variables NULL. Cheque and note types take PORTFOYNO as
            // MAX+1 from CARIHAREKETLER, while all other types use 0. If no row in the series has
            // this FICHENO yet, the sequence number is the series maximum plus 1, so 7 becomes 8.
            // If such a row exists, the procedure reuses that fiche's maximum, so every line of
            // one fiche shares one number. The rates are 1 when the company's DOVIZTIPI equals the
            // fiche currency. Otherwise both rates come from the latest DOVIZSATIS dated at or
            // before now. DOVIZTUTARI is the amount times the rate, so 100 at rate 1 gives 100.
            // The result set returns the identity as text, the series, the number and LineNumber
            // 1.
            string sql = $@"ALTER PROCEDURE [dbo].[sp_SMN_SaveClientFiche]
	(
		@FICHENO NVARCHAR(16),
		@DocumentNumber NVARCHAR(16),
		@FicheType nvarChar(10),--NAKIT =101 KREDIKARTI = 22 CEK = 61 SENET = 62, CHLACAK = 4  102 NAKIT ODEME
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
	@KeyFieldValue nvarchar(20),@cha_evrakno_seri nvarchar(25),@cha_evrakno_sira int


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
	ELSE IF @FicheType='102'
		BEGIN
			SET @cha_evrakno_seri='SMNNKODEME'
			SET @cha_tip='NAKIT'
			SET @cha_cinsi='B'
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
	ELSE IF @FicheType='23'
		BEGIN
			SET @cha_evrakno_seri='SMNKKODEME'
			SET @cha_tip='KREDIKARTI'
			SET @cha_cinsi='B'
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
	ELSE IF @FicheType='63'
		BEGIN
			SET @cha_evrakno_seri='SMNCEKVER'
			SET @cha_tip='CEK'
			SET @cha_cinsi='B'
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
		end
	else if @FicheType='64'
		BEGIN
			SET @cha_evrakno_seri='SMNSENODEME'
			SET @cha_tip='SENET'
			SET @cha_cinsi='B'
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

	SELECT @firmaDovizTipi=DOVIZTIPI FROM NORVELIA..SIRKETLER WHERE SIRKETADI='{sirketAdi}'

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
                // Runs the ALTER text built above. The company name is fixed inside the procedure
                // body at this point, so from then on the procedure reads DOVIZTIPI for the
                // company that was current when this update ran, not for whichever company later
                // calls it.
                sqlCalistirProcedureIcinOzel(sql, false);
                // Records that this company is now at 4544. It uses the same escaped name as the
                // procedure body and keys on the SIRKETLER table and SIRKETADI column that the
                // procedure reads its currency type from. This line is reached only after the
                // ALTER call has returned.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4544' WHERE SIRKETADI='" + sirketAdi + "'", false);
                
                // Writes a log entry with a description and the procedure's name. It runs last,
                // after the version stamp, so the log shows the procedure change only on the path
                // where the guard allowed the update to go ahead.
                guncellemeTablosunaYaz("SMN TAHSILAT KAYDET GUNCELLENDI 2", "sp_SMN_SaveClientFiche");

        }
    }
}
