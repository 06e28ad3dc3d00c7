/*
 * Brings a company database up to schema versions 4545 through 4551. Each method runs a single
 * existence check and applies its changes only when that check says the change is still needed.
 * The changes are ALTER TABLE statements or CREATE/ALTER text for a stored procedure or function.
 * After the changes, the method writes its version number into the SIRKETLER row for
 * frmGiris.dbSirket and calls guncellemeTablosunaYaz with two labels. Because all of this sits
 * inside the guard, a second call finds the guard satisfied and does nothing. The company name in
 * frmGiris.dbSirket is the one piece of shared state: it keys the version row and replaces the
 * NORVELIA2016 placeholder in procedure text.
 */
using System;
using System.Windows.Forms;
namespace Norvelia
{
    internal partial class VersiyonGuncelleIslemleri
    {

        /// <summary>
        /// Uses the same guard, version value and log labels as guncelleme4545. It builds its SQL
        /// from a literal passed through the placeholder replacement, then runs it through
        /// sqlCalistirProcedureIcinOzel with false as the second argument.
        /// </summary>
        private void guncelleme4000Ornek()
        {
            string sqlOzel;
            // Everything after this point runs only when procedureVarmi returns false for this
            // procedure name, so a database that already has the procedure is left untouched.
            bool bSQLVarmi = procedureVarmi("sp_SMN_ProductEkstreProductDetail");
            if (bSQLVarmi == false)
            {
                sqlOzel = @"".Replace("NORVELIA2016", frmGiris.dbSirket);
                sqlCalistirProcedureIcinOzel(sqlOzel, false);
                // The version is written to SIRKETLER in the NORVELIA database, keyed by company
                // name. Single quotes in the name are doubled so the literal stays intact.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4545' WHERE SIRKETADI='" + frmGiris.dbSirket.Replace("'", "''") + "'");
                // The first label is free text and the second names the object. guncelleme4545
                // passes the identical pair.
                guncellemeTablosunaYaz("SMN sp_SMN_ProductEkstreProductDetail 2", "sp_SMN_ProductEkstreProductDetail");
            }
        }


