/*
 * Brings one company database up to later schema versions, one step per method. Each step first
 * checks whether the object it creates already exists (a column, a procedure or a function) and
 * does its work only when that check calls for it, so a step that has already been applied is
 * skipped on later runs. A step that runs sends its DDL through sqlCalistir or
 * sqlCalistirProcedureIcinOzel. It then sets VERSIYON in SIRKETLER through the Norvelia
 * connection, keyed by frmGiris.dbSirket after tirnakKacir escapes it, and finally adds a row
 * through guncellemeTablosunaYaz. The one exception is the function in guncelleme4547, which is
 * created without a version or log entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Norvelia
{
    partial class clsGuncelle
    {
        /// <summary>
        /// Doubles every single quote so the company name can sit inside a T-SQL string literal;
        /// null becomes an empty name. For example, A'B becomes A''B.
        /// </summary>
        private static string tirnakKacir(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Skips all work once sp_SMN_ProductEkstreProductDetail exists. The Replace call puts the
        /// current company name in place of NORVELIA2016 in komut, as the other procedure steps do.
        /// </summary>
        private void guncelleme4000Ornek() 
        {
            String komut;

            // The step runs only while this procedure is missing. It writes the same version and
            // log entry as guncelleme4545.
            bool varmi = this.procedureVarmi("sp_SMN_ProductEkstreProductDetail");



            if (!varmi)
            {
                komut = "".Replace("NORVELIA2016", frmGiris.dbSirket);
                sqlCalistirProcedureIcinOzel(komut,false);

            
                // tirnakKacir keeps a quote in the company name from closing the literal early.
                // Only the fixed version text and the escaped name go into the statement.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4545' WHERE SIRKETADI='" + tirnakKacir(frmGiris.dbSirket) + "'", false);
                guncellemeTablosunaYaz("SMN sp_SMN_ProductEkstreProductDetail 2", "sp_SMN_ProductEkstreProductDetail");
            }
            
        }

        /// <summary>
        /// PLAKA is the only column checked, and TCKN is added in the same block. Once PLAKA
        /// exists, the whole step is skipped, so the two columns are treated as a pair.
        /// </summary>
        private void guncelleme4549() 
        {
            bool varmi;
            
            varmi = kolonVarmi("PLASIYERLER", "PLAKA");
            if (!varmi) 
            {
                // DEFAULT('') applies to rows inserted later. On SQL Server, existing rows get
                // NULL in a nullable column added without WITH VALUES.
                sqlCalistir("ALTER TABLE PLASIYERLER ADD PLAKA NVARCHAR(50) DEFAULT('')", false);
                sqlCalistir("ALTER TABLE PLASIYERLER ADD TCKN NVARCHAR(50) DEFAULT('')", false);
            
                // The version is written to SIRKETLER through the Norvelia connection, keyed by
                // the escaped company name. Each step writes its own version number.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4549' WHERE SIRKETADI='" + tirnakKacir(frmGiris.dbSirket) + "'", false);
                // The two strings are the text logged for this step. The second names the guard
                // column PLAKA.
                guncellemeTablosunaYaz("PLASIYERLER PLASIYERLER", "PLAKA");
            }
        }

        
        /// <summary>
        /// Adds five text columns to STOKLAR in one block. PARCAKODU is both the guard and the
        /// first column added, so once its ALTER has run, later runs skip the whole step.
        /// </summary>
        private void guncelleme4548()
        {
            bool varmi;
            // PARCAKODU stands in for all five STOKLAR columns below. If it exists, none of the
            // others are checked or added.
            varmi = kolonVarmi("STOKLAR","PARCAKODU");
            if (!varmi) 
            {
                sqlCalistir("ALTER TABLE STOKLAR ADD PARCAKODU NVARCHAR(50) DEFAULT('')",false);
                sqlCalistir("ALTER TABLE STOKLAR ADD PROSESGRUBU NVARCHAR(50) DEFAULT('')", false);
                sqlCalistir("ALTER TABLE STOKLAR ADD MAZLEMEGRUPADI NVARCHAR(50) DEFAULT('')", false);
                sqlCalistir("ALTER TABLE STOKLAR ADD MALZEMEALTGRUPADI NVARCHAR(50) DEFAULT('')", false);
                sqlCalistir("ALTER TABLE STOKLAR ADD MALZEMECINSI NVARCHAR(50) DEFAULT('')", false);

                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4548' WHERE SIRKETADI='" + tirnakKacir(frmGiris.dbSirket) + "'", false);
                guncellemeTablosunaYaz("STOKLAR PARCAKODU", "sp_SMN_ProductEkstreProductDetail");
            }
        }

        /// <summary>
        /// Adds ADRESKODU and REZERVEMIKTAR to six movement and detail tables and sets the new
        /// reserved quantities to 0. It adds SAYIM.ADRESKODU last and then records version 4547.
        /// After that, it creates AdrestekiMiktarZamanli if the function is missing.
        /// </summary>
        private void guncelleme4547()
        {
            bool varmi;

            
            // The guard looks at SAYIM.ADRESKODU, which is added last in this block. The step
            // therefore counts as done only after every detail table before it has been altered
            // and updated.
            varmi = kolonVarmi("SAYIM","ADRESKODU");

            if (!varmi) 
            {
                // ADRESKODU goes to the same six tables, in the same order, as REZERVEMIKTAR
                // below: STOKHAR, STOKHAR2, STOKHAR3, SIPARISDETAY, SIPARISDETAY2 and TEKLIFDETAY.
                sqlCalistir("ALTER TABLE STOKHAR ADD ADRESKODU NVARCHAR(50) DEFAULT('')",false);
                sqlCalistir("ALTER TABLE STOKHAR2 ADD ADRESKODU NVARCHAR(50) DEFAULT('')",false);
                sqlCalistir("ALTER TABLE STOKHAR3 ADD ADRESKODU NVARCHAR(50) DEFAULT('')",false);
                sqlCalistir("ALTER TABLE SIPARISDETAY ADD ADRESKODU NVARCHAR(50) DEFAULT('')",false);
                sqlCalistir("ALTER TABLE SIPARISDETAY2 ADD ADRESKODU NVARCHAR(50) DEFAULT('')",false);
                sqlCalistir("ALTER TABLE TEKLIFDETAY ADD ADRESKODU NVARCHAR(50) DEFAULT('')",false);

                // Each REZERVEMIKTAR column has to exist before the UPDATE that sets it to 0. That
                // is why all six ALTERs come ahead of the six UPDATEs.
                sqlCalistir("ALTER TABLE STOKHAR ADD REZERVEMIKTAR FLOAT DEFAULT(0)", false);
                sqlCalistir("ALTER TABLE STOKHAR2 ADD REZERVEMIKTAR FLOAT DEFAULT(0)", false);
                sqlCalistir("ALTER TABLE STOKHAR3 ADD REZERVEMIKTAR FLOAT DEFAULT(0)", false);
                sqlCalistir("ALTER TABLE SIPARISDETAY ADD REZERVEMIKTAR FLOAT DEFAULT(0)", false);
                sqlCalistir("ALTER TABLE SIPARISDETAY2 ADD REZERVEMIKTAR FLOAT DEFAULT(0)", false);
                sqlCalistir("ALTER TABLE TEKLIFDETAY ADD REZERVEMIKTAR FLOAT DEFAULT(0)", false);

                // Adding a nullable column with DEFAULT(0) leaves existing rows NULL. These
                // updates set them to 0 so reserved-quantity sums and comparisons do not meet
                // NULL.
                sqlCalistir("UPDATE STOKHAR SET REZERVEMIKTAR=0", false);
                sqlCalistir("UPDATE STOKHAR2 SET REZERVEMIKTAR=0", false);
                sqlCalistir("UPDATE STOKHAR3 SET REZERVEMIKTAR=0", false);
                sqlCalistir("UPDATE SIPARISDETAY SET REZERVEMIKTAR=0", false);
                sqlCalistir("UPDATE SIPARISDETAY2 SET REZERVEMIKTAR=0", false);
                sqlCalistir("UPDATE TEKLIFDETAY SET REZERVEMIKTAR=0", false);



                sqlCalistir("ALTER TABLE SAYIM ADD ADRESKODU NVARCHAR(50) DEFAULT('')",false);
                // The version and log entry are written only inside the column block. Creating the
                // function below records neither.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4547' WHERE SIRKETADI='" + tirnakKacir(frmGiris.dbSirket) + "'", false);
                guncellemeTablosunaYaz("ADRESKODU EKLENDI", "DETAY TABLOLARI");
            }
            varmi = tabloVarmi("SAYIM_SONUCLARI");

            // The function has its own guard, separate from the column block above. It is created
            // whenever it is missing, even if the columns were already there.
            varmi = fonksiyonVarmi("AdrestekiMiktarZamanli");


            // Unlike the procedure steps, the function text goes through sqlCalistir. It holds no
            // company-name marker, so nothing is replaced in it.
            if (!varmi)
            { 
                // Returns the net quantity of one stock in one depot and one address code within
                // an inclusive time range. GIRIS rows add and CIKIS rows subtract, each scaled by
                // PAYDA/PAY. The sum is rounded to two decimals, and 0 is returned when no row
                // matches. A row's time is ZAMAN, or seconds since 1970-01-01 taken from TARIH
                // when ZAMAN is NULL. @depo is a single code. Example: GIRIS 3 with PAYDA 12 and
                // PAY 1 gives 36; a CIKIS of 10 then leaves 26.
                sqlCalistir("CREATE FUNCTION [dbo].[AdrestekiMiktarZamanli] (@stokkodu nvarchar(50), @depo nvarchar (50), @ilkZaman int,@sonZaman int,@adresKodu nvarchar(50))\r\n                    RETURNS float\r\n                    AS\r\n                    BEGIN\r\n                      DECLARE @VAL As Float\r\n                      SELECT @VAL=CAST(SUM(\r\n                      CASE              \r\n\t                    WHEN (STOKHAR.GIRISCIKISTIPI='GIRIS')   THEN STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\t        \r\n                        WHEN (STOKHAR.GIRISCIKISTIPI='CIKIS')  THEN (-1) * STOKHAR.MIKTAR*BIRIMLER.PAYDA/BIRIMLER.PAY\r\n                        ELSE 0\r\n                      END\r\n                      ) AS DECIMAL(10,2)) \r\n                    FROM STOKHAR,BIRIMLER,BARKODLAR,STOK \r\n                    WHERE STOK.STOKKODU=@stokkodu \r\n\t\t\t\t\tAND STOK.STOKKODU=STOKHAR.STOKKODU \r\n\t\t\t\t\tAND BARKODLAR.BIRIMADI=BIRIMLER.BIRIMKODU \r\n\t\t\t\t\tAND BARKODLAR.STOKKODU=STOKHAR.STOKKODU \r\n\t\t\t\t\tAND BIRIMLER.BIRIMKODU=STOKHAR.BIRIMKODU \r\n\t\t\t\t\tAND STOK.STOKKODU=BIRIMLER.STOKKODU \r\n\t\t\t\t\tAND ISNULL(STOKHAR.ZAMAN,DATEDIFF(S,'1970-01-01',STOKHAR.TARIH)) BETWEEN @ilkZaman AND @sonZaman \r\n\t\t\t\t\tAND STOKHAR.DEPOKODU IN (@depo) AND IPTAL=0 AND (ADSSTOKIPTAL IS NULL OR ADSSTOKIPTAL=0) \r\n\t\t\t\t\tAND ADRESKODU=@adresKodu\r\n\t\t\t\t\tIF @VAL is NULL SET @VAL=0 \r\n                    RETURN @VAL\r\n                    END",false);
            }

        }
        /// <summary>
        /// Replaces the body of sp_SMN_SaveClientFiche. Each call inserts one CARIHAREKETLER2 row
        /// from a fiche line. Collection types put the amount in ALACAK, and the payment types 102,
        /// 23, 63 and 64 put it in BORC. The procedure then returns the new row's identity together
        /// with its series and sequence number.
        /// </summary>
        private void guncelleme4546()
        {
            string komut;

            // ALTER PROCEDURE fails on a missing procedure, so the block runs only when the
            // procedure already exists.
            bool varmi = this.procedureVarmi("sp_SMN_SaveClientFiche");

            // Inside the procedure, the sequence number is grouped by series, ACIKLAMA,
            // HAREKETTURU, NORMALIADE and EVRAKTIPI. If that group has no row with the same FISNO,
            // the number is the group's largest EVRAKSIRANO plus one, or 1 if the group is empty.
            // For example, with a maximum of 7, a new fiche gets 8. If the FISNO is already there,
            // the largest number among that fiche's rows is reused. Another line of fiche 8
            // therefore also gets 8.
            if (varmi)
            {

                // Fiche type picks the series and the side: 101 SMNNK and 102 SMNNKODEME (NAKIT),
                // 22 SMNKK and 23 SMNKKODEME (KREDIKARTI), 61 SMNCEK and 63 SMNCEKVER (CEK), 62
                // SMNSEN and 64 SMNSENODEME (SENET). The A types put the amount in ALACAK, and the
                // B types put it in BORC. For CEK and SENET, PORTFOYNO becomes the largest
                // PORTFOYNO in CARIHAREKETLER plus one, and the other types use 0. Any other code
                // matches no branch, so the series, type and amounts stay NULL.
                komut = @"ALTER PROCEDURE [dbo].[sp_SMN_SaveClientFiche]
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
		   
END".Replace("NORVELIA2016",frmGiris.dbSirket);
                // Before this call, Replace puts the current company name into the SIRKETLER
                // lookup. The procedure then compares that company's DOVIZTIPI with the line
                // currency. If they match, both rates are 1. If not, both take the latest
                // DOVIZSATIS dated on or before now. DOVIZTUTARI is the amount times DOVIZKURU, so
                // 100 at a rate of 1 stays 100. If no currency matches, the rates stay NULL.
                sqlCalistirProcedureIcinOzel(komut, false);

              
                
                // Version 4546 is written only when the procedure already existed and its new text
                // has been sent.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4546' WHERE SIRKETADI='" + tirnakKacir(frmGiris.dbSirket) + "'", false);
                guncellemeTablosunaYaz("SMN sp_SMN_SaveClientFiche Odeme Guncellendi", "sp_SMN_SaveClientFiche");
            }

        }


        /// <summary>
        /// Creates the procedure only when it is missing. It lists one customer's movements of one
        /// stock code, oldest first. Price is rounded to two decimals. CurrencyTotal is GENELTOPLAM
        /// times DOVIZKURU; for example, 100 at a rate of 2.5 gives 250.
        /// </summary>
        private void guncelleme4545()
        {
            String komut;

            bool varmi = this.procedureVarmi("sp_SMN_ProductEkstreProductDetail");



            if (!varmi)
            {
                // Both STOKHAR and STOK are filtered on the stock code through the inner join, so
                // a movement whose code has no STOK row is left out. FicheType joins TIPI and
                // EVRAKTIPI with a dot: A and B give A.B. FicheDate and DocumentDate both come
                // from TARIH.
                komut = @"CREATE PROCEDURE [dbo].[sp_SMN_ProductEkstreProductDetail](@FirmID int,  @cari_kod  nvarchar(25),  @sto_kod  nvarchar(25))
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
                // This text has no NORVELIA2016 marker, so it goes to the procedure helper
                // unchanged.
                sqlCalistirProcedureIcinOzel(komut, false);

                // The version is set only after the CREATE text has been sent. This is the same
                // version and log text that guncelleme4000Ornek writes.
                sqlCalistirNorvelia("UPDATE SIRKETLER SET VERSIYON='4545' WHERE SIRKETADI='" + tirnakKacir(frmGiris.dbSirket) + "'", false);
                guncellemeTablosunaYaz("SMN sp_SMN_ProductEkstreProductDetail 2", "sp_SMN_ProductEkstreProductDetail");
            }

        }



    }

    
}