        /// <summary>
        /// Adds the lot columns PARTIKODU and LOTNO to TEKLIFDETAY and stamps version 4551.
        /// </summary>
        private void guncelleme4551()
        {
            // Only PARTIKODU is tested. If that column already exists, the LOTNO addition is
            // skipped as well, even when LOTNO is absent.
            bool bKolonVarmi = kolonVarmi("TEKLIFDETAY", "PARTIKODU");
            if (bKolonVarmi == false)
            {
                sqlCalistir("ALTER TABLE TEKLIFDETAY ADD PARTIKODU NVARCHAR(50)");
                // LOTNO is nullable and the ADD has no WITH VALUES, so in SQL Server existing rows
                // get NULL rather than 0. Only rows inserted later without a LOTNO value take the
                // default 0.
                sqlCalistir("ALTER TABLE TEKLIFDETAY ADD LOTNO INT DEFAULT(0)");
                // sqlCalistir shows an SQL error and returns, so the version row is written even
                // if an ALTER failed; the step is then not run again.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4551' WHERE SIRKETADI='" + frmGiris.dbSirket.Replace("'", "''") + "'");
                // The log pair names the table and the guard column, not the version.
                guncellemeTablosunaYaz("TEKLIFDETAY", "PARTIKODU");
            }
        }
        /// <summary>
        /// Adds a DEGISIMMIKTAR float column to six tables: STOKHAR, STOKHAR2, SIPARISDETAY,
        /// SIPARISDETAY2, TEKLIFDETAY and TEKLIFDETAY2.
        /// </summary>
        private void guncelleme4550()
        {

            // The guard looks at STOKHAR alone. Whether the other five tables already have the
            // column plays no part in deciding if the block runs.
            bool bKolonVarmi = kolonVarmi("STOKHAR", "DEGISIMMIKTAR");
            if (bKolonVarmi == false)
            {
                // As with the other nullable ADDs here, rows that existed before the change hold
                // NULL in DEGISIMMIKTAR. DEFAULT(0) only fills rows inserted afterwards.
                sqlCalistir("ALTER TABLE STOKHAR ADD DEGISIMMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE STOKHAR2 ADD DEGISIMMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE SIPARISDETAY ADD DEGISIMMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE SIPARISDETAY2 ADD DEGISIMMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE TEKLIFDETAY ADD DEGISIMMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE TEKLIFDETAY2 ADD DEGISIMMIKTAR FLOAT DEFAULT(0)");
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4550' WHERE SIRKETADI='" + frmGiris.dbSirket.Replace("'", "''") + "'");
                guncellemeTablosunaYaz("STOKHAR", "DEGISIMMIKTAR");
            }
        }
        /// <summary>
        /// Adds two text columns, PLAKA and TCKN, to PLASIYERLER. It is guarded by PLAKA only.
        /// </summary>
        private void guncelleme4549()
        {
            bool bKolonVarmi = kolonVarmi("PLASIYERLER", "PLAKA");
            if (bKolonVarmi == false)
            {
                // Existing rows get NULL in these columns. DEFAULT('') applies only to later
                // inserts that omit the column.
                sqlCalistir("ALTER TABLE PLASIYERLER ADD PLAKA NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE PLASIYERLER ADD TCKN NVARCHAR(50) DEFAULT('')");
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4549' WHERE SIRKETADI='" + frmGiris.dbSirket.Replace("'", "''") + "'");
                guncellemeTablosunaYaz("PLASIYERLER PLASIYERLER", "PLAKA");
            }
        }
        /// <summary>
        /// Adds five NVARCHAR(50) descriptive columns to STOKLAR, guarded by PARCAKODU.
        /// </summary>
        private void guncelleme4548()
        {
            bool bKolonVarmi = kolonVarmi("STOKLAR", "PARCAKODU");
            if (bKolonVarmi == false)
            {
                sqlCalistir("ALTER TABLE STOKLAR ADD PARCAKODU NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE STOKLAR ADD PROSESGRUBU NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE STOKLAR ADD MAZLEMEGRUPADI NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE STOKLAR ADD MALZEMEALTGRUPADI NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE STOKLAR ADD MALZEMECINSI NVARCHAR(50) DEFAULT('')");
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4548' WHERE SIRKETADI='" + frmGiris.dbSirket.Replace("'", "''") + "'");
                // The second label passed here is the procedure name also used by guncelleme4545,
                // not a STOKLAR column.
                guncellemeTablosunaYaz("STOKLAR PARCAKODU", "sp_SMN_ProductEkstreProductDetail");
            }
        }
        /// <summary>
        /// Adds address and reservation columns to the movement, order and quote detail tables. It
        /// then adds an address column to SAYIM. Separately, it creates the AdrestekiMiktarZamanli
        /// function if it does not exist.
        /// </summary>
        private void guncelleme4547()
        {
            // The guard column, SAYIM.ADRESKODU, is added last. The check therefore keeps
            // returning false until every earlier statement in the block has been issued.
            bool bKolonVarmi = kolonVarmi("SAYIM", "ADRESKODU");
            if (bKolonVarmi == false)
            {
                // ADRESKODU is added to six tables: STOKHAR, STOKHAR2, STOKHAR3, SIPARISDETAY,
                // SIPARISDETAY2 and TEKLIFDETAY. The guard itself only reads SAYIM.
                sqlCalistir("ALTER TABLE STOKHAR ADD ADRESKODU NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE STOKHAR2 ADD ADRESKODU NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE STOKHAR3 ADD ADRESKODU NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE SIPARISDETAY ADD ADRESKODU NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE SIPARISDETAY2 ADD ADRESKODU NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE TEKLIFDETAY ADD ADRESKODU NVARCHAR(50) DEFAULT('')");
                sqlCalistir("ALTER TABLE STOKHAR ADD REZERVEMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE STOKHAR2 ADD REZERVEMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE STOKHAR3 ADD REZERVEMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE SIPARISDETAY ADD REZERVEMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE SIPARISDETAY2 ADD REZERVEMIKTAR FLOAT DEFAULT(0)");
                sqlCalistir("ALTER TABLE TEKLIFDETAY ADD REZERVEMIKTAR FLOAT DEFAULT(0)");
                // These UPDATEs are needed because the nullable REZERVEMIKTAR columns were just
                // added without WITH VALUES, which leaves NULL in existing rows. Setting them to 0
                // makes old and new rows agree. The address columns get no such pass, so existing
                // rows keep NULL there.
                sqlCalistir("UPDATE STOKHAR SET REZERVEMIKTAR=0");
                sqlCalistir("UPDATE STOKHAR2 SET REZERVEMIKTAR=0");
                sqlCalistir("UPDATE STOKHAR3 SET REZERVEMIKTAR=0");
                sqlCalistir("UPDATE SIPARISDETAY SET REZERVEMIKTAR=0");
                sqlCalistir("UPDATE SIPARISDETAY2 SET REZERVEMIKTAR=0");
                sqlCalistir("UPDATE TEKLIFDETAY SET REZERVEMIKTAR=0");
                sqlCalistir("ALTER TABLE SAYIM ADD ADRESKODU NVARCHAR(50) DEFAULT('')");
                // The version write and the log call come after all twenty statements, so version
                // 4547 is recorded only at the end of the block.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4547' WHERE SIRKETADI='" + frmGiris.dbSirket.Replace("'", "''") + "'");
                guncellemeTablosunaYaz("ADRESKODU EKLENDI", "DETAY TABLOLARI");
            }
            if (tabloVarmi("SAYIM_SONUCLARI") == false)
            {
            }
            // This check is separate from the column guard above. The function is created whenever
            // fonksiyonVarmi returns false, even if the columns were already present, and creating
            // it neither stamps a version nor writes a log entry.
            if (fonksiyonVarmi("AdrestekiMiktarZamanli") == false)
            {
                // The function returns the net quantity of one stock code in one depot and address
                // over a time window. Each GIRIS movement adds MIKTAR*PAYDA/PAY and each CIKIS
                // subtracts it; other types add 0. For example, GIRIS 10 with PAYDA 12 and PAY 1
                // gives 120, and CIKIS 3 on the same unit gives -36, a net of 84. The time test
                // uses ZAMAN, or seconds since 1970-01-01 taken from TARIH when ZAMAN is NULL,
                // with inclusive bounds. Cancelled rows are excluded. No match returns 0, and the
                // DECIMAL(10,2) cast rounds to two places.
                sqlCalistir(@"CREATE FUNCTION [dbo].[AdrestekiMiktarZamanli] (@stokkodu nvarchar(50), @depo nvarchar (50), @ilkZaman int,@sonZaman int,@adresKodu nvarchar(50))
                    RETURNS float
                    AS
                    BEGIN
                      DECLARE @VAL As Float
                      SELECT @VAL=CAST(SUM(
                      CASE              
	                    WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY	        
                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY
                        ELSE 0
                      END
                      ) AS DECIMAL(10,2)) 
                    FROM STOKHAR,BIRIMLER,BARKODLAR,STOK 
                    WHERE STOK.STOKKODU=@stokkodu 
					AND STOK.STOKKODU=STOKHAR.STOKKODU 
					AND BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU 
					AND BARKODLAR.STOKKODU=STOKHAR.STOKKODU 
					AND BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU 
					AND STOK.STOKKODU=BIRIMLER.STOKKODU 
					AND ISNULL(STOKHAR.ZAMAN,DATEDIFF(S,'1970-01-01',STOKHAR.TARIH)) BETWEEN @ilkZaman AND @sonZaman 
					AND STOKHAR.DEPOKODU IN (@depo) AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) 
					AND ADRESKODU=@adresKodu
					IF @VAL is NULL SET @VAL=0 
                    RETURN @VAL
                    END");
            }
        }

        /// <summary>
        /// Replaces the body of sp_SMN_SaveClientFiche. Unlike the other steps, this one runs only
        /// when the procedure already exists, because the text is an ALTER rather than a CREATE.
        /// </summary>
        private void guncelleme4546()
        {
            string sqlOzel;
            // The new body maps FicheType to a document series and a movement kind. Codes 101, 22,
            // 61 and 62 produce kind A with the amount in ALACAK. Codes 102, 23, 63 and 64 produce
            // kind B with the amount in BORC. Cheque and note codes (61, 62, 63, 64) take a
            // portfolio number of MAX(PORTFOYNO)+1 from CARIHAREKETLER, while cash and card codes
            // use 0. Any other code matches no branch, so the series and amounts stay NULL.
            bool bSQLVarmi = procedureVarmi("sp_SMN_SaveClientFiche");
            // The sequence number works per series. If no CARIHAREKETLER2 row has the same series,
            // type and FICHENO, the procedure takes the series maximum plus one; otherwise it
            // reuses that fiche's existing number. For example, if series SMNNK tops out at 7, a
            // new fiche gets 8, and further lines with the same FICHENO also get 8.
            if (bSQLVarmi == true)
            {
                // The procedure text carries a placeholder database name, NORVELIA2016, which is
                // swapped for the current company name before it runs. Quotes in that name are
                // doubled because it lands inside the literal WHERE SIRKETADI='...'. The procedure
                // reads the company's DOVIZTIPI from that row. When the currency matches the
                // company currency, both exchange rates are forced to 1. Otherwise they take a
                // DOVIZSATIS row dated no later than now.
                sqlOzel = @"ALTER PROCEDURE [dbo].[sp_SMN_SaveClientFiche]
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
	
	DECLARE @ALACAK FLOAT
	DECLARE @BORC FLOAT
	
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
			SET @ALACAK=@FicheLineAmount
			SET @BORC =0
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
			SET @ALACAK=0
			SET @BORC=@FicheLineAmount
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
			SET @ALACAK=@FicheLineAmount
			SET @BORC =0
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
			SET @ALACAK=0
			SET @BORC=@FicheLineAmount
			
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
			SET @ALACAK=@FicheLineAmount
			SET @BORC =0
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
			SET @ALACAK=0
			SET @BORC=@FicheLineAmount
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
			SET @ALACAK=@FicheLineAmount
			SET @BORC =0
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
			SET @ALACAK=0
			SET @BORC=@FicheLineAmount
		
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
	

	SELECT TOP 1 @cha_alt_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE() ORDER BY TARIH DESC
	SELECT TOP 1 @cha_doviz_kuru=DOVIZSATIS FROM DOVIZKURLARI where DOVIZKODU=@cha_doviz_cinsi AND TARIH<=GETDATE() ORDER BY TARIH DESC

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
           ,@BORC--<BORC, float,>
           ,@ALACAK --<ALACAK, float,>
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
		   
END".Replace("NORVELIA2016", frmGiris.dbSirket.Replace("'", "''"));
                // The procedure inserts one CARIHAREKETLER2 row with DOVIZTUTARI equal to the
                // amount times the chosen rate, so 100 at rate 1 gives 100. A single NEWID value
                // fills TAKIPNO, MASTERGUID and DETAYGUID. It then returns one row with the new
                // @@IDENTITY as KeyFieldValue, the series, the sequence number and line number 1.
                sqlCalistirProcedureIcinOzel(sqlOzel, false);
                // The version row is written only inside the guard, so a database without the
                // procedure never gets 4546 from this method.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4546' WHERE SIRKETADI='" + frmGiris.dbSirket.Replace("'", "''") + "'");
                guncellemeTablosunaYaz("SMN sp_SMN_SaveClientFiche Odeme Guncellendi", "sp_SMN_SaveClientFiche");
            }
        }

        /// <summary>
        /// Creates sp_SMN_ProductEkstreProductDetail when procedureVarmi reports it absent, then
        /// records version 4545.
        /// </summary>
        private void guncelleme4545()
        {
            string sqlOzel;
            bool bSQLVarmi = procedureVarmi("sp_SMN_ProductEkstreProductDetail");
            if (bSQLVarmi == false)
            {
                // The procedure lists the STOKHAR movements of one stock code (@sto_kod) for one
                // customer (@cari_kod), joined to STOK for the name and ordered by TARIH.
                // FicheType joins TIPI and EVRAKTIPI with a dot. CurrencyTotal is GENELTOPLAM
                // times DOVIZKURU, so 200 at 1.5 gives 300. The text contains no NORVELIA2016
                // placeholder, so it is passed on without replacement.
                sqlOzel = @"CREATE PROCEDURE [dbo].[sp_SMN_ProductEkstreProductDetail](@FirmID int,  @cari_kod  nvarchar(25),  @sto_kod  nvarchar(25))
AS

SELECT 
ProductCode=SH.STOKKODU,
ProductName=S.STOKADI,
PartyCode=SH.PARTIKODU,
LotNo=SH.LOTNO,
FicheDate=SH.TARIH,
FicheSerial=SH.EVRAKSERI,
FicheNumber=SH.EVRAKSIRA,
DocumentNumber=SH.FISNO,
DocumentDate=SH.TARIH,
FicheType=SH.TIPI+'.'+SH.EVRAKTIPI,
Amount=SH.MIKTAR,
UnitName=SH.BIRIMKODU,
Price=Round(FIYAT,2),
SubTotal=SH.ARATOPLAM,
TaxTotal=SH.KDVTOPLAMI,
NetTotal=SH.GENELTOPLAM,
CurrencyTotal=GENELTOPLAM*SH.DOVIZKURU
 FROM STOKHAR SH INNER JOIN STOK S ON SH.STOKKODU=S.STOKKODU and SH.STOKKODU=@sto_kod WHERE SH.MUSTERIKODU=@cari_kod order by SH.TARIH";
                // This step reuses the helper and the false flag that guncelleme4546 uses for its
                // procedure text. The version row is written regardless of what this call returns.
                sqlCalistirProcedureIcinOzel(sqlOzel, false);
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4545' WHERE SIRKETADI='" + frmGiris.dbSirket.Replace("'", "''") + "'");
                // This label pair is the same one guncelleme4000Ornek writes.
                guncellemeTablosunaYaz("SMN sp_SMN_ProductEkstreProductDetail 2", "sp_SMN_ProductEkstreProductDetail");
            }
        }
    }
}
